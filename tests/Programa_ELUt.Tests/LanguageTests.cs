/*
 * Checks that each dialog translates itself to the language held in the settings, and that the
 * terms dialog enforces and saves the tick. The first test switches Settings.Default.Language
 * between pt and en. For each language it builds a series of dialogs through Check, which shows
 * each one, lets Load run and compares the title and named controls with the expected pair of
 * texts. Both tests change shared user settings, so they restore and save them in finally blocks,
 * leaving later runs with the state they found.
 */
using System;
using System.Windows.Forms;
using Programa_ELUt.Properties;
using Xunit;

namespace Programa_ELUt.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void DialogsShowTheirTextsInTheChosenLanguage()
        {
            // Kept so the user's language is put back even when an assertion fails partway through
            // the loop.
            string saved = Settings.Default.Language;
            // The terms dialog reads its rtf files beside the executable, so they must be in place
            // before that dialog is built.
            Janela.PrepararFicheiros();
            try
            {
                foreach (string language in new[] { "pt", "en" })
                {
                    // Set before each dialog is created, because Check reads this same setting to
                    // choose which of each pair of expected texts applies.
                    Settings.Default.Language = language;
                    Check(() => new FormMateriais(Concrete(), Steel(), "C30/37", "A400"),
                        "Materiais", "Materials", "tabBet", "Betão", "Concrete");
                    Check(() => new FormRectDados(new DadosRect()),
                        "Secção rectangular", "Rectangular section", "lbArmaduras", "Armaduras:", "Reinforcement:");
                    Check(() => new FormTDados(new DadosT()),
                        "Secção em T", "T section", "lbDadosGeom", "Geometria:", "Geometry:");
                    // Built through the helper below, since the parameters dialog needs the full
                    // set of property objects.
                    Check(() => Parameters(),
                        "Parâmetros", "Parameters", "tabPageFend", "Fendilhação", "Cracking");
                    Check(() => new FormDiamEquiv(0.016, 3),
                        "Cálculo de diâmetro equivalente de varões", "Equivalent bar diameter calculation",
                        "lbAreaTot", "Área total (cm2)", "Total area (cm2)");
                    Check(() => new FormLoadSituation(0.125),
                        "Coeficiente de carregamento do elemento", "Load coefficient of the element",
                        "lbSituaCarreg", "Situação de carregamento:", "Load situation:");
                    Check(() => new FormDisclaimer(),
                        "Aviso", "Disclaimer", "chbAlrRead", "Li e aceito os termos e condições de utilização",
                        "I have read and I agree with the terms and conditions of use");
                    // The constructor fills the value boxes before Load translates; they must survive it.
                    Check(() => new ToolTens(),
                        "Cálculo de tensões", "Stress calculation", "butVerif", "Verificar Tensões", "Check Stresses",
                        "tbM", "150", "150", "cmbClasseBetao", "C30/37", "C30/37");
                }
            }
            finally
            {
                // The terms dialog saves the settings, so the language is saved back as it was.
                Settings.Default.Language = saved;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void TermsMustBeTickedBeforeOkAndTheTickIsSaved()
        {
            bool saved = Settings.Default.IsDisclaimerNotRead;
            try
            {
                // Forced to true so the test can see ticking the box turn it to false.
                Settings.Default.IsDisclaimerNotRead = true;
                Janela.PrepararFicheiros();
                using (Form form = new FormDisclaimer())
                {
                    form.Show();
                    Application.DoEvents();
                    Control ok = form.Controls.Find("btOK", true)[0];
                    CheckBox read = (CheckBox)form.Controls.Find("chbAlrRead", true)[0];
                    // OK starts disabled and only becomes enabled once the box is ticked.
                    Assert.False(ok.Enabled);

                    read.Checked = true;
                    Assert.True(ok.Enabled);
                    // Reload throws away unsaved in-memory values, so the assertion below passes
                    // only if ticking the box already saved the setting.
                    Settings.Default.Reload();
                    Assert.False(Settings.Default.IsDisclaimerNotRead);
                    form.Close();
                }
            }
            finally
            {
                Settings.Default.IsDisclaimerNotRead = saved;
                Settings.Default.Save();
            }
        }

        // Shows the dialog, which translates itself on Load, and compares its title and the
        // given controls (name, Portuguese text, English text) with the current language.
        private static void Check(Func<Form> open, string titlePt, string titleEn, params string[] texts)
        {
            bool pt = Settings.Default.Language == "pt";
            using (Form form = open())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(pt ? titlePt : titleEn, form.Text);
                // Texts come in triples (control name, Portuguese text, English text), hence the
                // step of 3; Find searches nested containers and the first match is used.
                for (int i = 0; i < texts.Length; i += 3)
                    Assert.Equal(pt ? texts[i + 1] : texts[i + 2], form.Controls.Find(texts[i], true)[0].Text);
                form.Close();
            }
        }

        /// <summary>
        /// The class name goes both to the lookup and to the wrapper, so the two always agree.
        /// </summary>
        private static Betao Concrete() { return new Betao(RC.Concrete.GetConcrete("C30/37"), "C30/37"); }

        private static Aco Steel() { return new Aco(RC.Steel.GetSteel("A400"), "A400"); }

        // Built the way the main window builds them for a new rectangular element.
        private static FormParam Parameters()
        {
            // A single concrete and a single steel object are shared by every property object
            // passed to the dialog.
            Betao betao = Concrete();
            Aco aco = Steel();
            Parametros parametros = new Parametros(TipoDeSeccao.Rect, new DadosRect());
            Esforcos esforcos = new Esforcos();
            return new FormParam(parametros, new PropInicBetao(betao, aco, parametros.TI, parametros.Cimento),
                new PropBetaoT(betao, aco, parametros, parametros.TI, parametros.Tc),
                new PropBetaoInf(betao, aco, parametros, parametros.TI, 25550), new PropFend("XC1"),
                new PropDef(Solicitacao.FCcomp, esforcos), betao, aco, esforcos);
        }
    }
}
