/*
 * Edits the descriptive data of one element in a dialog. The constructor keeps the DadosElem it is
 * given, Load translates the texts and then copies that object's fields into the boxes, and OK
 * writes the boxes back into the same object and sets the flag that Alterado exposes. Cancel only
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace Programa_ELUt
{
    public partial class FormDadosElem : Form
    {
        List<Control> clist = new List<Control>();

        // Idioma
        private ResourceManager res_man;
        private CultureInfo cul;
        private string language;

        private DadosElem dadosElem;

        private bool alterado;

        public FormDadosElem(DadosElem dadElemIn)
        {
            InitializeComponent();

            // The dialog reads this object on Load and writes it only in btOK_Click; nothing else
            // touches it.
            dadosElem = dadElemIn;

            alterado = false;

            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormDadosElem", typeof(FormDadosElem).Assembly);
        }

        private void FormDadosElem_Load(object sender, EventArgs e)
        {
            GetAllControls.FindControls(this, clist);
            // The translation step sets the text of every control, the boxes included, so their
            // values are filled in after it.
            setComponentsText();

            tbElemento.Text = dadosElem.Elemento;
            tbProjecto.Text = dadosElem.Projecto;
            tbEmpresa.Text = dadosElem.Empresa;
            tbAutor.Text = dadosElem.Autor;
            tbDono.Text = dadosElem.Dono;
            tbLocal.Text = dadosElem.Local;
            // DateTimePicker.Value throws if Data lies outside the picker's MinDate to MaxDate
            // range, for example DateTime.MinValue.
            dtpData.Value = dadosElem.Data;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Every box is copied back, including the unchanged ones, so OK always overwrites all
            // seven fields.
            dadosElem.Elemento = tbElemento.Text;
            dadosElem.Projecto = tbProjecto.Text;
            dadosElem.Empresa = tbEmpresa.Text;
            dadosElem.Autor = tbAutor.Text;
            dadosElem.Dono = tbDono.Text;
            dadosElem.Local = tbLocal.Text;
            // Value keeps the time of day that the Short format hides, so a time loaded into the
            // picker is saved back.
            dadosElem.Data = dtpData.Value;

            // Both buttons are set up with DialogResult.Cancel, so this flag, not the dialog
            // result, is what tells OK apart from Cancel. It is set before Close so that it can be
            // read once the dialog has returned.
            alterado = true;
            this.Close();
        }

        /// <summary>
        /// Botão Cancelar
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setComponentsText()
        {
            this.Text = res_man.GetString("Form_titulo", cul);

            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        /// <summary>
        /// True only after OK; Cancel leaves the element data and this flag unchanged.
        /// </summary>
        public bool Alterado
        {
            get { return alterado; }
        }
    }
}
