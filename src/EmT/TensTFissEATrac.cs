using System;

namespace Programa_ELUt.EmT
{
    //Estado Limite Ultimo de Resistência (Estados em Trabalho)
    //Tensões na secção Fissurada - (Betão fissurado)
    internal class TensTFissEATrac
    {
        #region Field
        //Objectos
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        //Variáveis/atributos
        private double d;
        private double dc;
        private double zgTot;
        private double zgFiss;
        private double x;

        private double n;
        private double m;

        private double f;
        private double e;
        private double es;

        private double coefHomogen;

        private double ecd;

        private double areaBetaoHomog;
        private double inerFiss;
        private double mtransf;

        private double extO;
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

        //Registo de calculo
        private string reg;

        #endregion Field

        #region Constructor
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="dadTIn">Dados de seccao em T</param>
        /// <param name="betIn">Betao utilizado</param>
        /// <param name="acoIn">Aco utilizado</param>
        /// <param name="N">Esforco normal aplicado</param>
        /// <param name="coefH">Coeficiente de homogeniezacao</param>
        /// <param name="regOut">Registo de calculo</param>
        public TensTFissEATrac(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double coefH, ref string regOut)
        {
            // Only references are stored; the section data, concrete and steel must not change
            // while the results below are derived from them.
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;

            impCalc = false;

            // Effective depth from the top fibre to the bottom steel. With the DadosT defaults,
            // 0.40 + 0.15 - 0.05 = 0.50 m.
            d = dadosT.AltAlma + dadosT.AltBanzo - dadosT.Recob;
            dc = dadosT.Recob;

            n = N;
            // This case has no bending moment, so M is fixed at zero. The transformed moment then
            // comes only from N acting off the cracked centroid.
            m = 0;

            coefHomogen = coefH;

            // zgTot is needed before f, e and es. All later depths are measured down from the top
            // fibre.
            zgTot = GetzgTot();

            f = zgTot;
            e = d - f;
            // With m = 0, a zero N gives 0/0 here, so es becomes NaN and is printed as such in the
            // log.
            es = m / n - e;

            // Es is in GPa, as the log unit shows, so ecd is in GPa too. The factor 1000000 below
            // converts it to kN/m2 so that it matches N in kN.
            ecd = aco.Es / coefHomogen; //Modulo de Elasticidade do betao (de calculo)

            // The steps must stay in this order. zgFiss has to exist before the area, the inertia,
            // the transformed moment and every strain, because they all measure from it.
            zgFiss = GetZgFiss();

            areaBetaoHomog = GetAreaBetHom();
            inerFiss = GetInerFiss();

            // Moves N from the gross centroid f to the cracked centroid zgFiss. With m = 0 this is
            // N times the offset between them.
            mtransf = m + n * (f - zgFiss);

            // Axial strain at the cracked centroid, and below it the curvature. Both are required
            // by every Get...Ext call that follows.
            extO = 1 / (ecd * 1000000) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1000000) * (mtransf / inerFiss);

            // The strains must be computed before the stresses, since the stress getters read the
            // strain fields.
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

            sigmaCSup = GetSigmaCSup();
            // When a steel layer is absent its stress is forced to zero. Its strain is still
            // computed and stored.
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

            // x is set to zero before logging and VerifX, so the log prints 0 and the range check
            // sees 0.
            x = 0;
            AddReg();
            // The log text is appended to the caller's string, not copied over it.
            regOut += reg;
            VerifX();
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Calcular a posicao do CDG da seccao tendo em conta a armadura
        /// </summary>
        /// <returns>Retorna a posicao de CDG da seccao</returns>
        private double GetzgTot()
        {
            double zgTot;

            double zgBanzo = dadosT.AltBanzo / 2;
            double aBanzo = dadosT.AltBanzo * dadosT.LargBanzo;

            double zgAlma = dadosT.AltBanzo + dadosT.AltAlma / 2;
            double aAlma = dadosT.LargAlma * dadosT.AltAlma;

            double zgAcoSup = dc;
            double aAcoSup = (coefHomogen - 1) * dadosT.AreaAcoSup;

            double zgAcoInf = d;
            double aAcoInf = (coefHomogen - 1) * dadosT.AreaAcoInf;

            zgTot= (zgBanzo * aBanzo + zgAlma * aAlma + zgAcoSup * aAcoSup + zgAcoInf * aAcoInf) / (aBanzo + aAlma + aAcoSup + aAcoInf);

            return zgTot;
        }

