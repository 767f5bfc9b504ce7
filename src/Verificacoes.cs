/*
 * Holds nine pass/fail results, one for each stress, crack-width and deflection check, which
 * CreateRelat turns into OK or KO marks. All start false and change only through their setters, so
 * a check whose flag is never set is reported as KO wherever CreateRelat prints it.
 */
namespace Programa_ELUt
{
    public class Verificacoes
    {
        private bool t045FckTI;
        private bool t06FckTI;
        private bool t06FckTInf;
        private bool t08FykTI;
        private bool t08FykTInf;
        /// <summary>
        /// CreateRelat reads WMaxTI and WMaxTInf only when crack checks apply. It reads FlTot and
        /// FlPost only when deformation checks apply, and FlPost also needs PropDef.CarDif.
        /// </summary>
        private bool wMaxTI;
        private bool wMaxTInf;
        private bool flTot;
        private bool flPost;

        public Verificacoes()
        {
            this.t045FckTI = false;
            this.t06FckTI = false;
            this.t06FckTInf = false;
            this.t08FykTI = false;
            this.t08FykTInf = false;
            this.wMaxTI = false;
            this.wMaxTInf = false;
            this.flTot = false;
            this.flPost = false;
        }

        public bool T045FckTI
        {
            get { return this.t045FckTI; }
            set { this.t045FckTI = value; }
        }

        public bool T06FckTI
        {
            get { return this.t06FckTI; }
            set { this.t06FckTI = value; }
        }

        public bool T06FckTInf
        {
            get { return this.t06FckTInf; }
            set { this.t06FckTInf = value; }
        }

        public bool T08FykTI
        {
            get { return this.t08FykTI; }
            set { this.t08FykTI = value; }
        }

        public bool T08FykTInf
        {
            get { return this.t08FykTInf; }
            set { this.t08FykTInf = value; }
        }

        public bool WMaxTI
        {
            get { return this.wMaxTI; }
            set { this.wMaxTI = value; }
        }

        public bool WMaxTInf
        {
            get { return this.wMaxTInf; }
            set { this.wMaxTInf = value; }
        }

        public bool FlTot
        {
            get { return this.flTot; }
            set { this.flTot = value; }
        }

        public bool FlPost
        {
            get { return this.flPost; }
            set { this.flPost = value; }
        }
    }
}
