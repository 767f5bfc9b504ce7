/*
 * Solves a cracked, homogenized T-section under an axial force N and a moment M, entirely inside
 * the constructor, and yields strains and stresses at the top fibre, both steel layers and the
 * bottom fibre. The gross centroid gives the eccentricity es, and es feeds a cubic for the
 * neutral-axis depth x. x then fixes the cracked centroid zg', area and inertia, which turn N and
 * the moment, referred to zg', into a mean strain εo and a curvature ψ. Depths are measured
 * downward from the top. Each helper reads fields set before it, so the constructor's order is
 * required.
 */
using System;

namespace Programa_ELUt.EmT
{
    public class TensTFissFCTrac
    {
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        private double d;
        private double dc;
        private double zgTot;
        private double zgFiss;
        private double x;

        private double n; //kN
        private double m; //kN.m
        private double f;
        private double e;
        private double es;

        private double coefHomogen;

        private double ecd; //GPa
        private double areaBetaoHomog; //m2
        private double inerFiss; //m4
        private double mtransf; //kN.m

        private double extO;
        private double curv;
        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        private double sigmaCSup; //kPa
        private double sigmaCInf; //kPa
        private double sigmaSSup; //kPa
        private double sigmaSInf; //kPa

        private bool impCalc;
        private string reg;

        /// <summary>
        /// All results are produced here. The lines built for this section are appended to the
        /// caller's regOut, which is passed by ref. N is in kN, M in kN.m, and CoefH is the ratio α
        /// used to weight steel areas.
        /// </summary>
        public TensTFissFCTrac(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut)
        {
            impCalc = false;

            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            // d is the depth of the bottom steel and dc the depth of the top steel, both taken
            // from the single cover Recob.
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;

            // es is the eccentricity M/N minus e = d − f, so it is measured from the bottom steel
            // rather than the gross centroid. With N = 0, M/N becomes infinite or NaN and so does
            // everything derived from it.
            zgTot = GetzgTot();
            f = zgTot;
            e = d - f;
            es = m / n - e;

            // ecd = Es/α, in GPa like aco.Es.
            ecd = aco.Es / coefHomogen;

            // The web-width root is tried first. If it is less than AltBanzo, including the 0
            // fallback, x is replaced by the flange-width root and all section properties switch
            // to the flange-only versions.
            x = GetXAlma();

            if (x >= dadosT.AltBanzo)
            {
                zgFiss = GetZgFissXAlma();
                areaBetaoHomog = GetAreaBetHomXAlma();
                inerFiss = GetInerFissXAlma();
            }
            else
            {
                x = GetXBanzo();
                zgFiss = GetZgFissXBanzo();
                areaBetaoHomog = GetAreaBetHomXBanzo();
                inerFiss = GetInerFissXBanzo();
            }

            // Moment about the cracked centroid. For example, N = 200 kN, f = 0.25 m and zg' =
            // 0.10 m give M' = M + 30 kN.m.
            mtransf = m + n * (f - zgFiss);

            // kN/m2 over GPa·10^6 (kPa) gives a dimensionless εo and a ψ in 1/m. These must
            // precede the GetExt* calls that read them.
            extO = 1 / (ecd * 1000000) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1000000) * (mtransf / inerFiss);

            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

            sigmaCSup = GetSigmaCSup();
            // A layer not flagged as present keeps its computed strain but gets 0 stress.
            if (dadosT.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosT.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            sigmaCInf = GetSigmaCInf();

            // Logging happens before VerifX, so the text is appended even when the section is then
            // flagged as impossible.
            AddReg();
            regOut = regOut + reg;

            VerifX();
        }

        /// <summary>
        /// Gross homogenized centroid depth: flange and web areas at their mid-depths, plus each
        /// steel area times α − 1 at its depth. With α = 1 the steel drops out; a 0.2 × 1.0 m
        /// flange and a 0.4 × 0.3 m web give 0.068/0.32 = 0.2125 m.
        /// </summary>
        private double GetzgTot()
        {
            double a = dadosT.AltBanzo / 2;
            double b = dadosT.AltBanzo * dadosT.LargBanzo;
            double c = dadosT.AltBanzo + dadosT.AltAlma / 2;
            double h = dadosT.LargAlma * dadosT.AltAlma;
            double j = dc;
            double k = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double l = d;
            double s = (coefHomogen - 1) * dadosT.AreaAcoInf;

            return (a * b + c * h + j * k + l * s) / (b + h + k + s);
        }

