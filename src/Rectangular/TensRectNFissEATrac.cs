/*
 * Computes uncracked stresses, strains and a cracking force for a rectangular reinforced section
 * under axial tension. The constructor runs everything in order: homogenised area, concrete and
 * steel stresses, strains derived from those stresses, the cracking force from fctm, and a text
 * log appended to regOut. Results are read through read-only properties.
 */
namespace Programa_ELUt.Rectangular
{
    /// <summary>
    /// Homogenised section under a centred tensile N; stresses come straight from N over the
    /// homogenised area, and strains from the stresses.
    /// </summary>
    class TensRectNFissEATrac
    {
        // Variáveis internas
        DadosRect dadosRect;
        Betao betao;
        Aco aco;
        double coefHomogen;
        double areaBetaoHomog;
        double n;
        double m;
        double extCSup;
        double extCInf;
        double extSSup;
        double extSInf;
        double sigmaCSup;
        double sigmaCInf;
        double sigmaSSup;
        double sigmaSInf;
        double x;
        /// <summary>
        /// Axial force at which the concrete stress reaches fctm, in kN.
        /// </summary>
        double nCr;

        bool impCalc;
        // Registo
        string reg;
        string tipo;

        public TensRectNFissEATrac(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double coefH,
                                   ref string regOut, string tipIn)
        {
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;
            impCalc = false;
            coefHomogen = coefH;
            // Here the steel adds (α−1)·As, as in the other two section classes.
            areaBetaoHomog = dadosRect.Largura * dadosRect.Altura + (coefHomogen - 1) * (dadosRect.AreaAcoInf + dadosRect.AreaAcoSup);
            n = N;
            m = 0;
            // Steel carries α times the concrete stress. Example: N 252 kN over 0.126 m² gives
            // 2000 kN/m² (2 MPa) in the concrete and 14 MPa in the steel at α 7.
            sigmaCSup = GetSigmaCSup();
            if (dadosRect.ArmSupExi) sigmaSSup = GetSigmaSSup();
            else sigmaSSup = 0;
            if (dadosRect.ArmInfExi) sigmaSInf = GetSigmaSInf();
            else sigmaSInf = 0;
            sigmaCInf = GetSigmaCInf();
            // Concrete strain is σ·α/Es, which is σ/Ec with Ec = Es/α, and steel strain is σ/Es.
            // An existing steel layer therefore gets the same strain as the concrete, and a
            // missing one gets 0.
            extCSup = sigmaCSup * coefHomogen / (aco.Es * 1e6);
            extSSup = sigmaSSup / (aco.Es * 1e6);
            extSInf = sigmaSInf / (aco.Es * 1e6);
            extCInf = sigmaCInf * coefHomogen / (aco.Es * 1e6);
            // A centred force gives uniform strain, so no neutral-axis depth is reported.
            x = 0;
            nCr = GetNCr();
            AddReg();
            // Appends to the caller's log instead of replacing it.
            regOut = regOut + reg;
        }

        // <- Deformações, tensões e x
        double GetSigmaCSup()
        {
            return n / areaBetaoHomog;
        }
        double GetSigmaSSup()
        {
            return coefHomogen * (n / areaBetaoHomog);
        }
        double GetSigmaSInf()
        {
            return coefHomogen * (n / areaBetaoHomog);
        }
        double GetSigmaCInf()
        {
            return n / areaBetaoHomog;
        }
        // -> Deformações, tensões e x

        // <- Calc Nfis
        double GetNCr()
        {
            // fctm is multiplied by 1000 to turn MPa into kN/m², so nCr comes out in kN. Example:
            // fctm 2.9 and A 0.126 give 365.4 kN.
            return betao.Fctm * 1000 * areaBetaoHomog;
        }
        // -> Calc Nfis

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
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            // The cracking force is logged only when tipo is "estSec"; it is still computed in
            // every case and exposed through NCr.
            if (tipo == "estSec") reg = Registo.AddNextLineText(reg, "Nfend = " + nCr.ToString("N2") + " kN");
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
        public double NCr
        {
            get { return nCr; }
        }
        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}
