namespace Programa_ELUt
{
    //FUNCIONALIDADES: calcular o diametro equivalente de um feixe de varoes longitudinais
    class CalcDiamEquiv
    {
        private double diam1;
        private int numVar1;
        private double diam2;
        private int numVar2;
        private double diam3;
        private double numVar3;
        private double diamEquiv;
        private double areaEquiv;
        /// <summary>
        /// Assigns nothing, so every field keeps its default of zero.
        /// </summary>
        public CalcDiamEquiv()
        {    
        }
    }
}
