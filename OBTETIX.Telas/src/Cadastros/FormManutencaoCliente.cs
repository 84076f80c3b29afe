using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros
{
    /// <summary>
    /// Lists the customers an invoice e-mail could not be sent to, so their e-mail can be filled
    /// in. Saving stores each valid address typed; rows left blank are kept as they were.
    /// </summary>
    public class FormManutencaoCliente : Form
    {
        private readonly List<Model.Pessoa.Pessoa> _pessoas;

        private IContainer components;
        private Label labelInfo;
        private DataGridView dataGridViewClientes;
        private Button buttonSalvar;
        private Button BtnSair;

        public FormManutencaoCliente(List<Model.Pessoa.Pessoa> pessoas)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonSalvar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _pessoas = pessoas?.Where(n => n != null).ToList() ?? new List<Model.Pessoa.Pessoa>();
            foreach (var pessoa in _pessoas)
                dataGridViewClientes.Rows.Add(pessoa.RazaoSocial, pessoa.CNPJ_CPF, pessoa.Email);
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            if (!dataGridViewClientes.EndEdit()) return;
            try
            {
                int salvos = 0;
                for (int i = 0; i < _pessoas.Count; i++)
                {
                    var email = $"{dataGridViewClientes.Rows[i].Cells[2].Value}".Trim();
                    if (string.IsNullOrEmpty(email) || email == _pessoas[i].Email) continue;
                    if (!ValidaEmail.Validar(email))
                    {
                        dataGridViewClientes.Rows[i].ErrorText = "E-mail inválido";
                        MessageBoxPDV.Atencao($"E-mail inválido para {_pessoas[i].RazaoSocial}", Text);
                        return;
                    }
                    _pessoas[i].Email = email;
                    _pessoas[i].Put();
                    salvos++;
                }
                MessageBoxPDV.Sucesso($"{salvos} cliente(s) atualizado(s).", Text);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar os e-mails.", Text, DetalheErro: ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormManutencaoCliente_KeyDown(object sender, KeyEventArgs e)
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
            labelInfo = new Label();
            dataGridViewClientes = new DataGridView();
            buttonSalvar = new Button();
            BtnSair = new Button();
            ((ISupportInitialize)dataGridViewClientes).BeginInit();
            SuspendLayout();

            labelInfo.Font = new Font("Segoe WP", 11.25F);
            labelInfo.Location = new Point(10, 10);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new Size(680, 25);
            labelInfo.Text = "Clientes sem e-mail cadastrado: informe o e-mail de cada um.";

            dataGridViewClientes.AllowUserToAddRows = false;
            dataGridViewClientes.AllowUserToDeleteRows = false;
            dataGridViewClientes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewClientes.Font = new Font("Segoe WP", 10F);
            dataGridViewClientes.Location = new Point(10, 40);
            dataGridViewClientes.Name = "dataGridViewClientes";
            dataGridViewClientes.RowHeadersVisible = false;
            dataGridViewClientes.Size = new Size(680, 300);
            dataGridViewClientes.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Cliente", ReadOnly = true });
            dataGridViewClientes.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "CPF/CNPJ", ReadOnly = true });
            dataGridViewClientes.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "E-mail" });

            buttonSalvar.FlatStyle = FlatStyle.Flat;
            buttonSalvar.FlatAppearance.BorderSize = 0;
            buttonSalvar.Font = new Font("Segoe WP", 9F);
            buttonSalvar.Location = new Point(571, 350);
            buttonSalvar.Name = "buttonSalvar";
            buttonSalvar.Size = new Size(119, 38);
            buttonSalvar.Text = "Salvar [F5]";
            buttonSalvar.Click += new EventHandler(buttonSalvar_Click);

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Location = new Point(10, 350);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Sair [Esc]";
            BtnSair.Click += new EventHandler(BtnSair_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(700, 400);
            Controls.Add(labelInfo);
            Controls.Add(dataGridViewClientes);
            Controls.Add(buttonSalvar);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormManutencaoCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Manutenção de Clientes";
            KeyDown += new KeyEventHandler(FormManutencaoCliente_KeyDown);
            ((ISupportInitialize)dataGridViewClientes).EndInit();
            ResumeLayout(false);
        }
    }
}
