namespace OBTETIX.Model.ConsultaNFENFCe
{
    /// <summary>
    /// Result of sending an e-mail: whether it went and the message of the failure.
    /// </summary>
    public class StatusEmail
    {
        public bool Enviado { get; set; }
        public string Msg { get; set; }
    }
}