        /// <summary>
        /// Coefficients of x³ + a·x² + b·x + c = 0 with web width LargAlma. The flange overhang and
        /// both steel layers enter b and c through es.
        /// </summary>
        private double GetXAlma()
        {
            double a = -3 * (d + es);
            double b = -6 / dadosT.LargAlma * (dadosT.AltBanzo * (dadosT.LargBanzo -
                dadosT.LargAlma) * (d + es - 0.5 * dadosT.AltBanzo) + dadosT.AreaAcoSup *
                (coefHomogen - 1) * (d + es - dc) + coefHomogen * dadosT.AreaAcoInf * es);
            double c = 6 / dadosT.LargAlma * (0.5 * Math.Pow(dadosT.AltBanzo, 2) *
                (dadosT.LargBanzo - dadosT.LargAlma) * (d + es - 2.0 / 3 * dadosT.AltBanzo) +
                dadosT.AreaAcoSup * dc * (coefHomogen - 1) * (d + es - dc) + coefHomogen *
                dadosT.AreaAcoInf * d * es);

            CalcEquCub calc = new CalcEquCub(1, a, b, c);

            double xout;

            // The unique real root is returned unchecked. Otherwise the first root of Sol1, Sol2,
            // Sol3 that lies strictly between 0 and d is chosen, else 0.
            if (calc.SolRealUnica)
            {
                xout = calc.Solucao;
            }
            else
            {
                double x1 = calc.Sol1;
                double x2 = calc.Sol2;
                double x3 = calc.Sol3;

                if (x1 > 0 & x1 < d)
                {
                    xout = x1;
                }
                else if (x2 > 0 & x2 < d)
                {
                    xout = x2;
                }
                else if (x3 > 0 & x3 < d)
                {
                    xout = x3;
                }
                else
                {
                    xout = 0;
                }
            }

            return xout;
        }

        /// <summary>
        /// With width LargBanzo the overhang factor LargBanzo − LargBanzo is zero, so only the
        /// rectangle and steel terms contribute.
        /// </summary>
        private double GetXBanzo()
        {
            double a = -3 * (d + es);
            double b = -6 / dadosT.LargBanzo * (dadosT.AltBanzo * (dadosT.LargBanzo -
                dadosT.LargBanzo) * (d + es - 0.5 * dadosT.AltBanzo) + dadosT.AreaAcoSup *
                (coefHomogen - 1) * (d + es - dc) + coefHomogen * dadosT.AreaAcoInf * es);
            double c = 6 / dadosT.LargBanzo * (0.5 * Math.Pow(dadosT.AltBanzo, 2) *
                (dadosT.LargBanzo - dadosT.LargBanzo) * (d + es - 2.0 / 3 * dadosT.AltBanzo) +
                dadosT.AreaAcoSup * dc * (coefHomogen - 1) * (d + es - dc) + coefHomogen *
                dadosT.AreaAcoInf * d * es);

            CalcEquCub calc = new CalcEquCub(1, a, b, c);

            double xout;

            if (calc.SolRealUnica)
            {
                xout = calc.Solucao;
            }
            else
            {
                double x1 = calc.Sol1;
                double x2 = calc.Sol2;
                double x3 = calc.Sol3;

                if (x1 > 0 & x1 < d)
                {
                    xout = x1;
                }
                else if (x2 > 0 & x2 < d)
                {
                    xout = x2;
                }
                else if (x3 > 0 & x3 < d)
                {
                    xout = x3;
                }
                else
                {
                    xout = 0;
                }
            }

            return xout;
        }

        /// <summary>
        /// Compressed-zone centroid for x in the web. Bottom steel uses α, with no concrete
        /// deducted, while top steel uses α − 1.
        /// </summary>
        private double GetZgFissXAlma()
        {
            double a = dadosT.AltBanzo / 2;
            double b = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargAlma);
            double c = x / 2;
            double h = dadosT.LargAlma * x;
            double j = dc;
            double k = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double l = d;
            double s = coefHomogen * dadosT.AreaAcoInf;

            return (a * b + c * h + j * k + l * s) / (b + h + k + s);
        }

