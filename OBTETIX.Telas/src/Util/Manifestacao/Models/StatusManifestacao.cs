namespace OBTETIX.Telas.Util.Manifestacao.Models
{
    /// <summary>
    /// Where an invoice stands in the distribution service: not found, manifested (only the
    /// summary came back) or with its full XML available.
    /// </summary>
    public enum StatusManifestacao
    {
        NaoEncontrada,
        Manifestada,
        ProcDisponivel
    }
}
