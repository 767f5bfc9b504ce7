namespace Programa_ELUt {
    partial class FormCalcFend {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalcFend));
            this.lbReg = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.rtbParam = new System.Windows.Forms.RichTextBox();
            this.lbEsq = new System.Windows.Forms.Label();
            this.pbEsquema = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbFendTInf = new System.Windows.Forms.RadioButton();
            this.rbFendT0 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbReg
            // 
            this.lbReg.Location = new System.Drawing.Point(532, 21);
            this.lbReg.Name = "lbReg";
            this.lbReg.Size = new System.Drawing.Size(133, 13);
            this.lbReg.TabIndex = 0;
            this.lbReg.Text = "Parâmetros:";
            this.lbReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(633, 334);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // rtbParam
            // 
            this.rtbParam.Location = new System.Drawing.Point(535, 84);
            this.rtbParam.Name = "rtbParam";
            this.rtbParam.Size = new System.Drawing.Size(212, 244);
            this.rtbParam.TabIndex = 4;
            this.rtbParam.Text = "";
            // 
            // lbEsq
            // 
            this.lbEsq.Location = new System.Drawing.Point(12, 21);
            this.lbEsq.Name = "lbEsq";
            this.lbEsq.Size = new System.Drawing.Size(133, 13);
            this.lbEsq.TabIndex = 0;
            this.lbEsq.Text = "Esquema de cálculo:";
            this.lbEsq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEsquema
            // 
            this.pbEsquema.Location = new System.Drawing.Point(15, 43);
            this.pbEsquema.Name = "pbEsquema";
            this.pbEsquema.Size = new System.Drawing.Size(514, 285);
            this.pbEsquema.TabIndex = 20;
            this.pbEsquema.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbFendTInf);
            this.panel2.Controls.Add(this.rbFendT0);
            this.panel2.Location = new System.Drawing.Point(535, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(212, 35);
            this.panel2.TabIndex = 1;
            // 
            // rbFendTInf
            // 
            this.rbFendTInf.AutoSize = true;
            this.rbFendTInf.Location = new System.Drawing.Point(110, 8);
            this.rbFendTInf.Name = "rbFendTInf";
            this.rbFendTInf.Size = new System.Drawing.Size(31, 17);
            this.rbFendTInf.TabIndex = 3;
            this.rbFendTInf.TabStop = true;
            this.rbFendTInf.Text = "∞";
            this.rbFendTInf.UseVisualStyleBackColor = true;
            this.rbFendTInf.CheckedChanged += new System.EventHandler(this.rbFendTInf_CheckedChanged);
            // 
            // rbFendT0
            // 
            this.rbFendT0.AutoSize = true;
            this.rbFendT0.Location = new System.Drawing.Point(20, 8);
            this.rbFendT0.Name = "rbFendT0";
            this.rbFendT0.Size = new System.Drawing.Size(34, 17);
            this.rbFendT0.TabIndex = 2;
            this.rbFendT0.TabStop = true;
            this.rbFendT0.Text = "t0";
            this.rbFendT0.UseVisualStyleBackColor = true;
            this.rbFendT0.CheckedChanged += new System.EventHandler(this.rbFendT0_CheckedChanged);
            // 
            // FormCalcFend
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(759, 379);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbEsq);
            this.Controls.Add(this.pbEsquema);
            this.Controls.Add(this.lbReg);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.rtbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCalcFend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cálculo da abertura de fendas";
            this.Load += new System.EventHandler(this.FormCalcFend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbReg;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.RichTextBox rtbParam;
        private System.Windows.Forms.Label lbEsq;
        private System.Windows.Forms.PictureBox pbEsquema;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbFendTInf;
        private System.Windows.Forms.RadioButton rbFendT0;
    }
}
