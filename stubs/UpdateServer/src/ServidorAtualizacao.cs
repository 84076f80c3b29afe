// Stands in for the update center's server, which can't be had here. The versions it offers are
// folders <pasta>/<produto>/<versao>/ with the files of that version; it answers LibUpdateCenter's
// check (verificar) with the newest version above the one the caller has, serves its files
// (arquivo) and keeps every check it receives (Verificacoes and verificacoes.log).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace UpdateServer
{
    public sealed class ServidorAtualizacao : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// "maquina produto versao" of each check received.
        /// </summary>
        public BlockingCollection<string> Verificacoes { get; } = new BlockingCollection<string>();

        public ServidorAtualizacao(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}{uri.AbsolutePath.TrimEnd('/')}/");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Puts a file in a version of a product, as the update center's publishing would.
        /// </summary>
        public void Publicar(string produto, string versao, string caminhoArquivo)
        {
            string destino = Path.Combine(_pasta, produto, versao);
            Directory.CreateDirectory(destino);
            File.Copy(caminhoArquivo, Path.Combine(destino, Path.GetFileName(caminhoArquivo)), true);
        }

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
                var q = ctx.Request.QueryString;
                string produto = Path.GetFileName(q["produto"] ?? "");
                byte[] resposta;
                if (ctx.Request.Url.AbsolutePath.EndsWith("/verificar"))
                {
                    string verificacao = q["maquina"] + " " + produto + " " + q["versao"];
                    File.AppendAllText(Path.Combine(_pasta, "verificacoes.log"), DateTime.Now + " " + verificacao + Environment.NewLine);
                    Verificacoes.Add(verificacao);
                    resposta = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(VersaoNova(produto, new Version(q["versao"]))));
                }
                else if (ctx.Request.Url.AbsolutePath.EndsWith("/arquivo"))
                {
                    string arquivo = Path.Combine(_pasta, produto, Path.GetFileName(q["versao"] ?? ""), Path.GetFileName(q["nome"] ?? ""));
                    if (!File.Exists(arquivo))
                    {
                        ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                        return;
                    }
                    resposta = File.ReadAllBytes(arquivo);
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    return;
                }
                ctx.Response.OutputStream.Write(resposta, 0, resposta.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }

        /// <summary>
        /// The newest published version above the caller's, with its file names; an empty answer
        /// when the caller is up to date.
        /// </summary>
        private object VersaoNova(string produto, Version atual)
        {
            string pastaProduto = Path.Combine(_pasta, produto);
            if (!Directory.Exists(pastaProduto))
                return new { };
            var nova = Directory.GetDirectories(pastaProduto)
                .Select(Path.GetFileName)
                .Where(v => Version.TryParse(v, out _))
                .OrderByDescending(v => new Version(v))
                .FirstOrDefault();
            if (nova == null || new Version(nova) <= atual)
                return new { };
            return new { Versao = nova, Arquivos = Directory.GetFiles(Path.Combine(pastaProduto, nova)).Select(Path.GetFileName).ToArray() };
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
