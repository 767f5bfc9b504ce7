/*
 * A modal dialog for editing concrete, cracking and deflection parameters. The constructor keeps
 * the received objects, and the Load handler copies their values into private fields and controls.
 * After that, each control handler recomputes derived values into the same fields and refreshes
 * the labels. The calculation runs in a fixed order: cement class gives s and the properties at
 * age t0, then shrinkage and creep at tc and at infinity, then the Es/E ratios, then the labels.
 * The received objects change only on OK, where verifDadIntr must pass before ConfAlter writes
 * everything back and sets Alterado; propDef.K is the one value written earlier, by the k
 * controls.
 */
#region USINGS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Programa_ELUt.Properties;
#endregion

namespace Programa_ELUt
{
    /// <summary>
    /// Every handler below is wired in InitializeComponent, and most of them recompute shared
    /// private fields. Because of that, the order in which controls are assigned in FormParam_Load
    /// decides which values survive.
    /// </summary>
    public class FormParam : Form
    {

        #region ATRIBUTOS DATA MEMBERS

        /// <summary>
        /// Designer container. Dispose releases it only when it was created and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Componentes do Form

        private TabControl tbParam;
        private TabPage tabPageRetFluenc;
        private TabPage tabPageFend;
        private TabPage tabPageDef;
        private Button btCancelar;
        private Button btOK;
        private Label lbExtRetBetTc;
        private Label lbCoefFluencInf;
        private Label lbEceffTinfVal;
        private Label lbEceffTinf;
        private Label lbCoefEsmEcm;
        private TextBox tbK3;
        private Label lbK4;
        private Label lbK3;
        private Label lbK2;
        private Label lbK1;
        private Label lbCoefSrMax;
        private ComboBox cbK1;
        private Label lbKtI;
        private TextBox tbK4;
        private ComboBox cbKtI;
        private Label lbK2Val;
        private Panel pbDif;
        private Label lbDifInsM;
        private Label lbDifInsN;
        private TextBox lbDifInsMVal;
        private NumericUpDown numDifCombQPerm;
        private TextBox lbDifInsNVal;
        private RadioButton rbDifCombQPerm;
        private RadioButton rbDifIns;
        private CheckBox cbCargAposCons;
        private Label lbCoefCarr;
        private Panel panel3;
        private TextBox tbInsK;
        private RadioButton rbDefinK;
        private RadioButton rbInsertK;
        private Button btDefK;
        private Label lbIgual;
        private Label lbKVal;
        private Label lbK;
        private Label lbL;
        private TextBox tbL;
        private Label lbFleDifInfo;
        private TextBox tbWMax;
        private ComboBox cbClassExp;
        private Label lbWMax;
        private Label lbClExp;
        private TextBox tbFleTotMax;
        private ComboBox cbFlecTotLim;
        private Label lbFleTotMax;
        private TextBox tbFleDifMax;
        private ComboBox cbFlecDifLim;
        private Label lbFleDifMax;
        private Label lbCoefFluencTc;
        private Label lbEceffTcVal;
        private Label lbEceffTc;
        private TabPage tabPageCoefH;
        private TabPage tabPageEvolProp;
        private Label lbBcc;
        private Panel pnTc;
        private Label lbCoefHTcEsEceff;
        private TextBox tbCoefHTcInsVal;
        private RadioButton rbCoefHTcEsEceff;
        private RadioButton rbCoefHTcInsVal;
        private Label lbCoefHTc;
        private Panel pnTInf;
        private Label lbCoefHTInfEsEceff;
        private TextBox tbCoefHTInfInsVal;
        private RadioButton rbCoefHTInfEsEceff;
        private RadioButton rbCoefHTInfInsVal;
        private Label lbCoefHTInf;
        private Panel pnTI;
        private Label lbCoefHTIEsEc;
        private TextBox tbCoefHTIInsVal;
        private RadioButton rbCoefHTIEsEc;
        private RadioButton rbCoefHTIInsVal;
        private Label lbCoefHTI;
        private Label lbBccVal;
        private Label lbEcmTVal;
        private Label lbEcmT;
        private Label lbFcmTVal;
        private Label lbFcmT;
        private Label lbFctmTVal;
        private Label lbFctmT;
        private Label lbTitPropImed;
        private Label lbTitFluTc;
        private Label lbTitCoefHom;
        private Label lbTitFend;
        private Label lbTitDef;
        private TabPage tabPagePropGer;
        private Label lbTitPropGer;
        private Label lbCimento;
        private ComboBox cmbCimento;
        private Label lbHumRel;
        private NumericUpDown nbHumRel;
        private Label lbPerim;
        private Label lbT;
        private Label lbExtRetBetTInf;
        private Label lbTc;
        private Label lbTitFluTInf;
        private NumericUpDown nbPerim;
        private NumericUpDown nbTc;
        private Label lbExtRetBetTcVal;
        private Label lbCoefFluencTcVal;
        private Label lbExtRetBetTInfVal;
        private Label lbCoefFluencInfVal;
        private NumericUpDown nmT0;
        private ComboBox cbKtInf;
        private Label lbKtInf;

        #endregion

        // Variaveis para guardar ficheiros de Recursos
        private ResourceManager res_man;    // Recursos de processamento da linguagem escolhida
        private CultureInfo cul;            // Cultura que define a linguagem.

        private string language;            // Guarda a linguagem inicializada no pgm

        //OBJECTOS A COPIAR E A ALTERAR
        private Parametros parametros;
        /// <summary>
        /// These five objects are only read while the dialog is open. ConfAlter writes into them
        /// when OK succeeds; propDef.K is the exception and is assigned as soon as k changes.
        /// </summary>
        private PropInicBetao propInicBetao;
        private PropBetaoT propBetaoTc;
        private PropBetaoInf propBetaoInf;
        private PropFend propFend;
        private PropDef propDef;

        //OBJECTOS ORIGINAIS
        Betao betao;
        /// <summary>
        /// Only Es is read from this object. It is the numerator of all three homogenisation ratios
        /// and of the Ecd values in ConfAlter.
        /// </summary>
        Aco aco;
        /// <summary>
        /// NCombQPerm and MCombQPerm are scaled by the chosen percentage to give the suggested Ntc
        /// and Mtc.
        /// </summary>
        Esforcos esforcos;

        //Valores que  os componentes podem tomar
        private String cimento;
        /// <summary>
        /// Set only by CalcS, which runs only from the cement handler. A later t0 change reuses the
        /// s from the last cement selection.
        /// </summary>
        private double s;
        private double rh;
        private double u;
        /// <summary>
        /// Whole days. The nmT0 control limits it to 1..28, and verifDadIntr checks the same range
        /// again.
        /// </summary>
        private int t0;
        private double bcc;
        private double fcmT;
        private double fctmT;
        private double ecmT;
        /// <summary>
        /// Whole days. The nbTc control keeps it between 28 and 1000.
        /// </summary>
        private int tc;
        private double extRetBetTc;
        private double coefFluencTc;
        private double eceffTc;
        private double extRetBetTInf;
        private double coefFluencInf;
        private double eceffInf;
        private double coefHTI;
        private double coefHTInf;
        private double coefHTc;
        private double n;                   // Esforco axial de calculo para combQPerm (variacao cargas posteirores)
        private double m;                   // Esforco momentos de calculo para combQPerm (variacao cargas posteirores)
        private double percQP;              // Percentagem da combQPerm a utilizar

        // Auxiliar que averigua se parametros foram alterados
        private Boolean alterado;

        // Auxiliar que verifica dados mal inseridos
        private Boolean dadMalIns;

        // Auxiliar que verifica se coef fluencia tc é superior a coef fluencia tInf
        private Boolean coefTcMaiorCoefTInf;

        #region METODOS E VARIAVEIS GETTERS & SETTERS

        /// <summary>
        /// The caller reads this after the dialog closes. btOK sets no DialogResult, so true here
        /// is the only sign that ConfAlter completed.
        /// </summary>
        public bool Alterado
        {
            get { return alterado; }
            set { alterado = value; }
        }
        #endregion

        #region INIT COMPONENT

