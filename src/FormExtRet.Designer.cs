namespace Programa_ELUt {
    partial class FormExtRet {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExtRet));
            this.boxNumVar1 = new System.Windows.Forms.NumericUpDown();
            this.tbAreaTot = new System.Windows.Forms.TextBox();
            this.lbAreaTot = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar1)).BeginInit();
            this.SuspendLayout();
            // 
            // boxNumVar1
            // 
            this.boxNumVar1.Location = new System.Drawing.Point(39, 124);
            this.boxNumVar1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.boxNumVar1.Name = "boxNumVar1";
            this.boxNumVar1.Size = new System.Drawing.Size(52, 20);
            this.boxNumVar1.TabIndex = 16;
            this.boxNumVar1.Tag = "";
            this.boxNumVar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.boxNumVar1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // tbAreaTot
            // 
            this.tbAreaTot.Location = new System.Drawing.Point(194, 58);
            this.tbAreaTot.Name = "tbAreaTot";
            this.tbAreaTot.Size = new System.Drawing.Size(81, 20);
            this.tbAreaTot.TabIndex = 24;
            this.tbAreaTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbAreaTot
            // 
            this.lbAreaTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAreaTot.Location = new System.Drawing.Point(36, 58);
            this.lbAreaTot.Name = "lbAreaTot";
            this.lbAreaTot.Size = new System.Drawing.Size(97, 19);
            this.lbAreaTot.TabIndex = 25;
            this.lbAreaTot.Text = "t0";
            this.lbAreaTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 19);
            this.label1.TabIndex = 26;
            this.label1.Text = "Extensão de retração por secagem";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormExtRet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 238);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbAreaTot);
            this.Controls.Add(this.tbAreaTot);
            this.Controls.Add(this.boxNumVar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExtRet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cálculo da extensão de retração";
            ((System.ComponentModel.ISupportInitialize)(this.boxNumVar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown boxNumVar1;
        private System.Windows.Forms.TextBox tbAreaTot;
        private System.Windows.Forms.Label lbAreaTot;
        private System.Windows.Forms.Label label1;
    }
}
