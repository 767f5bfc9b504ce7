namespace Programa_ELUt
{
    /// <summary>
    /// Computes one service-state result for a section; all work happens in the constructor, so
    /// every property is final once construction returns.
    /// </summary>
    public class TensoesT
    {
        #region Atributos

        private Solicitacao solicitacao;
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        private double n;
        private double m;
        private double coefH;

        private bool fissurada;

        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;

        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;

        private double x;                 // prof. da L.N.

        //Diagnóstico
        private bool impCalc;
        private string casoReg;

        #endregion


        #region Construtor

        public TensoesT(Solicitacao solIn, DadosT dadTIn, Betao betIn, Aco acoIn, double nIn, double mIn,
                                    double coefHIn, bool fissIn, ref string regOut)
        {
            solicitacao = solIn;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;
            n = nIn;
            m = mIn;
            coefH = coefHIn;
            fissurada = fissIn;
            // The log is copied in, appended to by the chosen branch, and written back at the end,
            // so the caller's string grows only after the whole calculation.
            casoReg = regOut;

            // The caller decides the cracked state here; this class never compares the load with
            // the cracking load itself.
            if (!fissurada)
            {
                TensNFiss();
            }
            else
            {
                TensFiss();
            }
            regOut = casoReg;
        }
        #endregion


        #region Métodos

        // Cálculo das tensões numa peça n fissurada de secção rectangular sujeita a um esforço N, M
        // ou de viga simétrica de banzo de largura constante sujeita a um esforço N, M ou a um esforço M
        //Cálculo das extensões no betão e el. finitos p/ um estado particular de esforço.
        private void TensNFiss()
        {
            // The case heading and division are written before the solver runs, so its own log
            // lines appear under the right heading.
            casoReg = Registo.AddText(casoReg, "Non-cracked cross-section/Secção não fissurada");
            casoReg = Registo.AddDivision(casoReg);
            TensTNFiss tens = new TensTNFiss(dadosT, solicitacao, betao, aco, n, m,
                                                coefH, ref casoReg, "tens");
            extCSup = tens.ExtCSup;
            extCInf = tens.ExtCInf;
            extSSup = tens.ExtSSup;
            extSInf = tens.ExtSInf;

            sigmaCSup = tens.SigmaCSup;
            sigmaCInf = tens.SigmaCInf;
            sigmaSSup = tens.SigmaSSup;
            sigmaSInf = tens.SigmaSInf;

            x = tens.X;

            // ImpCalc is copied from the solver; the other outputs are still copied even when it
            // is set, so callers should check it before using them.
            impCalc = tens.ImpCalc;
        }

        //Cálculo das tensões numa viga fissurada de tqq o tipo ou laje fissurada, sendo que a
        //viga e a laje admitem s. rectangulares e s. em T
        //Cálculo das extensões no betão e el. finitos p/ um estado particular de esforço.
        private void TensFiss()
        {
            // Same layout as the non-cracked branch, so logs of both cases have matching
            // structure.
            casoReg = Registo.AddText(casoReg, "Cracked cross-section/Secção fissurada");
            casoReg = Registo.AddDivision(casoReg);
            TensTFiss tens = new TensTFiss(dadosT, solicitacao, betao, aco, n, m, coefH,
                                                    ref casoReg, "tens");
            extCSup = tens.ExtCSup;
            extCInf = tens.ExtCInf;
            extSSup = tens.ExtSSup;
            extSInf = tens.ExtSInf;

            sigmaCSup = tens.SigmaCSup;
            sigmaCInf = tens.SigmaCInf;
            sigmaSSup = tens.SigmaSSup;
            sigmaSInf = tens.SigmaSInf;

            x = tens.X;

            impCalc = tens.ImpCalc;
        }
        #endregion


        #region Propriedades

        public double ExtCSup
        {
            get{return extCSup;}
        }

        public double ExtCInf
        {
            get { return extCInf; }
        }

        public double ExtSSup
        {
            get { return extSSup; }
        }

        public double ExtSInf
        {
            get { return extSInf; }
        }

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

        public bool ImpCalc
        {
            get { return impCalc; }
        }

        #endregion
    }
}
