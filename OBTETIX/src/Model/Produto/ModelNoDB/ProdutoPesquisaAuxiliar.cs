/*
 * Keeps an in-memory product search cache: ProdutoPesquisa holds the loaded rows and
 * ProdutoPesquisaTela holds the active subset that searches run against. IncluirNaListaCarregada
 * edits only ProdutoPesquisa and replaces every row of a changed product. PreencherPesquisaTela
 * therefore has to run afterwards for Pesquisar to see the change. Pesquisar matches the screen
 * list by code or description prefix and can add an EAN hit taken from the full list.
 */
using OBTETIX.Model.Comissao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ProdutoPesquisaAuxiliar
    {
        public List<ProdutoPesquisa> ProdutoPesquisaTela { get; set; }
        public List<ProdutoPesquisa> ProdutoPesquisa { get; set; }
        public List<ProdutoQtd> ProdutoQtd { get; set; }

        public DateTime DataHoraAtualizacao { get; set; }

        public List<ProdutoPesquisa> Pesquisar(string busca)
        {
            try
            {
                // Chamada is compared as text for an exact match, while the description only needs
                // to start with the search text, ignoring case. For "12", a product with Chamada
                // 12 and one named "12V LAMPADA" both match. At most 250 rows are kept.
                List<ProdutoPesquisa> itens = ProdutoPesquisaTela?.Where(n => $"{n.Chamada}" == busca || n.Descricao.ToUpper().StartsWith(busca.ToUpper()))?.Take(250)?.ToList();
                // A valid EAN-13 adds the product that owns the barcode when it is not already
                // listed. The product is looked up in the full ProdutoPesquisa list, which is not
                // filtered by Inativo. Since this runs after Take, the result can hold 251 rows.
                if (ValidaEAN.Validar(busca, ValidaEAN.TipoCodigoBarras.EAN13))
                {
                    ProdutoEan eanExiste = new ProdutoEan().GetEan(busca, true);
                    if (itens.FirstOrDefault(n => n.idProduto == eanExiste.IdProduto) == null)
                    {
                        ProdutoPesquisa produtoCarregado = ProdutoPesquisa.FirstOrDefault(n => n.idProduto == eanExiste.IdProduto);
                        if (produtoCarregado != null)
                        {
                            itens.Add(produtoCarregado);
                        }
                    }
                }

                return itens;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public void PreencherPesquisaTela()
        {
            // Rebuilds the screen list from scratch, leaving out inactive products.
            ProdutoPesquisaTela = ProdutoPesquisa?.Where(n => !n.Inativo)?.ToList();
        }

        public void IncluirNaListaCarregada(ProdutoSelecionado prod)
        {
            try
            {
                if (string.IsNullOrEmpty(prod?.Produto?.IdProduto))
                {
                    return;
                }

                if (ProdutoPesquisa == null)
                {
                    ProdutoPesquisa = new List<ProdutoPesquisa>();
                }

                // Removing every row of the product first, including one per grade, keeps
                // re-inclusion from duplicating it. An inactive product is then left out entirely.
                ProdutoPesquisa.RemoveAll(n => n.idProduto == prod.Produto.IdProduto);

                if (prod?.Produto?.Inativo == true) return;

                if (prod != null
                    && prod.ProdutoGrade?.Count > 0)
                {
                    // Grade products get one row per grade, reloaded through
                    // GetGradeProdutoPesquisa with each grade's own description, prices, EAN and
                    // quantity, while shared fields come from prod. A null result leaves the
                    // product with no row. The return below keeps the single-row form from being
                    // added too.
                    new ProdutoGrade().GetGradeProdutoPesquisa(prod.Produto?.IdProduto)
                                      ?.ForEach(f =>
                                      {
                                          // Estoque is rounded by formatting with N plus the
                                          // unit's decimal places and parsing back, so 2.456 with
                                          // two places becomes 2.46. Referencias keeps only active
                                          // references tied to this grade, and Unidade falls back
                                          // to "UN".
                                          ProdutoPesquisa.Add(new ProdutoPesquisa
                                          {
                                              Descricao = f.Descricao,
                                              PrecoCusto = f.PrecoCusto ?? 0,
                                              PrecoVenda = f.PrecoVenda ?? 0,
                                              CasasDecimais = prod?.ProdutoUnidade?.CasasDecimais ?? 0,
                                              Chamada = prod?.ProdutoChamada?.Chamada ?? 0,
                                              idProduto = prod?.Produto?.IdProduto,
                                              idProdutoGrade = f.idProdutoGrade,
                                              Comissao = prod?.ComissaoProdutos?.Any(n => !n.Inativo) ?? false,
                                              DescricaoFabricante = prod?.DescricaoFabricante,
                                              EAN = f.EAN,
                                              Estoque = decimal.Parse((f?.Qtd ?? 0).ToString($"N{prod?.ProdutoUnidade?.CasasDecimais ?? 0}")),
                                              idFabricante = prod?.ProdutoFabricante?.idFabricante,
                                              idGrupo = prod?.ProdutoGrupo?.idGrupo,
                                              IdImagem = prod?.Produto?.idImagens,
                                              IdLocalizacao = prod?.ProdutoLocalizacao?.idProdutoLocalizacao,
                                              idProdutoColecao = prod?.ProdutoColecao?.FirstOrDefault()?.idColecao,
                                              idProdutoPrincipioAtivo = null,
                                              idSubGrupo = prod?.ProdutoSubGrupo?.idSubGrupo,
                                              Inativo = prod?.Produto?.Inativo ?? true,
                                              PrecoDesconto = prod?.ProdutoPreco?.PrecoDesconto ?? 0,
                                              Promocao = prod?.PromocaoItens?.Any(n => !n.Inativo) ?? false,
                                              Unidade = prod?.ProdutoUnidade?.Unidade ?? "UN",
                                              Referencias = prod?.ProdutoReferencia?.Where(n => !n.Inativo && n.IdProdutoGrade == f.idProdutoGrade)?.Select(n => n.Referencia)?.ToArray()
                                          });
                                      });


                    return;
                }

                // Products without grades get a single row priced from prod's sale, cost and
                // discount values, with the first EAN and the product-level stock. Only active
                // references without a grade are included. Inativo is false because inactive
                // products returned above.
                ProdutoPesquisa.Add(new ProdutoPesquisa()
                {
                    CasasDecimais = prod?.ProdutoUnidade?.CasasDecimais ?? 0,
                    Chamada = prod?.ProdutoChamada?.Chamada ?? 0,
                    Descricao = prod?.Produto?.Descricao,
                    DescricaoFabricante = prod?.DescricaoFabricante,
                    EAN = prod?.ProdutoEan?.FirstOrDefault()?.EAN,
                    Estoque = prod?.produtoQtd?.Qtd ?? 0,
                    Comissao = prod?.ComissaoProdutos?.Any(n => !n.Inativo) ?? false,
                    idProduto = prod?.Produto?.IdProduto,
                    idFabricante = prod?.ProdutoFabricante?.idFabricante,
                    idGrupo = prod?.ProdutoGrupo?.idGrupo,
                    Unidade = prod?.ProdutoUnidade?.Unidade,
                    Promocao = prod?.PromocaoItens?.Any(n => !n.Inativo) ?? false,
                    PrecoVenda = prod?.PrecoDeVenda ?? 0,
                    Inativo = false,
                    PrecoCusto = prod?.PrecoDeCusto ?? 0,
                    PrecoDesconto = prod?.Desconto ?? 0,
                    idSubGrupo = prod?.ProdutoSubGrupo?.idSubGrupo,
                    Referencias = prod?.ProdutoReferencia?.Where(n => !n.Inativo && string.IsNullOrEmpty(n.IdProdutoGrade))?.Select(n => n.Referencia)?.ToArray(),
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
