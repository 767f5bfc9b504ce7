/*
 * Derives concrete properties at age t0 from the reference values in Betao: the factor bcc, mean
 * strength, tensile strength, modulus, and the ratio Es/EcmT used as the homogenization
 * coefficient. CalcPropert reads betao, aco, s and t0, so all four must be set first. The
 * four-argument constructor sets them, and Recalc reruns the calculation for new materials.
 */
using System;

namespace Programa_ELUt
{
    public class PropInicBetao
    {
        private Betao betao;
        private Aco aco;
        private string cimento;

        private int t0;
        private double s;
        
        private double bcc;
        private double fcmT;
        private double fctmT;
        private double ecmT;
        private double esEcmT;

        private bool utilEsEcm;

        private double coefHomogen;
        private double insCoefHomogen;
        private double ecd;

        //Construtores
        public PropInicBetao()
        {
            
        }

        public PropInicBetao(Betao betIn, Aco acoIn, int idadeIn, string cimIn)
        {
            betao = betIn;
            aco = acoIn;
            t0 = idadeIn;
            cimento = cimIn;
            // s must be set before CalcPropert, because GetBcc uses it.
            s = GetS(cimento);
            CalcPropert();
            utilEsEcm = true;
            // The ratio starts as the computed Es/EcmT, so ecd = Es/esEcmT equals EcmT.
            coefHomogen = esEcmT;
            ecd = aco.Es / esEcmT;
        }

        //Métodos
        public void CalcPropert()
        {
            bcc = GetBcc();
            fcmT = GetFcmT();
            fctmT = GetFctmT();
            ecmT = GetEcmT();
            esEcmT = aco.Es / ecmT;
        }

        public void Recalc(Betao betIn, Aco acoIn)
        {
            betao = betIn;
            aco = acoIn;
            CalcPropert();
            // The computed ratio follows the new materials, as in the constructor; a typed one stays.
            if (utilEsEcm)
            {
                coefHomogen = esEcmT;
                ecd = aco.Es / esEcmT;
            }
        }
        private double GetS(string cimento)
        {
            double result;
            
            if (cimento == "R")
            {
                result = 0.2;
            }
            else if (cimento == "N")
            {
                result = 0.25;
            }
            else if (cimento == "S")
            {
                result = 0.38;
            }
            else
            {
                // Any other cement code falls back to 0.2, the same value as "R".
                result = 0.2;
            }

            return result;
        }
        private double GetBcc()
        {
            // bcc = exp(s·(1 − √(28/t0))) is 1 at t0 = 28, below 1 earlier and above 1 later.
            // Example: s = 0.25 and t0 = 7 give exp(0.25·(1 − 2)) = 0.779. t0 = 0 makes 28/t0
            // infinite and bcc 0 for a positive s, so EcmT is 0 and EsEcmT infinite.
            return Math.Exp(s * (1 - Math.Pow(28.0 / t0, 0.5)));
        }
        private double GetFcmT()
        {
            return bcc * betao.Fcm;
        }
        private double GetFctmT()
        {
            double a;
            // The exponent on bcc is 1 before age 28 and 2/3 from 28 on.
            if (t0 >= 28)
            {
                a = 2.0/3.0;
            }
            else
            {
                a = 1;
            }
                        
            return betao.Fctm * Math.Pow(bcc, a);
        }
        private double GetEcmT()
        {
            // The modulus scales with the strength ratio to the power 0.3. For bcc = 0.779 it is
            // 0.779^0.3 ≈ 0.928 of Ecm.
            return Math.Pow(fcmT / betao.Fcm, 0.3) * betao.Ecm;
        }

        //Propriedades Encapsuladas
        public int T0 { get { return t0; } set { t0 = value; } }
        public double S { get { return s; } set { s = value; } }

        public double FcmT { get { return fcmT; } set { fcmT = value; } }
        public double Bcc { get { return bcc; } set { bcc = value; } }
        public double FctmT { get { return fctmT; } set { fctmT = value; } }
        public double EcmT { get { return ecmT; } set { ecmT = value; } }
        public double EsEcmT { get { return esEcmT; } set { esEcmT = value; } }
        public double CoefHomogen { get { return coefHomogen; } set { coefHomogen = value; } }
        public bool UtilEsEcm { get { return utilEsEcm; } set { utilEsEcm = value; } }
        public double Ecd { get { return ecd; } set { ecd = value; } }
        public double InsCoefHomogen { get { return insCoefHomogen; } set { insCoefHomogen = value; } }
    }
}
