/*
 * Computes strains and stresses in a cracked, homogenized T-section (flange on top, web below)
 * under an axial force N and a moment M, with all the work done in the constructor. The data runs
 * from the DadosT geometry to the gross centroid zgTot and the eccentricity es. From there a cubic
 * gives the neutral-axis depth x, then the cracked centroid zg', area and inertia follow, and
 * finally a linear strain profile εo + ψ·(z − zg') is evaluated at four depths and turned into
 * stresses. Depths z are measured downward from the top fibre. Each step reads fields set by
 * earlier ones, so the constructor's order must be kept.
 */
using System;

namespace Programa_ELUt.EmT
{
    public class TensTFissFCComp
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
        /// Runs the whole calculation at construction. regOut is passed by ref, and the lines
        /// produced here are appended to whatever it already holds. N is in kN, M in kN.m, and
        /// CoefH is the homogenization ratio α, so the concrete modulus is Es/α.
        /// </summary>
        public TensTFissFCComp(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut)
        {
            impCalc = false;

            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            // d is the depth of the bottom steel from the top fibre and dc is the depth of the top
            // steel, so both layers sit at the same cover Recob from their faces.
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;

            // f is the gross centroid depth and e = d − f is its distance down to the bottom
            // steel. es = M/N − e then refers the load eccentricity to the bottom steel. N = 0
            // makes M/N infinite or NaN, which flows into every later value.
            zgTot = GetzgTot();
            f = zgTot;
            e = d - f;
            es = m / n - e;

            // The concrete modulus is derived from the steel modulus and α, so it keeps the GPa
            // unit of aco.Es.
            ecd = aco.Es / coefHomogen;

            // The neutral axis is first solved with the web width. If that x is below the flange
            // depth, including the 0 fallback, x is re-solved with GetXBanzo and the flange-only
            // section properties are used instead.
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

            // Refers the moment to the cracked centroid zg'. For example, f = 0.30 m, zg' = 0.12 m
            // and N = 100 kN give M' = M + 18 kN.m.
            mtransf = m + n * (f - zgFiss);

            // N/A is in kPa (kN over m2) and ecd·10^6 converts GPa to kPa, so εo is dimensionless
            // and ψ is per metre. Both must be set before the GetExt* calls, which read them.
            extO = 1 / (ecd * 1000000) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1000000) * (mtransf / inerFiss);

            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

            // Steel stress is computed only for a layer flagged as present; an absent layer
            // reports 0 stress even though its strain is still computed.
            sigmaCSup = GetSigmaCSup();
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

            // The log is built and appended before VerifX runs, so it is written even when ImpCalc
            // ends up true.
            AddReg();
            regOut = regOut + reg;

            VerifX();
        }

        /// <summary>
        /// Centroid depth of the uncracked homogenized section: the flange sits at AltBanzo/2 and
        /// the web at AltBanzo + AltAlma/2. Both steel layers are weighted by α − 1 because the
        /// concrete they occupy is already counted. Example with α = 1, a 0.2 × 1.0 m flange and a
        /// 0.4 × 0.3 m web: (0.1·0.2 + 0.4·0.12)/(0.2 + 0.12) = 0.2125 m.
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
        /// Builds the cubic x³ + a·x² + b·x + c = 0 for the neutral-axis depth. The flange overhang
        /// LargBanzo − LargAlma and both steel layers enter b and c through es, and those two
        /// coefficients carry a 6/LargAlma factor.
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

            // A single real root is taken without any range check. With three roots, the first of
            // Sol1, Sol2, Sol3 that lies strictly between 0 and d is used, and 0 is returned if
            // none does.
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
        /// Same coefficients as GetXAlma but with width LargBanzo. The overhang terms multiply
        /// LargBanzo − LargBanzo, which is zero, so only the steel terms remain.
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
        /// Centroid of the cracked section with the neutral axis in the web, built from the flange
        /// overhang, a web strip of depth x, and the steel. Top steel is weighted α − 1, and bottom
        /// steel α because no concrete is counted around it.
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
        /// Cracked centroid with the neutral axis in the flange: a LargBanzo × x rectangle plus the
        /// two steel layers, weighted as in GetZgFissXAlma.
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
        /// Homogenized area using the same terms as GetZgFissXAlma; the constructor divides N by it
        /// to get εo.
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
        /// Second moment about zg' by the parallel-axis rule. zgFiss must already be set, and each
        /// steel layer adds only its transfer term.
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
        /// Strain at depth z is εo + ψ·(z − zg'); here z = 0, the top fibre.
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
        /// Bottom fibre, at the full height AltBanzo + AltAlma.
        /// </summary>
        private double GetExtCInf()
        {
            return (extO + curv * (dadosT.AltAlma + dadosT.AltBanzo - zgFiss));
        }

        /// <summary>
        /// Concrete stress uses ecd and steel stress uses aco.Es, both scaled by 10^6 to give kPa.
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
        /// Concrete at the bottom fibre is reported as zero stress whatever its strain.
        /// </summary>
        private double GetSigmaCInf()
        {
            return 0;
        }

        /// <summary>
        /// Flags the result when x is not positive or exceeds the total height; no computed value
        /// is reset.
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
        /// Writes inputs, intermediate values and results one per line. Numbers use the current
        /// culture's "N" format, and stresses are divided by 1000 to show MPa. Steel lines appear
        /// only for layers flagged as present.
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
        /// Values are fixed at construction, stresses are in kPa, and X is the depth after any
        /// flange re-solve; ImpCalc should be checked before relying on them.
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
