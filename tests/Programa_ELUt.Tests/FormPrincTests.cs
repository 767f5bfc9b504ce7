/*
 * Exercises the main window end to end: start with the terms dialog and the default element,
 * saving and reopening a project, refusal of badly typed forces, the prompt on closing with
 * changes, the switch of language, and the tools, help, geometry, parameters and materials
 * dialogs. Most tests start the window with Arrancar, change controls or private fields by name,
 * and run each click or menu item inside Responder, whose handler answers the dialogs and message
 * boxes the action opens and whose result lists them for checks on count, order and type. Each
 * test ends by disposing the window it opened.
 */
using System.IO;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using Xunit;
using static Programa_ELUt.Tests.Janela;

namespace Programa_ELUt.Tests
{
    /// <summary>The main window: start, project files, forces and language.</summary>
    public class FormPrincTests
    {
        [Fact]
        public void Arranque_MostraJanelaComNovoElementoEPedeOsTermos()
        {
            // The window is built, shown and pumped inside Responder so the terms dialog at start
            // is answered by AceitarTermos; exactly one dialog may appear.
            PrepararFicheiros();
            FormPrinc janela = null;
            var dialogos = Responder(AceitarTermos, () =>
            {
                janela = new FormPrinc();
                janela.Show();
                Application.DoEvents();
            });

            Assert.IsType<FormDisclaimer>(Assert.Single(dialogos));
            Assert.True(janela.Visible);
            Assert.Equal("C30/37", Controlo<ComboBox>(janela, "cmbClasseBetao").Text);
            Assert.Equal("A400", Controlo<ComboBox>(janela, "cmbClasseAco").Text);
            Assert.Equal("Rectangular", Controlo<ComboBox>(janela, "cmbGeometria").Text);
            // The default forces are shown as magnitudes; compression is chosen.
            Assert.Equal("300", Controlo<TextBox>(janela, "tbNCombCar").Text);
            Assert.True(Controlo<RadioButton>(janela, "rbComp").Checked);
            // The field keeps compression as −300 while the box shows 300; the checked rbComp
            // carries the sign.
            Assert.Equal(-300, Campo<Esforcos>(janela, "esforcos").NCombCar);
            // A freshly started window counts as unchanged.
            Assert.False(Campo<bool>(janela, "alterado"));
            janela.Dispose();
        }

