/*
 * Computes the neutral-axis depth, stresses and strains of a section under a given axial force and
 * moment, and keeps only the results. Each constructor passes its inputs to TensoesRect or
 * TensoesT, with the log string by ref so the helper can update it. It then copies the ten results
 * through Copiar and keeps no reference to the helper.
 */
namespace Programa_ELUt
{
    /// <summary>
    /// As tensões e extensões na secção, calculadas por TensoesRect ou TensoesT conforme o tipo
    /// de secção.
    /// </summary>
    public class Tensoes
    {
        /// <summary>
        /// This overload is chosen by passing DadosRect, and the one below by passing DadosT.
        /// </summary>
        public Tensoes(Solicitacao solIn, DadosRect dadRectIn, Betao betIn, Aco acoIn,
                       double nIn, double mIn, double coefHIn, bool fissIn, ref string regOut)
        {
            TensoesRect t = new TensoesRect(solIn, dadRectIn, betIn, acoIn, nIn, mIn, coefHIn, fissIn, ref regOut);
            Copiar(t.X, t.SigmaCSup, t.SigmaCInf, t.SigmaSSup, t.SigmaSInf,
                   t.ExtCSup, t.ExtCInf, t.ExtSSup, t.ExtSInf, t.ImpCalc);
        }

        public Tensoes(Solicitacao solIn, DadosT dadTIn, Betao betIn, Aco acoIn,
                       double nIn, double mIn, double coefHIn, bool fissIn, ref string regOut)
        {
            TensoesT t = new TensoesT(solIn, dadTIn, betIn, acoIn, nIn, mIn, coefHIn, fissIn, ref regOut);
            Copiar(t.X, t.SigmaCSup, t.SigmaCInf, t.SigmaSSup, t.SigmaSInf,
                   t.ExtCSup, t.ExtCInf, t.ExtSSup, t.ExtSInf, t.ImpCalc);
        }

        /// <summary>
        /// Every property is set only here, so both constructors yield the same set of values.
        /// ImpCalc carries the helper's flag, which VerifELUt uses to stop when the stresses cannot
        /// be found.
        /// </summary>
        private void Copiar(double x, double sCSup, double sCInf, double sSSup, double sSInf,
                            double eCSup, double eCInf, double eSSup, double eSInf, bool impCalc)
        {
            X = x;
            SigmaCSup = sCSup; SigmaCInf = sCInf; SigmaSSup = sSSup; SigmaSInf = sSInf;
            ExtCSup = eCSup; ExtCInf = eCInf; ExtSSup = eSSup; ExtSInf = eSInf;
            ImpCalc = impCalc;
        }

        public double X { get; private set; }
        /// <summary>
        /// MostrarResultados reads SigmaCSup negated as concrete compression and SigmaSInf as steel
        /// stress, both divided by 1000.
        /// </summary>
        public double SigmaCSup { get; private set; }
        public double SigmaCInf { get; private set; }
        public double SigmaSSup { get; private set; }
        public double SigmaSInf { get; private set; }
        public double ExtCSup { get; private set; }
        public double ExtCInf { get; private set; }
        public double ExtSSup { get; private set; }
        public double ExtSInf { get; private set; }
        public bool ImpCalc { get; private set; }
    }
}
