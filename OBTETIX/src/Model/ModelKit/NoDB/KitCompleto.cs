/*
 * Gathers a kit, its products and its company links into one object. It works out display totals
 * and a remaining-time text, saves the whole set, and turns it into sale items. Get loads the
 * pieces, and PreencherExibicoes fills TotalLiquido, TotalBruto, TotalDesconto, Economia and
 * AcabaEm. PrepararParaVenda uses TotalLiquido, so PreencherExibicoes must run before it. Codigo
 * and Descricao read straight from Kit, so Kit must be set before they are used.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelKit.NoDB
{
    public class KitCompleto
    {
        public Kit Kit { get; set; }
        public List<KitProdutos> Produtos { get; set; }
        public List<ProdutoSelecionado> ProdutosSelecionados { get; set; }
        public List<KitEmpresas> Empresas { get; set; }

        #region APOIO

        public string Codigo { get { return Kit.Codigo; } }
        public string Descricao { get { return Kit.Descricao; } }
        /// <summary>
        /// Built by PreencherExibicoes with +=, so it starts as null and each further call appends
        /// to the earlier text.
        /// </summary>
        public string AcabaEm { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal Economia { get; set; }
        public decimal Quantidade { get; set; }
        public KitCompleto Get(string idKit, bool preencherAux = true, bool validarInativo = false)
        {
            var kit = new Kit().Get(idKit);
            var listaProdutos = new KitProdutos().Get(idKit, validarInativo);
            var empresas = new KitEmpresas().Get(idKit);
            var prodSelecionados = new List<ProdutoSelecionado>();
            // When preencherAux is false, ProdutosSelecionados is an empty list. Otherwise each
            // entry is loaded for the company selected in ConfiguracaoSistema, not for the kit's
            // companies.
            if (preencherAux)
            {
                foreach (var item in listaProdutos)
                {
                    var prodSelecionado = new ProdutoSelecionado().GetBasico(item.IdProduto, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, item.IdProdutoGrade);
                    prodSelecionado.ProdutoUnidade = new Produto.ProdutoUnidade().GetIdProduto(item.IdProduto);
                    prodSelecionados.Add(prodSelecionado);
                }
            }
            return new KitCompleto() { Kit = kit, Empresas = empresas, Produtos = listaProdutos, ProdutosSelecionados = prodSelecionados };
        }

        public void PreencherExibicoes()
        {
            try
            {
                // PrecoKit is summed as it stands, while PrecoVenda is multiplied by Quantidade,
                // and inactive products are skipped in both sums. For example, products with
                // PrecoVenda 10 x 2 and 5 x 1 and PrecoKit 18 and 4 give TotalBruto 25 and
                // TotalLiquido 22, a difference of 3.
                TotalLiquido = Produtos.Where(n => !n.Inativo).Sum(n => n.PrecoKit);
                TotalBruto = Produtos.Where(n => !n.Inativo).Sum(n => n.PrecoVenda * n.Quantidade);
                // When the kit is not cheaper, TotalDesconto and Economia are not written and keep
                // whatever they held before.
                if(TotalLiquido < TotalBruto)
                {
                    TotalDesconto = TotalBruto - TotalLiquido;
                    Economia = TotalBruto - TotalLiquido;
                }
                if (Kit.DataFim != null)
                {
                    // Only the Days, Hours and Minutes parts of the remaining span are used. An
                    // end date already past gives negative parts, so nothing is appended.
                    TimeSpan time = (Kit.DataFim ?? DateTime.Now)- DateTime.Now; 
                    if(time.Days > 0)
                    {
                        string sDias = (time.Days > 1 ? "s" :""); 
                        AcabaEm +=  $@"{time.Days} dia{sDias}";
                    }
                    if (time.Hours > 0)
                    {
                        string sHoras = (time.Hours > 1 ? "as" : "a");
                        // The " e" before the hours is added only when no minutes follow. Tracing
                        // 2 days, 3 hours and 0 minutes gives "2 dias e 3 horas"; 2 days, 3 hours
                        // and 15 minutes gives "2 dias 3 horas e 15 minutos".
                        if (time.Minutes <= 0)
                        {
                            AcabaEm += $@" e";
                        }
                        AcabaEm +=  $@" {time.Hours} hor{sHoras}";
                    }
                    if (time.Minutes > 0)
                    {
                        string sMinutes = (time.Minutes > 1 ? "os" : "o");
                        AcabaEm += $@" e {time.Minutes} minut{sMinutes}";
                    }
                }
                else
                {
                    AcabaEm = "Sem previsão";
                }
               
            }
            catch (Exception e)
            {
                // Any failure, such as Produtos or Kit being null, is logged and not rethrown, so
                // totals set before the failure keep their values.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// The kit is saved first so that its IdKit exists before the child rows are stamped with
        /// it. There is no surrounding transaction, and errors are logged and rethrown, so a failure
        /// part way through leaves the earlier rows saved.
        /// </summary>
        public void Salvar()
        {
            try
            {
                // A new kit is stamped with the logged-in user and the current time before insert;
                // an existing kit is updated as it stands.
                if(string.IsNullOrEmpty(Kit.IdKit))
                {
                    Kit.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    Kit.DataCadastro = DateTime.Now;
                    Kit.Post();
                }
                else
                {
                    Kit.Put();
                }

                foreach (var itemEmpresa in Empresas)
                {
                    itemEmpresa.IdKit = Kit.IdKit;
                    // Company links are posted or updated whatever their Inativo value, so an
                    // inactive link is still written.
                    if (string.IsNullOrEmpty(itemEmpresa.IdKitEmpresas))
                    {
                        itemEmpresa.Post();
                    }
                    else
                    {
                        itemEmpresa.Put();
                    }
                }

                foreach (var itemProd in Produtos)
                {
                    itemProd.IdKit = Kit.IdKit;
                    // A new product already marked inactive is never inserted, while existing
                    // products are updated even when inactive, so an inactive flag is saved only
                    // for rows that already exist.
                    if (string.IsNullOrEmpty(itemProd.IdKitProdutos))
                    {
                        if (!itemProd.Inativo)
                        {
                            itemProd.Post();
                        }
                    }
                    else
                    {
                        itemProd.Put();
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Prepara os produtos para entrar na venda
        /// </summary>
        /// <returns></returns>
        public List<ProdutoSelecionado> PrepararParaVenda(int nitem,decimal qtd)
        {
            try
            {
                // nitem is the item number given to the first active product and goes up by one
                // for each further active product. qtd multiplies every product's quantity.
                var listaPProd = new List<ProdutoSelecionado>();
                foreach (var prod in Produtos)
                {
                    if (!prod.Inativo)
                    {
                        var prodSelecionado = new ProdutoSelecionado().Get(prod.IdProduto);
                        prodSelecionado.Vendedor = ConfiguracaoSistema.VendedorSelecionado.PessoaUsuario;
                        prodSelecionado.ProdutoKit = prod;

                        if(!string.IsNullOrEmpty(prod.IdProdutoGrade))
                        {
                            prodSelecionado.GradeSelecionada = new Produto.ProdutoGrade().GetId(prod.IdProdutoGrade);
                            prodSelecionado.DescricaoProduto = prodSelecionado.DescricaoProduto + " "+ prodSelecionado.GradeSelecionada.GetDescricao();
                        }

                        // Pegando a qtd do produto em estoque
                        prodSelecionado.QtdEstoque = new Produto.ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, prod.IdProduto, prod.IdProdutoGrade, false);

                        prodSelecionado.nIten = nitem++;
                        prodSelecionado.PrecoDeCusto = prod.PrecoCusto;
                        prodSelecionado.PrecoDeVenda = prod.PrecoVenda;
                        prodSelecionado.Quantidade = prod.Quantidade  * qtd;

                        // Verificando se é desconto ou acréscimo
                        if (prod.PercentualDesconto > 0)
                        {
                            // The percentage applies to TotalPrecoVenda and the result is rounded
                            // to two places, so 10% of 50.00 gives 5.00. When both percentages are
                            // set, only the discount is applied.
                            prodSelecionado.ValorDesconto = decimal.Round(prodSelecionado.TotalPrecoVenda / 100 * prod.PercentualDesconto, 2);
                            prodSelecionado.Desconto = prodSelecionado.pDesconto;
                        }
                        else if (prod.PercentualAcrescimo > 0)
                        {
                            prodSelecionado.ValorAcrescimo = decimal.Round(prodSelecionado.TotalPrecoVenda / 100 * prod.PercentualAcrescimo, 2);
                            prodSelecionado.Acrescimo = prodSelecionado.pAcrescimo;
                        }


                        listaPProd.Add(prodSelecionado);
                    }
                }

                // The item totals can differ from TotalLiquido times qtd, and the whole gap is put
                // on the first item. For example, TotalLiquido 22 and qtd 2 give 44. Item totals
                // of 44.03 add 0.03 to its ValorDesconto, while item totals of 43.98 add 0.02 to
                // its ValorAcrescimo.
                var totalPrecoVenda = listaPProd.Sum(n => n.TotalProduto);
                var totalKit = TotalLiquido * qtd;
                var erro = totalKit - totalPrecoVenda;
                if(erro != 0)
                {
                    if (erro < 0)
                        erro = erro * -1;
                    // quando o total do kit for menor do que o total da venda
                    if (totalKit < totalPrecoVenda)
                    {
                        listaPProd.FirstOrDefault().ValorDesconto = listaPProd.FirstOrDefault().ValorDesconto + erro;
                        listaPProd.FirstOrDefault().Desconto = listaPProd.FirstOrDefault().pDesconto;
                    }
                    // quando o total do kit for maior do que o total da venda
                    else if(totalKit > totalPrecoVenda)
                    {
                        listaPProd.FirstOrDefault().ValorAcrescimo = listaPProd.FirstOrDefault().ValorAcrescimo + erro;
                        listaPProd.FirstOrDefault().Acrescimo = listaPProd.FirstOrDefault().pAcrescimo;
                    }
                }
                return listaPProd;
            }
            catch (Exception e)
            {
                // On any failure, including an empty product list with a non-zero gap, the error
                // is logged and null is returned, so callers must check for null.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        #endregion
    }
}
