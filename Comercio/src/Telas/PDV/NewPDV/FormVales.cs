/*
 * Shows the vouchers attached to the current sale and lets the operator remove one or all of them.
 * The vouchers are either exchange vouchers or gift vouchers, chosen by which constructor built
 * the form. Load attaches a right-click menu to the grid and fills it from whichever list is set,
 * closing if neither is. Removals change the caller's own list, rebuild the grid and then ask the
 * owning PDV form to reload its screen. An empty list after a rebuild closes the form.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormVales : Form
    {
        /// <summary>
        /// Exchange-voucher mode leaves _valePresente null, so every branch below takes the
        /// exchange path, and the title stays "Vale Troca".
        /// </summary>
        public FormVales(List<OBTETIX.Model.ModelNoBD.ValeTrocaSelecionado> valeTroca, FormPdv formPDV)
        {
            InitializeComponent();
            _valeTroca = valeTroca;
            _pdv = formPDV;
        }
        /// <summary>
        /// Gift-voucher mode leaves _valeTroca null and retitles the window.
        /// </summary>
        public FormVales(List<OBTETIX.Model.Venda.VendasValePresente> valePresente, FormPdv formPDV)
        {
            InitializeComponent();
            _valePresente = valePresente;
            _pdv = formPDV;
            Text = "Vale presente";
        }

        /// <summary>
        /// Each branch tests _valeTroca before _valePresente, so if both were set the exchange list
        /// would win.
        /// </summary>
        List<OBTETIX.Model.ModelNoBD.ValeTrocaSelecionado> _valeTroca;
        List<OBTETIX.Model.Venda.VendasValePresente> _valePresente;
        private FormPdv _pdv;

        /// <summary>
        /// Any answer other than Yes leaves the list untouched. The form closes only after the list
        /// is cleared and the PDV has reloaded.
        /// </summary>
        private void RemoverTodos(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta(
                        "Deseja realmente remover todos os vales desta venda?",
                        this.Text,
                        MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                        10,
                        "Sim",
                        "Não",
                        "Cancelar") != DialogResult.Yes)
                    return;
                // The list cleared here is the caller's own instance, so the PDV form sees the
                // empty list when it reloads.
                if (_valeTroca != null)
                {
                    _valeTroca.Clear();
                }
                else if (_valePresente != null)
                {
                    _valePresente.Clear();
                }
                _pdv.RecarregarInformacoesProdutoTela();
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverDaVenda(object sender, EventArgs e)
        {
            try
            {
                if (_valeTroca != null)
                {
                    // The hidden Codigo column holds the voucher id. The value is null when no row
                    // is focused, and then nothing is removed.
                    var idRemover = gridViewValeTroca.GetFocusedRowCellValue("Codigo");
                    if (idRemover == null)
                        return;
                    if (MessageBoxPDV.Pergunta(
                        $"Deseja realmente remover o vale VTRO{idRemover} da venda atual?",
                             this.Text,
                             MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                             10,
                             "Sim",
                             "Não",
                             "Cancelar") != DialogResult.Yes)
                        return;

                    // RemoveAll drops every entry whose id equals the focused code, so duplicate
                    // selections of the same voucher all go.
                    _valeTroca.RemoveAll(n => n.VendasValeTroca.IdVendasValeTroca.Equals(idRemover));
                    // Rebuilding closes the form once the last voucher is gone, but the PDV reload
                    // below still runs.
                    GerarDatasourceValeTroca();
                }
                else if (_valePresente != null)
                {
                    var idRemover = gridViewValeTroca.GetFocusedRowCellValue("Codigo");
                    if (idRemover == null)
                        return;
                    if (MessageBoxPDV.Pergunta(
                        $"Deseja realmente remover o vale VPRE{idRemover} da venda atual?",
                             this.Text,
                             MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                             10,
                             "Sim",
                             "Não",
                             "Cancelar") != DialogResult.Yes)
                        return;

                    _valePresente.RemoveAll(n => n.IdVendasValePresente.Equals(idRemover));
                    GerarDatasourceValePresente();
                }
                else
                {
                    this.Close();
                }
                _pdv.RecarregarInformacoesProdutoTela();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Column order matters here, because FormatarGrid addresses columns by index: 0 Codigo, 1
        /// Descricao, 2 DescricaoProduto, 3 Valor.
        /// </summary>
        private void GerarDatasourceValeTroca()
        {
            try
            {
                var dataSource =
                _valeTroca?.Select(a =>
                new
                {
                    Codigo = a.VendasValeTroca.IdVendasValeTroca,
                    Descricao = $"VTRO{a.VendasValeTroca.IdVendasValeTroca}",
                    DescricaoProduto = a.VendasItens.DescricaoProduto,
                    Valor = a.Valor,
                })?.ToList();

                // A null list and an empty list both end in Close.
                if (dataSource?.Count > 0)
                {
                    gridControlValeTroca.DataSource = dataSource;
                    gridControlValeTroca.Visible = true;
                    var total = dataSource.Sum(n => n.Valor);

                    // The total uses the "C" currency format of the current culture. For example,
                    // two vouchers of 10 and 15 give "2 Vales troca: " followed by 25 formatted as
                    // currency.
                    string texto = $"1 Vale troca: {total.ToString("C")}";
                    if (dataSource.Count > 1)
                        texto = $"{dataSource.Count} Vales troca: {total.ToString("C")}";
                    labelTotais.Text = texto;

                    FormatarGrid();
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Mirrors GerarDatasourceValeTroca for gift vouchers, using the VPRE prefix and showing
        /// "VALE PRESENTE" when a voucher has no description.
        /// </summary>
        private void GerarDatasourceValePresente()
        {
            try
            {
                var dataSource =
                _valePresente?.Select(a =>
                new
                {
                    Codigo = a.IdVendasValePresente,
                    Descricao = $"VPRE{a.IdVendasValePresente}",
                    DescricaoProduto = a.Descricao ?? "VALE PRESENTE",
                    Valor = a.Valor,
                })?.ToList();

                if (dataSource?.Count > 0)
                {
                    gridControlValeTroca.DataSource = dataSource;
                    gridControlValeTroca.Visible = true;
                    var total = dataSource.Sum(n => n.Valor);

                    string texto = $"1 Vale presente: {total.ToString("C")}";
                    if (dataSource.Count > 1)
                        texto = $"{dataSource.Count} Vales presente: {total.ToString("C")}";
                    labelTotais.Text = texto;

                    FormatarGrid();
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Column indices follow the property order of the anonymous rows. Column 1 (Descricao) is
        /// captioned "Código", column 2 (DescricaoProduto) is captioned "Descrição", column 3 is
        /// Valor, and column 0 is not made visible here.
        /// </summary>
        private void FormatarGrid()
        {
            gridViewValeTroca.OcultarColunas();
            gridViewValeTroca.BloquearEdicao();
            gridViewValeTroca.EfeitoZebra();
            gridViewValeTroca.Columns[1].Visible = true;
            gridViewValeTroca.Columns[1].Caption = "Código";
            gridViewValeTroca.Columns[2].Visible = true;
            gridViewValeTroca.Columns[2].Caption = "Descrição";
            gridViewValeTroca.Columns[3].Visible = true;

        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void FormValeTroca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void FormVales_Load(object sender, EventArgs e)
        {
            // The menu is attached before the grid is filled. The grid starts hidden and becomes
            // visible only once a data source with rows is bound.
            ContextMenu cm = new ContextMenu();
            cm.MenuItems.Add("Remover este", RemoverDaVenda);
            cm.MenuItems.Add("Remover tudo", RemoverTodos);
            gridControlValeTroca.ContextMenu = cm;

            if (_valeTroca != null)
            {
                GerarDatasourceValeTroca();
                return;
            }
            if (_valePresente != null)
            {
                GerarDatasourceValePresente();
                return;
            }

            this.Close();
        }
    }
}
