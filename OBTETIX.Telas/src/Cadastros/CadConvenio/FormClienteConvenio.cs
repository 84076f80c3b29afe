/*
 * A dialog that links a client to a convenio and a card number, leaving the result in
 * ConvenioCliente and ClienteSelecionado for the caller to read after the form closes. The first
 * constructor starts empty, so Load opens the client search. The second starts from an existing
 * client and hides the New and search buttons. Saving checks that the typed card is not held by
 * another active record, first in the passed list and then by a lookup under the convenio. The
 * DescartarAlteracoes flag is set by edits and decides whether closing or starting over asks for
 * confirmation.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadConvenio
{
    public partial class FormClienteConvenio : Form
    {
        private List<SchemaTabelas> schematabelasProdutoGrupo;
        /// <summary>
        /// When set, the save also looks the card up by this convenio's id, and the "select a
        /// client" check is skipped.
        /// </summary>
        private PessoaConvenio _convenio;
        private bool _fecharAoCadastrar;
        /// <summary>
        /// Dirty flag: the client text's TextChanged sets it, and FormClosing and BtnNovo_Click ask
        /// before discarding while it is true.
        /// </summary>
        private bool DescartarAlteracoes;

        /// <summary>
        /// The record that is built or edited here; it is only filled in memory, and the caller
        /// reads it after Close.
        /// </summary>
        public PessoaConvenioCliente ConvenioCliente { get; set; }
        public ClienteSelecionado ClienteSelecionado { get; set; }
        /// <summary>
        /// Records already known for this convenio; the card is searched here before any lookup by
        /// convenio id.
        /// </summary>
        public List<PessoaConvenioCliente> clientesDesteConvenio { get; set; }

        public FormClienteConvenio(bool fecharAoCadastrar = false, string nomeConvenio = null, List<PessoaConvenioCliente> clientes = null)
        {
            // With ClienteSelecionado and _convenio both null, CadastroGrupo_Load opens the client
            // search as soon as the form is shown.
            InitializeComponent();
            textBoxCliente.Enabled = false;
            _fecharAoCadastrar = fecharAoCadastrar;
            clientesDesteConvenio = clientes;
            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(this.BtnSalvarGrupo);
            Estilo.Estilo.BtnNovo(buttonNovo);
            labelConvenio.Text = string.IsNullOrEmpty(nomeConvenio) ? "CONVÊNIO" : nomeConvenio;
        }

        public FormClienteConvenio(ClienteSelecionado cliente, string nomeConvenio = null, List<PessoaConvenioCliente> clientes = null, string nomeCliente = null, PessoaConvenio pessoaConvenio = null)
        {
            InitializeComponent();

            clientesDesteConvenio = clientes;
            _convenio = pessoaConvenio;
            _fecharAoCadastrar = true;
            buttonNovo.Visible = false;
            buttonSelecionarCliente.Visible = false;

            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(this.BtnSalvarGrupo);
            labelConvenio.Text = string.IsNullOrEmpty(nomeConvenio) ? "CONVÊNIO" : nomeConvenio;

            ClienteSelecionado = cliente;
            ConvenioCliente = cliente?.ConvenioCliente;
            textBoxCliente.Enabled = false;

            if (cliente != null)
            {
                // Setting these texts fires TextChanged and marks the form dirty;
                // CadastroGrupo_Load clears the flag afterwards.
                textBoxCliente.Text = cliente?.RazaoSocial;
                textBoxCodigo.Text = cliente?.CodigoConvenio;
                textBoxCartao.Text = cliente?.ConvenioCliente?.Cartao;
            }

            // A given nomeCliente takes precedence over the client's RazaoSocial.
            if (!string.IsNullOrEmpty(nomeCliente))
            {
                textBoxCliente.Text = nomeCliente;
            }
        }

        private void BtnSalvarSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado == null && _convenio == null)
                {
                    MessageBoxPDV.Atencao("Selecione o cliente!");
                    buttonSelecionarCliente_Click(null, null);
                    return;
                }

                PessoaConvenioCliente convenioCliente = null;

                if (!string.IsNullOrEmpty(textBoxCartao.Text.Trim()))
                {
                    // string.Equals is an ordinal, case-sensitive match, so "ab12" and "AB12"
                    // count as different cards.
                    convenioCliente = clientesDesteConvenio?.FirstOrDefault(n => string.Equals(n.Cartao, textBoxCartao.Text.Trim()));
                    if (convenioCliente == null && _convenio != null)
                    {
                        convenioCliente = new PessoaConvenioCliente().GetCartao(_convenio.IdPessoaConvenio, textBoxCartao.Text.Trim());
                    }

                    // Example: card "123" is held by an active record of client 7 while the
                    // current record belongs to client 9; the error is shown beside the card label
                    // and the form stays open.
                    if (convenioCliente != null && !convenioCliente.Inativo)
                    {
                        if (convenioCliente.IdCliente != ConvenioCliente?.IdCliente)
                        {
                            ErroProvider.ErroProvider.Exibir(labelCartao, "Cartão já cadastrado!", true, ErrorIconAlignment.MiddleRight);
                            textBoxCartao.Focus();
                            return;
                        }
                    }
                    else if (convenioCliente != null && convenioCliente.Inativo)
                    {
                        // The inactive holder's card is cleared and saved right away, so the
                        // current record can take that number.
                        convenioCliente.Cartao = null;
                        convenioCliente.Put();
                    }
                }

                if (ConvenioCliente == null)
                {
                    ConvenioCliente = new PessoaConvenioCliente()
                    {
                        DataCadastro = DateTime.Now,
                        Inativo = false,
                    };
                }

                // When only _convenio is set and no client was picked, IdCliente becomes null.
                ConvenioCliente.IdCliente = ClienteSelecionado?.PessoaCliente?.IdCliente;
                // The empty test uses the untrimmed text, so a card of only spaces is stored as an
                // empty string, not "Não Informado".
                ConvenioCliente.Cartao = string.IsNullOrEmpty(textBoxCartao.Text) ? "Não Informado" : textBoxCartao.Text.Trim();

                // Clearing the flag first keeps FormClosing from asking "Descartar alterações?"
                // after a successful save.
                DescartarAlteracoes = false;
                Close();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e) => Close();

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && textBoxCliente.Text != "")
            {
                BtnSalvarGrupo.Focus();
            }
        }

        /// <summary>
        /// Método responsável por deixar os campos de cadastro todos limpos para um novo
        /// cadastro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNovo_Click(object sender, EventArgs e)
        {
            // Needed because F3 reaches this method through the form's KeyDown even when the
            // button is hidden by the second constructor.
            if (!buttonNovo.Enabled || !buttonNovo.Visible)
            {
                return;
            }

            if (DescartarAlteracoes)
            {
                // Only "Sim" resets the fields; any other answer leaves them as they are.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                {
                    ReiniciarCampos();
                }
            }
            else
            {
                ReiniciarCampos();
            }
        }

        /// <summary>
        /// Recarrega a tela de cadastro para um novo cadastro
        /// </summary>
        private void ReiniciarCampos()
        {
            // ClienteSelecionado and the card text keep their values; only the record and the
            // client text are reset.
            ConvenioCliente = null;
            textBoxCliente.Text = "";

            textBoxCliente.Focus();
            // Clearing the text above fired TextChanged, so the flag is reset after it.
            DescartarAlteracoes = false;
        }

        private void CadastroGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The default button is the second one ("Não"), and any answer other than Yes cancels
            // the close.
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e) => DescartarAlteracoes = true;

        private void CadastroGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Return:
                    // KeyPreview lets the form see Enter first. Enter moves focus forward and
                    // Shift+Enter moves it back, wrapping around the controls.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                case Keys.F5:
                    BtnSalvarSubGrupo_Click(sender, e);
                    break;

                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
            }
        }

        private void CadastroGrupo_Load(object sender, EventArgs e)
        {
            // Clears the dirty flag that the constructor's text assignments set.
            DescartarAlteracoes = false;

            // The search opens on its own only when access to this form is granted and nothing was
            // passed in.
            if (ValidarAcesso.ValidarForm(this))
            {
                if (ClienteSelecionado == null && _convenio == null)
                {
                    buttonSelecionarCliente_Click(null, null);
                }
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ValidarAcesso.AbrirControleDeAcesso(this);

        private void buttonSelecionarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarCliente formPesquisarCliente = new FormPesquisarCliente(true, false);
                // The search is modal; if it closes with no selection, the earlier client and text
                // stay as they were.
                formPesquisarCliente.ShowDialog();

                if (formPesquisarCliente.ClienteSelecionado != null)
                {
                    ClienteSelecionado = formPesquisarCliente.ClienteSelecionado;
                    textBoxCliente.Text = ClienteSelecionado.Pessoa.RazaoSocial;
                }
                formPesquisarCliente.Dispose();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void checkBoxInativo_Toggled(object sender, EventArgs e) => DescartarAlteracoes = true;
    }
}
