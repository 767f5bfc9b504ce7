/*
 * Shows a disclaimer dialog that localizes its captions through a resource manager and loads its
 * text from an RTF file beside the executable. The file is chosen by the saved language setting.
 * The checkbox is tied to the persisted IsDisclaimerNotRead setting, and OK is enabled only while
 * it is checked.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;


namespace Programa_ELUt
{
    public partial class FormDisclaimer : Form
    {
        public FormDisclaimer()
        {
            InitializeComponent();
            // The constructor sets language, culture and resources before Load runs, because Load
            // reads all three.
            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormDisclaimer", typeof(FormDisclaimer).Assembly);
        }

        private void FormDisclaimer_Load(object sender, EventArgs e)
        {
            // clist must be filled first, since setComponentsText translates only the controls
            // collected here.
            GetAllControls.FindControls(this, clist);
            setComponentsText();

            // For language "en-US" this reads "Disclaimer_en-US.rtf"; ReadAllText throws if that
            // file is absent.
            rtbDisc.Rtf = File.ReadAllText(Path.GetDirectoryName(Application.ExecutablePath) + "/Disclaimer_" + language + ".rtf");

            if (Properties.Settings.Default.IsDisclaimerNotRead)
            {
                chbAlrRead.Checked = false; 
                btOK.Enabled = false;
            }
            else
            {
                chbAlrRead.Checked = true; 
                btOK.Enabled = true;
            }
        }

        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        System.Resources.ResourceManager res_man;		//Variai de multidioma
        System.Globalization.CultureInfo cul;			//Variai de multidioma
        private string language;
        List<Control> clist = new List<Control>();

        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chbAlrRead_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAlrRead.Checked)
            {
                Properties.Settings.Default.IsDisclaimerNotRead = false;
                btOK.Enabled = true;
            }
            else
            {
                Properties.Settings.Default.IsDisclaimerNotRead = true;
                btOK.Enabled = false;
            }
            // Saving on every toggle keeps the choice for later runs.
            Properties.Settings.Default.Save();
        }
    }
}
