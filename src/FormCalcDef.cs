/*
 * Shows a fixed-size dialog with a deflection diagram next to an editable text box holding
 * parameter text built by the caller. The constructor does three things: it picks one of two
 * diagram images from propDef.CarDif, fills the text box, and builds the resource manager and
 * culture. The Load handler later uses both of those to retitle the form and relabel its controls,
 * so it relies on the constructor having run first. The single button is both the accept and the
 * cancel button, so Enter or Esc also close the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Text;

using Programa_ELUt.Properties;

namespace Programa_ELUt
{
    public class FormCalcDef : Form
    {
        ResourceManager res_man; // gestor de resources
        CultureInfo cul; // idioma

        List<Control> clist = new List<Control>();
        private String language;
        private String str;
        private PropDef propDef;
        private Solicitacao solicitacao;
        private TipoDeSeccao tipoDeSeccao;
        private EstSeccao estSeccao;
        private VerifDef verifDef;

        private System.ComponentModel.IContainer components;
        private Label lbEsq;
        private PictureBox pbEsquema;
        private Label lbReg;
        private Button btOK;
        private RichTextBox rtbParam;

        /// <summary>
        /// The title set here is a placeholder. Once Load runs, setComponentsText replaces it with
        /// the "Form_titulo" resource string.
        /// </summary>
        public FormCalcDef(String strIn, PropDef propDefIn, VerifDef verDefIn)
        {
            InitializeComponent();
            str = strIn;
            propDef = propDefIn;
            verifDef = verDefIn;
            this.Text = "Cálculo da flecha";
            rtbParam.Text = str;
            if (propDef.CarDif)
            {
                Bitmap bitmap = Properties.Resources.FlecTotDif;
                // MakeTransparent turns each pure white pixel of the bitmap transparent, so the
                // diagram's background shows the form's colour.
                bitmap.MakeTransparent(Color.White);
                pbEsquema.Image = (Image)bitmap;
            }
            else
            {
                Bitmap bitmap = Properties.Resources.FlecTot;
                bitmap.MakeTransparent(Color.White);
                pbEsquema.Image = (Image)bitmap;
            }

            language = Settings.Default.Language;
            // CreateSpecificCulture can throw if the saved language setting is not a usable
            // culture name, and then the dialog is never built.
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new System.Resources.ResourceManager("Programa_ELUt.Resources.Idiomas.FormCalcDef", typeof(FormCalcDef).Assembly);
        }

        private void FormCalcDef_Load(object sender, System.EventArgs e)
        { 
            // clist starts empty and is handed here first, then through setComponentsText to
            // SwitchLanguage.ChangeControlsText.
            GetAllControls.FindControls(this, clist);
            setComponentsText();
        }

        // traduz os componentes existentes no form
        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer container is disposed only on explicit disposal, not from finalization.
        /// Form then releases the controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalcDef));
            this.lbEsq = new System.Windows.Forms.Label();
            this.lbReg = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.rtbParam = new System.Windows.Forms.RichTextBox();
            this.pbEsquema = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEsq
            // 
            this.lbEsq.Location = new System.Drawing.Point(12, 21);
            this.lbEsq.Name = "lbEsq";
            this.lbEsq.Size = new System.Drawing.Size(311, 13);
            this.lbEsq.TabIndex = 0;
            this.lbEsq.Text = "Esquema genérico das flechas:";
            this.lbEsq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReg
            // 
            this.lbReg.Location = new System.Drawing.Point(342, 21);
            this.lbReg.Name = "lbReg";
            this.lbReg.Size = new System.Drawing.Size(196, 13);
            this.lbReg.TabIndex = 0;
            this.lbReg.Text = "Parâmetros:";
            this.lbReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(458, 314);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // rtbParam
            // 
            this.rtbParam.BulletIndent = 1;
            this.rtbParam.Location = new System.Drawing.Point(345, 43);
            this.rtbParam.Name = "rtbParam";
            this.rtbParam.Size = new System.Drawing.Size(227, 265);
            this.rtbParam.TabIndex = 22;
            this.rtbParam.Text = "";
            // 
            // pbEsquema
            // 
            this.pbEsquema.Location = new System.Drawing.Point(15, 43);
            this.pbEsquema.Name = "pbEsquema";
            this.pbEsquema.Size = new System.Drawing.Size(324, 227);
            this.pbEsquema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEsquema.TabIndex = 25;
            this.pbEsquema.TabStop = false;
            // 
            // FormCalcDef
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(584, 358);
            this.Controls.Add(this.lbEsq);
            this.Controls.Add(this.pbEsquema);
            this.Controls.Add(this.lbReg);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.rtbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCalcDef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cálculo da flecha";
            this.Load += new System.EventHandler(this.FormCalcDef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
