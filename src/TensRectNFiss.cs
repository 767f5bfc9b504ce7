/*
 * Computes strains and stresses in an uncracked rectangular reinforced-concrete section under an
 * axial force N and a moment M, and appends a readable calculation log to a string supplied by the
 * caller. All work happens in the constructor. It derives the homogenised centroid, area and
 * inertia from the section data, then the strain at the centroid and the curvature. From these it
 * finds the strains and stresses at the top and bottom concrete fibres and at the top and bottom
 * bars. Depths are measured downward from the top face, strain at depth z is extO + curv·(z − zg),
 * and the results are read back through get-only properties.
 */
using System;
using System.Windows.Forms;

namespace Programa_ELUt
{
    class TensRectNFiss
    {
        private DadosRect dadosRect;
        private Solicitacao solicitacao;
        private Betao betao;
        private Aco aco;

        /// <summary>
        /// Gross concrete area plus (α − 1) times each bar area; N is divided by it to give the
        /// centroid strain.
        /// </summary>
        private double areaBetaoHomog;
        /// <summary>
        /// Depths from the top face: d to the bottom bars (height minus cover), dc to the top bars
        /// (the cover itself).
        /// </summary>
        private double d,
                       dc;
        private double inerNFiss;
        /// <summary>
        /// Modular ratio α; bars are added as (α − 1) times their area because the concrete they
        /// occupy is already inside the gross rectangle.
        /// </summary>
        private double coefHomogen;
        /// <summary>
        /// Concrete modulus, taken as the steel modulus divided by α; it is logged in GPa and
        /// multiplied by 1,000,000 wherever stresses in kN/m² are needed.
        /// </summary>
        private double ecd;
        private double zg;
        private double x;
        private double n;
        private double m;
        /// <summary>
        /// f is the depth at which N is taken to act, set equal to zg; e = d − f and es = m/n − e.
        /// With n = 0, es becomes infinite or NaN and is logged only when n ≠ 0.
        /// </summary>
        private double f,
                       es,
                       e;
        /// <summary>
        /// Moment carried to the centroid, m + n·(f − zg); because f equals zg here, it always
        /// equals m.
        /// </summary>
        private double mTransf;
        /// <summary>
        /// Uniform strain at the centroid caused by N alone.
        /// </summary>
        private double extO;
        /// <summary>
        /// Curvature from the centroid moment over Ec,d·I; the sign of a strain is set by the depth
        /// offset it multiplies.
        /// </summary>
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
        /// Both stay 0 unless the request type selects one of them in the constructor.
        /// </summary>
        private double mCr,
                      nCr;
        private bool impCalc;

        private string reg;
        private string tipo;

        /// <summary>
        /// N in kN, M in kN·m and lengths in m, matching the units written to the log; regOut keeps
        /// its current text and receives this calculation's log appended to it.
        /// </summary>
        public TensRectNFiss(DadosRect dadRectIn, Solicitacao solIn, Betao betIn, Aco acoIn,
            double N, double M, double CoefH, ref string regOut, string tipIn)
        {
            dadosRect = dadRectIn;
            solicitacao = solIn;
            betao = betIn;
            aco = acoIn;
            tipo=tipIn;

            impCalc = false;

            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;
            
            // Ec,d must be set before any strain, since extO and curv divide by it.
            ecd = aco.Es / coefHomogen;

            // zg comes first because f, e, the inertia, the transferred moment and every strain
            // depend on it.
            zg = GetZg();
            f = zg;
            e = d - f;
            es = m / n - e;

            areaBetaoHomog = GetAreaBetHom();
            inerNFiss = GetInerNFiss();
            mTransf = m + n * (f - zg);
            // Dividing by Ec,d·1,000,000 turns a kN/m² stress into a strain; e.g. N = −300 kN on
            // 0.164 m² with Ec,d = 30 GPa gives −300/(30e6·0.164) ≈ −6.1e-5.
            extO = 1 / (ecd * 1000000) * n / areaBetaoHomog;
            curv = 1 / (ecd * 1000000) * mTransf / inerNFiss;

            // x needs extO and curv; the four strains must exist before the stress getters, which
            // read the stored fields.
            x = GetX();
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            sigmaCSup = GetSigmaCSup();
            // A missing bar layer is given zero stress, though its strain is still computed and
            // stored.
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

            // The cracking moment is computed for FCcomp, FCtrac and FS, and the cracking axial
            // force for EAtrac; for any other request both remain 0.
            if (solicitacao == Solicitacao.FCcomp | solicitacao == Solicitacao.FCtrac
                | solicitacao == Solicitacao.FS)
            {
                mCr = GetMCr();
            }
            else if (solicitacao == Solicitacao.EAtrac)
            {
                nCr = GetNCr();
            }

            // The log is built last so that it can print every computed value, and is then
            // appended to the caller's string.
            AddReg();
            regOut += reg;
        }


