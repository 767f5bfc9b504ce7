/*
 * Holds long-term concrete and steel values derived from one Betao, Aco and Parametros set. The
 * calculating constructor fills them in one pass using CalcExtRet and CalcCoefFluenc. CreateRelat
 * later reads ExtRetBet, CoefFluencia, EcEffetivo and CoefHomogen for its report, and every
 * property can also be set directly.
 */
namespace Programa_ELUt
{
    public class PropBetaoInf
    {
        //Dados de entrada
        private Betao betao;
        private Aco aco;
        private Parametros parametros;
        private double t0;
        private double t;

        //Características de beton e armaduras
        private double extRetBet;
        private double coefFluencia;
        private double ecEffetivo;
        private double esEceff;
        private bool utilEsEceff;
        private double coefHomogen;
        private double insCoefHomogen;
        private double ecd;

        #region Construtor

        //Construtor vazio
        public PropBetaoInf() { }

        //Construtor com valores de calculo
        public PropBetaoInf(Betao betIn, Aco acoIn, Parametros paramIn, double t0In, double tIn)
        {
            this.betao = betIn;
            this.aco = acoIn;
            this.parametros = paramIn;
            this.t0 = t0In;
            this.t = tIn;
            CalcExtRet extRet = new CalcExtRet(parametros, betao);
            // Stored with the sign reversed from CalcExtRet.ExtTotalInf.
            this.extRetBet = - extRet.ExtTotalInf;
            CalcCoefFluenc coefFluenc = new CalcCoefFluenc(parametros, betao, t0);
            this.coefFluencia = coefFluenc.CoefFluenciaInf;
            // For example, an Ecm of 33000 and a CoefFluencia of 2 give 11000. An Es of 200000
            // then gives an EsEceff of about 18.18, which also becomes CoefHomogen. Ecd divides Es
            // by that ratio, so right after construction it equals EcEffetivo.
            this.ecEffetivo = betao.Ecm / (1 + this.coefFluencia);
            this.esEceff = aco.Es / this.ecEffetivo;
            this.coefHomogen = this.esEceff;
            this.utilEsEceff = true;
            this.ecd = aco.Es / this.coefHomogen;
        }

        #endregion Construtor

        #region Métodos

        /// <summary>
        /// Replaces only CoefFluencia and clears UtilEsEceff. EcEffetivo, EsEceff, CoefHomogen and
        /// Ecd keep the values computed from the old coefficient.
        /// </summary>
        public void SetCoefFluenc(double valor)
        {
            this.coefFluencia=valor;
            utilEsEceff = false;
        }

        #endregion Métodos

        #region GetSet
        public double ExtRetBet
        {
            get { return this.extRetBet; }
            set { this.extRetBet = value; }
        }

        public double CoefFluencia
        {
            get { return this.coefFluencia; }
            set { this.coefFluencia = value; }
        }

        public double EcEffetivo
        {
            get { return this.ecEffetivo; }
            set { this.ecEffetivo = value; }
        }

        public double EsEceff
        {
            get { return this.esEceff; }
            set { this.esEceff = value; }
        }

        public double CoefHomogen
        {
            get { return this.coefHomogen; }
            set { this.coefHomogen = value; }
        }

        public bool UtilEsEceff
        {
            get { return this.utilEsEceff; }
            set { this.utilEsEceff = value; }
        }

        public double Ecd
        {
            get { return this.ecd; }
            set { this.ecd = value; }
        }

        public double InsCoefHomogen
        {
            get { return this.insCoefHomogen; }
            set { this.insCoefHomogen = value; }
        }

        #endregion GetSet
    }
}
