/*
 * Lets the user pick access profiles from the profiles loaded in CarregarAcessos.PerfisDoSistema,
 * in one of two modes. With the parameterless constructor it is a single pick: Enter in the grid,
 * a double click or the button stores the focused profile in PerfilSelecionado and closes the
 * form. With a list of the user's profile links, rows get check boxes, the user's active profiles
 * start ticked, and the ticks are written back into that list as Inativo flags whenever the filter
 * text changes and when the form closes. In that mode an ADM guard can stop the user from
 * unticking the ADM profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Properties;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.TelaEspera;

namespace OBTETIX.ControleDeAcesso.Telas.Pesquisas
{
    public partial class FormPesquisarPerfil : Form
    {
        /// <summary>
        /// Set only by SelecionarSair; it stays null if the form is closed by Escape or the window
        /// button.
        /// </summary>
        public AcessosPerfil PerfilSelecionado;
        /// <summary>
        /// The caller's list is changed in place; if it was null, SelecionarPerfil replaces it with
        /// a new list, which the caller reads from this field.
        /// </summary>
        public List<AcessosUsuarios> _perfisDoUsuario;
        bool _SelecionarPerfil;
        bool _bloquearEditarAdm = false;
        /// <summary>
        /// Row handle of the ADM profile in the current binding; it is recomputed after each
        /// rebinding because handles follow the bound list.
        /// </summary>
        int _linhaDoADM = 0;
        /// <summary>
        /// Single-pick mode: no check boxes, no write-back and no ADM guard.
        /// </summary>
        public FormPesquisarPerfil()
        {
            InitializeComponent();
            gridPerfils.DataSource = CarregarAcessos.PerfisDoSistema;
            FormatarGridPerfis();
        }

        public FormPesquisarPerfil(List<AcessosUsuarios> perfisDoUsuario)
        {
            InitializeComponent();
            gridPerfils.DataSource = CarregarAcessos.PerfisDoSistema;
            FormatarGridPerfis();
            _perfisDoUsuario = perfisDoUsuario;
            GridViewPerfisDeAcesso.OptionsSelection.MultiSelect = true;
            GridViewPerfisDeAcesso.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridPerfils.Dock = DockStyle.Fill;
            _SelecionarPerfil = true;
            if (_perfisDoUsuario != null)
            {
                // Only active links are pre-ticked, so a profile once removed (Inativo true)
                // starts unticked.
                foreach (var perfil in _perfisDoUsuario.Where(n => n.Inativo.Equals(false)))
                {
                    var per = CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.idAcessosPerfil.Equals(perfil.idAcessosPerfil));
                    var linha = GridViewPerfisDeAcesso.FindRow(per);
                    GridViewPerfisDeAcesso.SelectRow(linha);
                }
            }

            // If ADM is missing, the profiles are reloaded once for the logged-in user and the
            // lookup is retried; if it is still missing, the form reports an error and disposes
            // itself.
            AcessosPerfil perfilAdm = CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.Descricao.Equals("ADM"));
            if (perfilAdm == null)
            {
                CarregarAcessos.Carregar(CarregarAcessos.IdUsuarioLogado);
                perfilAdm = CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.Descricao.Equals("ADM"));
            }
            if (perfilAdm == null)
            {
                MessageBoxPDV.Erro("Falha ao carregar os acessos do sistema!", Text);
                Dispose();
                return;
            }
            List<AcessosUsuarios> usuariosADM = CarregarAcessos.UsuariosDosPerfis.Where(n => n.idAcessosPerfil.Equals(perfilAdm.idAcessosPerfil) && n.Inativo.Equals(false)).ToList();
            _linhaDoADM = GridViewPerfisDeAcesso.FindRow(perfilAdm);
            // The guard is needed only when ADM has at most one active user. The edited user is
            // taken from the first link of the list; for example, if ADM's only active user has
            // idUsuario 7 and that link has idUsuario 7, unticking ADM is blocked.
            if (usuariosADM.Count <= 1)
            {
                if (_perfisDoUsuario?.Count > 0 && usuariosADM.Any(n => n.idUsuario.Equals(_perfisDoUsuario.FirstOrDefault().idUsuario))) _bloquearEditarAdm = true;
            }
        }

        /// <summary>
        /// Columns are addressed by position, so the column order of the bound type decides that
        /// only the second column is shown, as Descrição.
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
            System.Drawing.Font f = new System.Drawing.Font("Arial", 12.0F);
            GridViewPerfisDeAcesso.Columns[1].AppearanceCell.Font = f;
            GridViewPerfisDeAcesso.Columns[1].VisibleIndex = 1;
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // The text box forces upper case, so with the ToUpper on the description the match
            // ignores case; typing "ad" shows "AD" and matches "ADM".
            var perfis = CarregarAcessos.PerfisDoSistema.Where(a => a.Descricao.ToUpper().Contains(TxtBoxDescricao.Text)).ToList();
            // Ticks are written back before rebinding; the new rows get them again.
            if (_SelecionarPerfil) SelecionarPerfil();
            if (perfis.Count > 0)
            {
                gridPerfils.Visible = true;
                labelNadaEncontrado.Visible = false;
                // Selection changes are grouped between BeginSelection and EndSelection while the
                // new rows are bound and re-ticked from the active links.
                GridViewPerfisDeAcesso.BeginSelection();
                gridPerfils.DataSource = perfis;
                if (_SelecionarPerfil)
                {
                    foreach (var perfil in perfis.Where(p => _perfisDoUsuario.Any(n => n.idAcessosPerfil.Equals(p.idAcessosPerfil) && n.Inativo.Equals(false))))
                        GridViewPerfisDeAcesso.SelectRow(GridViewPerfisDeAcesso.FindRow(perfil));
                }
                var adm = perfis.FirstOrDefault(n => n.Descricao.Equals("ADM"));
                // When ADM is filtered out, the handle becomes invalid and the guard in
                // GridViewPerfisDeAcesso_SelectionChanged is skipped.
                _linhaDoADM = adm == null ? DevExpress.XtraGrid.GridControl.InvalidRowHandle : GridViewPerfisDeAcesso.FindRow(adm);
                GridViewPerfisDeAcesso.EndSelection();
                return;
            }
            // The empty list is bound too, so no hidden row can be picked or written back.
            gridPerfils.DataSource = perfis;
            gridPerfils.Visible = false;
            labelNadaEncontrado.Visible = true;
            labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        /// <summary>
        /// Uses the focused row, not the ticked ones; with no focused row the form stays open. In
        /// check-box mode, closing also runs the write-back through
        /// FormPesquisarPerfil_FormClosing.
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                AcessosPerfil perfil = (AcessosPerfil)GridViewPerfisDeAcesso.GetFocusedRow();
                if (perfil == null) return;

                PerfilSelecionado = perfil;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter only moves focus to the button; it does not press it, so a second Enter is needed.
        /// </summary>
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BtnPesquisar.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                gridPerfils.Focus();
            }
        }
        private void GridViewAcessosDoSistema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionarSair();
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control without setting
        /// PerfilSelecionado.
        /// </summary>
        private void FormPesquisarAcesso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GridViewPerfisDeAcesso_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Single clicks only move focus or toggle ticks; a double click selects and closes.
            if (e.Clicks != 2) return;
            SelecionarSair();
        }

        private void GridViewPerfisDeAcesso_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Inactive profiles are drawn in IndianRed.
                bool inativo = ((AcessosPerfil)GridViewPerfisDeAcesso.GetRow(e.RowHandle)).Inativo;
                if (inativo) e.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Walks only the rows currently in the grid, so profiles hidden by the filter keep their
        /// state. Ticked rows reactivate their existing link or add a new one holding only the
        /// profile id and Inativo false; unticked rows mark an existing link inactive. Links are
        /// never removed. Example: links P1 and P2 are active and the grid shows P2 unticked and P3
        /// ticked; P2 becomes inactive, P3 is added and P1 is left as it was.
        /// </summary>
        private void SelecionarPerfil()
        {
            try
            {
                if (_perfisDoUsuario == null) _perfisDoUsuario = new List<AcessosUsuarios>();

                for (int i = 0; i < GridViewPerfisDeAcesso.RowCount; i++)
                {
                    AcessosPerfil linha = ((AcessosPerfil)GridViewPerfisDeAcesso.GetRow(i));
                    if (GridViewPerfisDeAcesso.IsRowSelected(i))
                    {
                        if (_perfisDoUsuario.Any(n => n.idAcessosPerfil.Equals(linha.idAcessosPerfil)))
                        {
                            _perfisDoUsuario.FirstOrDefault(n => n.idAcessosPerfil.Equals(linha.idAcessosPerfil)).Inativo = false;
                        }
                        else
                        {
                            AcessosUsuarios acessoPerfil = new AcessosUsuarios()
                            {
                                Inativo = false,
                                idAcessosPerfil = linha.idAcessosPerfil
                            };
                            _perfisDoUsuario.Add(acessoPerfil);
                        }
                    }
                    else
                    {
                        if (_perfisDoUsuario.Any(n => n.idAcessosPerfil.Equals(linha.idAcessosPerfil)))
                        {
                            _perfisDoUsuario.FirstOrDefault(n => n.idAcessosPerfil.Equals(linha.idAcessosPerfil)).Inativo = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormPesquisarPerfil_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_SelecionarPerfil) SelecionarPerfil();
        }

        private void GridViewPerfisDeAcesso_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (_bloquearEditarAdm && GridViewPerfisDeAcesso.FocusedRowHandle == _linhaDoADM)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewPerfisDeAcesso_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // The check only applies while the ADM row is in the current grid and is not among
                // the selected rows.
                if (_bloquearEditarAdm && GridViewPerfisDeAcesso.IsValidRowHandle(_linhaDoADM) && !GridViewPerfisDeAcesso.GetSelectedRows().Any(n => n.Equals(_linhaDoADM)))
                {
                    MessageBoxPDV.Atencao("Não é possível remover o perfil ADM deste usuário\n pois ele é o único com este perfil no sistema!", Text);
                    // Re-ticking the row raises this event again, but ADM is then selected, so the
                    // warning is not repeated.
                    GridViewPerfisDeAcesso.SelectRow(_linhaDoADM);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
