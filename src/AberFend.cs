/*
 * Computes the crack width wk of a rectangular or T-shaped beam section and builds a text record
 * of the working for a calculation report. Each constructor stores its inputs and section
 * geometry, sets k2 through GetK2 (which writes it into the PropFend object it was given), and
 * writes the input block. It then runs the lower-face calculation and, for EAtrac only, the
 * upper-face one as well, keeping the larger width. Each Calc method fills the per-face fields
 * that the matching AddReg method prints, so every Calc call must come before its AddReg call. The
 * record is returned through regOut and the result through Wk.
 */
using System;

namespace Programa_ELUt
{
    public class AberFend
    {
        private Solicitacao solicitacao;
        private DadosRect dadosRect;
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;        
        private PropFend propFend; 
        /// <summary>
        /// Multiplies the effective reinforcement ratio inside GetEsmEcm's (1 + coefH·ρc,eff) term.
        /// </summary>
        private double coefH;
        private Tensoes tensoes;

        private double h;
        private double d;
        /// <summary>
        /// Cover depth, reused by GetAreaBetaoEffectSup as the upper-face depth term 2.5·dc.
        /// </summary>
        private double dc;
        private double ext1;
        private double ext2;
        private double fctEff;
        /// <summary>
        /// Factor applied to the fct,eff/ρc,eff term in GetEsmEcm.
        /// </summary>
        private double kt;

        /// <summary>
        /// Inf fields hold each step of the lower-face calculation and Sup fields hold the
        /// upper-face ones; each set is filled by its own Calc method and read back by its AddReg
        /// method.
        /// </summary>
        private double lInf;
        private double diamEquivInf;
        private double cInf;
        private double areaBetaoEffectInf;
        private double rhoCEffectInf;
        private double hEffectInf;        
        private double sigmaSInf;
        private double srMaxInf;
        private double wkInf;
        private double esmEcmInf;  
        
        private double lSup;
        private double diamEquivSup;
        private double cSup;
        private double areaBetaoEffectSup;
        private double rhoCEffectSup;
        private double hEffectSup;
        private double sigmaSSup;
        private double srMaxSup;
        private double wkSup;
        private double esmEcmSup;

        /// <summary>
        /// Governing width in mm; it stays 0 when the solicitation matches neither branch of the
        /// constructor.
        /// </summary>
        private double wk;
        private double limWkEC2;
        /// <summary>
        /// Report text; every Registo call returns the extended string, which must be assigned back
        /// here.
        /// </summary>
        private string reg;


        /// <summary>
        /// Aberturas de fendas de vigas de seccao rectangular
        /// </summary>        
        public AberFend(Solicitacao solicitIn, DadosRect dadRectIn, Betao betIn, Aco acoIn,
            Tensoes tensIn, PropFend propFendIn, double coefHIn, double fcteffIn, double ktIn, ref string regOut)
        {
            solicitacao = solicitIn;
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;            
            tensoes = tensIn;
            propFend = propFendIn;
            coefH = coefHIn;
            fctEff = fcteffIn;
            kt = ktIn;

            // A rectangle has the same width on both faces, and d is the depth from the top face
            // to the lower bars.
            h = dadosRect.Altura;
            lSup = dadosRect.Largura;
            lInf = dadosRect.Largura;
            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            // Recob is treated as the distance to the bar axis, so the clear cover is Recob minus
            // half the bar, e.g. 0.04 - 0.016/2 = 0.032 m.
            cInf = dadosRect.Recob - dadosRect.DiamEqInf / 2;   
            // Only EAtrac checks the upper face, so cSup is set only for it and otherwise stays 0.
            if(solicitacao == Solicitacao.EAtrac)
            {
                cSup = dadosRect.Recob - dadosRect.DiamEqSup / 2;
            }                             
            // GetK2 must run before AddRegDados, which prints ε1, ε2 and k2, and before the Calc
            // methods, whose GetSrMax reads K2.
            GetK2();
            AddRegDados();

            // In these cases only the lower face is checked, and its width is the result.
            if (solicitacao == Solicitacao.FCcomp | solicitacao == Solicitacao.FCtrac | solicitacao == Solicitacao.FS)
            {
                CalcWInfRect();
                AddRegInf();
                wk = wkInf;                
            }
            else if(solicitacao == Solicitacao.EAtrac)
            {
                CalcWInfRect();
                AddRegInf();
                CalcWSupRect();
                AddRegSup();
                // Both faces are checked and the wider crack governs.
                wk = Math.Max(wkInf, wkSup);
                reg = Registo.AddDivision(reg);
                reg = Registo.AddNextLineText(reg, "Largura de fendas máxima:");
                reg = Registo.AddNextLineText(reg, "wk,Max = " + wk.ToString("N3") + " mm");
            }           
            regOut = reg;
        }

