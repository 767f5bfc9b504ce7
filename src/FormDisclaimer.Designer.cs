namespace Programa_ELUt
{
    partial class FormDisclaimer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDisclaimer));
            this.rtbDisc = new System.Windows.Forms.RichTextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.chbAlrRead = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // rtbDisc
            // 
            this.rtbDisc.Location = new System.Drawing.Point(12, 12);
            this.rtbDisc.Name = "rtbDisc";
            this.rtbDisc.ReadOnly = true;
            this.rtbDisc.Size = new System.Drawing.Size(480, 300);
            this.rtbDisc.TabIndex = 0;
            this.rtbDisc.Text = "";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(378, 318);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 16;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // chbAlrRead
            // 
            this.chbAlrRead.AutoSize = true;
            this.chbAlrRead.Location = new System.Drawing.Point(23, 327);
            this.chbAlrRead.Name = "chbAlrRead";
            this.chbAlrRead.Size = new System.Drawing.Size(309, 17);
            this.chbAlrRead.TabIndex = 17;
            this.chbAlrRead.Text = "I have read and I agree with the terms and conditions of use";
            this.chbAlrRead.UseVisualStyleBackColor = true;
            this.chbAlrRead.CheckedChanged += new System.EventHandler(this.chbAlrRead_CheckedChanged);
            // 
            // FormDisclaimer
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 362);
            this.ControlBox = false;
            this.Controls.Add(this.chbAlrRead);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.rtbDisc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDisclaimer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aviso";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormDisclaimer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbDisc;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.CheckBox chbAlrRead;

    }
}
