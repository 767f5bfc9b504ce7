/*
 * A dialog that shows the concrete and steel properties of the Betao and Aco objects it receives,
 * allows editing only for materials marked as custom, and writes the parsed values back into those
 * objects on OK. The constructor stores the inputs and prepares the culture and resource manager.
 * Load then gathers the controls, translates their texts and fills the boxes. OK first runs
 * VerDadInt, which sets dadMalIns, and only writes and closes when every box parses. The caller
 * learns whether the values were accepted through Alterado.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using RC;
using System.Resources;                     // Needed to access resource files.
using System.Globalization;                 // Needed for specifying a culture. 

namespace Programa_ELUt
{
    public partial class FormMateriais : Form
    {
        /// <summary>
        /// Filled in Load with the form's controls and then handed to SwitchLanguage for
        /// translation, so it must be populated before setComponentsText runs.
        /// </summary>
        List<Control> clist = new List<Control>();

        // Idioma
        private ResourceManager res_man;     // declare Resource manager to access to specific cultureinfo
        private System.Globalization.CultureInfo cul;
        private string language;

        private Concrete concrete;
        private Steel steel;

        private Betao betao;
        private Aco aco;
        private string classeBetao;
        private string classeAco;

        /// <summary>
        /// Becomes true only after a successful OK; Cancel and closing the window leave it false.
        /// </summary>
        private bool alterado;
        /// <summary>
        /// Set by VerDadInt and read by btOK_Click right after that call.
        /// </summary>
        private bool dadMalIns;

        public FormMateriais(Betao betIn, Aco acoIn, string claBetIn, string clasAcoIn)
        {
            InitializeComponent();

            betao = betIn;
            aco = acoIn;
            this.classeBetao = claBetIn;
            this.classeAco = clasAcoIn;

            alterado = false;

            dadMalIns = false;

            // Culture and resource manager are created here because setComponentsText needs them
            // as soon as Load runs.
            language = Programa_ELUt.Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new System.Resources.ResourceManager("Programa_ELUt.Resources.Idiomas.FormMateriais", typeof(FormMateriais).Assembly);
        }

        private void FormMateriais_Load(object sender, EventArgs e)
        {
            // Must run before setComponentsText, or clist is empty and no control text gets
            // translated.
            GetAllControls.FindControls(this, clist);
            setComponentsText();

            // Betao
            tbFckVal.Text = betao.Fck.ToString("N2");
            tbFcmVal.Text = betao.Fcm.ToString("N2");
            tbFctmVal.Text = betao.Fctm.ToString("N2");
            tbEcmVal.Text = betao.Ecm.ToString("N2");

            // Standard classes show their class name and stay read-only, so their values cannot be
            // changed here.
            if (!betao.CaractPerso)
            {
                // Caractreristicas standared
                this.lbBetao.Text = classeBetao;

                // Read Only
                this.tbFckVal.ReadOnly = true;
                this.tbFcmVal.ReadOnly = true;
                this.tbFctmVal.ReadOnly = true;
                this.tbEcmVal.ReadOnly = true;
            }
            else
            {
                // Caracteristicas personalizadas
                this.lbBetao.Text = language == "pt" ? "Personalizado" : "Customized";

                // Read Only
                this.tbFckVal.ReadOnly = false;
                this.tbFcmVal.ReadOnly = false;
                this.tbFctmVal.ReadOnly = false;
                this.tbEcmVal.ReadOnly = false;
            }

            // Aco
            tbFykVal.Text = aco.Fyk.ToString("N2");
            tbEsVal.Text = aco.Es.ToString("N2");

            if (!aco.CaractPerso)
            {
                // Caractreristicas standared
                this.lbAco.Text = classeAco;

                // Read Only
                this.tbFykVal.ReadOnly = true;
                this.tbEsVal.ReadOnly = true;
            }
            else
            {
                // Caracteristicas personalizadas
                this.lbAco.Text = language == "pt" ? "Personalizado" : "Customized";

                // Read Only
                this.tbFykVal.ReadOnly = false;
                this.tbEsVal.ReadOnly = false;
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // The catch also covers a failure in a property setter, which VerDadInt does not
            // check.
            try
            {
                VerDadInt();

                if (!dadMalIns)
                {
                    // Values are written back only for custom materials; standard ones keep their
                    // values.
                    if (betao.CaractPerso)
                    {
                        betao.Fck = Convert.ToDouble(this.tbFckVal.Text);
                        betao.Fcm = Convert.ToDouble(this.tbFcmVal.Text);
                        betao.Fctm = Convert.ToDouble(this.tbFctmVal.Text);
                        betao.Ecm = Convert.ToDouble(this.tbEcmVal.Text);
                    }

                    if (aco.CaractPerso)
                    {
                        aco.Fyk = Convert.ToDouble(this.tbFykVal.Text);
                        aco.Es = Convert.ToDouble(this.tbEsVal.Text);
                    }

                    // Set before Close so that Alterado is already true when the caller reads it
                    // after the dialog returns.
                    alterado = true;
                    this.Close();
                }
                else
                {
                    // The text is fixed Portuguese, whatever language is selected.
                    MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Botão Cancelar
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        private void VerDadInt()
        {
            try
            {
                // Reset on each call so that an earlier failure does not block a corrected retry.
                dadMalIns = false;

                // Results are discarded; only whether a parse throws matters, so an empty or
                // non-numeric box sets the flag.
                Convert.ToDouble(tbFckVal.Text);
                Convert.ToDouble(tbFcmVal.Text);
                Convert.ToDouble(tbFctmVal.Text);
                Convert.ToDouble(tbEcmVal.Text);

                Convert.ToDouble(tbFykVal.Text);
                Convert.ToDouble(tbEsVal.Text);
            }
            catch
            {
                // One bad box flags the whole form, including read-only boxes.
                dadMalIns = true;
            }
        }

        /// <summary>
        /// The setter lets the caller reset the flag.
        /// </summary>
        public bool Alterado
        {
            get { return alterado; }
            set { alterado = value; }
        }
    }
}
