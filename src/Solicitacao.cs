namespace Programa_ELUt
{
    /// <summary>
    /// O tipo de solicitação da secção: flexão simples, flexão composta (compressão ou tracção),
    /// esforço axial (compressão ou tracção) ou nenhuma.
    /// </summary>
    public enum Solicitacao
    {
        FS,
        FCcomp,
        FCtrac,
        EAcomp,
        EAtrac,
        Nenhuma
    }
}
