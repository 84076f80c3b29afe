/*
 * Edits access profiles in memory through the static lists on CarregarAcessos: which users belong
 * to each profile, which system accesses each profile holds, and the Bloquear, PedeSenha and
 * PermitirToken flags on each system access. Load reloads those lists and binds the profile and
 * system-access grids. Focusing a profile rebuilds the users and accesses grids by joining the
 * shared lists. Every edit handler changes the shared lists in place, either by adding link
 * objects or by flipping their Inativo flag, and then sets _descartarAlteracoes. Nothing is
 * persisted until SalvarSair calls CarregarAcessos.Salvar, and closing the form calls
 * CarregarAcessos.Carregar again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;

namespace OBTETIX.ControleDeAcesso.Telas
{
    public partial class FormAdministrarPerfil : Form
    {
        /// <summary>
        /// Every edit handler sets this to true, and a successful save sets it back to false. While
        /// it is true, FormClosing asks before letting the form close.
        /// </summary>
        private           bool _descartarAlteracoes;
        /// <summary>
        /// True while the switches are set to show the selection, so their Toggled handlers leave
        /// the selected accesses as they are.
        /// </summary>
        private           bool _exibindoSelecao;
        /// <summary>
        /// Holds the optional text passed to the constructor. After Load it is copied into the
        /// system-access filter box, so the form opens already filtered.
        /// </summary>
        private readonly  string _entrarPesquisandoAcesso;
        /// <summary>
        /// Holds the profile focused in the profile grid; only
        /// GridViewPerfisDeAcesso_FocusedRowObjectChanged sets it. The loaders and the add, remove
        /// and save-check handlers read its idAcessosPerfil and Descricao without a null check, so
        /// they rely on a profile having been focused first.
        /// </summary>
        private AcessosPerfil _PerfilSelecionado;

        /// <summary>
        /// When entrarPesquisando is left null, Load skips the initial filter and the system grid
        /// shows every access.
        /// </summary>
        public FormAdministrarPerfil(string entrarPesquisando = null)
        {
            InitializeComponent();
            _entrarPesquisandoAcesso = entrarPesquisando;
        }

        private void FormAdministrarPerfil_Load(object sender, EventArgs e)
        {
            // If validation fails, Load returns before any list is reloaded or any grid is bound.
            // The designer sets the form's AccessibleName to ADM-ACESSOS, the same code that
            // SalvarSair looks up.
            if (!ValidarAcesso.ValidarForm(this))
                return;
            // Reloads the shared lists for the logged-in user, so the grids start from the stored
            // state rather than from edits left by an earlier session.
            CarregarAcessos.Carregar(CarregarAcessos.IdUsuarioLogado);
            CarregarDadosAcessosSistema();
            CarregarDadosPerfis();
            if (!string.IsNullOrEmpty(_entrarPesquisandoAcesso))
            {
                // Assigning Text raises TextBoxFiltroAcessosDoSistema_TextChanged, and that
                // handler does the actual filtering of the system grid.
                TextBoxFiltroAcessosDoSistema.Text = _entrarPesquisandoAcesso;
            }            
        }

        private void CarregarDadosAcessosSistema()
        {
            // The shared list itself is bound, so SetRowCellValue and in-grid edits change the
            // same Acessos objects that CarregarAcessos.Salvar later writes. For example, with 42
            // accesses the header reads "Acessos do sistema (42)".
            GridControlAcessosDoSistema.DataSource  = CarregarAcessos.AcessosDoSistema;
            LabelAcessosDoSistema.Text              = $@"Acessos do sistema ({CarregarAcessos.AcessosDoSistema.Count})";
            FormatarGridAcesssosSistema();
        }

        /// <summary>
        /// When cadastrar is true and no profiles exist, the register dialog opens first.
        /// CadastrarPerfil calls back with cadastrar false, which stops the recursion. Trace with
        /// zero profiles where the dialog creates none: the inner call closes the form silently,
        /// then this outer call shows the warning and calls Close again.
        /// </summary>
        private void CarregarDadosPerfis(bool cadastrar=true)
        {
            if (cadastrar && CarregarAcessos.PerfisDoSistema.Count == 0)
                CadastrarPerfil();
            if (CarregarAcessos.PerfisDoSistema.Count > 0)
            {
                // Inactive profiles are hidden from the grid. They are still counted above, so a
                // list made only of inactive profiles takes this branch with an empty grid.
                GridControlPerfisDeAcesso.DataSource = CarregarAcessos.PerfisDoSistema.Where(n => n.Inativo.Equals(false));
                FormatarGridPerfis();
            }
            else
            {
                if(cadastrar)
                    MessageBoxPDV.Show("Você deve cadastrar um perfil de acesso antes de continuar!", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
        }

        /// <summary>
        /// Columns are addressed by position, in the order the grid created them from the bound
        /// AcessosPerfil properties. Only column 1 is shown, captioned Descrição. Reordering the
        /// model's properties changes which value appears here, and fewer than three columns makes
        /// the index lookups throw.
        /// </summary>
        private void FormatarGridPerfis()
        {
            GridViewPerfisDeAcesso.OptionsCustomization.AllowFilter = false;

            GridViewPerfisDeAcesso.Columns[0].Visible = false;
            GridViewPerfisDeAcesso.Columns[1].Visible = true;
            GridViewPerfisDeAcesso.Columns[2].Visible = false;

            GridViewPerfisDeAcesso.Columns[0].OptionsColumn.AllowEdit = false;
            GridViewPerfisDeAcesso.Columns[1].OptionsColumn.AllowEdit = false;

            GridViewPerfisDeAcesso.Columns[1].Caption = "Descrição";

            var font = new Font("Arial", 12);
            GridViewPerfisDeAcesso.Columns[1].AppearanceCell.Font = font;
            GridViewPerfisDeAcesso.Columns[1].VisibleIndex = 1;            
        }

        /// <summary>
        /// Columns are addressed by position in the Acessos property order. Index 2 is shown as the
        /// description. Indexes 4, 5 and 6 are shown as the editable Bloqueado, Senha and Token
        /// columns, each 20 wide. Editing those cells in place raises
        /// GridViewAcessosDoSistema_CellValueChanging, which keeps the three flags consistent.
        /// </summary>
        private void FormatarGridAcesssosSistema()
        {
            GridViewAcessosDoSistema.OptionsCustomization.AllowFilter = false;
            GridViewAcessosDoSistema.Columns[0].Visible               = false;
            GridViewAcessosDoSistema.Columns[1].Visible               = false;
            GridViewAcessosDoSistema.Columns[2].Visible               = true;
            GridViewAcessosDoSistema.Columns[3].Visible               = false;
            GridViewAcessosDoSistema.Columns[4].Visible               = true;
            GridViewAcessosDoSistema.Columns[5].Visible               = true;
            GridViewAcessosDoSistema.Columns[6].Visible               = true;

            GridViewAcessosDoSistema.Columns[0].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoSistema.Columns[1].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoSistema.Columns[2].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoSistema.Columns[3].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoSistema.Columns[4].OptionsColumn.AllowEdit = true;
            GridViewAcessosDoSistema.Columns[5].OptionsColumn.AllowEdit = true;
            GridViewAcessosDoSistema.Columns[6].OptionsColumn.AllowEdit = true;

            GridViewAcessosDoSistema.Columns[2].Caption = "Descrição";
            GridViewAcessosDoSistema.Columns[4].Caption = "Bloqueado";
            GridViewAcessosDoSistema.Columns[5].Caption = "Senha";
            GridViewAcessosDoSistema.Columns[6].Caption = "Token";

            var font = new Font("Arial", 10);
            GridViewAcessosDoSistema.Columns[2].AppearanceCell.Font = font;
            GridViewAcessosDoSistema.Columns[4].AppearanceCell.Font = font;
            GridViewAcessosDoSistema.Columns[5].AppearanceCell.Font = font;
            GridViewAcessosDoSistema.Columns[6].AppearanceCell.Font = font;
            GridViewAcessosDoSistema.Columns[2].VisibleIndex        = 1;
            GridViewAcessosDoSistema.Columns[4].VisibleIndex        = 2;
            GridViewAcessosDoSistema.Columns[5].VisibleIndex        = 3;
            GridViewAcessosDoSistema.Columns[6].VisibleIndex        = 4;

            GridViewAcessosDoSistema.Columns[4].Width               = 20;
            GridViewAcessosDoSistema.Columns[5].Width               = 20;
            GridViewAcessosDoSistema.Columns[6].Width               = 20;
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Close goes through FormAdministrarPerfil_FormClosing, so unsaved edits still trigger
            // the discard prompt.
            Close();
        }

        private void FormAdministrarPerfil_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The default answer is the second button, No. For example, after adding a user,
            // pressing Enter on the prompt cancels the close. When there are no pending edits, or
            // the user confirms, the shared lists are loaded again.
            if(_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
            else
            {
                CarregarAcessos.Carregar(CarregarAcessos.IdUsuarioLogado);
            }                
        }

        private void ButtonCadastrarPerfil_Click(object sender, EventArgs e)
        {
            CadastrarPerfil();            
        }

        /// <summary>
        /// Passing null opens the dialog for a new profile, and passing a profile opens it for
        /// editing. Afterwards the profile grid is rebound with cadastrar false, so an empty list
        /// closes this form instead of reopening the dialog. Errors are logged and rethrown.
        /// </summary>
        private void CadastrarPerfil(AcessosPerfil entrarEditando=null)
        {
            try
            {
                FormCadastrarPerfil frmAddPerfil = new FormCadastrarPerfil(entrarEditando);
                frmAddPerfil.ShowDialog();
                frmAddPerfil.Dispose();
                CarregarDadosPerfis(cadastrar: false);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        private void GridViewPerfisDeAcesso_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // GetFocusedRow returns the bound AcessosPerfil object. A null result, for example
                // when the grid is empty, leaves the previous selection in place.
                var perfilSelecionado = GridViewPerfisDeAcesso.GetFocusedRow() as AcessosPerfil;
                if (perfilSelecionado == null)
                    return;
                LabelSelecioneParaRemover.Visible = true;
                ButtonRemoverAcessos.Visible      = false;
                // This must be assigned before the two loaders below run, because both filter by
                // _PerfilSelecionado.idAcessosPerfil.
                _PerfilSelecionado                = perfilSelecionado;
                LabelPerfilSelecionado.Text       = _PerfilSelecionado.Descricao;
                CarregarUsuariosDoPerfil();
                CarregarAcessoDoPerfil();
                // Equals here is an ordinal, case-sensitive match, so only a profile described
                // exactly as "ADM" gets this treatment. For that profile, checkbox multi-selection
                // in the profile-accesses grid is turned off and a notice replaces the selection
                // hint.
                if (_PerfilSelecionado.Descricao.Equals("ADM"))
                {
                    GridViewAcessosDoPerfil.OptionsSelection.MultiSelect = false;
                    LabelSelecioneParaRemover.Text                       = "Não é possivel remover acessos do perfil ADM";
                    LabelSelecioneParaRemover.Font                       = new Font("Segoe WP", 10);
                }
                else
                {
                    GridViewAcessosDoPerfil.OptionsSelection.MultiSelect = true;
                    LabelSelecioneParaRemover.Text                       = "Selecione para remover";
                    LabelSelecioneParaRemover.Font                       = new Font("Segoe WP", 13);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }            
        }

        /// <summary>
        /// Inner-joins the selected profile's active links with AcessosDoSistema on idAcessos. A
        /// link whose access is not in the system list drops out. The anonymous rows have the
        /// columns Descricao, idAcessosPerfil and idAcessos, in that order, which
        /// FormatarGridAcessoPerfil relies on when it addresses them by index 0, 1 and 2.
        /// </summary>
        private void CarregarAcessoDoPerfil(string filtrarDescricao=null)
        {
            try
            {
                var acessosDoPerfil = (CarregarAcessos.AcessosDoPerfil.Where(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil) && a.Inativo == false).ToList()
                    .Join(CarregarAcessos.AcessosDoSistema,
                          acessosPerfil => acessosPerfil.idAcessos,
                          acessosSistema => acessosSistema.idAcessos,
                          (acessosPerfil, acessosSistema) => new
                          {
                              Descricao        = acessosSistema.DescricaoAcesso,
                              idAcessosPerfil  = acessosPerfil.idAcessosPerfil,
                              idAcessos        = acessosSistema.idAcessos
                          })).ToList();
                if (!string.IsNullOrEmpty(filtrarDescricao))
                {
                    // Descriptions are upper-cased before comparison, and the filter box has
                    // CharacterCasing Upper, so typed text arrives upper-case. For example, typing
                    // "ven" yields "VEN", which keeps "Vendas" and "Eventos".
                    acessosDoPerfil.RemoveAll(a => !a.Descricao.ToUpper().Contains(filtrarDescricao));
                }
                // The count shown is taken after filtering, so it reflects the visible rows and
                // not every access the profile has.
                LabelAcessosDoPerfil.Text = $@"Acessos do perfil ({acessosDoPerfil.Count})";
                if (acessosDoPerfil.Count > 0)
                {
                    LabelNenhumAcessoNoPerfil.Visible = false;
                    GridControlAcessosDoPerfil.Visible = true;
                    PanelOpcoesAcessoPerfil.Visible    = true;
                    GridControlAcessosDoPerfil.DataSource = acessosDoPerfil;
                    FormatarGridAcessoPerfil();
                }
                else
                {
                    // With no rows, the grid and the remove panel are hidden and the label
                    // explains why. When a filter is active, the label shows the filter text in a
                    // smaller, left-aligned font. Otherwise it shows the empty-profile message
                    // centred.
                    GridControlAcessosDoPerfil.Visible = false;
                    if (!string.IsNullOrEmpty(filtrarDescricao))
                    {
                        LabelNenhumAcessoNoPerfil.TextAlign = ContentAlignment.MiddleLeft;
                        LabelNenhumAcessoNoPerfil.Font      = new Font("Segoe WP", 10);
                        LabelNenhumAcessoNoPerfil.Text      = $@"Nada encontrado para: ""{filtrarDescricao}""";
                        LabelNenhumAcessoNoPerfil.Visible   = true;
                    }
                    else
                    {
                        LabelNenhumAcessoNoPerfil.TextAlign = ContentAlignment.MiddleCenter;
                        LabelNenhumAcessoNoPerfil.Font      = new Font("Segoe WP", 15);
                        LabelNenhumAcessoNoPerfil.Text      = @"Não há acessos neste pefil";
                        LabelNenhumAcessoNoPerfil.Visible   = true;
                    }
                    PanelOpcoesAcessoPerfil.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Index 0 is Descricao. The id columns stay hidden but remain in the view, so the handlers
        /// can still read the "idAcessos" value by field name.
        /// </summary>
        private void FormatarGridAcessoPerfil()
        {
            GridViewAcessosDoPerfil.OptionsCustomization.AllowFilter = false;
            GridViewAcessosDoPerfil.Columns[0].Visible               = true;
            GridViewAcessosDoPerfil.Columns[1].Visible               = false;
            GridViewAcessosDoPerfil.Columns[2].Visible               = false;

            GridViewAcessosDoPerfil.Columns[0].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoPerfil.Columns[1].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoPerfil.Columns[0].Caption               = "Descrição";

            var font = new Font("Arial", 10);
            GridViewAcessosDoPerfil.Columns[0].AppearanceCell.Font = font;
        }

        private void CarregarUsuariosDoPerfil()
        {
            try
            {
                // The remove button is hidden until GridViewUsuariosDoPerfil_SelectionChanged
                // reports checked rows in the rebuilt grid.
                ButtonRemoverUsuariosDoPerfil.Visible = false;
                // Inner-joins the profile's active user links with UsuariosDoSistema on the user
                // id. The anonymous rows have the columns Nome, idAcessosUsuarios and idUsuario,
                // in that order, so index 0 is the name and the removal handler reads "idUsuario"
                // by field name.
                var usuariosDoPerfil = CarregarAcessos.UsuariosDosPerfis.Where(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil) && a.Inativo.Equals(false)).ToList()
                    .Join(CarregarAcessos.UsuariosDoSistema,
                          perfil => perfil.idUsuario,
                          usuario => usuario.IdUsuario,
                          (perfil, usuario) => new
                          {
                              Nome             = usuario.Nome,
                              idAcessosUsuarios= perfil.idAcessosUsuarios ,
                              idUsuario        = usuario.IdUsuario
                          }).ToList();
                if (usuariosDoPerfil.Count > 0)
                {
                    LabelNenhumUsuarioNoPerfil.Visible = false;
                    GridControlUsuariosDoPerfil.Visible = true;
                    GridControlUsuariosDoPerfil.DataSource = usuariosDoPerfil;
                    FormatarGridUsuariosDoPerfil();
                    // When the ADM profile has a single user, checkbox selection is turned off for
                    // that grid. In every case the remove handler separately refuses to remove all
                    // of ADM's visible users.
                    if (_PerfilSelecionado.Descricao.Equals("ADM"))
                    {
                        if (usuariosDoPerfil.Count == 1)
                        {
                            GridViewUsuariosDoPerfil.OptionsSelection.MultiSelect = false;
                        }
                        else
                        {
                            GridViewUsuariosDoPerfil.OptionsSelection.MultiSelect = true;
                        }
                    }
                    else
                    {
                        GridViewUsuariosDoPerfil.OptionsSelection.MultiSelect = true;
                    }
                }
                else
                {
                    GridControlUsuariosDoPerfil.Visible = false;

                    LabelNenhumUsuarioNoPerfil.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        private void FormatarGridUsuariosDoPerfil()
        {
            GridViewUsuariosDoPerfil.OptionsCustomization.AllowFilter = false;
            GridViewUsuariosDoPerfil.Columns[0].Visible               = true;
            GridViewUsuariosDoPerfil.Columns[1].Visible               = false;
            GridViewUsuariosDoPerfil.Columns[2].Visible               = false;

            GridViewUsuariosDoPerfil.Columns[0].OptionsColumn.AllowEdit = false;
            GridViewUsuariosDoPerfil.Columns[0].Caption               = "Nome";

            var font = new Font("Arial", 12);
            GridViewUsuariosDoPerfil.Columns[0].AppearanceCell.Font = font;
            GridViewUsuariosDoPerfil.Columns[0].VisibleIndex        = 1;
        }

        private void ButtonAddUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the focused row of the profile grid directly, rather than
                // _PerfilSelecionado. It is dynamic, so perfil.idAcessosPerfil below is resolved
                // at run time.
                dynamic focused = GridViewPerfisDeAcesso.GetFocusedRow();
                if (focused == null)
                    return;
                SelecionarUsuarios(focused);
                // The flag is set even when the dialog adds nobody, so closing afterwards still
                // asks about discarding.
                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }            
        }

        /// <summary>
        /// For each user picked in the dialog, there are three cases. With no link to this profile,
        /// a new AcessosUsuarios is appended. With an inactive link, that link is reactivated. With
        /// an active link, nothing changes. So choosing an existing member twice never creates a
        /// duplicate link.
        /// </summary>
        private void SelecionarUsuarios(dynamic perfil)
        {
            try
            {
                var frm = new FormSelecionarUsuarios(perfil);
                frm.ShowDialog();
                // The condition holds when the list is null or empty. In that case the method
                // returns without touching the lists or reloading the grid.
                if (!(frm.usuariosSelecionados?.Count > 0))
                    return;
                foreach (var add in frm.usuariosSelecionados)
                {
                    var usuario = CarregarAcessos.UsuariosDosPerfis.FirstOrDefault(a => a.idAcessosPerfil.Equals(perfil.idAcessosPerfil) && a.idUsuario.Equals(add.IdUsuario));
                    if (usuario == null)
                    {
                        AcessosUsuarios usuarioPerfil = new AcessosUsuarios();
                        usuarioPerfil.idAcessosPerfil = perfil.idAcessosPerfil;
                        usuarioPerfil.idUsuario       = add.IdUsuario;
                        CarregarAcessos.UsuariosDosPerfis.Add(usuarioPerfil);
                    }
                    else if (usuario.Inativo)
                    {
                        CarregarAcessos.UsuariosDosPerfis.FirstOrDefault(a => a.idAcessosPerfil.Equals(perfil.idAcessosPerfil) 
                                                                              && a.idUsuario.Equals(add.IdUsuario)).Inativo = false;
                    }
                }
                frm.Dispose();
                CarregarUsuariosDoPerfil();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        private void GridViewUsuariosDoPerfil_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                var focusedRows = GridViewUsuariosDoPerfil.GetSelectedRows();
                // Shows the remove button only while at least one user row is checked. A null
                // result compares as false and hides it.
                ButtonRemoverUsuariosDoPerfil.Visible = focusedRows?.Count() > 0;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonRemoverUsuariosDoPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedRows returns row handles of the users grid, not user objects. Each id
                // is read from the row's idUsuario cell.
                var focusedRows = GridViewUsuariosDoPerfil.GetSelectedRows();
                if (focusedRows != null && focusedRows.Count() > 0)
                {
                    // Example: ADM shows 2 users and both are checked, so the counts match and
                    // nothing is removed. With only 1 of the 2 checked, that one link is
                    // inactivated.
                    if (_PerfilSelecionado.Descricao.Equals("ADM") && GridViewUsuariosDoPerfil.RowCount == focusedRows.Count())
                    {
                        MessageBoxPDV.Atencao("O perfil ADM deve conter pelo menos um usuário!", Text);
                        return;
                    }
                    foreach (var focusedRow in focusedRows)
                    {
                        var idUsuarioInativar = GridViewUsuariosDoPerfil.GetRowCellValue(focusedRow, "idUsuario");
                        // Removal only sets Inativo on the link; the object stays in the list. The
                        // grid loaders skip inactive links, and SelecionarUsuarios can reactivate
                        // one later.
                        CarregarAcessos.UsuariosDosPerfis.FirstOrDefault(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil) && a.idUsuario.Equals(idUsuarioInativar)).Inativo = true;
                    }
                }
                _descartarAlteracoes = true;
                CarregarUsuariosDoPerfil();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void ButtonIncluirAcessos_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                // Counts the profile's active links and compares them with the number of system
                // accesses. When they are equal, for example 42 of 42, the whole include step is
                // skipped.
                if (CarregarAcessos.AcessosDoPerfil.Where(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil) && a.Inativo.Equals(false)).Count()
                    == CarregarAcessos.AcessosDoSistema.Count())
                {
                    MessageBoxPDV.Info("Este perfil já contem todos os acessos!");
                    return;
                }
                foreach (var focusedRow in focusedRows)
                {
                    // The row handles come from the possibly filtered grid, and GetRow maps each
                    // one back to the shared Acessos object behind it.
                    var acessoSelecionado = GridViewAcessosDoSistema.GetRow(focusedRow) as Acessos;
                    var acessoPerfil = CarregarAcessos.AcessosDoPerfil.FirstOrDefault(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil) && a.idAcessos.Equals(acessoSelecionado.idAcessos));
                    // As with users, a missing link is created and an inactive one is reactivated.
                    // An access already active in the profile is left unchanged, so including it
                    // again adds no duplicate.
                    if (acessoPerfil == null)
                    {
                        AcessosPerfilPermitido novoAcesso = new AcessosPerfilPermitido()
                        {
                            idAcessos       = acessoSelecionado.idAcessos,
                            idAcessosPerfil = _PerfilSelecionado.idAcessosPerfil,
                            Inativo         = false
                        };
                        CarregarAcessos.AcessosDoPerfil.Add(novoAcesso);
                    }
                    else if (acessoPerfil.Inativo)
                    {
                        CarregarAcessos.AcessosDoPerfil.FirstOrDefault(a => a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil)
                                                                            && a.idAcessos.Equals(acessoSelecionado.idAcessos)).Inativo = false;
                    }
                }
                _descartarAlteracoes = true;
                CarregarAcessoDoPerfil();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// With one row selected, the switches mirror that row's flags. With several rows, the
        /// switches are reset to off without changing the rows. All editing controls show only
        /// while something is selected.
        /// </summary>
        private void GridViewAcessosDoSistema_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                if (focusedRows != null && focusedRows.Count() > 0)
                {
                    // Assigning IsOn below raises each switch's Toggled event; the flag makes
                    // those handlers return at once.
                    _exibindoSelecao = true;
                    if (focusedRows.Count() == 1)
                    {
                        var focusedRow = GridViewAcessosDoSistema.GetRow(focusedRows.FirstOrDefault()) as Acessos;
                        toggleSwitchBloquear.IsOn    = focusedRow.Bloquear;
                        toggleSwitchPedirSenha.IsOn  = focusedRow.PedeSenha;
                        toggleSwitchPermitirToken.IsOn = focusedRow.PermitirToken;
                    }
                    else
                    {
                        toggleSwitchPedirSenha.IsOn    = false;
                        toggleSwitchBloquear.IsOn      = false;
                        toggleSwitchPermitirToken.IsOn = false;
                    }
                    // The flag is cleared before the controls are shown, so later toggles made by
                    // the user are written to the selected rows.
                    _exibindoSelecao = false;
                    ButtonIncluirAcessos.Visible         = true;
                    groupBoxPedirSenha.Visible           = true;
                    groupBoxPermitirToken.Visible        = true;
                    toggleSwitchBloquear.Visible         = true;
                    LabelSelecioneParaIncluir.Visible    = false;
                }
                else
                {
                    ButtonIncluirAcessos.Visible         = false;
                    groupBoxPedirSenha.Visible           = false;
                    groupBoxPermitirToken.Visible        = false;
                    toggleSwitchBloquear.Visible         = false;
                    LabelSelecioneParaIncluir.Visible    = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TextBoxFiltroAcessosDoSistema_TextChanged(object sender, EventArgs e)
        {
            // Matches upper-cased descriptions against the box text, which CharacterCasing Upper
            // keeps upper-case. An empty box matches every access, because Contains with an empty
            // string is true. The filtered list holds the same Acessos objects, so edits made in
            // the grid still reach the shared list.
            var acessosFiltrados = CarregarAcessos.AcessosDoSistema.Where(a => a.DescricaoAcesso.ToUpper().Contains(TextBoxFiltroAcessosDoSistema.Text)).ToList();
            try
            {
                if (CarregarAcessos.AcessosDoSistema == null)
                    return;
                if (acessosFiltrados != null && acessosFiltrados.Count() > 0)
                {
                    GridControlAcessosDoSistema.Visible           = true;
                    LabelNadaEncontradoParaAcesso.Visible         = false;
                    GridControlAcessosDoSistema.DataSource        = acessosFiltrados;
                }
                else
                {
                    GridControlAcessosDoSistema.Visible           = false;
                    LabelNadaEncontradoParaAcesso.Visible         = true;
                    // The grid is hidden rather than bound to an empty list, and the label echoes
                    // the text that found nothing.
                    LabelNadaEncontradoParaAcesso.Text            = $@"Nada encontrado para: ""{TextBoxFiltroAcessosDoSistema.Text}""";
                }                   
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Keeps the rule that PedeSenha and PermitirToken are only on together with Bloquear.
        /// Switching Bloquear off also switches the other two off, which raises their own Toggled
        /// handlers. Each selected row is then cleared of all three flags. Switching it on sets
        /// only Bloquear on the rows.
        /// </summary>
        private void CheckBoxAcessoBloqueado_Toggled(object sender, EventArgs e)
        {
            if (_exibindoSelecao)
                return;
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                // These IsOn assignments run while _exibindoSelecao is false, so the other two
                // handlers write false into the selected rows as well.
                if(toggleSwitchBloquear.IsOn == false)
                {
                    toggleSwitchPedirSenha.IsOn = false;
                }
                if (toggleSwitchBloquear.IsOn == false)
                {
                    toggleSwitchPermitirToken.IsOn = false;
                }
                if (focusedRows != null && focusedRows.Count() > 0)
                {
                    foreach (var focusedRow in focusedRows)
                    {
                        if(toggleSwitchBloquear.IsOn)
                            GridViewAcessosDoSistema.SetRowCellValue(focusedRow, "Bloquear", true);
                        else
                        {
                            GridViewAcessosDoSistema.SetRowCellValue(focusedRow, "Bloquear", false);
                            GridViewAcessosDoSistema.SetRowCellValue(focusedRow, "PedeSenha", false);
                            GridViewAcessosDoSistema.SetRowCellValue(focusedRow, "PermitirToken", false);
                        }
                            
                    }                    
                }
                else
                {
                    PanelOpcoesAcessoPerfil.Visible = false;
                }
                _descartarAlteracoes = true;
                GridViewAcessosDoSistema.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes the switch value straight into the shared Acessos objects, looked up by each
        /// selected row's idAcessos. Turning it on also forces Bloquear true on those objects and
        /// switches toggleSwitchBloquear on, which raises its Toggled handler. Turning it off
        /// leaves Bloquear as it was.
        /// </summary>
        private void CheckBoxPedirSenha_Toggled(object sender, EventArgs e)
        {
            if (_exibindoSelecao)
                return;
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                if (focusedRows != null && focusedRows.Count() > 0)
                {
                    foreach (var focusedRow in focusedRows)
                    {
                        var idSelecionado = GridViewAcessosDoSistema.GetRowCellValue(focusedRow, "idAcessos");
                        CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idSelecionado)).PedeSenha
                            = toggleSwitchPedirSenha.IsOn;
                        if (toggleSwitchPedirSenha.IsOn)
                        {
                            CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idSelecionado)).Bloquear
                                = true;
                            toggleSwitchBloquear.IsOn = true;
                        }
                    }
                }
                else
                {
                    PanelOpcoesAcessoPerfil.Visible = false;
                }
                _descartarAlteracoes = true;
                GridViewAcessosDoSistema.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewAcessosDoPerfil_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var focusedRows = GridViewAcessosDoPerfil.GetSelectedRows();
            // While any profile-access row is checked, the remove button and its panel are shown
            // in place of the hint.
            if(focusedRows?.Count() > 0)
            {
                PanelOpcoesAcessoPerfil.Visible = true;
                ButtonRemoverAcessos.Visible    = true;
                LabelSelecioneParaRemover.Visible = false;
            }
            else
            {
                PanelOpcoesAcessoPerfil.Visible = false;
                LabelSelecioneParaRemover.Visible = true;
            }            
        }

        private void ButtonRemoverAcessos_Click(object sender, EventArgs e)
        {
            // Each checked row's idAcessos is matched together with the selected profile's id, so
            // only this profile's link is marked inactive. The same access stays untouched in
            // other profiles.
            var focusedRows = GridViewAcessosDoPerfil.GetSelectedRows();
            if (focusedRows != null && focusedRows.Count() > 0)
            {
                foreach (var focusedRow in focusedRows)
                {
                    var idAcessoRemover = GridViewAcessosDoPerfil.GetRowCellValue(focusedRow, "idAcessos");
                    CarregarAcessos.AcessosDoPerfil.FirstOrDefault(a => a.idAcessos.Equals(idAcessoRemover)
                        && a.idAcessosPerfil.Equals(_PerfilSelecionado.idAcessosPerfil)).Inativo = true;
                }
            }
            // The remove controls are reset before reloading, because the grid rebuilt by
            // CarregarAcessoDoPerfil starts with nothing checked.
            _descartarAlteracoes = true;
            PanelOpcoesAcessoPerfil.Visible = false;
            ButtonRemoverAcessos.Visible    = false;
            LabelSelecioneParaRemover.Visible = true;
            CarregarAcessoDoPerfil(); 
        }

        private void TextBoxFiltroAcessosDoPerfil_TextChanged(object sender, EventArgs e)
        {
            // Reloads with the box text as the filter. An empty box skips filtering inside
            // CarregarAcessoDoPerfil.
            CarregarAcessoDoPerfil(TextBoxFiltroAcessosDoPerfil.Text);
        }

        private void BtnSalvarProduto_Click(object sender, EventArgs e)
        {
            SalvarSair();
        }

        /// <summary>
        /// The save is refused when the access coded "ADM-ACESSOS" exists and has Bloquear set,
        /// unless some active profile holding an active link to it has an active user. Trace:
        /// profile A holds the access with no users and profile B holds it with one user. The loop
        /// finds B, sets salvar to true and stops. When the access is missing or not blocked, the
        /// save goes ahead.
        /// </summary>
        private void SalvarSair()
        {
            try
            {
                if (MessageBoxPDV.Show("Salvar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                bool salvar = true;
                var  acessoAdm  = CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.CodigoAcesso.Equals("ADM-ACESSOS"));                
                // Lists active links to the admin access. When that access is missing, the
                // acessoAdm null test makes the list empty.
                var  perfisAdm  = CarregarAcessos.AcessosDoPerfil.Where(a => acessoAdm != null && (a.idAcessos.Equals(acessoAdm.idAcessos) && a.Inativo.Equals(false))).ToList();
                // Drops links that belong to inactive profiles, so a deactivated profile cannot
                // satisfy the check.
                CarregarAcessos.PerfisDoSistema.Where(n => n.Inativo.Equals(true)).ToList().ForEach(a=> { perfisAdm.RemoveAll(x => x.idAcessosPerfil.Equals(a.idAcessosPerfil)); });
                if (acessoAdm != null && acessoAdm.Bloquear)
                {
                    if (perfisAdm?.Count > 0)
                    {
                        foreach (var perfil in perfisAdm)
                        {
                            salvar = CarregarAcessos.UsuariosDosPerfis.Any(a => a.idAcessosPerfil.Equals(perfil.idAcessosPerfil) && a.Inativo.Equals(false));
                            if (salvar)
                                break;
                        }
                    }
                    else
                        salvar = false;
                }
                if (salvar)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Salvando alterações...");
                    CarregarAcessos.Salvar();
                    // The flag is cleared before Close, so FormClosing skips the discard prompt
                    // and only loads the lists again.
                    _descartarAlteracoes = false;
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Show("Alterações salvas com sucesso!", Text, MessageBoxButtons.OK);
                    TelaEspera.TelaEspera.DefinirMensagem("Recarreando acessos...");
                    CarregarAcessos.Carregar(CarregarAcessos.IdUsuarioLogado);
                    Close();
                }
                else
                {
                    // Picks the message by the failed case. With no profile holding the access,
                    // the message asks to grant it to one and the system grid is filtered to that
                    // access. With profiles holding it but none with a user, the message asks to
                    // add a user.
                    string mensagem = "Antes de continuar, você deve conceder a algum perfil, o acesso \"Administrar Perfis de Acesso\"!";
                    if (perfisAdm?.Count > 0)
                        mensagem    = "Adicione um usuário ao perfil que contem o acesso \"Administrar Perfis de Acesso\" antes de continuar!";
                    MessageBoxPDV.Show(mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (!(perfisAdm?.Count > 0))
                    {
                        TextBoxFiltroAcessosDoSistema.Text = "Administrar Perfis de Acesso";
                    }
                }                    
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            
        }

        private void GridViewAcessosDoPerfil_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Reads the id from the focused profile-access row, finds the same Acessos object
                // in the shared list, and moves the system grid's focus to that object.
                object idParaFocar = GridViewAcessosDoPerfil.GetFocusedRowCellValue("idAcessos");
                var focusRow       = CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idParaFocar));
                GridViewAcessosDoSistema.FocusedRowHandle = GridViewAcessosDoSistema.FindRow(focusRow);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewPerfisDeAcesso_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double click opens the selected profile in the register dialog for
                // editing. Single clicks are handled by focus changes.
                if (e.Clicks != 2)
                    return;
                var perfilSelecionado = GridViewPerfisDeAcesso.GetFocusedRow() as AcessosPerfil;
                if (perfilSelecionado == null)
                    return;
                CadastrarPerfil(perfilSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Applies the flag rules to edits typed directly into the grid, on the focused row only.
        /// Checking Senha also checks Bloqueado. Unchecking Bloqueado clears Senha and Token.
        /// Checking Token checks both Bloqueado and Senha. Other selected rows are not changed.
        /// </summary>
        private void GridViewAcessosDoSistema_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                if(e.Column.FieldName.Equals("PedeSenha"))
                {
                    if(e.Value.Equals(true))
                    {
                        GridViewAcessosDoSistema.SetFocusedRowCellValue("Bloquear", true);
                    }
                }
                else if (e.Column.FieldName.Equals("Bloquear"))
                {
                    if (e.Value.Equals(false))
                    {
                        GridViewAcessosDoSistema.SetFocusedRowCellValue("PedeSenha", false);
                        GridViewAcessosDoSistema.SetFocusedRowCellValue("PermitirToken", false);
                    }
                }
                else if (e.Column.FieldName.Equals("PermitirToken"))
                {
                    if (e.Value.Equals(true))
                    {
                        GridViewAcessosDoSistema.SetFocusedRowCellValue("Bloquear", true);
                        GridViewAcessosDoSistema.SetFocusedRowCellValue("PedeSenha", true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormAdministrarPerfil_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Escape reaches the form even when a grid
            // has focus. It closes through FormClosing, which can still cancel.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
           
        }

        /// <summary>
        /// Asks first, then copies Bloquear, PedeSenha and PermitirToken from the default list onto
        /// each system access whose CodigoAcesso appears there. Accesses with no default entry keep
        /// their current flags, and profile links are not touched.
        /// </summary>
        private void labelRestaurarPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                if(MessageBoxPDV.Pergunta("Deseja realmente restaurar o padrão do sistema?") != DialogResult.Yes)
                    return;     
                var acessos = new Acessos().ListaPadrao();
                foreach (var acesso in CarregarAcessos.AcessosDoSistema)
                {
                    if (acessos.Any(n => n.CodigoAcesso.Equals(acesso.CodigoAcesso)))
                    {
                        var bloquear       = acessos.FirstOrDefault(n => n.CodigoAcesso.Equals(acesso.CodigoAcesso)).Bloquear;
                        var pedirSenha     = acessos.FirstOrDefault(n => n.CodigoAcesso.Equals(acesso.CodigoAcesso)).PedeSenha;
                        var pedirToken     = acessos.FirstOrDefault(n => n.CodigoAcesso.Equals(acesso.CodigoAcesso)).PermitirToken;
                        acesso.Bloquear    = bloquear;
                        acesso.PedeSenha   = pedirSenha;
                        acesso.PermitirToken = pedirToken;
                    }
                }
                GridViewAcessosDoSistema.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes the switch value into each selected Acessos object. Turning it on also forces
        /// Bloquear and PedeSenha true on those objects and switches both controls on, which raises
        /// their own Toggled handlers. Turning it off leaves the other two flags as they were.
        /// </summary>
        private void toggleSwitchPermitirToken_Toggled(object sender, EventArgs e)
        {
            if (_exibindoSelecao)
                return;
            try
            {
                var focusedRows = GridViewAcessosDoSistema.GetSelectedRows();
                if (focusedRows != null && focusedRows.Count() > 0)
                {
                    foreach (var focusedRow in focusedRows)
                    {
                        var idSelecionado = GridViewAcessosDoSistema.GetRowCellValue(focusedRow, "idAcessos");
                        CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idSelecionado)).PermitirToken
                            = toggleSwitchPermitirToken.IsOn;
                        if (toggleSwitchPermitirToken.IsOn)
                        {
                            CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idSelecionado)).Bloquear
                                = true;
                            toggleSwitchBloquear.IsOn = true;
                            CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.idAcessos.Equals(idSelecionado)).PedeSenha
                                = true;
                            toggleSwitchPedirSenha.IsOn = true;
                        }
                    }
                }
                else
                {
                    PanelOpcoesAcessoPerfil.Visible = false;
                }
                _descartarAlteracoes = true;
                GridViewAcessosDoSistema.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }       
    }
}
