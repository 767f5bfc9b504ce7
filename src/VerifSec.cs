using System.Linq;

namespace Programa_ELUt
{
    /// <summary>
    /// Esta classe é utilizada para calcular se cada secção transversal ao longo da barra é fissurada ou não. A funcionalidade desta classe varia após a
    /// realização do teorema do trabalho mínimo.
    /// </summary>
    public class VerifSec
    {
        private Betao       betao;
        private Aco         aco;
        private DadosRect   dadosRect;
        private DadosT      dadosT;
        private TipoDeSeccao tipoDeSeccao;

        private PropInicBetao   propInicBetao;
        private Solicitacao     solicitacao;
        private Esforcos        esforcos;

        private EstSeccao       estSecCarTI;
        private EstSeccao       estSecFreqTI;
        private EstSeccao       estSecQPermTI;
        private EstSeccao       estSecConstTc;

        private EstSeccao       estSecCarTInf;
        private EstSeccao       estSecFreqTInf;
        private EstSeccao       estSecQPermTInf;

        private Registo         registo;

        private bool            fissTI;
        private bool            fissTc;
        private bool            fissTInf;

        private double          dzetaTI;
        private double          dzetaTc;
        private double          dzetaTInf;

        private string          regEstSecCarTI;
        private string          regEstSecFreqTI;
        private string          regEstSecQPermTI;
        private string          regEstSecConstTc;

        private string          regEstSecCarTInf;
        private string          regEstSecFreqTInf;
        private string          regEstSecQPermTInf;

        /// <summary>
        /// O construtor da classe, utilizado para secção rectangular.
        /// </summary>
        /// <param name="betIn">A classe de betão.</param>
        /// <param name="acoIn">O aço.</param>
        /// <param name="tipSecIn">O tipo de secção.</param>
        /// <param name="dadRectIn">O objecto do tipo DadosRect que contém os dados da secção rectangular.</param>
        /// <param name="propInicBetaoIn">O objecto PropInicBetao que contém as propriedades iniciais da secção.</param>
        /// <param name="esfIn">O objecto do tipo Esforcos que contém os esforços presentes na secção.</param>
        /// <param name="solIn">A solicitação. Este parâmetro é utilizado para o cálculo da extensão da tensão.</param>
        /// <param name="regIn">Será passado para a variável 'RegVerifFiss' o registo das impressões dos cálculos de fissuração.</param>
        public VerifSec(Betao betIn, Aco acoIn, DadosRect dadRectIn, TipoDeSeccao tipSecIn, PropInicBetao propInicBetaoIn,
                        Esforcos esfIn, Solicitacao solIn, Registo regIn)
        {
            this.betao = betIn;
            this.aco = acoIn;

            this.dadosRect = dadRectIn;
            this.tipoDeSeccao = tipSecIn;

            this.propInicBetao = propInicBetaoIn;
            this.esforcos = esfIn;
            this.solicitacao = solIn;

            this.registo = regIn;

            VerifCasos();
            ActReg();
        }

        public VerifSec(Betao betIn, Aco acoIn, DadosT dadTIn, TipoDeSeccao tipSecIn, PropInicBetao propInicBetaoIn,
                        Esforcos esfIn, Solicitacao solIn, Registo regIn)
        {
            this.betao = betIn;
            this.aco = acoIn;

            this.dadosT = dadTIn;
            this.tipoDeSeccao = tipSecIn;

            this.propInicBetao = propInicBetaoIn;
            this.esforcos = esfIn;
            this.solicitacao = solIn;

            this.registo = regIn;

            VerifCasos();
            ActReg();
        }

        /// <summary>
        /// Este método invoca os métodos que vão ser utilizados para cada caso de verificação de fissuração.
        /// </summary>
        private void VerifCasos()
        {
            estSecCarTI = VerifFiss(propInicBetao.CoefHomogen, esforcos.NCombCar, esforcos.MCombCar, ref regEstSecCarTI);
            estSecFreqTI = VerifFiss(propInicBetao.CoefHomogen, esforcos.NCombFreq, esforcos.MCombFreq, ref regEstSecFreqTI);
            estSecQPermTI = VerifFiss(propInicBetao.CoefHomogen, esforcos.NCombQPerm, esforcos.MCombQPerm, ref regEstSecQPermTI);

            //Calcula o máximo da curvatura 'zeta' no tempo inicial.
            if (estSecCarTI.Fissurada | estSecFreqTI.Fissurada | estSecQPermTI.Fissurada)
            {
                fissTI = true;

                double[] vectorMaxCurvT0 = {estSecCarTI.Dzeta, estSecFreqTI.Dzeta, estSecQPermTI.Dzeta};
                dzetaTI = vectorMaxCurvT0.Max();
            }

            // The Tc and infinite-time states are copied from the initial-time result and not
            // recomputed. The Tc and TInf EstSeccao objects and their logs stay null.
            fissTc = fissTI;
            dzetaTc = dzetaTI;

            fissTInf = fissTI;
            dzetaTInf = dzetaTI;
        }

