using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.PessoaEmpresa
{
    /// <summary>
    /// Asks one party authorised to download the company's invoice XML: a valid CPF or CNPJ other
    /// than the company's own, and a name. Confirming leaves it in AutXML; closing leaves null.
    /// </summary>
    public class FormaUltXML : Form
    {
        private readonly Model.Pessoa.Pessoa _pessoa;

        public EmpresaAutXML AutXML { get; private set; }

        private IContainer components;
        private Label labelCnpjCpf;
        private Label labelNome;
        private TextBox textBoxCnpjCpf;
        private TextBox textBoxNome;
        private Button buttonConfirmar;
        private Button BtnSair;

        public FormaUltXML(List<EmpresaAutXML> autorizados, Model.Pessoa.Pessoa pessoa)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _pessoa = pessoa;
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            var documento = textBoxCnpjCpf.Text.ApenasNumero();
            if (!ValidaCPFCNPJ.CPFouCNPJ(documento))
            {
                ErroProvider.ErroProvider.Exibir(labelCnpjCpf, "CPF/CNPJ inválido");
                return;
            }
            if (documento == _pessoa?.CNPJ_CPF?.ApenasNumero())
            {
                ErroProvider.ErroProvider.Exibir(labelCnpjCpf, "Informe um documento diferente do da empresa");
                return;
            }
            if (ErroProvider.ErroProvider.ValidarVazio(textBoxNome, labelNome))
                return;

            AutXML = new EmpresaAutXML { CNPJ_CPF = documento, Nome = textBoxNome.Text.Trim() };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormaUltXML_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F5)
                buttonConfirmar_Click(sender, e);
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
            labelCnpjCpf = new Label();
            labelNome = new Label();
            textBoxCnpjCpf = new TextBox();
            textBoxNome = new TextBox();
            buttonConfirmar = new Button();
            BtnSair = new Button();
            SuspendLayout();

            var fonte = new Font("Segoe WP", 11.25F);
            labelCnpjCpf.AutoSize = true;
            labelCnpjCpf.Font = fonte;
            labelCnpjCpf.Location = new Point(20, 15);
            labelCnpjCpf.Name = "labelCnpjCpf";
            labelCnpjCpf.Text = "CNPJ/CPF";

            textBoxCnpjCpf.Font = fonte;
            textBoxCnpjCpf.Location = new Point(24, 40);
            textBoxCnpjCpf.MaxLength = 18;
            textBoxCnpjCpf.Name = "textBoxCnpjCpf";
            textBoxCnpjCpf.Size = new Size(200, 28);

            labelNome.AutoSize = true;
            labelNome.Font = fonte;
            labelNome.Location = new Point(20, 75);
            labelNome.Name = "labelNome";
            labelNome.Text = "Nome";

            textBoxNome.Font = fonte;
            textBoxNome.Location = new Point(24, 100);
            textBoxNome.MaxLength = 100;
            textBoxNome.Name = "textBoxNome";
            textBoxNome.Size = new Size(380, 28);

            buttonConfirmar.FlatStyle = FlatStyle.Flat;
            buttonConfirmar.FlatAppearance.BorderSize = 0;
            buttonConfirmar.Font = new Font("Segoe WP", 9F);
            buttonConfirmar.Location = new Point(285, 145);
            buttonConfirmar.Name = "buttonConfirmar";
            buttonConfirmar.Size = new Size(119, 38);
            buttonConfirmar.Text = "Confirmar [F5]";
            buttonConfirmar.Click += new EventHandler(buttonConfirmar_Click);

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Location = new Point(24, 145);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Sair [Esc]";
            BtnSair.Click += new EventHandler(BtnSair_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(430, 200);
            Controls.Add(labelCnpjCpf);
            Controls.Add(textBoxCnpjCpf);
            Controls.Add(labelNome);
            Controls.Add(textBoxNome);
            Controls.Add(buttonConfirmar);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormaUltXML";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Autorizado a baixar o XML";
            KeyDown += new KeyEventHandler(FormaUltXML_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
