/*
 * Shows one received invoice entry. The constructor fills the header totals and the item grid from
 * the entry it is given, and turns on XML export and printing only after that load succeeds. When
 * an item row gets focus, the form fetches that product's quantity per branch into produtoQtd,
 * binds it to the lower grid using the unit's decimal places, and redraws the chart from the same
 * list. The bottom buttons all act on entradaNFSelecionada: printing parses its stored XML, saving
 * writes that XML to a chosen file, and labels reload the items from storage. Escape or Sair
 * closes the form, and access checks run on Load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using OBTETIX.Model;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Model.Produto;
using OBTETIX.Util;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.NFeUtil;
using NFe;
using NFe.Utils;
using NFe.Utils.NFe;
using OBTETIX.Util.Extendidos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Telas.FormEtiquetas;
using NFe.Classes;

namespace OBTETIX.Telas.Informativas.EntradaDeNotas
{
    public partial class InformacoesEntradaDeNF : Form
    {
        private List<EntradaNF> entradaNF;
        /// <summary>
        /// The entry shown by the form. It is set once in the constructor and read by the header
        /// labels, printing, XML export and labels.
        /// </summary>
        private EntradaNF entradaNFSelecionada;
        /// <summary>
        /// Data source of the item grid. CarregarGraficosItensNota changes its qCom and vUnCom in
        /// place after binding.
        /// </summary>
        private List<EntradaNFItem> entradaNFItem;
        /// <summary>
        /// Per-branch quantities of the focused item. CarregarGridEChartQtdFilial fills it, and
        /// CarregarGraficosQtdEstoqueItemNota reads it, so the grid and the chart show the same
        /// list.
        /// </summary>
        private List<ProdutoQtd> produtoQtd;
        public OBTETIX.Model.ModelNoBD.FornecedorSelecionado _fornecedorSelecionado { get; private set; }

        /// <summary>
        /// Everything loads here, before Load and the access check run. The Designer leaves both
        /// panels hidden and the buttons disabled, so they stay that way unless the item load below
        /// finishes.
        /// </summary>
        public InformacoesEntradaDeNF(EntradaNF entradSelecionada)
        {
            InitializeComponent();
            entradaNFSelecionada = entradSelecionada;
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnLaranjaEscuro(buttonEtiquetas);
            // The font is created before the item load because the chart code uses it for every
            // axis label.
            _FontePadrao = new Font("Segoe WP", 9);
            CarregarGraficosItensNota();
        }
        Font _FontePadrao;
        private void CarregarGraficosItensNota()
        {
            try
            {
                // With no entry, the panels stay hidden and XML and print stay disabled.
                if (entradaNFSelecionada == null)
                    return;


                // The "C" format uses the current culture's currency. For example, 1500 shows as
                // the local currency form of 1,500.00.
                labelNotalAtualSelecionada.Text = entradaNFSelecionada.nNF.ToString() + " - " + entradaNFSelecionada.NomeFornecedor;
                labelTotalDaNota.Text = entradaNFSelecionada.vNF.ToString("C");
                labelTotalDosProdutos.Text = entradaNFSelecionada.vProd.ToString("C");
                labelTotalDeDesconto.Text = entradaNFSelecionada.vDesc.ToString("C");
                labelValorDoFrete.Text = entradaNFSelecionada.vFrete.ToString("C");
                labelOutrasDespesas.Text = entradaNFSelecionada.cOutro.ToString("C");

                // These items are changed in place by the loop below, for display only. The
                // labels are built from the stored items, so GerarEtiquetas applies the fraction once.
                entradaNFItem = new EntradaNFItem().GetIdEntradaNf(entradaNFSelecionada.idEntradaNF);
                gridControlProdutosNotas.DataSource = entradaNFItem;
                // FormatarGridProdutos looks up columns by field name, so it has to run after the
                // grid is bound.
                FormatarGridProdutos();




                decimal qtdTotal = 0;
                foreach (var item in entradaNFItem)
                {
                    // Forcing a fraction of at least 1 means the zero checks in the next statement
                    // never trigger, and the division on vUnCom never divides by zero.
                    if (item.Fracionado <= 0)
                        item.Fracionado = 1;
                    // When qComNota is zero, the quantity is rebuilt from qCom and the packaging
                    // fraction. With DividirFracao it becomes Fracionado * (qCom / Fracionado), so
                    // 12 * (2 / 12) = 2. Otherwise it becomes Fracionado * qCom, so
                    // 12 * 2 = 24. A nonzero qComNota is used as it stands.
                    item.qCom = item != null && item.qComNota == 0 ?
                        (item.Fracionado == 0 ? 1 : item.Fracionado) * (item.DividirFracao == true ? item.qCom / (item.Fracionado == 0 ? 1 : item.Fracionado) : item.qCom) :
                          item.qComNota;

                    // The unit price is scaled down to one fractional unit. For example, 60 / 12 =
                    // 5 for a box of 12.
                    item.vUnCom = item.vUnCom / item.Fracionado;
                    // The total adds up the displayed quantities. Items with qComNota of 3 and 24
                    // give 27.
                    qtdTotal += item.qCom;
                }
                // The items were changed after binding, so the grid is told to re-read them.
                gridViewProdutosNotas.RefreshData();
                labelQuantidade.Text = qtdTotal.ToString();
                PanelNota.Visible = true;
                PanelProdutoSelecionado.Visible = true;
                // The XML and print buttons get their active style and are enabled only once the
                // load above has succeeded.
                Estilo.Estilo.BtnSalvar(buttonGerarXML);
                buttonGerarXML.Enabled = true;
                Estilo.Estilo.BtnPesquisar(buttonImprimirDANFE);
                buttonImprimirDANFE.Enabled = true;
            }
            catch (Exception ex)
            {
                // The error is logged and then thrown again to the caller. When this runs from the
                // constructor, the form is not built.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Draws one column per branch from produtoQtd. Legends and series are cleared first, so
        /// the previous product's bars never remain. A null list leaves the chart empty.
        /// </summary>
        private void CarregarGraficosQtdEstoqueItemNota()
        {
            try
            {
                chartEstoqueFilial.Legends.Clear();
                chartEstoqueFilial.Series.Clear();

                if (produtoQtd == null)
                    return;

                // After the clear, this is the only series, which is why the loop can use index 0.
                chartEstoqueFilial.Series.Add("QtdFIlial");
                var i = 0;
                foreach (var item in produtoQtd)
                {
                    // i follows the point just added, so only that point gets its value label. The
                    // axis settings are applied again on each pass and end up the same every time.
                    chartEstoqueFilial.Series[0].Points.AddXY(item.Filial, item.Qtd);
                    chartEstoqueFilial.Series[0].ChartType = SeriesChartType.Column;
                    chartEstoqueFilial.Series[0].Points[i].IsValueShownAsLabel = true;
                    chartEstoqueFilial.ChartAreas[0].AxisY.MajorGrid.LineWidth = 0;
                    chartEstoqueFilial.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 0;
                    chartEstoqueFilial.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 0;
                    chartEstoqueFilial.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
                    chartEstoqueFilial.ChartAreas[0].AxisX.LabelStyle.Font = _FontePadrao;
                    chartEstoqueFilial.ChartAreas[0].AxisY.LabelStyle.Font = _FontePadrao;
                    chartEstoqueFilial.ChartAreas[0].AxisX2.LabelStyle.Font = _FontePadrao;
                    chartEstoqueFilial.ChartAreas[0].AxisY2.LabelStyle.Font = _FontePadrao;
                    chartEstoqueFilial.ChartAreas[0].Position.Y = 12;
                    chartEstoqueFilial.Update();
                    i++;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Hides every column, then shows the eight item fields in a fixed order from position 1,
        /// each with a caption.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {

                ExGrid.OcultarColunas(gridViewProdutosNotas);
                var i = 1;

                gridViewProdutosNotas.Columns["xProd"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["uCom"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["qCom"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["vUnCom"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["vDesc"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["vFrete"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["vOutro"].VisibleIndex = i++;
                gridViewProdutosNotas.Columns["vProd"].VisibleIndex = i++;

                gridViewProdutosNotas.Columns["xProd"].Caption = "Descrição";
                gridViewProdutosNotas.Columns["uCom"].Caption = "Unidade";
                gridViewProdutosNotas.Columns["qCom"].Caption = "Quantidade";
                gridViewProdutosNotas.Columns["vUnCom"].Caption = "Valor Unitario";
                gridViewProdutosNotas.Columns["vDesc"].Caption = "Desconto";
                gridViewProdutosNotas.Columns["vFrete"].Caption = "Frete";
                gridViewProdutosNotas.Columns["vOutro"].Caption = "Outras";
                gridViewProdutosNotas.Columns["vProd"].Caption = "Valor Total";


                // Best fit sizes all columns first, and then the description width is fixed at
                // 100, so long product names do not widen the grid.
                gridViewProdutosNotas.BestFitColumns();
                gridViewProdutosNotas.Columns["xProd"].Width = 100;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Shows only Filial and Qtd. Qtd is formatted with the unit's decimal places, so 2.5 shows
        /// as 2.500 with the default of 3 (the separators follow the culture).
        /// </summary>
        private void FormatarGridQtdProduto(int casasDecimais = 3)
        {
            try
            {
                ExGrid.OcultarColunas(gridViewQtdProdutoSelecionado);

                gridViewQtdProdutoSelecionado.Columns["Filial"].Visible = true;
                gridViewQtdProdutoSelecionado.Columns["Filial"].Caption = "Filial";
                gridViewQtdProdutoSelecionado.Columns["Filial"].VisibleIndex = 1;


                gridViewQtdProdutoSelecionado.Columns["Qtd"].Visible = true;
                gridViewQtdProdutoSelecionado.Columns["Qtd"].VisibleIndex = 2;
                gridViewQtdProdutoSelecionado.Columns["Qtd"].Caption = "Quantidade";
                gridViewQtdProdutoSelecionado.Columns["Qtd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewQtdProdutoSelecionado.Columns["Qtd"].DisplayFormat.FormatString = $"N{casasDecimais}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void gridViewProdutosNotas_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            CarregarGridEChartQtdFilial();
        }
        /// <summary>
        /// Reads the focused item, loads its branch quantities and unit, then binds, formats and
        /// draws. The data source is set before formatting because columns exist only after
        /// binding. Any exception is shown in a message box rather than thrown, so the form stays
        /// open.
        /// </summary>
        private void CarregarGridEChartQtdFilial()
        {
            try
            {
                var produtoSelecionado = (EntradaNFItem)gridViewProdutosNotas.GetRow(gridViewProdutosNotas.FocusedRowHandle);
                produtoQtd = new ProdutoQtd().GetListaQtdProdutoEmpresa(produtoSelecionado.idProduto, null);
                var casasDecimais = new ProdutoUnidade().GetIdProduto(produtoSelecionado.idProduto);

                gridControlQtdProdutoSelecionado.DataSource = produtoQtd;
                LabelProdutoAtualSelecionado.Text = produtoSelecionado.xProd;
                FormatarGridQtdProduto(casasDecimais.CasasDecimais);
                CarregarGraficosQtdEstoqueItemNota();
                return;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show("Erro na gridViewProdutosNotas_RowClick\n" + ex.Message, "NF", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10);
                return;
            }
        }

        private void InformacoesEntradaDeNF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Gerando impressão...");
                // Manual entries are refused with a warning and nothing is parsed.
                if (entradaNFSelecionada.NotaManual == true)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Não possível imprimir a danfe de uma entrada manual!");
                }
                else
                {
                    // The stored XMLNFeProc is parsed into an nfeProc and then passed to
                    // ImprimirDanfenfCe. The wait screen is closed on every path, including the
                    // catch.
                    NFe.Classes.nfeProc nfeP = ExtNfeProc.CarregarDeXmlString(new NFe.Classes.nfeProc(), entradaNFSelecionada.XMLNFeProc);
                    TelaEspera.TelaEspera.Fechar();
                    NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeP);
                    TelaEspera.TelaEspera.Fechar();
                }

            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show(ex.Message, "ImprimirDANFE", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10);
            }
        }

        /// <summary>
        /// Writes the stored XMLNFeProc to a file the user picks, with a default name taken from
        /// the entry's id. Failures are only logged, and the user sees no message.
        /// </summary>
        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = $"{entradaNFSelecionada.id}.xml";
                saveFileDialog1.Filter = "xml Sefaz | *.xml";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    DFe.Utils.FuncoesXml.SalvarStringXmlParaArquivoXml(entradaNFSelecionada.XMLNFeProc, saveFileDialog1.FileName);

                    // Success is judged by whether the file exists after the write, not by a
                    // return value.
                    if (System.IO.File.Exists(saveFileDialog1.FileName))
                    {
                        if (MessageBoxPDV.Show("XML salvo com sucesso!\n\nDeseja abrir o local do arquivo?", "Salvar XML", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {

                            if (System.IO.File.Exists(saveFileDialog1.FileName))
                            {
                                // With "/select," Explorer opens the containing folder and
                                // highlights the saved file.
                                var argument = "/select, " + saveFileDialog1.FileName;

                                System.Diagnostics.Process.Start("explorer.exe", argument);
                            }
                            else if (System.IO.Directory.Exists(saveFileDialog1.FileName))
                            {
                                string strCmdText;
                                strCmdText = (saveFileDialog1.FileName);
                                System.Diagnostics.Process.Start("explorer.exe", strCmdText);
                            }
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Show("Falha ao salvar o arquivo!", "Salvar XML", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10);
                    }
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error("Falha ao salvar XML - Entrada " + ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        private void InformacoesEntradaDeNF_Load(object sender, EventArgs e)
        {
            // The access check runs after the constructor has already loaded and shown the entry's
            // data.
            ValidarAcesso.ValidarForm(this);
        }
        private void buttonEtiquetas_Click(object sender, EventArgs e)
        {
            try
            {
                // The items are read again from storage instead of reusing entradaNFItem, whose
                // qCom and vUnCom were changed for display.
                var etiquestasProdutos = new EntradaNFeService().GerarEtiquetas(entradaNFSelecionada, new EntradaNFItem().GetIdEntradaNf(entradaNFSelecionada.idEntradaNF));
                // The label form opens only when at least one label was produced. A null or empty
                // result does nothing, and errors are only logged.
                if (etiquestasProdutos?.Count>0)
                    ExForm.Abrir(new FormEtiquetaProduto(etiquestasProdutos));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }
    }
}
