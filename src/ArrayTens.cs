using System;
namespace Programa_ELUt
{
    /// <summary>
    /// Array com as tensoes
    /// </summary>
    public class ArrayTens
    {
        #region Fields
        //TensoesForArrays
        private TensoesForArraysRect[] arrayTensRect;
        private TensoesForArraysT[] arrayTensT;

        //Arrays a serem utilizados no grafico
        private double[] arrayNorM;
        private double[] arrayX;

        private double[] arraySigmaCSup;
        private double[] arraySigmaCInf;
        private double[] arraySigmaSSup;
        private double[] arraySigmaSInf;

        #endregion Fields

        #region Constructor
        /// <summary>
        /// Construtor com TensoesForArraysRect
        /// </summary>
        /// <param name="arrayTensoes">TensoesForArrayRect a atribuir a ArrayTensRect</param>
        public ArrayTens(TensoesForArraysRect[] arrayTensoes)
        {
            arrayTensRect = arrayTensoes;

            // Only the arrays for the section type passed in are filled. The other
            // TensoesForArrays field stays null.
            CreateArraysRect();
        }
        /// <summary>
        /// Construtor com TensoesForArraysT
        /// </summary>
        /// <param name="arrayTensoes">TensoesForArraysT a atribuir a arrayTensT</param>
        public ArrayTens(TensoesForArraysT[] arrayTensoes)
        {
            arrayTensT = arrayTensoes;

            CreateArraysT();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Criar os arrays quando a seccao e rectangular
        /// </summary>
        private void CreateArraysRect()
        {
            arrayNorM = new double[arrayTensRect.Length];
            arrayX = new double[arrayTensRect.Length];

            arraySigmaCSup = new double[arrayTensRect.Length];
            arraySigmaCInf = new double[arrayTensRect.Length];
            arraySigmaSSup = new double[arrayTensRect.Length];
            arraySigmaSInf = new double[arrayTensRect.Length];

            // All six arrays have the input length and keep the same element order. An empty input
            // gives empty arrays.
            for (int i = 0; i <= arrayTensRect.Length - 1; i++)
            {
                // Element i was built with a load magnitude of i + 1, so that is its place on the
                // axis.
                arrayNorM[i] = Convert.ToDouble(i + 1);
                arrayX[i] = arrayTensRect[i].X;

                arraySigmaCSup[i] = arrayTensRect[i].SigmaCSup;
                arraySigmaCInf[i] = arrayTensRect[i].SigmaCInf;
                arraySigmaSSup[i] = arrayTensRect[i].SigmaSSup;
                arraySigmaSInf[i] = arrayTensRect[i].SigmaSInf;
            }
        }

        /// <summary>
        /// Criar os arrays quando a seccao e em T
        /// </summary>
        private void CreateArraysT()
        {
            arrayNorM = new double[arrayTensT.Length];
            arrayX = new double[arrayTensT.Length];

            arraySigmaCSup = new double[arrayTensT.Length];
            arraySigmaCInf = new double[arrayTensT.Length];
            arraySigmaSSup = new double[arrayTensT.Length];
            arraySigmaSInf = new double[arrayTensT.Length];

            for (int i = 0; i <= arrayTensT.Length - 1; i++)
            {
                arrayNorM[i] = Convert.ToDouble(i + 1);
                arrayX[i] = arrayTensT[i].X;

                arraySigmaCSup[i] = arrayTensT[i].SigmaCSup;
                arraySigmaCInf[i] = arrayTensT[i].SigmaCInf;
                arraySigmaSSup[i] = arrayTensT[i].SigmaSSup;
                arraySigmaSInf[i] = arrayTensT[i].SigmaSInf;
            }
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Elementos de zero a N/M
        /// </summary>
        public double[] ArrayNorM
        {
            get { return arrayNorM; }
        }

        /// <summary>
        /// Posicao da Linha Neutra (X)
        /// </summary>
        public double[] ArrayX
        {
            get { return arrayX; }
        }

        /// <summary>
        /// Tensao do betao na fibra extrema superior a compressao
        /// </summary>
        public double[] ArraySigmaCSup
        {
            get { return arraySigmaCSup; }
        }
        /// <summary>
        /// Tensao do betao na fibra extrema inferior a tração
        /// </summary>
        public double[] ArraySigmaCInf
        {
            get { return arraySigmaCInf; }
        }
        /// <summary>
        /// Tensao de varao de aco superior (nao confinado)
        /// </summary>
        public double[] ArraySigmaSSup
        {
            get { return arraySigmaSSup; }
        }
        /// <summary>
        /// Tensao de varao de aco inferior (nao confinado)
        /// </summary>
        public double[] ArraySigmaSInf
        {
            get { return arraySigmaSInf; }
        }

        #endregion Properties
    }
}
