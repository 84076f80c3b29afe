namespace OBTETIX.Tef.Model
{
    /// <summary>
    /// Kind of document of the company that sends the TEF configuration (ParmsClient 1 for CNPJ,
    /// 3 for CPF).
    /// </summary>
    public enum TipoEmpresa
    {
        NaoDefinido,
        CPF,
        CNPJ,
    }
}
