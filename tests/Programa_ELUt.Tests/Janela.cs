using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Programa_ELUt.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: the modal dialogs that open while an action
    /// runs are handed to an answer, which must close them.
    /// </summary>
    static class Janela
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The program reads its data files (terms, report template) beside Application.ExecutablePath,
        /// which under the test host is the host's folder: they are put there, and left for other runs.
        /// </summary>
        public static void PrepararFicheiros()
        {
            string origem = Path.GetDirectoryName(new Uri(typeof(FormPrinc).Assembly.CodeBase).LocalPath);
            string destino = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string nome in new[] { "Disclaimer_pt.rtf", "Disclaimer_en.rtf", "MyDocument.docx" })
            {
                string ficheiro = Path.Combine(destino, nome);
                byte[] conteudo = File.ReadAllBytes(Path.Combine(origem, nome));
                if (!File.Exists(ficheiro) || !File.ReadAllBytes(ficheiro).SequenceEqual(conteudo))
                {
                    File.WriteAllBytes(ficheiro, conteudo);
                }
            }
        }

        /// <summary>
        /// Starts the main window as Program.Main does, ticking and accepting the terms. The splash
        /// is left closed: it runs a second UI thread, which Mono's X11 driver does not bear for
        /// long, so only the start test opens it.
        /// </summary>
        public static FormPrinc Arrancar(string ficheiro = null)
        {
            PrepararFicheiros();
            typeof(SplashScreenThreaded.SplashScreen).GetField("sf", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new SplashScreenThreaded.SplashScreenForm());
            FormPrinc janela = null;
            Responder(AceitarTermos, () =>
            {
                janela = ficheiro == null ? new FormPrinc() : new FormPrinc(ficheiro);
                janela.Show();
                Application.DoEvents();
            });
            return janela;
        }

        public static void AceitarTermos(Form dialogo)
        {
            Controlo<CheckBox>(dialogo, "chbAlrRead").Checked = true;
            Controlo<Button>(dialogo, "btOK").PerformClick();
        }

        /// <summary>Runs the action; returns the modal forms that opened meanwhile.</summary>
        public static List<Form> Responder(Action<Form> resposta, Action acao)
        {
            var vistos = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && !vistos.Contains(f))
                    {
                        vistos.Add(f);
                        // Answered from the message loop, so a box the answer opens is seen too.
                        f.BeginInvoke(new Action(() => resposta(f)));
                    }
                }
            };
            timer.Start();
            try { acao(); }
            finally { timer.Stop(); timer.Dispose(); }
            return vistos;
        }

        /// <summary>Clicks the button of a dialog that shows that text (Mono's boxes name none).</summary>
        public static void Clicar(Form dialogo, string texto)
        {
            dialogo.Controls.OfType<Button>().Single(b => b.Text == texto).PerformClick();
        }

        /// <summary>Answers Mono's save or open dialog with a file.</summary>
        public static void EscolherFicheiro(Form dialogo, string ficheiro, string botao)
        {
            dialogo.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = ficheiro;
            Clicar(dialogo, botao);
        }

        public static void Menu(FormPrinc janela, string item)
        {
            Campo<ToolStripMenuItem>(janela, item).PerformClick();
        }

        /// <summary>The text of a message box (Mono keeps it in the box's own field).</summary>
        public static string TextoMensagem(Form caixa)
        {
            return (string)caixa.GetType().GetField("msgbox_text", Privado).GetValue(caixa);
        }

        public static T Controlo<T>(Control dono, string nome) where T : Control
        {
            return (T)dono.Controls.Find(nome, true).Single();
        }

        public static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, Privado).GetValue(alvo);
        }

        public static void DefCampo(object alvo, string nome, object valor)
        {
            alvo.GetType().GetField(nome, Privado).SetValue(alvo, valor);
        }

        public static object Chamar(object alvo, string metodo, params object[] args)
        {
            return alvo.GetType().GetMethod(metodo, Privado).Invoke(alvo, args);
        }
    }
}
