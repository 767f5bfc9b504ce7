namespace Programa_ELUt
{
    partial class FormTDados
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTDados));
            this.btCancelar = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.lbArmaduras = new System.Windows.Forms.Label();
            this.lbDadosGeom = new System.Windows.Forms.Label();
            this.lbLargBanzo = new System.Windows.Forms.Label();
            this.numRecob = new System.Windows.Forms.NumericUpDown();
            this.tbAltBanzo = new System.Windows.Forms.TextBox();
            this.tbLargBanzo = new System.Windows.Forms.TextBox();
            this.lbRecob = new System.Windows.Forms.Label();
            this.lbAltBanzo = new System.Windows.Forms.Label();
            this.lbLargAlma = new System.Windows.Forms.Label();
            this.tbAltAlma = new System.Windows.Forms.TextBox();
            this.tbLargAlma = new System.Windows.Forms.TextBox();
            this.lbAltAlma = new System.Windows.Forms.Label();
            this.lbNumVarInf = new System.Windows.Forms.Label();
            this.lbDiamVarInf = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCalcDiamEquivInf = new System.Windows.Forms.Button();
            this.nbAsInfDEq = new System.Windows.Forms.NumericUpDown();
            this.lbDiamEqInf = new System.Windows.Forms.Label();
            this.tbAreaInfVar = new System.Windows.Forms.TextBox();
            this.rbAinfVar = new System.Windows.Forms.RadioButton();
            this.rbAinfArea = new System.Windows.Forms.RadioButton();
            this.numAsInfVar = new System.Windows.Forms.NumericUpDown();
            this.cmbAsInfDiam = new System.Windows.Forms.ComboBox();
            this.pnK = new System.Windows.Forms.Panel();
            this.btCalcDiamEquivSup = new System.Windows.Forms.Button();
            this.lbDiamEqSup = new System.Windows.Forms.Label();
            this.nbAsSupDEq = new System.Windows.Forms.NumericUpDown();
            this.tbAreaSupVar = new System.Windows.Forms.TextBox();
            this.rbAsupVar = new System.Windows.Forms.RadioButton();
            this.rbAsupArea = new System.Windows.Forms.RadioButton();
            this.numAsSupVar = new System.Windows.Forms.NumericUpDown();
            this.cmbAsSupDiam = new System.Windows.Forms.ComboBox();
            this.lbAsInf = new System.Windows.Forms.Label();
            this.lbAsSup = new System.Windows.Forms.Label();
            this.lbNumVarSup = new System.Windows.Forms.Label();
            this.lbDiamVarSup = new System.Windows.Forms.Label();
            this.pbT = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numRecob)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsInfDEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsInfVar)).BeginInit();
            this.pnK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsSupDEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsSupVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbT)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(693, 362);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 21;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(573, 362);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbArmaduras
            // 
            this.lbArmaduras.Location = new System.Drawing.Point(575, 12);
            this.lbArmaduras.Name = "lbArmaduras";
            this.lbArmaduras.Size = new System.Drawing.Size(234, 13);
            this.lbArmaduras.TabIndex = 0;
            this.lbArmaduras.Text = "Armaduras:";
            this.lbArmaduras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDadosGeom
            // 
            this.lbDadosGeom.Location = new System.Drawing.Point(382, 12);
            this.lbDadosGeom.Name = "lbDadosGeom";
            this.lbDadosGeom.Size = new System.Drawing.Size(133, 13);
            this.lbDadosGeom.TabIndex = 0;
            this.lbDadosGeom.Text = "Geometria:";
            this.lbDadosGeom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLargBanzo
            // 
            this.lbLargBanzo.AutoSize = true;
            this.lbLargBanzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLargBanzo.Location = new System.Drawing.Point(377, 45);
            this.lbLargBanzo.Name = "lbLargBanzo";
            this.lbLargBanzo.Size = new System.Drawing.Size(33, 13);
            this.lbLargBanzo.TabIndex = 0;
            this.lbLargBanzo.Text = "bf (m)";
            // 
            // numRecob
            // 
            this.numRecob.DecimalPlaces = 1;
            this.numRecob.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numRecob.Location = new System.Drawing.Point(445, 162);
            this.numRecob.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numRecob.Name = "numRecob";
            this.numRecob.Size = new System.Drawing.Size(68, 20);
            this.numRecob.TabIndex = 5;
            this.numRecob.Tag = "";
            this.numRecob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbAltBanzo
            // 
            this.tbAltBanzo.Location = new System.Drawing.Point(445, 72);
            this.tbAltBanzo.Name = "tbAltBanzo";
            this.tbAltBanzo.Size = new System.Drawing.Size(68, 20);
            this.tbAltBanzo.TabIndex = 2;
            this.tbAltBanzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLargBanzo
            // 
            this.tbLargBanzo.Location = new System.Drawing.Point(445, 42);
            this.tbLargBanzo.Name = "tbLargBanzo";
            this.tbLargBanzo.Size = new System.Drawing.Size(68, 20);
            this.tbLargBanzo.TabIndex = 1;
            this.tbLargBanzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbRecob
            // 
            this.lbRecob.AutoSize = true;
            this.lbRecob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRecob.Location = new System.Drawing.Point(377, 165);
            this.lbRecob.Name = "lbRecob";
            this.lbRecob.Size = new System.Drawing.Size(56, 13);
            this.lbRecob.TabIndex = 0;
            this.lbRecob.Text = "cmec (cm)";
            // 
            // lbAltBanzo
            // 
            this.lbAltBanzo.AutoSize = true;
            this.lbAltBanzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAltBanzo.Location = new System.Drawing.Point(377, 75);
            this.lbAltBanzo.Name = "lbAltBanzo";
            this.lbAltBanzo.Size = new System.Drawing.Size(33, 13);
            this.lbAltBanzo.TabIndex = 0;
            this.lbAltBanzo.Text = "hf (m)";
            // 
            // lbLargAlma
            // 
            this.lbLargAlma.AutoSize = true;
            this.lbLargAlma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLargAlma.Location = new System.Drawing.Point(377, 135);
            this.lbLargAlma.Name = "lbLargAlma";
            this.lbLargAlma.Size = new System.Drawing.Size(38, 13);
            this.lbLargAlma.TabIndex = 0;
            this.lbLargAlma.Text = "bw (m)";
            // 
            // tbAltAlma
            // 
            this.tbAltAlma.Location = new System.Drawing.Point(445, 102);
            this.tbAltAlma.Name = "tbAltAlma";
            this.tbAltAlma.Size = new System.Drawing.Size(68, 20);
            this.tbAltAlma.TabIndex = 3;
            this.tbAltAlma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLargAlma
            // 
            this.tbLargAlma.Location = new System.Drawing.Point(445, 132);
            this.tbLargAlma.Name = "tbLargAlma";
            this.tbLargAlma.Size = new System.Drawing.Size(68, 20);
            this.tbLargAlma.TabIndex = 4;
            this.tbLargAlma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbAltAlma
            // 
            this.lbAltAlma.AutoSize = true;
            this.lbAltAlma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAltAlma.Location = new System.Drawing.Point(377, 105);
            this.lbAltAlma.Name = "lbAltAlma";
            this.lbAltAlma.Size = new System.Drawing.Size(38, 13);
            this.lbAltAlma.TabIndex = 0;
            this.lbAltAlma.Text = "hw (m)";
            // 
            // lbNumVarInf
            // 
            this.lbNumVarInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumVarInf.Location = new System.Drawing.Point(695, 201);
            this.lbNumVarInf.Name = "lbNumVarInf";
            this.lbNumVarInf.Size = new System.Drawing.Size(54, 19);
            this.lbNumVarInf.TabIndex = 0;
            this.lbNumVarInf.Text = "Nº var.";
            this.lbNumVarInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiamVarInf
            // 
            this.lbDiamVarInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamVarInf.Location = new System.Drawing.Point(755, 202);
            this.lbDiamVarInf.Name = "lbDiamVarInf";
            this.lbDiamVarInf.Size = new System.Drawing.Size(52, 17);
            this.lbDiamVarInf.TabIndex = 0;
            this.lbDiamVarInf.Text = "Φ (mm)";
            this.lbDiamVarInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btCalcDiamEquivInf);
            this.panel1.Controls.Add(this.nbAsInfDEq);
            this.panel1.Controls.Add(this.lbDiamEqInf);
            this.panel1.Controls.Add(this.tbAreaInfVar);
            this.panel1.Controls.Add(this.rbAinfVar);
            this.panel1.Controls.Add(this.rbAinfArea);
            this.panel1.Controls.Add(this.numAsInfVar);
            this.panel1.Controls.Add(this.cmbAsInfDiam);
            this.panel1.Location = new System.Drawing.Point(630, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 120);
            this.panel1.TabIndex = 13;
            // 
            // btCalcDiamEquivInf
            // 
            this.btCalcDiamEquivInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCalcDiamEquivInf.Location = new System.Drawing.Point(26, 85);
            this.btCalcDiamEquivInf.Name = "btCalcDiamEquivInf";
            this.btCalcDiamEquivInf.Size = new System.Drawing.Size(151, 20);
            this.btCalcDiamEquivInf.TabIndex = 69;
            this.btCalcDiamEquivInf.Text = "Calcular";
            this.btCalcDiamEquivInf.UseVisualStyleBackColor = true;
            this.btCalcDiamEquivInf.Click += new System.EventHandler(this.btCalcDiamEquivInf_Click);
            // 
            // nbAsInfDEq
            // 
            this.nbAsInfDEq.DecimalPlaces = 2;
            this.nbAsInfDEq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbAsInfDEq.Location = new System.Drawing.Point(125, 58);
            this.nbAsInfDEq.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nbAsInfDEq.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nbAsInfDEq.Name = "nbAsInfDEq";
            this.nbAsInfDEq.Size = new System.Drawing.Size(52, 20);
            this.nbAsInfDEq.TabIndex = 19;
            this.nbAsInfDEq.Tag = "";
            this.nbAsInfDEq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbAsInfDEq.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // lbDiamEqInf
            // 
            this.lbDiamEqInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamEqInf.Location = new System.Drawing.Point(34, 59);
            this.lbDiamEqInf.Name = "lbDiamEqInf";
            this.lbDiamEqInf.Size = new System.Drawing.Size(67, 17);
            this.lbDiamEqInf.TabIndex = 0;
            this.lbDiamEqInf.Text = "Φeq (mm)";
            this.lbDiamEqInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAreaInfVar
            // 
            this.tbAreaInfVar.Location = new System.Drawing.Point(96, 34);
            this.tbAreaInfVar.Name = "tbAreaInfVar";
            this.tbAreaInfVar.Size = new System.Drawing.Size(81, 20);
            this.tbAreaInfVar.TabIndex = 18;
            this.tbAreaInfVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbAinfVar
            // 
            this.rbAinfVar.Checked = true;
            this.rbAinfVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAinfVar.Location = new System.Drawing.Point(3, 6);
            this.rbAinfVar.Name = "rbAinfVar";
            this.rbAinfVar.Size = new System.Drawing.Size(58, 17);
            this.rbAinfVar.TabIndex = 14;
            this.rbAinfVar.TabStop = true;
            this.rbAinfVar.Text = "Varões";
            this.rbAinfVar.UseVisualStyleBackColor = true;
            this.rbAinfVar.CheckedChanged += new System.EventHandler(this.rbAinfVar_CheckedChanged);
            // 
            // rbAinfArea
            // 
            this.rbAinfArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAinfArea.Location = new System.Drawing.Point(3, 36);
            this.rbAinfArea.Name = "rbAinfArea";
            this.rbAinfArea.Size = new System.Drawing.Size(87, 17);
            this.rbAinfArea.TabIndex = 17;
            this.rbAinfArea.TabStop = true;
            this.rbAinfArea.Text = "Área (cm2)";
            this.rbAinfArea.UseVisualStyleBackColor = true;
            this.rbAinfArea.CheckedChanged += new System.EventHandler(this.rbAinfArea_CheckedChanged);
            // 
            // numAsInfVar
            // 
            this.numAsInfVar.Location = new System.Drawing.Point(67, 5);
            this.numAsInfVar.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numAsInfVar.Name = "numAsInfVar";
            this.numAsInfVar.Size = new System.Drawing.Size(52, 20);
            this.numAsInfVar.TabIndex = 15;
            this.numAsInfVar.Tag = "";
            this.numAsInfVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAsInfVar.ValueChanged += new System.EventHandler(this.numAsInfVar_ValueChanged);
            // 
            // cmbAsInfDiam
            // 
            this.cmbAsInfDiam.FormattingEnabled = true;
            this.cmbAsInfDiam.ItemHeight = 13;
            this.cmbAsInfDiam.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"});
            this.cmbAsInfDiam.Location = new System.Drawing.Point(125, 5);
            this.cmbAsInfDiam.Name = "cmbAsInfDiam";
            this.cmbAsInfDiam.Size = new System.Drawing.Size(52, 21);
            this.cmbAsInfDiam.TabIndex = 16;
            this.cmbAsInfDiam.SelectedIndexChanged += new System.EventHandler(this.cmbAsInfDiam_SelectedIndexChanged);
            // 
            // pnK
            // 
            this.pnK.Controls.Add(this.btCalcDiamEquivSup);
            this.pnK.Controls.Add(this.lbDiamEqSup);
            this.pnK.Controls.Add(this.nbAsSupDEq);
            this.pnK.Controls.Add(this.tbAreaSupVar);
            this.pnK.Controls.Add(this.rbAsupVar);
            this.pnK.Controls.Add(this.rbAsupArea);
            this.pnK.Controls.Add(this.numAsSupVar);
            this.pnK.Controls.Add(this.cmbAsSupDiam);
            this.pnK.Location = new System.Drawing.Point(630, 68);
            this.pnK.Name = "pnK";
            this.pnK.Size = new System.Drawing.Size(185, 120);
            this.pnK.TabIndex = 6;
            // 
            // btCalcDiamEquivSup
            // 
            this.btCalcDiamEquivSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCalcDiamEquivSup.Location = new System.Drawing.Point(26, 85);
            this.btCalcDiamEquivSup.Name = "btCalcDiamEquivSup";
            this.btCalcDiamEquivSup.Size = new System.Drawing.Size(151, 20);
            this.btCalcDiamEquivSup.TabIndex = 68;
            this.btCalcDiamEquivSup.Text = "Calcular";
            this.btCalcDiamEquivSup.UseVisualStyleBackColor = true;
            this.btCalcDiamEquivSup.Click += new System.EventHandler(this.btCalcDiamEquivSup_Click);
            // 
            // lbDiamEqSup
            // 
            this.lbDiamEqSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamEqSup.Location = new System.Drawing.Point(34, 59);
            this.lbDiamEqSup.Name = "lbDiamEqSup";
            this.lbDiamEqSup.Size = new System.Drawing.Size(67, 17);
            this.lbDiamEqSup.TabIndex = 0;
            this.lbDiamEqSup.Text = "Φeq (mm)";
            this.lbDiamEqSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nbAsSupDEq
            // 
            this.nbAsSupDEq.DecimalPlaces = 2;
            this.nbAsSupDEq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbAsSupDEq.Location = new System.Drawing.Point(125, 58);
            this.nbAsSupDEq.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nbAsSupDEq.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nbAsSupDEq.Name = "nbAsSupDEq";
            this.nbAsSupDEq.Size = new System.Drawing.Size(52, 20);
            this.nbAsSupDEq.TabIndex = 12;
            this.nbAsSupDEq.Tag = "";
            this.nbAsSupDEq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbAsSupDEq.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // tbAreaSupVar
            // 
            this.tbAreaSupVar.Location = new System.Drawing.Point(96, 34);
            this.tbAreaSupVar.Name = "tbAreaSupVar";
            this.tbAreaSupVar.Size = new System.Drawing.Size(81, 20);
            this.tbAreaSupVar.TabIndex = 11;
            this.tbAreaSupVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbAsupVar
            // 
            this.rbAsupVar.Checked = true;
            this.rbAsupVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAsupVar.Location = new System.Drawing.Point(3, 6);
            this.rbAsupVar.Name = "rbAsupVar";
            this.rbAsupVar.Size = new System.Drawing.Size(58, 17);
            this.rbAsupVar.TabIndex = 7;
            this.rbAsupVar.TabStop = true;
            this.rbAsupVar.Text = "Varões";
            this.rbAsupVar.UseVisualStyleBackColor = true;
            this.rbAsupVar.CheckedChanged += new System.EventHandler(this.rbAsupVar_CheckedChanged);
            // 
            // rbAsupArea
            // 
            this.rbAsupArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAsupArea.Location = new System.Drawing.Point(3, 36);
            this.rbAsupArea.Name = "rbAsupArea";
            this.rbAsupArea.Size = new System.Drawing.Size(87, 17);
            this.rbAsupArea.TabIndex = 10;
            this.rbAsupArea.TabStop = true;
            this.rbAsupArea.Text = "Área (cm2)";
            this.rbAsupArea.UseVisualStyleBackColor = true;
            this.rbAsupArea.CheckedChanged += new System.EventHandler(this.rbAsupArea_CheckedChanged);
            // 
            // numAsSupVar
            // 
            this.numAsSupVar.Location = new System.Drawing.Point(67, 5);
            this.numAsSupVar.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numAsSupVar.Name = "numAsSupVar";
            this.numAsSupVar.Size = new System.Drawing.Size(52, 20);
            this.numAsSupVar.TabIndex = 8;
            this.numAsSupVar.Tag = "";
            this.numAsSupVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAsSupVar.ValueChanged += new System.EventHandler(this.numAsSupVar_ValueChanged);
            // 
            // cmbAsSupDiam
            // 
            this.cmbAsSupDiam.FormattingEnabled = true;
            this.cmbAsSupDiam.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"});
            this.cmbAsSupDiam.Location = new System.Drawing.Point(125, 5);
            this.cmbAsSupDiam.Name = "cmbAsSupDiam";
            this.cmbAsSupDiam.Size = new System.Drawing.Size(52, 21);
            this.cmbAsSupDiam.TabIndex = 9;
            this.cmbAsSupDiam.SelectedIndexChanged += new System.EventHandler(this.cmbAsSupDiam_SelectedIndexChanged);
            // 
            // lbAsInf
            // 
            this.lbAsInf.AutoSize = true;
            this.lbAsInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAsInf.Location = new System.Drawing.Point(587, 266);
            this.lbAsInf.Name = "lbAsInf";
            this.lbAsInf.Size = new System.Drawing.Size(19, 13);
            this.lbAsInf.TabIndex = 285;
            this.lbAsInf.Text = "As";
            // 
            // lbAsSup
            // 
            this.lbAsSup.AutoSize = true;
            this.lbAsSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAsSup.Location = new System.Drawing.Point(587, 110);
            this.lbAsSup.Name = "lbAsSup";
            this.lbAsSup.Size = new System.Drawing.Size(21, 13);
            this.lbAsSup.TabIndex = 284;
            this.lbAsSup.Text = "As\'";
            // 
            // lbNumVarSup
            // 
            this.lbNumVarSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumVarSup.Location = new System.Drawing.Point(695, 45);
            this.lbNumVarSup.Name = "lbNumVarSup";
            this.lbNumVarSup.Size = new System.Drawing.Size(54, 19);
            this.lbNumVarSup.TabIndex = 0;
            this.lbNumVarSup.Text = "Nº var.";
            this.lbNumVarSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiamVarSup
            // 
            this.lbDiamVarSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamVarSup.Location = new System.Drawing.Point(755, 46);
            this.lbDiamVarSup.Name = "lbDiamVarSup";
            this.lbDiamVarSup.Size = new System.Drawing.Size(52, 17);
            this.lbDiamVarSup.TabIndex = 0;
            this.lbDiamVarSup.Text = "Φ (mm)";
            this.lbDiamVarSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbT
            // 
            this.pbT.Image = global::Programa_ELUt.Properties.Resources.T_Form;
            this.pbT.Location = new System.Drawing.Point(12, 12);
            this.pbT.Name = "pbT";
            this.pbT.Size = new System.Drawing.Size(330, 304);
            this.pbT.TabIndex = 89;
            this.pbT.TabStop = false;
            // 
            // FormTDados
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(819, 406);
            this.Controls.Add(this.lbNumVarInf);
            this.Controls.Add(this.lbDiamVarInf);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnK);
            this.Controls.Add(this.lbAsInf);
            this.Controls.Add(this.lbAsSup);
            this.Controls.Add(this.lbNumVarSup);
            this.Controls.Add(this.lbDiamVarSup);
            this.Controls.Add(this.lbLargAlma);
            this.Controls.Add(this.tbAltAlma);
            this.Controls.Add(this.tbLargAlma);
            this.Controls.Add(this.lbAltAlma);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.pbT);
            this.Controls.Add(this.lbArmaduras);
            this.Controls.Add(this.lbDadosGeom);
            this.Controls.Add(this.lbLargBanzo);
            this.Controls.Add(this.numRecob);
            this.Controls.Add(this.tbAltBanzo);
            this.Controls.Add(this.tbLargBanzo);
            this.Controls.Add(this.lbRecob);
            this.Controls.Add(this.lbAltBanzo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTDados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Secção em T";
            this.Load += new System.EventHandler(this.FormTDados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRecob)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsInfDEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsInfVar)).EndInit();
            this.pnK.ResumeLayout(false);
            this.pnK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsSupDEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsSupVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.PictureBox pbT;
        private System.Windows.Forms.Label lbArmaduras;
        private System.Windows.Forms.Label lbDadosGeom;
        private System.Windows.Forms.Label lbLargBanzo;
        private System.Windows.Forms.NumericUpDown numRecob;
        private System.Windows.Forms.TextBox tbAltBanzo;
        private System.Windows.Forms.TextBox tbLargBanzo;
        private System.Windows.Forms.Label lbRecob;
        private System.Windows.Forms.Label lbAltBanzo;
        private System.Windows.Forms.Label lbLargAlma;
        private System.Windows.Forms.TextBox tbAltAlma;
        private System.Windows.Forms.TextBox tbLargAlma;
        private System.Windows.Forms.Label lbAltAlma;
        private System.Windows.Forms.Label lbNumVarInf;
        private System.Windows.Forms.Label lbDiamVarInf;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbAreaInfVar;
        private System.Windows.Forms.RadioButton rbAinfVar;
        private System.Windows.Forms.RadioButton rbAinfArea;
        private System.Windows.Forms.NumericUpDown numAsInfVar;
        private System.Windows.Forms.ComboBox cmbAsInfDiam;
        private System.Windows.Forms.Panel pnK;
        private System.Windows.Forms.TextBox tbAreaSupVar;
        private System.Windows.Forms.RadioButton rbAsupVar;
        private System.Windows.Forms.RadioButton rbAsupArea;
        private System.Windows.Forms.NumericUpDown numAsSupVar;
        private System.Windows.Forms.ComboBox cmbAsSupDiam;
        private System.Windows.Forms.Label lbAsInf;
        private System.Windows.Forms.Label lbAsSup;
        private System.Windows.Forms.Label lbNumVarSup;
        private System.Windows.Forms.Label lbDiamVarSup;
        private System.Windows.Forms.Label lbDiamEqSup;
        private System.Windows.Forms.NumericUpDown nbAsSupDEq;
        private System.Windows.Forms.NumericUpDown nbAsInfDEq;
        private System.Windows.Forms.Label lbDiamEqInf;
        private System.Windows.Forms.Button btCalcDiamEquivSup;
        private System.Windows.Forms.Button btCalcDiamEquivInf;
    }
}
