using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormGrafTens : Form
    {
        List<Control> clist = new List<Control>();

        // Idioma
        private ResourceManager res_man;
        private CultureInfo cul;
        private string language;

        private ArrayTens arrayTensN;
        private ArrayTens arrayTensM;
        private Solicitacao solicitacao;

        private GrafTens grafTens;

        /// <summary>
        /// Construtor para secções rectangulares.
        /// </summary>
        public FormGrafTens(ArrayTens arrayTensNIn, ArrayTens arrayTensMIn, Solicitacao solicitIn,
            DadosRect dadosRectIn, Esforcos esfIn, TipoDeSeccao tipSecIn)
            : this(arrayTensNIn, arrayTensMIn, solicitIn)
        {
        }

        /// <summary>
        /// Construtor para secções em T.
        /// </summary>
        public FormGrafTens(ArrayTens arrayTensNIn, ArrayTens arrayTensMIn, Solicitacao solicitIn,
            DadosT dadosTIn, Esforcos esfIn, TipoDeSeccao tipSecIn)
            : this(arrayTensNIn, arrayTensMIn, solicitIn)
        {
        }

        // The section, forces and section type are already in the arrays; the solicitacao only
        // picks which array is drawn.
        private FormGrafTens(ArrayTens arrayTensNIn, ArrayTens arrayTensMIn, Solicitacao solicitIn)
        {
            InitializeComponent();

            arrayTensN = arrayTensNIn;
            arrayTensM = arrayTensMIn;
            solicitacao = solicitIn;

            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormGrafTens", typeof(FormGrafTens).Assembly);
        }

        private void FormGrafTens_Load(object sender, EventArgs e)
        {
            GetAllControls.FindControls(this, clist);
            setComponentsText();

            // CreateArrayTens fills only the M array for simple bending and only the N array for
            // the other cases.
            if (solicitacao == Solicitacao.FS)
            {
                grafTens = new GrafTens(arrayTensM, "M", pbGraf);
                grafTens.Chart.Titles["NOrM"].Text = res_man.GetString("Titulo_M", cul);
            }
            else
            {
                grafTens = new GrafTens(arrayTensN, "N", pbGraf);
                grafTens.Chart.Titles["NOrM"].Text = res_man.GetString("Titulo_N", cul);
            }
            grafTens.Chart.Titles["Eixo neutro"].Text = res_man.GetString("Titulo_X", cul);
            grafTens.Chart.Titles["Tensoes"].Text = res_man.GetString("Titulo_Tensoes", cul);

            // The chart has the picture box's size, so it fills it.
            pbGraf.Controls.Add(grafTens.Chart);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }
    }
}