        /// <summary>
        /// Aberturas de fendas de vigas de seccao em T
        /// </summary>
        public AberFend(Solicitacao solicitIn, DadosT dadTIn, Betao betIn, Aco acoIn,
            Tensoes tensIn, PropFend propFendIn, double coefHIn, double fcteffIn, double ktIn, ref string regOut)
        {
            solicitacao = solicitIn;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn; 
            tensoes = tensIn;
            propFend = propFendIn;
            coefH = coefHIn;
            fctEff = fcteffIn;
            kt = ktIn;

            // Total height is web plus flange; the top face uses the flange width and the lower
            // face the web width.
            h = dadosT.AltAlma + dadosT.AltBanzo;
            lSup = dadosT.LargBanzo;
            lInf = dadosT.LargAlma;
            d = dadosT.AltAlma + dadosT.AltBanzo - dadosT.Recob;
            dc = dadosT.Recob;
            GetK2();
            cInf = dadosT.Recob - dadosT.DiamEqInf / 2;

            if (solicitacao == Solicitacao.EAtrac)
            {
                cSup = dadosT.Recob - dadosT.DiamEqSup / 2;
            }
            GetK2();
            AddRegDados();

            if (solicitacao == Solicitacao.FCcomp | solicitacao == Solicitacao.FCtrac | solicitacao == Solicitacao.FS)
            {
                CalcWInfT();
                AddRegInf();
                wk = wkInf;
            }
            else if (solicitacao == Solicitacao.EAtrac)
            {
                CalcWInfT();
                AddRegInf();
                CalcWSupT();
                AddRegSup();
                wk = Math.Max(wkInf, wkSup);
                reg = Registo.AddDivision(reg);
                reg = Registo.AddNextLineText(reg, "Largura de fendas máxima:");
                reg = Registo.AddNextLineText(reg, "wk,Max = " + wk.ToString("N3") + " mm");
            }
            regOut = reg;
        }

        #region metodos

        /// <summary>
        /// Lower-face chain: steel stress, effective tension area, reinforcement ratio, maximum
        /// crack spacing, mean strain difference, then wk. The area must come before ρc,eff because
        /// ρc,eff divides by it.
        /// </summary>
        private void CalcWInfRect()
        {
            // The stress is divided by 1000 before use; the report prints this value in MPa.
            sigmaSInf = tensoes.SigmaSInf / 1000;
            diamEquivInf = dadosRect.DiamEqInf;
            areaBetaoEffectInf = GetAreaBetaoEffectInf();
            rhoCEffectInf = dadosRect.AreaAcoInf / areaBetaoEffectInf;
            srMaxInf = GetSrMax(diamEquivInf, rhoCEffectInf, cInf);
            esmEcmInf = GetEsmEcm(sigmaSInf, rhoCEffectInf);
            // The factor 1000 turns sr,max from m into mm, so wk is in mm, as WMax is.
            wkInf = srMaxInf * 1000 * esmEcmInf;
        }

        /// <summary>
        /// Same chain as the lower face, but it uses the upper steel, cSup and the upper effective
        /// area; cSup is only set for EAtrac.
        /// </summary>
        private void CalcWSupRect()
        {                        
            sigmaSSup = tensoes.SigmaSSup / 1000;
            diamEquivSup = dadosRect.DiamEqSup;
            areaBetaoEffectSup = GetAreaBetaoEffectSup();
            rhoCEffectSup = dadosRect.AreaAcoSup / areaBetaoEffectSup;
            srMaxSup = GetSrMax(diamEquivSup, rhoCEffectSup, cSup);
            esmEcmSup = GetEsmEcm(sigmaSSup, rhoCEffectSup);
            wkSup = srMaxSup * 1000 * esmEcmSup;
        }

