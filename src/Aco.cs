/*
 * Holds the characteristic yield strength and elastic modulus of one steel, either copied from an
 * RC.Steel together with a class name or typed in by hand. The constructor and ActAco copy both
 * values and clear CaractPerso. Writing Fyk or Es through its property sets CaractPerso to true.
 */
namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar os dados de um aço de uma classe normalizada ou caracteristicas particulares

        public class Aco
        {
            private double fyk;
            private double es;
            /// <summary>
            /// Becomes true once Fyk or Es is written through its property, and goes back to false
            /// whenever values are reloaded from an RC.Steel.
            /// </summary>
            private bool caractPerso;
            private string classeAco;
            public Aco(RC.Steel steel, string classAcoIn)//CONSTRUTOR
            {
                this.fyk = steel.Fyk;
                this.es = steel.Es;
                this.caractPerso = false;
                this.classeAco = classAcoIn;
            }

            /// <summary>
            /// Leaves fyk and es at 0, the flag false and classeAco null until ActAco or the
            /// setters fill them.
            /// </summary>
            public Aco()
            {
            }

            /// <summary>
            /// Reloads the same fields as the constructor, so an existing instance can switch class
            /// and discard any custom values.
            /// </summary>
            public void ActAco(RC.Steel steel, string classeAcoIn)
            {
                this.fyk = steel.Fyk;
                this.es = steel.Es;
                this.caractPerso = false;
                this.classeAco = classeAcoIn;
            }

            //PROPRIEDADES:
            public double Fyk
            {
                get
                { return fyk; }
                set
                {
                    fyk = value;
                    caractPerso = true;
                }

            }
            public double Es
            {
                get
                { return es; }
                set
                {
                    es = value;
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
            public string ClasseAco
            {
                get
                {
                    return classeAco;
                }
                set
                {
                    classeAco = value;
                }
            }
        }
    
}