        /// <summary>
        /// Verifica a fissuração para o tempo de cálculo.
        /// </summary>
        /// <param name="coefHom">O coeficiente de omogeneização.</param>
        /// <param name="n">O esforco normal.</param>
        /// <param name="m">O momento fletor.</param>
        /// <param name="casoReg">O registo destinado à imprimição do cálculo.</param>
        /// <returns>Retorna um objecto do tipo 'EstSeccao', o qual contém a resposta da seguinte pergunta: "A secção está fissurada?".</returns>
        private EstSeccao VerifFiss(double coefHom, double n, double m, ref string casoReg)
        {
            EstSeccao estSec = new EstSeccao();

            TipoDeSeccao caso = tipoDeSeccao;
            switch (caso)
            {
                case TipoDeSeccao.Rect:
                    casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
                    casoReg = Registo.AddDivision(casoReg);

                    TensRectNFiss tensNFiss = new TensRectNFiss(dadosRect, solicitacao, betao, aco, n, m, coefHom, ref casoReg, "estSec");

                    estSec.ImpCalc = tensNFiss.ImpCalc;
                    estSec.SigmaCInf = tensNFiss.SigmaCInf;

                    Solicitacao caso1 = solicitacao;
                    switch (caso1)
                    {
                        case Solicitacao.FCcomp:
                        case Solicitacao.FCtrac:
                        case Solicitacao.FS:

                            estSec.NOrMActuante = m;
                            estSec.NOrMCrack = tensNFiss.MCr;

                            // For a negative m, it is below a positive MCr and counts as
                            // uncracked, so the sign convention of m and MCr must match.
                            if (m < tensNFiss.MCr)
                            {
                                estSec.Fissurada = false;
                                estSec.Dzeta = 0;
                            }
                            else if (m >= tensNFiss.MCr)
                            {
                                estSec.Fissurada = true;
                                // This is the distribution coefficient ζ = 1 − β(Mcr/M)² with β =
                                // 0.5. For example, MCr = 40 and m = 80 give ζ = 0.875. At m =
                                // MCr, ζ = 0.5.
                                estSec.Dzeta = 1 - 0.5 * (tensNFiss.MCr / m) * (tensNFiss.MCr / m);
                            }

                            casoReg = Registo.AddNextLineText(casoReg, "ζ = " + estSec.Dzeta.ToString("N2"));

                            break;

                        // No crack check applies to compression, so NOrMCrack and Dzeta keep their
                        // defaults of 0.
                        case Solicitacao.EAcomp:

                            estSec.NOrMActuante = n;
                            estSec.Fissurada = false;

                            break;

                        case Solicitacao.EAtrac:

                            estSec.NOrMActuante = n;
                            estSec.NOrMCrack = tensNFiss.NCr;

                            if (n < tensNFiss.NCr)
                            {
                                // Under axial tension, Dzeta is never set and stays 0 even when
                                // the section cracks, so the maximum in VerifCasos ignores it.
                                estSec.Fissurada = false;
                            }
                            else if (n >= tensNFiss.NCr)
                            {
                                estSec.Fissurada = true;
                            }

                            break;
                    }

                    break;

                case TipoDeSeccao.EmT:
                    casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
                    casoReg = Registo.AddDivision(casoReg);

                    TensTNFiss tensTNFiss = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m, coefHom, ref casoReg, "estSec");

                    estSec.ImpCalc = tensTNFiss.ImpCalc;
                    estSec.SigmaCInf = tensTNFiss.SigmaCInf;

                    switch (solicitacao)
                    {
                        case Solicitacao.FCcomp:
                        case Solicitacao.FCtrac:
                        case Solicitacao.FS:

                            estSec.NOrMActuante = m;
                            estSec.NOrMCrack = tensTNFiss.MCr;

                            if (m < tensTNFiss.MCr)
                            {
                                estSec.Fissurada = false;
                                estSec.Dzeta = 0;
                            }
                            else if (m >= tensTNFiss.MCr)
                            {
                                estSec.Fissurada = true;
                                estSec.Dzeta = 1 - 0.5 * (tensTNFiss.MCr / m) * (tensTNFiss.MCr / m);
                            }

                            casoReg = Registo.AddNextLineText(casoReg, "ζ = " + estSec.Dzeta.ToString("N2"));

                            break;

                        case Solicitacao.EAcomp:

                            estSec.NOrMActuante = n;
                            estSec.Fissurada = false;

                            break;

                        case Solicitacao.EAtrac:

                            estSec.NOrMActuante = n;
                            estSec.NOrMCrack = tensTNFiss.NCr;

                            if (n < tensTNFiss.NCr)
                            {
                                estSec.Fissurada = false;
                            }
                            else if (n >= tensTNFiss.NCr)
                            {
                                estSec.Fissurada = true;
                            }

                            break;
                    }

                    break;
            }

