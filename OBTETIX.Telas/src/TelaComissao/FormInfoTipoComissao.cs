using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaComissao
{
    /// <summary>
    /// Explains how a profile's discount bands turn into the commission paid, as the commission
    /// analysis computes it.
    /// </summary>
    public class FormInfoTipoComissao : Form
    {
        private IContainer components;
        private Label labelTitulo;
        private Label labelExplicacao;
        private Button BtnSair;

        public FormInfoTipoComissao()
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormInfoTipoComissao_KeyDown(object sender, KeyEventArgs e)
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
            labelTitulo = new Label();
            labelExplicacao = new Label();
            BtnSair = new Button();
            SuspendLayout();

            labelTitulo.AutoSize = true;
            labelTitulo.Font = new Font("Segoe WP", 14F, FontStyle.Bold);
            labelTitulo.Location = new Point(20, 15);
            labelTitulo.Name = "labelTitulo";
            labelTitulo.Text = "Como funcionam as faixas de comissão";

            labelExplicacao.Font = new Font("Segoe WP", 11.25F);
            labelExplicacao.Location = new Point(22, 55);
            labelExplicacao.Name = "labelExplicacao";
            labelExplicacao.Size = new Size(560, 260);
            labelExplicacao.Text =
                "Para cada item vendido é calculado o percentual de desconto dado:\n" +
                "desconto ÷ (preço de venda × quantidade) × 100.\n\n" +
                "A comissão usa a faixa do perfil em que esse percentual cai (\"Desconto de\" e " +
                "\"Desconto até\" entram na faixa), e vale o valor líquido do item × o percentual da faixa.\n" +
                "Exemplo: item de R$ 120,00 líquidos com faixa de 5% gera R$ 6,00 de comissão.\n\n" +
                "Só recebe comissão o vendedor incluído no perfil; desconto fora de todas as faixas " +
                "não gera comissão. Itens em promoção só geram comissão se o perfil pagar promoção.\n" +
                "Perfis que pagam no recebimento só liberam a comissão depois da baixa do pagamento.";

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Location = new Point(463, 325);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Fechar [Esc]";
            BtnSair.Click += new EventHandler(BtnSair_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 380);
            Controls.Add(labelTitulo);
            Controls.Add(labelExplicacao);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormInfoTipoComissao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Faixas de comissão";
            KeyDown += new KeyEventHandler(FormInfoTipoComissao_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
