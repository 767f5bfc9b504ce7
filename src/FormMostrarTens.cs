/*
 * Shows a stress and neutral-axis diagram for one of seven load cases of a rectangular or T
 * section, and on request opens a dialog with that case's calculation record. The constructors
 * only store the section data, concrete, forces, cracking flag, stress results and record. The
 * Load handler translates the controls, then selects the first case. Each radio handler redraws
 * the picture box from the verifTens.Tensoes entry at a fixed index from 0 to 6 and stores a case
 * key in casoSelc. The calculation button turns that key into a title and a matching Registo
 * member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormMostrarTens : Form
    {
        #region VARIÁVEIS
        /// <summary>
        /// Filled in the Load handler with the form's controls so SwitchLanguage can translate each
        /// one; it stays empty until then.
        /// </summary>
        List<Control> clist = new List<Control>();
        ResourceManager res_man;
        CultureInfo cul;
        string language;
        /// <summary>
        /// Picks which pair is used in every redraw: Rect uses dadosRect with EsquemaForTensRect,
        /// and any other value uses dadosT with EsquemaForTensT.
        /// </summary>
        TipoDeSeccao tipoDeSeccao;
        Solicitacao solicitacao;
        EsquemaForTensRect esquemaForTensRect;
        EsquemaForTensT esquemaForTensT;
        DadosRect dadosRect;
        DadosT dadosT;
        Betao betao;
        Esforcos esforcos;
        /// <summary>
        /// Passed unchanged to every diagram and to the calculation dialog; this form never changes
        /// it.
        /// </summary>
        bool fiss;
        VerifTens verifTens;
        Registo registo;
        /// <summary>
        /// Key of the case currently shown, one of seven fixed strings; setTitulo and showCalc both
        /// switch on it, so a new key must be added to both and to a radio handler.
        /// </summary>
        string casoSelc;
        /// <summary>
        /// Stays null until setTitulo finds a known key; it is then passed as the dialog title.
        /// </summary>
        string titulo;
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Construtor da classe FormMostrarTens para secções rectangulares.
        /// </summary>
        public FormMostrarTens(TipoDeSeccao tipSecIn, Solicitacao solicitIn, DadosRect dadosRectIn,
            Betao betIn, Esforcos esfIn, bool fissIn, VerifTens verTensIn, Registo regIn)
        {
            // Runs first so the designer controls exist before anything touches them; the controls
            // still hold designer text until the Load handler translates them.
            this.InitializeComponent();
            // Construtor for rectangular sections: dadosT stays null, so tipSecIn is expected to
            // be TipoDeSeccao.Rect.
            tipoDeSeccao = tipSecIn;
            solicitacao = solicitIn;
            dadosRect = dadosRectIn;
            betao = betIn;
            esforcos = esfIn;
            fiss = fissIn;
            verifTens = verTensIn;
            registo = regIn;

            // Load the language
            language = Programa_ELUt.Properties.Settings.Default.Language;
            // The language is read from the saved settings once, here, so a form that is already
            // open keeps its language if the setting changes later.
            cul = CultureInfo.CreateSpecificCulture(language);
            // Base name of the form's string tables; setComponentsText looks up the form title and
            // each control's text in it for culture cul.
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormMostrarTens", typeof(FormMostrarTens).Assembly);
        }

        /// <summary>
        /// Construtor da classe FormMostrarTens para secções em T.
        /// </summary>
        public FormMostrarTens(TipoDeSeccao tipSecIn, Solicitacao solicitIn, DadosT dadosTIn,
            Betao betIn, Esforcos esfIn, bool fissIn, VerifTens verTensIn, Registo regIn)
        {
            // Here dadosRect stays null, so tipSecIn is expected to be other than
            // TipoDeSeccao.Rect.
            this.InitializeComponent();
            tipoDeSeccao = tipSecIn;
            solicitacao = solicitIn;
            dadosT = dadosTIn;
            betao = betIn;
            esforcos = esfIn;
            fiss = fissIn;
            verifTens = verTensIn;
            registo = regIn;

            // Load the language
            language = Programa_ELUt.Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language); // Create Culture Information from our language code
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormMostrarTens", typeof(FormMostrarTens).Assembly); // Create resource manager
        }
        #endregion

        private void FormMostrarTens_Load(object sender, EventArgs e)
        {
            // Must run before setComponentsText, which only walks clist; controls not collected
            // here keep their designer text.
            GetAllControls.FindControls(this, clist); // Get all controls
            this.setComponentsText(); // Set their text (translate them)

            // Inicialmente seleccionar o esquema relativo à combinação característica
            casoSelc = "CarTI";
            // Setting Checked raises rbCarTI_CheckedChanged, which also draws case 0 and sets
            // casoSelc, so the form opens on the characteristic combination at initial time.
            this.rbCarTI.Checked = true;

            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                // Index 0 of Tensoes is the characteristic combination at initial time, so the
                // drawing matches the selected radio button; Tensoes must hold at least seven
                // entries for the handlers below.
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[0], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                // Turns every white pixel of the diagram transparent so the form background shows
                // through the picture box.
                bitMapEsqForTens.MakeTransparent(Color.White);
                // The picture box uses StretchImage, so the bitmap is scaled to the 775×337 box
                // whatever its own size.
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[0], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
        }

        /// <summary>
        /// OK is also the AcceptButton and CancelButton, so Enter, Esc and this click all close the
        /// form.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, and this handler does not test Checked,
        /// so it also runs when the button loses its check; the image and casoSelc that remain are
        /// those set by whichever handler runs last.
        /// </summary>
        private void rbCarTI_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[0], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[0], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            // The key is set only after drawing, so if the diagram constructor throws, casoSelc
            // still names the previous case.
            casoSelc = "CarTI";
        }

        /// <summary>
        /// Same pattern with index 1, the frequent combination at initial time.
        /// </summary>
        private void rbFreqTI_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[1], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[1], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "FreqTI";
        }

        /// <summary>
        /// Index 2 holds the quasi-permanent combination at initial time.
        /// </summary>
        private void rbQPermTI_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[2], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[2], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "QPermTI";
        }

        /// <summary>
        /// Index 3 holds the loads applied after construction, shown under the tc column of the
        /// panel.
        /// </summary>
        private void rbConstTc_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[3], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[3], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "ConstTc";
        }

        /// <summary>
        /// Indices 4 to 6 belong to the infinite-time column; this one uses 4, the characteristic
        /// combination.
        /// </summary>
        private void rbCarTInf_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[4], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[4], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "CarTInf";
        }

        /// <summary>
        /// Index 5, the frequent combination at infinite time.
        /// </summary>
        private void rbFreqTInf_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[5], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[5], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "FreqTInf";
        }

        /// <summary>
        /// Index 6, the quasi-permanent combination at infinite time; it is the highest index read
        /// from Tensoes.
        /// </summary>
        private void rbQPermTInf_CheckedChanged(object sender, EventArgs e)
        {
            // Desenhar o esquema de tensões
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaForTensRect = new EsquemaForTensRect(pbTensEsquema, dadosRect, solicitacao, verifTens.Tensoes[6], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensRect.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            else
            {
                esquemaForTensT = new EsquemaForTensT(pbTensEsquema, dadosT, solicitacao, verifTens.Tensoes[6], fiss);
                Bitmap bitMapEsqForTens = esquemaForTensT.Bitmap;
                bitMapEsqForTens.MakeTransparent(Color.White);
                pbTensEsquema.Image = bitMapEsqForTens;
            }
            casoSelc = "QPermTInf";
        }

        #region CONSULTAR CÁLCULOS
        /// <summary>
        /// Translates the title bar and then every control collected in clist, using the culture
        /// and resource manager built in the constructor.
        /// </summary>
        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }
        /// <summary>
        /// Builds the dialog title from casoSelc: a language of exactly "pt" gives Portuguese text,
        /// any other value gives English. An unknown key leaves titulo unchanged.
        /// </summary>
        private void setTitulo()
        {
            switch (casoSelc)
            {
                case "CarTI":
                    // Example: with language "en" and key "CarTI", the title becomes the English
                    // characteristic-at-initial-age text.
                    this.titulo = language == "pt" ? "Combinação característica a tempo imediato" : "Characteristic combination at initial age";
                    break;
                case "FreqTI":
                    this.titulo = language == "pt" ? "Combinação frequente a tempo imediato" : "Frequent combination at initial age";
                    break;
                case "QPermTI":
                    this.titulo = language == "pt" ? "Combinação quase permanente a tempo imediato" : "Quasi-permanent combination at initial age";
                    break;
                case "ConstTc":
                    this.titulo = language == "pt" ? "Cargas após construção das paredes" : "Loads after construction of the walls";
                    break;
                case "CarTInf":
                    this.titulo = language == "pt" ? "Combinação característica a tempo infinito" : "Characteristic combination at infinite time";
                    break;
                case "FreqTInf":
                    this.titulo = language == "pt" ? "Combinação frequente a tempo infinito" : "Frequent combination at infinite time";
                    break;
                case "QPermTInf":
                    this.titulo = language == "pt" ? "Combinação quase permanente a tempo infinito" : "Quasi-permanent combination at infinite time";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens a modal FormCalcTens for the Registo member that matches casoSelc, such as
        /// RegTensFreqTI for "FreqTI"; a key with no branch opens nothing.
        /// </summary>
        private void showCalc()
        {
            if (casoSelc == "CarTI")
            {
                // ShowDialog blocks until the dialog closes, so the user cannot change the
                // selected case while it is open.
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensCarTI, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            else if (casoSelc == "FreqTI")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensFreqTI, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            else if (casoSelc == "QPermTI")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensQPermTI, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            if (casoSelc == "ConstTc")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensConstTc, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            else if (casoSelc == "CarTInf")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensCarTInf, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            else if (casoSelc == "FreqTInf")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensFreqTInf, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
            else if (casoSelc == "QPermTInf")
            {
                FormCalcTens formCalcTens = new FormCalcTens(registo.RegTensQPermTInf, solicitacao, tipoDeSeccao, fiss, betao, this.titulo);
                formCalcTens.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the calculation record for the case whose diagram was selected last.
        /// </summary>
        private void btCalc_Click(object sender, EventArgs e)
        {
            // Must come before showCalc, which reads this.titulo; in the other order the dialog
            // would get the previous title, or null on the first click.
            this.setTitulo();
            this.showCalc();
        }
        #endregion
    }
}