            return estSec;
        }

        #region Estaticos

        /// <summary>
        /// Verifica se a secção estudada está fissurada ou não. Este método é de classe, métodos exteriores da classe podem ser fornecidos com valores de resistências ao betão e geometrias da secção sem a necessidade de se criar um VerifSec.
        /// </summary>
        /// <param name="tipoDeSeccao"></param> O tipo de secção, Rectangular ou em T.
        /// <param name="dadosRect"></param> os dados da secção rectangular (caso seja aplicável).
        /// <param name="dadosT"></param> Os dados da secção em T (caso seja aplicável).
        /// <param name="betao"></param> A classe de betão da estrutura.
        /// <param name="aco"></param> A de aço da estrutura.
        /// <param name="solicitacao"></param> A solicitacao da secção enquanto sujeita a tensões e a verificação de fissuração/compatibilidade actua.
        /// <param name="coefHom"></param> O coeficiente de homogeneização do material.
        /// <param name="n"></param> O esforço normal actuante.
        /// <param name="m"></param> O momento fietor actuante.
        /// <param name="casoReg"></param> O registo em que será colocado o log do cálculo da fissuração.
        /// <returns></returns> Retorna um objecto do tipo EstadoSeccao, com informação se a secção está fissurada ou não.
        public static EstSeccao VerifFissuracao(TipoDeSeccao tipoDeSeccao, DadosRect dadosRect, DadosT dadosT, 
                                Betao betao, Aco aco, Solicitacao solicitacao, 
                                double coefHom, double n, double m, ref string casoReg)
        {
            // This has the same logic as VerifFiss except that ζ is not written to the log, so the
            // two must be kept in step.
            EstSeccao estSec = new EstSeccao();

            TipoDeSeccao caso = tipoDeSeccao;
            switch (caso)
            {
                case TipoDeSeccao.Rect:

                    casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
                    casoReg = Registo.AddDivision(casoReg);

                    TensRectNFiss tensNFiss = new TensRectNFiss(dadosRect, solicitacao, betao, aco, n, m, coefHom, ref casoReg, "estSec");

                    estSec.ImpCalc = tensNFiss.ImpCalc;
                    estSec.SigmaCInf = tensNFiss.SigmaCInf;

                    Solicitacao caso1 = solicitacao;
                    switch (caso1)
                    {
                        case Solicitacao.FCcomp:
                        case Solicitacao.FCtrac:
                        case Solicitacao.FS:

                            estSec.NOrMActuante = m;
                            estSec.NOrMCrack = tensNFiss.MCr;

                            if (m < tensNFiss.MCr)
                            {
                                estSec.Fissurada = false;
                                estSec.Dzeta = 0;
                            }
                            else if (m >= tensNFiss.MCr)
                            {
                                estSec.Fissurada = true;
                                estSec.Dzeta = 1 - 0.5 * (tensNFiss.MCr / m) * (tensNFiss.MCr / m);
                            }

                            break;

                        case Solicitacao.EAcomp:

                            estSec.NOrMActuante = n;
                            estSec.Fissurada = false;

                            break;

                        case Solicitacao.EAtrac:

                            estSec.NOrMActuante = n;
                            estSec.NOrMCrack = tensNFiss.NCr;

                            if (n < tensNFiss.NCr)
                            {
                                estSec.Fissurada = false;
                            }
                            else if (n >= tensNFiss.NCr)
                            {
                                estSec.Fissurada = true;
                            }

                            break;
                    }

                    break;

                case TipoDeSeccao.EmT:

                    casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
                    casoReg = Registo.AddDivision(casoReg);

                    TensTNFiss tensTNFiss = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m, coefHom, ref casoReg, "estSec");

                    estSec.ImpCalc = tensTNFiss.ImpCalc;
                    estSec.SigmaCInf = tensTNFiss.SigmaCInf;

                    switch (solicitacao)
                    {
                        case Solicitacao.FCcomp:
                        case Solicitacao.FCtrac:
                        case Solicitacao.FS:

                            estSec.NOrMActuante = m;
                            estSec.NOrMCrack = tensTNFiss.MCr;

                            if (m < tensTNFiss.MCr)
                            {
                                estSec.Fissurada = false;
                                estSec.Dzeta = 0;
                            }
                            else if (m >= tensTNFiss.MCr)
                            {
                                estSec.Fissurada = true;
                                estSec.Dzeta = 1 - 0.5 * (tensTNFiss.MCr / m) * (tensTNFiss.MCr / m);
                            }

                            break;

                        case Solicitacao.EAcomp:

                            estSec.NOrMActuante = n;
                            estSec.Fissurada = false;

                            break;

                        case Solicitacao.EAtrac:

                            estSec.NOrMActuante = n;
                            estSec.NOrMCrack = tensTNFiss.NCr;

                            if (n < tensTNFiss.NCr)
                            {
                                estSec.Fissurada = false;
                            }
                            else if (n >= tensTNFiss.NCr)
                            {
                                estSec.Fissurada = true;
                            }

                            break;
                    }

                    break;
            }

