/*
 * Shows an about dialog whose texts are first translated through a resource manager picked by the
 * saved language setting, then partly overwritten with the assembly's own name and version. The
 * constructor prepares the culture and resources, and the Load handler uses them, so the caller
 * passes nothing in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormAbout : Form
    {
        List<Control> clist = new List<Control>();

        // Idioma
        private ResourceManager res_man;
        private CultureInfo cul;
        private string language;

        public FormAbout()
        {
            InitializeComponent();

            language = Properties.Settings.Default.Language;
            // CreateSpecificCulture throws if the saved setting is not a culture name it knows, so
            // a bad setting stops the dialog from being built.
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormAbout", typeof(FormAbout).Assembly);
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // clist goes first to FindControls and then, in setComponentsText, to
            // ChangeControlsText, so these two calls must keep this order.
            GetAllControls.FindControls(this, clist);
            setComponentsText();

            // Title and version come from the assembly itself, after the translation step has
            // set the "Versão" label.
            AssemblyName assemblyName = typeof(FormAbout).Assembly.GetName();
            lbTitulo.Text = assemblyName.Name;
            // Appends to the translated text rather than replacing it, so the translated word
            // stays in front of the version number.
            lbVersao.Text = lbVersao.Text + " " + assemblyName.Version.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }
    }
}
