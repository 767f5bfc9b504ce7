/*
 * Shows, in a dialog, the calculation record and crack check of a cross-section: a scheme picture
 * chosen from the section type and load case, the record text, and the stress σc' beside fctm with
 * a green or red verdict. One constructor takes a Registo and a VerifSec holding three
 * combinations (characteristic, frequent and quasi-permanent) and lets radio buttons switch
 * between them. The other takes one record string and one EstSeccao and hides the combination
 * panel. On Load, the controls are gathered into clist and their texts and the title are replaced
 * from the language resources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormEstSec : Form
    {
        /// <summary>
        /// Looks up localized texts in the FormEstSec resources, used together with cul, which is
        /// built from the saved Language setting.
        /// </summary>
        ResourceManager res_man;     // Resource manager to access to the file
        CultureInfo cul;
        string language;

        /// <summary>
        /// Record text given to the single-case constructor; the multi-case constructor leaves it
        /// null.
        /// </summary>
        string str;
        /// <summary>
        /// Holds the record text for each combination. Only the first constructor sets it, so in
        /// the single-case path it stays null.
        /// </summary>
        Registo registo;
        Solicitacao solicitacao;
        TipoDeSeccao tipoDeSeccao;
        /// <summary>
        /// Only the single-case constructor sets this; the multi-case path reads its results from
        /// VerifSec instead.
        /// </summary>
        EstSeccao estSeccao;
        VerifSec VerifSec;
        Betao betao;

        /// <summary>
        /// Key of the combination last displayed, updated by every radio handler.
        /// </summary>
        string casoSelc;

        /// <summary>
        /// FindControls fills this with the form's controls on Load, and it is then handed to the
        /// language switch; it stays empty until Load runs.
        /// </summary>
        private List<Control> clist = new List<Control>();

        public FormEstSec(Registo regIn, Solicitacao solicIn, TipoDeSeccao tipSecIn, VerifSec verSecIn, Betao betIn)
        {
            // Must come first, because every later step writes to designer controls.
            InitializeComponent();

            language = Programa_ELUt.Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);

            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormEstSec", typeof(FormEstSec).Assembly);

            registo = regIn;
            solicitacao = solicIn;
            tipoDeSeccao = tipSecIn;
            VerifSec = verSecIn;
            betao = betIn;

            // setComponentsText replaces this on Load with the localized title.
            this.Text = "Verificação do estado da secção";

            pnVer.Visible = true;

            // The scheme picture is chosen once here, from the section type and load case; the
            // verdict shown below does not change it.
            MostrarNFiss();

            // The button starts unchecked, so this raises rbCarTI_CheckedChanged, which already
            // reads registo and VerifSec; that is why those fields are assigned above. The two
            // calls after it then repeat the same display.
            rbCarTI.Checked = true;
            casoSelc = "CarTI";

            MostrarCalc(registo.RegEstSecCarTI);
            MostrarVerif(VerifSec.EstSecCarTI.SigmaCInf, VerifSec.EstSecCarTI);
        }

        public FormEstSec(string regIn, Solicitacao solicIn, TipoDeSeccao tipSecIn, EstSeccao estSecIn, Betao betIn)
        {
            InitializeComponent();

            language = Programa_ELUt.Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);

            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormEstSec", typeof(FormEstSec).Assembly);

            str = regIn;
            solicitacao = solicIn;
            tipoDeSeccao = tipSecIn;
            estSeccao = estSecIn;
            betao = betIn;

            this.Text = "Verificação do estado da secção";

            pnVer.Visible = true;

            MostrarNFiss();

            // Hides the combination buttons, because in this path registo and VerifSec stay null
            // and the buttons' CheckedChanged handlers dereference them.
            pbEscCaso.Visible = false;
        
            MostrarCalc(str);
            // Passes the stress from the same EstSeccao that is given as the second argument.
            MostrarVerif(estSeccao.SigmaCInf, estSeccao);
        }

        #region Lingua

        /// <summary>
        /// Set the language in the text of the controls (but not in the result expressions)
        /// </summary>
        private void setComponentsText()
        {
            // Overwrites the title that either constructor set.
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Sets pbEsquema to the uncracked scheme for the section and load case: TipoDeSeccao.Rect
        /// selects the rectangular images, and any other type selects the T images. A Solicitacao
        /// outside the five cases leaves the previous image in place. EA compression has only one
        /// image per section type, which MostrarFiss also uses. White is made transparent before
        /// display.
        /// </summary>
        private void MostrarNFiss()
        {
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                switch (solicitacao)
                {
                    case Solicitacao.FCcomp:
                        Bitmap imgFCCR = Properties.Resources.EsqFCCompRectNFiss;
                        imgFCCR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCCR;
                        break;
                    case Solicitacao.FCtrac:
                        Bitmap imgFCTR = Properties.Resources.EsqFCTracRectNFiss;
                        imgFCTR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCTR;
                        break;
                    case Solicitacao.FS:
                        Bitmap imgFSR = Properties.Resources.EsqFSRectNFiss;
                        imgFSR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFSR;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap imgEACR = Properties.Resources.EsqEACompRect;
                        imgEACR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEACR;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap imgEATR = Properties.Resources.EsqEATracRectNFiss;
                        imgEATR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEATR;
                        break;
                }
            }
            else
            {
                switch (solicitacao)
                {
                    case Solicitacao.FCcomp:
                        Bitmap imgFCCT = Properties.Resources.EsqFCCompTNFiss;
                        imgFCCT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCCT;
                        break;
                    case Solicitacao.FCtrac:
                        Bitmap imgFCTT = Properties.Resources.EsqFCTracTNFiss;
                        imgFCTT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCTT;
                        break;
                    case Solicitacao.FS:
                        Bitmap imgFST = Properties.Resources.EsqFSTNFiss;
                        imgFST.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFST;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap imgEACT = Properties.Resources.EsqEACompT;
                        imgEACT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEACT;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap imgEATT = Properties.Resources.EsqEATracTNFiss;
                        imgEATT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEATT;
                        break;
                }
            }
        }

        /// <summary>
        /// Makes the same choice as MostrarNFiss, but with the cracked scheme images; EA
        /// compression keeps its single image.
        /// </summary>
        private void MostrarFiss()
        {
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                switch (solicitacao)
                {
                    case Solicitacao.FCcomp:
                        Bitmap imgFCCR = Properties.Resources.EsqFCCompRectFiss;
                        imgFCCR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCCR;
                        break;
                    case Solicitacao.FCtrac:
                        Bitmap imgFCTR = Properties.Resources.EsqFCTracRectFiss;
                        imgFCTR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCTR;
                        break;
                    case Solicitacao.FS:
                        Bitmap imgFSR = Properties.Resources.EsqFSRectFiss;
                        imgFSR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFSR;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap imgEACR = Properties.Resources.EsqEACompRect;
                        imgEACR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEACR;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap imgEATR = Properties.Resources.EsqEATracRectFiss;
                        imgEATR.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEATR;
                        break;
                }
            }
            else
            {
                switch (solicitacao)
                {
                    case Solicitacao.FCcomp:
                        Bitmap imgFCCT = Properties.Resources.EsqFCCompTFiss;
                        imgFCCT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCCT;
                        break;
                    case Solicitacao.FCtrac:
                        Bitmap imgFCTT = Properties.Resources.EsqFCTracTFiss;
                        imgFCTT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFCTT;
                        break;
                    case Solicitacao.FS:
                        Bitmap imgFST = Properties.Resources.EsqFSTFiss;
                        imgFST.MakeTransparent(Color.White);

                        pbEsquema.Image = imgFST;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap imgEACT = Properties.Resources.EsqEACompT;
                        imgEACT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEACT;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap imgEATT = Properties.Resources.EsqEATracTFiss;
                        imgEATT.MakeTransparent(Color.White);

                        pbEsquema.Image = imgEATT;
                        break;
                }
            }
        }

        private void MostrarCalc(string str)
        {
            // Replaces the whole text of the box with the record.
            rtbParam.Text = str;
        }

        private void MostrarVerif(double sigmaCInf, EstSeccao estSec)
        {
            // σc' is divided by 1000 to match the MPa label, while fctm is shown as stored. For
            // example, sigmaCInf = -3456.7 gives -3.4567, shown as -3.46. N2 formats with the
            // thread's current culture, not with cul.
            lbSigmaCInfVal.Text = ((sigmaCInf) / (1000)).ToString("N2");
            lbFctVal.Text = betao.Fctm.ToString("N2");

            // The verdict depends only on estSec.Fissurada; the two numbers above are displayed
            // but not compared here.
            if (!estSec.Fissurada)
            {
                pbVerEstSec.Image = Properties.Resources.green_ok;

                // Only the exact value "pt" gives Portuguese. Any other setting, including a
                // region-qualified one such as "pt-PT", falls through to English.
                if (language == "pt")
                {
                    lbFiss.Text = "A secção não está fissurada";
                }
                else
                {
                    lbFiss.Text = "The cross-section is not cracked";
                }
                

                lbFiss.ForeColor = Color.Lime;
            }
            else
            {
                pbVerEstSec.Image = Properties.Resources.red_ko;

                if (language == "pt")
                {
                    lbFiss.Text = "A secção está fissurada";
                }
                else
                {
                    lbFiss.Text = "The cross-section is cracked";
                }
                
                lbFiss.ForeColor = Color.Red;
            }
        }

        #endregion

        /// <summary>
        /// Shows the characteristic-combination record and verdict. The handler does not test
        /// Checked, so it also runs when a sibling unchecks this button; each handler redraws
        /// everything from its own case.
        /// </summary>
        private void rbCarTI_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "CarTI";

            MostrarCalc(registo.RegEstSecCarTI);
            MostrarVerif(VerifSec.EstSecCarTI.SigmaCInf, VerifSec.EstSecCarTI);
        }

        private void rbFreqTI_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "FreqTI";

            MostrarCalc(registo.RegEstSecFreqTI);
            MostrarVerif(VerifSec.EstSecFreqTI.SigmaCInf, VerifSec.EstSecFreqTI);
        }

        private void rbQPermTI_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "QPermTI";

            MostrarCalc(registo.RegEstSecQPermTI);
            MostrarVerif(VerifSec.EstSecQPermTI.SigmaCInf, VerifSec.EstSecQPermTI);
        }

        /// <summary>
        /// Follows the same pattern for the ConstTc case, reading its record and result from
        /// registo and VerifSec.
        /// </summary>
        private void rbConstTc_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "ConstTc";

            MostrarCalc(registo.RegEstSecConstTc);
            MostrarVerif(VerifSec.EstSecConstTc.SigmaCInf, VerifSec.EstSecConstTc);
        }

        private void rbCarTInf_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "CarTInf";

            MostrarCalc(registo.RegEstSecCarTInf);
            MostrarVerif(VerifSec.EstSecCarTInf.SigmaCInf, VerifSec.EstSecCarTInf);
        }

        private void rbFreqTInf_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "FreqTInf";

            MostrarCalc(registo.RegEstSecFreqTInf);
            MostrarVerif(VerifSec.EstSecFreqTInf.SigmaCInf, VerifSec.EstSecFreqTInf);
        }

        private void rbQPermTInf_CheckedChanged(object sender, EventArgs e)
        {
            casoSelc = "QPermTInf";

            MostrarCalc(registo.RegEstSecQPermTInf);
            MostrarVerif(VerifSec.EstSecQPermTInf.SigmaCInf, VerifSec.EstSecQPermTInf);
        }

        /// <summary>
        /// Controls must be collected before setComponentsText runs, because it walks clist; called
        /// earlier, it would get an empty list.
        /// </summary>
        private void FormRegSec_Load(object sender, EventArgs e)
        {
            GetAllControls.FindControls(this, clist);
            setComponentsText();
        }

        /// <summary>
        /// btOK is also the form's Accept and Cancel button and carries DialogResult.Cancel, so a
        /// modal caller gets Cancel in every case.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
