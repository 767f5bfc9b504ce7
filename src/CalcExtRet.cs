using System;

namespace Programa_ELUt
{
    /// <summary>
    /// Classe utilizada no cálculo das extensões correspondentes à secagem e à retracção autogénea recorrendo ao Eurocódigo 2.
    /// </summary>
    public class CalcExtRet
    {
        private const double fcm0 = 10; //MPa
        private const double rh0  = 100; //%

        private Parametros parametros;
        private Betao betao;
        private DadosRect dadosRect;
        private DadosT dadosT;

        private double t;
        private string cimento;
        private double ts;
        private double fcm;
        private double rh;
        private double alphaDs1;
        private double alphaDs2;
        private double betaRH;
        private double ecd0;
        private double ac;
        private double u;
        private double h0;
        private double kh;
        private double betaDsTTS;
        private double extSecagemInf;
        private double extSecagemT;
        private double fck;
        private double extAutogenaInf;
        private double betaAsT;
        private double extAutogenaT;
        private double extTotalInf;
        private double extTotalT;

        /// <summary>
        /// Construtor utilizado para o cálculo das extensões nos tempos especificados em 'Parametros'.
        /// </summary>
        /// <param name="paramIn">O objecto do tipo parâmetros que contém os dados necessários para a execução da classe.</param>
        /// <param name="betIn">O objecto do tipo Betao que contém a respectiva classe de resistência.</param>
        /// <param name="t0In">A idade do betão no início da secagem.</param>
        /// <param name="tIn">A idade do betão no tempo de cálculo.</param>
        public CalcExtRet(Parametros paramIn, Betao betIn, double t0In, double tIn)
        {
            this.parametros = paramIn;
            this.betao = betIn;
            this.t   = tIn;
            this.ts  = t0In;
       
            RecDadosDosObjectos();

            // The time-dependent constructors fill both the final and the time-t values, so
            // ExtSecagemInf and ExtAutogenaInf are set here as well, but ExtTotalInf is left at
            // zero.
            CalcExtSecT();

            CalcExtAutT();

            // Total shrinkage is the plain sum of the autogenous and drying parts at the same age
            // t.
            extTotalT = extAutogenaT + extSecagemT;
        }

        /// <summary>
        /// Construtor utilizado para o cálculo das extensões para tempos infinitos.
        /// </summary>
        /// <param name="paramIn">O objecto do tipo parâmetros que contém os dados necessários para a execução da classe.</param>
        /// <param name="betIn">O objecto do tipo Betao que contém a respectiva classe de resistência.</param>
        public CalcExtRet(Parametros paramIn, Betao betIn)
        {
            this.parametros = paramIn;
            this.betao   = betIn;

            RecDadosDosObjectos();

            CalcExtSecInf();

            CalcExtAutInf();

            // Only the final values are set on this path, so ExtSecagemT, ExtAutogenaT and
            // ExtTotalT stay at zero.
            extTotalInf = extAutogenaInf + extSecagemInf;
        }

        /// <summary>
        /// Construtor utilizado para o cálculo das extensões nos tempos especificados em 'Parametros'. Este construtor é utilizado para efectuar 
        /// cálculos de optimização.
        /// </summary>
        /// <param name="acIn">A área da secção transversal de betão.</param>
        /// <param name="uIn">O perímetro da secção da secção transversal de betão em contacto com a atmosfera.</param>
        /// <param name="rhIn">A humidade relativa.</param>
        /// <param name="cimentoIn">O tipo do ligante, {S, N, R}.</param>
        /// <param name="betIn">O objecto do tipo Betao que contém a classe de resistência do betão.</param>
        /// <param name="t0In">O inicio do processo de secagem.</param>
        /// <param name="tIn">O tempo de cálculo.</param>
        public CalcExtRet(double acIn, double uIn, double rhIn, string cimentoIn, Betao betIn, double t0In, double tIn)
        {
            // These constructors skip RecDadosDosObjectos, so parametros is never read and can be
            // absent; fck and fcm must still be copied from betao before the strain methods run.
            this.ac       = acIn;
            this.u        = uIn;
            this.rh       = rhIn;
            this.cimento  = cimentoIn;
            
            this.betao    = betIn;
            this.t        = tIn;
            this.ts       = t0In;
            this.fck      = betao.Fck;
            this.fcm      = betao.Fcm;
            
            CalcExtSecT();

            CalcExtAutT();

            extTotalT = extAutogenaT + extSecagemT;
        }
        
