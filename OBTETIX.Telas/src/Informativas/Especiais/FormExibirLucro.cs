/*
 * Builds a profit view from a list of sale items. Each item gets a net amount, a cost and a profit
 * percentage, and goes into one of two lists depending on its cancelled flag. The constructor runs
 * the calculation, binds both lists, sorted by description, to the two grids, and then formats
 * each grid. Only non-cancelled items count toward the totals shown in the labels. Each
 * calculating and formatting step catches exceptions and logs them through LogPdv, so a failure
 * leaves partial data or zero values instead of stopping the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.Util.Extendidos;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using DevExpress.XtraEditors;
using OBTETIX.Model.Venda;

namespace OBTETIX.Telas.Informativas.Especiais
{
    public partial class FormExibirLucro : Form
    {
        /// <summary>
        /// GerarLucro has to run first because it creates the lists bound here. FormatarGrid has to
        /// run after binding because the columns it looks up come from the bound Lucro properties.
        /// </summary>
        public FormExibirLucro(List<VendasItens> itens)
        {
            InitializeComponent();
            GerarLucro(itens);
            GridControlProdutos.DataSource = LucroItens.OrderBy(x => x.DescricaoProduto).ToList();
            gridControlCancelado.DataSource = LucroItensCancelado.OrderBy(x => x.DescricaoProduto).ToList();
            FormatarGrid(GridViewProdutos);
            FormatarGrid(gridViewCancelado);
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A missing column name throws. The exception is logged and the rest of this view's
        /// formatting is skipped.
        /// </summary>
        private void FormatarGrid(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            try
            {
                view.BloquearEdicao();
                view.OcultarColunas();
                Font fonte = new Font("Segoe WP", (float)10);
                view.FontePadrao(fonte);

                view.Columns["Chamada"].Caption = "Código";
                view.Columns["DescricaoProduto"].Caption = "Descrição";
                view.Columns["Quantidade"].Caption = "Quantidade";
                view.Columns["PrecoCusto"].Caption = "Pr.Custo";
                view.Columns["PrecoLiquido"].Caption = "Pr.Líquido";
                view.Columns["ProdutoLucro"].Caption = "Lucro %";

                // Assigning VisibleIndex shows these six columns in this order. CasasDecimais gets
                // no index.
                view.Columns["Chamada"].VisibleIndex = 1;
                view.Columns["DescricaoProduto"].VisibleIndex = 2;
                view.Columns["Quantidade"].VisibleIndex = 3;
                view.Columns["PrecoCusto"].VisibleIndex = 4;
                view.Columns["PrecoLiquido"].VisibleIndex = 5;
                view.Columns["ProdutoLucro"].VisibleIndex = 6;

                view.Columns["Chamada"].Width = 150;
                view.Columns["DescricaoProduto"].Width = 400;
                view.Columns["Quantidade"].Width = 147;
                view.Columns["PrecoCusto"].Width = 300;
                view.Columns["PrecoLiquido"].Width = 300;
                view.Columns["ProdutoLucro"].Width = 100;

                view.Columns["PrecoCusto"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["PrecoCusto"].DisplayFormat.FormatString = "C2";

                view.Columns["PrecoLiquido"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["PrecoLiquido"].DisplayFormat.FormatString = "C2";
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }

        /// <summary>
        /// Resets the lists and totals first, so a repeated call recalculates from scratch instead
        /// of adding to earlier results.
        /// </summary>
        private void GerarLucro(List<VendasItens> itens)
        {
            try
            {
                LucroItens = new List<Lucro>();
                LucroItensCancelado = new List<Lucro>();
                TotalQuantidade = 0;
                TotalCusto = 0;
                TotalLiquido = 0;
                TotalLucro = 0;
                foreach (VendasItens item in itens)
                {
                    // Each item looks up its product by idProduto twice: here for the displayed
                    // code, and again below for its unit's decimal places.
                    OBTETIX.Model.Produto.ProdutoChamada produto = new OBTETIX.Model.Produto.ProdutoChamada().GetIdProduto(item.idProduto);
                    decimal liquido  = Liquido(item.Quantidade, item.PrecoVenda, item.ValorDesconto.GetValueOrDefault(), item.ValorAcrescimo.GetValueOrDefault(), item.ValorFrete.GetValueOrDefault());
                    // Cost is unit cost times quantity and is not rounded, while the net amount
                    // comes back rounded to two places.
                    decimal custo = item.PrecoCusto * item.Quantidade;
                    decimal lucro = Lucro(liquido, custo);
                    int casasDecimais = new OBTETIX.Model.Produto.ProdutoUnidade().GetIdProduto(item.idProduto).CasasDecimais;
                    Lucro itemGrid = new Lucro()
                    {
                        Chamada = produto.Chamada,
                        DescricaoProduto = item.DescricaoProduto,
                        Quantidade = Valor.Arredondar(item.Quantidade, casasDecimais),
                        PrecoCusto = custo,
                        PrecoLiquido = liquido,
                        ProdutoLucro = lucro,
                        CasasDecimais = casasDecimais
                    };
                    // Cancelled items appear in the second grid but are left out of every total.
                    // The quantity total adds the unrounded quantity.
                    if (!item.Cancelado)
                    {
                        LucroItens.Add(itemGrid);
                        TotalQuantidade += item.Quantidade;
                        TotalCusto += custo;
                        TotalLiquido += liquido;
                    }
                    else
                    {
                        LucroItensCancelado.Add(itemGrid);
                    }
                }
                // The quantity total is rounded to three places, whatever each product's own
                // decimal places are.
                labelTotalQuantidade.Text = Valor.Arredondar(TotalQuantidade, 3).ToString();
                labelTotalCusto.Text = Valor.Arredondar(TotalCusto, 2).ToString();
                labelTotalLiquido.Text = Valor.Arredondar(TotalLiquido, 2).ToString();
                // The overall percentage is computed from the summed net and summed cost, not
                // averaged from per-item percentages. For example, nets of 19.50 and 10.00 against
                // costs of 15.00 and 10.00 give 2950/25 − 100 = 18.
                labelTotalLucro.Text = Lucro(TotalLiquido, TotalCusto).ToString();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Net is price × quantity − discount + surcharge + freight, rounded to two places. For
        /// example, 2 × 10.00 with a 1.00 discount and 0.50 freight gives 19.50.
        /// </summary>
        private decimal Liquido(decimal Quantidade = 0, decimal PrecoVenda = 0, decimal ValorDesconto = 0, decimal ValorAcrescimo = 0, decimal ValorFrete = 0)
        {
            try
            {
                // A zero or negative quantity returns 0 without using the other values.
                if(Quantidade <= 0)
                {
                    return 0;
                }
                return Valor.Arredondar(PrecoVenda * Quantidade - ValorDesconto + ValorAcrescimo + ValorFrete, 2);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                return 0;
            }
        }

        private decimal Lucro(decimal venda = 0, decimal custo = 0)
        {
            try
            {
                // This is the percentage of sale over cost: a sale of 19.50 against a cost of
                // 15.00 gives 1950/15 − 100 = 30. A zero cost throws DivideByZeroException for
                // decimal, which is caught and logged, and the method returns 0.
                return Valor.Arredondar(((venda * 100) / custo) - 100, 2);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                return 0;
            }
        }
        /// <summary>
        /// Both lists are filled by GerarLucro. The grids are bound to sorted copies made by
        /// ToList, so later changes to these lists don't reach the grids.
        /// </summary>
        private List<Lucro> LucroItens { get; set; }
        private List<Lucro> LucroItensCancelado { get; set; }
        private decimal TotalLucro { get; set; }
        private decimal TotalCusto { get; set; }
        private decimal TotalLiquido { get; set; }
        private decimal TotalQuantidade { get; set; }
        /// <summary>
        /// Access validation runs on load, after the constructor has already computed and bound the
        /// data.
        /// </summary>
        private void FormExibirLucro_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }
    }
    /// <summary>
    /// Row type for both grids. Its property names are the column names that FormatarGrid looks up.
    /// </summary>
    public class Lucro
    {
        public long Chamada { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoLiquido { get; set; }
        public decimal ProdutoLucro { get; set; }
        public decimal CasasDecimais { get; set; }
    }
}
