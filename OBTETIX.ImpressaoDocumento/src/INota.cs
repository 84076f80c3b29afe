namespace OBTETIX.ImpressaoDocumento
{
    /// <summary>
    /// Common contract for printing, previewing and designing a fiscal note.
    /// </summary>
    public interface INota
    {
        /// <summary>
        /// Imprimir Cupom.
        /// </summary>
        /// <param name="nomeImpressora">Nome da Impressora</param>
        void Imprimir(string nomeImpressora);

        /// <summary>
        /// Designer Cupom
        /// </summary>
        void Designer();

        /// <summary>
        /// Preview Cupom.
        /// </summary>
        void Preview();
    }

    /// <summary>
    /// Print layout; Nenhum means no layout is chosen.
    /// </summary>
    public enum TipoImpressao
    {
        A4,
        Cupom,
        Nenhum
    }

    /// <summary>
    /// Which copy is printed: the customer's or the store's.
    /// </summary>
    public enum ViaImpressao
    {
        Consumidor,
        Estabelecimento
    }
}
