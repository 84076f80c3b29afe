/*
 * Searches the form's in-memory product list (`_produtoPesquisa.ProdutoPesquisa`) and shows the
 * matches. `Pesquisar` builds one result list in a fixed order: EAN, numeric code, supplier code,
 * alternate references, then description words or prefix. It then narrows that list by the
 * manufacturer, group, subgroup and collection lists in
 * `ConfiguracaoSistema._configuracoes.ParametrosPesquisa` and can drop inactive products. It
 * removes duplicates before passing the list to `BuscarFormatarDados` and `PopularLinhasVisiveis`.
 * The shared `pesquisando` flag is cleared when the search ends, whether it finishes, returns
 * early or throws.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisarProduto : Form
    {
        private void Pesquisar(string pesquisa = "")
        {
            try
            {
                // Returns only when the list exists and is empty; a null list makes the comparison
                // false, so the search goes on. The finally block still resets `pesquisando` on
                // this return.
                if (_produtoPesquisa?.ProdutoPesquisa?.Count <= 0)
                    return;
                
                // A non-empty argument is used as given, without trimming; otherwise the trimmed
                // text of the search box is used.
                string pesquisar = string.IsNullOrEmpty(pesquisa) ? textBoxPesquisa.Text.Trim() : pesquisa;

                // Only the out value matters: "123" gives 123, while "abc" or "" gives 0. A
                // negative number such as "-5" parses but fails the later check for a positive
                // code.
                _ = long.TryParse(pesquisar, out long codigoValido) ? codigoValido : 0;

                // An empty term becomes a single space. Every block guarded by a trimmed-empty
                // check then skips, and the description branch below appends the whole product
                // list, so an empty search shows everything.
                if (string.IsNullOrEmpty(pesquisar))
                    pesquisar = " ";

                var resultado = new List<ProdutoPesquisa>();

                // The EAN lookup gives a product id, and every loaded product with that
                // `idProduto` is added, which can include several grid entries of one product.
                if (ValidaEAN.Validar(pesquisar))
                {
                    var eanProd = new ProdutoEan().GetEan(pesquisar);

                    if (eanProd != null)
                    {
                        if (_produtoPesquisa?.ProdutoPesquisa != null)  
                            resultado.AddRange(_produtoPesquisa?.ProdutoPesquisa?.Where(x => x?.idProduto?.Equals(eanProd?.IdProduto) ?? false)?.ToList()); ;
                    }
                }

                // Only positive parsed codes are tried, compared against `Chamada`; a null
                // `Chamada` counts as 0 and so never matches.
                if (codigoValido > 0)
                {
                    if (_produtoPesquisa?.ProdutoPesquisa != null)
                        resultado.AddRange(_produtoPesquisa?.ProdutoPesquisa?.Where(a => (a?.Chamada ?? 0).Equals(codigoValido))); ;
                }

                //Pesquisar fornecedor
                if (!string.IsNullOrEmpty(pesquisar.Trim()))
                {
                    // Supplier codes are searched only when `CodFornecedor` is enabled.
                    // `PesquisaAvancada` then chooses between the multi-result lookup and the
                    // single-result lookup.
                    if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.CodFornecedor == true)
                    {
                        if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.PesquisaAvancada == true)
                        {
                            var codigo = new CodigosFornecedor().GetCodigoAvancado(pesquisar);

                            if (codigo != null)
                            {
                                foreach (var codFornecedor in codigo)
                                {
                                    // A supplier hit whose product id is already in the results is
                                    // skipped, so an EAN or code match for the same product is not
                                    // added twice here.
                                    var isExiste = resultado?.Any(a => a?.idProduto?.Equals(codFornecedor?.idProduto) ?? false);

                                    if (isExiste == false)
                                    {
                                        if (_produtoPesquisa?.ProdutoPesquisa != null)  
                                            resultado.AddRange(_produtoPesquisa?.ProdutoPesquisa?.Where(x => x.idProduto.Equals(codFornecedor.idProduto))?.ToList());
                                    }
                                }
                            }
                        }
                        else
                        {
                            var codFornecedor = new CodigosFornecedor().GetCodigo(pesquisar);

                            if (codFornecedor != null)
                            {
                                var isExiste = resultado?.Any(a => a?.idProduto?.Equals(codFornecedor?.idProduto) ?? false);

                                if (isExiste == false)
                                {
                                    if (_produtoPesquisa?.ProdutoPesquisa != null)   
                                        resultado.AddRange(_produtoPesquisa?.ProdutoPesquisa?.Where(x => x.idProduto.Equals(codFornecedor.idProduto))?.ToList()); ;
                                }
                            }
                        }
                    }
                }

                //Pesquisar ean alternativo
                if (!string.IsNullOrEmpty(pesquisar.Trim()))
                {
                    // In advanced mode a reference matches when it contains the term, ignoring
                    // case; otherwise the whole reference must equal the term, ignoring case.
                    var PesquisaAvancada = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.PesquisaAvancada ?? false;

                    _produtoPesquisa?.ProdutoPesquisa?.ForEach(p =>
                    {
                        if (p.Referencias?.Length > 0)
                        {
                            foreach (var a in p.Referencias)
                            {
                                if (PesquisaAvancada)
                                {
                                    if (a.ToLower().Contains(pesquisar.ToLower()))
                                    {
                                        resultado.Add(p);
                                        // The break stops after the first matching reference, so
                                        // one product is added at most once in this pass. It may
                                        // still duplicate earlier hits, which the final grouping
                                        // removes.
                                        break;
                                    }
                                }
                                else
                                {
                                    if (a.ToLower() == pesquisar.ToLower())
                                    {
                                        resultado.Add(p);
                                        break;
                                    }
                                }
                            }
                        }
                    });
                }

                //Pesquisar localizar
                if (!string.IsNullOrEmpty(pesquisar.Trim()) && ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.PesquisaAvancada == true)
                {
                    var pesquisas = new List<string>();
                    pesquisas.AddRange(pesquisar.Trim().Split(' ').ToList());

                    if (_produtoPesquisa?.ProdutoPesquisa != null)
                    {
                        var listaproduto = new List<ProdutoPesquisa>();
                        var listaprodutoRetorno = new List<ProdutoPesquisa>();
                        pesquisas.ForEach(x =>
                        {
                            // The first pass gathers products containing any one word. A product
                            // is added once per word it contains, so "parafuso aco" adds "Parafuso
                            // Aco Inox" twice.
                            listaproduto.AddRange(_produtoPesquisa?.ProdutoPesquisa?.Where(a => a.Descricao.Trim().ContainsInsensitive(x)).ToList());
                        });

                        listaproduto.ForEach(a =>
                        {
                            var add = true;
                            // `add` starts true and, once a word is missing, stays false. Only
                            // products that contain every word survive; in the example both copies
                            // of "Parafuso Aco Inox" pass.
                            pesquisas.ForEach(x =>
                            {
                                if (a.Descricao.ContainsInsensitive(x) && add)
                                {
                                    add = true;
                                }
                                else
                                {
                                    add = false;                                           
                                }
                            });

                            if (add)
                            {
                                listaprodutoRetorno.Add(a);
                            }
                        });

                        // Grouping on `Chamada`, `Descricao` and `idProdutoGrade` with
                        // `FirstOrDefault` collapses those repeated copies to one entry per key.
                        var distintResultado = listaprodutoRetorno.GroupBy(a => new {
                            a.Chamada,
                            a.Descricao,
                            a.idProdutoGrade,
                        }).Select(b => b.FirstOrDefault());

                        resultado.AddRange(distintResultado);
                    }
                }
                else
                {
                    // This branch runs when the term is blank or advanced search is off. A blank
                    // term appends the whole list. Otherwise it takes descriptions starting with
                    // the term, compared case-sensitively, sorted by description.
                    if (_produtoPesquisa?.ProdutoPesquisa != null)
                        resultado.AddRange(!string.IsNullOrEmpty(pesquisar?.Trim()?.ToString()) ? _produtoPesquisa?.ProdutoPesquisa?.Where(x => x.Descricao?.StartsWith(pesquisar) ?? false)?.OrderBy(x => x?.Descricao)?.ToList() : _produtoPesquisa?.ProdutoPesquisa);
                }

                // Filtros da configuração
                // Fabricantes
                if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Fabricantes?.Length > 0)
                {
                    // Each configured manufacturer id adds the results that match it, and the new
                    // list replaces `resultado`. The result keeps only the listed manufacturers
                    // and is ordered by config order.
                    var resultadoAposFiltrosFabricante = new List<ProdutoPesquisa>();

                    ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Fabricantes.ForEach(a =>
                    {
                        resultadoAposFiltrosFabricante
                            .AddRange(
                                resultado
                                .Where(x => x.idFabricante.Equals(a))
                                .ToList()
                        );
                    });

                    resultado = resultadoAposFiltrosFabricante;
                }
                            
                // Grupos
                if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Grupos?.Length > 0)
                {
                    // Group filtering works the same way on the already narrowed list, so the
                    // category filters combine with AND, while ids inside one list combine with
                    // OR.
                    var resultadoAposFiltrosGrupos = new List<ProdutoPesquisa>();

                    ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Grupos.ForEach(a =>
                    {
                        resultadoAposFiltrosGrupos
                            .AddRange(
                                resultado
                                .Where(x => x.idGrupo.Equals(a))
                                .ToList()
                        );
                    });

                    resultado = resultadoAposFiltrosGrupos;
                }

                // SubGrupos
                if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.SubGrupos?.Length > 0)
                {
                    // The subgroup filter rebuilds the list from products whose `idSubGrupo` is
                    // one of the configured ids.
                    var resultadoAposFiltrosSubGrupos = new List<ProdutoPesquisa>();

                    ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.SubGrupos.ForEach(a =>
                    {
                        resultadoAposFiltrosSubGrupos
                            .AddRange(
                                resultado
                                .Where(x => x.idSubGrupo.Equals(a))
                                .ToList()
                        );
                    });

                    resultado = resultadoAposFiltrosSubGrupos;
                }

                // Colecoes
                if (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Colecoes?.Length > 0)
                {
                    // The collection filter is the last category filter and uses
                    // `idProdutoColecao`.
                    var resultadoAposFiltrosColecoes = new List<ProdutoPesquisa>();

                    ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.Colecoes.ForEach(a =>
                    {
                        resultadoAposFiltrosColecoes
                            .AddRange(
                                resultado
                                .Where(x => x.idProdutoColecao.Equals(a))
                                .ToList()
                        );
                    });

                    resultado = resultadoAposFiltrosColecoes;
                }

                // Remover produto inativo.
                if (_filtrarInativo)
                {
                    // Inactive products are dropped after all the category filters, and only when
                    // `_filtrarInativo` is set.
                    resultado?.RemoveAll(n => n.Inativo);
                }

                // Distinct products
                var grup = resultado?.GroupBy(a => new
                {
                    a.Chamada,
                    a.Descricao,
                    a.idProdutoGrade,
                }).Select(b => b.FirstOrDefault())?.ToList();
                
                resultado = grup;

                // The raw search-box text is passed here, not `pesquisar`, so a term given as an
                // argument does not reach this call.
                BuscarFormatarDados(resultado, textBoxPesquisa.Text);
                
                PopularLinhasVisiveis();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed search leaves the previous
                // rows in place.
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                // Clearing `pesquisando` here makes sure a new search can start after any return
                // or error.
                pesquisando = false;
            }
        }

        
    }
}
