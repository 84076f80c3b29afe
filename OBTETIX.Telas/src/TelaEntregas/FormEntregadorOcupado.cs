/*
 * Shows a delivery person's or a vehicle's name and picture above a read-only list of the
 * deliveries that keep it busy, and closes when the button is pressed. Each constructor fills the
 * header labels, binds the given list to the grid and then calls FormatarGrid to arrange the
 * columns. The Filial column has no data of its own. gridViewVendasEntregas_CustomDrawCell fills
 * its text at draw time by matching each row's idEmpresa against Filiais, which the driver
 * constructor loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;

using OBTETIX.ImageUtil;

using OBTETIX.Model.ImagensModel;

using OBTETIX.Util.Extendidos;

using OBTETIX.Model.Pessoa;

using OBTETIX.Model.ModelEntregas;

using OBTETIX.Model.ModelNoBD;
namespace OBTETIX.Telas.TelaEntregas
{
    /// <summary>
    /// Aviso de entregador ou veículo ocupado.
    /// </summary>
    public partial class FormEntregadorOcupado : Form
    {
        #region================================ PROPRIEDADES ==================================
        /// <summary>
        /// Companies searched by the Filial column's draw handler. The driver constructor loads
        /// them once per window, and they are then read on every draw of a Filial cell.
        /// </summary>
        public List<Empresa> Filiais { get; set; }
        #endregion

        #region========================= CONSTRUTORES E EVENTOS ==============================
        /// <summary>
        /// Driver variant. iniciando chooses between present-tense and future-tense wording in
        /// labelInfo, and the header shows pessoa's trade name and resized photo.
        /// </summary>
        public FormEntregadorOcupado(List<Entregas> lista, UsuarioSelecionado pessoa, bool iniciando = false)
        {
            InitializeComponent();
            if (iniciando)
            {
                labelInfo.Text = "Este entregador está ocupado com as entregas abaixo.";
            }
            else
            {
                labelInfo.Text = "Este entregador estará ocupado no periodo selecionado.";
            }
            labelNome.Text = pessoa.Pessoa.NomeFantasia;
            this.Filiais = new Empresa().Get(null);
            this.Text = "Entregador Ocupado";
            labelNome.Image = ImageUtil.ImageUtil.Redimensionar(pessoa.FotoUsuario, 35, true, true);
            // FormatarGrid looks up columns by the field names of the bound Entregas items, so it
            // runs only after the list is bound.
            this.gridControlVendasEntregas.DataSource = lista;
            FormatarGrid();

        }

        /// <summary>
        /// Vehicle variant. The header reads as marca, modelo and placa joined by " - ", for
        /// example "X - Y - Z".
        /// </summary>
        public FormEntregadorOcupado(List<Entregas> lista, VeiculoEmpresa veiculo)
        {
            InitializeComponent();
            labelInfo.Text = "Este veículo estará ocupado no periodo selecionado.";
            this.Text = "Veículo Ocupado";
            labelNome.Text = $"{veiculo.Marca} - {veiculo.Modelo} - {veiculo.Placa}";
            // With an image id, the stored picture is looked up, and if none is found the header
            // keeps the icon set in the designer. Without an id, a no-photo placeholder is resized
            // and shown instead.
            if (!string.IsNullOrEmpty(veiculo.IdImagens))
            {
                Imagens img = new Imagens().Getid(veiculo.IdImagens);
                if (img != null)
                {
                    labelNome.Image = ImageUtil.ImageUtil.Redimensionar(img.Img(), 35, true, true);
                }
            }
            else
            {
                labelNome.Image = ImageUtil.ImageUtil.Redimensionar(Properties.Resources.IconVeiculoSemFoto, 35, true, true);
            }
            
            this.gridControlVendasEntregas.DataSource = lista;
            FormatarGrid();

        }

        private void buttonEntrega_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region FUNÇÕES
        /// <summary>
        /// Responsavel por formatar o grid.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // Filial is added by hand before ExGrid.PadraoPdv runs, and its cell text is
                // supplied later by gridViewVendasEntregas_CustomDrawCell.
                this.gridViewVendasEntregas.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Name = "Filial", FieldName = "Filial" });
                ExGrid.PadraoPdv(this.gridViewVendasEntregas, 12);
                this.gridViewVendasEntregas.Columns["Filial"].VisibleIndex = 1;
                this.gridViewVendasEntregas.Columns["Filial"].Visible = true;
                this.gridViewVendasEntregas.Columns["Filial"].Caption = "Filial";
                // The VisibleIndex values 1 to 4 put Filial, Número, Saida and Volta in that
                // order.
                this.gridViewVendasEntregas.Columns["Numero"].VisibleIndex = 2;
                this.gridViewVendasEntregas.Columns["Numero"].Visible = true;
                this.gridViewVendasEntregas.Columns["Numero"].Caption = "Número";
                this.gridViewVendasEntregas.Columns["DataPrevisaoSaida"].VisibleIndex = 3;
                this.gridViewVendasEntregas.Columns["DataPrevisaoSaida"].Caption = "Saida";
                this.gridViewVendasEntregas.Columns["DataPrevisaoSaida"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Shows day, month, four-digit year and 24-hour time, with no seconds.
                this.gridViewVendasEntregas.Columns["DataPrevisaoSaida"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                this.gridViewVendasEntregas.Columns["DataPrevisaoEntrega"].VisibleIndex = 4;
                this.gridViewVendasEntregas.Columns["DataPrevisaoEntrega"].Caption = "Volta";
                this.gridViewVendasEntregas.Columns["DataPrevisaoEntrega"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewVendasEntregas.Columns["DataPrevisaoEntrega"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception err)
            {
                // Any failure, such as a field name the bound type lacks, is logged and the
                // remaining steps are skipped, so the grid is left partly formatted.
                LogPdv.Instance.Error(err);
            }
        }
        #endregion FUNÇÕES
        #region CUSTOM DRAW DEVEXPRESS

        /// <summary>
        /// Usado para renderizar o nome da filial na coluna Filial do grid.
        /// </summary>
        private void gridViewVendasEntregas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e?.Column == null)
                {
                    return;
                }
                // Only the Filial column is rewritten, and every other column keeps its default
                // text.
                if (e?.Column?.FieldName?.Equals("Filial") ?? false)
                {

                    // The row handle is mapped back to its Entregas item so that its idEmpresa can
                    // be matched. A row with no matching company gets a null display text.
                    Entregas linha = (Entregas)gridViewVendasEntregas?.GetRow(e?.RowHandle ?? 0);

                    Empresa emp = Filiais?.FirstOrDefault(n => n?.IdEmpresa == linha?.idEmpresa);
                    e.DisplayText = emp?.Filial;

                }
            }
            catch (Exception err)
            {
                // Errors are logged and the cell is then drawn with whatever text it already had.
                LogPdv.Instance.Error(err);
            }
        }

        #endregion CUSTOM DRAW DEVEXPRESS
        #endregion CONSTRUTORES E EVENTOS
    }
}
