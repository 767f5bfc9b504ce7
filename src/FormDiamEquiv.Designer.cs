namespace Programa_ELUt {
    partial class FormDiamEquiv {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiamEquiv));
            this.lbNumVar = new System.Windows.Forms.Label();
            this.lbDiamVar = new System.Windows.Forms.Label();
            this.boxNumVar1 = new System.Windows.Forms.NumericUpDown();
            this.cmbDiamVar1 = new System.Windows.Forms.ComboBox();
            this.boxNumVar2 = new System.Windows.Forms.NumericUpDown();
            this.cmbDiamVar2 = new System.Windows.Forms.ComboBox();
            this.boxNumVar3 = new System.Windows.Forms.NumericUpDown();
            this.cmbDiamVar3 = new System.Windows.Forms.ComboBox();
            this.lbAreaTot = new System.Windows.Forms.Label();
            this.lbDiamEquiv = new System.Windows.Forms.Label();
            this.tbAreaTot = new System.Windows.Forms.TextBox();
            this.tbDiamEquiv = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.lbTipo1 = new System.Windows.Forms.Label();
            this.lbTipo2 = new System.Windows.Forms.Label();
            this.lbTipo3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar3)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNumVar
            // 
            this.lbNumVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumVar.Location = new System.Drawing.Point(71, 24);
            this.lbNumVar.Name = "lbNumVar";
            this.lbNumVar.Size = new System.Drawing.Size(54, 19);
            this.lbNumVar.TabIndex = 2;
            this.lbNumVar.Text = "Nº var.";
            this.lbNumVar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiamVar
            // 
            this.lbDiamVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamVar.Location = new System.Drawing.Point(131, 26);
            this.lbDiamVar.Name = "lbDiamVar";
            this.lbDiamVar.Size = new System.Drawing.Size(52, 17);
            this.lbDiamVar.TabIndex = 1;
            this.lbDiamVar.Text = "Φ (mm)";
            this.lbDiamVar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boxNumVar1
            // 
            this.boxNumVar1.Location = new System.Drawing.Point(73, 52);
            this.boxNumVar1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.boxNumVar1.Name = "boxNumVar1";
            this.boxNumVar1.Size = new System.Drawing.Size(52, 20);
            this.boxNumVar1.TabIndex = 15;
            this.boxNumVar1.Tag = "";
            this.boxNumVar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.boxNumVar1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.boxNumVar1.ValueChanged += new System.EventHandler(this.boxNumVar1_ValueChanged);
            // 
            // cmbDiamVar1
            // 
            this.cmbDiamVar1.FormattingEnabled = true;
            this.cmbDiamVar1.ItemHeight = 13;
            this.cmbDiamVar1.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"});
            this.cmbDiamVar1.Location = new System.Drawing.Point(131, 52);
            this.cmbDiamVar1.Name = "cmbDiamVar1";
            this.cmbDiamVar1.Size = new System.Drawing.Size(52, 21);
            this.cmbDiamVar1.TabIndex = 16;
            this.cmbDiamVar1.SelectedIndexChanged += new System.EventHandler(this.cmbDiamVar1_SelectedIndexChanged);
            // 
            // boxNumVar2
            // 
            this.boxNumVar2.Location = new System.Drawing.Point(74, 78);
            this.boxNumVar2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.boxNumVar2.Name = "boxNumVar2";
            this.boxNumVar2.Size = new System.Drawing.Size(52, 20);
            this.boxNumVar2.TabIndex = 17;
            this.boxNumVar2.Tag = "";
            this.boxNumVar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.boxNumVar2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.boxNumVar2.ValueChanged += new System.EventHandler(this.boxNumVar2_ValueChanged);
            // 
            // cmbDiamVar2
            // 
            this.cmbDiamVar2.FormattingEnabled = true;
            this.cmbDiamVar2.ItemHeight = 13;
            this.cmbDiamVar2.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"});
            this.cmbDiamVar2.Location = new System.Drawing.Point(132, 78);
            this.cmbDiamVar2.Name = "cmbDiamVar2";
            this.cmbDiamVar2.Size = new System.Drawing.Size(52, 21);
            this.cmbDiamVar2.TabIndex = 18;
            this.cmbDiamVar2.SelectedIndexChanged += new System.EventHandler(this.cmbDiamVar2_SelectedIndexChanged);
            // 
            // boxNumVar3
            // 
            this.boxNumVar3.Location = new System.Drawing.Point(74, 104);
            this.boxNumVar3.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.boxNumVar3.Name = "boxNumVar3";
            this.boxNumVar3.Size = new System.Drawing.Size(52, 20);
            this.boxNumVar3.TabIndex = 19;
            this.boxNumVar3.Tag = "";
            this.boxNumVar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.boxNumVar3.ValueChanged += new System.EventHandler(this.boxNumVar3_ValueChanged);
            // 
            // cmbDiamVar3
            // 
            this.cmbDiamVar3.FormattingEnabled = true;
            this.cmbDiamVar3.ItemHeight = 13;
            this.cmbDiamVar3.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"});
            this.cmbDiamVar3.Location = new System.Drawing.Point(132, 104);
            this.cmbDiamVar3.Name = "cmbDiamVar3";
            this.cmbDiamVar3.Size = new System.Drawing.Size(52, 21);
            this.cmbDiamVar3.TabIndex = 20;
            this.cmbDiamVar3.SelectedIndexChanged += new System.EventHandler(this.cmbDiamVar3_SelectedIndexChanged);
            // 
            // lbAreaTot
            // 
            this.lbAreaTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAreaTot.Location = new System.Drawing.Point(219, 63);
            this.lbAreaTot.Name = "lbAreaTot";
            this.lbAreaTot.Size = new System.Drawing.Size(97, 19);
            this.lbAreaTot.TabIndex = 22;
            this.lbAreaTot.Text = "Área total (cm2)";
            this.lbAreaTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiamEquiv
            // 
            this.lbDiamEquiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiamEquiv.Location = new System.Drawing.Point(222, 94);
            this.lbDiamEquiv.Name = "lbDiamEquiv";
            this.lbDiamEquiv.Size = new System.Drawing.Size(94, 17);
            this.lbDiamEquiv.TabIndex = 21;
            this.lbDiamEquiv.Text = "Φeq (mm)";
            this.lbDiamEquiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAreaTot
            // 
            this.tbAreaTot.Location = new System.Drawing.Point(322, 63);
            this.tbAreaTot.Name = "tbAreaTot";
            this.tbAreaTot.Size = new System.Drawing.Size(81, 20);
            this.tbAreaTot.TabIndex = 23;
            this.tbAreaTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDiamEquiv
            // 
            this.tbDiamEquiv.Location = new System.Drawing.Point(322, 93);
            this.tbDiamEquiv.Name = "tbDiamEquiv";
            this.tbDiamEquiv.Size = new System.Drawing.Size(81, 20);
            this.tbDiamEquiv.TabIndex = 24;
            this.tbDiamEquiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(289, 149);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 26;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(169, 149);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 25;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbTipo1
            // 
            this.lbTipo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipo1.Location = new System.Drawing.Point(12, 53);
            this.lbTipo1.Name = "lbTipo1";
            this.lbTipo1.Size = new System.Drawing.Size(55, 19);
            this.lbTipo1.TabIndex = 27;
            this.lbTipo1.Text = "Tipo 1";
            this.lbTipo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTipo2
            // 
            this.lbTipo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipo2.Location = new System.Drawing.Point(12, 80);
            this.lbTipo2.Name = "lbTipo2";
            this.lbTipo2.Size = new System.Drawing.Size(55, 19);
            this.lbTipo2.TabIndex = 28;
            this.lbTipo2.Text = "Tipo 2";
            this.lbTipo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTipo3
            // 
            this.lbTipo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipo3.Location = new System.Drawing.Point(12, 106);
            this.lbTipo3.Name = "lbTipo3";
            this.lbTipo3.Size = new System.Drawing.Size(55, 19);
            this.lbTipo3.TabIndex = 29;
            this.lbTipo3.Text = "Tipo 3";
            this.lbTipo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormDiamEquiv
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(416, 193);
            this.Controls.Add(this.lbTipo3);
            this.Controls.Add(this.lbTipo2);
            this.Controls.Add(this.lbTipo1);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbDiamEquiv);
            this.Controls.Add(this.tbAreaTot);
            this.Controls.Add(this.lbAreaTot);
            this.Controls.Add(this.lbDiamEquiv);
            this.Controls.Add(this.boxNumVar3);
            this.Controls.Add(this.cmbDiamVar3);
            this.Controls.Add(this.boxNumVar2);
            this.Controls.Add(this.cmbDiamVar2);
            this.Controls.Add(this.boxNumVar1);
            this.Controls.Add(this.cmbDiamVar1);
            this.Controls.Add(this.lbNumVar);
            this.Controls.Add(this.lbDiamVar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDiamEquiv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cálculo de diâmetro equivalente de varões";
            this.Load += new System.EventHandler(this.FormDiamEquiv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNumVar;
        private System.Windows.Forms.Label lbDiamVar;
        private System.Windows.Forms.ComboBox cmbDiamVar1;
        private System.Windows.Forms.NumericUpDown boxNumVar2;
        private System.Windows.Forms.ComboBox cmbDiamVar2;
        private System.Windows.Forms.NumericUpDown boxNumVar3;
        private System.Windows.Forms.ComboBox cmbDiamVar3;
        private System.Windows.Forms.Label lbAreaTot;
        private System.Windows.Forms.Label lbDiamEquiv;
        private System.Windows.Forms.TextBox tbAreaTot;
        private System.Windows.Forms.TextBox tbDiamEquiv;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.NumericUpDown boxNumVar1;
        private System.Windows.Forms.Label lbTipo1;
        private System.Windows.Forms.Label lbTipo2;
        private System.Windows.Forms.Label lbTipo3;
    }
}
