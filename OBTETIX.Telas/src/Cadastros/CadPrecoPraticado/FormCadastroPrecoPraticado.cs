/*
 * Edits one price record (PessoaClientePreco) together with a list of product groups, each
 * carrying a percentage and an Acréscimo/Desconto type. A record comes from the constructor or the
 * search dialog and is loaded by ParseClasseTela. ParseClasseTela fetches its groups into
 * GruposSelecionados and calls GridGrupos, which rebinds the grid. Adding groups merges them into
 * that list, and removing only marks a row Inativo. Saving validates, then writes the header first
 * and each group afterwards with the header's id. DescartarAlteracoes tracks unsaved edits and is
 * checked before clearing the form or closing it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.NoDB.PrecoNoDb;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadPrecoPraticado
{
    public partial class FormCadastroPrecoPraticado : Form
    {
        /// <summary>
        /// The record being edited; null means a new one, which buttonSalvar_Click creates on save
        /// and LimparCampos sets back to null.
        /// </summary>
        public PessoaClientePreco PrecoGrupoAtual { get; set; }
        /// <summary>
        /// Rows bound to the grid; removed groups stay here marked Inativo so that saving still
        /// sends them, and the list is null until groups are loaded or added.
        /// </summary>
        public List<PrecoGrupoSelecionado> GruposSelecionados { get; set; }
        /// <summary>
        /// Numeric editor assigned to the Percentual column in GridGrupos.
        /// </summary>
        public RepositoryItemTextEdit textEditPercent { get; set; }
        /// <summary>
        /// Toggle editor assigned to the Acrescimo column in GridGrupos; on means Acréscimo, off
        /// means Desconto.
        /// </summary>
        public RepositoryItemToggleSwitch toggleEdit { get; set; }
        /// <summary>
        /// True while there are edits not yet saved; set by name and toggle changes and by every
        /// GridGrupos call, cleared after loading and after saving.
        /// </summary>
        public bool DescartarAlteracoes { get; private set; }

        /// <summary>
        /// Only stores the record here; the fields are filled from it in the Load handler.
        /// </summary>
        public FormCadastroPrecoPraticado(PessoaClientePreco grupoPreco = null)
        {
            InitializeComponent();

            //propriedades
            toggleEdit = new RepositoryItemToggleSwitch()
            {
                Caption = "Tipo",
                AllowHtmlDraw = DefaultBoolean.True,
                AllowThumbAnimation = false,
                AutoHeight = false,
                GlyphAlignment = HorzAlignment.Near,
                Name = "tswCheck",
                OffText = "<b><color=#c0392b>Desconto</b>",
                OnText = "<b><color=#27ae60>Acréscimo</b>",
                Appearance = { Font = new System.Drawing.Font("Segoe WP", 8F) }
            };
            // Turning off the default look and feel lets the skin name below take effect.
            toggleEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            toggleEdit.LookAndFeel.SkinName = "Office 2016 Black";

            // Numeric mask with format N2, giving two decimal places, and at most 10 characters.
            textEditPercent = new RepositoryItemTextEdit
            {
                Mask =
                {
                    MaskType = MaskType.Numeric,
                    EditMask = "N2"
                },
                Appearance = { Font = new System.Drawing.Font("Segoe WP", 12F) },
                MaxLength = 10
            };

            this.PrecoGrupoAtual = grupoPreco;
        }

        private void FormCadastroPrecoPraticado_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);

            // When the form was opened with a record, fill the fields and the grid from it.
            if (this.PrecoGrupoAtual != null)
            {
                ParseClasseTela();
            }

            // Load ends with no pending changes, even if filling the fields raised change events.
            DescartarAlteracoes = false;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonAddGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarGrupo telaPesquisarProdutoGrupo = new FormPesquisarGrupo(true);
                telaPesquisarProdutoGrupo.ShowDialog();
                // Groups are merged only when the dialog hands back a list.
                if (telaPesquisarProdutoGrupo.GruposSelecionados != null)
                {
                    if (this.GruposSelecionados == null)
                        this.GruposSelecionados = new List<PrecoGrupoSelecionado>();

                    foreach (ProdutoGrupo grupo in telaPesquisarProdutoGrupo.GruposSelecionados)
                    {
                        // Groups are matched by idGrupo, so picking one already in the list
                        // (including one removed earlier) reuses that entry, reset to 0%
                        // Acréscimo, instead of adding a duplicate; it keeps its saved id and is
                        // therefore sent with Put on save.
                        PrecoGrupoSelecionado salva = this.GruposSelecionados.FirstOrDefault(n => n.Grupo.idGrupo == grupo.idGrupo);
                        if (salva != null)
                        {
                            salva.Preco.Inativo = false;
                            salva.Percentual = 0;
                            salva.Acrescimo = true;
                            GruposSelecionados[GruposSelecionados.IndexOf(salva)] = salva;
                        }
                        else
                        {
                            // A new entry has no idPessoaClientePrecoGrupo yet, so
                            // buttonSalvar_Click will Post it.
                            PrecoGrupoSelecionado select = new PrecoGrupoSelecionado()
                            {
                                Grupo = grupo,
                                Preco = new PessoaClientePrecoGrupo()
                                {
                                    idGrupo = grupo.idGrupo,
                                }
                            };
                            GruposSelecionados.Add(select);
                        }
                    }

                    GridGrupos();
                }
                telaPesquisarProdutoGrupo.Dispose();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds the grid to GruposSelecionados, sets up the three visible columns and the delete
        /// button, and toggles between the grid and the "none" label; every call marks the form as
        /// changed.
        /// </summary>
        void GridGrupos()
        {
            try
            {
                DescartarAlteracoes = true;
                if (this.GruposSelecionados?.Count() > 0)
                {
                    this.gridControlGrupo.DataSource = this.GruposSelecionados;
                    gridViewGrupo.OcultarColunas();

                    // The view is filtered on the Inativo field with value false, which is how
                    // rows marked by RemoverGrupo drop out of view while staying in the list.
                    gridViewGrupo.Filtrar("Inativo", false, AutoFilterCondition.Contains);
                    this.gridViewGrupo.FontePadrao("Segoe WP", 10, FontStyle.Regular);
                    this.gridViewGrupo.Columns["Descricao"].VisibleIndex = 1;
                    this.gridViewGrupo.Columns["Descricao"].OptionsColumn.AllowEdit = false;
                    gridViewGrupo.Columns["Descricao"].Caption = "Descrição";

                    this.gridViewGrupo.Columns["Acrescimo"].VisibleIndex = 2;
                    this.gridViewGrupo.Columns["Acrescimo"].Caption = "Tipo";
                    this.gridViewGrupo.Columns["Acrescimo"].ColumnEdit = this.toggleEdit;
                    this.gridViewGrupo.Columns["Acrescimo"].AppearanceCell.Font = this.toggleEdit.Appearance.Font;
                    this.gridViewGrupo.Columns["Acrescimo"].Width = 100;

                    this.gridViewGrupo.Columns["Percentual"].VisibleIndex = 4;
                    this.gridViewGrupo.Columns["Percentual"].Caption = "Percentual";
                    this.gridViewGrupo.Columns["Percentual"].ColumnEdit = this.textEditPercent;
                    this.gridViewGrupo.Columns["Percentual"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gridViewGrupo.Columns["Percentual"].DisplayFormat.FormatString = "N2";

                    this.gridControlGrupo.RepositoryItems.Clear();
                    // RemoverGrupo is wired as the handler of the grid's delete button.
                    this.gridControlGrupo.AddButton(this.gridViewGrupo, this.RemoverGrupo, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
                    //Grid
                    gridViewGrupo.RefreshData();
                    // RowCount is the view's count after its filter, so it can be zero while the
                    // list is not; for example, 3 entries with 1 inactive show "Grupo (2)".
                    if (this.gridViewGrupo.RowCount > 0)
                    {
                        this.labelGrupo.Text = $"Grupo ({gridViewGrupo.RowCount})";
                        gridControlGrupo.Visible = true;
                        this.labelNenhumGrupo.Visible = false;
                    }
                    else
                    {
                        gridControlGrupo.Visible = false;
                        this.labelNenhumGrupo.Visible = true;
                        this.labelGrupo.Text = "Grupo";
                    }
                }
                else
                {
                    this.gridControlGrupo.Visible = false;
                    this.labelNenhumGrupo.Visible = true;
                    this.labelGrupo.Text = "Grupo";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Marks the focused row Inativo instead of removing it, so a group that was already saved
        /// is still sent with Put on save, then rebinds the grid.
        /// </summary>
        private void RemoverGrupo(object sender, EventArgs e)
        {
            try
            {
                PrecoGrupoSelecionado grupoSections;
                grupoSections = (PrecoGrupoSelecionado)gridViewGrupo.GetFocusedRow();

                grupoSections.Inativo = true;
                GridGrupos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves the header and then every group entry, then clears the form for a new entry.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validar())
                {
                    return;
                }

                // A new header gets the current time and the logged-in user's id.
                if (this.PrecoGrupoAtual == null)
                {
                    PrecoGrupoAtual = new PessoaClientePreco()
                    {
                        DataCadastro = DateTime.Now,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    };
                }

                PrecoGrupoAtual.Nome = textBoxNome?.Text?.Trim();
                // The toggle reads Ativo when on, so Inativo is its negation.
                PrecoGrupoAtual.Inativo = !(toggleSwitchInativo.IsOn);
                // A header without an id has not been stored yet and is Posted; otherwise it is
                // updated with Put.
                if (string.IsNullOrEmpty(PrecoGrupoAtual.idPessoaClientePreco))
                {
                    PrecoGrupoAtual.Post();
                }
                else
                {
                    PrecoGrupoAtual.Put();
                }


                // Validar passing means the grid has rows, so the list is non-null here.
                foreach (PrecoGrupoSelecionado preco in GruposSelecionados)
                {
                    // Each group receives the header id after the header is written, which is why
                    // the header must be saved first.
                    preco.Preco.idPessoaClientePreco = PrecoGrupoAtual.idPessoaClientePreco;

                    // Unsaved entries are Posted only while active, so a group added and removed
                    // before saving is never written; saved entries are always Put, inactive or
                    // not.
                    if (string.IsNullOrEmpty(preco.Preco.idPessoaClientePrecoGrupo))
                    {
                        if (!preco.Preco.Inativo)
                            preco.Preco.Post();
                    }
                    else
                    {
                        preco.Preco.Put();
                    }
                }

                MessageBoxPDV.Sucesso("Salvo com sucesso!");

                LimparCampos();
                // Cleared after LimparCampos, because LimparCampos calls GridGrupos, which sets
                // the flag.
                DescartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Não foi possível salvar o cadastro! Verifique os dados e tente salvar novamente.");
            }
        }

        /// <summary>
        /// Resets the error marks, the group list, the current record, the grid and the active
        /// toggle.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                ErroProvider.ErroProvider.Resetar(this.Controls);
                GruposSelecionados = null;
                PrecoGrupoAtual = null;
                GridGrupos();
                toggleSwitchInativo.IsOn = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks every rule rather than stopping at the first failure, so the name error and a
        /// group message can appear together.
        /// </summary>
        bool Validar()
        {
            try
            {
                bool valida = true;
                ErroProvider.ErroProvider.Limpar(this.Controls);
                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNome, "Preencha este campo", true);
                    textBoxNome.Focus();
                    valida = false;
                }

                // The visible row count is used, so a list holding only removed groups counts as
                // having no group.
                if (gridViewGrupo.RowCount == 0)
                {
                    MessageBoxPDV.Atencao("Você deve incluir pelo menos um grupo a este cadastro!");
                    valida = false;
                }
                else
                {
                    // Only active rows are checked; for example, two active groups at 5% and 0%
                    // fail because of the second.
                    if (GruposSelecionados.Any(n => n.Inativo == false && n.Percentual <= 0))
                    {
                        MessageBoxPDV.Atencao("Você deve incluir um percentual em todos os grupos selecionados!");
                        valida = false;
                    }
                }

                return valida;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when there are unsaved edits.
            if (DescartarAlteracoes)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
                    return;
            }

            LimparCampos();
        }

        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarPrecoPraticado telaPesquisa = new FormPesquisarPrecoPraticado(false);
                telaPesquisa.ShowDialog();

                // A chosen record replaces the current one and is loaded into the fields.
                if (telaPesquisa.PrecoSelecionado != null)
                {
                    this.PrecoGrupoAtual = telaPesquisa.PrecoSelecionado;
                    ParseClasseTela();
                }
                telaPesquisa.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Loads the groups of PrecoGrupoAtual by its id, then fills the toggle, the name and the
        /// code, and rebinds the grid.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                this.GruposSelecionados = (new PrecoGrupoSelecionado()).GetIdPreco(PrecoGrupoAtual.idPessoaClientePreco);
                toggleSwitchInativo.IsOn = !PrecoGrupoAtual.Inativo;
                textBoxNome.Text = PrecoGrupoAtual.Nome;
                textBoxCodigo.Text = PrecoGrupoAtual.idPessoaClientePreco;

                GridGrupos();
                // Reset last, because setting the text and the toggle and calling GridGrupos each
                // mark the form as changed.
                DescartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control;
        /// the shortcuts match the button captions, and the handlers ignore their arguments, so
        /// passing null is fine.
        /// </summary>
        private void FormCadastroPrecoPraticado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F5:
                    buttonSalvar_Click(null, null);
                    break;
                case Keys.F3:
                    buttonNovo_Click(null, null);
                    break;
                case Keys.F2:
                    buttonPesquisar_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks a grid edit before it is committed, so linha still holds the old values while
        /// e.Value holds the new one.
        /// </summary>
        private void gridViewGrupo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var linha = (PrecoGrupoSelecionado)gridViewGrupo.GetFocusedRow();
                string sAcrescimo = linha.Acrescimo ? "Acréscimo" : "Desconto";
                switch (gridViewGrupo.FocusedColumn.FieldName)
                {
                    case "Percentual":
                        // The value is parsed from its text form.
                        decimal dValor = decimal.Parse($"{e.Value}");

                        if (dValor == 0)
                        {
                            e.Valid = false;
                            e.ErrorText = "O valor não pode ser zero";
                        }

                        // Only a discount is capped; for example, 100 is rejected as Desconto but
                        // accepted as Acréscimo.
                        if (dValor > 99.99M && !linha.Acrescimo)
                        {
                            e.Valid = false;
                            e.ErrorText = "O valor de desconto não pode ser maior que 99.99%";
                        }

                        if (e.Valid)
                        {
                            // The count includes the edited row itself, so the prompt appears only
                            // when at least one other row shares its type; the list also holds
                            // rows removed from view.
                            if (GruposSelecionados?.Where(n => n.Acrescimo == linha.Acrescimo)?.Count() > 1)
                            {
                                if (MessageBoxPDV.Pergunta($"Aplicar este percentual em todos os grupos com {sAcrescimo}?") == DialogResult.Yes)
                                {
                                    foreach (PrecoGrupoSelecionado alterar in GruposSelecionados.Where(n => n.Acrescimo == linha.Acrescimo))
                                    {
                                        alterar.Percentual = dValor;
                                    }

                                    gridViewGrupo.RefreshData();
                                }
                            }
                        }

                        break;
                    case "Acrescimo":
                        bool acre = bool.Parse($"{e.Value}");
                        if (acre)
                            sAcrescimo = "Acréscimo";
                        else
                            sAcrescimo = "Desconto";

                        // Switching a row from Acréscimo to Desconto zeroes its percentage, since
                        // a value such as 150 would break the 99.99 discount cap.
                        if (acre != linha.Acrescimo && linha.Acrescimo)
                        {
                            linha.Percentual = 0;
                            gridViewGrupo.RefreshData();
                        }

                        if (e.Valid)
                        {
                            // The edited row still has its old type and is counted; for example,
                            // with three Acréscimo rows, switching one to Desconto counts 3 and
                            // triggers the prompt.
                            if (GruposSelecionados?.Where(n => n.Acrescimo != acre)?.Count() > 1)
                            {
                                if (MessageBoxPDV.Pergunta($"Alterar todos os tipos para {sAcrescimo}?") == DialogResult.Yes)
                                {
                                    foreach (PrecoGrupoSelecionado alterar in GruposSelecionados.Where(n => n.Acrescimo != acre))
                                    {
                                        // Rows switched to Desconto lose percentages above the
                                        // 99.99 cap, which are reset to 0.
                                        if (!acre && alterar.Percentual > 99.99M)
                                            alterar.Percentual = 0;

                                        alterar.Acrescimo = acre;
                                    }

                                    gridViewGrupo.RefreshData();
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormCadastroPrecoPraticado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved edits and the user does not confirm
            // discarding them.
            e.Cancel = DescartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes;
        }

        /// <summary>
        /// Any typing in the name counts as an unsaved change.
        /// </summary>
        private void textBoxNome_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Flipping the active switch counts as an unsaved change.
        /// </summary>
        private void toggleSwitchInativo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            // Goes through FormCadastroPrecoPraticado_FormClosing, so the discard prompt still
            // applies.
            this.Close();
        }
    }
}
