/*
 * Holds the coefficients and the width limit for the crack-width calculation. The string
 * constructor sets fixed defaults, while the parameterless one leaves every value at zero or null
 * for XmlSerializer to fill from a file.
 */
using System.Xml.Serialization;

namespace Programa_ELUt
{
    public class PropFend
    {
        private double k1;
        /// <summary>
        /// Has no default; AberFend.GetK2 overwrites it for each solicitation before GetSrMax reads
        /// it.
        /// </summary>
        private double k2;
        private double k3;
        private double k4;
        private string classExp;
        private double ktTI;
        private double ktInf;
        private double wMax;

        public PropFend() { }

        public PropFend(string classExpIn)
        {
            // k1, k3 and k4 feed sr,max = k3·c + k1·k2·k4·Φeq/ρc,eff.
            k1 = 0.8;
            k3 = 3.4;
            k4 = 0.425;
            classExp = classExpIn;
            wMax = 0.4;
            // These are two kt values; AberFend receives kt as a separate constructor argument.
            ktTI = 0.6;
            ktInf = 0.4;
        }

        #region propriedades

        public double K1
        {
            get { return k1; }
            set { k1 = value; }
        }

        public double K2
        {
            get { return k2; }
            set { k2 = value; }
        }
        public double K3
        {
            get { return k3; }
            set { k3 = value; }
        }

        public double K4
        {
            get { return k4; }
            set { k4 = value; }
        }

        public string ClassExp
        {
            get { return classExp; }
            set { classExp = value; }
        }

        public double KtTI
        {
            get { return ktTI; }
            set { ktTI = value; }
        }

        public double KtInf
        {
            get { return ktInf; }
            set { ktInf = value; }
        }

        public double WMax
        {
            get { return wMax; }
            set { wMax = value; }
        }

        #endregion
    }
}
