/*
 * Removes the product focused in the products grid from the current service order, after the user
 * confirms. A product that has no stored id is simply dropped from the in-memory list, while a
 * stored one is flagged as cancelled and persisted with Put. When the order already has a start
 * date, a stock movement is posted for the removed quantity. If the removed product was the last
 * non-cancelled one from its budget, the budget cancellation routine runs, and the grid is then
 * reloaded from the list.
 */
namespace OBTETIX.Telas.TelasOrdemDeServico
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Microsoft.VisualBasic;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Configuracao;
    using OBTETIX.Dialogos;
    using OBTETIX.Estilo;
    using OBTETIX.ImpressaoDocumento;
    using OBTETIX.Model;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.Financeiro;
    using OBTETIX.Model.ModelNoBD;
    using OBTETIX.Model.OrdemDeServicoModel;
    using OBTETIX.Model.Produto;
    using OBTETIX.Model.Venda;
    using OBTETIX.PicPay;
    using OBTETIX.Recargas;
    using OBTETIX.Relatorio;
    using OBTETIX.Telas.Cadastros;
    using OBTETIX.Util;
    using OBTETIX.Valida;
    using OBTETIX.WebCam;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormOrdemDeServico : Form
    {
        #region [Métodos Privados]
        private void CancelarProduto(object sender, EventArgs e)
        {
            try
            {                
                dynamic produtoRemover = this.gridViewProdutos.GetFocusedRow();

                // An empty grid or no focused row ends the method without asking anything.
                if (produtoRemover == null)
                    return;

                var msg = "Deseja realmente remover {0} desta ordem de serviço?";
                // Any answer other than Yes leaves the order unchanged.
                if (MessageBoxPDV.Pergunta(string.Format(msg, (object)produtoRemover.DescricaoProduto)) != DialogResult.Yes)
                    return;

                // The row's Indice is read as a position among non-cancelled products only, so the
                // grid must list exactly those in list order; with [A cancelled, B, C], Indice 1
                // selects C.
                var produtoDel = this.ServicoAtual.Produtos.Where(n => !n.Cancelado).ToList()[produtoRemover.Indice];

                // An empty IdOrdemDeServicoProduto marks a product that was never stored, so there
                // is no record to flag.
                if (string.IsNullOrEmpty(produtoDel?.IdOrdemDeServicoProduto))
                {
                    // Stock is recorded only once the order has started (DataInicio set), using
                    // the product's whole quantity and its grid variant.
                    if (this.ServicoAtual?.OrdemDeServico?.DataInicio.HasValue == true)
                    {
                        var produtoQtd = new ProdutoQtd();
                        produtoQtd.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        produtoQtd.Descricao = string.Format("Produto removido da ordem de Serviço Nº{0}", this.ServicoAtual.OrdemDeServico.Numero);
                        produtoQtd.DataMovimentacao = DateTime.Now;
                        produtoQtd.IdProduto = produtoDel.IdProduto;
                        produtoQtd.Qtd = produtoDel.Quantidade;
                        produtoQtd.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        produtoQtd.IdProdutoGrade = produtoDel?.idProdutoGrade;
                        produtoQtd.Post(true);
                    }

                    // RemoveAll matches through Igual, so every entry equal to the selected
                    // product is removed, not just the one at the chosen position.
                    this.ServicoAtual.Produtos.RemoveAll(n => n.Igual(produtoDel));
                }
                else
                {
                    // The index is taken in the full list, cancelled entries included, so the same
                    // slot can be written back after saving.
                    var produtoIndex = this.ServicoAtual.Produtos.IndexOf(produtoDel);
                    produtoDel.Cancelado = true;
                    // Put persists the cancellation before the in-memory entry is replaced. If Put
                    // throws, the flag is restored and the catch reports the error.
                    try
                    {
                        produtoDel.Put();
                    }
                    catch
                    {
                        produtoDel.Cancelado = false;
                        throw;
                    }
                    this.ServicoAtual.Produtos[produtoIndex] = produtoDel;

                    if (this.ServicoAtual?.OrdemDeServico?.DataInicio.HasValue == true)
                    {
                        var produtoQtd = new ProdutoQtd();
                        produtoQtd.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        produtoQtd.Descricao = string.Format("Produto removido da ordem de Serviço Nº{0}", this.ServicoAtual.OrdemDeServico.Numero);
                        produtoQtd.DataMovimentacao = DateTime.Now;
                        produtoQtd.IdProduto = produtoDel.IdProduto;
                        produtoQtd.Qtd = produtoDel.Quantidade;
                        produtoQtd.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        produtoQtd.IdProdutoGrade = produtoDel?.idProdutoGrade;
                        produtoQtd.Post(true);
                    }
                }

                // The budget is cancelled only when the product came from a budget, the order has
                // budgets loaded, and no non-cancelled product from that budget is left.
                if (this.ServicoAtual.Produtos.Count(n => !n.Cancelado && n.IdVendasOrcamento == produtoDel.IdVendasOrcamento) <= 0
                    && this.ServicoAtual.VendasOrcamento?.Count > 0
                    && produtoDel.IdVendasOrcamento != null)
                {
                    CancelandoOrcamento(false, produtoDel);
                }

                // Reloading the grid makes the rows' Indice values match the shortened
                // non-cancelled list again.
                this.CarregarProdutos();

                // Only an order that already has an IdOrdemDeServico resets _descartarAlteracoes;
                // a new order keeps its current value.
                if (!string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico))
                {
                    this._descartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged, shown to the user and the grid is reloaded from the
                // current list.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao(ex.Message);
                this.CarregarProdutos();
            }
        }
        #endregion
    }
}
