// Stands in for NFe.Utils.Email.ConfiguracaoEmail of the NFe library: the e-mail account settings the documents are sent with.
namespace NFe.Utils.Email
{
    public class ConfiguracaoEmail
    {
        public ConfiguracaoEmail()
        {
        }

        public ConfiguracaoEmail(string email, string senha, string assunto, string mensagem, string servidorSmtp, int porta, bool ssl,
            bool mensagemEmHtml, int timeout, bool assincrono)
        {
            Email = email;
            Senha = senha;
            Assunto = assunto;
            Mensagem = mensagem;
            ServidorSmtp = servidorSmtp;
            Porta = porta;
            Ssl = ssl;
            MensagemEmHtml = mensagemEmHtml;
            Timeout = timeout;
            Assincrono = assincrono;
        }

        public string Email { get; set; }
        public string Senha { get; set; }
        public string Assunto { get; set; }
        public string Mensagem { get; set; }
        public string ServidorSmtp { get; set; }
        public int Porta { get; set; }
        public bool Ssl { get; set; }
        public bool MensagemEmHtml { get; set; }
        /// <summary>Milliseconds.</summary>
        public int Timeout { get; set; }
        public bool Assincrono { get; set; }
    }
}
