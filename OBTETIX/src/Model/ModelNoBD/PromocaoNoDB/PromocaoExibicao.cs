/*
 * Turns promotion items into display rows, one per item whose promotion can be found. GerarLista
 * fetches each promotion's header and payment forms once, caches them, and builds a fixed end date
 * and a spoken-style list of payment forms. GerarListaEncarte preloads all products, images and
 * promotions up front. It then builds leaflet rows with a product photo, the first active EAN and
 * a countdown text, updating a waiting screen as it goes. Both methods compute price and savings
 * the same way and return null when anything throws.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.PromocaoNoDB
{
    public class PromocaoExibicao
    {
        public string idPromocaoItens { get; set; }
        public string idPromocao { get; set; }
        public string DescricaoPromocao { get; set; }
        public string FormaPagamento { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal PrecoVenda { get; set; }
        public string Termino { get; set; }
        public decimal Economia { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public int CasasDecimais { get; set; }
        public Image FotoProduto { get; set; }
        public string Ean { get; set; }

        public List<PromocaoExibicao> GerarLista(List<PromocaoItens> l)
        {
            try
            {
                Conexao.Conexao.HoraAtual();
                List<PromocaoExibicao> retorno = new List<PromocaoExibicao>();
                List<PromocaoCompleta> promocoes = new List<PromocaoCompleta>();

                foreach (var item in l)
                {
                    // Caches each promotion so it is fetched only once, however many of its items
                    // are in the list.
                    if (!promocoes.Any(n => n.Promocao.idPromocao.Equals(item.idPromocao)))
                    {
                        promocoes.Add(new PromocaoCompleta().GetPromocaoPagamento(item.idPromocao));
                    }

                    var promo = promocoes.FirstOrDefault(n => n.Promocao.idPromocao.Equals(item.idPromocao));

                    if (promo != null)
                    {
                        // A set DataFim is shown as day/month/year hours:minutes; without one the
                        // row reads "Sem término previsto".
                        string texto = promo?.Promocao?.DataFim != null ? $"{promo?.Promocao?.DataFim ?? DateTime.Now:dd/MM/yyyy HH:mm}" : "Sem término previsto";
                        string formaPagamento = string.Empty;

                        // Joins the active payment forms into readable text. With A, B and C:
                        // count 1 adds " A,", count 2 equals maisUm and adds " B", count 3 equals
                        // total and adds " e C", giving " A, B e C". With A and B the result is "
                        // A e B". The leading space is kept.
                        if (promo?.PagamentosAtivos()?.Count > 1)
                        {
                            int count = 1;
                            int total = promo.PagamentosAtivos().Count;
                            int maisUm = promo.PagamentosAtivos().Count - 1;

                            foreach (var pagto in promo.PagamentosAtivos())
                            {
                                if (count == total)
                                {
                                    formaPagamento += " e " + pagto.DescricaoFormaPagamento;
                                }
                                else if (count == maisUm)
                                {
                                    formaPagamento += " " + pagto.DescricaoFormaPagamento;
                                }
                                else
                                {
                                    formaPagamento += " " + pagto.DescricaoFormaPagamento + ",";
                                }

                                count++;
                            }
                        }
                        else
                        {
                            // With one active form this is its description. With none, appending
                            // null leaves the string empty.
                            formaPagamento += promo?.PagamentosAtivos()?.FirstOrDefault()?.DescricaoFormaPagamento;
                        }

                        // PrecoVenda becomes the regular price times quantity, and PrecoPromocao
                        // is treated as the promotional total for that quantity. Example: price
                        // 10, quantity 3, promo 25 gives PrecoVenda 30, Economia 5, Valor 25.
                        // CasasDecimais costs one ProdutoUnidade query per item.
                        retorno.Add(new PromocaoExibicao()
                        {
                            idPromocaoItens = item.idPromocaoItens,
                            idPromocao = item.idPromocao,
                            DescricaoPromocao = promo?.Promocao?.Descricao,
                            DescricaoProduto = item.DescricaoProduto,
                            FormaPagamento = formaPagamento,
                            Termino = texto,
                            PrecoVenda = item.PrecoVenda * item.Quantidade,
                            Economia = (item.PrecoVenda * item.Quantidade) - item.PrecoPromocao,
                            Valor = item.PrecoPromocao,
                            Quantidade = item.Quantidade,
                            CasasDecimais = new ProdutoUnidade().GetIdProduto(item.idProduto).CasasDecimais,
                        });
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public List<PromocaoExibicao> GerarListaEncarte(List<PromocaoItens> l)
        {
            try
            {
                int i = 0;
                List<PromocaoExibicao> retorno = new List<PromocaoExibicao>();
                List<Promocao> promocoes = new List<Promocao>();

                // Loads all products, images and promotions once, so the per-item lookups below
                // are searches in memory rather than queries.
                List<Produto.Produto> produtos = new Produto.Produto().Get(null);
                List<Imagens> imagens = new Imagens().Get();
                List<Promocao> pprom = new Promocao().Get(false, false);

                TelaEspera.TelaEspera.Exibir("Gerando Encarte...", $"Total de itens: {l.Count}", false);

                // The text includes the seconds, so it changes at most once per clock second. The
                // waiting screen is therefore refreshed about once a second rather than once per
                // item.
                string data = DateTime.Now.ToString("DDHHmmss");

                foreach (var item in l)
                {
                    i++;
                    if (data != DateTime.Now.ToString("DDHHmmss"))
                    {
                        TelaEspera.TelaEspera.Exibir("Gerando Encarte...", $"Item: {i} de {l.Count}", false);
                        data = DateTime.Now.ToString("DDHHmmss");
                    }

                    var produto = produtos.FirstOrDefault(a => a.IdProduto == item.idProduto);
                    Image img = null;

                    if (!string.IsNullOrEmpty(produto.idImagens))
                    {
                        var img1 = imagens.FirstOrDefault(a => a.idImagens == produto.idImagens);

                        if (img1 != null)
                        {
                            // Only products with an image id and a matching loaded image get a
                            // photo; the rest keep FotoProduto null.
                            img = img1.Img().Redimensionar(175, 100);
                        }
                    }

                    // Caches promotions already matched, as GerarLista does, but takes them from
                    // the preloaded pprom list instead of querying.
                    if (!promocoes.Any(n => n.idPromocao.Equals(item.idPromocao)))
                    {
                        Promocao objProm = pprom.FirstOrDefault(a => a.idPromocao == item.idPromocao);
                        // A promotion missing from pprom, which was loaded with Get(false, false),
                        // is not cached, so the item is skipped below.
                        if (objProm != null)
                        {
                            promocoes.Add(objProm);
                        }
                    }

                    var promo = promocoes.FirstOrDefault(n => n.idPromocao.Equals(item.idPromocao));
                    if (promo != null)
                    {
                        string texto;

                        // Builds a countdown from now to DataFim from whole days, hours and
                        // minutes, ignoring seconds. Example: 2 days 3 hours 5 minutes left gives
                        // "Termina em 2 dias 3 horas e 5 minutos". With 1 hour left the empty
                        // parts leave extra spaces: "Termina em  1 hora ". A DataFim already past
                        // gives negative parts, so only "Termina em" and spaces remain.
                        if (promo.DataFim != null)
                        {
                            // The ?? fallback is never used here, because DataFim was just checked
                            // for null.
                            TimeSpan restante = (promo.DataFim ?? DateTime.Now) - DateTime.Now;

                            // monta string
                            string txtDias = string.Empty;
                            string txtHoras = string.Empty;
                            string txtMinutos = string.Empty;

                            if (restante.Days > 0)
                            {
                                txtDias = restante.Days > 1 ? $"{restante.Days} dias" : $"{restante.Days} dia";
                            }

                            if (restante.Hours > 0)
                            {
                                txtHoras = restante.Hours > 1 ? $"{restante.Hours} horas" : $"{restante.Hours} hora";
                            }

                            if (restante.Minutes > 0)
                            {
                                // Adds "e " before the minutes only when days or hours were
                                // written, so minutes alone read "5 minutos".
                                string teste = (!string.IsNullOrEmpty(txtDias) || !string.IsNullOrEmpty(txtHoras)) ? "e " : string.Empty;
                                txtMinutos = restante.Minutes > 1 ? $"{teste}{restante.Minutes} minutos" : $"{teste}{restante.Minutes} minuto";
                            }

                            texto = $"Termina em {txtDias} {txtHoras} {txtMinutos}";
                        }
                        else
                        {
                            texto = "Sem término previsto";
                        }

                        // Uses the same price and savings arithmetic as GerarLista, adds the photo
                        // and the first active EAN, and leaves FormaPagamento unset. Each row
                        // still costs a ProdutoUnidade query and a ProdutoEan query.
                        retorno.Add(new PromocaoExibicao()
                        {
                            idPromocaoItens = item.idPromocaoItens,
                            idPromocao = item.idPromocao,
                            DescricaoPromocao = promo?.Descricao,
                            Termino = texto,
                            PrecoVenda = item.PrecoVenda * item.Quantidade,
                            Economia = (item.PrecoVenda * item.Quantidade) - item.PrecoPromocao,
                            Valor = item.PrecoPromocao,
                            Quantidade = item.Quantidade,
                            CasasDecimais = new ProdutoUnidade().GetIdProduto(item.idProduto).CasasDecimais,
                            FotoProduto = img,
                            Ean = new ProdutoEan().GetPrimeiroAtivo(item.idProduto)?.EAN,
                            DescricaoProduto = item.DescricaoProduto,
                        });
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