        [Fact]
        public void Guardar_EArrancarComOFicheiro_DevolveTodosOsValores()
        {
            string ficheiro = Path.Combine(Path.GetTempPath(), "elemento_teste.xml");
            // A fixed name in the temp folder, removed first so a file left by an earlier run
            // cannot be read.
            File.Delete(ficheiro);
            FormPrinc janela = Arrancar();
            Controlo<ComboBox>(janela, "cmbGeometria").SelectedItem = "T";
            // Values with no control on the main window are set straight on the fields; the save
            // must take them from there.
            Campo<DadosT>(janela, "dadosT").AltAlma = 0.6;
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "C40/50";
            Controlo<ComboBox>(janela, "cmbClasseAco").SelectedItem = "A500";
            Controlo<RadioButton>(janela, "rbTrac").Checked = true;
            Controlo<TextBox>(janela, "tbMCombCar").Text = "55";
            Controlo<TextBox>(janela, "tbNCombQPerm").Text = "120";
            Campo<Parametros>(janela, "parametros").Rh = 65;
            Campo<DadosElem>(janela, "dadosElem").Elemento = "Viga V1";
            // The Save As file dialog is answered by EscolherFicheiro with the path and "Save".
            Responder(dialogo => EscolherFicheiro(dialogo, ficheiro, "Save"), () => Menu(janela, "menuItemGuardarComo"));
            // Saving clears the changed flag.
            Assert.False(Campo<bool>(janela, "alterado"));
            janela.Dispose();

            FormPrinc aberta = Arrancar(ficheiro);
            Assert.Equal("T", Controlo<ComboBox>(aberta, "cmbGeometria").Text);
            // Each control is checked together with the field it drives: "T" maps to EmT, C40/50
            // to Fck 40 and rbTrac to FCtrac.
            Assert.Equal(TipoDeSeccao.EmT, Campo<TipoDeSeccao>(aberta, "tipoDeSeccao"));
            Assert.Equal(0.6, Campo<DadosT>(aberta, "dadosT").AltAlma);
            Assert.Equal("C40/50", Controlo<ComboBox>(aberta, "cmbClasseBetao").Text);
            Assert.Equal(40, Campo<Betao>(aberta, "betao").Fck);
            Assert.Equal("A500", Controlo<ComboBox>(aberta, "cmbClasseAco").Text);
            Assert.True(Controlo<RadioButton>(aberta, "rbTrac").Checked);
            Assert.Equal(Solicitacao.FCtrac, Campo<Solicitacao>(aberta, "solicitacao"));
            Assert.Equal("55", Controlo<TextBox>(aberta, "tbMCombCar").Text);
            // Under tension the force is stored positive, as typed, unlike the compression at
            // start.
            Assert.Equal(120, Campo<Esforcos>(aberta, "esforcos").NCombQPerm);
            Assert.Equal(65, Campo<Parametros>(aberta, "parametros").Rh);
            Assert.Equal("Viga V1", Campo<DadosElem>(aberta, "dadosElem").Elemento);
            // Opening a file also counts as unchanged.
            Assert.False(Campo<bool>(aberta, "alterado"));
            aberta.Dispose();
            File.Delete(ficheiro);
        }

        [Theory]
        [InlineData("abc")]     // not a number
        [InlineData("-5")]      // compression is typed as a magnitude
        public void Verificar_ComEsforcoMalIntroduzido_MostraMensagemESemResultados(string texto)
        {
            FormPrinc janela = Arrancar();
            Controlo<TextBox>(janela, "tbNCombFreq").Text = texto;
            string mensagem = null;
            // The message box's text is kept and the box is closed so that the click returns.
            Responder(caixa => { mensagem = TextoMensagem(caixa); caixa.Close(); },
                      () => Controlo<Button>(janela, "butVerif").PerformClick());

            Assert.Equal("Não inseriu correctamente todos os esforços", mensagem);
            // The results panel stays hidden after a refused verification.
            Assert.False(Controlo<Panel>(janela, "panelELUt").Visible);
            janela.Dispose();
        }

        [Fact]
        public void Fechar_ComAlteracoes_CancelarMantemAJanelaAberta()
        {
            FormPrinc janela = Arrancar();
            Controlo<TextBox>(janela, "tbMCombCar").Text = "45";
            // Closing with an unsaved change brings one box; Cancel keeps the window undisposed
            // and still marked as changed.
            var caixas = Responder(caixa => Clicar(caixa, "Cancel"), () => janela.Close());

            Assert.Single(caixas);
            Assert.False(janela.IsDisposed);
            Assert.True(Campo<bool>(janela, "alterado"));
            janela.Dispose();
        }

