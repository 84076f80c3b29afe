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
        Geral,

        // Names other screens use: a dependent is shown on the general screen, a device on the
        // electronics one.
        CarroMoto = Veiculo,
        Aparelho = Eletronico,
        Generico = Geral,
        Dependente = Geral
    }
}