        /// <summary>
        /// Calcular a posição de CDG referente ao banzo fissurado (apenas com a armadura)
        /// </summary>
        /// <returns>Retorna a posicao de CDG banzo fissurado</returns>
        private double GetZgFiss()
        {
            double zgFiss;

            double zgAcoSup = dc;
            double aAcoSup = coefHomogen * dadosT.AreaAcoSup;

            double zgAcoInf = d;
            double aAcoInf = coefHomogen * dadosT.AreaAcoInf;

            // The steel areas are used whatever the ArmSupExi and ArmInfExi flags say. If both
            // areas are zero this division gives NaN.
            zgFiss = (zgAcoSup * aAcoSup + zgAcoInf * aAcoInf) / (aAcoSup + aAcoInf);

            return zgFiss;
        }
        
        /// <summary>
        /// Calcular a area do banzo fissurado homogeneizado (com a armadura)
        /// </summary>
        /// <returns>Retorna a area do banzo fissurado homogeneizado</returns>
        private double GetAreaBetHom()
        {
            double areaHomogAcoSup = coefHomogen * dadosT.AreaAcoSup;
            double areaHomogAcoInf = coefHomogen * dadosT.AreaAcoInf;

            double areaBetao = areaHomogAcoSup + areaHomogAcoInf;

            return areaBetao;
        }

        /// <summary>
        /// Calcular a inercia do banzo fissurado
        /// </summary>
        /// <returns></returns>
        private double GetInerFiss()
        {
            double inerAcoSup = coefHomogen * dadosT.AreaAcoSup * Math.Pow(zgFiss - dc, 2);
            double inerAcoInf = coefHomogen * dadosT.AreaAcoInf * Math.Pow(d - zgFiss, 2);

            double inerFiss = inerAcoSup + inerAcoInf;

            return inerFiss;
        }

        /// <summary>
        /// Calcular a extençao na fibra extrema de betao a compressao
        /// </summary>
        /// <returns></returns>
        private double GetExtCSup()
        {
            // y is the distance from zgFiss, positive downwards. The top fibre therefore lies at
            // -zgFiss.
            double y = -zgFiss;

            double ext = extO + curv * y;

            return ext;
        }

        /// <summary>
        /// Calcular a extençao no aco superior comprimido
        /// </summary>
        /// <returns></returns>
        private double GetExtSSup()
        {
            double y = -zgFiss + dc;

            double ext = extO + curv * y;

            return ext;
        }

        /// <summary>
        /// Calcular a extençao no aco inferior traccionado
        /// </summary>
        /// <returns></returns>
        private double GetExtSInf()
        {
            double y = d - zgFiss;

            double ext = extO + curv * y;

            return ext;
        }

        /// <summary>
        /// Calcular a extençao na fibra extrema de betao a tracção
        /// </summary>
        /// <returns></returns>
        private double GetExtCInf()
        {
            // The bottom fibre is at the total height, 0.55 m with the defaults.
            double y = dadosT.AltAlma + dadosT.AltBanzo - zgFiss;

            double ext = extO + curv * y;

            return ext;
        }

        /// <summary>
        /// Calcular a tensao na fibra extrema de betao a compressao
        /// </summary>
        /// <returns></returns>
        private double GetSigmaCSup()
        {
            // Cracked concrete is taken to carry no stress, so the stress is always zero whatever
            // the strain.
            double sigma = 0;

            return sigma;
        }

        /// <summary>
        /// Calcular a tensao no aco superior comprimido
        /// </summary>
        /// <returns></returns>
        private double GetSigmaSSup()
        {
            // The result is in kN/m2; the log divides it by 1000 to show MPa. With Es = 200 and a
            // strain of 0.001, this gives 200000 kN/m2, shown as 200 MPa.
            double sigma = aco.Es * 1000000 * extSSup;

            return sigma;
        }

        /// <summary>
        /// Calcular a tensao no aco inferior traccionado
        /// </summary>
        /// <returns></returns>
        private double GetSigmaSInf()
        {
            double sigma = aco.Es * 1000000 * extSInf;

            return sigma;
        }

        /// <summary>
        /// Calcular a tensao na fibra extrema de betao a tracção
        /// </summary>
        /// <returns></returns>
        private double GetSigmaCInf()
        {
            double sigma = 0;

            return sigma;
        }

        /// <summary>
        /// Verifica se X nao e igual ao valor de impossibilidade "infinito" ou "indefinido"
        /// </summary>
        private void VerifX()
        {
            // x counts as valid only from 0 to the total height, inclusive.
            if ((x < 0) || (x > (dadosT.AltAlma + dadosT.AltBanzo)))
            {
                impCalc = true;
            }
        }

