/// <summary>
/// Tables numbered 1 to 12, so 0 matches none; the names after NCM are aliases, such as
/// AliquotaUfDestino for ICMSInterestadual (7).
/// </summary>
public enum TipoTabela
{
    Etiqueta = 1,
    Relatorio = 2,
    Beneficio = 3,
    IBPT = 4,
    CEST = 5,
    CFOP = 6,
    ICMSInterestadual = 7,
    Dashboards = 8,
    CenariosBI = 9,
    LayoutFornecedor = 10,
    Propagandas = 11,
    NCM = 12,

    // Names other screens use for the same tables.
    ImpostosIBPT = IBPT,
    Cest = CEST,
    Cfop = CFOP,
    Ncm = NCM,
    ImpostoBeneficio = Beneficio,
    AliquotaUfDestino = ICMSInterestadual
}