        [Fact]
        public void Idioma_MudaOsTextosMantemOsValoresEFicaGuardado()
        {
            // Expected texts come from the same resources the window loads, so no translation is
            // written here.
            var textos = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormPrinc", typeof(FormPrinc).Assembly);
            FormPrinc janela = Arrancar();
            // The custom concrete entry and a typed force are set before switching, to see both
            // outlast it.
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "Person...";
            Controlo<TextBox>(janela, "tbMCombCar").Text = "77";
            try
            {
                Menu(janela, "menuItemIngles");
                Assert.Equal(textos.GetString("Form_titulo", new CultureInfo("en")), janela.Text);
                Assert.Equal(textos.GetString("menuItemNovo", new CultureInfo("en")), Campo<ToolStripMenuItem>(janela, "menuItemNovo").Text);
                // Guards against equal pt and en strings, which would let the check above pass
                // with no switch.
                Assert.NotEqual(textos.GetString("menuItemNovo", new CultureInfo("pt")), Campo<ToolStripMenuItem>(janela, "menuItemNovo").Text);
                Assert.Equal(textos.GetString("lbMateriais", new CultureInfo("en")), Controlo<Label>(janela, "lbMateriais").Text);
                // The custom entry shows under its English name, and the concrete stays marked
                // custom.
                Assert.Equal("Custom...", Controlo<ComboBox>(janela, "cmbClasseBetao").Text);
                Assert.True(Campo<Betao>(janela, "betao").CaractPerso);
                Assert.Equal("77", Controlo<TextBox>(janela, "tbMCombCar").Text);
                Assert.Equal("en", Properties.Settings.Default.Language);

                Menu(janela, "menuItemPortugues");
                Assert.Equal(textos.GetString("Form_titulo", new CultureInfo("pt")), janela.Text);
                Assert.Equal("Person...", Controlo<ComboBox>(janela, "cmbClasseBetao").Text);
                Assert.Equal("pt", Properties.Settings.Default.Language);
            }
            finally
            {
                // Put back to pt and saved even on failure, so the later tests, which expect
                // Portuguese texts, start in Portuguese.
                Properties.Settings.Default.Language = "pt";
                Properties.Settings.Default.Save();
                janela.Dispose();
            }
        }

        [Fact]
        public void Ferramentas_CalculoDeTensoes_VerificaOElementoDaJanela()
        {
            FormPrinc janela = Arrancar();
            // Forces typed after the last verification: bending alone, which cracks the section.
            Controlo<CheckBox>(janela, "chbN").Checked = false;
            Controlo<TextBox>(janela, "tbMCombCar").Text = "200";
            string estado = null;
            var dialogos = Responder(ferramenta =>
            {
                Controlo<Button>(ferramenta, "butVerif").PerformClick();
                estado = Controlo<Label>(ferramenta, "lbEstVal").Text;
                ferramenta.Close();
            }, () => Menu(janela, "menuItemCalcTens"));
            janela.Dispose();

            Assert.IsType<ToolTens>(Assert.Single(dialogos));
            // "Fissurada" shows that the tool checked the 200 typed in the window rather than the
            // last verified forces.
            Assert.Equal("Fissurada", estado);
        }

        [Fact]
        public void Ajuda_TermosSobreEManual()
        {
            FormPrinc janela = Arrancar();
            // The terms can be shown again from the menu; the About box is simply closed.
            Assert.IsType<FormDisclaimer>(Assert.Single(Responder(AceitarTermos, () => Menu(janela, "menuItemTermos"))));
            Assert.IsType<FormAbout>(Assert.Single(Responder(d => d.Close(), () => Menu(janela, "menuItemSobre"))));
            // No manual is shipped beside the program, so it says that it could not open it.
            string mensagem = null;
            Responder(caixa => { mensagem = TextoMensagem(caixa); caixa.Close(); }, () => Menu(janela, "menuItemManual"));
            janela.Dispose();

            Assert.Equal("Ocorreu um erro ao tentar abrir o manual do programa", mensagem);
        }

        [Fact]
        public void Geometria_AlteradaNoDialogo_ActualizaAreaEPerimetroExposto()
        {
            FormPrinc janela = Arrancar();
            var dialogos = Responder(dialogo =>
            {
                // A decimal comma, as the Portuguese culture expects; 0.3 × 0.7 gives Ac = 0.21
                // m².
                Controlo<TextBox>(dialogo, "tbAltura").Text = "0,7";
                Controlo<Button>(dialogo, "btOK").PerformClick();
            }, () => Controlo<Button>(janela, "btDefinirGeom").PerformClick());
            Parametros parametros = Campo<Parametros>(janela, "parametros");
            janela.Dispose();

            Assert.IsType<FormRectDados>(Assert.Single(dialogos));
            Assert.Equal(0.3 * 0.7, parametros.Ac, 10);
            // Perimeter 2(0.3 + 0.7) = 2.0 m, and the exposed U follows it.
            Assert.Equal(2 * (0.3 + 0.7), parametros.UMax, 10);
            Assert.Equal(parametros.UMax, parametros.U);
        }

