/*
 * Lets the user link each invoice item (an NFe det line) to an existing product before saving. The
 * constructor builds one grid row per incoming product through PrepararDAdos. A double click,
 * Enter or the grid's search button runs SelecionarVincularProduto, which picks a product (and a
 * grade, when it has grades), attaches the supplier code and invoice EAN, and stores the result in
 * produtosVinculados keyed by invoice item number. BtnSalvar_Click then writes EANs, grade EANs
 * and supplier codes for every linked product. _descartarAlteracoes decides whether closing asks
 * for confirmation.
 */
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using OBTETIX.Apis;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using NFe.Classes.Informacoes.Detalhe;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormVincularCadastros : Form
    {
        /// <summary>
        /// Incoming list from the caller; it is only read once, to build the grid rows.
        /// </summary>
        private List<ProdutoSelecionado> produtosaCadastrar;
        /// <summary>
        /// Linked products, at most one per invoice item number (nItem), because relinking a row
        /// replaces its earlier entry; null until the first link.
        /// </summary>
        private List<ProdutoSelecionado> produtosVinculados;
        /// <summary>
        /// Supplier codes inserted during saving, so a supplier and code pair shared by several
        /// linked products is posted only once.
        /// </summary>
        private List<CodigosFornecedor> codigosJaInclusos;
        /// <summary>
        /// Supplier whose IdFornecedor is stamped on every supplier code built in this form.
        /// </summary>
        private FornecedorSelecionado _fornecedor;
        /// <summary>
        /// Becomes true after any product search dialog closes, even with no selection, and false
        /// only after a successful save; while true, closing asks whether to discard.
        /// </summary>
        private bool _descartarAlteracoes = false;
        /// <summary>
        /// Initial search text for FormPesquisarProduto: the description of the last chosen product
        /// that has grades, otherwise empty.
        /// </summary>
        private string _entraPesquisando = string.Empty;
        public FormVincularCadastros(List<ProdutoSelecionado> listaProdutosACadastrar, FornecedorSelecionado fornecedor)
        {
            // InitializeComponent must run before PrepararDAdos, which sets the grid's DataSource
            // and formats its columns; with an empty list Close is called from here.
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnSelecionar(BtnCadastroProduto);
            codigosJaInclusos = new List<CodigosFornecedor>();
            _fornecedor = fornecedor;
            produtosaCadastrar = listaProdutosACadastrar;
            PrepararDAdos(produtosaCadastrar);
        }

        /// <summary>
        /// Hides all columns through ExGrid, then shows only EAN, Descrição and Produto Vinculado
        /// and appends an unbound button column. It indexes columns by field name, so it must run
        /// after the DataSource is set; any error is shown in a message box.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                ExGrid.OcultarColunas(gridViewProdutos);

                ExGrid.BloquearEdicao(gridViewProdutos);
                gridViewProdutos.Columns["EAN"].Visible = true; gridViewProdutos.Columns["EAN"].Caption = "EAN"; gridViewProdutos.Columns["EAN"].VisibleIndex = 1; gridViewProdutos.Columns["EAN"].Width = 30;
                gridViewProdutos.Columns["Descricao"].Visible = true; gridViewProdutos.Columns["Descricao"].Caption = "Descrição"; gridViewProdutos.Columns["Descricao"].VisibleIndex = 2;
                gridViewProdutos.Columns["DescricaoProdutoVinculado"].Visible = true;gridViewProdutos.Columns["DescricaoProdutoVinculado"].VisibleIndex = 3; gridViewProdutos.Columns["DescricaoProdutoVinculado"].Caption = "Produto Vinculado";
                //botão buscar produto
                RepositoryItemButtonEdit repositoryProduto = new RepositoryItemButtonEdit();
                // Hiding the text editor leaves only the glyph button visible, so the cell works
                // as a button that opens the product search.
                repositoryProduto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                repositoryProduto.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                repositoryProduto.Buttons[0].ImageOptions.Image = Telas.Properties.Resources.IconBuscarGrid;
                repositoryProduto.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repositoryProduto.Buttons[0].ToolTip = "Clique para buscar o produto!";
                gridControProdutos.RepositoryItems.Add(repositoryProduto);

                GridColumn columnProduto = new GridColumn();
                columnProduto.ColumnEdit = repositoryProduto;
                // The repository item's Click routes to the same linking flow used by double click
                // and Enter.
                columnProduto.ColumnEdit.Click += new EventHandler(SelecionarVincularProduto_click);
                columnProduto.OptionsColumn.AllowEdit = true;
                columnProduto.Caption = "";
                columnProduto.VisibleIndex = 4;
                columnProduto.Width = 5;
                columnProduto.Visible = true;
                // Each call adds another button column, so this method is meant to run once per
                // DataSource.
                gridViewProdutos.Columns.Add(columnProduto);


            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void SelecionarVincularProduto_click(object sender, EventArgs e)
        {
            SelecionarVincularProduto();
        }

        /// <summary>
        /// Works on the focused row: reads its supplier code (cProd), EAN and det object, opens the
        /// search dialog and, if a product comes back, builds the link. Errors are only logged.
        /// </summary>
        private void SelecionarVincularProduto()
        {
            try
            {
                string cProd = gridViewProdutos.GetFocusedRowCellValue("cProd").ToString();
                string eanGrid = gridViewProdutos.GetFocusedRowCellValue("EAN")?.ToString();
                det detProd = (det)gridViewProdutos.GetFocusedRowCellValue("prod");
                FormPesquisarProduto cadastroDeProduto = new FormPesquisarProduto(_entraPesquisando,true);
                cadastroDeProduto.ShowDialog();
                if (cadastroDeProduto.ProdutoSelecionado != null)
                {
                    ProdutoSelecionado produtoSelecionado = cadastroDeProduto.ProdutoSelecionado;
                    // Example: choosing a product with two grades sets the text to its
                    // description, so the next search opens with that filter; choosing one without
                    // grades clears it.
                    _entraPesquisando = produtoSelecionado?.ProdutoGrade?.Count > 0 ? produtoSelecionado.Produto.Descricao : string.Empty;
                    // Keeps the invoice item on the product so a later relink of the same row can
                    // find and replace it by nItem.
                    produtoSelecionado.detProdutoNFe = detProd;
                    string idGrade = string.Empty;
                    string descComplemento = string.Empty;
                    // Products with grades must resolve one grade: a preselected GradeSelecionada
                    // is used, otherwise FormSelecionarGrade asks; if no grade is chosen the
                    // method returns and the row stays unlinked.
                    if (produtoSelecionado.ProdutoGrade?.Count > 0)
                    {
                        ProdutoGrade pGrade = null;
                        if (produtoSelecionado.GradeSelecionada == null) {
                            FormSelecionarGrade formSelecionarGrade = new FormSelecionarGrade(produtoSelecionado, null, true);
                            formSelecionarGrade.ShowDialog();
                            pGrade = formSelecionarGrade.GradeSelecionada;
                        }
                        else { pGrade = produtoSelecionado.GradeSelecionada; }

                        if (pGrade != null)
                        {
                            ProdutoGrade grade = pGrade;
                            descComplemento = pGrade.GetDescricao();
                            // se o fornecedor passar um ean no xml,
                            //pego esse ean e insiro em min produtoGrade 
                            if (!string.IsNullOrEmpty(eanGrid))
                                grade.EAN = eanGrid;

                            produtoSelecionado.ProdutoGradeEntrada = grade;
                            idGrade = grade.idProdutoGrade;
                        }
                        else
                            return;
                    }

                    // Looks up an existing supplier code record for this supplier and cProd; its
                    // id, or null, later decides between Put and Post.
                    CodigosFornecedor fornCodigo = new CodigosFornecedor().GetFornecedorCodigo(_fornecedor.pessoaFornecedor.IdFornecedor,cProd,false);


                    // Without a grade, the invoice EAN joins the product's EAN list and the
                    // supplier code has no idProdutoGrade; with a grade, the EAN went to the grade
                    // and the code carries idGrade.
                    if (string.IsNullOrEmpty(idGrade))
                    {
                        //se o fornecedor passar um ean no xml,
                        //adiciono esse ean ao produto
                        if (!string.IsNullOrEmpty(eanGrid))
                        {
                            if (produtoSelecionado.ProdutoEan != null)
                                produtoSelecionado.ProdutoEan.Add(new ProdutoEan() { EAN = eanGrid,IdProduto=produtoSelecionado.Produto.IdProduto });
                            else
                                produtoSelecionado.ProdutoEan = new List<ProdutoEan>() { new ProdutoEan() { EAN = eanGrid, IdProduto = produtoSelecionado.Produto.IdProduto } };
                        }

                        // Creates the list when absent, so CodigosFornecedor is non-null on every
                        // linked product.
                        if (produtoSelecionado.CodigosFornecedor != null)
                            produtoSelecionado.CodigosFornecedor.Add(new CodigosFornecedor() { Codigo = cProd, idProduto = produtoSelecionado.Produto.IdProduto, idFornecedor = _fornecedor.pessoaFornecedor.IdFornecedor, idCodigosFornecedor=fornCodigo?.idCodigosFornecedor });
                        else
                            produtoSelecionado.CodigosFornecedor = new List<CodigosFornecedor>() { new CodigosFornecedor() { Codigo = cProd, idProduto = produtoSelecionado.Produto.IdProduto, idFornecedor = _fornecedor.pessoaFornecedor.IdFornecedor, idCodigosFornecedor = fornCodigo?.idCodigosFornecedor } };
                    }
                    else
                    {
                       if(produtoSelecionado.CodigosFornecedor != null)
                            produtoSelecionado.CodigosFornecedor.Add(new CodigosFornecedor() { Codigo = cProd, idProduto = produtoSelecionado.Produto.IdProduto, idFornecedor = _fornecedor.pessoaFornecedor.IdFornecedor, idProdutoGrade = idGrade, idCodigosFornecedor = fornCodigo?.idCodigosFornecedor });
                        else
                            produtoSelecionado.CodigosFornecedor = new List<CodigosFornecedor>() { new CodigosFornecedor() { Codigo = cProd, idProduto = produtoSelecionado.Produto.IdProduto, idFornecedor = _fornecedor.pessoaFornecedor.IdFornecedor, idProdutoGrade = idGrade, idCodigosFornecedor = fornCodigo?.idCodigosFornecedor } };
                    }

                    // Replaces any earlier link for the same invoice item; for example, linking
                    // item 3 to product A and then to B leaves only B in the list.
                    if (produtosVinculados != null)
                    {
                        var procduto = produtosVinculados.FirstOrDefault(a => a.detProdutoNFe.nItem.Equals(detProd.nItem));
                        if (procduto != null)
                            produtosVinculados.Remove(procduto);

                        produtosVinculados.Add(produtoSelecionado);
                    }
                    else
                        produtosVinculados = new List<ProdutoSelecionado>() { produtoSelecionado };

                    // Displayed text is the description plus the grade description, e.g. "Camisa"
                    // and "M Azul" give "Camisa M Azul".
                    string prod = produtoSelecionado.Produto.Descricao;
                    if (!string.IsNullOrEmpty(descComplemento))
                        prod += (" " + descComplemento);

                    // Only the grid row changes here; the now non-null cell is grayed by
                    // gridViewProdutos_RowCellStyle.
                    gridViewProdutos.SetFocusedRowCellValue("DescricaoProdutoVinculado", prod);
                    gridViewProdutos.RefreshData();

                }
                // Set even when the search was cancelled, so closing will prompt after any search.
                _descartarAlteracoes = true;
                cadastroDeProduto.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BuscarVincularCadastro(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Projects each incoming product into a ProdutosVincular row: cProd from the invoice det,
        /// the first EAN or null, Qtd from a new ProdutoQtd when none is present, and the whole det
        /// in prod for SelecionarVincularProduto to read back.
        /// </summary>
        private void PrepararDAdos(List<ProdutoSelecionado> prodSel)
        {
            try
            {
                List<ProdutosVincular> produtosGrid = prodSel.Select(a => new ProdutosVincular
                {
                    cProd = a.detProdutoNFe.prod.cProd,
                    Descricao = a.Produto.Descricao,
                    EAN=a.ProdutoEan?.FirstOrDefault()?.EAN,
                    Qtd = (a.produtoQtd ?? new ProdutoQtd()).Qtd,
                    idProduto = a.Produto.IdProduto,
                    prod = a.detProdutoNFe,
                }).ToList();

                // With no rows there is nothing to link, so the form closes at once.
                if (produtosGrid.Count > 0)
                {
                    gridControProdutos.DataSource = produtosGrid;
                    FormatarGridProdutos();
                }
                else
                    // se tudo já vincluado, vai fechar
                    Close();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the discard prompt still applies.
            Close();
        }


        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click links; a single click just moves focus.
            if(e.Clicks == 2)
                SelecionarVincularProduto();
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid runs the same flow as the double click and the button column.
            if (e.KeyCode == Keys.Return)
            {
                SelecionarVincularProduto();
            }
                
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire from any control: Esc closes (with the
        /// prompt), F5 saves and F4 opens a new product registration.
        /// </summary>
        private void ProdutosCadastradoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
                Close();

            if (e.KeyCode.Equals(Keys.F5))
                BtnSalvar_Click(sender, e);

            if (e.KeyCode.Equals(Keys.F4))
                BtnCadastroProduto_Click(sender, e);
            
        }

        /// <summary>
        /// Checks connectivity when needed, asks for confirmation, then writes each linked
        /// product's EANs and supplier codes. A successful save clears the discard flag before
        /// closing; exceptions are logged and shown.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // With more than one company and an integration host set on a machine that is not
                // the integration server, the web service connection is tested first and saving
                // stops on failure.
                if (OBTETIX.Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao) && ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao == false)
                    {
                        WebServiceIntegracaoController web = new WebServiceIntegracaoController();
                        if (!web.TestartConexao())
                        {
                            MessageBoxPDV.Atencao("Ocorreu uma falha ao salvar este cadastro!\nPor favor, confira sua conexão com a internet, e o status do serviço de comunicação (Servidor Exemplo API) e tente novamente!");
                            return;
                        }
                    }
                }

                // Nothing linked yet only shows an information message.
                if (produtosVinculados?.Count > 0)
                {
                    DialogResult resultVinc = MessageBoxPDV.Pergunta("Deseja realmente vincular os cadastros?", this.Text);
                    if (resultVinc == DialogResult.Yes)
                    {
                        foreach (ProdutoSelecionado produtoP in produtosVinculados)
                        {
                            // Products with grades write the grade's EAN; products without grades
                            // write their EAN list.
                            if (produtoP.ProdutoGrade?.Count > 0)
                            {
                                //se o prodSel possui grade,
                                //insere o cod de barra da grade
                                if(!string.IsNullOrEmpty(produtoP.ProdutoGradeEntrada.EAN))
                                    produtoP.ProdutoGradeEntrada.Put();
                            }
                            else
                            {
                                foreach (OBTETIX.Model.Produto.ProdutoEan pEan in produtoP.ProdutoEan ?? Enumerable.Empty<OBTETIX.Model.Produto.ProdutoEan>())
                                {
                                    // Looks the EAN up first: a match is updated with its own id,
                                    // rebound to this product and reactivated; otherwise a new
                                    // active EAN record is posted.
                                    var eanR = new ProdutoEan().GetEan(pEan?.EAN,false);
                                    if (eanR != null)
                                    {
                                        pEan.IdProdutoEan = eanR.IdProdutoEan;
                                        pEan.IdProduto = produtoP.Produto.IdProduto;
                                        pEan.Inativo = false;
                                        pEan.Put(true);
                                    }
                                    else
                                    {
                                        pEan.IdProduto = produtoP.Produto.IdProduto;
                                        pEan.Inativo = false;
                                        pEan.Post(true);
                                    }
                                }
                            }

                            // Supplier codes with an id found during linking are updated; new ones
                            // are posted.
                            foreach (CodigosFornecedor codf in produtoP.CodigosFornecedor)
                            {
                                if (string.IsNullOrEmpty(codf.idCodigosFornecedor))
                                {
                                    // Example: two invoice rows with the same cProd from this
                                    // supplier, both new: the first is posted and recorded, the
                                    // second is skipped.
                                    if (!codigosJaInclusos.Any(a => a.idFornecedor.Equals(codf.idFornecedor) && a.Codigo.Equals(codf.Codigo)))
                                    {
                                        codf.Post();
                                        codigosJaInclusos.Add(codf);
                                    }
                                }
                                else
                                    codf.Put();
                            }

                            
                        }
                        string vinculados = "Cadastros vinculados com sucesso!";
                        // Singular message when exactly one product was linked.
                        if (produtosVinculados.Count == 1)
                            vinculados = "Cadastro vinculado com sucesso!";

                        MessageBoxPDV.Sucesso(vinculados, this.Text);

                        // Cleared before Close so the discard prompt does not appear after saving.
                        _descartarAlteracoes = false;
                        Close();
                    }
                }
                else
                {
                    MessageBoxPDV.Info("Vincule algum cadastro antes de salvar!", this.Text);
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Linked cells turn gray once DescricaoProdutoVinculado holds a value; unlinked
                // rows keep the default color.
                if (e.Column.FieldName.Equals("DescricaoProdutoVinculado"))
                {
                    if (e.CellValue != null)
                        e.Appearance.ForeColor = Color.Gray;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormVincularCadastros_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                // Closing is cancelled unless the user answers Yes; No is the default button.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens product registration so a missing product can be created and then found by the
        /// search; nothing is linked automatically, the search text is cleared and the discard flag
        /// is left unchanged.
        /// </summary>
        private void BtnCadastroProduto_Click(object sender, EventArgs e)
        {
            try
            {
                CadastroDeProduto cadastroDeProduto = new CadastroDeProduto(false, null);
                cadastroDeProduto.ShowDialog();
                cadastroDeProduto.Dispose();
                _entraPesquisando = string.Empty;
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }
    }
}
