namespace OBTETIX.Model.Pessoa.Enums
{
    /// <summary>
    /// Nenhum is 0, so an unset status reads as none.
    /// </summary>
    public enum StatusMultiLoja
    {
        Nenhum,
        Online,
        Offline,
        Servidor,
        Desconfigurado,

        // Names the multi-store status uses: no licence and not set up read as none or misconfigured,
        // the head office is the server, a branch is online and a failed connection offline.
        SemLicenca = Nenhum,
        NAO_IMPLEMENTADO = Nenhum,
        NaoConfigurado = Desconfigurado,
        Matriz = Servidor,
        MATRIZ = Servidor,
        Multi_Loja = Servidor,
        Filial = Online,
        FalhaConexao = Offline
    }
}
