/*
 * Compares each calculation class with a value rebuilt here from the Eurocode 2 formula on the
 * same inputs: creep, shrinkage, cubic roots, the cracking check and the stresses of the cracked
 * T. The static fields hold the shared materials and bar areas, so changing the concrete class or
 * the bars moves every expected value at once.
 */
using System;
using Xunit;

namespace Programa_ELUt.Tests
{
    /// <summary>
    /// The calculation classes against Eurocode 2 worked by hand: C30/37 (fcm 38), A400, the
    /// default rectangle 0.30 x 0.55 (As 4φ16, As' 2φ12, cover 0.05), RH 80 %, cement N, t0 28 days.
    /// </summary>
    public class CalculoTests
    {
        static readonly Betao Betao = new Betao(RC.Concrete.GetConcrete("C30/37"), "C30/37");
        static readonly Aco Aco = new Aco(RC.Steel.GetSteel("A400"), "A400");
        /// <summary>
        /// Modular ratio Es/Ecm: 200 GPa over Ecm = 22 × 3.8^0.3 ≈ 32.8 GPa, so Alfa ≈ 6.09.
        /// </summary>
        static readonly double Alfa = 200 / (22 * Math.Pow(3.8, 0.3));
        static readonly double AsInf = 4 * Math.PI * 0.008 * 0.008, AsSup = 2 * Math.PI * 0.006 * 0.006;
        /// <summary>
        /// Notional size 2Ac/u in mm, with the whole perimeter of the rectangle exposed.
        /// </summary>
        const double H0 = 2 * 0.165e6 / 1700;                                               // 194.1 mm

        [Fact]
        public void Fluencia_ComoNoAnexoBDoEurocodigo2()
        {
            var parametros = new Parametros(TipoDeSeccao.Rect, new DadosRect());
            var fluencia = new CalcCoefFluenc(parametros, Betao, 28, 80);

            double a1 = Math.Pow(35 / 38.0, 0.7), a2 = Math.Pow(35 / 38.0, 0.2), a3 = Math.Pow(35 / 38.0, 0.5);
            double phiRh = (1 + 0.2 / (0.1 * Math.Pow(H0, 1.0 / 3)) * a1) * a2;
            double phi0 = phiRh * 16.8 / Math.Sqrt(38) / (0.1 + Math.Pow(28, 0.2));
            // With 0.96^18 ≈ 0.48, βH ≈ 431 + 240 ≈ 671, well below the cap 1500α3 ≈ 1440.
            double betaH = Math.Min(1.5 * (1 + Math.Pow(0.012 * 80, 18)) * H0 + 250 * a3, 1500 * a3);
            Assert.Equal(phi0, fluencia.CoefFluenciaInf, 6);                                // 1.736
            // For t − t0 = 52, the factor (52/723)^0.3 ≈ 0.454 scales φ0.
            Assert.Equal(phi0 * Math.Pow(52 / (betaH + 52), 0.3), fluencia.CoefFluenciaT, 6); // 0.788
        }

        [Fact]
        public void Retraccao_SecagemEAutogeneaNoInfinito()
        {
            var parametros = new Parametros(TipoDeSeccao.Rect, new DadosRect());
            var retraccao = new CalcExtRet(parametros, Betao);

            double ecd0 = 0.85 * (220 + 110 * 4) * Math.Exp(-0.12 * 3.8) * 1e-6 * 1.55 * (1 - Math.Pow(0.8, 3));
            double kh = 1 - 0.15 * (H0 - 100) / 100;
            // The drying part kh·εcd,0 ≈ 0.859 × 2.69e-4, plus the autogenous 2.5(fck − 10)e-6 =
            // 0.5e-4, gives about 2.81e-4.
            Assert.Equal(kh * ecd0 + 2.5 * 20e-6, retraccao.ExtTotalInf, 9);             // 2.81e-4
        }

