namespace Programa_ELUt
{
    /// <summary>
    /// O tipo de secção transversal: rectangular ou em T.
    /// </summary>
    public enum TipoDeSeccao
    {
        Rect,
        EmT
    }
}
