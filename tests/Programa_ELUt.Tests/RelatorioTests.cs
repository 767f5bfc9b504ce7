/*
 * Generates the report from the View menu as Word and as PDF and checks what it contains. Each of
 * the first two tests starts the main window and runs a verification with a named element and
 * class C35/45. It then picks the menu item while Responder fills Mono's save dialog with a
 * temporary path. The Word file is read as a zip package and the PDF through the pdftotext tool. A
 * third test asks for the report without verifying and reads the warning box instead.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static Programa_ELUt.Tests.Janela;

namespace Programa_ELUt.Tests
{
    /// <summary>View > report, as Word and as PDF, after a verification.</summary>
    public class RelatorioTests
    {
        static FormPrinc JanelaVerificada()
        {
            FormPrinc janela = Arrancar();
            Campo<DadosElem>(janela, "dadosElem").Elemento = "Viga R1";
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "C35/45";
            Controlo<Button>(janela, "butVerif").PerformClick();
            return janela;
        }

        static string Gerar(FormPrinc janela, string item, string ficheiro)
        {
            // Deleted first so that a file left over from an earlier run cannot satisfy the
            // checks.
            File.Delete(ficheiro);
            Responder(dialogo => EscolherFicheiro(dialogo, ficheiro, "Save"), () => Menu(janela, item));
            return ficheiro;
        }

        [Fact]
        public void RelatorioWord_TemOsValoresNoLugarDeTodosOsMarcadores()
        {
            FormPrinc janela = JanelaVerificada();
            string ficheiro = Gerar(janela, "menuItemWord", Path.Combine(Path.GetTempPath(), "relatorio_teste.docx"));
            // Read from the private verification result before the window is disposed; negated and
            // divided by 1000, then formatted with two decimals so it can be searched for as text
            // in the report.
            string sigma = (-Campo<VerifTens>(janela, "verifTens").TensoesQPermTI.SigmaCSup / 1000).ToString("N2");
            janela.Dispose();

            string texto;
            using (ZipArchive pacote = ZipFile.OpenRead(ficheiro))
            using (var leitor = new StreamReader(pacote.GetEntry("word/document.xml").Open()))
            {
                texto = leitor.ReadToEnd();
                // Some entry under word/media must exist in the package.
                Assert.Contains(pacote.Entries, e => e.FullName.StartsWith("word/media/"));
            }
            Assert.Contains("Viga R1", texto);
            Assert.Contains("C35/45", texto);
            Assert.Contains(sigma, texto);
            // Any placeholder left unreplaced fails the test, whether written as <<Name>> (escaped
            // in the XML) or as **Name**.
            Assert.DoesNotMatch(new Regex(@"&lt;&lt;\w+&gt;&gt;|\*\*\w+\*\*"), texto);
        }

        [Fact]
        public void RelatorioPdf_EUmPdfComOsMesmosValores()
        {
            FormPrinc janela = JanelaVerificada();
            string ficheiro = Gerar(janela, "menuItemPDF", Path.Combine(Path.GetTempPath(), "relatorio_teste.pdf"));
            janela.Dispose();

            // With - as the output file, pdftotext writes the extracted text to standard output;
            // the path is quoted in case it contains spaces.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + ficheiro + "\" -")
                { RedirectStandardOutput = true, UseShellExecute = false });
            string texto = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            Assert.Equal(0, pdftotext.ExitCode);
            Assert.Contains("Viga R1", texto);
            Assert.Contains("C35/45", texto);
        }

        [Fact]
        public void Relatorio_SemVerificacao_DizQueNaoFoiFeita()
        {
            FormPrinc janela = Arrancar();
            string mensagem = null;
            // No verification has run, so the menu item opens a message box; its text is kept and
            // the box is closed so that the menu action can return.
            Responder(caixa => { mensagem = TextoMensagem(caixa); caixa.Close(); }, () => Menu(janela, "menuItemWord"));
            janela.Dispose();

            Assert.StartsWith("Não é possível consultar o relatório", mensagem);
        }
    }
}
