/*
 * Computes strains, stresses, neutral-axis depth and cracking moment for an uncracked rectangular
 * reinforced section under axial force plus bending, using a homogenised section with modular
 * ratio α. The constructor does everything in order: centroid zg, homogenised area and inertia,
 * axial strain at the centroid and curvature from the transferred moment, the neutral axis, then
 * strains and stresses at both concrete faces and both steel layers, the cracking moment, and a
 * log appended to regOut. Strain varies linearly with depth y from the top as extO + curv·(y −
 * zg).
 */
using System;

namespace Programa_ELUt.Rectangular
{
    class TensRectNFissFC
    {
        // Variáveis internas
        DadosRect dadosRect;
        Betao betao;
        Aco aco;
        double areaBetaoHomog;
        double d;
        double dc;
        double inerNFiss;
        double coefHomogen;
        double ecd;
        double zg;
        double x;
        double n;
        double m;
        double f;
        double es;
        double e;
        double mtransf;
        double extO;
        double curv;
        double extCSup;
        double extCInf;
        double extSSup;
        double extSInf;
        double sigmaCSup;
        double sigmaCInf;
        double sigmaSSup;
        double sigmaSInf;
        /// <summary>
        /// Moment that brings the bottom concrete face to fctm under the same N, in kN·m.
        /// </summary>
        double mCr;
        bool impCalc;
        // Registo
        string reg;
        string tipo;

        public TensRectNFissFC(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, 
                               ref string regOut, string tipIn)
        {
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;
            impCalc = false;
            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;
            // Concrete modulus taken as Es/α. Example: Es 200 GPa and α 6.67 give about 30 GPa.
            ecd = (aco.Es / coefHomogen);
            zg = GetZg();
            f = zg;
            e = d - f;
            // m/n less e, where e is the distance from the centroid down to the bottom steel.
            // Example: M 100, N 500, d 0.35 and zg 0.204 give 0.2 − 0.146 ≈ 0.054 m. The value is
            // only logged.
            es = m / n - e;
            areaBetaoHomog = GetAreaBetHom();
            inerNFiss = GetInerNFiss();
            // f equals zg, so the N term vanishes and mtransf equals m.
            mtransf = m + n * (f - zg);
            extO = 1/(ecd*1000000)*(n/areaBetaoHomog);
            // Example: M 100 kN·m, I 0.00167 m⁴ and Ec 30 GPa give ψ ≈ 100/(30e6·0.00167) ≈ 2.0e-3
            // m⁻¹.
            curv = 1/(ecd*1000000)*(mtransf/inerNFiss);
            x = GetX();
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            sigmaCSup = GetSigmaCSup();
            // Stress is set only for steel layers that exist and is 0 for a missing layer; strains
            // are computed for both layers.
            if (dadosRect.ArmSupExi) sigmaSSup = GetSigmaSSup();
            else sigmaSSup = 0;
            if (dadosRect.ArmInfExi) sigmaSInf = GetSigmaSInf();
            else sigmaSInf = 0;
            sigmaCInf = GetSigmaCInf();
            mCr = GetMCr();
            AddReg();
            // The log is appended, so the caller's string keeps what it already held.
            regOut = regOut + reg;
        }

        // <- Get min, Area de betão homogeneizada
        double GetZg()
        {
            // Top steel sits at depth dc and bottom steel at d, and each adds only (α−1)·As
            // because the concrete area already covers the bars.
            double a = dadosRect.Altura / 2;
            double b = dadosRect.Largura * dadosRect.Altura;
            double c = dc;
            double h = (coefHomogen-1) * dadosRect.AreaAcoSup;
            double j = d;
            double k = (coefHomogen - 1) * dadosRect.AreaAcoInf;
            return (a * b + c * h + j * k) / (b + h + k);
        }
        // -> Get min, Area de betão homogeneizada

        // <- Area de betão homogeneizada
        double GetAreaBetHom()
        {
            double b = dadosRect.Largura * dadosRect.Altura;
            double h = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double k = (coefHomogen - 1) * dadosRect.AreaAcoInf;
            return b + h + k;
        }
        // -> Area de betão homogeneizada

        // <- Inércia não fissurada
        double GetInerNFiss()
        {
            // Example: a 0.3×0.4 m section with bottom steel 0.0005 m² at 0.35 m and α 7 gives
            // about 0.0016 + 0.0000016 + 0.000064 ≈ 0.00167 m⁴.
            double a = dadosRect.Largura * Math.Pow(dadosRect.Altura, 3) / 12;
            double b = dadosRect.Largura * dadosRect.Altura * Math.Pow(zg - (dadosRect.Altura/2),2);
            double h = (coefHomogen - 1) * dadosRect.AreaAcoSup * Math.Pow(zg - dc,2);
            double j = (coefHomogen - 1) * dadosRect.AreaAcoInf * Math.Pow(d - zg,2);
            return (a + b + h + j);
        }
        // -> Inércia não fissurada

        // <- Deformações, tensões e x
        double GetExtCSup()
        {
            // Depths are measured down from the top, so the top face uses y = 0 and the bottom
            // face uses y = Altura.
            return extO + curv * (0 - zg);
        }
        double GetExtSSup()
        {
            return extO + curv * ((0 - zg) + dc);
        }
        double GetExtSInf()
        {
            return extO + curv * (d - zg);
        }
        double GetExtCInf()
        {
            return extO + curv * (dadosRect.Altura - zg);
        }
        double GetSigmaCSup()
        {
            // Concrete stresses use ecd and steel stresses use Es, each multiplied by 1e6 to give
            // kN/m².
            return ecd * 1000000 * extCSup;
        }
        double GetSigmaSSup()
        {
            return aco.Es *  1000000 * extSSup;
        }
        double GetSigmaSInf()
        {
            return aco.Es * 1000000 * extSInf;
        }
        double GetSigmaCInf()
        {
            return ecd * 1000000 * extCInf;
        }
        double GetX()
        {
            // Depth where extO + curv·(y − zg) = 0, so y = zg − extO/curv. Example: extO 1.36e-4,
            // ψ 2.0e-3 and zg 0.204 give x ≈ 0.204 − 0.068 ≈ 0.136 m.
            return (-(extO / curv) + zg);
        }
        // -> Deformações, tensões e x

        // <- Calc Mfis
        double GetMCr()
        {
            return ((betao.Fctm*1000-(ecd*1000000)*extO)*inerNFiss)/((dadosRect.Altura) - zg) - n * (f - zg);
        }
        // -> Calc Mfis

        // <- Funções de apoio
        void VerifX()
        {
            if (x < 0 | x > dadosRect.Altura) impCalc = true;
        }
        // -> Funções de apoio

        // <- Registo
        void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            // ecd is logged as Ec in GPa, the unit it shares with aco.Es.
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zg.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada = " + inerNFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Momento transformado = " + mtransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if(dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup/1000).ToString("N2") + " MPa");
            if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            // The cracking moment is logged only when tipo is "estSec"; MCr exposes it in every
            // case.
            if (tipo == "estSec") reg = Registo.AddNextLineText(reg, "Mfend = " + mCr.ToString("N2") + " kN.m");
        }
        // -> Registo

        // Gets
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
        public double InerNFiss
        {
            get { return inerNFiss; }
        }
        public double MCr
        {
            get { return mCr; }
        }
        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}
