using System;

namespace Programa_ELUt
{
    /// <summary>
    /// Class with the parameters inserted by the user in the rect section
    /// </summary>
    public class DadosRect
    {
        #region Fields

        //Dados
        //Dados do Betão
        private double largura;
        private double altura;

        //Armadura
        private double diametroSup;
        private double diametroInf;

        private double numVaroesSup;
        private double numVaroesInf;

        private double recob;

        //Resultados
        //Area do aco
        private double areaAcoSup;
        private double areaAcoInf;

        private bool varSupSel;
        private bool varInfSel;

        private bool armSupExi;
        private bool armInfExi;

        private double diamEqSup;
        private double diamEqInf;

        private double areaSec;

        #endregion Fields

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DadosRect()
        {
            this.altura = 0.55;
            this.largura = 0.3;

            this.numVaroesInf = 4;
            this.numVaroesSup = 2;
            this.recob = 0.05;

            this.diametroInf = 0.016;
            this.diametroSup = 0.012;

            armSupExi = true;
            armInfExi = true;

            varSupSel = true;
            // The areas are computed only here and on explicit calls. The property setters do not
            // recompute them, so the Get... methods must be called again after any change.
            GetAreaSup();

            varInfSel = true;
            GetAreaInf();

            diamEqSup = diametroSup;
            diamEqInf = diametroInf;

            // With the defaults, 0.55 * 0.30 = 0.165 m2.
            GetAreaSec();
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Calcular a area da seccao rectangular
        /// </summary>
        public void GetAreaSec()
        {
            areaSec = altura * largura;
        }
        /// <summary>
        /// Calcular a area da armadura superior
        /// </summary>
        public void GetAreaSup()
        {
            //Area = (numero de varoes * area de uma varao)
            areaAcoSup = numVaroesSup * Math.PI * Math.Pow(diametroSup / 2, 2);
        }

        /// <summary>
        /// Calcular a area de armadura inferior
        /// </summary>
        public void GetAreaInf()
        {
            //Area = (numero de varoes * area de uma varao)
            areaAcoInf = numVaroesInf * Math.PI * Math.Pow(diametroInf / 2, 2);
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Largura da seccao rectangular
        /// </summary>
        public double Largura
        {
            get { return largura; }
            set { this.largura = value; }
        }

        /// <summary>
        /// Altura da seccao rectangular
        /// </summary>
        public double Altura
        {
            get { return altura; }
            set { this.altura = value; }
        }

        /// <summary>
        /// Diametro dos varoes da armadura superior
        /// </summary>
        public double DiametroSup
        {
            get { return diametroSup; }
            set { this.diametroSup = value; }
        }

        /// <summary>
        /// Diametro dos varoes da armadura inferior
        /// </summary>
        public double DiametroInf
        {
            get { return diametroInf; }
            set { this.diametroInf = value; }
        }

        /// <summary>
        /// Numero de varoes da armadura superior
        /// </summary>
        public double NumVaroesSup
        {
            get { return numVaroesSup; }
            set { this.numVaroesSup = value; }
        }

        /// <summary>
        /// Numero de varoes da armadura inferior
        /// </summary>
        public double NumVaroesInf
        {
            get { return numVaroesInf; }
            set { this.numVaroesInf = value; }
        }

        /// <summary>
        /// Espessura do recobrimento da armadura
        /// </summary>
        public double Recob
        {
            get { return recob; }
            set { this.recob = value; }
        }

        /// <summary>
        /// Area de armadura superior
        /// </summary>
        public double AreaAcoSup
        {
            get { return areaAcoSup; }
            set { this.areaAcoSup = value; }
        }

        /// <summary>
        /// Area de armadura inferior
        /// </summary>
        public double AreaAcoInf
        {
            get { return areaAcoInf; }
            set { this.areaAcoInf = value; }
        }

        /// <summary>
        /// Se foi seleccionada a armadura superior
        /// </summary>
        public bool VarSupSel
        {
            get { return varSupSel; }
            set { this.varSupSel = value; }
        }

        /// <summary>
        /// Se foi seleccionada a armadura inferior
        /// </summary>
        public bool VarInfSel
        {
            get { return varInfSel; }
            set { this.varInfSel = value; }
        }

        /// <summary>
        /// Se existe armadura superior
        /// </summary>
        public bool ArmSupExi
        {
            get { return armSupExi; }
            set { this.armSupExi = value; }
        }

        /// <summary>
        /// Se existe armadura inferior
        /// </summary>
        public bool ArmInfExi
        {
            get { return armInfExi; }
            set { this.armInfExi = value; }
        }

        /// <summary>
        /// Diametro equivalente da armadura superior
        /// </summary>
        public double DiamEqSup
        {
            get { return diamEqSup; }
            set { this.diamEqSup = value; }
        }

        /// <summary>
        /// Diametro equivalente da armadura inferior
        /// </summary>
        public double DiamEqInf
        {
            get { return diamEqInf; }
            set { this.diamEqInf = value; }
        }

        /// <summary>
        /// Area da seccao rectangular
        /// </summary>
        public double AreaSec
        {
            get { return areaSec; }
            set { this.areaSec = value; }
        }

        #endregion Properties
    }
}
