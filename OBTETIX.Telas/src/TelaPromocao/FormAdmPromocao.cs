/*
 * Runs a screen that creates, loads, edits, duplicates and saves a promotion: its header fields,
 * the companies it applies to, its product rows with promotional price and discount, and its
 * accepted payment methods. All edits work on one in-memory `PromocaoCompleta` held in
 * `_promocaoAtual`. The code never deletes rows; it sets `Inativo`, then rebuilds the grids
 * through `FormatarGridProdutos` and `FormatarGridPagamentos`. A promotion enters the form through
 * `ParseClasseTela`, either from the search dialog or from the id passed to the constructor.
 * Saving runs `ValidarDados` and then `SalvarCadastro`, which writes the header first, then
 * company links, items and payment methods, because the children need the header's id.
 * `_descartarAlteracoes` is the unsaved-changes flag that the New button and form closing check
 * before discarding work.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.TelaPromocao
{
    public partial class FormAdmPromocao : Form
    {
        #region Inicio

        /// <summary>
        /// Unsaved-changes flag. Text, date, terms, image and product edits set it. Saving,
        /// resetting and loading clear it. `FormAdmPromocao_FormClosing` and `ButtonNovo_Click` ask
        /// before discarding while it is true.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// Image linked to the promotion. `SalvarCadastro` stores its `idImagens`, and the flyer is
        /// built from it. It is null when no image is chosen.
        /// </summary>
        private Imagens _imagemSelecionada;
        /// <summary>
        /// Company used as `idEmpresa` when a new promotion is posted and copied onto every item at
        /// save. It falls back to the configured company when unset.
        /// </summary>
        public EmpresaSelecionada EmpresaSelecionada { get; private set; }
        /// <summary>
        /// Companies listed in the multi-select combo. When there is exactly one,
        /// `ResetarFormulario` checks it and locks the combo.
        /// </summary>
        public List<EmpresaSelecionada> Filiais { get; private set; }
        /// <summary>
        /// The promotion being edited, holding the header, items, payment methods, company links
        /// and the `ProdutosSelecionados` lookup list. It is null after a reset until a product or
        /// payment is added or a promotion is loaded.
        /// </summary>
        private PromocaoCompleta _promocaoAtual;
        /// <summary>
        /// Numeric N2 editor shared by the promotional price and discount percent columns.
        /// </summary>
        private RepositoryItemTextEdit editPreco;
        /// <summary>
        /// Numeric editor for the quantity column. `gridViewProdutos_ShownEditor` rewrites its mask
        /// to match the product unit's decimal places.
        /// </summary>
        private RepositoryItemTextEdit etitQtd;
        /// <summary>
        /// Set only inside `ValidarDados`. Once the `PROMO-PRECO-CUSTO` permission has been
        /// granted, later saves on this form instance skip the below-cost check.
        /// </summary>
        private bool custoPermitido;
        /// <summary>
        /// True only when built through the parameterized constructor. It makes
        /// `FormAdmPromocao_Load` skip `ResetarFormulario`, so data loaded in the constructor is
        /// not wiped.
        /// </summary>
        private bool _editando;

        /// <summary>
        /// Default construction for a blank promotion. `FormAdmPromocao_Load` then runs the reset
        /// because `_editando` stays false.
        /// </summary>
        public FormAdmPromocao()
        {
            InitializeComponent();
            // Grid editors must exist before any `FormatarGridProdutos` call assigns them to
            // columns.
            CarregarEditsDoGrid();
            CarregarFiliais();
        }

        /// <summary>
        /// Builds the two repository text editors once per form. Any exception is logged and the
        /// editors stay null.
        /// </summary>
        private void CarregarEditsDoGrid()
        {
            try
            {
                editPreco = new RepositoryItemTextEdit();
                editPreco.Mask.MaskType = MaskType.Numeric;
                editPreco.Mask.EditMask = "N2";
                editPreco.Appearance.Font = new Font("Segoe WP", 10f);
                etitQtd = new RepositoryItemTextEdit();
                etitQtd.Mask.MaskType = MaskType.Numeric;
                etitQtd.Mask.EditMask = "N2";
                etitQtd.Appearance.Font = new Font("Segoe WP", 10f);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// This opens either a chosen promotion or, with no id, the search dialog. The id-less path
        /// treats the promotion as unique. It then highlights the given product, or adds it when no
        /// active quantity-1 row exists for that product and variant; with no product, it opens the
        /// product search.
        /// </summary>
        public FormAdmPromocao(string idPromocao = null, ProdutoSelecionado p = null)
        {
            // Same setup as the default constructor. Editors and companies must be ready before
            // `ParseClasseTela` fills the grid and checks the company items.
            InitializeComponent();
            CarregarEditsDoGrid();
            CarregarFiliais();
            _editando = true;
            if (string.IsNullOrEmpty(idPromocao))
            {
                // Passes `buscarUnicas: false` to the search dialog. If the user cancels,
                // `_promocaoAtual` stays null and the product branch below applies.
                BuscarPromocoes(false);
            }
            else
            {
                // Loads the header by id. A missing promotion leaves the form blank, but
                // `_editando` still prevents the reset in Load.
                var promocao = new Promocao().GetID(idPromocao);
                if (promocao != null)
                {
                    ParseClasseTela(promocao);
                }
            }

            // Product handling depends on how the promotion was chosen. From the dialog, the
            // product is added unless a quantity-1 row for the same product and grade already
            // exists. From an id, the product is only highlighted.
            if (string.IsNullOrEmpty(idPromocao))
            {
                if (_promocaoAtual?.PromocaoItens?.Count > 0)
                {
                    // Matches on product id, quantity 1 and grade id together. The same product
                    // with another grade, or only with a quantity-2 row, still gets added.
                    if (p != null && _promocaoAtual?.PromocaoItens.Any(n => n.idProduto == p.Produto.IdProduto && n.Quantidade == 1 && n?.idProdutoGrade == p?.GradeSelecionada?.idProdutoGrade) == true)
                    {
                        // Rows are found by description. Grade products carry the grade text in
                        // `DescricaoProduto`, so a plain product description may not locate a
                        // grade row.
                        var grid = gridViewProdutos.LocateByValue("DescricaoProduto", p.Produto.Descricao);
                        gridViewProdutos.SinalizarLinha(grid);
                    }
                    else
                        SelecionarProduto(p);
                }
                else
                    SelecionarProduto(p);
            }
            else if (p != null)
            {
                var grid = gridViewProdutos.LocateByValue("DescricaoProduto", p.Produto.Descricao);
                gridViewProdutos.SinalizarLinha(grid);
            }
            // Loading and adding products set the dirty flag. Clearing it here stops the form from
            // asking to discard work the user never typed.
            _descartarAlteracoes = false;
        }
        /// <summary>
        /// Needs the designer's `KeyPreview = true` so these shortcuts fire whichever child control
        /// has focus.
        /// </summary>
        private void FormAdmPromocao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Enter acts as Tab and Shift+Enter as Shift+Tab. The terms box is skipped so
                // Enter can still insert line breaks there.
                case Keys.Return:
                    if (ActiveControl == richTextBoxTermos)
                        return;
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F4:
                    // F4 calls the handler directly, so `buttonDuplicar_Click` checks the button's
                    // Visible and Enabled state itself.
                    buttonDuplicar_Click(null, null);
                    break;
            }
            // Ctrl+Shift+R is a hidden shortcut. If any promotion exists it calls
            // `RepasseUtil.ResetarSistema`; otherwise it opens `FormRepassePromocao`.
            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.R))
                {
                    if (new Promocao().Contar() > 0)
                    {
                        // Clears the dirty flag before the reset so a close triggered afterwards
                        // does not stop on the discard prompt.
                        this._descartarAlteracoes = false;
                        RepasseUtil.ResetarSistema();
                    }
                    else
                        ExForm.Abrir(new FormRepassePromocao(), this);
                }
            }
        }
        #endregion

        #region Salvar
        /// <summary>
        /// Validates, saves, confirms, starts the price-lookup layout export, then clears the form
        /// for the next promotion. Validation failure returns silently because `ValidarDados`
        /// already showed its messages. Save exceptions are rethrown by `SalvarCadastro` and
        /// reported here.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarDados())
                {
                    return;
                }
                SalvarCadastro();
                // `SalvarCadastro` already closes the wait screen on success. This second close is
                // harmless before the success message.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Promoção salva com sucesso!");
                IntegracaoBuscaPreco.ExportarBuscaPreco.ExportarLayoutAsync();
                ResetarFormulario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Writes in a fixed order: header (`Post` when no id, otherwise `Put`), company links,
        /// items, payment methods. Children receive `idPromocao` from the header, so the header
        /// must be posted first. On failure the wait screen is closed, the error is logged and the
        /// exception is rethrown to the caller.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                if (_promocaoAtual == null)
                    _promocaoAtual = new PromocaoCompleta();
                if (_promocaoAtual?.Promocao == null)
                    _promocaoAtual.Promocao = new Promocao();

                if (EmpresaSelecionada == null)
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;

                _promocaoAtual.Promocao.Descricao = textBoxDescricaoPromo.Text.Trim();
                _promocaoAtual.Promocao.Termos = richTextBoxTermos.Text.Trim();
                // With "Sem término" on, `DataFim` is stored as null even if a date is still in
                // the hidden end-date editor.
                if (toggleSwitchSemTermino.IsOn)
                    _promocaoAtual.Promocao.DataFim = null;
                else
                    _promocaoAtual.Promocao.DataFim = dateEditDataFinal.DateTime;

                _promocaoAtual.Promocao.DataInicio = dateEditDataInicio.DateTime;
                _promocaoAtual.Promocao.idImagens = _imagemSelecionada?.idImagens;
                _promocaoAtual.Promocao.Inativo = !toggleSwitchAtivo.IsOn;
                // An empty `idPromocao` means a new or duplicated promotion. Only then are
                // creation date, user and owning company stamped before posting.
                if (string.IsNullOrEmpty(_promocaoAtual?.Promocao?.idPromocao))
                {
                    _promocaoAtual.Promocao.DataCadastro = DateTime.Now;
                    _promocaoAtual.Promocao.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    _promocaoAtual.Promocao.idEmpresa = EmpresaSelecionada.IdEmpresa;
                    _promocaoAtual.Promocao.Post(true);
                }
                else
                    _promocaoAtual.Promocao.Put();

                if (_promocaoAtual.Empresas == null)
                    _promocaoAtual.Empresas = new List<PromocaoEmpresa>();
                // The checked-combo value is read as a comma-separated string with spaces
                // stripped. For example, "E1, E2" becomes ["E1","E2"]. Every existing link is
                // deactivated first; then each chosen id is reactivated or posted as new. A
                // company unchecked since the last save stays inactive.
                if (checkedComboBoxEditEmpresas.EditValue != null)
                {
                    var empresas = $"{checkedComboBoxEditEmpresas.EditValue}".Replace(" ", "").Split(',');
                    foreach (var item in _promocaoAtual?.Empresas)
                    {
                        item.Inativo = true;
                        item.Put();
                    }
                    foreach (var emp in empresas)
                    {
                        if (_promocaoAtual?.Empresas?.Any(n => n.idEmpresa == emp) == true)
                        {
                            var pe = _promocaoAtual.Empresas.FirstOrDefault(n => n.idEmpresa == emp);
                            pe.Inativo = false;
                            pe.Put();
                        }
                        else
                        {
                            var pe = new PromocaoEmpresa() { Inativo = false, idEmpresa = emp, idPromocao = _promocaoAtual.Promocao.idPromocao };
                            pe.Post(true);
                            _promocaoAtual.Empresas.Add(pe);
                        }
                    }
                }


                // The wait screen shows the total item count, and each item's progress line below
                // replaces it.
                TelaEspera.TelaEspera.Exibir("Gravando Itens da Promoção...", $"Total de itens: {_promocaoAtual.PromocaoItens.Count}", false);
                // The progress text is only rewritten when this formatted timestamp changes.
                // Because it includes seconds, that is at most about once per second, however many
                // items there are.
                var time = DateTime.Now.ToString("DDHHmmss");
                var c = 0;
                foreach (var item in _promocaoAtual.PromocaoItens)
                {
                    c++;
                    if (time != DateTime.Now.ToString("DDHHmmss"))
                    {
                        TelaEspera.TelaEspera.Exibir("Reapassando Itens da Promoção...", $"Item: {c} de {_promocaoAtual.PromocaoItens.Count}", false);
                        time = DateTime.Now.ToString("DDHHmmss");
                    }
                    item.idPromocao = _promocaoAtual.Promocao.idPromocao;
                    item.idEmpresa = _promocaoAtual.Promocao.idEmpresa;
                    // New rows that were removed before their first save are never posted. Rows
                    // that already have an id are always `Put`, so a removal (`Inativo = true`)
                    // reaches storage.
                    if (string.IsNullOrEmpty(item.idPromocaoItens))
                    {
                        if (!item.Inativo)
                            item.Post(true);
                    }
                    else
                        item.Put();
                }

                TelaEspera.TelaEspera.Exibir("Gravando Forma de Pagamento...", null, false);
                // Same rule as items: unsaved inactive payment methods are dropped, and saved ones
                // are updated whatever their state.
                foreach (var fp in _promocaoAtual.PromocaoFormaPagamento)
                {
                    fp.idPromocao = _promocaoAtual.Promocao.idPromocao;
                    if (string.IsNullOrEmpty(fp.IdPromocaoFormaPagamento))
                    {
                        if (!fp.Inativo)
                            fp.Post();
                    }
                    else
                        fp.Put();
                }
                TelaEspera.TelaEspera.Fechar();
                this._descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        #endregion

        #region Resetar formulario
        /// <summary>
        /// Returns the screen to a new, empty promotion. It drops `_promocaoAtual`, re-applies
        /// company defaults, rebuilds both grids (they show their empty labels), turns on Ativo,
        /// sets the start date to now and re-enables panels. Description, terms and the chosen
        /// image are not touched here.
        /// </summary>
        private void ResetarFormulario()
        {
            try
            {
                ErroProvider.ErroProvider.Resetar(Controls);
                this.buttonRemoverImagem.Visible = false;
                this._promocaoAtual = null;
                EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
                // With a single company, that company is pre-checked and the combo is locked. With
                // several, the selection is cleared and the user must pick.
                if (Filiais?.Count == 1)
                {
                    var emps = Filiais?.Select(n => n.Empresa.IdEmpresa)?.ToArray();
                    foreach (CheckedListBoxItem item in checkedComboBoxEditEmpresas.Properties.GetItems())
                    {
                        if (emps.Contains(item.Value))
                            item.CheckState = CheckState.Checked;
                    }
                    checkedComboBoxEditEmpresas.Enabled = false;
                }
                else
                    checkedComboBoxEditEmpresas.SetEditValue(null);
                FormatarGridProdutos();
                FormatarGridPagamentos();
                toggleSwitchAtivo.IsOn = true;
                dateEditDataInicio.DateTime = DateTime.Now;
                dateEditDataFinal.EditValue = null;
                _descartarAlteracoes = false;
                // Duplicate is only offered once a promotion is loaded.
                // `AtivarDesativarComponentesTela` below shows it again when the promotion is
                // editable, which includes the null-promotion case.
                buttonDuplicar.Visible = false;
                this.panelProdutos.Enabled = true;
                this.panelCabecalho.Enabled = true;
                this.panelGridProdutos.Enabled = true;
                this.AtivarDesativarComponentesTela();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Formas de pagamento
        /// <summary>
        /// Binds only active payment methods through `PagamentosAtivos()`. When there are none, the
        /// grid is hidden behind the "Nenhuma Forma de Pagamento" label. Columns are rebuilt on
        /// every call, so any change to the list must be followed by this call.
        /// </summary>
        private void FormatarGridPagamentos()
        {
            try
            {
                if (_promocaoAtual?.PromocaoFormaPagamento?.Where(n => !n.Inativo)?.ToList()?.Count > 0)
                {
                    this.gridControlFormaPagamentos.Visible = true;
                    this.labelNenhumaFormaPagamento.Visible = false;
                    this.gridControlFormaPagamentos.DataSource = _promocaoAtual.PagamentosAtivos();
                    gridViewFormasPagamento.BloquearEdicao();
                    gridViewFormasPagamento.OcultarColunas();
                    gridViewFormasPagamento.FontePadrao(new Font("Segoe WP", 10f));
                    gridViewFormasPagamento.Columns["DescricaoFormaPagamento"].VisibleIndex = 1;
                    gridViewFormasPagamento.Columns["DescricaoFormaPagamento"].Caption = "Descrição";
                    gridViewFormasPagamento.Columns["DescricaoFormaPagamento"].Width = 228;

                    // The repository is emptied before the delete button is added again on each
                    // rebuild.
                    gridControlFormaPagamentos.RepositoryItems.Clear();
                    gridControlFormaPagamentos.AddButton(gridViewFormasPagamento, RemoverFormaPagamento, ButtonPredefines.Delete, null, 30, "Remover esta forma de pagamento");
                }
                else
                {
                    this.gridControlFormaPagamentos.Visible = false;
                    this.labelNenhumaFormaPagamento.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Soft-deletes the focused payment method. The row leaves the grid on rebuild and, if it
        /// was saved before, `SalvarCadastro` persists `Inativo` through `Put`.
        /// </summary>
        private void RemoverFormaPagamento(object sender, EventArgs e)
        {
            try
            {
                var formaPagamentoFocado = (gridViewFormasPagamento.GetFocusedRow() as PromocaoFormaPagamento);
                formaPagamentoFocado.Inativo = true;
                FormatarGridPagamentos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks the whole form and returns false on any failure, without stopping at the first.
        /// Field errors are marked on their labels, and the first failing field gets focus. Item,
        /// discount, price, cost and payment problems are shown as message boxes. An exception
        /// counts as invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                var retorno = true;
                Control controle = null;
                ErroProvider.ErroProvider.Limpar(this.Controls);
                // The checked combo's value becomes an empty string when no company is checked,
                // which fails this test.
                if (string.IsNullOrEmpty($"{checkedComboBoxEditEmpresas.EditValue}"))
                {
                    ErroProvider.ErroProvider.Exibir(labelEmpresa, "Preencha este campo");
                    if (controle == null)
                        controle = checkedComboBoxEditEmpresas;
                    retorno = false;
                }
                if (string.IsNullOrEmpty(textBoxDescricaoPromo.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo");
                    if (controle == null)
                        controle = textBoxDescricaoPromo;
                    retorno = false;
                }
                // The end date is required only when "Sem término" is off.
                if (!toggleSwitchSemTermino.IsOn && string.IsNullOrEmpty(dateEditDataFinal.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAte, "Preencha este campo");
                    if (controle == null)
                        controle = dateEditDataFinal;
                    retorno = false;
                }

                if (!(_promocaoAtual?.PromocaoItens?.Any(n => !n.Inativo) == true))
                {
                    MessageBoxPDV.Atencao("Você deve incluir pelo menos um produto na promoção!", null, 10, "Sim", "Não", "Cancelar");
                    retorno = false;
                }
                else
                {
                    // Every active row needs a nonzero percent, at most 99.99%, and a price of at
                    // least 0.01. All three checks run, so several messages can appear in one
                    // save.
                    if (_promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo)?.Any(n => n.PercentualPromocao == 0) == true)
                    {
                        MessageBoxPDV.Atencao("Todos os produtos da promoção devem ter desconto!", null, 10, "Sim", "Não", "Cancelar");
                        retorno = false;
                    }

                    if (_promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo)?.Any(n => n.PercentualPromocao > 99.99m) == true)
                    {
                        MessageBoxPDV.Atencao("Não é possível aplicar um desconto maior que 99.99% do produto!", null, 10, "Sim", "Não", "Cancelar");
                        retorno = false;
                    }
                    if (_promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo)?.Any(n => n.PrecoPromocao < 0.01m) == true)
                    {
                        MessageBoxPDV.Atencao("Existem produtos com valor de promoção menor que 0,01!\nConfira antes de continuar!", null, 10, "Sim", "Não", "Cancelar");
                        retorno = false;
                    }
                    // The below-cost check runs only after everything else passed and while
                    // permission is not yet held. It compares the row price with cost × quantity.
                    // For example, cost 8 and quantity 2 give 16, so a price of 15 triggers the
                    // permission request.
                    if (retorno && !custoPermitido)
                    {
                        if (_promocaoAtual?.PromocaoItens?.Any(n => n.PrecoPromocao < (n.PrecoCusto * n.Quantidade)) == true)
                        {
                            // Asks the access-control layer for the `PROMO-PRECO-CUSTO` function,
                            // passing the promotion description. A grant lets this save continue
                            // and is remembered in `custoPermitido`.
                            if (!custoPermitido && ValidarAcesso.ValidarFuncao("PROMO-PRECO-CUSTO", textBoxDescricaoPromo.Text.Trim(), false))
                            {
                                retorno = true;
                                custoPermitido = true;
                            }
                            else
                            {
                                retorno = false;
                                custoPermitido = false;
                            }
                        }
                    }
                }

                // Runs whether or not product checks passed, so a missing payment method is
                // reported in the same save attempt.
                if (!(_promocaoAtual?.PromocaoFormaPagamento?.Any(n => !n.Inativo) == true))
                {
                    MessageBoxPDV.Atencao("Você deve incluir pelo menos uma forma de pagamento na promoção!", null, 10, "Sim", "Não", "Cancelar");
                    retorno = false;
                }

                controle?.Focus();
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Asks before discarding only when there are unsaved changes. Declining keeps the current
        /// promotion.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes)
                if (MessageBoxPDV.Pergunta("Descartar alteracoes?") != DialogResult.Yes)
                    return;
            ResetarFormulario();
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        #endregion

        #region Events

        /// <summary>
        /// Applies access rules to the form and reloads the company list. A blank form is reset
        /// here; one opened through the parameterized constructor keeps its loaded data.
        /// </summary>
        private void FormAdmPromocao_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            // Rebinds the company combo and re-checks the companies linked to `_promocaoAtual`.
            // This way a promotion loaded in the constructor still shows its companies after Load.
            CarregarFiliais();
            if (!_editando)
            {
                dateEditDataInicio.DateTime = DateTime.Now;
                ResetarFormulario();
            }
        }
        private void OpcoesDoGrid(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Context-menu action: sets "A Partir De" on every item of the promotion, then rebuilds
        /// the grid to show it.
        /// </summary>
        private void MarcarTodos(object sender, EventArgs e)
        {
            try
            {
                _promocaoAtual?.PromocaoItens?.ForEach(x => x.APartirDe = true);
                FormatarGridProdutos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Context-menu action: clears "A Partir De" on every item, then rebuilds the grid.
        /// </summary>
        private void DesmarcarTodos(object sender, EventArgs e)
        {
            try
            {
                _promocaoAtual?.PromocaoItens?.ForEach(x => x.APartirDe = false);
                FormatarGridProdutos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Fills the checked combo from `GetListaEmpresa`, showing `DisplayCombo` and storing
        /// `IdEmpresa`. Items are then checked for each active company link of the current
        /// promotion. With no promotion nothing is checked, and an empty company list leaves the
        /// combo unbound.
        /// </summary>
        private void CarregarFiliais()
        {
            Filiais = new EmpresaSelecionada().GetListaEmpresa();
            if (Filiais?.Count > 0)
            {
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DataSource = Filiais;
                var empresas = _promocaoAtual?.Empresas?.Where(a => !a.Inativo).Select(n => n.idEmpresa).ToArray();
                foreach (CheckedListBoxItem item in checkedComboBoxEditEmpresas.Properties.GetItems())
                {
                    if (empresas?.Contains(item.Value) == true)
                        item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Keeps the range ordered: the end date cannot be earlier than the chosen start. For
        /// example, a start at 10/03 14:00 makes that the end date's minimum.
        /// </summary>
        private void dateEditDataInicio_EditValueChanged(object sender, EventArgs e)
        {
            dateEditDataFinal.Properties.MinValue = dateEditDataInicio.DateTime;
        }

        /// <summary>
        /// Mirror rule: the start date cannot be later than the chosen end.
        /// </summary>
        private void dateEditDataFinal_EditValueChanged(object sender, EventArgs e)
        {
            dateEditDataInicio.Properties.MaxValue = dateEditDataFinal.DateTime;
        }

        /// <summary>
        /// Asks for confirmation, then restores the placeholder image and drops the link. The save
        /// stores a null `idImagens`.
        /// </summary>
        private void buttonRemoverFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (_imagemSelecionada == null)
                    return;
                if (MessageBoxPDV.Pergunta("Deseja realmente remover a imagem?") != DialogResult.Yes)
                    return;
                pictureBoxImagem.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagem.Visible = false;
                _imagemSelecionada = null;
                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the image picker seeded with the trimmed description. Only a non-null selection
        /// replaces the current image, so cancelling keeps it.
        /// </summary>
        private void buttonSelecionarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormSelecionarImagem(textBoxDescricaoPromo.Text.Trim());
                form.ShowDialog();
                if (form.ImagemSelecionada != null)
                {
                    _imagemSelecionada = form.ImagemSelecionada;
                    pictureBoxImagem.Image = _imagemSelecionada.Img();
                    buttonRemoverImagem.Visible = true;
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Updates the "n/1000" counter, which matches the terms box's `MaxLength` of 1000. It also
        /// clears any "fill this field" mark left by the flyer check.
        /// </summary>
        private void richTextBoxObs_TextChanged(object sender, EventArgs e)
        {
            labelQtdObs.Text = $"{richTextBoxTermos?.TextLength}/1000";
            ErroProvider.ErroProvider.Remover(labelTermos);
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Cancels the close when there are unsaved changes and the user does not answer Yes.
        /// </summary>
        private void FormAdmPromocao_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel =
                _descartarAlteracoes && !(MessageBoxPDV.Pergunta("Descartar alteracoes?") ==
                                          DialogResult.Yes);
        }

        /// <summary>
        /// Shared `TextChanged` handler for the description and both date editors. Any edit there
        /// marks the form dirty.
        /// </summary>
        private void textChangeAlteracoes(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        #endregion

        #region GridProdutos

        private void labelAdicionarProduto_Click(object sender, EventArgs e)
        {
            SelecionarProduto();
        }

        /// <summary>
        /// Gathers products from the advanced search (many at once), the simple search (one) or the
        /// given argument. Each becomes a promotion row through `AdicionarProduto`. Products with
        /// grades become one row per grade, each with that grade's prices and a description suffix.
        /// Cancelled dialogs return without changes.
        /// </summary>
        private void SelecionarProduto(ProdutoSelecionado prod = null)
        {
            try
            {
                var prods = new List<ProdutoSelecionado>();
                bool selecionarTodasAsGrades = false;
                if (prod == null)
                {
                    if (toggleSwitchPesquisaAvancada.IsOn)
                    {
                        var pesq = new FormPesquisaProdutoAvancado(false);
                        pesq.ShowDialog();
                        if (pesq?.ProdutosSelecionados?.Count > 0)
                        {
                            // The advanced search can ask for every grade at once, which skips the
                            // per-product grade dialog below.
                            selecionarTodasAsGrades = pesq.SelecionarTodasAsGrades;
                            prods = pesq?.ProdutosSelecionados;
                        }

                        pesq.Dispose();
                    }
                    else
                    {
                        var formBuscaProduto = new FormPesquisarProduto("");
                        formBuscaProduto.ShowDialog();
                        if (formBuscaProduto?.ProdutoSelecionado != null)
                        {
                            prods.Add(formBuscaProduto?.ProdutoSelecionado);
                        }

                        formBuscaProduto.Dispose();
                    }
                }
                else
                {
                    prods.Add(prod);
                }

                if (!(prods?.Count > 0))
                    return;

                foreach (var item in prods)
                {
                    // Works on the result of `Copiar()`. A null result still reaches
                    // `AdicionarProduto` at the end of the loop.
                    var nValue = item.Copiar();
                    if (nValue != null)
                    {
                        if (nValue.ProdutoGrade?.Count > 0)
                        {
                            if (nValue.GradeSelecionada == null)
                            {
                                var grades = new List<ProdutoGrade>();
                                if (!selecionarTodasAsGrades)
                                {
                                    var form =
                                        new FormSelecionarGrade(nValue, null, true, true);
                                    form.ShowDialog();
                                    grades = form.GradesSelecionadas;
                                    form.Dispose();
                                }
                                else
                                    grades = nValue.ProdutoGrade;
                                if (grades?.Count > 0)
                                {
                                    // Keeps the base description so each grade gets "base + grade"
                                    // rather than piling earlier grade suffixes onto the same
                                    // object. For example, with sizes P and M the rows are "SHIRT
                                    // P" and "SHIRT M".
                                    var descrs = nValue.Produto.Descricao;
                                    foreach (var grade in grades)
                                    {
                                        nValue.GradeSelecionada = grade;
                                        nValue.ProdutoPreco.PrecoVenda = grade.PrecoVenda;
                                        nValue.ProdutoPreco.PrecoCusto = grade.PrecoCusto.GetValueOrDefault();
                                        nValue.Produto.Descricao = $"{descrs} {nValue.GradeSelecionada.GetDescricao()}";
                                        AdicionarProduto(nValue);
                                    }
                                }
                                // Grade rows were already added in the loop above; skipping avoids
                                // one more row. When no grade was chosen, nothing is added for
                                // this product.
                                continue;
                            }
                            else
                            {
                                // A grade chosen before arriving here supplies the sale and cost
                                // prices and appends its description. A missing grade cost counts
                                // as 0.
                                nValue.ProdutoPreco.PrecoVenda = nValue.GradeSelecionada.PrecoVenda;
                                nValue.ProdutoPreco.PrecoCusto = nValue.GradeSelecionada.PrecoCusto.GetValueOrDefault();
                                nValue.Produto.Descricao += $" {nValue.GradeSelecionada.GetDescricao()}";
                            }
                        }
                    }
                    AdicionarProduto(nValue);
                }
                FormatarGridProdutos();

                // When a specific product was passed in, its new row is highlighted, found by the
                // product's description.
                if (prod != null)
                {
                    var grid = gridViewProdutos.LocateByValue("DescricaoProduto", prod.Produto.Descricao);
                    gridViewProdutos.SinalizarLinha(grid);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Appends a new unsaved row with quantity 1, zero promotional price and percent, and the
        /// current sale and cost prices. The user must then set a discount, or validation rejects
        /// the row.
        /// </summary>
        private void AdicionarProduto(ProdutoSelecionado p)
        {
            try
            {
                var prodAdd = new PromocaoItens
                {
                    DescricaoProduto = p.Produto.Descricao,
                    Quantidade = 1,
                    PrecoVenda = p.ProdutoPreco.PrecoVenda,
                    idProdutoGrade = p?.GradeSelecionada?.idProdutoGrade,
                    idProduto = p.Produto.IdProduto,
                    PrecoPromocao = 0,
                    PercentualPromocao = 0,
                    DataCadastro = DateTime.Now,
                    Inativo = false,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    PrecoCusto = p.ProdutoPreco.PrecoCusto,
                    APartirDe = false,
                };
                if (_promocaoAtual == null)
                    _promocaoAtual = new PromocaoCompleta();
                if (_promocaoAtual.PromocaoItens == null)
                    _promocaoAtual.PromocaoItens = new List<PromocaoItens>();
                _promocaoAtual.PromocaoItens.Add(prodAdd);

                if (_promocaoAtual?.ProdutosSelecionados == null)
                    _promocaoAtual.ProdutosSelecionados = new List<ProdutoSelecionado>();
                // Keeps one `ProdutoSelecionado` per product id. `gridViewProdutos_CustomDrawCell`
                // looks it up by id to draw the "Chamada" column and the quantity's decimal
                // places.
                if (_promocaoAtual?.ProdutosSelecionados?.Any(n => n.Produto.IdProduto.Equals(prodAdd.idProduto)) == false)
                    _promocaoAtual.ProdutosSelecionados.Add(p);

                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds the product grid to active items and rebuilds column order, captions, editors
        /// and row buttons on every call. Callers invoke it after any change to the item list. A
        /// promotion marked not editable gets no context menu, no "A Partir De" or "Leva" columns,
        /// and no duplicate/remove buttons.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                if (_promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo)?.ToList()?.Count > 0)
                {
                    if (_promocaoAtual?.Promocao?.Editavel == false)
                    {
                        gridControlProdutos.ContextMenu = null;
                    }
                    else
                    {
                        var item = new ContextMenu();
                        item.MenuItems.Add("Marcar todos a partir de", MarcarTodos);
                        item.MenuItems.Add("Desmarcar todos a partir de", DesmarcarTodos);
                        item.Popup += OpcoesDoGrid;
                        gridControlProdutos.ContextMenu = item;
                    }
                    this.gridControlProdutos.Visible = true;
                    this.labelNenhumProduto.Visible = false;
                    this.gridControlProdutos.DataSource = _promocaoAtual.ItensAtivos();
                    gridViewProdutos.BloquearEdicao();
                    gridViewProdutos.OcultarColunas();
                    // The "Chamada" column has no stored value here. Its text is written per cell
                    // in `gridViewProdutos_CustomDrawCell`.
                    var chamadaColumn = new GridColumn { Caption = "Chamada", FieldName = "Chamada", VisibleIndex = 1, Width = 40 };
                    chamadaColumn.OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns.Add(chamadaColumn);
                    gridViewProdutos.FontePadrao(new Font("Segoe WP", 10f));
                    // Visible positions are counted up from 1. An editable grid gives Descrição 1,
                    // Pr. Venda 2, A Partir De 3, Leva 4, Paga 5, % Desconto 6. A non-editable
                    // grid ends with Paga 3 and % Desconto 4.
                    int Visi = 1;
                    gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = Visi++;
                    gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                    gridViewProdutos.Columns["DescricaoProduto"].Width = 228;
                    gridViewProdutos.Columns["PrecoVenda"].VisibleIndex = Visi++;
                    gridViewProdutos.Columns["PrecoVenda"].Caption = "Pr. Venda";
                    gridViewProdutos.Columns["PrecoVenda"].Width = 100;
                    if (_promocaoAtual?.Promocao?.Editavel != false)
                    {
                        gridViewProdutos.Columns["APartirDe"].VisibleIndex = Visi++;
                        gridViewProdutos.Columns["APartirDe"].OptionsColumn.AllowEdit = true;
                        gridViewProdutos.Columns["APartirDe"].Caption = "A Partir De";
                        gridViewProdutos.Columns["Quantidade"].VisibleIndex = Visi++;
                        gridViewProdutos.Columns["Quantidade"].OptionsColumn.AllowEdit = true;
                        gridViewProdutos.Columns["Quantidade"].ColumnEdit = etitQtd;
                        gridViewProdutos.Columns["Quantidade"].Caption = "Leva";
                        gridViewProdutos.Columns["Quantidade"].Width = 100;
                        gridViewProdutos.Columns["Quantidade"].DisplayFormat.FormatType =
                            FormatType.Numeric;
                        // "N0" is the column default. The drawn text is replaced with the unit's
                        // decimal places in `gridViewProdutos_CustomDrawCell`.
                        gridViewProdutos.Columns["Quantidade"].DisplayFormat.FormatString = "N0";
                    }
                    gridViewProdutos.Columns["PrecoPromocao"].VisibleIndex = Visi++;
                    gridViewProdutos.Columns["PrecoPromocao"].DisplayFormat.FormatType = FormatType.Custom;
                    gridViewProdutos.Columns["PrecoPromocao"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PrecoPromocao"].OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns["PrecoPromocao"].ColumnEdit = editPreco;
                    gridViewProdutos.Columns["PrecoPromocao"].Caption = "Paga R$ ";
                    gridViewProdutos.Columns["PrecoPromocao"].Width = 100;
                    gridViewProdutos.Columns["PrecoPromocao"].RealColumnEdit.EditFormat.FormatType =
                        FormatType.Custom;
                    gridViewProdutos.Columns["PrecoPromocao"].RealColumnEdit.EditFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PercentualPromocao"].VisibleIndex = Visi++;
                    gridViewProdutos.Columns["PercentualPromocao"].DisplayFormat.FormatType = FormatType.Custom;
                    gridViewProdutos.Columns["PercentualPromocao"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PercentualPromocao"].OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns["PercentualPromocao"].ColumnEdit = editPreco;
                    gridViewProdutos.Columns["PercentualPromocao"].Caption = "% Desconto";
                    gridViewProdutos.Columns["PercentualPromocao"].Width = 100;
                    gridViewProdutos.Columns["PercentualPromocao"].RealColumnEdit.EditFormat.FormatType =
                        FormatType.Custom;
                    gridViewProdutos.Columns["PercentualPromocao"].RealColumnEdit.EditFormat.FormatString = "N2";

                    // Clears the repository before the duplicate/remove buttons are added, so each
                    // rebuild starts from an empty set.
                    gridControlProdutos.RepositoryItems.Clear();
                    if (_promocaoAtual?.Promocao?.Editavel != false)
                    {
                        gridControlProdutos.AddButton(gridViewProdutos, DuplicarProduto, ButtonPredefines.Plus, null, 30, "Duplicar este produto");
                        gridControlProdutos.AddButton(gridViewProdutos, RemoverProduto, ButtonPredefines.Delete, null, 30, "Remover este produto");
                    }
                }
                else
                {
                    this.gridControlProdutos.Visible = false;
                    this.labelNenhumProduto.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Copies the focused row as a new unsaved row with the same prices and percent, and a
        /// quantity one above the highest active quantity for that description. For example,
        /// existing quantities 1 and 2 give the copy quantity 3. This is how tiered "take N" offers
        /// are built.
        /// </summary>
        private void DuplicarProduto(object sender, EventArgs e)
        {
            try
            {
                var item = (PromocaoItens)gridViewProdutos.GetFocusedRow();
                var clon = new PromocaoItens
                {
                    DataCadastro = DateTime.Now,
                    DescricaoProduto = item.DescricaoProduto,
                    idEmpresa = item.idEmpresa,
                    idProduto = item.idProduto,
                    idProdutoGrade = item.idProdutoGrade,
                    idPromocao = item.idPromocao,
                    idPromocaoItens = null,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Inativo = false,
                    PrecoCusto = item.PrecoCusto,
                    PrecoVenda = item.PrecoVenda,
                    PercentualPromocao = item.PercentualPromocao,
                    PrecoPromocao = item.PrecoPromocao,
                    APartirDe = false
                };
                var maxQtd =
                    _promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo && n.DescricaoProduto.Equals(item.DescricaoProduto))
                        .Max(n => n.Quantidade);
                clon.Quantidade = (maxQtd == null ? 1 : maxQtd.GetValueOrDefault()) + 1;
                _promocaoAtual.PromocaoItens.Add(clon);
                FormatarGridProdutos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Soft-deletes the focused row. It disappears from the grid, and if it was saved before,
        /// the inactive state is written by `Put` on save.
        /// </summary>
        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                var produtoFocado = (gridViewProdutos.GetFocusedRow() as PromocaoItens);
                produtoFocado.Inativo = true;
                FormatarGridProdutos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelCadastrarProduto_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new CadastroDeProduto(false), this);
        }

        private void numericUpDownDescontoTotal_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownValor.Value = 0;
            labelAvisoPreco.Visible = false;
        }

        private void numericUpDownValor_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownDescontoTotal.Value = 0;
            if (numericUpDownValor.Value > 0)
            {
                // The warning shows the entered price in the current culture's currency format.
                // Rows whose full price (sale × quantity) is not above it keep their own
                // promotional price.
                labelAvisoPreco.Text = "Produtos com preço de venda menores que " + numericUpDownValor.Value.ToString("C") + " serão ignorados";
                labelAvisoPreco.Visible = true;
                labelAvisoPreco.ForeColor = Estilo.Estilo.VermelhoEscuro;
            }
            else
            {
                labelAvisoPreco.Visible = false;
            }
        }

        /// <summary>
        /// Selects the whole text on entry so typing replaces the value. Shared by both numeric
        /// boxes.
        /// </summary>
        private void numericUpDownQuantidade_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        /// <summary>
        /// Keeps promotional price and percent consistent after an in-grid edit, matching on the
        /// column `Name`. A price entry derives the percent, a percent entry derives the price, and
        /// a quantity entry is de-duplicated per description and then reprices. The grid is
        /// refreshed at the end to show the recalculated values.
        /// </summary>
        private void gridViewProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                var produtoFocado = (PromocaoItens)gridViewProdutos.GetFocusedRow();
                if (e.Column.Name.Equals("colPrecoPromocao"))
                {
                    // A price above the full row total (sale × quantity) resets both fields to
                    // zero. For example, sale 10 and quantity 3 give a total of 30; entering 24
                    // gives a percent of (30−24)/30×100 = 20, and the recalculation returns 24.
                    if (decimal.Parse(e.Value.ToString()) > produtoFocado.PrecoVenda * produtoFocado.Quantidade)
                    {
                        produtoFocado.PrecoPromocao = 0;
                        produtoFocado.PercentualPromocao = 0;
                    }
                    else
                    {
                        var precoDescontoTotal = produtoFocado.PrecoVenda * produtoFocado.Quantidade - produtoFocado.PrecoPromocao;
                        produtoFocado.PercentualPromocao = (precoDescontoTotal / (produtoFocado.PrecoVenda * produtoFocado.Quantidade)) * 100m;
                        RecalcularPrecoPromocao(produtoFocado);
                    }
                }
                else if (e.Column.Name.Equals("colPercentualPromocao"))
                {
                    RecalcularPrecoPromocao(produtoFocado);
                }
                else if (e.Column.Name.Equals("colQuantidade"))
                {
                    // A quantity of 0 becomes 1. The row is set to 0 first, so it does not match
                    // itself in the duplicate check. If another active row with the same
                    // description has the target quantity, this row gets max+1 instead. For
                    // example, with rows at 1 and 2, entering 2 on a third row gives 3.
                    var tqtd = decimal.Parse(e.Value.ToString());
                    var qtd = tqtd == 0 ? 1 : tqtd;
                    produtoFocado.Quantidade = 0;
                    if (_promocaoAtual?.PromocaoItens
                            ?.Any(n => !n.Inativo && n.Quantidade.Equals(qtd) && n.DescricaoProduto.Equals(produtoFocado.DescricaoProduto))
                        == true)
                    {
                        MessageBoxPDV.Atencao($"Já existe um {produtoFocado.DescricaoProduto} com esta mesma quantidade!");
                        var maxQtd =
                            _promocaoAtual?.PromocaoItens?.Where(n => !n.Inativo && n.DescricaoProduto.Equals(produtoFocado.DescricaoProduto))
                                .Max(n => n.Quantidade);
                        produtoFocado.Quantidade = (maxQtd == null ? 1 : maxQtd.GetValueOrDefault()) + 1;
                    }
                    else
                    {
                        produtoFocado.Quantidade = qtd;
                    }

                    RecalcularPrecoPromocao(produtoFocado);
                }
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Derives the price from the percent: total − total/100 × percent. Sale 10, quantity 2 and
        /// 15% give 20 − 3 = 17. A percent above 99.99 is first reset to 0, which yields the full
        /// price. A negative percent zeroes both fields. A result under 0.01 warns the user and
        /// zeroes both.
        /// </summary>
        private static void RecalcularPrecoPromocao(PromocaoItens produtoFocado)
        {
            try
            {
                if (produtoFocado.PercentualPromocao > 99.99m)
                {
                    produtoFocado.PercentualPromocao = 0;
                    produtoFocado.PrecoPromocao = 0;
                }
                if (produtoFocado.PercentualPromocao < 0)
                {
                    produtoFocado.PercentualPromocao = 0;
                    produtoFocado.PrecoPromocao = 0;
                }
                else
                {
                    var tservico = produtoFocado.PrecoPromocao;
                    produtoFocado.PrecoPromocao =
                        produtoFocado.PrecoVenda * produtoFocado.Quantidade - (produtoFocado.PrecoVenda * produtoFocado.Quantidade / 100m * produtoFocado.PercentualPromocao);
                    if (produtoFocado.PrecoPromocao < 0.01m)
                    {
                        MessageBoxPDV.Atencao("O valor da promoção não pode ser menor que R$0.01");
                        produtoFocado.PrecoPromocao = tservico;
                        produtoFocado.PercentualPromocao = 0;
                        produtoFocado.PrecoPromocao = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
        /// <summary>
        /// F2 and the Pesquisar button both load a promotion through the search dialog, searching
        /// with the default `buscarUnicas`.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarPromocoes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only a confirmed selection resets the form and loads it. Cancelling keeps the current
        /// data unchanged.
        /// </summary>
        private void BuscarPromocoes(bool buscarUnicas = true)
        {
            var formPesquisarProduto = new FormPesquisarPromocao(buscarUnicas: buscarUnicas);
            formPesquisarProduto.ShowDialog();
            if (formPesquisarProduto.PromocaoSelecionada != null)
            {
                ResetarFormulario();
                ParseClasseTela(formPesquisarProduto.PromocaoSelecionada);
            }
            formPesquisarProduto.Dispose();
        }

        /// <summary>
        /// Loads the full promotion by id and fills every header control, image, grid and company
        /// check from it. It finishes by clearing the dirty flag and applying the editability
        /// rules. The wait screen is closed on both success and failure.
        /// </summary>
        private void ParseClasseTela(Promocao promocaoSelecionada)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados da promoção...");
                this._promocaoAtual = new PromocaoCompleta().Get(promocaoSelecionada.idPromocao);
                EmpresaSelecionada = new EmpresaSelecionada().Get(promocaoSelecionada.idEmpresa);
                var empresas = _promocaoAtual?.Empresas?.Where(a => !a.Inativo).Select(n => n.idEmpresa).ToArray();
                foreach (CheckedListBoxItem item in checkedComboBoxEditEmpresas.Properties.GetItems())
                {
                    if (empresas.Contains(item.Value))
                        item.CheckState = CheckState.Checked;
                }
                if (_promocaoAtual == null)
                    return;
                textBoxDescricaoPromo.Text = _promocaoAtual.Promocao.Descricao;
                dateEditDataInicio.DateTime = _promocaoAtual.Promocao.DataInicio;
                if (_promocaoAtual.Promocao.DataFim == null)
                {
                    // Turning the switch on fires `toggleSwitchSemTermino_Toggled`, which hides
                    // the end-date editor and changes the label.
                    toggleSwitchSemTermino.IsOn = true;
                }
                else
                {
                    dateEditDataFinal.DateTime = _promocaoAtual.Promocao.DataFim ?? DateTime.Now;
                    toggleSwitchSemTermino.IsOn = false;
                }

                toggleSwitchAtivo.IsOn = !_promocaoAtual.Promocao.Inativo;
                richTextBoxTermos.Text = _promocaoAtual.Promocao.Termos;
                if (!string.IsNullOrEmpty(_promocaoAtual?.Promocao?.idImagens))
                {
                    this._imagemSelecionada = new Imagens().Getid(_promocaoAtual?.Promocao?.idImagens);
                    pictureBoxImagem.Image = this._imagemSelecionada.Img();
                    buttonRemoverImagem.Visible = true;
                }
                else
                {
                    pictureBoxImagem.Image = Resources.ProdutoSemImagem;
                    buttonRemoverImagem.Visible = false;
                }

                FormatarGridProdutos();
                FormatarGridPagamentos();
                // Setting the description, dates and terms above fires their change handlers and
                // marks the form dirty. Clearing the flag here stops a loaded but untouched
                // promotion from prompting on close.
                _descartarAlteracoes = false;

                AtivarDesativarComponentesTela();

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Applies the `Editavel` rule. A non-editable promotion keeps only the promotional price
        /// column editable and locks product adding, bulk pricing, description, companies and
        /// duplication. Validity dates and automatic terms stay enabled in both cases. A null
        /// promotion counts as editable.
        /// </summary>
        private void AtivarDesativarComponentesTela()
        {
            if (_promocaoAtual?.Promocao?.Editavel == false)
            {
                panelGridProdutos.Enabled = true;
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.Columns["PrecoPromocao"].OptionsColumn.AllowEdit = true;
                labelAdicionarProduto.Enabled = false;
                toggleSwitchPesquisaAvancada.Enabled = false;
                labelCadastrarProduto.Enabled = false;
                panelAlterarPreco.Enabled = false;
            }
            else
            {
                labelAdicionarProduto.Enabled = true;
                toggleSwitchPesquisaAvancada.Enabled = true;
                labelCadastrarProduto.Enabled = true;
            }
            numericUpDownDescontoTotal.Enabled = _promocaoAtual?.Promocao?.Editavel != false;
            numericUpDownValor.Enabled = _promocaoAtual?.Promocao?.Editavel != false;
            buttonDuplicar.Enabled = _promocaoAtual?.Promocao?.Editavel != false;
            buttonDuplicar.Visible = _promocaoAtual?.Promocao?.Editavel != false;
            textBoxDescricaoPromo.Enabled = _promocaoAtual?.Promocao?.Editavel != false;
            checkedComboBoxEditEmpresas.Enabled = _promocaoAtual?.Promocao?.Editavel != false;
            this.groupBoxValidade.Enabled = true;
            toggleSwitchSemTermino.Enabled = true;
            labelTermosAutomaticos.Enabled = true;
        }

        /// <summary>
        /// Applies the bulk percent or fixed price to every item, including inactive ones. A
        /// percent above 0 wins and sets the price from it. Otherwise the fixed price, when it is
        /// below the row total, becomes the price and the percent is derived. For example, sale 10,
        /// quantity 2 and fixed 15 give 25%.
        /// </summary>
        private void buttonAplicarEmTodos_Click(object sender, EventArgs e)
        {
            try
            {
                if (_promocaoAtual?.PromocaoItens?.Count > 0)
                {
                    if (numericUpDownDescontoTotal.Value < 0 && numericUpDownValor.Value < 0)
                        return;
                    foreach (var item in _promocaoAtual?.PromocaoItens)
                    {
                        item.PercentualPromocao = numericUpDownDescontoTotal.Value;
                        // When the fixed price is not below the row total, the row keeps its
                        // current promotional price, as the on-screen warning says.
                        item.PrecoPromocao = numericUpDownValor.Value < (item.PrecoVenda * item.Quantidade)
                            ? numericUpDownValor.Value
                            : item.PrecoPromocao;
                        if (item.PercentualPromocao > 0)
                        {
                            item.PrecoPromocao = item.PrecoVenda * item.Quantidade - (item.PrecoVenda * item.Quantidade / 100m * item.PercentualPromocao);
                        }
                        else if (item.PrecoPromocao > 0)
                        {
                            var precoDescontoTotal = item.PrecoVenda * item.Quantidade - item.PrecoPromocao;
                            item.PercentualPromocao = (precoDescontoTotal / (item.PrecoVenda * item.Quantidade)) * 100m;
                        }
                    }
                    gridViewProdutos.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region Encarte
        /// <summary>
        /// "Sem término" hides the end date and changes the label to "em diante". Any pending error
        /// mark on the label is removed.
        /// </summary>
        private void toggleSwitchSemTermino_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchSemTermino.IsOn)
            {
                this.dateEditDataFinal.Visible = false;
                this.labelAte.Text = " em diante!";
            }
            else
            {
                this.dateEditDataFinal.Visible = true;
                this.labelAte.Text = " até";
            }
            ErroProvider.ErroProvider.Remover(labelAte);
        }

        /// <summary>
        /// Builds a flyer. It requires a promotion with active items, passing validation, non-empty
        /// terms and a chosen image. It then saves the promotion, starts the layout export, builds
        /// the display list sorted by description and opens a preview. With no image, the picker
        /// opens and the user must click again.
        /// </summary>
        private void labelGerarEncarte_Click(object sender, EventArgs e)
        {
            try
            {
                if (_promocaoAtual == null)
                    return;
                if (_promocaoAtual?.ItensAtivos()?.Count <= 0)
                    return;
                if (!ValidarDados())
                    return;

                if (string.IsNullOrEmpty(richTextBoxTermos.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelTermos, "Preencha este campo");
                    return;
                }
                if (_imagemSelecionada == null)
                {
                    MessageBoxPDV.Atencao("Seleciona a imagem do seu encarte!");
                    buttonSelecionarImagem_Click(null, null);
                    return;
                }
                TelaEspera.TelaEspera.Exibir("Salvando informações...");
                SalvarCadastro();
                TelaEspera.TelaEspera.Exibir("Exportando Layout...");
                IntegracaoBuscaPreco.ExportarBuscaPreco.ExportarLayoutAsync();
                _promocaoAtual.Imagem = _imagemSelecionada.Img();
                _promocaoAtual.Promocao.Termos = richTextBoxTermos.Text.Trim();
                // The flyer works from `ItensExibicao` built from active items, not from the raw
                // item list, and the list is then ordered by product description.
                _promocaoAtual.ItensExibicao = new PromocaoExibicao().GerarListaEncarte(_promocaoAtual.ItensAtivos());
                TelaEspera.TelaEspera.DefinirMensagem("Gerando encarte...");
                labelGerarEncarte.Enabled = false;
                _promocaoAtual.ItensExibicao = _promocaoAtual.ItensExibicao.OrderBy(x => x.DescricaoProduto).ToList();
                Encarte encarte = new Encarte(_promocaoAtual);
                TelaEspera.TelaEspera.Fechar();
                labelGerarEncarte.Enabled = true;
                encarte.Preview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Writes a default terms text from the start date, the end date or open-ended wording, and
        /// the active payment methods. It needs an end date unless "Sem término" is on, and at
        /// least one active payment method. It replaces whatever the user had typed.
        /// </summary>
        private void labelTermosAutomaticos_Click(object sender, EventArgs e)
        {
            try
            {
                if (toggleSwitchSemTermino.IsOn == false && dateEditDataFinal.EditValue == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelAte, "Preencha este campo");
                    return;
                }
                if (!(_promocaoAtual?.PromocaoFormaPagamento?.Any(n => !n.Inativo) == true))
                {
                    MessageBoxPDV.Atencao("Você deve incluir pelo menos uma forma de pagamento na promoção!", null, 10, "Sim", "Não", "Cancelar");
                    return;
                }

                var texto = string.Empty;
                texto += $"Promoção válida apenas para os produtos e quantidades listadas a cima, a partir de {dateEditDataInicio.DateTime.ToString("dd/MM/yyyy HH:mm")}";
                if (toggleSwitchSemTermino.IsOn)
                    texto += " sem previsão de término,";
                else
                    texto += $" com término previsto para {dateEditDataFinal.DateTime.ToString("dd/MM/yyyy HH:mm")},";
                texto += $" ou até durarem os estoques.\n";
                texto += $"Válida apenas para pagamentos efetuados em ";
                // Joins the names as a list. With A, B, C the counters give " A,", " B", " e C".
                // With A, B they give " A", " e B". A single method is appended directly.
                if (_promocaoAtual.PagamentosAtivos().Count > 1)
                {
                    var contador = 1;
                    var te = _promocaoAtual.PagamentosAtivos().Count;
                    var t = _promocaoAtual.PagamentosAtivos().Count - 1;
                    foreach (var item in _promocaoAtual.PagamentosAtivos())
                    {
                        if (contador == te)
                            texto += $" e {item.DescricaoFormaPagamento}";
                        else if (contador == t)
                            texto += $" {item.DescricaoFormaPagamento}";
                        else
                            texto += $" {item.DescricaoFormaPagamento},";
                        contador++;
                    }
                }
                else
                    texto += $"{_promocaoAtual.PagamentosAtivos().FirstOrDefault().DescricaoFormaPagamento}";
                richTextBoxTermos.Text = texto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the payment picker with the ids already active. Chosen methods already in the list
        /// are reactivated rather than duplicated; new ones are appended unsaved. An empty or
        /// cancelled selection returns without changes.
        /// </summary>
        private void labelIncluirFormaPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                bool cPreco = true;
                bool cPrecoVenda = true;

                var idsMarcados = _promocaoAtual?.PromocaoFormaPagamento?.Where(n => !n.Inativo)?.Select(n => n.IdFormaPagamento)?.ToList();
                FormPesquisarFormaPagamento formularioBuscaFormaPag = new FormPesquisarFormaPagamento(cPreco, cPrecoVenda, idsMarcados);
                formularioBuscaFormaPag.ShowDialog();
                if (formularioBuscaFormaPag.ListaFormaPagamentoSelecionado == null)
                {
                    formularioBuscaFormaPag.Dispose();
                    return;
                }

                if (!(formularioBuscaFormaPag.ListaFormaPagamentoSelecionado?.Count > 0))
                {
                    formularioBuscaFormaPag.Dispose();
                    return;
                }
                // A promotion is created in memory if none exists, so payment methods can be
                // chosen before any product.
                if (_promocaoAtual == null)
                    _promocaoAtual = new PromocaoCompleta();
                if (_promocaoAtual != null)
                {
                    if (_promocaoAtual?.PromocaoFormaPagamento == null)
                        _promocaoAtual.PromocaoFormaPagamento = new List<PromocaoFormaPagamento>();
                }

                foreach (FrmPagamento f in formularioBuscaFormaPag.ListaFormaPagamentoSelecionado)
                {
                    if (_promocaoAtual != null)
                    {
                        if (_promocaoAtual?.PromocaoFormaPagamento?.Any(n =>
                                n.IdFormaPagamento.Equals(f.idFormaPagamento)) ==
                            true)
                        {
                            _promocaoAtual.PromocaoFormaPagamento.FirstOrDefault(n =>
                                n.IdFormaPagamento.Equals(f.idFormaPagamento)).Inativo = false;
                            continue;
                        }
                    }
                    // The list always exists at this point, so each new method is added here.
                    _promocaoAtual?.PromocaoFormaPagamento?.Add(
                        new PromocaoFormaPagamento()
                        {
                            DescricaoFormaPagamento = f.DescricaoFormaPagamento,
                            IdFormaPagamento = f.idFormaPagamento,
                            Inativo = false
                        });
                }
                formularioBuscaFormaPag.Dispose();
                _descartarAlteracoes = true;
                this.FormatarGridPagamentos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        /// <summary>
        /// Fills the "Chamada" cell from the product's `ChamadaProduto` and formats the quantity
        /// with the unit's decimal places. For example, 3 decimal places give "N3", so 1.5 shows as
        /// 1.500 in the current culture. A missing unit gives "N0". A row with no entry in
        /// `ProdutosSelecionados` raises an exception that is logged here.
        /// </summary>
        private void gridViewProdutos_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.Equals("Chamada"))
                {
                    var item = (PromocaoItens)gridViewProdutos.GetRow(e.RowHandle);
                    var produtoSelecionado =
                        _promocaoAtual.ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == item.idProduto);
                    e.DisplayText = string.Format($"{produtoSelecionado.ChamadaProduto}");
                }
                else if (e.Column.FieldName.Equals("Quantidade"))
                {
                    var item = (PromocaoItens)gridViewProdutos.GetRow(e.RowHandle);
                    var produtoSelecionado =
                        _promocaoAtual.ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == item.idProduto);
                    e.DisplayText = item.Quantidade.ToString($"N{produtoSelecionado.ProdutoUnidade?.CasasDecimais ?? 0}");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Turns the loaded promotion into an unsaved copy. The header is dropped, so
        /// `SalvarCadastro` creates and posts a new one. Inactive rows are removed and the
        /// remaining ids cleared, so every item and payment is posted as new. Company links are
        /// dropped, so one link is posted for each checked company.
        /// </summary>
        private void buttonDuplicar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonDuplicar.Visible || !buttonDuplicar.Enabled)
                    return;
                if (MessageBoxPDV.Pergunta("Deseja realmente duplicar esta promoção?") == DialogResult.Yes)
                {
                    _promocaoAtual.Promocao = null;
                    _promocaoAtual.PromocaoItens.RemoveAll(n => n.Inativo);
                    _promocaoAtual.Empresas = null;
                    _promocaoAtual.PromocaoItens.ForEach(n => n.idPromocaoItens = null);
                    _promocaoAtual.PromocaoFormaPagamento.RemoveAll(n => n.Inativo);
                    _promocaoAtual.PromocaoFormaPagamento.ForEach(n => n.IdPromocaoFormaPagamento = null);
                    buttonDuplicar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets the quantity editor's decimal places from the focused product's unit, so the typed
        /// value follows the same precision as the drawn value. Exceptions are rethrown.
        /// </summary>
        private void gridViewProdutos_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var item = (PromocaoItens)gridViewProdutos.GetFocusedRow();
                var produtoSelecionado =
                    _promocaoAtual.ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == item.idProduto);
                etitQtd.Mask.EditMask = $"N{produtoSelecionado?.ProdutoUnidade?.CasasDecimais}";
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
