/*
 * Computes strains and stresses in an uncracked rectangular reinforced section under axial force
 * alone, using a homogenised section with modular ratio α. The constructor does all the work in
 * order: centroid, homogenised area and inertia, axial strain and curvature, then strains at both
 * concrete faces and both steel layers, then stresses, and last a text log appended to the
 * caller's regOut. The moment is fixed at 0 and the force acts at the centroid, so the transferred
 * moment and the curvature are zero and every fibre gets the same strain.
 */
using System;

namespace Programa_ELUt.Rectangular
{
    class TensRectNFissEAComp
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
        /// <summary>
        /// Concrete modulus taken as Es/α, in the same units as aco.Es. Example: Es 200 GPa and α
        /// 6.67 give ecd ≈ 30 GPa.
        /// </summary>
        double ecd;
        /// <summary>
        /// Depth of the homogenised centroid, measured down from the top face in m.
        /// </summary>
        double zg;
        double x;
        double n;
        double m;
        double f;
        double es;
        double e;
        /// <summary>
        /// Moment transferred to the centroid. It is zero here because m is 0 and f equals zg.
        /// </summary>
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
        bool impCalc;
        // Registo
        string reg;
        string tipo;

        public TensRectNFissEAComp(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double coefH,
                                   ref string regOut, string tipIn)
        {
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;
            impCalc = false;
            coefHomogen = coefH;
            ecd = (aco.Es / coefHomogen);
            // d is the depth of the bottom steel and dc that of the top steel, both measured from
            // the top face.
            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            n = N;
            m = 0;
            zg = GetZg();
            f = zg;
            e = d - f;
            es = m / n - e;
            areaBetaoHomog = GetAreaBetHom();
            inerNFiss = GetInerNFiss();
            mtransf = m + n * (f - zg);
            // Axial strain N/(Ec·A). With Ec in GPa, the 1e6 factor gives kN/m², which matches N
            // in kN and areas in m². Example: N 500 kN, A 0.123 m² and Ec 30 GPa give ≈ 1.36e-4.
            extO = 1 / (ecd * 1000000) * (n / areaBetaoHomog);
            // mtransf is zero, so the curvature is zero and the four strains below all equal extO.
            curv = 1 / (ecd * 1000000) * (mtransf / inerNFiss);
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            sigmaCSup = GetSigmaCSup();
            // Stress is computed only for steel layers that exist, and a missing layer gets 0; its
            // strain is still computed.
            if (dadosRect.ArmSupExi) sigmaSSup = GetSigmaSSup();
            else sigmaSSup = 0;
            if (dadosRect.ArmInfExi) sigmaSInf = GetSigmaSInf();
            else sigmaSInf = 0;
            sigmaCInf = GetSigmaCInf();        
            // A uniform strain has no neutral axis, so x is reported as 0.
            x = 0;
            AddReg();
            // The log is appended to the caller's string, so one variable can collect the output
            // of several calculations.
            regOut = regOut + reg;
        }

        // <- Get min, Area de betão homogeneizada
        double GetZg()
        {
            // Each steel layer adds only (α−1)·As, because the concrete area already covers the
            // bar positions. Example: a 0.3×0.4 m section with As 0.0005 m² at 0.35 m only and α 7
            // gives zg = (0.2·0.12 + 0.35·0.003)/0.123 ≈ 0.204 m.
            double a = dadosRect.Altura / 2;
            double b = dadosRect.Largura * dadosRect.Altura;
            double c = dc;
            double h = (coefHomogen - 1) * dadosRect.AreaAcoSup;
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
            // Parallel-axis sum: the rectangle about its own centre, plus each homogenised part's
            // area times its squared distance from zg.
            double a = dadosRect.Largura * Math.Pow(dadosRect.Altura, 3) / 12;
            double b = dadosRect.Largura * dadosRect.Altura * Math.Pow(zg - (dadosRect.Altura / 2), 2);
            double h = (coefHomogen - 1) * dadosRect.AreaAcoSup * Math.Pow(zg - dc, 2);
            double j = (coefHomogen - 1) * dadosRect.AreaAcoInf * Math.Pow(d - zg, 2);
            return (a + b + h + j);
        }
        // -> Inércia não fissurada

        // <- Deformações, tensões e x
        double GetExtCSup()
        {
            // A fibre at depth y below the top has strain extO + curv·(y − zg).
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
            // Concrete stresses use ecd and steel stresses use Es; both are multiplied by 1e6 to
            // turn strain into kN/m².
            return ecd * 1000000 * extCSup;
        }
        double GetSigmaSSup()
        {
            return aco.Es * 1000000 * extSSup;
        }
        double GetSigmaSInf()
        {
            return aco.Es * 1000000 * extSInf;
        }
        double GetSigmaCInf()
        {
            return ecd * 1000000 * extCInf;
        }
        // -> Deformações, tensões e x

        // <- Registo
        void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            // Stresses are stored in kN/m² and divided by 1000 here to report MPa.
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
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
        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}
