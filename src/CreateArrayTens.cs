/*
 * Builds a series of stress results to plot for a rectangular or T section, stepping either the
 * axial force N or the moment M by one unit per element. The load case in solicitacao picks which
 * effort is stepped. The other effort stays at its characteristic-combination value from esforcos.
 * Each step becomes one TensoesForArraysRect or TensoesForArraysT, and the finished series is
 * handed to ArrayTens, which splits it into parallel double arrays. Only one of the two results is
 * set: FS fills ArrayTensM, the four axial cases fill ArrayTensN, and the other stays null.
 */
using System;
namespace Programa_ELUt
{
    /// <summary>
    /// Criar o array de tensoes
    /// </summary>
    public class CreateArrayTens
    {
        #region Fields

        //Resultados
        private ArrayTens arrayTensM;
        /// <summary>
        /// Set only for the axial cases (FCcomp, FCtrac, EAcomp, EAtrac). ArrayTensM is set only
        /// for FS, so a caller must check the load case before reading either one.
        /// </summary>
        private ArrayTens arrayTensN;

        #endregion Fields

        #region Constructor
        /// <summary>
        /// Construtor quando a seccao e rectangular
        /// </summary>
        /// <param name="nMax">Numero maximo de iteracoes de N</param>
        /// <param name="mMax">Numero maximo de iteracoes de M</param>
        /// <param name="solicitacao">Solicitacao aplicada</param>
        /// <param name="dadosRect">Dados dos inputs</param>
        /// <param name="betao">Betao utilizado</param>
        /// <param name="aco">Aco utilizado</param>
        /// <param name="esforcos">Gama dos esforcos</param>
        /// <param name="parametros">Todos os parametros introduzidos pelo utilizador</param>
        /// <param name="coefH">Coeficiente de homogeniezacao</param>
        public CreateArrayTens(int nMax, int mMax,
            Solicitacao solicitacao,
            DadosRect dadosRect,
            Betao betao,
            Aco aco,
            Esforcos esforcos,
            Parametros parametros,
            double coefH)
        {
            // These locals hide the fields of the same name, so the fields are reached through
            // "this.". The length is the absolute value, so nMax = -5 and nMax = 5 both give 5
            // steps. A value of 0 gives empty series.
            TensoesForArraysRect[] arrayTensN = new TensoesForArraysRect[Math.Abs(nMax)];
            TensoesForArraysRect[] arrayTensM = new TensoesForArraysRect[Math.Abs(mMax)];

            // A Solicitacao value not listed here leaves both results null.
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        // Compression is stepped with negative forces: i = 0 gives n = -1 and i =
                        // 4 gives n = -5. The ArrayTens axis still records the positive magnitudes
                        // 1 to 5.
                        double n = -1 * i - 1;
                        // Only n changes from one step to the next. The moment stays at
                        // esforcos.MCombCar and every other input is passed unchanged.
                        arrayTensN[i] = new TensoesForArraysRect(solicitacao, dadosRect, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    // ArrayTens copies X and the four stresses out of each element, in order, into
                    // its own arrays for the chart.
                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.FCtrac:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        // Tension is stepped with positive forces 1, 2, … up to |nMax|, again with
                        // the moment held at MCombCar.
                        double n = i + 1;
                        arrayTensN[i] = new TensoesForArraysRect(solicitacao, dadosRect, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.FS:
                    for (int i = 0; i <= arrayTensM.Length - 1; i++)
                    {
                        double m = i + 1;
                        // The roles are reversed here: N stays at esforcos.NCombCar while m runs
                        // from 1 to |mMax|. Only the arrayTensM allocation is used in this case.
                        arrayTensM[i] = new TensoesForArraysRect(solicitacao, dadosRect, betao, aco, esforcos, esforcos.NCombCar, m, coefH, parametros);
                    }

                    this.arrayTensM = new ArrayTens(arrayTensM);
                    break;
                case Solicitacao.EAcomp:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        // Same negative stepping as FCcomp; only the solicitacao value passed to
                        // each step differs.
                        double n = -1 * i - 1;
                        arrayTensN[i] = new TensoesForArraysRect(solicitacao, dadosRect, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.EAtrac:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        // Same positive stepping as FCtrac, with EAtrac passed to each step.
                        double n = i + 1;
                        arrayTensN[i] = new TensoesForArraysRect(solicitacao, dadosRect, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
            }
        }
        /// <summary>
        /// Construtor quando a seccao e em T
        /// </summary>
        /// <param name="nMax">Numero maximo de iteracoes de N</param>
        /// <param name="mMax">Numero maximo de iteracoes de M</param>
        /// <param name="solicitacao">Solicitacao aplicada</param>
        /// <param name="dadosT">Dados dos inputs</param>
        /// <param name="betao">Betao utilizado</param>
        /// <param name="aco">Aco utilizado</param>
        /// <param name="esforcos">Gama dos esforcos</param>
        /// <param name="parametros">Todos os parametros introduzidos pelo utilizador</param>
        /// <param name="coefH">Coeficiente de homogeniezacao</param>
        public CreateArrayTens(int nMax, int mMax,
            Solicitacao solicitacao,
            DadosT dadosT,
            Betao betao,
            Aco aco,
            Esforcos esforcos,
            Parametros parametros,
            double coefH)
        {
            // Same as the rectangular constructor, but each step is a TensoesForArraysT built from
            // DadosT. The stepping, signs and the choice between the N and M series are identical.
            TensoesForArraysT[] arrayTensN = new TensoesForArraysT[Math.Abs(nMax)];
            TensoesForArraysT[] arrayTensM = new TensoesForArraysT[Math.Abs(mMax)];

            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        double n = -1 * i - 1;
                        // For compression of the T section, step i gives n = -(i + 1), with M held
                        // at MCombCar.
                        arrayTensN[i] = new TensoesForArraysT(solicitacao, dadosT, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.FCtrac:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        double n = i + 1;
                        arrayTensN[i] = new TensoesForArraysT(solicitacao, dadosT, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.FS:
                    for (int i = 0; i <= arrayTensM.Length - 1; i++)
                    {
                        double m = i + 1;
                        // For FS on the T section, N is held at NCombCar and m runs 1, 2, … up to
                        // |mMax|.
                        arrayTensM[i] = new TensoesForArraysT(solicitacao, dadosT, betao, aco, esforcos, esforcos.NCombCar, m, coefH, parametros);
                    }

                    this.arrayTensM = new ArrayTens(arrayTensM);
                    break;
                case Solicitacao.EAcomp:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        double n = -1 * i - 1;
                        arrayTensN[i] = new TensoesForArraysT(solicitacao, dadosT, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
                case Solicitacao.EAtrac:
                    for (int i = 0; i <= arrayTensN.Length - 1; i++)
                    {
                        double n = i + 1;
                        arrayTensN[i] = new TensoesForArraysT(solicitacao, dadosT, betao, aco, esforcos, n, esforcos.MCombCar, coefH, parametros);
                    }

                    this.arrayTensN = new ArrayTens(arrayTensN);
                    break;
            }
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// ArrayTens de M
        /// </summary>	
        public ArrayTens ArrayTensM
        {
            // Null unless solicitacao was FS.
            get { return arrayTensM; }
        }
        /// <summary>
        /// ArrayTens de N
        /// </summary>	
        public ArrayTens ArrayTensN
        {
            // Null when solicitacao was FS or a value not listed in the switch.
            get { return arrayTensN; }
        }
        #endregion Properties
    }


}
