/*
 * Computes a concrete creep coefficient from section area, perimeter, relative humidity, mean
 * strength and the ages t0 and t. Each constructor fills the inputs, either from a Parametros and
 * Betao pair through RecDadosDosObjectos or from explicit values, and then runs one calculation
 * chain at once. CalcCoefFluencInf gives the final value φRH·β(fcm)·β(t0), and CalcCoefFluencT
 * repeats it and scales it by the time factor β(t,t0). The Get helpers read and write shared
 * fields, so h0 and the alphas must be set before GetPhiRh and GetBetaH, and betaH must be set
 * before GetBetaCTT0.
 */
using System;
namespace Programa_ELUt
{
    public class CalcCoefFluenc
    {
        // Variáveis internas
        Parametros parametros;
        Betao betao;
        /// <summary>
        /// Area in m² and perimeter in m; GetH0 converts both to millimetres.
        /// </summary>
        double ac;
        double u;
        double h0;
        double rh;
        double fcm;
        double t0;
        double t;
        double alpha1;
        double alpha2;
        double alpha3;
        double betaFcm;
        double betaT0;
        double phiRh;
        /// <summary>
        /// Every constructor sets this. coefFluenciaT is set only by the two constructors that take
        /// t, and otherwise it stays 0.
        /// </summary>
        double coefFluenciaInf;
        double betaH;
        double betaCTT0;
        double coefFluenciaT;
        // Construtores
        // Tempo infinito e finito
        public CalcCoefFluenc(Parametros paramIn, Betao betIn, double t0In, double tIn)
        {
            parametros = paramIn;
            betao = betIn;
            t0 = t0In;
            t = tIn;
            // RecDadosDosObjectos must run before the chain, because the chain reads ac, u, rh and
            // fcm.
            RecDadosDosObjectos();
            CalcCoefFluencT();
        }
        // Tempo infinito
        public CalcCoefFluenc(Parametros paramIn, Betao betIn, double t0In)
        {
            parametros = paramIn;
            betao = betIn;
            t0 = t0In;
            RecDadosDosObjectos();
            CalcCoefFluencInf();
        }
        // Valores específicos tempo finito
        public CalcCoefFluenc(double acIn, double uIn, double rhIn, Betao betIn, double t0In, double tIn)
        {
            betao = betIn;
            t0 = t0In;
            t = tIn;
            ac = acIn;
            u = uIn;
            rh = rhIn;
            // Only fcm comes from the Betao here; geometry and humidity come from the arguments.
            fcm = betao.Fcm;
            CalcCoefFluencT();
        }
        // Valores específicos tempo infinito
        public CalcCoefFluenc(double acIn, double uIn, double rhIn, Betao betIn, double t0In)
        {
            betao = betIn;
            t0 = t0In;
            ac = acIn;
            u = uIn;
            rh = rhIn;
            fcm = betao.Fcm;
            CalcCoefFluencInf();
        }

        void RecDadosDosObjectos()
        {
            ac = parametros.Ac;
            u = parametros.U;
            rh = parametros.Rh;
            fcm = betao.Fcm;
        }
       // <- Cálculos cof de fluência
        void CalcCoefFluencInf()
        {
            h0 = GetH0();
            alpha1 = GetAlpha1();
            alpha2 = GetAlpha2();
            alpha3 = GetAlpha3();
            betaFcm = GetBetaFcm();
            betaT0 = GetBetaT0();
            phiRh = GetPhiRh();
            // Example: φRH 1.540, β(fcm) 3.067 for fcm 30 and β(t0) 0.488 for t0 28 give about
            // 2.30.
            coefFluenciaInf = phiRh * betaFcm * betaT0;
        }
        void CalcCoefFluencT()
        {
            h0 = GetH0();
            alpha1 = GetAlpha1();
            alpha2 = GetAlpha2();
            alpha3 = GetAlpha3();
            betaFcm = GetBetaFcm();
            betaT0 = GetBetaT0();
            phiRh = GetPhiRh();
            // Same base product as CalcCoefFluencInf. betaH is computed after h0 and alpha3 and
            // before GetBetaCTT0, which reads it.
            coefFluenciaInf = phiRh * betaFcm * betaT0;
            betaH = GetBetaH();
            betaCTT0 = GetBetaCTT0();
            coefFluenciaT = coefFluenciaInf * betaCTT0;
        }
        double GetH0()
        {
            // Perímetro da secção de betão
            double perimetroMM = u * 1000;
            // Área da secção de betão
            double areaBetaoMM = ac * 1000000;
            // Espessura equivalente da secção
            double h0 = 2 * areaBetaoMM / perimetroMM;

            // Example: ac 0.12 m² and u 1.4 m give 2·120000/1400 ≈ 171.4 mm.
            return h0;
        }
        double GetAlpha1()
        {
            // Each alpha is 35/fcm raised to a different power, so each equals 1 at fcm 35 and
            // falls below 1 for stronger concrete.
            return (Math.Pow((35 / fcm), (0.7)));
        }
        double GetAlpha2()
        {
            return (Math.Pow((35 / fcm), (0.2)));
        }
        double GetAlpha3()
        {
            return (Math.Pow((35 / fcm), (0.5)));
        }
        double GetBetaFcm()
        {
            return 16.8 / (Math.Sqrt(fcm));
        }
        double GetBetaT0()
        {
            // Example: t0 28 gives 28^0.2 ≈ 1.948, so β(t0) ≈ 1/2.048 ≈ 0.488. A later loading age
            // gives a smaller factor.
            return 1 / ((0.1) + (Math.Pow(t0, 0.2)));
        }
        double GetPhiRh()
        {
            double phiRh = 0.0;
            // Above 35 MPa the humidity term is scaled by α1, and the whole by α2.
            if (fcm <= 35)
            {
                // Example: rh 70 and h0 171.4 give 0.3/(0.1·5.555) ≈ 0.540, so φRH ≈ 1.540.
                phiRh = 1 + ((1 - rh / 100) / (0.1 * (Math.Pow(h0, (1.0 / 3)))));
            }
            else if (fcm > 35)
            {
                phiRh = (1 + ((1 - rh / 100) / (0.1 * (Math.Pow(h0, (1.0 / 3)))) * alpha1)) * alpha2;
            }
            return phiRh;
        }

        double GetBetaH()
        {
            double betaH = 0.0;
            if (fcm <= 35)
            {
                // The result is capped at 1500. Example: rh 70 gives 0.84^18 ≈ 0.043, so
                // 1.5·1.043·171.4 + 250 ≈ 518.
                betaH = Math.Min(1.5 * (1 + Math.Pow((0.012 * rh), 18)) * h0 + 250, 1500);
            }
            else if (fcm > 35)
            {
                // Above 35 MPa, alpha3 scales both the 250 term and the 1500 cap.
                betaH = Math.Min(1.5 * (1 + Math.Pow((0.012 * rh), 18)) * h0 + 250 * alpha3, 1500 * alpha3);
            }
            return betaH;
        }
        double GetBetaCTT0()
        {
            // This factor is 0 at t = t0 and tends to 1 as t − t0 becomes large compared with
            // betaH. When t is below t0 the base is negative, and Math.Pow returns NaN.
            return Math.Pow(((t - t0) / (betaH + t - t0)), 0.3);
        }

        // <- Gets e Sets
        public double CoefFluenciaInf
        {
            get { return coefFluenciaInf; }
            // The setter only overwrites the stored value and recomputes nothing from the inputs.
            set { coefFluenciaInf = value; }
        }
        public double CoefFluenciaT
        {
            get { return coefFluenciaT; }
            set { coefFluenciaT = value; }
        }
    }
}
