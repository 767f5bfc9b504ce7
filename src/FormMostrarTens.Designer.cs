namespace Programa_ELUt
{
    partial class FormMostrarTens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMostrarTens));
            this.pbTensEsquema = new System.Windows.Forms.PictureBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCalc = new System.Windows.Forms.Button();
            this.pbEscCaso = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbConstTc = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSit = new System.Windows.Forms.Label();
            this.rbQPermTI = new System.Windows.Forms.RadioButton();
            this.rbFreqTI = new System.Windows.Forms.RadioButton();
            this.rbQPermTInf = new System.Windows.Forms.RadioButton();
            this.rbCarTI = new System.Windows.Forms.RadioButton();
            this.rbFreqTInf = new System.Windows.Forms.RadioButton();
            this.rbCarTInf = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbTensEsquema)).BeginInit();
            this.pbEscCaso.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbTensEsquema
            // 
            this.pbTensEsquema.Location = new System.Drawing.Point(12, 113);
            this.pbTensEsquema.Name = "pbTensEsquema";
            this.pbTensEsquema.Size = new System.Drawing.Size(775, 337);
            this.pbTensEsquema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTensEsquema.TabIndex = 1;
            this.pbTensEsquema.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(674, 456);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 9;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCalc
            // 
            this.btCalc.Location = new System.Drawing.Point(656, 32);
            this.btCalc.Name = "btCalc";
            this.btCalc.Size = new System.Drawing.Size(131, 47);
            this.btCalc.TabIndex = 8;
            this.btCalc.Text = "Consultar cálculos";
            this.btCalc.UseVisualStyleBackColor = true;
            this.btCalc.Click += new System.EventHandler(this.btCalc_Click);
            // 
            // pbEscCaso
            // 
            this.pbEscCaso.Controls.Add(this.label2);
            this.pbEscCaso.Controls.Add(this.rbConstTc);
            this.pbEscCaso.Controls.Add(this.label1);
            this.pbEscCaso.Controls.Add(this.label3);
            this.pbEscCaso.Controls.Add(this.lbSit);
            this.pbEscCaso.Controls.Add(this.rbQPermTI);
            this.pbEscCaso.Controls.Add(this.rbFreqTI);
            this.pbEscCaso.Controls.Add(this.rbQPermTInf);
            this.pbEscCaso.Controls.Add(this.rbCarTI);
            this.pbEscCaso.Controls.Add(this.rbFreqTInf);
            this.pbEscCaso.Controls.Add(this.rbCarTInf);
            this.pbEscCaso.Location = new System.Drawing.Point(12, 12);
            this.pbEscCaso.Name = "pbEscCaso";
            this.pbEscCaso.Size = new System.Drawing.Size(638, 95);
            this.pbEscCaso.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(270, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "tc";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbConstTc
            // 
            this.rbConstTc.AutoSize = true;
            this.rbConstTc.Location = new System.Drawing.Point(270, 46);
            this.rbConstTc.Name = "rbConstTc";
            this.rbConstTc.Size = new System.Drawing.Size(142, 17);
            this.rbConstTc.TabIndex = 4;
            this.rbConstTc.TabStop = true;
            this.rbConstTc.Text = "Cargas Após Construção";
            this.rbConstTc.UseVisualStyleBackColor = true;
            this.rbConstTc.CheckedChanged += new System.EventHandler(this.rbConstTc_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(455, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "∞";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(95, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "t0";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSit
            // 
            this.lbSit.AutoSize = true;
            this.lbSit.Location = new System.Drawing.Point(13, 46);
            this.lbSit.Name = "lbSit";
            this.lbSit.Size = new System.Drawing.Size(52, 13);
            this.lbSit.TabIndex = 0;
            this.lbSit.Text = "Situação:";
            // 
            // rbQPermTI
            // 
            this.rbQPermTI.AutoSize = true;
            this.rbQPermTI.Location = new System.Drawing.Point(95, 68);
            this.rbQPermTI.Name = "rbQPermTI";
            this.rbQPermTI.Size = new System.Drawing.Size(149, 17);
            this.rbQPermTI.TabIndex = 3;
            this.rbQPermTI.TabStop = true;
            this.rbQPermTI.Text = "Comb. Quase Permanente";
            this.rbQPermTI.UseVisualStyleBackColor = true;
            this.rbQPermTI.CheckedChanged += new System.EventHandler(this.rbQPermTI_CheckedChanged);
            // 
            // rbFreqTI
            // 
            this.rbFreqTI.AutoSize = true;
            this.rbFreqTI.Location = new System.Drawing.Point(95, 46);
            this.rbFreqTI.Name = "rbFreqTI";
            this.rbFreqTI.Size = new System.Drawing.Size(106, 17);
            this.rbFreqTI.TabIndex = 2;
            this.rbFreqTI.TabStop = true;
            this.rbFreqTI.Text = "Comb. Frequente";
            this.rbFreqTI.UseVisualStyleBackColor = true;
            this.rbFreqTI.CheckedChanged += new System.EventHandler(this.rbFreqTI_CheckedChanged);
            // 
            // rbQPermTInf
            // 
            this.rbQPermTInf.AutoSize = true;
            this.rbQPermTInf.Location = new System.Drawing.Point(455, 70);
            this.rbQPermTInf.Name = "rbQPermTInf";
            this.rbQPermTInf.Size = new System.Drawing.Size(149, 17);
            this.rbQPermTInf.TabIndex = 7;
            this.rbQPermTInf.TabStop = true;
            this.rbQPermTInf.Text = "Comb. Quase Permanente";
            this.rbQPermTInf.UseVisualStyleBackColor = true;
            this.rbQPermTInf.CheckedChanged += new System.EventHandler(this.rbQPermTInf_CheckedChanged);
            // 
            // rbCarTI
            // 
            this.rbCarTI.AutoSize = true;
            this.rbCarTI.Location = new System.Drawing.Point(95, 24);
            this.rbCarTI.Name = "rbCarTI";
            this.rbCarTI.Size = new System.Drawing.Size(124, 17);
            this.rbCarTI.TabIndex = 1;
            this.rbCarTI.TabStop = true;
            this.rbCarTI.Text = "Comb. Característica";
            this.rbCarTI.UseVisualStyleBackColor = true;
            this.rbCarTI.CheckedChanged += new System.EventHandler(this.rbCarTI_CheckedChanged);
            // 
            // rbFreqTInf
            // 
            this.rbFreqTInf.AutoSize = true;
            this.rbFreqTInf.Location = new System.Drawing.Point(455, 48);
            this.rbFreqTInf.Name = "rbFreqTInf";
            this.rbFreqTInf.Size = new System.Drawing.Size(106, 17);
            this.rbFreqTInf.TabIndex = 6;
            this.rbFreqTInf.TabStop = true;
            this.rbFreqTInf.Text = "Comb. Frequente";
            this.rbFreqTInf.UseVisualStyleBackColor = true;
            this.rbFreqTInf.CheckedChanged += new System.EventHandler(this.rbFreqTInf_CheckedChanged);
            // 
            // rbCarTInf
            // 
            this.rbCarTInf.AutoSize = true;
            this.rbCarTInf.Location = new System.Drawing.Point(455, 25);
            this.rbCarTInf.Name = "rbCarTInf";
            this.rbCarTInf.Size = new System.Drawing.Size(124, 17);
            this.rbCarTInf.TabIndex = 5;
            this.rbCarTInf.TabStop = true;
            this.rbCarTInf.Text = "Comb. Característica";
            this.rbCarTInf.UseVisualStyleBackColor = true;
            this.rbCarTInf.CheckedChanged += new System.EventHandler(this.rbCarTInf_CheckedChanged);
            // 
            // FormMostrarTens
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pbEscCaso);
            this.Controls.Add(this.btCalc);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.pbTensEsquema);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMostrarTens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tensões e eixo neutro";
            this.Load += new System.EventHandler(this.FormMostrarTens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbTensEsquema)).EndInit();
            this.pbEscCaso.ResumeLayout(false);
            this.pbEscCaso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbTensEsquema;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCalc;
        private System.Windows.Forms.Panel pbEscCaso;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbConstTc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSit;
        private System.Windows.Forms.RadioButton rbQPermTI;
        private System.Windows.Forms.RadioButton rbFreqTI;
        private System.Windows.Forms.RadioButton rbQPermTInf;
        private System.Windows.Forms.RadioButton rbCarTI;
        private System.Windows.Forms.RadioButton rbFreqTInf;
        private System.Windows.Forms.RadioButton rbCarTInf;

    }
}
