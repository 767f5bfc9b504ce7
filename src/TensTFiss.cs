/*
 * Computes strains and stresses in a cracked T-section under an axial force N and a moment M, and
 * appends a calculation log to a string supplied by the caller. The section is a flange of width
 * LargBanzo and height AltBanzo over a web of width LargAlma and height AltAlma. The constructor
 * finds the gross centroid zgTot, at which N is taken to act, and then the neutral-axis depth x by
 * one of three routes: a quadratic when n is 0, x = 0 when m is 0, or a cubic otherwise. From x it
 * builds the cracked centroid, homogenised area and inertia, and from those the strain profile and
 * the fibre stresses, with concrete in tension carrying no stress.
 */
using System;

namespace Programa_ELUt
{
    public class TensTFiss
    {
        private DadosT dadosT;
        private Solicitacao solicitacao;
        private Betao betao;
        private Aco aco;

        private double d,
                       dc;
        /// <summary>
        /// zgTot is the gross centroid, used as the point where N acts; zgFiss is the centroid of
        /// the cracked section (compressed concrete plus bars), and strains are measured from it.
        /// </summary>
        private double zgTot,
                        zgFiss;
        /// <summary>
        /// Neutral-axis depth from the top face; concrete below it is left out of the area and the
        /// inertia.
        /// </summary>
        private double x;
        private double n,
                       m;
        /// <summary>
        /// f = zgTot, e = d − f and es = m/n − e, so d + es equals f + m/n, the quantity the cubic
        /// is built around. When n is 0, es is infinite or NaN, but the n == 0 branch never reads
        /// it.
        /// </summary>
        private double f,
                       e,
                       es;
        /// <summary>
        /// Multipliers on each bar area: α for a bar counted in tension, α − 1 for a bar lying
        /// inside compressed concrete whose area is already counted.
        /// </summary>
        private double coefHomogen,
                       coefHomASup,
                       coefHomAInf;
        /// <summary>
        /// Concrete modulus, the steel modulus divided by α, logged in GPa.
        /// </summary>
        private double ecd;
        private double areaBetaoHomog;
        private double inerFiss;
        private double mTransf;
        private double extO;
        private double curv;
        private double extCSup,
                       extCInf,
                       extSSup,
                       extSInf;
        private double sigmaCSup,
                        sigmaCInf,
                        sigmaSSup,
                        sigmaSInf;
        /// <summary>
        /// Set by VerifX only after the results are computed and logged.
        /// </summary>
        private bool impCalc;

        private string reg;
        private string tipo;

