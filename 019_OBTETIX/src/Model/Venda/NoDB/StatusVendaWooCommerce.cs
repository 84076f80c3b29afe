namespace OBTETIX.Model.Venda.NoDB
{
    /// <summary>
    /// Processando is 0 and is the default.
    /// </summary>
    public enum StatusVendaWooCommerce
    {
        Processando,
        Finalizada,
        Cancelada
    }
}
