/*
 * Shows a product's promotions in a grid so the operator can pick one, or, in edit mode, open one
 * for editing. The constructor turns the given promotion items into display rows with
 * PromocaoExibicao.GerarLista, binds them, and sets caption, order, width and format for each
 * named column. A double-click, or Enter in the grid, maps the focused display row back to its
 * original item by idPromocaoItens, stores it in the public PromocaoSelecionada field and closes
 * the form. Escape and the dismiss button close the form without running that selection step.
 */
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaPromocao
{
    public partial class FormSelecionarPromocaoVenda : Form
    {
        /// <summary>
        /// Set only by SelecionarSair. Closing through Escape or the button leaves it as it was.
        /// </summary>
        public PromocaoItens PromocaoSelecionada;
        public ProdutoSelecionado ProdSelecionado;
        private List<PromocaoItens> _promocoes;
        /// <summary>
        /// When true, a double-click opens FormAdmPromocao for the row instead of selecting it.
        /// </summary>
        private bool EditarPromocao;
        public FormSelecionarPromocaoVenda(List<PromocaoItens> promocoes, ProdutoSelecionado prod, bool editarPromocao = false)
        {
            InitializeComponent();
            labelPromocao.Text = prod.DescricaoProduto;
            ProdSelecionado = prod;
            // If promocoes is null, the null-conditional Count is null and interpolates as empty
            // text. A count of 3 gives "Existem 3 ofertas para este produto"; only a count of
            // exactly 1 switches to the singular text.
            var offer = $"Existem {promocoes?.Count} ofertas para este produto";
            if (promocoes?.Count == 1)
            {
                offer = $"Existe {promocoes?.Count} oferta para este produto";
            }
            labelOfertas.Text = offer;
            _promocoes = promocoes;
            // The grid is bound to these display rows, not to _promocoes, so a selection has to be
            // matched back to the source list by id.
            var lista_promocoes = new PromocaoExibicao().GerarLista(_promocoes);

            gridControlPromocoes.DataSource = lista_promocoes;
            gridViewPromocoes.BloquearEdicao();
            gridViewPromocoes.OcultarColunas();


            // Smaller font shared by the Pagamento and Validade cells.
            Font font = new Font("Segoe WP", 9);

            gridViewPromocoes.FontePadrao(new Font("Segoe WP", 13));

            // These column names must match members of the bound display rows, or the indexer
            // finds no column to configure.
            this.gridViewPromocoes.Columns["DescricaoPromocao"].Caption = "Promoção";
            this.gridViewPromocoes.Columns["DescricaoPromocao"].VisibleIndex = 1;
            this.gridViewPromocoes.Columns["DescricaoPromocao"].Width = 328;

            this.gridViewPromocoes.Columns["FormaPagamento"].Caption = "Pagamento";
            this.gridViewPromocoes.Columns["FormaPagamento"].VisibleIndex = 2;
            this.gridViewPromocoes.Columns["FormaPagamento"].AppearanceCell.Font = font;
            this.gridViewPromocoes.Columns["FormaPagamento"].Width = 100;


            this.gridViewPromocoes.Columns["Termino"].Caption = "Validade";
            this.gridViewPromocoes.Columns["Termino"].VisibleIndex = 3;
            this.gridViewPromocoes.Columns["Termino"].AppearanceCell.Font = font; ;
            this.gridViewPromocoes.Columns["Termino"].Width = 198;


            this.gridViewPromocoes.Columns["PrecoVenda"].Caption = "Preço Normal";
            this.gridViewPromocoes.Columns["PrecoVenda"].VisibleIndex = 4;
            this.gridViewPromocoes.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "C" shows the numeric value as currency in the current culture.
            this.gridViewPromocoes.Columns["PrecoVenda"].DisplayFormat.FormatString = "C";
            this.gridViewPromocoes.Columns["PrecoVenda"].Width = 99;


            this.gridViewPromocoes.Columns["Quantidade"].Caption = "Quantidade";
            this.gridViewPromocoes.Columns["Quantidade"].VisibleIndex = 5;
            this.gridViewPromocoes.Columns["Quantidade"].Width = 99;

            this.gridViewPromocoes.Columns["Valor"].Caption = "Preço de Promoção";
            this.gridViewPromocoes.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridViewPromocoes.Columns["Valor"].DisplayFormat.FormatString = "C";
            this.gridViewPromocoes.Columns["Valor"].VisibleIndex = 6;
            this.gridViewPromocoes.Columns["Valor"].AppearanceCell.Font = new Font("Segoe WP", 14, FontStyle.Bold); ;
            this.gridViewPromocoes.Columns["Valor"].Width = 99;

            this.gridViewPromocoes.Columns["Economia"].Caption = "Economia";
            this.gridViewPromocoes.Columns["Economia"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridViewPromocoes.Columns["Economia"].DisplayFormat.FormatString = "C";
            this.gridViewPromocoes.Columns["Economia"].VisibleIndex = 7;
            this.gridViewPromocoes.Columns["Economia"].Width = 99;


            EditarPromocao = editarPromocao;
            if (editarPromocao)
            {
                buttonSair.Text = "Sair";
                this.labelSelecione.Text = "Clique 2x para editar a promoçao";
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gridViewPromocoes_RowClick(object sender, RowClickEventArgs e)
        {
            // RowClick fires on every click; only a double-click (Clicks == 2) acts.
            if (e.Clicks != 2)
            {
                return;
            }

            if (EditarPromocao)
            {
                // The clicked row is the focused row, so its idPromocao identifies the promotion
                // to edit.
                this.Abrir(new FormAdmPromocao(((PromocaoExibicao)gridViewPromocoes.GetFocusedRow()).idPromocao, ProdSelecionado), this);
                return;
            }
            SelecionarSair();

        }
        private void SelecionarSair()
        {
            try
            {
                var linhaSelecionada = (PromocaoExibicao)gridViewPromocoes.GetFocusedRow();

                PromocaoSelecionada = new PromocaoItens();
                // Matches on idPromocaoItens. If no item matches, the result is null and the form
                // stays open.
                PromocaoSelecionada = _promocoes.FirstOrDefault(n => n.idPromocaoItens.Equals(linhaSelecionada.idPromocaoItens));

                if (PromocaoSelecionada == null)
                {
                    return;
                }

                this.Close();
            }
            catch (Exception err)
            {
                // Errors, such as no focused row while items exist, are logged and the form stays
                // open.
                LogPdv.Instance.Error(err);
            }
        }
        private void FormSelecionarPromocaoVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }

        private void gridViewPromocoes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Decimal places come from the focused row, not the row being painted.
                var linhaSelecionada = gridViewPromocoes.GetFocusedRow() as PromocaoExibicao;

                if (e.Column.Name.Equals("colQuantidade"))
                {
                    e.Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The format is set on the whole column, so every row shows the focused row's
                    // precision; CasasDecimais 3 gives "N3", showing 2.5 as 2.500.
                    e.Column.DisplayFormat.FormatString = $"N{linhaSelecionada.CasasDecimais}";
                }

            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void gridViewPromocoes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter always takes the selection path, even when EditarPromocao is true.
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    SelecionarSair();
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }
    }
}
