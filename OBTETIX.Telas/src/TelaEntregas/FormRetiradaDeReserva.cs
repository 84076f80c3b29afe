/*
 * Loads one sale's pending-pickup data, shows its totals and item grid, and records a pickup of
 * the quantities the operator enters. Load fills _vendaAtual through CarregarEntrega, and every
 * handler works on that shared object. Typing in the Retirada column or pressing "Retirar tudo"
 * sets each item's QtdEntregaAtual and marks the form as having unsaved changes. Confirming, by
 * button or F5, runs ValidarRetirar: it validates, asks who is picking up, posts the pickup, its
 * link and its item records, closes the sale when nothing remains, and prints receipts.
 * FormClosing asks before discarding edits that were not saved.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas {
public partial class FormRetiradaDeReserva : Form {

    #region Fonte Grid

    /// <summary>
    /// Font for the grid rows in general, applied in GridProduto.
    /// </summary>
    private Font _fonteGrid = new Font("Segoe WP", 12);

    private Font _fonteDescricao = new Font("Segoe WP", 10);

    private Font _fonteEdicao = new Font("Segoe WP", 14, FontStyle.Bold);

    /// <summary>
    /// Single editor shared by the Retirada column; ShowingEditor resets its mask for each row
    /// before the editor opens.
    /// </summary>
    RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();

    #endregion Fonte Grid

    /// <summary>
    /// Null until CarregarEntrega succeeds, so handlers that can run earlier check it first.
    /// </summary>
    private VendaCompletaEntrega _vendaAtual;

    /// <summary>
    /// Empty until ValidarDados gets a name; it is then reused by later confirmations in this form
    /// without asking again.
    /// </summary>
    private string _retiradoPor;

    /// <summary>
    /// Set true by any quantity edit and cleared only after a successful save; FormClosing reads it
    /// to decide whether to ask before discarding.
    /// </summary>
    private bool _descartarAlteracoes;

    /// <summary>
    /// In PDV mode, confirming with every quantity at zero closes the form instead of showing a
    /// warning.
    /// </summary>
    private bool _pdv;

    private VendasEntrega _vendaEntrega;

    /// <summary>
    /// Only stores the arguments; loading waits for the Load event so the labels and grid exist
    /// when they are filled.
    /// </summary>
    public FormRetiradaDeReserva(VendasEntrega vendaEntrega, bool pdv = false) {
        InitializeComponent();
        _pdv = pdv;
        _vendaEntrega = vendaEntrega;
    }

    /// <summary>
    /// Reads the full sale and fills the header, formatting money with "C" in the current culture.
    /// The history button is shown only when there is at least one earlier pickup. On any exception
    /// the error is only logged, and the designer's placeholder texts stay on screen.
    /// </summary>
    private void CarregarEntrega(VendasEntrega vendaEntrega) {
        try {
            _vendaAtual = new VendaCompletaEntrega().GetEntrega(vendaEntrega.idVendas, null);
            labelVenda.Text = $@"Venda Nº {new VendasNumero().NumeroDaVenda(vendaEntrega.idVendas)}";
            labelNomeDoCliente.Text = _vendaAtual.VendasEntrega.NomeCliente;
            labelDataVenda.Text = $@"{_vendaAtual.VendasEntrega.DataVenda:dd/MM/yyyy HH:mm}";
            labelTotalDaVenda.Text = _vendaAtual.TotalLiquidoVendaEntrega().ToString("C");
            labelValorJaRetirado.Text = _vendaAtual.TotalJaEntregue().ToString("C");
            labelValorRestante.Text = _vendaAtual.TotalFaltaEntregar().ToString("C");
            GridProduto();
            if (_vendaAtual?.Historico?.Count > 0) {
                buttonHistoricoRetiradas.Visible = true;
            }
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// Binds the item list to the grid and places each column by name. If a column name is not
    /// found, the exception stops the setup partway and is only logged.
    /// </summary>
    private void GridProduto() {
        try {
            gridControlProdutos.DataSource = _vendaAtual.ProdutosDaVenda;
            gridViewItens.OcultarColunas();
            gridViewItens.BloquearEdicao();
            gridViewItens.FontePadrao(_fonteGrid);
            gridViewItens.Columns["DescricaoProduto"].VisibleIndex = 1;
            gridViewItens.Columns["DescricaoProduto"].Caption = "Descrição";
            gridViewItens.Columns["DescricaoProduto"].Width = 260;
            gridViewItens.Columns["DescricaoProduto"].AppearanceCell.Font = _fonteDescricao;
            gridViewItens.Columns["Quantidade"].VisibleIndex = 2;
            gridViewItens.Columns["Quantidade"].Caption = "Qtd.Vendida";
            gridViewItens.Columns["Quantidade"].DisplayFormat.FormatString = "n0";
            gridViewItens.Columns["Quantidade"].Width = 86;
            gridViewItens.Columns["QtdEntregue"].VisibleIndex = 3;
            gridViewItens.Columns["QtdEntregue"].Caption = "Qtd. já Entregue";
            gridViewItens.Columns["QtdEntregue"].DisplayFormat.FormatString = "n0";
            gridViewItens.Columns["QtdEntregue"].Width = 86;
            gridViewItens.Columns["QtdFaltaEntregar"].VisibleIndex = 4;
            gridViewItens.Columns["QtdFaltaEntregar"].Caption = "Restante";
            gridViewItens.Columns["QtdFaltaEntregar"].DisplayFormat.FormatString = "n0";
            gridViewItens.Columns["QtdFaltaEntregar"].Width = 86;
            gridViewItens.Columns["QtdEntregaAtual"].VisibleIndex = 5;
            // Only this column is made editable; it holds the quantity for the current pickup.
            gridViewItens.Columns["QtdEntregaAtual"].OptionsColumn.AllowEdit = true;
            gridViewItens.Columns["QtdEntregaAtual"].ColumnEdit = editTextGrid;
            gridViewItens.Columns["QtdEntregaAtual"].AppearanceCell.Font = _fonteEdicao;
            gridViewItens.Columns["QtdEntregaAtual"].DisplayFormat.FormatString = "n0";
            gridViewItens.Columns["QtdEntregaAtual"].Caption = "Retirada";
            gridViewItens.Columns["QtdEntregaAtual"].Width = 86;
            gridViewItens.Columns["PrecoVenda"].VisibleIndex = 7;
            gridViewItens.Columns["PrecoVenda"].Caption = "R$ Venda";
            gridViewItens.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItens.Columns["PrecoVenda"].DisplayFormat.FormatString = "n2";
            gridViewItens.Columns["PrecoVenda"].Width = 86;
            gridViewItens.Columns["PercentualDesconto"].VisibleIndex = 8;
            gridViewItens.Columns["PercentualDesconto"].Caption = "% Desconto";
            gridViewItens.Columns["PercentualDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItens.Columns["PercentualDesconto"].DisplayFormat.FormatString = "n2";
            gridViewItens.Columns["PercentualDesconto"].Width = 86;
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    private void FormRetiradaDeReserva_Load(object sender, EventArgs e) {
        CarregarEntrega(_vendaEntrega);
    }

    /// <summary>
    /// Applies the trimmed text as the grid's find filter, then checks how many rows the view
    /// reports. With no rows, the grid is hidden and the label repeats the untrimmed text;
    /// otherwise the grid is shown again.
    /// </summary>
    private void textBoxPesquisaVenda_TextChanged(object sender, EventArgs e) {
        try {
            gridViewItens.FindFilterText = textBoxPesquisaVenda.Text.Trim();
            GridViewInfo info = (GridViewInfo)gridViewItens.GetViewInfo();
            if (info == null)
                return;

            if (info.RowsInfo.Count == 0) {
                gridControlProdutos.Visible = false;
                labelNenhumaVendaEncontrada.Text = "Nada encontrado para:\"" + textBoxPesquisaVenda.Text + "\"";
                labelNenhumaVendaEncontrada.Visible = true;
            } else {
                gridControlProdutos.Visible = true;
                labelNenhumaVendaEncontrada.Visible = false;
            }
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    private void BtnSair_Click(object sender, EventArgs e) {
        Close();
    }

    private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        ValidarAcesso.AbrirControleDeAcesso(this);
    }

    private void buttonConfirmarRetirada_Click(object sender, EventArgs e) {
        ValidarRetirar();
    }

    /// <summary>
    /// Saves one pickup. Several independent records are posted in sequence, so a failure after the
    /// first post leaves the earlier records in place; the catch only logs the error, reports it
    /// and keeps the form open.
    /// </summary>
    private void ValidarRetirar() {
        try {
            if (_vendaAtual == null) return;
            if (_vendaAtual.ProdutosDaVenda?.Count <= 0) return;
            // In PDV mode there is nothing to save, so the form closes without asking for a name.
            if (_pdv && _vendaAtual?.ProdutosDaVenda?.All(n => n.QtdEntregaAtual == 0) == true) {
                Close();
                return;
            }
            if (!ValidarDados()) return;

            // The wait screen opens before the enabled check; the finally block closes it on every
            // path, including the early return below.
            TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando alterações...", false);

            // After the first pass the button stays disabled, so a second trigger (F5 pressed
            // during the save) returns here without posting twice.
            if (!buttonConfirmarRetirada.Enabled) return;
            Estilo.Estilo.BtnDesativado(buttonConfirmarRetirada);
            var retirada = new Entregas {
                Cancelada = false,
                Finalizada = true,
                Retirada = true,
                Data = DateTime.Now,
                DataEntrega = DateTime.Now,
                DataPrevisaoEntrega = DateTime.Now,
                DataPrevisaoSaida = DateTime.Now,
                DataSaida = DateTime.Now,
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                RetiradoPor = _retiradoPor,
                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
            };
            // Posted first because the link and item records below read retirada.idEntregas after
            // this call.
            retirada.Post();

            new EntregasVendas {
                idEntregas = retirada.idEntregas,
                Cancelado = false,
                idVendasEntrega = _vendaAtual.VendasEntrega.idVendasEntrega
            }.Post();

            // Only items with a positive quantity get an EntregaProdutos record, but every item
            // has its remaining quantity reduced.
            foreach (var item in _vendaAtual.ProdutosDaVenda) {
                if (item.QtdEntregaAtual > 0) {
                    new EntregaProdutos {
                        Cancelado = false,
                        Finalizado = true,
                        DescricaoProduto = item.DescricaoProduto,
                        idEntregas = retirada.idEntregas,
                        Quantidade = item.QtdEntregaAtual,
                        idVendasItens = item.idVendasItens,
                        idVendasEntrega = _vendaAtual.VendasEntrega.idVendasEntrega
                    }.Post();
                }

                // The reduction happens in memory, so the checks below see the state after this
                // pickup. For example, with 6 remaining and 6 entered, 0 remain.
                item.QtdFaltaEntregar -= item.QtdEntregaAtual;
            }

            // "!= true" also holds when the list is null. When no non-cancelled item has anything
            // left, the sale is marked finished and no longer pending, and Put saves it.
            if (_vendaAtual?.ProdutosDaVenda?.Any(n => !n.Cancelado && n.QtdFaltaEntregar > 0) != true) {
                _vendaAtual.VendasEntrega.Finalizada = true;
                _vendaAtual.VendasEntrega.Pendente = false;
                _vendaAtual.VendasEntrega.Put();
            }
            var cmpRetirada = new ComprovanteRetirada(retirada.idEntregas);
            ControleImpressao.Imprimir(this, "Falha ao imprimir relatório retirada de reserva", () => {
                cmpRetirada.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
            });

            // The same condition chooses the message. When items remain, the operator may print
            // the reservation receipt; the default button is No.
            if (_vendaAtual?.ProdutosDaVenda?.Any(n => !n.Cancelado && n.QtdFaltaEntregar > 0) != true) {
                MessageBoxPDV.Sucesso("Retirada concluída com sucesso!\n\nNada mais para retirar desta venda!");
            } else if (MessageBoxPDV.Show("Retirada concluída com sucesso!\n\nImprimir restante?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                var nota = new ComprovanteReserva(_vendaAtual.VendasEntrega.idVendas);
                ControleImpressao.Imprimir(this, "Falha ao imprimir Retirada", () => {
                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                });
            }

            // Cleared before Close so FormClosing does not ask to discard what was just saved.
            _descartarAlteracoes = false;
            Close();
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
            TelaEspera.TelaEspera.Fechar();
            MessageBoxPDV.Erro("Falha ao salvar a retirada!", DetalheErro: ex.Message);
        } finally {
            TelaEspera.TelaEspera.Fechar();
        }
    }

    /// <summary>
    /// Runs two checks in order. The name prompt appears only when at least one quantity is set and
    /// no name is stored yet. The dialog receives the sale's selected customer, and an empty answer
    /// blocks the save.
    /// </summary>
    private bool ValidarDados() {
        try {
            var dadosValidados = true;
            if (_vendaAtual?.ProdutosDaVenda?.All(n => n.QtdEntregaAtual == 0) == true) {
                MessageBoxPDV.Atencao("Você não preencheu a quantidade em nenhum produto!");
                dadosValidados = false;
            }

            if (dadosValidados && string.IsNullOrEmpty(_retiradoPor)) {
                FormRetiradoPor form = new FormRetiradoPor(_vendaAtual?.ClienteSelecionado);
                form.ShowDialog();
                if (string.IsNullOrEmpty(form.RetiradoPor)) {
                    MessageBoxPDV.Atencao("Você deve informar quem está retirando a mercadoria!");
                    dadosValidados = false;
                } else {
                    _retiradoPor = form.RetiradoPor;
                    dadosValidados = true;
                }
                form.Dispose();
            }

            return dadosValidados;
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
            return false;
        }
    }

    private void buttonHistoricoRetiradas_Click(object sender, EventArgs e) {
        HistoricoDeRetiradas();
    }

    private void HistoricoDeRetiradas() {
        try {
            // With a null history the comparison is false, so the dialog still opens.
            if (_vendaAtual?.Historico?.Count <= 0) return;
            FormHistoricoEntrega form = new FormHistoricoEntrega(_vendaAtual?.Historico, _vendaAtual.VendasEntrega);
            form.Abrir(this);
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// Rows with nothing left to pick up are drawn in light grey.
    /// </summary>
    private void gridViewItens_RowCellStyle(object sender, RowCellStyleEventArgs e) {
        try {
            if (((VendasItensEntrega)gridViewItens.GetRow(e.RowHandle)).QtdFaltaEntregar <= 0) {
                e.Appearance.ForeColor = Estilo.Estilo.CinzaClaro;
            }
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// Rows with nothing remaining cannot be edited. Otherwise the mask allows the item's own
    /// number of decimals; for example, CasasDecimais 3 gives "N3".
    /// </summary>
    private void gridViewItens_ShowingEditor(object sender, CancelEventArgs e) {
        try {
            var produto = gridViewItens.GetFocusedRow() as VendasItensEntrega;
            e.Cancel = produto.QtdFaltaEntregar <= 0;
            if (!e.Cancel) {
                editTextGrid.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                editTextGrid.Mask.EditMask = $@"N{produto.CasasDecimais}";
            }
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// Only edits in the Retirada column are handled. The value is parsed in the current culture. A
    /// negative value becomes 0, and a value above the remaining quantity is cut to it: with 5
    /// remaining, typing 8 stores 5.
    /// </summary>
    private void gridViewItens_CellValueChanged(object sender, CellValueChangedEventArgs e) {
        try {
            if (!e.Column.Name.Equals("colQtdEntregaAtual")) return;
            var produto = (VendasItensEntrega)gridViewItens.GetFocusedRow();
            if (produto == null) return;
            var quantidade = decimal.Parse(e.Value.ToString());
            if (quantidade < 0) {
                produto.QtdEntregaAtual = 0;
            }

            if (quantidade > produto.QtdFaltaEntregar) {
                produto.QtdEntregaAtual = produto.QtdFaltaEntregar;
                gridViewItens.RefreshData();
            }

            _descartarAlteracoes = true;
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// Works even when the grid has focus, because the designer sets KeyPreview. Escape still
    /// passes through the FormClosing prompt.
    /// </summary>
    private void FormRetiradaDeReserva_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode.Equals(Keys.Escape)) {
            Close();
        }

        if (e.KeyCode.Equals(Keys.F5)) {
            ValidarRetirar();
        }
    }

    private void FormRetiradaDeReserva_FormClosing(object sender, FormClosingEventArgs e) {
        // Closing is cancelled only when there are unsaved edits and the answer is not Yes.
        e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes;
    }

    /// <summary>
    /// Sets each item's current quantity to everything it still has remaining. Items with exactly
    /// zero remaining are skipped and keep whatever was typed.
    /// </summary>
    private void buttonTudoEntregue_Click(object sender, EventArgs e) {
        try {
            if (_vendaAtual == null)
                return;
            foreach (var item in _vendaAtual.ProdutosDaVenda) {
                if (item.QtdFaltaEntregar == 0)
                    continue;
                item.QtdEntregaAtual = item.QtdFaltaEntregar;
            }
            gridViewItens.RefreshData();
            _descartarAlteracoes = true;
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }

    /// <summary>
    /// For columns whose name contains "Qtd" or "Quantidade", the display text uses the item's own
    /// number of decimals instead of the "n0" format. For example, 2.5 with one decimal shows as
    /// 2,5 under a pt-BR culture. This cast requires the cell to hold a decimal.
    /// </summary>
    private void gridViewItens_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
        try {
            if (e.Column.Name.Contains("Qtd") || e.Column.Name.Contains("Quantidade")) {
                VendasItensEntrega item = (VendasItensEntrega)gridViewItens.GetRow(e.RowHandle);
                e.DisplayText = ((decimal)e.CellValue).ToString($@"N{item.CasasDecimais}");
            }
        } catch (Exception ex) {
            LogPdv.Instance.Error(ex);
        }
    }
}

}