        /// <summary>
        /// Standard designer dispose. The container goes first, then the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six tab pages with their controls, designer defaults and range limits, and wires
        /// every handler. Several Value assignments come before their ValueChanged hookups, so
        /// these defaults do not fire handlers during construction. The combo items for k1, kt and
        /// class use commas as the decimal separator, and ParseCoef and the SelectedItem matching
        /// in Load rely on that text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParam));
            this.tbParam = new System.Windows.Forms.TabControl();
            this.tabPagePropGer = new System.Windows.Forms.TabPage();
            this.nbPerim = new System.Windows.Forms.NumericUpDown();
            this.lbPerim = new System.Windows.Forms.Label();
            this.nbHumRel = new System.Windows.Forms.NumericUpDown();
            this.lbHumRel = new System.Windows.Forms.Label();
            this.cmbCimento = new System.Windows.Forms.ComboBox();
            this.lbCimento = new System.Windows.Forms.Label();
            this.lbTitPropGer = new System.Windows.Forms.Label();
            this.tabPageEvolProp = new System.Windows.Forms.TabPage();
            this.nmT0 = new System.Windows.Forms.NumericUpDown();
            this.lbTitPropImed = new System.Windows.Forms.Label();
            this.lbEcmTVal = new System.Windows.Forms.Label();
            this.lbEcmT = new System.Windows.Forms.Label();
            this.lbFcmTVal = new System.Windows.Forms.Label();
            this.lbFcmT = new System.Windows.Forms.Label();
            this.lbFctmTVal = new System.Windows.Forms.Label();
            this.lbFctmT = new System.Windows.Forms.Label();
            this.lbBccVal = new System.Windows.Forms.Label();
            this.lbT = new System.Windows.Forms.Label();
            this.lbBcc = new System.Windows.Forms.Label();
            this.tabPageRetFluenc = new System.Windows.Forms.TabPage();
            this.lbExtRetBetTcVal = new System.Windows.Forms.Label();
            this.lbCoefFluencTcVal = new System.Windows.Forms.Label();
            this.lbExtRetBetTInfVal = new System.Windows.Forms.Label();
            this.lbCoefFluencInfVal = new System.Windows.Forms.Label();
            this.nbTc = new System.Windows.Forms.NumericUpDown();
            this.lbTitFluTInf = new System.Windows.Forms.Label();
            this.lbTc = new System.Windows.Forms.Label();
            this.lbExtRetBetTInf = new System.Windows.Forms.Label();
            this.lbTitFluTc = new System.Windows.Forms.Label();
            this.lbEceffTcVal = new System.Windows.Forms.Label();
            this.lbEceffTc = new System.Windows.Forms.Label();
            this.lbCoefFluencTc = new System.Windows.Forms.Label();
            this.lbEceffTinfVal = new System.Windows.Forms.Label();
            this.lbEceffTinf = new System.Windows.Forms.Label();
            this.lbExtRetBetTc = new System.Windows.Forms.Label();
            this.lbCoefFluencInf = new System.Windows.Forms.Label();
            this.tabPageCoefH = new System.Windows.Forms.TabPage();
            this.lbTitCoefHom = new System.Windows.Forms.Label();
            this.pnTc = new System.Windows.Forms.Panel();
            this.lbCoefHTcEsEceff = new System.Windows.Forms.Label();
            this.tbCoefHTcInsVal = new System.Windows.Forms.TextBox();
            this.rbCoefHTcEsEceff = new System.Windows.Forms.RadioButton();
            this.rbCoefHTcInsVal = new System.Windows.Forms.RadioButton();
            this.lbCoefHTc = new System.Windows.Forms.Label();
            this.pnTInf = new System.Windows.Forms.Panel();
            this.lbCoefHTInfEsEceff = new System.Windows.Forms.Label();
            this.tbCoefHTInfInsVal = new System.Windows.Forms.TextBox();
            this.rbCoefHTInfEsEceff = new System.Windows.Forms.RadioButton();
            this.rbCoefHTInfInsVal = new System.Windows.Forms.RadioButton();
            this.lbCoefHTInf = new System.Windows.Forms.Label();
            this.pnTI = new System.Windows.Forms.Panel();
            this.lbCoefHTIEsEc = new System.Windows.Forms.Label();
            this.tbCoefHTIInsVal = new System.Windows.Forms.TextBox();
            this.rbCoefHTIEsEc = new System.Windows.Forms.RadioButton();
            this.rbCoefHTIInsVal = new System.Windows.Forms.RadioButton();
            this.lbCoefHTI = new System.Windows.Forms.Label();
            this.tabPageFend = new System.Windows.Forms.TabPage();
            this.cbKtInf = new System.Windows.Forms.ComboBox();
            this.lbKtInf = new System.Windows.Forms.Label();
            this.lbTitFend = new System.Windows.Forms.Label();
            this.lbClExp = new System.Windows.Forms.Label();
            this.tbWMax = new System.Windows.Forms.TextBox();
            this.cbClassExp = new System.Windows.Forms.ComboBox();
            this.lbWMax = new System.Windows.Forms.Label();
            this.lbK2Val = new System.Windows.Forms.Label();
            this.cbKtI = new System.Windows.Forms.ComboBox();
            this.lbKtI = new System.Windows.Forms.Label();
            this.tbK4 = new System.Windows.Forms.TextBox();
            this.cbK1 = new System.Windows.Forms.ComboBox();
            this.lbCoefEsmEcm = new System.Windows.Forms.Label();
            this.tbK3 = new System.Windows.Forms.TextBox();
            this.lbK4 = new System.Windows.Forms.Label();
            this.lbK3 = new System.Windows.Forms.Label();
            this.lbK2 = new System.Windows.Forms.Label();
            this.lbK1 = new System.Windows.Forms.Label();
            this.lbCoefSrMax = new System.Windows.Forms.Label();
            this.tabPageDef = new System.Windows.Forms.TabPage();
            this.lbTitDef = new System.Windows.Forms.Label();
            this.tbFleTotMax = new System.Windows.Forms.TextBox();
            this.cbFlecTotLim = new System.Windows.Forms.ComboBox();
            this.lbFleTotMax = new System.Windows.Forms.Label();
            this.tbFleDifMax = new System.Windows.Forms.TextBox();
            this.cbFlecDifLim = new System.Windows.Forms.ComboBox();
            this.lbFleDifMax = new System.Windows.Forms.Label();
            this.pbDif = new System.Windows.Forms.Panel();
            this.lbDifInsM = new System.Windows.Forms.Label();
            this.lbDifInsN = new System.Windows.Forms.Label();
            this.lbDifInsMVal = new System.Windows.Forms.TextBox();
            this.numDifCombQPerm = new System.Windows.Forms.NumericUpDown();
            this.lbDifInsNVal = new System.Windows.Forms.TextBox();
            this.lbFleDifInfo = new System.Windows.Forms.Label();
            this.rbDifCombQPerm = new System.Windows.Forms.RadioButton();
            this.rbDifIns = new System.Windows.Forms.RadioButton();
            this.cbCargAposCons = new System.Windows.Forms.CheckBox();
            this.lbCoefCarr = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbInsK = new System.Windows.Forms.TextBox();
            this.rbDefinK = new System.Windows.Forms.RadioButton();
            this.rbInsertK = new System.Windows.Forms.RadioButton();
            this.btDefK = new System.Windows.Forms.Button();
            this.lbIgual = new System.Windows.Forms.Label();
            this.lbKVal = new System.Windows.Forms.Label();
            this.lbK = new System.Windows.Forms.Label();
            this.lbL = new System.Windows.Forms.Label();
            this.tbL = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.tbParam.SuspendLayout();
            this.tabPagePropGer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbPerim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHumRel)).BeginInit();
            this.tabPageEvolProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmT0)).BeginInit();
            this.tabPageRetFluenc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTc)).BeginInit();
            this.tabPageCoefH.SuspendLayout();
            this.pnTc.SuspendLayout();
            this.pnTInf.SuspendLayout();
            this.pnTI.SuspendLayout();
            this.tabPageFend.SuspendLayout();
            this.tabPageDef.SuspendLayout();
            this.pbDif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDifCombQPerm)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbParam
            // 
            this.tbParam.Controls.Add(this.tabPagePropGer);
            this.tbParam.Controls.Add(this.tabPageEvolProp);
            this.tbParam.Controls.Add(this.tabPageRetFluenc);
            this.tbParam.Controls.Add(this.tabPageCoefH);
            this.tbParam.Controls.Add(this.tabPageFend);
            this.tbParam.Controls.Add(this.tabPageDef);
            this.tbParam.Location = new System.Drawing.Point(12, 12);
            this.tbParam.Name = "tbParam";
            this.tbParam.SelectedIndex = 0;
            this.tbParam.Size = new System.Drawing.Size(566, 398);
            this.tbParam.TabIndex = 1;
            // 
            // tabPagePropGer
            // 
            this.tabPagePropGer.Controls.Add(this.nbPerim);
            this.tabPagePropGer.Controls.Add(this.lbPerim);
            this.tabPagePropGer.Controls.Add(this.nbHumRel);
            this.tabPagePropGer.Controls.Add(this.lbHumRel);
            this.tabPagePropGer.Controls.Add(this.cmbCimento);
            this.tabPagePropGer.Controls.Add(this.lbCimento);
            this.tabPagePropGer.Controls.Add(this.lbTitPropGer);
            this.tabPagePropGer.Location = new System.Drawing.Point(4, 22);
            this.tabPagePropGer.Name = "tabPagePropGer";
            this.tabPagePropGer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePropGer.Size = new System.Drawing.Size(558, 372);
            this.tabPagePropGer.TabIndex = 5;
            this.tabPagePropGer.Text = "Prop. gerais";
            this.tabPagePropGer.UseVisualStyleBackColor = true;
            // 
            // nbPerim
            // 
            this.nbPerim.DecimalPlaces = 2;
            this.nbPerim.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbPerim.Location = new System.Drawing.Point(445, 108);
            this.nbPerim.Name = "nbPerim";
            this.nbPerim.Size = new System.Drawing.Size(84, 20);
            this.nbPerim.TabIndex = 4;
            this.nbPerim.Tag = "";
            this.nbPerim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbPerim.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nbPerim.ValueChanged += new System.EventHandler(this.nbPerim_ValueChanged);
            // 
            // lbPerim
            // 
            this.lbPerim.AutoSize = true;
            this.lbPerim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPerim.Location = new System.Drawing.Point(6, 110);
            this.lbPerim.Name = "lbPerim";
            this.lbPerim.Size = new System.Drawing.Size(319, 13);
            this.lbPerim.TabIndex = 0;
            this.lbPerim.Text = "u - parte do perímetro da secção em contacto com o ambiente (m)";
            // 
            // nbHumRel
            // 
            this.nbHumRel.Location = new System.Drawing.Point(445, 77);
            this.nbHumRel.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nbHumRel.Name = "nbHumRel";
            this.nbHumRel.Size = new System.Drawing.Size(84, 20);
            this.nbHumRel.TabIndex = 3;
            this.nbHumRel.Tag = "";
            this.nbHumRel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbHumRel.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nbHumRel.ValueChanged += new System.EventHandler(this.nbHumRel_ValueChanged);
            // 
            // lbHumRel
            // 
            this.lbHumRel.AutoSize = true;
            this.lbHumRel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHumRel.Location = new System.Drawing.Point(6, 80);
            this.lbHumRel.Name = "lbHumRel";
            this.lbHumRel.Size = new System.Drawing.Size(134, 13);
            this.lbHumRel.TabIndex = 0;
            this.lbHumRel.Text = "RH - Humidade relativa (%)";
            // 
            // cmbCimento
            // 
            this.cmbCimento.FormattingEnabled = true;
            this.cmbCimento.Items.AddRange(new object[] {
            "R",
            "N",
            "S"});
            this.cmbCimento.Location = new System.Drawing.Point(445, 49);
            this.cmbCimento.Name = "cmbCimento";
            this.cmbCimento.Size = new System.Drawing.Size(84, 21);
            this.cmbCimento.TabIndex = 2;
            this.cmbCimento.SelectedIndexChanged += new System.EventHandler(this.cmbCimento_SelectedIndexChanged);
            // 
            // lbCimento
            // 
            this.lbCimento.AutoSize = true;
            this.lbCimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCimento.Location = new System.Drawing.Point(6, 50);
            this.lbCimento.Name = "lbCimento";
            this.lbCimento.Size = new System.Drawing.Size(140, 13);
            this.lbCimento.TabIndex = 0;
            this.lbCimento.Text = "Cimento - Classe do cimento";
            // 
            // lbTitPropGer
            // 
            this.lbTitPropGer.AutoSize = true;
            this.lbTitPropGer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitPropGer.Location = new System.Drawing.Point(6, 20);
            this.lbTitPropGer.Name = "lbTitPropGer";
            this.lbTitPropGer.Size = new System.Drawing.Size(348, 13);
            this.lbTitPropGer.TabIndex = 0;
            this.lbTitPropGer.Text = "Propriedades gerais envolvidas no cálculo dos coeficientes:";
            // 
            // tabPageEvolProp
            // 
            this.tabPageEvolProp.Controls.Add(this.nmT0);
            this.tabPageEvolProp.Controls.Add(this.lbTitPropImed);
            this.tabPageEvolProp.Controls.Add(this.lbEcmTVal);
            this.tabPageEvolProp.Controls.Add(this.lbEcmT);
            this.tabPageEvolProp.Controls.Add(this.lbFcmTVal);
            this.tabPageEvolProp.Controls.Add(this.lbFcmT);
            this.tabPageEvolProp.Controls.Add(this.lbFctmTVal);
            this.tabPageEvolProp.Controls.Add(this.lbFctmT);
            this.tabPageEvolProp.Controls.Add(this.lbBccVal);
            this.tabPageEvolProp.Controls.Add(this.lbT);
            this.tabPageEvolProp.Controls.Add(this.lbBcc);
            this.tabPageEvolProp.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvolProp.Name = "tabPageEvolProp";
            this.tabPageEvolProp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEvolProp.Size = new System.Drawing.Size(558, 372);
            this.tabPageEvolProp.TabIndex = 4;
            this.tabPageEvolProp.Text = "Prop. imed. do betão";
            this.tabPageEvolProp.UseVisualStyleBackColor = true;
            // 
            // nmT0
            // 
            this.nmT0.Location = new System.Drawing.Point(444, 47);
            this.nmT0.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nmT0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmT0.Name = "nmT0";
            this.nmT0.Size = new System.Drawing.Size(84, 20);
            this.nmT0.TabIndex = 5;
            this.nmT0.Tag = "";
            this.nmT0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nmT0.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nmT0.ValueChanged += new System.EventHandler(this.nmT0_ValueChanged);
            // 
            // lbTitPropImed
            // 
            this.lbTitPropImed.AutoSize = true;
            this.lbTitPropImed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitPropImed.Location = new System.Drawing.Point(6, 20);
            this.lbTitPropImed.Name = "lbTitPropImed";
            this.lbTitPropImed.Size = new System.Drawing.Size(322, 13);
            this.lbTitPropImed.TabIndex = 0;
            this.lbTitPropImed.Text = "Propriedades do betão à data de aplicação das cargas:";
            // 
            // lbEcmTVal
            // 
            this.lbEcmTVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEcmTVal.Location = new System.Drawing.Point(444, 170);
            this.lbEcmTVal.Name = "lbEcmTVal";
            this.lbEcmTVal.Size = new System.Drawing.Size(84, 13);
            this.lbEcmTVal.TabIndex = 0;
            this.lbEcmTVal.Text = "valor";
            this.lbEcmTVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbEcmT
            // 
            this.lbEcmT.AutoSize = true;
            this.lbEcmT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEcmT.Location = new System.Drawing.Point(6, 170);
            this.lbEcmT.Name = "lbEcmT";
            this.lbEcmT.Size = new System.Drawing.Size(363, 13);
            this.lbEcmT.TabIndex = 0;
            this.lbEcmT.Text = "Ecm(t0) - valor médio do módulo de elasticidade do betão na idade t0 (GPa)";
            // 
            // lbFcmTVal
            // 
            this.lbFcmTVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFcmTVal.Location = new System.Drawing.Point(444, 110);
            this.lbFcmTVal.Name = "lbFcmTVal";
            this.lbFcmTVal.Size = new System.Drawing.Size(84, 13);
            this.lbFcmTVal.TabIndex = 0;
            this.lbFcmTVal.Text = "valor";
            this.lbFcmTVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFcmT
            // 
            this.lbFcmT.AutoSize = true;
            this.lbFcmT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFcmT.Location = new System.Drawing.Point(6, 110);
            this.lbFcmT.Name = "lbFcmT";
            this.lbFcmT.Size = new System.Drawing.Size(330, 13);
            this.lbFcmT.TabIndex = 0;
            this.lbFcmT.Text = "fcm(t0) - resistência média do betão à compressão na idade t0 (MPa)";
            // 
            // lbFctmTVal
            // 
            this.lbFctmTVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFctmTVal.Location = new System.Drawing.Point(444, 140);
            this.lbFctmTVal.Name = "lbFctmTVal";
            this.lbFctmTVal.Size = new System.Drawing.Size(84, 13);
            this.lbFctmTVal.TabIndex = 0;
            this.lbFctmTVal.Text = "valor";
            this.lbFctmTVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFctmT
            // 
            this.lbFctmT.AutoSize = true;
            this.lbFctmT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFctmT.Location = new System.Drawing.Point(6, 140);
            this.lbFctmT.Name = "lbFctmT";
            this.lbFctmT.Size = new System.Drawing.Size(306, 13);
            this.lbFctmT.TabIndex = 0;
            this.lbFctmT.Text = "fctm(t0) - resistência média do betão à tração na idade t0 (MPa)";
            // 
            // lbBccVal
            // 
            this.lbBccVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBccVal.Location = new System.Drawing.Point(444, 80);
            this.lbBccVal.Name = "lbBccVal";
            this.lbBccVal.Size = new System.Drawing.Size(84, 13);
            this.lbBccVal.TabIndex = 0;
            this.lbBccVal.Text = "valor";
            this.lbBccVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT
            // 
            this.lbT.AutoSize = true;
            this.lbT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbT.Location = new System.Drawing.Point(6, 50);
            this.lbT.Name = "lbT";
            this.lbT.Size = new System.Drawing.Size(260, 13);
            this.lbT.TabIndex = 0;
            this.lbT.Text = "t0 - idade do betão quando aplicadas as cargas (dias)";
            // 
            // lbBcc
            // 
            this.lbBcc.AutoSize = true;
            this.lbBcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBcc.Location = new System.Drawing.Point(6, 80);
            this.lbBcc.Name = "lbBcc";
            this.lbBcc.Size = new System.Drawing.Size(259, 13);
            this.lbBcc.TabIndex = 0;
            this.lbBcc.Text = "βcc(t0)  - coeficiente que depende da idade do betão";
            // 
            // tabPageRetFluenc
            // 
            this.tabPageRetFluenc.Controls.Add(this.lbExtRetBetTcVal);
            this.tabPageRetFluenc.Controls.Add(this.lbCoefFluencTcVal);
            this.tabPageRetFluenc.Controls.Add(this.lbExtRetBetTInfVal);
            this.tabPageRetFluenc.Controls.Add(this.lbCoefFluencInfVal);
            this.tabPageRetFluenc.Controls.Add(this.nbTc);
            this.tabPageRetFluenc.Controls.Add(this.lbTitFluTInf);
            this.tabPageRetFluenc.Controls.Add(this.lbTc);
            this.tabPageRetFluenc.Controls.Add(this.lbExtRetBetTInf);
            this.tabPageRetFluenc.Controls.Add(this.lbTitFluTc);
            this.tabPageRetFluenc.Controls.Add(this.lbEceffTcVal);
            this.tabPageRetFluenc.Controls.Add(this.lbEceffTc);
            this.tabPageRetFluenc.Controls.Add(this.lbCoefFluencTc);
            this.tabPageRetFluenc.Controls.Add(this.lbEceffTinfVal);
            this.tabPageRetFluenc.Controls.Add(this.lbEceffTinf);
            this.tabPageRetFluenc.Controls.Add(this.lbExtRetBetTc);
            this.tabPageRetFluenc.Controls.Add(this.lbCoefFluencInf);
            this.tabPageRetFluenc.Location = new System.Drawing.Point(4, 22);
            this.tabPageRetFluenc.Name = "tabPageRetFluenc";
            this.tabPageRetFluenc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRetFluenc.Size = new System.Drawing.Size(558, 372);
            this.tabPageRetFluenc.TabIndex = 0;
            this.tabPageRetFluenc.Text = "Retracção e Fluência";
            this.tabPageRetFluenc.UseVisualStyleBackColor = true;
            // 
            // lbExtRetBetTcVal
            // 
            this.lbExtRetBetTcVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExtRetBetTcVal.Location = new System.Drawing.Point(444, 80);
            this.lbExtRetBetTcVal.Name = "lbExtRetBetTcVal";
            this.lbExtRetBetTcVal.Size = new System.Drawing.Size(84, 13);
            this.lbExtRetBetTcVal.TabIndex = 0;
            this.lbExtRetBetTcVal.Text = "valor";
            this.lbExtRetBetTcVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCoefFluencTcVal
            // 
            this.lbCoefFluencTcVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefFluencTcVal.Location = new System.Drawing.Point(444, 110);
            this.lbCoefFluencTcVal.Name = "lbCoefFluencTcVal";
            this.lbCoefFluencTcVal.Size = new System.Drawing.Size(84, 13);
            this.lbCoefFluencTcVal.TabIndex = 0;
            this.lbCoefFluencTcVal.Text = "valor";
            this.lbCoefFluencTcVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbExtRetBetTInfVal
            // 
            this.lbExtRetBetTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExtRetBetTInfVal.Location = new System.Drawing.Point(444, 220);
            this.lbExtRetBetTInfVal.Name = "lbExtRetBetTInfVal";
            this.lbExtRetBetTInfVal.Size = new System.Drawing.Size(84, 13);
            this.lbExtRetBetTInfVal.TabIndex = 0;
            this.lbExtRetBetTInfVal.Text = "valor";
            this.lbExtRetBetTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCoefFluencInfVal
            // 
            this.lbCoefFluencInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefFluencInfVal.Location = new System.Drawing.Point(444, 250);
            this.lbCoefFluencInfVal.Name = "lbCoefFluencInfVal";
            this.lbCoefFluencInfVal.Size = new System.Drawing.Size(84, 13);
            this.lbCoefFluencInfVal.TabIndex = 0;
            this.lbCoefFluencInfVal.Text = "valor";
            this.lbCoefFluencInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nbTc
            // 
            this.nbTc.Location = new System.Drawing.Point(444, 47);
            this.nbTc.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nbTc.Minimum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nbTc.Name = "nbTc";
            this.nbTc.Size = new System.Drawing.Size(84, 20);
            this.nbTc.TabIndex = 6;
            this.nbTc.Tag = "";
            this.nbTc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbTc.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nbTc.ValueChanged += new System.EventHandler(this.nbTc_ValueChanged);
            // 
            // lbTitFluTInf
            // 
            this.lbTitFluTInf.AutoSize = true;
            this.lbTitFluTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitFluTInf.Location = new System.Drawing.Point(6, 190);
            this.lbTitFluTInf.Name = "lbTitFluTInf";
            this.lbTitFluTInf.Size = new System.Drawing.Size(388, 13);
            this.lbTitFluTInf.TabIndex = 0;
            this.lbTitFluTInf.Text = "Consideração dos efeitos da fluência e da retração a tempo infinito";
            // 
            // lbTc
            // 
            this.lbTc.AutoSize = true;
            this.lbTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTc.Location = new System.Drawing.Point(6, 50);
            this.lbTc.Name = "lbTc";
            this.lbTc.Size = new System.Drawing.Size(313, 13);
            this.lbTc.TabIndex = 0;
            this.lbTc.Text = "tc - instante imediatamente após a construção das paredes (dias)";
            // 
            // lbExtRetBetTInf
            // 
            this.lbExtRetBetTInf.AutoSize = true;
            this.lbExtRetBetTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExtRetBetTInf.Location = new System.Drawing.Point(6, 220);
            this.lbExtRetBetTInf.Name = "lbExtRetBetTInf";
            this.lbExtRetBetTInf.Size = new System.Drawing.Size(249, 13);
            this.lbExtRetBetTInf.TabIndex = 0;
            this.lbExtRetBetTInf.Text = "εcs(∞) - extensão de retracção do betão total (m/m)";
            // 
            // lbTitFluTc
            // 
            this.lbTitFluTc.AutoSize = true;
            this.lbTitFluTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitFluTc.Location = new System.Drawing.Point(6, 20);
            this.lbTitFluTc.Name = "lbTitFluTc";
            this.lbTitFluTc.Size = new System.Drawing.Size(379, 13);
            this.lbTitFluTc.TabIndex = 0;
            this.lbTitFluTc.Text = "Consideração dos efeitos da fluência e da retração no instante tc";
            // 
            // lbEceffTcVal
            // 
            this.lbEceffTcVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEceffTcVal.Location = new System.Drawing.Point(444, 140);
            this.lbEceffTcVal.Name = "lbEceffTcVal";
            this.lbEceffTcVal.Size = new System.Drawing.Size(84, 13);
            this.lbEceffTcVal.TabIndex = 0;
            this.lbEceffTcVal.Text = "valor";
            this.lbEceffTcVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbEceffTc
            // 
            this.lbEceffTc.AutoSize = true;
            this.lbEceffTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEceffTc.Location = new System.Drawing.Point(6, 140);
            this.lbEceffTc.Name = "lbEceffTc";
            this.lbEceffTc.Size = new System.Drawing.Size(330, 13);
            this.lbEceffTc.TabIndex = 0;
            this.lbEceffTc.Text = "Ec,eff,tc - módulo de elasticidade efet. do betão no instante tc (GPa)";
            // 
            // lbCoefFluencTc
            // 
            this.lbCoefFluencTc.AutoSize = true;
            this.lbCoefFluencTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefFluencTc.Location = new System.Drawing.Point(6, 110);
            this.lbCoefFluencTc.Name = "lbCoefFluencTc";
            this.lbCoefFluencTc.Size = new System.Drawing.Size(270, 13);
            this.lbCoefFluencTc.TabIndex = 0;
            this.lbCoefFluencTc.Text = "φ(tc,t0) - coeficiente de fluência do betão no instante tc";
            // 
            // lbEceffTinfVal
            // 
            this.lbEceffTinfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEceffTinfVal.Location = new System.Drawing.Point(444, 280);
            this.lbEceffTinfVal.Name = "lbEceffTinfVal";
            this.lbEceffTinfVal.Size = new System.Drawing.Size(84, 13);
            this.lbEceffTinfVal.TabIndex = 0;
            this.lbEceffTinfVal.Text = "valor";
            this.lbEceffTinfVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbEceffTinf
            // 
            this.lbEceffTinf.AutoSize = true;
            this.lbEceffTinf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEceffTinf.Location = new System.Drawing.Point(6, 280);
            this.lbEceffTinf.Name = "lbEceffTinf";
            this.lbEceffTinf.Size = new System.Drawing.Size(351, 13);
            this.lbEceffTinf.TabIndex = 0;
            this.lbEceffTinf.Text = "Ec,eff,∞ - módulo de elasticidade efectivo do betão a tempo infinito (GPa)";
            // 
            // lbExtRetBetTc
            // 
            this.lbExtRetBetTc.AutoSize = true;
            this.lbExtRetBetTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExtRetBetTc.Location = new System.Drawing.Point(6, 80);
            this.lbExtRetBetTc.Name = "lbExtRetBetTc";
            this.lbExtRetBetTc.Size = new System.Drawing.Size(296, 13);
            this.lbExtRetBetTc.TabIndex = 0;
            this.lbExtRetBetTc.Text = "εcs(tc) - extensão de retracção do betão no instante tc (m/m)";
            // 
            // lbCoefFluencInf
            // 
            this.lbCoefFluencInf.AutoSize = true;
            this.lbCoefFluencInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefFluencInf.Location = new System.Drawing.Point(6, 250);
            this.lbCoefFluencInf.Name = "lbCoefFluencInf";
            this.lbCoefFluencInf.Size = new System.Drawing.Size(274, 13);
            this.lbCoefFluencInf.TabIndex = 0;
            this.lbCoefFluencInf.Text = "φ(∞,t0) - coeficiente de fluência do betão a tempo infinito";
            // 
            // tabPageCoefH
            // 
            this.tabPageCoefH.Controls.Add(this.lbTitCoefHom);
            this.tabPageCoefH.Controls.Add(this.pnTc);
            this.tabPageCoefH.Controls.Add(this.lbCoefHTc);
            this.tabPageCoefH.Controls.Add(this.pnTInf);
            this.tabPageCoefH.Controls.Add(this.lbCoefHTInf);
            this.tabPageCoefH.Controls.Add(this.pnTI);
            this.tabPageCoefH.Controls.Add(this.lbCoefHTI);
            this.tabPageCoefH.Location = new System.Drawing.Point(4, 22);
            this.tabPageCoefH.Name = "tabPageCoefH";
            this.tabPageCoefH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCoefH.Size = new System.Drawing.Size(558, 372);
            this.tabPageCoefH.TabIndex = 3;
            this.tabPageCoefH.Text = "Coef. homogeneização";
            this.tabPageCoefH.UseVisualStyleBackColor = true;
            // 
            // lbTitCoefHom
            // 
            this.lbTitCoefHom.AutoSize = true;
            this.lbTitCoefHom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitCoefHom.Location = new System.Drawing.Point(6, 20);
            this.lbTitCoefHom.Name = "lbTitCoefHom";
            this.lbTitCoefHom.Size = new System.Drawing.Size(418, 13);
            this.lbTitCoefHom.TabIndex = 0;
            this.lbTitCoefHom.Text = "Coeficientes de homogeneização para o cálculo das tensões na secção:";
            // 
            // pnTc
            // 
            this.pnTc.Controls.Add(this.lbCoefHTcEsEceff);
            this.pnTc.Controls.Add(this.tbCoefHTcInsVal);
            this.pnTc.Controls.Add(this.rbCoefHTcEsEceff);
            this.pnTc.Controls.Add(this.rbCoefHTcInsVal);
            this.pnTc.Location = new System.Drawing.Point(356, 120);
            this.pnTc.Name = "pnTc";
            this.pnTc.Size = new System.Drawing.Size(185, 63);
            this.pnTc.TabIndex = 11;
            // 
            // lbCoefHTcEsEceff
            // 
            this.lbCoefHTcEsEceff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTcEsEceff.Location = new System.Drawing.Point(89, 8);
            this.lbCoefHTcEsEceff.Name = "lbCoefHTcEsEceff";
            this.lbCoefHTcEsEceff.Size = new System.Drawing.Size(84, 13);
            this.lbCoefHTcEsEceff.TabIndex = 0;
            this.lbCoefHTcEsEceff.Text = "valor";
            this.lbCoefHTcEsEceff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCoefHTcInsVal
            // 
            this.tbCoefHTcInsVal.Enabled = false;
            this.tbCoefHTcInsVal.Location = new System.Drawing.Point(89, 35);
            this.tbCoefHTcInsVal.Name = "tbCoefHTcInsVal";
            this.tbCoefHTcInsVal.Size = new System.Drawing.Size(84, 20);
            this.tbCoefHTcInsVal.TabIndex = 14;
            this.tbCoefHTcInsVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbCoefHTcEsEceff
            // 
            this.rbCoefHTcEsEceff.Checked = true;
            this.rbCoefHTcEsEceff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTcEsEceff.Location = new System.Drawing.Point(3, 6);
            this.rbCoefHTcEsEceff.Name = "rbCoefHTcEsEceff";
            this.rbCoefHTcEsEceff.Size = new System.Drawing.Size(85, 17);
            this.rbCoefHTcEsEceff.TabIndex = 12;
            this.rbCoefHTcEsEceff.TabStop = true;
            this.rbCoefHTcEsEceff.Text = "Es/Ec,eff,tc";
            this.rbCoefHTcEsEceff.UseVisualStyleBackColor = true;
            this.rbCoefHTcEsEceff.CheckedChanged += new System.EventHandler(this.rbCoefHTcEsEceff_CheckedChanged);
            // 
            // rbCoefHTcInsVal
            // 
            this.rbCoefHTcInsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTcInsVal.Location = new System.Drawing.Point(3, 36);
            this.rbCoefHTcInsVal.Name = "rbCoefHTcInsVal";
            this.rbCoefHTcInsVal.Size = new System.Drawing.Size(80, 17);
            this.rbCoefHTcInsVal.TabIndex = 13;
            this.rbCoefHTcInsVal.Text = "Usar valor";
            this.rbCoefHTcInsVal.UseVisualStyleBackColor = true;
            this.rbCoefHTcInsVal.CheckedChanged += new System.EventHandler(this.rbCoefHTcInsVal_CheckedChanged);
            // 
            // lbCoefHTc
            // 
            this.lbCoefHTc.AutoSize = true;
            this.lbCoefHTc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTc.Location = new System.Drawing.Point(6, 142);
            this.lbCoefHTc.Name = "lbCoefHTc";
            this.lbCoefHTc.Size = new System.Drawing.Size(310, 13);
            this.lbCoefHTc.TabIndex = 0;
            this.lbCoefHTc.Text = "α,tc - coef. de homogeneização após a construção das paredes";
            // 
            // pnTInf
            // 
            this.pnTInf.Controls.Add(this.lbCoefHTInfEsEceff);
            this.pnTInf.Controls.Add(this.tbCoefHTInfInsVal);
            this.pnTInf.Controls.Add(this.rbCoefHTInfEsEceff);
            this.pnTInf.Controls.Add(this.rbCoefHTInfInsVal);
            this.pnTInf.Location = new System.Drawing.Point(356, 190);
            this.pnTInf.Name = "pnTInf";
            this.pnTInf.Size = new System.Drawing.Size(185, 63);
            this.pnTInf.TabIndex = 15;
            // 
            // lbCoefHTInfEsEceff
            // 
            this.lbCoefHTInfEsEceff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTInfEsEceff.Location = new System.Drawing.Point(89, 8);
            this.lbCoefHTInfEsEceff.Name = "lbCoefHTInfEsEceff";
            this.lbCoefHTInfEsEceff.Size = new System.Drawing.Size(84, 13);
            this.lbCoefHTInfEsEceff.TabIndex = 0;
            this.lbCoefHTInfEsEceff.Text = "valor";
            this.lbCoefHTInfEsEceff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCoefHTInfInsVal
            // 
            this.tbCoefHTInfInsVal.Enabled = false;
            this.tbCoefHTInfInsVal.Location = new System.Drawing.Point(89, 35);
            this.tbCoefHTInfInsVal.Name = "tbCoefHTInfInsVal";
            this.tbCoefHTInfInsVal.Size = new System.Drawing.Size(84, 20);
            this.tbCoefHTInfInsVal.TabIndex = 18;
            this.tbCoefHTInfInsVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbCoefHTInfEsEceff
            // 
            this.rbCoefHTInfEsEceff.Checked = true;
            this.rbCoefHTInfEsEceff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTInfEsEceff.Location = new System.Drawing.Point(3, 6);
            this.rbCoefHTInfEsEceff.Name = "rbCoefHTInfEsEceff";
            this.rbCoefHTInfEsEceff.Size = new System.Drawing.Size(85, 17);
            this.rbCoefHTInfEsEceff.TabIndex = 16;
            this.rbCoefHTInfEsEceff.TabStop = true;
            this.rbCoefHTInfEsEceff.Text = "Es/Ec,eff,∞";
            this.rbCoefHTInfEsEceff.UseVisualStyleBackColor = true;
            this.rbCoefHTInfEsEceff.CheckedChanged += new System.EventHandler(this.rbCoefHTInfEsEceff_CheckedChanged);
            // 
            // rbCoefHTInfInsVal
            // 
            this.rbCoefHTInfInsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTInfInsVal.Location = new System.Drawing.Point(3, 36);
            this.rbCoefHTInfInsVal.Name = "rbCoefHTInfInsVal";
            this.rbCoefHTInfInsVal.Size = new System.Drawing.Size(80, 17);
            this.rbCoefHTInfInsVal.TabIndex = 17;
            this.rbCoefHTInfInsVal.Text = "Usar valor";
            this.rbCoefHTInfInsVal.UseVisualStyleBackColor = true;
            this.rbCoefHTInfInsVal.CheckedChanged += new System.EventHandler(this.rbCoefHTInfInsVal_CheckedChanged);
            // 
            // lbCoefHTInf
            // 
            this.lbCoefHTInf.AutoSize = true;
            this.lbCoefHTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTInf.Location = new System.Drawing.Point(6, 212);
            this.lbCoefHTInf.Name = "lbCoefHTInf";
            this.lbCoefHTInf.Size = new System.Drawing.Size(229, 13);
            this.lbCoefHTInf.TabIndex = 0;
            this.lbCoefHTInf.Text = "α,∞ - coef. de homogeneização a tempo infinito";
            // 
            // pnTI
            // 
            this.pnTI.Controls.Add(this.lbCoefHTIEsEc);
            this.pnTI.Controls.Add(this.tbCoefHTIInsVal);
            this.pnTI.Controls.Add(this.rbCoefHTIEsEc);
            this.pnTI.Controls.Add(this.rbCoefHTIInsVal);
            this.pnTI.Location = new System.Drawing.Point(356, 50);
            this.pnTI.Name = "pnTI";
            this.pnTI.Size = new System.Drawing.Size(185, 63);
            this.pnTI.TabIndex = 7;
            // 
            // lbCoefHTIEsEc
            // 
            this.lbCoefHTIEsEc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTIEsEc.Location = new System.Drawing.Point(89, 8);
            this.lbCoefHTIEsEc.Name = "lbCoefHTIEsEc";
            this.lbCoefHTIEsEc.Size = new System.Drawing.Size(84, 13);
            this.lbCoefHTIEsEc.TabIndex = 0;
            this.lbCoefHTIEsEc.Text = "valor";
            this.lbCoefHTIEsEc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCoefHTIInsVal
            // 
            this.tbCoefHTIInsVal.Enabled = false;
            this.tbCoefHTIInsVal.Location = new System.Drawing.Point(89, 35);
            this.tbCoefHTIInsVal.Name = "tbCoefHTIInsVal";
            this.tbCoefHTIInsVal.Size = new System.Drawing.Size(84, 20);
            this.tbCoefHTIInsVal.TabIndex = 10;
            this.tbCoefHTIInsVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbCoefHTIEsEc
            // 
            this.rbCoefHTIEsEc.Checked = true;
            this.rbCoefHTIEsEc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTIEsEc.Location = new System.Drawing.Point(3, 6);
            this.rbCoefHTIEsEc.Name = "rbCoefHTIEsEc";
            this.rbCoefHTIEsEc.Size = new System.Drawing.Size(85, 17);
            this.rbCoefHTIEsEc.TabIndex = 8;
            this.rbCoefHTIEsEc.TabStop = true;
            this.rbCoefHTIEsEc.Text = "Es/Ecm(t0)";
            this.rbCoefHTIEsEc.UseVisualStyleBackColor = true;
            this.rbCoefHTIEsEc.CheckedChanged += new System.EventHandler(this.rbCoefHTIEsEc_CheckedChanged);
            // 
            // rbCoefHTIInsVal
            // 
            this.rbCoefHTIInsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoefHTIInsVal.Location = new System.Drawing.Point(3, 36);
            this.rbCoefHTIInsVal.Name = "rbCoefHTIInsVal";
            this.rbCoefHTIInsVal.Size = new System.Drawing.Size(80, 17);
            this.rbCoefHTIInsVal.TabIndex = 9;
            this.rbCoefHTIInsVal.Text = "Usar valor";
            this.rbCoefHTIInsVal.UseVisualStyleBackColor = true;
            this.rbCoefHTIInsVal.CheckedChanged += new System.EventHandler(this.rbCoefHTIInsVal_CheckedChanged);
            // 
            // lbCoefHTI
            // 
            this.lbCoefHTI.AutoSize = true;
            this.lbCoefHTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefHTI.Location = new System.Drawing.Point(6, 72);
            this.lbCoefHTI.Name = "lbCoefHTI";
            this.lbCoefHTI.Size = new System.Drawing.Size(241, 13);
            this.lbCoefHTI.TabIndex = 0;
            this.lbCoefHTI.Text = "α,t0 - coef. de homogeneização a tempo imediato";
            // 
            // tabPageFend
            // 
            this.tabPageFend.Controls.Add(this.cbKtInf);
            this.tabPageFend.Controls.Add(this.lbKtInf);
            this.tabPageFend.Controls.Add(this.lbTitFend);
            this.tabPageFend.Controls.Add(this.lbClExp);
            this.tabPageFend.Controls.Add(this.tbWMax);
            this.tabPageFend.Controls.Add(this.cbClassExp);
            this.tabPageFend.Controls.Add(this.lbWMax);
            this.tabPageFend.Controls.Add(this.lbK2Val);
            this.tabPageFend.Controls.Add(this.cbKtI);
            this.tabPageFend.Controls.Add(this.lbKtI);
            this.tabPageFend.Controls.Add(this.tbK4);
            this.tabPageFend.Controls.Add(this.cbK1);
            this.tabPageFend.Controls.Add(this.lbCoefEsmEcm);
            this.tabPageFend.Controls.Add(this.tbK3);
            this.tabPageFend.Controls.Add(this.lbK4);
            this.tabPageFend.Controls.Add(this.lbK3);
            this.tabPageFend.Controls.Add(this.lbK2);
            this.tabPageFend.Controls.Add(this.lbK1);
            this.tabPageFend.Controls.Add(this.lbCoefSrMax);
            this.tabPageFend.Location = new System.Drawing.Point(4, 22);
            this.tabPageFend.Name = "tabPageFend";
            this.tabPageFend.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFend.Size = new System.Drawing.Size(558, 372);
            this.tabPageFend.TabIndex = 1;
            this.tabPageFend.Text = "Fendilhação";
            this.tabPageFend.UseVisualStyleBackColor = true;
            // 
            // cbKtInf
            // 
            this.cbKtInf.FormattingEnabled = true;
            this.cbKtInf.Items.AddRange(new object[] {
            "0,4",
            "0,6"});
            this.cbKtInf.Location = new System.Drawing.Point(445, 267);
            this.cbKtInf.Name = "cbKtInf";
            this.cbKtInf.Size = new System.Drawing.Size(84, 21);
            this.cbKtInf.TabIndex = 23;
            // 
            // lbKtInf
            // 
            this.lbKtInf.AutoSize = true;
            this.lbKtInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKtInf.Location = new System.Drawing.Point(29, 270);
            this.lbKtInf.Name = "lbKtInf";
            this.lbKtInf.Size = new System.Drawing.Size(340, 13);
            this.lbKtInf.TabIndex = 0;
            this.lbKtInf.Text = "kt,∞  - coeficiente relativo à duração do carregamento no tempo infinito";
            // 
            // lbTitFend
            // 
            this.lbTitFend.AutoSize = true;
            this.lbTitFend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitFend.Location = new System.Drawing.Point(6, 20);
            this.lbTitFend.Name = "lbTitFend";
            this.lbTitFend.Size = new System.Drawing.Size(330, 13);
            this.lbTitFend.TabIndex = 0;
            this.lbTitFend.Text = "Definições relativas à verificação da abertura de fendas:";
            // 
            // lbClExp
            // 
            this.lbClExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClExp.Location = new System.Drawing.Point(349, 305);
            this.lbClExp.Name = "lbClExp";
            this.lbClExp.Size = new System.Drawing.Size(84, 13);
            this.lbClExp.TabIndex = 0;
            this.lbClExp.Text = "Classe de exp.";
            this.lbClExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbWMax
            // 
            this.tbWMax.Location = new System.Drawing.Point(445, 321);
            this.tbWMax.Name = "tbWMax";
            this.tbWMax.Size = new System.Drawing.Size(84, 20);
            this.tbWMax.TabIndex = 25;
            this.tbWMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbClassExp
            // 
            this.cbClassExp.FormattingEnabled = true;
            this.cbClassExp.Items.AddRange(new object[] {
            "X0",
            "XC1",
            "XC2",
            "XC3",
            "XC4",
            "XD1",
            "XD2",
            "XD3",
            "XS1",
            "XS2",
            "XS3"});
            this.cbClassExp.Location = new System.Drawing.Point(349, 321);
            this.cbClassExp.Name = "cbClassExp";
            this.cbClassExp.Size = new System.Drawing.Size(84, 21);
            this.cbClassExp.TabIndex = 24;
            this.cbClassExp.SelectedIndexChanged += new System.EventHandler(this.cbClassExp_SelectedIndexChanged);
            // 
            // lbWMax
            // 
            this.lbWMax.AutoSize = true;
            this.lbWMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWMax.Location = new System.Drawing.Point(6, 324);
            this.lbWMax.Name = "lbWMax";
            this.lbWMax.Size = new System.Drawing.Size(220, 13);
            this.lbWMax.TabIndex = 0;
            this.lbWMax.Text = "Wmax - valor limite da largura de fendas (mm)";
            // 
            // lbK2Val
            // 
            this.lbK2Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK2Val.Location = new System.Drawing.Point(445, 110);
            this.lbK2Val.Name = "lbK2Val";
            this.lbK2Val.Size = new System.Drawing.Size(84, 13);
            this.lbK2Val.TabIndex = 0;
            this.lbK2Val.Text = "(ε1+ε2) / (2.ε1)";
            this.lbK2Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbKtI
            // 
            this.cbKtI.FormattingEnabled = true;
            this.cbKtI.Items.AddRange(new object[] {
            "0,4",
            "0,6"});
            this.cbKtI.Location = new System.Drawing.Point(445, 237);
            this.cbKtI.Name = "cbKtI";
            this.cbKtI.Size = new System.Drawing.Size(84, 21);
            this.cbKtI.TabIndex = 22;
            // 
            // lbKtI
            // 
            this.lbKtI.AutoSize = true;
            this.lbKtI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKtI.Location = new System.Drawing.Point(29, 240);
            this.lbKtI.Name = "lbKtI";
            this.lbKtI.Size = new System.Drawing.Size(344, 13);
            this.lbKtI.TabIndex = 0;
            this.lbKtI.Text = "kt,t0 - coeficiente relativo à duração do carregamento no instante inicial";
            // 
            // tbK4
            // 
            this.tbK4.Location = new System.Drawing.Point(445, 167);
            this.tbK4.Name = "tbK4";
            this.tbK4.Size = new System.Drawing.Size(84, 20);
            this.tbK4.TabIndex = 21;
            this.tbK4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbK1
            // 
            this.cbK1.FormattingEnabled = true;
            this.cbK1.Items.AddRange(new object[] {
            "0,8",
            "1,6"});
            this.cbK1.Location = new System.Drawing.Point(445, 77);
            this.cbK1.Name = "cbK1";
            this.cbK1.Size = new System.Drawing.Size(84, 21);
            this.cbK1.TabIndex = 19;
            // 
            // lbCoefEsmEcm
            // 
            this.lbCoefEsmEcm.AutoSize = true;
            this.lbCoefEsmEcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefEsmEcm.Location = new System.Drawing.Point(6, 210);
            this.lbCoefEsmEcm.Name = "lbCoefEsmEcm";
            this.lbCoefEsmEcm.Size = new System.Drawing.Size(130, 13);
            this.lbCoefEsmEcm.TabIndex = 0;
            this.lbCoefEsmEcm.Text = "Coeficientes de Esm,Ecm:";
            // 
            // tbK3
            // 
            this.tbK3.Location = new System.Drawing.Point(445, 137);
            this.tbK3.Name = "tbK3";
            this.tbK3.Size = new System.Drawing.Size(84, 20);
            this.tbK3.TabIndex = 20;
            this.tbK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbK4
            // 
            this.lbK4.AutoSize = true;
            this.lbK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK4.Location = new System.Drawing.Point(29, 170);
            this.lbK4.Name = "lbK4";
            this.lbK4.Size = new System.Drawing.Size(194, 13);
            this.lbK4.TabIndex = 0;
            this.lbK4.Text = "k4 - coeficiente recomendado pelo EC2";
            // 
            // lbK3
            // 
            this.lbK3.AutoSize = true;
            this.lbK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK3.Location = new System.Drawing.Point(29, 140);
            this.lbK3.Name = "lbK3";
            this.lbK3.Size = new System.Drawing.Size(194, 13);
            this.lbK3.TabIndex = 0;
            this.lbK3.Text = "k3 - coeficiente recomendado pelo EC2";
            // 
            // lbK2
            // 
            this.lbK2.AutoSize = true;
            this.lbK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK2.Location = new System.Drawing.Point(29, 110);
            this.lbK2.Name = "lbK2";
            this.lbK2.Size = new System.Drawing.Size(311, 13);
            this.lbK2.TabIndex = 0;
            this.lbK2.Text = "k2 - relativo à distribuição das tensões (Flexão / Tração Simples)";
            // 
            // lbK1
            // 
            this.lbK1.AutoSize = true;
            this.lbK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK1.Location = new System.Drawing.Point(29, 80);
            this.lbK1.Name = "lbK1";
            this.lbK1.Size = new System.Drawing.Size(277, 13);
            this.lbK1.TabIndex = 0;
            this.lbK1.Text = "k1 - relativo às propriedades de aderência das armaduras";
            // 
            // lbCoefSrMax
            // 
            this.lbCoefSrMax.AutoSize = true;
            this.lbCoefSrMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefSrMax.Location = new System.Drawing.Point(6, 50);
            this.lbCoefSrMax.Name = "lbCoefSrMax";
            this.lbCoefSrMax.Size = new System.Drawing.Size(118, 13);
            this.lbCoefSrMax.TabIndex = 0;
            this.lbCoefSrMax.Text = "Coeficientes de Sr,max:";
            // 
            // tabPageDef
            // 
            this.tabPageDef.Controls.Add(this.lbTitDef);
            this.tabPageDef.Controls.Add(this.tbFleTotMax);
            this.tabPageDef.Controls.Add(this.cbFlecTotLim);
            this.tabPageDef.Controls.Add(this.lbFleTotMax);
            this.tabPageDef.Controls.Add(this.tbFleDifMax);
            this.tabPageDef.Controls.Add(this.cbFlecDifLim);
            this.tabPageDef.Controls.Add(this.lbFleDifMax);
            this.tabPageDef.Controls.Add(this.pbDif);
            this.tabPageDef.Controls.Add(this.cbCargAposCons);
            this.tabPageDef.Controls.Add(this.lbCoefCarr);
            this.tabPageDef.Controls.Add(this.panel3);
            this.tabPageDef.Controls.Add(this.lbIgual);
            this.tabPageDef.Controls.Add(this.lbKVal);
            this.tabPageDef.Controls.Add(this.lbK);
            this.tabPageDef.Controls.Add(this.lbL);
            this.tabPageDef.Controls.Add(this.tbL);
            this.tabPageDef.Location = new System.Drawing.Point(4, 22);
            this.tabPageDef.Name = "tabPageDef";
            this.tabPageDef.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDef.Size = new System.Drawing.Size(558, 372);
            this.tabPageDef.TabIndex = 2;
            this.tabPageDef.Text = "Deformação";
            this.tabPageDef.UseVisualStyleBackColor = true;
            // 
            // lbTitDef
            // 
            this.lbTitDef.AutoSize = true;
            this.lbTitDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitDef.Location = new System.Drawing.Point(6, 20);
            this.lbTitDef.Name = "lbTitDef";
            this.lbTitDef.Size = new System.Drawing.Size(270, 13);
            this.lbTitDef.TabIndex = 0;
            this.lbTitDef.Text = "Definições relativas à verificação das flechas:";
            // 
            // tbFleTotMax
            // 
            this.tbFleTotMax.Location = new System.Drawing.Point(445, 292);
            this.tbFleTotMax.Name = "tbFleTotMax";
            this.tbFleTotMax.Size = new System.Drawing.Size(84, 20);
            this.tbFleTotMax.TabIndex = 40;
            this.tbFleTotMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbFlecTotLim
            // 
            this.cbFlecTotLim.FormattingEnabled = true;
            this.cbFlecTotLim.Items.AddRange(new object[] {
            "L/1000",
            "L/750",
            "L/500",
            "L/450",
            "L/400",
            "L/350",
            "L/300",
            "L/250",
            "L/200",
            "L/150",
            "L/100",
            "L/50",
            "Definir..."});
            this.cbFlecTotLim.Location = new System.Drawing.Point(349, 292);
            this.cbFlecTotLim.Name = "cbFlecTotLim";
            this.cbFlecTotLim.Size = new System.Drawing.Size(84, 21);
            this.cbFlecTotLim.TabIndex = 39;
            this.cbFlecTotLim.SelectedIndexChanged += new System.EventHandler(this.cbFlecTotLim_SelectedIndexChanged);
            // 
            // lbFleTotMax
            // 
            this.lbFleTotMax.AutoSize = true;
            this.lbFleTotMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFleTotMax.Location = new System.Drawing.Point(6, 295);
            this.lbFleTotMax.Name = "lbFleTotMax";
            this.lbFleTotMax.Size = new System.Drawing.Size(117, 13);
            this.lbFleTotMax.TabIndex = 0;
            this.lbFleTotMax.Text = "Flecha total máxima (m)";
            // 
            // tbFleDifMax
            // 
            this.tbFleDifMax.Location = new System.Drawing.Point(445, 322);
            this.tbFleDifMax.Name = "tbFleDifMax";
            this.tbFleDifMax.Size = new System.Drawing.Size(84, 20);
            this.tbFleDifMax.TabIndex = 42;
            this.tbFleDifMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbFlecDifLim
            // 
            this.cbFlecDifLim.FormattingEnabled = true;
            this.cbFlecDifLim.Items.AddRange(new object[] {
            "L/1000",
            "L/750",
            "L/500",
            "L/450",
            "L/400",
            "L/350",
            "L/300",
            "L/250",
            "L/200",
            "L/150",
            "L/100",
            "L/50",
            "Definir..."});
            this.cbFlecDifLim.Location = new System.Drawing.Point(349, 322);
            this.cbFlecDifLim.Name = "cbFlecDifLim";
            this.cbFlecDifLim.Size = new System.Drawing.Size(84, 21);
            this.cbFlecDifLim.TabIndex = 41;
            this.cbFlecDifLim.SelectedIndexChanged += new System.EventHandler(this.cbFlecDifLim_SelectedIndexChanged);
            // 
            // lbFleDifMax
            // 
            this.lbFleDifMax.AutoSize = true;
            this.lbFleDifMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFleDifMax.Location = new System.Drawing.Point(6, 325);
            this.lbFleDifMax.Name = "lbFleDifMax";
            this.lbFleDifMax.Size = new System.Drawing.Size(131, 13);
            this.lbFleDifMax.TabIndex = 0;
            this.lbFleDifMax.Text = "Flecha diferida máxima (m)";
            // 
            // pbDif
            // 
            this.pbDif.Controls.Add(this.lbDifInsM);
            this.pbDif.Controls.Add(this.lbDifInsN);
            this.pbDif.Controls.Add(this.lbDifInsMVal);
            this.pbDif.Controls.Add(this.numDifCombQPerm);
            this.pbDif.Controls.Add(this.lbDifInsNVal);
            this.pbDif.Controls.Add(this.lbFleDifInfo);
            this.pbDif.Controls.Add(this.rbDifCombQPerm);
            this.pbDif.Controls.Add(this.rbDifIns);
            this.pbDif.Enabled = false;
            this.pbDif.Location = new System.Drawing.Point(69, 192);
            this.pbDif.Name = "pbDif";
            this.pbDif.Size = new System.Drawing.Size(474, 87);
            this.pbDif.TabIndex = 33;
            // 
            // lbDifInsM
            // 
            this.lbDifInsM.AutoSize = true;
            this.lbDifInsM.Location = new System.Drawing.Point(311, 36);
            this.lbDifInsM.Name = "lbDifInsM";
            this.lbDifInsM.Size = new System.Drawing.Size(59, 13);
            this.lbDifInsM.TabIndex = 0;
            this.lbDifInsM.Text = "Mtc (kN.m)";
            // 
            // lbDifInsN
            // 
            this.lbDifInsN.AutoSize = true;
            this.lbDifInsN.Location = new System.Drawing.Point(313, 60);
            this.lbDifInsN.Name = "lbDifInsN";
            this.lbDifInsN.Size = new System.Drawing.Size(47, 13);
            this.lbDifInsN.TabIndex = 0;
            this.lbDifInsN.Text = "Ntc (kN)";
            // 
            // lbDifInsMVal
            // 
            this.lbDifInsMVal.Enabled = false;
            this.lbDifInsMVal.Location = new System.Drawing.Point(376, 29);
            this.lbDifInsMVal.Name = "lbDifInsMVal";
            this.lbDifInsMVal.Size = new System.Drawing.Size(84, 20);
            this.lbDifInsMVal.TabIndex = 37;
            this.lbDifInsMVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numDifCombQPerm
            // 
            this.numDifCombQPerm.Location = new System.Drawing.Point(376, 3);
            this.numDifCombQPerm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDifCombQPerm.Name = "numDifCombQPerm";
            this.numDifCombQPerm.Size = new System.Drawing.Size(84, 20);
            this.numDifCombQPerm.TabIndex = 35;
            this.numDifCombQPerm.Tag = "";
            this.numDifCombQPerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDifCombQPerm.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numDifCombQPerm.ValueChanged += new System.EventHandler(this.numDifCombCar_ValueChanged);
            // 
            // lbDifInsNVal
            // 
            this.lbDifInsNVal.Enabled = false;
            this.lbDifInsNVal.Location = new System.Drawing.Point(376, 57);
            this.lbDifInsNVal.Name = "lbDifInsNVal";
            this.lbDifInsNVal.Size = new System.Drawing.Size(84, 20);
            this.lbDifInsNVal.TabIndex = 38;
            this.lbDifInsNVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFleDifInfo
            // 
            this.lbFleDifInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFleDifInfo.Location = new System.Drawing.Point(16, 6);
            this.lbFleDifInfo.Name = "lbFleDifInfo";
            this.lbFleDifInfo.Size = new System.Drawing.Size(168, 67);
            this.lbFleDifInfo.TabIndex = 0;
            this.lbFleDifInfo.Text = "Cargas existentes imediatamente após a construção das paredes:";
            this.lbFleDifInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbDifCombQPerm
            // 
            this.rbDifCombQPerm.Checked = true;
            this.rbDifCombQPerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDifCombQPerm.Location = new System.Drawing.Point(202, 6);
            this.rbDifCombQPerm.Name = "rbDifCombQPerm";
            this.rbDifCombQPerm.Size = new System.Drawing.Size(125, 17);
            this.rbDifCombQPerm.TabIndex = 34;
            this.rbDifCombQPerm.TabStop = true;
            this.rbDifCombQPerm.Text = "% Combinações Q.P.";
            this.rbDifCombQPerm.UseVisualStyleBackColor = true;
            this.rbDifCombQPerm.CheckedChanged += new System.EventHandler(this.rbDifCombCar_CheckedChanged);
            // 
            // rbDifIns
            // 
            this.rbDifIns.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDifIns.Location = new System.Drawing.Point(202, 47);
            this.rbDifIns.Name = "rbDifIns";
            this.rbDifIns.Size = new System.Drawing.Size(99, 17);
            this.rbDifIns.TabIndex = 36;
            this.rbDifIns.Text = "Inserir valores";
            this.rbDifIns.UseVisualStyleBackColor = true;
            this.rbDifIns.CheckedChanged += new System.EventHandler(this.rbDifIns_CheckedChanged);
            // 
            // cbCargAposCons
            // 
            this.cbCargAposCons.AutoSize = true;
            this.cbCargAposCons.Location = new System.Drawing.Point(6, 160);
            this.cbCargAposCons.Name = "cbCargAposCons";
            this.cbCargAposCons.Size = new System.Drawing.Size(370, 17);
            this.cbCargAposCons.TabIndex = 32;
            this.cbCargAposCons.Text = "Consideração da flecha diferida, susceptível de afectar outros elementos";
            this.cbCargAposCons.UseVisualStyleBackColor = true;
            this.cbCargAposCons.CheckedChanged += new System.EventHandler(this.cbDefDif_CheckedChanged);
            // 
            // lbCoefCarr
            // 
            this.lbCoefCarr.AutoSize = true;
            this.lbCoefCarr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCoefCarr.Location = new System.Drawing.Point(6, 79);
            this.lbCoefCarr.Name = "lbCoefCarr";
            this.lbCoefCarr.Size = new System.Drawing.Size(221, 13);
            this.lbCoefCarr.TabIndex = 0;
            this.lbCoefCarr.Text = "k - coeficiente de carregamento do elemento:";
            this.lbCoefCarr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbInsK);
            this.panel3.Controls.Add(this.rbDefinK);
            this.panel3.Controls.Add(this.rbInsertK);
            this.panel3.Controls.Add(this.btDefK);
            this.panel3.Location = new System.Drawing.Point(269, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(274, 52);
            this.panel3.TabIndex = 27;
            // 
            // tbInsK
            // 
            this.tbInsK.Enabled = false;
            this.tbInsK.Location = new System.Drawing.Point(176, 26);
            this.tbInsK.Name = "tbInsK";
            this.tbInsK.Size = new System.Drawing.Size(84, 20);
            this.tbInsK.TabIndex = 31;
            this.tbInsK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbInsK.TextChanged += new System.EventHandler(this.tbInsK_TextChanged);
            // 
            // rbDefinK
            // 
            this.rbDefinK.Checked = true;
            this.rbDefinK.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDefinK.Location = new System.Drawing.Point(3, 6);
            this.rbDefinK.Name = "rbDefinK";
            this.rbDefinK.Size = new System.Drawing.Size(125, 17);
            this.rbDefinK.TabIndex = 28;
            this.rbDefinK.TabStop = true;
            this.rbDefinK.Text = "Caso carregamento";
            this.rbDefinK.UseVisualStyleBackColor = true;
            this.rbDefinK.CheckedChanged += new System.EventHandler(this.rbDefinK_CheckedChanged);
            // 
            // rbInsertK
            // 
            this.rbInsertK.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInsertK.Location = new System.Drawing.Point(3, 29);
            this.rbInsertK.Name = "rbInsertK";
            this.rbInsertK.Size = new System.Drawing.Size(125, 17);
            this.rbInsertK.TabIndex = 30;
            this.rbInsertK.Text = "Inserir valor";
            this.rbInsertK.UseVisualStyleBackColor = true;
            this.rbInsertK.CheckedChanged += new System.EventHandler(this.rbInsertK_CheckedChanged);
            // 
            // btDefK
            // 
            this.btDefK.Location = new System.Drawing.Point(176, 3);
            this.btDefK.Name = "btDefK";
            this.btDefK.Size = new System.Drawing.Size(84, 20);
            this.btDefK.TabIndex = 29;
            this.btDefK.Text = "Definir";
            this.btDefK.Click += new System.EventHandler(this.btDefK_Click);
            // 
            // lbIgual
            // 
            this.lbIgual.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIgual.Location = new System.Drawing.Point(104, 117);
            this.lbIgual.Name = "lbIgual";
            this.lbIgual.Size = new System.Drawing.Size(12, 17);
            this.lbIgual.TabIndex = 0;
            this.lbIgual.Text = "=";
            this.lbIgual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKVal
            // 
            this.lbKVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKVal.Location = new System.Drawing.Point(126, 117);
            this.lbKVal.Name = "lbKVal";
            this.lbKVal.Size = new System.Drawing.Size(52, 17);
            this.lbKVal.TabIndex = 0;
            this.lbKVal.Text = "valor";
            this.lbKVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK
            // 
            this.lbK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK.Location = new System.Drawing.Point(85, 117);
            this.lbK.Name = "lbK";
            this.lbK.Size = new System.Drawing.Size(26, 17);
            this.lbK.TabIndex = 0;
            this.lbK.Text = "K";
            this.lbK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbL
            // 
            this.lbL.AutoSize = true;
            this.lbL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbL.Location = new System.Drawing.Point(6, 49);
            this.lbL.Name = "lbL";
            this.lbL.Size = new System.Drawing.Size(156, 13);
            this.lbL.TabIndex = 0;
            this.lbL.Text = "l - comprimento do elemento (m)";
            this.lbL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbL
            // 
            this.tbL.Location = new System.Drawing.Point(445, 46);
            this.tbL.Name = "tbL";
            this.tbL.Size = new System.Drawing.Size(84, 20);
            this.tbL.TabIndex = 26;
            this.tbL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbL.TextChanged += new System.EventHandler(this.tbL_TextChanged);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(465, 416);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 51;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(345, 416);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 50;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormParam
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(590, 460);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormParam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parâmetros";
            this.Load += new System.EventHandler(this.FormParam_Load);
            this.tbParam.ResumeLayout(false);
            this.tabPagePropGer.ResumeLayout(false);
            this.tabPagePropGer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbPerim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHumRel)).EndInit();
            this.tabPageEvolProp.ResumeLayout(false);
            this.tabPageEvolProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmT0)).EndInit();
            this.tabPageRetFluenc.ResumeLayout(false);
            this.tabPageRetFluenc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTc)).EndInit();
            this.tabPageCoefH.ResumeLayout(false);
            this.tabPageCoefH.PerformLayout();
            this.pnTc.ResumeLayout(false);
            this.pnTc.PerformLayout();
            this.pnTInf.ResumeLayout(false);
            this.pnTInf.PerformLayout();
            this.pnTI.ResumeLayout(false);
            this.pnTI.PerformLayout();
            this.tabPageFend.ResumeLayout(false);
            this.tabPageFend.PerformLayout();
            this.tabPageDef.ResumeLayout(false);
            this.tabPageDef.PerformLayout();
            this.pbDif.ResumeLayout(false);
            this.pbDif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDifCombQPerm)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region METODOS PRIVADOS PRIVATE METHODS

        // COMPONENTS LANGUAGE - CHANGE TIME
        List<Control> clist = new List<Control>();  // Guarda os componentes de um form numa lista

        #endregion

        #region CONSTRUTOR

        /// <summary>
        /// Only stores references and prepares localisation. No values are read or computed here;
        /// that waits for FormParam_Load, after the controls exist.
        /// </summary>
        public FormParam(Parametros parametrosIn, PropInicBetao pIBIn, PropBetaoT pBTcIn, PropBetaoInf pBTInfIn,
                            PropFend pFIn, PropDef pDIn, Betao betIn, Aco acoIn, Esforcos esforcosin)
        {
            // Must run first: the handlers and the fields assigned below refer to controls that
            // this call creates.
            InitializeComponent();

            //OBJECTOS A COPIAR E A ALTERAR
            this.parametros = parametrosIn;
            this.propInicBetao = pIBIn;
            this.propBetaoTc = pBTcIn;
            this.propBetaoInf = pBTInfIn;
            this.propFend = pFIn;
            this.propDef = pDIn;

            //OBJECTOS ORIGINAIS
            this.betao = betIn;
            this.aco = acoIn;
            this.esforcos = esforcosin;

            // VARIAVEL QUE INDICA QUE OS PARAMETROS FORAM ALTERADOS
            this.alterado = false;

            // VARIAVEL QUE INDICA QUE TODOS OS PARAMETROS FORAM INSERIDOS CORRECTAMENTE
            this.dadMalIns = false;

            // VARIAVEL QUE INDICA QUE COEF FLUENCIA TC É MAIOR QUE COEF FLUENCIA TINF
            this.coefTcMaiorCoefTInf = false;

            // Guarda a linguagem escolhida
            this.language = Settings.Default.Language;

            // DEFINE A LINGUAGEM / CULTURA ESCOLHIDA E QUAIS OS FICHEIROS DE RECURSOS QUE USA
            this.cul = CultureInfo.CreateSpecificCulture(this.language);
            // Looks up localised strings from the FormParam resource set in this assembly, using
            // the culture built from Settings.Default.Language. setComponentsText reads them in
            // Load.
            this.res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormParam", typeof(FormParam).Assembly);
        }

        /// <summary>
        /// Runs once before the dialog is shown. All fields are copied before any control is
        /// assigned, so each handler that fires on an assignment below recalculates from the loaded
        /// values rather than from zeros. Several later lines then overwrite what those handlers
        /// wrote into the labels and text boxes.
        /// </summary>
        private void FormParam_Load(object sender, EventArgs e)
        {
            // FUNCAO QUE ACEDE AOS COMPONENTES GUARDADOS NO FORM E GUARDA-OS NUMA LISTA
            GetAllControls.FindControls(this, clist);

            // ADICIONA O TEXTO AOS COMPONENTES
            this.setComponentsText();

            //COPIAR OS PARAMETROS PARA OS GETTERS E SETTERS
            cimento = parametros.Cimento;
            rh = parametros.Rh;
            u = parametros.U;
            t0 = propInicBetao.T0;
            bcc = propInicBetao.Bcc;
            fcmT = propInicBetao.FcmT;
            fctmT = propInicBetao.FctmT;
            ecmT = propInicBetao.EcmT;
            tc = propBetaoTc.T;
            extRetBetTc = propBetaoTc.ExtRetBet;
            coefFluencTc = propBetaoTc.CoefFluencia;
            eceffTc = propBetaoTc.EcEffetivo;
            extRetBetTInf = propBetaoInf.ExtRetBet;
            coefFluencInf = propBetaoInf.CoefFluencia;
            eceffInf = propBetaoInf.EcEffetivo;
            coefHTI = propInicBetao.CoefHomogen;
            coefHTc = propBetaoTc.CoefHomogen;
            coefHTInf = propBetaoInf.CoefHomogen;

            // The combo starts with no selection, so selecting a matching item fires
            // cmbCimento_SelectedIndexChanged. That runs CalcS and the whole recomputation,
            // replacing the loaded bcc, fcmT, coefficients and so on with freshly calculated
            // values. If the stored cement matches no item, nothing fires and the loaded values
            // stay.
            cmbCimento.SelectedItem = cimento.ToString();
            nbHumRel.Value = Convert.ToDecimal(rh.ToString());
            nbPerim.Value = Convert.ToDecimal(u.ToString());
            // Raises the upper limit of u to the value supplied by parametros.UMax, taken through
            // its text form.
            nbPerim.Maximum = Convert.ToDecimal(parametros.UMax.ToString());
            // nmT0 accepts only 1..28. Assigning a stored t0 outside that range throws from
            // NumericUpDown, and Load has no try block around it.
            nmT0.Value = Convert.ToInt32(t0);
            lbBccVal.Text = bcc.ToString("N2");
            lbFcmTVal.Text = fcmT.ToString("N2");
            lbFctmTVal.Text = fctmT.ToString("N2");
            lbEcmTVal.Text = ecmT.ToString("N2");
            // nbTc accepts 28..1000. A change from the designer's 60 fires nbTc_ValueChanged,
            // which recomputes the long-term values with the loaded t0.
            nbTc.Value = Convert.ToInt32(tc.ToString());
            lbExtRetBetTcVal.Text = extRetBetTc.ToString("N6");
            lbCoefFluencTcVal.Text = coefFluencTc.ToString("N2");
            lbEceffTcVal.Text = eceffTc.ToString("N2");
            lbExtRetBetTInfVal.Text = extRetBetTInf.ToString("N6");
            lbCoefFluencInfVal.Text = coefFluencInf.ToString("N2");
            lbEceffTinfVal.Text = eceffInf.ToString("N2");
            // The three text boxes start with the current ratios. Switching a radio to "Usar
            // valor" therefore shows the last value instead of an empty box.
            tbCoefHTIInsVal.Text = coefHTI.ToString("N2");
            tbCoefHTcInsVal.Text = propBetaoTc.CoefHomogen.ToString("N2");
            tbCoefHTInfInsVal.Text = propBetaoInf.CoefHomogen.ToString("N2");
            // Restores which source was used for each ratio. Setting Checked fires the radio
            // handlers, which enable either the computed label or the text box.
            if (propInicBetao.UtilEsEcm == true)
            {
                rbCoefHTIEsEc.Checked = true;
                rbCoefHTIInsVal.Checked = false;
                lbCoefHTIEsEc.Text = propInicBetao.CoefHomogen.ToString("N2");
            }
            else
            {
                rbCoefHTIEsEc.Checked = false;
                rbCoefHTIInsVal.Checked = true;
                tbCoefHTIInsVal.Text = propInicBetao.CoefHomogen.ToString("N2");
            }
            if (propBetaoTc.UtilEsEceff == true)
            {
                rbCoefHTcEsEceff.Checked = true;
                rbCoefHTcInsVal.Checked = false;
                lbCoefHTcEsEceff.Text = propBetaoTc.CoefHomogen.ToString("N2");
            }
            else
            {
                rbCoefHTcEsEceff.Checked = false;
                rbCoefHTcInsVal.Checked = true;
                tbCoefHTcInsVal.Text = propBetaoTc.CoefHomogen.ToString("N2");
            }
            if (propBetaoInf.UtilEsEceff == true)
            {
                rbCoefHTInfEsEceff.Checked = true;
                rbCoefHTInfInsVal.Checked = false;
                lbCoefHTInfEsEceff.Text = propBetaoInf.CoefHomogen.ToString("N2");
            }
            else
            {
                rbCoefHTInfEsEceff.Checked = false;
                rbCoefHTInfInsVal.Checked = true;
                tbCoefHTInfInsVal.Text = propBetaoInf.CoefHomogen.ToString("N2");
            }
            // The double is converted to text with the current culture, so 0.8 becomes "0,8" only
            // where comma is the decimal separator. If the text equals no item, the combo keeps no
            // selection and cbK1.Text stays empty until the user chooses.
            cbK1.SelectedItem = Convert.ToString(propFend.K1);
            cbKtI.SelectedItem = Convert.ToString(propFend.KtTI);
            cbKtInf.SelectedItem = Convert.ToString(propFend.KtInf);
            tbK3.Text = Convert.ToString(propFend.K3);
            tbK4.Text = Convert.ToString(propFend.K4);
            // Selecting a class fires cbClassExp_SelectedIndexChanged, which overwrites tbWMax
            // with the class default. The next line then restores the stored WMax.
            cbClassExp.SelectedItem = propFend.ClassExp;
            tbWMax.Text = Convert.ToString(propFend.WMax);
            // Fires tbL_TextChanged, but neither limit combo has a selection yet, so no deflection
            // box changes here.
            tbL.Text = propDef.L.ToString();
            lbKVal.Text = propDef.K.ToString("N4");
            // A value different from 25 fires numDifCombCar_ValueChanged, which writes a
            // percentage of the combination effort into the Ntc/Mtc boxes. The two lines below
            // overwrite those with the stored NTc and MTc.
            numDifCombQPerm.Value = Convert.ToDecimal(propDef.PercCombQPerm);
            lbDifInsNVal.Text = propDef.NTc.ToString();
            lbDifInsMVal.Text = propDef.MTc.ToString();
            // Checking either radio fires its handler, which enables the percentage spinner or the
            // two manual boxes.
            if (propDef.PercCombQPermSel == true)
            {
                rbDifCombQPerm.Checked = true;
                rbDifIns.Checked = false;
            }
            else
            {
                rbDifCombQPerm.Checked = false;
                rbDifIns.Checked = true;
            }
            // cbDefDif_CheckedChanged follows this and enables or disables the whole deferred-load
            // panel pbDif.
            if (propDef.CarDif == true)
            {
                cbCargAposCons.Checked = true;
            }
            else
            {
                cbCargAposCons.Checked = false;
            }
            // Selecting an L/x item fires the limit handler, which computes L divided by x into
            // tbFleTotMax and disables it. The following lines then replace that with the stored
            // FlTotMax, so the saved number wins over a recomputation.
            cbFlecTotLim.SelectedItem = propDef.FlecTotMaxL;
            cbFlecDifLim.SelectedItem = propDef.FlecDifMaxL;
            // N5 keeps five decimals, for example 0.005 m shows as 0,00500 or 0.00500 depending on
            // the culture.
            tbFleTotMax.Text = propDef.FlTotMax.ToString("N5");
            tbFleDifMax.Text = propDef.FlDifMax.ToString("N5");
            // Runs last so the stored choice between an L/x limit (locked) and a typed limit
            // (editable) wins over what the combo handlers set.
            if (propDef.FleTotL == true)
            {
                tbFleTotMax.Enabled = false;
            }
            else
            {
                tbFleTotMax.Enabled = true;
            }
            if (propDef.FleDifL == true)
            {
                tbFleDifMax.Enabled = false;
            }
            else
            {
                tbFleDifMax.Enabled = true;
            }
        }

        // OK
        private void btOK_Click(object sender, EventArgs e)
        {
            // Averigua se parametros estao mal inseridos
            this.verifDadIntr();

            // Se foram inseridos correctamente
            if (dadMalIns == false)
            {
                // Averigua se coeficiente de fluência Tc superior coef fluencia Tinf
                if (coefTcMaiorCoefTInf == true)
                {
                    if (coefTcMaiorCoefTInf == true)
                    {
                        MessageBox.Show("O valor do coef. de fluência para tc não pode ser superior ao " +
                            "coef. de fluencia a tempo infinito","XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // ConfAlter assigns field by field. If a conversion inside it throws, the
                    // objects keep whatever was already written, Alterado stays false and the
                    // dialog stays open.
                    try
                    {
                        this.ConfAlter();
                        this.alterado = true;
                        this.Close();
                    }
                    catch
                    {
                        MessageBox.Show("O programa não conseguiu actualizar os parâmetros.", "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            else
            {
                // Reached when verifDadIntr set dadMalIns, either from a failed conversion or from
                // a k1, kt or t0 value outside its allowed set.
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Cancelar
        private void btCancelar_Click(object sender, EventArgs e) 
        {
            // Only resets the flag. The five objects were never written except propDef.K, which
            // btDefK_Click and tbInsK_TextChanged assign directly, so cancelling does not restore
            // a changed k.
            this.alterado = false;
            this.Close();
        }

        // BOTÃO ACCIONA FORM PARA DEFINIR COEFICIENTE TIPO DE CARREGAMENTO
        private void btDefK_Click(object sender, EventArgs e)
        {
            // Opens the load-case dialog seeded with the current k. Kapa is read back however that
            // dialog was closed.
            FormLoadSituation f = new FormLoadSituation(propDef.K);
            f.ShowDialog();
            // Written straight into propDef rather than a field, so the value holds even if this
            // dialog is later cancelled.
            propDef.K = f.Kapa;
            lbKVal.Text = propDef.K.ToString("N4");
        }

        // ALTERACAO DO COMBOBOX CIMENTO
        private void cmbCimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is swallowed. Fields computed before the failing step keep their new
            // values while the labels keep their old text.
            try
            {
                cimento = Convert.ToString(cmbCimento.SelectedItem);
                // Order matters. CalcS sets s, CalcParmImd needs s for bcc, CalcPropLongoTempo
                // uses the cement and t0, and CalcCoefHomog divides Es by the ecmT, eceffTc and
                // eceffInf just produced. For example, Es 200 GPa over ecmT 30.6 GPa gives about
                // 6.54. A double division by zero gives infinity rather than throwing.
                this.CalcS();
                this.CalcParmImd();
                this.AtualizarPropImed();
                this.CalcPropLongoTempo();
                this.CalcCoefHomog();
                this.ActValores();
            }
            catch
            { }
        }

        // ALTERACAO DA HUMIDADE RELATIVA
        private void nbHumRel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Humidity affects only shrinkage and creep, so the immediate t0 properties are
                // not recomputed here. The spinner's minimum is 20.
                rh = Convert.ToDouble(nbHumRel.Value);
                this.CalcPropLongoTempo();
                this.CalcCoefHomog();
                this.ActValores();
            }
            catch
            { }
        }

        // ALTERACAO DO PERIMETRO
        private void nbPerim_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Like humidity, u feeds only the long-term calculation. It is bounded by the UMax
                // limit set in Load.
                u = Convert.ToDouble(nbPerim.Value);
                this.CalcPropLongoTempo();
                this.CalcCoefHomog();
                this.ActValores();
            }
            catch
            { }
        }

        // ALTERACAO DO INSTANTE T0
        private void nmT0_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // t0 changes bcc and everything derived from it, so the immediate step runs before
                // the long-term one. s is not recomputed and keeps the value from the last cement
                // selection.
                t0 = Convert.ToInt32(nmT0.Value);
                this.CalcParmImd();
                this.CalcPropLongoTempo();
                this.CalcCoefHomog();
                this.ActValores();
            }
            catch
            { }
        }

        // ALTERACAO AO INSTANTE TC
        private void nbTc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // tc enters only the shrinkage and creep values at tc and the tc ratio. The
                // infinite-time values are recomputed as well because CalcPropLongoTempo always
                // does all four.
                tc = Convert.ToInt32(nbTc.Value);
                this.CalcPropLongoTempo();
                this.CalcCoefHomog();
                this.ActValores();
            }
            catch
            { }
        }

        // ALTERACAO AO COEFICIENTE DE HOMOGENEIZACAO PARA TEMPO IMEDIATO
        private void rbCoefHTIEsEc_CheckedChanged(object sender, EventArgs e)
        {
            // Only greys the computed label in or out. The value used on OK is chosen in ConfAlter
            // from this radio's Checked state.
            if (rbCoefHTIEsEc.Checked == true)
            {
                lbCoefHTIEsEc.Enabled = true;
            }
            else
            {
                lbCoefHTIEsEc.Enabled = false;
            }
        }

        /// <summary>
        /// Enables typing only while the manual option is selected. verifDadIntr parses this box
        /// only in that case.
        /// </summary>
        private void rbCoefHTIInsVal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCoefHTIInsVal.Checked == true)
            {
                tbCoefHTIInsVal.Enabled = true;
            }
            else
            {
                tbCoefHTIInsVal.Enabled = false;
            }
        }

        // ALTERACAO AO COEFICIENTE DE HOMOGENEIZACAO PARA TEMPO TC
        private void rbCoefHTcEsEceff_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the t0 pair, for the ratio at tc.
            if (rbCoefHTcEsEceff.Checked == true)
            {
                lbCoefHTcEsEceff.Enabled = true;
            }
            else
            {
                lbCoefHTcEsEceff.Enabled = false;
            }
        }

        /// <summary>
        /// The typed tc ratio is parsed by verifDadIntr and stored by ConfAlter only while this
        /// radio is checked.
        /// </summary>
        private void rbCoefHTcInsVal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCoefHTcInsVal.Checked == true)
            {
                tbCoefHTcInsVal.Enabled = true;
            }
            else
            {
                tbCoefHTcInsVal.Enabled = false;
            }
        }

        // ALTERACAO AO COEFICIENTE DE HOMOGENEIZACAO PARA TEMPO INFINITO
        private void rbCoefHTInfEsEceff_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the ratio at infinite time.
            if (rbCoefHTInfEsEceff.Checked == true)
            {
                lbCoefHTInfEsEceff.Enabled = true;
            }
            else
            {
                lbCoefHTInfEsEceff.Enabled = false;
            }
        }

        /// <summary>
        /// The typed infinite-time ratio is used only while this radio is checked.
        /// </summary>
        private void rbCoefHTInfInsVal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCoefHTInfInsVal.Checked == true)
            {
                tbCoefHTInfInsVal.Enabled = true;
            }
            else
            {
                tbCoefHTInfInsVal.Enabled = false;
            }
        }

        // ALTERACAO COMBOBOX CLASSE EXPOSICAO
        private void cbClassExp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text typed into the combo that matches no case leaves tbWMax untouched.
            String s;
            s = Convert.ToString(cbClassExp.SelectedItem);

            switch (s)
            {
                case "X0":

                    tbWMax.Text = "0,4";

                    break;
                case "XC1":

                    tbWMax.Text = "0,4";

                    break;
                case "XC2":
                    tbWMax.Text = "0,3";
                    break;
                case "XC3":
                    tbWMax.Text = "0,3";
                    break;
                case "XC4":
                    tbWMax.Text = "0,3";
                    break;
                case "XD1":
                    tbWMax.Text = "0,3";
                    break;
                case "XD2":
                    tbWMax.Text = "0,3";
                    break;
                case "XD3":
                    tbWMax.Text = "0,3";
                    break;
                case "XS1":
                    tbWMax.Text = "0,3";
                    break;
                case "XS2":
                    tbWMax.Text = "0,3";
                    break;
                case "XS3":
                    tbWMax.Text = "0,3";
                    break;
            }
        }

        //FUNCTION ACTIVATED WHEN SELECTS RADIO BUTTON DEFINE K
        private void rbDefinK_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the k held in propDef again, discarding what the label showed from typing.
            // Only the button stays usable.
            this.lbKVal.Text = this.propDef.K.ToString("N4");
            this.btDefK.Enabled = true;
            this.tbInsK.Enabled = false;
        }

        //FUNCTION ACTIVATED WHEN SELECTS RADIO BUTTON INSERT COEF K
        private void rbInsertK_CheckedChanged(object sender, EventArgs e)
        {
            // Enables manual entry. The text box's own handler then writes each parsable value
            // into propDef.K.
            this.btDefK.Enabled = false;
            this.tbInsK.Enabled = true;
        }

        //FUNCTION ACTIVATED WHEN SELECTS CHECK BOX FOR DEFFERED COMPONENT
        private void cbDefDif_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel disables every control inside it. Their values are still read
            // and validated on OK whether the box is ticked or not.
            if (this.cbCargAposCons.Checked == true)
            {
                this.pbDif.Enabled = true;
            }
            else
            {
                this.pbDif.Enabled = false;
            }
        }

        //FUNCTION ACTIVATED WHEN SELECTS RADIO BUTTON PERCENTAGE COMBQPERM
        private void rbDifCombCar_CheckedChanged(object sender, EventArgs e)
        {
            // Percentage mode: only the spinner is editable, and ConfAlter recomputes NTc and MTc
            // from it.
            if (this.rbDifCombQPerm.Checked == true)
            {
                this.numDifCombQPerm.Enabled = true;
            }
            else
            {
                this.numDifCombQPerm.Enabled = false;
            }
        }

        //FUNCTION ACTIVATED WHEN SELECTS RADIO BUTTON INSERT
        private void rbDifIns_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode: the two text boxes become editable, and ConfAlter parses them as NTc
            // and MTc.
            if (this.rbDifIns.Checked == true)
            {
                this.lbDifInsNVal.Enabled = true;
                this.lbDifInsMVal.Enabled = true;
            }
            else
            {
                this.lbDifInsNVal.Enabled = false;
                this.lbDifInsMVal.Enabled = false;
            }
        }

        //FUNCTION ACTIVATED WHEN KAPA TEXT BOX HAS CHANGE
        private void tbInsK_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse, such as an empty box or a half-typed number, is ignored
            // and the last good k is kept.
            try
            {
                // Assigned on every keystroke that parses, straight into propDef, bypassing
                // verifDadIntr and ConfAlter.
                propDef.K = Convert.ToDouble(tbInsK.Text);
                lbKVal.Text = propDef.K.ToString("N4");

            }
            catch { }
        }

        //FUNCTION ACTIVATED WHEN PERCENTAGE COMBQPERM VALUE CHANGES
        private void numDifCombCar_ValueChanged(object sender, EventArgs e)
        {
            // Shows the suggestion even while manual mode is active. The manual boxes are simply
            // overwritten.
            try
            {
                this.percQP = Convert.ToDouble(this.numDifCombQPerm.Value);
                // Worked example: NCombQPerm −500 kN at 25 % gives n = −500 × 0.25 = −125 kN. The
                // moment line applies the same scale.
                this.n = this.esforcos.NCombQPerm * (this.percQP / 100);
                this.lbDifInsNVal.Text = this.n.ToString();
                this.m = this.esforcos.MCombQPerm * (this.percQP / 100);
                this.lbDifInsMVal.Text = this.m.ToString();
            }
            catch { }
        }

        //FUNCTION ACTIVATED WHEN COMBOBOX TOTAL DEFLECTION LIMIT HAS CHANGE
        private void cbFlecTotLim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A tbL value that does not parse throws before the switch, so neither the text nor
            // the Enabled state of tbFleTotMax changes.
            try
            {
                // Parsed with the current culture, so the decimal separator depends on the
                // machine's regional settings.
                double l = Convert.ToDouble(this.tbL.Text);
                String s = Convert.ToString(this.cbFlecTotLim.SelectedItem);

                switch (s)
                {
                    case "L/1000":
                        // Drops the two characters "L/" to leave the divisor text. For l = 5 m and
                        // "L/1000", 5 / 1000 gives 0,00500 shown with N5, and the box is locked
                        // because the value is derived.
                        s = s.Substring(2);
                        double l1 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l1.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/750":
                        s = s.Substring(2);
                        double l2 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l2.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/500":
                        s = s.Substring(2);
                        double l3 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l3.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/450":
                        s = s.Substring(2);
                        double l4 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l4.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/400":
                        s = s.Substring(2);
                        double l5 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l5.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/350":
                        s = s.Substring(2);
                        double l6 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l6.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/300":
                        s = s.Substring(2);
                        double l7 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l7.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/250":
                        s = s.Substring(2);
                        double l8 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l8.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/200":
                        s = s.Substring(2);
                        double l9 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l9.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/150":
                        s = s.Substring(2);
                        double l10 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l10.ToString("N5");
                        this.tbFleTotMax.Enabled = false;
                        break;

                    case "L/100":
                        s = s.Substring(2);
                        double l11 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l11.ToString("N5");
                        this.tbFleTotMax.Enabled = false; 
                        break;

                    case "L/50":
                        s = s.Substring(2);
                        double l12 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l12.ToString("N5");
                        this.tbFleTotMax.Enabled = false; 
                        break;

                    // A custom limit leaves the last computed number in the box as a starting
                    // point and only unlocks it.
                    case "Definir...":
                        this.tbFleTotMax.Enabled = true; 
                        break;
                }
            }
            catch { }
        }

        //FUNCTION ACTIVATED WHEN COMBOBOX DEFERRED DEFLECTION LIMIT HAS CHANGE
        private void cbFlecDifLim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the total-limit handler, writing to tbFleDifMax instead. The same parse
            // failure skips the whole update.
            try
            {
                double l = Convert.ToDouble(this.tbL.Text);
                String s = Convert.ToString(this.cbFlecDifLim.SelectedItem);

                switch (s)
                {
                    case "L/1000":
                        s = s.Substring(2);
                        double l1 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l1.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/750":
                        s = s.Substring(2);
                        double l2 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l2.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/500":
                        s = s.Substring(2);
                        double l3 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l3.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/450":
                        s = s.Substring(2);
                        double l4 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l4.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/400":
                        s = s.Substring(2);
                        double l5 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l5.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/350":
                        s = s.Substring(2);
                        double l6 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l6.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/300":
                        s = s.Substring(2);
                        double l7 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l7.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/250":
                        s = s.Substring(2);
                        double l8 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l8.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/200":
                        s = s.Substring(2);
                        double l9 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l9.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/150":
                        s = s.Substring(2);
                        double l10 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l10.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/100":
                        s = s.Substring(2);
                        double l11 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l11.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "L/50":
                        s = s.Substring(2);
                        double l12 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l12.ToString("N5");
                        this.tbFleDifMax.Enabled = false;
                        break;

                    case "Definir...":
                        this.tbFleDifMax.Enabled = true;
                        break;
                }
            }
            catch { }
        }

        //FUNCTION ACTIVATED WHEN L TEXTBOX HAS CHANGE
        private void tbL_TextChanged(object sender, EventArgs e)
        {
            // Recomputes both derived limits when the span changes, but never changes Enabled, so
            // a "Definir..." limit keeps its typed value. If the span does not parse, both boxes
            // stay as they were.
            try
            {
                double l = Convert.ToDouble(this.tbL.Text);
                String s = Convert.ToString(this.cbFlecTotLim.SelectedItem);

                // Only the twelve L/x texts have cases. No selection, "Definir..." or unmatched
                // typed text falls through with no change.
                switch (s)
                {
                    case "L/1000":
                        s = s.Substring(2);
                        double l1 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l1.ToString("N5");
                        break;

                    case "L/750":
                        s = s.Substring(2);
                        double l2 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l2.ToString("N5");
                        break;

                    case "L/500":
                        s = s.Substring(2);
                        double l3 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l3.ToString("N5");
                        break;

                    case "L/450":
                        s = s.Substring(2);
                        double l4 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l4.ToString("N5");
                        break;

                    case "L/400":
                        s = s.Substring(2);
                        double l5 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l5.ToString("N5");
                        break;

                    case "L/350":
                        s = s.Substring(2);
                        double l6 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l6.ToString("N5");
                        break;

                    case "L/300":
                        s = s.Substring(2);
                        double l7 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l7.ToString("N5");
                        break;

                    case "L/250":
                        s = s.Substring(2);
                        double l8 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l8.ToString("N5");
                        break;

                    case "L/200":
                        s = s.Substring(2);
                        double l9 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l9.ToString("N5");
                        break;

                    case "L/150":
                        s = s.Substring(2);
                        double l10 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l10.ToString("N5");
                        break;

                    case "L/100":
                        s = s.Substring(2);
                        double l11 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l11.ToString("N5");
                        break;

                    case "L/50":
                        s = s.Substring(2);
                        double l12 = l / Convert.ToDouble(s);
                        this.tbFleTotMax.Text = l12.ToString("N5");
                        break;

                }
                // s is reused for the deferred combo. The first switch has already finished, so
                // its trimmed value is no longer needed.
                s = Convert.ToString(this.cbFlecDifLim.SelectedItem);

                switch (s)
                {
                    case "L/1000":
                        s = s.Substring(2);
                        double l1 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l1.ToString("N5");
                        break;

                    case "L/750":
                        s = s.Substring(2);
                        double l2 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l2.ToString("N5");
                        break;

                    case "L/500":
                        s = s.Substring(2);
                        double l3 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l3.ToString("N5");
                        break;

                    case "L/450":
                        s = s.Substring(2);
                        double l4 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l4.ToString("N5");
                        break;

                    case "L/400":
                        s = s.Substring(2);
                        double l5 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l5.ToString("N5");
                        break;

                    case "L/350":
                        s = s.Substring(2);
                        double l6 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l6.ToString("N5");
                        break;

                    case "L/300":
                        s = s.Substring(2);
                        double l7 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l7.ToString("N5");
                        break;

                    case "L/250":
                        s = s.Substring(2);
                        double l8 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l8.ToString("N5");
                        break;

                    case "L/200":
                        s = s.Substring(2);
                        double l9 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l9.ToString("N5");
                        break;

                    case "L/150":
                        s = s.Substring(2);
                        double l10 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l10.ToString("N5");
                        break;

                    case "L/100":
                        s = s.Substring(2);
                        double l11 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l11.ToString("N5");
                        break;

                    case "L/50":
                        s = s.Substring(2);
                        double l12 = l / Convert.ToDouble(s);
                        this.tbFleDifMax.Text = l12.ToString("N5");
                        break;
                }
            }
            catch { }
        }

        // FUNÇÃO QUE ACTUALIZA TODOS OS COMPONENTES DO FORM
        private void setComponentsText()
        {
            // Needs clist filled first, which Load does just before calling this.
            this.Text = this.res_man.GetString("Form_titulo", this.cul);
            // Applies the localised text to every control collected in clist, using the same
            // resource manager and culture.
            SwitchLanguage.ChangeControlsText(this.clist, this.res_man, this.cul);
        }

        //FUNÇÃO QUE CALCULA OS COEFICIENTES DE HOMOGENEIZAÇÃO
        private void CalcCoefHomog()
        {
            // Coeficiente de homogeneizacao para t0
            this.coefHTI = this.aco.Es / this.ecmT;

            // Coeficiente de homogeneizacao para tc
            this.coefHTc = this.aco.Es / this.eceffTc;

            // Coeficiente de homogeneizacao para tempo infinito
            this.coefHTInf = this.aco.Es / this.eceffInf;
        }

        // FUNÇÃO QUE AS PROPRIEDADES A LONGO TEMPO (RETRACÇÃO E FLUÊNCIA)
        private void CalcPropLongoTempo()
        {
            // Calculo extensão total de retracção para tc
            CalcExtRet pRetracTc = new CalcExtRet(this.parametros.Ac, this.u, this.rh, this.cimento, this.betao, t0, tc);
            // The sign is flipped so the labels and propBetaoTc hold shrinkage with the opposite
            // sign to what CalcExtRet returns. This overload takes t0 and tc, and the one below
            // takes neither and gives the infinite-time total.
            this.extRetBetTc = -pRetracTc.ExtTotalT;

            // Calculo extensão total de retracção para tempo infinito
            CalcExtRet pRetracInf = new CalcExtRet(this.parametros.Ac, this.u, this.rh, this.cimento, this.betao);
            // Uses the same section area, u, rh, cement and concrete as the tc case, so the two
            // values differ only in time.
            this.extRetBetTInf = -pRetracInf.ExtTotalInf;

            // Calculo coeficiente de fluência para tc
            CalcCoefFluenc pFluenciaTc = new CalcCoefFluenc(this.parametros.Ac, this.u, this.rh, this.betao, t0, tc);
            // Creep does not depend on the cement argument here. Only area, u, rh, concrete and
            // the two ages are passed.
            this.coefFluencTc = pFluenciaTc.CoefFluenciaT;

            // Calculo coeficiente de fluência para tempo infinito
            CalcCoefFluenc pFluenciaInf = new CalcCoefFluenc(this.parametros.Ac, this.u, this.rh, this.betao, t0);
            // After this, each effective modulus is Ecm / (1 + creep). For example, Ecm 33 GPa
            // with creep 2.0 gives 11 GPa. A creep of exactly −1 would divide by zero and give
            // infinity.
            this.coefFluencInf = pFluenciaInf.CoefFluenciaInf;

            // Calculo módulo de elasticidade efectivo para tc 
            this.eceffTc = this.betao.Ecm / (1 + this.coefFluencTc);

            // Calculo módulo de elasticidade efectivo para tempo infinito
            this.eceffInf = this.betao.Ecm / (1 + this.coefFluencInf);
        }

        //FUNÇÃO QUE CALCULA PROPRIEDADES NA IDADE T0
        private void CalcParmImd()
        {
            // bcc = exp(s·(1 − √(28/t0))). For s = 0.25 and t0 = 7: 28/7 = 4, √4 = 2, and exp(0.25
            // × −1) ≈ 0.779. At t0 = 28 the root is 1 and bcc = 1. The cast to double keeps 28/t0
            // from being integer division.
            this.bcc = System.Math.Exp(this.s * (1 - System.Math.Pow((double)28 / t0, 0.5)));
            // Worked example: Fcm 38 MPa at bcc 0.779 gives about 29.6 MPa.
            this.fcmT = this.bcc * this.betao.Fcm;
            // The tensile exponent is 1 before 28 days and 2/3 from 28 days on. Within the 1..28
            // range, 2/3 is used only at t0 = 28, where bcc is 1 and the power is 1 either way.
            double exp = 1;
            if (t0 >= 28)
            {
                exp = (double)2 / 3;
            }
            else
            {
                exp = 1;
            }
            // For t0 = 7, exponent 1 gives Fctm × 0.779.
            this.fctmT = this.betao.Fctm * System.Math.Pow(this.bcc, exp);
            // The ratio fcmT/Fcm equals bcc, so this is bcc^0.3 × Ecm. For bcc 0.779 that is about
            // 0.928 × Ecm.
            this.ecmT = System.Math.Pow(this.fcmT / this.betao.Fcm, 0.3) * this.betao.Ecm;
        }

        //FUNÇÃO QUE CALCULA VALOR "S" N ANEXO DO EC2
        private void CalcS()
        {
            // The comparison is exact and case-sensitive against the three combo items.
            if (this.cimento == "R")
            {
                this.s = 0.2;
            }
            else if (this.cimento == "N")
            {
                this.s = 0.25;
            }
            else if (this.cimento == "S")
            {
                this.s = 0.38;
            }
            else
            {
                // Any other text, including text typed into the combo, is treated like class R
                // (0.2).
                this.s = 0.2;
            }
        }

        //FUNÇÃO QUE ACTUALIZA OS VALORES DOS CAMPOS APÓS ALTERAÇÃO DOS DADOS INICIAIS
        private void ActValores()
        {
            // Refreshes labels only; it calculates nothing, so it must run after the Calc methods
            // whose fields it shows.
            this.AtualizarPropImed();
            this.AtualizarCamposRetFluen();
            this.AtualizarCoefHom();
        }

        // FUNÇÃO QUE ACTUALIZA AS PROPRIEDADES IMEDIATAS
        private void AtualizarPropImed()
        {
            // Two decimals (N2) in the current culture. The fields keep full precision; only the
            // display is rounded.
            this.lbBccVal.Text = this.bcc.ToString("N2");
            this.lbFcmTVal.Text = this.fcmT.ToString("N2");
            this.lbFctmTVal.Text = this.fctmT.ToString("N2");
            this.lbEcmTVal.Text = this.ecmT.ToString("N2");
        }

        //FUNÇÃO QUE ACTUALIZA OS CAMPOS DE RETRAÇÃO E FLUÊNCIA
        private void AtualizarCamposRetFluen()
        {
            // Strains are shown with six decimals because they are small numbers of m/m. The other
            // values use two.
            this.lbExtRetBetTcVal.Text = this.extRetBetTc.ToString("N6");
            this.lbCoefFluencTcVal.Text = this.coefFluencTc.ToString("N2");
            this.lbEceffTcVal.Text = this.eceffTc.ToString("N2");
            this.lbExtRetBetTInfVal.Text = this.extRetBetTInf.ToString("N6");
            this.lbCoefFluencInfVal.Text = this.coefFluencInf.ToString("N2");
            this.lbEceffTinfVal.Text = this.eceffInf.ToString("N2");
        }

        //FUNÇÃO QUE ACTUALIZA OS CAMPOS COM OS COEFICIENTES DE HOMOGENEIZAÇÃO
        private void AtualizarCoefHom()
        {
            // Only the computed-ratio labels change. The "Usar valor" text boxes keep whatever the
            // user typed.
            this.lbCoefHTIEsEc.Text = this.coefHTI.ToString("N2");
            this.lbCoefHTInfEsEceff.Text = this.coefHTInf.ToString("N2");
            this.lbCoefHTcEsEceff.Text = this.coefHTc.ToString("N2");
        }

        // Parses a coefficient written with either a comma or a dot as decimal separator.
        private static double ParseCoef(string text)
        {
            // Turning commas into dots before an invariant parse lets "0,8" and "0.8" both read as
            // 0.8 on any machine. Text that also contains a group separator, such as "1.000,5",
            // becomes "1.000.5" and throws.
            return double.Parse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        //ANALISA SE VALORES DE PARAMENTROS ESTAO INSERIDOS CORRECTAMENTE
        //DECLARA A VERIVEL dadMalIns COMO FALSE SE ESTIVEREM CORRECTAMENTE INSERIDO OU COMO TRUE SE ESTIVEREM MAL INSERIDOS
        private void verifDadIntr()
        {
            // Any conversion failure jumps to the catch and marks the input as bad. The range
            // checks below run only while dadMalIns is still false, so one failure cannot be
            // cleared by a later check.
            try
            {
                // Reset on every call, so an earlier failed OK does not block a corrected one.
                this.dadMalIns = false;

                //PROPIEDADES ENVOLVIDAS NO CALCULO DOS COEFICIENTES
                Convert.ToString(this.cmbCimento.SelectedItem);
                // These spinner reads cannot fail on format. They are kept with the other checks,
                // but only the text-box conversions can actually throw.
                Convert.ToDouble(this.nbHumRel.Value);
                Convert.ToDouble(this.nbPerim.Value);
                Convert.ToDouble(this.nmT0.Value);
                Convert.ToDouble(this.nbTc.Value);

                //COEFICIENTES HOMOGENEIZAÇÃO
                if (this.rbCoefHTIInsVal.Checked == true)
                {
                    Convert.ToDouble(this.tbCoefHTIInsVal.Text);
                }
                if (this.rbCoefHTInfInsVal.Checked == true)
                {
                    Convert.ToDouble(this.tbCoefHTInfInsVal.Text);
                }
                if (this.rbCoefHTcInsVal.Checked == true)
                {
                    Convert.ToDouble(this.tbCoefHTcInsVal.Text);
                }

                //COEFICIENTES FENDILHAÇÃO
                double d;
                // tbWMax holds the class defaults written with a comma, and they are checked with
                // the current culture like the other text boxes.
                Convert.ToDouble(this.tbWMax.Text);

                // An empty or unparsable combo text throws here and is reported as bad input.
                d = ParseCoef(this.cbK1.Text);
                // Exact comparison works because ParseCoef turns "0,8" into the same double as the
                // literal 0.8. Anything else, such as 1.0 or 0.80001, marks the input as bad.
                if (this.dadMalIns == false)
                {
                    // Allowed set for k1: exactly 0.8 or 1.6. Both kt combos below accept only 0.4
                    // or 0.6.
                    if ((d == 0.8) || (d == 1.6))
                    {
                        this.dadMalIns = false;
                    }
                    else
                    {
                        this.dadMalIns = true;
                    }
                }

                Convert.ToDouble(this.tbK3.Text);
                Convert.ToDouble(this.tbK4.Text);

                d = ParseCoef(this.cbKtI.Text);
                if (this.dadMalIns == false)
                {
                    if ((d == 0.4) || (d == 0.6))
                    {
                        this.dadMalIns = false;
                    }
                    else
                    {
                        this.dadMalIns = true;
                    }
                }

                d = ParseCoef(this.cbKtInf.Text);
                if (this.dadMalIns == false)
                {
                    if ((d == 0.4) || (d == 0.6))
                    {
                        this.dadMalIns = false;
                    }
                    else
                    {
                        this.dadMalIns = true;
                    }
                }

                // Repeats the 1..28 day limit that nmT0 itself enforces.
                d = Convert.ToDouble(this.nmT0.Value);
                if (this.dadMalIns == false)
                {
                    if ((d >= 1) && (d <= 28))
                    {
                        this.dadMalIns = false;
                    }
                    else
                    {
                        this.dadMalIns = true;
                    }
                }

                //COEFICIENTES FLECHAS
                Convert.ToDouble(this.tbL.Text);
                // The Ntc and Mtc boxes must parse even when deferred deflection is unticked or
                // percentage mode is chosen, because they are always checked.
                Convert.ToDouble(this.lbDifInsNVal.Text);
                Convert.ToDouble(this.lbDifInsMVal.Text);
                Convert.ToDouble(this.tbFleTotMax.Text);
                Convert.ToDouble(this.tbFleDifMax.Text);
            }
            catch
            {
                // Catches every exception type, so any failure above is reported the same way, as
                // badly entered data.
                this.dadMalIns = true;
            }
        }

        //FUNCAO UTILIZADA PARA ATUALIZAR OS OBJECTOS PASSADOS PARA O FORM
        private void ConfAlter()
        {
            // Writes the working fields back in full, including values recomputed by the handlers.
            // Nothing is compared with the values received, so unchanged fields are rewritten with
            // the same numbers.
            this.parametros.Cimento = this.cimento;
            this.parametros.Rh = this.rh;
            this.parametros.U = this.u;

            // s is stored with t0 so the object keeps the s that produced bcc. It is the s from
            // the last cement change seen in this dialog.
            this.propInicBetao.T0 = this.t0;
            this.propInicBetao.S = this.s;
            this.propInicBetao.Bcc = this.bcc;
            this.propInicBetao.FcmT = this.fcmT;
            this.propInicBetao.FctmT = this.fctmT;
            this.propInicBetao.EcmT = this.ecmT;

            // Only tc and the long-term results are stored; the infinite-time object gets no time
            // value.
            this.propBetaoTc.T = this.tc;
            this.propBetaoTc.CoefFluencia = this.coefFluencTc;
            this.propBetaoTc.ExtRetBet = this.extRetBetTc;
            this.propBetaoTc.EcEffetivo = this.eceffTc;

            this.propBetaoInf.CoefFluencia = this.coefFluencInf;
            this.propBetaoInf.ExtRetBet = this.extRetBetTInf;
            this.propBetaoInf.EcEffetivo = this.eceffInf;

            // Computed ratio: Ecd is recovered as Es / ratio. Since the ratio is Es / ecmT, this
            // gives back ecmT, for example 200 / 6.54 ≈ 30.6 GPa.
            if (this.rbCoefHTIEsEc.Checked == true)
            {
                this.propInicBetao.EsEcmT = this.coefHTI;
                this.propInicBetao.CoefHomogen = this.propInicBetao.EsEcmT;
                this.propInicBetao.UtilEsEcm = true;
                // A ratio of zero would give an infinite Ecd here, since this is double division.
                this.propInicBetao.Ecd = this.aco.Es / this.propInicBetao.CoefHomogen;
            }
            else
            {
                // Typed ratio, parsed again with the current culture. InsCoefHomogen is set only
                // on this path, so it keeps its old value while the computed option is chosen.
                this.propInicBetao.InsCoefHomogen = Convert.ToDouble(this.tbCoefHTIInsVal.Text);
                this.propInicBetao.CoefHomogen = this.propInicBetao.InsCoefHomogen;
                this.propInicBetao.UtilEsEcm = false;
                this.propInicBetao.Ecd = this.aco.Es / this.propInicBetao.CoefHomogen;
            }

            if (this.rbCoefHTcEsEceff.Checked == true)
            {
                this.propBetaoTc.EsEceff = this.coefHTc;
                this.propBetaoTc.CoefHomogen = this.propBetaoTc.EsEceff;
                this.propBetaoTc.UtilEsEceff = true;
                this.propBetaoTc.Ecd = this.aco.Es / this.propBetaoTc.CoefHomogen;
            }
            else
            {
                this.propBetaoTc.InsCoefHomogen = Convert.ToDouble(this.tbCoefHTcInsVal.Text);
                this.propBetaoTc.CoefHomogen = this.propBetaoTc.InsCoefHomogen;
                this.propBetaoTc.UtilEsEceff = false;
                this.propBetaoTc.Ecd = this.aco.Es / this.propBetaoTc.CoefHomogen;
            }

            if (this.rbCoefHTInfEsEceff.Checked == true)
            {
                this.propBetaoInf.EsEceff = this.coefHTInf;
                this.propBetaoInf.CoefHomogen = this.propBetaoInf.EsEceff;
                this.propBetaoInf.UtilEsEceff = true;
                this.propBetaoInf.Ecd = this.aco.Es / this.propBetaoInf.CoefHomogen;
            }
            else
            {
                this.propBetaoInf.InsCoefHomogen = Convert.ToDouble(this.tbCoefHTInfInsVal.Text);
                this.propBetaoInf.CoefHomogen = this.propBetaoInf.InsCoefHomogen;
                this.propBetaoInf.UtilEsEceff = false;
                this.propBetaoInf.Ecd = this.aco.Es / this.propBetaoInf.CoefHomogen;
            }

            // These combo texts are parsed with ParseCoef, like the checks in
            // verifDadIntr.
            this.propFend.K1 = ParseCoef(this.cbK1.Text);
            this.propFend.KtTI = ParseCoef(this.cbKtI.Text);
            this.propFend.KtInf = ParseCoef(this.cbKtInf.Text);
            // k3, k4 and WMax use the current culture, unlike the three combo coefficients above.
            this.propFend.K3 = Convert.ToDouble(this.tbK3.Text);
            this.propFend.K4 = Convert.ToDouble(this.tbK4.Text);
            this.propFend.ClassExp = this.cbClassExp.Text;
            this.propFend.WMax = Convert.ToDouble(this.tbWMax.Text);

            // The span is stored as typed. The limit boxes derived from it are stored separately
            // further down.
            this.propDef.L = Convert.ToDouble(this.tbL.Text);
            // k is read back from the label, which shows N4, so it is stored rounded to four
            // decimals. For example, a typed 0.104166 is saved as 0.1042.
            this.propDef.K = Convert.ToDouble(this.lbKVal.Text);
            if (this.cbCargAposCons.Checked == true)
            {
                this.propDef.CarDif = true;
            }
            else
            {
                this.propDef.CarDif = false;
            }
            // In percentage mode NTc and MTc are recomputed from the effort totals, not read from
            // the boxes. At 25 % with NCombQPerm −500 kN this gives −125 kN, and the same scale
            // applies to the moment.
            if (this.rbDifCombQPerm.Checked == true)
            {
                this.propDef.PercCombQPermSel = true;
                this.propDef.PercCombQPerm = Convert.ToDouble(this.numDifCombQPerm.Value);
                // Stored even when deferred loading is unticked; CarDif is what records whether it
                // applies.
                this.propDef.NTc = this.esforcos.NCombQPerm * (this.propDef.PercCombQPerm / 100);
                this.propDef.MTc = this.esforcos.MCombQPerm * (this.propDef.PercCombQPerm / 100);
            }
            else
            {
                this.propDef.PercCombQPermSel = false;
                // Manual mode stores the typed numbers, which verifDadIntr has already shown to
                // parse.
                this.propDef.NTc = Convert.ToDouble(this.lbDifInsNVal.Text);
                this.propDef.MTc = Convert.ToDouble(this.lbDifInsMVal.Text);
            }
            // The combo text is compared, so typed text that matches no item counts as an L/x
            // choice.
            if (this.cbFlecTotLim.Text == "Definir...")
            {
                this.propDef.FleTotL = false;
            }
            else
            {
                this.propDef.FleTotL = true;
            }
            // Stored as shown in the box. For an L/x choice that is the N5-rounded quotient, for
            // example 0.00500 for 5 m and L/1000.
            this.propDef.FlTotMax = Convert.ToDouble(this.tbFleTotMax.Text);
            this.propDef.FlecTotMaxL = this.cbFlecTotLim.Text;
            if (this.cbFlecDifLim.Text == "Definir...")
            {
                this.propDef.FleDifL = false;
            }
            else
            {
                this.propDef.FleDifL = true;
            }
            this.propDef.FlecDifMaxL = this.cbFlecDifLim.Text;
            // The deferred limit is handled like the total one: the flag comes from the combo text
            // and the number from the box.
            this.propDef.FlDifMax = Convert.ToDouble(this.tbFleDifMax.Text);
        }

        #endregion
    }
}
