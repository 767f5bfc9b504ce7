/*
 * Computes elastic strains and stresses of an uncracked reinforced T-section under axial force N
 * and moment M, homogenising steel into concrete with coefficient α. All work runs in the
 * constructor in a fixed order: centroid, homogenised area and second moment, then axial strain
 * and curvature. After those come the neutral-axis depth, the strains at four depths and the
 * stresses from them, then a cracking moment or force chosen by load type. A text log of the
 * working is appended to the caller's string, and results are read back through properties.
 */
using System;

namespace Programa_ELUt
{
    /// <summary>
    /// Class for analysis in the Uncracked State of T-Sections
    /// </summary>
    public class TensTNFiss
    {
        private DadosT dadosT;
        private Solicitacao solicitacao;
        private Betao betao;
        private Aco aco;
        private double areaBetaoHomog;
        /// <summary>
        /// Depth of the bottom bars from the top face (total height minus cover); dc is the top
        /// bars' depth, equal to the cover.
        /// </summary>
        private double d;
        private double dc;
        private double inerNFiss;
        private double coefHomogen;
        /// <summary>
        /// Concrete modulus derived as Es / α; multiplying it by 1e6 turns GPa into kN/m2, matching
        /// the kN and m units of the log.
        /// </summary>
        private double ecd;
        /// <summary>
        /// Depths are measured from the top face; zg is the centroid depth of the homogenised
        /// section.
        /// </summary>
        private double zg;
        private double x;
        private double n;
        private double m;
        private double f;
        private double es;
        private double e;
        private double mTransf;
        private double extO;
        private double curv;
        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        /// <summary>
        /// Stresses are held in kN/m2 and divided by 1000 for the MPa values in the log.
        /// </summary>
        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;
        /// <summary>
        /// At most one of mCr and nCr is computed, chosen by solicitacao; the other keeps its
        /// default of 0.
        /// </summary>
        private double mCr;
        private double nCr;
        private bool impCalc;
        private string reg;
        private string tipo;
        
        #region PUBLIC_METHODS
        // Constructor
        public TensTNFiss(DadosT dadTIn, Solicitacao solIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut, string tipIn)
        {
            // Definir variáveis de classe
            dadosT = dadTIn;
            solicitacao = solIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;
            impCalc = false;
            // For total height 0.8 and cover 0.05, d = 0.75 and dc = 0.05.
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;
            ecd = aco.Es / coefHomogen;

            // Cálculo de variáveis
            zg = GetZg();
            f = zg;
            e = d - f;
            // When N is 0, m / n gives an infinity or NaN, which is why es is only logged for
            // nonzero N.
            es = m / n - e;
            areaBetaoHomog = GetAreaBetHom();
            inerNFiss = GetInerNFiss();
            // Because f = zg, the term n * (f - zg) is zero and mTransf equals m.
            mTransf = m + n * (f - zg);
            // Axial strain at the centroid, N / (Ec·A); curvature follows as Mtransf / (Ec·I).
            extO = 1 / (ecd * 1e6) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1e6) * (mTransf / inerNFiss);
            x = GetX();
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();
            sigmaCSup = GetSigmaCSup();
            
            // Strains are computed for both steel layers, but a layer without bars gets zero
            // stress.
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

            // Bending load types get a cracking moment and axial tension gets a cracking force;
            // any other value leaves both at 0.
            if (solicitacao == Solicitacao.FCcomp || solicitacao == Solicitacao.FCtrac || solicitacao == Solicitacao.FS)
            {
                mCr = GetMCr();
            }
            else if (solicitacao == Solicitacao.EAtrac)
            {
                nCr = GetNCr();
            }

            // Adição de campos ao registo
            AddReg();

            // Passagem do registo
            regOut += reg;
        }
        #endregion PUBLIC_METHODS


        #region CALCULATING_METHODS
        /// <summary>
        /// Centroid depth as Σ(depth·area) / Σ(area): the area* locals hold part centroid depths
        /// and the accArea* locals their areas. Steel counts as (α - 1)·As because the bars' place
        /// already lies inside the concrete areas. Flange 1.0 × 0.2 and web 0.3 × 0.6 without steel
        /// give (0.1·0.2 + 0.5·0.18) / 0.38 ≈ 0.289.
        /// </summary>
        private double GetZg()
        {
            double areaBanzo = dadosT.AltBanzo / 2;
            double accAreaBanzo = dadosT.AltBanzo * dadosT.LargBanzo;
            double areaAlma = dadosT.AltBanzo + dadosT.AltAlma / 2;
            double accAreaAlma = dadosT.LargAlma * dadosT.AltAlma;
            double areaAcoSup = dc;
            double accAreaAcoSup = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double areaAcoInf = d;
            double accAreaAcoInf = (coefHomogen - 1) * dadosT.AreaAcoInf;

            return (areaBanzo * accAreaBanzo + areaAlma * accAreaAlma + areaAcoSup * accAreaAcoSup + areaAcoInf * accAreaAcoInf) / (accAreaBanzo + accAreaAlma + accAreaAcoSup + accAreaAcoInf);
        }

        /// <summary>
        /// Uses the same parts and (α - 1) steel weighting as GetZg.
        /// </summary>
        private double GetAreaBetHom()
        {
            double areaBanzo = dadosT.AltBanzo * dadosT.LargBanzo;
            double areaAlma = dadosT.LargAlma * dadosT.AltAlma;
            double areaAcoSup = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double areaAcoInf = (coefHomogen - 1) * dadosT.AreaAcoInf;

            return areaBanzo + areaAlma + areaAcoSup + areaAcoInf;
        }

