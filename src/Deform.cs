using System;
namespace Programa_ELUt
{
    /// <summary>
    /// Calcula as deformações instantâneas e diferidas da secção, considerando as secções fissuradas/não fissuradas
    /// </summary>
    public class Deform
    {

        //PROPRIEDADES PRIVADAS
        private Solicitacao solicitacao;
        private TipoDeSeccao tipoDeSeccao;
        private DadosRect dadosRect;
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;
        private Esforcos esforcos;
        private PropDef propDef;
        private PropBetaoT propBetaoTc;
        private PropBetaoInf propBetaoInf;
        private VerifSec verifSec;
        private double areaAcoSup;
        private double areaAcoInf;
        private double d;
        private double dc;

        //Flechas totais
        //calculada a partir do extetão c,sup e c,inf                                                                                    
        private double xNFissTot;
        private double xFissTot;
        private double inerNFissTot;
        private double inerFissTot;
        private double mResNFissTot;
        private double mResFissTot;

        //Flechas após construção das paredes ou outros elementos depois da fissuração da secção
        //calculada a partir do extetão c,sup e c,inf                                                                                    
        private double xNFissConst;
        private double xFissConst;
        private double inerNFissConst;
        private double inerFissConst;
        private double mResNFissConst;
        private double mResFissConst;

        //Saídas
        private double curvFlexTot;
        private double curvRetrTot;
        private double curvFlexConst;
        private double curvRetrConst;
        private double flechaTotal;
        private double flechaConst;
        private double flechaDif;


        //OUTROS
        private string reg;
        private string registoNulo;

