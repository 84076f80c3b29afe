/*
 * Lets a user build and run a stock count: choose or scan products into a list, enter counted
 * quantities, then post those amounts as stock movements. Two lists run side by side, matched by
 * product id plus grade id with a null grade treated as empty. The view models are shown in the
 * grids, and the ContagemItem records are what Post and Put write. Once the count has an id, each
 * addition or scan is persisted at once; before that, Salvar writes the header first and then the
 * items. The count status drives the screen: Aberta allows editing, Conferindo shows differences,
 * Acertada locks everything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Valida;
using OBTETIX.ConexoesSignalr;
using System.Drawing;
using OBTETIX.Model;
using Utilidades.Helpers;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using System.IO;
using Utilidades;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraPrinting;
using OBTETIX.Model.ModelContagem;
using OBTETIX.TelaEspera;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using OBTETIX.Model.Produto.Service;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using System.Reflection.Emit;
using ACBrFramework.Controls;
using OBTETIX.SharedModel.Contagem.Enum;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.Model.Configuracao;
using OBTETIX.Configuracao;

namespace OBTETIX.Telas.TelaContagem
{
    public partial class FormContagem : Form
    {
        /// <summary>
        /// Unsaved-changes flag. TextChangeAlteracoes and additions to an unsaved count set it; a
        /// finished load or save clears it. When it is true, closing the form or starting a new
        /// count asks before discarding.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// The count on screen. An empty IdContagem means it has never been posted, and many
        /// methods use that to choose between in-memory and persisted handling.
        /// </summary>
        private Model.ModelContagem.Contagem _contagem;
        /// <summary>
        /// Stored item records, at most one per product and grade pair as kept by the lookups
        /// below; these are the objects Post and Put write.
        /// </summary>
        private List<ContagemItem> _listaContagemItems;
        /// <summary>
        /// Rows bound to the grids. FormatarGrid sends cancelled rows to the Removidos tab and the
        /// rest to the Produtos tab.
        /// </summary>
        private List<ContagemItemViewModel> _listaContagemItemsViewModel;
        
        /// <summary>
        /// Becomes true once the stock-access function check passes in labelAtualizarEstoque_Click.
        /// From then on, the previous-stock and difference columns stay visible for the life of the
        /// form.
        /// </summary>
        private bool LiberaEstoqueContagem { get; set; }

        /// <summary>
        /// One editor shared by the QtdContada column. gridViewProdutos_ShowingEditor resets its
        /// numeric mask to the focused row's decimal places before each edit.
        /// </summary>
        private RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();

        /// <summary>
        /// Opens a new, unsaved count. Both lists are created before InicializarComponentes, which
        /// clears them and fills the header with the next identifier and the current time.
        /// </summary>
        public FormContagem()
        {
            LiberaEstoqueContagem = false;
            InitializeComponent();
            _listaContagemItemsViewModel = new List<ContagemItemViewModel>();
            _listaContagemItems = new List<ContagemItem>();
            InicializarComponentes();
        }

        /// <summary>
        /// Opens an existing count without calling InicializarComponentes. Load assigns both lists
        /// from ProdutoService when the count has an IdContagem.
        /// </summary>
        public FormContagem(Model.ModelContagem.Contagem contagem)
        {
            editTextGrid = new RepositoryItemTextEdit();
            LiberaEstoqueContagem = false;
            InitializeComponent();
            _contagem = contagem;

            // The settings button is shown only for an open count; a null count does not compare
            // equal to Aberta, so the button is hidden.
            buttonConfiguracao.Visible = _contagem?.Status == StatusContagem.Aberta;
        }

        private void FormContagem_Load(object sender, EventArgs e)
        {
            // Everything below, including the live-update subscription, runs only when the access
            // check for this form passes.
            if (ValidarAcesso.ValidarForm(this))
            {
                // The decision combo is bound to the TipoDecisaoPDV entries before
                // AplicarConfiguracao runs, because that method sets SelectedValue and needs the
                // data source in place.
                comboBoxZerarEstoque.DisplayMember = "Key";
                comboBoxZerarEstoque.ValueMember = "Value";
                comboBoxZerarEstoque.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();

                AplicarConfiguracao();

                // Only a stored count is loaded from storage; a new count keeps what
                // InicializarComponentes set.
                if (!String.IsNullOrEmpty(_contagem?.IdContagem))
                {
                    labelInfoContagem.Visible = false;
                    
                    // The wait screen covers the two reads and is closed before the header fields
                    // are filled.
                    TelaEspera.TelaEspera.Exibir("Carregando...", "0%", false);
                    // Both lists are read for the same count id: the records for writing and the
                    // view models for display.
                    _listaContagemItems = ProdutoService.GetContagemItemModel(_contagem.IdContagem);
                    _listaContagemItemsViewModel = ProdutoService.GetContagemItens(_contagem.IdContagem);
                    TelaEspera.TelaEspera.Fechar();
                    NumericUpDownIdentificacao.Value = _contagem.Identificador;
                    textBoxDescricao.Text = _contagem.Descricao;
                    dateEditDataInicio.EditValue = _contagem.DataInicio;
                    // The start date cannot be moved before the stored start. If the count has no
                    // stored start, the current time becomes the lower bound.
                    dateEditDataInicio.Properties.MinValue = _contagem.DataInicio ?? DateTime.Now;
                    dateEditDataInicio.Focus();
                    dateEditDataFinal.EditValue = _contagem.DataFim;

                    // Called directly to put focus on the search box, ready for scanning.
                    buttonBuscaProduto_Click(null, null);

                    // Differences are computed before HabilitarComponentes, which calls
                    // FormatarGrid, so the grid is bound with the differences already set.
                    CalcularDiferenca();
                    HabilitarComponentes();
                    FormatarGrid();
                    // Cleared last because filling the description and dates above fires
                    // TextChangeAlteracoes, which sets the flag.
                    _descartarAlteracoes = false;
                }


                //DECLARAÇÃO DE EVENTOS
                EventHandler linhaContada = (o, s) =>
                {
                    // The sender is the updated row itself, built elsewhere and passed as the
                    // event source.
                    ContagemItemViewModel obj = (ContagemItemViewModel)o;

                    // Events for other counts are ignored. The id is compared with the first row's
                    // count id, so an empty list drops every event.
                    if (obj.IdContagem.Equals(_listaContagemItemsViewModel?.FirstOrDefault()?.IdContagem))
                    {
                        // The list and control updates are marshalled through BeginInvoke, so they
                        // run on the thread that owns the form's controls.
                        labelQtdContada.BeginInvoke(new MethodInvoker(() =>
                        {
                            // The row is matched by count id and product id. If no row matches,
                            // the update ends without adding one.
                            var itemDesatualizado = _listaContagemItemsViewModel.FirstOrDefault(x => x.IdContagem.Equals(obj.IdContagem) && x.IdProduto.Equals(obj.IdProduto));
                            if (itemDesatualizado == null)
                                return;
                            var index = _listaContagemItemsViewModel.IndexOf(itemDesatualizado);
                            // The incoming object replaces the row, so every field takes the
                            // sender's values, not only the quantity.
                            _listaContagemItemsViewModel[index] = obj;

                            // The grid is rebound to the view-model list before it is refreshed
                            // below.
                            gridControlProdutos.DataSource = _listaContagemItemsViewModel;

                            // The large quantity label changes only when the updated row is the
                            // one whose description is in the header.
                            if (obj.Descricao.Equals(textBoxDescricaoProduto.Text))
                            {
                                labelQtdContada.Text = obj.QtdContada.ToString($"N{obj.CasasDecimais}");
                            }

                            // Clicking the notice locates the row by description, focuses it and
                            // highlights it through SinalizarLinha.
                            var notificar = new Dialogos.Model.NotificacaoPDV(this)
                            {
                                Corpo = string.Format("Quantidade {0} atualizado para {1}", obj.Descricao, obj.QtdContada),
                                Tipo = MessageBoxIcon.None,
                                Posicao = Dialogos.Model.PosicaoTela.TopoEsquerda,
                                Click = (ee, ss) =>
                                {
                                    var indexRowHandle = gridViewProdutos.LocateByValue("Descricao", obj.Descricao);
                                    gridViewProdutos.FocusedRowHandle = indexRowHandle;
                                    gridViewProdutos.SinalizarLinha(indexRowHandle);
                                },
                            };
                            notificar.Show(3);

                            gridControlProdutos.RefreshDataSource();
                            gridViewProdutos.RefreshData();
                        }));
                    }
                };
                // The event is static: the handler is removed when the form closes, so a closed
                // form is not kept alive nor updated.
                ConexaoSignalR_PDV.EventoHandlerContagemItem += linhaContada;
                FormClosed += (o, s) => ConexaoSignalR_PDV.EventoHandlerContagemItem -= linhaContada;
            }
        }

        private void AplicarConfiguracao()
        {
            // The three settings come from the shared configuration that FormContagem_FormClosing
            // writes back, so a new count opens with the choices of the last closed one.
            toggleSwitchContarAutomaticamente.IsOn = ConfiguracaoSistema._configuracoes.ParametrosContagem.ContagemAutomatica;
            toggleSwitchInclusaoAutomatica.IsOn = ConfiguracaoSistema._configuracoes.ParametrosContagem.InclusaoAutomatica;
            comboBoxZerarEstoque.SelectedValue = (ConfiguracaoSistema._configuracoes.ParametrosContagem.ZerarAoConfirmar ?? Dialogos.Model.TipoDecisaoPDV.PerguntarPadraoNao);
        }

        private void FormContagem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved changes and the answer is not Yes.
            // With no pending changes the form closes without asking.
            e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alteracoes?", null) !=
                       DialogResult.Yes;
            // Settings are written only when the close goes ahead and the form is not yet
            // disposed, so a cancelled close stores nothing.
            if (e.Cancel == false && this.IsDisposed == false)
            {
                // The panel's three choices are copied into the shared configuration and saved to
                // the configuration file.
                var zerarAoConfirmar = (Dialogos.Model.TipoDecisaoPDV)comboBoxZerarEstoque.SelectedValue;

                ConfiguracaoSistema._configuracoes.ParametrosContagem.ContagemAutomatica = toggleSwitchContarAutomaticamente.IsOn;
                ConfiguracaoSistema._configuracoes.ParametrosContagem.InclusaoAutomatica = toggleSwitchInclusaoAutomatica.IsOn;
                ConfiguracaoSistema._configuracoes.ParametrosContagem.ZerarAoConfirmar = zerarAoConfirmar;

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
            }
        }
        /// <summary>
        /// Form-wide shortcuts. KeyPreview is on, so these run before the focused control. Alt
        /// combinations are checked first, then Ctrl, then plain keys.
        /// </summary>
        private void FormContagem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    // Alt+S saves and Alt+A opens product registration.
                    case Keys.S:
                        BtnSalvar_Click(sender, e);
                        break;
                    case Keys.A:
                        labelCadastrarProduto_Click(sender, e);
                        break;

                }
            }
            else
                if (e.Control)
            {
                // Ctrl+F only moves focus to the search box.
                if (e.KeyCode == Keys.F)
                    buttonBuscaProduto_Click(null, null);
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            // Escape while a grid cell is being edited moves focus to Salvar
                            // instead of closing the form.
                            if (this.gridViewProdutos.IsEditing)
                            {
                                this.buttonSalvar.Focus();
                            }
                            else
                            {
                                Close();
                            }
                            break;
                        }
                    case Keys.Return:
                        {
                            // Enter moves to the next control in tab order and Shift+Enter to the
                            // previous one; the wrap argument lets it go past the ends.
                            this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                            break;
                        }
                    // Each F-key calls the same handler as its button. The button handlers check
                    // their button's Enabled and Visible state, and F2 checks the select label the
                    // same way, so an action that is hidden or disabled stays blocked from the
                    // keyboard too.
                    case Keys.F2:
                        {
                            SelecionarProdutos();
                            break;
                        }
                    case Keys.F3:
                        {
                            BtnSalvar_Click(sender, e);
                            break;
                        }
                    case Keys.F5:
                        {
                            buttonAcertarEstoque_Click(sender, e);
                            break;
                        }
                    case Keys.F6:
                        {
                            buttonConferencia_Click(sender, e);
                            break;
                        }
                    case Keys.F4:
                        {
                            buttonZerarEstoque_Click(sender, e);
                            break;
                        }
                    case Keys.F7:
                        {
                            buttonImportar_Click(sender, e);
                            break;
                        }
                    case Keys.F8:
                        {
                            labelAtualizarEstoque_Click(sender, e);
                            break;
                        }
                }
            }
        }
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // This guard also covers the F3 and Alt+S shortcuts, which call this handler.
                if (!buttonSalvar.Enabled || !buttonSalvar.Visible)
                    return;

                // HabilitarComponentes runs after Salvar so the buttons and grid reflect a count
                // that now has a saved header.
                if (ValidarDados())
                {
                    Salvar();
                    HabilitarComponentes();
                }
            }
            catch (Exception exception)
            {
                // Errors are only logged; Salvar shows its own warning for failures inside it.
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Starts a fresh count after the user confirms that unsaved changes may be discarded.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alteracoes?",null) != DialogResult.Yes)
                return;
            InicializarComponentes();

        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Close goes through FormContagem_FormClosing, which may ask about unsaved changes.
            Close();
        }
        private void buttonConferencia_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonConferencia.Enabled || !buttonConferencia.Visible)
                    return;

                // The question comes first. The function access check runs only after Yes, because
                // && stops at the first false.
                if (MessageBoxPDV.Pergunta($"Deseja realmente realizar a conferência dos produtos ?", null) == DialogResult.Yes && ValidarAcesso.ValidarFuncao("CONTAGEM-CONFERENCIA", $"{_contagem.Identificador} - {_contagem.Descricao}"))
                {
                    try
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Conferindo estoques...", false);
                        // The status is saved as Conferindo before the refresh, so FormatarGrid
                        // shows the previous-stock and difference columns and HabilitarComponentes
                        // applies the Conferindo styles.
                        _contagem.Status = StatusContagem.Conferindo;
                        _contagem.Put();
                        CalcularDiferenca();
                        HabilitarComponentes();
                        FormatarGrid();
                        TelaEspera.TelaEspera.Fechar();
                    }
                    catch (Exception ex)
                    {
                        LogPdv.Instance.Error(ex);
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void buttonZerarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonZerarEstoque.Enabled || !buttonZerarEstoque.Visible)
                    return;

                if (MessageBoxPDV.Pergunta("Deseja realmente zerar o estoque dos produtos da contagem?", null) == DialogResult.Yes && ValidarAcesso.ValidarFuncao("CONTAGEM-ZERAR-ESTOQUE", $"{_contagem.Identificador} - {_contagem.Descricao}"))
                {
                    // ZerarEstoque opens and closes its own wait screen, and it throws on failure,
                    // so the success message is skipped in that case.
                    ZerarEstoque();
                    MessageBoxPDV.Sucesso("Estoque zerado com sucesso!", null);
                }
            }
            catch (Exception ed)
            {
                LogPdv.Instance.Error(ed);
            }
        }
        private void BtnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                // Called by the remove button in each row; the row acted on is the focused one.
                var AtualProduto = (ContagemItemViewModel)gridViewProdutos.GetFocusedRow();

                if (AtualProduto != null)
                {
                    if (MessageBoxPDV.Pergunta("Tem certeza que deseja remover " + AtualProduto.Descricao + " da contagem?", null).Equals(DialogResult.Yes))
                    {
                        // The stored record is found by product and grade, with a null grade
                        // matched as empty.
                        var contagemItem = _listaContagemItems.FirstOrDefault(x => x.IdProduto.Equals(AtualProduto.IdProduto) && (x.IdProdutoGrade ?? "") == (AtualProduto?.idProdutoGrade ?? ""));

                        if (contagemItem != null)
                        {
                            // When a stored record exists, it is cancelled and saved at once.
                            // Otherwise only the row is flagged, and Salvar later carries the flag
                            // into the new record it builds.
                            AtualProduto.Cancelado = true;
                            contagemItem.Cancelado = true;
                            contagemItem.Put();
                        }

                        AtualProduto.Cancelado = true;
                    }
                }

                // FormatarGrid moves the cancelled row from the Produtos tab to the Removidos tab.
                FormatarGrid();
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAcertarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonAcertarEstoque.Enabled || !buttonAcertarEstoque.Visible)
                    return;

                // When stock moved after the count and those products are offered for adjustment,
                // this click ends after the adjustment dialog and no stock is posted.
                if (MovimentacaoAposContagem())
                    return;

                // Yes is asked first, and the function access check runs only after that answer.
                if (MessageBoxPDV.Pergunta("Deseja realmente acertar o estoque com as quantidades contadas?", null).Equals(DialogResult.Yes) && ValidarAcesso.ValidarFuncao("CONTAGEM-ACERTAR-ESTOQUE", $"{_contagem.Identificador} - {_contagem.Descricao}"))
                {
                    AcertarEstoque();
                    HabilitarComponentes();
                    // AcertarEstoque leaves its wait screen open, so it is closed here before the
                    // success message, and again in the catch.
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Acerto de Estoque concluído com sucesso!", null);
                }
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar realizar o acerto de Estoque", null);
                LogPdv.Instance.Error(exception);
            }
        }

        

        /// <summary>
        /// Returns true when rows in the count have stock movements after it: the adjustment dialog
        /// is then shown and any confirmed quantities are saved. False lets the acerto proceed, and
        /// that includes the case where the lookup throws.
        /// </summary>
        private bool MovimentacaoAposContagem()
        {
            try
            {
                // Differences are refreshed from the current rows before the movements are read.
                CalcularDiferenca();

                var movimentacoes = new ProdutoQtd().GetMovimentacaoAposContagem(_contagem);

                if (movimentacoes?.Count > 0)
                {
                    var listaProdutosMovimentados = new List<ContagemItemViewModel>();

                    foreach (var mov in movimentacoes)
                    {
                        // Each product and grade pair is handled once. Later movements for a pair
                        // already in the list are skipped, because the sum below already covers
                        // them.
                        if (!listaProdutosMovimentados.Any(n => VerificaProdutoAjuste(n, mov)))
                        {
                            var prod = _listaContagemItemsViewModel.FirstOrDefault(n => VerificaProdutoAjuste(n, mov));

                            if (prod != null)
                            {
                                // QtdMovimentada is the total of all movements for this product
                                // and grade; for example, movements of 3 and -1 give 2.
                                prod.QtdMovimentada = movimentacoes.Where(n => n.IdProduto == mov.IdProduto && (n?.IdProdutoGrade ?? "") == (mov?.IdProdutoGrade ?? "")).Sum(n => n.Qtd);
                                listaProdutosMovimentados.Add(prod);
                            }
                        }
                    }

                    // If no movement matches an active row, the list stays empty and the method
                    // returns false, so the acerto goes ahead.
                    if (listaProdutosMovimentados?.Count > 0)
                    {
                        // The dialog receives the same row objects, with QtdMovimentada set, and
                        // returns its adjusted values through Produtos.
                        var ajustes = new FormAjustarDiferencasContagem(listaProdutosMovimentados);
                        ajustes.ShowDialog();

                        // Only a confirmed dialog changes quantities. Each adjusted product sets
                        // both the row and the stored record to QtdAjustada, and the record is
                        // saved with the current time.
                        if (ajustes.Confirmado == true)
                        {
                            foreach (var produto in ajustes.Produtos)
                            {
                                var prod = _listaContagemItemsViewModel.FirstOrDefault(n => n.IdProduto == produto.IdProduto && (n?.idProdutoGrade ?? "") == (produto?.idProdutoGrade ?? ""));
                                var item = _listaContagemItems.FirstOrDefault(n => n.IdProduto == produto.IdProduto && (n?.IdProdutoGrade ?? "") == (produto?.idProdutoGrade ?? ""));

                                // Changes are written only for products that have a stored record.
                                if (item != null)
                                {
                                    prod.QtdContada = produto.QtdAjustada;
                                    item.QtdContada = produto.QtdAjustada;
                                    item.DataHoraContado = DateTime.Now;
                                    item.Put();
                                }
                            }

                            gridViewProdutos.RefreshData();
                        }

                        // The dialog is disposed whether or not it was confirmed.
                        ajustes.Dispose();
                    }
                    else
                    {
                        return false;
                    }

                    // Returns true even when the dialog was cancelled, so the caller stops either
                    // way.
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Matches a non-cancelled row to a movement by product id and grade id; a null grade on
        /// either side counts as empty.
        /// </summary>
        private static bool VerificaProdutoAjuste(ContagemItemViewModel n, ProdutoQtd mov)
        {
            bool valida = false;

            if (n.IdProduto == mov.IdProduto && !n.Cancelado)
            {
                if ((n?.idProdutoGrade ?? "") == (mov?.IdProdutoGrade ?? ""))
                {
                    valida = true;
                }
            }

            return valida;
        }

        private void labelAdicionarProduto_Click(object sender, EventArgs e)
        {
            SelecionarProdutos();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void labelCadastrarProduto_Click(object sender, EventArgs e)
        {
            (new CadastroDeProduto()).Abrir(this);
        }

        private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The edited row is read as the focused row. Its new quantity goes to the label,
                // then to storage, with no decimal format applied to the label here.
                var itemViewModel = (ContagemItemViewModel)gridViewProdutos.GetFocusedRow();
                labelQtdContada.Text = itemViewModel.QtdContada.ToString();

                // For an unsaved count, no stored record matches, so nothing is written and the
                // value stays in the row until Salvar.
                GravarQtdContada(itemViewModel);

                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves the row's counted quantity with a timestamp and broadcasts it, when the row is
        /// already stored and not cancelled; returns false otherwise.
        /// </summary>
        private bool GravarQtdContada(ContagemItemViewModel itemViewModel)
        {
            // Only a non-cancelled record for the same product and grade is updated; a cancelled
            // or missing record makes the method return false.
            var contagemItem = _listaContagemItems?.FirstOrDefault(x => x.IdProduto.Equals(itemViewModel.IdProduto) && !x.Cancelado && (x.IdProdutoGrade ?? "") == (itemViewModel?.idProdutoGrade ?? ""));

            if (contagemItem == null)
                return false;

            contagemItem.QtdContada = itemViewModel.QtdContada;
            contagemItem.DataHoraContado = DateTime.Now;
            contagemItem.Put();

            // The notification is sent after the record has been put.
            ConexaoSignalR_PDV.NotificarLinhaContada(itemViewModel);
            return true;
        }

        private void gridViewProdutos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The header shows the focused row's description and counted quantity, using the row's
            // own decimal places; CasasDecimais 2 gives the format N2.
            var ponto = (ContagemItemViewModel) gridViewProdutos.GetFocusedRow();
            if (ponto != null)
            {
                textBoxDescricaoProduto.Text = ponto.Descricao;
                labelQtdContada.Text = ponto.QtdContada.ToString($"N{ponto.CasasDecimais}");
            }
        }
        /// <summary>
        /// Rebinds both product grids from the view-model list and sets up their columns according
        /// to the status. It is called after most changes, so the remove and restore button columns
        /// are added only while the grid's repository items are empty.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // If at least one row is active, the Produtos grid is shown; otherwise the grid is
                // unbound and the empty-list label appears.
                if (_listaContagemItemsViewModel?.Where(x => !x.Cancelado).Count() > 0)
                {
                    gridControlProdutos.Visible = true;
                    labelNenhumProduto.Visible = false;
                    
                    // A new filtered list is bound each time. The grid rows are the same objects
                    // as in the view-model list, but the bound list itself is a separate one.
                    gridControlProdutos.DataSource = _listaContagemItemsViewModel.Where(x => !x.Cancelado).ToList();
                    // These helpers run before the column settings below, which then set order,
                    // captions and widths by field name.
                    gridViewProdutos.BloquearEdicao();
                    gridViewProdutos.OcultarColunas();
                    gridViewProdutos.EfeitoZebra();
                    gridViewProdutos.FontePadrao(new Font("Segoe WP", 12));

                    // The visible order is code, description and manufacturer, then previous stock
                    // at 3 when shown, counted quantity at 4 and difference at 5.
                    gridViewProdutos.Columns["CodigoChamada"].VisibleIndex = 0;
                    gridViewProdutos.Columns["Descricao"].VisibleIndex = 1;
                    gridViewProdutos.Columns["Fabricante"].VisibleIndex = 2;
                    gridViewProdutos.Columns["QtdContada"].VisibleIndex = 4;

                    gridViewProdutos.Columns["CodigoChamada"].Caption = "Código";
                    gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                    gridViewProdutos.Columns["QtdContada"].Caption = "Qtd Contada";

                    gridViewProdutos.Columns["Descricao"].Width = 220;
                    gridViewProdutos.Columns["Fabricante"].Width = 60;
                    gridViewProdutos.Columns["CodigoChamada"].Width = 40;
                    gridViewProdutos.Columns["QtdContada"].Width = 30;

                    gridViewProdutos.Columns["QtdContada"].DisplayFormat.FormatType = FormatType.Numeric;
                    // N0 is the base format; gridViewProdutos_CustomDrawCell replaces the cell
                    // text using the row's own decimal places.
                    gridViewProdutos.Columns["QtdContada"].DisplayFormat.FormatString = "N0";

                    gridViewProdutos.Columns["QtdContada"].RealColumnEdit.EditFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["QtdContada"].RealColumnEdit.EditFormat.FormatString = "N0";

                    // The shared editor is attached so the per-row mask set in
                    // gridViewProdutos_ShowingEditor applies.
                    gridViewProdutos.Columns["QtdContada"].ColumnEdit = editTextGrid;

                    // For a null count this comparison yields null, which is not false, so the
                    // else branch runs as it does for an open count.
                    if (_contagem?.Status.Equals(StatusContagem.Aberta) == false)
                    {
                        // Any status other than Aberta shows the previous stock and the difference
                        // next to the counted quantity.
                        gridViewProdutos.Columns["QtdAnterior"].VisibleIndex = 3;
                        gridViewProdutos.Columns["QtdAnterior"].Caption = "Qtd Anterior Estoque";
                        gridViewProdutos.Columns["QtdAnterior"].Width = 100;

                        gridViewProdutos.Columns["QtdDiferenca"].VisibleIndex = 5;
                        gridViewProdutos.Columns["QtdDiferenca"].Caption = "Diferença";
                        gridViewProdutos.Columns["QtdDiferenca"].Width = 80;
                    }
                    else
                    {
                        // In an open count, the quantity becomes editable only after the count has
                        // been saved.
                        gridViewProdutos.Columns["QtdContada"].OptionsColumn.AllowEdit = !String.IsNullOrEmpty(_contagem?.IdContagem) ;
                    }

                    // Shows the same columns as a non-open count, in any status, once stock
                    // viewing has been allowed.
                    if (LiberaEstoqueContagem)
                    {
                        gridViewProdutos.Columns["QtdAnterior"].VisibleIndex = 3;
                        gridViewProdutos.Columns["QtdAnterior"].Caption = "Qtd Anterior Estoque";
                        gridViewProdutos.Columns["QtdAnterior"].Width = 100;

                        gridViewProdutos.Columns["QtdDiferenca"].VisibleIndex = 5;
                        gridViewProdutos.Columns["QtdDiferenca"].Caption = "Diferença";
                        gridViewProdutos.Columns["QtdDiferenca"].Width = 80;
                    }

                    // Acertada counts get no remove column. A null count also skips this block,
                    // because the null result is not equal to false.
                    if (_contagem?.Status.Equals(StatusContagem.Acertada) == false)
                    {
                        if (gridControlProdutos.RepositoryItems.Count == 0)
                        {
                            // The remove button calls BtnRemover_Click for the focused row.
                            gridControlProdutos.AddButton(gridViewProdutos, BtnRemover_Click, ButtonPredefines.Minus, null, 30, "Remover este produto");
                            // The button column is the last column. It is moved after the visible
                            // columns and left editable so its button can be clicked.
                            gridViewProdutos.Columns.Last().VisibleIndex = gridViewProdutos.VisibleColumns.Count;
                            gridViewProdutos.Columns.Last().OptionsColumn.AllowEdit = true;
                        }
                        else if (gridControlProdutos.RepositoryItems.Count > 0)
                        {
                            gridViewProdutos.Columns.Last().VisibleIndex = gridViewProdutos.VisibleColumns.Count;
                            gridViewProdutos.Columns.Last().OptionsColumn.AllowEdit = true;
                        }
                        
                    }
                    gridViewProdutos.BestFitColumns();
                }
                else
                {
                    // Assigning DBNull.Value unbinds the grid before it is hidden.
                    gridControlProdutos.DataSource = DBNull.Value;
                    gridControlProdutos.Visible = false;
                    labelNenhumProduto.Visible = true;
                }


                // Removed rows go to the second tab with a restore button, except in an Acertada
                // count.
                if (_listaContagemItemsViewModel?.Where(x => x.Cancelado)?.ToList().Count() > 0)
                {
                    // As with the active grid, a separate list is bound, built from the cancelled
                    // rows.
                    gridControlProdutosRemovidos.DataSource = _listaContagemItemsViewModel.Where(x => x.Cancelado).ToList();
                    gridViewProdutosRemovidos.BloquearEdicao();
                    gridViewProdutosRemovidos.OcultarColunas();
                    gridViewProdutosRemovidos.EfeitoZebra();
                    gridViewProdutosRemovidos.FontePadrao(new Font("Segoe WP", 12));
                    gridViewProdutosRemovidos.Columns["CodigoChamada"].VisibleIndex = 0;
                    gridViewProdutosRemovidos.Columns["Descricao"].VisibleIndex = 1;
                    gridViewProdutosRemovidos.Columns["Fabricante"].VisibleIndex = 2;

                    // Here a null count counts as not Acertada, so it gets the restore button.
                    if (_contagem?.Status != StatusContagem.Acertada)
                    {
                        if (gridControlProdutosRemovidos.RepositoryItems.Count == 0)
                        {
                            gridControlProdutosRemovidos.AddButton(gridViewProdutosRemovidos, btnRestaurarProdutoClick, ButtonPredefines.OK, null, 30, "Remover este produto");
                            // The restore column is placed using the active grid's visible column
                            // count.
                            gridViewProdutosRemovidos.Columns.Last().VisibleIndex = gridViewProdutos.VisibleColumns.Count;
                            gridViewProdutosRemovidos.Columns.Last().OptionsColumn.AllowEdit = true;
                        }
                        else if (gridControlProdutosRemovidos.RepositoryItems.Count > 0)
                        {
                            gridViewProdutosRemovidos.Columns.Last().VisibleIndex = gridViewProdutos.VisibleColumns.Count;
                            gridViewProdutosRemovidos.Columns.Last().OptionsColumn.AllowEdit = true;
                        }
                    }
                    gridControlProdutosRemovidos.Visible = true;
                    labelNenhumProdutoRemovido.Visible = false;
                    gridViewProdutosRemovidos.BestFitColumns();
                }
                else
                {
                    gridControlProdutosRemovidos.Visible = false;
                    labelNenhumProdutoRemovido.Visible = true;
                }
            }
            catch (Exception ex )
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void btnRestaurarProdutoClick(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared only after the confirmation, so answering No leaves the row
                // removed.
                var AtualProduto = (ContagemItemViewModel)gridViewProdutosRemovidos.GetFocusedRow();

                if (MessageBoxPDV.Pergunta("Deseja realmente restaurar este produto na contagem?", null) != DialogResult.Yes)
                    return;

                AtualProduto.Cancelado = false;

                // The product is reloaded by id. For a graded row, the grade is selected again and
                // its description appended, so the rebuilt row matches the removed one's product
                // and grade.
                var produto = new ProdutoSelecionado().Get(AtualProduto.IdProduto);

                if (!String.IsNullOrEmpty(AtualProduto?.idProdutoGrade))
                {
                    var grade = new ProdutoGrade();
                    produto.GradeSelecionada = grade.GetId(AtualProduto.idProdutoGrade);
                    produto.DescricaoProduto = produto.DescricaoProduto + " " + produto.GradeSelecionada.GetDescricao();
                }

                // This replaces the removed row with a new one that is not cancelled and has
                // quantity 0. For a stored count, the record is put again with those values.
                AdicionarProdutoListaContagem(produto);

                FormatarGrid();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Sets QtdDiferenca = QtdContada - QtdAnterior on every row, cancelled ones included; for
        /// example, counted 8 against a previous 10 gives -2. With atualizarEstoque, QtdAnterior is
        /// first reloaded from current stock for the selected company, so the difference is
        /// measured against stock now.
        /// </summary>
        private void CalcularDiferenca(bool atualizarEstoque = false)
        {
            try
            {
                foreach (var item in _listaContagemItemsViewModel)
                {
                    if (atualizarEstoque)
                    {
                        // Stock is read per product and grade for the selected company.
                        var QtdInicial = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, item.IdProduto, item.idProdutoGrade, false);
                        item.QtdAnterior = QtdInicial;
                    }

                    item.QtdDiferenca = item.QtdContada - item.QtdAnterior;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Sets enabled state and button styles from the count status. For a stored count it also
        /// rebinds the grids through FormatarGrid.
        /// </summary>
        private void HabilitarComponentes()
        {
            
            if (!String.IsNullOrEmpty(_contagem?.IdContagem))
            {
                labelInfoContagem.Visible = false;
                FormatarGrid();
                switch (_contagem?.Status)
                {
                    // Open: all five action buttons get their active styles.
                    case StatusContagem.Aberta:
                        buttonZerarEstoque.BtnPretoClaro();
                        buttonConferencia.BtnLaranjaEscuro();
                        buttonAcertarEstoque.BtnVerdeEscuro();
                        buttonSalvar.BtnAzulEscuro();
                        buttonImportar.BtnRoxoEscuro();
                        break;
                    // Conferindo: adding and registering products are turned off and Conferência
                    // is styled as inactive; acerto, save, zerar and import stay active.
                    case StatusContagem.Conferindo:
                        labelAdicionarProduto.Enabled = false;
                        labelCadastrarProduto.Enabled = false;
                        buttonConferencia.BtnDesativado();
                        buttonAcertarEstoque.BtnVerdeEscuro();
                        buttonSalvar.BtnAzulEscuro();
                        buttonZerarEstoque.BtnPretoClaro();
                        buttonImportar.BtnRoxoEscuro();
                        break;
                    // Acertada: header fields, product actions and all five buttons are turned
                    // off.
                    case StatusContagem.Acertada:
                        labelAdicionarProduto.Enabled = false;
                        labelCadastrarProduto.Enabled = false;
                        dateEditDataInicio.Enabled = false;
                        dateEditDataFinal.Enabled = false;
                        textBoxDescricao.Enabled = false;
                        buttonZerarEstoque.BtnDesativado();
                        buttonConferencia.BtnDesativado();
                        buttonAcertarEstoque.BtnDesativado();
                        buttonImportar.BtnDesativado();
                        buttonSalvar.BtnDesativado();
                        break;
                    // Any other status: fields are re-enabled and three buttons are styled
                    // inactive; zerar and import keep whatever style they had.
                    default:
                        labelAdicionarProduto.Enabled = true;
                        labelCadastrarProduto.Enabled = true;
                        dateEditDataInicio.Enabled = true;
                        dateEditDataFinal.Enabled = true;
                        textBoxDescricao.Enabled = true;
                        buttonConferencia.BtnDesativado();
                        buttonAcertarEstoque.BtnDesativado();
                        buttonSalvar.BtnDesativado();
                        break;

                }
            }
            else
            {
                // Unsaved count: only Salvar gets an active style, because the other actions work
                // on a stored count.
                labelAdicionarProduto.Enabled = true;
                labelCadastrarProduto.Enabled = true;
                buttonZerarEstoque.BtnDesativado();
                buttonConferencia.BtnDesativado();
                buttonAcertarEstoque.BtnDesativado();
                buttonImportar.BtnDesativado();
                buttonSalvar.BtnAzulEscuro();
            }
        }

        #region Metodos

        /// <summary>
        /// The order matters. The header is filled and saved before the items are filled, because
        /// new items copy _contagem.IdContagem at that point.
        /// </summary>
        private void Salvar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Salvando...", string.Empty);

                PreencherContagem();
                SalvarContagem();
                PreencherContagemItens();
                SalvarItensContagem();
                // The flag is cleared before the refresh notice and again after the success
                // message.
                _descartarAlteracoes = false;

                // Other connected clients are told to refresh this count only while the connection
                // is active.
                if (ConexoesSignalr.ConexaoSignalR_PDV.ConexaoAtiva)
                {
                    ConexoesSignalr.ConexaoSignalR_PDV.AtualizarListaContagem(_contagem.IdContagem);
                }

                TelaEspera.TelaEspera.Fechar();

                MessageBoxPDV.Sucesso("Contagem salva com sucesso!", null);
                _descartarAlteracoes = false;
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar a contagem!",null);

                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Writes every record: records without IdContagemItem are posted with the current time,
        /// and the rest are put. Progress step: the item count is divided by 100 above 100 items,
        /// or by 10 above 10, and rounded; each completed step raises the shown percentage by 1, up
        /// to 100. With 1000 items the step is 10, giving 100 steps.
        /// </summary>
        private void SalvarItensContagem()
        {
            try
            {
                decimal qtdprodutos = decimal.Round(_listaContagemItemsViewModel.Count, 2);
                int mostrarvalor = 0;
                int valormostrado = 0;
                if (qtdprodutos > 100)
                {
                    qtdprodutos = decimal.Round(qtdprodutos / 100, 0);
                }
                else if (qtdprodutos > 10)
                {
                    qtdprodutos = decimal.Round(qtdprodutos / 10, 0);
                }


                foreach (var item in _listaContagemItems)
                {
                    mostrarvalor++;
                    if (mostrarvalor == qtdprodutos)
                    {
                        if (valormostrado < 100)
                        {
                            valormostrado += 1;
                        }
                        TelaEspera.TelaEspera.DefinirMensagem("Salvando Itens ...", $"{valormostrado}%");
                        mostrarvalor = 0;
                    }


                    // An empty IdContagemItem marks a record that has never been posted.
                    if (String.IsNullOrEmpty(item.IdContagemItem))
                    {
                        item.DataHoraContado = DateTime.Now;
                        item.Post();
                    }
                    else
                        item.Put();
                }
            }
            catch (Exception ed)
            {
                // Rethrown with the message, so Salvar's catch closes the wait screen, warns and
                // logs.
                throw new Exception(ed.Message);
            }
        }

        /// <summary>
        /// Posts a new header or puts an existing one, depending on whether IdContagem is empty.
        /// </summary>
        private void SalvarContagem()
        {
            try
            {
                if (String.IsNullOrEmpty(_contagem.IdContagem))
                    _contagem.Post();
                else
                {
                    _contagem.Put();
                }
            }
            catch (Exception ed)
            {
                throw new Exception(ed.Message);
            }
        }

        /// <summary>
        /// Brings the stored records in line with the rows before saving. When there are no
        /// records, it builds one per row. Otherwise it adds rows with no matching product and
        /// grade through ViewParaItem, and matching records take only the counted quantity, keeping
        /// their own cancelled flag and previous stock.
        /// </summary>
        private void PreencherContagemItens()
        {
            try
            {
                if (_listaContagemItems.Count > 0)
                {
                    foreach (var item in _listaContagemItemsViewModel)
                    {
                        if (!_listaContagemItems.Any(x => x.IdProduto.Equals(item.IdProduto) && (x.IdProdutoGrade??"").Equals(item.idProdutoGrade??"")))
                        {
                            ContagemItem itemFinal = ViewParaItem(item);
                        
                            _listaContagemItems.Add(itemFinal);
                        }
                        else
                        {
                            var itemAlterar = _listaContagemItems.FirstOrDefault(x => x.IdProduto.Equals(item.IdProduto) && (x.IdProdutoGrade ?? "").Equals(item.idProdutoGrade ?? ""));
                            itemAlterar.QtdContada = item.QtdContada;
                        }
                    }
                }
                else
                {
                    foreach (var item in _listaContagemItemsViewModel)
                    {
                        ContagemItem itemFinal = new ContagemItem
                        {
                            IdContagem = _contagem.IdContagem,
                            IdProduto = item.IdProduto,
                            IdUsuario = _contagem.IdUsuario,
                            QtdAnterior = item.QtdAnterior,
                            QtdContada = item.QtdContada,
                            Cancelado = item.Cancelado,
                            IdProdutoGrade = item.idProdutoGrade,
                            DescricaoProduto = item.Descricao,
                        };
                        _listaContagemItems.Add(itemFinal);
                    }
                }
            }
            catch (Exception ed)
            {
                throw new Exception(ed.Message);
            }
        }

        /// <summary>
        /// Builds a record for a row under the current count and its user, with App false.
        /// </summary>
        private ContagemItem ViewParaItem(ContagemItemViewModel item)
        {
            return new ContagemItem
            {
                IdContagem = _contagem.IdContagem,
                IdProduto = item.IdProduto,
                IdUsuario = _contagem.IdUsuario,
                QtdAnterior = item.QtdAnterior,
                QtdContada = item.QtdContada,
                Cancelado = item.Cancelado,
                IdProdutoGrade = item.idProdutoGrade,
                DescricaoProduto = item.Descricao,
                App = false,
            };
        }

        /// <summary>
        /// A count without an id is rebuilt from the header fields with status Aberta and the
        /// current creation time. A stored count takes only the start date and the description,
        /// leaving the identifier and end date as they are.
        /// </summary>
        private void PreencherContagem()
        {
            try
            {
                if (String.IsNullOrEmpty(_contagem?.IdContagem))
                {
                    _contagem = new Model.ModelContagem.Contagem
                    {
                        DataInicio = dateEditDataInicio.DateTime,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        Identificador = Convert.ToInt64(NumericUpDownIdentificacao.Value),
                        Descricao = textBoxDescricao.Text,
                        DataCriacao = DateTime.Now,
                        Status = StatusContagem.Aberta
                    };
                }
                else
                {
                    _contagem.DataInicio = dateEditDataInicio.DateTime;
                    _contagem.Descricao = textBoxDescricao.Text;
                }
            }
            catch (Exception ed)
            {
                throw new Exception(ed.Message);
            }
        }
        /// <summary>
        /// Optionally zeroes stock through the configured decision, then posts each non-cancelled
        /// row's counted quantity as a movement and marks the count Acertada. With zeroing, a
        /// product holding 5 and counted 12 gets a -5 movement, then a +12 movement.
        /// </summary>
        private void AcertarEstoque()
        {
            // The combo's TipoDecisaoPDV value is passed to DialogoDecisao along with the
            // question; its result decides whether zeroing runs.
            if (MessageBoxPDV.DialogoDecisao((Dialogos.Model.TipoDecisaoPDV)comboBoxZerarEstoque.SelectedValue, "Deseja zerar o estoque antes de lançar a quantidade contada?"))
            {
                ZerarEstoque();
            }
            TelaEspera.TelaEspera.Exibir("Acertando estoque", "0%", false);

            // Uses the same progress step as SalvarItensContagem, counted over the view-model
            // rows.
            decimal qtdprodutos = decimal.Round(_listaContagemItemsViewModel.Count, 2);
            int mostrarvalor = 0;
            int valormostrado = 0;
            if (qtdprodutos > 100)
            {
                qtdprodutos = decimal.Round(qtdprodutos / 100, 0);
            }
            else if (qtdprodutos > 10)
            {
                qtdprodutos = decimal.Round(qtdprodutos / 10, 0);
            }
            foreach (var item in _listaContagemItemsViewModel)
            {

                // Only non-cancelled rows advance the progress and get a movement.
                if (!item.Cancelado)
                {
                    mostrarvalor++;
                    if (mostrarvalor == qtdprodutos)
                    {
                        if (valormostrado < 100)
                        {
                            valormostrado += 1;
                        }
                        TelaEspera.TelaEspera.DefinirMensagem("Acertando Estoque ...", $"{valormostrado}%");
                        mostrarvalor = 0;
                    }

                    // Qtd is the counted amount, and the description carries the count identifier.
                    ProdutoQtd produtoQtd = new ProdutoQtd
                    {
                        IdProduto = item.IdProduto,
                        IdEmpresa = _contagem.IdEmpresa,
                        DataMovimentacao = DateTime.Now,
                        Qtd = item.QtdContada,
                        Descricao = $"Contagem - Acerto de Estoque {_contagem.Identificador}",
                        idUsuario = _contagem.IdUsuario,
                        IdProdutoGrade = item?.idProdutoGrade,
                    };

                    produtoQtd.Post(true);
                }
            }

            // The status is persisted as Acertada only after every quantity is posted.
            _contagem.Status = StatusContagem.Acertada;
            _contagem.DataFim = DateTime.Now;
            _contagem.Put();
        }

        /// <summary>
        /// Posts, for each non-cancelled row, a movement of minus the current stock for its product
        /// and grade; for example, 7 in stock gives -7. If there is no stock record, the amount is
        /// 0 and the count's company is used.
        /// </summary>
        private void ZerarEstoque()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Zerando Estoque ...", "0%");
                decimal qtdprodutos = decimal.Round(_listaContagemItemsViewModel.Count, 2);
                int mostrarvalor = 0;
                int valormostrado = 0;
                if (qtdprodutos > 100)
                {
                    qtdprodutos = decimal.Round(qtdprodutos / 100, 0);
                }
                else if (qtdprodutos > 10)
                {
                    qtdprodutos = decimal.Round(qtdprodutos / 10, 0);
                }

                foreach (var item in _listaContagemItemsViewModel)
                {

                    if (!item.Cancelado)
                    {
                        mostrarvalor++;
                        if (mostrarvalor == qtdprodutos)
                        {
                            if (valormostrado < 100)
                            {
                                valormostrado += 1;
                            }
                            TelaEspera.TelaEspera.DefinirMensagem("Zerando Estoque ...", $"{valormostrado}%");
                            mostrarvalor = 0;
                        }
                        // Stock is read per company, product and grade at the moment of zeroing.
                        var qtdEstoque = new ProdutoQtd().GetQtdProdutoEmpresa(_contagem.IdEmpresa, item.IdProduto, true, item.idProdutoGrade);

                        ProdutoQtd produtoQtd = new ProdutoQtd
                        {
                            IdProduto = item.IdProduto,
                            IdEmpresa = qtdEstoque?.IdEmpresa ?? _contagem.IdEmpresa,
                            DataMovimentacao = DateTime.Now,
                            Qtd = (qtdEstoque?.Qtd ?? 0) * -1,
                            Descricao = $"Contagem - Zerar Estoque {_contagem.Identificador}",
                            idUsuario = _contagem.IdUsuario,
                            IdProdutoGrade = item?.idProdutoGrade,
                        };

                        produtoQtd.Post(true);
                    }
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ed)
            {
                // The wait screen is closed before rethrowing so callers can show their own
                // message.
                TelaEspera.TelaEspera.Fechar();
                throw new Exception(ed.Message);
            }
        }

        /// <summary>
        /// Resets the form to a new unsaved count: the next identifier, start set to now as both
        /// value and minimum, no end date, and empty lists.
        /// </summary>
        private void InicializarComponentes()
        {
            try
            {
                ErroProvider.ErroProvider.Resetar(Controls);
                // The identifier comes from GetMaxIdentificador for the selected company.
                NumericUpDownIdentificacao.Value = BuscarProxNumIdentificador();
                dateEditDataInicio.DateTime = DateTime.Now;
                dateEditDataInicio.Properties.MinValue = DateTime.Now;
                dateEditDataFinal.EditValue = null;



                // A fresh Contagem with no id makes FormatarGrid and HabilitarComponentes take
                // their unsaved branches.
                _contagem = new Model.ModelContagem.Contagem();

                // The lists are cleared in place, so any grid still bound to the view-model list
                // sees them empty after RefreshData.
                _listaContagemItemsViewModel.Clear();
                _listaContagemItems.Clear();
                gridViewProdutos.RefreshData();

                FormatarGrid();
                HabilitarComponentes();

                // Shows the hint that the count must be saved before quantities can be edited.
                labelInfoContagem.Visible = true;

                // Cleared last, because setting the dates above can fire TextChangeAlteracoes.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns GetMaxIdentificador's value for the selected company as the next identifier.
        /// </summary>
        private static long BuscarProxNumIdentificador()
        {
            return new Model.ModelContagem.Contagem().GetMaxIdentificador(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
        }

        /// <summary>
        /// Only the description is required. Whitespace alone fails, shows the error beside its
        /// label and puts focus back on the box.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                var valido = true;
                ErroProvider.ErroProvider.Limpar(Controls);

                if (String.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo");
                    textBoxDescricao.Focus();
                    valido = false;
                }

                return valido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the product search and adds what was chosen. The finally closes the wait screen on
        /// every path, including when nothing was chosen.
        /// </summary>
        private void SelecionarProdutos()
        {
            try
            {
                if (!labelAdicionarProduto.Enabled || !labelAdicionarProduto.Visible)
                    return;

                List<ProdutoSelecionado> listaSelecionada = new List<ProdutoSelecionado>();

                FormPesquisaProdutoAvancado pesquisaProdutoAvancado = new FormPesquisaProdutoAvancado(true);

                pesquisaProdutoAvancado.ShowDialog();
                // The wait screen opens after the dialog closes, and stays up while products are
                // added.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Atualizando produtos...", false);
                if (pesquisaProdutoAvancado.ProdutosSelecionados?.Count > 0)
                    listaSelecionada = pesquisaProdutoAvancado.ProdutosSelecionados;

                // SelecionarTodasAsGrades from the search decides whether a graded product takes
                // all its grades or asks in a dialog.
                if (listaSelecionada?.Count > 0)
                    AdicionarProdutosContagem(listaSelecionada, pesquisaProdutoAvancado.ProdutosSelecionados?.Count, pesquisaProdutoAvancado.SelecionarTodasAsGrades);
                else
                    TelaEspera.TelaEspera.Fechar();
                pesquisaProdutoAvancado.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Adds the chosen products as one row per product, or one row per selected grade. The wait
        /// text is refreshed only when the time string, down to seconds, changes, so at most once a
        /// second.
        /// </summary>
        private void AdicionarProdutosContagem(List<ProdutoSelecionado> listaSelecionada, int? QtdProdutos, bool SelecionarGrades)
        {
            int index = 1;
            int? qtd = QtdProdutos;
            string atualizacao = DateTime.Now.ToString("ddHHmmss");

            foreach (var p in listaSelecionada)
            {
                index++;
                if (atualizacao != DateTime.Now.ToString("ddHHmmss"))
                {
                    atualizacao = DateTime.Now.ToString("ddHHmmss");
                    TelaEspera.TelaEspera.Exibir("Atualizando produtos...", $"Produto {index} de {qtd}...", false);
                }
                // Products with grades take the graded path; the others are added as a single row.
                if (p?.ProdutoGrade?.Count > 0)
                {

                    List<ProdutoGrade> ProdutosGrade = new List<ProdutoGrade>();

                    // Without select-all, a grade dialog opens for each graded product; choosing
                    // no grade skips that product.
                    if (!SelecionarGrades)
                    {
                        FormSelecionarGrade selecionarGrade = new FormSelecionarGrade(p,null,false,true);
                        selecionarGrade.ShowDialog();

                        ProdutosGrade = selecionarGrade.GradesSelecionadas;
                        selecionarGrade.Dispose();
                    }
                    else
                        ProdutosGrade = p.ProdutoGrade;

                    if (ProdutosGrade?.Count > 0)
                    {
                        List<GradeSelecionada> gradesSelecionadas = new GradeSelecionada().GerarLista(ProdutosGrade);

                        // The base description is read once, so each grade gets the base plus its
                        // own suffix: TENIS with grades 38 and 39 gives TENIS 38 and then TENIS
                        // 39, not TENIS 38 39.
                        string desc = p.Produto.Descricao.Trim();

                        foreach (var item in gradesSelecionadas)
                        {
                            // The same selection object is reused for every grade;
                            // AdicionarProdutoListaContagem copies its values into a new row each
                            // time.
                            p.GradeSelecionada = item;
                            p.QtdEstoque = item.Qtd;
                            p.Produto.Descricao = desc + " " + item.Descricao;

                            AdicionarProdutoListaContagem(p);

                        }
                    }
                    else
                        continue;

                }
                else
                {

                    AdicionarProdutoListaContagem(p);

                }
            }

            // The grid is bound to the full list first, then FormatarGrid rebinds it to the active
            // rows.
            gridControlProdutos.DataSource = _listaContagemItemsViewModel;
            // Only an unsaved count is marked dirty, because a stored count already saved each
            // item as it was added.
            _descartarAlteracoes = String.IsNullOrEmpty( _contagem?.IdContagem );
            gridViewProdutos.RefreshData();
            FormatarGrid();

        }
        /// <summary>
        /// Builds a row from the selected product and puts it in the list, replacing any row with
        /// the same product and grade. For a stored count, the matching record is also posted or
        /// put, keeping the old record id on a replace. Returns the row, or null for a null product
        /// or any failure.
        /// </summary>
        private ContagemItemViewModel AdicionarProdutoListaContagem(ProdutoSelecionado p, decimal qtdContada = 0)
        {
            try
            {
                if (p != null)
                {

                    // QtdAnterior uses the grade's quantity first, then the product's, then 0. The
                    // EAN list is the grade's single EAN, or all the product's EANs when no grade
                    // is selected.
                    ContagemItemViewModel prod = new ContagemItemViewModel
                    {
                        IdContagem = _contagem?.IdContagem,
                        CodigoChamada = p.ProdutoChamada.Chamada,
                        IdProduto = p.Produto.IdProduto,
                        idProdutoGrade = p.GradeSelecionada?.idProdutoGrade,
                        Descricao = p.DescricaoProduto.Trim(),
                        Fabricante = p.ProdutoFabricante?.Descricao,
                        QtdAnterior = p?.GradeSelecionada?.Qtd ?? p.produtoQtd?.Qtd ?? 0,
                        CasasDecimais = p.ProdutoUnidade?.CasasDecimais ?? 0,
                        Ean = p.GradeSelecionada == null ? p.ProdutoEan?.Select(x => x.EAN).ToList() : new List<string> { p.GradeSelecionada?.EAN},
                        QtdContada = qtdContada
                    };

                    // A replace starts the row again at qtdContada and not cancelled, so re-adding
                    // a counted product, or restoring a removed one, resets its quantity.
                    var circle = _listaContagemItemsViewModel.FirstOrDefault(x => x.IdProduto.Equals(prod.IdProduto) && (x.idProdutoGrade ?? "").Equals(prod.idProdutoGrade ?? ""));

                    if (circle == null)
                        _listaContagemItemsViewModel.Add(prod);
                    else
                    {
                        var index = _listaContagemItemsViewModel.IndexOf(circle);
                        _listaContagemItemsViewModel[index] = prod;
                    }

                    
                    // Only a stored count writes records here; an unsaved count waits for Salvar.
                    if ( !String.IsNullOrEmpty(_contagem?.IdContagem ) )
                    {
                        var contagemItem = ViewParaItem(prod);
                        var contagemItemAntigo = _listaContagemItems?.FirstOrDefault(n => n.IdProduto == prod.IdProduto && (n?.IdProdutoGrade ?? "") == (prod?.idProdutoGrade ?? ""));

                        if (contagemItemAntigo == null)
                        {
                            _listaContagemItems.Add(contagemItem);
                            contagemItem.Post();
                        }
                        else
                        {
                            var index = _listaContagemItems.IndexOf(contagemItemAntigo);
                            // The replacement carries the old record's id into Put and takes its
                            // place in the record list.
                            contagemItem.IdContagemItem = contagemItemAntigo.IdContagemItem;
                            contagemItem.Put();
                            _listaContagemItems[index] = contagemItem;
                        }

                        // The row keeps the record id, so the scan path can tell the row is
                        // already stored.
                        prod.IdContagemItem = contagemItem?.IdContagemItem;
                    }

                    return prod;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return null;
            }
        }

        private void dateEditDataInicio_EditValueChanged(object sender, EventArgs e)
        {
            // The end date may not be earlier than the start, and the start, through the handler
            // below, may not be later than the end.
            dateEditDataFinal.Properties.MinValue = dateEditDataInicio.DateTime;
        }

        private void dateEditDataFinal_EditValueChanged(object sender, EventArgs e)
        {
            dateEditDataInicio.Properties.MaxValue = dateEditDataFinal.DateTime;
        }

        private void TextChangeAlteracoes(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void gridViewProdutos_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the QtdContada column opens its editor. BeginInvoke queues that call to
            // run after the current mouse-down handling.
            var help = (GridView)sender;
            var hitInfo = help.CalcHitInfo(e.Location);

            if (hitInfo.Column == null || hitInfo.Column.FieldName != "QtdContada")
                return;

            this.BeginInvoke(new MethodInvoker(() =>
            {
                help.ShowEditorByMouse();
            }));
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves down the rows and, on the last row, moves focus to Salvar.
                if (e.KeyCode == Keys.Return)
                {
                    if (gridViewProdutos.IsLastRow)
                        this.buttonSalvar.Focus();
                    else
                        gridViewProdutos.MoveNext();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only the quantity and difference columns, matched by column name, are
                // reformatted. With CasasDecimais 3, the value 2 is shown in N3 as 2.000.
                if (!e.Column.Name.Equals("colQtdContada") && !e.Column.Name.Equals("colQtdDiferenca"))
                    return;

                var casasStr = gridViewProdutos.GetRowCellValue(e.RowHandle, "CasasDecimais");
                // The cell value is cast to decimal; any other value throws, is logged, and the
                // cell keeps its default text.
                var total = ((decimal)e.CellValue).ToString($"N{casasStr}");
                e.DisplayText = total;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A counted quantity follows the same range as the collector file: 0 to 999999.
            if (!decimal.TryParse($"{e.Value}", out var qtd) || qtd < 0 || qtd > 999999)
            {
                e.Valid = false;
                e.ErrorText = "Quantidade inválida";
            }
        }

        private void gridViewProdutos_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var item = (ContagemItemViewModel)gridViewProdutos.GetFocusedRow();
                // The mask is set on the shared editor just before it opens, so each row gets the
                // N format for its own decimal places.
                editTextGrid.Mask.MaskType = MaskType.Numeric;
                editTextGrid.Mask.EditMask = $"N{item.CasasDecimais}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonBuscaProduto_Click(object sender, EventArgs e)
        {
            textBoxBusca.Focus();
        }

        private void textBoxBusca_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every change updates the grid's find text; the trimmed text is wrapped in quotes
                // as a single term.
                gridViewProdutos.FindFilterText = "\"" + textBoxBusca.Text.Trim() + "\"";

                // When nothing matches, the empty label switches to a no-results message in place
                // of the grid.
                if (gridViewProdutos.RowCount == 0)
                {
                    labelNenhumProduto.Text = "Nada encontrado";
                    labelNenhumProduto.Visible = true;
                    gridControlProdutos.Visible = false;
                }
                else
                {
                    labelNenhumProduto.Visible = false;
                    gridControlProdutos.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_LostFocus(object sender, EventArgs e)
        {
            // Leaving the grid clears the find text.
            gridViewProdutos.FindFilterText = string.Empty;
        }

        /// <summary>
        /// Handles a scan or typed code on Enter. The code is resolved through the reference
        /// lookup, then BuscarProduto, then a grade lookup by the same text. The search box then
        /// takes the product's description, which filters the grid through
        /// textBoxBusca_TextChanged. One match is counted or opened for editing; no match may add
        /// the product, depending on the settings panel.
        /// </summary>
        private void textBoxBusca_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A count with an end date accepts no scans.
                if (_contagem?.DataFim != null)
                    return;

                if (e.KeyChar == (char)Keys.Return)
                {
                    var validEan = new ProdutoReferencia().Get(textBoxBusca.Text.Trim(), ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, true);

                    // The text is accepted when it passes EAN validation, when it has exactly 10
                    // characters, or when the reference lookup found it.
                    if (ValidaEAN.Validar(textBoxBusca.Text.Trim()) || textBoxBusca.Text.Trim().Length == 10 || validEan != null)
                    {
                        string busca = textBoxBusca.Text.Trim();

                        // A reference hit gives the product by its id; otherwise BuscarProduto is
                        // tried with the text.
                        var retorno = validEan != null ? new ProdutoSelecionado().GetIdProduto(validEan.IdProduto, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa) : Util.ControleVenda.BuscarProduto(busca);

                        if (retorno == null)
                        {
                            // Last attempt: the text is read as a grade id, which gives that
                            // grade's product with the grade selected.
                            var grade = new GradeSelecionada().GetId(busca);

                            if (grade != null)
                            {
                                retorno = new ProdutoSelecionado().GetIdProduto(grade?.IdProduto, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                                if (retorno != null)
                                    retorno.GradeSelecionada = grade;
                            }
                        }

                        if (retorno != null)
                        {
                            // A reference tied to a grade selects that grade and appends its
                            // description.
                            if (!String.IsNullOrEmpty(validEan?.IdProdutoGrade))
                            {
                                retorno.GradeSelecionada = new GradeSelecionada().GetId(validEan.IdProdutoGrade);
                                retorno.DescricaoProduto += " " + retorno.GradeSelecionada.GetDescricao();
                            }

                            // The grade suffix is moved to the end. With DescricaoProduto CAMISA
                            // AZUL M and grade AZUL M, removing and re-appending gives CAMISA AZUL
                            // M. With no grade the suffix is a single space, and the trailing
                            // space the append leaves is trimmed in textBoxBusca_TextChanged.
                            var desc2 = string.IsNullOrEmpty(retorno.GradeSelecionada?.GetDescricao()) ? " " : retorno.GradeSelecionada?.GetDescricao();

                            var desc = retorno?.DescricaoProduto.Replace(desc2, " ").Trim() + " " + desc2.Trim();

                            // Contains is used for a reference hit on a product without a grade,
                            // and Equals in every other case.
                            gridViewProdutos.OptionsFind.Condition = (validEan != null && retorno.GradeSelecionada == null) ? FilterCondition.Contains : FilterCondition.Equals;

                            // Setting Text fires textBoxBusca_TextChanged, which applies the find
                            // filter before RowCount is read below.
                            textBoxBusca.Text = desc;

                            if (gridViewProdutos.RowCount > 0)
                            {
                                // With several matches, the filter narrows them to the product's
                                // code or its exact description with grade; single quotes are
                                // doubled for the filter string.
                                if (gridViewProdutos.RowCount > 1 && !string.IsNullOrEmpty(textBoxBusca.Text.Trim()))
                                    gridViewProdutos.ActiveFilterString = $"CodigoChamada == '{Convert.ToString(retorno.ChamadaProduto).Replace("'", "''")}' or Descricao == '{($"{retorno?.DescricaoProduto} {retorno?.GradeSelecionada?.GetDescricao()}").Replace("'", "''")}'";

                                if (gridViewProdutos.RowCount == 1)
                                {
                                    // Auto count adds 1 to the matched row and persists it. If no
                                    // stored record is found, the change is only marked as
                                    // unsaved.
                                    if (toggleSwitchContarAutomaticamente.IsOn)
                                    {
                                        var AtualProduto = _listaContagemItemsViewModel?.FirstOrDefault(n => n.IdProduto == retorno?.Produto?.IdProduto && (n?.idProdutoGrade ?? "") == (retorno?.GradeSelecionada?.idProdutoGrade ?? ""));

                                        AtualProduto.QtdContada += 1;
                                        labelQtdContada.Text = AtualProduto.QtdContada.ToString($"N{AtualProduto.CasasDecimais}");

                                        if (!GravarQtdContada(AtualProduto))
                                            _descartarAlteracoes = true;

                                        gridViewProdutos.RefreshData();
                                        textBoxBusca.Focus();
                                        textBoxBusca.Select();
                                    }
                                    else
                                    {
                                        // In manual mode, the one matching row is focused on its
                                        // quantity cell and the editor opens.
                                        gridViewProdutos.FocusedRowHandle = gridViewProdutos.RowCount - 1;
                                        gridViewProdutos.FocusedColumn = gridViewProdutos.Columns["QtdContada"];
                                        gridViewProdutos.ShowEditor();
                                    }
                                }
                            }
                            else
                            {
                                // No match: with auto inclusion on, the product is added with 1
                                // when auto count is on, otherwise with 0.
                                if (toggleSwitchInclusaoAutomatica.IsOn)
                                {
                                    int contar = (toggleSwitchContarAutomaticamente.IsOn == true ? 1 : 0);

                                    var prod = AdicionarProdutoListaContagem(retorno, contar);

                                    _descartarAlteracoes = true;

                                    gridViewProdutos.RefreshData();
                                    FormatarGrid();

                                    // For a stored count, a row that still has no record id gets a
                                    // record posted here and added to the record list.
                                    if (!String.IsNullOrEmpty(prod?.IdContagem ) )
                                    {
                                        if (String.IsNullOrEmpty(prod?.IdContagemItem))
                                        {
                                            var item = new ContagemItem
                                            {
                                                IdContagem = _contagem.IdContagem,
                                                IdProduto = prod.IdProduto,
                                                IdProdutoGrade = prod.idProdutoGrade,
                                                IdUsuario = _contagem.IdUsuario,
                                                QtdAnterior = prod.QtdAnterior,
                                                QtdContada = prod.QtdContada,
                                                Cancelado = prod.Cancelado,
                                                DescricaoProduto = prod.Descricao,
                                                App = false
                                            };

                                            item.Post();
                                            _listaContagemItems.Add(item);
                                        
                                        }
                                    }

                                    // Without auto count, the quantity editor opens for entry.
                                    // With auto count, the filter is cleared and focus returns to
                                    // the search box for the next scan.
                                    if (!toggleSwitchContarAutomaticamente.IsOn)
                                    {
                                        gridViewProdutos.FocusedRowHandle = gridViewProdutos.RowCount;
                                        gridViewProdutos.FocusedColumn = gridViewProdutos.Columns["QtdContada"];
                                        gridViewProdutos.ShowEditor();
                                    }
                                    else
                                    {
                                        gridViewProdutos.ActiveFilterString = null;
                                        textBoxBusca.Focus();
                                        textBoxBusca.Select();
                                    }
                                }
                                else
                                {
                                    // Without auto inclusion nothing is added, and the box is
                                    // ready for the next scan.
                                    gridViewProdutos.ActiveFilterString = null;
                                    textBoxBusca.Focus();
                                    textBoxBusca.Select();
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// In an open count with rows, turning auto count on makes the quantity column read-only,
        /// since each scan adds 1; turning it off makes the column editable again. The explanation
        /// text follows the switch in every status.
        /// </summary>
        private void toggleSwitchContarAutomaticamente_Toggled(object sender, EventArgs e)
        {
            if (_listaContagemItemsViewModel?.Count > 0 && gridViewProdutos.Columns.Count > 0)
            {
                if (toggleSwitchContarAutomaticamente.IsOn && _contagem?.Status.Equals(StatusContagem.Aberta) == true)
                    gridViewProdutos.Columns["QtdContada"].OptionsColumn.AllowEdit = false;
                else if (_contagem?.Status.Equals(StatusContagem.Aberta) == true)
                    gridViewProdutos.Columns["QtdContada"].OptionsColumn.AllowEdit = true;
            }

            if (toggleSwitchContarAutomaticamente.IsOn)
                labelInfoBipagem.Text = "Adiciona 1 a quantidade do item, sempre que ele é bipado e encontrado";
            else
                labelInfoBipagem.Text = "Apenas encontra o item na lista selecionada e habilita a edição da quantidade, se possível.";
        }

        private void gridControlProdutos_DataSourceChanged(object sender, EventArgs e)
        {
            // The count shown covers the whole view-model list, removed rows included.
            labelQtdProdutos.Text = $"Produtos: {_listaContagemItemsViewModel?.Count ?? 0}";
        }

        private void toggleSwitchInclusaoAutomatica_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchInclusaoAutomatica.IsOn)
            {
                labelInfoInclusaoAutomatica.Text = $"Se o produto for encontrado e não estiver na contagem atual, ele será adicionado automáticamente.";
            }
            else
            {
                labelInfoInclusaoAutomatica.Text = $"Se o produto não existir na contagem atual, nada será feito.";

            }
        }

        private void buttonFecharMenus_Click(object sender, EventArgs e)
        {
            panelParametros.Visible = false;
        }

        /// <summary>
        /// The panel opens at its maximum size and takes focus, so leaving it triggers
        /// panelParametros_Leave, which hides it again.
        /// </summary>
        private void buttonConfiguracao_Click(object sender, EventArgs e)
        {
            panelParametros.Size = panelParametros.MaximumSize;
            panelParametros.Visible = true;
            panelParametros.Focus();
        }

        private void panelParametros_Leave(object sender, EventArgs e)
        {
            panelParametros.Visible = false;
        }

        /// <summary>
        /// Imports a collector text file with lines of EAN;quantity. Each EAN is added to the
        /// count, every row carrying that EAN takes the file's quantity, and EANs that match no row
        /// are listed in the Não encontrados tab. Quantities are set on the rows only and reach
        /// storage at the next Salvar.
        /// </summary>
        private void buttonImportar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonImportar.Enabled || !buttonImportar.Visible)
                    return;

                OpenFileDialog dialog = new OpenFileDialog();
                
                dialog.Filter = "Arquivos(*.txt;)|*.txt";
                dialog.Title = "Arquivo da contagem";
                dialog.CheckFileExists = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Abrindo arquivo da contagem...", "Validando itens", false);

                    List<InfoProdutoColetor> listaProdutosColetor = new List<InfoProdutoColetor>();

                    using (StreamReader sr = new StreamReader(dialog.FileName))
                    {
                        while (sr.Peek() >= 0)
                        {
                            string[] colunasLinha = sr.ReadLine().Split(';');
                            // Lines without exactly two fields are skipped: ABC;12 gives Ean ABC
                            // and quantity 12, while ABC;12;x is ignored.
                            if (colunasLinha.Count() == 2)
                            {
                                var prod = new InfoProdutoColetor();

                                prod.Ean = colunasLinha[0];

                                try
                                {
                                    // Parsed with the current culture. On failure the line is kept
                                    // with quantity 0 and a warning is shown.
                                    prod.Quantidade = Decimal.Parse(colunasLinha[1]);
                                }
                                catch (Exception)
                                {
                                    prod.Quantidade = 0;
                                    MessageBoxPDV.Atencao("Produto " + prod.Ean + " com quantidade inválida: " + colunasLinha[1], null);
                                }

                                listaProdutosColetor.Add(prod);
                            }
                        }
                    }

                    if (listaProdutosColetor.Count <= 0)
                    {
                        MessageBoxPDV.Atencao("Nenhum registro reconhecido.", null);
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Exibir("Repassando arquivo da contagem...", $"Total de itens: {listaProdutosColetor.Count}", false);

                        string atualizacao = DateTime.Now.ToString("DDHHmmss");
                        int itemAtual = 0;
                        List<InfoProdutoColetor> naoEncontrados = new List<InfoProdutoColetor>();
                        foreach (var item in listaProdutosColetor)
                        {
                            itemAtual++;
                            // The wait text is refreshed when the time string changes.
                            if (atualizacao != DateTime.Now.ToString("DDHHmmss"))
                            {
                                TelaEspera.TelaEspera.Exibir("Repassando arquivo da contagem...", $"Item: {itemAtual} de {listaProdutosColetor.Count}", false);
                                atualizacao = DateTime.Now.ToString("DDHHmmss");
                            }


                            // Adding first replaces any existing row for the product with a fresh
                            // one at 0, so the file's quantity replaces an earlier count instead
                            // of adding to it. If the same EAN appears on a later line, that line
                            // wins.
                            AdicionarProdutoNaContagem(item.Ean.ToString().Trim());

                            var AtualProduto = _listaContagemItemsViewModel.Where(x => ValidarEanContagem(x, item));

                            if (AtualProduto.Count()>0)
                            {

                                foreach (var prod in AtualProduto)
                                {

                                    // A row takes the quantity only when it is a whole number from
                                    // 0 to 999999; 2.5 or -1 sets the row to 0 and shows a
                                    // warning.
                                    if (item.Quantidade < 0 || item.Quantidade > 999999 || item.Quantidade != Math.Truncate(item.Quantidade))
                                    {
                                        prod.QtdContada = 0;
                                        MessageBoxPDV.Atencao($"Produto {item.Ean} com quantidade inválida: {item.Quantidade}", null);
                                    }
                                    else
                                        prod.QtdContada = item.Quantidade;
                                }

                            }
                            else
                            {
                                // An EAN that no row carries is kept for the not-found list.
                                naoEncontrados.Add(item);
                            }

                        }

                        gridViewProdutos.RefreshData();
                        gridControlProdutos.RefreshDataSource();
                        gridControlProdutos.Refresh();
                        // Missing EANs are shown in the third tab, with their grid brought in
                        // front of the empty label. When none are missing, the label is brought to
                        // the front instead.
                        if (naoEncontrados.Count > 0)
                        {
                            gridControlNaoEncontrado.DataSource = naoEncontrados;
                            gridViewNaoEncontrado.BloquearEdicao();
                            gridViewNaoEncontrado.OcultarColunas();
                            gridViewNaoEncontrado.EfeitoZebra();
                            gridViewNaoEncontrado.FontePadrao(new Font("Segoe WP", 12));

                            gridViewNaoEncontrado.Columns["Ean"].VisibleIndex = 0;
                            gridViewNaoEncontrado.Columns["Quantidade"].VisibleIndex = 1;
                            gridViewNaoEncontrado.RefreshData();
                            gridControlNaoEncontrado.BringToFront();
                            TelaEspera.TelaEspera.Fechar();
                            // The updated count is the number of lines minus the missing ones, so
                            // repeated lines for one EAN each count.
                            MessageBoxPDV.Info($"Foram atualizados {listaProdutosColetor.Count - naoEncontrados.Count} produtos e {naoEncontrados.Count} não foram encontrados.", null);
                        }
                        else
                        {
                            labelNaoEncontrado.BringToFront();
                            MessageBoxPDV.Info($"Foram atualizados {listaProdutosColetor.Count - naoEncontrados.Count} produtos.", null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// True when the row's EAN list holds the file's EAN after trimming. A row with no EAN list
        /// throws inside, is logged and gives false.
        /// </summary>
        private bool ValidarEanContagem(ContagemItemViewModel x, InfoProdutoColetor item)
        {
            try
            {
                if (x.Ean.Where(Ean => Ean == item.Ean.ToString().Trim()).Count() > 0)
                    return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// Looks up the first product for the barcode and adds it through AdicionarProdutosContagem
        /// with all grades taken. Returns false for an empty code, when no product is found, or on
        /// an error.
        /// </summary>
        private bool AdicionarProdutoNaContagem(string CodigoBarra)
        {
            try
            {
                if (String.IsNullOrEmpty(CodigoBarra))
                    return false;

                var Produtos = new Produto().GetProdutoEAN(CodigoBarra).FirstOrDefault();

                if (Produtos == null)
                    return false;

                var produto = new ProdutoSelecionado().Get(Produtos);

                if (produto == null)
                    return false;

                List<ProdutoSelecionado> listaProdutos = new List<ProdutoSelecionado>();

                listaProdutos.Add(produto);

                AdicionarProdutosContagem(listaProdutos, 1, true);


                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return false;
        }

        #endregion Metodos

        /// <summary>
        /// The access check runs only until it passes once; after that, LiberaEstoqueContagem skips
        /// it. Each click reloads previous stock from current stock and rebinds the grid so the
        /// difference columns show.
        /// </summary>
        private void labelAtualizarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (!LiberaEstoqueContagem && !ValidarAcesso.ValidarFuncao("TELA-CONTAGEM-LISTAR-ESTOQUE", "Atualizar/exibir estoque atual"))
                    return;

                LiberaEstoqueContagem = true;
                CalcularDiferenca(true);
                FormatarGrid();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