        /// <summary>
        /// Construtor utilizado para o cálculo das extensões em tempos infinitos. Este construtor é utilizado para efectuar cálculos de
        /// optimização.
        /// </summary>
        /// <param name="acIn">A área da secção transversal de betão.</param>
        /// <param name="uIn">O perímetro da secção da secção transversal de betão em contacto com a atmosfera.</param>
        /// <param name="rhIn">A humidade relativa.</param>
        /// <param name="cimentoIn">O tipo do ligante, {S, N, R}.</param>
        /// <param name="betIn">O objecto do tipo Betao que contém a classe de resistência do betão.</param>
        public CalcExtRet(double acIn, double uIn, double rhIn, string cimentoIn, Betao betIn)
        {
            this.ac      = acIn;
            this.u       = uIn;
            this.rh      = rhIn;
            this.cimento = cimentoIn;
                       
            this.betao   = betIn;
            this.fck     = betao.Fck;
            this.fcm     = betao.Fcm;

            CalcExtSecInf();

            CalcExtAutInf();

            extTotalInf = extAutogenaInf + extSecagemInf;
        }


        /// <summary>
        /// Recolhe os dados no universo presente na classe.
        /// </summary>
        private void RecDadosDosObjectos()
        {
            // Any cement string other than "S", "N" or "R" is handled as class N by GetAlphaDs1
            // and GetAlphaDs2.
            cimento = parametros.Cimento;   // {S, N, R}
            rh      = parametros.Rh;
            fcm     = betao.Fcm;
            ac      = parametros.Ac;
            u       = parametros.U;
            fck     = betao.Fck;
        }
        
        /// <summary>
        /// Calcula a extensão da secagem para o caso 'T'.
        /// </summary>
        private void CalcExtSecT()
        {
            // Order matters: GetEcd0 reads alphaDs1, alphaDs2 and betaRH, GetKh reads h0, and
            // GetBetaDsTTS reads h0, so each must be set before the call that uses it.
            alphaDs1 = GetAlphaDs1();
            alphaDs2 = GetAlphaDs2();
            betaRH = GetBetaRH();
            ecd0 = GetEcd0();
            h0 = GetH0();
            kh = GetKh();
                       
            // The final drying strain is also stored on the time-t path.
            extSecagemInf = kh * ecd0;

            betaDsTTS = GetBetaDsTTS();
            extSecagemT = betaDsTTS * kh * ecd0;
        }

        /// <summary>
        /// Calcula a extensão autogenea para o caso 'T'.
        /// </summary>
        private void CalcExtAutT()
        {
            extAutogenaInf = GetEcaInf();
            betaAsT   = GetBetaAsT();

            extAutogenaT = extAutogenaInf * betaAsT;
        }

        /// <summary>
        /// Calcula a extensão da secagem para o caso 'Inf'.
        /// </summary>
        private void CalcExtSecInf()
        {
            alphaDs1 = GetAlphaDs1();
            alphaDs2 = GetAlphaDs2();
            betaRH = GetBetaRH();
            ecd0 = GetEcd0();
            h0 = GetH0();
            kh = GetKh();

            extSecagemInf = kh * ecd0;
        }

        /// <summary>
        /// Calcula a extensão autogenea para o caso 'Inf'.
        /// </summary>
        private void CalcExtAutInf()
        {
            extAutogenaInf = GetEcaInf();
        }

        /// <returns>alphaDs1</returns>
        private double GetAlphaDs1()
        {
            double aux = 0;

            if (cimento == "S") //Classe S
            {
                aux = 3;
            }
            else if (cimento == "N") //Classe N
            {
                aux = 4;
            }
            else if (cimento == "R") //Classe R
            {
                aux = 6;
            }
            else //Caso por omissão.
            {
                aux = 4;
            }

            return aux;
        }

        /// <returns>alphaDs2</returns>
        private double GetAlphaDs2()
        {
            double aux = 0;

            if (cimento == "S") //Classe S
            {
                aux = 0.13;
            }
            else if (cimento == "N") //Classe N
            {
                aux = 0.12;
            }
            else if (cimento == "R") //Classe R
            {
                aux = 0.11;
            }
            else //Caso por omissão.
            {
                aux = 0.12;
            }

            return aux;
        }

        /// <returns>betaRH</returns>
        private double GetBetaRH()
        {
            // rh is in percent against rh0 = 100. For example, rh = 70 gives 1.55 × (1 − 0.343) ≈
            // 1.018, and rh = 100 gives 0, so there is no drying shrinkage at saturation.
            return 1.55 * (1 - Math.Pow(rh/rh0, 3));
        }

