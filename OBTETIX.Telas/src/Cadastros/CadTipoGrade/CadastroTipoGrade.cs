/*
 * Runs a WinForms screen for creating and editing a grid type made of a header record plus two
 * ordered child lists, rows and columns, each shown in a DevExpress grid. All edits to rows and
 * columns happen in the in-memory lists _linhasSelecionadas and _colunasSelecionadas.
 * DefinirDatasources is then called to renumber them, rebind only the active items sorted by
 * Ordem, and rebuild the grid columns. Removal only sets Inativo to true, so SalvarCadastro sends
 * every item of both lists, active or not, after the header is saved with Put or Post. A shared
 * dirty flag, _descartarAlteracoes, is set by text, toggle and cell edits and drives the
 * "Descartar alterações?" prompts. ReiniciarFormulario and successful loads and saves clear it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Extensions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.Cadastros.CadTipoGrade
{
    public partial class CadastroTipoGrade : Form
    {
        /// <summary>
        /// Grid type being edited. It is replaced by the dialog pick, by the object returned from
        /// Post after a first save, and by a fresh empty instance on reset. An empty
        /// idProdutoGradeTipo is what makes SalvarCadastro choose Post over Put.
        /// </summary>
        public ProdutoGradeTipo GradeTipoSelecionado;

        /// <summary>
        /// Working copies of the type's columns and rows, inactive ones included. The grids only
        /// ever show the active subset, sorted by Ordem.
        /// </summary>
        private List<ProdutoGradeColuna> _colunasSelecionadas;
        private List<ProdutoGradeLinha> _linhasSelecionadas;

        /// <summary>
        /// Filled only by CarregarSchemasLimitarCampos and used there to read column length limits.
        /// </summary>
        private List<SchemaTabelas> _schemaTabelaGradeTipo;
        private List<SchemaTabelas> _schemaTabelaGradeLinhas;
        private List<SchemaTabelas> _schemaTabelaGradeColunas;
        /// <summary>
        /// Dirty flag. It is true after any user edit and false after load, save or reset. When
        /// true, searching, "new" and closing ask for confirmation first.
        /// </summary>
        private bool _descartarAlteracoes = false;
        public bool AcessoNegado { get; private set; }
        /// <summary>
        /// When true, a successful save closes the form instead of clearing it for another entry.
        /// </summary>
        private bool _fecharAoSalvar = false;

        /// <summary>
        /// Uppercase text editor shared by the editable name column of both grids. It is created in
        /// the Load handler.
        /// </summary>
        RepositoryItemTextEdit _textEdit { get; set; }

        /// <summary>
        /// Creates the form for a new grid type. With apenasCadastar set, the search and new
        /// buttons are hidden and the form closes after the first save.
        /// </summary>
        public CadastroTipoGrade(bool apenasCadastar = false)
        {
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(buttonPesquisar);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(buttonNovo);

            Estilo.Estilo.BtnSalvar(ButtonAddColuna);
            Estilo.Estilo.BtnSalvar(ButtonAddLinha);
            
            _colunasSelecionadas = new List<ProdutoGradeColuna>();
            _linhasSelecionadas = new List<ProdutoGradeLinha>();
            GradeTipoSelecionado = new ProdutoGradeTipo();
            // Binds the empty lists, so both grids start hidden behind their "Nenhuma ..." labels.
            DefinirDatasources();

            buttonPesquisar.Visible = !apenasCadastar;
            buttonNovo.Visible = !apenasCadastar;
            _fecharAoSalvar = apenasCadastar;
        }
        
        /// <summary>
        /// Opens an existing grid type directly. The search and new buttons are hidden, the form
        /// closes once saved, and the active/inactive toggle is disabled here regardless of product
        /// links.
        /// </summary>
        public CadastroTipoGrade(ProdutoGradeTipo gradeTipoSelecionado)
        {
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(buttonPesquisar);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(buttonNovo);

            Estilo.Estilo.BtnSalvar(ButtonAddColuna);
            Estilo.Estilo.BtnSalvar(ButtonAddLinha);
            
            _colunasSelecionadas = new List<ProdutoGradeColuna>();
            _linhasSelecionadas = new List<ProdutoGradeLinha>();
            GradeTipoSelecionado = new ProdutoGradeTipo();
            GradeTipoSelecionado = gradeTipoSelecionado;
            // Loads the type's rows and columns from storage and fills the header fields from the
            // passed object.
            ParseClasseFormulario();
            CheckBoxInativo.Enabled = false;
            
            buttonNovo.Visible = false;
            buttonPesquisar.Visible = false;
            _fecharAoSalvar = true;
        }

        /// <summary>
        /// Rebinds both grids from the in-memory lists and must be called after any change to
        /// membership, Inativo or Ordem. If any item has a null or zero Ordem, the whole list is
        /// first renumbered from 1 in its current list order, inactive items included. For example,
        /// orders [0, 5, 2] become [1, 2, 3]. The grid is shown only when at least one active item
        /// exists; otherwise the red placeholder label is shown instead.
        /// </summary>
        private void DefinirDatasources()
        {
            try
            {
                if (_linhasSelecionadas?.Any(n => (n?.Ordem ?? 0) == 0) == true)
                {
                    var idx = 1;
                    // The counter is captured by the lambda, so each item gets the next number in
                    // sequence.
                    _linhasSelecionadas.ForEach(n => n.Ordem = idx++);
                }
                if (_linhasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count > 0)
                {
                    gridControlLinhas.Visible = true;
                    labelNenhumaLinha.Hide();
                    // Only active rows are bound, so removed items disappear from view while
                    // staying in the list for saving.
                    gridControlLinhas.DataSource = _linhasSelecionadas.Where(n => n.Inativo.Equals(false))?.OrderBy(n => n?.Ordem);

                    // Re-runs on every rebind to hide the generated columns and re-add the remove
                    // button column.
                    FormatarGridLinhas();
                }
                else
                {
                    gridControlLinhas.Visible = false;
                    labelNenhumaLinha.Show();
                }

                if (_colunasSelecionadas?.Any(n => (n?.Ordem ?? 0) == 0) == true)
                {
                    var idx = 1;
                    _colunasSelecionadas.ForEach(n => n.Ordem = idx++);
                }
                if (_colunasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count > 0)
                {
                    gridControlColunas.Visible = true;
                    LabelNenhumaColuna.Hide();
                    gridControlColunas.DataSource = _colunasSelecionadas.Where(n => n.Inativo.Equals(false))?.OrderBy(n => n?.Ordem);

                    FormatarGridColunas();
                }
                else
                {
                    gridControlColunas.Visible = false;
                    LabelNenhumaColuna.Show();
                }
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown to the caller.
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Sets the MaxLength of the three description text boxes from CHARACTER_MAXIMUM_LENGTH in
        /// the cached system schema list. Each limit is applied only when the table lookup returns
        /// entries. If a named column is missing, FirstOrDefault yields null and the dereference
        /// throws. The exception is logged and the limits after it are not applied.
        /// </summary>
        private void CarregarSchemasLimitarCampos()
        {
            try
            {
                _schemaTabelaGradeTipo = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoGradeTipo")).ToList();
                if (_schemaTabelaGradeTipo?.Count > 0)
                {
                    textBoxNomeDaGrade.MaxLength = _schemaTabelaGradeTipo.FirstOrDefault(a => a.column_name == "Descricao").CHARACTER_MAXIMUM_LENGTH;
                }

                _schemaTabelaGradeLinhas = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoGradeTipo")).ToList();
                if (_schemaTabelaGradeLinhas?.Count > 0)
                {
                    textBoxDescricaoLinha.MaxLength = _schemaTabelaGradeLinhas.FirstOrDefault(a => a.column_name == "Nome").CHARACTER_MAXIMUM_LENGTH;
                }

                _schemaTabelaGradeColunas = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoImposto")).ToList();
                if (_schemaTabelaGradeColunas?.Count > 0)
                {
                    textBoxDescricaoColuna.MaxLength = _schemaTabelaGradeColunas.FirstOrDefault(a => a.column_name == "Nome").CHARACTER_MAXIMUM_LENGTH;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Runs the access check once the form is loaded. A denied result is later used to skip the
        /// discard prompt on closing.
        /// </summary>
        private void CadastroGrade_Load(object sender, EventArgs e)
        {
            AcessoNegado = !ValidarAcesso.ValidarForm(this);
            _textEdit = new RepositoryItemTextEdit {CharacterCasing = CharacterCasing.Upper};
            _textEdit.Appearance.Font = new Font("Segoe WP", 12);
        }

        /// <summary>
        /// Swaps the form's contents for a type picked in the search dialog. The visibility and
        /// enabled guard matters because F2 reaches this handler even when the button is hidden.
        /// Cancelling the dialog, or refusing to discard unsaved edits, leaves the form untouched.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonPesquisar.Visible || !buttonPesquisar.Enabled)
                {
                    return;
                }
                PesquisarTipoGrade selecionarGradeTipo = new PesquisarTipoGrade(false, false);
                selecionarGradeTipo.ShowDialog();

                if (selecionarGradeTipo.tipoGradeSelecionada == null) return;

                if (_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }

                // The reset runs before the assignment because ReiniciarFormulario replaces
                // GradeTipoSelecionado with an empty instance.
                ReiniciarFormulario();
                GradeTipoSelecionado = selecionarGradeTipo.tipoGradeSelecionada;
                ParseClasseFormulario();
                selecionarGradeTipo.Dispose();
                // Cleared last because filling the text boxes during the parse fires TextChanged,
                // which marks the form dirty.
                _descartarAlteracoes = false;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        /// <summary>
        /// Fills the form from GradeTipoSelecionado. It fetches the type's columns and rows by id,
        /// copies the three descriptions, and sets the toggle to the inverse of Inativo. A null
        /// type does nothing.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                if (GradeTipoSelecionado == null) return;

                _colunasSelecionadas = new ProdutoGradeColuna().GetIdTipo(GradeTipoSelecionado.idProdutoGradeTipo, false);
                _linhasSelecionadas = new ProdutoGradeLinha().GetIdTipo(GradeTipoSelecionado.idProdutoGradeTipo, false);

                textBoxNomeDaGrade.Text = GradeTipoSelecionado.Descricao;
                textBoxDescricaoColuna.Text = GradeTipoSelecionado.DescricaoColuna;
                textBoxDescricaoLinha.Text = GradeTipoSelecionado.DescricaoLinha;
                CheckBoxInativo.IsOn = !GradeTipoSelecionado.Inativo;

                if (_linhasSelecionadas?.Count > 0)
                {
                    // This binding is replaced by the filtered one set in DefinirDatasources at
                    // the end of the method.
                    gridControlLinhas.DataSource = _linhasSelecionadas;
                    // Only rows are checked here. The first row referenced by any ProdutoGrade
                    // locks the toggle and shows the warning, and the loop stops at that hit.
                    foreach (ProdutoGradeLinha linha in _linhasSelecionadas)
                    {
                        if (new ProdutoGrade().GetIdLinha(linha.idProdutoGradeLinha)?.Count > 0)
                        {
                            CheckBoxInativo.Enabled = false;
                            labelInfoInativar.Visible = true;
                            break;
                        }
                        else
                        {
                            labelInfoInativar.Visible = false;
                        }
                    }
                }

                if (_colunasSelecionadas?.Count > 0)
                {
                    gridControlColunas.DataSource = _colunasSelecionadas;
                }
                
                DefinirDatasources();

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Save button and F5 both go through the same validation.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            ValidarSalvar();
        }

        /// <summary>
        /// Validates the whole form before saving. It collects all field errors, moves focus to the
        /// first failing control in the order name, row caption, column caption, add-row box,
        /// add-column box, and calls SalvarCadastro only when every check passed.
        /// </summary>
        private void ValidarSalvar()
        {
            try
            {
                // Returns without any message while the integration controller does not allow
                // registrations.
                if(!ControlleIntegracaoPDV.LiberarCadastro) return;

                Control controlFocus = null;
                bool valido = true;
                ErroProvider.ErroProvider.Limpar(Controls);

                if (string.IsNullOrEmpty(textBoxNomeDaGrade.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricaoGrade, "Preencha este campo");
                    controlFocus = textBoxNomeDaGrade;
                    valido = false;
                } else
                {
                    bool gradeDescricaoIgual = false;
                    // Loads every stored grid type and keeps those whose Descricao exactly matches
                    // the trimmed name.
                    var todosGradeTipos = new ProdutoGradeTipo().Get().Where(a => a.Descricao.Equals(textBoxNomeDaGrade.Text.Trim()))?.ToList();
                    if (todosGradeTipos?.Count > 0)
                    {
                        if (GradeTipoSelecionado != null)
                        {
                            // A match counts as a duplicate only when it belongs to another
                            // record, so re-saving a type under its own name passes.
                            gradeDescricaoIgual = todosGradeTipos.Any(a => a.idProdutoGradeTipo != GradeTipoSelecionado.idProdutoGradeTipo);
                        } else
                        {
                            gradeDescricaoIgual = true;
                        }
                    }
                    if(gradeDescricaoIgual)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelDescricaoGrade, "Já existe um tipo de grade com essa descrição!");
                        controlFocus = textBoxNomeDaGrade;
                        valido = false;
                    }
                }

                if (string.IsNullOrEmpty(textBoxDescricaoLinha.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricaoLinha, "Preencha este campo");
                    if (controlFocus == null)
                    {
                        controlFocus = textBoxDescricaoLinha;
                    }
                    valido = false;
                }
                if (string.IsNullOrEmpty(textBoxDescricaoColuna.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricaoColuna, "Preencha este campo");
                    if (controlFocus == null)
                    {
                        controlFocus = textBoxDescricaoColuna;
                    }
                    valido = false;
                }

                // Only active rows count, so a type whose rows were all removed fails here. The
                // warning uses the user's row caption, for example "Você deve adicionar pelo menos
                // uma COR à grade!".
                if (_linhasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count == 0)
                {
                    string linhaDescricao = "linha";
                    if(!string.IsNullOrEmpty(textBoxDescricaoLinha.Text.Trim()))
                    {
                        linhaDescricao = textBoxDescricaoLinha.Text;
                    }
                    MessageBoxPDV.Show("Você deve adicionar pelo menos uma " + linhaDescricao + " à grade!", Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    if (controlFocus == null)
                    {
                        controlFocus = textBoxAddLinha;
                    }
                    valido = false;
                }
                if (_colunasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count == 0)
                {
                    string colunaDescricao = "coluna";
                    if(!string.IsNullOrEmpty(textBoxDescricaoColuna.Text.Trim()))
                    {
                        colunaDescricao = textBoxDescricaoColuna.Text;
                    }
                    MessageBoxPDV.Show("Você deve adicionar pelo menos uma " + colunaDescricao + " à grade!", Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    if (controlFocus == null)
                    {
                        controlFocus = textBoxAddColuna;
                    }
                    valido = false;
                }

                if (!valido)
                {
                    // Focus goes to the first control recorded above; later failures do not
                    // overwrite it.
                    controlFocus?.Focus();
                }
                else
                {
                    SalvarCadastro();
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        /// <summary>
        /// Saves the header first and then the children. An existing id means Put with the edited
        /// fields; otherwise a new object is built and Post's return value replaces
        /// GradeTipoSelecionado. Its id is then used as the parent of new children. Each row and
        /// column is then sent with Put when it already has an id, or with Post after receiving the
        /// parent id. Inactive items are sent too, which is how removals reach storage.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                if (GradeTipoSelecionado != null && !string.IsNullOrEmpty(GradeTipoSelecionado.idProdutoGradeTipo))
                {
                    //PUT
                    GradeTipoSelecionado.Descricao = textBoxNomeDaGrade.Text.Trim();
                    GradeTipoSelecionado.DescricaoColuna = textBoxDescricaoColuna.Text.Trim();
                    GradeTipoSelecionado.DescricaoLinha = textBoxDescricaoLinha.Text.Trim();
                    // The toggle shows "Ativo" when on, so the stored flag is its inverse.
                    GradeTipoSelecionado.Inativo = !CheckBoxInativo.IsOn;
                    GradeTipoSelecionado.Put();

                } else
                {
                    //POST
                    GradeTipoSelecionado = new ProdutoGradeTipo
                    {
                        Descricao = textBoxNomeDaGrade.Text.Trim(),
                        DescricaoColuna = textBoxDescricaoColuna.Text.Trim(),
                        DescricaoLinha = textBoxDescricaoLinha.Text.Trim(),
                        Inativo = !CheckBoxInativo.IsOn
                    };
                    GradeTipoSelecionado = GradeTipoSelecionado.Post();
                }

                // Children are saved only when the header now has an id. With an empty id they are
                // skipped, but the success message below is still shown.
                if (!string.IsNullOrEmpty(GradeTipoSelecionado.idProdutoGradeTipo))
                {
                    if (_colunasSelecionadas?.Count > 0)
                    {
                        foreach (ProdutoGradeColuna coluna in _colunasSelecionadas)
                        {
                            if(!string.IsNullOrEmpty(coluna.idProdutoGradeColuna))
                            {
                                coluna.Put();
                            } else
                            {
                                coluna.idProdutoGradeTipo = GradeTipoSelecionado.idProdutoGradeTipo;
                                coluna.Post();
                            }
                        }
                    }

                    if (_linhasSelecionadas?.Count > 0)
                    {
                        foreach (ProdutoGradeLinha linha in _linhasSelecionadas)
                        {
                            if (!string.IsNullOrEmpty(linha.idProdutoGradeLinha))
                            {
                                linha.Put();
                            } else
                            {
                                linha.idProdutoGradeTipo = GradeTipoSelecionado.idProdutoGradeTipo;
                                linha.Post();
                            }
                        }
                    }

                }


                MessageBoxPDV.Show("Cadastro salvo com sucesso!", Text, MessageBoxButtons.OK, MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
                // Cleared before Close so the FormClosing handler does not ask to discard.
                _descartarAlteracoes = false;

                if(!_fecharAoSalvar)
                {
                    ReiniciarFormulario();
                } else
                {
                    Close();
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the form to a blank new-type state and rebinds the emptied lists so both grids
        /// show their placeholders.
        /// </summary>
        private void ReiniciarFormulario()
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);

                _colunasSelecionadas = new List<ProdutoGradeColuna>();
                _linhasSelecionadas = new List<ProdutoGradeLinha>();
                GradeTipoSelecionado = new ProdutoGradeTipo();
                DefinirDatasources();

                // Clearing these boxes and switching the toggle fire TextChanged and Toggled,
                // which set the dirty flag again. The flag is therefore reset as the last step.
                textBoxNomeDaGrade.Text = string.Empty;
                textBoxDescricaoColuna.Text = string.Empty;
                textBoxDescricaoLinha.Text = string.Empty;
                textBoxAddColuna.Text =  string.Empty;
                textBoxAddLinha.Text = string.Empty;
                CheckBoxInativo.Enabled = true;
                CheckBoxInativo.IsOn = true;
                labelInfoInativar.Visible = false;
                _descartarAlteracoes = false;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        /// <summary>
        /// Also reached through F3 from the form's key handler.
        /// </summary>
        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            ReiniciarFormulario();
        }

        private void ButtonAddLinha_Click(object sender, EventArgs e)
        {
            AdicionarLinha();
        }

        /// <summary>
        /// Enter adds the typed row, and Down moves focus into the rows grid when it has visible
        /// items.
        /// </summary>
        private void textBoxAddLinha_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                AdicionarLinha();
            }
            if(e.KeyCode == Keys.Down)
            {
                if (_linhasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count > 0)
                {
                    gridViewLinhas.Focus();
                }
            }
        }

        /// <summary>
        /// Adds the typed name as a row. An empty name shows an error. A name matching an active
        /// row is rejected, with the user's row caption in the message. A name matching a removed
        /// row reactivates it rather than creating a second entry. Otherwise a new row is appended.
        /// Either path puts the row last with Ordem equal to the current maximum plus one. For
        /// example, orders 1, 2, 3 give 4, and an empty list gives null from Max, so Ordem becomes
        /// 1.
        /// </summary>
        private void AdicionarLinha()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxAddLinha.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAddLinha, "Preencha este campo");
                    textBoxAddLinha.Focus();
                }
                else
                {
                    // Equals is case-sensitive, but the text boxes force uppercase, so entered
                    // names compare consistently.
                    if (_linhasSelecionadas.Any(a => a.Nome.Equals(textBoxAddLinha.Text.Trim()) && a.Inativo.Equals(false)))
                    {
                        string linhaDescricao = "linha";
                        if (!string.IsNullOrEmpty(textBoxDescricaoLinha.Text.Trim()))
                        {
                            linhaDescricao = textBoxDescricaoLinha.Text.Trim();
                        }
                        ErroProvider.ErroProvider.Exibir(labelAddLinha, linhaDescricao + " já existe!");
                        textBoxAddLinha.Focus();
                        return;
                    }
                    else if (_linhasSelecionadas.Any(a => a.Nome.Equals(textBoxAddLinha.Text.Trim()) && a.Inativo.Equals(true)))
                    {
                        var linhaInativa = _linhasSelecionadas.FirstOrDefault(a => a.Nome.Equals(textBoxAddLinha.Text.Trim()) && a.Inativo.Equals(true));
                        linhaInativa.Inativo = false;
                        linhaInativa.Ordem = (_linhasSelecionadas?.Max(n => n.Ordem) ?? 0) + 1;
                    }
                    else
                    {
                        _linhasSelecionadas.Add(new ProdutoGradeLinha
                        {
                            Ordem = (_linhasSelecionadas?.Max(n => n.Ordem) ?? 0) + 1,
                            Nome = textBoxAddLinha.Text.Trim(),
                            Inativo = false
                        });
                    }
                    textBoxAddLinha.Text = string.Empty;
                    ErroProvider.ErroProvider.Remover(labelAddLinha);
                    DefinirDatasources();
                    _descartarAlteracoes = true;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }

        }

        /// <summary>
        /// Formats the rows grid after each rebind. All generated columns are hidden and locked.
        /// The third generated column is made visible and editable with the uppercase editor. A
        /// button column with a delete glyph is added, and its Click calls RemoverLinha on the
        /// focused row.
        /// </summary>
        private void FormatarGridLinhas()
        {
            gridViewLinhas.OcultarColunas();
            gridViewLinhas.BloquearEdicao();
            gridViewLinhas.Columns[2].Visible = true;
            gridViewLinhas.Columns[2].OptionsColumn.AllowEdit = true;
            gridViewLinhas.Columns[2].ColumnEdit = _textEdit;
            RepositoryItemButtonEdit EditBtnRemover = new RepositoryItemButtonEdit();
            EditBtnRemover.TextEditStyle = TextEditStyles.HideTextEditor;
            EditBtnRemover.ButtonsStyle = BorderStyles.UltraFlat;
            EditBtnRemover.Buttons[0].ImageOptions.Image = Properties.Resources.IconBuscarGrid;
            EditBtnRemover.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            EditBtnRemover.Buttons[0].ToolTip = "Remover linha [DELETE]!";
            // Each call registers another repository item and column. Both are created against
            // columns regenerated by the new data source.
            gridControlLinhas.RepositoryItems.Add(EditBtnRemover);

            GridColumn colRemover = new GridColumn();
            colRemover.ColumnEdit = EditBtnRemover;
            colRemover.ColumnEdit.Click += RemoverLinha;
            colRemover.OptionsColumn.AllowEdit = true;
            colRemover.Caption = "";
            colRemover.VisibleIndex = 4;
            colRemover.Width = 5;
            colRemover.Visible = true;
            gridViewLinhas.Columns.Add(colRemover);
        }

        /// <summary>
        /// Removes the focused row by setting its Inativo cell to true and rebinding, so it leaves
        /// the view but stays in the list for saving. A row that already has an id and is
        /// referenced by any ProdutoGrade is kept, and a warning is shown. Errors are logged and
        /// not rethrown.
        /// </summary>
        private void RemoverLinha(object sender, EventArgs e)
        {
            try
            {
                ProdutoGradeLinha linha = (ProdutoGradeLinha)gridViewLinhas.GetFocusedRow();
                if (linha == null) return;
                bool excluirLinha = true;
                if (!string.IsNullOrEmpty(linha.idProdutoGradeLinha))
                {
                    if (new ProdutoGrade().GetIdLinha(linha.idProdutoGradeLinha)?.Count > 0)
                    {
                        excluirLinha = false;
                    }
                }
                if (excluirLinha)
                {
                    // Written through the grid so the change lands on the bound object and raises
                    // CellValueChanged, which marks the form dirty.
                    gridViewLinhas.SetFocusedRowCellValue("Inativo", true);
                    DefinirDatasources();
                }
                else
                {
                    MessageBoxPDV.Atencao("Não é possível excluir esta linha, pois ela está vinculada a um produto!");
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Column-grid counterpart of FormatarGridLinhas. It does the same hiding, editor and
        /// remove-button setup, wired to RemoverColuna.
        /// </summary>
        private void FormatarGridColunas()
        {
            gridViewColunas.OcultarColunas();
            gridViewColunas.BloquearEdicao();
            gridViewColunas.Columns[2].Visible = true;
            gridViewColunas.Columns[2].OptionsColumn.AllowEdit = true;
            gridViewColunas.Columns[2].ColumnEdit = _textEdit;
            RepositoryItemButtonEdit EditBtnRemover = new RepositoryItemButtonEdit();
            EditBtnRemover.TextEditStyle = TextEditStyles.HideTextEditor;
            EditBtnRemover.ButtonsStyle = BorderStyles.UltraFlat;
            EditBtnRemover.Buttons[0].ImageOptions.Image = Properties.Resources.IconBuscarGrid;
            EditBtnRemover.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            EditBtnRemover.Buttons[0].ToolTip = "Remover coluna [DELETE]!";
            gridControlColunas.RepositoryItems.Add(EditBtnRemover);

            GridColumn colRemover = new GridColumn();
            colRemover.ColumnEdit = EditBtnRemover;
            colRemover.ColumnEdit.Click += RemoverColuna;
            colRemover.OptionsColumn.AllowEdit = true;
            colRemover.Caption = "";
            colRemover.VisibleIndex = 4;
            colRemover.Width = 5;
            colRemover.Visible = true;
            gridViewColunas.Columns.Add(colRemover);
        }

        /// <summary>
        /// Column counterpart of RemoverLinha. A saved column referenced by any ProdutoGrade is
        /// kept; anything else is marked inactive and hidden.
        /// </summary>
        private void RemoverColuna(object sender, EventArgs e)
        {
            try
            {
                ProdutoGradeColuna coluna = (ProdutoGradeColuna)gridViewColunas.GetFocusedRow();
                if (coluna == null) return;
                bool excluirColuna = true;
                if (!string.IsNullOrEmpty(coluna.idProdutoGradeColuna))
                {
                    if (new ProdutoGrade().GetIdColuna(coluna.idProdutoGradeColuna)?.Count > 0)
                    {
                        excluirColuna = false;
                    }
                }
                if (excluirColuna)
                {
                    gridViewColunas.SetFocusedRowCellValue("Inativo", true);
                    DefinirDatasources();
                }
                else
                {
                    MessageBoxPDV.Atencao("Não é possível excluir esta coluna, pois ela está vinculada a um produto!");
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void ButtonAddColuna_Click(object sender, EventArgs e)
        {
            AdicionarColuna();
        }

        /// <summary>
        /// Column counterpart of AdicionarLinha. It follows the same empty, duplicate,
        /// reactivate-or-append rules and places the new or revived column at maximum Ordem plus
        /// one.
        /// </summary>
        private void AdicionarColuna()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxAddColuna.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAddColuna, "Preencha este campo");
                    textBoxAddColuna.Focus();
                }
                else
                {
                    if (_colunasSelecionadas.Any(a => a.Nome.Equals(textBoxAddColuna.Text.Trim()) && a.Inativo.Equals(false)))
                    {
                        string colunaDescricao = "coluna";
                        if (!string.IsNullOrEmpty(textBoxDescricaoColuna.Text.Trim()))
                        {
                            colunaDescricao = textBoxDescricaoColuna.Text;
                        }
                        ErroProvider.ErroProvider.Exibir(labelAddColuna, colunaDescricao + " já existe!");
                        textBoxAddColuna.Focus();
                        return;
                    }
                    else if (_colunasSelecionadas.Any(a => a.Nome.Equals(textBoxAddColuna.Text.Trim()) && a.Inativo.Equals(true)))
                    {
                        var colunaInativa = _colunasSelecionadas.FirstOrDefault(a => a.Nome.Equals(textBoxAddColuna.Text.Trim()) && a.Inativo.Equals(true));
                        colunaInativa.Inativo = false;
                        colunaInativa.Ordem = (_colunasSelecionadas?.Max(n => n.Ordem) ?? 0) + 1;
                    } else
                    {
                        _colunasSelecionadas.Add(new ProdutoGradeColuna
                        {
                            Ordem = (_colunasSelecionadas?.Max(n => n.Ordem) ?? 0) + 1,
                            Nome = textBoxAddColuna.Text.Trim(),
                            Inativo = false
                        });
                    }
                    textBoxAddColuna.Text = string.Empty;
                    ErroProvider.ErroProvider.Remover(labelAddColuna);
                    DefinirDatasources();
                    _descartarAlteracoes = true;

                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        /// <summary>
        /// Enter adds the typed column, and Down jumps into the columns grid when it shows at least
        /// one item.
        /// </summary>
        private void textBoxAddColuna_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AdicionarColuna();
            }
            if (e.KeyCode == Keys.Down)
            {
                if (_colunasSelecionadas.Where(n => n.Inativo.Equals(false))?.ToList()?.Count > 0)
                {
                    gridViewColunas.Focus();
                }
            }
        }

        private void textBoxNomeDaGrade_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Keeps the add-row label in step with the user's row caption, for example "Adicionar
        /// TAMANHO", and falls back to the default text when the caption is blank.
        /// </summary>
        private void textBoxDescricaoLinha_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxDescricaoLinha.Text.Trim()))
            {
                labelAddLinha.Text = "Adicionar Linha";
            } else
            {
                labelAddLinha.Text = "Adicionar " + textBoxDescricaoLinha.Text;
            }
            _descartarAlteracoes = true;
        }

        private void textBoxDescricaoColuna_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxDescricaoColuna.Text.Trim()))
            {
                labelAddColuna.Text = "Adicionar Coluna";
            }
            else
            {
                labelAddColuna.Text = "Adicionar " + textBoxDescricaoColuna.Text;
            }
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Moves focus to Save after each toggle. That makes the toggle lose focus, which triggers
        /// its Validating handler.
        /// </summary>
        private void CheckBoxInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// Re-checks permission for the inactivate function whenever the toggle loses focus.
        /// Without permission, the toggle goes back to the stored state, the inverse of
        /// GradeTipoSelecionado.Inativo.
        /// </summary>
        private void CheckBoxInativo_Validating(object sender, CancelEventArgs e)
        {
            if (GradeTipoSelecionado != null)
            {
                if (!ValidarAcesso.ValidarFuncao("CAD-TIPO-GRADE-INATIVAR", GradeTipoSelecionado.Descricao, false))
                {
                    CheckBoxInativo.IsOn = !GradeTipoSelecionado.Inativo;
                }
            }

        }

        /// <summary>
        /// Cancels closing when there are unsaved edits and the user does not confirm the discard.
        /// A form whose access was denied closes without asking.
        /// </summary>
        private void CadastroTipoGrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (AcessoNegado) return;
            if (_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview on the form routes these keys here before the focused control. Ctrl+Shift+R
        /// clears the dirty flag and resets the system when any ProdutoGrade exists; otherwise it
        /// opens the layout transfer form. Without Ctrl, Esc, F5, F3 and F2 map to close, save, new
        /// and search.
        /// </summary>
        private void CadastroTipoGrade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.R:
                            if (new ProdutoGrade().Contar() > 0)
                            {
                                _descartarAlteracoes = false;
                                RepasseUtil.ResetarSistema();
                            }
                            else
                            {
                                new FormRepasseGradeLayout().Abrir();
                            }
                            break;
                    }
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.F5:
                        ValidarSalvar();
                        break;
                    case Keys.F3:
                        BtnNovo_Click(sender, e);
                        break;
                    case Keys.F2:
                        BtnPesquisar_Click(sender, e);
                        break;
                }
            }
        }

        /// <summary>
        /// Any in-grid edit, including the Inativo change made by removal, marks the form dirty.
        /// </summary>
        private void gridViewLinhasDaGrade_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void gridViewColunasDaGrade_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Delete removes the focused row. Shift+Up or Shift+Down swaps its Ordem with the row
        /// numbered one lower or one higher. For example, Shift+Up on Ordem 3 swaps it with Ordem
        /// 2. Both ends are guarded: Ordem 1 cannot move up, and the list's maximum cannot move
        /// down.
        /// </summary>
        private void gridViewLinhasDaGrade_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Delete))
                {
                    RemoverLinha(sender, e);
                }
                if (e.Shift)
                {
                    if (e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.Down))
                    {
                        ProdutoGradeLinha atual = (ProdutoGradeLinha)gridViewLinhas.GetFocusedRow();
                        ProdutoGradeLinha troca = null;
                        int? atualOrdem = atual.Ordem;
                        var rowHandleFocus = gridViewLinhas.FocusedRowHandle;

                        if (e.KeyCode.Equals(Keys.Up))
                        {
                            if (atual.Ordem == 1) return;
                            // The neighbour is searched in the full list, inactive rows included,
                            // by Ordem value rather than by grid position.
                            troca = _linhasSelecionadas.FirstOrDefault(n => n.Ordem == atual?.Ordem - 1);
                        }
                        else if (e.KeyCode.Equals(Keys.Down))
                        {
                            if (atual.Ordem == _linhasSelecionadas.Max(n => n.Ordem)) return;
                            troca = _linhasSelecionadas.FirstOrDefault(n => n.Ordem == atual?.Ordem + 1);
                        }
                        atual.Ordem = troca.Ordem;
                        troca.Ordem = atualOrdem;

                        DefinirDatasources();
                        // Refocuses the same row handle after the rebind, so focus stays at that
                        // grid position.
                        gridViewLinhas.FocusedRowHandle = rowHandleFocus;
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Column counterpart of the rows key handler. Delete removes the column, and Shift+Up or
        /// Shift+Down swaps Ordem with the adjacent number, within the same end guards.
        /// </summary>
        private void gridViewColunasDaGrade_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Delete))
                {
                    RemoverColuna(sender, e);
                }
                if (e.Shift)
                {
                    if (e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.Down))
                    {
                        ProdutoGradeColuna atual = (ProdutoGradeColuna)gridViewColunas.GetFocusedRow();
                        var rowHandleFocus = gridViewColunas.FocusedRowHandle;
                        ProdutoGradeColuna troca = null;
                        int? atualOrdem = atual.Ordem;

                        if (e.KeyCode.Equals(Keys.Up))
                        {
                            if (atual.Ordem == 1) return;
                            troca = _colunasSelecionadas.FirstOrDefault(n => n.Ordem == atual?.Ordem - 1);
                        }
                        else if (e.KeyCode.Equals(Keys.Down))
                        {
                            if (atual.Ordem == _colunasSelecionadas.Max(n => n.Ordem)) return;
                            troca = _colunasSelecionadas.FirstOrDefault(n => n.Ordem == atual?.Ordem + 1);
                        }
                        atual.Ordem = troca.Ordem;
                        troca.Ordem = atualOrdem;

                        DefinirDatasources();
                        gridViewColunas.FocusedRowHandle = rowHandleFocus;
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }

        /// <summary>
        /// Rejects an in-grid row rename when any active row already has that exact name. The value
        /// is formatted into a string, so a null value compares as an empty string.
        /// </summary>
        private void gridViewLinhasDaGrade_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                string linha = $@"{e.Value}";
                if (_linhasSelecionadas.Any(n => n.Inativo == false && n.Nome.Equals(linha)))
                {
                    e.Valid = false;
                    e.ErrorText = "Já existe uma linha com esta descrição";
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Column counterpart of the row rename check, using the same exact-match rule against
        /// active columns.
        /// </summary>
        private void gridViewColunasDaGrade_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                string coluna = $@"{e.Value}";
                if (_colunasSelecionadas.Any(n => n.Inativo == false && n.Nome.Equals(coluna)))
                {
                    e.Valid = false;
                    e.ErrorText = "Já existe uma coluna com esta descrição";
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Handles a drop in the columns grid. The target row is found by hit-testing the current
        /// cursor position, and the dragged item is the source view's focused row. When the drop
        /// lands on a row, the two swap Ordem values, for example 1 and 4 become 4 and 1, and the
        /// grid is rebound. Drops outside any row change nothing.
        /// </summary>
        private void dragDropEvents1_DragDrop(object sender, DragDropEventArgs e)
        {
            try
            {
                GridHitInfo hitInfo = gridViewColunas.CalcHitInfo(gridViewColunas.GridControl.PointToClient(Cursor.Position));
                ProdutoGradeColuna selecionada = (ProdutoGradeColuna)((GridView)((DXDragEventArgs)e).Source).GetFocusedRow();
                if(hitInfo.InRow)
                {
                    ProdutoGradeColuna destino = (ProdutoGradeColuna)gridViewColunas.GetRow(hitInfo.RowHandle);
                    if(destino != null)
                    {
                        int? selecionadaOrdem = selecionada.Ordem;
                        selecionada.Ordem = destino.Ordem;
                        destino.Ordem = selecionadaOrdem;
                        DefinirDatasources();
                    }
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Same swap-on-drop logic for the rows grid, driven by the second drag-drop event
        /// component.
        /// </summary>
        private void dragDropEvents2_DragDrop(object sender, DragDropEventArgs e)
        {
            try
            {
                GridHitInfo hitInfo = gridViewLinhas.CalcHitInfo(gridViewLinhas.GridControl.PointToClient(Cursor.Position));
                ProdutoGradeLinha selecionada = (ProdutoGradeLinha)((GridView)((DXDragEventArgs)e).Source).GetFocusedRow();
                if(hitInfo.InRow)
                {
                    ProdutoGradeLinha destino = (ProdutoGradeLinha)gridViewLinhas.GetRow(hitInfo.RowHandle);
                    if(destino != null)
                    {
                        int? selecionadaOrdem = selecionada.Ordem;
                        selecionada.Ordem = destino.Ordem;
                        destino.Ordem = selecionadaOrdem;
                        DefinirDatasources();
                    }
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
