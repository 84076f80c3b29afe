namespace OBTETIX.Tef.Model
{
    /// <summary>
    /// Value of the Continua argument of ContinuaFuncaoSiTefInterativo: go on, return to the
    /// previous prompt, or end the transaction.
    /// </summary>
    public enum TEF_Continua
    {
        Continua = 0,
        Retorna = 1,
        Encerra = -1,
    }
}
