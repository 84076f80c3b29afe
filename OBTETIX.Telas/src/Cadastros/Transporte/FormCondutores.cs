using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// Adds a driver to the carrier's list, or edits the one given. The CPF must be valid and not
    /// belong to another active driver of the list. Confirming leaves the whole list in
    /// _condutores; the carrier's save stores it.
    /// </summary>
    public class FormCondutores : Form
    {
        private readonly TransportadoraCondutor _condutor;

        public List<TransportadoraCondutor> _condutores;

        private IContainer components;
        private Label labelNome;
        private Label labelCPF;
        private TextBox textBoxNome;
        private TextBox textBoxCPF;
        private Button buttonConfirmar;
        private Button BtnSair;

        public FormCondutores(List<TransportadoraCondutor> condutores, TransportadoraCondutor condutor = null)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _condutores = condutores ?? new List<TransportadoraCondutor>();
            _condutor = condutor;
            if (condutor != null)
            {
                textBoxNome.Text = condutor.Nome;
                textBoxCPF.Text = condutor.CPF;
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (ErroProvider.ErroProvider.ValidarVazio(textBoxNome, labelNome))
                return;
            var cpf = textBoxCPF.Text.ApenasNumero();
            if (!cpf.ValidaCPF())
            {
                ErroProvider.ErroProvider.Exibir(labelCPF, "CPF inválido");
                return;
            }
            if (_condutores.Any(n => n != _condutor && !n.Inativo && n.CPF?.ApenasNumero() == cpf))
            {
                ErroProvider.ErroProvider.Exibir(labelCPF, "Condutor já incluído");
                return;
            }

            var condutor = _condutor ?? new TransportadoraCondutor();
            condutor.Nome = textBoxNome.Text.Trim();
            condutor.CPF = cpf;
            if (!Confirmado(condutor))
                return;
            if (_condutor == null)
                _condutores.Add(condutor);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs for the driver just confirmed, before it joins the list; false keeps the dialog
        /// open. Here the list goes on to the carrier's save.
        /// </summary>
        protected virtual bool Confirmado(TransportadoraCondutor condutor) => true;

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCondutores_KeyDown(object sender, KeyEventArgs e)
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
            labelNome = new Label();
            labelCPF = new Label();
            textBoxNome = new TextBox();
            textBoxCPF = new TextBox();
            buttonConfirmar = new Button();
            BtnSair = new Button();
            SuspendLayout();

            var fonte = new Font("Segoe WP", 11.25F);
            labelNome.AutoSize = true;
            labelNome.Font = fonte;
            labelNome.Location = new Point(20, 15);
            labelNome.Name = "labelNome";
            labelNome.Text = "Nome";

            textBoxNome.Font = fonte;
            textBoxNome.Location = new Point(24, 40);
            textBoxNome.MaxLength = 60;
            textBoxNome.Name = "textBoxNome";
            textBoxNome.Size = new Size(380, 28);

            labelCPF.AutoSize = true;
            labelCPF.Font = fonte;
            labelCPF.Location = new Point(20, 75);
            labelCPF.Name = "labelCPF";
            labelCPF.Text = "CPF";

            textBoxCPF.Font = fonte;
            textBoxCPF.Location = new Point(24, 100);
            textBoxCPF.MaxLength = 14;
            textBoxCPF.Name = "textBoxCPF";
            textBoxCPF.Size = new Size(200, 28);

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
            Controls.Add(labelNome);
            Controls.Add(textBoxNome);
            Controls.Add(labelCPF);
            Controls.Add(textBoxCPF);
            Controls.Add(buttonConfirmar);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCondutores";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Condutor";
            KeyDown += new KeyEventHandler(FormCondutores_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
