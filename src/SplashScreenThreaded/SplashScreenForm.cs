/*
 * Shows a borderless, topmost splash form with a marquee progress bar and a status label that
 * other threads can update. Each public method checks InvokeRequired and, if needed, re-posts
 * itself with BeginInvoke, so the controls are only touched on the form's own thread.
 * ShowSplashScreen turns that thread into a message loop with Application.Run. Closing is allowed
 * only after CloseSplashScreen sets CloseSplashScreenFlag; the FormClosing handler cancels any
 * other attempt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SplashScreenThreaded
{
    /// <summary>
    /// Summary description for SplashScreeen.
    /// </summary>
    public class SplashScreenForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// These delegate types match the public methods' signatures, so each method can queue
        /// itself through BeginInvoke.
        /// </summary>
        private delegate void SplashShowCloseDelegate();
        private delegate void StringParameterDelegate(String Text);
        private delegate void StringParameterWithStatusDelegate(String Text, TypeOfMessage tom);
        private System.ComponentModel.IContainer components;
        private ProgressBar progBarStatus;
        private Label lbStatus;
        UserControl1 userControl11;
        /// <summary>
        /// Stays false until CloseSplashScreen runs on the form's thread; while it is false, every
        /// close is cancelled.
        /// </summary>
        bool CloseSplashScreenFlag = false;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenForm));
            this.progBarStatus = new System.Windows.Forms.ProgressBar();
            this.lbStatus = new System.Windows.Forms.Label();
            this.userControl11 = new SplashScreenThreaded.UserControl1();
            this.SuspendLayout();
            // 
            // progBarStatus
            // 
            this.progBarStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progBarStatus.Location = new System.Drawing.Point(0, 297);
            this.progBarStatus.MarqueeAnimationSpeed = 50;
            this.progBarStatus.Name = "progBarStatus";
            this.progBarStatus.Size = new System.Drawing.Size(403, 12);
            this.progBarStatus.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progBarStatus.TabIndex = 0;
            this.progBarStatus.Value = 5;
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.ForeColor = System.Drawing.Color.Black;
            this.lbStatus.Location = new System.Drawing.Point(12, 263);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(107, 19);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "Status Update";
            // 
            // userControl11
            // 
            this.userControl11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userControl11.BackgroundImage")));
            this.userControl11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl11.Location = new System.Drawing.Point(0, -1);
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new System.Drawing.Size(402, 298);
            this.userControl11.TabIndex = 2;
            // 
            // SplashScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(403, 309);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.userControl11);
            this.Controls.Add(this.progBarStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public SplashScreenForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Moving the label into userControl11 lets the label's transparent background show
            // that control's stretched image instead of the form colour.
            lbStatus.Parent = userControl11;
            this.lbStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbStatus.ForeColor = System.Drawing.Color.Black;
            progBarStatus.Show();
        }

        /// <summary>
        /// The calling thread stays inside Application.Run, running the form's message loop, until
        /// the form closes. Calls from another thread after the handle exists are only queued back
        /// to that thread.
        /// </summary>
        public void ShowSplashScreen()
        {
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
            }
            else
            {
                this.Show();
                Application.Run(this);
            }
        }

        public void CloseSplashScreen()
        {
            if (this.InvokeRequired == true)
            {
                // BeginInvoke returns at once, so the form may still be open when this call
                // returns.
                this.BeginInvoke(new SplashShowCloseDelegate(CloseSplashScreen));
            }
            else
            {
                // The flag must be set before Close, or SplashForm_FormClosing cancels the close.
                CloseSplashScreenFlag = true;
                this.Close();
            }
        }

        public void UdpateStatusText(String Text)
        {
            if (this.InvokeRequired == true)
            {
                // The StringParameterDelegate type is defined in this class
                this.BeginInvoke(new StringParameterDelegate(UdpateStatusText), new object[] { Text });
            }
            else
            {
                // Resets the colour, so a message that follows a red or yellow status is shown in
                // black.
                lbStatus.ForeColor = Color.Black;
                lbStatus.Text = Text;
            }
        }

        public void UdpateStatusTextWithStatus(String Text, TypeOfMessage tom)
        {
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new StringParameterWithStatusDelegate(UdpateStatusTextWithStatus), new object[] { Text, tom });
            }
            else
            {
                // Error, Warning and Success map to red, yellow and green; any other TypeOfMessage
                // falls back to black.
                switch (tom)
                {
                    case TypeOfMessage.Error:
                        lbStatus.ForeColor = Color.Red;
                        break;
                    case TypeOfMessage.Warning:
                        lbStatus.ForeColor = Color.Yellow;
                        break;
                    case TypeOfMessage.Success:
                        lbStatus.ForeColor = Color.Green;
                        break;
                    default:
                        lbStatus.ForeColor = Color.Black;
                        break;
                }
                lbStatus.Text = Text;
            }
        }

        private void SplashForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancels every close, including one started by the user, until CloseSplashScreen has
            // set the flag.
            if (CloseSplashScreenFlag == false)
            {
                e.Cancel = true;
            }
        }
    }
}
