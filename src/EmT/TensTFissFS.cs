using System;
namespace Programa_ELUt.EmT
{
    /// <summary>
    /// Secção fissurada de uma secção em T encastrada, com ou sem deformação de compressão no BSup.
    /// </summary>
    internal class TensTFissFS
    {
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        private double d;
        private double dc;
        private double zgTot;
        private double zgFiss;
        private double x;
        private double n;
        private double m;
        private double coefHomogen;
        private double ecd;
        private double inerFiss;
        private double curv;
        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;

        private bool impCalc;

        /// <summary>
        /// Registo para Checagem.
        /// </summary>
        private string reg;

        /// <summary>
        /// Construtor da classe TensTFissFS - Cálculos na secção fissurada de uma secção em T encastrada.
        /// </summary>
        /// <param name="dadTIn">Dados de input da viga de secção em T.</param>
        /// <param name="betIn">Propriedades do betão.</param>
        /// <param name="acoIn">Propriedades do aço.</param>
        /// <param name="N">Esforço normal (não considerado).</param>
        /// <param name="M">Esforço de momento flector.</param>
        /// <param name="coefH">Coeficiente de homegeinização.</param>
        /// <param name="regOut">Registo de output.</param>
        /// <remarks>
        /// Classe TensTFissFS.
        /// </remarks>
        public TensTFissFS(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double M, double coefH, ref string regOut)
        {
            impCalc = false;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = 0;
            m = M;
            coefHomogen = coefH;
            // The concrete modulus is derived from the steel modulus and the modular ratio, so ecd
            // follows whatever time the ratio was computed for.
            ecd = aco.Es / coefHomogen;

            //Verificando onde é que a linha neutra se encontra
            x = GetXAlma();
            if (x >= dadosT.AltBanzo) //banzo totalmente comprimido
            {
                // In a cracked section under pure bending the centroid of the transformed section
                // is the neutral axis, so zgFiss equals x.
                zgFiss = x;
                inerFiss = GetInerFissXAlma();
            }
            else
            {
                x = GetXBanzo();
                zgFiss = x;
                inerFiss = GetInerFissXBanzo();
            }

            curv = m / (ecd * 1e6 * inerFiss);
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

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

            AddReg();
            // The results are appended to the caller's log, unlike Deform, which replaces it.
            regOut = regOut + reg;
            // VerifX runs last, so the strains, stresses and log are still filled in even when x
            // falls outside the section; callers should check ImpCalc.
            VerifX();
        }

        #region Calcula x
        /// <summary>
        /// Obtém o valor da profundidade da linha neutra considerando fissuração com LN na alma.
        /// </summary>
        /// <returns>Profundidade da linha neutra, x.</returns>
        private double GetXAlma()
        {
            //a,b,c - determinação de x
            double A = dadosT.LargAlma / 2;
            // The quadratic is the first-moment balance about the neutral axis: the web (bw·x²/2)
            // plus the overhanging flange strip, plus the top steel counted with α−1 to subtract
            // the concrete it displaces, set equal to α·As times (d−x).
            double B = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargAlma) + coefHomogen * dadosT.AreaAcoInf + (coefHomogen - 1) * dadosT.AreaAcoSup;
            double C = -0.5 * Math.Pow(dadosT.AltBanzo, 2) * (dadosT.LargBanzo - dadosT.LargAlma) - coefHomogen * dadosT.AreaAcoInf * d - (coefHomogen - 1) * dadosT.AreaAcoSup * dc;

            // The positive root is taken; if A is zero, meaning no web width, this divides by
            // zero.
            return (-B + Math.Sqrt(Math.Pow(B, 2) - 4 * A * C)) / (2 * A);
        }

