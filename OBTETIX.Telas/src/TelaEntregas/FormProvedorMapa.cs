/*
 * Lists the map providers known to GMap.NET in a searchable grid and stores the chosen provider's
 * Name in the system configuration file. The Salvar button, F5 and a double click on a row all go
 * through SelecionarSair. It reads the focused row's Name, sets
 * ConfiguracaoSistema._configuracoes.ProvedorMapa, writes the configuration file and closes the
 * window. Typing in the search box filters the grid and replaces it with a "nothing found" label
 * when no row remains. Escape and Sair close the window without saving.
 */
using GMap.NET.MapProviders;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util.Extendidos;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas
{    
    /// <summary>
    /// Seleção do provedor de mapa.
    /// </summary>
    public partial class FormProvedorMapa : Form
    {
        #region========================= CONSTRUTORES E EVENTOS ==============================
        public FormProvedorMapa()
        {
            InitializeComponent();
            this.gridControlProvedores.DataSource = GMap.NET.MapProviders.GMapProviders.List;
            FormatarGrid();
        }
        #region FUNÇÕES
        /// <summary>
        /// Responsavel por formatar o grid.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // All columns are hidden and editing is blocked, and then only Name is made
                // visible.
                ExGrid.OcultarColunas(this.gridViewProvedores);
                ExGrid.BloquearEdicao(this.gridViewProvedores);
                this.gridViewProvedores.Columns["Name"].VisibleIndex = 1;
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Chama na função de selecionar
        /// Responsavel por indentificar quando o botão salvar for clicado.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            this.SelecionarSair();
        }

        /// <summary>
        /// Selecionar e sair.
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                // This reads the raw Name value, not the reformatted text from the draw handler,
                // so the stored setting matches the provider's own Name. With no focused row the
                // value is null, and the window stays open.
                string provedor = (string)gridViewProvedores.GetFocusedRowCellValue("Name");
                if (provedor == null)
                {
                    return;
                }
                ConfiguracaoSistema._configuracoes.ProvedorMapa = provedor;
                // The file is written before closing. If writing throws, the error is logged and
                // the window stays open, but the in-memory setting has already changed.
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);
                this.Close();
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Chama na função de selecionar
        /// Responsavel por indentificar quando a linha do provedor for selecionada no grid com o duplo clique do mouse.
        /// </summary>
        private void gridViewVendasEntregas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // RowClickEventArgs derives from MouseEventArgs, so Clicks tells a double click
                // (2) from a single click, which only moves the focus.
                if (((MouseEventArgs)e).Clicks == 2)
                {
                    this.SelecionarSair();
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This runs at form level because KeyPreview is on, so Escape and F5 work even while the
        /// search box has focus.
        /// </summary>
        private void FormProvedorMapa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F5))
            {
                SelecionarSair();
            }
        }
        private void textBoxBusca_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Empty text clears the find filter and every provider returns. RowCount then
                // counts only the rows that pass the filter.
                this.gridViewProvedores.FindFilterText = textBoxBusca.Text.Trim();
                if (this.gridViewProvedores.RowCount > 0)
                {
                    this.gridControlProvedores.Visible = true;
                    this.labelNadaEncontrado.Visible = false;
                }
                else
                {
                    this.gridControlProvedores.Visible = false;
                    this.labelNadaEncontrado.Visible = true;
                    // For example, typing " xyz " shows: Nada encontrado para: "xyz".
                    this.labelNadaEncontrado.Text = "Nada encontrado para: \"" + textBoxBusca.Text.Trim() + "\"";
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }
        #endregion FUNÇÕES
        #region CUSTOM DRAW
        private void gridViewProvedores_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // colName is the column bound to Name. Only the displayed text changes, through
                // the SepararLetrasMaiuculas and ToUpperFirst extensions, and the cell value is
                // left as it is.
                if (e.Column.Name == "colName")
                {
                    string name = e.CellValue.ToString();
                    e.DisplayText = name.SepararLetrasMaiuculas().ToUpperFirst();
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }
        #endregion
        #endregion CONSTRUTORES E EVENTOS
    }
}
