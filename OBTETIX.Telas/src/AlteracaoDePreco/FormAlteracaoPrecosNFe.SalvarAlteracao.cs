/*
 * Saves the price changes for the rows selected in the product grid. It first runs checks and
 * questions: the sale price against the chosen cost basis, an optional margin sync, a save
 * confirmation, replication to branches (from configuration or a prompt, with an access check) and
 * how promotions are handled. Then, behind a wait screen, it runs the per-product update methods
 * in a fixed order. Afterwards it exports layouts, clears the grid and may close the form. Any
 * exception is logged and reported as a possibly partial save.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.PromocaoModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBTETIX.TelaEspera;
using DevExpress.XtraGrid.Menu;
using OBTETIX.Util;
using OBTETIX.Model;
using DevExpress.Utils;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    public partial class FormAlteracaoPrecosNFe : Form
    {
        private async void bbtnSalvarAlteracao_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only selected rows are saved. GetSelectedRows returns row handles, which GetRow
                // turns back into the bound objects. An empty selection still reaches the
                // confirmation and the success message.
                var produtosAlterarPreco = new List<ProdutosAlterarPreco>();
                foreach (var selectRow in gridViewProdutos.GetSelectedRows())
                {
                    produtosAlterarPreco.Add((ProdutosAlterarPreco)gridViewProdutos.GetRow(selectRow));
                }
                bool precoMenorQueCusto = false;
                foreach (var produto in produtosAlterarPreco)
                {
                    // The toggle picks the base price: PrecoCusto when on, PrecoCompra when off.
                    // Equality also blocks the save, so cost 10 with sale 10 stops it. The first
                    // offending product ends the scan.
                    if (this.toggleSwitchCustoBase.IsOn)
                    {
                        if (produto.PrecoCusto >= produto.PrecoVenda)
                        {
                            precoMenorQueCusto = true;
                            break;
                        }
                    }
                    else
                    {
                        if (produto.PrecoCompra >= produto.PrecoVenda)
                        {
                            precoMenorQueCusto = true;
                            break;
                        }
                    }
                }
                if (precoMenorQueCusto)
                {
                    var precoCompraOuPrecoCusto = this.toggleSwitchCustoBase.IsOn ? "custo" : "compra";
                    MessageBoxPDV.Atencao($"Existe(m) produto(s) com preço de venda menor ou igual ao preço de {precoCompraOuPrecoCusto}!");
                    return;
                }
                // Accepting overwrites Margem with MargemReal on every selected item. For items
                // already equal this changes nothing.
                if (produtosAlterarPreco.Any(n => n.Margem != n.MargemReal))
                {
                    if (MessageBoxPDV.Pergunta("Alguns itens tem a margem diferente da margem real, deseja atualizar as margens destes produtos, de acordo com a margem real?") == DialogResult.Yes)
                    {
                        foreach (var item in produtosAlterarPreco)
                        {
                            item.Margem = item.MargemReal;
                        }
                    }
                }
                // Any answer other than Yes cancels before anything is written.
                if (MessageBoxPDV.Pergunta("Salvar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

                bool isAplicarFilial = false;
                // Branch replication is considered only when at least one product has branch
                // entries.
                if (produtosAlterarPreco.Any(x => x.ListaProdutoAlterarPrecoFiliais?.Count > 0))
                {
                    // A missing setting falls back to asking, with Yes as the default button.
                    var decisaoAplicarFilial = ConfiguracaoSistema.ConfiguracaoGeralSistema.AplicarAlteracaoPrecoFilial ?? TipoDecisaoPDV.PerguntarPadraoSim;
                    if (decisaoAplicarFilial.Equals(TipoDecisaoPDV.Sempre))
                    {
                        isAplicarFilial = true;
                    }
                    else if (!decisaoAplicarFilial.Equals(TipoDecisaoPDV.Nunca))
                    {
                        var produtoComReplica = produtosAlterarPreco.Find(x => x.ListaProdutoAlterarPrecoFiliais?.Count > 0);
                        // The wording depends only on the first product that has branch entries.
                        // If it lists 2 branches, the question asks about all branches.
                        var titulo = (produtoComReplica?.ListaProdutoAlterarPrecoFiliais?.Count > 1) ? "Deseja aplicar os valores para todas as filiais?" : "Deseja aplicar os valores para a filial?";
                        // PerguntarPadraoSim makes Yes the default button. Any other asking option
                        // makes No the default.
                        var defbtn = decisaoAplicarFilial.Equals(TipoDecisaoPDV.PerguntarPadraoSim) ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2;
                        var resultRepFilial = MessageBoxPDV.Pergunta(titulo, this.Text, MessageBoxButtons.YesNo, defbtn);
                        if (resultRepFilial == DialogResult.Yes)
                        {
                            isAplicarFilial = true;
                            // Access is checked only after the user accepts. A denial returns
                            // without saving any product.
                            if (!ValidarAcesso.ValidarFuncao("REPLICAR-PRECO-ENTRADA", "PRODUTOS: " + produtosAlterarPreco.Count)) return;
                        }
                        else if (resultRepFilial != DialogResult.No) return;
                    }
                }

                var promocoesItens = new List<PromocaoItens>();
                produtosAlterarPreco?.ForEach(x =>
                {
                    // Promotions are looked up per product and its idEmpresa, then gathered into
                    // one list only to decide whether to ask the question below.
                    var promoItems = new PromocaoItens().GetidProduto(x.idProduto, true, x.idEmpresa, false);
                    if (promoItems?.Count > 0)
                    {
                        promocoesItens.AddRange(promoItems);
                    }
                });

                bool manterPercentual = false;
                if (promocoesItens?.Count > 0)
                {
                    var resultadoPergunta = MessageBoxPDV.Pergunta("Alguns produtos estão cadastrados em promoções.\nO que você deseja fazer?\n" +
                        "(ATENÇÃO: Se o preço de venda do produto for menor que o valor da promoção ou o percentual de desconto for maior ou igual a 100%, ele será removido da promoção.)",
                        null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Manter percentual", "Manter valor", "Cancelar");
                    // The custom captions map Yes to keeping the percentage and No to keeping the
                    // value. The cancel button, or any other result, leaves without saving.
                    switch (resultadoPergunta)
                    {
                        case DialogResult.Yes:
                            manterPercentual = true;
                            break;
                        case DialogResult.No:
                            manterPercentual = false;
                            break;
                        default:
                            return;
                    }
                }

                // The wait screen appears only after every question has been answered.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Salvando alterações...");
                // For each product, the price is updated first, then optionally the branch prices,
                // then the history, then the grade. The steps are not grouped, so an exception
                // midway leaves earlier products already saved, as the error message says.
                foreach (var produtosAlterarPreco1 in produtosAlterarPreco)
                {
                    AtualizarProdutoPreco(produtosAlterarPreco1, manterPercentual);
                    if (isAplicarFilial) AplicarPrecoFilial(produtosAlterarPreco1, manterPercentual);
                    SalvarHistoricoProdutoPreco(produtosAlterarPreco1);
                    AtualizarPrecoGrade(produtosAlterarPreco1);
                }
                TelaEspera.TelaEspera.Fechar();

                MessageBoxPDV.Show("Alterações salvas com sucesso!", this.Text);
                // The flag is reset only after every product has been processed and the success
                // message shown.
                this.descartarAlteracoes = false;

                // Exportação para balança
                await new IntegracaoBalanca.ExportarBalanca().GerarLayoutBalancaAsync();
                IntegracaoBuscaPreco.ExportarBuscaPreco.ExportarLayoutAsync();

                // Detaching the data source empties the grid, so saved rows cannot be selected and
                // saved again.
                this.gridControProdutos.DataSource = null;

                if (isfecharAoSalvar)
                {
                    // Setting DialogResult to OK tells the calling form that the save finished.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Closes the wait screen in case the exception came from inside the save loop.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Erro ao salvar alterações. Alguns produtos podem não ter sido salvos.\n" + ex.Message);
            }
        }
    }
}