        /// <summary>
        /// Lengths in m, N in kN and M in kN·m, as written to the log; regOut receives this
        /// calculation's log appended to its existing text.
        /// </summary>
        public TensTFiss(DadosT dadTIn, Solicitacao solIn, Betao betIn, Aco acoIn,
            double N, double M, double CoefH, ref string regOut, string tipIn)
        {
            impCalc = false;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            solicitacao = solIn;
            tipo = tipIn;

            // d runs from the top of the flange to the bottom bars: total height minus cover.
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;
            // zgTot needs coefHomogen, d and dc, so these are assigned first.
            zgTot = GetzgTot();
            f = zgTot;
            e = d - f;
            es = m / n - e;
            ecd = aco.Es / coefHomogen;

            // Pure bending: the top bar starts at α − 1 because it lies in compressed concrete,
            // and the bottom bar at α.
            if(n==0) //FS
            {
                coefHomASup = coefHomogen - 1;
                coefHomAInf = coefHomogen;
                // The web formula assumes the whole flange is compressed, so if its x falls inside
                // the flange, x is solved again with the compressed zone treated as a rectangle of
                // flange width.
                x = GetXAlmaFS();
                if(x>=dadosT.AltBanzo)
                {
                    zgFiss=GetZgFissXAlma();
                    areaBetaoHomog = GetAreaBetHomXAlma();
                    inerFiss = GetInerFissXAlma();
                }
                else
                {
                    x=GetXBanzoFS();
                    zgFiss = GetZgFissXBanzo();
                    areaBetaoHomog = GetAreaBetHomXBanzo();
                    inerFiss = GetInerFissXBanzo();
                }
            }
            else if(m==0) // Esforço axial
            {
                // With axial force only, x is set to 0, so no concrete is counted and area and
                // inertia come from the bars alone, each at the full α.
                coefHomASup = coefHomogen;
                coefHomAInf = coefHomogen;
                x=0;
                zgFiss = GetZgFissXBanzo();
                areaBetaoHomog = GetAreaBetHomXBanzo();
                inerFiss = GetInerFissXBanzo();
            }
            else //FC
            {
                // Combined N and M: the cubic is first solved with the top bar in compression (α −
                // 1) and the bottom bar in tension (α).
                coefHomASup = coefHomogen - 1;
                coefHomAInf = coefHomogen;
                x = GetXAlmaFC();
                if(x>=dadosT.AltBanzo) //Alma
                {
                    // An x between the two bars keeps these coefficients. An x below the bottom
                    // bar but inside the section puts both bars in compression, so both become α −
                    // 1 and the cubic is solved again. Any other x is kept as found.
                    if (x >= dc & x <= d) { }
                    else if (x > d & x <= dadosT.AltAlma + dadosT.AltBanzo) 
                    {
                        coefHomASup = coefHomogen- 1;
                        coefHomAInf = coefHomogen- 1;
                        x = GetXAlmaFC();
                    }
                    zgFiss = GetZgFissXAlma();
                    areaBetaoHomog = GetAreaBetHomXAlma();
                    inerFiss = GetInerFissXAlma();
                }
                else if (x < dadosT.AltBanzo)
                {
                    // Flange case: x is recomputed for a flange-width rectangle; if it lies above
                    // the top bar, that bar is in tension, so both bars take α and the cubic is
                    // solved once more.
                    x=GetXBanzoFC();
                    if (x >= dc & x <= d) { }
                    else if (x >= 0 & x < dc)
                    {
                        coefHomASup = coefHomogen;
                        coefHomAInf = coefHomogen;
                        x = GetXBanzoFC();
                    }
                    zgFiss = GetZgFissXBanzo();
                    areaBetaoHomog = GetAreaBetHomXBanzo();
                    inerFiss = GetInerFissXBanzo();
                }
            }            
            // Here f differs from zgFiss, so n·(f − zgFiss) moves the moment to the cracked
            // centroid; e.g. n = −200, f = 0.30 and zgFiss = 0.12 give Mtransf = m − 36.
            mTransf = m + n * (f - zgFiss);
            // Strain at zgFiss from N over the cracked homogenised area, with Ec,d scaled to
            // kN/m²; it is 0 in the n == 0 case.
            extO = 1 / (ecd * 1000000) * n / areaBetaoHomog;
            curv = 1 / (ecd * 1000000) * mTransf / inerFiss;

            // Strains are stored before the stress getters run, since each getter reads its stored
            // strain.
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            sigmaCSup = GetSigmaCSup();
            // A missing bar layer gets zero stress while its strain is still kept.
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

            // The log is appended before VerifX runs, so an x outside the section is still logged
            // along with the results derived from it.
            AddReg();
            regOut += reg;
            VerifX();
        }

