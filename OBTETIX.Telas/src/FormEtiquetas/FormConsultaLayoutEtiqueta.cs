/*
 * Lists the registered label layouts in a grid, filters them by description, draws a sample label
 * for the focused row, and either hands back the chosen layout or opens it for editing. Load fills
 * LayoutsCadastrados, which the filter and every reload read, and FormatarGridLayout binds
 * whichever list it is given and formats the grid. A double-click and the Enter key both go
 * through SelecionarOuEditar, whose result depends on the mode flag given to the constructor. Each
 * change of the focused row redraws the preview.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Etiquetas;
using OBTETIX.Model;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormEtiquetas
{
    public partial class FormConsultaLayoutEtiqueta : Form
    {
        /// <summary>
        /// Full list from the last load. Filtering builds new lists from it and never replaces it,
        /// so an empty filter brings every row back.
        /// </summary>
        List<Model.Etiquetas.EtiquetaLayout> LayoutsCadastrados;
        /// <summary>
        /// Set only by SelecionarSair just before closing. It stays null when the form is closed
        /// with Sair or Escape.
        /// </summary>
        public Model.Etiquetas.EtiquetaLayout EtiquetaLayoutSelecionado;
        /// <summary>
        /// When true, opening a row returns it through EtiquetaLayoutSelecionado instead of opening
        /// the editor.
        /// </summary>
        bool _selecionar;
        public FormConsultaLayoutEtiqueta(bool selecionar = false)
        {
            InitializeComponent();
            _selecionar = selecionar;
            // The "nothing found" label stays hidden until a filter has no match. The filter box
            // is enabled here, after the designer setup has disabled it.
            labelNadaEncontrado.Visible = false;
            textBoxFiltro.Enabled = true;
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormConsultaLayoutEtiqueta_Load(object sender, EventArgs e)
        {
            LayoutsCadastrados = new Model.Etiquetas.EtiquetaLayout().Get(true);
            FormatarGridLayout();
        }

        void FormatarGridLayout(List<Model.Etiquetas.EtiquetaLayout> layouts = null)
        {
            try
            {
                // With no argument the full list is bound, so the reload calls show every layout
                // while the filter passes its own subset.
                var fonte = layouts ?? LayoutsCadastrados;
                gridControlLayoutEtiqueta.DataSource = fonte;
                // An empty list hides the grid and skips the column formatting below.
                if (fonte?.Count <= 0)
                {
                    gridControlLayoutEtiqueta.Visible = false;
                    return;
                }

                gridControlLayoutEtiqueta.Visible = true;
                gridViewLayoutEtiqueta.OcultarColunas();
                gridViewLayoutEtiqueta.BloquearEdicao();
                gridViewLayoutEtiqueta.EfeitoZebra();
                gridViewLayoutEtiqueta.FontePadrao(new Font("Segoe WP", 12));
                // These column names must exist on EtiquetaLayout. A missing one throws, which is
                // logged, and the formatting is left half applied.
                gridViewLayoutEtiqueta.Columns["Descricao"].VisibleIndex = 1;
                gridViewLayoutEtiqueta.Columns["QtdColuna"].VisibleIndex = 2;
                gridViewLayoutEtiqueta.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonNovoLayout_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selecionar)
                {
                    SelecionarSair();
                    return;
                }
                ExForm.Abrir(new FormConfiguracaoEtiqueta(), this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewLayoutEtiqueta_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only the second click of a double-click acts. A single click just moves focus, which
            // redraws the preview.
            if (e.Clicks != 2)
                return;
            SelecionarOuEditar();
        }

        void SelecionarOuEditar()
        {
            try
            {
                // GetFocusedRow gives null when the grid has no rows, so nothing happens.
                var linha = (Model.Etiquetas.EtiquetaLayout)gridViewLayoutEtiqueta.GetFocusedRow();
                if (linha == null)
                    return;
                if (_selecionar)
                {
                    SelecionarSair();
                    return;
                }
                // After Abrir returns, the full list is reloaded and bound again. This drops any
                // filtered subset from the grid while textBoxFiltro keeps its text.
                ExForm.Abrir(new FormConfiguracaoEtiqueta(linha), this);
                LayoutsCadastrados = new Model.Etiquetas.EtiquetaLayout().Get(true);
                FormatarGridLayout();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        void SelecionarSair()
        {
            try
            {
                var linha = (Model.Etiquetas.EtiquetaLayout)gridViewLayoutEtiqueta.GetFocusedRow();
                if (linha == null)
                    return;
                EtiquetaLayoutSelecionado = linha;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control without setting a
        /// selection.
        /// </summary>
        private void FormConsultaLayoutEtiqueta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }

        private void gridControlLayoutEtiqueta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter follows the same path as a double-click.
            if (e.KeyCode.Equals(Keys.Return))
                SelecionarOuEditar();
        }

        private void textBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Contains is case-sensitive and the box forces upper case, so only descriptions
                // with matching upper-case text are found. A null Descricao throws, and that is
                // logged.
                var filtro = LayoutsCadastrados.Where(n => n.Descricao.Contains(textBoxFiltro.Text.Trim())).ToList();
                
                if (filtro?.Count > 0)
                {
                    gridControlLayoutEtiqueta.DataSource = filtro;
                    gridControlLayoutEtiqueta.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    panelPreVizualizacao.Visible = true;
                    FormatarGridLayout(filtro);
                }
                else
                {
                    // The grid and preview are hidden and the label shows the trimmed text, for
                    // example: Nada encontrado para:"XYZ".
                    gridControlLayoutEtiqueta.DataSource = DBNull.Value;
                    gridControlLayoutEtiqueta.Visible = false;
                    panelPreVizualizacao.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelNadaEncontrado.Text = "Nada encontrado para:\"" + textBoxFiltro.Text.Trim() + "\"";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImportar_Click(object sender, EventArgs e)
        {
            try
            {
                EtiquetaUtil.ImportarXml(true);
                // The list is reloaded after the import, so imported layouts appear and any
                // filtered view is replaced by the full list.
                LayoutsCadastrados = new Model.Etiquetas.EtiquetaLayout().Get(true);
                FormatarGridLayout();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        void GerarPreVisualizacao(Model.Etiquetas.EtiquetaLayout etiqueta)
        {
            try
            {
                var width = EtiquetaUtil.CMToPixel(etiqueta?.Largura);
                var height = EtiquetaUtil.CMToPixel(etiqueta?.Altura);
                panelEtiqueta.Size = new System.Drawing.Size(width, height);
                panelEtiqueta.Controls.Clear();
                // Centers the label inside the preview panel using integer halves. With a 495x401
                // panel and a 200x100 label, the location is (147, 150).
                panelEtiqueta.Location = new Point((panelPreVizualizacao.Width/2) - (panelEtiqueta.Size.Width / 2), (panelPreVizualizacao.Height / 2) - (panelEtiqueta.Size.Height / 2));
                // Fixed sample product used for drawing. Only Qtd comes from the layout, through
                // QtdColuna. A null layout gets past the size lines but throws here, and that is
                // logged.
                var produtos = new List<Model.Etiquetas.ProdutosEtiqueta>();
                produtos.Add(new Model.Etiquetas.ProdutosEtiqueta
                {
                    Qtd = etiqueta.QtdColuna,
                    chamada = "9884",
                    Descricao = "TESTE DE IMPRESSAO DE ETIQUETA",
                    EAN = "1234567890128",
                    Preco = 2.50M,
                    PrecoPromocao = 1.25M,
                    Empresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia
                });
                // Loads the layout's lines by id and draws them, with the sample product, into
                // panelEtiqueta at the computed pixel size.
                var l = new Model.Etiquetas.EtiquetaLayoutLinhas().Get(etiqueta.idEtiquetaLayout);
                EtiquetaUtil.DesenharEtiqueta(panelEtiqueta, width, height, etiqueta, l, produtos.FirstOrDefault());
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewLayoutEtiqueta_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                var linha = (Model.Etiquetas.EtiquetaLayout)gridViewLayoutEtiqueta.GetFocusedRow();
                GerarPreVisualizacao(linha);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
