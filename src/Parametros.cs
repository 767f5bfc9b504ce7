namespace Programa_ELUt
{
    /// <summary>
    /// Class to gather the required paramaters for the calculation of creeping
    /// </summary>
    public class Parametros
    {
        // data to work with:
        private TipoDeSeccao tipoDeSeccao;  // section type: rect or "T"
        private DadosRect dadosRect;        // rectangular section data
        private DadosT dadosT;              // "T" section data
        // parameters data:
        private string cimento;             // type of cement
        private double rh;                  // environmental humidity [%]
        private double u;                   // section perimeter
        private double uMax;                // section perimeter: maximum
        private double ac;                  // section area
        private int tI;                     // age of concrete at the moment of application [days]
        private int tc;                     // age of concrete for which the expansion is required [days]

        // ### CONSTRUCTORS ###
        /// <summary>
        /// Default constructor for the Parameters-class
        /// </summary>
        public Parametros() { }

        /// <summary>
        /// Constructor when in the "Rect"-section
        /// </summary>
        public Parametros(TipoDeSeccao tipSecIn, DadosRect dadRectIn)
        {
            // The fields must be assigned before ConstruirPropriedades runs, because it reads them
            // to pick the geometry.
            tipoDeSeccao = tipSecIn;
            dadosRect = dadRectIn;
            ConstruirPropriedades();
        }

        /// <summary>
        /// Constructoe when in the "T"-section
        /// </summary>
        public Parametros(TipoDeSeccao tipSecIn, DadosT dadTIn)
        {
            // Only dadosT is set here, so dadosRect stays null for a T section.
            tipoDeSeccao = tipSecIn;
            dadosT = dadTIn;
            ConstruirPropriedades();
        }

        /// <summary>
        /// Auxiliar method to construct all the properties
        /// </summary>
        private void ConstruirPropriedades()
        {
            // Defaults are cement "N" and 80 % humidity. The caller can override both through the
            // properties.
            cimento = "N";
            rh = 80;
            // Any section type other than Rect or EmT leaves u and ac at 0. If the matching data
            // object is null, GetU or GetAc throws a NullReferenceException.
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect   : u = GetU(dadosRect);    break;
                case TipoDeSeccao.EmT    : u = GetU(dadosT);       break;
                default                  : break;
            }
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect   : ac = GetAc(dadosRect);  break;
                case TipoDeSeccao.EmT    : ac = GetAc(dadosT);      break;
                default                  : break;
            }
            // UMax starts equal to the computed perimeter. Later changes to U do not update it.
            uMax = u;
            // Defaults are loading at 28 days and evaluation at 80 days.
            tI = 28;
            tc = 80;
        }

        /// <summary>
        /// Method to collect perimeter from section "T" based on given dimensions
        /// </summary>
        public static double GetU(DadosT dadosT)
        {
            // Sums the web width, both web sides, the flange top, both flange sides and the flange
            // underside left and right of the web. For example, web 0.3 x 0.5 and flange 1.0 x 0.2
            // give 0.3 + 1.0 + 1.0 + 0.4 + 0.7 = 3.4.
            double perim = dadosT.LargAlma + dadosT.AltAlma * 2
                        + dadosT.LargBanzo + dadosT.AltBanzo * 2
                        + (dadosT.LargBanzo - dadosT.LargAlma);
            return perim;
        }

        /// <summary>
        /// Method to collect perimeter from section "Rect" based on given dimensions
        /// </summary>
        public static double GetU(DadosRect dadosRect)
        {
            // For example, a 0.3 x 0.5 rectangle gives 0.6 + 1.0 = 1.6.
            double perim = dadosRect.Largura * 2 + dadosRect.Altura * 2;
            return perim;
        }

        /// <summary>
        /// Method to collect area from section "Rect" based on given dimensions
        /// </summary>
        public static double GetAc(DadosRect dadosRect)
        {
            // The area is taken as already computed by the section data, not recalculated from its
            // dimensions.
            double area = dadosRect.AreaSec;
            return area;
        }

        /// <summary>
        /// method to collect area from tsection "T" based on given dimensions
        /// </summary>
        public static double GetAc(DadosT dadosT)
        {
            return dadosT.AreaSec;
        }

        //###### PROPERTIES GETTERS AND SETTERS ######//
        public string Cimento   // Cement type property
        {
            get { return cimento;}
            set { cimento = value;}
        }
        public double Rh        // Environmental humidity
        {
            get { return rh;}
            set { rh = value;}
        }
        public double U         // Section perimeter
        {
            get { return u;}
            set { u = value;}
        }
        public double UMax      // Section perimeter - maximum
        {
            get { return uMax;}
            set { uMax = value;}
        }
        public double Ac        // Section area
        {
            get { return ac;}
            set { ac = value;}
        }
        public int TI           // Age of concrete at the application
        {
            get { return tI;}
            set { tI = value;}
        }
        public int Tc           // Age of concrete for which the expanssion is required
        {
            get { return tc;}
            set { tc = value;}
        }
    }
}
