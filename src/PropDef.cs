/*
 * Holds inputs and limits for the deformation checks. The calculating constructor sets fixed
 * defaults (L 4.8, K 0.125, 75 percent) and derives NTc and MTc from NCombQPerm and MCombQPerm
 * through SetEsfDifCorret. It then sets the limits L/250 and L/500, keeping the limit text and the
 * limit number in separate fields. Nothing here recomputes FlTotMax or FlDifMax if L changes
 * later. CreateRelat prints L, K, NTc, MTc and both forms of each limit.
 */
namespace Programa_ELUt
{
    public class PropDef
    {
        private double l;
        private double k;
        private double nTc;
        private double mTc;
        private bool carDif;
        private double percCombQPerm;
        private bool percCombQPermSel;

        //Dados de entrada
        private bool fleTotL;
        private bool fleDifL;
        private string flecTotMaxL;
        private string flecDifMaxL;

        //Guardar fleTot e fleDifMax Valor
        private double flTotMax;
        private double flDifMax;

        #region Construtor

        //Construtor Vazio
        public PropDef() { }

        //Construtor com valores de calculo
        public PropDef(Solicitacao solicitacao, Esforcos esforcos)
        {
            l = 4.8;
            k = 0.125;
            // Must be set before SetEsfDifCorret, which scales the forces by it.
            percCombQPerm = 75;
            SetEsfDifCorret(solicitacao, esforcos);
            carDif = true;
            percCombQPermSel = true;
            fleTotL = true;
            fleDifL = true;
            flecTotMaxL = "L/250";
            flecDifMaxL = "L/500";            
            // With the default L these give 4.8 / 250 = 0.0192 and 4.8 / 500 = 0.0096.
            flTotMax = this.L / 250;
            flDifMax = this.L / 500;
        }

        #endregion Construtor

        #region Métodos

        /// <summary>
        /// Because percCombQPerm is a double, percCombQPerm / 100 is 0.75 for 75 rather than
        /// integer zero, so an MCombQPerm of 40 gives an MTc of 30. FS keeps only the moment, and
        /// EAcomp and EAtrac keep only the axial force. Any Solicitacao value not listed leaves NTc
        /// and MTc unchanged. PercCombQPermSel becomes true in every case.
        /// </summary>
        public void SetEsfDifCorret(Solicitacao solicitacao, Esforcos esforcos)
        {
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                    this.nTc = esforcos.NCombQPerm * (this.percCombQPerm / 100);
                    this.mTc = esforcos.MCombQPerm * (this.percCombQPerm / 100);
                    break;
                case Solicitacao.FS:
                    this.nTc = 0;
                    this.mTc = esforcos.MCombQPerm * (this.percCombQPerm / 100);
                    break;
                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    this.nTc = esforcos.NCombQPerm * (this.percCombQPerm / 100);
                    this.mTc = 0;
                    break;
            }
            percCombQPermSel = true;
        }

        #endregion Métodos

        #region GetSet
        public double L
        {
            get { return this.l; }
            set { this.l = value; }
        }

        public double K
        {
            get { return this.k; }
            set { this.k = value; }
        }

        public double NTc
        {
            get { return this.nTc; }
            set { this.nTc = value; }
        }

        public double MTc
        {
            get { return this.mTc; }
            set { this.mTc = value; } 
        }

        public bool CarDif
        {
            get { return this.carDif; }
            set { this.carDif = value; }
        }

        public double PercCombQPerm
        {
            get { return this.percCombQPerm; }
            set { this.percCombQPerm = value; }
        }

        public bool PercCombQPermSel
        {
            get { return this.percCombQPermSel; }
            set { this.percCombQPermSel = value; }
        }

        public bool FleTotL
        {
            get { return this.fleTotL; }
            set { this.fleTotL = value; }
        }

        public bool FleDifL
        {
            get { return this.fleDifL; }
            set { this.fleDifL = value; }
        }

        public string FlecTotMaxL
        {
            get { return this.flecTotMaxL; }
            set { this.flecTotMaxL = value; }
        }

        public string FlecDifMaxL
        {
            get { return this.flecDifMaxL; }
            set { this.flecDifMaxL = value; }
        }

        public double FlTotMax
        {
            get { return this.flTotMax; }
            set { this.flTotMax = value; }
        }

        public double FlDifMax
        {
            get { return this.flDifMax; }
            set { this.flDifMax = value; }
        }

        #endregion GetSet
    }
}
