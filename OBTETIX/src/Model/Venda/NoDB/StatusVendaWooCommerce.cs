namespace OBTETIX.Model.Venda.NoDB
{
    /// <summary>
    /// Processando is 0 and is the default.
    /// </summary>
    public enum StatusVendaWooCommerce
    {
        Processando,
        Finalizada,
        Cancelada,

        // Names the online order screen uses.
        AGUARDANDO_EMISSAO_NOTA = Processando,
        GERADO = Finalizada
    }
}