        [Fact]
        public void EquacaoCubica_TresRaizesReais()
        {
            var cubica = new CalcEquCub(1, -6, 11, -6);                                     // (x-1)(x-2)(x-3)

            // The class may give the roots in any order, hence the sort.
            double[] raizes = { cubica.Sol1, cubica.Sol2, cubica.Sol3 };
            Array.Sort(raizes);
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, raizes, new Aproximado());
        }

        [Fact]
        public void Fissuracao_RectanguloFissuraAcimaDoMomentoDeFissuracao()
        {
            double h = 0.55, b = 0.30, dc = 0.05, d = 0.50;
            // Homogenised uncracked area: the steel adds only α − 1 times its area because its own
            // area is already inside b·h.
            double area = b * h + (Alfa - 1) * (AsInf + AsSup);
            double zg = (b * h * h / 2 + (Alfa - 1) * (AsSup * dc + AsInf * d)) / area;
            double inercia = b * Math.Pow(h, 3) / 12 + b * h * Math.Pow(zg - h / 2, 2)
                           + (Alfa - 1) * (AsSup * Math.Pow(zg - dc, 2) + AsInf * Math.Pow(d - zg, 2));
            // fctm = 0.30 fck^(2/3) ≈ 2.90 MPa, times 1000 for kPa; with I ≈ 0.00442 and h − zg ≈
            // 0.271, Mcr ≈ 47 kN·m.
            double mCr = 0.30 * Math.Pow(30, 2.0 / 3) * 1000 * inercia / (h - zg);          // kN.m

            string registo = "";
            EstSeccao abaixo = VerifSec.VerifFissuracao(TipoDeSeccao.Rect, new DadosRect(), null, Betao, Aco, Solicitacao.FS, Alfa, 0, 0.99 * mCr, ref registo);
            EstSeccao acima = VerifSec.VerifFissuracao(TipoDeSeccao.Rect, new DadosRect(), null, Betao, Aco, Solicitacao.FS, Alfa, 0, 1.01 * mCr, ref registo);
            Assert.Equal(mCr, abaixo.NOrMCrack, 6);
            Assert.False(abaixo.Fissurada);
            Assert.True(acima.Fissurada);
            // ζ = 1 − 0.5(Mcr/M)², so at M = 1.01 Mcr it is about 0.510.
            Assert.Equal(1 - 0.5 / (1.01 * 1.01), acima.Dzeta, 9);
        }

        [Fact]
        public void Tensoes_SeccaoEmTFissuradaEmFlexaoSimples()
        {
            // Neutral axis in the flange (0.50 x 0.15): the T works as a 0.50 wide rectangle.
            double b = 0.50, d = 0.55 - 0.05, c = 0.05, m = 100;
            // Cracked neutral axis from b x²/2 + (α − 1)As'(x − c) − αAs(d − x) = 0, written as a
            // quadratic qa x² + qb x + qc.
            double qa = b / 2, qb = (Alfa - 1) * AsSup + Alfa * AsInf, qc = -(Alfa - 1) * AsSup * c - Alfa * AsInf * d;
            double x = (-qb + Math.Sqrt(qb * qb - 4 * qa * qc)) / (2 * qa);
            double inercia = b * Math.Pow(x, 3) / 3 + (Alfa - 1) * AsSup * Math.Pow(x - c, 2) + Alfa * AsInf * Math.Pow(d - x, 2);

            string registo = "";
            var tensoes = new Tensoes(Solicitacao.FS, new DadosT(), Betao, Aco, 0, m, Alfa, true, ref registo);
            // Here x ≈ 0.089 m, so the flange holds the whole compression zone.
            Assert.True(x < 0.15);
            Assert.Equal(x, tensoes.X, 6);
            Assert.Equal(-m * x / inercia, tensoes.SigmaCSup, 3);                          // kPa, compression < 0
            Assert.Equal(Alfa * m * (d - x) / inercia, tensoes.SigmaSInf, 3);
            Assert.False(tensoes.ImpCalc);
        }

        /// <summary>
        /// Tolerance of 1e-9; the constant hash keeps values that are equal within the tolerance
        /// from being split by their hashes.
        /// </summary>
        class Aproximado : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
            public int GetHashCode(double a) { return 0; }
        }
    }
}