        /// <summary>
        /// Adicionar resultados ao registo
        /// </summary>
        private void AddReg()
        {
            // Each call returns a new string with the line added, so the value must be reassigned
            // to reg every time.
            reg = Registo.AddNextLineText(reg, "d = " + this.d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + this.dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + this.n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + this.m.ToString("N2") + " kN.m");

            reg = Registo.AddNextLineText(reg, "\x3b1 = " + this.coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec = " + this.ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + this.zgTot.ToString("N3") + " m");

            reg = Registo.AddNextLineText(reg, "f = " + this.f.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "es = " + this.es.ToString("N3") + " m");
            
            reg = Registo.AddNextLineText(reg, "x = " + this.x.ToString("N3") + " m");

            reg = Registo.AddNextLineText(reg, "zg' = " + this.zgFiss.ToString("N3") + " m");

            reg = Registo.AddNextLineText(reg, "\xC1rea de bet\xE3o homogeneizada = " + this.areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "In\xE9rcia fissurada = " + this.inerFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Momento transformado = " + this.mtransf.ToString("N2") + " kN.m");

            reg = Registo.AddNextLineText(reg, "\x3b5o = " + this.extO.ToString("N6") + " m"); //εo
            reg = Registo.AddNextLineText(reg, "\x3C8 = " + this.curv.ToString("E5") + " m-1"); //ψ

            reg = Registo.AddNextLineText(reg, "\x3b5c = " + this.extCSup.ToString("N6") + " m"); //εc

            // Steel lines are written only for the layers that exist, which keeps the log in step
            // with the stresses that were set to zero above.
            if (dadosT.ArmSupExi) //se existe armadura,...
            {
                reg = Registo.AddNextLineText(reg, "\x3b5s' = " + this.extSSup.ToString("N6") + " m"); //εs'
            }

            if (dadosT.ArmInfExi) //se existe armadura,...
            {
                reg = Registo.AddNextLineText(reg, "\x3b5s = " + this.extSInf.ToString("N6") + " m"); //εs
            }

            reg = Registo.AddNextLineText(reg, "\x3b5c' = " + this.extCInf.ToString("N6") + " m"); //εc'


            reg = Registo.AddNextLineText(reg, "\x3C3c = " + (this.sigmaCSup / 1000).ToString("N2") + " MPa"); //σc

            if (dadosT.ArmSupExi) //se existe armadura,...
            {
                reg = Registo.AddNextLineText(reg, "\x3C3s' = " + (this.sigmaSSup / 1000).ToString("N2") + " MPa"); //σs'
            }

            if (dadosT.ArmInfExi) //se existe armadura,...
            {
                reg = Registo.AddNextLineText(reg, "\x3C3s = " + (this.sigmaSInf / 1000).ToString("N2") + " MPa"); //σs
            }

            reg = Registo.AddNextLineText(reg, "\x3C3c' = " + (this.sigmaCInf / 1000).ToString("N2") + " MPa"); //σc'
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Extencao na fibra extrema superior a compressao
        /// </summary>
        public double ExtCSup
        {
            get { return extCSup; }
        }
        /// <summary>
        /// Extencao na fibra extrema inferior a tração
        /// </summary>
        public double ExtCInf
        {
            get { return extCInf; }
        }
        /// <summary>
        /// Extencao do varão de aco superior (nao confinado)
        /// </summary>
        public double ExtSSup
        {
            get { return extSSup; }
        }
        /// <summary>
        /// Extencao do varão de aco inferior (nao confinado)
        /// </summary>
        public double ExtSInf
        {
            get { return extSInf; }
        }
        /// <summary>
        /// Tensao do betao na fibra extrema superior a compressao
        /// </summary>
        public double SigmaCSup
        {
            get { return sigmaCSup; }
        }
        /// <summary>
        /// Tensao do betao na fibra extrema inferior a tração
        /// </summary>
        public double SigmaCInf
        {
            get { return sigmaCInf; }
        }
        /// <summary>
        /// Tensao de varao de aco superior (nao confinado)
        /// </summary>
        public double SigmaSSup
        {
            get { return sigmaSSup; }
        }
        /// <summary>
        /// Tensao de varao de aco inferior (nao confinado)
        /// </summary>
        public double SigmaSInf
        {
            get { return sigmaSInf; }
        }
        /// <summary>
        /// Posicao da linha neutra
        /// </summary>
        public double X
        {
            get { return x; }
        }
        /// <summary>
        /// Se o calculo e impossivel
        /// </summary>
        public bool ImpCalc
        {
            get { return impCalc; }
        }
        #endregion Properties
    }
}
