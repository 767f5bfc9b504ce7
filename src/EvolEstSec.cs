/*
 * Holds three flags and three dzeta values, one of each for TI, Tc and TInf, as plain state that
 * callers read and write through matching properties, with no checks or links between them.
 */
using System.Windows.Forms;

namespace Programa_ELUt
{
    public class EvolEstSec
    {
        bool fissuradaTI;
        bool fissuradaTc;
        bool fissuradaTInf;
        double dzetaTI;
        double dzetaTc;
        double dzetaTInf;

        /// <summary>
        /// Starts every flag at false and every dzeta at zero, so a new instance reports no flag
        /// set and zero values until a caller assigns them.
        /// </summary>
        public EvolEstSec()
        {
            fissuradaTI = false;
            fissuradaTc = false;
            fissuradaTInf = false;
            dzetaTI = 0;
            dzetaTc = 0;
            dzetaTInf = 0;
        }

        public void SetVal(VerifSec verifSec)
        {
        }
        public bool FissuradaTI
        {
            set { fissuradaTI = value; }
            get { return fissuradaTI; }
        }
        public bool FissuradaTc
        {
            set { fissuradaTc = value; }
            get { return fissuradaTc; }
        }
        public bool FissuradaTInf
        {
            set { fissuradaTInf = value; }
            get { return fissuradaTInf; }
        }

        public double DzetaTI
        {
            set { dzetaTI = value; }
            get { return dzetaTI; }
        }
        public double DzetaTc
        {
            set { dzetaTc = value; }
            get { return dzetaTc; }
        }
        public double DzetaTInf
        {
            set { dzetaTInf = value; }
            get { return dzetaTInf; }
        }
    }
}
