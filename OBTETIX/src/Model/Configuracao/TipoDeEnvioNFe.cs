namespace OBTETIX.Model.Configuracao
{
    /// <summary>
    /// Sincrono is 0, so an unset value means synchronous sending.
    /// </summary>
    public enum TipoDeEnvioNFe
    {
        Sincrono = 0,
        Assincrono = 1,

        // The queued sending is the asynchronous one.
        Queue = Assincrono
    }
}
