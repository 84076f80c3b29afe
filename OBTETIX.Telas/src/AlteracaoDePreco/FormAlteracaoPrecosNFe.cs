/*
 * Form that takes a list of invoice items and recalculates each product's purchase cost and sale
 * price before saving. The constructor adds up the invoice totals for freight, ICMS-ST plus
 * FCP-ST, other charges and IPI, shows them in numeric fields, and enables each matching toggle
 * only when its total is above zero. On load, access is checked, the editable price list is built,
 * the toggled charges are applied, and the result is bound to the grid with all rows selected. The
 * closing handler asks for confirmation only while the descartarAlteracoes flag is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    public partial class FormAlteracaoPrecosNFe : Form
    {
        private readonly List<ProdutosNotas> listaProdutoNota;
        private List<ProdutosAlterarPreco> listaProdutosAlterarPreco;
        private EmpresaSelecionada EmpresaSelecionada { get; set; }
        public List<HistoricoProdutoPreco> listaHistoricoProdutoPreco;
        /// <summary>
        /// When true, closing the form asks the user to confirm discarding changes.
        /// </summary>
        private bool descartarAlteracoes;
        private readonly Font precoIncorreto = new Font("Arial", 10, FontStyle.Bold);
        /// <summary>
        /// Set to true only when the constructor receives a non-null product list.
        /// </summary>
        private readonly bool isfecharAoSalvar;

        private System.ComponentModel.IContainer components;
        private GridControl gridControProdutos;
        private GridView gridViewProdutos;
        private TableLayoutPanel tableLayoutPanelPrecos;
        private Panel panelRodape;
        private Button BtnSair;
        private Panel panelGrid;
        private Button ButtonSalvarAlteracoes;
        private Panel PanelOpcoesRepasse;
        private ToolTip toolTip1;
        private LinkLabel LabelAdministrarAcessos;
        private NumericUpDown numericUpDownFreteNFe;
        private Label labelFrete;
        private ToggleSwitch toggleSwitchFreteNFe;
        private Label label1;
        private ToggleSwitch toggleSwitchUsarCompraCusto;
        private ToggleSwitch toggleSwitchFreteManual;
        private NumericUpDown numericUpDownFreteManual;
        private Label label2;
        private CheckBox checkBoxRatear;
        private GroupBox groupBoxRepasse;
        private NumericUpDown numericUpDownMargem;
        private Label label3;
        private Button buttonRepassarMargem;
        private ToggleSwitch toggleSwitchCustoBase;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelVipi;
        private NumericUpDown numericUpDownVIpi;
        private ToggleSwitch toggleSwitchIPI;
        private ToggleSwitch toggleSwitchST;
        private Label labelIcmsSt;
        private NumericUpDown numericUpDownIcmsSt;
        private ToggleSwitch toggleSwitchOutros;
        private Label labelVOutros;
        private NumericUpDown numericUpDownVOutros;
        private GroupBox groupBox3;
        private ToggleSwitch toggleSwitchDesconto;
        private Label label4;
        private NumericUpDown numericUpDownDesconto;
        private Panel panelInfoProdudos;
        private Panel panelDescriProd;
        private Label labelinfoEstoProd;
        private GridControl gridControlInfoProduto;
        private GridView gridViewInfoProduto;
        private Panel panelInfo;
        private GroupBox groupBoxitensSelecionados;
        private Label labelQtdItens;
        private GroupBox groupBoxMargem;
        private CheckBox checkBoxRecalcularMargem;

        public FormAlteracaoPrecosNFe(EmpresaSelecionada empresa, List<ProdutosNotas> produtos)
        {
            InitializeComponent();
            EmpresaSelecionada = empresa;
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(ButtonSalvarAlteracoes);
            Estilo.Estilo.BtnSelecionar(ButtonSalvarAlteracoes);

            // With a null list, listaProdutoNota and listaHistoricoProdutoPreco stay null and the
            // toggles keep their designer state.
            if (produtos != null)
            {
                listaHistoricoProdutoPreco = new List<HistoricoProdutoPreco>();
                listaProdutoNota = produtos;
                var valor = listaProdutoNota.Sum(x => x.ValorFrete);
                var vst = listaProdutoNota.Sum(x => x.vST);
                // vFCPST is nullable on each item, so missing values count as zero before summing.
                var vfcpst = listaProdutoNota.Sum(x => x.vFCPST.GetValueOrDefault());
                var vOustro = listaProdutoNota.Sum(x => x.ValorOutro);
                var vipi = listaProdutoNota.Sum(x => x.vIPI);
                var desconto = listaProdutoNota.Sum(x => x.ValorDesconto);

                numericUpDownFreteNFe.Value = valor;
                // The ST field shows ICMS-ST and FCP-ST added together, for example 12.50 + 3.00 =
                // 15.50. Setting Value outside the control's Minimum–Maximum range throws.
                numericUpDownIcmsSt.Value = (vst.GetValueOrDefault() + vfcpst);
                numericUpDownVOutros.Value = vOustro;
                numericUpDownVIpi.Value = vipi.GetValueOrDefault();
                labelIcmsSt.Text = vfcpst > 0 ? labelIcmsSt.Text + " + FCP" : labelIcmsSt.Text;
                // A toggle stays disabled when its invoice total is zero, so a charge that is
                // absent from the note cannot be added to cost.
                toggleSwitchFreteNFe.Enabled = valor > 0;
                toggleSwitchST.Enabled = (vst.GetValueOrDefault() + vfcpst) > 0;
                toggleSwitchOutros.Enabled = vOustro > 0;
                toggleSwitchIPI.Enabled = vipi.GetValueOrDefault() > 0;
                isfecharAoSalvar = true;
            }
        }

        private void AlteracaoPreco_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F3:
                    Filtrar();
                    break;
                case Keys.F5:
                    // F5 runs the same handler as the save button and passes null event args.
                    bbtnSalvarAlteracao_ItemClick(sender, null);
                    break;
                default:
                    return;
            }
        }

        private void AlteracaoPreco_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question defaults to the second button (No), so pressing Enter keeps the form
            // open.
            if (descartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
        }

        private void AlteracaoPreco_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            // The list must exist before AplicarValoresAdicionais runs, because that method loops
            // over it. The grid is bound only after prices are computed, so it shows the
            // recalculated values first.
            this.CarregarDadosParaListaAlterarPreco();
            this.AplicarValoresAdicionais();
            gridControProdutos.DataSource = listaProdutosAlterarPreco;
            gridViewProdutos.RefreshData();
            // All rows start selected.
            gridViewProdutos.SelectAll();
            FormatarGridProdutos();

        }



        /// <summary>
        /// Rebuilds each item's cost and sale price from the current toggle states. It can be
        /// called again after a toggle changes.
        /// </summary>
        private void AplicarValoresAdicionais()
        {
            var divisorMargem = 100;
            try
            {
                foreach (var item in listaProdutosAlterarPreco)
                {
                    decimal Custo;
                    decimal? preco;
                    // Cost starts from the unit price on the note. Each enabled toggle then adds
                    // that item's own share of the charge, and an enabled discount toggle
                    // subtracts the manual discount.
                    var custoFinal = item.PrecoCompraEntradaNota;
                    if (toggleSwitchFreteNFe.IsOn) custoFinal += item.VFreteProduto;
                    // This toggle also adds VFreteProduto, the same field the NFe freight toggle
                    // uses.
                    if (toggleSwitchFreteManual.IsOn) custoFinal += item.VFreteProduto;
                    if (toggleSwitchST.IsOn) custoFinal += item.VIcmsSt.GetValueOrDefault();
                    if (toggleSwitchOutros.IsOn) custoFinal += item.VOutros.GetValueOrDefault();
                    if (toggleSwitchIPI.IsOn) custoFinal += item.VIpi.GetValueOrDefault();
                    if(toggleSwitchDesconto.IsOn) custoFinal -= item.DescontoManual.GetValueOrDefault();

                    // PrecoCompra is always overwritten with the built cost, even when the markup
                    // below is applied to PrecoCusto instead.
                    item.PrecoCompra = custoFinal;
                    // With toggleSwitchCustoBase off, the markup applies to the new purchase cost.
                    // With it on, it applies to the stored PrecoCusto. A null value counts as
                    // zero.
                    if (!toggleSwitchCustoBase.IsOn)
                        Custo = item.PrecoCompra.GetValueOrDefault();
                    else
                        Custo = item.PrecoCusto.GetValueOrDefault();

                    // Margem is a percentage markup on cost. For example, Custo 10 and Margem 30
                    // give 10 + (10 × 30) / 100 = 13.00.
                    preco = Custo + ((Custo * item.Margem) / divisorMargem);
                    // Math.Round with two decimals uses banker's rounding by default, so 2.345
                    // becomes 2.34.
                    item.PrecoVenda = Math.Round(preco.GetValueOrDefault(), 2);
                    
                    // Receives the same cost-base flag and the recalculate-margin checkbox state.
                    item.CalcularMargemReal(toggleSwitchCustoBase.IsOn,checkBoxRecalcularMargem.Checked);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

        }
    }
}
