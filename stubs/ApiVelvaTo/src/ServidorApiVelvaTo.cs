// Stands in for the maker's central server that OBTETIX.Apis ApiVelvaTo asks, which can't be had here; it answers the
// calls of the PDV's start from its folder:
// - Layout/GetSistema?tipo=<tipo>: the layout <folder>/layouts/<tipo>, sent as the server sends it (a JSON
//   string of LZ-string Base64); an unknown layout is refused as the server refuses it ({"msg":"Requested
//   value '<tipo>' was not found."}); a layout kept plain as <folder>/layouts/<tipo>.json is sent compressed so.
// - Relatorio/GetSistema?tipo=<tipo>: the reports of <folder>/relatorios/<tipo>.json (a JSON list), sent as the
//   server sends them (a JSON list of strings, one report each); none without it.
// - Propaganda/GetSistema: the ads of <folder>/propagandas.json (a JSON list), none without it.
// - MapaBing/Localizacao?endereco=<address>: the point of the first line "text;latitude;longitude" of
//   <folder>/localizacoes.txt whose text the address holds, no place found otherwise.
// - MapaBing/Rota?posicoes=<lat,lng;lat,lng;...>: a route through the positions in their order, straight from
//   one to the next (no road map here).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace ApiVelvaTo
{
    public sealed class ServidorApiVelvaTo : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorApiVelvaTo(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(Path.Combine(pasta, "layouts"));
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}/");
            _listener.Start();
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        private void Escutar()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
            }
        }

        private void Atender(HttpListenerContext ctx)
        {
            try
            {
                string caminho = ctx.Request.Url.AbsolutePath.Trim('/');
                var consulta = ctx.Request.QueryString;
                if (caminho.Equals("Layout/GetSistema", StringComparison.OrdinalIgnoreCase))
                {
                    string tipo = consulta["tipo"] ?? "";
                    string arquivo = Path.Combine(_pasta, "layouts", Path.GetFileName(tipo));
                    Responder(ctx, File.Exists(arquivo) ? File.ReadAllText(arquivo, Encoding.UTF8)
                        : File.Exists(arquivo + ".json") ? JsonConvert.SerializeObject(ComprimirParaBase64(File.ReadAllText(arquivo + ".json", Encoding.UTF8)))
                        : JsonConvert.SerializeObject(new { msg = $"Requested value '{tipo}' was not found." }));
                }
                else if (caminho.Equals("Relatorio/GetSistema", StringComparison.OrdinalIgnoreCase))
                {
                    string arquivo = Path.Combine(_pasta, "relatorios", Path.GetFileName(consulta["tipo"] ?? "") + ".json");
                    var relatorios = File.Exists(arquivo) ? JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JArray>(File.ReadAllText(arquivo, Encoding.UTF8))
                        : new Newtonsoft.Json.Linq.JArray();
                    Responder(ctx, JsonConvert.SerializeObject(relatorios.Select(r => r.ToString(Formatting.None))));
                }
                else if (caminho.Equals("Propaganda/GetSistema", StringComparison.OrdinalIgnoreCase))
                {
                    string arquivo = Path.Combine(_pasta, "propagandas.json");
                    Responder(ctx, File.Exists(arquivo) ? File.ReadAllText(arquivo, Encoding.UTF8) : "[]");
                }
                else if (caminho.Equals("MapaBing/Localizacao", StringComparison.OrdinalIgnoreCase))
                {
                    string endereco = consulta["endereco"] ?? "";
                    string arquivo = Path.Combine(_pasta, "localizacoes.txt");
                    var ponto = (File.Exists(arquivo) ? File.ReadAllLines(arquivo, Encoding.UTF8) : new string[0])
                        .Select(l => l.Split(';'))
                        .FirstOrDefault(l => l.Length == 3 && endereco.IndexOf(l[0], StringComparison.OrdinalIgnoreCase) >= 0);
                    var recursos = ponto == null ? new object[0] : new object[]
                    {
                        new { name = ponto[0], point = new { type = "Point", coordinates = new[]
                        {
                            double.Parse(ponto[1], CultureInfo.InvariantCulture), double.Parse(ponto[2], CultureInfo.InvariantCulture)
                        } } }
                    };
                    Responder(ctx, JsonConvert.SerializeObject(new
                    {
                        statusCode = 200,
                        resourceSets = new[] { new { estimatedTotal = recursos.Length, resources = recursos } }
                    }));
                }
                else if (caminho.Equals("MapaBing/Rota", StringComparison.OrdinalIgnoreCase))
                {
                    var pontos = (consulta["posicoes"] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Split(',').Select(c => double.Parse(c, CultureInfo.InvariantCulture)).ToArray()).ToList();
                    Responder(ctx, JsonConvert.SerializeObject(new
                    {
                        statusCode = 200,
                        resourceSets = new[] { new { estimatedTotal = 1, resources = new[] { new { routePath = new { line = new { type = "LineString", coordinates = pontos } } } } } }
                    }));
                }
                else
                    Responder(ctx, "", 404);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Responder(ctx, "", 500);
            }
        }

        // LZ-string's compressToBase64 as the server sends its layouts, each character after the first written as a
        // literal (a stream that LZ-string's decompression reads as it reads the server's).
        private static string ComprimirParaBase64(string texto)
        {
            const string alfabeto = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
            var saida = new StringBuilder();
            int valor = 0, posicao = 0, numBits = 2, aumentarEm = 4;
            void Escrever(int v, int bits)
            {
                for (int i = 0; i < bits; i++)
                {
                    valor = (valor << 1) | ((v >> i) & 1);
                    if (++posicao == 6) { saida.Append(alfabeto[valor]); valor = 0; posicao = 0; }
                }
            }
            void Crescer()
            {
                if (--aumentarEm == 0) { aumentarEm = 1 << numBits; numBits++; }
            }
            for (int i = 0; i < texto.Length; i++)
            {
                bool largo = texto[i] > 255;
                Escrever(largo ? 1 : 0, numBits);
                Escrever(texto[i], largo ? 16 : 8);
                if (i == 0) { numBits = 3; continue; }
                Crescer();
                Crescer();
            }
            Escrever(2, numBits);
            while (posicao != 0) Escrever(0, 1);
            while (saida.Length % 4 != 0) saida.Append('=');
            return saida.ToString();
        }

        private static void Responder(HttpListenerContext ctx, string texto, int status = 200)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(texto);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose() => _listener.Close();
    }
}
