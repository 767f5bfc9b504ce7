/*
 * Checks the stresses, crack widths and deflection the main window works out when Verify is
 * clicked, against values derived inside the tests. Verificar starts a window and sets the section
 * type, the N and M check boxes and tension or compression. It puts the same forces into the Car,
 * Freq and QPerm combinations and then clicks Verify. Results are read from labels and, through
 * reflection, from private fields. Other tests compare two runs of the window with each other, or
 * answer the message boxes and dialogs the check opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Programa_ELUt.Tests.Janela;

namespace Programa_ELUt.Tests
{
    /// <summary>
    /// The serviceability check from the main window's Verify button, against values worked out
    /// by hand for C30/37, A400 and the default sections (t0 = 28 days, so Ec(t0) = Ecm).
    /// </summary>
    public class VerificacaoTests
    {
        static readonly double Alfa = 200 / (22 * Math.Pow(3.8, 0.3));                 // Es / Ecm = 6.09
        /// <summary>
        /// Bar areas in m²: four 16 mm bars below (about 8.04e-4) and two 12 mm bars above (about
        /// 2.26e-4), which the hand-worked values below rely on.
        /// </summary>
        static readonly double AsInf = 4 * Math.PI * 0.008 * 0.008, AsSup = 2 * Math.PI * 0.006 * 0.006;

        static FormPrinc Verificar(string seccao, bool comN, bool comM, bool traccao, string n, string m, Action<FormPrinc> preparar = null)
        {
            FormPrinc janela = Arrancar();
            // Runs after start-up and before any input is set, so it can change the section data
            // that the Verify click will use.
            preparar?.Invoke(janela);
            Controlo<ComboBox>(janela, "cmbGeometria").SelectedItem = seccao;
            Controlo<CheckBox>(janela, "chbN").Checked = comN;
            Controlo<CheckBox>(janela, "chbM").Checked = comM;
            Controlo<RadioButton>(janela, traccao ? "rbTrac" : "rbComp").Checked = true;
            // All three combinations get the same N and M, so one hand-worked value fits whichever
            // combination a label reports.
            foreach (string comb in new[] { "Car", "Freq", "QPerm" })
            {
                Controlo<TextBox>(janela, "tbNComb" + comb).Text = n;
                Controlo<TextBox>(janela, "tbMComb" + comb).Text = m;
            }
            Controlo<Button>(janela, "butVerif").PerformClick();
            return janela;
        }

        static double Valor(FormPrinc janela, string label)
        {
            // Parsed with the current culture, the same way the label text is compared.
            return double.Parse(Controlo<Label>(janela, label).Text);
        }

        [Theory]
        [InlineData("Rectangular", 0.30 * 0.55)]
        [InlineData("T", 0.40 * 0.15 + 0.15 * 0.50)]
        public void CompressaoSimples_SeccaoNaoFissurada_TensaoUniformeNaSeccaoHomogeneizada(string seccao, double areaBetao)
        {
            // 1000 kN of compression and no moment.
            FormPrinc janela = Verificar(seccao, true, false, false, "1000", "0");

            Assert.True(Controlo<Panel>(janela, "panelELUt").Visible);
            Assert.Equal("Não fissurada", Controlo<Label>(janela, "lbEstVal").Text);
            // kN over m² gives kPa, hence the final division by 1000. For the rectangle, 0.165 +
            // 5.09 × 1.03e-3 ≈ 0.1702 m², so σ ≈ 5.88 MPa.
            double sigma = 1000 / (areaBetao + (Alfa - 1) * (AsInf + AsSup)) / 1000;       // MPa
            Assert.Equal(Math.Round(sigma, 2), Valor(janela, "lbTensBetaoCompCarTIVal"));
            // For C30/37 the limit 0.6 fck is 18 MPa.
            Assert.Equal(0.6 * 30, Valor(janela, "lb06FckTIVal"));
            Assert.True(Campo<Verificacoes>(janela, "verificacoes").T06FckTI);
            // No crack widths for an uncracked section, no deflection without bending.
            Assert.False(Campo<bool>(janela, "fendAplic"));
            Assert.False(Campo<bool>(janela, "defAplic"));
            janela.Dispose();
        }

        [Fact]
        public void FlexaoSimples_SeccaoFissurada_TensoesDaSeccaoFissuradaEFendasAcimaDeWmaxDaoKO()
        {
            FormPrinc janela = Verificar("Rectangular", false, true, false, "0", "200");

            // Cracked rectangle: b x²/2 + (α-1) As' (x - c) = α As (d - x).
            double b = 0.30, d = 0.50, c = 0.05;
            // Coefficients of the quadratic in x. Here qb ≈ 6.05e-3 and qc ≈ -2.51e-3, so the
            // positive root gives x ≈ 0.111 m and the inertia below comes to about 8.8e-4 m⁴.
            double qa = b / 2, qb = (Alfa - 1) * AsSup + Alfa * AsInf, qc = -(Alfa - 1) * AsSup * c - Alfa * AsInf * d;
            double x = (-qb + Math.Sqrt(qb * qb - 4 * qa * qc)) / (2 * qa);
            double inercia = b * Math.Pow(x, 3) / 3 + (Alfa - 1) * AsSup * Math.Pow(x - c, 2) + Alfa * AsInf * Math.Pow(d - x, 2);
            Assert.Equal("Fissurada", Controlo<Label>(janela, "lbEstVal").Text);
            // The concrete stress is M·x/I and the steel stress is α·M·(d−x)/I, about 25.1 MPa and
            // 537.6 MPa.
            Assert.Equal(Math.Round(200 * x / inercia / 1000, 2), Valor(janela, "lbTensBetaoCompCarTIVal"));
            Assert.Equal(Math.Round(Alfa * 200 * (d - x) / inercia / 1000, 2), Valor(janela, "lbTensAcoTracCarTIVal"));

            Verificacoes verificacoes = Campo<Verificacoes>(janela, "verificacoes");
            Assert.False(verificacoes.T08FykTI);                                           // 537.5 > 320 MPa
            // Crack width at t0, EC2 7.3.4, under the quasi-permanent forces (the same 200 kN.m):
            // k1 0.8, k2 0.5, kt 0.6, fct,eff = fctm, c to the surface of the 16 mm bars.
            double sigmaS = Alfa * 200 * (d - x) / inercia / 1000;                              // MPa
            // The effective height is the smallest of 2.5(h−d) = 0.125, (h−x)/3 ≈ 0.146 and h/2 =
            // 0.275. That gives 0.125 m, so Ac,eff = 0.0375 m² and ρ ≈ 0.0214.
            double rho = AsInf / (b * Math.Min(2.5 * (0.55 - d), Math.Min((0.55 - x) / 3, 0.55 / 2)));
            double srMax = 3.4 * (0.05 - 0.008) + 0.8 * 0.5 * 0.425 * 0.016 / rho;             // m
            double fctm = 0.30 * Math.Pow(30, 2.0 / 3);
            // The reduced stress of about 446 MPa is above the 0.6σs floor of about 323 MPa, so
            // the first term is used. With srMax ≈ 0.270 m this gives wk ≈ 0.60 mm.
            double esmEcm = Math.Max(sigmaS - 0.6 * fctm / rho * (1 + Alfa * rho), 0.6 * sigmaS) / 200000;
            Assert.True(Campo<bool>(janela, "fendAplic"));
            Assert.Equal(Math.Round(srMax * esmEcm * 1000, 3), Valor(janela, "lbWkTIVal"));    // mm
            Assert.False(verificacoes.WMaxTI);
            Assert.True(Campo<bool>(janela, "defAplic"));
            janela.Dispose();
        }

        [Fact]
        public void ModoArea_FendasComODiametroEquivalenteEONaoComOUltimoVarao()
        {
            // The dialog in area mode stores the area and Φeq of 4Φ16 and leaves the last bar diameter.
            Func<Action<FormPrinc>, string> wk = preparar =>
            {
                FormPrinc janela = Verificar("Rectangular", false, true, false, "0", "200", preparar);
                string valor = Controlo<Label>(janela, "lbWkTIVal").Text;
                janela.Dispose();
                return valor;
            };
            string emArea = wk(janela =>
            {
                // In area mode the bar selection is switched off, and the area and Φeq are set as
                // 4Φ16 gives them. The bar diameter is set to 25 mm, so a width worked out from it
                // would come out different.
                DadosRect dados = Campo<DadosRect>(janela, "dadosRect");
                dados.VarInfSel = false;
                dados.DiametroInf = 0.025;
                dados.AreaAcoInf = AsInf;
                dados.DiamEqInf = 0.016;
            });
            // Compared as label text with the default 4Φ16 run, so both widths must round to the
            // same shown value.
            Assert.Equal(wk(null), emArea);
        }

        [Fact]
        public void OutraClasseDeBetao_TensoesComOsCoeficientesDoNovoBetaoSemPassarPelosParametros()
        {
            FormPrinc janela = Arrancar();
            // The first pair of stresses is taken right after the class changes, before the
            // parameters dialog has been opened.
            Controlo<ComboBox>(janela, "cmbClasseBetao").SelectedItem = "C50/60";
            Func<string[]> tensoes = () =>
            {
                Controlo<Button>(janela, "butVerif").PerformClick();
                // Reads both the TI and the TInf compressive stress labels after each click.
                return new[] { Controlo<Label>(janela, "lbTensBetaoCompCarTIVal").Text, Controlo<Label>(janela, "lbTensBetaoCompCarTInfVal").Text };
            };
            string[] semParametros = tensoes();
            // The parameters dialog, confirmed as it opens, works every value out for C50/60.
            Responder(dialogo => Controlo<Button>(dialogo, "btOK").PerformClick(), () => Controlo<Button>(janela, "btDefParam").PerformClick());
            string[] comParametros = tensoes();
            janela.Dispose();

            // Equal arrays mean that confirming the parameters changed neither of the two values.
            Assert.Equal(comParametros, semParametros);
        }

        [Fact]
        public void FlexaoComposta_TComBanzoDaLarguraDaAlma_TemAFlechaDoRectangulo()
        {
            // A T whose flange is as wide as its web is the 0.30 x 0.55 rectangle with the same bars.
            Func<string, double> flecha = seccao =>
            {
                FormPrinc janela = Arrancar();
                // Both widths are set in both runs, so the section type chosen next is the only
                // input that differs between them.
                Campo<DadosT>(janela, "dadosT").LargBanzo = 0.30;
                Campo<DadosT>(janela, "dadosT").LargAlma = 0.30;
                Controlo<ComboBox>(janela, "cmbGeometria").SelectedItem = seccao;
                Controlo<CheckBox>(janela, "chbN").Checked = true;
                foreach (string comb in new[] { "Car", "Freq", "QPerm" })
                {
                    Controlo<TextBox>(janela, "tbNComb" + comb).Text = "300";
                    Controlo<TextBox>(janela, "tbMComb" + comb).Text = "200";
                }
                Controlo<Button>(janela, "butVerif").PerformClick();
                // The total deflection is read from the private result rather than from a label,
                // so display rounding cannot hide a difference; the assertion then compares to 9
                // decimal places.
                double valor = Campo<VerifDef>(janela, "verifDef").Deform.FlechaTotal;
                janela.Dispose();
                return valor;
            };
            Assert.Equal(flecha("Rectangular"), flecha("T"), 9);
        }

        [Fact]
        public void EixoNeutroForaDaSeccao_MostraMensagemESemResultados()
        {
            string mensagem = null;
            FormPrinc janela = null;
            // The message box opens during the Verify click, so the whole run, start-up included,
            // happens inside Responder; closing the box lets the click return.
            Responder(caixa => { mensagem = TextoMensagem(caixa); caixa.Close(); },
                      () => janela = Verificar("Rectangular", true, true, true, "500", "20"));

            Assert.StartsWith("O programa não consegue determinar as tensões", mensagem);
            Assert.False(Controlo<Panel>(janela, "panelELUt").Visible);
            // The private verEfect flag must stay false after the failed check.
            Assert.False(Campo<bool>(janela, "verEfect"));
            janela.Dispose();
        }

        [Fact]
        public void BotoesDoPainel_AbremOsDialogosComOsCalculos()
        {
            FormPrinc janela = Verificar("T", false, true, false, "0", "150");
            Registo registo = Campo<Registo>(janela, "registo");
            // The verification must have filled the calculation logs behind the four buttons.
            Assert.False(string.IsNullOrEmpty(registo.RegEstSecCarTI));
            Assert.False(string.IsNullOrEmpty(registo.RegTensCarTI));
            Assert.False(string.IsNullOrEmpty(registo.RegFendTI));
            Assert.False(string.IsNullOrEmpty(registo.RegDef));

            foreach (var caso in new[] { Tuple.Create("btCalcEstSec", typeof(FormEstSec)), Tuple.Create("btMostTens", typeof(FormMostrarTens)),
                                         Tuple.Create("btCalcFend", typeof(FormCalcFend)), Tuple.Create("btCalcFlecha", typeof(FormCalcDef)) })
            {
                Button botao = Controlo<Button>(janela, caso.Item1);
                // If the button sits on a tab page, that page is selected first so the button is
                // on the visible page when it is clicked.
                Controlo<TabControl>(janela, "tabELUt").SelectedTab = botao.Parent as TabPage ?? Controlo<TabControl>(janela, "tabELUt").SelectedTab;
                var dialogos = Responder(dialogo => dialogo.Close(), () => botao.PerformClick());
                // Single fails when the click opened no modal form or more than one, and the one
                // form seen must be of the expected dialog type.
                Assert.IsType(caso.Item2, Assert.Single(dialogos));
            }
            janela.Dispose();
        }
    }
}