        // GET's
        // --------------------
        double GetZg()
        {
            // Centroid depth as first moment over area, using the gross rectangle plus (α − 1)·As
            // at each bar depth. Example: b = 0.3, h = 0.5, d = 0.45, α = 15, As = 0.001 and no
            // top bars gives (0.25·0.15 + 0.45·0.014)/0.164 ≈ 0.267 m.
            double zgBet = dadosRect.Altura / 2;
            double abBet = dadosRect.Largura * dadosRect.Altura;
            double zgAsSup = dc;
            double asSupHomog = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double zgAsInf = d;
            double asInfHomog = (coefHomogen - 1) * dadosRect.AreaAcoInf;
            double zgResult = (zgBet * abBet + zgAsSup * asSupHomog + zgAsInf * asInfHomog) / (abBet + asSupHomog + asInfHomog);

            return zgResult;
        }
        /// <summary>
        /// Same homogenised area as the denominator in GetZg, 0.164 m² in that example.
        /// </summary>
        double GetAreaBetHom()
        {
            double areaBet = dadosRect.Largura * dadosRect.Altura;
            double asSupHomog = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double asInfHomog = (coefHomogen - 1) * dadosRect.AreaAcoInf;
            double areaResult = areaBet + asSupHomog + asInfHomog;

            return areaResult;
        }
        /// <summary>
        /// Second moment about zg by the parallel-axis rule: the rectangle's bh³/12 plus its area
        /// times the squared offset, plus each homogenised bar area times its squared distance to
        /// zg, with no own inertia for the bars.
        /// </summary>
        double GetInerNFiss()
        {
            double inerBet = dadosRect.Largura * Math.Pow(dadosRect.Altura, 3) / 12 + dadosRect.Largura * dadosRect.Altura *
                Math.Pow(zg - dadosRect.Altura / 2, 2);
            double inerAsSup = (coefHomogen - 1) * dadosRect.AreaAcoSup * Math.Pow(zg - dc, 2);
            double inerAsInf = (coefHomogen - 1) * dadosRect.AreaAcoInf * Math.Pow(d - zg, 2);
            double inerResult = inerBet + inerAsSup + inerAsInf;

            return inerResult;
        }
        /// <summary>
        /// Strain at depth 0 on the linear profile; the next three getters use depths dc, d and the
        /// full height.
        /// </summary>
        double GetExtCSup()
        {
            double extResult = extO + curv * (0 - zg);

            return extResult;
        }
        double GetExtSSup()
        {
            double extResult = extO + curv * (0 - zg + dc);

            return extResult;
        }
        double GetExtSInf()
        {
            double extResult = extO + curv * (d - zg);

            return extResult;
        }
        double GetExtCInf()
        {
            double extResult = extO + curv * (dadosRect.Altura - zg);

            return extResult;
        }
        /// <summary>
        /// Concrete stresses use Ec,d and bar stresses use Es, both scaled to kN/m²; no limit is
        /// applied to tensile concrete stress.
        /// </summary>
        double GetSigmaCSup()
        {
            double sigmaResult = ecd * 1000000 * extCSup;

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
            double sigmaResult = ecd * 1000000 * extCInf;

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
            get { return x;}
        }
        public double Zg
        {
            get { return zg; }
        }
        public double InerNFiss
        {
            get { return inerNFiss; }
        }

        /// <summary>
        /// Depth at which the linear strain is zero, from solving extO + curv·(x − zg) = 0. With n
        /// = 0, extO is 0 and x = zg; with m = 0, curv is 0 and the result is infinite or NaN,
        /// which is why AddReg prints x only when m ≠ 0.
        /// </summary>
        double GetX()
        {
            double xResult = -extO / curv + zg;   

            return xResult;
        }
        /// <summary>
        /// The bottom-fibre stress Ec,d·extO + Mtransf·(h − zg)/I is set equal to fctm (times 1000
        /// for kN/m²) and solved for Mtransf; subtracting n·(f − zg), which is zero here, turns it
        /// back into an applied moment.
        /// </summary>
        double GetMCr()
        {
            double mCr = (betao.Fctm * 1000 - ecd * 1000000 * extO) * inerNFiss / (dadosRect.Altura - zg) - n * (f - zg);

            return mCr;
        }
        /// <summary>
        /// Axial force that produces a uniform stress equal to fctm over the whole homogenised
        /// area.
        /// </summary>
        double GetNCr()
        {
            double nCr = betao.Fctm *1000*areaBetaoHomog;

            return nCr;
        }
        public double MCr
        {
            get { return mCr; }
        }
        public double NCr
        {
            get { return nCr; }
        }

        //-----------------------

        // Verifications
        //---------------------
        void VerifX()
        {
            if (x < 0 | x > dadosRect.Altura)
            {
                impCalc = true;
            }
        }
        //----------------------

        // Adicionar Registo
        //---------------------
        void AddReg()
        {
            // The log is built by reassigning reg with each added line; f and es appear only when
            // n ≠ 0 and x only when m ≠ 0, the cases where they are finite.
            reg = Registo.AddNextLineText(reg, "Inputs/Dados:");
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec,d = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zg.ToString("N3") + " m");
            if (n != 0)
            {
                reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
                reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            }
            if (m != 0)
            {
                reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            }
            reg = Registo.AddNextLineText(reg, "Ac,eff = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Iucr = " + inerNFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Mtransf = " + mTransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m/m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddDivision(reg);

            reg = Registo.AddNextLineText(reg, "Strains/Extensões:");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m/m");
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m/m");
            }
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m/m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m/m");
            reg = Registo.AddDivision(reg);

            reg = Registo.AddNextLineText(reg, "Stresses/Tensões:");
            // Stresses are stored in kN/m² and divided by 1000 so they are shown in MPa.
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
            // The cracking values are written only when tipIn is "estSec", and only the one
            // matching the request type.
            if (tipo == "estSec")
            {
                reg = Registo.AddDivision(reg);
                if (solicitacao == Solicitacao.FCcomp | solicitacao == Solicitacao.FCtrac
                    | solicitacao == Solicitacao.FS)
                {
                    reg = Registo.AddNextLineText(reg, "Mcr = " + mCr.ToString("N2") + " kN.m");
                }
                else if (solicitacao == Solicitacao.EAtrac)
                {
                    reg = Registo.AddNextLineText(reg, "Ncr = " + nCr.ToString("N2") + " kN");
                }
            }
        }
        //--------------------------

        public double MTransf
        {
            get { return mTransf; }
        }
        public bool ImpCalc
        {
            get { return impCalc; }
        }

    }
}
