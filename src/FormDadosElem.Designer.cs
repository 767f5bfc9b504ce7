namespace Programa_ELUt
{
    partial class FormDadosElem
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
            this.lbElemento = new System.Windows.Forms.Label();
            this.tbElemento = new System.Windows.Forms.TextBox();
            this.lbProjecto = new System.Windows.Forms.Label();
            this.tbProjecto = new System.Windows.Forms.TextBox();
            this.lbEmpresa = new System.Windows.Forms.Label();
            this.tbEmpresa = new System.Windows.Forms.TextBox();
            this.lbAutor = new System.Windows.Forms.Label();
            this.tbAutor = new System.Windows.Forms.TextBox();
            this.lbDono = new System.Windows.Forms.Label();
            this.tbDono = new System.Windows.Forms.TextBox();
            this.lbLocal = new System.Windows.Forms.Label();
            this.tbLocal = new System.Windows.Forms.TextBox();
            this.lbData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbElemento
            // 
            this.lbElemento.AutoSize = true;
            this.lbElemento.Location = new System.Drawing.Point(12, 18);
            this.lbElemento.Name = "lbElemento";
            this.lbElemento.Size = new System.Drawing.Size(60, 13);
            this.lbElemento.TabIndex = 0;
            this.lbElemento.Text = "Elemento";
            // 
            // tbElemento
            // 
            this.tbElemento.Location = new System.Drawing.Point(120, 15);
            this.tbElemento.Name = "tbElemento";
            this.tbElemento.Size = new System.Drawing.Size(302, 20);
            this.tbElemento.TabIndex = 1;
            // 
            // lbProjecto
            // 
            this.lbProjecto.AutoSize = true;
            this.lbProjecto.Location = new System.Drawing.Point(12, 44);
            this.lbProjecto.Name = "lbProjecto";
            this.lbProjecto.Size = new System.Drawing.Size(60, 13);
            this.lbProjecto.TabIndex = 2;
            this.lbProjecto.Text = "Projecto";
            // 
            // tbProjecto
            // 
            this.tbProjecto.Location = new System.Drawing.Point(120, 41);
            this.tbProjecto.Name = "tbProjecto";
            this.tbProjecto.Size = new System.Drawing.Size(302, 20);
            this.tbProjecto.TabIndex = 3;
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.AutoSize = true;
            this.lbEmpresa.Location = new System.Drawing.Point(12, 70);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(60, 13);
            this.lbEmpresa.TabIndex = 4;
            this.lbEmpresa.Text = "Empresa";
            // 
            // tbEmpresa
            // 
            this.tbEmpresa.Location = new System.Drawing.Point(120, 67);
            this.tbEmpresa.Name = "tbEmpresa";
            this.tbEmpresa.Size = new System.Drawing.Size(302, 20);
            this.tbEmpresa.TabIndex = 5;
            // 
            // lbAutor
            // 
            this.lbAutor.AutoSize = true;
            this.lbAutor.Location = new System.Drawing.Point(12, 96);
            this.lbAutor.Name = "lbAutor";
            this.lbAutor.Size = new System.Drawing.Size(60, 13);
            this.lbAutor.TabIndex = 6;
            this.lbAutor.Text = "Autor";
            // 
            // tbAutor
            // 
            this.tbAutor.Location = new System.Drawing.Point(120, 93);
            this.tbAutor.Name = "tbAutor";
            this.tbAutor.Size = new System.Drawing.Size(302, 20);
            this.tbAutor.TabIndex = 7;
            // 
            // lbDono
            // 
            this.lbDono.AutoSize = true;
            this.lbDono.Location = new System.Drawing.Point(12, 122);
            this.lbDono.Name = "lbDono";
            this.lbDono.Size = new System.Drawing.Size(60, 13);
            this.lbDono.TabIndex = 8;
            this.lbDono.Text = "Dono de obra";
            // 
            // tbDono
            // 
            this.tbDono.Location = new System.Drawing.Point(120, 119);
            this.tbDono.Name = "tbDono";
            this.tbDono.Size = new System.Drawing.Size(302, 20);
            this.tbDono.TabIndex = 9;
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.Location = new System.Drawing.Point(12, 148);
            this.lbLocal.Name = "lbLocal";
            this.lbLocal.Size = new System.Drawing.Size(60, 13);
            this.lbLocal.TabIndex = 10;
            this.lbLocal.Text = "Local";
            // 
            // tbLocal
            // 
            this.tbLocal.Location = new System.Drawing.Point(120, 145);
            this.tbLocal.Name = "tbLocal";
            this.tbLocal.Size = new System.Drawing.Size(302, 20);
            this.tbLocal.TabIndex = 11;
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(12, 174);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(60, 13);
            this.lbData.TabIndex = 12;
            this.lbData.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(120, 171);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(120, 20);
            this.dtpData.TabIndex = 13;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(188, 207);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 14;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(308, 207);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 15;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // FormDadosElem
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(434, 251);
            this.Controls.Add(this.lbElemento);
            this.Controls.Add(this.tbElemento);
            this.Controls.Add(this.lbProjecto);
            this.Controls.Add(this.tbProjecto);
            this.Controls.Add(this.lbEmpresa);
            this.Controls.Add(this.tbEmpresa);
            this.Controls.Add(this.lbAutor);
            this.Controls.Add(this.tbAutor);
            this.Controls.Add(this.lbDono);
            this.Controls.Add(this.tbDono);
            this.Controls.Add(this.lbLocal);
            this.Controls.Add(this.tbLocal);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDadosElem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dados do elemento";
            this.Load += new System.EventHandler(this.FormDadosElem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbElemento;
        private System.Windows.Forms.TextBox tbElemento;
        private System.Windows.Forms.Label lbProjecto;
        private System.Windows.Forms.TextBox tbProjecto;
        private System.Windows.Forms.Label lbEmpresa;
        private System.Windows.Forms.TextBox tbEmpresa;
        private System.Windows.Forms.Label lbAutor;
        private System.Windows.Forms.TextBox tbAutor;
        private System.Windows.Forms.Label lbDono;
        private System.Windows.Forms.TextBox tbDono;
        private System.Windows.Forms.Label lbLocal;
        private System.Windows.Forms.TextBox tbLocal;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancelar;
    }
}
