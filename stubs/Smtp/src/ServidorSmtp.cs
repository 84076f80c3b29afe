// Stands in for the mail server that the e-mail settings name (ConfigEmail_servidorSmtp, ConfigEmail_porta), which can't be
// had here: SMTP as System.Net.Mail.SmtpClient speaks it (EHLO/HELO, AUTH LOGIN and PLAIN, MAIL, RCPT, DATA, RSET, NOOP,
// QUIT), without TLS. Each message it accepts is kept: <pasta>/<n>.eml as received, its attachments in <pasta>/<n>/, and
// in Mensagens.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Smtp
{
    public sealed class ServidorSmtp : IDisposable
    {
        private readonly string _pasta;
        private readonly TcpListener _listener;
        private int _numero;

        public int Porta { get; }

        /// <summary>The messages received, in order.</summary>
        public BlockingCollection<MensagemRecebida> Mensagens { get; } = new BlockingCollection<MensagemRecebida>();

        /// <summary>Listens on 127.0.0.1 at porta (0: a free port, then in Porta).</summary>
        public ServidorSmtp(string pasta, int porta = 0)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            _numero = Directory.GetFiles(pasta, "*.eml").Length;
            _listener = new TcpListener(IPAddress.Loopback, porta);
            _listener.Start();
            Porta = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Aceitar) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Stop();

        private void Aceitar()
        {
            while (true)
            {
                TcpClient cliente;
                try { cliente = _listener.AcceptTcpClient(); } catch (Exception) { return; }
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        private void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var rede = cliente.GetStream())
            {
                var leitor = new StreamReader(rede, new UTF8Encoding(false));
                var escritor = new StreamWriter(rede, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                escritor.WriteLine("220 localhost SmtpServidor pronto");
                string de = null, usuario = null;
                var para = new List<string>();
                try
                {
                    string linha;
                    while ((linha = leitor.ReadLine()) != null)
                    {
                        var comando = linha.Split(' ')[0].ToUpperInvariant();
                        var argumento = linha.Length > comando.Length ? linha.Substring(comando.Length).Trim() : string.Empty;
                        switch (comando)
                        {
                            case "EHLO":
                                escritor.WriteLine("250-localhost");
                                escritor.WriteLine("250-AUTH LOGIN PLAIN");
                                escritor.WriteLine("250 8BITMIME");
                                break;
                            case "HELO":
                                escritor.WriteLine("250 localhost");
                                break;
                            case "AUTH":
                                usuario = Autenticar(argumento, leitor, escritor);
                                break;
                            case "MAIL":
                                de = Endereco(argumento);
                                para.Clear();
                                escritor.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                if (de == null) { escritor.WriteLine("503 MAIL first"); break; }
                                para.Add(Endereco(argumento));
                                escritor.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (para.Count == 0) { escritor.WriteLine("554 No valid recipients"); break; }
                                escritor.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var dados = new StringBuilder();
                                while ((linha = leitor.ReadLine()) != null && linha != ".")
                                    dados.Append(linha.StartsWith("..") ? linha.Substring(1) : linha).Append("\r\n");
                                Guardar(usuario, de, para.ToList(), dados.ToString());
                                de = null;
                                para.Clear();
                                escritor.WriteLine("250 OK queued");
                                break;
                            case "RSET":
                                de = null;
                                para.Clear();
                                escritor.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                escritor.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                escritor.WriteLine("221 Bye");
                                return;
                            default:
                                escritor.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        // AUTH PLAIN [initial] or AUTH LOGIN: any account is taken; the user name is kept with the message.
        private static string Autenticar(string argumento, StreamReader leitor, StreamWriter escritor)
        {
            var partes = argumento.Split(' ');
            string Decodificar(string b64) => Encoding.UTF8.GetString(Convert.FromBase64String(b64));
            string usuario;
            if (partes[0].Equals("PLAIN", StringComparison.OrdinalIgnoreCase))
            {
                string credencial = partes.Length > 1 ? partes[1] : null;
                if (credencial == null) { escritor.WriteLine("334 "); credencial = leitor.ReadLine(); }
                usuario = Decodificar(credencial).Split('\0').Skip(1).FirstOrDefault();
            }
            else if (partes[0].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
            {
                string inicial = partes.Length > 1 ? partes[1] : null;
                if (inicial == null) { escritor.WriteLine("334 VXNlcm5hbWU6"); inicial = leitor.ReadLine(); }
                usuario = Decodificar(inicial);
                escritor.WriteLine("334 UGFzc3dvcmQ6");
                leitor.ReadLine();
            }
            else
            {
                escritor.WriteLine("504 Unrecognized authentication type");
                return null;
            }
            escritor.WriteLine("235 Authentication successful");
            return usuario;
        }

        private static string Endereco(string argumento)
        {
            var m = Regex.Match(argumento, "<([^>]*)>");
            return m.Success ? m.Groups[1].Value : argumento.Substring(argumento.IndexOf(':') + 1).Trim();
        }

        private void Guardar(string usuario, string de, List<string> para, string dados)
        {
            var numero = Interlocked.Increment(ref _numero);
            var arquivo = Path.Combine(_pasta, $"{numero:D4}.eml");
            File.WriteAllText(arquivo, dados);
            var mensagem = new MensagemRecebida(usuario, de, para, dados);
            if (mensagem.Anexos.Count > 0)
            {
                var pastaAnexos = Directory.CreateDirectory(Path.Combine(_pasta, $"{numero:D4}"));
                foreach (var anexo in mensagem.Anexos)
                    File.WriteAllBytes(Path.Combine(pastaAnexos.FullName, Path.GetFileName(anexo.Key)), anexo.Value);
            }
            Mensagens.Add(mensagem);
        }
    }

    /// <summary>A message as received: envelope, subject and the attachments of its MIME parts.</summary>
    public sealed class MensagemRecebida
    {
        public string Usuario { get; }
        public string De { get; }
        public List<string> Para { get; }
        public string Dados { get; }
        public string Assunto { get; }
        public Dictionary<string, byte[]> Anexos { get; } = new Dictionary<string, byte[]>();

        public MensagemRecebida(string usuario, string de, List<string> para, string dados)
        {
            Usuario = usuario;
            De = de;
            Para = para;
            Dados = dados;
            var (cabecalho, _) = Separar(dados);
            Assunto = Decodificar(Cabecalho(cabecalho, "Subject"));
            LerPartes(dados);
        }

        private void LerPartes(string parte)
        {
            var (cabecalho, corpo) = Separar(parte);
            var tipo = Cabecalho(cabecalho, "Content-Type") ?? string.Empty;
            var limite = Regex.Match(tipo, "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (tipo.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) && limite.Success)
            {
                foreach (var sub in corpo.Split(new[] { "--" + limite.Groups[1].Value }, StringSplitOptions.None).Skip(1))
                    if (!sub.StartsWith("--"))
                        LerPartes(sub.TrimStart('\r', '\n'));
                return;
            }
            var disposicao = Cabecalho(cabecalho, "Content-Disposition") ?? string.Empty;
            var nome = Regex.Match(disposicao + ";" + tipo, "(?:file)?name=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (!nome.Success)
                return;
            var codificacao = Cabecalho(cabecalho, "Content-Transfer-Encoding") ?? string.Empty;
            Anexos[Decodificar(nome.Groups[1].Value)] = codificacao.Equals("base64", StringComparison.OrdinalIgnoreCase)
                ? Convert.FromBase64String(Regex.Replace(corpo, @"\s", string.Empty))
                : Encoding.UTF8.GetBytes(corpo);
        }

        private static (string, string) Separar(string parte)
        {
            var fim = parte.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            return fim < 0 ? (parte, string.Empty) : (parte.Substring(0, fim), parte.Substring(fim + 4));
        }

        // A header's value, folded lines joined.
        private static string Cabecalho(string cabecalho, string nome)
        {
            var m = Regex.Match(cabecalho, $@"^{nome}:[ \t]*(.*(?:\r\n[ \t].*)*)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            return m.Success ? Regex.Replace(m.Groups[1].Value, @"\r\n[ \t]+", " ").Trim() : null;
        }

        // RFC 2047 encoded words (=?charset?B|Q?...?=).
        private static string Decodificar(string texto)
        {
            if (texto == null) return null;
            return Regex.Replace(texto, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=\s*", m =>
            {
                var codificacao = Encoding.GetEncoding(m.Groups[1].Value);
                if (m.Groups[2].Value.ToUpperInvariant() == "B")
                    return codificacao.GetString(Convert.FromBase64String(m.Groups[3].Value));
                var q = Regex.Replace(m.Groups[3].Value.Replace('_', ' '), "=([0-9A-Fa-f]{2})", h => ((char)Convert.ToByte(h.Groups[1].Value, 16)).ToString());
                return codificacao.GetString(q.Select(c => (byte)c).ToArray());
            });
        }
    }
}