        /// <summary>
        /// Second moment about zg: each concrete rectangle adds bh³/12 plus its area times squared
        /// distance to zg, and each steel layer adds (α - 1)·As times its squared distance.
        /// </summary>
        private double GetInerNFiss()
        {
            double inerB = dadosT.LargBanzo * Math.Pow(dadosT.AltBanzo, 3) / 12 + dadosT.LargBanzo * dadosT.AltBanzo * Math.Pow(zg - dadosT.AltBanzo / 2, 2);
            double inerA = dadosT.LargAlma * Math.Pow(dadosT.AltAlma, 3) / 12 + dadosT.LargAlma * dadosT.AltAlma * Math.Pow(dadosT.AltBanzo + dadosT.AltAlma / 2 - zg, 2);
            double inerAcoS = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zg - dc, 2);
            double inerAcoI = (coefHomogen - 1) * dadosT.AreaAcoInf * Math.Pow(d - zg, 2);

            return inerB + inerA + inerAcoS + inerAcoI;
        }

        /// <summary>
        /// Depth where the strain extO + curv·(z - zg) is zero; with N = 0 it equals zg, and with M
        /// = 0 the division gives an infinity or NaN, so x is only logged for nonzero M.
        /// </summary>
        private double GetX()
        {
            return -(extO / curv) + zg;
        }

        /// <summary>
        /// Strain at depth z is extO + curv·(z - zg); the four getters evaluate it at the top face,
        /// top steel (dc), bottom steel (d) and bottom face.
        /// </summary>
        private double GetExtCSup()
        {
            return extO + curv * (-zg);
        }

        private double GetExtSSup()
        {
            return extO + curv * (-zg + dc);
        }

        private double GetExtSInf()
        {
            return extO + curv * (d - zg);
        }

        private double GetExtCInf()
        {
            return extO + curv * (dadosT.AltBanzo + dadosT.AltAlma - zg);
        }

        /// <summary>
        /// Stress is modulus times strain, Ec for concrete and Es for steel, both scaled by 1e6.
        /// </summary>
        private double GetSigmaCSup()
        {
            return ecd * 1e6 * extCSup;
        }

        private double GetSigmaSSup()
        {
            return aco.Es * 1e6 * extSSup;
        }

        private double GetSigmaSInf()
        {
            return aco.Es * 1e6 * extSInf;
        }

        private double GetSigmaCInf()
        {
            return ecd * 1e6 * extCInf;
        }

        private double GetMCr()
        {
            // Moment at which the bottom-face stress, after the axial share ecd·1e6·extO, reaches
            // fctm times 1000 (MPa to kN/m2): (fctm - σN)·I / (h - zg). The subtracted term is
            // zero since f = zg.
            return (betao.Fctm * 1000 - ecd * 1e6 * extO) * inerNFiss / (dadosT.AltBanzo + dadosT.AltAlma - zg) - n * (f - zg);
        }

        private double GetNCr()
        {
            // Axial force that brings the whole homogenised area to fctm.
            return betao.Fctm * 1000 * areaBetaoHomog;
        }
        #endregion CALCULATING_METHODS


        #region IMPOSSIBLE_ANALYSIS_METHODS
        private void VerifX()
        {
            if ((x < 0) | (x > (dadosT.AltAlma + dadosT.AltBanzo)))
            {
                impCalc = true;
            }
        }
        #endregion IMPOSSIBLE_ANALYSIS_METHODS


        #region OTHER_METHODS
        /// <summary>
        /// Builds reg as inputs, strains, stresses and then the cracking value, separated by
        /// divisions; it reaches the caller only after this returns.
        /// </summary>
        private void AddReg()
        {
            // Inputs/Dados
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

            reg = Registo.AddNextLineText(reg, "Ác,eff = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Iucr = " + inerNFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Mtrnsf = " + mTransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m/m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");

            // Extensões
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Strains/Extensões:");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m/m");

            // Steel rows appear only for layers that exist, matching the zero stresses set in the
            // constructor.
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m/m");
            }

            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m/m");
            }

            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m/m");

            // Tensões
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Stresses/Tensões:");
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

            // Outros
            if (tipo == "estSec")
            {
                reg = Registo.AddDivision(reg);

                if (solicitacao == Solicitacao.FCcomp || solicitacao == Solicitacao.FCtrac || solicitacao == Solicitacao.FS)
                {
                    reg = Registo.AddNextLineText(reg, "Mfend = " + mCr.ToString("N2") + " kN.m");
                }
                else if (solicitacao == Solicitacao.EAtrac)
                {
                    reg = Registo.AddNextLineText(reg, "Nfend = " + nCr.ToString("N2") + " kN");
                }
            }
        }
        #endregion OTHER_METHODS


        #region ACCESS
        // GET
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
                return x;
            }
        }

        public double Zg
        {
            get
            {
                return zg;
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
            // 0 unless the load type was one of the bending cases.
            get
            {
                return mCr;
            }
        }

        public double NCr
        {
            // 0 unless the load type was EAtrac.
            get
            {
                return nCr;
            }
        }

        public double MTransf
        {
            get
            {
                return mTransf;
            }
        }

        public bool ImpCalc
        {
            get
            {
                return impCalc;
            }
        }
        #endregion ACCESS
    }
}
