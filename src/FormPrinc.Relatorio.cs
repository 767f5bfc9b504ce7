using System.Windows.Forms;

namespace Programa_ELUt
{
    public partial class FormPrinc
    {
        //Relatório de Cálculo em Word
        private void CreateWord()
        {
            CreateRelatorio("Word", "Word (*.docx)|*.docx", ".docx");
        }

        //Relatório de Cálculo em PDF
        private void CreatePdf()
        {
            CreateRelatorio("PDF", "PDF (*.pdf)|*.pdf", ".pdf");
        }

        // Asks where to write the report (nothing happens on Cancel), writes it through CreateRelat
        // and tells the user when the file could not be written.
        private void CreateRelatorio(string tipo, string filtro, string extensao)
        {
            string path;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filtro;
                dialog.DefaultExt = extensao;
                dialog.FileName = dadosElem.Elemento + extensao;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                path = dialog.FileName;
            }

            CreateRelat relat = new CreateRelat(betao, aco, dadosRect, dadosT, tipoDeSeccao, parametros, propInicBetao, propBetaoTc, propBetaoInf,
                propDef, propFend, esforcos, solicitacao, dadosElem, fissurada, fendAplic, defAplic, verificacoes, verifSec, verifTens, verifFend,
                verifDef, path, tipo);
            if (relat.ImpCriar)
            {
                string message;
                if (language == "pt")
                {
                    message = "Ocorreu um erro ao criar o relatório de cálculo";
                }
                else
                {
                    message = "An error has occurred while creating the calculation report";
                }
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
