/*
 * Shows a fixed-size dialog with a schematic picture and a text box holding one of two precomputed
 * text blocks taken from the Registo. The constructor stores the inputs, then picks and shows the
 * picture from the section type and load case. It also creates the culture and resource manager.
 * On Load, the controls are gathered, their texts are localized, and the t0 radio button is
 * checked. The two radio handlers then swap the text box between the two Registo strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace Programa_ELUt {
    public partial class FormCalcFend: Form{
        private ResourceManager res_man;    // declare Resource manager to access to specific cultureinfo  
        CultureInfo cul;                    // declare culture info  
        string language;                    // Gets the language of the main window

        string str;

        Solicitacao solicitacao;
        TipoDeSeccao tipoDeSeccao;
        VerifFend verifFend;

        Bitmap bmp;

        Registo registo;
        /// <summary>
        /// Filled on Load with the form's controls and then handed to SwitchLanguage so each one
        /// can get its localized text.
        /// </summary>
        List<Control> clist = new List<Control>();
        //Class Constructors
        public FormCalcFend(Registo regIn, Solicitacao solicIn, TipoDeSeccao tipSecIn, VerifFend verFendIn) {
            InitializeComponent();

            registo = regIn;
            solicitacao = solicIn;
            tipoDeSeccao = tipSecIn;
            verifFend = verFendIn;
            Text = "Cálculo da abertura de fendas";
            // MostrarFiss reads only tipoDeSeccao and solicitacao, so those two must be assigned
            // before this call.
            MostrarFiss();
            this.language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            // The culture and resource manager are first used in the Load handler, so creating
            // them after MostrarFiss is enough.
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormCalcFend", typeof(FormCalcFend).Assembly);
        }

        void FormCalcFend_Load(object sender, EventArgs e) {
            // The control list has to be filled before setComponentsText, or no control text would
            // be translated.
            GetAllControls.FindControls(this, clist);
            setComponentsText();

            // Checking t0 raises its CheckedChanged handler, which fills the text box; the next
            // line sets the same text directly in case no change event fired.
            rbFendT0.Checked = true;
            rtbParam.Text = registo.RegFendTI;
        }

        void btOK_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Changing the selection raises CheckedChanged on both buttons, so the Checked test lets
        /// only the newly selected one write the text.
        /// </summary>
        void rbFendT0_CheckedChanged(object sender, EventArgs e) {
            if (rbFendT0.Checked) {
                rtbParam.Text = registo.RegFendTI;
            }
        }

        void rbFendTInf_CheckedChanged(object sender, EventArgs e) {
            if (rbFendTInf.Checked) {
                rtbParam.Text = registo.RegFendTInf;
            }
        }

        void setComponentsText() {
            Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }
        
        /// <summary>
        /// Section type Rect uses the rectangular set of pictures, and any other section type uses
        /// the second set; within each set the load case picks the picture.
        /// </summary>
        void MostrarFiss() {
            
            if (tipoDeSeccao == TipoDeSeccao.Rect) {
                switch (solicitacao) {
                case Solicitacao.FCcomp:
                    bmp = Properties.Resources.FendRectFCComp;
                    break;
                case Solicitacao.FCtrac:
                    bmp = Properties.Resources.FendRectFCTrac;
                    break;
                case Solicitacao.FS:
                    bmp = Properties.Resources.FendRectFS;
                    break;
                case Solicitacao.EAtrac:
                    bmp = Properties.Resources.FendRectEATrac;
                    break;

                }
            }
            else {
                switch (solicitacao) {
                case Solicitacao.FCcomp:
                    bmp = Properties.Resources.FendTFCComp;
                    break;
                case Solicitacao.FCtrac:
                    bmp = Properties.Resources.FendTFCTrac;
                    break;
                case Solicitacao.FS:
                    bmp = Properties.Resources.FendTFS;
                    break;
                case Solicitacao.EAtrac:
                    bmp = Properties.Resources.FendTEATrac;
                    break;
                }
            }
            
            
            // White pixels are made transparent so the picture box background shows through the
            // schematic.
            bmp.MakeTransparent(Color.White);
            pbEsquema.Image = bmp;
        }
    }
}
