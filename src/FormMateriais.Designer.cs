namespace Programa_ELUt
{
    partial class FormMateriais
    {
        /// <summary>
        /// Variável obrigatória do designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMateriais));
            this.tabControlMat = new System.Windows.Forms.TabControl();
            this.tabBet = new System.Windows.Forms.TabPage();
            this.tbFcmVal = new System.Windows.Forms.TextBox();
            this.lbFcm = new System.Windows.Forms.Label();
            this.lbBetao = new System.Windows.Forms.Label();
            this.tbEcmVal = new System.Windows.Forms.TextBox();
            this.tbFctmVal = new System.Windows.Forms.TextBox();
            this.tbFckVal = new System.Windows.Forms.TextBox();
            this.lbEcm = new System.Windows.Forms.Label();
            this.lbFctm = new System.Windows.Forms.Label();
            this.lbFck = new System.Windows.Forms.Label();
            this.tabAco = new System.Windows.Forms.TabPage();
            this.lbAco = new System.Windows.Forms.Label();
            this.tbEsVal = new System.Windows.Forms.TextBox();
            this.tbFykVal = new System.Windows.Forms.TextBox();
            this.lbEs = new System.Windows.Forms.Label();
            this.lbFyk = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.tabControlMat.SuspendLayout();
            this.tabBet.SuspendLayout();
            this.tabAco.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMat
            // 
            this.tabControlMat.Controls.Add(this.tabBet);
            this.tabControlMat.Controls.Add(this.tabAco);
            this.tabControlMat.Location = new System.Drawing.Point(12, 12);
            this.tabControlMat.Name = "tabControlMat";
            this.tabControlMat.SelectedIndex = 0;
            this.tabControlMat.Size = new System.Drawing.Size(410, 210);
            this.tabControlMat.TabIndex = 0;
            // 
            // tabBet
            // 
            this.tabBet.Controls.Add(this.tbFcmVal);
            this.tabBet.Controls.Add(this.lbFcm);
            this.tabBet.Controls.Add(this.lbBetao);
            this.tabBet.Controls.Add(this.tbEcmVal);
            this.tabBet.Controls.Add(this.tbFctmVal);
            this.tabBet.Controls.Add(this.tbFckVal);
            this.tabBet.Controls.Add(this.lbEcm);
            this.tabBet.Controls.Add(this.lbFctm);
            this.tabBet.Controls.Add(this.lbFck);
            this.tabBet.Location = new System.Drawing.Point(4, 22);
            this.tabBet.Name = "tabBet";
            this.tabBet.Padding = new System.Windows.Forms.Padding(3);
            this.tabBet.Size = new System.Drawing.Size(402, 184);
            this.tabBet.TabIndex = 0;
            this.tabBet.Text = "Betão";
            this.tabBet.UseVisualStyleBackColor = true;
            // 
            // tbFcmVal
            // 
            this.tbFcmVal.Location = new System.Drawing.Point(300, 76);
            this.tbFcmVal.Name = "tbFcmVal";
            this.tbFcmVal.Size = new System.Drawing.Size(84, 20);
            this.tbFcmVal.TabIndex = 2;
            this.tbFcmVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFcm
            // 
            this.lbFcm.AutoSize = true;
            this.lbFcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFcm.Location = new System.Drawing.Point(6, 79);
            this.lbFcm.Name = "lbFcm";
            this.lbFcm.Size = new System.Drawing.Size(214, 13);
            this.lbFcm.TabIndex = 36;
            this.lbFcm.Text = "fcm - resistência média à compressão (MPa)";
            // 
            // lbBetao
            // 
            this.lbBetao.AutoSize = true;
            this.lbBetao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBetao.Location = new System.Drawing.Point(6, 19);
            this.lbBetao.Name = "lbBetao";
            this.lbBetao.Size = new System.Drawing.Size(40, 13);
            this.lbBetao.TabIndex = 35;
            this.lbBetao.Text = "Betão";
            // 
            // tbEcmVal
            // 
            this.tbEcmVal.Location = new System.Drawing.Point(300, 136);
            this.tbEcmVal.Name = "tbEcmVal";
            this.tbEcmVal.Size = new System.Drawing.Size(84, 20);
            this.tbEcmVal.TabIndex = 4;
            this.tbEcmVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFctmVal
            // 
            this.tbFctmVal.Location = new System.Drawing.Point(300, 106);
            this.tbFctmVal.Name = "tbFctmVal";
            this.tbFctmVal.Size = new System.Drawing.Size(84, 20);
            this.tbFctmVal.TabIndex = 3;
            this.tbFctmVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFckVal
            // 
            this.tbFckVal.Location = new System.Drawing.Point(300, 46);
            this.tbFckVal.Name = "tbFckVal";
            this.tbFckVal.Size = new System.Drawing.Size(84, 20);
            this.tbFckVal.TabIndex = 1;
            this.tbFckVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbEcm
            // 
            this.lbEcm.AutoSize = true;
            this.lbEcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEcm.Location = new System.Drawing.Point(6, 139);
            this.lbEcm.Name = "lbEcm";
            this.lbEcm.Size = new System.Drawing.Size(247, 13);
            this.lbEcm.TabIndex = 5;
            this.lbEcm.Text = "Ecm - valor médio do módulo de elasticidade (GPa)";
            // 
            // lbFctm
            // 
            this.lbFctm.AutoSize = true;
            this.lbFctm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFctm.Location = new System.Drawing.Point(6, 109);
            this.lbFctm.Name = "lbFctm";
            this.lbFctm.Size = new System.Drawing.Size(159, 13);
            this.lbFctm.TabIndex = 2;
            this.lbFctm.Text = "fctm - resistência à tração (MPa)";
            // 
            // lbFck
            // 
            this.lbFck.AutoSize = true;
            this.lbFck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFck.Location = new System.Drawing.Point(6, 49);
            this.lbFck.Name = "lbFck";
            this.lbFck.Size = new System.Drawing.Size(249, 13);
            this.lbFck.TabIndex = 1;
            this.lbFck.Text = "fck - resistência característica à compressão (MPa)";
            // 
            // tabAco
            // 
            this.tabAco.Controls.Add(this.lbAco);
            this.tabAco.Controls.Add(this.tbEsVal);
            this.tabAco.Controls.Add(this.tbFykVal);
            this.tabAco.Controls.Add(this.lbEs);
            this.tabAco.Controls.Add(this.lbFyk);
            this.tabAco.Location = new System.Drawing.Point(4, 22);
            this.tabAco.Name = "tabAco";
            this.tabAco.Padding = new System.Windows.Forms.Padding(3);
            this.tabAco.Size = new System.Drawing.Size(402, 184);
            this.tabAco.TabIndex = 1;
            this.tabAco.Text = "Aço";
            this.tabAco.UseVisualStyleBackColor = true;
            // 
            // lbAco
            // 
            this.lbAco.AutoSize = true;
            this.lbAco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAco.Location = new System.Drawing.Point(6, 19);
            this.lbAco.Name = "lbAco";
            this.lbAco.Size = new System.Drawing.Size(29, 13);
            this.lbAco.TabIndex = 36;
            this.lbAco.Text = "Aço";
            // 
            // tbEsVal
            // 
            this.tbEsVal.Location = new System.Drawing.Point(300, 76);
            this.tbEsVal.Name = "tbEsVal";
            this.tbEsVal.Size = new System.Drawing.Size(84, 20);
            this.tbEsVal.TabIndex = 6;
            this.tbEsVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbFykVal
            // 
            this.tbFykVal.Location = new System.Drawing.Point(300, 46);
            this.tbFykVal.Name = "tbFykVal";
            this.tbFykVal.Size = new System.Drawing.Size(84, 20);
            this.tbFykVal.TabIndex = 5;
            this.tbFykVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbEs
            // 
            this.lbEs.AutoSize = true;
            this.lbEs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEs.Location = new System.Drawing.Point(6, 79);
            this.lbEs.Name = "lbEs";
            this.lbEs.Size = new System.Drawing.Size(166, 13);
            this.lbEs.TabIndex = 11;
            this.lbEs.Text = "Es - módulo de elasticidade (GPa)";
            // 
            // lbFyk
            // 
            this.lbFyk.AutoSize = true;
            this.lbFyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFyk.Location = new System.Drawing.Point(6, 49);
            this.lbFyk.Name = "lbFyk";
            this.lbFyk.Size = new System.Drawing.Size(223, 13);
            this.lbFyk.TabIndex = 2;
            this.lbFyk.Text = "fyk - tensão característica de cedência (MPa)";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(188, 234);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 28;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(308, 234);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 30;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // FormMateriais
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(434, 278);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tabControlMat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMateriais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Materiais";
            this.Load += new System.EventHandler(this.FormMateriais_Load);
            this.tabControlMat.ResumeLayout(false);
            this.tabBet.ResumeLayout(false);
            this.tabBet.PerformLayout();
            this.tabAco.ResumeLayout(false);
            this.tabAco.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMat;
        private System.Windows.Forms.TabPage tabBet;
        private System.Windows.Forms.TabPage tabAco;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Label lbFck;
        private System.Windows.Forms.Label lbFctm;
        private System.Windows.Forms.Label lbEcm;
        private System.Windows.Forms.Label lbEs;
        private System.Windows.Forms.Label lbFyk;
        private System.Windows.Forms.TextBox tbEcmVal;
        private System.Windows.Forms.TextBox tbFctmVal;
        private System.Windows.Forms.TextBox tbFckVal;
        private System.Windows.Forms.TextBox tbEsVal;
        private System.Windows.Forms.TextBox tbFykVal;
        private System.Windows.Forms.Label lbBetao;
        private System.Windows.Forms.Label lbAco;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.TextBox tbFcmVal;
        private System.Windows.Forms.Label lbFcm;
    }
}
