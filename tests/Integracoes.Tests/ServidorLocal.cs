using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Integracoes.Tests
{
    /// <summary>
    /// A plain HTTP/1.1 listener on this machine standing for an outside service: it keeps every
    /// request and answers each (closing the connection) with what the test's function gives.
    /// </summary>
    internal sealed class ServidorLocal : IDisposable
    {
        public class Pedido
        {
            public string Metodo;
            public string Caminho;
            public string Corpo;
            public WebHeaderCollection Cabecalhos = new WebHeaderCollection();

            /// <summary>
            /// The fields of a query or form text (a=1&amp;b=2). System.Web's parser is not used:
            /// under Mono, loading System.Web takes the program's appSettings away from other threads.
            /// </summary>
            public static Dictionary<string, string> Campos(string texto)
            {
                var campos = new Dictionary<string, string>();
                foreach (var par in (texto ?? "").TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = par.Split(new[] { '=' }, 2);
                    campos[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
                }
                return campos;
            }

            public Dictionary<string, string> Consulta =>
                Campos(Caminho.Contains("?") ? Caminho.Substring(Caminho.IndexOf('?') + 1) : "");
        }

        private readonly TcpListener _listener;
        private readonly Func<Pedido, (int status, string corpo)> _responder;
        public List<Pedido> Pedidos { get; } = new List<Pedido>();

        /// <param name="endereco">http://localhost:PORTA/...</param>
        public ServidorLocal(string endereco, Func<Pedido, (int status, string corpo)> responder)
        {
            _responder = responder;
            _listener = new TcpListener(IPAddress.Loopback, new Uri(endereco).Port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (true)
            {
                TcpClient cliente;
                try { cliente = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Task.Run(() =>
                {
                    using (cliente)
                        Responder(cliente.GetStream());
                });
            }
        }

        private static string Linha(Stream s)
        {
            var linha = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') linha.Append((char)b);
            return linha.ToString();
        }

        private void Responder(NetworkStream rede)
        {
            var inicio = Linha(rede).Split(' ');
            var pedido = new Pedido { Metodo = inicio[0], Caminho = inicio[1] };
            for (var linha = Linha(rede); linha.Length > 0; linha = Linha(rede))
            {
                var i = linha.IndexOf(':');
                pedido.Cabecalhos.Add(linha.Substring(0, i).Trim(), linha.Substring(i + 1).Trim());
            }
            if (string.Equals(pedido.Cabecalhos["Expect"], "100-continue", StringComparison.OrdinalIgnoreCase))
                Escrever(rede, "HTTP/1.1 100 Continue\r\n\r\n");
            var corpo = new byte[int.Parse(pedido.Cabecalhos["Content-Length"] ?? "0")];
            for (int lido = 0, n; lido < corpo.Length; lido += n)
                if ((n = rede.Read(corpo, lido, corpo.Length - lido)) == 0) break;
            pedido.Corpo = Encoding.UTF8.GetString(corpo);

            lock (Pedidos) Pedidos.Add(pedido);
            var (status, resposta) = _responder(pedido);
            var bytes = Encoding.UTF8.GetBytes(resposta ?? "");
            Escrever(rede, $"HTTP/1.1 {status} {(status < 400 ? "OK" : "Erro")}\r\nContent-Type: text/plain; charset=utf-8\r\n" +
                $"Content-Length: {bytes.Length}\r\nConnection: close\r\n\r\n");
            rede.Write(bytes, 0, bytes.Length);
        }

        private static void Escrever(Stream s, string texto)
        {
            var bytes = Encoding.ASCII.GetBytes(texto);
            s.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