        /// <summary>
        /// Flange-case centroid: a LargBanzo × x rectangle plus the steel, weighted as in the web
        /// case.
        /// </summary>
        private double GetZgFissXBanzo()
        {
            double a = x / 2;
            double b = dadosT.LargBanzo * x;
            double c = dc;
            double h = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double j = d;
            double k = coefHomogen * dadosT.AreaAcoInf;

            return (a * b + c * h + j * k) / (b + h + k);
        }

        /// <summary>
        /// Area matching the GetZgFissXAlma terms; N divided by it gives εo.
        /// </summary>
        private double GetAreaBetHomXAlma()
        {
            double a = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargAlma);
            double b = dadosT.LargAlma * x;
            double c = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double h = coefHomogen * dadosT.AreaAcoInf;

            return a + b + c + h;
        }

        private double GetAreaBetHomXBanzo()
        {
            double a = dadosT.LargBanzo * x;
            double b = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double c = coefHomogen * dadosT.AreaAcoInf;

            return a + b + c;
        }

        /// <summary>
        /// Inertia about zg' by the parallel-axis rule, so zgFiss must be set first; steel adds
        /// only transfer terms.
        /// </summary>
        private double GetInerFissXAlma()
        {
            double a = dadosT.LargAlma * Math.Pow(x, 3) / 12 + dadosT.LargAlma * x *
                Math.Pow(zgFiss - x / 2, 2);
            double b = (dadosT.LargBanzo - dadosT.LargAlma) * Math.Pow(dadosT.AltBanzo, 3) / 12
                + (dadosT.LargBanzo - dadosT.LargAlma) * dadosT.AltBanzo * Math.Pow(zgFiss -
                dadosT.AltBanzo / 2, 2);
            double c = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double h = coefHomogen * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);

            return a + b + c + h;
        }

        private double GetInerFissXBanzo()
        {
            double a = dadosT.LargBanzo * Math.Pow(x, 3) / 12 + dadosT.LargBanzo * x *
                Math.Pow(zgFiss - x / 2, 2);
            double b = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double c = coefHomogen * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);

            return a + b + c;
        }

        /// <summary>
        /// Each strain is εo + ψ·(z − zg'), evaluated here at z = 0.
        /// </summary>
        private double GetExtCSup()
        {
            return (extO + curv * (0 - zgFiss));
        }

        private double GetExtSSup()
        {
            return (extO + curv * (0 - zgFiss + dc));
        }

        private double GetExtSInf()
        {
            return (extO + curv * (d - zgFiss));
        }

        /// <summary>
        /// z is the full section height.
        /// </summary>
        private double GetExtCInf()
        {
            return (extO + curv * (dadosT.AltAlma + dadosT.AltBanzo - zgFiss));
        }

        /// <summary>
        /// Concrete uses ecd and steel uses aco.Es; the factor 10^6 yields kPa.
        /// </summary>
        private double GetSigmaCSup()
        {
            return ecd * 1000000 * extCSup;
        }

        private double GetSigmaSSup()
        {
            return aco.Es * 1000000 * extSSup;
        }

        private double GetSigmaSInf()
        {
            return aco.Es * 1000000 * extSInf;
        }

        /// <summary>
        /// Bottom-fibre concrete stress is returned as zero regardless of strain.
        /// </summary>
        private double GetSigmaCInf()
        {
            return 0;
        }

        /// <summary>
        /// Sets ImpCalc when x ≤ 0 or x exceeds the section height; the other fields are left as
        /// computed.
        /// </summary>
        private void VerifX()
        {
            // An x of 0 from the root fallback is rejected by this check.
            if (x <= 0 | x > dadosT.AltAlma + dadosT.AltBanzo)
            {
                impCalc = true;
            }
        }

        /// <summary>
        /// One log line per value, in the current culture's number format, with stresses shown in
        /// MPa (kPa/1000). Steel strain and stress lines appear only for present layers.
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
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " +
                areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Inércia fissurada = " + inerFiss.ToString("N5")
                + " m4");
            reg = Registo.AddNextLineText(reg, "Momento transformado = " + mtransf.ToString("N2")
                + " kN.m");

            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");

            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
        }

        /// <summary>
        /// Read-only results fixed at construction; stresses are in kPa and X is the final
        /// neutral-axis depth. Check ImpCalc before using them.
        /// </summary>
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

        public double InerFiss
        {
            get { return inerFiss; }
        }

        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}
