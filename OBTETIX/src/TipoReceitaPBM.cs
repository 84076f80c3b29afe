/// <summary>
/// NaoRequerReceita is 0, the default; SemRequer is an alias equal to it.
/// </summary>
public enum TipoReceitaPBM
{
    NaoRequerReceita = 0,
    RequerReceita = 1,
    SemRequer = NaoRequerReceita
}
