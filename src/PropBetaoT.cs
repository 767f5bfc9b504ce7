/*
 * Derives time-dependent concrete values for ages t0 to t. The shrinkage strain comes from
 * CalcExtRet and the creep coefficient from CalcCoefFluenc, and from these the effective modulus
 * and the steel-to-concrete modular ratio follow. The full constructor computes all of this once
 * from the given Betao, Aco and Parametros. Afterwards the properties only read or overwrite the
 * stored fields.
 */
namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar as características e propriedades do betão na zona comprimida que são difrentes com o tempo
    public class PropBetaoT
    {
        private Betao betao;
        private Aco aco;
        private Parametros parametros;
        //state variables
        private int t0;
        private int t;
        private double extRetBet;
        private double coefFluencia;
        private double ecEffetivo;
        private double esEceff;
        private bool utilEsEceff;
        private double coefHomogen;
        private double insCoefHomogen;

        //deformações de cálculo
        private double ecd;
        /// <summary>
        /// Leaves the object references null and every number at 0; nothing is computed.
        /// </summary>
        public PropBetaoT()
        {

        }

        public PropBetaoT(Betao betIn, Aco acoIn, Parametros paramIn, int t0In, int tIn)
        {
            betao = betIn;
            aco = acoIn;
            parametros = paramIn;
            t0 = t0In;
            t = tIn;
            CalcExtRet extRet = new CalcExtRet(parametros, betao, t0, t);
            // Stored with the opposite sign of CalcExtRet.ExtTotalT.
            extRetBet = -extRet.ExtTotalT;
            CalcCoefFluenc coefFluen = new CalcCoefFluenc(parametros, betao, t0, t);
            coefFluencia = coefFluen.CoefFluenciaT;
            // Effective modulus Ecm/(1+φ): with Ecm = 33 and φ = 2 this gives 11, and with Es =
            // 200 the ratio esEceff is about 18.2. Es and Ecm must be in the same units.
            ecEffetivo = betao.Ecm / (1 + coefFluencia);
            esEceff = aco.Es / ecEffetivo;
            coefHomogen = esEceff;
            utilEsEceff = true;
            // Es divided by Es/Ec,eff, so ecd ends up equal to ecEffetivo, which is 11 in the
            // example above.
            ecd = aco.Es / coefHomogen;
        }

        /// <summary>
        /// Only stores the new coefficient and clears utilEsEceff; ecEffetivo, esEceff, coefHomogen
        /// and ecd keep the values computed in the constructor.
        /// </summary>
        public void SetCoefFluenc(double valor)
        {
            this.coefFluencia = valor;
            this.utilEsEceff = false;
        }

        public int T
        {
            get
            { return t; }
            set
            { t = value; }
        }
        public double ExtRetBet
        {
            get
            { return extRetBet; }
            set
            { extRetBet = value; }
        }
        public double CoefFluencia
        {
            get
            { return coefFluencia; }
            set
            { coefFluencia = value; }
        }
        public double EcEffetivo
        {
            get
            { return ecEffetivo; }
            set
            { ecEffetivo = value; }
        }
        public double EsEceff
        {
            get
            { return esEceff; }
            set
            { esEceff = value; }
        }
        public double CoefHomogen
        {
            get
            { return coefHomogen; }
            set
            { coefHomogen = value; }
        }
        public bool UtilEsEceff
        {
            get
            { return utilEsEceff; }
            set
            { utilEsEceff = value; }
        }
        public double Ecd
        {
            get
            { return ecd; }
            set
            { ecd = value; }
        }

        public double InsCoefHomogen
        {
            get
            {
                return insCoefHomogen;
            }
            set
            {
                insCoefHomogen = value;
            }
        }
    
    }
}
