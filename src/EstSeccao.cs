namespace Programa_ELUt
{
    /// <summary>
    /// Classe que é utilizada para guardar os valores dos esforços normais e indirectos utilizados para o cálculo da fissuração, assim como 
    /// se a secção está fissurada ou não.
    /// </summary>
    public class EstSeccao
    {
        private double nOrMCrack;
        private double nOrMActuante;
        private bool fissurada;
        private double x;
        private double sigmaCInf;
        private bool impCalc;
        private double dzeta;

        /// <summary>
        /// The defaults mean an unset state reads as uncracked, with ζ = 0 and ImpCalc false.
        /// </summary>
        public EstSeccao()
        {
            //Default values.
            nOrMCrack = 0;
            nOrMActuante = 0;
            fissurada = false;
            x = 0;
            sigmaCInf = 0;
            impCalc = false;
            dzeta = 0;
        }

        /// <returns>O momento flector ou o esforco normal de fibra nula.</returns>
        public double NOrMCrack
        {
            get { return nOrMCrack; }
            set { nOrMCrack = value; }
        }

        /// <returns>O momento flector ou o esforco normal actuante.</returns>
        public double NOrMActuante
        {
            get { return nOrMActuante; }
            set { nOrMActuante = value; }
        }

        /// <returns>Se a secção está fissurada ou não.</returns>
        public bool Fissurada
        {
            get { return fissurada; }
            set { fissurada = value; }
        }

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        /// <returns>A tenção inferior do betão.</returns>
        public double SigmaCInf
        {
            get { return sigmaCInf; }
            set { sigmaCInf = value; }
        }

        /// <returns>Se os cálculos foram efectuados correctamente.</returns>
        public bool ImpCalc
        {
            get { return impCalc; }
            set { impCalc = value; }
        }

        /// <returns>A curvatura.</returns>
        public double Dzeta
        {
            get { return dzeta; }
            set { dzeta = value; }
        }
    }
}
