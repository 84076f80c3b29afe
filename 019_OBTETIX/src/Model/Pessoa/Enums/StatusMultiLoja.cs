namespace OBTETIX.Model.Pessoa.Enums
{
    /// <summary>
    /// Nenhum is 0, so an unset status reads as none.
    /// </summary>
    public enum StatusMultiLoja
    {
        Nenhum,
        Online,
        Offline,
        Servidor,
        Desconfigurado
    }
}
