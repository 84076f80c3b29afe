/*
 * Starts and finishes a service order from the order form, lets the user edit one of its products,
 * and saves the order. One button does both jobs: while the order has no start date, clicking it
 * debits stock for each non-cancelled product, sets the start date and closes the form; after
 * that, clicking it validates the order, may create a pre-sale, a sale and its items, closes open
 * budgets, and then marks the order finished. The handlers share the form's state in ServicoAtual,
 * StatusBotaoFinalizar, _descartarAlteracoes and ServicoAlterado. SalvarOS must succeed before
 * either path runs. Each abort after that point calls MarcarUso(false) on the order before
 * returning.
 */
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using System.Drawing;
using DevExpress.XtraEditors;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.Financeiro;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.TelaEspera;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Telas.Util;
using DevExpress.Utils;
using OBTETIX.WebCam;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Opens the product dialog for the focused grid row and rolls back the whole service when
        /// the dialog reports that its changes were discarded.
        /// </summary>
        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only a double click goes on; a single click just focuses the row.
                if (e.Clicks != 2)
                    return;

                // Cancelled and finished orders are read-only here. A null order counts as
                // neither, so editing is still allowed.
                if ((ServicoAtual.OrdemDeServico?.Cancelado ?? false) || (ServicoAtual.OrdemDeServico?.Finalizado ?? false))
                    return;

                dynamic rowObj = gridViewProdutos.GetFocusedRow();
                if (rowObj == null)
                    return;

                // Indice is a position among the non-cancelled products only. For example, with
                // products [A, B (cancelled), C], an Indice of 1 selects C. The grid has to number
                // its rows the same way or the wrong product opens.
                var produtoSelecionado = ServicoAtual.Produtos.Where(n => !n.Cancelado).ToList()[rowObj.Indice];

                // The backup is taken before the dialog can change ServicoAtual, so
                // RestaurarBackup can bring back the state from before the edit.
                ControleServico.Backup(ServicoAtual);

                FormAdicionarProduto formAdicionarProduto = new FormAdicionarProduto(ServicoAtual, produtoSelecionado);
                formAdicionarProduto.ShowDialog();
                if (formAdicionarProduto._descartarAlteracoes)
                    ServicoAtual = ControleServico.RestaurarBackup();

                // Reloads the grid in both cases, after an accepted edit or a restore.
                CarregarProdutos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs the start path or the finish path, depending on whether the order already has a
        /// start date.
        /// </summary>
        private void buttonIniciar_Click(object sender, EventArgs e)
        {
            // Captures the button state before any early return. The finally block puts the button
            // back to this value, unless a successful finish has set it to false.
            StatusBotaoFinalizar = buttonIniciar.Enabled;
            try
            {
                // Rejects the call while the button is disabled or hidden. The finally block then
                // restores the state it already had.
                if (!buttonIniciar.Enabled || !buttonIniciar.Visible)
                    return;

                if (ServicoAtual.OrdemDeServico == null)
                    return;

                // Disabled while the work runs, so the button cannot be triggered a second time.
                buttonIniciar.Enabled = false;

                long numero = ServicoAtual.OrdemDeServico?.Numero ?? 0;
                TelaEspera.TelaEspera.Exibir($"Ordem de Serviço {numero}", "Finalizando Ordem de Serviço",false);
                // Persists the form's data first. If that save fails, nothing is started or
                // finished.
                if (!SalvarOS(false))
                    return;

                // A null start date means the order has not started, so this branch starts it;
                // otherwise the else branch finishes it.
                if (ServicoAtual.OrdemDeServico.DataInicio == null)
                {
                    // A null result means every product passed; otherwise the returned
                    // descriptions are joined into the warning.
                    List<string> erroProduto = ValidarProdutos();
                    if(erroProduto != null)
                    {
                        string mensagem = string.Join(",\r\n ", erroProduto);
                        MessageBoxPDV.Atencao("Produto(s) sem estoque: \r\n" + mensagem, null, 10, "Sim", "Não", "Cancelar", null);
                        // A user with the listed permission may start the order despite the
                        // missing stock; anyone else aborts here.
                        if(!ValidarAcesso.ValidarFuncao("OS-PRODUTO-SEM-QUANTIDADE", "Produto(s) "+mensagem+" sem quantidade.", false))
                        {
                            ServicoAtual.OrdemDeServico.MarcarUso(false);
                            return;
                        }
                    }

                    if(MessageBoxPDV.Pergunta($"Deseja dar início a Ordem de Serviço Nº{ServicoAtual.OrdemDeServico.Numero}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    {
                        ServicoAtual.OrdemDeServico.MarcarUso(false);
                        return;
                    }
                    TelaEspera.TelaEspera.Exibir("Iniciando...",null, false);
                    if (ServicoAtual.Produtos?.Count > 0)
                    {
                        // Each non-cancelled product posts a stock movement with its quantity
                        // negated. For example, a Quantidade of 3 yields a Qtd of -3.
                        foreach (var item in ServicoAtual.Produtos)
                        {
                            if (!item.Cancelado)
                            {
                                new ProdutoQtd()
                                {
                                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    Descricao = $"Ordem de serviço Nº{ServicoAtual.OrdemDeServico.Numero}",
                                    DataMovimentacao = DateTime.Now,
                                    IdProduto = item.IdProduto,
                                    Qtd = item.Quantidade * -1,
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = item?.idProdutoGrade
                                }.Post(true);
                            }
                        }
                    }
                    ServicoAtual.OrdemDeServico.DataInicio = DateTime.Now;
                    // Keeps the planned duration but moves it to the real start. For example, a
                    // forecast start of 10:00 and a delivery of 14:00 is 4 hours, so starting at
                    // 11:30 gives a delivery of 15:30. Both forecast dates must have values, or
                    // .Value throws and the catch shows the error.
                    long ticksPrevEntrega = ServicoAtual.OrdemDeServico.DataPrevisao.Value.Ticks - ServicoAtual.OrdemDeServico.DataPrevisaoInicio.Value.Ticks;
                    TimeSpan diferencaPrev = new TimeSpan(ticksPrevEntrega);
                    ServicoAtual.OrdemDeServico.DataPrevisao = DateTime.Now.Add(diferencaPrev);
                    // EmUso is cleared on the object before Put, so the saved record is no longer
                    // in use.
                    ServicoAtual.OrdemDeServico.EmUso = false;
                    ServicoAtual.OrdemDeServico.Put();
                    // The same button now acts as the finish action the next time the order is
                    // opened.
                    buttonIniciar.Text = "Finalizar [F5]";
                    buttonIniciar.Image = Properties.Resources.IconOk11;
                    _descartarAlteracoes = false;
                    ServicoAlterado = ServicoAtual.OrdemDeServico;
                    TelaEspera.TelaEspera.Fechar();
                    labelNaoIniciado.Visible = false;

                    this.dateEditInicio.DateTime = ServicoAtual.OrdemDeServico.DataInicio ?? DateTime.Now;
                    this.Close();
                }
                else
                {
                    if (MessageBoxPDV.Pergunta($"Deseja finalizar a Ordem de Serviço Nº{ServicoAtual.OrdemDeServico.Numero}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    {
                        ServicoAtual.OrdemDeServico.MarcarUso(false);
                        return;
                    }
                    if(!ValidarParaFinalizar())
                    {
                        ServicoAtual.OrdemDeServico.MarcarUso(false);
                        return;
                    }

                    //aviso de orçamentos vencidos
                    if ((ServicoAtual?.VendasOrcamento?.Where(x => x.Validade < DateTime.Now && x.Inativo == false && x.Cancelado == false && x.Baixado == false)?          .Count() ?? 0) > 0)
                        if(!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-VENCIDA", "ORCAMENTO VENCIDO", false))
                        {
                            ServicoAtual.OrdemDeServico.MarcarUso(false);
                            return;
                        }
                    
                    VendasPreVenda preVenda = null;
                    Vendas vendas = null;

                    // Only an order with a positive total creates a pre-sale and a sale. A zero
                    // total goes straight to being marked finished.
                    if (ServicoAtual.ValorTotal() > 0)
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando informações da venda...", false);
                        // The sale needs an open cash register for its IdCaixa; without one the
                        // finish is aborted.
                        Caixa caixaAtual = ValidarCaixa.ValidarCaixaAberto();
                        if(caixaAtual == null)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Não é possível finalizar uma Ordem de Serviço com produtos sem um caixa aberto!", null, 10, "Sim", "Não", "Cancelar", null);
                            ServicoAtual.OrdemDeServico.MarcarUso(false);
                            return;
                        }
                        // Fetches the next free pre-sale number for the selected company.
                        int qtdPreVenda = new VendasPreVenda().GetNumeroDisponivel(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                        preVenda = new VendasPreVenda()
                        {
                            DataCadastro = DateTime.Now,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            Numero = qtdPreVenda,
                            EmUso = false,
                            Descricao = $"Ordem de serviço Nº{ServicoAtual.OrdemDeServico.Numero}",
                            TotalVenda = ServicoAtual.ValorTotal(), 
                            Ecommerce = false,
                            Baixada = false,
                            Cancelada = false,
                            SolicitarFechamento = false,
                        };
                        // Posted before the sale so that idPreVenda can be filled into the sale.
                        preVenda.Post();

                        vendas = new Vendas()
                        {
                            DataVenda = DateTime.Now,
                            DataEncerramento = DateTime.Now,
                            IdCaixa = caixaAtual.idCaixa,
                            IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdCliente = ServicoAtual.ClienteSelecionado.PessoaCliente.IdCliente,
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            IdOrdemDeServico = ServicoAtual.OrdemDeServico.IdOrdemDeServico,
                            IdPreVenda = preVenda.idPreVenda,
                            ModeloDocumento = "NFCe"
                        };
                        // The sale is posted before its items because each item needs IdVendas.
                        vendas.Post(true);

                        if (ServicoAtual.Produtos?.Count > 0)
                        {
                            // Numbers the items 1, 2, 3 in product order. Cancelled products are
                            // also copied, with their Cancelado flag, so they take numbers too.
                            int nFormaPag = 1;
                            foreach (var prodOs in ServicoAtual.Produtos)
                            {
                                VendasItens vi = new VendasItens()
                                {
                                    DescricaoProduto = prodOs.DescricaoProduto,
                                    nIten = nFormaPag,
                                    idProduto = prodOs.IdProduto,
                                    idVendas = vendas.IdVendas,
                                    ValorAcrescimo = prodOs.ValorAcrescimo,
                                    PercentualAcrescimo = prodOs.PercentualAcrescimo,
                                    PercentualDesconto = prodOs.PercentualDesconto,
                                    ValorDesconto = prodOs.ValorDesconto,
                                    Quantidade = prodOs.Quantidade,
                                    PrecoVenda = prodOs.PrecoVenda,
                                    PrecoCusto = prodOs.PrecoCusto,
                                    idUsuario = prodOs.IdUsuario,
                                    idProdutoGrade = prodOs.idProdutoGrade,
                                    idCaixa = vendas.IdCaixa,
                                    Cancelado = prodOs.Cancelado,
                                    ValorFrete = 0,
                                    ICMS_ValorPauta = 0,
                                    idPromocaoItens = prodOs.IdPromocaoItens
                                };
                                vi.Post();
                                nFormaPag++;
                            }
                        }

                        if(ServicoAtual.VendasOrcamento?.Count > 0)
                        {
                            foreach (var item in ServicoAtual.VendasOrcamento)
                            {
                                // Each budget not yet closed is marked as closed now, saved, and
                                // then MarcarUso(false) is called on it.
                                if(!item.Baixado)
                                {
                                    item.Baixado = true;
                                    item.DataBaixa = DateTime.Now;
                                    item.Put();
                                    item.MarcarUso(false);
                                }
                            }
                        }
                    }

                    // The order is finished whether or not a sale was created.
                    ServicoAtual.OrdemDeServico.Finalizado = true;
                    ServicoAtual.OrdemDeServico.DataFinalizacao = DateTime.Now;
                    ServicoAtual.OrdemDeServico.EmUso = false;
                    ServicoAtual.OrdemDeServico.Put();

                    this.dateEditEntrega.DateTime = ServicoAtual.OrdemDeServico.DataFinalizacao ?? DateTime.Now;
                    labelNaoEntregue.Visible = false;
                    ServicoAlterado = ServicoAtual.OrdemDeServico;
                    // Set to false so that the finally block leaves the button disabled after a
                    // successful finish.
                    StatusBotaoFinalizar = false;
                    buttonIniciar.BtnDesativado();
                    buttonCancelarOs.BtnDesativado();
                    buttonSalvar.BtnDesativado();
                    buttonEditarCaracteristicas.BtnDesativadoLight();
                    _descartarAlteracoes = false;
                    TelaEspera.TelaEspera.Fechar();

                    // Printing and the success message only apply when a pre-sale and a sale were
                    // created in this call.
                    if (vendas != null && preVenda != null)
                    {
                        bool imprimir = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVenda ?? false;
                        var perguntar = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVendaPerguntar ?? false;

                        var defaultPergunta = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVendaDefaultPergunta ?? false;

                        if (imprimir)
                        {
                            bool imprimirQ = true;
                            if (perguntar)
                            {
                                // Asks only when configured to. defaultPergunta chooses whether
                                // Yes (Button1) or No (Button2) is the default answer.
                                imprimirQ = MessageBoxPDV.Show($"Imprimir Pré-Venda Nº{preVenda.Numero}?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (defaultPergunta ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2)) == DialogResult.Yes;
                            }

                            if (imprimirQ)
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Pre-Venda", () =>
                                {
                                    // Inside the print callback, the complete sale is loaded again
                                    // by its id, so the printout uses the stored items.
                                    VendaCompleta vendaCompleta = new VendaCompleta().Get(vendas.IdVendas);
                                    NotaPreVendaResumida nota = new NotaPreVendaResumida(vendaCompleta);
                                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });
                        }

                        MessageBoxPDV.Sucesso($"Pré-Venda Nº{preVenda.Numero} foi gerada!", null, 15, "Sim", "Não", "Cancelar");
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The wait screen is closed before the error box so it does not stay over the
                // message.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Falha ao finalizar a Ordem de Serviço!\n" + ex.Message);
            }
            finally
            {
                // Runs on every exit, including success, early returns and exceptions. For each
                // non-cancelled product linked to a budget, the budget is reloaded and, if it is
                // still not closed, MarcarUso(true) is called on it.
                if(ServicoAtual?.VendasOrcamento?.Count() > 0 && (ServicoAtual?.Produtos?.Count > 0))
                {
                    foreach (var produto in ServicoAtual.Produtos)
                    {
                        if (!String.IsNullOrEmpty(produto.IdVendasOrcamento) && !produto.Cancelado)
                        {
                            var vendaOrcamento = new VendasOrcamento().GetId(produto.IdVendasOrcamento, false);
                        
                            if (vendaOrcamento != null && !vendaOrcamento.Baixado)
                            {
                                vendaOrcamento.MarcarUso(true);
                            }
                        }
                    }
                }
                // Restores the button from the state captured at the start, or false after a
                // finish.
                buttonIniciar.Enabled = StatusBotaoFinalizar;
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Returns false when any non-cancelled service is not yet finished, or when the check
        /// itself throws.
        /// </summary>
        private bool ValidarParaFinalizar()
        {
            try
            {
                var validacao = true;

                //validação, não permite finalizar se tiver serviço pendente
                if (ServicoAtual.Servicos.Where(n => !n.Cancelado).ToList().Where(n => !n.Finalizado).ToList().Any())
                {
                    MessageBoxPDV.Atencao("Existem serviços não finalizados nesta O.S, verifique antes de continuar!");
                    validacao = false;
                }

                return validacao;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return false;
            }

        }

        /// <summary>
        /// The button is styled as disabled while SalvarOS runs and restyled afterward. The save
        /// result is not checked.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            buttonSalvar.BtnDesativado();
            SalvarOS(true);
            buttonSalvar.BtnAzulEscuro();
        }
    }
}
