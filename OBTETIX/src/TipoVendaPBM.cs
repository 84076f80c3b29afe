/// <summary>
/// Values 0 to 3; CupomFiscal, at 0, is the default.
/// </summary>
public enum TipoVendaPBM
{
    CupomFiscal = 0,
    NFe = 1,
    CFeSat = 2,
    PreAutorizacao = 3,
}
