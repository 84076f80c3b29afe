using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Util.Email
{
    /// <summary>
    /// One e-mail sent through the SMTP account of the system's settings
    /// (ConfiguracaoGeralSistema.ConfigEmail_*).
    /// </summary>
    public class EmailPDV
    {
        public string[] EmailDestino { get; set; }
        public string Titulo { get; set; }
        public string Mensagem { get; set; }
        public bool MensagemHtml { get; set; }
        public string[] AnexosPath { get; set; }

        /// <summary>
        /// With Assincrono the message goes on a background task and Enviar returns at once.
        /// </summary>
        public bool Assincrono { get; set; }

        public void Enviar()
        {
            if (Assincrono) Task.Run(() => EnviarAgora());
            else EnviarAgora();
        }

        private void EnviarAgora()
        {
            var config = ConfiguracaoSistema.ConfiguracaoGeralSistema
                ?? throw new InvalidOperationException("Configuração de email não carregada");
            if (string.IsNullOrEmpty(config.ConfigEmail_email) || string.IsNullOrEmpty(config.ConfigEmail_servidorSmtp))
                throw new InvalidOperationException("Configuração de Email inválida!");
            var destinos = (EmailDestino ?? new string[0]).Select(d => d?.Trim()).Where(d => !string.IsNullOrEmpty(d)).ToList();
            if (destinos.Count == 0)
                throw new InvalidOperationException("Nenhum destinatário informado");

            using (var mensagem = new MailMessage())
            using (var smtp = new SmtpClient(config.ConfigEmail_servidorSmtp, config.ConfigEmail_porta ?? 587))
            {
                mensagem.From = new MailAddress(config.ConfigEmail_email);
                destinos.ForEach(d => mensagem.To.Add(d));
                mensagem.Subject = Titulo ?? string.Empty;
                mensagem.Body = Mensagem ?? string.Empty;
                mensagem.IsBodyHtml = MensagemHtml;
                foreach (var anexo in AnexosPath ?? new string[0])
                    mensagem.Attachments.Add(new Attachment(anexo));
                smtp.EnableSsl = config.ConfigEmail_ssl ?? false;
                smtp.Timeout = (config.ConfigEmail_timeout ?? 10) * 1000;
                smtp.Credentials = new NetworkCredential(config.ConfigEmail_email, config.ConfigEmail_senha);
                smtp.Send(mensagem);
            }
        }
    }
}
