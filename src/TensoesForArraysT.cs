using System.Windows.Forms;

namespace Programa_ELUt
{
    /// <summary>
    /// Variant used when filling result arrays: it picks the cracked or non-cracked case itself
    /// from the characteristic combination and keeps no log.
    /// </summary>
    public class TensoesForArraysT
    {
        #region Atributos

        private Solicitacao solicitacao;
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;
        private Esforcos esforcos;

        private double n;
        private double m;
        private double coefH;

        private Parametros parametros;

        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;
        private double x;                 // prof. da L.N.

        /// <summary>
        /// Never assigned here, so the solvers start from an unset log string; their log output is
        /// discarded.
        /// </summary>
        private string registoNulo;

        #endregion


        #region Construtor
        public TensoesForArraysT(Solicitacao solIn, DadosT dadTIn, Betao betIn, Aco acoIn, Esforcos esfIn, double nIn, double mIn,
                                                                    double coefHIn, Parametros paramIn)
        {
            solicitacao = solIn;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            esforcos = esfIn;
            n = nIn;
            m = mIn;
            coefH = coefHIn;
            parametros = paramIn;

            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:

                    // This first solve with "estSec" is used only for its cracking moment MCr; the
                    // stresses come from a second solve in TensNFiss or TensFiss.
                    TensTNFiss tens = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m, coefH,
                                                    ref registoNulo, "estSec");

                    // A moment equal to MCr counts as cracked, since only a strictly smaller
                    // moment keeps the section uncracked.
                    if (esforcos.MCombCar < tens.MCr)       // Secção não fissurada
                    {
                       TensNFiss();
                    }
                    else            // Secção  fissurada
                    {
                       TensFiss();
                    }
                    break;

                // Axial compression is always treated as uncracked, so no cracking load is
                // computed for it.
                case Solicitacao.EAcomp:         // Esforço axial de compressão é incremental em relação à extensão para encurtamento
                    TensNFiss();
                    break;

                case Solicitacao.EAtrac:          //Esforço axial de tracção é incremental em relação à extensão

                    TensTNFiss tensEA = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m, coefH,
                                                ref registoNulo, "estSec");

                    // For axial tension the check uses the cracking force NCr and the
                    // characteristic axial force instead of moments; equality counts as cracked.
                    if (esforcos.NCombCar < tensEA.NCr)       // Secção não fissurada
                    {
                        TensNFiss();
                    }
                    else            // Secção  fissurada
                    {
                        TensFiss();
                    }
                    // A Solicitacao value not listed leaves all stresses and X at zero.
                    break;
            }
        }
        #endregion


        #region Métodos
        // Cálculo das tensões numa peça n fissurada de secção rectangular sujeita a um esforço N, M
        // ou de viga simétrica de banzo de largura constante sujeita a um esforço N, M ou a um esforço M
        //Cálculo das extensões no betão e el. finitos p/ um estado particular de esforço.
        private void TensNFiss()
        {
            TensTNFiss tens = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m,
                                                  coefH, ref registoNulo, "tens");
            // Strains are not kept here; only stresses and neutral-axis depth are exposed.
            sigmaCSup = tens.SigmaCSup;
            sigmaCInf = tens.SigmaCInf;
            sigmaSSup = tens.SigmaSSup;
            sigmaSInf = tens.SigmaSInf;
            x = tens.X;
        }

        //Cálculo das tensões numa viga fissurada de tqq o tipo ou laje fissurada, sendo que a
        //viga e a laje admitem s. rectangulares e s. em T

         //Cálculo das extensões no betão e el. finitos p/ um estado particular de esforço.
        private void TensFiss()
        {
            TensTFiss tens=new TensTFiss(dadosT, solicitacao, betao, aco, n, m, coefH,
                                            ref registoNulo, "tens");
            sigmaCSup = tens.SigmaCSup;
            sigmaCInf = tens.SigmaCInf;
            sigmaSSup = tens.SigmaSSup;
            sigmaSInf = tens.SigmaSInf;

            x = tens.X;
        }
        #endregion


        #region Propriedades

        public double SigmaCSup
        {
            get{return sigmaCSup;}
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
        #endregion
    }
}
