/*
 * Lets the operator pick one active user by name and exposes the result through
 * pessoaUsuarioSelecionado. The constructor loads active users and company allocations, drops
 * users who are allocated only to other companies, then binds the remaining list to the combo box
 * with name autocomplete. Clicking the button or pressing Enter in the combo box looks up the
 * selected user and closes the form. Escape closes it without setting the field.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Usuario
{
    public partial class FormSelecionarUsuario : Form
    {
        /// <summary>
        /// Stays unset unless a selection is confirmed, so callers read it after the form closes.
        /// </summary>
        public UsuarioSelecionado pessoaUsuarioSelecionado;
        private List<PessoaUsuario> pessoaUsuario;

        public FormSelecionarUsuario()
        {
            InitializeComponent();
            pessoaUsuario = new PessoaUsuario().GetUsuariosAtivos();
            List<PessoaUsuarioEmpresa> alocados = new PessoaUsuarioEmpresa().Get((string)null, true);
            List<string> idRemover = new List<string>();
            ValidarAlocados(alocados, idRemover);
            comboBoxUsuarios.DataSource = pessoaUsuario;
            comboBoxUsuarios.ValueMember = "Nome";
            comboBoxUsuarios.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxUsuarios.AutoCompleteSource = AutoCompleteSource.CustomSource;
            comboBoxUsuarios.AutoCompleteCustomSource.AddRange(pessoaUsuario.Select(n => n.Nome).ToArray());
            comboBoxUsuarios.DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// A user with no allocation rows stays listed; a user with rows stays only if one of them
        /// matches the selected company. For example, rows for companies 2 and 3 while company 1 is
        /// selected remove that user. Any exception is logged, and the form opens with the list as
        /// it stands.
        /// </summary>
        private void ValidarAlocados(List<PessoaUsuarioEmpresa> alocados, List<string> idRemover)
        {
            try
            {
                foreach (PessoaUsuario user in pessoaUsuario)
                {
                    IEnumerable<PessoaUsuarioEmpresa> alocadoEncontrado = alocados.Where(n => n.idUsuario == user.IdUsuario);
                    if (alocadoEncontrado != null && alocadoEncontrado.Count() > 0)
                    {
                        if (!alocadoEncontrado.Any(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa))
                        {
                            idRemover.Add(user.IdUsuario);
                        }
                    }
                }

                // Removal runs after the loop because changing pessoaUsuario while enumerating it
                // would throw.
                idRemover.ForEach(n =>
                {
                    pessoaUsuario.RemoveAll(u => u.IdUsuario == n);
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSelecionarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the click does nothing and the form stays open.
                if (comboBoxUsuarios.SelectedItem != null)
                {
                    PessoaUsuario usuario = (PessoaUsuario)comboBoxUsuarios.SelectedItem;
                    pessoaUsuarioSelecionado = new UsuarioSelecionado().Get(usuario.IdUsuario);
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormSelecionarUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void comboBoxUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Calls the button handler so Enter confirms exactly like a click.
                BtnSelecionarProduto_Click(sender, e);
            }
        }
    }
}
