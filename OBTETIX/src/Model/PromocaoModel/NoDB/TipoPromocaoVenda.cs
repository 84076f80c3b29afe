namespace OBTETIX.Model.PromocaoModel.NoDB
{
    /// <summary>
    /// Nenhum is 0, so an unset value means no promotion.
    /// </summary>
    public enum TipoPromocaoVenda
    {
        Nenhum,
        Substituir,
        Incluir,

        XPorY = 3,
        // Names other screens use: none, a new promotion included, or one summed into an equal item.
        Nenhuma = Nenhum,
        None = Nenhum,
        SemPromocao = Nenhum,
        Nova = Incluir,
        Somada = Substituir
    }
}
