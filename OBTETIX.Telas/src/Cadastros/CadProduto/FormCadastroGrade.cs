/*
 * Edits the variant grid of a product, where each row is one line/column pair from a grid type
 * with its own EAN, prices and stock limits. The constructor stores the caller's list and builds
 * the cell editors, then calls AplicarGradeSelecionada. That method works out the grid type (from
 * the first row, or by asking the user, which may open the row generator), loads the type's lines
 * and columns and has GerarGrade bind the active rows and format the view. Cell edits are checked
 * in gridViewGrade_ValidatingEditor, and rows are removed through removerGrade. Saving runs
 * ValidarGrade, then either writes each row to the database or just closes, leaving the outcome in
 * GradeConfirmada, GradeOk and CadastroAlterado.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.PicPay;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using OBTETIX.WebCam;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Estilo;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormCadastroGrade : Form
    {
        /// <summary>
        /// Grid type whose lines and columns fill the combo editors; it also supplies the captions
        /// of the line and column grid columns.
        /// </summary>
        private ProdutoGradeTipo _gradeTipoSelecionado;
        private List<ProdutoGradeColuna> _gradeColunasSelecionadas;
        private List<ProdutoGradeLinha> _gradeLinhasSelecionadas;
        /// <summary>
        /// Live list edited by the form. It is the same list instance the caller passed in, so
        /// edits to its rows are visible to the caller even before saving. It includes rows flagged
        /// Inativo, which stay in the list so they can be persisted as inactive.
        /// </summary>
        public List<ProdutoGrade> GradeConfirmada;
        /// <summary>
        /// Snapshot built in CadastroGrade_Load: separate ProdutoGrade objects copied from
        /// GradeConfirmada, each with its stock quantity read from the database.
        /// </summary>
        public List<ProdutoGrade> GradeOriginal { get; set; }
        private ProdutoSelecionado _produtoSelecionado;
        private ProdutoQtd _produtoQtd;
        /// <summary>
        /// Repository editors are created once in the constructor and reattached by FormatarGrid
        /// each time the grid is rebuilt. The combo items are cleared and refilled on every
        /// rebuild.
        /// </summary>
        private RepositoryItemImageComboBox _comboLinha, _comboColuna;
        private RepositoryItemTextEdit _editVenda, _editQtd, _editEan;
        /// <summary>
        /// Controls the "Descartar alterações?" prompt on close and on a non-persisting save.
        /// GerarGrade raises it when it binds rows, AplicarGradeSelecionada and removerGrade lower
        /// it again, and the save handler copies it into CadastroAlterado before resetting it.
        /// </summary>
        private bool _descartarAlteracoes;
        private bool _editarLinha;
        /// <summary>
        /// When true, the save handler writes every row with Post or Put. It is set from the
        /// argument or forced on whenever the product already has an IdProduto.
        /// </summary>
        private bool _salvarNoBanco;
        private bool _apenasEditar;
        /// <summary>
        /// Set only by a save that passed validation. Callers read it after the dialog closes.
        /// </summary>
        public bool GradeOk { get; private set; }
        public bool CadastroAlterado { get; internal set; }

        private Imagens _imagemSelecionada;

       /// <summary>
       /// idLinha and idColuna are accepted but not read here. ApenasEditar is stored in
       /// _apenasEditar.
       /// </summary>
       public FormCadastroGrade(List<ProdutoGrade> gradeDoProduto, ProdutoSelecionado prod, string idLinha = null, string idColuna = null, bool salvarNoBanco = false,ProdutoQtd produtoQtd = null, bool ApenasEditar = false)
       {
           InitializeComponent();
           Estilo.Estilo.BtnFechar(BtnSair);
           Estilo.Estilo.BtnSalvar(buttonSalvar);
           GradeConfirmada = gradeDoProduto;
           _produtoSelecionado = prod;
           _produtoQtd = produtoQtd;
           _salvarNoBanco = salvarNoBanco;
           _apenasEditar = ApenasEditar;
            // Persisting mode relabels the confirm button. The F5 shortcut in the text is still
            // handled by CadastroGrade_KeyDown.
            if (_salvarNoBanco)
            {
                buttonSalvar.Text = "Salvar [F5]";
            }

            if (prod != null)
            {
                labelDescricaoProduto.Text = _produtoSelecionado.Produto.Descricao;
                
                // Total stock of the product across all its grids (the grid id is null, and the
                // last argument is true). It is formatted with the unit's decimal places; for
                // example, CasasDecimais 3 gives format "N3" and shows 12.500, while a missing
                // unit falls back to "N0".
                LabelEstoqueTotal.Text = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, prod.Produto.IdProduto, null, true).ToString($"N{prod?.ProdutoUnidade?.CasasDecimais ?? 0}");
                // A product that already exists in the database always persists on save, whatever
                // salvarNoBanco was passed.
                if (!string.IsNullOrEmpty(_produtoSelecionado.Produto?.IdProduto))
                {
                    _salvarNoBanco = true;
                }
            }
            else
            {
                // With no product there is nothing to show in the header, so the description and
                // stock panel is hidden.
                PanelInfoProd.Visible = false;
            }

            _comboColuna = new RepositoryItemImageComboBox();
            _comboLinha = new RepositoryItemImageComboBox();
            _editVenda = new RepositoryItemTextEdit();
            // Numeric mask "N2" is shared by the sale, cost and purchase price columns in
            // FormatarGrid.
            _editVenda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            _editVenda.Mask.UseMaskAsDisplayFormat = true;
            _editVenda.Mask.EditMask = "N2";

            _editEan = new RepositoryItemTextEdit();
            _editEan.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            _editEan.Mask.UseMaskAsDisplayFormat = true;
            // The EAN editor accepts only digits, 0 to 13 of them. The checksum is checked
            // separately in the ValidatingEditor handler.
            _editEan.Mask.EditMask = "[0-9]{0,13}";

            _editQtd = new RepositoryItemTextEdit();
            _editQtd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            _editQtd.Mask.UseMaskAsDisplayFormat = true;
            // The stock limits use the product unit's decimal places, e.g. "N2" for two decimals.
            // When the product or unit is null, the interpolation yields just "N".
            _editQtd.Mask.EditMask = $"N{prod?.ProdutoUnidade?.CasasDecimais}";

            // Must run after the editors above exist, because it can reach FormatarGrid, which
            // attaches them to the columns.
            AplicarGradeSelecionada();
        }

       private void CadastroGrade_Load(object sender, EventArgs e)
       {
           // With no rows there is nothing to snapshot, and GradeOriginal stays null.
           if (GradeConfirmada?.Count > 0)
           {
               if (GradeConfirmada?.Count > 0)
               {
                   GradeOriginal = new List<ProdutoGrade>();

                   foreach (var produtoGrade in GradeConfirmada)
                   {
                       var novaGrade = new ProdutoGrade()
                       {
                           EAN = produtoGrade.EAN,
                           EstoqueMaximo = produtoGrade.EstoqueMaximo,
                           EstoqueMinimo = produtoGrade.EstoqueMinimo,
                           idImagens = produtoGrade.idImagens,
                           IdProduto = produtoGrade.IdProduto,
                           idProdutoGrade = produtoGrade.idProdutoGrade,
                           idProdutoGradeColuna = produtoGrade.idProdutoGradeColuna,
                           idProdutoGradeLinha = produtoGrade.idProdutoGradeLinha,
                           Inativo = produtoGrade.Inativo,
                           PrecoCompra = produtoGrade.PrecoCompra,
                           PrecoCusto = produtoGrade.PrecoCusto,
                           PrecoVenda = produtoGrade.PrecoVenda,
                           Qtd = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                               produtoGrade?.IdProduto, produtoGrade?.idProdutoGrade, false)
                       };


                       // Writes the freshly read quantity back onto the live row as well.
                       // removerGrade relies on Qtd to refuse removing a row that still holds
                       // stock.
                       produtoGrade.Qtd = novaGrade.Qtd;
                        GradeOriginal.Add(novaGrade);
                   }
                }
           }
           // Access rules are applied after the form is loaded. The form's AccessibleName
           // (CAD-PROD-GRADE) is set in the designer.
           ValidarAcesso.ValidarForm(this);
       }
        private void TextBoxEan_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButtonPesquisarTipoDeGrade_Click(object sender, EventArgs e)
        {
            SelecionarTipoGrade();
        }

        void SelecionarTipoGrade()
        {
            try
            {
                // The picker opens in edit mode only when the product already exists in the
                // database.
                bool editar = false;
                if (!string.IsNullOrEmpty(_produtoSelecionado?.Produto.IdProduto))
                {
                    editar = true;
                }
                PesquisarTipoGrade tipoGrade = new PesquisarTipoGrade(true,editar);
                tipoGrade.ShowDialog();
                // Cancelling the picker, or picking a type without an id, leaves
                // _gradeTipoSelecionado unchanged and skips the reapply below.
                if (tipoGrade.tipoGradeSelecionada == null)
                    return;
                if (string.IsNullOrEmpty(tipoGrade.tipoGradeSelecionada.idProdutoGradeTipo))
                    return;
                _gradeTipoSelecionado = tipoGrade.tipoGradeSelecionada;
                tipoGrade.Dispose();
                if (_gradeTipoSelecionado != null)
                {
                    // With a new type and no rows yet, the row generator opens at once. Its
                    // handler calls AplicarGradeSelecionada itself, so that method can run twice
                    // in a row here.
                    if (!(GradeConfirmada?.Count > 0))
                    {
                        buttonAdicionarGrade_Click(null, null);
                    }
                }
                AplicarGradeSelecionada();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        private void AplicarGradeSelecionada()
        {
            try
            {
                // Resolves the type when none is set. With existing rows, it follows the first
                // row's line id to the line record and from there to its type id. With no rows, it
                // asks the user, which recurses into this method through SelecionarTipoGrade.
                if (_gradeTipoSelecionado == null)
                {
                    if (GradeConfirmada?.Count > 0)
                    {

                        var tipoGrade = new ProdutoGradeLinha()
                            .Get(GradeConfirmada.FirstOrDefault().idProdutoGradeLinha)
                            .FirstOrDefault()
                            .idProdutoGradeTipo;

                        _gradeTipoSelecionado = new ProdutoGradeTipo().Get(tipoGrade,false).FirstOrDefault();
                    }
                    else
                    {
                        SelecionarTipoGrade();
                    }
                }

                // Still no type after asking means the user cancelled, so the form warns and
                // closes.
                if (_gradeTipoSelecionado == null)
                {
                    MessageBoxPDV.Show("Você deve selecionar um tipo de grade antes de continuar",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }

                // A type without any rows (for example, the generator was cancelled) also closes
                // the form.
                if (!(GradeConfirmada?.Count > 0))
                {
                    Close();
                    return;
                }
                textBoxTipoGrade.Text = _gradeTipoSelecionado.Descricao;

                _gradeColunasSelecionadas = new List<ProdutoGradeColuna>();
                // Lines and columns are reloaded every time, so edits made through the type editor
                // show up in the combos.
                _gradeColunasSelecionadas = new ProdutoGradeColuna().GetIdTipo(_gradeTipoSelecionado.idProdutoGradeTipo, false);

                _gradeLinhasSelecionadas = new List<ProdutoGradeLinha>();
                _gradeLinhasSelecionadas = new ProdutoGradeLinha().GetIdTipo(_gradeTipoSelecionado.idProdutoGradeTipo, false);

                GerarGrade();
                // Lowered after GerarGrade, which raises the flag when it binds rows.
                _descartarAlteracoes = false;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        private void GerarGrade()
        {
            try
            {
                if (GradeConfirmada?.Count > 0)
                {
                    // Rows flagged Inativo stay in GradeConfirmada but are filtered out of the
                    // grid. When every row is inactive, the "no information" label is shown
                    // instead.
                    if (GradeConfirmada.Where(a=> a.Inativo == false).Count() > 0)
                    {
                        LabelNenhumaInformacao.Visible = false;
                        gridControlGrade.Visible = true;
                        // The data source is a deferred Where over the live list, so RefreshData
                        // picks up changes made to the same row objects.
                        gridControlGrade.DataSource = GradeConfirmada.Where(a => a.Inativo == false);
                        FormatarGrid();
                        gridViewGrade.RefreshData();
                        _descartarAlteracoes = true;
                    }
                    else
                    {
                        LabelNenhumaInformacao.Visible = true;
                        gridControlGrade.Visible = false;
                    }
                }
                else
                {
                    LabelNenhumaInformacao.Visible = true;
                    gridControlGrade.Visible = false;
                }
               
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        void FormatarGrid()
        {
            try
            {
                // Before any data is bound the view has no columns, and the lookups by field name
                // below would fail, so formatting is skipped.
                if(gridViewGrade?.Columns?.Count <= 0)
                    return;

                ExGrid.OcultarColunas(gridViewGrade);

                gridViewGrade.OptionsCustomization.AllowFilter = false;
                // Columns are addressed by property name of ProdutoGrade. Setting VisibleIndex
                // makes each listed column shown, in that order, after ExGrid.OcultarColunas has
                // been called on the view.
                gridViewGrade.Columns["idProdutoGradeLinha"].VisibleIndex = 1;
                gridViewGrade.Columns["idProdutoGradeLinha"].Caption = _gradeTipoSelecionado.DescricaoLinha;

                gridViewGrade.Columns["idProdutoGradeColuna"].VisibleIndex = 2;
                gridViewGrade.Columns["idProdutoGradeColuna"].Caption = _gradeTipoSelecionado.DescricaoColuna;

                gridViewGrade.Columns["EAN"].VisibleIndex = 2;

                gridViewGrade.Columns["PrecoCompra"].VisibleIndex = 3;
                gridViewGrade.Columns["PrecoCompra"].Caption = "Preço Compra";

                gridViewGrade.Columns["PrecoCusto"].VisibleIndex = 4;
                gridViewGrade.Columns["PrecoCusto"].Caption = "Preço Custo";

                gridViewGrade.Columns["PrecoVenda"].VisibleIndex = 6;
                gridViewGrade.Columns["PrecoVenda"].Caption = "Preço Venda";

                gridViewGrade.Columns["EstoqueMinimo"].VisibleIndex = 6;
                gridViewGrade.Columns["EstoqueMinimo"].Caption = "Estoque Mínimo";

                gridViewGrade.Columns["EstoqueMaximo"].VisibleIndex = 7;
                gridViewGrade.Columns["EstoqueMaximo"].Caption = "Estoque Máximo";

                gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatString = "N2";

                gridViewGrade.Columns["PrecoCusto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoCusto"].DisplayFormat.FormatString = "N2";

                gridViewGrade.Columns["PrecoCompra"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["PrecoCompra"].DisplayFormat.FormatString = "N2";

                _comboColuna.Items.Clear();
                // Each combo item shows the Nome but stores the id, so the cell keeps
                // idProdutoGradeColuna or idProdutoGradeLinha while the user sees the name.
                _gradeColunasSelecionadas.ForEach(n => { _comboColuna.Items.Add(n.Nome, n.idProdutoGradeColuna); });

                _comboLinha.Items.Clear();
                _gradeLinhasSelecionadas.ForEach(n => { _comboLinha.Items.Add(n.Nome, n.idProdutoGradeLinha); });

                gridViewGrade.Columns["idProdutoGradeLinha"].ColumnEdit = _comboLinha;
                gridViewGrade.Columns["idProdutoGradeColuna"].ColumnEdit = _comboColuna;
                gridViewGrade.Columns["PrecoVenda"].ColumnEdit = _editVenda;
                gridViewGrade.Columns["PrecoCusto"].ColumnEdit = _editVenda;
                gridViewGrade.Columns["PrecoCompra"].ColumnEdit = _editVenda;
                gridViewGrade.Columns["EstoqueMinimo"].ColumnEdit = _editQtd;
                gridViewGrade.Columns["EstoqueMaximo"].ColumnEdit = _editQtd;
                gridViewGrade.Columns["EAN"].ColumnEdit = _editEan;


                // The delete button is added only while more than one row is active, so the last
                // active row cannot be removed from the grid. The repository items are cleared
                // before ExGrid.AddButton is called.
                if (GradeConfirmada?.Where(n=> n.Inativo == false)?.Count() > 1)
                {
                    gridControlGrade.RepositoryItems.Clear();
                    ExGrid.AddButton(gridControlGrade, gridViewGrade, removerGrade, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, width: 30);
                } 
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        private void removerGrade(object sender, EventArgs e)
        {
            try
            {
                // Acts on the focused row, which is the row whose delete button was clicked.
                var linha = (ProdutoGrade)gridViewGrade.GetFocusedRow();

                if (linha == null)
                    return;

                // The confirmation and the "CAD-PROD-GRADE-REMOVER" permission check run only when
                // a product is attached. The permission is checked against the product's call
                // number, or its IdProduto when there is no call number.
                if (_produtoSelecionado != null)
                {

                    string codigo = _produtoSelecionado.ProdutoChamada?.Chamada.ToString();

                    if (string.IsNullOrEmpty(codigo))
                    {
                        codigo = _produtoSelecionado.Produto.IdProduto;
                    }

                    if (MessageBoxPDV.Pergunta($"Deseja realmente remover esta linha da grade?", Text) != DialogResult.Yes)
                        return;
                    if (!ValidarAcesso.ValidarFuncao("CAD-PROD-GRADE-REMOVER", codigo))
                        return;

                }

                // Qtd is filled in CadastroGrade_Load. A row with any stock, positive or negative,
                // cannot be removed.
                if (linha.Qtd != 0)
                {
                    MessageBoxPDV.Atencao("Não é possível remover uma grade que contenha estoque!");
                   
                    return;
                }

                // A row never saved (no idProdutoGrade) is dropped from the list outright. A saved
                // row is only flagged Inativo, so the save loop still reaches it and Put writes
                // the deactivation.
                if (string.IsNullOrEmpty(linha.idProdutoGrade))
                {
                    GradeConfirmada.Remove(linha);
                }
                else
                {
                    linha.Inativo = true;
                }

                GerarGrade();
                _descartarAlteracoes = false;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        void ButtolSalvarGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // F5 reaches this handler through CadastroGrade_KeyDown as well, so a hidden or
                // disabled button also blocks the shortcut.
                if(!buttonSalvar.Enabled || !buttonSalvar.Visible)
                    return;
                if(!ValidarGrade())
                    return;
                // In non-persisting mode the caller receives the edited list and nothing is
                // written here. The prompt appears only while _descartarAlteracoes is set.
                if (_salvarNoBanco == false)
                {
                    if (_descartarAlteracoes)
                    {
                        if (MessageBoxPDV.Pergunta("Descartar alterações?", Text) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Runs over every row, inactive ones included. Each row gets the product id
                    // first; new rows are created with Post and existing ones updated with Put. An
                    // exception part way through is logged and rethrown, leaving earlier rows
                    // already written.
                    foreach (var produtoGrade in GradeConfirmada)
                    {
                        produtoGrade.IdProduto = _produtoSelecionado.Produto.IdProduto;
                        if (string.IsNullOrEmpty(produtoGrade.idProdutoGrade))
                        {
                            produtoGrade.Post(true);
                        }
                        else
                        {
                            produtoGrade.Put();
                        }
                    }
                }
                GradeOk = true;
                GradeConfirmada = GradeConfirmada;
                // CadastroAlterado takes the flag's value before it is cleared. Clearing it keeps
                // the FormClosing handler from asking again when Close runs next.
                CadastroAlterado = _descartarAlteracoes;
                _descartarAlteracoes = false;
                Close();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        private bool ValidarGrade()
        {
            try
            {
                var valido = true;
                // The checks run in order, and only the first failure is reported, with one
                // message. All rows are checked, inactive ones too. For example, a row with sale
                // price 0 fails here, and the later checks never run.
                if (GradeConfirmada.Any(n => n.PrecoVenda <= 0)
                )
                {
                    MessageBoxPDV.Atencao("Preencha o preço de venda de de todos os itens da grade!");
                    valido = false;
                }

                if (valido)
                {
                    // A null row or price counts as 0, so a purchase price of 0 is rejected as
                    // well as negative ones.
                    if (GradeConfirmada.Any(n => (n?.PrecoCompra ?? 0) <= 0)
                    )
                    {
                        MessageBoxPDV.Atencao("Não é possível salvar grades com preço de compra menor que zero!");
                        valido = false;
                    }
                }

                if (valido)
                {
                    if (GradeConfirmada.Any(n => (n?.PrecoCusto ?? 0) <= 0)
                    )
                    {
                        MessageBoxPDV.Atencao("Preencha o preço de custo de todos os itens da grade!");
                        valido = false;
                    }
                }

                if (valido)
                {
                    if (GradeConfirmada.Any(n => n?.EstoqueMinimo < 0)
                    )
                    {
                        MessageBoxPDV.Atencao("Não é possível salvar grades com estoque mínimo menor que zero!");
                        valido = false;
                    }
                }

                if (valido)
                {
                    if (GradeConfirmada.Any(n => n?.EstoqueMaximo < 0)
                    )
                    {
                        MessageBoxPDV.Atencao("Não é possível salvar grades com estoque máximo menor que zero!");
                        valido = false;
                    }
                }

                if (valido)
                {
                    // For example, min 5 with max 3 fails. Min 0 with max 0 passes, because
                    // missing values count as 0 on both sides.
                    if (GradeConfirmada.Any(n => (n?.EstoqueMaximo ?? 0) < (n?.EstoqueMinimo ?? 0)))
                    {
                        MessageBoxPDV.Atencao(
                            "Não é possível salvar grades com estoque máximo menor que o estoque mínimo!");
                        valido = false;
                    }
                }

                return valido;
            }
            catch (Exception e)
            {

                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void CadastroGrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path: the Sair button, Escape, the early Close calls in
            // AplicarGradeSelecionada and the close after saving.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?", Text) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        private void CadastroGrade_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. Enter
            // moves focus forward, Shift+Enter moves it backward, and both wrap around.
            if (e.KeyCode == Keys.Return)
            {
                {
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                ButtolSalvarGrade_Click(sender, e);
            }
        }

        private void ButtonAddEditarGrade_Click(object sender, EventArgs e)
        {
            // After the type editor closes, the type's lines and columns are reloaded so renamed
            // or added entries appear in the combos.
            Form formTipoGrade = new CadastroTipoGrade(_gradeTipoSelecionado);
            formTipoGrade.Abrir(this);
            AplicarGradeSelecionada();
        }
        private void gridViewGrade_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {


                try
                {
                    var linha = (ProdutoGrade)gridViewGrade.GetFocusedRow();
                    // Dispatches on the DevExpress column Name. Each case sets e.Valid and
                    // e.ErrorText for the value being committed to the focused row.
                    var focusColuna = gridViewGrade.FocusedColumn.Name;
                    switch (focusColuna)
                    {
                        case "colidProdutoGradeColuna":
                            var coluna = e.Value.ToString();
                            // Refuses a line/column pair that another row already uses. For
                            // example, if row A is (P, Azul) and row B has line P, choosing Azul
                            // for B is rejected. Inactive rows are included in this check.
                            if ((GradeConfirmada?.Where(n =>
                                                n != linha
                                                && n.idProdutoGradeLinha == linha.idProdutoGradeLinha
                                                && n.idProdutoGradeColuna == coluna)?.Count() > 0
                                ))
                            {
                                e.Valid = false;
                                e.ErrorText =
                                    $"Você só pode ter uma grade com a mesma {_gradeTipoSelecionado.DescricaoColuna} e {_gradeTipoSelecionado.DescricaoLinha}";
                            }
                            else
                            {
                                e.Valid = true;
                            }
                            break;
                        case "colidProdutoGradeLinha":
                            var linhaAtual = e.Value.ToString();
                            if (GradeConfirmada?.Where(n =>
                                    n != linha
                                    && n.idProdutoGradeLinha == linhaAtual
                                    && n.idProdutoGradeColuna == linha.idProdutoGradeColuna)?.ToList()?.Count >
                                0
                            )
                            {
                                e.Valid = false;
                                e.ErrorText =
                                    $"Você só pode ter uma grade com a mesma {_gradeTipoSelecionado.DescricaoColuna} e {_gradeTipoSelecionado.DescricaoLinha}";
                            }
                            else
                            {
                                e.Valid = true;
                            }
                            break;

                        case "colPrecoVenda":
                            // The sale price must be above the purchase price (only when that is
                            // positive) and above the cost. For example, with purchase 10 and cost
                            // 12, a sale price of 12 is rejected and 12.01 is accepted.
                            decimal valor = decimal.Parse(e.Value.ToString());
                            if (valor < 0)
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de venda não pode ser menor que zero";
                                break;
                            }

                            if ((linha?.PrecoCompra > 0 && valor <= linha?.PrecoCompra)
                                || (valor <= linha?.PrecoCusto))
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de venda deve ser maior que o preço de compra e custo";
                                break;
                            }

                            e.Valid = true;

                            // The offer to copy the value to every row is skipped when any active
                            // row has a purchase price above it, or any row has a cost above it,
                            // so the copy never makes another row invalid.
                            if (GradeConfirmada.Any(n => ((!n.Inativo && n.PrecoCompra > valor) || n.PrecoCusto > valor)))
                                break;
                            if (GradeConfirmada?.Where(n => n.Inativo == false)?.Count() <= 1 ||
                                MessageBoxPDV.Pergunta("Deseja aplicar este valor em toda a grade ?") !=
                                DialogResult.Yes)
                                break;

                            // Copies the value to every row in the list, including inactive ones.
                            // RefreshData then redraws the other rows.
                            GradeConfirmada.ForEach((n) => { n.PrecoVenda = valor; });
                            gridViewGrade.RefreshData();
                            break;

                        case "colPrecoCusto":
                            decimal valorCusto = decimal.Parse(e.Value.ToString());
                            if (valorCusto < 0)
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de custo não pode ser menor que zero";
                                break;
                            }
                            // The cost may not exceed the row's sale price, but only when a sale
                            // price is set. Equal values pass here, although the sale price check
                            // is strict.
                            if (linha.PrecoVenda > 0 && valorCusto > linha.PrecoVenda)
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de venda deve ser maior que o preço de compra e custo";
                                break;
                            }
                            e.Valid = true;

                            // The copy to all rows is offered only if no active row would end up
                            // with a sale price below the new cost.
                            if (GradeConfirmada.Any(n => n.Inativo == false && n.PrecoVenda < valorCusto))
                                break;

                            if (GradeConfirmada?.Where(n => n.Inativo == false)?.Count() <= 1 ||
                                MessageBoxPDV.Pergunta("Deseja aplicar este valor em toda a grade ?") !=
                                DialogResult.Yes)
                                break;

                            GradeConfirmada.ForEach((n) => { n.PrecoCusto = valorCusto; });
                            gridViewGrade.RefreshData();
                            break;
                        case "colPrecoCompra":
                            decimal valorCompra = decimal.Parse(e.Value.ToString());
                            if (valorCompra < 0)
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de compra não pode ser menor que zero";
                                break;
                            }
                            if (linha.PrecoVenda > 0 && valorCompra > linha.PrecoVenda)
                            {
                                e.Valid = false;
                                e.ErrorText = "O preço de venda deve ser maior que o preço de compra e custo";
                                break;
                            }
                            e.Valid = true;

                            // Same rule as for cost: the offer to copy to all rows is skipped if
                            // it would leave any active row priced below its purchase price.
                            if (GradeConfirmada.Any(n => n.Inativo == false && n.PrecoVenda < valorCompra))
                                break;

                            if (GradeConfirmada?.Where(n => n.Inativo == false)?.Count() <= 1 ||
                                MessageBoxPDV.Pergunta("Deseja aplicar este valor em toda a grade ?") !=
                                DialogResult.Yes)
                                break;

                            GradeConfirmada.ForEach((n) => { n.PrecoCompra = valorCompra; });
                            gridViewGrade.RefreshData();
                            break;

                        case "colEAN":
                            string ean = e.Value.ToString();
                            // An empty EAN is accepted without further checks.
                            if (string.IsNullOrEmpty(ean))
                            {
                                return;
                            }

                            // The format and check digit are verified by ValidaEAN before any
                            // lookup, so invalid codes never reach the database queries.
                            if (!ValidaEAN.Validar(ean, ValidaEAN.TipoCodigoBarras.EAN))
                            {
                                e.ErrorText = "Código de barras inválido";
                                e.Valid = false;
                                break;
                            }

                            var linhaEncontrada =
                                GradeConfirmada?.FirstOrDefault(n => n.Inativo == false && n?.EAN?.Equals(ean) == true);

                            var linhaExistente = linhaEncontrada;

                            ProdutoEan consultaEan = new ProdutoEan();
                            ProdutoGrade consultaGrade = new ProdutoGrade();
                            // When no active row in this grid carries the EAN, the database is
                            // checked: first the grid rows of all products, then the products' own
                            // barcodes. A barcode owned by this same product, by an inactive
                            // product, or by no product at all is accepted.
                            if (((linhaExistente == null
                                  && linhaExistente != linha)))
                            {
                                consultaGrade = new ProdutoGrade().GetEanGrade(ean);
                                if (consultaGrade == null)
                                {
                                    consultaEan = new ProdutoEan().GetEan(ean);
                                    if (consultaEan == null)
                                        break;

                                    if (consultaEan.IdProduto == _produtoSelecionado?.Produto?.IdProduto)
                                    {
                                        linhaExistente = null;
                                        break;
                                    }

                                    if (consultaEan.Inativo)
                                        break;

                                    long? chamada = new ProdutoChamada().GetIdProduto(consultaEan.IdProduto)?.Chamada;

                                    // A null call number converts to an empty string, so the
                                    // message falls back to the IdProduto of the product that owns
                                    // the code.
                                    var codigo = chamada.ToString();

                                    if (string.IsNullOrEmpty(codigo))
                                    {
                                        codigo = consultaEan.IdProduto;
                                    }

                                    e.ErrorText = $"Código de barras já existe no produto {codigo}";
                                    e.Valid = false;
                                    break;
                                }
                                else
                                {
                                    long? chamada = new ProdutoChamada().GetIdProduto(consultaGrade.IdProduto)?.Chamada;

                                    var codigo = chamada.ToString();

                                    if (string.IsNullOrEmpty(codigo))
                                    {
                                        codigo = consultaGrade.IdProduto;
                                    }

                                    e.ErrorText = $"Código de barras já existe na grade do produto {codigo}";
                                    e.Valid = false;
                                    break;
                                }
                            }
                            else if (linha == linhaExistente)
                            {
                                break;
                            }

                            e.ErrorText = "Código de barras já existe na grade atual";
                            e.Valid = false;
                            break;




                        case "EstoqueMinimo":
                            // Negative values are rejected, and so is a minimum above the row's
                            // maximum when a maximum is set. For example, a max of 10 rejects a
                            // min of 12, while a max of 0 accepts any non-negative min. When
                            // neither check fails, e.Valid is not assigned here.
                            decimal valorMinimo = decimal.Parse(e.Value.ToString());
                            if (valorMinimo < 0)
                            {
                                e.Valid = false;
                                e.ErrorText = "O Estoque Mínimo não pode ser menor que zero";
                                break;
                            }

                            if (linha.EstoqueMaximo > 0 && valorMinimo > linha.EstoqueMaximo)
                            {
                                e.Valid = false;
                                e.ErrorText = "O Estoque Mínimo não pode ser maior que Estoque Máximo";
                                break;
                            }

                            break;
                        case "EstoqueMaximo":
                            decimal valorMaximo = decimal.Parse(e.Value.ToString());
                            if (valorMaximo < 0)
                            {
                                e.Valid = false;
                                e.ErrorText = "O Estoque Máximo não pode ser menor que zero";
                                break;
                            }
                            // The mirror of the minimum check: with min 5, a max of 3 is rejected,
                            // and with min 0 any non-negative max passes.
                            if (linha.EstoqueMinimo > 0 && valorMaximo < linha.EstoqueMinimo)
                            {
                                e.Valid = false;
                                e.ErrorText = "O Estoque Máximo não pode ser menor que o Estoque Mínimo";
                                break;
                            }

                            break;

                    }
                }
                catch (Exception exceptionInterna)
                {
                    // Parse errors or missing rows are logged and swallowed, so the grid does not
                    // crash. e.Valid keeps whatever value it had when the exception was thrown.
                    LogPdv.Instance.Error(exceptionInterna);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }

        private void buttonAdicionarGrade_Click(object sender, EventArgs e)
        {

            try
            {
                // The generator receives the current rows and the product. Only its GradeGerada
                // result is merged back here.
                FormGerarGrade fgg = new FormGerarGrade(_gradeTipoSelecionado, GradeConfirmada, _produtoSelecionado);
                fgg.ShowDialog();
                if (fgg.GradeGerada?.Count() > 0)
                {
                    if (GradeConfirmada == null)
                    {
                        GradeConfirmada = new List<ProdutoGrade>();
                    }

                    // An empty list is replaced with a new one, so GradeConfirmada points to a new
                    // instance from then on.
                    if (GradeConfirmada?.Count() <= 0)
                    {
                        GradeConfirmada = new List<ProdutoGrade>();
                    }
                    foreach (var grade in fgg.GradeGerada)
                    {
                        // Merges by line/column pair. A matching inactive row is reactivated and
                        // takes the generated prices and stock limits, which keeps its
                        // idProdutoGrade so the save updates it with Put. Every other generated
                        // row is appended as new.
                        var gradeAtual = GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna);

                        if (gradeAtual?.Inativo == true)
                        {
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).Inativo = false;
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).PrecoVenda = grade.PrecoVenda;
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).PrecoCusto = grade.PrecoCusto;
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).PrecoCompra = grade.PrecoCompra;
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).EstoqueMaximo = grade.EstoqueMaximo;
                            GradeConfirmada.FirstOrDefault(n => n.idProdutoGradeLinha == grade.idProdutoGradeLinha && n.idProdutoGradeColuna == grade.idProdutoGradeColuna).EstoqueMinimo = grade.EstoqueMinimo;
                            continue;
                        }

                        GradeConfirmada.Add(grade);
                    }

                   
                    // Reloads the type's lines and columns and rebinds the grid, so reactivated
                    // and added rows appear.
                    AplicarGradeSelecionada();

                }

            }
            catch (Exception exception)
            {
                // Errors here are logged and not rethrown, so the form stays open with the rows it
                // had.
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
