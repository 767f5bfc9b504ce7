using System;
using System.Resources;

namespace RC
{
    public static class ConcreteProperties
    {
        ///<summary>Calcula o valor de Ecm para uma classe de betão</summary>
        public static double GetEcm(string Concreteclass)
        {
            // Reads fck from the second and third characters of the class name, so "C30/37" gives
            // 30 and Ecm = 22·(38/10)^0.3 ≈ 32.8. A name shorter than three characters throws
            // ArgumentOutOfRangeException, and non-digits there throw FormatException.
            double fck = Convert.ToDouble(Concreteclass.Substring(1, 2));
            return 22 * (Math.Pow((((fck + 8) / 10)), 0.3));
        }

        ///<summary>Calcula o valor de epsCU2 para uma classe de betão</summary>
        public static double GetEpscu2(string Concreteclass)
        {
            double fck = Convert.ToDouble(Concreteclass.Substring(1, 2));

            // Up to fck 50 the value is fixed. Above it, fck = 60 gives (2.6 + 35·0.3^4)/1000 ≈
            // 0.00288.
            if (fck <= 50)
            {
                return 0.0035;
            }
            else//fck > 50
            {
                return (2.6 + 35 * Math.Pow(((90 - fck) / 100), (4))) / 1000;
            }
        }

        ///<summary>Calcula o valor de fck para uma classe de betão</summary>
        public static double GetFck(string Concreteclass)
        {
            return Convert.ToDouble(Concreteclass.Substring(1, 2));
        }

        ///<summary>Calcula o valor de fcm para uma classe de betão</summary>
        public static double GetFcm(string Concreteclass)
        {
            double fck = Convert.ToDouble(Concreteclass.Substring(1, 2));
            double fcm = fck + 8;
            return fcm;
        }

        ///<summary>Calcula o valor de fctm para uma classe de betão</summary>
        public static double GetFctm(string Concreteclass)
        {
            double fck = Convert.ToDouble(Concreteclass.Substring(1, 2));
            // Example: fck = 30 gives 0.30·30^(2/3) ≈ 2.90.
            if (fck <= 50)
            {
                return 0.30 * (Math.Pow(fck, (2.0 / 3.0)));
            }
            else//fck > 50
            {
                return 2.12 * Math.Log(1 + ((fck + 8) / 10));
            }
        }

        ///<summary>Calcula o valor de fctk0.05 para uma classe de betão</summary>
        public static double GetFctk005(string Concreteclass)
        {
            return 0.7 * GetFctm(Concreteclass);
        }

        ///<summary>Calcula o valor de fctk0.95 para uma classe de betão</summary>
        public static double GetFctk095(string Concreteclass)
        {
            return 1.3 * GetFctm(Concreteclass);
        }

        ///<summary>Calcula o valor de fck para uma classe de betão</summary>
        public static double GetFck(ConcreteClasses Concreteclass)
        {
            // Relies on the enum member name carrying fck in its second and third characters, as
            // the string overloads parse it.
            return GetFck(Concreteclass.ToString());
        }

        ///<summary>Calcula o valor de fctm para uma classe de betão</summary>
        public static double GetFctm(ConcreteClasses Concreteclass)
        {
            return GetFctm(Concreteclass.ToString());
        }

        ///<summary>Calcula o valor de Ecm para uma classe de betão</summary>
        public static double GetEcm(ConcreteClasses Concreteclass)
        {
            return GetEcm(Concreteclass.ToString());
        }



    }
}
