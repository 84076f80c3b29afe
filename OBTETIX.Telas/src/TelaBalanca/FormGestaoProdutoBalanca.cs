/*
 * Shows the products flagged for scale weighing in a DevExpress grid. Adding, removing or
 * re-coding a product saves the change to the product record. The screen also exports the scale
 * TXT files and opens label printing for the listed products. Load, add and call-code edits all
 * rebuild the screen through PreencherLista, which reloads ListaProdutosBalanca from the database.
 * That list is the grid's data source and is also read by the row styling, removal and
 * label-building code.
 */
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.IntegracaoBalanca;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.FormEtiquetas;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaBalanca
{
    public partial class FormGestaoProdutoBalanca : Form
    {
        /// <summary>
        /// Grid data source filled by PreencherLista; RemoverProduto removes from this same
        /// instance, so the grid only shows the removal after RefreshData.
        /// </summary>
        private List<ProdutoBalanca> ListaProdutosBalanca;

        public FormGestaoProdutoBalanca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the six visible columns in order, with captions, widths and two-decimal prices,
        /// then adds a delete button column wired to RemoverProduto; any exception is logged and
        /// rethrown to the caller.
        /// </summary>
        private void FormatarGridProdutos(bool exibePromo)
        {
            try
            {
                gridViewBalanca.BloquearEdicao();
                gridViewBalanca.OcultarColunas();
                gridViewBalanca.EfeitoZebra();
                gridViewBalanca.FontePadrao("Segoe WP", 12, FontStyle.Regular);

                // Column names must match ProdutoBalanca property names; an unknown name makes the
                // indexer return null and the assignment throws.
                gridViewBalanca.Columns["Chamada"].VisibleIndex = 0;
                gridViewBalanca.Columns["Descricao"].VisibleIndex = 1;
                gridViewBalanca.Columns["CasasDecimais"].VisibleIndex = 2;
                gridViewBalanca.Columns["PrecoVenda"].VisibleIndex = 3;
                gridViewBalanca.Columns["PrecoPromocao"].VisibleIndex = 4;
                gridViewBalanca.Columns["DiasValidadeBalanca"].VisibleIndex = 5;

                gridViewBalanca.Columns["Chamada"].Caption = "Chamada";
                gridViewBalanca.Columns["Descricao"].Caption = "Descrição";
                gridViewBalanca.Columns["CasasDecimais"].Caption = "Casas Decimais";
                gridViewBalanca.Columns["PrecoVenda"].Caption = "Preço Venda";
                gridViewBalanca.Columns["PrecoPromocao"].Caption = "Preço Promoção";
                gridViewBalanca.Columns["DiasValidadeBalanca"].Caption = "Dias Validade Balança";

                gridViewBalanca.Columns["Chamada"].Width = 20;
                gridViewBalanca.Columns["Descricao"].Width = 80;
                gridViewBalanca.Columns["CasasDecimais"].Width = 30;
                gridViewBalanca.Columns["PrecoVenda"].Width = 40;
                gridViewBalanca.Columns["PrecoPromocao"].Width = 40;
                gridViewBalanca.Columns["DiasValidadeBalanca"].Width = 45;

                gridViewBalanca.Columns["PrecoVenda"].DisplayFormat.FormatString = "n2";
                gridViewBalanca.Columns["PrecoPromocao"].DisplayFormat.FormatString = "n2";
                // Chamada is made editable after BloquearEdicao so the user can change the call
                // code, which raises gridViewBalanca_CellValueChanged.
                gridViewBalanca.Columns["Chamada"].OptionsColumn.AllowEdit = true;

                gridControlBalanca.AddButton(gridViewBalanca, RemoverProduto, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, width: 30, toolTipText: "Remover este produto");

                // exibePromo is true when the promotional prices sum above zero, so the promotion
                // column is hidden when no product has one.
                gridViewBalanca.Columns["PrecoPromocao"].Visible = exibePromo;

                gridViewBalanca.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// After confirmation, unflags the focused product in the database and drops its row from
        /// the list; the grid is reformatted and refreshed whether or not the user confirmed.
        /// </summary>
        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja remover a solicitação de balança para esse produto?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10) == DialogResult.Yes)
                {
                    ProdutoBalanca linha = (ProdutoBalanca)gridViewBalanca.GetFocusedRow();
                    // Reloads the full Produto by id so that Put saves the complete record with
                    // only SolicitarPesoBalanca changed.
                    Model.Produto.Produto prod = new Model.Produto.Produto().Get(linha.IdProduto).FirstOrDefault();
                    ProdutoBalanca imagem = gridViewBalanca.GetFocusedRow() as ProdutoBalanca;
                    ListaProdutosBalanca.Remove(imagem);
                    prod.SolicitarPesoBalanca = false;
                    prod.Put();
                }

                // Sum over the nullable PrecoPromocao skips nulls: prices null, 0 and 3.50 give
                // 3.50, so the column stays visible; all null or zero gives 0 and hides it.
                FormatarGridProdutos(ListaProdutosBalanca.Sum(a => a.PrecoPromocao) > 0);
                gridViewBalanca.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole screen state from the database: toggle, list, grid visibility and
        /// product count.
        /// </summary>
        private void PreencherLista()
        {
            try
            {
                // With no saved preference the toggle starts on, i.e. using the promotional price.
                toggleSwitchStatusProduto.IsOn = ConfiguracaoSistema._configuracoes.UsarPrecoPromocaoBalanca ?? true;

                ListaProdutosBalanca = new ProdutoBalanca().GetListaProdutosBalanca();

                // The null-conditional makes a null list fall to the else branch just like an
                // empty one, showing the "no products" label and a count of 0.
                if (ListaProdutosBalanca?.Count > 0)
                {
                    bool usarProm = ListaProdutosBalanca.Sum(a => a.PrecoPromocao) > 0;

                    gridControlBalanca.DataSource = ListaProdutosBalanca;
                    FormatarGridProdutos(usarProm);
                    gridControlBalanca.Visible = true;
                    labelNenhumProduto.Visible = false;

                    // The price choice toggle is offered only when at least one product has a
                    // promotional price above zero.
                    groupBoxPrecoProduto.Visible = usarProm;
                    labelTotalProduto.Text = ListaProdutosBalanca?.Count.ToString();
                }
                else
                {
                    gridControlBalanca.Visible = false;
                    labelNenhumProduto.Visible = true;
                    labelTotalProduto.Text = "0";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves the toggle choice into the configuration file first and then generates the
        /// integration files.
        /// </summary>
        private void buttonGerarTXT_Click(object sender, EventArgs e)
        {
            try
            {
                ExportarBalanca exportarBalanca = new ExportarBalanca();
                ConfiguracaoSistema._configuracoes.UsarPrecoPromocaoBalanca = toggleSwitchStatusProduto.IsOn;
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);

                exportarBalanca.GerarTXTIntegracao();

                DialogResult d = MessageBoxPDV.Show("Arquivo gerado com sucesso!\nAbrir local do arquivo?", null, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, 10);

                if (d == DialogResult.Yes)
                {
                    // One folder is opened for each of the three scale types the exporter writes
                    // for.
                    ArquivoUtil.AbrirLocal(ExportarBalanca.Diretorio(EnumBalanca.Filizola));
                    ArquivoUtil.AbrirLocal(ExportarBalanca.Diretorio(EnumBalanca.Toledo));
                    ArquivoUtil.AbrirLocal(ExportarBalanca.Diretorio(EnumBalanca.Urano));
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Paints a row light red when another list entry has the same Chamada but a different
        /// Descricao. For example, Chamada 15 on both "Banana" and "Maçã" marks both rows; two
        /// entries with the same call code and the same description stay unmarked.
        /// </summary>
        private void gridViewBalanca_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so GetRow would give no ProdutoBalanca for
                // them.
                if (e.RowHandle < 0)
                    return;

                ProdutoBalanca linha = (ProdutoBalanca)gridViewBalanca.GetRow(e.RowHandle);

                if (ListaProdutosBalanca.Any(x => x.Chamada == linha?.Chamada && x?.Descricao != linha?.Descricao))
                {
                    e.Appearance.BackColor = Estilo.Estilo.VermelhoClaro;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the product search modally, flags each selected product for weighing and saves it,
        /// then reloads the list; if the search returns no selection, nothing changes.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                Cadastros.CadProduto.Pesquisas.FormPesquisaProdutoAvancado frmPesquisa = new Cadastros.CadProduto.Pesquisas.FormPesquisaProdutoAvancado(false, null, false);

                frmPesquisa.ShowDialog();

                if (frmPesquisa.ProdutosSelecionados != null)
                {
                    foreach (ProdutoSelecionado prod in frmPesquisa.ProdutosSelecionados)
                    {
                        prod.Produto.SolicitarPesoBalanca = true;
                        prod.Produto.Put();
                    }

                    PreencherLista();
                    gridViewBalanca.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs after the Chamada cell is edited, since that is the only editable column. On
        /// confirmation the new value is stored as the product's CodigoBalanca.
        /// </summary>
        private void gridViewBalanca_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja alterar o valor do CÓDIGO CHAMADA ?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10) == DialogResult.Yes)
                {
                    ProdutoBalanca linha = (ProdutoBalanca)gridViewBalanca.GetFocusedRow();
                    Model.Produto.Produto prod = new Model.Produto.Produto().Get(linha.IdProduto).FirstOrDefault();

                    prod.CodigoBalanca = linha.Chamada;
                    prod.Put();
                }

                // Reloading from the database on both answers means a declined edit is discarded
                // and the cell shows the stored code again.
                PreencherLista();
                gridViewBalanca.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormGestaoProdutoBalanca_Load(object sender, EventArgs e)
        {
            PreencherLista();
        }

        private void buttonImprimirEtiqueta_Click(object sender, EventArgs e)
        {
            try
            {
                ImprimirEtiquetas();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows the wait screen only while the label data is gathered and closes it before the
        /// modal label form opens. The form is disposed afterwards because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void ImprimirEtiquetas()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Carregando produtos...", "Por favor, aguarde...");
                var etiquetas = this.GetProdutosEtiqueta();
                TelaEspera.TelaEspera.Fechar();
                FormEtiquetaProduto frm = new FormEtiquetaProduto(etiquetas);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one label entry per listed product. Stock for the selected company and references
        /// are each fetched in one batch call for all ids, then matched to each product by
        /// IdProduto.
        /// </summary>
        private List<OBTETIX.Model.Etiquetas.ProdutosEtiqueta> GetProdutosEtiqueta()
        {
            try
            {
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                var empresa = ConfiguracaoSistema.EmpresaSelecionada.Razao;

                List<string> ids = new List<string>();
                // An empty or null product list yields empty id arrays and an empty result.
                ListaProdutosBalanca?.ForEach(x => ids.Add(x.IdProduto));

                var produtos = new List<OBTETIX.Model.Etiquetas.ProdutosEtiqueta>();

                var estoques = new ProdutoQtd().GetListaQtdProdutoEmpresa(ids.ToArray(), idEmpresa: idEmpresa);

                var referencias = new ProdutoReferencia().GetIds(ids.ToArray());

                ListaProdutosBalanca?.ForEach(x =>
                                                    {
                                                        // Products with no stock row for the company get 0
                                                        // quantity.
                                                        decimal estoque = estoques?.FirstOrDefault(e => e?.IdProduto == x?.IdProduto)?.Qtd ?? 0;

                                                        // Convert.ToInt32 rounds the decimal stock to the
                                                        // nearest integer, with ties going to the even
                                                        // number: 3.7 becomes 4 and 2.5 becomes 2. A missing
                                                        // reference gives an empty string.
                                                        produtos.Add(new Model.Etiquetas.ProdutosEtiqueta
                                                        {
                                                            idProduto = x.IdProduto,
                                                            idEmpresa = idEmpresa,
                                                            Empresa = empresa,
                                                            chamada = x.Chamada.ToString() ?? "",
                                                            Descricao = x?.Descricao ?? "",
                                                            EAN = x?.Ean ?? "",
                                                            Preco = x?.PrecoVenda ?? 0,
                                                            PrecoPromocao = x.PrecoPromocao.GetValueOrDefault(),
                                                            Qtd = Convert.ToInt32(estoque),
                                                            Referencia = referencias?.FirstOrDefault(r => r.IdProduto == x.IdProduto)?.Referencia ?? ""
                                                        });
                                                    });

                return produtos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
