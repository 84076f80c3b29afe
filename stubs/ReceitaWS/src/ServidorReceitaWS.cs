// Stands in for ReceitaWS, the CNPJ registry that the client, supplier, carrier and company registers
// ask for a company's data (GET /v1/cnpj/<14 digits>), which can't be had here. The registrations it
// knows are <pasta>/<14 digits>.json, in ReceitaWS's fields (nome, fantasia, logradouro, numero,
// bairro, cep, municipio, uf, email, telefone, situacao); a number whose check digits fail is
// rejected as the registry rejects it, an unknown one is not found (404). Every query is kept in
// Consultas and consultas.log.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ReceitaWSServidor
{
    public sealed class ServidorReceitaWS : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// The numbers asked for, as received.
        /// </summary>
        public BlockingCollection<string> Consultas { get; } = new BlockingCollection<string>();

        public ServidorReceitaWS(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}{uri.AbsolutePath.TrimEnd('/')}/");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Registers a company, as the registry holds it; the number is kept by its digits.
        /// </summary>
        public void Registrar(string cnpj, object dados)
        {
            File.WriteAllText(Arquivo(cnpj), JsonConvert.SerializeObject(dados));
        }

        private string Arquivo(string cnpj) => Path.Combine(_pasta, new string(cnpj.Where(char.IsDigit).ToArray()) + ".json");

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Responder(ctx));
            }
        }

        private void Responder(HttpListenerContext ctx)
        {
            try
            {
                var partes = ctx.Request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (partes.Length < 3 || partes[partes.Length - 2] != "cnpj")
                {
                    Fechar(ctx, 404, null);
                    return;
                }
                string cnpj = partes[partes.Length - 1];
                File.AppendAllText(Path.Combine(_pasta, "consultas.log"), DateTime.Now + " " + cnpj + Environment.NewLine);
                Consultas.Add(cnpj);

                string digitos = new string(cnpj.Where(char.IsDigit).ToArray());
                if (digitos.Length != 14 || digitos != cnpj || !DigitosConferem(digitos))
                {
                    Fechar(ctx, 200, new JObject { ["status"] = "ERROR", ["message"] = "CNPJ rejeitado pela Receita Federal" });
                    return;
                }
                string arquivo = Arquivo(digitos);
                if (!File.Exists(arquivo))
                {
                    Fechar(ctx, 404, new JObject { ["status"] = "ERROR", ["message"] = "CNPJ não encontrado" });
                    return;
                }
                var dados = JObject.Parse(File.ReadAllText(arquivo));
                dados["status"] = "OK";
                dados["cnpj"] = Convert.ToUInt64(digitos).ToString(@"00\.000\.000\/0000\-00");
                Fechar(ctx, 200, dados);
            }
            catch (Exception)
            {
                try { Fechar(ctx, 500, null); } catch (Exception) { }
            }
        }

        private static void Fechar(HttpListenerContext ctx, int status, JObject corpo)
        {
            ctx.Response.StatusCode = status;
            if (corpo != null)
            {
                var bytes = Encoding.UTF8.GetBytes(corpo.ToString(Formatting.None));
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            ctx.Response.Close();
        }

        /// <summary>
        /// The two check digits of a CNPJ (weights 5..2,9..2 and 6..2,9..2, modulo 11).
        /// </summary>
        private static bool DigitosConferem(string n)
        {
            if (n.Distinct().Count() == 1) return false;
            int Digito(int tamanho)
            {
                int soma = 0, peso = tamanho - 7;
                for (int i = 0; i < tamanho; i++)
                {
                    soma += (n[i] - '0') * peso;
                    peso = peso == 2 ? 9 : peso - 1;
                }
                int resto = soma % 11;
                return resto < 2 ? 0 : 11 - resto;
            }
            return Digito(12) == n[12] - '0' && Digito(13) == n[13] - '0';
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
