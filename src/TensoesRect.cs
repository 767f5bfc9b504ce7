namespace Programa_ELUt
{
    /// <summary>
    /// Classe utilizada no cálculo das tensões na secção assim como no cálculo das curvaturas para situações de tensão constantes.
    /// </summary>
    public class TensoesRect
    {
        private Solicitacao   solicitacao;
        private DadosRect     dadosRect;
        private Betao         betao;
        private Aco           aco;

        private double        n;
        private double        m;
        private double        coefH;
        private bool          fissurada;

        private double        extCSup;
        private double        extCInf;
        private double        extSSup;
        private double        extSInf;
        
        private double        sigmaCSup;
        private double        sigmaCInf;
        private double        sigmaSSup;
        private double        sigmaSInf;

        private double        x;

        private bool          impCalc;
        private string        casoReg;

        /// <summary>
        /// O construtor da classe.
        /// </summary>
        /// <param name="solIn">O tipo de combinação de acção ou de solicitação da secção.</param>
        /// <param name="dadRectIn">O objecto do tipo DadosRect que contém os dados da secção rectangular.</param>
        /// <param name="betIn">A classe de betão.</param>
        /// <param name="acoIn">O aço.</param>
        /// <param name="nIn">O esforço normal actuante.</param>
        /// <param name="mIn">O momento fletor actuante.</param>
        /// <param name="coefHIn">O coeficiente de homogeneização.</param>
        /// <param name="fissIn">Os dois valores possíveis são: 'true' se a secção está fissurada ou 'false' caso não esteja fissurada.</param>
        /// <param name="regOut">O registo destinado à impressão do cálculo.</param>
        public TensoesRect(Solicitacao solIn, DadosRect dadRectIn, Betao betIn, Aco acoIn,
                           double nIn, double mIn, double coefHIn, bool fissIn, ref string regOut)
        {
            this.solicitacao = solIn;
            this.dadosRect   = dadRectIn;
            this.betao       = betIn;
            this.aco         = acoIn;

            this.n           = nIn;
            this.m           = mIn; 
            this.coefH       = coefHIn; 
            this.fissurada   = fissIn;

            // The caller's log is taken in, appended to by the chosen branch and written back
            // through regOut, so it must not be null-sensitive downstream.
            this.casoReg     = regOut;

            // The cracked state is decided by the caller; this class does not compare the load
            // against the cracking moment.
            if (!fissurada) TensNFiss();
            else TensFiss();

            regOut = casoReg;
        }

        /// <summary>
        /// O método invocado no caso da secção não estar fissurada.
        /// </summary>
        private void TensNFiss()
        {
            casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
            casoReg = Registo.AddDivision(casoReg);

            TensRectNFiss tensRect = new TensRectNFiss(dadosRect, solicitacao, 
                                                       betao, aco, n, m, 
                                                       coefH, ref casoReg, "tens");

            extCSup    = tensRect.ExtCSup;
            extCInf    = tensRect.ExtCInf;
            extSSup    = tensRect.ExtSSup;
            extSInf    = tensRect.ExtSInf;

            sigmaCSup  = tensRect.SigmaCSup;
            sigmaCInf  = tensRect.SigmaCInf;
            sigmaSSup  = tensRect.SigmaSSup;
            sigmaSInf  = tensRect.SigmaSInf;

            x          = tensRect.X;

            // ImpCalc is copied from the section calculation, so callers should check it before
            // using the stresses.
            impCalc    = tensRect.ImpCalc;
        }

        /// <summary>
        /// O método invocado no caso da secção estar fissurada.
        /// </summary>
        private void TensFiss()
        {
            casoReg = Registo.AddText(casoReg, "Cracked cross-section/Secção fissurada");
            casoReg = Registo.AddDivision(casoReg);

            TensRectFiss tensRect = new TensRectFiss(dadosRect, solicitacao,
                                                     betao, aco, n, m,
                                                     coefH, ref casoReg, "tens");
            
            extCSup = tensRect.ExtCSup;
            extCInf = tensRect.ExtCInf;
            extSSup = tensRect.ExtSSup;
            extSInf = tensRect.ExtSInf;

            sigmaCSup = tensRect.SigmaCSup;
            sigmaCInf = tensRect.SigmaCInf;
            sigmaSSup = tensRect.SigmaSSup;
            sigmaSInf = tensRect.SigmaSInf;

            x = tensRect.X;

            impCalc = tensRect.ImpCalc;
        }

        /// <summary>
        /// A extensão na fibra superior de betão.
        /// </summary>
        public double ExtCSup
        {
            get
            {
                return extCSup;
            }
        }

        /// <summary>
        /// A extensão na fibra inferior de betão.
        /// </summary>
        public double ExtCInf
        {
            get
            {
                return extCInf;
            }
        }

        /// <summary>
        /// A extensão na fibra superior do varão de aço.
        /// </summary>
        public double ExtSSup
        {
            get
            {
                return extSSup;
            }
        }

        /// <summary>
        /// A extensão na fibra inferior do varão de aço.
        /// </summary>
        public double ExtSInf
        {
            get
            {
                return extSInf;
            }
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

        /// <summary>
        /// Se o cálculo foi bem ou mal efectuado.
        /// </summary>
        public bool ImpCalc
        {
            get
            {
                return impCalc;
            }
        }
    }
}
