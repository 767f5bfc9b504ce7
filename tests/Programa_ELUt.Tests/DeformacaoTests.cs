/*
 * Drives the main window through its controls to check the deflection results in simple bending:
 * each test types the three combination moments, may answer the parameters dialog, presses verify
 * and reads private fields back by name. Expected deflections are rebuilt as K·L² times the summed
 * curvatures, so they rest on the same PropDef values the window used.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Programa_ELUt.Tests.Janela;

namespace Programa_ELUt.Tests
{
    /// <summary>
    /// The deflection check from the main window, on the default element in simple bending.
    /// </summary>
    public class DeformacaoTests
    {
        /// <summary>
        /// Sets the forces before the optional parameters dialog and verifies last; the window is
        /// returned still open, so every caller disposes it after reading what it needs.
        /// </summary>
        static FormPrinc Verificar(string mCar, string mFreq, string mQPerm, Action<Form> parametros = null)
        {
            FormPrinc janela = Arrancar();
            Controlo<CheckBox>(janela, "chbN").Checked = false;
            Controlo<TextBox>(janela, "tbMCombCar").Text = mCar;
            Controlo<TextBox>(janela, "tbMCombFreq").Text = mFreq;
            Controlo<TextBox>(janela, "tbMCombQPerm").Text = mQPerm;
            if (parametros != null)
            {
                // The click runs inside Responder so that the dialog it opens reaches parametros.
                Responder(parametros, () => Controlo<Button>(janela, "btDefParam").PerformClick());
            }
            Controlo<Button>(janela, "butVerif").PerformClick();
            return janela;
        }

        [Fact]
        public void LimiteEscolhidoNosParametros_DecideAVerificacaoDaFlechaTotal()
        {
            // The same moments twice; only the limit differs, and the first run keeps the default
            // one.
            FormPrinc janela = Verificar("200", "160", "120");
            bool comL250 = Campo<Verificacoes>(janela, "verificacoes").FlTot;
            janela.Dispose();
            janela = Verificar("200", "160", "120", dialogo =>
            {
                Controlo<ComboBox>(dialogo, "cbFlecTotLim").SelectedItem = "L/500";
                Controlo<Button>(dialogo, "btOK").PerformClick();
            });
            bool comL500 = Campo<Verificacoes>(janela, "verificacoes").FlTot;
            string limite = Controlo<Label>(janela, "lbFlTotMax").Text;
            janela.Dispose();

            Assert.True(comL250);
            Assert.False(comL500);
            // The result label shows the text of the chosen limit.
            Assert.Equal("L/500", limite);
        }

        [Fact]
        public void Retraccao_AumentaAFlechaComMaisAcoEmBaixo()
        {
            FormPrinc janela = Verificar("250", "200", "150");
            Deform deform = Campo<VerifDef>(janela, "verifDef").Deform;
            PropDef propDef = Campo<PropDef>(janela, "propDef");
            double curvRetr = Campo<double>(deform, "curvRetrTot");
            // The total deflection is K·L² times the flexural plus the shrinkage curvature,
            // checked to 12 decimals.
            double esperada = propDef.K * propDef.L * propDef.L * (Campo<double>(deform, "curvFlexTot") + curvRetr);
            bool verificada = Campo<Verificacoes>(janela, "verificacoes").FlTot;
            janela.Dispose();

            Assert.True(curvRetr > 0);                      // EC2 (7.21) with the free shrinkage strain
            Assert.Equal(esperada, deform.FlechaTotal, 12);
            Assert.False(verificada);                       // 0.0194 m above L/250 = 0.0192 m
        }

        [Fact]
        public void FlechaDiferida_DescontaAsDuasCurvaturasEmTc()
        {
            FormPrinc janela = Verificar("250", "200", "150");
            Deform deform = Campo<VerifDef>(janela, "verifDef").Deform;
            PropDef propDef = Campo<PropDef>(janela, "propDef");
            double curvTc = Campo<double>(deform, "curvFlexConst") + Campo<double>(deform, "curvRetrConst");
            janela.Dispose();

            // The deferred deflection takes off K·L² times both curvatures at tc, the flexural and
            // the shrinkage one alike.
            Assert.Equal(deform.FlechaTotal - propDef.K * propDef.L * propDef.L * curvTc, deform.FlechaDif, 12);
        }

        [Fact]
        public void DialogoDeKFechadoSemOK_MantemK()
        {
            FormPrinc janela = Arrancar();
            // One handler serves both dialogs: the parameters dialog opens the K dialog from its
            // deformation tab, that one is closed without OK, and then the parameters dialog is
            // confirmed; dialogos[1] being the K dialog shows it opened second.
            var dialogos = Responder(dialogo =>
            {
                if (dialogo is FormLoadSituation)
                {
                    dialogo.Close();                        // as the title bar's close box does
                    return;
                }
                Controlo<TabControl>(dialogo, "tbParam").SelectedTab = Controlo<TabPage>(dialogo, "tabPageDef");
                Controlo<Button>(dialogo, "btDefK").PerformClick();
                Controlo<Button>(dialogo, "btOK").PerformClick();
            }, () => Controlo<Button>(janela, "btDefParam").PerformClick());
            double k = Campo<PropDef>(janela, "propDef").K;
            janela.Dispose();

            Assert.IsType<FormLoadSituation>(dialogos[1]);
            // K keeps the value 0.125 because the K dialog was never confirmed.
            Assert.Equal(0.125, k);
        }
    }
}