            return estSec;
        }
        #endregion

        /// <summary>
        /// Este método transfere para a variável 'Registo' os valores das variáveis de registos utilizados nos cálculos de fissuração.
        /// </summary>
        private void ActReg()
        {
            registo.RegEstSecCarTI      = regEstSecCarTI;
            registo.RegEstSecFreqTI     = regEstSecFreqTI;
            registo.RegEstSecQPermTI    = regEstSecQPermTI;
            registo.RegEstSecConstTc    = regEstSecConstTc;

            registo.RegEstSecCarTInf    = regEstSecCarTInf;
            registo.RegEstSecFreqTInf   = regEstSecFreqTInf;
            registo.RegEstSecQPermTInf  = regEstSecQPermTInf;
        }

        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação característica.
        /// </summary>
        public EstSeccao EstSecCarTI
        {
            get
            {
                return estSecCarTI;
            }

            set
            {
                estSecCarTI = value;
            }
        }

        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação frequente.
        /// </summary>
        public EstSeccao EstSecFreqTI
        {
            get
            {
                return estSecFreqTI;
            }

            set
            {
                estSecFreqTI = value;
            }
        }

        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação quaspi-permanente.
        /// </summary>
        public EstSeccao EstSecQPermTI
        {
            get
            {
                return estSecQPermTI;
            }

            set
            {
                estSecQPermTI = value;
            }
        }
        
        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação característica.
        /// </summary>
        public EstSeccao EstSecCarTInf
        {
            get
            {
                return estSecCarTInf;
            }

            set
            {
                estSecCarTInf = value;
            }
        }
        
        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação frequente.
        /// </summary>
        public EstSeccao EstSecFreqTInf
        {
            get
            {
                return estSecFreqTInf;
            }

            set
            {
                estSecFreqTInf = value;
            }
        }
        
        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação quaspi-permanente.
        /// </summary>
        public EstSeccao EstSecQPermTInf
        {
            get
            {
                return estSecQPermTInf;
            }

            set
            {
                estSecQPermTInf = value;
            }
        }

        /// <summary>
        /// O objecto que referencia se a secção em estudo está fissurada ou não para a combinação de tempo constante Tc.
        /// </summary>
        public EstSeccao EstSecConstTc
        {
            get
            {
                return estSecConstTc;
            }

            set
            {
                estSecConstTc = value;
            }
        }

        /// <summary>
        /// É utilizada para efeitos de calcular a curvatura devido à retracção.
        /// </summary>
        public bool FissTI
        {
            get
            {
                return fissTI;
            }

            set
            {
                fissTI = value;
            }
        }

        /// <summary>
        /// É utilizada para efeitos de calcular a curvatura devido à fluência.
        /// </summary>
        public bool FissTc
        {
            get
            {
                return fissTc;
            }

            set
            {
                fissTc = value;
            }
        }

        public bool FissTInf
        {
            get
            {
                return fissTInf;
            }

            set
            {
                fissTInf = value;
            }
        }

        public double DzetaTI
        {
            get
            {
                return dzetaTI;
            }

            set
            {
                dzetaTI = value;
            }
        }

        public double DzetaTc
        {
            get
            {
                return dzetaTc;
            }

            set
            {
                dzetaTc = value;
            }
        }

        public double DzetaTInf
        {
            get
            {
                return dzetaTInf;
            }

            set
            {
                dzetaTInf = value;
            }
        }
    }
}
