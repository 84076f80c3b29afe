using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.NaturezaDeOperacao;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadNaturezaDeOperacao
{
    /// <summary>
    /// Registers a nature of operation for invoices, or edits one found with Pesquisar (hidden
    /// when apenasCadastrar). The description is required and cannot repeat another one.
    /// </summary>
    public class CadastroNaturezaOperacao : Form
    {
        private NaturezaDeOperacao _naturezaAtual;

        private IContainer components;
        private Label labelDescricao;
        private TextBox textBoxDescricao;
        private CheckBox checkBoxInativo;
        private Button buttonSalvar;
        private Button buttonPesquisar;
        private Button BtnSair;

        public CadastroNaturezaOperacao(bool apenasCadastrar = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonSalvar);
            Estilo.Estilo.BtnPesquisar(buttonPesquisar);
            Estilo.Estilo.BtnFechar(BtnSair);
            buttonPesquisar.Visible = !apenasCadastrar;
        }

        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            using (var form = new FormPesquisarNaturezaOperacao())
            {
                form.ShowDialog();
                if (form.NatOpSelecionada == null) return;
                _naturezaAtual = form.NatOpSelecionada;
                textBoxDescricao.Text = _naturezaAtual.Descricao;
                checkBoxInativo.Checked = _naturezaAtual.Inativo;
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ErroProvider.ErroProvider.ValidarVazio(textBoxDescricao, labelDescricao))
                    return;
                var descricao = textBoxDescricao.Text.Trim();
                if (new NaturezaDeOperacao().GetDescricao(descricao).Any(n => n.IdNaturezaDeOperacao != _naturezaAtual?.IdNaturezaDeOperacao))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Natureza de operação já cadastrada");
                    return;
                }

                if (_naturezaAtual == null)
                {
                    _naturezaAtual = new NaturezaDeOperacao
                    {
                        Descricao = descricao,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario,
                        DataCadastro = DateTime.Now,
                        Inativo = checkBoxInativo.Checked,
                    }.Post();
                }
                else
                {
                    _naturezaAtual.Descricao = descricao;
                    _naturezaAtual.Inativo = checkBoxInativo.Checked;
                    _naturezaAtual.Put();
                }
                MessageBoxPDV.Sucesso("Natureza de operação salva.", Text);
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar a natureza de operação.", Text, DetalheErro: ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CadastroNaturezaOperacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F5)
                buttonSalvar_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            labelDescricao = new Label();
            textBoxDescricao = new TextBox();
            checkBoxInativo = new CheckBox();
            buttonSalvar = new Button();
            buttonPesquisar = new Button();
            BtnSair = new Button();
            SuspendLayout();

            var fonte = new Font("Segoe WP", 11.25F);
            labelDescricao.AutoSize = true;
            labelDescricao.Font = fonte;
            labelDescricao.Location = new Point(20, 15);
            labelDescricao.Name = "labelDescricao";
            labelDescricao.Text = "Descrição";

            textBoxDescricao.CharacterCasing = CharacterCasing.Upper;
            textBoxDescricao.Font = fonte;
            textBoxDescricao.Location = new Point(24, 40);
            textBoxDescricao.MaxLength = 60;
            textBoxDescricao.Name = "textBoxDescricao";
            textBoxDescricao.Size = new Size(430, 28);

            checkBoxInativo.AutoSize = true;
            checkBoxInativo.Font = fonte;
            checkBoxInativo.Location = new Point(24, 78);
            checkBoxInativo.Name = "checkBoxInativo";
            checkBoxInativo.Text = "Inativo";

            foreach (var (botao, texto, x) in new[] { (BtnSair, "Sair [Esc]", 24), (buttonPesquisar, "Pesquisar", 180), (buttonSalvar, "Salvar [F5]", 335) })
            {
                botao.FlatStyle = FlatStyle.Flat;
                botao.FlatAppearance.BorderSize = 0;
                botao.Font = new Font("Segoe WP", 9F);
                botao.Location = new Point(x, 120);
                botao.Size = new Size(119, 38);
                botao.Text = texto;
            }
            BtnSair.Name = "BtnSair";
            buttonPesquisar.Name = "buttonPesquisar";
            buttonSalvar.Name = "buttonSalvar";
            BtnSair.Click += new EventHandler(BtnSair_Click);
            buttonPesquisar.Click += new EventHandler(buttonPesquisar_Click);
            buttonSalvar.Click += new EventHandler(buttonSalvar_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(480, 175);
            Controls.Add(labelDescricao);
            Controls.Add(textBoxDescricao);
            Controls.Add(checkBoxInativo);
            Controls.Add(BtnSair);
            Controls.Add(buttonPesquisar);
            Controls.Add(buttonSalvar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CadastroNaturezaOperacao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Natureza de Operação";
            KeyDown += new KeyEventHandler(CadastroNaturezaOperacao_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
