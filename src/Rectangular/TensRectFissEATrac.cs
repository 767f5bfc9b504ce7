/*
 * Works out strains and stresses in a rectangular section under an axial force, with the moment
 * fixed at zero and with only the bars carrying stress, since both concrete stresses are held at
 * zero. The constructor does all the work in a fixed order: depths, the homogenised centroid, then
 * the centroid, area and inertia of the bars alone, the force moved to that centroid, the mean
 * strain and curvature, then strains at four depths and stresses from them. Each step reads fields
 * set by earlier ones, so the order cannot change. Results go to a text log added to the caller's
 * string and to read-only properties.
 */
using System;

namespace Programa_ELUt.Rectangular
{
    class TensRectFissEATrac
    {
        private DadosRect dadosRect;
        private Betao betao;
        private Aco aco;

        /// <summary>
        /// Depths are measured from the top face: d is height minus cover, for the lower bars, and
        /// dc is the cover, for the upper bars.
        /// </summary>
        private double d;
        private double dc;
        private double zgTot;
        private double zgFiss;
        private double x;
        private double n;
        private double m;
        private double f;
        private double e;
        private double es;
        private double coefHomogen;
        private double ecd;
        private double areaBetaoHomog;
        private double inerFiss;
        private double mtransf;
        private double extO;
        private double curv;

        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;

        private bool impCalc;
        private string reg;

        /// <summary>
        /// regOut is passed by ref so the log built here is added to the caller's running text; reg
        /// starts null before AddReg fills it.
        /// </summary>
        public TensRectFissEATrac(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double coefH, ref string regOut)
        {
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;

            impCalc = false;

            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            n = N;
            // With the moment at zero, the curvature later comes only from the axial force acting
            // away from the centroid of the bars.
            m = 0;

            coefHomogen = coefH;

            zgTot = GetzgTot();
            f = zgTot;
            e = d - f;
            // With m at zero this reduces to -e; zg 0.2646 and d 0.45 give e 0.1854 and es
            // -0.1854. If N is zero, 0/0 makes es NaN.
            es = (m / n) - e;

            // The concrete modulus is taken from the steel modulus and the ratio: Es 200 with α 15
            // gives 13.33, matching the GPa label in the log.
            ecd = aco.Es / coefHomogen;

            zgFiss = GetZgFiss();
            areaBetaoHomog = GetAreaBetHom();
            inerFiss = GetInerFiss();
            // Moves the axial force from the full-section centroid to the bar centroid: N 100, f
            // 0.2646 and zg' 0.3167 give -5.21 kN.m.
            mtransf = m + (n * (f - zgFiss));
            // The 1e+6 factor turns the GPa modulus into kPa, so kN over m² gives a strain; the
            // curvature uses the same factor with the bar-only inertia.
            extO = (1 / (ecd * 1e+6)) * (n / areaBetaoHomog);
            curv = (1 / (ecd * 1e+6)) * (mtransf / inerFiss);

            // Strains must come after extO and curv, and the stresses below read these strains.
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

            sigmaCSup = GetSigmaCSup();
            // A missing bar layer gets zero stress, though its strain is still computed.
            if (dadosRect.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosRect.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            sigmaCInf = GetSigmaCInf();

            // x is set only here, after the stresses and before the log and the range check that
            // both read it.
            x = 0;
            AddReg();
            regOut = regOut + reg;
            VerifX();
        }

        /// <summary>
        /// Centroid depth from the top, from the concrete plus each bar area scaled by α-1. For
        /// 0.3×0.5 m, α 15, As' 0.001 at 0.05 and As 0.002 at 0.45: 0.0508 / 0.192 = 0.2646 m.
        /// </summary>
        private double GetzgTot()
        {
            double a = dadosRect.Altura / 2;
            double b = dadosRect.Largura * dadosRect.Altura;
            double c = dc;
            double h = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double j = d;
            double k = (coefHomogen - 1) * dadosRect.AreaAcoInf;

            return (a * b + c * h + j * k) / (b + h + k);
        }

        /// <summary>
        /// Centroid of the bars alone, each scaled by α; with the same data (0.05·0.015 +
        /// 0.45·0.03) / 0.045 = 0.3167 m. If both areas are zero the division gives NaN.
        /// </summary>
        private double GetZgFiss()
        {
            double a = dc;
            double b = coefHomogen * dadosRect.AreaAcoSup;
            double c = d;
            double h = coefHomogen * dadosRect.AreaAcoInf;

            return (a * b + c * h) / (b + h);
        }

        private double GetAreaBetHom()
        {
            double a = coefHomogen * dadosRect.AreaAcoSup;
            double b = coefHomogen * dadosRect.AreaAcoInf;

            return a + b; 
        }

        /// <summary>
        /// Second moment of the bar areas only, about zg', with no own-inertia term for the bars.
        /// </summary>
        private double GetInerFiss()
        {
            double a = coefHomogen * dadosRect.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double b = coefHomogen * dadosRect.AreaAcoInf * Math.Pow(d - zgFiss, 2);

            return a + b;
        }

        /// <summary>
        /// Strain varies linearly with depth y from the top as extO + curv·(y - zg'); here y is 0,
        /// the top face.
        /// </summary>
        private double GetExtCSup()
        {
            return extO + (curv * (0 - zgFiss));
        }

        private double GetExtSSup()
        {
            return extO + (curv * (dc - zgFiss));
        }

        private double GetExtSInf()
        {
            return extO + (curv * (d - zgFiss));
        }

        private double GetExtCInf()
        {
            return extO + (curv * (dadosRect.Altura - zgFiss));
        }

        /// <summary>
        /// Concrete stress is fixed at zero here and in GetSigmaCInf.
        /// </summary>
        private double GetSigmaCSup()
        {
            return 0;
        }

        /// <summary>
        /// Es·1e6 gives stress in kPa, and AddReg divides by 1000 to print MPa.
        /// </summary>
        private double GetSigmaSSup()
        {
            return aco.Es * 1e+6 * extSSup;
        }

        private double GetSigmaSInf()
        {
            return aco.Es * 1e+6 * extSInf;
        }

        private double GetSigmaCInf()
        {
            return 0;
        }

        private void VerifX()
        {
            // The non-short-circuit | evaluates both comparisons, with the same result as ||.
            if (x < 0 | x > dadosRect.Altura)
            {
                impCalc = true;
            }
        }
        /// <summary>
        /// Lines for a bar layer are logged only when that layer exists; stresses are divided by
        /// 1000 to print in MPa.
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zgTot.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "zg' = " + zgFiss.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Inércia fissurada = " + inerFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Momento transformado = " + mtransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
        }

        public double ExtCSup
        {
            get { return extCSup; }
        }

        public double ExtCInf
        {
            get { return extCInf; }
        }

        public double ExtSSup
        {
            get { return extSSup; }
        }

        public double ExtSInf
        {
            get { return extSInf; }
        }

        public double SigmaCSup
        {
            get { return sigmaCSup; }
        }

        public double SigmaCInf
        {
            get { return sigmaCInf; }
        }

        public double SigmaSSup
        {
            get { return sigmaSSup; }
        }

        public double SigmaSInf
        {
            get { return sigmaSInf; }
        }

        public double X
        {
            get { return x; }
        }

        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}
