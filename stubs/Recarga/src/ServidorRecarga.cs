// Stands in for the phone top-up provider (its XML integration, version 4.30), which can't be had here. It
// answers what OBTETIX.Recargas ConectaRV posts: the catalogue of operators and products (1), a top-up (5), a PIN sale (3)
// and the confirmation of a sale (7), from the data in its folder: operadoras.xml (the <operadoras> of the
// catalogue), lojas.txt (one "store;user;password" a line, the accounts it accepts) and vendas.txt (the sales
// it made, "store;purchase;nsu;online code;product;value;phone;status" a line, status PENDENTE or CONFIRMADA).
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace RecargaServidor
{
    public sealed class ServidorRecarga : IDisposable
    {
        private const string Versao = "4.30";
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _trava = new object();

        public ServidorRecarga(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            if (!File.Exists(Arquivo("operadoras.xml")))
                File.WriteAllText(Arquivo("operadoras.xml"), CatalogoInicial().ToString());
            if (!File.Exists(Arquivo("lojas.txt")))
                File.WriteAllText(Arquivo("lojas.txt"), "");
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}/");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private string Arquivo(string nome) => Path.Combine(_pasta, nome);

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
                string corpo;
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                XElement resposta;
                lock (_trava)
                    resposta = Transacao(Campos(corpo));
                var bytes = Encoding.UTF8.GetBytes(resposta.ToString(SaveOptions.DisableFormatting));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }

        private static NameValueCollection Campos(string texto)
        {
            var campos = new NameValueCollection();
            foreach (var par in texto.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = par.Split(new[] { '=' }, 2);
                campos[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
            return campos;
        }

        private XElement Transacao(NameValueCollection p)
        {
            string codigo = p["codigo_transacao"];
            string loja = p["loja_primaria"];
            if (p["versao"] != Versao)
                return Erro(codigo, 1, "Versão não suportada");
            bool aceita = File.ReadAllLines(Arquivo("lojas.txt")).Select(l => l.Split(';'))
                .Any(c => c.Length >= 3 && c[0] == loja && c[1] == p["nome_primario"] && c[2] == p["senha_primaria"]);
            if (!aceita)
                return Erro(codigo, 3, "Loja, usuário ou senha inválidos");

            switch (codigo)
            {
                case "1":
                    return new XElement("cellcard", new XElement("versao", Versao), new XElement("codigoTransacao", codigo),
                        new XElement("loja", loja), XElement.Load(Arquivo("operadoras.xml")));
                case "5":
                case "3":
                    return Venda(codigo, loja, p);
                case "7":
                    return Confirmar(codigo, loja, p);
                default:
                    return Erro(codigo, 2, "Transação não disponível");
            }
        }

        private XElement Venda(string codigo, string loja, NameValueCollection p)
        {
            var produto = XElement.Load(Arquivo("operadoras.xml")).Descendants("produto")
                .FirstOrDefault(x => (string)x.Element("codigoProduto") == p["produto"]);
            if (produto == null)
                return Erro(codigo, 10, "Produto inexistente");
            bool pin = (string)produto.Element("modeloRecarga") == "PIN";
            if (pin != (codigo == "3"))
                return Erro(codigo, 11, pin ? "Produto vendido por PIN" : "Produto vendido por recarga online");

            decimal valor = pin ? Decimal((string)produto.Element("precovendaProduto")) : Decimal(p["valor"]);
            if (!pin)
            {
                decimal minimo = Decimal((string)produto.Element("valorMinimoProduto"));
                decimal maximo = Decimal((string)produto.Element("valorMaximoProduto"));
                if ((string)produto.Element("precoVariavelProduto") == "1" ? valor < minimo || valor > maximo : valor != Decimal((string)produto.Element("precovendaProduto")))
                    return Erro(codigo, 12, "Valor não permitido");
                var ddds = produto.Element("dddsProdutoOnline")?.Elements("dddProduto").Select(d => (string)d).ToList();
                if (p["codigoAssinante"] == null && p["aceite"] == null && ddds?.Count > 0 && !ddds.Contains(p["ddd"]))
                    return Erro(codigo, 13, "DDD não atendido pelo produto");
            }

            var vendas = Vendas();
            if (vendas.Any(v => v[0] == loja && v[1] == p["compra"]))
                return Erro(codigo, 14, "Compra já registrada");
            string nsu = (vendas.Length + 1).ToString().PadLeft(6, '0');
            string online = (100000000 + vendas.Length + 1).ToString();
            string fone = p["codigoAssinante"] ?? p["ddd"] + p["fone"];
            File.AppendAllText(Arquivo("vendas.txt"), string.Join(";", loja, p["compra"], nsu, online, p["produto"],
                valor.ToString(CultureInfo.InvariantCulture), fone, "PENDENTE") + Environment.NewLine);

            var venda = new XElement("cellcard", new XElement("versao", Versao), new XElement("codigoTransacao", codigo),
                new XElement("codigo", p["compra"]), new XElement("cod_online", online), new XElement("produto", p["produto"]),
                new XElement("preco", valor.ToString("0.00", CultureInfo.InvariantCulture)), new XElement("face", valor.ToString("0.00", CultureInfo.InvariantCulture)),
                new XElement("mensagem", (string)produto.Element("nomeProduto")),
                new XElement("dataRV", DateTime.Now.ToString("ddMMyyyyHHmm")));
            if (pin)
            {
                // The PIN is made from the sale itself: online code and NSU, with a check digit.
                string numero = online + nsu;
                int soma = numero.Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
                venda.Add(new XElement("pin", numero + ((10 - soma % 10) % 10)), new XElement("lote", DateTime.Now.ToString("yyyyMM")), new XElement("serie", nsu));
            }
            else
            {
                venda.Add(new XElement("ddd", p["ddd"]), new XElement("fone", p["fone"]), new XElement("codigoAssinante", p["codigoAssinante"]),
                    new XElement("nsu", nsu));
            }
            return venda;
        }

        private XElement Confirmar(string codigo, string loja, NameValueCollection p)
        {
            var linhas = File.Exists(Arquivo("vendas.txt")) ? File.ReadAllLines(Arquivo("vendas.txt")) : new string[0];
            int i = Array.FindIndex(linhas, l => { var c = l.Split(';'); return c[0] == loja && c[1] == p["compra"]; });
            if (i < 0)
                return Erro(codigo, 20, "Compra não encontrada");
            var venda = linhas[i].Split(';');
            if (venda[7] != "CONFIRMADA")
            {
                venda[7] = "CONFIRMADA";
                linhas[i] = string.Join(";", venda);
                File.WriteAllLines(Arquivo("vendas.txt"), linhas);
            }
            return new XElement("cellcard", new XElement("versao", Versao), new XElement("codigoTransacao", codigo),
                new XElement("codigo", p["compra"]), new XElement("cod_online", venda[3]), new XElement("cod_retorno", p["cod_retorno"] ?? "0"));
        }

        private string[][] Vendas() =>
            (File.Exists(Arquivo("vendas.txt")) ? File.ReadAllLines(Arquivo("vendas.txt")) : new string[0]).Select(l => l.Split(';')).ToArray();

        private static decimal Decimal(string valor) =>
            decimal.TryParse((valor ?? "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0m;

        private static XElement Erro(string codigo, int numero, string mensagem) =>
            new XElement("cellcard", new XElement("versao", Versao), new XElement("codigoTransacao", codigo),
                new XElement("erro", new XElement("codigo", numero), new XElement("mensagem", mensagem)));

        /// <summary>
        /// The catalogue a new folder starts with: two mobile operators sold online (fixed values, the
        /// south-east's DDDs) and one game-credit PIN.
        /// </summary>
        private static XElement CatalogoInicial()
        {
            XElement Produto(string codigo, string nome, string modelo, decimal preco, string[] ddds) =>
                new XElement("produto", new XElement("codigoProduto", codigo), new XElement("nomeProduto", nome),
                    new XElement("precocompraProduto", (preco * 0.95m).ToString("0.00", CultureInfo.InvariantCulture)),
                    new XElement("precovendaProduto", preco.ToString("0.00", CultureInfo.InvariantCulture)), new XElement("validadeProduto", "30"),
                    new XElement("modeloRecarga", modelo), new XElement("valorMinimoProduto", preco.ToString("0.00", CultureInfo.InvariantCulture)),
                    new XElement("valorMaximoProduto", preco.ToString("0.00", CultureInfo.InvariantCulture)), new XElement("valorIncrementoProduto", "0.00"),
                    new XElement("ultima_atualizacaoProduto", DateTime.Today.ToString("dd/MM/yyyy")), new XElement("precoVariavelProduto", "0"),
                    new XElement("dddsProdutoOnline", new XElement("qtdDddsProduto", ddds.Length), ddds.Select(d => new XElement("dddProduto", d))));
            XElement Operadora(string codigo, string nome, string tipo, params XElement[] produtos) =>
                new XElement("operadora", new XElement("codigoOperadora", codigo), new XElement("nomeOperadora", nome),
                    new XElement("ultimaAtualizacaoOperadora", DateTime.Today.ToString("dd/MM/yyyy")), new XElement("tipoOperadora", tipo),
                    new XElement("submenu", nome), new XElement("produtos", new XElement("qtdProdutos", produtos.Length), produtos));
            var sudeste = new[] { "11", "21", "22", "24", "27", "31" };
            return new XElement("operadoras", new XElement("qtdOperadoras", 3),
                Operadora("2", "VIVO", "NORMAL", Produto("201", "VIVO R$ 15,00", "ONLINE", 15m, sudeste), Produto("202", "VIVO R$ 30,00", "ONLINE", 30m, sudeste)),
                Operadora("3", "CLARO", "NORMAL", Produto("301", "CLARO R$ 20,00", "ONLINE", 20m, sudeste)),
                Operadora("9", "JOGOS", "NORMAL", Produto("901", "CREDITO JOGOS R$ 10,00", "PIN", 10m, new string[0])));
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
