/*
 * Builds a price-checker product file from active products, their EANs, company prices, promotions
 * and grade items, and writes it as Produtos.TXT for the one terminal model set in the system
 * configuration. ExportarLayoutAsync runs one generator per model on a background task, and each
 * generator calls GerarArquivoBuscaPreco with its own model. GerarArquivoBuscaPreco returns early
 * unless that model matches the configured one, loads the data, turns each item into a text line
 * through GerarLinha and writes the file and its elapsed time. Progress is logged to the console
 * with timestamps at each stage.
 */
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using System;
using System.Linq;
using System.Text;

namespace OBTETIX.IntegracaoBuscaPreco
{
    public class ExportarBuscaPreco
    {
        /// <summary>
        /// Returns as soon as the task is queued. The three generators then run one after another
        /// on that task. Each one writes only when its model equals the configured model, so one
        /// run writes Produtos.TXT for at most one model.
        /// </summary>
        public static void ExportarLayoutAsync()
        {
            try
            {
                System.Threading.Tasks.Task.Run(() =>
                {
                    GerarElginTT300Vader();
                    GerarElginVP200();
                    GerarGertecG2s();
                });
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        private static void GerarElginTT300Vader()
        {
            GerarArquivoBuscaPreco(ModeloBuscaPreco.ElginTT300Vader);
        }

        private static void GerarElginVP200()
        {
            GerarArquivoBuscaPreco(ModeloBuscaPreco.ElginVP200);
        }

        private static void GerarGertecG2s()
        {
            GerarArquivoBuscaPreco(ModeloBuscaPreco.GertecG2s);
        }

        /// <summary>
        /// All lines are gathered in a StringBuilder and written in one call at the end, so the
        /// file is replaced only after every line has been built.
        /// </summary>
        private static void GerarArquivoBuscaPreco(ModeloBuscaPreco Modelo)
        {
            try
            {
                var tempo = new System.Diagnostics.Stopwatch();
                tempo.Start();
                System.Console.WriteLine("Busca Preço: Início - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));

                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;

                // The stored model number is cast to EnumBuscaPreco. A missing configuration or
                // missing BuscaPreco section gives 0, which is Nenhum, and the method stops.
                var tipo = (EnumBuscaPreco)(ConfiguracaoSistema._configuracoes?.BuscaPreco?.Modelo ?? 0);
                if(tipo == EnumBuscaPreco.Nenhum)
                {
                    System.Console.WriteLine("Busca Preço: Fim, sem busca preço - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                    return;
                }

                // The two enums number their members differently, so the check compares members by
                // name and not by cast value. For example, a configured value of 2 (GertecG2s)
                // lets only GertecG2s through.
                if ((Modelo == ModeloBuscaPreco.ElginTT300Vader && tipo != EnumBuscaPreco.ElginTT300Vader) ||
                    (Modelo == ModeloBuscaPreco.ElginVP200 && tipo != EnumBuscaPreco.ElginVP200) ||
                    (Modelo == ModeloBuscaPreco.GertecG2s && tipo != EnumBuscaPreco.GertecG2s))
                {
                    System.Console.WriteLine("Busca Preço: Fim, modelo busca preço distinto - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                    return;
                }

                if (tipo != EnumBuscaPreco.ElginTT300Vader && tipo != EnumBuscaPreco.ElginVP200 && tipo != EnumBuscaPreco.GertecG2s)
                {
                    System.Console.WriteLine("Busca Preço: Fim, Não é ElginTT300Vader, ElginVP200 nem GertecG2s - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                    return;
                }

                // With no configuration, the directory falls back to "C:\temp". A configured empty
                // string falls back to "C:\BuscaPreco" instead.
                var diretorioArquivo = ConfiguracaoSistema._configuracoes?.BuscaPreco?.DiretorioArquivo ?? "C:\\temp";
                if (string.IsNullOrEmpty(diretorioArquivo)) diretorioArquivo = "C:\\BuscaPreco";

                System.Console.WriteLine("Busca Preço: Diretório = " + diretorioArquivo + " - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));

                var arquivo = new StringBuilder(); 

                var produtos = new Produto().GetAtivos();
                System.Console.WriteLine($"Busca Preço: Produtos = {produtos.Count} - {System.DateTime.Now.ToString("yyyyMMddHHmmFFF")}");

                var eans = new ProdutoEan().GetLista().Where(x => !x.Inativo).ToList();
                System.Console.WriteLine($"Busca Preço: Eans = {eans.Count} - {System.DateTime.Now.ToString("yyyyMMddHHmmFFF")}");

                // Only price rows for the selected company are kept, so a product with no row here
                // is exported at price 0.
                var precos = new ProdutoPreco().GetLista().Where(x => x.IdEmpresa == idEmpresa).ToList();
                System.Console.WriteLine($"Busca Preço: Preços = {precos.Count} - {System.DateTime.Now.ToString("yyyyMMddHHmmFFF")}");

                var promocoes = new PromocaoItens().GetPromoUnicas(idEmpresa, null);
                System.Console.WriteLine($"Busca Preço: Promoções = {promocoes.Count} - {System.DateTime.Now.ToString("yyyyMMddHHmmFFF")}");

                var produtosGrade = new ProdutoGrade().GetLista(true, true);
                System.Console.WriteLine($"Busca Preço: Produto Grade = {produtosGrade.Count} - {System.DateTime.Now.ToString("yyyyMMddHHmmFFF")}");

                // All lists are loaded before this check, and an empty product list ends the run
                // without creating any file.
                if (produtos?.Count <= 0)
                {
                    System.Console.WriteLine("Busca Preço: Fim, Sem Produto - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                    return;
                }

                System.Console.WriteLine("Busca Preço: Verificar produtos - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                // A product gets one line per active EAN and is skipped if it has none. The return
                // on an empty EAN leaves the lambda, so that product's later EANs are skipped too.
                produtos.ForEach(p =>
                {
                    var eansProduto = eans.Where(x => x.IdProduto == p.IdProduto);

                    if (eansProduto.Count() <= 0) return;

                    foreach (var ean in eansProduto)
                    {
                        var descricao = p.Descricao;
                        var EAN = ean.EAN;
                        if (string.IsNullOrEmpty(EAN)) return;

                        // Takes the first matching price row. A positive promotional price
                        // replaces it, so for example a price of 10 with a promotion of 8 is
                        // exported as 8.
                        var preco = precos.FirstOrDefault(x => x.IdProduto == p.IdProduto)?.PrecoVenda ?? 0;
                        var promo = promocoes?.FirstOrDefault(x => x.idProduto == p.IdProduto)?.PrecoPromocao ?? 0;
                        if (promo > 0) preco = promo;

                        string linha = "";
                        linha = GerarLinha(Modelo, descricao, EAN, preco);
                        arquivo.AppendLine(linha);
                    }
                });

                System.Console.WriteLine("Busca Preço: Verificar produtos grade - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                if (produtosGrade?.Count > 0)
                {
                    // Grade items use their full description, their own EAN and PrecoVenda. Each
                    // item runs its own promotion lookup by product, grade item and company.
                    produtosGrade.ForEach(p =>
                    {
                        var descricao = p.GetDescricaoCompleta();
                        var EAN = p.EAN;
                        var preco = p.PrecoVenda;
                        var promo = new PromocaoItens().BuscarPrimeiraPromocao(p.IdProduto, p.idProdutoGrade, idEmpresa, true)?.PrecoPromocao ?? 0;
                        if (promo > 0) preco = promo;

                        string linha = "";
                        linha = GerarLinha(Modelo, descricao, EAN, preco);
                        arquivo.AppendLine(linha);
                        return;
                    });
                }

                if (!System.IO.Directory.Exists(diretorioArquivo))
                    System.IO.Directory.CreateDirectory(diretorioArquivo);

                System.Console.WriteLine("Busca Preço: Gravar TXT - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                // Overwrites any earlier Produtos.TXT in the directory, encoded with
                // Encoding.Default.
                System.IO.File.WriteAllText(System.IO.Path.Combine(diretorioArquivo, "Produtos.TXT"), arquivo.ToString(), Encoding.Default);

                tempo.Stop();
                var ts = tempo.Elapsed;
                // Milliseconds are divided by 10 to show hundredths, so 1 second and 234 ms
                // becomes "00:00:01.23".
                var elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
                System.IO.File.WriteAllText(System.IO.Path.Combine(diretorioArquivo, "Tempo.TXT"), elapsedTime.ToString());

                System.Console.WriteLine("Busca Preço: Fim, sucesso! - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Busca Preço: Fim, exception: " + ex.Message + " - " + System.DateTime.Now.ToString("yyyyMMddHHmmFFF"));
                throw ex;
            }
        }

        /// <summary>
        /// Builds one record in the chosen model's layout. A model outside the three branches
        /// returns an empty string.
        /// </summary>
        private static string GerarLinha(ModeloBuscaPreco Modelo, string descricao, string ean, decimal preco)
        {
            string linha = "";

            if (Modelo == ModeloBuscaPreco.ElginTT300Vader)
            {
                // Example: EAN "789", price 12.5 gives "789|<description padded to 20>|00012,50".
                // The price has two decimals in the current culture. Padding never truncates
                // longer text.
                linha = $"{ean.Trim()}|{descricao.PadRight(20,' ')}|{preco.ToString("F2").PadLeft(8,'0')}";
            }
            else if (Modelo == ModeloBuscaPreco.ElginVP200)
            {
                // Semicolons are removed from the description because they separate the fields.
                // With EAN "789" and price 12.5 in a comma-decimal culture, the line is
                // "F789;<description padded to 20>;00012,50;0,00;0".
                linha = $"F{ean.Trim()};{descricao.Replace(";","").PadRight(20, ' ')};{preco.ToString("F2").PadLeft(8,'0')};0,00;0";
            }
            else if (Modelo == ModeloBuscaPreco.GertecG2s)
            {
                // This layout pads the description to 18 and does not zero-pad the price. For EAN
                // "789" and price 12.5 it gives "789|<description>|R$ 12,50|" in a comma-decimal
                // culture.
                linha = $"{ean.Trim()}|{descricao.PadRight(18,' ')}|R$ {preco.ToString("F2")}|";
            }

            return linha;
        }
    }

    /// <summary>
    /// Selects the line layout inside GerarLinha. Its member order does not follow the numbering of
    /// EnumBuscaPreco.
    /// </summary>
    public enum ModeloBuscaPreco
    {
        ElginTT300Vader,
        GertecG2s,
        ElginVP200
    }

    /// <summary>
    /// Its numbers are the values read from the BuscaPreco.Modelo setting, and the Description
    /// attributes hold the display names.
    /// </summary>
    public enum EnumBuscaPreco
    {
        [System.ComponentModel.Description("Nenhum")]
        Nenhum = 0,

        [System.ComponentModel.Description("Elgin TT 300 Vader")]
        ElginTT300Vader = 1,

        [System.ComponentModel.Description("Gertec G2s")]
        GertecG2s = 2,

        [System.ComponentModel.Description("Elgin VP 200")]
        ElginVP200 = 3
    }
}
