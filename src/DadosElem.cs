/*
 * Holds the descriptive header data of a structural element (author, project, element name,
 * company, owner, location and date) as plain get/set properties. The constructor fills each text
 * field with "-" and chooses the element name and date defaults from the saved language setting
 * and the current day.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Programa_ELUt
{
    public class DadosElem
    {
        private string language;
        private CultureInfo cul;

        private string autor, projecto, elemento, empresa, dono, local;
        private DateTime data;

        public DadosElem()
        {
            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            autor = "-";
            projecto = "-";
            // Only the exact value "pt" gives the Portuguese name; any other language setting
            // gives the English one.
            elemento = ( language == "pt") ? "Novo elemento" : "New member";
            empresa = "-";
            dono = "-";
            local = "-";
            // Keeps today's year, month and day but fixes the time at 05:30:00.
            data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 5, 30, 0);
        }


        // Propriedades
        public string Autor
        {
            get { return autor; }
            set { autor = value; }
        }

        public string Projecto
        {
            get { return projecto; }
            set { projecto = value; }
        }

        public string Elemento
        {
            get { return elemento; }
            set { elemento = value; }
        }

        public string Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        public string Dono
        {
            get { return dono; }
            set { dono = value; }
        }

        public string Local
        {
            get { return local; }
            set { local = value; }
        }

        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
