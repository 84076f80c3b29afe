/*
 * Splits the amount still owed on a sale into equal shares and lets the user pick one share by
 * double-clicking its tile. The constructor sets the person count, then GerarTotalSelecionado
 * computes the remaining total and calls Dividir, which rebuilds the share dictionary and the
 * tiles. The plus and minus buttons change the count in the disabled text box and call Dividir
 * again. A double-click stores the chosen share and the count in public fields and closes the
 * form, so the caller reads them after the form has closed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa
{
    public partial class FormDividirVenda : Form
    {
        private VendaCompleta _venda;

        /// <summary>
        /// Set only by a tile double-click; it keeps its default of 0 when the form is closed with
        /// Sair.
        /// </summary>
        public decimal DivisaoSelecionada;

        public int QtdDivisao;

        /// <summary>
        /// Maps the share number, from 1 to the count, to its amount; Dividir clears and refills it
        /// on every redraw.
        /// </summary>
        private Dictionary<int, decimal> divisoes = new Dictionary<int, decimal>();
        /// <summary>
        /// Amount still to pay, net total minus partial payments; every split is based on it.
        /// </summary>
        private decimal _totalSelecionado;
        private List<ProdutoVenda> _listaDeProdutos;

        public FormDividirVenda(VendaCompleta venda, int divisaoAtual)
        {
            InitializeComponent();
            _venda = venda;
            // A divisaoAtual of 0 shows 1 instead. This must run before GerarTotalSelecionado,
            // because Dividir parses this text.
            textBoxQtdPessoas.Text = divisaoAtual != 0 ? $"{divisaoAtual}" : $"{1}";
            FormatarGrid();
            GerarTotalSelecionado();
        }

        private void FormatarGrid()
        {
            try
            {
                // Copies the items that are not cancelled into ProdutoVenda rows, with Total
                // computed as price times the unrounded quantity, plus freight, minus the discount
                // value. When ListaProdutoSelecionados is null the list becomes null; any
                // exception is only logged.
                _listaDeProdutos = _venda.ListaProdutoSelecionados?
                    .Where(a => !a.Cancelado)?
                    .Select(b => new ProdutoVenda
                    {
                        idProduto = b.Produto.IdProduto,
                        Descricao = b.Produto.Descricao,
                        Quantidade = DFe.Classes.Valor.Arredondar(b.Quantidade, b.ProdutoUnidade.CasasDecimais),
                        PrecoVenda = b.ProdutoPreco.PrecoVenda,
                        Desconto = b.Desconto,
                        ValorFrete = b.ValorFrete,
                        Total = b.ProdutoPreco.PrecoVenda * b.Quantidade + b.ValorFrete - b.ValorDesconto,
                        ValeTroca = b?.ValeTroca != null,
                        nIten = b.nIten
                    }).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonMais_Click(object sender, EventArgs e)
        {
            // No upper limit; the text box is disabled, so only these two buttons change the
            // count.
            int qtdDiv = int.Parse(textBoxQtdPessoas.Text);
            qtdDiv++;
            textBoxQtdPessoas.Text = $"{qtdDiv}";
            Dividir();

        }

        private void buttonMenos_Click(object sender, EventArgs e)
        {
            int qtdDiv = int.Parse(textBoxQtdPessoas.Text);
            // The count never drops below 2 through this button.
            if (qtdDiv <= 2)
                return;
            qtdDiv--;
            textBoxQtdPessoas.Text = $"{qtdDiv}";
            Dividir();
        }

        private void Dividir()
        {
            try
            {
                var qtdDiv = int.Parse(textBoxQtdPessoas.Text);
                var total = _totalSelecionado;
                // Each share is rounded to the cent, e.g. 100 / 3 = 33.33; the first share takes
                // the cents left over (33.34), so the shares add up to the total.
                var valor = DFe.Classes.Valor.Arredondar(total / qtdDiv, 2);
                // One pair of fonts per redraw, shared by every tile built in it.
                Font f = new Font("Segoe WP", 20, FontStyle.Bold);
                Font f1 = new Font("Segoe WP", 12, FontStyle.Regular);
                // Groups[0] is the tileGroup added in InitializeComponent.
                tileControlDivisoes.Groups[0].Items.Clear();
                divisoes.Clear();
                for (int i = 1; i <= qtdDiv; i++)
                {
                    divisoes.Add(i, valor);
                }
                // The leftover can be negative: for 100 split 6 ways, if the share rounds to
                // 16.67, then 6 × 16.67 = 100.02 and share 1 becomes 16.65.
                divisoes[1] = valor + (total - valor * qtdDiv);

                foreach (var divisao in divisoes)
                {

                    var item = new TileItem();
                    item.ItemSize = TileItemSize.Medium;
                    // Each foreach pass captures its own divisao, so a tile hands over its own
                    // amount, including the adjusted first share.
                    item.ItemDoubleClick += (s, e) => SelecionarSair(divisao.Value); ;

                    TileItemElement element1 = new TileItemElement
                    {
                        Text = $"{divisao.Key}",
                        AnchorAlignment = DevExpress.Utils.AnchorAlignment.Left,
                        TextAlignment = TileItemContentAlignment.TopLeft
                    };
                    element1.Appearance.Normal.Font = f;
                    item.Elements.Add(element1);

                    var element2 = new TileItemElement
                    {
                        Text = divisao.Value.ToString("N2"),
                        TextAlignment = TileItemContentAlignment.BottomCenter
                    };
                    element2.Appearance.Normal.Font = f1;
                    item.Elements.Add(element2);

                    tileControlDivisoes.Groups[0].Items.Add(item);
                };

                // The cents the rounding leaves over, shown on the first tile.
                var division = _totalSelecionado - valor * qtdDiv;
                if (division != 0)
                {
                    // Elements[1] is the amount element added second; its new text equals
                    // divisoes[1].
                    var element = tileControlDivisoes.Groups[0].Items[0].Elements[1];
                    element.Text = (valor + division).ToString("N2");
                }

            }
            catch (Exception ex)
            {
                // Errors such as a count of zero or unparsable text are logged, leaving the tiles
                // as far as they were built.
                LogPdv.Instance.Error(ex);
            }
        }

        private void SelecionarSair(decimal valor)
        {
            try
            {
                DivisaoSelecionada = valor;
                QtdDivisao = int.Parse(textBoxQtdPessoas.Text);
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            GerarTotalSelecionado();
        }

        private void GerarTotalSelecionado()
        {
            try
            {
                // Recomputed on every call, so partial payments already made are excluded from the
                // split.
                _totalSelecionado = _venda.TotalLiquido() - _venda.TotalPagoParcial();
                Dividir();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Values of zero or below leave the total and the tiles unchanged.
            if (decimal.Parse(e.Value.ToString()) <= 0)
                return;
            GerarTotalSelecionado();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Closes without setting DivisaoSelecionada or QtdDivisao.
            this.Close();
        }
    }
}