        // GETS
        // --------------------------
        double GetzgTot()
        {
            // Gross centroid from the top face: the flange rectangle, the web rectangle below it
            // and each bar at (α − 1)·As, as first moment over area. With LargBanzo = 1.0,
            // AltBanzo = 0.15, LargAlma = 0.3, AltAlma = 0.45 and no bars, this gives (0.01125 +
            // 0.050625)/0.285 ≈ 0.217 m.
            double zgBet1 = dadosT.AltBanzo/2;
            double abBet1 = dadosT.AltBanzo*dadosT.LargBanzo;
            double zgBet2 = dadosT.AltBanzo + dadosT.AltAlma/2;
            double abBet2 = dadosT.LargAlma*dadosT.AltAlma;
            double zgAsSup = dc;
            double asSupHomog = (coefHomogen-1) *dadosT.AreaAcoSup;
            double zgAsInf = d;
            double asInfHomog = (coefHomogen-1) * dadosT.AreaAcoInf;
            double zgResult = (zgBet1*abBet1 + zgBet2*abBet2 + zgAsSup*asSupHomog + zgAsInf*asInfHomog)/
                (abBet1+abBet2+asSupHomog+asInfHomog);

            return zgResult;
        }
        /// <summary>
        /// Cubic for combined N and M with the neutral axis in the web. a is −3(d + es); b and c
        /// gather the flange overhang (LargBanzo − LargAlma) area and its moment terms together
        /// with each homogenised bar area and its distance terms. Both are scaled by 6/LargAlma so
        /// that the x³ coefficient is 1.
        /// </summary>
        double GetXAlmaFC()
        {
            // Cubic x³ + a·x² + b·x + c = 0. A root between 0 and the total height is preferred,
            // and if none is found the result is 0.
            double a = -3 * (d+es);
            double aBet1 = dadosT.AltBanzo*(dadosT.LargBanzo-dadosT.LargAlma);
            double bBet1 = d + es - dadosT.AltBanzo/2;
            double aAsSup = dadosT.AreaAcoSup*coefHomASup;
            double bAsSup = d+es-dc;
            double aAsInf = coefHomAInf *dadosT.AreaAcoInf;
            double bAsInf = es;
            double b = -6/dadosT.LargAlma*(aBet1*bBet1+aAsSup*bAsSup+aAsInf*bAsInf);
            double aBet2 = (Math.Pow(dadosT.AltBanzo,2)/2) * (dadosT.LargBanzo-dadosT.LargAlma);
            double bBet2 = d + es - 2 * dadosT.AltBanzo/3;
            double acAsSup = dc * dadosT.AreaAcoSup * coefHomASup;
            double bcAsSup = d + es - dc;
            double acAsInf = d * dadosT.AreaAcoInf * coefHomAInf;
            double bcAsInf = es;
            double eAlma = dadosT.LargAlma;
            double c = 6 / eAlma * (aBet2 * bBet2 + acAsSup * bcAsSup + acAsInf * bcAsInf);
            CalcEquCub resEquacubic = new CalcEquCub(1, a, b, c);
            double solucao;
            // A single real root is used as it is, without a range check; VerifX later flags it if
            // it falls outside the section.
            if (resEquacubic.SolRealUnica)
            {
                solucao = resEquacubic.Solucao;
            }
            else
            {
                double sol1 = resEquacubic.Sol1;
                double sol2 = resEquacubic.Sol2;
                double sol3 = resEquacubic.Sol3;
                // Candidates are checked in the order Sol1, Sol2, Sol3, so when several are in
                // range the first one listed is used.
                if (sol1 > 0 & sol1 <= dadosT.AltAlma + dadosT.AltBanzo)
                {
                    solucao = sol1;
                }
                else if (sol2 > 0 & sol2 <= dadosT.AltAlma + dadosT.AltBanzo)
                {
                    solucao = sol2;

                }
                else if (sol3 > 0 & sol3 <= dadosT.AltAlma + dadosT.AltBanzo)
                {
                    solucao = sol3;
                }
                else
                {
                    solucao = 0;
                }
            }
            return solucao;
        }
        /// <summary>
        /// Same cubic as GetXAlmaFC but with LargBanzo as the width; LargBanzo − LargBanzo makes
        /// the overhang terms zero, so the compressed zone is a plain rectangle of flange width.
        /// </summary>
        double GetXBanzoFC()
        {
            double a = -3 * (d+es);
            double aBet1 = dadosT.AltBanzo*(dadosT.LargBanzo-dadosT.LargBanzo);
            double bBet1 = d + es - dadosT.AltBanzo/2;
            double aAsSup = dadosT.AreaAcoSup*coefHomASup;
            double bAsSup = d+es-dc;
            double aAsInf = coefHomAInf *dadosT.AreaAcoInf;
            double bAsInf = es;
            double b = -6/dadosT.LargBanzo*(aBet1*bBet1+aAsSup*bAsSup+aAsInf*bAsInf);
            double aBet2 = (Math.Pow(dadosT.AltBanzo,2)/2) * (dadosT.LargBanzo-dadosT.LargBanzo);
            double bBet2 = d + es - 2 * dadosT.AltBanzo/3;
            double acAsSup = dc * dadosT.AreaAcoSup * coefHomASup;
            double bcAsSup = d + es - dc;
            double acAsInf = d * dadosT.AreaAcoInf * coefHomAInf;
            double bcAsInf = es;
            double eBanzo = dadosT.LargBanzo;
            double c = 6 / eBanzo * (aBet2 * bBet2 + acAsSup * bcAsSup + acAsInf * bcAsInf);
            CalcEquCub resEquacubicFC = new CalcEquCub(1, a, b, c);
            double solucao;
            if(resEquacubicFC.SolRealUnica)
            {
                solucao = resEquacubicFC.Solucao;
            }
            else
            {
                double sol1 = resEquacubicFC.Sol1;
                double sol2 = resEquacubicFC.Sol2;
                double sol3 = resEquacubicFC.Sol3;
                // The accepted range here is 0 < x < d, narrower than the web case; if no root
                // falls in it, the result is 0.
                if(sol1>0 & sol1<d)
                {
                    solucao = sol1;
                }
                else if (sol2 > 0 & sol2 < d)
                {
                    solucao = sol2;
                }
                else if (sol3 > 0 & sol3 < d)
                {
                    solucao = sol3;
                }
                else
                {
                    solucao = 0;
                }
            }

            return solucao;
        }
        /// <summary>
        /// Pure bending, web case. Setting the first moment about the neutral axis to zero,
        /// LargAlma·x²/2 + overhang·(x − AltBanzo/2) + each homogenised bar·(x − its depth) = 0,
        /// gives this quadratic. With c negative and a positive, the + root is the single positive
        /// one.
        /// </summary>
        double GetXAlmaFS()
        {
            double a = dadosT.LargAlma/2;
            double b = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargAlma) + coefHomAInf * dadosT.AreaAcoInf + coefHomASup * dadosT.AreaAcoSup;
            double c = -0.5 * Math.Pow(dadosT.AltBanzo,2) * (dadosT.LargBanzo - dadosT.LargAlma) - coefHomAInf * dadosT.AreaAcoInf * d - coefHomASup * dadosT.AreaAcoSup * dc;
            double solucao = (-b + Math.Sqrt(Math.Pow(b, 2) - 4 * a * c)) / (2 * a);

