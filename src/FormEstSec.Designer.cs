namespace Programa_ELUt
{
    partial class FormEstSec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstSec));
            this.rtbParam = new System.Windows.Forms.RichTextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.lbEsq = new System.Windows.Forms.Label();
            this.lbReg = new System.Windows.Forms.Label();
            this.lbFiss = new System.Windows.Forms.Label();
            this.lbSigmaCInf = new System.Windows.Forms.Label();
            this.lbSigmaCInfVal = new System.Windows.Forms.Label();
            this.lbSigmaCInfUni = new System.Windows.Forms.Label();
            this.lbFctUni = new System.Windows.Forms.Label();
            this.lbTensIgual11 = new System.Windows.Forms.Label();
            this.lbTensIgual12 = new System.Windows.Forms.Label();
            this.lbFct = new System.Windows.Forms.Label();
            this.lbFctVal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnVer = new System.Windows.Forms.Panel();
            this.pbVerEstSec = new System.Windows.Forms.PictureBox();
            this.pbEscCaso = new System.Windows.Forms.Panel();
            this.lbComb = new System.Windows.Forms.Label();
            this.rbQPermTI = new System.Windows.Forms.RadioButton();
            this.rbFreqTI = new System.Windows.Forms.RadioButton();
            this.rbCarTI = new System.Windows.Forms.RadioButton();
            this.pbEsquema = new System.Windows.Forms.PictureBox();
            this.pnVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVerEstSec)).BeginInit();
            this.pbEscCaso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbParam
            // 
            this.rtbParam.BulletIndent = 4;
            this.rtbParam.Location = new System.Drawing.Point(659, 132);
            this.rtbParam.Name = "rtbParam";
            this.rtbParam.Size = new System.Drawing.Size(253, 355);
            this.rtbParam.TabIndex = 0;
            this.rtbParam.Text = "";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(798, 494);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbEsq
            // 
            this.lbEsq.Location = new System.Drawing.Point(12, 110);
            this.lbEsq.Name = "lbEsq";
            this.lbEsq.Size = new System.Drawing.Size(133, 13);
            this.lbEsq.TabIndex = 0;
            this.lbEsq.Text = "Esquema de cálculo:";
            this.lbEsq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReg
            // 
            this.lbReg.Location = new System.Drawing.Point(656, 110);
            this.lbReg.Name = "lbReg";
            this.lbReg.Size = new System.Drawing.Size(133, 13);
            this.lbReg.TabIndex = 0;
            this.lbReg.Text = "Parâmetros:";
            this.lbReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFiss
            // 
            this.lbFiss.Location = new System.Drawing.Point(393, 18);
            this.lbFiss.Name = "lbFiss";
            this.lbFiss.Size = new System.Drawing.Size(210, 17);
            this.lbFiss.TabIndex = 0;
            this.lbFiss.Text = "Secção está fissurada!";
            this.lbFiss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSigmaCInf
            // 
            this.lbSigmaCInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSigmaCInf.Location = new System.Drawing.Point(45, 18);
            this.lbSigmaCInf.Name = "lbSigmaCInf";
            this.lbSigmaCInf.Size = new System.Drawing.Size(40, 17);
            this.lbSigmaCInf.TabIndex = 0;
            this.lbSigmaCInf.Text = "σc'";
            this.lbSigmaCInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSigmaCInfVal
            // 
            this.lbSigmaCInfVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSigmaCInfVal.Location = new System.Drawing.Point(105, 18);
            this.lbSigmaCInfVal.Name = "lbSigmaCInfVal";
            this.lbSigmaCInfVal.Size = new System.Drawing.Size(50, 17);
            this.lbSigmaCInfVal.TabIndex = 0;
            this.lbSigmaCInfVal.Text = "------------";
            this.lbSigmaCInfVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSigmaCInfUni
            // 
            this.lbSigmaCInfUni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSigmaCInfUni.Location = new System.Drawing.Point(156, 18);
            this.lbSigmaCInfUni.Name = "lbSigmaCInfUni";
            this.lbSigmaCInfUni.Size = new System.Drawing.Size(32, 17);
            this.lbSigmaCInfUni.TabIndex = 0;
            this.lbSigmaCInfUni.Text = "MPa";
            this.lbSigmaCInfUni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFctUni
            // 
            this.lbFctUni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFctUni.Location = new System.Drawing.Point(315, 18);
            this.lbFctUni.Name = "lbFctUni";
            this.lbFctUni.Size = new System.Drawing.Size(32, 17);
            this.lbFctUni.TabIndex = 0;
            this.lbFctUni.Text = "MPa";
            this.lbFctUni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual11
            // 
            this.lbTensIgual11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual11.Location = new System.Drawing.Point(88, 18);
            this.lbTensIgual11.Name = "lbTensIgual11";
            this.lbTensIgual11.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual11.TabIndex = 0;
            this.lbTensIgual11.Text = "=";
            this.lbTensIgual11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTensIgual12
            // 
            this.lbTensIgual12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTensIgual12.Location = new System.Drawing.Point(245, 18);
            this.lbTensIgual12.Name = "lbTensIgual12";
            this.lbTensIgual12.Size = new System.Drawing.Size(12, 17);
            this.lbTensIgual12.TabIndex = 0;
            this.lbTensIgual12.Text = "=";
            this.lbTensIgual12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFct
            // 
            this.lbFct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFct.Location = new System.Drawing.Point(202, 18);
            this.lbFct.Name = "lbFct";
            this.lbFct.Size = new System.Drawing.Size(40, 17);
            this.lbFct.TabIndex = 0;
            this.lbFct.Text = "fctm";
            this.lbFct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFctVal
            // 
            this.lbFctVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFctVal.Location = new System.Drawing.Point(262, 18);
            this.lbFctVal.Name = "lbFctVal";
            this.lbFctVal.Size = new System.Drawing.Size(50, 17);
            this.lbFctVal.TabIndex = 0;
            this.lbFctVal.Text = "------------";
            this.lbFctVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(190, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "<";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnVer
            // 
            this.pnVer.Controls.Add(this.pbVerEstSec);
            this.pnVer.Controls.Add(this.lbSigmaCInf);
            this.pnVer.Controls.Add(this.label1);
            this.pnVer.Controls.Add(this.lbFiss);
            this.pnVer.Controls.Add(this.lbFctUni);
            this.pnVer.Controls.Add(this.lbTensIgual11);
            this.pnVer.Controls.Add(this.lbSigmaCInfUni);
            this.pnVer.Controls.Add(this.lbTensIgual12);
            this.pnVer.Controls.Add(this.lbFctVal);
            this.pnVer.Controls.Add(this.lbSigmaCInfVal);
            this.pnVer.Controls.Add(this.lbFct);
            this.pnVer.Location = new System.Drawing.Point(21, 434);
            this.pnVer.Name = "pnVer";
            this.pnVer.Size = new System.Drawing.Size(632, 53);
            this.pnVer.TabIndex = 0;
            // 
            // pbVerEstSec
            // 
            this.pbVerEstSec.InitialImage = null;
            this.pbVerEstSec.Location = new System.Drawing.Point(349, 18);
            this.pbVerEstSec.Name = "pbVerEstSec";
            this.pbVerEstSec.Size = new System.Drawing.Size(17, 17);
            this.pbVerEstSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVerEstSec.TabIndex = 295;
            this.pbVerEstSec.TabStop = false;
            // 
            // pbEscCaso
            // 
            this.pbEscCaso.Controls.Add(this.lbComb);
            this.pbEscCaso.Controls.Add(this.rbQPermTI);
            this.pbEscCaso.Controls.Add(this.rbFreqTI);
            this.pbEscCaso.Controls.Add(this.rbCarTI);
            this.pbEscCaso.Location = new System.Drawing.Point(15, 12);
            this.pbEscCaso.Name = "pbEscCaso";
            this.pbEscCaso.Size = new System.Drawing.Size(638, 95);
            this.pbEscCaso.TabIndex = 0;
            // 
            // lbComb
            // 
            this.lbComb.AutoSize = true;
            this.lbComb.Location = new System.Drawing.Point(36, 46);
            this.lbComb.Name = "lbComb";
            this.lbComb.Size = new System.Drawing.Size(188, 13);
            this.lbComb.TabIndex = 0;
            this.lbComb.Text = "Combinações para o instante inicial t0:";
            // 
            // rbQPermTI
            // 
            this.rbQPermTI.AutoSize = true;
            this.rbQPermTI.Location = new System.Drawing.Point(281, 66);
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
            this.rbFreqTI.Location = new System.Drawing.Point(281, 44);
            this.rbFreqTI.Name = "rbFreqTI";
            this.rbFreqTI.Size = new System.Drawing.Size(106, 17);
            this.rbFreqTI.TabIndex = 2;
            this.rbFreqTI.TabStop = true;
            this.rbFreqTI.Text = "Comb. Frequente";
            this.rbFreqTI.UseVisualStyleBackColor = true;
            this.rbFreqTI.CheckedChanged += new System.EventHandler(this.rbFreqTI_CheckedChanged);
            // 
            // rbCarTI
            // 
            this.rbCarTI.AutoSize = true;
            this.rbCarTI.Location = new System.Drawing.Point(281, 22);
            this.rbCarTI.Name = "rbCarTI";
            this.rbCarTI.Size = new System.Drawing.Size(124, 17);
            this.rbCarTI.TabIndex = 1;
            this.rbCarTI.TabStop = true;
            this.rbCarTI.Text = "Comb. Característica";
            this.rbCarTI.UseVisualStyleBackColor = true;
            this.rbCarTI.CheckedChanged += new System.EventHandler(this.rbCarTI_CheckedChanged);
            // 
            // pbEsquema
            // 
            this.pbEsquema.Location = new System.Drawing.Point(15, 132);
            this.pbEsquema.Name = "pbEsquema";
            this.pbEsquema.Size = new System.Drawing.Size(638, 285);
            this.pbEsquema.TabIndex = 10;
            this.pbEsquema.TabStop = false;
            // 
            // FormEstSec
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(921, 538);
            this.Controls.Add(this.pbEscCaso);
            this.Controls.Add(this.pnVer);
            this.Controls.Add(this.lbReg);
            this.Controls.Add(this.lbEsq);
            this.Controls.Add(this.pbEsquema);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.rtbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEstSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registo de cálculo";
            this.Load += new System.EventHandler(this.FormRegSec_Load);
            this.pnVer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbVerEstSec)).EndInit();
            this.pbEscCaso.ResumeLayout(false);
            this.pbEscCaso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbParam;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.PictureBox pbEsquema;
        private System.Windows.Forms.Label lbEsq;
        private System.Windows.Forms.Label lbReg;
        private System.Windows.Forms.Label lbFiss;
        private System.Windows.Forms.Label lbSigmaCInf;
        private System.Windows.Forms.Label lbSigmaCInfVal;
        private System.Windows.Forms.Label lbSigmaCInfUni;
        private System.Windows.Forms.Label lbFctUni;
        private System.Windows.Forms.Label lbTensIgual11;
        private System.Windows.Forms.Label lbTensIgual12;
        private System.Windows.Forms.Label lbFct;
        private System.Windows.Forms.Label lbFctVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnVer;
        private System.Windows.Forms.PictureBox pbVerEstSec;
        private System.Windows.Forms.Panel pbEscCaso;
        private System.Windows.Forms.Label lbComb;
        private System.Windows.Forms.RadioButton rbQPermTI;
        private System.Windows.Forms.RadioButton rbFreqTI;
        private System.Windows.Forms.RadioButton rbCarTI;
    }
}