        /// <summary>
        /// Same as CalcWInfRect, but it reads the bars from dadosT; the effective area uses lInf,
        /// which here is the web width.
        /// </summary>
        private void CalcWInfT()
        {
            sigmaSInf = tensoes.SigmaSInf / 1000;
            diamEquivInf = dadosT.DiamEqInf;
            areaBetaoEffectInf = GetAreaBetaoEffectInf();
            rhoCEffectInf = dadosT.AreaAcoInf / areaBetaoEffectInf;
            srMaxInf = GetSrMax(diamEquivInf, rhoCEffectInf, cInf);
            esmEcmInf = GetEsmEcm(sigmaSInf, rhoCEffectInf);
            wkInf = srMaxInf * 1000 * esmEcmInf;
        }

        /// <summary>
        /// Upper face of the T section; GetAreaBetaoEffectSup multiplies by lSup, which here is the
        /// flange width.
        /// </summary>
        private void CalcWSupT()
        {
            sigmaSSup = tensoes.SigmaSSup / 1000;
            diamEquivSup = dadosT.DiamEqSup;
            areaBetaoEffectSup = GetAreaBetaoEffectSup();
            rhoCEffectSup = dadosT.AreaAcoSup / areaBetaoEffectSup;
            srMaxSup = GetSrMax(diamEquivSup, rhoCEffectSup, cSup);
            esmEcmSup = GetEsmEcm(sigmaSSup, rhoCEffectSup);
            wkSup = srMaxSup * 1000 * esmEcmSup;
        }

        /// <summary>
        /// Sets ε1 to the larger extreme strain and ε2 to the other, then k2 = (ε1 + ε2)/(2ε1).
        /// With ε2 forced to 0 this gives 0.5; with strains 0.002 and 0.001 it gives 0.003/0.004 =
        /// 0.75; with equal strains it gives 1.0.
        /// </summary>
        private void GetK2()
        {
            switch (solicitacao)
            {                
                case Solicitacao.FCcomp:                      
                case Solicitacao.FCtrac:            
                case Solicitacao.FS:              
                    ext1 = tensoes.ExtCInf;
                    ext2 = 0;
                    break;

                case Solicitacao.EAcomp:  
                case Solicitacao.EAtrac:               
                    // On a tie the else branch runs; the two values are equal, so the order has no
                    // effect.
                    if(tensoes.ExtCInf > tensoes.ExtCSup)
                    {
                        ext1 = tensoes.ExtCInf;
                        ext2 = tensoes.ExtCSup;
                    }
                    else
                    {
                        ext1 = tensoes.ExtCSup;
                        ext2 = tensoes.ExtCInf;
                    }                    
                    propFend.K2 = (ext1 + ext2) / (2.0 * ext1);                    
                    break;

                default:
                    ext1 = tensoes.ExtCInf;
                    ext2 = 0;
                    break;
            }

            // This final assignment applies to every case, including the default one with ε2 = 0.
            propFend.K2 = (ext1 + ext2) / (2.0 * ext1);
        }

        /// <summary>
        /// Sets hEffectInf as a side effect, which AddRegInf prints, and returns the width times
        /// that height. Example: h 0.5, d 0.45, X 0.15 gives min(0.125, 0.1167, 0.25) = 0.1167 m.
        /// </summary>
        private double GetAreaBetaoEffectInf()
        {
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:                                                      
                case Solicitacao.FCtrac:                                       
                case Solicitacao.FS:
                    hEffectInf = Math.Min((2.5 * (h - d)), Math.Min(((h - tensoes.X) / 3.0), (h / 2.0)));                    
                    break;

                // No neutral-axis term is used here, only 2.5(h−d) and h/2.
                case Solicitacao.EAtrac:
                    hEffectInf = Math.Min(2.5 * (h - d), (h / 2));              
                    break;

                // Any other solicitation gives a zero height and a zero area.
                default:
                    hEffectInf = 0;
                    break;                    
            }
            return lInf * hEffectInf;
        }

