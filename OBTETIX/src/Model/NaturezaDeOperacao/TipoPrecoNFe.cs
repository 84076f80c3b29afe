namespace OBTETIX.Model.NaturezaDeOperacao
{
    /// <summary>
    /// Values are implicit, so Venda is 0 and is the default.
    /// </summary>
    public enum TipoPrecoNFe
    {
        Venda,
        Custo,
        Compra,

        Atacado = 3,
        // Names other screens use for the same prices.
        VendaAVista = Venda,
        PrecoVenda = Venda,
        UltimoCusto = Venda,
        CustoUltimaCompra = Custo,
        CustoMedioICMS = Compra
    }
}
