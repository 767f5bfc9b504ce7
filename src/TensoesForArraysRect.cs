namespace Programa_ELUt
{
    /// <summary>
    /// Classe utilizada para o cálculo das tensões numa secção rectangular nas matrizes utilizadas para o cálculo pelo método dos 
    /// elementos finitos. Esta classe não imprime os cálculos.
    /// </summary>
    public class TensoesForArraysRect
    {
        private Solicitacao   solicitacao;
        private DadosRect     dadosRect;
        private Betao         betao;
        private Aco           aco;
        private Esforcos      esforcos;

        private double        n;
        private double        m;
        private double        coefH;
        
        private Parametros    parametros;
        
        private double        sigmaCSup;
        private double        sigmaCInf;
        private double        sigmaSSup;
        private double        sigmaSInf;

        private double        x;
        /// <summary>
        /// registoNulo collects a log that is never read, so nothing here is printed.
        /// </summary>
        private string        registoNulo;

        /// <summary>
        /// O construtor da classe.
        /// </summary>
        /// <param name="solIn">O tipo de combinação de acção ou de solicitação da secção.</param>
        /// <param name="dadRectIn">O objecto do tipo DadosRect que contém os dados da secção rectangular.</param>
        /// <param name="betIn">A classe de betão.</param>
        /// <param name="acoIn">O aço.</param>
        /// <param name="esfIn">Os esforços calculados numa barra de betão armado ou betão pré-esforçado.</param>
        /// <param name="nIn">O esforço normal actuante.</param>
        /// <param name="mIn">O momento fletor actuante.</param>
        /// <param name="coefHIn">O coeficiente de homogeneização.</param>
        /// <param name="paramIn">O objecto do tipo Parametros que contém os dados para a execução desta classe.</param>
        public TensoesForArraysRect(Solicitacao solIn, DadosRect dadRectIn, Betao betIn, Aco acoIn, Esforcos esfIn,
                                    double nIn, double mIn, double coefHIn, Parametros paramIn)
        {
            this.solicitacao = solIn;
            this.dadosRect   = dadRectIn;
            this.betao       = betIn;
            this.aco         = acoIn;
            this.esforcos    = esfIn;
            
            this.n           = nIn;
            this.m           = mIn;
            this.coefH       = coefHIn;

            this.parametros  = paramIn;

            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:

                    TensRectNFiss tensRectNFiss = new TensRectNFiss(dadosRect, solicitacao, betao, aco, n, m, coefH, ref registoNulo, "estSec");

                    // The choice between cracked and uncracked uses the characteristic-combination
                    // moment from esforcos, not the m passed in. As a result, n and m can be
                    // analysed as cracked even when they alone are below MCr.
                    if (esforcos.MCombCar < tensRectNFiss.MCr) TensNFiss();
                    else TensFiss();

                    break;

                // A section in axial compression is always analysed as uncracked.
                case Solicitacao.EAcomp:
                    TensNFiss();
                    break;

                case Solicitacao.EAtrac:
                    TensRectNFiss tensRectNFiss1 = new TensRectNFiss(dadosRect, solicitacao, betao, aco, n, m, coefH, ref registoNulo, "estSec");

                    // For axial tension, the characteristic normal force is compared with the
                    // cracking force NCr.
                    if (esforcos.NCombCar < tensRectNFiss1.NCr) TensNFiss();
                    else TensFiss();

                    break;
            }
        }

        /// <summary>
        /// O método invocado no caso da secção não estar fissurada.
        /// </summary>
        private void TensNFiss()
        {
            TensRectNFiss tensRect = new TensRectNFiss(dadosRect, solicitacao,
                                                       betao, aco, n, m,
                                                       coefH, ref registoNulo, "tens");

            sigmaCSup = tensRect.SigmaCSup;
            sigmaCInf = tensRect.SigmaCInf;
            sigmaSSup = tensRect.SigmaSSup;
            sigmaSInf = tensRect.SigmaSInf;

            x = tensRect.X;
        }

        /// <summary>
        /// O método invocado no caso da secção estar fissurada.
        /// </summary>
        private void TensFiss()
        {
            TensRectFiss tensRect = new TensRectFiss(dadosRect, solicitacao,
                                                     betao, aco, n, m,
                                                     coefH, ref registoNulo, "tens");
            
            sigmaCSup = tensRect.SigmaCSup;
            sigmaCInf = tensRect.SigmaCInf;
            sigmaSSup = tensRect.SigmaSSup;
            sigmaSInf = tensRect.SigmaSInf;

            x = tensRect.X;
        }

        /// <summary>
        /// A tensão normal que actua na fibra superior de betão.
        /// </summary>
        public double SigmaCSup
        {
            get
            {
                return sigmaCSup;
            }
        }

        /// <summary>
        /// A tensão normal que actua na fibra inferior de betão.
        /// </summary>
        public double SigmaCInf
        {
            get
            {
                return sigmaCInf;
            }
        }

        /// <summary>
        /// A tensão normal que actua na fibra superior do varão de aço.
        /// </summary>
        public double SigmaSSup
        {
            get
            {
                return sigmaSSup;
            }
        }

        /// <summary>
        /// A tensão normal que actua na fibra inferior do varão de aço.
        /// </summary>
        public double SigmaSInf
        {
            get
            {
                return sigmaSInf;
            }
        }

        /// <summary>
        /// A profundidade da linha neutra.
        /// </summary>
        public double X
        {
            get
            {
                return x;
            }
        }
    }
}