        /// <returns>ecd0</returns>
        private double GetEcd0()
        {
            double aux1 = 0.85;
            double aux2 = 220 + 110 * alphaDs1;
            double aux3 = Math.Exp(-alphaDs2 * (fcm / fcm0));

            // The factor Math.Pow(fcm0, -6) is 1e-6 only because fcm0 is 10, so changing fcm0 also
            // rescales ecd0 and GetEcaInf.
            return aux1 * (aux2 * aux3) * Math.Pow(fcm0, -6) * betaRH;
        }

        /// <returns>h0</returns>
        private double GetH0()
        {
            // u is taken in metres and ac in square metres, and both are converted to millimetres,
            // so h0 = 2·Ac/u is in mm. For example, ac = 0.12 and u = 1.4 give 2 × 120000 / 1400 ≈
            // 171.4 mm.
            double aux1 = u * 1000;
            double aux2 = ac * 1000000;

            // If u is zero, h0 becomes infinite, and GetKh then falls to the final branch and
            // returns 0.70.
            return 2 * aux2 / aux1;
        }
        
        /// <returns>kh</returns>
        private double GetKh()
        {
            double aux;

            // rh0 (100) is used here as the 100 mm notional-size breakpoint, not as a humidity. kh
            // is 1.0 up to 100 mm, 0.85 at 200, 0.75 at 300 and 0.70 from 500 mm, interpolated
            // linearly in between; for h0 = 171.4, kh ≈ 0.893.
            if (h0 <= rh0)
            {
                aux = 1;
            }
            else if (h0 > rh0 & h0 < 200)
            {
                aux = Interpolation.LinearInterpolation(rh0, 1.00, 200, 0.85, h0);
            }
            else if (h0 == 200)
            {
                aux = 0.85;
            }
            else if (h0 > 200 & h0 < 300)
            {
                aux = Interpolation.LinearInterpolation(200, 0.85, 300, 0.75, h0);
            }
            else if (h0 == 300)
            {
                aux = 0.75;
            }
            else if (h0 > 300 & h0 < 500)
            {
                aux = Interpolation.LinearInterpolation(300, 0.75, 500, 0.70, h0);
            }
            else //(h0 >= 500)
            {
                aux = 0.70;
            }

            return aux;
        }

        /// <returns>betaDsTTS</returns>
        private double GetBetaDsTTS()
        {
            // This grows from 0 at t = ts towards 1 as t − ts grows large. For h0 = 200 the term
            // 0.04·h0^1.5 ≈ 113, so after 113 days betaDsTTS = 0.5.
            return ((t - ts) / (t - ts + 0.04 * Math.Sqrt(Math.Pow(h0, 3))));
        }

        /// <returns>ecaInf</returns>
        private double GetEcaInf()
        {
            // fck is in MPa. For example, fck = 30 gives 2.5 × 20 × 1e-6 = 5e-5.
            return 2.5 * (fck - fcm0) * Math.Pow(fcm0, -6);
        }

        /// <returns>BetaAsT</returns>
        private double GetBetaAsT()
        {
            // t is the age in days. For example, t = 28 gives 1 − e^(−1.058) ≈ 0.653.
            return 1 - Math.Exp(-0.2 * Math.Pow(t, 0.5));
        }

        /// <summary>
        /// A extensão de secagem para o caso 'T'.
        /// </summary>
        public double ExtSecagemT
        {
            get
            {
                return extSecagemT;
            }

            set
            {
                extSecagemT = value;
            }
        }

        /// <summary>
        /// A extensão de secagem para o caso 'Inf'.
        /// </summary>
        public double ExtSecagemInf
        {
            get
            {
                return extSecagemInf;
            }

            set
            {
                extSecagemInf = value;
            }
        }

        /// <summary>
        /// A extensão autogena para o caso 'T'.
        /// </summary>
        public double ExtAutogenaT
        {
            get
            {
                return extAutogenaT;
            }

            set
            {
                extAutogenaT = value;
            }
        }

        /// <summary>
        /// A extensão autogena para o caso 'Inf'.
        /// </summary>
        public double ExtAutogenaInf
        {
            get
            {
                return extAutogenaInf;
            }

            set
            {
                extAutogenaInf = value;
            }
        }

        /// <summary>
        /// A extensão retráctil total para o caso 'T'.
        /// </summary>
        public double ExtTotalT
        {
            get
            {
                return extTotalT;
            }

            set
            {
                extTotalT = value;
            }
        }

        /// <summary>
        /// A extensão retráctil total para o caso 'Inf'.
        /// </summary>
        public double ExtTotalInf
        {
            get
            {
                return extTotalInf;
            }

            set
            {
                extTotalInf = value;
            }
        }
    }
}