        private double momFend;
        private bool fissuradaQPerm;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Deform"/>.
        /// </summary>
        /// <param name="dadRectIn">Dados de input da viga em relação à secção rectangular.</param>
        /// <param name="tipSecIn">Tipo de secção.</param>
        /// <param name="betIn">Propriedades do betão.</param>
        /// <param name="acoIn">Propriedades do aço.</param>
        /// <param name="solicitIn">Valores de esforços de cálculo de dimensionamento</param>
        /// <param name="esfIn">Valores de esforços internos totais.</param>
        /// <param name="propBetaoTcIn">Propriedades do betão em relação a t0,c.</param>
        /// <param name="propBetaoInfIn">Propriedades do betão em relação ao tempo referente ao betão final.</param>
        /// <param name="propDefIn">Propriedades da deformação.</param>
        /// <param name="regOut">Registo.</param>
        /// <param name="verSecIn">Instância de VerifSec</param>
        public Deform(DadosRect dadRectIn, TipoDeSeccao tipSecIn, Betao betIn, Aco acoIn, Solicitacao solicitIn, Esforcos esfIn,
                PropBetaoT propBetaoTcIn, PropBetaoInf propBetaoInfIn, PropDef propDefIn, ref string regOut, VerifSec verSecIn)
        {
            //Atribuições
            tipoDeSeccao = tipSecIn;
            dadosRect = dadRectIn;
            areaAcoSup = dadosRect.AreaAcoSup;
            areaAcoInf = dadosRect.AreaAcoInf;
            betao = betIn;
            aco = acoIn;
            solicitacao = solicitIn;
            esforcos = esfIn;
            propDef = propDefIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            verifSec = verSecIn;
            // d is the depth of the bottom steel from the top face, and dc is the depth of the top
            // steel; both assume the same cover top and bottom.
            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;

            // The total deflection must be computed before the deferred one, because CalcFleDif
            // subtracts flechaConst from flechaTotal.
            CalcFleTot();
            // When CarDif is false, flechaConst and flechaDif stay at zero, so FlechaDif returns
            // 0.
            if (propDef.CarDif) //Construção ou carregamento diferido após a construção
            {
                CalcFleDif();
            }

            //Folha de cálculo

            AddReg();

            // The caller's log string is replaced by this log, not appended to; the section
            // classes write their own logs into registoNulo, which is never returned.
            regOut = reg;
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Deform"/>.
        /// </summary>
        /// <param name="dadTIn">Dados de input da viga em relação à secção em Txx.</param>
        /// <param name="tipSecIn">Tipo de secção.</param>
        /// <param name="betIn">Propriedades do betão.</param>
        /// <param name="acoIn">Propriedades do aço.</param>
        /// <param name="solicitIn">Valores de esforços de cálculo de dimensionamento</param>
        /// <param name="esfIn">Valores de esforços internos totais</param>
        /// <param name="propBetaoTcIn">Propriedades do betão em relação a t0,c.</param>
        /// <param name="propBetaoInfIn">Propriedades do betão em relação ao tempo referente ao betão final.</param>
        /// <param name="propDefIn">Propriedades da deformação.</param>
        /// <param name="regOut">Registo.</param>
        /// <param name="verSecIn">Instância de VerifSec.</param>
        public Deform(DadosT dadTIn, TipoDeSeccao tipSecIn, Betao betIn, Aco acoIn, Solicitacao solicitIn, Esforcos esfIn,
            PropBetaoT propBetaoTcIn, PropBetaoInf propBetaoInfIn, PropDef propDefIn, ref string regOut, VerifSec verSecIn)
        {
            tipoDeSeccao = tipSecIn;
            dadosT = dadTIn;
            areaAcoSup = dadosT.AreaAcoSup;
            areaAcoInf = dadosT.AreaAcoInf;
            betao = betIn;
            aco = acoIn;
            solicitacao = solicitIn;
            esforcos = esfIn;
            propDef = propDefIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            verifSec = verSecIn;
            // For the T section the total height is flange depth plus web depth, so with AltBanzo
            // 0.15, AltAlma 0.45 and Recob 0.05, d = 0.55.
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;

            CalcFleTot();
            if (propDef.CarDif) //Construção ou carregamento diferido após a construção
            {
                CalcFleDif();
            }

            //Folha de cálculo

            AddReg();

            regOut = reg;
        }

        /// <summary>
        /// Calcula a flecha total
        /// </summary>
        private void CalcFleTot()
        {
            if (tipoDeSeccao == TipoDeSeccao.Rect) //secção rectangular
            {
                // Both the uncracked and the cracked section are always solved under the
                // quasi-permanent N and M with the long-term modular ratio; dzeta decides later
                // how the two are mixed.
                TensRectNFiss tensRectTot = new TensRectNFiss(dadosRect, solicitacao, betao, aco, esforcos.NCombQPerm, esforcos.MCombQPerm,
                    propBetaoInf.CoefHomogen, ref registoNulo, "deform");
                xNFissTot = tensRectTot.X;
                inerNFissTot = tensRectTot.InerNFiss;
                mResNFissTot = tensRectTot.MTransf;

                TensRectFiss tensRectFissTot = new TensRectFiss(dadosRect, solicitacao, betao, aco, esforcos.NCombQPerm, esforcos.MCombQPerm,
                    propBetaoInf.CoefHomogen, ref registoNulo, "deform");
                xFissTot = tensRectFissTot.X;
                inerFissTot = tensRectFissTot.InerFiss;
                mResFissTot = tensRectFissTot.MTransf;
            }
            else if (tipoDeSeccao == TipoDeSeccao.EmT) //Secção em T
            {
                TensTNFiss tensTTot = new TensTNFiss(dadosT, solicitacao, betao, aco, esforcos.NCombQPerm, esforcos.MCombQPerm,
                    propBetaoInf.CoefHomogen, ref registoNulo, "deform");
                xNFissTot = tensTTot.X;
                inerNFissTot = tensTTot.InerNFiss;
                mResNFissTot = tensTTot.MTransf;

                TensTFiss tensTFissTot = new TensTFiss(dadosT, solicitacao, betao, aco, esforcos.NCombQPerm, esforcos.MCombQPerm,
                    propBetaoInf.CoefHomogen, ref registoNulo, "deform");
                xFissTot = tensTFissTot.X;
                inerFissTot = tensTFissTot.InerFiss;
                // The resisting moment here is read from the cracked T object, as in the
                // rectangular branch.
                mResFissTot = tensTFissTot.MTransf;
            }

            // The long-term dzeta and the long-term effective modulus go together here; mixing
            // them with the tc values would give a curvature for the wrong age.
            curvFlexTot = GetCurvFlex(mResNFissTot, mResFissTot, verifSec.DzetaTInf, propBetaoInf.Ecd, inerNFissTot, inerFissTot);
            curvRetrTot = GetCurvRetr(propBetaoInf.ExtRetBet, verifSec.DzetaTInf, propBetaoInf.CoefHomogen, xNFissTot, xFissTot, inerNFissTot,
                inerFissTot);
            // The deflection is K times the square of the span times the sum of flexural and
            // shrinkage curvature; with K 0.104, L 6 m and a total curvature of 2E-3 1/m, it is
            // about 7.5 mm.
            flechaTotal = propDef.K * Math.Pow(propDef.L, 2) * (curvFlexTot + curvRetrTot);
        }

        /// <summary>
        /// Calcula a flecha diferida
        /// </summary>
        private void CalcFleDif()
        {
            // The tc stage repeats the total stage with the moment and axial force at tc and the
            // modular ratio at tc.
            if (tipoDeSeccao == TipoDeSeccao.Rect) //secção rectangular
            {
                TensRectNFiss tensRectConst = new TensRectNFiss(dadosRect, solicitacao, betao, aco, propDef.NTc, propDef.MTc,
                    propBetaoTc.CoefHomogen, ref registoNulo, "deform");
                xNFissConst = tensRectConst.X;
                inerNFissConst = tensRectConst.InerNFiss;
                mResNFissConst = tensRectConst.MTransf;

                TensRectFiss tensRectFissConst = new TensRectFiss(dadosRect, solicitacao, betao, aco, propDef.NTc, propDef.MTc,
                    propBetaoTc.CoefHomogen, ref registoNulo, "deform");
                xFissConst = tensRectFissConst.X;
                inerFissConst = tensRectFissConst.InerFiss;
                mResFissConst = tensRectFissConst.MTransf;
            }
            else if (tipoDeSeccao == TipoDeSeccao.EmT) //Secção em T
            {
                TensTNFiss tensTConst = new TensTNFiss(dadosT, solicitacao, betao, aco, propDef.NTc, propDef.MTc,
                    propBetaoTc.CoefHomogen, ref registoNulo, "deform");
                xNFissConst = tensTConst.X;
                inerNFissConst = tensTConst.InerNFiss;
                mResNFissConst = tensTConst.MTransf;

                TensTFiss tensTFissConst = new TensTFiss(dadosT, solicitacao, betao, aco, propDef.NTc, propDef.MTc,
                    propBetaoTc.CoefHomogen, ref registoNulo, "deform");
                xFissConst = tensTFissConst.X;
                inerFissConst = tensTFissConst.InerFiss;
                mResFissConst = tensTFissConst.MTransf;
            }

            // The uncracked and cracked moments are passed for their respective parts.
            curvFlexConst = GetCurvFlex(mResNFissConst, mResFissConst, verifSec.DzetaTc, propBetaoTc.Ecd, inerNFissConst, inerFissConst);
            curvRetrConst = GetCurvRetr(propBetaoTc.ExtRetBet, verifSec.DzetaTc, propBetaoTc.CoefHomogen, xNFissConst, xFissConst, inerNFissConst,
                inerFissConst);
            // As for flechaTotal, the flexural and shrinkage curvatures at tc are added.
            flechaConst = propDef.K * Math.Pow(propDef.L, 2) * (curvFlexConst + curvRetrConst);
            // The deferred deflection is the part that grows after tc, so it can be negative if
            // flechaConst is larger than flechaTotal.
            flechaDif = flechaTotal - flechaConst;
        }

        /// <summary>
        /// Calcula a cvatura devida à flexão.
        /// </summary>
        /// <param name="mResNFiss">Valor do momento resistente da estrutura não fissurada.</param>
        /// <param name="mResFiss">Valor do momento resistente da estrutura fissurada.</param>
        /// <param name="dzeta">Ver classe VerifSec.</param>
        /// <param name="Eceff">Módulo de elasticidade efectivo do betão.</param>
        /// <param name="iNF">Inércia não fissurada da secção.</param>
        /// <param name="iF">Inércia fissurada da secção.</param>
        private double GetCurvFlex(double mResNFiss, double mResFiss, double dzeta, double Eceff, double iNF, double iF)
        {
            double parcNFiss = (1 - dzeta) * (mResNFiss / (Eceff * 1E6 * iNF));
            double parcFiss;

            // With dzeta 0 the cracked term is skipped, so a zero or unset cracked inertia cannot
            // cause a division by zero.
            if (dzeta == 0)
            {
                parcFiss = 0;
            }
            else
            {
                parcFiss = dzeta * (mResFiss / (Eceff * 1E6 * iF));
            }
            return parcFiss + parcNFiss;
        }

        /// <summary>
        /// Calcula a curvatura de contração.
        /// </summary>
        /// <param name="extRet">Valor da extensão de retração.</param>
        /// <param name="dzeta">Ver classe VerifSec.</param>
        /// <param name="coefH">Valor do coeficiente de homogeneização.</param>
        /// <param name="xNF">Valor da profundidade da linha neutra da secção não fissurada.</param>
        /// <param name="xF">Valor da profundidade da linha neutra da secção fissurada.</param>
        /// <param name="iNF">Valor da inércia da secção não fissurada.</param>
        /// <param name="iF">Valor da inércia da secção fissurada.</param>
        private double GetCurvRetr(double extRet, double dzeta, double coefH, double xNF, double xF, double iNF, double iF)
        {
            // This is the first moment of the steel about the neutral axis, bottom steel minus top
            // steel; shrinkage curvature is the shrinkage strain times the modular ratio times
            // this first moment over the inertia. The strain is stored negative, as a shortening;
            // EC2 (7.21) takes the free shrinkage strain, so its magnitude is used here.
            extRet = Math.Abs(extRet);
            double numNInf = areaAcoInf * (d - xNF) - areaAcoSup * (xNF - dc);
            double numInf = areaAcoInf * (d - xF) - areaAcoSup * (xF - dc);
            double parcNFiss = (1 - dzeta) * extRet * coefH * (numNInf / iNF);
            double parcFiss;

            // As in GetCurvFlex, the cracked term is only evaluated when dzeta is not zero, to
            // avoid dividing by a cracked inertia that may be zero.
            if (dzeta == 0)
            {
                parcFiss = 0;
                return parcFiss + parcNFiss;
            }
            else
            {
                parcFiss = dzeta * extRet * coefH * (numInf / iF);
                return parcFiss + parcNFiss;
            }
        }

        /// <summary>
        /// Acrescenta valores ao registo.
        /// </summary>
        private void AddReg()
        {
            //Dados de input
            AddInfoInic();

            //Cálculos relativos à flecha total
            AddInfoTot();
            AddRegNCrackTot();
            // The cracked results are printed only when the section is cracked at the final time,
            // although they are always computed.
            if (verifSec.FissTInf) //Considera a secção fissurada
            {
                AddRegCrackTot();
            }
            AddRegTot();

            if (propDef.CarDif) //Construção ou carregamento após a construção
            {
                //Cálculos relativos à deformação após a construção das paredes
                AddInfoConst();
                AddRegNCrackConst();
                if (verifSec.FissTc)
                {
                    AddRegCrackConst();
                }
                AddRegConst();

                //Adiciona a deformação diferida
                AddRegDif();
            }
            
        }

        /// <summary>
        /// Adiciona os dados de input a reg.
        /// </summary>
        private void AddInfoInic()
        {
            reg = Registo.AddText(reg, "Inputs/Dados:");
            reg = Registo.AddNextLineText(reg,"l = " + propDef.L.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg,"k = " + propDef.K.ToString("N3"));
            // The value logged here is DzetaTI, while the calculations use DzetaTInf and DzetaTc.
            reg = Registo.AddNextLineText(reg,"ζ = " + verifSec.DzetaTI.ToString("N2"));
        }

        private void AddInfoTot()
        {
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Total deflection/Flecha total:");
            reg = Registo.AddNextLineText(reg, "Mqperm = " + esforcos.MCombQPerm.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "Nqperm = " + esforcos.NCombQPerm.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "Ec,d,∞ = " + propBetaoInf.Ecd.ToString("N2") + " GPa");
        }

        private void AddRegNCrackTot()
        {
            reg = Registo.AddNextLineText(reg, "xNFiss,∞ = " + xNFissTot.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada,∞ = " + inerNFissTot.ToString("N5") + " m4");
        }

        private void AddRegCrackTot()
        {
            reg = Registo.AddNextLineText(reg, "xFiss,∞ = " + xFissTot.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Inércia fissurada,∞ = " + inerFissTot.ToString("N5") + " m4");
        }

        private void AddRegTot()
        {
            reg = Registo.AddNextLineText(reg,"1/rn,∞ = " + curvFlexTot.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg,"1/rcs,∞ = " + curvRetrTot.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg,"δtot = " + flechaTotal.ToString("N5") + " m");
        }

        private void AddInfoConst()
        {
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg,"Deflection after construction of walls/Flecha após construção das paredes:");
            reg = Registo.AddNextLineText(reg,"Mtc = " + propDef.MTc.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg,"Ntc = " + propDef.NTc.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg,"Ec,d,tc = " + propBetaoTc.Ecd.ToString("N2") + " GPa");
        }

        private void AddRegNCrackConst()
        {
            reg = Registo.AddNextLineText(reg, "xNFiss,tc = " + xNFissConst.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada,tc = " + inerNFissConst.ToString("N5") + " m4");
        }

        private void AddRegCrackConst()
        {
            reg = Registo.AddNextLineText(reg, "xFiss,tc = " + xFissConst.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Inércia fissurada,tc = " + inerFissConst.ToString("N5") + " m4");
        }

        private void AddRegConst()
        {
            reg = Registo.AddNextLineText(reg,"1/rn,tc = " + curvFlexConst.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg,"1/rcs,tc = " + curvRetrConst.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg,"δconst = " + flechaConst.ToString("N5") + " m");
        }

        private void AddRegDif()
        {
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg,"Deferred deflection/Flecha diferida:");
            reg = Registo.AddNextLineText(reg,"δdif = " + flechaDif.ToString("N5") + " m");
        }

        #region Auxiliares

        /// <summary>
        /// Obtém o valor da flecha total.
        /// </summary>
        /// <value>Flecha total.</value>
        public double FlechaTotal
        {
            get { return flechaTotal; }
        }

        /// <summary>
        /// Obtém o valor da flecha diferida
        /// </summary>
        /// <value>Flecha diferida.</value>
        public double FlechaDif
        {
            get { return flechaDif; }
        }
        #endregion

        /// <summary>
        /// This method is not called from within this class; its results go into momFend and
        /// fissuradaQPerm, which nothing here reads.
        /// </summary>
        private void VerifDzetaConst()
        {
            if (tipoDeSeccao == TipoDeSeccao.Rect) //secção rectangular
            {
                // The rectangular branch passes MTc as the axial force and compares against MTc,
                // while the T branch uses the quasi-permanent N and M.
                TensRectNFiss tensRectNFissMFend = new TensRectNFiss(dadosRect, solicitacao, betao, aco, propDef.MTc, 
                    propDef.MTc, propBetaoTc.CoefHomogen, ref registoNulo, "deform");
                momFend = tensRectNFissMFend.MCr;

                if (propDef.MTc < tensRectNFissMFend.MCr) //Não fendilhada
                {
                    fissuradaQPerm = false;
                }
                else if (propDef.MTc >= tensRectNFissMFend.MCr) //Fendilhada
                {
                    fissuradaQPerm = true;
                    // ratioComb is a local variable and is dropped when the method returns.
                    double ratioComb = tensRectNFissMFend.MCr / esforcos.MCombQPerm;
                }
                
            }
            else if (tipoDeSeccao == TipoDeSeccao.EmT) //Secção em T
            {
                TensTNFiss tensTNFissQPerm = new TensTNFiss(dadosT, solicitacao, betao, aco, esforcos.NCombQPerm, esforcos.MCombQPerm,
                    propBetaoInf.CoefHomogen, ref registoNulo, "deform");
                momFend = tensTNFissQPerm.MCr;

                if (esforcos.MCombQPerm < tensTNFissQPerm.MCr) //Não fendilhada
                {
                    fissuradaQPerm = false;
                }
                else if (esforcos.MCombQPerm >= tensTNFissQPerm.MCr) //Fendilhada
                {
                    fissuradaQPerm = true;
                    double ratioComb = tensTNFissQPerm.MCr / esforcos.MCombQPerm;
                }
            }

            
        }
    }
}
