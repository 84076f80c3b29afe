using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    /// <summary>
    /// One product of the purchase suggestion broken down by branch: stock, quantity sold, minimum
    /// and maximum, and the quantity to buy, which can be changed. Confirming writes the new
    /// quantities into the branch items given and the product total becomes their sum, as the
    /// suggestion grid does.
    /// </summary>
    public class FormDetalharItemSugestao : Form
    {
        private readonly SugestaoProdutos _produto;
        private readonly List<SugestaoCompraItens> _filiais;
        private readonly FiltroSugestao _filtro;

        private IContainer components;
        private Label labelProduto;
        private DataGridView dataGridViewFiliais;
        private Button buttonConfirmar;
        private Button BtnSair;

        public FormDetalharItemSugestao(SugestaoProdutos produto, List<SugestaoCompraItens> filiais, FiltroSugestao filtro)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _produto = produto;
            _filiais = filiais ?? new List<SugestaoCompraItens>();
            _filtro = filtro;
            labelProduto.Text = $"{produto?.Chamada} - {produto?.DescricaoProduto}";
            foreach (var item in _filiais)
            {
                var filial = _filtro?.Empresas?.FirstOrDefault(n => n.IdEmpresa == item.idEmpresa)?.Filial ?? item.idEmpresa;
                dataGridViewFiliais.Rows.Add(filial, item.Estoque.ToString($"N{item.CasasDecimais}"), item.QuantidadeVendida.ToString($"N{item.CasasDecimais}"),
                    item.EstoqueMinimo.ToString($"N{item.CasasDecimais}"), item.EstoqueMaximo.ToString($"N{item.CasasDecimais}"), item.Quantidade);
            }
        }

        private void dataGridViewFiliais_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 5) return;
            // Only negative values are refused; zero is accepted, as in the suggestion grid.
            if (!decimal.TryParse($"{e.FormattedValue}", out var valor) || valor < 0)
            {
                dataGridViewFiliais.Rows[e.RowIndex].ErrorText = "O valor deve ser maior que zero";
                e.Cancel = true;
            }
            else
            {
                dataGridViewFiliais.Rows[e.RowIndex].ErrorText = string.Empty;
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (!dataGridViewFiliais.EndEdit()) return;
            for (int i = 0; i < _filiais.Count; i++)
            {
                decimal.TryParse($"{dataGridViewFiliais.Rows[i].Cells[5].Value}", out var quantidade);
                _filiais[i].Quantidade = quantidade;
            }
            if (_produto != null)
            {
                _produto.Quantidade = _filiais.Sum(n => n.Quantidade);
                _produto.Salvar = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormDetalharItemSugestao_KeyDown(object sender, KeyEventArgs e)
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
            labelProduto = new Label();
            dataGridViewFiliais = new DataGridView();
            buttonConfirmar = new Button();
            BtnSair = new Button();
            ((ISupportInitialize)dataGridViewFiliais).BeginInit();
            SuspendLayout();

            labelProduto.Dock = DockStyle.Top;
            labelProduto.Font = new Font("Segoe WP", 12F, FontStyle.Bold);
            labelProduto.Name = "labelProduto";
            labelProduto.Padding = new Padding(10, 5, 0, 0);
            labelProduto.Size = new Size(700, 35);

            dataGridViewFiliais.AllowUserToAddRows = false;
            dataGridViewFiliais.AllowUserToDeleteRows = false;
            dataGridViewFiliais.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewFiliais.Font = new Font("Segoe WP", 10F);
            dataGridViewFiliais.Location = new Point(10, 45);
            dataGridViewFiliais.Name = "dataGridViewFiliais";
            dataGridViewFiliais.RowHeadersVisible = false;
            dataGridViewFiliais.Size = new Size(680, 260);
            foreach (var titulo in new[] { "Filial", "Estoque", "Vendido", "Mínimo", "Máximo" })
                dataGridViewFiliais.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = titulo, ReadOnly = true });
            dataGridViewFiliais.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Sugestão" });
            dataGridViewFiliais.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewFiliais_CellValidating);

            buttonConfirmar.FlatStyle = FlatStyle.Flat;
            buttonConfirmar.FlatAppearance.BorderSize = 0;
            buttonConfirmar.Font = new Font("Segoe WP", 9F);
            buttonConfirmar.Location = new Point(571, 315);
            buttonConfirmar.Name = "buttonConfirmar";
            buttonConfirmar.Size = new Size(119, 38);
            buttonConfirmar.Text = "Confirmar [F5]";
            buttonConfirmar.Click += new EventHandler(buttonConfirmar_Click);

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Location = new Point(10, 315);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Sair [Esc]";
            BtnSair.Click += new EventHandler(BtnSair_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(700, 365);
            Controls.Add(dataGridViewFiliais);
            Controls.Add(buttonConfirmar);
            Controls.Add(BtnSair);
            Controls.Add(labelProduto);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDetalharItemSugestao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sugestão por filial";
            KeyDown += new KeyEventHandler(FormDetalharItemSugestao_KeyDown);
            ((ISupportInitialize)dataGridViewFiliais).EndInit();
            ResumeLayout(false);
        }
    }
}
