namespace OBTETIX.Model.NaturezaDeOperacao
{
    /// <summary>
    /// Values are implicit, so Venda is 0 and is the default.
    /// </summary>
    public enum TipoPrecoNFe
    {
        Venda,
        Custo,
        Compra
    }
}