        /// <summary>
        /// Obtém o valor da profundidade da linha neutra considerando fissuração com LN no banzo.
        /// </summary>
        /// <returns>Profundidade da linha neutra, x.</returns>
        private double GetXBanzo()
        {
            //a,b,c - determinação de x
            double A = dadosT.LargBanzo / 2;
            // With the neutral axis in the flange the width is the flange width throughout, so the
            // overhang terms (LargBanzo − LargBanzo) drop to zero and this becomes the
            // rectangular-section equation.
            double B = dadosT.AltBanzo * (dadosT.LargBanzo - dadosT.LargBanzo) + coefHomogen * dadosT.AreaAcoInf + (coefHomogen - 1) * dadosT.AreaAcoSup;
            double C = -0.5 * Math.Pow(dadosT.AltBanzo, 2) * (dadosT.LargBanzo - dadosT.LargBanzo) - coefHomogen * dadosT.AreaAcoInf * d - (coefHomogen - 1) * dadosT.AreaAcoSup * dc;

            return (-B + Math.Sqrt(Math.Pow(B, 2) - 4 * A * C)) / (2 * A);
        }
        #endregion

        #region Inércia

        /// <summary>
        /// Obtém o valor da inércia fissurada considerando a LN na alma.
        /// </summary>
        /// <returns>Inércia fissurada.</returns>
        private double GetInerFissXAlma()
        {
            // Only the compressed concrete above x counts; each part gets its own inertia plus a
            // parallel-axis term about zgFiss, and tension concrete is ignored.
            double inerNFissAlma = dadosT.LargAlma * Math.Pow(x, 3) / 12 + (dadosT.LargAlma * x) * Math.Pow(x / 2 - zgFiss, 2);
            // This adds the flange overhangs for their full depth, which matches the web-case
            // assumption that x is at least AltBanzo.
            double inerNFissBanzo = (dadosT.LargBanzo - dadosT.LargAlma) * Math.Pow(dadosT.AltBanzo, 3) / 12 + (dadosT.LargBanzo - dadosT.LargAlma) * dadosT.AltBanzo * Math.Pow(dadosT.AltBanzo / 2 - zgFiss, 2);
            double inerNFissSup = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double inerNFissInf = coefHomogen * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);

