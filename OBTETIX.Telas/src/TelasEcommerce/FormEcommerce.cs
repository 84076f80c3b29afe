using OBTETIX.ConexoesSignalrCore;
using OBTETIX.eCommerce;
using OBTETIX.Telas.TelasEcommerce.TelasAcoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WooCommerceNET.WooCommerce.v3;

namespace OBTETIX.Telas.TelasEcommerce
{
    /// <summary>
    /// The online store screen: the store's orders, a page at a time (a double click opens the
    /// order), and the product publishing. Without the store configured nothing is loaded.
    /// </summary>
    public class FormEcommerce : Form
    {
        private List<Order> _pedidos = new List<Order>();

        private IContainer components;
        private Panel panelTopo;
        private Button buttonPublicarProdutos;
        private Button buttonAtualizar;
        private Button buttonAnterior;
        private Button buttonProxima;
        private Label labelPagina;
        private Label labelInfo;
        private DataGridView dataGridViewPedidos;

        public FormEcommerce()
        {
            InitializeComponent();
            Estilo.Estilo.BtnNovo(buttonPublicarProdutos);
            Estilo.Estilo.BtnSelecionar(buttonAtualizar);
        }

        private async void CarregarPedidos()
        {
            dataGridViewPedidos.Rows.Clear();
            if (!Woo.Habilitado)
            {
                labelInfo.Text = "eCommerce não configurado.";
                buttonPublicarProdutos.Enabled = buttonAtualizar.Enabled = buttonAnterior.Enabled = buttonProxima.Enabled = false;
                return;
            }
            try
            {
                labelInfo.Text = "Carregando pedidos...";
                if (Woo.Pedidos.PorPagina <= 0) Woo.Pedidos.PorPagina = 50;
                _pedidos = await Woo.Pedidos.GetAll() ?? new List<Order>();
                if (IsDisposed) return;
                foreach (var pedido in _pedidos)
                {
                    dataGridViewPedidos.Rows.Add(pedido.number, pedido.date_created?.ToString("dd/MM/yyyy HH:mm"), pedido.status,
                        $"{pedido.billing?.first_name} {pedido.billing?.last_name}".Trim(), pedido.total?.ToString("C2"));
                }
                labelInfo.Text = _pedidos.Count == 0 ? "Nenhum pedido nesta página." : $"{_pedidos.Count} pedido(s)";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (!IsDisposed) labelInfo.Text = "Falha ao consultar a loja: " + ex.Message;
            }
            if (!IsDisposed) labelPagina.Text = $"Página {Woo.Pedidos.PaginaAtual}";
        }

        private void FormEcommerce_Load(object sender, EventArgs e)
        {
            CarregarPedidos();
        }

        private void dataGridViewPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _pedidos.Count) return;
            using (var form = new FormPedidoOnline(_pedidos[e.RowIndex]))
                form.ShowDialog(this);
        }

        private void buttonPublicarProdutos_Click(object sender, EventArgs e)
        {
            using (var form = new FormPublicarProdutos())
                form.ShowDialog(this);
        }

        private void buttonAtualizar_Click(object sender, EventArgs e)
        {
            CarregarPedidos();
        }

        private void buttonAnterior_Click(object sender, EventArgs e)
        {
            if (Woo.Pedidos.PaginaAtual <= 1) return;
            Woo.Pedidos.PaginaAtual--;
            CarregarPedidos();
        }

        private void buttonProxima_Click(object sender, EventArgs e)
        {
            Woo.Pedidos.PaginaAtual = Math.Max(1, Woo.Pedidos.PaginaAtual) + 1;
            CarregarPedidos();
        }

        private void FormEcommerce_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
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
            panelTopo = new Panel();
            buttonPublicarProdutos = new Button();
            buttonAtualizar = new Button();
            buttonAnterior = new Button();
            buttonProxima = new Button();
            labelPagina = new Label();
            labelInfo = new Label();
            dataGridViewPedidos = new DataGridView();
            ((ISupportInitialize)dataGridViewPedidos).BeginInit();
            panelTopo.SuspendLayout();
            SuspendLayout();

            int x = 10;
            foreach (var (botao, texto, largura) in new[] { (buttonPublicarProdutos, "Publicar produtos", 150), (buttonAtualizar, "Atualizar", 100), (buttonAnterior, "<", 40), (buttonProxima, ">", 40) })
            {
                botao.FlatStyle = FlatStyle.Flat;
                botao.FlatAppearance.BorderSize = 0;
                botao.Font = new Font("Segoe WP", 9F);
                botao.Location = new Point(x, 8);
                botao.Size = new Size(largura, 34);
                botao.Text = texto;
                panelTopo.Controls.Add(botao);
                x += largura + 8;
            }
            buttonPublicarProdutos.Name = "buttonPublicarProdutos";
            buttonAtualizar.Name = "buttonAtualizar";
            buttonAnterior.Name = "buttonAnterior";
            buttonProxima.Name = "buttonProxima";
            buttonPublicarProdutos.Click += new EventHandler(buttonPublicarProdutos_Click);
            buttonAtualizar.Click += new EventHandler(buttonAtualizar_Click);
            buttonAnterior.Click += new EventHandler(buttonAnterior_Click);
            buttonProxima.Click += new EventHandler(buttonProxima_Click);

            labelPagina.AutoSize = true;
            labelPagina.Font = new Font("Segoe WP", 10F);
            labelPagina.Location = new Point(x + 5, 15);
            labelPagina.Name = "labelPagina";
            panelTopo.Controls.Add(labelPagina);

            labelInfo.AutoSize = true;
            labelInfo.Font = new Font("Segoe WP", 10F);
            labelInfo.Location = new Point(x + 100, 15);
            labelInfo.Name = "labelInfo";
            panelTopo.Controls.Add(labelInfo);

            panelTopo.Dock = DockStyle.Top;
            panelTopo.Name = "panelTopo";
            panelTopo.Size = new Size(900, 50);

            dataGridViewPedidos.AllowUserToAddRows = false;
            dataGridViewPedidos.AllowUserToDeleteRows = false;
            dataGridViewPedidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewPedidos.Dock = DockStyle.Fill;
            dataGridViewPedidos.Font = new Font("Segoe WP", 10F);
            dataGridViewPedidos.Name = "dataGridViewPedidos";
            dataGridViewPedidos.ReadOnly = true;
            dataGridViewPedidos.RowHeadersVisible = false;
            dataGridViewPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (var titulo in new[] { "Pedido", "Data", "Situação", "Cliente", "Total" })
                dataGridViewPedidos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = titulo });
            dataGridViewPedidos.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewPedidos_CellDoubleClick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(dataGridViewPedidos);
            Controls.Add(panelTopo);
            KeyPreview = true;
            Name = "FormEcommerce";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "eCommerce";
            Load += new EventHandler(FormEcommerce_Load);
            KeyDown += new KeyEventHandler(FormEcommerce_KeyDown);
            ((ISupportInitialize)dataGridViewPedidos).EndInit();
            panelTopo.ResumeLayout(false);
            panelTopo.PerformLayout();
            ResumeLayout(false);
        }
    }
}
