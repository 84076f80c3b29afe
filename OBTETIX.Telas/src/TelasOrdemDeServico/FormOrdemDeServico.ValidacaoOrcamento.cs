/*
 * Checks whether the products picked for a quote fit within the selected company's stock, and
 * frees the form's components when the form is disposed. The stock check first groups the current
 * service's non-cancelled products by id and description and sums their quantities. It then adds
 * that sum to each non-cancelled selected product's quantity and compares the total with that
 * product's stock. Products that go over stock are collected by trimmed description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using CydaRia.Utilidades.LocalPicPay.PixPicPay;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Verifica o estoque dos produtos selecionados, somando a quantidade dos produtos ja incluidos no servico,
        /// agrupados pelo id, e retorna a descricao dos produtos cuja quantidade excede o estoque.
        /// </summary>
        /// <param name="prodsel">Produtos selecionados.</param>
        /// <returns>Descricoes dos produtos sem estoque suficiente, ou null.</returns>
        private List<string> ValidarProdutosOrcamento(List<ProdutoSelecionado> prodsel)
        {
            try
            {
                List<string> retornar = null;

                // Cancelled selections are ignored throughout; if none remain, the method returns
                // null without querying stock.
                if (prodsel.Where(n => !n.Cancelado).Count() > 0)
                {
                    var prods = ServicoAtual?.Produtos.Where(y => !y.Cancelado).GroupBy(x => new { x.IdProduto, x.DescricaoProduto })
                    .Select(s => new OrdemDeServicoProduto()
                    {
                        IdProduto = s.Key.IdProduto,
                        DescricaoProduto = s.Key.DescricaoProduto,
                        Quantidade = s.Sum(q=> q.Quantidade)
                    }).ToList();

                    foreach (var produto in prodsel.Where(n => !n.Cancelado))
                    {
                        // Stock is read once per selected product for the company in the system
                        // configuration, so a product selected twice is queried twice.
                        var quantidadeEstoque = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produto.Produto.IdProduto);
                        var produtoNoServico = prods.Where(x => x.IdProduto == produto.Produto.IdProduto).FirstOrDefault();
                        // Both quantities count together. For example, 3 selected plus 2 already
                        // in the service is 5, which is more than a stock of 4, so the product is
                        // listed.
                        if (produto.Quantidade + (produtoNoServico?.Quantidade ?? 0) > quantidadeEstoque)
                        {
                            if (retornar == null)
                                retornar = new List<string>();
                            else
                            {
                                // Descriptions are compared after trimming, so a product that
                                // appears in several selections is listed only once.
                                if (retornar.Contains(produto.DescricaoProduto.Trim()))
                                    continue;
                            }

                            retornar.Add(produto.DescricaoProduto.Trim());
                        }
                    }
                }

                // Null here means no product went over stock; an exception also gives null, after
                // it is logged.
                return retornar;
            }
            catch (Exception excecao)
            {
                LogPdv.Instance.Error(excecao);
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
