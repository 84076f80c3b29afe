using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Cheques;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadBanco
{
    /// <summary>
    /// Registers a bank that a typed code did not find. The code comes filled in; the bank is
    /// saved only with a code and a name, and is then left in Banco. Closing without saving leaves
    /// Banco null.
    /// </summary>
    public class FormCadastroBanco : Form
    {
        public Banco Banco { get; private set; }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Label labelCodigo;
        private Label labelNome;
        private Label labelSigla;
        private Label labelWebSite;
        private TextBox textBoxCodigo;
        private TextBox textBoxNome;
        private TextBox textBoxSigla;
        private TextBox textBoxWebSite;
        private Button buttonSalvar;
        private Button BtnSair;

        public FormCadastroBanco(string codigo)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonSalvar);
            Estilo.Estilo.BtnFechar(BtnSair);
            textBoxCodigo.Text = codigo;
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ErroProvider.ErroProvider.ValidarVazio(textBoxCodigo, labelCodigo) || ErroProvider.ErroProvider.ValidarVazio(textBoxNome, labelNome))
                    return;

                Banco = new Banco
                {
                    Codigo = textBoxCodigo.Text.Trim(),
                    Nome = textBoxNome.Text.Trim(),
                    Sigla = textBoxSigla.Text.Trim(),
                    WebSite = textBoxWebSite.Text.Trim(),
                }.Post();
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar o banco.", Text, DetalheErro: ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCadastroBanco_KeyDown(object sender, KeyEventArgs e)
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
            tableLayoutPanelPrincipal = new TableLayoutPanel();
            labelCodigo = new Label();
            labelNome = new Label();
            labelSigla = new Label();
            labelWebSite = new Label();
            textBoxCodigo = new TextBox();
            textBoxNome = new TextBox();
            textBoxSigla = new TextBox();
            textBoxWebSite = new TextBox();
            buttonSalvar = new Button();
            BtnSair = new Button();
            tableLayoutPanelPrincipal.SuspendLayout();
            SuspendLayout();

            var fonte = new Font("Segoe WP", 11.25F);
            int linha = 0;
            foreach (var (label, texto, caixa) in new[] { (labelCodigo, "Código", textBoxCodigo), (labelNome, "Nome", textBoxNome), (labelSigla, "Sigla", textBoxSigla), (labelWebSite, "Site", textBoxWebSite) })
            {
                label.AutoSize = true;
                label.Font = fonte;
                label.Text = texto;
                label.Anchor = AnchorStyles.Left;
                caixa.Font = fonte;
                caixa.Dock = DockStyle.Fill;
                tableLayoutPanelPrincipal.Controls.Add(label, 0, linha);
                tableLayoutPanelPrincipal.Controls.Add(caixa, 1, linha);
                linha++;
            }
            textBoxCodigo.Name = "textBoxCodigo";
            textBoxCodigo.MaxLength = 10;
            textBoxNome.Name = "textBoxNome";
            textBoxNome.MaxLength = 100;
            textBoxSigla.Name = "textBoxSigla";
            textBoxSigla.MaxLength = 20;
            textBoxWebSite.Name = "textBoxWebSite";
            textBoxWebSite.MaxLength = 100;

            buttonSalvar.FlatStyle = FlatStyle.Flat;
            buttonSalvar.FlatAppearance.BorderSize = 0;
            buttonSalvar.Font = new Font("Segoe WP", 9F);
            buttonSalvar.Name = "buttonSalvar";
            buttonSalvar.Size = new Size(119, 38);
            buttonSalvar.Text = "Salvar [F5]";
            buttonSalvar.Anchor = AnchorStyles.Right;
            buttonSalvar.Click += new EventHandler(buttonSalvar_Click);

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Sair [Esc]";
            BtnSair.Anchor = AnchorStyles.Left;
            BtnSair.Click += new EventHandler(BtnSair_Click);

            tableLayoutPanelPrincipal.ColumnCount = 2;
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelPrincipal.Controls.Add(BtnSair, 0, 4);
            tableLayoutPanelPrincipal.Controls.Add(buttonSalvar, 1, 4);
            tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            tableLayoutPanelPrincipal.Padding = new Padding(10);
            tableLayoutPanelPrincipal.RowCount = 5;
            for (int i = 0; i < 5; i++)
                tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(460, 250);
            Controls.Add(tableLayoutPanelPrincipal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCadastroBanco";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Banco";
            KeyDown += new KeyEventHandler(FormCadastroBanco_KeyDown);
            tableLayoutPanelPrincipal.ResumeLayout(false);
            tableLayoutPanelPrincipal.PerformLayout();
            ResumeLayout(false);
        }
    }
}