        [Fact]
        public void Parametros_HumidadeMudaAFluenciaEVaoQueNaoENumeroERecusado()
        {
            // Runs, as the whole suite does, in the Portuguese culture: the dialog's k1 and kt
            // lists are written with a decimal comma.
            FormPrinc janela = Arrancar();
            string mensagem = null;
            bool ficouAberto = false;
            var dialogos = Responder(dialogo =>
            {
                // The same handler sees the parameters dialog and the message box its refusal
                // opens, and tells them apart by type.
                if (!(dialogo is FormParam))
                {
                    mensagem = TextoMensagem(dialogo);
                    dialogo.Close();
                    return;
                }
                TextBox vao = Controlo<TextBox>(dialogo, "tbL");
                string valor = vao.Text;
                vao.Text = "abc";
                Controlo<Button>(dialogo, "btOK").PerformClick();
                // Read right after the refused OK, before the valid span is put back.
                ficouAberto = dialogo.Visible;
                vao.Text = valor;
                // RH 50 changes the creep coefficient the window keeps, checked below.
                Controlo<NumericUpDown>(dialogo, "nbHumRel").Value = 50;
                Controlo<Button>(dialogo, "btOK").PerformClick();
                dialogo.Close();                            // if OK was refused, the test fails, not hangs
            }, () => Controlo<Button>(janela, "btDefParam").PerformClick());
            double fluencia = Campo<PropBetaoInf>(janela, "propBetaoInf").CoefFluencia;
            bool alterado = Campo<bool>(janela, "alterado");
            janela.Dispose();

            // The parameters dialog opened first, before the message box.
            Assert.IsType<FormParam>(dialogos[0]);
            Assert.Equal("Não inseriu correctamente todos os parâmetros.", mensagem);
            Assert.True(ficouAberto);
            // The second OK, with valid values, closed it.
            Assert.False(dialogos[0].Visible);
            Assert.True(alterado);
            Assert.Equal(2.38, fluencia, 2);                 // EC2 Annex B: h0 194 mm, fcm 38, t0 28, RH 50
        }

        [Fact]
        public void Materiais_BetaoPersonalizadoNoDialogo_UsadoNaVerificacao()
        {
            FormPrinc janela = Arrancar();
            // Above C50/60, fctm = 2.12 ln(1 + fcm/10) (EC2 Table 3.1).
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "C55/67";
            Controlo<Button>(janela, "butVerif").PerformClick();
            // C55/67 has fcm 63 MPa, so fctm = 2.12 ln 7.3 ≈ 4.21 MPa.
            Assert.Equal(2.12 * System.Math.Log(1 + 6.3), Campo<Betao>(janela, "betao").Fctm, 9);
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "Person...";
            // With the custom entry chosen, btDadMat opens the materials dialog, where fck is set
            // to 33.
            var dialogos = Responder(dialogo =>
            {
                Controlo<TextBox>(dialogo, "tbFckVal").Text = "33";
                Controlo<Button>(dialogo, "btOK").PerformClick();
            }, () => Controlo<Button>(janela, "btDadMat").PerformClick());
            Controlo<Button>(janela, "butVerif").PerformClick();
            // The label shows the stress limit 0.6 fck for the custom concrete.
            string limite = Controlo<Label>(janela, "lb06FckTIVal").Text;
            janela.Dispose();

            Assert.IsType<FormMateriais>(Assert.Single(dialogos));
            // Expected as 0.6 × 33 = 19.8, formatted with N2 in the current culture as the label
            // is.
            Assert.Equal((0.6 * 33).ToString("N2"), limite);
        }
    }
}
