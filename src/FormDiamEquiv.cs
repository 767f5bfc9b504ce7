/*
 * Dialog that combines up to three groups of bars, each a count and a diameter, into a total
 * cross-section area and an equivalent diameter. The constructor fills group 1 from the caller and
 * gives groups 2 and 3 a count of zero. Each change to a count or a diameter recomputes the area,
 * then the equivalent diameter, then rewrites the two text boxes. OK reads the results back from
 * those boxes, checks that they are positive, sets Alterado and closes. Cancel only clears
 * Alterado.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Programa_ELUt {
    public partial class FormDiamEquiv : Form {

        private ResourceManager res_man;                                        // Gestor de recursos para suporte multilingua
        private CultureInfo cul;
        private string language;

        /// <summary>
        /// Diameters are kept in metres (0.016 is 16 mm) and counts as doubles so they enter the
        /// formulas directly.
        /// </summary>
        private double diam1, numVar1, diam2, numVar2, diam3, numVar3;
        private double diamEquiv, areaTot;
        /// <summary>
        /// The caller should read alterado, because Close on a modal form leaves its DialogResult
        /// as Cancel even after OK.
        /// </summary>
        private bool alterado, dadMalIns;
        private List<Control> clist = new List<Control>();

        public FormDiamEquiv(double diamIn, double numVarIn) {
            InitializeComponent();
            diam1 = diamIn;
            numVar1 = numVarIn;
            diam2 = 0.016;
            numVar2 = 0;
            diam3 = 0.012;
            numVar3 = 0;
            alterado = false;
            CalcAreaTot();
            CalcDiamEquiv();

            // Afectações no suporte multilingua
            language = Properties.Settings.Default.Language;
            // The culture and resource manager must exist before Load, since setComponentsText
            // uses both.
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormDiamEquiv", typeof(FormDiamEquiv).Assembly);
        }

        #region Propriedades

        public double DiamEquiv {
            get { return diamEquiv; }
            set { diamEquiv = value; }
        }

        public double AreaTot {
            get { return areaTot; }
            set { areaTot = value; }
        }

        public bool Alterado {
            get { return alterado; }
            set { alterado = value; }
        }

        #endregion

        #region Eventos

        private void FormDiamEquiv_Load(object sender, EventArgs e) {
            GetAllControls.FindControls(this, clist);       // Obtem todos os controlos do form
            setComponentsText();

            // Setting Value fires the ValueChanged handlers, and a count outside 0 to 20 throws.
            boxNumVar1.Value = Convert.ToDecimal(numVar1);
            boxNumVar2.Value = Convert.ToDecimal(numVar2);
            boxNumVar3.Value = Convert.ToDecimal(numVar3);
            cmbDiamVar1.Text = Convert.ToString(diam1 * 1000);
            cmbDiamVar2.Text = Convert.ToString(diam2 * 1000);
            cmbDiamVar3.Text = Convert.ToString(diam3 * 1000);
            // Refreshes the boxes in case no change event fired.
            RefreshValues();
        }

        private void boxNumVar1_ValueChanged(object sender, EventArgs e) {
            numVar1 = Convert.ToDouble(boxNumVar1.Value);
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void cmbDiamVar1_SelectedIndexChanged(object sender, EventArgs e) {
            // The combo shows millimetres, so dividing by 1000 gives metres; for example, "25"
            // becomes 0.025.
            diam1 = Convert.ToDouble(cmbDiamVar1.Text) / 1000;
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void boxNumVar2_ValueChanged(object sender, EventArgs e) {
            numVar2 = Convert.ToDouble(boxNumVar2.Value);
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void cmbDiamVar2_SelectedIndexChanged(object sender, EventArgs e) {
            diam2 = Convert.ToDouble(cmbDiamVar2.Text) / 1000;
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void boxNumVar3_ValueChanged(object sender, EventArgs e) {
            numVar3 = Convert.ToDouble(boxNumVar3.Value);
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void cmbDiamVar3_SelectedIndexChanged(object sender, EventArgs e) {
            diam3 = Convert.ToDouble(cmbDiamVar3.Text) / 1000;
            CalcAreaTot();
            CalcDiamEquiv();
            RefreshValues();
        }

        private void btOK_Click(object sender, EventArgs e) {
            VerDadInt();
            if (!dadMalIns) {
                RecValDiamEArea();
                alterado = true;
                Close();
                return;
            }
            // OK does nothing else here, so the dialog stays open for correction.
            MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void btCancelar_Click(object sender, EventArgs e) {
            alterado = false;
            Close();
        }

        #endregion

        #region Métodos

        private void setComponentsText() {
            this.Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        private void CalcAreaTot() {
            // Each area is π(d/2)²; for 2 bars of 16 mm this gives π·0.008²·2 ≈ 4.02e-4 m².
            double area1 = Math.PI * Math.Pow(diam1 / 2, 2);
            double area2 = Math.PI * Math.Pow(diam2 / 2, 2);
            double area3 = Math.PI * Math.Pow(diam3 / 2, 2);
            areaTot = (area1 * numVar1) + (area2 * numVar2) + (area3 * numVar3);
        }

        private void CalcDiamEquiv() {
            double sum1 = numVar1 * Math.Pow(diam1, 2);
            double sum2 = numVar2 * Math.Pow(diam2, 2);
            double sum3 = numVar3 * Math.Pow(diam3, 2);
            double sum4 = numVar1 * diam1;
            double sum5 = numVar2 * diam2;
            double sum6 = numVar3 * diam3;
            // Computes Σn·d² / Σn·d. For 2×16 mm plus 2×12 mm: 0.0008 / 0.056 ≈ 0.01429 m. When
            // every count is zero, the result is 0/0, which gives NaN.
            diamEquiv = (sum1 + sum2 + sum3) / (sum4 + sum5 + sum6);
        }

        private void RefreshValues() {
            // Converts m² to cm² and metres to mm, shown with two decimals (4.02e-4 m² is shown as
            // "4.02").
            tbAreaTot.Text = (areaTot * 10000).ToString("N2");
            tbDiamEquiv.Text = (diamEquiv * 1000).ToString("N2");
        }

        private void RecValDiamEArea() {
            // Reads the displayed text, so after this call areaTot is in cm² and diamEquiv is in
            // mm, both rounded to two decimals.
            areaTot = Convert.ToDouble(tbAreaTot.Text);
            diamEquiv = Convert.ToDouble(tbDiamEquiv.Text);
        }

        #endregion

        #region VerificaDados

        /// <summary>
        /// Sets dadMalIns when the boxes cannot be parsed or either value is not positive.
        /// </summary>
        private void VerDadInt() {
            try {
                dadMalIns = false;
                RecValDiamEArea();
                if (areaTot <= 0 | diamEquiv <= 0) {
                    dadMalIns = true;
                }
            }
            catch { dadMalIns = true; }
        }

        #endregion

    }
}
