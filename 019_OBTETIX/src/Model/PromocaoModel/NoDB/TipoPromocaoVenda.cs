namespace OBTETIX.Model.PromocaoModel.NoDB
{
    /// <summary>
    /// Nenhum is 0, so an unset value means no promotion.
    /// </summary>
    public enum TipoPromocaoVenda
    {
        Nenhum,
        Substituir,
        Incluir
    }
}
