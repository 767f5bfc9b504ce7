/*
 * A modal dialog for choosing one of eleven load cases, A to K. It shows three pictures for the
 * chosen case and computes a coefficient k, which is then handed back through Kapa. Each radio
 * handler does the same steps: it sets caso, swaps the pictures, enables only the text boxes that
 * case reads, hides the k panel and calls CalcK. Text box edits also call CalcK. CalcK runs GetK,
 * and only when that succeeds does it show k and clear dadMalIns; OK refuses to close while
 * dadMalIns is set. kapa starts at the constructor's value and is replaced by k only in
 * btOK_Click.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormLoadSituation : Form
    {
        /// <summary>
        /// Used with cul by setComponentsText to fetch the localized texts; both are set in the
        /// constructor, before Load runs.
        /// </summary>
        private ResourceManager res_man;
        private CultureInfo cul;
        private string language;
        /// <summary>
        /// Last coefficient written by GetK. If GetK throws before its assignment, k keeps its
        /// previous value.
        /// </summary>
        private double k;
        /// <summary>
        /// Value exposed by Kapa; equal to kInicial until OK succeeds.
        /// </summary>
        private double kapa;
        private double kInicial;
        private double a;
        private double mA;
        private double mB;
        private double mC;
        /// <summary>
        /// Letter of the selected case, which picks the branch in GetK. Any other value leaves k
        /// unchanged.
        /// </summary>
        private string caso;
        /// <summary>
        /// True when the last CalcK threw; btOK_Click then shows an error instead of closing.
        /// </summary>
        private bool dadMalIns;

        /// <summary>controls that are not label and groupbox</summary>
        private List<Control> clist = new List<Control>();

        /// <summary>
        /// kapInicial is stored twice, so closing without a successful OK still returns it through
        /// Kapa.
        /// </summary>
        public FormLoadSituation(double kapInicial)
        {
            InitializeComponent();

            kInicial = kapInicial;
            kapa = kapInicial;
            dadMalIns = false;

            //defines initial language
            language = Programa_ELUt.Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            //deals with resource file
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormLoadSituation",
                typeof(FormLoadSituation).Assembly);
        }

        private void LoadSituation_Load(object sender, EventArgs e)
        {
            // clist must be filled before setComponentsText, because ChangeControlsText walks that
            // list.
            GetAllControls.FindControls(this, clist);

            setComponentsText();
            
            // Case A state is set directly because rbA is checked before its handler is attached,
            // so rbA_CheckedChanged does not run at startup. pnK is not hidden here, and k = 0.125
            // matches case A in GetK.
            caso = "A";

            tbA.Enabled = false;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.A1;
            RefreshPbCarr(bmp1);

            Bitmap bmp2 = Programa_ELUt.Properties.Resources.A2;
            RefreshPbDiag(bmp2);

            Bitmap bmp3 = Programa_ELUt.Properties.Resources.A3;
            RefreshPbExpK(bmp3);

            k = 0.125;
            lbKVal.Text = k.ToString("N4");
        }

        /// <summary>
        /// CheckedChanged also fires when a button loses its check. These handlers do not test
        /// Checked, so caso and the pictures end as set by whichever handler of the group runs
        /// last.
        /// </summary>
        private void rbA_CheckedChanged(object sender, EventArgs e)
        {
            caso = "A";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.A1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.A2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.A3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbB_CheckedChanged(object sender, EventArgs e)
        {
            caso = "B";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.B1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.B2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.B3;
            RefreshPbExpK(bmp3);

            // Only a is read by case B. With a = 0.5: (3 - 1) / (48 * 0.5) = 0.0833. With a = 1
            // the denominator is zero, which yields Infinity or NaN for double rather than an
            // exception.
            tbA.Enabled = true;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbC_CheckedChanged(object sender, EventArgs e)
        {
            caso = "C";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.C1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.C2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.C3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbD_CheckedChanged(object sender, EventArgs e)
        {
            caso = "D";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.D1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.D2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.D3;
            RefreshPbExpK(bmp3);

            // Case D with a = 0.5: 0.125 - 0.25 / 6 = 0.0833.
            tbA.Enabled = true;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbE_CheckedChanged(object sender, EventArgs e)
        {
            caso = "E";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.E1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.E2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.E3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbF_CheckedChanged(object sender, EventArgs e)
        {
            caso = "F";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.F1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.F2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.F3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbG_CheckedChanged(object sender, EventArgs e)
        {
            caso = "G";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.G1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.G2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.G3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            // Case G reads all three moments. With the initial texts MA = -20, MB = -20, MC = 40:
            // d1 = -1, so k = 0.104 * 1.1 = 0.1144.
            tbMA.Enabled = true;
            tbMB.Enabled = true;
            tbMC.Enabled = true;

            pnK.Visible = false;
            CalcK();
        }

        private void rbH_CheckedChanged(object sender, EventArgs e)
        {
            caso = "H";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.H1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.H2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.H3;
            RefreshPbExpK(bmp3);

            // Case H with a = 0.5: 0.5 * 2.5 / 6 = 0.2083.
            tbA.Enabled = true;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbI_CheckedChanged(object sender, EventArgs e)
        {
            caso = "I";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.I1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.I2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.I3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = true;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void rbJ_CheckedChanged(object sender, EventArgs e)
        {
            caso = "J";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.J1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.J2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.J3;
            RefreshPbExpK(bmp3);

            tbA.Enabled = false;
            // Case J with the same moments gives d1 = -1, so k = 0.083 * 1.25 = 0.1038.
            tbMA.Enabled = true;
            tbMB.Enabled = true;
            tbMC.Enabled = true;

            pnK.Visible = false;
            CalcK();
        }

        private void rbK_CheckedChanged(object sender, EventArgs e)
        {
            caso = "K";

            Bitmap bmp1 = Programa_ELUt.Properties.Resources.K1;
            RefreshPbCarr(bmp1);
            Bitmap bmp2 = Programa_ELUt.Properties.Resources.K2;
            RefreshPbDiag(bmp2);
            Bitmap bmp3 = Programa_ELUt.Properties.Resources.K3;
            RefreshPbExpK(bmp3);

            // Case K with a = 0.5: 0.0125 * 16 / 1 = 0.2. At a = 0.75 its denominator is zero.
            tbA.Enabled = true;
            tbMA.Enabled = false;
            tbMB.Enabled = false;
            tbMC.Enabled = false;

            pnK.Visible = false;
            CalcK();
        }

        private void GetK()
        {
            if (caso == "A")
            {
                k = 0.125;
                return;
            }
            if (caso == "B")
            {
                a = Convert.ToDouble(tbA.Text);
                k = (3 - 4 * Math.Pow(a, 2)) / (48 * (1 - a));
                return;
            }
            if (caso == "C")
            {
                k = 0.0625;
                return;
            }
            if (caso == "D")
            {
                a = Convert.ToDouble(tbA.Text);
                k = 0.125 - Math.Pow(a, 2) / 6;
                return;
            }
            if (caso == "E")
            {
                k = 0.104;
                return;
            }
            if (caso == "F")
            {
                k = 0.102;
                return;
            }
            if (caso == "G")
            {
                mA = Convert.ToDouble(tbMA.Text);
                mB = Convert.ToDouble(tbMB.Text);
                mC = Convert.ToDouble(tbMC.Text);
                // mC = 0 divides by zero and gives Infinity or NaN, not an exception, so CalcK
                // treats the result as valid.
                double d1 = (mA + mB) / mC;
                k = 0.104 * (1 - d1 / 10);
                return;
            }
            if (caso == "H")
            {
                a = Convert.ToDouble(tbA.Text);
                k = a * (3 - a) / 6;
                return;
            }
            if (caso == "I")
            {
                a = Convert.ToDouble(tbA.Text);
                k = a * (4 - a) / 12;
                return;
            }
            if (caso == "J")
            {
                mA = Convert.ToDouble(tbMA.Text);
                mB = Convert.ToDouble(tbMB.Text);
                mC = Convert.ToDouble(tbMC.Text);
                double d1 = (mA + mB) / mC;
                k = 0.083 * (1 - d1 / 4);
                return;
            }
            if (caso == "K")
            {
                a = Convert.ToDouble(tbA.Text);
                k = 0.0125 * ((Math.Pow(5 - 4 * Math.Pow(a, 2), 2)) / (3 - 4 * a));
                return;
            }
        }

        private void RefreshK()
        {
            // N4 gives four decimal places in the current culture, so 0.125 displays as 0.1250
            // with that culture's separator.
            lbKVal.Text = k.ToString("N4");
        }

        private void RefreshPbCarr(Bitmap bmp)
        {
            // Pixels that are exactly white become transparent in the bitmap itself before it is
            // shown.
            bmp.MakeTransparent(Color.White);
            pbCarreg.Image = bmp;
        }

        private void RefreshPbDiag(Bitmap bmp)
        {
            bmp.MakeTransparent(Color.White);
            pbDiag.Image = bmp;
        }

        private void RefreshPbExpK(Bitmap bmp)
        {
            bmp.MakeTransparent(Color.White);
            pbExpK.Image = bmp;
        }

        /// <summary>
        /// Runs on every keystroke, even for cases that do not read tbA; the recalculation then
        /// just repeats the fixed or moment-based value.
        /// </summary>
        private void tbA_TextChanged(object sender, EventArgs e)
        {
            CalcK();
        }

        private void tbMA_TextChanged(object sender, EventArgs e)
        {
            CalcK();
        }

        private void tbMB_TextChanged(object sender, EventArgs e)
        {
            CalcK();
        }

        private void tbMC_TextChanged(object sender, EventArgs e)
        {
            CalcK();
        }

        /// <summary>
        /// The bare catch covers any exception from GetK or RefreshK. On failure pnK stays as it
        /// was, which is hidden right after a case switch, and lbKVal keeps the old value.
        /// </summary>
        private void CalcK()
        {
            try
            {
                GetK();
                RefreshK();
                pnK.Visible = true;
                dadMalIns = false;
            }
            catch
            {
                dadMalIns = true;
            }
        }

        /// <summary>
        /// Read after the dialog closes. It holds k on OK and kInicial on Cancel or any other close.
        /// </summary>
        public double Kapa
        {
            get
            {
                return kapa;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (!dadMalIns)
            {
                // Reached only when the last CalcK succeeded, so k matches the displayed value.
                // btOK is also the AcceptButton, so Enter takes this path.
                kapa = k;
                Close();
            }
            else
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "Erro!");
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Close on a modal dialog hides it and returns, so the reset below still runs. kapa
            // differs from kInicial only after a successful OK, so this reset restores it.
            Close();
            kapa = kInicial;
        }

        private void setComponentsText()
        {
            // Sets the title from the Form_titulo key; the other control texts come from
            // ChangeControlsText over clist.
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }
    }
}
