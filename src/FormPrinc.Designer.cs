namespace Programa_ELUt
{
    partial class FormPrinc
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinc));
            this.cmbClasseBetao = new System.Windows.Forms.ComboBox();
            this.lbMateriais = new System.Windows.Forms.Label();
            this.cmbClasseAco = new System.Windows.Forms.ComboBox();
            this.lbBetao = new System.Windows.Forms.Label();
            this.cmbGeometria = new System.Windows.Forms.ComboBox();
            this.lbGeometria = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btDadMat = new System.Windows.Forms.Button();
            this.lbPropElem = new System.Windows.Forms.Label();
            this.btDefParam = new System.Windows.Forms.Button();
            this.lbAco = new System.Windows.Forms.Label();
            this.pbArrowN = new System.Windows.Forms.PictureBox();
            this.tbNCombQPerm = new System.Windows.Forms.TextBox();
            this.tbMCombQPerm = new System.Windows.Forms.TextBox();
            this.pbArrowM = new System.Windows.Forms.PictureBox();
            this.tbNCombFreq = new System.Windows.Forms.TextBox();
            this.tbMCombFreq = new System.Windows.Forms.TextBox();
            this.lbCombQPerm = new System.Windows.Forms.Label();
            this.lbCombFreq = new System.Windows.Forms.Label();
            this.lbCombCar = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbComp = new System.Windows.Forms.RadioButton();
            this.rbTrac = new System.Windows.Forms.RadioButton();
            this.pbGeometria = new System.Windows.Forms.PictureBox();
            this.btDefinirGeom = new System.Windows.Forms.Button();
            this.tbMCombCar = new System.Windows.Forms.TextBox();
            this.chbM = new System.Windows.Forms.CheckBox();
            this.lbEsforcos = new System.Windows.Forms.Label();
            this.tbNCombCar = new System.Windows.Forms.TextBox();
            this.chbN = new System.Windows.Forms.CheckBox();
            this.panelELUt = new System.Windows.Forms.Panel();
            this.lbEstVal = new System.Windows.Forms.Label();
            this.lbEstado = new System.Windows.Forms.Label();
            this.btCalcEstSec = new System.Windows.Forms.Button();
            this.lbEsqGen = new System.Windows.Forms.Label();
            this.lbVerif = new System.Windows.Forms.Label();
            this.tabELUt = new System.Windows.Forms.TabControl();
            this.tabTens = new System.Windows.Forms.TabPage();
            this.lbTensCompBet = new System.Windows.Forms.Label();
            this.lbTensTracArm = new System.Windows.Forms.Label();
            this.lbCompLinFl = new System.Windows.Forms.Label();
            this.lbTensIgual15 = new System.Windows.Forms.Label();
            this.btMostTens = new System.Windows.Forms.Button();
            this.lbTensIgual14 = new System.Windows.Forms.Label();
            this.lbTensBetaoCompCarTIVal = new System.Windows.Forms.Label();
            this.pbTensVer6 = new System.Windows.Forms.PictureBox();
            this.lbTensUnid1 = new System.Windows.Forms.Label();
            this.lbTensUnid15 = new System.Windows.Forms.Label();
            this.lbTensMenor1 = new System.Windows.Forms.Label();
            this.lb08FykTInfVal = new System.Windows.Forms.Label();
            this.lb06FckTI = new System.Windows.Forms.Label();
            this.lb08FykTInf = new System.Windows.Forms.Label();
            this.lb06FckTIVal = new System.Windows.Forms.Label();
            this.lbTensMenor6 = new System.Windows.Forms.Label();
            this.lbTensUnid2 = new System.Windows.Forms.Label();
            this.lbTensUnid14 = new System.Windows.Forms.Label();
            this.pbTensVer1 = new System.Windows.Forms.PictureBox();
            this.lbTensAcoTracCarTInfVal = new System.Windows.Forms.Label();
            this.lbTensBetaoCompCarTI = new System.Windows.Forms.Label();
            this.lbTensBetaoCompQPermTI = new System.Windows.Forms.Label();
            this.lbTensAcoTracCarTI = new System.Windows.Forms.Label();
            this.lbTensIgual1 = new System.Windows.Forms.Label();
            this.lbTensIgual2 = new System.Windows.Forms.Label();
            this.lbTensBetaoCompQPermTIVal = new System.Windows.Forms.Label();
            this.lbTensUnid3 = new System.Windows.Forms.Label();
            this.lbTensMenor2 = new System.Windows.Forms.Label();
            this.lb045FckTI = new System.Windows.Forms.Label();
            this.lb045FckTIVal = new System.Windows.Forms.Label();
            this.lbTensIgual8 = new System.Windows.Forms.Label();
            this.lbTensUnid4 = new System.Windows.Forms.Label();
            this.lbTensIgual7 = new System.Windows.Forms.Label();
            this.pbTensVer2 = new System.Windows.Forms.PictureBox();
            this.lbTensAcoTracCarTInf = new System.Windows.Forms.Label();
            this.lbTensIgual3 = new System.Windows.Forms.Label();
            this.lbTensIgual4 = new System.Windows.Forms.Label();
            this.lbTensBetaoCompCarTInf = new System.Windows.Forms.Label();
            this.lbTensAcoTracCarTIVal = new System.Windows.Forms.Label();
            this.pbTensVer4 = new System.Windows.Forms.PictureBox();
            this.lbTensUnid5 = new System.Windows.Forms.Label();
            this.lbTensUnid8 = new System.Windows.Forms.Label();
            this.lbTensMenor3 = new System.Windows.Forms.Label();
            this.lb06FckTInfVal = new System.Windows.Forms.Label();
            this.lb08FykTI = new System.Windows.Forms.Label();
            this.lb06FckTInf = new System.Windows.Forms.Label();
            this.lb08FykTIVal = new System.Windows.Forms.Label();
            this.lbTensMenor4 = new System.Windows.Forms.Label();
            this.lbTensUnid6 = new System.Windows.Forms.Label();
            this.lbTensUnid7 = new System.Windows.Forms.Label();
            this.pbTensVer3 = new System.Windows.Forms.PictureBox();
            this.lbTensBetaoCompCarTInfVal = new System.Windows.Forms.Label();
            this.lbTensIgual5 = new System.Windows.Forms.Label();
            this.lbTensIgual6 = new System.Windows.Forms.Label();
            this.tabFend = new System.Windows.Forms.TabPage();
            this.panelFendTI = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pbFendVerTI = new System.Windows.Forms.PictureBox();
            this.lbWkTIVal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbWmaxTI = new System.Windows.Forms.Label();
            this.lbWmaxTIVal = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbFendNAp = new System.Windows.Forms.Label();
            this.panelFendTInf = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pbFendVerTInf = new System.Windows.Forms.PictureBox();
            this.lbWkTInfVal = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbWmaxTInf = new System.Windows.Forms.Label();
            this.lbWmaxTInfVal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTitleAbFend = new System.Windows.Forms.Label();
            this.btCalcFend = new System.Windows.Forms.Button();
            this.pbFend = new System.Windows.Forms.PictureBox();
            this.tabDef = new System.Windows.Forms.TabPage();
            this.btCalcFlecha = new System.Windows.Forms.Button();
            this.panelFleTot = new System.Windows.Forms.Panel();
            this.lbTotQPerm = new System.Windows.Forms.Label();
            this.lbFlTotMax = new System.Windows.Forms.Label();
            this.lbFlTotMaxVal = new System.Windows.Forms.Label();
            this.pbDefTotQPerm = new System.Windows.Forms.PictureBox();
            this.lbMenor1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbDefIgual1 = new System.Windows.Forms.Label();
            this.lbTotQPermVal = new System.Windows.Forms.Label();
            this.lbDefIgual2 = new System.Windows.Forms.Label();
            this.panelDefDad = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbKVal = new System.Windows.Forms.Label();
            this.lbLVal = new System.Windows.Forms.Label();
            this.lbL = new System.Windows.Forms.Label();
            this.lbK = new System.Windows.Forms.Label();
            this.panelFleDif = new System.Windows.Forms.Panel();
            this.lbPostQPerm = new System.Windows.Forms.Label();
            this.lbPostQPermVal = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lbMenor2 = new System.Windows.Forms.Label();
            this.lbFlPostMax = new System.Windows.Forms.Label();
            this.lbFlPostMaxVal = new System.Windows.Forms.Label();
            this.pbPostDifQPerm = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbDefIgual3 = new System.Windows.Forms.Label();
            this.lbDefIgual4 = new System.Windows.Forms.Label();
            this.lbVerFleNAp = new System.Windows.Forms.Label();
            this.lbTitleVerFle = new System.Windows.Forms.Label();
            this.pbDef = new System.Windows.Forms.PictureBox();
            this.lbCondic = new System.Windows.Forms.Label();
            this.btGrafTens = new System.Windows.Forms.Button();
            this.lbSolicit = new System.Windows.Forms.Label();
            this.pbTensoes = new System.Windows.Forms.PictureBox();
            this.lbCasoSol = new System.Windows.Forms.Label();
            this.butVerif = new System.Windows.Forms.Button();
            this.ficherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dadosDoBetãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dadosDoAçoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualDoProgramaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbEsqSec = new System.Windows.Forms.Label();
            this.Menu = new System.Windows.Forms.MenuStrip();
            this.menuFicheiro = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemGuardarComo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSair = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDadosElem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRelatorio = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWord = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCalcTens = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemIngles = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPortugues = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemManuals = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMemCalculo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTermos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.ficheiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrosToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dadosDoElementoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dadosDoBetaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pbEsquema = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowM)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeometria)).BeginInit();
            this.panelELUt.SuspendLayout();
            this.tabELUt.SuspendLayout();
            this.tabTens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer3)).BeginInit();
            this.tabFend.SuspendLayout();
            this.panelFendTI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFendVerTI)).BeginInit();
            this.panelFendTInf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFendVerTInf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFend)).BeginInit();
            this.tabDef.SuspendLayout();
            this.panelFleTot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefTotQPerm)).BeginInit();
            this.panelDefDad.SuspendLayout();
            this.panelFleDif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPostDifQPerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensoes)).BeginInit();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbClasseBetao
            // 
            this.cmbClasseBetao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbClasseBetao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClasseBetao.FormattingEnabled = true;
            this.cmbClasseBetao.Items.AddRange(new object[] {
            "C16/20",
            "C20/25",
            "C25/30",
            "C30/37",
            "C35/45",
            "C40/50",
            "C45/55",
            "C50/60",
            "C55/67",
            "C60/75",
            "C70/85",
            "C80/95",
            "C90/105"});
            this.cmbClasseBetao.Location = new System.Drawing.Point(54, 26);
            this.cmbClasseBetao.Name = "cmbClasseBetao";
            this.cmbClasseBetao.Size = new System.Drawing.Size(65, 21);
            this.cmbClasseBetao.TabIndex = 1;
            this.cmbClasseBetao.SelectedIndexChanged += new System.EventHandler(this.cmbClasseBetao_SelectedIndexChanged);
            // 
            // lbMateriais
            // 
            this.lbMateriais.AutoSize = true;
            this.lbMateriais.Location = new System.Drawing.Point(3, 5);
            this.lbMateriais.Name = "lbMateriais";
            this.lbMateriais.Size = new System.Drawing.Size(52, 13);
            this.lbMateriais.TabIndex = 0;
            this.lbMateriais.Text = "Materiais:";
            // 
            // cmbClasseAco
            // 
            this.cmbClasseAco.BackColor = System.Drawing.SystemColors.Window;
            this.cmbClasseAco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClasseAco.FormattingEnabled = true;
            this.cmbClasseAco.Items.AddRange(new object[] {
            "A235",
            "A400",
            "A500"});
            this.cmbClasseAco.Location = new System.Drawing.Point(54, 52);
            this.cmbClasseAco.Name = "cmbClasseAco";
            this.cmbClasseAco.Size = new System.Drawing.Size(65, 21);
            this.cmbClasseAco.TabIndex = 2;
            this.cmbClasseAco.SelectedIndexChanged += new System.EventHandler(this.cmbClasseAco_SelectedIndexChanged);
            // 
            // lbBetao
            // 
            this.lbBetao.Location = new System.Drawing.Point(15, 29);
            this.lbBetao.Name = "lbBetao";
            this.lbBetao.Size = new System.Drawing.Size(35, 13);
            this.lbBetao.TabIndex = 0;
            this.lbBetao.Text = "Betão";
            this.lbBetao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbGeometria
            // 
            this.cmbGeometria.BackColor = System.Drawing.SystemColors.Window;
            this.cmbGeometria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeometria.FormattingEnabled = true;
            this.cmbGeometria.Items.AddRange(new object[] {
            "Rectangular",
            "T"});
            this.cmbGeometria.Location = new System.Drawing.Point(18, 113);
            this.cmbGeometria.Name = "cmbGeometria";
            this.cmbGeometria.Size = new System.Drawing.Size(121, 21);
            this.cmbGeometria.TabIndex = 4;
            this.cmbGeometria.SelectedIndexChanged += new System.EventHandler(this.cmbGeometria_SelectedIndexChanged);
            // 
            // lbGeometria
            // 
            this.lbGeometria.AutoSize = true;
            this.lbGeometria.Location = new System.Drawing.Point(3, 87);
            this.lbGeometria.Name = "lbGeometria";
            this.lbGeometria.Size = new System.Drawing.Size(58, 13);
            this.lbGeometria.TabIndex = 0;
            this.lbGeometria.Text = "Geometria:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btDadMat);
            this.panel1.Controls.Add(this.lbPropElem);
            this.panel1.Controls.Add(this.btDefParam);
            this.panel1.Controls.Add(this.lbAco);
            this.panel1.Controls.Add(this.pbArrowN);
            this.panel1.Controls.Add(this.tbNCombQPerm);
            this.panel1.Controls.Add(this.tbMCombQPerm);
            this.panel1.Controls.Add(this.pbArrowM);
            this.panel1.Controls.Add(this.tbNCombFreq);
            this.panel1.Controls.Add(this.tbMCombFreq);
            this.panel1.Controls.Add(this.lbCombQPerm);
            this.panel1.Controls.Add(this.lbCombFreq);
            this.panel1.Controls.Add(this.lbCombCar);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pbGeometria);
            this.panel1.Controls.Add(this.btDefinirGeom);
            this.panel1.Controls.Add(this.tbMCombCar);
            this.panel1.Controls.Add(this.chbM);
            this.panel1.Controls.Add(this.lbEsforcos);
            this.panel1.Controls.Add(this.lbMateriais);
            this.panel1.Controls.Add(this.tbNCombCar);
            this.panel1.Controls.Add(this.cmbClasseBetao);
            this.panel1.Controls.Add(this.lbBetao);
            this.panel1.Controls.Add(this.cmbClasseAco);
            this.panel1.Controls.Add(this.lbGeometria);
            this.panel1.Controls.Add(this.cmbGeometria);
            this.panel1.Controls.Add(this.chbN);
            this.panel1.Location = new System.Drawing.Point(12, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 546);
            this.panel1.TabIndex = 0;
            // 
            // btDadMat
            // 
            this.btDadMat.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDadMat.Location = new System.Drawing.Point(125, 26);
            this.btDadMat.Name = "btDadMat";
            this.btDadMat.Size = new System.Drawing.Size(51, 47);
            this.btDadMat.TabIndex = 3;
            this.btDadMat.Text = "Caracteristicas";
            this.btDadMat.UseVisualStyleBackColor = true;
            this.btDadMat.Click += new System.EventHandler(this.btDadMat_Click);
            // 
            // lbPropElem
            // 
            this.lbPropElem.AutoSize = true;
            this.lbPropElem.Location = new System.Drawing.Point(3, 319);
            this.lbPropElem.Name = "lbPropElem";
            this.lbPropElem.Size = new System.Drawing.Size(72, 13);
            this.lbPropElem.TabIndex = 0;
            this.lbPropElem.Text = "Propriedades:";
            // 
            // btDefParam
            // 
            this.btDefParam.Location = new System.Drawing.Point(18, 339);
            this.btDefParam.Name = "btDefParam";
            this.btDefParam.Size = new System.Drawing.Size(121, 23);
            this.btDefParam.TabIndex = 6;
            this.btDefParam.Text = "Definir parâmetros";
            this.btDefParam.UseVisualStyleBackColor = true;
            this.btDefParam.Click += new System.EventHandler(this.btDefParam_Click);
            // 
            // lbAco
            // 
            this.lbAco.Location = new System.Drawing.Point(15, 55);
            this.lbAco.Name = "lbAco";
            this.lbAco.Size = new System.Drawing.Size(35, 13);
            this.lbAco.TabIndex = 76;
            this.lbAco.Text = "Aço";
            this.lbAco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbArrowN
            // 
            this.pbArrowN.Image = global::Programa_ELUt.Properties.Resources.ArrowNComp;
            this.pbArrowN.Location = new System.Drawing.Point(142, 194);
            this.pbArrowN.Name = "pbArrowN";
            this.pbArrowN.Size = new System.Drawing.Size(40, 40);
            this.pbArrowN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrowN.TabIndex = 75;
            this.pbArrowN.TabStop = false;
            // 
            // tbNCombQPerm
            // 
            this.tbNCombQPerm.Location = new System.Drawing.Point(109, 521);
            this.tbNCombQPerm.Name = "tbNCombQPerm";
            this.tbNCombQPerm.Size = new System.Drawing.Size(70, 20);
            this.tbNCombQPerm.TabIndex = 15;
            this.tbNCombQPerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNCombQPerm.TextChanged += new System.EventHandler(this.tbNCombQPerm_TextChanged);
            // 
            // tbMCombQPerm
            // 
            this.tbMCombQPerm.Location = new System.Drawing.Point(33, 521);
            this.tbMCombQPerm.Name = "tbMCombQPerm";
            this.tbMCombQPerm.Size = new System.Drawing.Size(70, 20);
            this.tbMCombQPerm.TabIndex = 14;
            this.tbMCombQPerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMCombQPerm.TextChanged += new System.EventHandler(this.tbMCombQPerm_TextChanged);
            // 
            // pbArrowM
            // 
            this.pbArrowM.Image = global::Programa_ELUt.Properties.Resources.ArrowM;
            this.pbArrowM.Location = new System.Drawing.Point(99, 194);
            this.pbArrowM.Name = "pbArrowM";
            this.pbArrowM.Size = new System.Drawing.Size(40, 40);
            this.pbArrowM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrowM.TabIndex = 74;
            this.pbArrowM.TabStop = false;
            // 
            // tbNCombFreq
            // 
            this.tbNCombFreq.Location = new System.Drawing.Point(109, 491);
            this.tbNCombFreq.Name = "tbNCombFreq";
            this.tbNCombFreq.Size = new System.Drawing.Size(70, 20);
            this.tbNCombFreq.TabIndex = 13;
            this.tbNCombFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNCombFreq.TextChanged += new System.EventHandler(this.tbNCombFreq_TextChanged);
            // 
            // tbMCombFreq
            // 
            this.tbMCombFreq.Location = new System.Drawing.Point(33, 491);
            this.tbMCombFreq.Name = "tbMCombFreq";
            this.tbMCombFreq.Size = new System.Drawing.Size(70, 20);
            this.tbMCombFreq.TabIndex = 12;
            this.tbMCombFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMCombFreq.TextChanged += new System.EventHandler(this.tbMCombFreq_TextChanged);
            // 
            // lbCombQPerm
            // 
            this.lbCombQPerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCombQPerm.Location = new System.Drawing.Point(2, 523);
            this.lbCombQPerm.Name = "lbCombQPerm";
            this.lbCombQPerm.Size = new System.Drawing.Size(28, 17);
            this.lbCombQPerm.TabIndex = 0;
            this.lbCombQPerm.Text = "Q.P.";
            this.lbCombQPerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCombFreq
            // 
            this.lbCombFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCombFreq.Location = new System.Drawing.Point(2, 493);
            this.lbCombFreq.Name = "lbCombFreq";
            this.lbCombFreq.Size = new System.Drawing.Size(28, 17);
            this.lbCombFreq.TabIndex = 0;
            this.lbCombFreq.Text = "Fr.";
            this.lbCombFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCombCar
            // 
            this.lbCombCar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCombCar.Location = new System.Drawing.Point(2, 463);
            this.lbCombCar.Name = "lbCombCar";
            this.lbCombCar.Size = new System.Drawing.Size(28, 17);
            this.lbCombCar.TabIndex = 0;
            this.lbCombCar.Text = "Car.";
            this.lbCombCar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbComp);
            this.panel2.Controls.Add(this.rbTrac);
            this.panel2.Location = new System.Drawing.Point(60, 428);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(113, 22);
            this.panel2.TabIndex = 9;
            // 
            // rbComp
            // 
            this.rbComp.Checked = true;
            this.rbComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbComp.Location = new System.Drawing.Point(4, 3);
            this.rbComp.Name = "rbComp";
            this.rbComp.Size = new System.Drawing.Size(50, 17);
            this.rbComp.TabIndex = 0;
            this.rbComp.TabStop = true;
            this.rbComp.Text = "Comp";
            this.rbComp.UseVisualStyleBackColor = true;
            this.rbComp.CheckedChanged += new System.EventHandler(this.rbComp_CheckedChanged);
            // 
            // rbTrac
            // 
            this.rbTrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTrac.Location = new System.Drawing.Point(60, 3);
            this.rbTrac.Name = "rbTrac";
            this.rbTrac.Size = new System.Drawing.Size(50, 17);
            this.rbTrac.TabIndex = 0;
            this.rbTrac.Text = "Trac";
            this.rbTrac.UseVisualStyleBackColor = true;
            this.rbTrac.CheckedChanged += new System.EventHandler(this.rbTrac_CheckedChanged);
            // 
            // pbGeometria
            // 
            this.pbGeometria.Image = global::Programa_ELUt.Properties.Resources.Rect;
            this.pbGeometria.Location = new System.Drawing.Point(6, 148);
            this.pbGeometria.Name = "pbGeometria";
            this.pbGeometria.Size = new System.Drawing.Size(90, 122);
            this.pbGeometria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGeometria.TabIndex = 35;
            this.pbGeometria.TabStop = false;
            // 
            // btDefinirGeom
            // 
            this.btDefinirGeom.Location = new System.Drawing.Point(6, 276);
            this.btDefinirGeom.Name = "btDefinirGeom";
            this.btDefinirGeom.Size = new System.Drawing.Size(90, 23);
            this.btDefinirGeom.TabIndex = 5;
            this.btDefinirGeom.Text = "Definir secção";
            this.btDefinirGeom.UseVisualStyleBackColor = true;
            this.btDefinirGeom.Click += new System.EventHandler(this.btDefinirGeom_Click);
            // 
            // tbMCombCar
            // 
            this.tbMCombCar.Location = new System.Drawing.Point(33, 461);
            this.tbMCombCar.Name = "tbMCombCar";
            this.tbMCombCar.Size = new System.Drawing.Size(70, 20);
            this.tbMCombCar.TabIndex = 10;
            this.tbMCombCar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMCombCar.TextChanged += new System.EventHandler(this.tbMCombCar_TextChanged);
            // 
            // chbM
            // 
            this.chbM.Checked = true;
            this.chbM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbM.Location = new System.Drawing.Point(33, 405);
            this.chbM.Name = "chbM";
            this.chbM.Size = new System.Drawing.Size(70, 17);
            this.chbM.TabIndex = 7;
            this.chbM.Text = "M (kN.m)";
            this.chbM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbM.UseVisualStyleBackColor = true;
            this.chbM.CheckedChanged += new System.EventHandler(this.chbM_CheckedChanged);
            // 
            // lbEsforcos
            // 
            this.lbEsforcos.AutoSize = true;
            this.lbEsforcos.Location = new System.Drawing.Point(3, 379);
            this.lbEsforcos.Name = "lbEsforcos";
            this.lbEsforcos.Size = new System.Drawing.Size(51, 13);
            this.lbEsforcos.TabIndex = 0;
            this.lbEsforcos.Text = "Esforços:";
            // 
            // tbNCombCar
            // 
            this.tbNCombCar.Location = new System.Drawing.Point(109, 461);
            this.tbNCombCar.Name = "tbNCombCar";
            this.tbNCombCar.Size = new System.Drawing.Size(70, 20);
            this.tbNCombCar.TabIndex = 11;
            this.tbNCombCar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNCombCar.TextChanged += new System.EventHandler(this.tbNCombCar_TextChanged);
            // 
            // chbN
            // 
            this.chbN.Checked = true;
            this.chbN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbN.Location = new System.Drawing.Point(109, 405);
            this.chbN.Name = "chbN";
            this.chbN.Size = new System.Drawing.Size(70, 17);
            this.chbN.TabIndex = 8;
            this.chbN.Text = "N (kN)";
            this.chbN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbN.UseVisualStyleBackColor = true;
            this.chbN.CheckedChanged += new System.EventHandler(this.chbN_CheckedChanged);
            // 
            // panelELUt
            // 
            this.panelELUt.BackColor = System.Drawing.SystemColors.Control;
            this.panelELUt.Controls.Add(this.lbEstVal);
            this.panelELUt.Controls.Add(this.lbEstado);
            this.panelELUt.Controls.Add(this.btCalcEstSec);
            this.panelELUt.Controls.Add(this.lbEsqGen);
            this.panelELUt.Controls.Add(this.lbVerif);
            this.panelELUt.Controls.Add(this.tabELUt);
            this.panelELUt.Controls.Add(this.lbCondic);
            this.panelELUt.Controls.Add(this.btGrafTens);
            this.panelELUt.Controls.Add(this.lbSolicit);
            this.panelELUt.Controls.Add(this.pbTensoes);
            this.panelELUt.Controls.Add(this.lbCasoSol);
            this.panelELUt.Location = new System.Drawing.Point(675, 32);
            this.panelELUt.Name = "panelELUt";
            this.panelELUt.Size = new System.Drawing.Size(395, 611);
            this.panelELUt.TabIndex = 0;
            // 
            // lbEstVal
            // 
            this.lbEstVal.AutoSize = true;
            this.lbEstVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEstVal.Location = new System.Drawing.Point(99, 75);
            this.lbEstVal.Name = "lbEstVal";
            this.lbEstVal.Size = new System.Drawing.Size(79, 13);
            this.lbEstVal.TabIndex = 220;
            this.lbEstVal.Text = "(Calc. antes)";
            this.lbEstVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            this.lbEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEstado.Location = new System.Drawing.Point(12, 75);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(43, 13);
            this.lbEstado.TabIndex = 219;
            this.lbEstado.Text = "Estado:";
            // 
            // btCalcEstSec
            // 
            this.btCalcEstSec.Location = new System.Drawing.Point(231, 169);
            this.btCalcEstSec.Name = "btCalcEstSec";
            this.btCalcEstSec.Size = new System.Drawing.Size(154, 24);
            this.btCalcEstSec.TabIndex = 0;
            this.btCalcEstSec.Text = "Consultar cálculos";
            this.btCalcEstSec.UseVisualStyleBackColor = true;
            this.btCalcEstSec.Click += new System.EventHandler(this.btCalcEstSec_Click);
            // 
            // lbEsqGen
            // 
            this.lbEsqGen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEsqGen.Location = new System.Drawing.Point(228, 41);
            this.lbEsqGen.Name = "lbEsqGen";
            this.lbEsqGen.Size = new System.Drawing.Size(157, 17);
            this.lbEsqGen.TabIndex = 210;
            this.lbEsqGen.Text = "Esquema genérico:";
            this.lbEsqGen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbVerif
            // 
            this.lbVerif.AutoSize = true;
            this.lbVerif.Location = new System.Drawing.Point(3, 243);
            this.lbVerif.Name = "lbVerif";
            this.lbVerif.Size = new System.Drawing.Size(68, 13);
            this.lbVerif.TabIndex = 0;
            this.lbVerif.Text = "Verificações:";
            // 
            // tabELUt
            // 
            this.tabELUt.Controls.Add(this.tabTens);
            this.tabELUt.Controls.Add(this.tabFend);
            this.tabELUt.Controls.Add(this.tabDef);
            this.tabELUt.Location = new System.Drawing.Point(15, 273);
            this.tabELUt.Name = "tabELUt";
            this.tabELUt.SelectedIndex = 0;
            this.tabELUt.Size = new System.Drawing.Size(370, 327);
            this.tabELUt.TabIndex = 17;
            // 
            // tabTens
            // 
            this.tabTens.Controls.Add(this.lbTensCompBet);
            this.tabTens.Controls.Add(this.lbTensTracArm);
            this.tabTens.Controls.Add(this.lbCompLinFl);
            this.tabTens.Controls.Add(this.lbTensIgual15);
            this.tabTens.Controls.Add(this.btMostTens);
            this.tabTens.Controls.Add(this.lbTensIgual14);
            this.tabTens.Controls.Add(this.lbTensBetaoCompCarTIVal);
            this.tabTens.Controls.Add(this.pbTensVer6);
            this.tabTens.Controls.Add(this.lbTensUnid1);
            this.tabTens.Controls.Add(this.lbTensUnid15);
            this.tabTens.Controls.Add(this.lbTensMenor1);
            this.tabTens.Controls.Add(this.lb08FykTInfVal);
            this.tabTens.Controls.Add(this.lb06FckTI);
            this.tabTens.Controls.Add(this.lb08FykTInf);
            this.tabTens.Controls.Add(this.lb06FckTIVal);
            this.tabTens.Controls.Add(this.lbTensMenor6);
            this.tabTens.Controls.Add(this.lbTensUnid2);
            this.tabTens.Controls.Add(this.lbTensUnid14);
            this.tabTens.Controls.Add(this.pbTensVer1);
            this.tabTens.Controls.Add(this.lbTensAcoTracCarTInfVal);
            this.tabTens.Controls.Add(this.lbTensBetaoCompCarTI);
            this.tabTens.Controls.Add(this.lbTensBetaoCompQPermTI);
            this.tabTens.Controls.Add(this.lbTensAcoTracCarTI);
            this.tabTens.Controls.Add(this.lbTensIgual1);
            this.tabTens.Controls.Add(this.lbTensIgual2);
            this.tabTens.Controls.Add(this.lbTensBetaoCompQPermTIVal);
            this.tabTens.Controls.Add(this.lbTensUnid3);
            this.tabTens.Controls.Add(this.lbTensMenor2);
            this.tabTens.Controls.Add(this.lb045FckTI);
            this.tabTens.Controls.Add(this.lb045FckTIVal);
            this.tabTens.Controls.Add(this.lbTensIgual8);
            this.tabTens.Controls.Add(this.lbTensUnid4);
            this.tabTens.Controls.Add(this.lbTensIgual7);
            this.tabTens.Controls.Add(this.pbTensVer2);
            this.tabTens.Controls.Add(this.lbTensAcoTracCarTInf);
            this.tabTens.Controls.Add(this.lbTensIgual3);
            this.tabTens.Controls.Add(this.lbTensIgual4);
            this.tabTens.Controls.Add(this.lbTensBetaoCompCarTInf);
            this.tabTens.Controls.Add(this.lbTensAcoTracCarTIVal);
            this.tabTens.Controls.Add(this.pbTensVer4);
            this.tabTens.Controls.Add(this.lbTensUnid5);
            this.tabTens.Controls.Add(this.lbTensUnid8);
            this.tabTens.Controls.Add(this.lbTensMenor3);
            this.tabTens.Controls.Add(this.lb06FckTInfVal);
            this.tabTens.Controls.Add(this.lb08FykTI);
            this.tabTens.Controls.Add(this.lb06FckTInf);
            this.tabTens.Controls.Add(this.lb08FykTIVal);
            this.tabTens.Controls.Add(this.lbTensMenor4);
            this.tabTens.Controls.Add(this.lbTensUnid6);
            this.tabTens.Controls.Add(this.lbTensUnid7);
            this.tabTens.Controls.Add(this.pbTensVer3);
            this.tabTens.Controls.Add(this.lbTensBetaoCompCarTInfVal);
            this.tabTens.Controls.Add(this.lbTensIgual5);
            this.tabTens.Controls.Add(this.lbTensIgual6);
            this.tabTens.Location = new System.Drawing.Point(4, 22);
            this.tabTens.Name = "tabTens";
            this.tabTens.Padding = new System.Windows.Forms.Padding(3);
            this.tabTens.Size = new System.Drawing.Size(362, 301);
            this.tabTens.TabIndex = 0;
            this.tabTens.Text = "Tensões";
            this.tabTens.UseVisualStyleBackColor = true;
            // 
            // lbTensCompBet
            // 
            this.lbTensCompBet.Location = new System.Drawing.Point(5, 73);
            this.lbTensCompBet.Name = "lbTensCompBet";
            this.lbTensCompBet.Size = new System.Drawing.Size(352, 17);
            this.lbTensCompBet.TabIndex = 304;
            this.lbTensCompBet.Text = "Tensões de compressão no betão";
            this.lbTensCompBet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTensTracArm
            // 
            this.lbTensTracArm.Location = new System.Drawing.Point(5, 168);
            this.lbTensTracArm.Name = "lbTensTracArm";
            this.lbTensTracArm.Size = new System.Drawing.Size(352, 17);
            this.lbTensTracArm.TabIndex = 303;
            this.lbTensTracArm.Text = "Tensões de tração na armadura";
            this.lbTensTracArm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCompLinFl
            // 
            this.lbCompLinFl.Location = new System.Drawing.Point(5, 8);
            this.lbCompLinFl.Name = "lbCompLinFl";
            this.lbCompLinFl.Size = new System.Drawing.Size(352, 17);
            this.lbCompLinFl.TabIndex = 272;
            this.lbCompLinFl.Text = "Comportamento linear da fluência";
            this.lbCompLinFl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTensIgual15
            // 
            this.lbTensIgual15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual15.Location = new System.Drawing.Point(237, 228);
            this.lbTensIgual15.Name = "lbTensIgual15";
            this.lbTensIgual15.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual15.TabIndex = 302;
            this.lbTensIgual15.Text = "=";
            this.lbTensIgual15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btMostTens
            // 
            this.btMostTens.Location = new System.Drawing.Point(9, 254);
            this.btMostTens.Name = "btMostTens";
            this.btMostTens.Size = new System.Drawing.Size(349, 38);
            this.btMostTens.TabIndex = 18;
            this.btMostTens.Text = "Consultar valores das tensões e eixo neutro";
            this.btMostTens.UseVisualStyleBackColor = true;
            this.btMostTens.Click += new System.EventHandler(this.btMostTens_Click);
            // 
            // lbTensIgual14
            // 
            this.lbTensIgual14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual14.Location = new System.Drawing.Point(80, 228);
            this.lbTensIgual14.Name = "lbTensIgual14";
            this.lbTensIgual14.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual14.TabIndex = 301;
            this.lbTensIgual14.Text = "=";
            this.lbTensIgual14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensBetaoCompCarTIVal
            // 
            this.lbTensBetaoCompCarTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompCarTIVal.Location = new System.Drawing.Point(95, 103);
            this.lbTensBetaoCompCarTIVal.Name = "lbTensBetaoCompCarTIVal";
            this.lbTensBetaoCompCarTIVal.Size = new System.Drawing.Size(52, 17);
            this.lbTensBetaoCompCarTIVal.TabIndex = 242;
            this.lbTensBetaoCompCarTIVal.Text = "-----------";
            this.lbTensBetaoCompCarTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTensVer6
            // 
            this.pbTensVer6.InitialImage = null;
            this.pbTensVer6.Location = new System.Drawing.Point(341, 228);
            this.pbTensVer6.Name = "pbTensVer6";
            this.pbTensVer6.Size = new System.Drawing.Size(17, 17);
            this.pbTensVer6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensVer6.TabIndex = 300;
            this.pbTensVer6.TabStop = false;
            // 
            // lbTensUnid1
            // 
            this.lbTensUnid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid1.Location = new System.Drawing.Point(148, 103);
            this.lbTensUnid1.Name = "lbTensUnid1";
            this.lbTensUnid1.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid1.TabIndex = 243;
            this.lbTensUnid1.Text = "MPa";
            this.lbTensUnid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid15
            // 
            this.lbTensUnid15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid15.Location = new System.Drawing.Point(307, 228);
            this.lbTensUnid15.Name = "lbTensUnid15";
            this.lbTensUnid15.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid15.TabIndex = 299;
            this.lbTensUnid15.Text = "MPa";
            this.lbTensUnid15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensMenor1
            // 
            this.lbTensMenor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensMenor1.Location = new System.Drawing.Point(179, 103);
            this.lbTensMenor1.Name = "lbTensMenor1";
            this.lbTensMenor1.Size = new System.Drawing.Size(15, 17);
            this.lbTensMenor1.TabIndex = 244;
            this.lbTensMenor1.Text = "<";
            this.lbTensMenor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb08FykTInfVal
            // 
            this.lb08FykTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb08FykTInfVal.Location = new System.Drawing.Point(252, 228);
            this.lb08FykTInfVal.Name = "lb08FykTInfVal";
            this.lb08FykTInfVal.Size = new System.Drawing.Size(52, 17);
            this.lb08FykTInfVal.TabIndex = 298;
            this.lb08FykTInfVal.Text = "-----------";
            this.lb08FykTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb06FckTI
            // 
            this.lb06FckTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb06FckTI.Location = new System.Drawing.Point(194, 103);
            this.lb06FckTI.Name = "lb06FckTI";
            this.lb06FckTI.Size = new System.Drawing.Size(45, 17);
            this.lb06FckTI.TabIndex = 245;
            this.lb06FckTI.Text = "0,6 fck";
            this.lb06FckTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb08FykTInf
            // 
            this.lb08FykTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb08FykTInf.Location = new System.Drawing.Point(194, 228);
            this.lb08FykTInf.Name = "lb08FykTInf";
            this.lb08FykTInf.Size = new System.Drawing.Size(45, 17);
            this.lb08FykTInf.TabIndex = 297;
            this.lb08FykTInf.Text = "0,8 fyk";
            this.lb08FykTInf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb06FckTIVal
            // 
            this.lb06FckTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb06FckTIVal.Location = new System.Drawing.Point(252, 103);
            this.lb06FckTIVal.Name = "lb06FckTIVal";
            this.lb06FckTIVal.Size = new System.Drawing.Size(52, 17);
            this.lb06FckTIVal.TabIndex = 246;
            this.lb06FckTIVal.Text = "-----------";
            this.lb06FckTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensMenor6
            // 
            this.lbTensMenor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensMenor6.Location = new System.Drawing.Point(179, 228);
            this.lbTensMenor6.Name = "lbTensMenor6";
            this.lbTensMenor6.Size = new System.Drawing.Size(15, 17);
            this.lbTensMenor6.TabIndex = 296;
            this.lbTensMenor6.Text = "<";
            this.lbTensMenor6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid2
            // 
            this.lbTensUnid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid2.Location = new System.Drawing.Point(307, 103);
            this.lbTensUnid2.Name = "lbTensUnid2";
            this.lbTensUnid2.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid2.TabIndex = 247;
            this.lbTensUnid2.Text = "MPa";
            this.lbTensUnid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid14
            // 
            this.lbTensUnid14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid14.Location = new System.Drawing.Point(148, 228);
            this.lbTensUnid14.Name = "lbTensUnid14";
            this.lbTensUnid14.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid14.TabIndex = 295;
            this.lbTensUnid14.Text = "MPa";
            this.lbTensUnid14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTensVer1
            // 
            this.pbTensVer1.InitialImage = null;
            this.pbTensVer1.Location = new System.Drawing.Point(341, 103);
            this.pbTensVer1.Name = "pbTensVer1";
            this.pbTensVer1.Size = new System.Drawing.Size(17, 17);
            this.pbTensVer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensVer1.TabIndex = 248;
            this.pbTensVer1.TabStop = false;
            // 
            // lbTensAcoTracCarTInfVal
            // 
            this.lbTensAcoTracCarTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensAcoTracCarTInfVal.Location = new System.Drawing.Point(95, 228);
            this.lbTensAcoTracCarTInfVal.Name = "lbTensAcoTracCarTInfVal";
            this.lbTensAcoTracCarTInfVal.Size = new System.Drawing.Size(52, 17);
            this.lbTensAcoTracCarTInfVal.TabIndex = 294;
            this.lbTensAcoTracCarTInfVal.Text = "-----------";
            this.lbTensAcoTracCarTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensBetaoCompCarTI
            // 
            this.lbTensBetaoCompCarTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompCarTI.Location = new System.Drawing.Point(9, 103);
            this.lbTensBetaoCompCarTI.Name = "lbTensBetaoCompCarTI";
            this.lbTensBetaoCompCarTI.Size = new System.Drawing.Size(70, 17);
            this.lbTensBetaoCompCarTI.TabIndex = 249;
            this.lbTensBetaoCompCarTI.Text = "σc, caract, t0";
            this.lbTensBetaoCompCarTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensBetaoCompQPermTI
            // 
            this.lbTensBetaoCompQPermTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompQPermTI.Location = new System.Drawing.Point(9, 38);
            this.lbTensBetaoCompQPermTI.Name = "lbTensBetaoCompQPermTI";
            this.lbTensBetaoCompQPermTI.Size = new System.Drawing.Size(72, 17);
            this.lbTensBetaoCompQPermTI.TabIndex = 250;
            this.lbTensBetaoCompQPermTI.Text = "σc, q.perm, t0";
            this.lbTensBetaoCompQPermTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensAcoTracCarTI
            // 
            this.lbTensAcoTracCarTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensAcoTracCarTI.Location = new System.Drawing.Point(9, 198);
            this.lbTensAcoTracCarTI.Name = "lbTensAcoTracCarTI";
            this.lbTensAcoTracCarTI.Size = new System.Drawing.Size(70, 17);
            this.lbTensAcoTracCarTI.TabIndex = 251;
            this.lbTensAcoTracCarTI.Text = "σs, caract, t0";
            this.lbTensAcoTracCarTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual1
            // 
            this.lbTensIgual1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual1.Location = new System.Drawing.Point(80, 103);
            this.lbTensIgual1.Name = "lbTensIgual1";
            this.lbTensIgual1.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual1.TabIndex = 252;
            this.lbTensIgual1.Text = "=";
            this.lbTensIgual1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual2
            // 
            this.lbTensIgual2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual2.Location = new System.Drawing.Point(237, 103);
            this.lbTensIgual2.Name = "lbTensIgual2";
            this.lbTensIgual2.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual2.TabIndex = 253;
            this.lbTensIgual2.Text = "=";
            this.lbTensIgual2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensBetaoCompQPermTIVal
            // 
            this.lbTensBetaoCompQPermTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompQPermTIVal.Location = new System.Drawing.Point(95, 38);
            this.lbTensBetaoCompQPermTIVal.Name = "lbTensBetaoCompQPermTIVal";
            this.lbTensBetaoCompQPermTIVal.Size = new System.Drawing.Size(52, 17);
            this.lbTensBetaoCompQPermTIVal.TabIndex = 254;
            this.lbTensBetaoCompQPermTIVal.Text = "-----------";
            this.lbTensBetaoCompQPermTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid3
            // 
            this.lbTensUnid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid3.Location = new System.Drawing.Point(148, 38);
            this.lbTensUnid3.Name = "lbTensUnid3";
            this.lbTensUnid3.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid3.TabIndex = 255;
            this.lbTensUnid3.Text = "MPa";
            this.lbTensUnid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensMenor2
            // 
            this.lbTensMenor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensMenor2.Location = new System.Drawing.Point(179, 38);
            this.lbTensMenor2.Name = "lbTensMenor2";
            this.lbTensMenor2.Size = new System.Drawing.Size(15, 17);
            this.lbTensMenor2.TabIndex = 256;
            this.lbTensMenor2.Text = "<";
            this.lbTensMenor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb045FckTI
            // 
            this.lb045FckTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb045FckTI.Location = new System.Drawing.Point(194, 38);
            this.lb045FckTI.Name = "lb045FckTI";
            this.lb045FckTI.Size = new System.Drawing.Size(45, 17);
            this.lb045FckTI.TabIndex = 257;
            this.lb045FckTI.Text = "0,45 fck";
            this.lb045FckTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb045FckTIVal
            // 
            this.lb045FckTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb045FckTIVal.Location = new System.Drawing.Point(252, 38);
            this.lb045FckTIVal.Name = "lb045FckTIVal";
            this.lb045FckTIVal.Size = new System.Drawing.Size(52, 17);
            this.lb045FckTIVal.TabIndex = 258;
            this.lb045FckTIVal.Text = "-----------";
            this.lb045FckTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual8
            // 
            this.lbTensIgual8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual8.Location = new System.Drawing.Point(237, 133);
            this.lbTensIgual8.Name = "lbTensIgual8";
            this.lbTensIgual8.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual8.TabIndex = 284;
            this.lbTensIgual8.Text = "=";
            this.lbTensIgual8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid4
            // 
            this.lbTensUnid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid4.Location = new System.Drawing.Point(307, 38);
            this.lbTensUnid4.Name = "lbTensUnid4";
            this.lbTensUnid4.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid4.TabIndex = 259;
            this.lbTensUnid4.Text = "MPa";
            this.lbTensUnid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual7
            // 
            this.lbTensIgual7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual7.Location = new System.Drawing.Point(80, 133);
            this.lbTensIgual7.Name = "lbTensIgual7";
            this.lbTensIgual7.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual7.TabIndex = 283;
            this.lbTensIgual7.Text = "=";
            this.lbTensIgual7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTensVer2
            // 
            this.pbTensVer2.InitialImage = null;
            this.pbTensVer2.Location = new System.Drawing.Point(341, 38);
            this.pbTensVer2.Name = "pbTensVer2";
            this.pbTensVer2.Size = new System.Drawing.Size(17, 17);
            this.pbTensVer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensVer2.TabIndex = 260;
            this.pbTensVer2.TabStop = false;
            // 
            // lbTensAcoTracCarTInf
            // 
            this.lbTensAcoTracCarTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensAcoTracCarTInf.Location = new System.Drawing.Point(9, 228);
            this.lbTensAcoTracCarTInf.Name = "lbTensAcoTracCarTInf";
            this.lbTensAcoTracCarTInf.Size = new System.Drawing.Size(70, 17);
            this.lbTensAcoTracCarTInf.TabIndex = 282;
            this.lbTensAcoTracCarTInf.Text = "σs, caract, ∞";
            this.lbTensAcoTracCarTInf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual3
            // 
            this.lbTensIgual3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual3.Location = new System.Drawing.Point(80, 38);
            this.lbTensIgual3.Name = "lbTensIgual3";
            this.lbTensIgual3.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual3.TabIndex = 261;
            this.lbTensIgual3.Text = "=";
            this.lbTensIgual3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual4
            // 
            this.lbTensIgual4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual4.Location = new System.Drawing.Point(237, 38);
            this.lbTensIgual4.Name = "lbTensIgual4";
            this.lbTensIgual4.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual4.TabIndex = 262;
            this.lbTensIgual4.Text = "=";
            this.lbTensIgual4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensBetaoCompCarTInf
            // 
            this.lbTensBetaoCompCarTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompCarTInf.Location = new System.Drawing.Point(9, 133);
            this.lbTensBetaoCompCarTInf.Name = "lbTensBetaoCompCarTInf";
            this.lbTensBetaoCompCarTInf.Size = new System.Drawing.Size(70, 17);
            this.lbTensBetaoCompCarTInf.TabIndex = 280;
            this.lbTensBetaoCompCarTInf.Text = "σc, caract,∞";
            this.lbTensBetaoCompCarTInf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensAcoTracCarTIVal
            // 
            this.lbTensAcoTracCarTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensAcoTracCarTIVal.Location = new System.Drawing.Point(95, 198);
            this.lbTensAcoTracCarTIVal.Name = "lbTensAcoTracCarTIVal";
            this.lbTensAcoTracCarTIVal.Size = new System.Drawing.Size(52, 17);
            this.lbTensAcoTracCarTIVal.TabIndex = 263;
            this.lbTensAcoTracCarTIVal.Text = "-----------";
            this.lbTensAcoTracCarTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTensVer4
            // 
            this.pbTensVer4.InitialImage = null;
            this.pbTensVer4.Location = new System.Drawing.Point(341, 133);
            this.pbTensVer4.Name = "pbTensVer4";
            this.pbTensVer4.Size = new System.Drawing.Size(17, 17);
            this.pbTensVer4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensVer4.TabIndex = 279;
            this.pbTensVer4.TabStop = false;
            // 
            // lbTensUnid5
            // 
            this.lbTensUnid5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid5.Location = new System.Drawing.Point(148, 198);
            this.lbTensUnid5.Name = "lbTensUnid5";
            this.lbTensUnid5.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid5.TabIndex = 264;
            this.lbTensUnid5.Text = "MPa";
            this.lbTensUnid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid8
            // 
            this.lbTensUnid8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid8.Location = new System.Drawing.Point(307, 133);
            this.lbTensUnid8.Name = "lbTensUnid8";
            this.lbTensUnid8.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid8.TabIndex = 278;
            this.lbTensUnid8.Text = "MPa";
            this.lbTensUnid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensMenor3
            // 
            this.lbTensMenor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensMenor3.Location = new System.Drawing.Point(179, 198);
            this.lbTensMenor3.Name = "lbTensMenor3";
            this.lbTensMenor3.Size = new System.Drawing.Size(15, 17);
            this.lbTensMenor3.TabIndex = 265;
            this.lbTensMenor3.Text = "<";
            this.lbTensMenor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb06FckTInfVal
            // 
            this.lb06FckTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb06FckTInfVal.Location = new System.Drawing.Point(252, 133);
            this.lb06FckTInfVal.Name = "lb06FckTInfVal";
            this.lb06FckTInfVal.Size = new System.Drawing.Size(52, 17);
            this.lb06FckTInfVal.TabIndex = 277;
            this.lb06FckTInfVal.Text = "-----------";
            this.lb06FckTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb08FykTI
            // 
            this.lb08FykTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb08FykTI.Location = new System.Drawing.Point(194, 198);
            this.lb08FykTI.Name = "lb08FykTI";
            this.lb08FykTI.Size = new System.Drawing.Size(45, 17);
            this.lb08FykTI.TabIndex = 266;
            this.lb08FykTI.Text = "0,8 fyk";
            this.lb08FykTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb06FckTInf
            // 
            this.lb06FckTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb06FckTInf.Location = new System.Drawing.Point(194, 133);
            this.lb06FckTInf.Name = "lb06FckTInf";
            this.lb06FckTInf.Size = new System.Drawing.Size(45, 17);
            this.lb06FckTInf.TabIndex = 276;
            this.lb06FckTInf.Text = "0,6 fck";
            this.lb06FckTInf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb08FykTIVal
            // 
            this.lb08FykTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb08FykTIVal.Location = new System.Drawing.Point(252, 198);
            this.lb08FykTIVal.Name = "lb08FykTIVal";
            this.lb08FykTIVal.Size = new System.Drawing.Size(52, 17);
            this.lb08FykTIVal.TabIndex = 267;
            this.lb08FykTIVal.Text = "-----------";
            this.lb08FykTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensMenor4
            // 
            this.lbTensMenor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensMenor4.Location = new System.Drawing.Point(179, 133);
            this.lbTensMenor4.Name = "lbTensMenor4";
            this.lbTensMenor4.Size = new System.Drawing.Size(15, 17);
            this.lbTensMenor4.TabIndex = 275;
            this.lbTensMenor4.Text = "<";
            this.lbTensMenor4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid6
            // 
            this.lbTensUnid6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid6.Location = new System.Drawing.Point(307, 198);
            this.lbTensUnid6.Name = "lbTensUnid6";
            this.lbTensUnid6.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid6.TabIndex = 268;
            this.lbTensUnid6.Text = "MPa";
            this.lbTensUnid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensUnid7
            // 
            this.lbTensUnid7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensUnid7.Location = new System.Drawing.Point(148, 133);
            this.lbTensUnid7.Name = "lbTensUnid7";
            this.lbTensUnid7.Size = new System.Drawing.Size(32, 17);
            this.lbTensUnid7.TabIndex = 274;
            this.lbTensUnid7.Text = "MPa";
            this.lbTensUnid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTensVer3
            // 
            this.pbTensVer3.InitialImage = null;
            this.pbTensVer3.Location = new System.Drawing.Point(341, 198);
            this.pbTensVer3.Name = "pbTensVer3";
            this.pbTensVer3.Size = new System.Drawing.Size(17, 17);
            this.pbTensVer3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensVer3.TabIndex = 269;
            this.pbTensVer3.TabStop = false;
            // 
            // lbTensBetaoCompCarTInfVal
            // 
            this.lbTensBetaoCompCarTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensBetaoCompCarTInfVal.Location = new System.Drawing.Point(95, 133);
            this.lbTensBetaoCompCarTInfVal.Name = "lbTensBetaoCompCarTInfVal";
            this.lbTensBetaoCompCarTInfVal.Size = new System.Drawing.Size(52, 17);
            this.lbTensBetaoCompCarTInfVal.TabIndex = 273;
            this.lbTensBetaoCompCarTInfVal.Text = "-----------";
            this.lbTensBetaoCompCarTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual5
            // 
            this.lbTensIgual5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual5.Location = new System.Drawing.Point(80, 198);
            this.lbTensIgual5.Name = "lbTensIgual5";
            this.lbTensIgual5.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual5.TabIndex = 270;
            this.lbTensIgual5.Text = "=";
            this.lbTensIgual5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual6
            // 
            this.lbTensIgual6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual6.Location = new System.Drawing.Point(237, 198);
            this.lbTensIgual6.Name = "lbTensIgual6";
            this.lbTensIgual6.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual6.TabIndex = 271;
            this.lbTensIgual6.Text = "=";
            this.lbTensIgual6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabFend
            // 
            this.tabFend.Controls.Add(this.panelFendTI);
            this.tabFend.Controls.Add(this.lbFendNAp);
            this.tabFend.Controls.Add(this.panelFendTInf);
            this.tabFend.Controls.Add(this.lbTitleAbFend);
            this.tabFend.Controls.Add(this.btCalcFend);
            this.tabFend.Controls.Add(this.pbFend);
            this.tabFend.Location = new System.Drawing.Point(4, 22);
            this.tabFend.Name = "tabFend";
            this.tabFend.Padding = new System.Windows.Forms.Padding(3);
            this.tabFend.Size = new System.Drawing.Size(362, 301);
            this.tabFend.TabIndex = 1;
            this.tabFend.Text = "Fendilhação";
            this.tabFend.UseVisualStyleBackColor = true;
            // 
            // panelFendTI
            // 
            this.panelFendTI.Controls.Add(this.label8);
            this.panelFendTI.Controls.Add(this.pbFendVerTI);
            this.panelFendTI.Controls.Add(this.lbWkTIVal);
            this.panelFendTI.Controls.Add(this.label11);
            this.panelFendTI.Controls.Add(this.label14);
            this.panelFendTI.Controls.Add(this.lbWmaxTI);
            this.panelFendTI.Controls.Add(this.lbWmaxTIVal);
            this.panelFendTI.Controls.Add(this.label17);
            this.panelFendTI.Controls.Add(this.label18);
            this.panelFendTI.Controls.Add(this.label19);
            this.panelFendTI.Location = new System.Drawing.Point(6, 189);
            this.panelFendTI.Name = "panelFendTI";
            this.panelFendTI.Size = new System.Drawing.Size(354, 33);
            this.panelFendTI.TabIndex = 317;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 313;
            this.label8.Text = "Wk, t0";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFendVerTI
            // 
            this.pbFendVerTI.InitialImage = null;
            this.pbFendVerTI.Location = new System.Drawing.Point(335, 9);
            this.pbFendVerTI.Name = "pbFendVerTI";
            this.pbFendVerTI.Size = new System.Drawing.Size(17, 17);
            this.pbFendVerTI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFendVerTI.TabIndex = 247;
            this.pbFendVerTI.TabStop = false;
            // 
            // lbWkTIVal
            // 
            this.lbWkTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWkTIVal.Location = new System.Drawing.Point(89, 9);
            this.lbWkTIVal.Name = "lbWkTIVal";
            this.lbWkTIVal.Size = new System.Drawing.Size(56, 17);
            this.lbWkTIVal.TabIndex = 0;
            this.lbWkTIVal.Text = "-----------";
            this.lbWkTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(142, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "mm";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(173, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "<";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWmaxTI
            // 
            this.lbWmaxTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWmaxTI.Location = new System.Drawing.Point(190, 9);
            this.lbWmaxTI.Name = "lbWmaxTI";
            this.lbWmaxTI.Size = new System.Drawing.Size(45, 17);
            this.lbWmaxTI.TabIndex = 0;
            this.lbWmaxTI.Text = "Wmax";
            this.lbWmaxTI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWmaxTIVal
            // 
            this.lbWmaxTIVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWmaxTIVal.Location = new System.Drawing.Point(246, 9);
            this.lbWmaxTIVal.Name = "lbWmaxTIVal";
            this.lbWmaxTIVal.Size = new System.Drawing.Size(52, 17);
            this.lbWmaxTIVal.TabIndex = 0;
            this.lbWmaxTIVal.Text = "-----------";
            this.lbWmaxTIVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(303, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "mm";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(74, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "=";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(231, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(12, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "=";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFendNAp
            // 
            this.lbFendNAp.AutoSize = true;
            this.lbFendNAp.Location = new System.Drawing.Point(145, 144);
            this.lbFendNAp.Name = "lbFendNAp";
            this.lbFendNAp.Size = new System.Drawing.Size(72, 13);
            this.lbFendNAp.TabIndex = 316;
            this.lbFendNAp.Text = "Não aplicável";
            this.lbFendNAp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFendTInf
            // 
            this.panelFendTInf.Controls.Add(this.label22);
            this.panelFendTInf.Controls.Add(this.pbFendVerTInf);
            this.panelFendTInf.Controls.Add(this.lbWkTInfVal);
            this.panelFendTInf.Controls.Add(this.label13);
            this.panelFendTInf.Controls.Add(this.label9);
            this.panelFendTInf.Controls.Add(this.lbWmaxTInf);
            this.panelFendTInf.Controls.Add(this.lbWmaxTInfVal);
            this.panelFendTInf.Controls.Add(this.label5);
            this.panelFendTInf.Controls.Add(this.label4);
            this.panelFendTInf.Controls.Add(this.label3);
            this.panelFendTInf.Location = new System.Drawing.Point(6, 219);
            this.panelFendTInf.Name = "panelFendTInf";
            this.panelFendTInf.Size = new System.Drawing.Size(354, 33);
            this.panelFendTInf.TabIndex = 274;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(3, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 17);
            this.label22.TabIndex = 313;
            this.label22.Text = "Wk, ∞";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFendVerTInf
            // 
            this.pbFendVerTInf.InitialImage = null;
            this.pbFendVerTInf.Location = new System.Drawing.Point(335, 9);
            this.pbFendVerTInf.Name = "pbFendVerTInf";
            this.pbFendVerTInf.Size = new System.Drawing.Size(17, 17);
            this.pbFendVerTInf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFendVerTInf.TabIndex = 247;
            this.pbFendVerTInf.TabStop = false;
            // 
            // lbWkTInfVal
            // 
            this.lbWkTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWkTInfVal.Location = new System.Drawing.Point(89, 9);
            this.lbWkTInfVal.Name = "lbWkTInfVal";
            this.lbWkTInfVal.Size = new System.Drawing.Size(56, 17);
            this.lbWkTInfVal.TabIndex = 0;
            this.lbWkTInfVal.Text = "-----------";
            this.lbWkTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(142, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "mm";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(173, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "<";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWmaxTInf
            // 
            this.lbWmaxTInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWmaxTInf.Location = new System.Drawing.Point(190, 9);
            this.lbWmaxTInf.Name = "lbWmaxTInf";
            this.lbWmaxTInf.Size = new System.Drawing.Size(45, 17);
            this.lbWmaxTInf.TabIndex = 0;
            this.lbWmaxTInf.Text = "Wmax";
            this.lbWmaxTInf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWmaxTInfVal
            // 
            this.lbWmaxTInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWmaxTInfVal.Location = new System.Drawing.Point(246, 9);
            this.lbWmaxTInfVal.Name = "lbWmaxTInfVal";
            this.lbWmaxTInfVal.Size = new System.Drawing.Size(52, 17);
            this.lbWmaxTInfVal.TabIndex = 0;
            this.lbWmaxTInfVal.Text = "-----------";
            this.lbWmaxTInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(303, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "mm";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(74, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "=";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(231, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "=";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTitleAbFend
            // 
            this.lbTitleAbFend.Location = new System.Drawing.Point(5, 8);
            this.lbTitleAbFend.Name = "lbTitleAbFend";
            this.lbTitleAbFend.Size = new System.Drawing.Size(352, 17);
            this.lbTitleAbFend.TabIndex = 0;
            this.lbTitleAbFend.Text = "Verificação da abertura de fendas";
            this.lbTitleAbFend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btCalcFend
            // 
            this.btCalcFend.Location = new System.Drawing.Point(9, 254);
            this.btCalcFend.Name = "btCalcFend";
            this.btCalcFend.Size = new System.Drawing.Size(349, 38);
            this.btCalcFend.TabIndex = 315;
            this.btCalcFend.Text = "Consultar cálculos";
            this.btCalcFend.UseVisualStyleBackColor = true;
            this.btCalcFend.Click += new System.EventHandler(this.btCalcFend_Click);
            // 
            // pbFend
            // 
            this.pbFend.Image = global::Programa_ELUt.Properties.Resources.Fend;
            this.pbFend.Location = new System.Drawing.Point(40, 78);
            this.pbFend.Name = "pbFend";
            this.pbFend.Size = new System.Drawing.Size(282, 90);
            this.pbFend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFend.TabIndex = 271;
            this.pbFend.TabStop = false;
            // 
            // tabDef
            // 
            this.tabDef.Controls.Add(this.btCalcFlecha);
            this.tabDef.Controls.Add(this.panelFleTot);
            this.tabDef.Controls.Add(this.panelDefDad);
            this.tabDef.Controls.Add(this.panelFleDif);
            this.tabDef.Controls.Add(this.lbVerFleNAp);
            this.tabDef.Controls.Add(this.lbTitleVerFle);
            this.tabDef.Controls.Add(this.pbDef);
            this.tabDef.Location = new System.Drawing.Point(4, 22);
            this.tabDef.Name = "tabDef";
            this.tabDef.Size = new System.Drawing.Size(362, 301);
            this.tabDef.TabIndex = 2;
            this.tabDef.Text = "Deformação";
            this.tabDef.UseVisualStyleBackColor = true;
            // 
            // btCalcFlecha
            // 
            this.btCalcFlecha.Location = new System.Drawing.Point(9, 254);
            this.btCalcFlecha.Name = "btCalcFlecha";
            this.btCalcFlecha.Size = new System.Drawing.Size(349, 38);
            this.btCalcFlecha.TabIndex = 316;
            this.btCalcFlecha.Text = "Consultar cálculos";
            this.btCalcFlecha.UseVisualStyleBackColor = true;
            this.btCalcFlecha.Click += new System.EventHandler(this.btCalcFlecha_Click);
            // 
            // panelFleTot
            // 
            this.panelFleTot.Controls.Add(this.lbTotQPerm);
            this.panelFleTot.Controls.Add(this.lbFlTotMax);
            this.panelFleTot.Controls.Add(this.lbFlTotMaxVal);
            this.panelFleTot.Controls.Add(this.pbDefTotQPerm);
            this.panelFleTot.Controls.Add(this.lbMenor1);
            this.panelFleTot.Controls.Add(this.label20);
            this.panelFleTot.Controls.Add(this.label24);
            this.panelFleTot.Controls.Add(this.lbDefIgual1);
            this.panelFleTot.Controls.Add(this.lbTotQPermVal);
            this.panelFleTot.Controls.Add(this.lbDefIgual2);
            this.panelFleTot.Location = new System.Drawing.Point(6, 193);
            this.panelFleTot.Name = "panelFleTot";
            this.panelFleTot.Size = new System.Drawing.Size(354, 27);
            this.panelFleTot.TabIndex = 296;
            // 
            // lbTotQPerm
            // 
            this.lbTotQPerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotQPerm.Location = new System.Drawing.Point(3, 5);
            this.lbTotQPerm.Name = "lbTotQPerm";
            this.lbTotQPerm.Size = new System.Drawing.Size(70, 17);
            this.lbTotQPerm.TabIndex = 240;
            this.lbTotQPerm.Text = "δTotal";
            this.lbTotQPerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFlTotMax
            // 
            this.lbFlTotMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFlTotMax.Location = new System.Drawing.Point(188, 5);
            this.lbFlTotMax.Name = "lbFlTotMax";
            this.lbFlTotMax.Size = new System.Drawing.Size(45, 17);
            this.lbFlTotMax.TabIndex = 244;
            this.lbFlTotMax.Text = "L/?";
            this.lbFlTotMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFlTotMaxVal
            // 
            this.lbFlTotMaxVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFlTotMaxVal.Location = new System.Drawing.Point(246, 5);
            this.lbFlTotMaxVal.Name = "lbFlTotMaxVal";
            this.lbFlTotMaxVal.Size = new System.Drawing.Size(60, 17);
            this.lbFlTotMaxVal.TabIndex = 245;
            this.lbFlTotMaxVal.Text = "-----------";
            this.lbFlTotMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDefTotQPerm
            // 
            this.pbDefTotQPerm.InitialImage = null;
            this.pbDefTotQPerm.Location = new System.Drawing.Point(335, 5);
            this.pbDefTotQPerm.Name = "pbDefTotQPerm";
            this.pbDefTotQPerm.Size = new System.Drawing.Size(17, 17);
            this.pbDefTotQPerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDefTotQPerm.TabIndex = 247;
            this.pbDefTotQPerm.TabStop = false;
            // 
            // lbMenor1
            // 
            this.lbMenor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMenor1.Location = new System.Drawing.Point(173, 5);
            this.lbMenor1.Name = "lbMenor1";
            this.lbMenor1.Size = new System.Drawing.Size(15, 17);
            this.lbMenor1.TabIndex = 243;
            this.lbMenor1.Text = "<";
            this.lbMenor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(309, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 17);
            this.label20.TabIndex = 246;
            this.label20.Text = "m";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(152, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 17);
            this.label24.TabIndex = 242;
            this.label24.Text = "m";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefIgual1
            // 
            this.lbDefIgual1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefIgual1.Location = new System.Drawing.Point(74, 5);
            this.lbDefIgual1.Name = "lbDefIgual1";
            this.lbDefIgual1.Size = new System.Drawing.Size(12, 17);
            this.lbDefIgual1.TabIndex = 248;
            this.lbDefIgual1.Text = "=";
            this.lbDefIgual1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTotQPermVal
            // 
            this.lbTotQPermVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotQPermVal.Location = new System.Drawing.Point(89, 5);
            this.lbTotQPermVal.Name = "lbTotQPermVal";
            this.lbTotQPermVal.Size = new System.Drawing.Size(60, 17);
            this.lbTotQPermVal.TabIndex = 241;
            this.lbTotQPermVal.Text = "-----------";
            this.lbTotQPermVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefIgual2
            // 
            this.lbDefIgual2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefIgual2.Location = new System.Drawing.Point(231, 5);
            this.lbDefIgual2.Name = "lbDefIgual2";
            this.lbDefIgual2.Size = new System.Drawing.Size(12, 17);
            this.lbDefIgual2.TabIndex = 249;
            this.lbDefIgual2.Text = "=";
            this.lbDefIgual2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDefDad
            // 
            this.panelDefDad.Controls.Add(this.label2);
            this.panelDefDad.Controls.Add(this.lbKVal);
            this.panelDefDad.Controls.Add(this.lbLVal);
            this.panelDefDad.Controls.Add(this.lbL);
            this.panelDefDad.Controls.Add(this.lbK);
            this.panelDefDad.Location = new System.Drawing.Point(8, 28);
            this.panelDefDad.Name = "panelDefDad";
            this.panelDefDad.Size = new System.Drawing.Size(345, 65);
            this.panelDefDad.TabIndex = 295;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(324, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 17);
            this.label2.TabIndex = 293;
            this.label2.Text = "m";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKVal
            // 
            this.lbKVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKVal.Location = new System.Drawing.Point(239, 42);
            this.lbKVal.Name = "lbKVal";
            this.lbKVal.Size = new System.Drawing.Size(84, 17);
            this.lbKVal.TabIndex = 292;
            this.lbKVal.Text = "valor";
            this.lbKVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLVal
            // 
            this.lbLVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLVal.Location = new System.Drawing.Point(239, 12);
            this.lbLVal.Name = "lbLVal";
            this.lbLVal.Size = new System.Drawing.Size(84, 17);
            this.lbLVal.TabIndex = 291;
            this.lbLVal.Text = "valor";
            this.lbLVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbL
            // 
            this.lbL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbL.Location = new System.Drawing.Point(7, 12);
            this.lbL.Name = "lbL";
            this.lbL.Size = new System.Drawing.Size(200, 17);
            this.lbL.TabIndex = 72;
            this.lbL.Text = "Comprimento do elemento (l)";
            this.lbL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK
            // 
            this.lbK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK.Location = new System.Drawing.Point(7, 42);
            this.lbK.Name = "lbK";
            this.lbK.Size = new System.Drawing.Size(246, 17);
            this.lbK.TabIndex = 290;
            this.lbK.Text = "Coeficiente de carregamento do elemento (k)";
            this.lbK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFleDif
            // 
            this.panelFleDif.Controls.Add(this.lbPostQPerm);
            this.panelFleDif.Controls.Add(this.lbPostQPermVal);
            this.panelFleDif.Controls.Add(this.label30);
            this.panelFleDif.Controls.Add(this.lbMenor2);
            this.panelFleDif.Controls.Add(this.lbFlPostMax);
            this.panelFleDif.Controls.Add(this.lbFlPostMaxVal);
            this.panelFleDif.Controls.Add(this.pbPostDifQPerm);
            this.panelFleDif.Controls.Add(this.label7);
            this.panelFleDif.Controls.Add(this.lbDefIgual3);
            this.panelFleDif.Controls.Add(this.lbDefIgual4);
            this.panelFleDif.Location = new System.Drawing.Point(6, 223);
            this.panelFleDif.Name = "panelFleDif";
            this.panelFleDif.Size = new System.Drawing.Size(354, 27);
            this.panelFleDif.TabIndex = 295;
            // 
            // lbPostQPerm
            // 
            this.lbPostQPerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostQPerm.Location = new System.Drawing.Point(3, 5);
            this.lbPostQPerm.Name = "lbPostQPerm";
            this.lbPostQPerm.Size = new System.Drawing.Size(70, 17);
            this.lbPostQPerm.TabIndex = 279;
            this.lbPostQPerm.Text = "δDiferida";
            this.lbPostQPerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPostQPermVal
            // 
            this.lbPostQPermVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostQPermVal.Location = new System.Drawing.Point(89, 5);
            this.lbPostQPermVal.Name = "lbPostQPermVal";
            this.lbPostQPermVal.Size = new System.Drawing.Size(60, 17);
            this.lbPostQPermVal.TabIndex = 280;
            this.lbPostQPermVal.Text = "-----------";
            this.lbPostQPermVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(152, 5);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 17);
            this.label30.TabIndex = 281;
            this.label30.Text = "m";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMenor2
            // 
            this.lbMenor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMenor2.Location = new System.Drawing.Point(173, 5);
            this.lbMenor2.Name = "lbMenor2";
            this.lbMenor2.Size = new System.Drawing.Size(15, 17);
            this.lbMenor2.TabIndex = 282;
            this.lbMenor2.Text = "<";
            this.lbMenor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFlPostMax
            // 
            this.lbFlPostMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFlPostMax.Location = new System.Drawing.Point(188, 5);
            this.lbFlPostMax.Name = "lbFlPostMax";
            this.lbFlPostMax.Size = new System.Drawing.Size(45, 17);
            this.lbFlPostMax.TabIndex = 283;
            this.lbFlPostMax.Text = "L/?";
            this.lbFlPostMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFlPostMaxVal
            // 
            this.lbFlPostMaxVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFlPostMaxVal.Location = new System.Drawing.Point(246, 5);
            this.lbFlPostMaxVal.Name = "lbFlPostMaxVal";
            this.lbFlPostMaxVal.Size = new System.Drawing.Size(60, 17);
            this.lbFlPostMaxVal.TabIndex = 284;
            this.lbFlPostMaxVal.Text = "-----------";
            this.lbFlPostMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPostDifQPerm
            // 
            this.pbPostDifQPerm.InitialImage = null;
            this.pbPostDifQPerm.Location = new System.Drawing.Point(335, 5);
            this.pbPostDifQPerm.Name = "pbPostDifQPerm";
            this.pbPostDifQPerm.Size = new System.Drawing.Size(17, 17);
            this.pbPostDifQPerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPostDifQPerm.TabIndex = 286;
            this.pbPostDifQPerm.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(309, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 17);
            this.label7.TabIndex = 285;
            this.label7.Text = "m";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefIgual3
            // 
            this.lbDefIgual3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefIgual3.Location = new System.Drawing.Point(74, 5);
            this.lbDefIgual3.Name = "lbDefIgual3";
            this.lbDefIgual3.Size = new System.Drawing.Size(12, 17);
            this.lbDefIgual3.TabIndex = 287;
            this.lbDefIgual3.Text = "=";
            this.lbDefIgual3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefIgual4
            // 
            this.lbDefIgual4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefIgual4.Location = new System.Drawing.Point(231, 5);
            this.lbDefIgual4.Name = "lbDefIgual4";
            this.lbDefIgual4.Size = new System.Drawing.Size(12, 17);
            this.lbDefIgual4.TabIndex = 288;
            this.lbDefIgual4.Text = "=";
            this.lbDefIgual4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVerFleNAp
            // 
            this.lbVerFleNAp.AutoSize = true;
            this.lbVerFleNAp.Location = new System.Drawing.Point(145, 144);
            this.lbVerFleNAp.Name = "lbVerFleNAp";
            this.lbVerFleNAp.Size = new System.Drawing.Size(72, 13);
            this.lbVerFleNAp.TabIndex = 295;
            this.lbVerFleNAp.Text = "Não aplicável";
            this.lbVerFleNAp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTitleVerFle
            // 
            this.lbTitleVerFle.Location = new System.Drawing.Point(5, 8);
            this.lbTitleVerFle.Name = "lbTitleVerFle";
            this.lbTitleVerFle.Size = new System.Drawing.Size(352, 17);
            this.lbTitleVerFle.TabIndex = 262;
            this.lbTitleVerFle.Text = "Vericação da flecha";
            this.lbTitleVerFle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbDef
            // 
            this.pbDef.Image = global::Programa_ELUt.Properties.Resources.Flecha;
            this.pbDef.Location = new System.Drawing.Point(40, 99);
            this.pbDef.Name = "pbDef";
            this.pbDef.Size = new System.Drawing.Size(282, 90);
            this.pbDef.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDef.TabIndex = 294;
            this.pbDef.TabStop = false;
            // 
            // lbCondic
            // 
            this.lbCondic.AutoSize = true;
            this.lbCondic.Location = new System.Drawing.Point(3, 5);
            this.lbCondic.Name = "lbCondic";
            this.lbCondic.Size = new System.Drawing.Size(96, 13);
            this.lbCondic.TabIndex = 0;
            this.lbCondic.Text = "Estado da secção:";
            // 
            // btGrafTens
            // 
            this.btGrafTens.Location = new System.Drawing.Point(93, 166);
            this.btGrafTens.Name = "btGrafTens";
            this.btGrafTens.Size = new System.Drawing.Size(72, 27);
            this.btGrafTens.TabIndex = 16;
            this.btGrafTens.Text = "Gráf tens";
            this.btGrafTens.UseVisualStyleBackColor = true;
            this.btGrafTens.Visible = false;
            this.btGrafTens.Click += new System.EventHandler(this.btGrafTens_Click);
            // 
            // lbSolicit
            // 
            this.lbSolicit.AutoSize = true;
            this.lbSolicit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSolicit.Location = new System.Drawing.Point(12, 45);
            this.lbSolicit.Name = "lbSolicit";
            this.lbSolicit.Size = new System.Drawing.Size(62, 13);
            this.lbSolicit.TabIndex = 0;
            this.lbSolicit.Text = "Solicitação:";
            // 
            // pbTensoes
            // 
            this.pbTensoes.InitialImage = null;
            this.pbTensoes.Location = new System.Drawing.Point(231, 61);
            this.pbTensoes.Name = "pbTensoes";
            this.pbTensoes.Size = new System.Drawing.Size(154, 98);
            this.pbTensoes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensoes.TabIndex = 167;
            this.pbTensoes.TabStop = false;
            // 
            // lbCasoSol
            // 
            this.lbCasoSol.AutoSize = true;
            this.lbCasoSol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCasoSol.Location = new System.Drawing.Point(99, 45);
            this.lbCasoSol.Name = "lbCasoSol";
            this.lbCasoSol.Size = new System.Drawing.Size(66, 13);
            this.lbCasoSol.TabIndex = 0;
            this.lbCasoSol.Text = "(Calc. antes)";
            this.lbCasoSol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butVerif
            // 
            this.butVerif.Location = new System.Drawing.Point(12, 584);
            this.butVerif.Name = "butVerif";
            this.butVerif.Size = new System.Drawing.Size(183, 48);
            this.butVerif.TabIndex = 15;
            this.butVerif.Text = "Verificar SLS";
            this.butVerif.UseVisualStyleBackColor = true;
            this.butVerif.Click += new System.EventHandler(this.butVerif_Click);
            // 
            // ficherToolStripMenuItem
            // 
            this.ficherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.toolStripSeparator1,
            this.sairToolStripMenuItem});
            this.ficherToolStripMenuItem.Name = "ficherToolStripMenuItem";
            this.ficherToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.ficherToolStripMenuItem.Text = "Ficheiro";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(64, 6);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parametrosToolStripMenuItem1});
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.editarToolStripMenuItem.Text = "Editar";
            // 
            // parametrosToolStripMenuItem1
            // 
            this.parametrosToolStripMenuItem1.Name = "parametrosToolStripMenuItem1";
            this.parametrosToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.parametrosToolStripMenuItem1.Text = "Parametros";
            // 
            // verToolStripMenuItem
            // 
            this.verToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dadosDoBetãoToolStripMenuItem,
            this.dadosDoAçoToolStripMenuItem});
            this.verToolStripMenuItem.Name = "verToolStripMenuItem";
            this.verToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.verToolStripMenuItem.Text = "Ver";
            // 
            // dadosDoBetãoToolStripMenuItem
            // 
            this.dadosDoBetãoToolStripMenuItem.Name = "dadosDoBetãoToolStripMenuItem";
            this.dadosDoBetãoToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.dadosDoBetãoToolStripMenuItem.Text = "Dados do betão";
            // 
            // dadosDoAçoToolStripMenuItem
            // 
            this.dadosDoAçoToolStripMenuItem.Name = "dadosDoAçoToolStripMenuItem";
            this.dadosDoAçoToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.dadosDoAçoToolStripMenuItem.Text = "Dados do aço";
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualDoProgramaToolStripMenuItem,
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem.Text = "Ajuda";
            // 
            // manualDoProgramaToolStripMenuItem
            // 
            this.manualDoProgramaToolStripMenuItem.Name = "manualDoProgramaToolStripMenuItem";
            this.manualDoProgramaToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.manualDoProgramaToolStripMenuItem.Text = "Manual do Programa";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.sobreToolStripMenuItem.Text = "Sobre";
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.fToolStripMenuItem.Text = "Ficheiro";
            // 
            // ferramentasToolStripMenuItem1
            // 
            this.ferramentasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parametrosToolStripMenuItem});
            this.ferramentasToolStripMenuItem1.Name = "ferramentasToolStripMenuItem1";
            this.ferramentasToolStripMenuItem1.Size = new System.Drawing.Size(84, 20);
            this.ferramentasToolStripMenuItem1.Text = "Ferramentas";
            // 
            // parametrosToolStripMenuItem
            // 
            this.parametrosToolStripMenuItem.Name = "parametrosToolStripMenuItem";
            this.parametrosToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.parametrosToolStripMenuItem.Text = "Parametros";
            // 
            // ajudaToolStripMenuItem1
            // 
            this.ajudaToolStripMenuItem1.Name = "ajudaToolStripMenuItem1";
            this.ajudaToolStripMenuItem1.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem1.Text = "Ajuda";
            // 
            // lbEsqSec
            // 
            this.lbEsqSec.AutoSize = true;
            this.lbEsqSec.Location = new System.Drawing.Point(201, 37);
            this.lbEsqSec.Name = "lbEsqSec";
            this.lbEsqSec.Size = new System.Drawing.Size(107, 13);
            this.lbEsqSec.TabIndex = 0;
            this.lbEsqSec.Text = "Esquema da secção:";
            // 
            // Menu
            // 
            this.Menu.BackColor = System.Drawing.Color.Gainsboro;
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFicheiro,
            this.menuEditar,
            this.menuVer,
            this.menuFerramentas,
            this.menuIdioma,
            this.menuAjuda});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(1074, 24);
            this.Menu.TabIndex = 37;
            this.Menu.Text = "Menu";
            // 
            // menuFicheiro
            // 
            this.menuFicheiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNovo,
            this.menuItemAbrir,
            this.toolStripSeparator3,
            this.menuItemGuardar,
            this.menuItemGuardarComo,
            this.toolStripSeparator4,
            this.menuItemSair});
            this.menuFicheiro.Name = "menuFicheiro";
            this.menuFicheiro.Size = new System.Drawing.Size(61, 20);
            this.menuFicheiro.Text = "Ficheiro";
            // 
            // menuItemNovo
            // 
            this.menuItemNovo.Name = "menuItemNovo";
            this.menuItemNovo.Size = new System.Drawing.Size(159, 22);
            this.menuItemNovo.Text = "Novo";
            this.menuItemNovo.Click += new System.EventHandler(this.menuItemNovo_Click);
            // 
            // menuItemAbrir
            // 
            this.menuItemAbrir.Name = "menuItemAbrir";
            this.menuItemAbrir.Size = new System.Drawing.Size(159, 22);
            this.menuItemAbrir.Text = "Abrir";
            this.menuItemAbrir.Click += new System.EventHandler(this.menuitemAbrir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(156, 6);
            // 
            // menuItemGuardar
            // 
            this.menuItemGuardar.Name = "menuItemGuardar";
            this.menuItemGuardar.Size = new System.Drawing.Size(159, 22);
            this.menuItemGuardar.Text = "Guardar";
            this.menuItemGuardar.Click += new System.EventHandler(this.menuItemGuardar_Click);
            // 
            // menuItemGuardarComo
            // 
            this.menuItemGuardarComo.Name = "menuItemGuardarComo";
            this.menuItemGuardarComo.Size = new System.Drawing.Size(159, 22);
            this.menuItemGuardarComo.Text = "Guardar como...";
            this.menuItemGuardarComo.Click += new System.EventHandler(this.menuItemGuardarComo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(156, 6);
            // 
            // menuItemSair
            // 
            this.menuItemSair.Name = "menuItemSair";
            this.menuItemSair.Size = new System.Drawing.Size(159, 22);
            this.menuItemSair.Text = "Sair";
            this.menuItemSair.Click += new System.EventHandler(this.menuItemSair_Click);
            // 
            // menuEditar
            // 
            this.menuEditar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDadosElem});
            this.menuEditar.Name = "menuEditar";
            this.menuEditar.Size = new System.Drawing.Size(49, 20);
            this.menuEditar.Text = "Editar";
            // 
            // menuItemDadosElem
            // 
            this.menuItemDadosElem.Name = "menuItemDadosElem";
            this.menuItemDadosElem.Size = new System.Drawing.Size(177, 22);
            this.menuItemDadosElem.Text = "Dados do elemento";
            this.menuItemDadosElem.Click += new System.EventHandler(this.menuItemDadosElem_Click);
            // 
            // menuVer
            // 
            this.menuVer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRelatorio});
            this.menuVer.Name = "menuVer";
            this.menuVer.Size = new System.Drawing.Size(36, 20);
            this.menuVer.Text = "Ver";
            // 
            // menuRelatorio
            // 
            this.menuRelatorio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemWord,
            this.menuItemPDF});
            this.menuRelatorio.Name = "menuRelatorio";
            this.menuRelatorio.Size = new System.Drawing.Size(121, 22);
            this.menuRelatorio.Text = "Relatório";
            // 
            // menuItemWord
            // 
            this.menuItemWord.Name = "menuItemWord";
            this.menuItemWord.Size = new System.Drawing.Size(148, 22);
            this.menuItemWord.Text = "Ficheiro Word";
            this.menuItemWord.Click += new System.EventHandler(this.MenuItemWord_Click);
            // 
            // menuItemPDF
            // 
            this.menuItemPDF.Name = "menuItemPDF";
            this.menuItemPDF.Size = new System.Drawing.Size(148, 22);
            this.menuItemPDF.Text = "Ficheiro PDF";
            this.menuItemPDF.Click += new System.EventHandler(this.MenuItemPDF_Click);
            // 
            // menuFerramentas
            // 
            this.menuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCalcTens});
            this.menuFerramentas.Name = "menuFerramentas";
            this.menuFerramentas.Size = new System.Drawing.Size(84, 20);
            this.menuFerramentas.Text = "Ferramentas";
            // 
            // menuItemCalcTens
            // 
            this.menuItemCalcTens.Name = "menuItemCalcTens";
            this.menuItemCalcTens.Size = new System.Drawing.Size(176, 22);
            this.menuItemCalcTens.Text = "Cálculo de Tensões";
            this.menuItemCalcTens.Click += new System.EventHandler(this.menuItemCalcTens_Click);
            // 
            // menuIdioma
            // 
            this.menuIdioma.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemIngles,
            this.menuItemPortugues});
            this.menuIdioma.Name = "menuIdioma";
            this.menuIdioma.Size = new System.Drawing.Size(56, 20);
            this.menuIdioma.Text = "Idioma";
            // 
            // menuItemIngles
            // 
            this.menuItemIngles.Name = "menuItemIngles";
            this.menuItemIngles.Size = new System.Drawing.Size(128, 22);
            this.menuItemIngles.Text = "Inglês";
            this.menuItemIngles.Click += new System.EventHandler(this.inglesToolStripMenuItem_Click);
            // 
            // menuItemPortugues
            // 
            this.menuItemPortugues.Name = "menuItemPortugues";
            this.menuItemPortugues.Size = new System.Drawing.Size(128, 22);
            this.menuItemPortugues.Text = "Português";
            this.menuItemPortugues.Click += new System.EventHandler(this.portuguesToolStripMenuItem_Click);
            // 
            // menuAjuda
            // 
            this.menuAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemManuals,
            this.menuItemTermos,
            this.toolStripSeparator5,
            this.menuItemSobre});
            this.menuAjuda.Name = "menuAjuda";
            this.menuAjuda.Size = new System.Drawing.Size(50, 20);
            this.menuAjuda.Text = "Ajuda";
            // 
            // menuItemManuals
            // 
            this.menuItemManuals.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemManual,
            this.menuItemMemCalculo});
            this.menuItemManuals.Name = "menuItemManuals";
            this.menuItemManuals.Size = new System.Drawing.Size(183, 22);
            this.menuItemManuals.Text = "Manuais";
            // 
            // menuItemManual
            // 
            this.menuItemManual.Name = "menuItemManual";
            this.menuItemManual.Size = new System.Drawing.Size(183, 22);
            this.menuItemManual.Text = "Manual do utilizador";
            this.menuItemManual.Click += new System.EventHandler(this.menuItemManual_Click);
            // 
            // menuItemMemCalculo
            // 
            this.menuItemMemCalculo.Name = "menuItemMemCalculo";
            this.menuItemMemCalculo.Size = new System.Drawing.Size(183, 22);
            this.menuItemMemCalculo.Text = "Métodos de cálculo";
            this.menuItemMemCalculo.Click += new System.EventHandler(this.menuItemMemCalculo_Click);
            // 
            // menuItemTermos
            // 
            this.menuItemTermos.Name = "menuItemTermos";
            this.menuItemTermos.Size = new System.Drawing.Size(183, 22);
            this.menuItemTermos.Text = "Termos de utilização";
            this.menuItemTermos.Click += new System.EventHandler(this.menuItemTermos_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // menuItemSobre
            // 
            this.menuItemSobre.Name = "menuItemSobre";
            this.menuItemSobre.Size = new System.Drawing.Size(183, 22);
            this.menuItemSobre.Text = "Sobre XD-ConServ";
            this.menuItemSobre.Click += new System.EventHandler(this.menuItemSobre_Click);
            // 
            // ficheiroToolStripMenuItem
            // 
            this.ficheiroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem1,
            this.toolStripSeparator2,
            this.sairToolStripMenuItem1});
            this.ficheiroToolStripMenuItem.Name = "ficheiroToolStripMenuItem";
            this.ficheiroToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.ficheiroToolStripMenuItem.Text = "Ficheiro";
            // 
            // novoToolStripMenuItem1
            // 
            this.novoToolStripMenuItem1.Name = "novoToolStripMenuItem1";
            this.novoToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.novoToolStripMenuItem1.Text = "Novo";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(100, 6);
            // 
            // sairToolStripMenuItem1
            // 
            this.sairToolStripMenuItem1.Name = "sairToolStripMenuItem1";
            this.sairToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.sairToolStripMenuItem1.Text = "Sair";
            // 
            // editarToolStripMenuItem1
            // 
            this.editarToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parametrosToolStripMenuItem2,
            this.dadosDoElementoToolStripMenuItem});
            this.editarToolStripMenuItem1.Name = "editarToolStripMenuItem1";
            this.editarToolStripMenuItem1.Size = new System.Drawing.Size(49, 20);
            this.editarToolStripMenuItem1.Text = "Editar";
            // 
            // parametrosToolStripMenuItem2
            // 
            this.parametrosToolStripMenuItem2.Name = "parametrosToolStripMenuItem2";
            this.parametrosToolStripMenuItem2.Size = new System.Drawing.Size(177, 22);
            // 
            // dadosDoElementoToolStripMenuItem
            // 
            this.dadosDoElementoToolStripMenuItem.Name = "dadosDoElementoToolStripMenuItem";
            this.dadosDoElementoToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.dadosDoElementoToolStripMenuItem.Text = "Dados do elemento";
            // 
            // verToolStripMenuItem1
            // 
            this.verToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dadosDoBetaoToolStripMenuItem});
            this.verToolStripMenuItem1.Name = "verToolStripMenuItem1";
            this.verToolStripMenuItem1.Size = new System.Drawing.Size(36, 20);
            this.verToolStripMenuItem1.Text = "Ver";
            // 
            // dadosDoBetaoToolStripMenuItem
            // 
            this.dadosDoBetaoToolStripMenuItem.Name = "dadosDoBetaoToolStripMenuItem";
            this.dadosDoBetaoToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // ajudaToolStripMenuItem2
            // 
            this.ajudaToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem1});
            this.ajudaToolStripMenuItem2.Name = "ajudaToolStripMenuItem2";
            this.ajudaToolStripMenuItem2.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem2.Text = "Ajuda";
            // 
            // sobreToolStripMenuItem1
            // 
            this.sobreToolStripMenuItem1.Name = "sobreToolStripMenuItem1";
            this.sobreToolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.sobreToolStripMenuItem1.Text = "Sobre";
            // 
            // pbEsquema
            // 
            this.pbEsquema.BackColor = System.Drawing.Color.White;
            this.pbEsquema.Location = new System.Drawing.Point(201, 63);
            this.pbEsquema.Name = "pbEsquema";
            this.pbEsquema.Size = new System.Drawing.Size(468, 570);
            this.pbEsquema.TabIndex = 36;
            this.pbEsquema.TabStop = false;
            // 
            // FormPrinc
            // 
            this.AcceptButton = this.butVerif;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 644);
            this.Controls.Add(this.lbEsqSec);
            this.Controls.Add(this.butVerif);
            this.Controls.Add(this.pbEsquema);
            this.Controls.Add(this.panelELUt);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Menu;
            this.MaximizeBox = false;
            this.Name = "FormPrinc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XD-ConServ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormELUt_FormClosing);
            this.Load += new System.EventHandler(this.FormPrinc_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowM)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGeometria)).EndInit();
            this.panelELUt.ResumeLayout(false);
            this.panelELUt.PerformLayout();
            this.tabELUt.ResumeLayout(false);
            this.tabTens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensVer3)).EndInit();
            this.tabFend.ResumeLayout(false);
            this.tabFend.PerformLayout();
            this.panelFendTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFendVerTI)).EndInit();
            this.panelFendTInf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFendVerTInf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFend)).EndInit();
            this.tabDef.ResumeLayout(false);
            this.tabDef.PerformLayout();
            this.panelFleTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDefTotQPerm)).EndInit();
            this.panelDefDad.ResumeLayout(false);
            this.panelFleDif.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPostDifQPerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensoes)).EndInit();
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
