namespace RC
{
    /// <summary>
    /// As propriedades de uma classe de betão (MPa; Ecm em GPa), obtidas de ConcreteProperties.
    /// </summary>
    public class Concrete
    {
        public double Fck { get; private set; }
        public double Fcm { get; private set; }
        public double Fctm { get; private set; }
        public double Ecm { get; private set; }

        public static Concrete GetConcrete(string classe)
        {
            return new Concrete
            {
                Fck = ConcreteProperties.GetFck(classe),
                Fcm = ConcreteProperties.GetFcm(classe),
                Fctm = ConcreteProperties.GetFctm(classe),
                Ecm = ConcreteProperties.GetEcm(classe)
            };
        }
    }

    /// <summary>
    /// As classes de betão; os caracteres 2 e 3 do nome contêm fck.
    /// </summary>
    public enum ConcreteClasses
    {
        C16_20, C20_25, C25_30, C30_37, C35_45, C40_50, C45_55, C50_60,
        C55_67, C60_75, C70_85, C80_95, C90_105
    }
}
