/*
 * Holds fck, fcm, fctm and Ecm for one concrete plus its class name, loaded from an RC.Concrete or
 * edited by hand. Each of the four value setters raises CaractPerso. The constructor and ActBetao
 * load all four values from the RC.Concrete and then clear that flag.
 */
namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar os dados de um betão de uma classe normalizada ou caracteristicas particulares
        public class Betao
        {
            private double fck;
            private double fcm;
            private double fctm;
            private double ecm;
            private bool caractPerso;
            private string classeBetao;
            public Betao(RC.Concrete concrete, string classeBetIn)//CONSTRUTOR
            {
                this.fck = concrete.Fck;
                this.fcm = concrete.Fcm;
                this.fctm = concrete.Fctm;
                // Ecm is written through its property, and that setter raises caractPerso, so the
                // flag has to be cleared after this line; swapping this line with the next would
                // leave a freshly loaded concrete marked as custom.
                this.Ecm = concrete.Ecm;
                this.caractPerso = false;
                this.classeBetao = classeBetIn;
            }

            /// <summary>
            /// Leaves all four values at 0, the flag false and classeBetao null until ActBetao or
            /// the setters are used.
            /// </summary>
            public Betao()
            {
            }

            public void ActBetao(RC.Concrete concrete, string classeBetIn)
            {
                this.fck = concrete.Fck;
                this.fcm = concrete.Fcm;
                this.fctm = concrete.Fctm;
                // The same order rule as in the constructor applies here: the Ecm setter raises
                // the flag, and the following line clears it again.
                this.Ecm = concrete.Ecm;
                this.caractPerso = false;
                this.classeBetao = classeBetIn;
            }


            //PROPRIEDADES:
            public double Fck
            {
                get
                { return fck; }
                set
                {
                    fck = value;
                    caractPerso = true;
                }

            }
            public double Fcm
            {
                get
                { return fcm; }
                set
                {
                    fcm = value;
                    caractPerso = true;
                }
            }
            public double Fctm
            {
                get
                { return fctm; }
                set
                {
                    fctm = value;
                    caractPerso = true;
                }
            }
            public double Ecm
            {
                get
                { return ecm; }
                set
                {
                    ecm = value;
                    caractPerso = true;
                }
            }
            public bool CaractPerso
            {
                get
                { return caractPerso; }
                set
                { caractPerso = value; }
            }
            public string ClasseBetao
            {
                get
                {
                    return classeBetao;
                }
                set
                {
                    classeBetao = value;
                }
            }
        }
   
}