            return solucao;
        }
        /// <summary>
        /// Flange-width rectangle version, where the overhang terms vanish. E.g. LargBanzo = 1.0,
        /// α·As = 15·0.002, no top bars and d = 0.45 give a = 0.5, b = 0.03, c = −0.0135 and x =
        /// (−0.03 + √0.0279)/1 ≈ 0.137 m.
        /// </summary>
        double GetXBanzoFS()
        {
            double a = dadosT.LargBanzo/2;
            double b = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargBanzo) + coefHomAInf * dadosT.AreaAcoInf + coefHomASup * dadosT.AreaAcoSup;
            double c = -0.5 * Math.Pow(dadosT.AltBanzo,2) * (dadosT.LargBanzo - dadosT.LargBanzo) - coefHomAInf * dadosT.AreaAcoInf * d - coefHomASup * dadosT.AreaAcoSup * dc;
            double solucao = (-b + Math.Sqrt(Math.Pow(b, 2) - 4 * a * c)) / (2 * a);

            return solucao;
        }

        /// <summary>
        /// Cracked centroid with x in the web: the overhang strip and a web-width strip of depth x
        /// together cover the full flange, and the bars are added at their current coefficients; x
        /// must already be set.
        /// </summary>
        double GetZgFissXAlma()
        {
            double zgBet1 = dadosT.AltBanzo/2;
            double abBet1 = dadosT.AltBanzo*(dadosT.LargBanzo-dadosT.LargAlma);
            double zgBet2 = x/2;
            double abBet2 = dadosT.LargAlma*x;
            double zgAsSup = dc;
            double asSupHomog = coefHomASup*dadosT.AreaAcoSup;
            double zgAsInf = d;
            double asInfHomog = coefHomAInf*dadosT.AreaAcoInf;
            double zgResult = (zgBet1*abBet1 + zgBet2*abBet2 + zgAsSup*asSupHomog + zgAsInf*asInfHomog)/
                (abBet1+abBet2+asSupHomog+asInfHomog);

            return zgResult;
        }
        /// <summary>
        /// The compressed zone is a flange-width rectangle of depth x; with x = 0 only the bars
        /// remain, so zgFiss is their weighted mean depth.
        /// </summary>
        double GetZgFissXBanzo()
        {
            double zgBet = x/2;
            double abBet = dadosT.LargBanzo*x;
            double zgAsSup = dc;
            double asSupHomog = coefHomASup * dadosT.AreaAcoSup;
            double zgAsInf = d;
            double asInfHomog = coefHomAInf * dadosT.AreaAcoInf;
            double zgResult = (zgBet * abBet + zgAsSup * asSupHomog + zgAsInf * asInfHomog) / (abBet + asSupHomog + asInfHomog);

            return zgResult;
        }
        /// <summary>
        /// Matches the denominator of GetZgFissXAlma.
        /// </summary>
        double GetAreaBetHomXAlma()
        {
            double areaBet = dadosT.AltBanzo*(dadosT.LargBanzo-dadosT.LargAlma);
            double areaBet2 = dadosT.LargAlma*x;
            double asSupHomog = coefHomASup*dadosT.AreaAcoSup;
            double asInfHomog = coefHomAInf*dadosT.AreaAcoInf;
            double areaResult = areaBet+areaBet2+asSupHomog+asInfHomog;

            return areaResult;
        }
        /// <summary>
        /// Matches the denominator of GetZgFissXBanzo; with x = 0 it is α times the total bar area.
        /// </summary>
        double GetAreaBetHomXBanzo()
        {
            double areaBet = dadosT.LargBanzo * x;
            double asSupHomog = coefHomASup * dadosT.AreaAcoSup;
            double asInfHomog = coefHomAInf * dadosT.AreaAcoInf;
            double areaResult = areaBet + asSupHomog + asInfHomog;

            return areaResult;
        }
        /// <summary>
        /// Parallel-axis sum about zgFiss of the web strip of depth x, the flange overhang and each
        /// homogenised bar; it must run after zgFiss is set.
        /// </summary>
        double GetInerFissXAlma()
        {
            double inerBet = dadosT.LargAlma * Math.Pow(x, 3) / 12 + dadosT.LargAlma * x * Math.Pow(zgFiss - x / 2, 2);
            double inerBet2 = (dadosT.LargBanzo - dadosT.LargAlma) * Math.Pow(dadosT.AltBanzo, 3) / 12 + (dadosT.LargBanzo - dadosT.LargAlma) * 
                dadosT.AltBanzo * Math.Pow((zgFiss - dadosT.AltBanzo / 2), 2);
            double inerAsSup = coefHomASup * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double inerAsInf = coefHomAInf * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);
            double inerResult = inerBet + inerBet2 + inerAsSup + inerAsInf;

            return inerResult;
        }
        /// <summary>
        /// Same sum as the web case but for a single flange-width strip, with no overhang term.
        /// </summary>
        double GetInerFissXBanzo()
        {
            double inerBet = dadosT.LargBanzo * Math.Pow(x, 3) / 12 + dadosT.LargBanzo * x * Math.Pow(zgFiss - x / 2, 2);
            double inerAsSup = coefHomASup * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double inerAsInf = coefHomAInf * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);
            double inerResult = inerBet + inerAsSup + inerAsInf;

            return inerResult;
        }
        double GetExtCSup()
        {
            double extResult = extO + curv * (0 - zgFiss);

            return extResult;
        }
        double GetExtSSup()
        {
            double extResult = extO + curv * (0 - zgFiss + dc);

            return extResult;
        }
        double GetExtSInf()
        {
            double extResult = extO + curv * (d  - zgFiss);

            return extResult;
        }
        double GetExtCInf()
        {
            double extResult = extO + curv * (dadosT.AltAlma+dadosT.AltBanzo - zgFiss);

            return extResult;
        }
        /// <summary>
        /// Concrete carries compression only: a positive (tensile) strain gives zero stress, while
        /// the bar stresses have no such limit.
        /// </summary>
        double GetSigmaCSup()
        {
            double sigmaResult;
            if (extCSup <= 0)
            {
                sigmaResult = ecd * 1000000 * extCSup;
            }
            else
            {
                sigmaResult = 0;
            }

            return sigmaResult;
        }
        double GetSigmaSSup()
        {
            double sigmaResult = aco.Es * 1000000 * extSSup;

            return sigmaResult;
        }
        double GetSigmaSInf()
        {
            double sigmaResult = aco.Es * 1000000 * extSInf;

            return sigmaResult;
        }
        double GetSigmaCInf()
        {
            double sigmaResult;
            if (extCInf <= 0)
            {
                sigmaResult = ecd * 1000000 * extCInf;
            }
            else
            {
                sigmaResult = 0;
            }

            return sigmaResult;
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
        /// <summary>
        /// Zg exposes the gross centroid zgTot, while ZgLinha exposes the cracked centroid zgFiss.
        /// </summary>
        public double Zg
        {
            get { return zgTot; }
        }
        public double ZgLinha
        {
            get { return zgFiss; }
        }
        //---------------------------

        // Verifications
        //---------------------
        void VerifX()
        {
            // Marks the result as not computable when x lies below 0 or beyond the total height.
            if (x < 0 | x > dadosT.AltAlma + dadosT.AltBanzo)
            {
                impCalc = true;
            }
        }
        //----------------------

        // Adicionar Registo
        //---------------------
        void AddReg()
        {
            // Same layout as the uncracked log with zg' added for the cracked centroid; f and es
            // are printed only when n ≠ 0, and x only when m ≠ 0.
            reg = Registo.AddNextLineText(reg, "Inputs/Dados:");
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec,d = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zgTot.ToString("N3") + " m");
            if (n != 0)
            {
                reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
                reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            }
            if (m != 0)
            {
                reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            }
            reg = Registo.AddNextLineText(reg, "zg' = " + zgFiss.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Ac,eff = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Icr = " + inerFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Mtransf = " + mTransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m/m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddDivision(reg);

            reg = Registo.AddNextLineText(reg, "Strains/Extensões:");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m/m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m/m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m/m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m/m");
            reg = Registo.AddDivision(reg);

            reg = Registo.AddNextLineText(reg, "Stresses/Tensões:");
            // Stresses are stored in kN/m² and shown in MPa after dividing by 1000.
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
       //--------------------------

        public double MTransf
        {
            get { return mTransf; }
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
