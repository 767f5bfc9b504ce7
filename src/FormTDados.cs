/*
 * Edits a T-section's geometry and its top and bottom reinforcement, held in the DadosT object
 * given to the constructor. Load copies values into the controls, turning metres into the display
 * units: cover in cm, diameters in mm, areas in cm². OK runs VerDadInt and VerArmTrac, which set
 * the dadMalIns and armTracNIns flags, and only when both are false writes converted values back,
 * sets Alterado and closes. Each reinforcement layer has two modes picked by radio buttons: bar
 * count plus diameter, or area plus equivalent diameter. Count or diameter changes recompute the
 * area text, and the "Calcular" buttons fill area and Φeq from FormDiamEquiv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Programa_ELUt
{
    public partial class FormTDados : Form
    {
        /// <summary>
        /// alterado becomes true only after OK has written values into dadosT. The other two flags
        /// are set by VerDadInt and VerArmTrac and read straight after, so those methods must run
        /// before the flags are tested.
        /// </summary>
        bool alterado, dadMalIns, armTracNIns;
        System.Resources.ResourceManager res_man;     //Variável para gerir o idioma
        /// <summary>
        /// Filled at Load with the form's controls; setComponentsText translates every control in
        /// this list.
        /// </summary>
        List<Control> clist = new List<Control>();
        System.Globalization.CultureInfo cul;
        string language;
        /// <summary>
        /// Source of the values shown at Load and target of the values written on OK.
        /// </summary>
        private DadosT dadosT;

        //Iniciar o formulário
        public FormTDados(DadosT dadosTIn)
        {
            this.InitializeComponent();

            dadosT = dadosTIn;

            //Inicializar variáveis que só existem neste form
            System.Drawing.Bitmap bmp = Programa_ELUt.Properties.Resources.T_Form;
            // White pixels of the resource bitmap become transparent, and the result replaces the
            // image set by InitializeComponent.
            bmp.MakeTransparent(Color.White);
            pbT.Image = (Image)bmp;

            alterado = false;
            dadMalIns = false;
            armTracNIns = false;

            //Relacionado com o idioma
            language = Properties.Settings.Default.Language;
            // Culture and resource manager are built here so that setComponentsText can use them
            // during Load.
            cul = System.Globalization.CultureInfo.CreateSpecificCulture(language);
            res_man = new System.Resources.ResourceManager("Programa_ELUt.Resources.Idiomas.FormTDados", typeof(FormTDados).Assembly);
        }

        //Acções do form ao ser aberto
        private void FormTDados_Load(object sender, EventArgs e)
        {
            // Must run before setComponentsText, which only translates controls already in clist.
            GetAllControls.FindControls(this, clist); //Getting list of controls from the form

            setComponentsText(); //Puts all buttons and labels on the chosen language

            tbAltBanzo.Text = Convert.ToString(dadosT.AltBanzo);
            tbLargBanzo.Text = Convert.ToString(dadosT.LargBanzo);
            tbAltAlma.Text = Convert.ToString(dadosT.AltAlma);
            tbLargAlma.Text = Convert.ToString(dadosT.LargAlma);
            // Cover is stored in metres and shown in cm, e.g. 0.03 → 3.0. The box accepts 0 to 20,
            // so a stored cover above 0.20 m makes the Value setter throw.
            numRecob.Value = Convert.ToDecimal(dadosT.Recob * 100);

            //Armadura de tração superior
            numAsSupVar.Value = Convert.ToDecimal(dadosT.NumVaroesSup);
            // Metres to mm, e.g. 0.012 → "12". If the text matches an item, SelectedIndexChanged
            // fires and recomputes the area box, so the next line must come after it to restore
            // the stored area.
            cmbAsSupDiam.Text = Convert.ToString(dadosT.DiametroSup * 1000);
            // m² to cm², e.g. 0.000452 → "4.52", formatted with the current culture.
            tbAreaSupVar.Text = (dadosT.AreaAcoSup * 10000).ToString("N2");

            //Armadura de tração inferior
            numAsInfVar.Value = Convert.ToDecimal(dadosT.NumVaroesInf);
            cmbAsInfDiam.Text = Convert.ToString(dadosT.DiametroInf * 1000);
            tbAreaInfVar.Text = (dadosT.AreaAcoInf * 10000).ToString("N2");

            //Se as armaduras são por área no campos
            nbAsSupDEq.Value = Convert.ToDecimal(dadosT.DiamEqSup * 1000);
            nbAsInfDEq.Value = Convert.ToDecimal(dadosT.DiamEqInf * 1000);

            // Enabled states are set explicitly for both modes here instead of relying on the
            // CheckedChanged handlers.
            if (dadosT.VarSupSel)
            {
                rbAsupVar.Checked = true; rbAsupArea.Checked = false;
                numAsSupVar.Enabled = true; cmbAsSupDiam.Enabled = true; tbAreaSupVar.Enabled = false; nbAsSupDEq.Enabled = false; btCalcDiamEquivSup.Enabled = false;
            }
            else
            {
                rbAsupVar.Checked = false; rbAsupArea.Checked = true;
                numAsSupVar.Enabled = false; cmbAsSupDiam.Enabled = false; tbAreaSupVar.Enabled = true; nbAsSupDEq.Enabled = true; btCalcDiamEquivSup.Enabled = true;
            }

            if (dadosT.VarInfSel)
            {
                rbAinfVar.Checked = true; rbAinfArea.Checked = false;
                numAsInfVar.Enabled = true; cmbAsInfDiam.Enabled = true; tbAreaInfVar.Enabled = false; nbAsInfDEq.Enabled = false; btCalcDiamEquivInf.Enabled = false;
            }
            else
            {
                rbAinfVar.Checked = false; rbAinfArea.Checked = true;
                numAsInfVar.Enabled = false; cmbAsInfDiam.Enabled = false; tbAreaInfVar.Enabled = true; nbAsInfDEq.Enabled = true; btCalcDiamEquivInf.Enabled = true;
            }
        }

        //Botão "OK" - Aceitar os valores para o programa
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks run before either flag is read. VerDadInt covers geometry and the
                // top layer, VerArmTrac the bottom layer.
                VerDadInt();
                VerArmTrac();

                if (!dadMalIns)
                {
                    if (!armTracNIns)
                    {
                        // Geometry is stored as typed, in metres, with no conversion.
                        dadosT.LargBanzo = Convert.ToDouble(tbLargBanzo.Text);
                        dadosT.AltBanzo = Convert.ToDouble(tbAltBanzo.Text);
                        dadosT.LargAlma = Convert.ToDouble(tbLargAlma.Text);
                        dadosT.AltAlma = Convert.ToDouble(tbAltAlma.Text);
                        // cm to m, e.g. 2.5 → 0.025.
                        dadosT.Recob = Convert.ToDouble(numRecob.Value) / 100;
                        alterado = true;

                        if (rbAsupVar.Checked)
                        {
                            dadosT.NumVaroesSup = Convert.ToDouble(numAsSupVar.Value);
                            dadosT.DiametroSup = Convert.ToDouble(cmbAsSupDiam.Text) / 1000;
                            dadosT.VarSupSel = true;
                            // Called only after count and diameter have been stored.
                            dadosT.GetAreaSup();

                            // Stored in both modes. In bar mode it equals the bar diameter.
                            dadosT.DiamEqSup = dadosT.DiametroSup;
                        }
                        else
                        {
                            dadosT.VarSupSel = false;
                            // cm² to m², e.g. 4.52 → 0.000452.
                            dadosT.AreaAcoSup = Convert.ToDouble(tbAreaSupVar.Text) / 10000;

                            // The decimal division happens before conversion, e.g. 12 → 0.012 m.
                            dadosT.DiamEqSup = Convert.ToDouble(nbAsSupDEq.Value / 1000);
                        }

                        if (rbAinfVar.Checked)
                        {
                            dadosT.NumVaroesInf = Convert.ToDouble(numAsInfVar.Value);
                            dadosT.DiametroInf = Convert.ToDouble(cmbAsInfDiam.Text) / 1000;
                            dadosT.VarInfSel = true;
                            dadosT.GetAreaInf();

                            dadosT.DiamEqInf = dadosT.DiametroInf;
                        }
                        else
                        {
                            dadosT.VarInfSel = false;
                            dadosT.AreaAcoInf = Convert.ToDouble(tbAreaInfVar.Text) / 10000;

                            dadosT.DiamEqInf = Convert.ToDouble(nbAsInfDEq.Value / 1000);
                        }

                        // The existence flag depends only on a positive stored area, whichever
                        // mode set it.
                        if (dadosT.AreaAcoSup > 0)
                        {
                            dadosT.ArmSupExi = true;
                        }
                        else
                        {
                            dadosT.ArmSupExi = false;
                        }

                        if (dadosT.AreaAcoInf > 0)
                        {
                            dadosT.ArmInfExi = true;
                        }
                        else
                        {
                            dadosT.ArmInfExi = false;
                        }

                        this.Close();
                    }
                    else
                    {
                        // Reached when VerArmTrac found no bottom reinforcement: zero bars, or an
                        // area that is not positive.
                        MessageBox.Show("Não seleccionou qualquer armadura de tração.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // Catches conversion failures thrown here, e.g. a diameter combo entry that is not
                // a number in bar mode.
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Botão "Cancelar" - Fechar o formulário
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Cancel always reports no change. The button's DialogResult is Cancel, so the form
            // also closes with that result.
            alterado = false;
            this.Close();
        }

        //Variar a caixa de texto das armaduras de tração e compressão
        private void rbAsupVar_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles only the bar controls. rbAsupArea_CheckedChanged toggles the area controls,
            // and both handlers fire when the selection in pnK switches.
            if (rbAsupVar.Checked == true)
            {
                numAsSupVar.Enabled = true; cmbAsSupDiam.Enabled = true;
            }
            else
            {
                numAsSupVar.Enabled = false; cmbAsSupDiam.Enabled = false;
            }
        }
        /// <summary>
        /// Area mode enables the area box, the Φeq box and the equivalent-diameter button together.
        /// </summary>
        private void rbAsupArea_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAsupArea.Checked == true)
            {
                tbAreaSupVar.Enabled = true; nbAsSupDEq.Enabled = true; btCalcDiamEquivSup.Enabled = true;
            }
            else
            {
                tbAreaSupVar.Enabled = false; nbAsSupDEq.Enabled = false; btCalcDiamEquivSup.Enabled = false;
            }
        }
        /// <summary>
        /// Bottom-layer counterpart of rbAsupVar_CheckedChanged, working on the controls in panel1.
        /// </summary>
        private void rbAinfVar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAinfVar.Checked == true)
            {
                numAsInfVar.Enabled = true; cmbAsInfDiam.Enabled = true;
            }
            else
            {
                numAsInfVar.Enabled = false; cmbAsInfDiam.Enabled = false;
            }
        }
        private void rbAinfArea_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAinfArea.Checked == true)
            {
                tbAreaInfVar.Enabled = true; nbAsInfDEq.Enabled = true; btCalcDiamEquivInf.Enabled = true;
            }
            else
            {
                nbAsInfDEq.Enabled = false; tbAreaInfVar.Enabled = false; btCalcDiamEquivInf.Enabled = false;
            }
        }

        //Variar as caixas de texto das armaduras de tração e compressão
        private void numAsSupVar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Area = n·π·(d/2)² with d in metres, shown in cm². For example, 4 bars of 12 mm
                // give 4·π·0.006² ≈ 0.000452 m², shown as "4.52". An empty or non-numeric combo
                // text throws and is ignored.
                double areaCalc = (Convert.ToDouble(numAsSupVar.Value)) * Math.PI * Math.Pow(Convert.ToDouble(cmbAsSupDiam.Text) / 1000 / 2, 2);
                tbAreaSupVar.Text = (areaCalc * 10000).ToString("N2");
                // The bar diameter also becomes Φeq. A diameter outside 2–32 throws here after the
                // area has already been updated.
                nbAsSupDEq.Value = Convert.ToDecimal(cmbAsSupDiam.Text);
            }
            catch { }
        }
        /// <summary>
        /// Same recomputation as numAsSupVar_ValueChanged, triggered by choosing a diameter.
        /// </summary>
        private void cmbAsSupDiam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                double areaCalc = (Convert.ToDouble(numAsSupVar.Value)) * Math.PI * Math.Pow(Convert.ToDouble(cmbAsSupDiam.Text) / 1000 / 2, 2);
                tbAreaSupVar.Text = (areaCalc * 10000).ToString("N2");
                nbAsSupDEq.Value = Convert.ToDecimal(cmbAsSupDiam.Text);
            }
            catch { }
        }
        /// <summary>
        /// Bottom-layer version of the area and Φeq recomputation.
        /// </summary>
        private void numAsInfVar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                double areaCalc = (Convert.ToDouble(numAsInfVar.Value)) * Math.PI * Math.Pow(Convert.ToDouble(cmbAsInfDiam.Text) / 1000 / 2, 2);
                tbAreaInfVar.Text = (areaCalc * 10000).ToString("N2");
                nbAsInfDEq.Value = Convert.ToDecimal(cmbAsInfDiam.Text);
            }
            catch { }
        }
        /// <summary>
        /// Bottom-layer version, triggered by choosing a diameter.
        /// </summary>
        private void cmbAsInfDiam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                double areaCalc = (Convert.ToDouble(numAsInfVar.Value)) * Math.PI * Math.Pow(Convert.ToDouble(cmbAsInfDiam.Text) / 1000 / 2, 2);
                tbAreaInfVar.Text = (areaCalc * 10000).ToString("N2");
                nbAsInfDEq.Value = Convert.ToDecimal(cmbAsInfDiam.Text);
            }
            catch { }
        }

        //Calcular o Diamtero equivalente
        private void btCalcDiamEquivSup_Click(object sender, EventArgs e)
        {
            // Diameter is passed in metres; a combo entry that is not a number is refused.
            double diam;
            if (!double.TryParse(cmbAsSupDiam.Text, out diam))
            {
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            diam /= 1000;
            double nvar = Convert.ToDouble(numAsSupVar.Value);
            // Receives the bar diameter in metres and the current bar count.
            FormDiamEquiv form = new FormDiamEquiv(diam, nvar);
            form.ShowDialog();
            if (form.Alterado)
            {
                // Results are copied only when FormDiamEquiv reports a change. AreaTot is written
                // unformatted, and DiamEquiv must lie within 2–32 or the Value setter throws,
                // which nothing here catches.
                tbAreaSupVar.Text = Convert.ToString(form.AreaTot);
                nbAsSupDEq.Value = Convert.ToDecimal(form.DiamEquiv);
            }
        }
        /// <summary>
        /// Same flow as btCalcDiamEquivSup_Click for the bottom layer.
        /// </summary>
        private void btCalcDiamEquivInf_Click(object sender, EventArgs e)
        {
            double diam;
            if (!double.TryParse(cmbAsInfDiam.Text, out diam))
            {
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            diam /= 1000;
            double nvar = Convert.ToDouble(numAsInfVar.Value);
            FormDiamEquiv form = new FormDiamEquiv(diam, nvar);
            form.ShowDialog();
            if (form.Alterado)
            {
                tbAreaInfVar.Text = Convert.ToString(form.AreaTot);
                nbAsInfDEq.Value = Convert.ToDecimal(form.DiamEquiv);
            }
        }

        //Poe todos os componentes do formulário à linguagem escolhida
        private void setComponentsText()
        {
            //set local controls text
            this.Text = res_man.GetString("Form_titulo", cul); //Form
            // Applies the resource strings for the chosen culture to every control in clist.
            Programa_ELUt.SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        //Verificar dados inseridos no programa caso tenha sido inserido algum dado errado
        private void VerDadInt()
        {
            try
            {
                // Reset on each call, so the result reflects only the current inputs.
                dadMalIns = false;

                double largb, altb, largalm, altalm;
                double recb;

                // Any empty or non-numeric box throws and sets dadMalIns through the catch. Values
                // are parsed but not range-checked.
                largb = Convert.ToDouble(tbLargBanzo.Text);
                altb = Convert.ToDouble(tbAltBanzo.Text);
                largalm = Convert.ToDouble(tbLargAlma.Text);
                altalm = Convert.ToDouble(tbAltAlma.Text);
                recb = Convert.ToDouble(numRecob.Value) / 100;
                // A bar diameter must also fit its Φeq box, which the next Load fills with it.
                if (rbAsupVar.Checked == true)
                {
                    decimal diamSup = Convert.ToDecimal(cmbAsSupDiam.Text);
                    // In bar mode the diameter must fit the 2–32 range of its Φeq box, e.g. "40"
                    // fails. A non-numeric entry throws and is caught.
                    dadMalIns |= diamSup < nbAsSupDEq.Minimum || diamSup > nbAsSupDEq.Maximum;
                }
                if (rbAinfVar.Checked == true)
                {
                    decimal diamInf = Convert.ToDecimal(cmbAsInfDiam.Text);
                    dadMalIns |= diamInf < nbAsInfDEq.Minimum || diamInf > nbAsInfDEq.Maximum;
                }

                // Only the top layer's count or area is checked here, and an earlier failure is
                // kept.
                if (rbAsupVar.Checked == true)
                {
                    if ((dadMalIns == false) && (numAsSupVar.Value >= 0))
                    { dadMalIns = false; }
                    else
                    { dadMalIns = true; }
                }
                else if (rbAsupArea.Checked == true)
                {
                    // A negative top area fails. An unparsable one throws and is caught.
                    if ((dadMalIns == false) && (Convert.ToDouble(tbAreaSupVar.Text) >= 0))
                    { dadMalIns = false; }
                    else
                    { dadMalIns = true; }
                }
            }
            catch
            { dadMalIns = true; }
        }
        /// <summary>
        /// Sets armTracNIns when the bottom layer has no reinforcement: count 0 in bar mode, an
        /// area of 0 or less in area mode, or an area that does not parse.
        /// </summary>
        private void VerArmTrac()
        {
            try
            {
                armTracNIns = false;
                if (rbAinfVar.Checked == true)
                {
                    if ((armTracNIns == false) && (numAsInfVar.Value > 0))
                    { armTracNIns = false; }
                    else
                    { armTracNIns = true; }
                }
                else if (rbAinfArea.Checked == true)
                {
                    // Area must be strictly positive, unlike the top-layer check, which accepts 0.
                    if ((armTracNIns == false) && (Convert.ToDouble(tbAreaInfVar.Text) > 0))
                    { armTracNIns = false; }
                    else
                    { armTracNIns = true; }
                }
            }
            catch
            { armTracNIns = true; }
        }

        //Prorpiedades
        public bool Alterado { get { return alterado; } set { alterado = value; } }
    }
}
