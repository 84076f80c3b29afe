/*
 * Lets the user assign the caller's products to distinct line and column slots of one grid type,
 * then hands back one ProdutoGrade per product. Opening the form runs the type search. A type with
 * enough slots fills _gradeTipoSelecionado, _linhasDaGrade and _colunasDaGrade, then GerarGrade
 * builds _gradeEntrada and FormatarGrid binds it to the DevExpress grid. While the user edits
 * slots and sale prices, ValidatingEditor checks prices and RowCellStyle colours clashing slots,
 * both reading the shared _gradeEntrada. New lines and columns are saved with Post or Put and fed
 * back into the editor combos. Confirming checks the rows again, builds GradeGerada, sets
 * Confirmada and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Estilo;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.EntradaDeNotas
{
    /// <summary>
    /// Dialog that turns the selected products into grid variants, each with its own line and
    /// column of one grid type. Callers should read GradeGerada only when Confirmada is true.
    /// </summary>
    public class FormGradeEntrada : Form
    {
        /// <summary>
        /// Assigned only by buttonProcessar_Click, which creates a new list in _gradeEntrada's row
        /// order. The public setter means a caller could also set it.
        /// </summary>
        public List<OBTETIX.Model.Produto.ProdutoGrade> GradeGerada { get; set; }
        public string DescricaoProduto { get; set; }

        /// <summary>
        /// Becomes true only after buttonProcessar_Click passes every check and builds GradeGerada.
        /// Closing by Escape or Sair leaves it false.
        /// </summary>
        public bool Confirmada { get; private set; }

        /// <summary>
        /// Null until a type passes the capacity check. GerarGrade and both add handlers return
        /// early while it is null.
        /// </summary>
        ProdutoGradeTipo _gradeTipoSelecionado;
        /// <summary>
        /// Holds the caller's list by reference, not a copy. Its order sets the order of rows and
        /// of slot assignment in GerarGrade.
        /// </summary>
        List<ProdutoSelecionado> _produtos;
        /// <summary>
        /// Loaded for the selected type, and later grown by buttonAddLinha_Click. GerarGrade
        /// indexes it by position, while FormatarGrid offers only its active entries as choices.
        /// </summary>
        List<ProdutoGradeLinha> _linhasDaGrade;
        /// <summary>
        /// Same role as _linhasDaGrade, but for columns and buttonAddColuna_Click.
        /// </summary>
        List<ProdutoGradeColuna> _colunasDaGrade;
        /// <summary>
        /// Data source of the grid, so cell edits write straight into these objects. RowCellStyle
        /// and buttonProcessar_Click read the edited values from here.
        /// </summary>
        List<OBTETIX.Model.Produto.ModelNoDB.GradeEntrada> _gradeEntrada;
        /// <summary>
        /// The three repository editors are created once in the constructor and reused by every
        /// FormatarGrid call. FormatarGrid refills only the combo items.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _comboLinha;
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _comboColuna;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _editVenda;

        /// <summary>
        /// The confirm button starts out inactive and is only restyled as active once GerarGrade
        /// has produced rows.
        /// </summary>
        public FormGradeEntrada(List<ProdutoSelecionado> produtos)
        {
            // Must run first, because it creates buttonProcessar and the grid that the following
            // lines and handlers use.
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(this.buttonProcessar);
            _produtos = produtos;
            _comboColuna = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            _comboLinha = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            _editVenda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The numeric N2 mask keeps sale prices typed in the grid to two decimals, matching
            // how the price columns are displayed.
            _editVenda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            _editVenda.Mask.EditMask = "N2";
        }

        private void FormGradeEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true in InitializeComponent, so the form sees these keys even while
            // the grid or another control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Closing here leaves Confirmada false and GradeGerada unchanged.
                        this.Close();
                        break;
                    }
                // F5 calls the click handler directly, so that handler checks the button's own
                // state before doing anything.
                case Keys.F5:
                    {
                        buttonProcessar_Click(null, null);
                        break;
                    }
            }
        }

        private void buttonSelecionarTipoGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is opened in selection mode. The selected type is read back
                // from it after it closes.
                OBTETIX.Telas.Cadastros.CadTipoGrade.PesquisarTipoGrade tela = new PesquisarTipoGrade(true);
                // ShowDialog blocks until the search form closes, so tipoGradeSelecionada is final
                // when read below.
                tela.ShowDialog();

                // A null selection, as when the search is closed without a choice, changes nothing
                // on this form.
                if (tela.tipoGradeSelecionada != null)
                {
                    // The lines and columns are loaded into locals first. The fields are
                    // overwritten only after the capacity check passes.
                    var linhasDaGrade = new ProdutoGradeLinha().GetIdTipo(tela.tipoGradeSelecionada.idProdutoGradeTipo);
                    var colunasDaGrade = new ProdutoGradeColuna().GetIdTipo(tela.tipoGradeSelecionada.idProdutoGradeTipo);

                    // Every product needs its own line and column pair. For example, 3 lines and 2
                    // columns give 6 slots, enough for up to 6 products. This check also keeps
                    // GerarGrade from indexing past the end of _colunasDaGrade.
                    if ((linhasDaGrade.Count * colunasDaGrade.Count) < _produtos.Count)
                    {
                        MessageBoxPDV.Atencao("Este tipo de grade não tem linhas e colunas suficientes para os produtos selecionados!\nSelecione outro tipo, ou adicione mais linhas e colunas neste tipo de grade.");
                        return;
                    }

                    // The type is stored only after the capacity check, so a rejected type leaves
                    // any earlier grid and its buttons as they were.
                    _gradeTipoSelecionado = tela.tipoGradeSelecionada;
                    // The text box is disabled in InitializeComponent, so the type can only change
                    // through this search.
                    this.textBoxTipoGrade.Text = tela.tipoGradeSelecionada.Descricao;
                    _linhasDaGrade = linhasDaGrade;
                    _colunasDaGrade = colunasDaGrade;
                    this.buttonAddColuna.Text = _gradeTipoSelecionado.DescricaoColuna;
                    this.buttonAddLinha.Text = _gradeTipoSelecionado.DescricaoLinha;
                    // Both add buttons start hidden in InitializeComponent and appear only once a
                    // type exists for them to add to.
                    buttonAddColuna.Visible = true;
                    buttonAddLinha.Visible = true;
                    // GerarGrade rebuilds every row from _produtos. Picking another type therefore
                    // discards all slot and price edits made so far.
                    GerarGrade();
                }

                // Disposed only after its selection has been read.
                tela.Dispose();
            }
            catch(Exception err)
            {
                // Any exception is logged and the form stays open with whatever state was set
                // before the failure.
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Builds one entry per product and gives each a distinct line and column pair. Lines are
        /// filled first, then the next column. With 3 lines and 5 products the pairs are (L0,C0)
        /// (L1,C0) (L2,C0) (L0,C1) (L1,C1).
        /// </summary>
        private void GerarGrade()
        {
            try
            {
                if (_gradeTipoSelecionado == null)
                    return;

                // A fresh list replaces the old one. The grid is rebound to it below, so the
                // earlier rows and their edits are dropped.
                _gradeEntrada = new List<OBTETIX.Model.Produto.ModelNoDB.GradeEntrada>();

                int colunaContador = 0;
                int linhaContador = 0;
                // Indice starts at 1 and is unique per entry. gridViewGrade_RowCellStyle relies on
                // it to tell a row apart from the other rows.
                int indiceContador = 1;
                foreach (var produto in _produtos)
                {
                    // EAN is the product's first EAN, or null when it has no EAN list or the list
                    // is empty. All three prices start as the product's current prices.
                    OBTETIX.Model.Produto.ModelNoDB.GradeEntrada novaGrade = new OBTETIX.Model.Produto.ModelNoDB.GradeEntrada()
                    {
                        Indice = indiceContador++,
                        DescricaoProduto = produto.Produto.Descricao,
                        EAN = produto.ProdutoEan?.FirstOrDefault()?.EAN,
                        idProdutoGradeColuna = _colunasDaGrade[colunaContador].idProdutoGradeColuna,
                        idProdutoGradeLinha = _linhasDaGrade[linhaContador].idProdutoGradeLinha,
                        PrecoCompra = produto.ProdutoPreco.PrecoCompra,
                        PrecoCusto = produto.ProdutoPreco.PrecoCusto,
                        PrecoVenda = produto.ProdutoPreco.PrecoVenda
                    };

                    // The last line has been used, so the counters wrap back to the first line and
                    // move on to the next column.
                    if (linhaContador == _linhasDaGrade.Count-1)
                    {
                        linhaContador = 0;
                        colunaContador++;
                    }
                    else
                    {
                        linhaContador++;
                    }

                    _gradeEntrada.Add(novaGrade);
                }

                // With no products the grid stays hidden, the placeholder label stays visible and
                // the confirm button keeps its inactive style.
                if (_gradeEntrada?.Count > 0)
                {
                    // The list itself is bound, not a copy, which is why edits in the grid reach
                    // _gradeEntrada.
                    this.gridControlGrade.DataSource = _gradeEntrada;
                    // Called after binding, because it looks columns up by name and they exist
                    // only once the grid has a data source.
                    FormatarGrid();
                    // Restyles the confirm button as active, undoing the inactive style applied in
                    // the constructor.
                    Estilo.Estilo.BtnSalvar(this.buttonProcessar);
                    this.gridControlGrade.Visible = true;
                    labelInfo.Visible = false;
                }
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Hides every column and then gives visible positions back only to the ones listed, so the
        /// order set here is the on-screen order.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // The grid extension calls come first. Everything below then re-shows, captions
                // and re-enables the chosen columns on top of them.
                gridViewGrade.BloquearEdicao();
                gridViewGrade.OcultarColunas();
                gridViewGrade.FontePadrao("Segoe WP", 12, FontStyle.Regular);

                // The names must match GradeEntrada property names. An unknown name makes
                // Columns[...] null, so the next access throws and the catch leaves the grid
                // partly formatted.
                gridViewGrade.Columns["idProdutoGradeLinha"].VisibleIndex = 1;
                gridViewGrade.Columns["idProdutoGradeColuna"].VisibleIndex = 2;
                gridViewGrade.Columns["DescricaoProduto"].VisibleIndex = 3;
                gridViewGrade.Columns["EAN"].VisibleIndex = 4;
                gridViewGrade.Columns["PrecoCusto"].VisibleIndex = 5;
                gridViewGrade.Columns["PrecoCompra"].VisibleIndex = 6;
                gridViewGrade.Columns["PrecoVenda"].VisibleIndex = 7;

                // The line and column captions come from the selected grid type, so the headers
                // use that type's own names.
                gridViewGrade.Columns["idProdutoGradeLinha"].Caption = _gradeTipoSelecionado.DescricaoLinha;
                gridViewGrade.Columns["idProdutoGradeColuna"].Caption = _gradeTipoSelecionado.DescricaoColuna;
                gridViewGrade.Columns["DescricaoProduto"].Caption = "Produto";
                gridViewGrade.Columns["EAN"].Caption = "EAN";
                gridViewGrade.Columns["PrecoCusto"].Caption = "Custo";
                gridViewGrade.Columns["PrecoCompra"].Caption = "Compra";
                gridViewGrade.Columns["PrecoVenda"].Caption = "Venda";

                // Only the display format is set here. Typed input for PrecoVenda is shaped by the
                // N2 mask on _editVenda instead.
                gridViewGrade.Columns["PrecoCusto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoCusto"].DisplayFormat.FormatString = "N2";
                gridViewGrade.Columns["PrecoCompra"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoCompra"].DisplayFormat.FormatString = "N2";
                gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatString = "N2";

                // The combos are rebuilt from scratch on each call. A line or column added or
                // reactivated later shows up as a choice straight away, and inactive ones are left
                // out.
                _comboColuna.Items.Clear();
                _colunasDaGrade.Where(n => !n.Inativo).ToList().ForEach(n =>
                {
                    // The item value is the id, so the cell keeps idProdutoGradeColuna and shows
                    // the name.
                    _comboColuna.Items.Add(n.Nome, n.idProdutoGradeColuna, -1);
                });

                _comboLinha.Items.Clear();
                // Inactive lines are left out of the choices, but a row already holding an
                // inactive line's id keeps that id.
                _linhasDaGrade.Where(n => !n.Inativo).ToList().ForEach(n =>
                {
                    _comboLinha.Items.Add(n.Nome, n.idProdutoGradeLinha, -1);
                });

                // The combos map the stored id to its name. A cell whose id is not among the items
                // has no matching name to show.
                gridViewGrade.Columns["idProdutoGradeLinha"].ColumnEdit = _comboLinha;
                gridViewGrade.Columns["idProdutoGradeColuna"].ColumnEdit = _comboColuna;
                // The sale price cell uses the masked editor built in the constructor. Cost and
                // purchase stay read-only.
                gridViewGrade.Columns["PrecoVenda"].ColumnEdit = _editVenda;

                // These three columns are the only editable ones, since BloquearEdicao locked the
                // rest.
                gridViewGrade.Columns["idProdutoGradeColuna"].OptionsColumn.AllowEdit = true;
                gridViewGrade.Columns["idProdutoGradeLinha"].OptionsColumn.AllowEdit = true;
                gridViewGrade.Columns["PrecoVenda"].OptionsColumn.AllowEdit = true;
            }
            catch(Exception err)
            {
                // Logged only. A failure here can leave the grid bound but without its editors.
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonCadastrarTipoGrade_Click(object sender, EventArgs e)
        {
            // A type registered in that form is not loaded here. The user still has to pick it
            // through the search button.
            ExForm.Abrir(new CadastroTipoGrade(false), this);
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            // Same as Escape: Confirmada stays false.
            this.Close();
        }

        /// <summary>
        /// Checks run in this order: the button state, then a positive sale price on every row,
        /// then no repeated line and column pair. GradeGerada is built only when all of them pass.
        /// </summary>
        private void buttonProcessar_Click(object sender, EventArgs e)
        {
            try
            {
                // Needed mainly for the F5 path, which bypasses the button and passes null sender
                // and args.
                if (!this.buttonProcessar.Enabled || !this.buttonProcessar.Visible)
                    return;

                // Zero counts as missing, so every row needs a price of at least one cent.
                if (_gradeEntrada.Any(n => n.PrecoVenda <= 0))
                {
                    MessageBoxPDV.Atencao("Você deve preencher o preço de venda de todas as grades!");
                    return;
                }

                if (_gradeEntrada?.Count > 0)
                {
                    // Grouping by the line and column pair gives fewer groups than rows whenever
                    // two rows share a pair. For example, 4 rows and 3 groups means a duplicate.
                    var validaGrades = _gradeEntrada.GroupBy(n => new { n.idProdutoGradeColuna, n.idProdutoGradeLinha }).ToList();
                    if (validaGrades.Count != _gradeEntrada.Count)
                    {
                        MessageBoxPDV.Atencao("Existem grades duplicadas no cadastro atual!\nConfira antes de continuar!");
                        return;
                    }
                    
                    // Each entry is copied into a new ProdutoGrade, and only the fields listed
                    // here are carried over.
                    GradeGerada = new List<Model.Produto.ProdutoGrade>();
                    foreach (var candidato in _gradeEntrada)
                    {
                        // Indice and DescricaoProduto are not carried over. The caller matches
                        // results to products only by list position or by EAN.
                        GradeGerada.Add(new Model.Produto.ProdutoGrade() {
                            EAN = candidato.EAN,
                            EstoqueMaximo = candidato.EstoqueMaximo,
                            EstoqueMinimo = candidato.EstoqueMinimo,
                            idProdutoGradeColuna = candidato.idProdutoGradeColuna,
                            idProdutoGradeLinha = candidato.idProdutoGradeLinha,
                            PrecoCompra = candidato.PrecoCompra,
                            PrecoCusto = candidato.PrecoCusto,
                            PrecoVenda = candidato.PrecoVenda
                        });
                    }
                    // Set before Close so that a caller reading it after ShowDialog returns sees
                    // true.
                    Confirmada = true;
                    this.Close();
                }
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void gridViewGrade_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // The focused row is the one being edited, because the editor belongs to the
                // focused cell.
                var linha = (OBTETIX.Model.Produto.ModelNoDB.GradeEntrada)gridViewGrade.GetFocusedRow();
                // Only sale price edits are checked here. Line and column choices are always
                // accepted, and duplicates are caught on confirm and by the row colouring.
                if (gridViewGrade.FocusedColumn.Name == "colPrecoVenda")
                {

                    // decimal.Parse uses the current culture. Text that does not parse throws into
                    // the catch below, skipping both the Valid assignment and RefreshData.
                    var venda = decimal.Parse(e.Value.ToString());
                    // The sale price must be above the cost price. It must also be above the
                    // purchase price, but only when a purchase price is set. With purchase 10 and
                    // cost 12, a value of 12.00 is rejected and 12.01 is accepted.
                    if ((linha.PrecoCompra > 0 && venda <= linha.PrecoCompra )||(venda <= linha.PrecoCusto))
                    {
                        // When the value is invalid, the grid does not accept it and shows
                        // ErrorText, so the row keeps its previous price.
                        e.Valid = false;
                        e.ErrorText = "O preço de venda deve ser maior que o preço de compra e custo";
                    }
                    else
                    {
                        e.Valid = true;
                    }
                }
                // RefreshData redraws the rows, so RowCellStyle runs again and duplicate colouring
                // follows each edit.
                gridViewGrade.RefreshData();
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void FormGradeEntrada_Load(object sender, EventArgs e)
        {
            // The form asks for the grid type as soon as it opens, so the user normally sees the
            // selection dialog first.
            buttonSelecionarTipoGrade_Click(null, null);
        }

        private void gridViewGrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // The row comes from the row handle being drawn, not from the focused row, so
                // every visible row is checked.
                var linhaAtual = (OBTETIX.Model.Produto.ModelNoDB.GradeEntrada)gridViewGrade.GetRow(e.RowHandle);

                // A row turns dark red when another row, with a different Indice, has the same
                // line and column. Both rows of a clashing pair are marked.
                if (_gradeEntrada.Any(n => n.Indice != linhaAtual.Indice && n.idProdutoGradeColuna == linhaAtual.idProdutoGradeColuna && n.idProdutoGradeLinha == linhaAtual.idProdutoGradeLinha))
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonAddColuna_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any type is chosen the add buttons are hidden, so this mainly guards a
                // call made by other means.
                if (_gradeTipoSelecionado == null)
                    return;

                // The entered name is trimmed before any check. A blank name does nothing.
                var novaColuna = MessageBoxPDV.Input("Adicionar " + _gradeTipoSelecionado.DescricaoColuna, _gradeTipoSelecionado.DescricaoColuna, null, false, 100);
                if (!string.IsNullOrEmpty(novaColuna.Trim()))
                {
                    // A name that is already there is not added again. If it had been inactive it
                    // is reactivated and saved with Put. If it is already active nothing changes.
                    var existailinha = _colunasDaGrade.FirstOrDefault(n => n.Nome == novaColuna.Trim());
                    if (existailinha != null)
                    {
                        if(existailinha.Inativo)
                        {
                            _colunasDaGrade.FirstOrDefault(n => n.Nome == novaColuna.Trim()).Inativo = false;
                            existailinha.Inativo = false;
                            // Put saves the reactivated column. The local object is already
                            // changed, so FormatarGrid offers it again even without a reload.
                            existailinha.Put();
                        }
                    }
                    else
                    {
                        // A new column is saved to the selected grid type with Post, in upper
                        // case, before it is added to the local list.
                        var colunaIns = new ProdutoGradeColuna()
                        {
                            idProdutoGradeTipo = _gradeTipoSelecionado.idProdutoGradeTipo,
                            Nome = novaColuna.Trim().ToUpper(),
                            Inativo = false
                        };
                        // Post runs before the local Add. If it throws, the list is left unchanged
                        // and the error is only logged.
                        colunaIns.Post();

                        _colunasDaGrade.Add(colunaIns);
                    }

                    // FormatarGrid is called again so the combo lists pick up the added or
                    // reactivated column.
                    FormatarGrid();
                }
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Works like buttonAddColuna_Click, but for lines.
        /// </summary>
        private void buttonAddLinha_Click(object sender, EventArgs e)
        {
            try
            {
                if (_gradeTipoSelecionado == null)
                    return;

                // The prompt and its caption use the type's line name, just as the column version
                // uses its column name.
                var novaLinha = MessageBoxPDV.Input("Adicionar " + _gradeTipoSelecionado.DescricaoLinha, _gradeTipoSelecionado.DescricaoLinha, null, false, 100);
                if (!string.IsNullOrEmpty(novaLinha.Trim()))
                {
                    // Exact, case-sensitive match on the trimmed text, as in the column handler.
                    var existaiLinha = _linhasDaGrade.FirstOrDefault(n => n.Nome == novaLinha.Trim());
                    if (existaiLinha != null)
                    {
                        if (existaiLinha.Inativo)
                        {
                            _linhasDaGrade.FirstOrDefault(n => n.Nome == novaLinha.Trim()).Inativo = false;
                            existaiLinha.Inativo = false;
                            // Put saves the reactivated line, and the combos are rebuilt below.
                            existaiLinha.Put();
                        }
                    }
                    else
                    {
                        var linhaIns = new ProdutoGradeLinha()
                        {
                            idProdutoGradeTipo = _gradeTipoSelecionado.idProdutoGradeTipo,
                            Nome = novaLinha.Trim().ToUpper(),
                            Inativo = false
                        };
                        // Saved before the local Add, so a failed Post leaves _linhasDaGrade
                        // unchanged.
                        linhaIns.Post();

                        _linhasDaGrade.Add(linhaIns);
                    }

                    // Rebuilds the combos so the new or reactivated line becomes selectable at
                    // once.
                    FormatarGrid();
                }
            }
            catch(Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Designer container for components. Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out three rows: an 82 px fixed type picker, a middle grid area that takes the
        /// remaining space, and an 80 px fixed button bar. The grid and labelInfo are both docked
        /// to fill panelGrid. The grid starts hidden, so the label shows until GerarGrade swaps
        /// them, and sorting is disabled, so rows keep _produtos order.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGradeEntrada));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonAddLinha = new System.Windows.Forms.Button();
            this.buttonAddColuna = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonProcessar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.buttonCadastrarTipoGrade = new System.Windows.Forms.Button();
            this.buttonSelecionarTipoGrade = new System.Windows.Forms.Button();
            this.labelTipoGrade = new System.Windows.Forms.Label();
            this.textBoxTipoGrade = new System.Windows.Forms.TextBox();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlGrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelInfo = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDados, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(704, 429);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonAddLinha);
            this.panelBotoes.Controls.Add(this.buttonAddColuna);
            this.panelBotoes.Controls.Add(this.buttonSair);
            this.panelBotoes.Controls.Add(this.buttonProcessar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 352);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(698, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonAddLinha
            // 
            this.buttonAddLinha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddLinha.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonAddLinha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddLinha.FlatAppearance.BorderSize = 0;
            this.buttonAddLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLinha.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddLinha.ForeColor = System.Drawing.Color.White;
            this.buttonAddLinha.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddLinha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddLinha.Location = new System.Drawing.Point(299, 9);
            this.buttonAddLinha.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddLinha.Name = "buttonAddLinha";
            this.buttonAddLinha.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddLinha.Size = new System.Drawing.Size(169, 57);
            this.buttonAddLinha.TabIndex = 10;
            this.buttonAddLinha.Text = "LINHA";
            this.buttonAddLinha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddLinha.UseVisualStyleBackColor = false;
            this.buttonAddLinha.Visible = false;
            this.buttonAddLinha.Click += new System.EventHandler(this.buttonAddLinha_Click);
            // 
            // buttonAddColuna
            // 
            this.buttonAddColuna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddColuna.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonAddColuna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddColuna.FlatAppearance.BorderSize = 0;
            this.buttonAddColuna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddColuna.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddColuna.ForeColor = System.Drawing.Color.White;
            this.buttonAddColuna.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddColuna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddColuna.Location = new System.Drawing.Point(124, 9);
            this.buttonAddColuna.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddColuna.Name = "buttonAddColuna";
            this.buttonAddColuna.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddColuna.Size = new System.Drawing.Size(169, 57);
            this.buttonAddColuna.TabIndex = 11;
            this.buttonAddColuna.Text = "COLUNA";
            this.buttonAddColuna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddColuna.UseVisualStyleBackColor = false;
            this.buttonAddColuna.Visible = false;
            this.buttonAddColuna.Click += new System.EventHandler(this.buttonAddColuna_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 10);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(110, 55);
            this.buttonSair.TabIndex = 5;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // buttonProcessar
            // 
            this.buttonProcessar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProcessar.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonProcessar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonProcessar.FlatAppearance.BorderSize = 0;
            this.buttonProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProcessar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonProcessar.ForeColor = System.Drawing.Color.White;
            this.buttonProcessar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonProcessar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProcessar.Location = new System.Drawing.Point(474, 9);
            this.buttonProcessar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonProcessar.Name = "buttonProcessar";
            this.buttonProcessar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonProcessar.Size = new System.Drawing.Size(215, 57);
            this.buttonProcessar.TabIndex = 4;
            this.buttonProcessar.Text = "Confirmar Grade [F5]";
            this.buttonProcessar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonProcessar.UseVisualStyleBackColor = false;
            this.buttonProcessar.Click += new System.EventHandler(this.buttonProcessar_Click);
            // 
            // panelDados
            // 
            this.panelDados.Controls.Add(this.buttonCadastrarTipoGrade);
            this.panelDados.Controls.Add(this.buttonSelecionarTipoGrade);
            this.panelDados.Controls.Add(this.labelTipoGrade);
            this.panelDados.Controls.Add(this.textBoxTipoGrade);
            this.panelDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDados.Location = new System.Drawing.Point(3, 3);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(698, 76);
            this.panelDados.TabIndex = 1;
            // 
            // buttonCadastrarTipoGrade
            // 
            this.buttonCadastrarTipoGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCadastrarTipoGrade.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCadastrarTipoGrade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonCadastrarTipoGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarTipoGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCadastrarTipoGrade.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarTipoGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarTipoGrade.Location = new System.Drawing.Point(656, 26);
            this.buttonCadastrarTipoGrade.Name = "buttonCadastrarTipoGrade";
            this.buttonCadastrarTipoGrade.Size = new System.Drawing.Size(39, 31);
            this.buttonCadastrarTipoGrade.TabIndex = 14;
            this.buttonCadastrarTipoGrade.UseVisualStyleBackColor = false;
            this.buttonCadastrarTipoGrade.Click += new System.EventHandler(this.buttonCadastrarTipoGrade_Click);
            // 
            // buttonSelecionarTipoGrade
            // 
            this.buttonSelecionarTipoGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionarTipoGrade.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarTipoGrade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTipoGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTipoGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarTipoGrade.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTipoGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTipoGrade.Location = new System.Drawing.Point(611, 27);
            this.buttonSelecionarTipoGrade.Name = "buttonSelecionarTipoGrade";
            this.buttonSelecionarTipoGrade.Size = new System.Drawing.Size(38, 29);
            this.buttonSelecionarTipoGrade.TabIndex = 15;
            this.buttonSelecionarTipoGrade.UseVisualStyleBackColor = false;
            this.buttonSelecionarTipoGrade.Click += new System.EventHandler(this.buttonSelecionarTipoGrade_Click);
            // 
            // labelTipoGrade
            // 
            this.labelTipoGrade.AutoSize = true;
            this.labelTipoGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTipoGrade.ForeColor = System.Drawing.Color.Black;
            this.labelTipoGrade.Location = new System.Drawing.Point(9, 6);
            this.labelTipoGrade.Name = "labelTipoGrade";
            this.labelTipoGrade.Size = new System.Drawing.Size(93, 17);
            this.labelTipoGrade.TabIndex = 16;
            this.labelTipoGrade.Text = "Tipo de Grade";
            // 
            // textBoxTipoGrade
            // 
            this.textBoxTipoGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTipoGrade.Enabled = false;
            this.textBoxTipoGrade.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxTipoGrade.Location = new System.Drawing.Point(12, 26);
            this.textBoxTipoGrade.Name = "textBoxTipoGrade";
            this.textBoxTipoGrade.Size = new System.Drawing.Size(638, 31);
            this.textBoxTipoGrade.TabIndex = 13;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlGrade);
            this.panelGrid.Controls.Add(this.labelInfo);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 85);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(698, 261);
            this.panelGrid.TabIndex = 0;
            // 
            // gridControlGrade
            // 
            this.gridControlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlGrade.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlGrade.Location = new System.Drawing.Point(0, 0);
            this.gridControlGrade.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gridControlGrade.MainView = this.gridViewGrade;
            this.gridControlGrade.Name = "gridControlGrade";
            this.gridControlGrade.Size = new System.Drawing.Size(698, 261);
            this.gridControlGrade.TabIndex = 5;
            this.gridControlGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrade});
            this.gridControlGrade.Visible = false;
            // 
            // gridViewGrade
            // 
            this.gridViewGrade.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewGrade.Appearance.Row.Options.UseFont = true;
            this.gridViewGrade.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.BackColor2 = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.BorderColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewGrade.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewGrade.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.SelectedRow.BackColor2 = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewGrade.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewGrade.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewGrade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewGrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewGrade.GridControl = this.gridControlGrade;
            this.gridViewGrade.GroupRowHeight = 0;
            this.gridViewGrade.Name = "gridViewGrade";
            this.gridViewGrade.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGrade.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewGrade.OptionsCustomization.AllowSort = false;
            this.gridViewGrade.OptionsFind.AllowFindPanel = false;
            this.gridViewGrade.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewGrade.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewGrade.OptionsView.ShowGroupPanel = false;
            this.gridViewGrade.OptionsView.ShowIndicator = false;
            this.gridViewGrade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewGrade_RowCellStyle);
            this.gridViewGrade.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewGrade_ValidatingEditor);
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(698, 261);
            this.labelInfo.TabIndex = 17;
            this.labelInfo.Text = "Selecione  o tipo de grade";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormGradeEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 429);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 468);
            this.Name = "FormGradeEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Grade";
            this.Load += new System.EventHandler(this.FormGradeEntrada_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGradeEntrada_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Panel panelGrid;
        /// <summary>
        /// Bound to _gradeEntrada by GerarGrade. It stays hidden until at least one row exists.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGrade;
        /// <summary>
        /// Its RowCellStyle and ValidatingEditor events are wired to this form's handlers in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrade;
        private System.Windows.Forms.Button buttonCadastrarTipoGrade;
        private System.Windows.Forms.Button buttonSelecionarTipoGrade;
        private System.Windows.Forms.Label labelTipoGrade;
        private System.Windows.Forms.TextBox textBoxTipoGrade;
        /// <summary>
        /// Placeholder shown in the grid area until GerarGrade hides it.
        /// </summary>
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonSair;
        /// <summary>
        /// Styled inactive in the constructor and active in GerarGrade. buttonProcessar_Click
        /// checks its Enabled and Visible state before confirming.
        /// </summary>
        private System.Windows.Forms.Button buttonProcessar;
        /// <summary>
        /// Hidden until a type is accepted. Its text then becomes the type's DescricaoLinha.
        /// </summary>
        private System.Windows.Forms.Button buttonAddLinha;
        private System.Windows.Forms.Button buttonAddColuna;
    }
}
