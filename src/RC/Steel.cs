namespace RC
{
    /// <summary>
    /// As propriedades de uma classe de aço: fyk (MPa), lido do nome da classe (A235, A400, A500),
    /// e Es = 200 GPa.
    /// </summary>
    public class Steel
    {
        public double Fyk { get; private set; }
        public double Es { get; private set; }

        public static Steel GetSteel(string classe)
        {
            return new Steel { Fyk = System.Convert.ToDouble(classe.Substring(1)), Es = 200 };
        }
    }
}