        /// <summary>
        /// Example: dc 0.04 and h 0.5 give min(0.10, 0.25) = 0.10 m, which is then multiplied by
        /// lSup.
        /// </summary>
        private double GetAreaBetaoEffectSup()
        {
            if(solicitacao == Solicitacao.EAtrac)
            {
                hEffectSup = Math.Min(2.5 * dc, (h / 2.0));
            }            
            else
            {
                hEffectSup = 0;
            }
            return lSup * hEffectSup;
        }

        /// <summary>
        /// sr,max = k3·c + k1·k2·k4·Φeq/ρc,eff. Example: 3.4·0.03 + 0.8·0.5·0.425·0.016/0.02 =
        /// 0.102 + 0.136 = 0.238 m.
        /// </summary>
        private double GetSrMax(double dEq, double rhoCEf, double c)
        {            
            return propFend.K3 * c + propFend.K1 * propFend.K2 * propFend.K4 * dEq / rhoCEf;
        }

        /// <summary>
        /// Returns the larger of the reduced strain and the 0.6σS/Es floor. Example: σS 200, kt
        /// 0.4, fct 2.9, ρ 0.02, coefH 6 and Es·1000 = 200000 give (200 − 64.96)/200000 = 6.75e-4,
        /// which is more than 6.0e-4.
        /// </summary>
        private double GetEsmEcm(double SigS, double rhoCEf)
        {
            double expr1 = (SigS - kt * (fctEff / rhoCEf) * (1 + coefH * rhoCEf)) / (aco.Es * 1000);
            double expr2 = 0.6 * SigS / (aco.Es * 1000);
            return Math.Max(expr1, expr2);
        }

        #endregion

        #region metodos de escrita para livro de calculos

        /// <summary>
        /// Only the lower-face cover is printed as c, even when the upper face is also checked.
        /// </summary>
        void AddRegDados()
        {
            reg = Registo.AddText(reg, "Inputs/Dados:");
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "c = " + cInf.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "k1 = " + propFend.K1.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "ε1 = " + ext1.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "ε2 = " + ext2.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "k2 = " + propFend.K2.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "k3 = " + propFend.K3.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "k4 = " + propFend.K4.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "Kt = " + kt.ToString("N3"));
        }

        void AddRegInf()
        {
            reg = Registo.AddDivision(reg);        
            reg = Registo.AddNextLineText(reg, "Sr,max:");
            reg = Registo.AddNextLineText(reg, "Φeq = " + diamEquivInf.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "hc,eff = " + hEffectInf.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Ac,eff = " + areaBetaoEffectInf.ToString("N4") + " m");
            reg = Registo.AddNextLineText(reg, "ρc,eff = " + rhoCEffectInf.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "Sr,Max = " + srMaxInf.ToString("N3") + " m");

            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Esm-Ecm:");
            reg = Registo.AddNextLineText(reg, "σS = " + sigmaSInf.ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "fct,eff = " + fctEff.ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "εsm-εcm = " + esmEcmInf.ToString("E3"));

            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Cracking width/Largura de fendas:");
            reg = Registo.AddNextLineText(reg, "wk = " + wkInf.ToString("N3") + " mm");
        }

        /// <summary>
        /// Same layout as AddRegInf; primed symbols mark the upper-face values.
        /// </summary>
        void AddRegSup()
        {            
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Sr,max':");
            reg = Registo.AddNextLineText(reg, "Φeq' = " + diamEquivSup.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "hc,eff' = " + hEffectSup.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Ac,eff' = " + areaBetaoEffectSup.ToString("N4") + " m");
            reg = Registo.AddNextLineText(reg, "ρc,eff' = " + rhoCEffectSup.ToString("N3"));
            reg = Registo.AddNextLineText(reg, "Sr,Max' = " + srMaxSup.ToString("N3") + " m");

            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Esm-Ecm':");
            reg = Registo.AddNextLineText(reg, "σS' = " + sigmaSSup.ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "fct,eff' = " + fctEff.ToString("N2") + " MPa");
            reg = Registo.AddNextLineText(reg, "εsm-εcm' = " + esmEcmSup.ToString("E3"));

            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Cracking width/Largura de fendas':");
            reg = Registo.AddNextLineText(reg, "wk' = " + wkSup.ToString("N3") + " mm");
        }

        #endregion

        #region propriedades

        public double Wk
        {
            get { return wk; }
        }

        #endregion
    }
}
