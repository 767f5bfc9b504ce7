/*
 * Computes strains and stresses of an uncracked rectangular reinforced section from the bending
 * moment M, using a homogenised section in which each steel layer counts as (α − 1) times its area
 * and the concrete modulus is Es / α. The neutral axis is taken at the homogenised centroid zg,
 * measured from the top fibre. All work happens once in the constructor. It then appends a text
 * report to the caller's string through the ref parameter, and the results, including the cracking
 * moment, are read through get-only properties.
 */
using System;

namespace Programa_ELUt.Rectangular
{
    class TensRectNFissFS
    {
        // Variáveis privadas
        private DadosRect dadosRect;
        private Betao betao;
        private Aco aco;
        private double d;
        private double dc;
        private double inerNFiss;
        private double coefHomogen;
        private double ecd;
        private double zg;
        private double x;
        private double n;
        private double m;
        private double curv;        
        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;
        private double mCr;
        private bool impCalc;
        private string reg;
        private string tipo; //estEl ou estSec
        //Construtor
        public TensRectNFissFS(DadosRect dadRectIn, Betao betIn, Aco acoIn,
                               double N, double M, double CoefH, ref string regOut,
                               string tipIn)
        {
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;
            // Each later step reads fields set by the one before it (zg before inertia, inertia
            // before curvature, curvature before strains, strains before stresses), so the order
            // must stay as written.
            impCalc = false;
            //d, dc
            d = dadosRect.Altura - dadosRect.Recob;
            // d is the bottom steel depth and dc the top steel depth, both measured from the top
            // fibre; zg and all strain distances use the same origin.
            dc = dadosRect.Recob;
            //Esforcos
            n = N;
            // The curvature below is M / (Ec · 10^6 · I); e.g. M = 100, Ec = 30 and I = 0.0054
            // give 100 / 162000 ≈ 6.17e-4.
            m = M;
            //Coef homogeneizaçao
            coefHomogen = CoefH;
            //Ecd - modulo youg do betao
            ecd = aco.Es / coefHomogen;
            //Zg
            zg = GetZg();
            //Inercia nao fissurada
            inerNFiss = GetInerNFiss();
            //Curvatura
            curv = m / (ecd * 1000000 * inerNFiss);
            //Pos linha neutra - considerada a da nao fissurada igual a da EL
            x = zg;
            //Calcular extensoes
            extCSup = GetExtCSup();
            // Each strain is ψ times the fibre's depth minus zg, so for a positive moment fibres
            // above the centroid get negative strains and those below positive; e.g. ψ = 6.17e-4,
            // zg = 0.30, d = 0.55 give extSInf ≈ 1.54e-4 and extCSup ≈ −1.85e-4.
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            //Tensoes nulas, eventualmente alteradas
            //Tensao no betao sup
            sigmaCSup = GetSigmaCSup();
            //Tensao no aco comp
            if (dadosRect.ArmSupExi)
            {
                // Steel stresses are computed only when the layer exists and are zero otherwise.
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            //Tensao no aco infe
            if (dadosRect.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            //Tensao no betao inf
            sigmaCInf = GetSigmaCInf();
            //Momento fissuração
            mCr = GetMCr();
            //Adicionar relatorio
            AddReg();
            // Appends this section's lines to the caller's running report.
            regOut = regOut + reg;
        }

        //--------Métodos privados----------
        private double GetZg()
        {
            // Area-weighted centroid depth of concrete and transformed steel; e.g. 0.30 by 0.60
            // with α = 6.67 and 0.001 of bottom steel at d = 0.55: ag1 = 0.18, ag3 = 0.00567, zg =
            // (0.054 + 0.00312) / 0.18567 ≈ 0.3076.
            double zg1 = dadosRect.Altura / 2;
            double ag1 = dadosRect.Altura * dadosRect.Largura;
            double zg2 = dc;
            double ag2 = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double zg3 = d;
            double ag3 = (coefHomogen - 1) * dadosRect.AreaAcoInf;
            return (zg1 * ag1 + zg2 * ag2 + zg3 * ag3) / (ag1 + ag2 + ag3);
        }
        private double GetInerNFiss()
        {
            // Parallel-axis sum about zg: the rectangle's own inertia plus its offset term, and
            // each steel layer as (α − 1)·As times its distance squared, with no own inertia; e.g.
            // 0.30 by 0.60 with no steel and zg = 0.30 gives 0.0054.
            double iBeta = dadosRect.Largura * Math.Pow(dadosRect.Altura, 3)
                / 12 + dadosRect.Largura * dadosRect.Altura * Math.Pow(zg - dadosRect.Altura / 2, 2);
            double iAsSup = (coefHomogen - 1) * dadosRect.AreaAcoSup * Math.Pow(zg - dc, 2);
            double iAsInf = (coefHomogen - 1) * dadosRect.AreaAcoInf * Math.Pow(d - zg, 2);
            return iBeta + iAsSup + iAsInf;
        }
        private double GetExtCSup()
        {
            // The top fibre lies zg above the neutral axis, so a positive curvature gives a
            // negative strain there.
            return curv * (-zg);
        }
        private double GetExtSSup()
        {
            return curv * (-zg + dc);
        }
        private double GetExtSInf()
        {
            return curv * (d - zg);
        }
        private double GetExtCInf()
        {
            return curv * (dadosRect.Altura - zg);
        }
        private double GetSigmaCSup()
        {
            // Stress is E · 10^6 · strain; AddReg divides by 1000 to print MPa, e.g. 30 × 10^6 ×
            // −1.85e-4 = −5550, shown as −5.55.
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
        private double GetSigmaCInf()
        {
            return ecd * 1000000 * extCInf;
        }
        private double GetMCr()
        {
            // Cracking moment as the bottom-fibre section modulus times Fctm, scaled by 1000; e.g.
            // I = 0.0054, h − zg = 0.30 and Fctm = 2.9 give 0.018 × 2.9 × 1000 = 52.2.
            double fctkfl = betao.Fctm;
            return inerNFiss / (dadosRect.Altura - zg) * fctkfl * 1000;
        }        
        /// <summary>
        /// Builds the report in a fixed order; steel lines appear only when the layer exists, and
        /// Mfend only when tipo is "estSec".
        /// </summary>
        private void AddReg()
        {
            //d, dc
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            //Esforcos
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            //Coef homogeneizaçao
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            //Ecd - modulo youg do betao
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            //Zg
            reg = Registo.AddNextLineText(reg, "zg = " + zg.ToString("N3") + " m");
            //Inercia nao fissurada
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada = " + inerNFiss.ToString("N5") + " m4");
            //Curvatura
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            //Pos linha neutra - considerada a da nao fissurada igual a da EL
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            //Extensoes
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
            //Tensao no betao sup
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            //Tensao no aco comp
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            //Tensao no aco inf
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            //Tensao no betao inf
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            //Momento fissuração
            if (tipo == "estSec")
            {
                reg = Registo.AddNextLineText(reg, "Mfend = " + mCr.ToString("N2") + " kN.m");
            }
        }
        //----------Parametros publicos--------
        public double ExtCSup
        {
            get
            {
                return extCSup;
            }
        }
        public double ExtCInf
        {
            get
            {
                return extCInf;
            }
        }
        public double ExtSSup
        {
            get
            {
                return extSSup;
            }
        }
        public double ExtSInf
        {
            get
            {
                return extSInf;
            }
        }
        public double SigmaCSup
        {
            get
            {
                return sigmaCSup;
            }
        }
        public double SigmaCInf
        {
            get
            {
                return sigmaCInf;
            }
        }
        public double SigmaSSup
        {
            get
            {
                return sigmaSSup;
            }
        }
        public double SigmaSInf
        {
            get
            {
                return sigmaSInf;
            }
        }
        public double X
        {
            get
            {
                // Equal to zg in this class, as set in the constructor.
                return x;
            }
        }
        public double InerNFiss
        {
            get
            {
                return inerNFiss;
            }
        }
        public double MCr
        {
            get
            {
                return mCr;
            }
        }
        public bool ImpCalc
        {
            get
            {
                return impCalc;
            }
        }
    }
}
