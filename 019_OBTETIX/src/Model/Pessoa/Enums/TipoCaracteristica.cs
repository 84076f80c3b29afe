namespace OBTETIX.Model.Pessoa.Enums
{
    /// <summary>
    /// Geral is last, so it takes the value 4 and is not the default.
    /// </summary>
    public enum TipoCaracteristica
    {
        Veiculo,
        Pet,
        Celular,
        Eletronico,
        Geral
    }
}
