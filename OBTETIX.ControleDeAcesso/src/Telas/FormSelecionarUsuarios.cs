/*
 * Shows a dialog that lists the users not yet active in a profile and returns the ones the
 * operator picks. The constructor loads every user, and on Load CarregarDados takes the shared
 * user list from CarregarAcessos, drops the profile's active members and binds the rest to the
 * grid. If nothing is left, it shows a message and closes the form. Typing in the text box
 * re-filters usuariosDoSistema by name prefix and rebinds the grid. Enter on the grid or a click
 * on the button fills usuariosSelecionados from the checked or focused rows and closes; Escape
 * closes without filling it.
 */
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ControleDeAcesso.Telas
{
    /// <summary>
    /// Returns the users picked for a profile through usuariosSelecionados.
    /// </summary>
    public class FormSelecionarUsuarios : Form
    {
        /// <summary>
        /// Loaded in the constructor, then trimmed of the profile's active users in CarregarDados;
        /// the name filter reads it on every keystroke.
        /// </summary>
        private readonly List<Model.Pessoa.PessoaUsuario> usuariosDoSistema;
        /// <summary>
        /// Stays null until SelecionarSair runs.
        /// </summary>
        public List<Model.Pessoa.PessoaUsuario> usuariosSelecionados;
        /// <summary>
        /// Set only when the constructor gets a profile; its idAcessosPerfil and Descricao members
        /// are resolved at run time, because the field is dynamic.
        /// </summary>
        private readonly dynamic perfilSelecionado;

        private System.ComponentModel.IContainer components;
        private Label labelNadaEncontrado;
        private Label LabelPrincipal;
        private Button BtnPesquisar;
        private TextBox TxtBoxDescricao;
        private Panel panel4;
        private DevExpress.XtraGrid.GridControl gridUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsuarios;

        public FormSelecionarUsuarios(dynamic perfil = null)
        {
            // The full user list is loaded before the controls exist, and it is the list the name
            // filter searches.
            usuariosDoSistema = new Model.Pessoa.PessoaUsuario().Get();
            InitializeComponent();
            if (perfil != null)
            {
                LabelPrincipal.Text = "Pesquisar usuarios para o perfil " + perfil.Descricao;
                perfilSelecionado = perfil;
            }
        }

        private void FormSelecionarUsuarios_Load(object sender, EventArgs e)
        {
            CarregarDados();
        }

        /// <summary>
        /// Runs once from Load, so the grid is empty until the form is shown.
        /// </summary>
        private void CarregarDados()
        {
            try
            {
                // Names that are null or empty are dropped here, so each candidate row has a name
                // to show.
                var usuariosParaAdicionar = (from a in ControleDeAcesso.Controls.CarregarAcessos.UsuariosDoSistema
                                             where string.IsNullOrEmpty(a.Nome) == false
                                             select a).ToList();

                // Users active in the chosen profile are removed from the candidates by id. For
                // example, candidates 1, 2 and 3 with user 2 active leave 1 and 3.
                var usuarios = ControleDeAcesso.Controls.CarregarAcessos.UsuariosDosPerfis.Where(a =>
               a.idAcessosPerfil.Equals(perfilSelecionado.idAcessosPerfil) &&
               a.Inativo.Equals(false)).ToList();
                // The same ids leave both lists, so the prefix filter cannot bring an active user
                // back into the grid either.
                usuarios.ForEach(a =>
                {
                    usuariosParaAdicionar.RemoveAll(x => x.IdUsuario.Equals(a.idUsuario));
                    usuariosDoSistema.RemoveAll(x => x.IdUsuario.Equals(a.idUsuario));
                });
                // When every user is already active, a message is shown and the form closes with
                // usuariosSelecionados left unset.
                if (usuariosParaAdicionar.Count > 0)
                {
                    gridUsuarios.DataSource = usuariosParaAdicionar;
                    // Formatting runs after DataSource is set, because the columns it hides, shows
                    // and indexes come from the bound type.
                    FormatarGridUsuarios();
                    return;
                }
                else
                {
                    Dialogos.MessageBoxPDV.Show(
                      string.Format("O perfil {0} já contem todos os usuários ativos!", perfilSelecionado.Descricao),
                       "Selecionar usuarios",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,10);
                    Close();
                }

            }
            catch (Exception ex)
            {


                // A failure is only logged, and the form stays open with whatever the grid held.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
        private void FormatarGridUsuarios()
        {
          
            // Every column is hidden first and Nome is then re-shown, so Nome is the only visible
            // column.
            gridViewUsuarios.OptionsCustomization.AllowFilter = false;
            gridViewUsuarios.OcultarColunas();
            gridViewUsuarios.EfeitoZebra();
            gridViewUsuarios.Columns["Nome"].Visible = true;
            // Column settings go by index, so index 1 must be the Nome column.
            gridViewUsuarios.Columns[1].OptionsColumn.AllowEdit = false;
            gridViewUsuarios.Columns[1].Caption = "Nome";
            var font = new Font("Arial", 12);
            gridViewUsuarios.Columns[1].AppearanceCell.Font = font;
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // The typed text is upper-cased but the names are not, so only names stored in
                // upper case can match. Empty text matches every name that isn't null.
                var users = usuariosDoSistema.Where(a => a.Nome != null && a.Nome.StartsWith(TxtBoxDescricao.Text.ToUpper())).ToList();
                // Each keystroke swaps between the grid and the "nothing found" label, so only one
                // of them is visible at a time.
                if (users.Count > 0)
                {
                    gridUsuarios.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // The grid is rebound to a new list, so any boxes checked earlier are not
                    // carried over.
                    gridUsuarios.DataSource = users;
                }
                else
                {
                    gridUsuarios.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelNadaEncontrado.Text = "Nada encontrado para " + TxtBoxDescricao.Text;
                }
            }
            catch (Exception ex)
            {

                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }

        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            SelecionarSair();


        }

        private void SelecionarSair()
        {
            try
            {
                // In CheckBoxRowSelect mode these are the handles of the rows whose boxes are
                // checked.
                var linhas = gridViewUsuarios.GetSelectedRows();
                // The list is rebuilt on every call, and callers read it after the form closes.
                usuariosSelecionados = new List<Model.Pessoa.PessoaUsuario>();

                // With no checked row, the focused row is returned alone, so Enter on a row
                // selects that user.
                if (linhas.Length == 0)
                {
                    usuariosSelecionados.Add(gridViewUsuarios.GetRow(gridViewUsuarios.FocusedRowHandle) as Model.Pessoa.PessoaUsuario);
                }
                // When rows are checked, the focused row is added only if it is also checked; for
                // example, with rows 0 and 2 checked and row 1 focused, the result is rows 0 and
                // 2.
                foreach (var li in linhas)
                {

                    usuariosSelecionados.Add(gridViewUsuarios.GetRow(li) as Model.Pessoa.PessoaUsuario);
                }
                // Close runs only after the list is built, so a caller reading it after the dialog
                // returns sees every pick.
                Close();
            }
            catch (Exception ex)
            {

                // If collecting fails, the error is logged and the form stays open.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void FormSelecionarUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape close the form from any control, without filling
            // usuariosSelecionados.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the button, so a second Enter is needed to confirm.
            if (e.KeyCode == Keys.Enter)
            {
                BtnPesquisar.Focus();
            }
            // Down hands focus to the grid, so arrow keys can move from typing to choosing rows.
            if (e.KeyCode == Keys.Down)
            {
                gridUsuarios.Focus();
            }
        }

        /// <summary>
        /// Enter inside the grid confirms at once, unlike Enter in the text box.
        /// </summary>
        private void gridViewUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelecionarSair();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components, so it may be null, and the check
            // guards that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler in this form. KeyPreview is set on so Escape
        /// reaches the form first, and CheckBoxRowSelect gives each row a checkbox for
        /// multi-select.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarUsuarios));
            labelNadaEncontrado = new Label();
            LabelPrincipal = new Label();
            BtnPesquisar = new Button();
            TxtBoxDescricao = new TextBox();
            panel4 = new Panel();
            gridUsuarios = new DevExpress.XtraGrid.GridControl();
            gridViewUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridUsuarios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewUsuarios).BeginInit();
            SuspendLayout();

            labelNadaEncontrado.AutoSize = true;
            labelNadaEncontrado.Font = new Font("Segoe WP", 13.25F);
            labelNadaEncontrado.ForeColor = Color.IndianRed;
            labelNadaEncontrado.Location = new Point(9, 68);
            labelNadaEncontrado.Name = "labelNadaEncontrado";
            labelNadaEncontrado.Size = new Size(192, 24);
            labelNadaEncontrado.TabIndex = 3;
            labelNadaEncontrado.Text = "Nada encontrado para:";
            labelNadaEncontrado.Visible = false;

            LabelPrincipal.AutoSize = true;
            LabelPrincipal.Font = new Font("Segoe WP", 10.25F);
            LabelPrincipal.ForeColor = Color.Black;
            LabelPrincipal.Location = new Point(10, 4);
            LabelPrincipal.Name = "LabelPrincipal";
            LabelPrincipal.Size = new Size(67, 19);
            LabelPrincipal.TabIndex = 2;
            LabelPrincipal.Text = "Pesquisar";

            BtnPesquisar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnPesquisar.BackColor = Color.FromArgb(41, 128, 185);
            BtnPesquisar.BackgroundImageLayout = ImageLayout.Center;
            BtnPesquisar.FlatAppearance.BorderSize = 0;
            BtnPesquisar.FlatStyle = FlatStyle.Flat;
            BtnPesquisar.Font = new Font("Segoe WP", 9F);
            BtnPesquisar.ForeColor = Color.White;
            BtnPesquisar.Image = Properties.Resources.IconOk3;
            BtnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPesquisar.Location = new Point(344, 26);
            BtnPesquisar.Margin = new Padding(3, 7, 3, 5);
            BtnPesquisar.Name = "BtnPesquisar";
            BtnPesquisar.Padding = new Padding(5);
            BtnPesquisar.Size = new Size(119, 38);
            BtnPesquisar.TabIndex = 1;
            BtnPesquisar.Text = "Selecionar";
            BtnPesquisar.TextAlign = ContentAlignment.MiddleRight;
            BtnPesquisar.UseVisualStyleBackColor = false;
            BtnPesquisar.Click += new EventHandler(BtnPesquisar_Click);

            TxtBoxDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxtBoxDescricao.Font = new Font("Segoe WP", 17F);
            TxtBoxDescricao.Location = new Point(14, 26);
            TxtBoxDescricao.Name = "TxtBoxDescricao";
            TxtBoxDescricao.Size = new Size(326, 38);
            TxtBoxDescricao.TabIndex = 0;
            TxtBoxDescricao.TextChanged += new EventHandler(TxtBoxDescricao_TextChanged);
            TxtBoxDescricao.KeyDown += new KeyEventHandler(TxtBoxDescricao_KeyDown);

            panel4.Controls.Add(gridUsuarios);
            panel4.Controls.Add(BtnPesquisar);
            panel4.Controls.Add(labelNadaEncontrado);
            panel4.Controls.Add(LabelPrincipal);
            panel4.Controls.Add(TxtBoxDescricao);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 0);
            panel4.Margin = new Padding(2);
            panel4.Name = "panel4";
            panel4.Size = new Size(475, 443);
            panel4.TabIndex = 3;

            gridUsuarios.Dock = DockStyle.Bottom;
            gridUsuarios.Location = new Point(0, 96);
            gridUsuarios.MainView = gridViewUsuarios;
            gridUsuarios.Name = "gridUsuarios";
            gridUsuarios.Size = new Size(475, 347);
            gridUsuarios.TabIndex = 4;
            gridUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewUsuarios });

            gridViewUsuarios.ActiveFilterEnabled = false;
            gridViewUsuarios.Appearance.Empty.BackColor = SystemColors.Control;
            gridViewUsuarios.Appearance.Row.Font = new Font("Tahoma", 15F);
            gridViewUsuarios.Appearance.Row.Options.UseFont = true;
            gridViewUsuarios.Appearance.ViewCaption.Font = new Font("Tahoma", 12F);
            gridViewUsuarios.Appearance.ViewCaption.Options.UseFont = true;
            gridViewUsuarios.GridControl = gridUsuarios;
            gridViewUsuarios.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridViewUsuarios.Name = "gridViewUsuarios";
            gridViewUsuarios.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            gridViewUsuarios.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            gridViewUsuarios.OptionsMenu.EnableColumnMenu = false;
            gridViewUsuarios.OptionsMenu.EnableFooterMenu = false;
            gridViewUsuarios.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewUsuarios.OptionsMenu.ShowAutoFilterRowItem = false;
            gridViewUsuarios.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridViewUsuarios.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewUsuarios.OptionsMenu.ShowSplitItem = false;
            gridViewUsuarios.OptionsSelection.MultiSelect = true;
            gridViewUsuarios.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewUsuarios.OptionsView.ShowGroupPanel = false;
            gridViewUsuarios.OptionsView.ShowIndicator = false;
            gridViewUsuarios.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridViewUsuarios.KeyDown += new KeyEventHandler(gridViewUsuarios_KeyDown);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(475, 443);
            Controls.Add(panel4);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSelecionarUsuarios";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selecionar Usuario";
            Load += new EventHandler(FormSelecionarUsuarios_Load);
            KeyDown += new KeyEventHandler(FormSelecionarUsuarios_KeyDown);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridUsuarios).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewUsuarios).EndInit();
            ResumeLayout(false);
        }
    }
}