            return inerNFissAlma + inerNFissBanzo + inerNFissSup + inerNFissInf;
        }

        /// <summary>
        /// Obtém o valor da inércia fissurada considerando a LN no banzo.
        /// </summary>
        /// <returns>Inércia fissurada.</returns>
        private double GetInerFissXBanzo()
        {
            double inerNFissBanzo = dadosT.LargBanzo * Math.Pow(x, 3) / 12 + (dadosT.LargBanzo * x) * Math.Pow(x / 2 - zgFiss, 2);
            double inerNFissSup = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double inerNFissInf = coefHomogen * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);
            return inerNFissBanzo + inerNFissSup + inerNFissInf;
        }

        #endregion

        #region Extetão
        /// <summary>
        /// Obtém a extensão na face superior do betão.
        /// </summary>
        /// <returns>Extensão	superior do betão, extCSup.</returns>
        private double GetExtCSup()
        {
            // Depths are measured down from the top face, so a positive moment gives negative
            // strain (compression) above the neutral axis and positive strain below it.
            return curv * (-zgFiss);
        }

        /// <summary>
        /// Obtém a extensão na face superior do aço superior.
        /// </summary>
        /// <returns>Extensão armaduras superiores.</returns>
        private double GetExtSSup()
        {
            return curv * (-zgFiss + dc);
        }

        /// <summary>
        /// Obtém a extensão na face superior do aço inferior.
        /// </summary>
        /// <returns>Extensão armaduras inferiores.</returns>
        private double GetExtSInf()
        {
            return curv * (d - zgFiss);
        }

        /// <summary>
		/// Obtém a extensão na face inferior do betão.
        /// </summary>
        /// <returns>Extensão inferior do betão, extCInf.</returns>
        private double GetExtCInf()
        {
            // This is the strain at the bottom face that follows from the plane-section
            // assumption; it is logged but carries no stress.
            return curv * (dadosT.AltAlma + dadosT.AltBanzo - zgFiss);
        }

        /// <summary>
        /// Obtém o valor da tensão no betão superior.
        /// </summary>
        /// <returns>Tensão no betão superior.</returns>
        private double GetSigmaCSup()
        {
            // ecd in GPa times 1e6 gives kN/m2; the log divides by 1000 to show MPa.
            return ecd * 1e6 * extCSup;
        }

        /// <summary>
        /// Obtém a tensão nas armaduras superiores.
        /// </summary>
        /// <returns>Tensão nas armaduras superiores.</returns>
        private double GetSigmaSSup()
        {
            return aco.Es * 1e6 * extSSup;
        }

        /// <summary>
        /// Obtém a tensão nas armaduras inferiores.
        /// </summary>
        /// <returns>Tensão nas armaduras inferiores.</returns>
        private double GetSigmaSInf()
        {
            return aco.Es * 1e6 * extSInf;
        }

        /// <summary>
        /// Obtém a tensão no betão inferior.
        /// </summary>
        /// <returns>Tensão no betão inferior.</returns>
        private double GetSigmaCInf()
        {
            // Concrete below the neutral axis is taken as cracked, so it carries no tension.
            return 0;
        }
        
        #endregion

        private void VerifX()
        {
            // The bitwise | evaluates both sides, which for bools gives the same result as ||; a
            // negative x or a root below the bottom face means the equilibrium has no physical
            // solution.
            if (x < 0 | x > dadosT.AltAlma + dadosT.AltBanzo)
            {
                impCalc = true;
            }
        }

        /// <summary>
        /// Acrescenta os resultados do cálculo a reg.
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "Inércia fissurada = " + inerFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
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
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup/1000).ToString("N2") + " MPa");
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

        #region retornos

        /// <summary>
        /// Obtém o valor da extensão na face superior do betão.
        /// </summary>
        /// <value>Extensão superior do betão, extCSup.</value>
        public double ExtCSup
        {
            get { return extCSup; }
        }

        /// <summary>
        /// Obtém o valor da extensão na face inferior do betão.
        /// </summary>
        /// <value>Extensão inferior do betão, extCInf.</value>
        public double ExtCInf
        {
            get { return extCInf; }
        }

        /// <summary>
        /// Obtém o valor da extensão na face superior da armadura exterior superior.
        /// </summary>
        ///<value>Extensão na face superior do aço superior.</value>
        public double ExtSSup
        {
            get { return extSSup; }
        }

        /// <summary>
        /// Obtém o valor da extensão na face inferior da armadura inferior.
        /// </summary>
        ///<value>Extensão na face inferior do aço inferior.</value>
        public double ExtSInf
        {
            get { return extSInf; }
        }

        /// <summary>
        /// Obtém o valor da tensão na face superior do betão.
        /// </summary>
        ///<value>Tensão na face superior do betão.</value>
        public double SigmaCSup
        {
            get { return sigmaCSup; }
        }

        /// <summary>
        /// Obtém o valor da tensão na face inferior do betão.
        /// </summary>
        ///<value>Tensão na face inferior do betão.</value>
        public double SigmaCInf
        {
            get { return sigmaCInf; }
        }

        /// <summary>
        /// Obtém o valor da tensão na face superior da armadura exterior.
        /// </summary>
        ///<value>Tensão na face superior do aço superior.</value>
        public double SigmaSSup
        {
            get { return sigmaSSup; }
        }

        /// <summary>
        /// Obtém o valor da tensão na face inferior da armadura inferior.
        /// </summary>
        ///<value>Tensão na face inferior do aço inferior.</value>
        public double SigmaSInf
        {
            get { return sigmaSInf; }
        }

        /// <summary>
        /// Obtém o valor da profundidade da linha neutra
        /// </summary>
        ///<value>Profundidade da linha neutra da secção.</value>
        public double X
        {
            get { return x; }
        }

        /// <summary>
        /// Obtém o valor da inércia fissurada
        /// </summary>
        ///<value>Inércia da secção fissurada.</value>
        public double InerFiss
        {
            get { return inerFiss; }
        }

        /// <summary>
        /// Obtém o valor da condicionante relativa à impossibilidade de realizar o cálculo.
        /// </summary>
        /// <value>True: linha neutra fora da secção, cálculo impossível.</value>
        public bool ImpCalc
        {
            get { return impCalc; }
        }
        #endregion
    }
}
