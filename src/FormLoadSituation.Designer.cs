namespace Programa_ELUt
{
    partial class FormLoadSituation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadSituation));
            this.lbIgual = new System.Windows.Forms.Label();
            this.lbKVal = new System.Windows.Forms.Label();
            this.lbK = new System.Windows.Forms.Label();
            this.lbCarreg = new System.Windows.Forms.Label();
            this.rbJ = new System.Windows.Forms.RadioButton();
            this.rbE = new System.Windows.Forms.RadioButton();
            this.rbI = new System.Windows.Forms.RadioButton();
            this.rbH = new System.Windows.Forms.RadioButton();
            this.rbG = new System.Windows.Forms.RadioButton();
            this.rbF = new System.Windows.Forms.RadioButton();
            this.rbD = new System.Windows.Forms.RadioButton();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.rbA = new System.Windows.Forms.RadioButton();
            this.lbSituaCarreg = new System.Windows.Forms.Label();
            this.tbA = new System.Windows.Forms.TextBox();
            this.lbA = new System.Windows.Forms.Label();
            this.pnCoef = new System.Windows.Forms.Panel();
            this.lbMC = new System.Windows.Forms.Label();
            this.tbMC = new System.Windows.Forms.TextBox();
            this.lbMB = new System.Windows.Forms.Label();
            this.tbMB = new System.Windows.Forms.TextBox();
            this.lbMA = new System.Windows.Forms.Label();
            this.tbMA = new System.Windows.Forms.TextBox();
            this.lbParam = new System.Windows.Forms.Label();
            this.lbExpK = new System.Windows.Forms.Label();
            this.lbDiag = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbK = new System.Windows.Forms.RadioButton();
            this.rbB = new System.Windows.Forms.RadioButton();
            this.pnK = new System.Windows.Forms.Panel();
            this.pbDiag = new System.Windows.Forms.PictureBox();
            this.pbExpK = new System.Windows.Forms.PictureBox();
            this.pbCarreg = new System.Windows.Forms.PictureBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.pnCoef.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarreg)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIgual
            // 
            this.lbIgual.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIgual.Location = new System.Drawing.Point(42, 22);
            this.lbIgual.Name = "lbIgual";
            this.lbIgual.Size = new System.Drawing.Size(12, 17);
            this.lbIgual.TabIndex = 0;
            this.lbIgual.Text = "=";
            this.lbIgual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKVal
            // 
            this.lbKVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKVal.Location = new System.Drawing.Point(65, 21);
            this.lbKVal.Name = "lbKVal";
            this.lbKVal.Size = new System.Drawing.Size(52, 17);
            this.lbKVal.TabIndex = 0;
            this.lbKVal.Text = "-----------";
            this.lbKVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbK
            // 
            this.lbK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbK.Location = new System.Drawing.Point(15, 21);
            this.lbK.Name = "lbK";
            this.lbK.Size = new System.Drawing.Size(26, 17);
            this.lbK.TabIndex = 0;
            this.lbK.Text = "K";
            this.lbK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCarreg
            // 
            this.lbCarreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCarreg.Location = new System.Drawing.Point(15, 96);
            this.lbCarreg.Name = "lbCarreg";
            this.lbCarreg.Size = new System.Drawing.Size(223, 17);
            this.lbCarreg.TabIndex = 0;
            this.lbCarreg.Text = "Carregamento:";
            this.lbCarreg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbJ
            // 
            this.rbJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbJ.Location = new System.Drawing.Point(327, 11);
            this.rbJ.Name = "rbJ";
            this.rbJ.Size = new System.Drawing.Size(30, 17);
            this.rbJ.TabIndex = 10;
            this.rbJ.Text = "J";
            this.rbJ.UseVisualStyleBackColor = true;
            this.rbJ.CheckedChanged += new System.EventHandler(this.rbJ_CheckedChanged);
            // 
            // rbE
            // 
            this.rbE.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbE.Location = new System.Drawing.Point(147, 11);
            this.rbE.Name = "rbE";
            this.rbE.Size = new System.Drawing.Size(30, 17);
            this.rbE.TabIndex = 5;
            this.rbE.Text = "E";
            this.rbE.UseVisualStyleBackColor = true;
            this.rbE.CheckedChanged += new System.EventHandler(this.rbE_CheckedChanged);
            // 
            // rbI
            // 
            this.rbI.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbI.Location = new System.Drawing.Point(291, 11);
            this.rbI.Name = "rbI";
            this.rbI.Size = new System.Drawing.Size(30, 17);
            this.rbI.TabIndex = 9;
            this.rbI.Text = "I";
            this.rbI.UseVisualStyleBackColor = true;
            this.rbI.CheckedChanged += new System.EventHandler(this.rbI_CheckedChanged);
            // 
            // rbH
            // 
            this.rbH.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbH.Location = new System.Drawing.Point(255, 11);
            this.rbH.Name = "rbH";
            this.rbH.Size = new System.Drawing.Size(30, 17);
            this.rbH.TabIndex = 8;
            this.rbH.Text = "H";
            this.rbH.UseVisualStyleBackColor = true;
            this.rbH.CheckedChanged += new System.EventHandler(this.rbH_CheckedChanged);
            // 
            // rbG
            // 
            this.rbG.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbG.Location = new System.Drawing.Point(219, 11);
            this.rbG.Name = "rbG";
            this.rbG.Size = new System.Drawing.Size(30, 17);
            this.rbG.TabIndex = 7;
            this.rbG.Text = "G";
            this.rbG.UseVisualStyleBackColor = true;
            this.rbG.CheckedChanged += new System.EventHandler(this.rbG_CheckedChanged);
            // 
            // rbF
            // 
            this.rbF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbF.Location = new System.Drawing.Point(183, 11);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(30, 17);
            this.rbF.TabIndex = 6;
            this.rbF.Text = "F";
            this.rbF.UseVisualStyleBackColor = true;
            this.rbF.CheckedChanged += new System.EventHandler(this.rbF_CheckedChanged);
            // 
            // rbD
            // 
            this.rbD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbD.Location = new System.Drawing.Point(111, 11);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(30, 17);
            this.rbD.TabIndex = 4;
            this.rbD.Text = "D";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.CheckedChanged += new System.EventHandler(this.rbD_CheckedChanged);
            // 
            // rbC
            // 
            this.rbC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbC.Location = new System.Drawing.Point(75, 11);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(30, 17);
            this.rbC.TabIndex = 3;
            this.rbC.Text = "C";
            this.rbC.UseVisualStyleBackColor = true;
            this.rbC.CheckedChanged += new System.EventHandler(this.rbC_CheckedChanged);
            // 
            // rbA
            // 
            this.rbA.Checked = true;
            this.rbA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbA.Location = new System.Drawing.Point(3, 11);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(30, 17);
            this.rbA.TabIndex = 1;
            this.rbA.TabStop = true;
            this.rbA.Text = "A";
            this.rbA.UseVisualStyleBackColor = true;
            this.rbA.CheckedChanged += new System.EventHandler(this.rbA_CheckedChanged);
            // 
            // lbSituaCarreg
            // 
            this.lbSituaCarreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSituaCarreg.Location = new System.Drawing.Point(12, 21);
            this.lbSituaCarreg.Name = "lbSituaCarreg";
            this.lbSituaCarreg.Size = new System.Drawing.Size(144, 17);
            this.lbSituaCarreg.TabIndex = 0;
            this.lbSituaCarreg.Text = "Situação de carregamento:";
            this.lbSituaCarreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbA
            // 
            this.tbA.Location = new System.Drawing.Point(115, 40);
            this.tbA.Name = "tbA";
            this.tbA.Size = new System.Drawing.Size(70, 20);
            this.tbA.TabIndex = 12;
            this.tbA.Text = "0,5";
            this.tbA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbA.TextChanged += new System.EventHandler(this.tbA_TextChanged);
            // 
            // lbA
            // 
            this.lbA.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbA.Location = new System.Drawing.Point(22, 42);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(60, 17);
            this.lbA.TabIndex = 0;
            this.lbA.Text = "a";
            this.lbA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnCoef
            // 
            this.pnCoef.Controls.Add(this.lbMC);
            this.pnCoef.Controls.Add(this.tbMC);
            this.pnCoef.Controls.Add(this.lbMB);
            this.pnCoef.Controls.Add(this.tbMB);
            this.pnCoef.Controls.Add(this.lbMA);
            this.pnCoef.Controls.Add(this.tbMA);
            this.pnCoef.Controls.Add(this.lbParam);
            this.pnCoef.Controls.Add(this.lbA);
            this.pnCoef.Controls.Add(this.tbA);
            this.pnCoef.Location = new System.Drawing.Point(261, 84);
            this.pnCoef.Name = "pnCoef";
            this.pnCoef.Size = new System.Drawing.Size(212, 172);
            this.pnCoef.TabIndex = 0;
            // 
            // lbMC
            // 
            this.lbMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMC.Location = new System.Drawing.Point(22, 132);
            this.lbMC.Name = "lbMC";
            this.lbMC.Size = new System.Drawing.Size(60, 17);
            this.lbMC.TabIndex = 0;
            this.lbMC.Text = "MC (kN.m)";
            this.lbMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMC
            // 
            this.tbMC.Location = new System.Drawing.Point(115, 130);
            this.tbMC.Name = "tbMC";
            this.tbMC.Size = new System.Drawing.Size(70, 20);
            this.tbMC.TabIndex = 15;
            this.tbMC.Text = "40";
            this.tbMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMC.TextChanged += new System.EventHandler(this.tbMC_TextChanged);
            // 
            // lbMB
            // 
            this.lbMB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMB.Location = new System.Drawing.Point(22, 102);
            this.lbMB.Name = "lbMB";
            this.lbMB.Size = new System.Drawing.Size(60, 17);
            this.lbMB.TabIndex = 0;
            this.lbMB.Text = "MB (kN.m)";
            this.lbMB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMB
            // 
            this.tbMB.Location = new System.Drawing.Point(115, 100);
            this.tbMB.Name = "tbMB";
            this.tbMB.Size = new System.Drawing.Size(70, 20);
            this.tbMB.TabIndex = 14;
            this.tbMB.Text = "-20";
            this.tbMB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMB.TextChanged += new System.EventHandler(this.tbMB_TextChanged);
            // 
            // lbMA
            // 
            this.lbMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMA.Location = new System.Drawing.Point(22, 72);
            this.lbMA.Name = "lbMA";
            this.lbMA.Size = new System.Drawing.Size(60, 17);
            this.lbMA.TabIndex = 0;
            this.lbMA.Text = "MA (kN.m)";
            this.lbMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMA
            // 
            this.tbMA.Location = new System.Drawing.Point(115, 70);
            this.tbMA.Name = "tbMA";
            this.tbMA.Size = new System.Drawing.Size(70, 20);
            this.tbMA.TabIndex = 13;
            this.tbMA.Text = "-20";
            this.tbMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMA.TextChanged += new System.EventHandler(this.tbMA_TextChanged);
            // 
            // lbParam
            // 
            this.lbParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbParam.Location = new System.Drawing.Point(8, 12);
            this.lbParam.Name = "lbParam";
            this.lbParam.Size = new System.Drawing.Size(193, 17);
            this.lbParam.TabIndex = 0;
            this.lbParam.Text = "Parâmetros:";
            this.lbParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbExpK
            // 
            this.lbExpK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExpK.Location = new System.Drawing.Point(269, 280);
            this.lbExpK.Name = "lbExpK";
            this.lbExpK.Size = new System.Drawing.Size(193, 23);
            this.lbExpK.TabIndex = 0;
            this.lbExpK.Text = "Expressão para o K:";
            this.lbExpK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiag
            // 
            this.lbDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiag.Location = new System.Drawing.Point(18, 280);
            this.lbDiag.Name = "lbDiag";
            this.lbDiag.Size = new System.Drawing.Size(220, 17);
            this.lbDiag.TabIndex = 0;
            this.lbDiag.Text = "Diagrama:";
            this.lbDiag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(461, 408);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 16;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbK);
            this.panel1.Controls.Add(this.rbB);
            this.panel1.Controls.Add(this.rbA);
            this.panel1.Controls.Add(this.rbC);
            this.panel1.Controls.Add(this.rbD);
            this.panel1.Controls.Add(this.rbF);
            this.panel1.Controls.Add(this.rbG);
            this.panel1.Controls.Add(this.rbH);
            this.panel1.Controls.Add(this.rbI);
            this.panel1.Controls.Add(this.rbE);
            this.panel1.Controls.Add(this.rbJ);
            this.panel1.Location = new System.Drawing.Point(25, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 32);
            this.panel1.TabIndex = 0;
            // 
            // rbK
            // 
            this.rbK.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbK.Location = new System.Drawing.Point(363, 11);
            this.rbK.Name = "rbK";
            this.rbK.Size = new System.Drawing.Size(30, 17);
            this.rbK.TabIndex = 11;
            this.rbK.Text = "K";
            this.rbK.UseVisualStyleBackColor = true;
            this.rbK.CheckedChanged += new System.EventHandler(this.rbK_CheckedChanged);
            // 
            // rbB
            // 
            this.rbB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbB.Location = new System.Drawing.Point(39, 11);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(30, 17);
            this.rbB.TabIndex = 2;
            this.rbB.Text = "B";
            this.rbB.UseVisualStyleBackColor = true;
            this.rbB.CheckedChanged += new System.EventHandler(this.rbB_CheckedChanged);
            // 
            // pnK
            // 
            this.pnK.Controls.Add(this.lbK);
            this.pnK.Controls.Add(this.lbKVal);
            this.pnK.Controls.Add(this.lbIgual);
            this.pnK.Location = new System.Drawing.Point(517, 321);
            this.pnK.Name = "pnK";
            this.pnK.Size = new System.Drawing.Size(133, 59);
            this.pnK.TabIndex = 0;
            // 
            // pbDiag
            // 
            this.pbDiag.Image = global::Programa_ELUt.Properties.Resources.A2;
            this.pbDiag.Location = new System.Drawing.Point(18, 300);
            this.pbDiag.Name = "pbDiag";
            this.pbDiag.Size = new System.Drawing.Size(220, 140);
            this.pbDiag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDiag.TabIndex = 298;
            this.pbDiag.TabStop = false;
            // 
            // pbExpK
            // 
            this.pbExpK.Image = global::Programa_ELUt.Properties.Resources.A3;
            this.pbExpK.Location = new System.Drawing.Point(272, 306);
            this.pbExpK.Name = "pbExpK";
            this.pbExpK.Size = new System.Drawing.Size(190, 90);
            this.pbExpK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbExpK.TabIndex = 296;
            this.pbExpK.TabStop = false;
            // 
            // pbCarreg
            // 
            this.pbCarreg.Image = global::Programa_ELUt.Properties.Resources.A1;
            this.pbCarreg.Location = new System.Drawing.Point(18, 116);
            this.pbCarreg.Name = "pbCarreg";
            this.pbCarreg.Size = new System.Drawing.Size(220, 140);
            this.pbCarreg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCarreg.TabIndex = 283;
            this.pbCarreg.TabStop = false;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(581, 408);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 17;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // FormLoadSituation
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(707, 453);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.pnK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.pbDiag);
            this.Controls.Add(this.lbDiag);
            this.Controls.Add(this.pbExpK);
            this.Controls.Add(this.lbExpK);
            this.Controls.Add(this.pnCoef);
            this.Controls.Add(this.lbCarreg);
            this.Controls.Add(this.pbCarreg);
            this.Controls.Add(this.lbSituaCarreg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLoadSituation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Coeficiente de carregamento do elemento";
            this.Load += new System.EventHandler(this.LoadSituation_Load);
            this.pnCoef.ResumeLayout(false);
            this.pnCoef.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDiag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarreg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbIgual;
        private System.Windows.Forms.Label lbKVal;
        private System.Windows.Forms.Label lbK;
        private System.Windows.Forms.Label lbCarreg;
        private System.Windows.Forms.RadioButton rbJ;
        private System.Windows.Forms.RadioButton rbE;
        private System.Windows.Forms.PictureBox pbCarreg;
        private System.Windows.Forms.RadioButton rbI;
        private System.Windows.Forms.RadioButton rbH;
        private System.Windows.Forms.RadioButton rbG;
        private System.Windows.Forms.RadioButton rbF;
        private System.Windows.Forms.RadioButton rbD;
        private System.Windows.Forms.RadioButton rbC;
        private System.Windows.Forms.RadioButton rbA;
        private System.Windows.Forms.Label lbSituaCarreg;
        private System.Windows.Forms.TextBox tbA;
        private System.Windows.Forms.Label lbA;
        private System.Windows.Forms.Panel pnCoef;
        private System.Windows.Forms.Label lbParam;
        private System.Windows.Forms.Label lbMC;
        private System.Windows.Forms.TextBox tbMC;
        private System.Windows.Forms.Label lbMB;
        private System.Windows.Forms.TextBox tbMB;
        private System.Windows.Forms.Label lbMA;
        private System.Windows.Forms.TextBox tbMA;
        private System.Windows.Forms.PictureBox pbExpK;
        private System.Windows.Forms.Label lbExpK;
        private System.Windows.Forms.PictureBox pbDiag;
        private System.Windows.Forms.Label lbDiag;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbB;
        private System.Windows.Forms.RadioButton rbK;
        private System.Windows.Forms.Panel pnK;
        private System.Windows.Forms.Button btCancelar;
    }
}
