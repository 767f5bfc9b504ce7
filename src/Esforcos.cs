/*
 * Holds the axial forces N and bending moments M of three load combinations, which start from
 * fixed values set in the constructor. SetEsforcosCorrectos and its static single-pair counterpart
 * SetEsfCor adapt these values to the chosen Solicitacao. They flip the sign of N for FCcomp and
 * EAcomp and zero M or N for the cases listed below. Both methods work in place, so the result
 * depends on the values present at the moment of the call.
 */
namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar os esforços considerados para a verificação em SLS
    public class Esforcos
    {
        private double nCombCar;
        private double nCombFreq;
        private double nCombQPerm;
        private double mCombCar;
        private double mCombFreq;
        private double mCombQPerm;
        /// <summary>
        /// Starting values for the three combinations: M = 40, 35, 30 and N = 300, 280, 250.
        /// </summary>
        public Esforcos()
        {
            mCombCar = 40;
            mCombFreq = 35;
            mCombQPerm = 30;

            nCombCar = 300;
            nCombFreq = 280;
            nCombQPerm = 250;
        }

        /// <summary>
        /// Changes the stored values in place, and the sign flip is not idempotent: calling this
        /// twice with FCcomp turns N = 300 into -300 and then back into 300.
        /// </summary>
        public void SetEsforcosCorrectos(Solicitacao solicitacao)
        {
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                    {
                        nCombCar = -1 * nCombCar;
                        nCombFreq = -1 * nCombFreq;
                        nCombQPerm = -1 * nCombQPerm;
                        break;
                    }
                case Solicitacao.FCtrac:
                    {
                        break;
                    }
                // EAcomp both clears the moments and flips N, so M = 40 becomes 0 and N = 300
                // becomes -300.
                case Solicitacao.EAcomp:
                    {
                        mCombCar = 0;
                        mCombFreq = 0;
                        mCombQPerm = 0;

                        nCombCar = -1 * nCombCar;
                        nCombFreq = -1 * nCombFreq;
                        nCombQPerm = -1 * nCombQPerm;
                        break;
                    }
                // EAtrac keeps N as it is and only zeroes the three moments.
                case Solicitacao.EAtrac:
                    {
                        mCombCar = 0;
                        mCombFreq = 0;
                        mCombQPerm = 0;
                        break;
                    }
                // FS keeps the moments and zeroes the three axial forces.
                case Solicitacao.FS:
                    {
                        nCombCar = 0;
                        nCombFreq = 0;
                        nCombQPerm = 0;
                        break;
                    }
                // Any other Solicitacao value leaves all six efforts at 0.
                default:
                    {
                        mCombCar = 0;
                        mCombFreq = 0;
                        mCombQPerm = 0;

                        nCombCar = 0;
                        nCombFreq = 0;
                        nCombQPerm = 0;

                        break;
                    }
            }
        }
        /// <summary>
        /// Applies the same per-case rules to a single N/M pair passed by ref and does not touch
        /// any instance; for example, FS with n = 280 and m = 35 leaves n = 0 and m = 35.
        /// </summary>
        public static void SetEsfCor(ref double n, ref double m, Solicitacao sol)
        {
            switch (sol)
            {
                case Solicitacao.FCcomp:
                    {
                        n = -1 * n;
                        break;
                    }
                case Solicitacao.FCtrac:
                    {
                        break;
                    }
                case Solicitacao.EAcomp:
                    {
                        m = 0;
                        n = -1 * n;
                        break;
                    }
                case Solicitacao.EAtrac:
                    {
                        m = 0;
                        break;
                    }
                case Solicitacao.FS:
                    {
                        n = 0;
                        break;
                    }
                default:
                    {
                        m = 0;
                        n = 0;
                        break;
                    }
            }
        }

        public double NCombCar
        {
            get
            {
                return nCombCar;
            }
            set
            {
                nCombCar = value;
            }
        }
        public double NCombFreq
        {
            get
            {
                return nCombFreq;
            }
            set
            {
                nCombFreq = value;
            }
        }
        public double NCombQPerm
        {
            get
            {
                return nCombQPerm;
            }
            set
            {
                nCombQPerm = value;
            }
        }
        public double MCombCar
        {
            get
            {
                return mCombCar;
            }
            set
            {
                mCombCar = value;
            }
        }

        public double MCombFreq
        {
            get
            {
                return mCombFreq;
            }
            set
            {
                mCombFreq = value;
            }
        }
        public double MCombQPerm
        {
            get
            {
                return mCombQPerm;
            }
            set
            {
                mCombQPerm = value;
            }
        }



    }
}
