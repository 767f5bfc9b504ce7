/*
 * Shows a fixed-size dialog with a stress-calculation diagram beside a text box holding parameter
 * text built by the caller. The constructor stores the section type, load case and fiss flag, then
 * sets a Portuguese or English title. It then calls MostrarNFiss or MostrarFiss, each of which
 * chooses one embedded bitmap from the section type and the load case. Later, the Load handler
 * relabels the controls using the resource manager and culture that the constructor built. Enter
 * and Esc both close the dialog through the one button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Globalization;

using Programa_ELUt.Properties;

namespace Programa_ELUt
{
    public class FormCalcTens : Form
    {
        /// <summary>
        /// Starts empty and is used only by the Load handler: first by GetAllControls.FindControls,
        /// then through setComponentsText by SwitchLanguage.ChangeControlsText.
        /// </summary>
        List<Control> clist = new List<Control>();

        private System.ComponentModel.IContainer components;
        private Label lbReg;
        private Label lbEsq;
        /// <summary>
        /// The picture box keeps the default Normal size mode. The image is drawn from its top-left
        /// corner, and any part beyond 638 by 285 pixels is cut off.
        /// </summary>
        private PictureBox pbEsquema;
        private Button btOK;
        private RichTextBox rtbParam;

        ResourceManager res_man; // gestor de resources
        CultureInfo cul; // idioma

        private String language;
        private String str;
        private Solicitacao solicitacao;
        private TipoDeSeccao tipoDeSeccao;
        private Boolean fiss;
        private VerifTens verifTens;
        private Betao betao;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalcTens));
            this.lbReg = new System.Windows.Forms.Label();
            this.lbEsq = new System.Windows.Forms.Label();
            this.pbEsquema = new System.Windows.Forms.PictureBox();
            this.btOK = new System.Windows.Forms.Button();
            this.rtbParam = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).BeginInit();
            this.SuspendLayout();
            // 
            // lbReg
            // 
            this.lbReg.Location = new System.Drawing.Point(648, 9);
            this.lbReg.Name = "lbReg";
            this.lbReg.Size = new System.Drawing.Size(133, 13);
            this.lbReg.TabIndex = 0;
            this.lbReg.Text = "Parâmetros:";
            this.lbReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEsq
            // 
            this.lbEsq.Location = new System.Drawing.Point(7, 9);
            this.lbEsq.Name = "lbEsq";
            this.lbEsq.Size = new System.Drawing.Size(133, 13);
            this.lbEsq.TabIndex = 0;
            this.lbEsq.Text = "Esquema de cálculo:";
            this.lbEsq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEsquema
            // 
            this.pbEsquema.Location = new System.Drawing.Point(10, 31);
            this.pbEsquema.Name = "pbEsquema";
            this.pbEsquema.Size = new System.Drawing.Size(638, 285);
            this.pbEsquema.TabIndex = 19;
            this.pbEsquema.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOK.Location = new System.Drawing.Point(790, 347);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // rtbParam
            // 
            this.rtbParam.Location = new System.Drawing.Point(651, 31);
            this.rtbParam.Name = "rtbParam";
            this.rtbParam.Size = new System.Drawing.Size(253, 285);
            this.rtbParam.TabIndex = 1;
            this.rtbParam.Text = "";
            // 
            // FormCalcTens
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(911, 388);
            this.Controls.Add(this.lbReg);
            this.Controls.Add(this.lbEsq);
            this.Controls.Add(this.pbEsquema);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.rtbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCalcTens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormCalcTens";
            this.Load += new System.EventHandler(this.FormCalcTens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbEsquema)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// strIn goes unchanged into the parameter box, titulo is appended to the window title, and
        /// fissIn decides which of the two image methods runs.
        /// </summary>
        public FormCalcTens(String strIn, Solicitacao solicIn, TipoDeSeccao tipSecIn, Boolean fissIn, Betao betIn, String titulo) {
            InitializeComponent();

            // The language setting is read first because it builds the culture used later for
            // relabelling and also chooses the title text below.
            language = Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new System.Resources.ResourceManager("Programa_ELUt.Resources.Idiomas.FormCalcTens", typeof(FormCalcTens).Assembly);

            str = strIn;
            solicitacao = solicIn;
            tipoDeSeccao = tipSecIn;
            fiss = fissIn;
            betao = betIn;
            // Only the exact value "pt" gives a Portuguese title. Any other setting, including a
            // regional name such as "pt-PT", falls to English.
            if (language == "pt") {
                this.Text = "Cálculo das tensões - " + titulo;
            }
            else {
                this.Text = "Stresses calculation - " + titulo;
            }
            rtbParam.Text = str;
            // For example, with fiss true, TipoDeSeccao.Rect and Solicitacao.FS, MostrarFiss runs
            // and pbEsquema ends up showing EsqFSRectFiss.
            if (!fiss) {
                MostrarNFiss();
            }
            else {
                MostrarFiss();
            }
        }

        /// <summary>
        /// Runs after the constructor, so res_man and cul are already set when the controls are
        /// relabelled.
        /// </summary>
        private void FormCalcTens_Load(object sender, EventArgs e) {
            GetAllControls.FindControls(this, clist);

            setComponentsText();
        }

        /// <summary>
        /// Close is called explicitly, and the button's DialogResult of Cancel would also end a
        /// modal display.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e) {
            this.Close();
        }

        // traduz os componentes existentes no form
        private void setComponentsText() {
            // Unlike the deflection dialog, this one reads no title resource here. The window
            // title comes only from the constructor.
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        /// <summary>
        /// TipoDeSeccao.Rect picks the rectangular images, and every other section type picks the T
        /// images. The switch then selects by load case. A Solicitacao value outside the five cases
        /// matches nothing and leaves the picture box without an image.
        /// </summary>
        private void MostrarNFiss() {
            if (tipoDeSeccao == TipoDeSeccao.Rect) {
                switch (solicitacao) {
                    case Solicitacao.FCcomp :
                        Bitmap bitmap_FC_Rect = Properties.Resources.EsqFCCompRectNFiss;
                        // Each chosen bitmap has its white pixels made transparent before display,
                        // so the diagram background blends with the form.
                        bitmap_FC_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FC_Rect;
                        break;
                    case Solicitacao.FCtrac :
                        Bitmap bitmap_FT_Rect = Properties.Resources.EsqFCTracRectNFiss;
                        bitmap_FT_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FT_Rect;
                        break;
                    case Solicitacao.FS :
                        Bitmap bitmap_FS_Rect = Properties.Resources.EsqFSRectNFiss;
                        bitmap_FS_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FS_Rect;
                        break;
                    // The EAcomp images carry no NFiss or Fiss suffix and are the same ones
                    // MostrarFiss uses, so this load case looks the same whatever fiss is.
                    case Solicitacao.EAcomp:
                        Bitmap bitmap_EACompRect = Properties.Resources.EsqEACompRect;
                        bitmap_EACompRect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EACompRect;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap bitmap_EATracRect = Properties.Resources.EsqEATracRectNFiss;
                        bitmap_EATracRect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EATracRect;
                        break;
                }
            } else {
                switch (solicitacao) {
                    case Solicitacao.FCcomp :
                        Bitmap bitmap_FC_T = Properties.Resources.EsqFCCompTNFiss;
                        bitmap_FC_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FC_T;
                        break;
                    case Solicitacao.FCtrac :
                        Bitmap bitmap_FT_T = Properties.Resources.EsqFCTracTNFiss;
                        bitmap_FT_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FT_T;
                        break;
                    case Solicitacao.FS :
                        Bitmap bitmap_FS_T = Properties.Resources.EsqFSTNFiss;
                        bitmap_FS_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FS_T;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap bitmap_EACompT = Properties.Resources.EsqEACompT;
                        bitmap_EACompT.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EACompT;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap bitmap_EATracT = Properties.Resources.EsqEATracTNFiss;
                        bitmap_EATracT.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EATracT;
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors MostrarNFiss case for case, swapping each NFiss image for its Fiss counterpart.
        /// Only the two EAcomp images are shared between the two methods.
        /// </summary>
        private void MostrarFiss() {
            if (tipoDeSeccao == TipoDeSeccao.Rect) {
                switch (solicitacao) {
                    case Solicitacao.FCcomp :
                        Bitmap bitmap_FC_Rect = Properties.Resources.EsqFCCompRectFiss;
                        bitmap_FC_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FC_Rect;
                        break;
                    case Solicitacao.FCtrac :
                        Bitmap bitmap_FT_Rect = Properties.Resources.EsqFCTracRectFiss;
                        bitmap_FT_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FT_Rect;
                        break;
                    case Solicitacao.FS :
                        Bitmap bitmap_FS_Rect = Properties.Resources.EsqFSRectFiss;
                        bitmap_FS_Rect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FS_Rect;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap bitmap_EACompRect = Properties.Resources.EsqEACompRect;
                        bitmap_EACompRect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EACompRect;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap bitmap_EATracRect = Properties.Resources.EsqEATracRectFiss;
                        bitmap_EATracRect.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EATracRect;
                        break;
                }
            } else {
                switch (solicitacao) {
                    case Solicitacao.FCcomp :
                        Bitmap bitmap_FC_T = Properties.Resources.EsqFCCompTFiss;
                        bitmap_FC_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FC_T;
                        break;
                    case Solicitacao.FCtrac :
                        Bitmap bitmap_FT_T = Properties.Resources.EsqFCTracTFiss;
                        bitmap_FT_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FT_T;
                        break;
                    case Solicitacao.FS :
                        Bitmap bitmap_FS_T = Properties.Resources.EsqFSTFiss;
                        bitmap_FS_T.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_FS_T;
                        break;
                    case Solicitacao.EAcomp:
                        Bitmap bitmap_EACompT = Properties.Resources.EsqEACompT;
                        bitmap_EACompT.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EACompT;
                        break;
                    case Solicitacao.EAtrac:
                        Bitmap bitmap_EATracT = Properties.Resources.EsqEATracTFiss;
                        bitmap_EATracT.MakeTransparent(Color.White);
                        pbEsquema.Image = (Image)bitmap_EATracT;
                        break;
                }
            }
        }
    }
}
