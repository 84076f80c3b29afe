/*
 * Validates and records crediário (store credit) for sales and service orders, and handles product
 * and kit entry from the PDV text box. For a service order, the validating overload ensures a
 * crediário-enabled client is chosen. It then fills VendasCrediario with split instalments and who
 * collected them, and checks the client's credit limit. SalvarCrediarioServico later stamps those
 * instalments with company, user, sale date and order data and posts them one by one. Both paths
 * read the shared VendasCompleta. FinalizandoVenda toggles the finalising flag that locks the main
 * panel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Model;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Image = System.Drawing.Image;
using static System.Net.Mime.MediaTypeNames;
using Comercio.Properties;
using Control = System.Windows.Forms.Control;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Passing true marks the sale as finalising and disables the main panel so the operator
        /// cannot edit it meanwhile. Passing false re-enables it. Either way any open wait screen
        /// is closed.
        /// </summary>
        private void FinalizandoVenda(bool status = true)
        {
            try
            {
                StatusFinalizandoVenda = status;
                panelPrincipal.Enabled = !status;
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Posts every instalment of a service order's crediário. It returns true when there is
        /// nothing to post or all posts succeed, so the caller can continue finalising.
        /// </summary>
        private bool SalvarCrediarioServico(OBTETIX.Model.ModelNoBD.ServicoNoDB.ServicoCompleto servicoCompleto, decimal valorCrediario)
        {
            try
            {
                // A missing service order is not an error here: nothing is posted and finalisation
                // goes on.
                if (servicoCompleto == null)
                    return true;
                // A null VendasCrediario list makes the loop throw, which lands in the catch and
                // returns false.
                foreach (var vendasCrediario in servicoCompleto?.VendasCrediario)
                {

                    vendasCrediario.IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa;
                    vendasCrediario.IdCliente = servicoCompleto?.ClienteSelecionado?.PessoaCliente?.IdCliente;
                    vendasCrediario.IdUsuario = VendasCompleta?.Vendas?.IdUsuario;
                    // The instalment is tied to the service order through IdOrdemDeServico rather
                    // than to a sale, so the sale and instalment ids are cleared.
                    vendasCrediario.IdVendas = null;
                    vendasCrediario.DataVenda = VendasCompleta.Vendas.DataVenda;
                    // Each instalment starts open, with no discount, refund, interest or payment
                    // and no payment date.
                    vendasCrediario.ValorDesconto = 0;
                    vendasCrediario.ValorDevolvido = 0;
                    vendasCrediario.ValorJuros = 0;
                    vendasCrediario.ValorPago = 0;
                    vendasCrediario.LimiteCompra = servicoCompleto?.ClienteSelecionado?.PessoaCliente?.LimiteCompra ?? 0;
                    vendasCrediario.DataPagamento = null;
                    vendasCrediario.IdVendasCrediario = null;
                    // The history text identifies the instalment by service order number and its
                    // finalisation date.
                    vendasCrediario.Historico = $"O.S Nº {servicoCompleto?.OrdemDeServico?.Numero} - {servicoCompleto?.OrdemDeServico?.DataFinalizacao}";
                    vendasCrediario.IdOrdemDeServico = servicoCompleto.OrdemDeServico.IdOrdemDeServico;
                    vendasCrediario.Post();

                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure while posting is logged and shown, and false stops the finalisation.
                // Instalments posted before the failure stay saved.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Falha ao salvar o crediário!");
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the service order has a crediário-enabled client, instalments
        /// with a collector name, and either a limit of zero, a total below the limit, or an
        /// operator-confirmed and authorised overrun.
        /// </summary>
        private bool ValidarDadosCrediario(OBTETIX.Model.ModelNoBD.ServicoNoDB.ServicoCompleto servicoCompleto, decimal valorCrediario)
        {
            try
            {
                // Without a client the selection screen is opened once; the check below decides
                // whether the operator actually picked one.
                if (servicoCompleto.ClienteSelecionado == null || servicoCompleto.ClienteSelecionado.Pessoa == null)
                {
                    SelecionarCliente(false);
                }

                if (servicoCompleto.ClienteSelecionado == null || servicoCompleto.ClienteSelecionado.Pessoa == null)
                {
                    MessageBoxPDV.Show("Por favor, selecione o cliente!",
                        "Finalizar servico",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    return false;
                }

                // A client whose crediário flag is false cannot buy on credit, so validation stops
                // here.
                if (servicoCompleto.ClienteSelecionado.PessoaCliente.Crediario == false)
                {
                    MessageBoxPDV.Show($"Cliente {servicoCompleto.ClienteSelecionado.Pessoa.RazaoSocial} não autorizado para vendas em crediário, selecione um cliente!",
                        "Finalizar Vendas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    return false;
                }

                if (servicoCompleto.VendasCrediario == null)
                {
                    servicoCompleto.VendasCrediario = new List<VendasCrediario>();
                }

                // When the list is empty or any instalment lacks a collector, the whole list is
                // rebuilt from the dialog's split, replacing earlier instalments. Closing the
                // dialog without a name cancels.
                if (servicoCompleto.VendasCrediario.Count <= 0 || servicoCompleto.VendasCrediario.Any(n => string.IsNullOrEmpty(n.RetiradoPor)))
                {
                    var formRetiradoPor = new FormRetiradoPorCrediario(servicoCompleto.ClienteSelecionado, valorCrediario);
                    formRetiradoPor.ShowDialog();
                    if (string.IsNullOrEmpty(formRetiradoPor.RetiradoPor))
                        return false;
                    servicoCompleto.VendasCrediario = formRetiradoPor.CrediariosDivididos;
                    servicoCompleto.VendasCrediario.ForEach(n =>
                    {
                        n.RetiradoPor = formRetiradoPor.RetiradoPor;
                    });
                }

                var limiteCompra = servicoCompleto.ClienteSelecionado.PessoaCliente.LimiteCompra;

                // A limit of zero or less means the client has no credit ceiling, so the
                // open-balance check is skipped.
                if (limiteCompra > 0)
                {
                    // Sums ValorRestante over the client's crediário records, treating a null
                    // result as zero.
                    var somaTotalCrediario = new VendasCrediarioSelecionado().Get(servicoCompleto.ClienteSelecionado.PessoaCliente.IdCliente, false)
                        ?.Sum(a => a.ValorRestante) ?? 0;

                    var totalVendaMaisCrediarioAberto = valorCrediario + somaTotalCrediario;

                    // Reaching the limit exactly already counts as an overrun. Example: limit
                    // 1000, open balance 700, this purchase 300 gives 1000 >= 1000, so the warning
                    // appears.
                    if (totalVendaMaisCrediarioAberto >= limiteCompra)
                    {
                        var result = MessageBoxPDV.Show($"Estouro de limite!" +
                                                        $"\nLimite de compra: {limiteCompra.ToString("C")}" +
                                                        $"\nDébito em conta: {somaTotalCrediario.ToString("C")}" +
                                                        $"\nTotal desta venda: {valorCrediario.ToString("C")}" +
                                                        $"\nDeseja continuar?",
                            "Finalizar Vendas",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");
                        if (result != DialogResult.Yes) return false;
                        // After the operator agrees, the overrun still needs the
                        // VENDA-LIMITE-ESTOURADO access function for this client's CNPJ/CPF;
                        // refusal cancels.
                        if(!ValidarAcesso.ValidarFuncao("VENDA-LIMITE-ESTOURADO", servicoCompleto.ClienteSelecionado.Pessoa.CNPJ_CPF, false))
                            return false;
                    }

                    // Each instalment records the open balance plus this purchase, e.g. 1000 in
                    // the example above.
                    servicoCompleto.VendasCrediario.ForEach(n =>
                    {
                        n.TotalCrediario = totalVendaMaisCrediarioAberto;
                    });
                }

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Sale overload: offers client selection when none is set, then delegates the crediário
        /// rules to ControleVenda.
        /// </summary>
        private bool ValidarDadosCrediario(VendaCompleta VendasCompleta, decimal valorCrediario)
        {
            try
            {
                // The net total is taken before client selection so a change caused by selecting a
                // client can be detected.
                var total = VendasCompleta?.TotalLiquido() ?? 0;
                if (VendasCompleta.ClienteSelecionado == null || VendasCompleta.ClienteSelecionado.Pessoa == null)
                {
                    SelecionarCliente(false);
                }
                
                // If the net total changed, valorCrediario was computed from the old total, so
                // validation returns false instead of continuing with that value.
                if ((VendasCompleta?.TotalLiquido() ?? 0) != total)
                {
                    return false;
                }

                return ControleVenda.ValidarDadosCrediario(VendasCompleta, valorCrediario);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Lets the operator enter consumer data for the fiscal receipt without using a registered
        /// client.
        /// </summary>
        private void SelecionarClienteSemCadastrar()
        {
            try
            {
                var dadosCliente = ControleVenda.SelecionarConsumidor();
                if (dadosCliente != null)
                {
                    // A sale is started first if none exists, so the consumer data has somewhere
                    // to go.
                    if (VendasCompleta == null)
                    {
                        IniciarVenda();
                    }

                    VendasCompleta.ClienteNFceVenda = dadosCliente;
                    // The consumer data and a registered client are kept exclusive by clearing
                    // ClienteSelecionado.
                    VendasCompleta.ClienteSelecionado = null;
                }
                // The client label is refreshed even when the operator cancels the consumer
                // dialog.
                AjustarLabelCliente();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Entering the product box starts the autocomplete search on a background task, unless a
        /// search is already running.
        /// </summary>
        private void textBoxProdutoIncluir_Enter(object sender, EventArgs e)
        {
            try
            {
                if (executandoBuscaProduto)
                    return;
                Task.Factory.StartNew(buscarProdutoAutoComplete);
            }
            catch (Exception ee)
            {
                LogPdv.Instance.Error(ee);
            }
        }
        internal async Task<int> buscarProdutoAutoComplete()
        {
            return 1;
        } 
    /// <summary>
    /// Alt+Enter adds a kit, Enter adds a product, and with an empty box the arrow keys move focus
    /// to the product grid or the sales list button.
    /// </summary>
    private void textBoxProdutoIncluir_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // This check must come before the plain Enter check; the return keeps Alt+Enter
                // from also adding the text as a product.
                if (e.Alt && e.KeyCode == Keys.Return)
                {
                    IncluirKit();
                    return;
                }
                if (e.KeyCode == Keys.Return)
                {
                    prodselecionado = IncluirProduto(textBoxProdutoIncluir.Text.Trim());
                }
                // Arrow navigation only applies when the box is empty, so arrows still move the
                // caret while typing.
                if (string.IsNullOrEmpty(textBoxProdutoIncluir.Text))
                {
                    if (e.KeyCode == Keys.Right)
                    {
                        gridViewProdutosVenda.Focus();
                    }

                    if (e.KeyCode == Keys.Down)
                    {
                        ButtonListarVendas.Focus();
                    }
                }

            }
            catch (Exception ee)
            {
                LogPdv.Instance.Error(ee);
            }
        }

        /// <summary>
        /// Looks up a kit by the trimmed text in the product box and adds one unit of it to the
        /// current sale.
        /// </summary>
        private void IncluirKit()
        {
            try
            {
                var kit = ControleVenda.BuscarKit(textBoxProdutoIncluir.Text.Trim());
                if (kit != null)
                {
                    // The screen is reloaded only when ControleVenda accepts the kit for quantity
                    // 1; an unknown kit or failed validation leaves the screen unchanged.
                    if (ControleVenda.ValidarKit(VendasCompleta, null, kit, 1))
                    {
                        RecarregarInformacoesProdutoTela();
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
