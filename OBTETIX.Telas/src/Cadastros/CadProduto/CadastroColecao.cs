/*
 * Runs a Windows Forms screen for creating and editing a collection and the links between its
 * products and companies. A new record is posted straight away, and a search loads an existing one
 * into the fields. Loading also fills the colecaoselecionada list, which holds one entry per
 * product and company. Adding, removing and changing the page of products only flags entries in
 * that list with Salvar and Inativo. They are written to the database only when an existing
 * collection is saved. The product grid shows one row per active product, and the company grid
 * beside it lists the companies linked to the focused product.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.CadProduto.Repasses;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroColecao : Form
    {
        /// <summary>
        /// Set by the text-changed handlers and cleared after a load, reset or save; when true,
        /// Novo and Pesquisar ask before throwing away the fields.
        /// </summary>
        private bool DescartarAlteracoes = false;
        /// <summary>
        /// Becomes true only after an existing collection is updated successfully, never on the
        /// first post of a new one.
        /// </summary>
        public bool AlteradoCadastro = false;

        /// <summary>
        /// With fecharAoCadastrar true, a successful save closes the form; otherwise the fields are
        /// reset for another entry.
        /// </summary>
        public CadastroColecao(bool fecharAoCadastrar = false)
        {
            InitializeComponent();

            Filiais = new Model.Pessoa.Empresa().Get();
            PessoasEmpresa = new Model.Pessoa.Pessoa().GetEmpresa(Filiais.Select(n => n.IdEmpresa).ToArray());

            // With at most one company, empresa ends up as that single company, and stays null
            // when the list is empty.
            if (Filiais.Count() <= 1)
                foreach (var c in Filiais)
                {
                    empresa = c;
                    var f = new Model.ModelNoBD.PessoaSelecionada().GetIdPessoa(c.IdPessoa);
                    var a = f.pessoa.NomeFantasia;
                }

            _fecharAoCadastrar = fecharAoCadastrar;

            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(BtnNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);

            // Hides the grids and product links until a collection is loaded by the search.
            HabColecao(false);

            // MaxLength for description and encarte comes from the loaded schema of the Colecao
            // table, so both column names must be present there.
            schematabelasColecao = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("Colecao")).ToList();

            TxtBoxDescricao.MaxLength =
                schematabelasColecao.Where(a => a.column_name == "DescricaoColecao").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
            textBoxEncarte.MaxLength =
                schematabelasColecao.Where(a => a.column_name == "Encarte").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
        }

        /// <summary>
        /// Null while a new collection is being typed; holds the loaded record while editing, which
        /// decides whether saving posts or updates.
        /// </summary>
        private Colecao colecao { get; set; }

        public bool _fecharAoCadastrar { get; set; }
        private List<SchemaTabelas> schematabelasColecao { get; set; }
        private List<EmpresaSelecionada> empresaselecionada { get; set; }

        private List<Empresa> Filiais { get; set; }
        private List<Model.Pessoa.Pessoa> PessoasEmpresa { get; set; }

        private Empresa empresa { get; set; }

        /// <summary>
        /// Working list of product and company links for the loaded collection; Salvar marks
        /// entries still to be written and Inativo marks removed ones.
        /// </summary>
        private List<ColecaoSelecionada> colecaoselecionada { get; set; }

        private void BtnSalvar_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control;
        /// Shift+Enter moves focus backwards and Ctrl+Shift+R opens the collection transfer screen.
        /// </summary>
        private void CadastroColecao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Enter:
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;

                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;

                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                case Keys.F7:
                    RemoverTodosProdutos();
                    break;
                case Keys.F4:
                    break;

                case Keys.F6:
                    break;
            }
            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.R))
                {
                    new FormRepasseColecao().Abrir(this);
                }
            }
        }

        /// <summary>
        /// Saving happens only when validation passes, which includes the confirmation asked when
        /// an active collection is being switched off.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidaColecao())
                SalvarAlteracao();
        }

        private void SalvarAlteracao()
        {
            try
            {
                // When the integration does not allow registration, the method returns before the
                // wait screen opens, and nothing is saved or shown.
                if (!ControlleIntegracaoPDV.LiberarCadastro) return;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando informações...");

                // The switch shows "Ativo" when on, so the stored Inativo flag is its inverse.
                bool Inativo = true;
                if (SwitchInativo.IsOn) Inativo = false;

                // A date before the fixed threshold is stored as no date, which covers an editor
                // left empty.
                DateTime? dtLancamento = textBoxDtLancamento.DateTime.Date;
                if (DateTime.Parse(textBoxDtLancamento.DateTime.ToString()) < DateTime.Parse("01/03/1953"))
                    dtLancamento = null;

                DescartarAlteracoes = false;

                // A null colecao means a new record: it is posted with the selected company and
                // the trimmed, uppercased texts, and no product links are written on this path.
                if (colecao == null)
                {
                    colecao = new Colecao()
                    {
                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        DescricaoColecao = TxtBoxDescricao.Text.Trim().ToUpper(),
                        DataLancamento = dtLancamento,
                        Encarte = textBoxEncarte.Text.Trim().ToUpper(),
                        Inativo = Inativo
                    };
                    colecao.Post(true);

                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de coleção");
                    if (_fecharAoCadastrar)
                        Close();
                    else
                        ReiniciarCampos();
                }
                else if (colecao != null)
                {
                    // Update path: the record is overwritten from the fields, then every link
                    // flagged Salvar is written.
                    colecao.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    colecao.DescricaoColecao = TxtBoxDescricao.Text.Trim().ToUpper();
                    colecao.DataLancamento = dtLancamento;
                    colecao.Encarte = textBoxEncarte.Text.Trim().ToUpper();
                    colecao.Inativo = Inativo;
                    colecao.Put();

                    if (colecaoselecionada != null)
                        foreach (var e in colecaoselecionada)
                            if (e.Salvar)
                            {
                                // A link without an id was added on this screen and is posted as
                                // new; one with an id is fetched and only its Inativo and Pagina
                                // are updated.
                                if (string.IsNullOrEmpty(e.idProdutoColecao))
                                {
                                    var d = e.Inativo;
                                    // An inactive collection forces its links inactive: a link
                                    // active in the list is still saved as inactive when the
                                    // switch is off.
                                    if (Inativo) d = Inativo;
                                    new ProdutoColecao
                                    {
                                        DataInclusao = DateTime.Now.Date,
                                        idColecao = e.idColecao,
                                        idEmpresa = e.idEmpresa,
                                        idProduto = e.idProduto,
                                        Inativo = d,
                                        Pagina = e.Pagina
                                    }.Post(true);
                                }
                                else
                                {
                                    var pro = new ProdutoColecao().GetId(e.idProdutoColecao);
                                    var i = e.Inativo;
                                    if (Inativo) i = Inativo;
                                    // If the stored link is not found, the entry is skipped
                                    // without an error.
                                    if (pro != null)
                                    {
                                        pro.Inativo = i;
                                        pro.Pagina = e.Pagina;
                                        pro.Put();
                                    }
                                }
                            }

                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de coleção");
                    AlteradoCadastro = true;
                    if (_fecharAoCadastrar)
                        Close();
                    else
                        ReiniciarCampos();
                }
            }
            catch (Exception ex)
            {
                // Any failure closes the wait screen before showing the message, so the screen is
                // not left open over the form.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show(ex.Message, "Cadastro de fabricante", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // The question is asked only when fields changed since the last load, reset or
                // save; answering No keeps the current fields.
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        ReiniciarCampos();
                }
                else
                {
                    ReiniciarCampos();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                var pesquisarColecao = new FormPesquisarColecao();
                pesquisarColecao.ShowDialog();
                // A closed search with no selection, or a selection without an id, leaves the form
                // as it is.
                if (pesquisarColecao.ColecaoSelecionado == null) return;
                if (string.IsNullOrEmpty(pesquisarColecao.ColecaoSelecionado.idColecao)) return;

                // Declining the discard leaves the flag true, so the block below is skipped and
                // nothing is loaded.
                if (DescartarAlteracoes)
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        DescartarAlteracoes = false;

                if (!DescartarAlteracoes)
                {
                    // The reset must come first because it clears colecao and colecaoselecionada,
                    // which are then filled from the selection.
                    ReiniciarCampos();
                    colecao = pesquisarColecao.ColecaoSelecionado;
                    colecaoselecionada = new ColecaoSelecionada().GetColecao(colecao.idColecao, "", "", true);
                    // Filling the fields sets SwitchInativo before HabColecao runs, so an inactive
                    // collection keeps its grids hidden.
                    ParseClasseFormulario();
                    if (colecao?.idColecao != null)
                        HabColecao(true);
                    else
                        HabColecao(false);
                    GridColecao();
                    // Filling the fields fires their text-changed handlers, which set the flag;
                    // clearing it here marks the freshly loaded record as unchanged.
                    DescartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Whatever is asked, an inactive collection (switch off) keeps the grids, the product
        /// links and the search toggle hidden; the product registration link is always hidden.
        /// </summary>
        private void HabColecao(bool LiberarColecao = false)
        {
            if (!SwitchInativo.IsOn) LiberarColecao = false;

            gridControlColecao.Visible = LiberarColecao;
            gridControlColecaoEmpresa.Visible = LiberarColecao;

            labelAdicionarProduto.Visible = LiberarColecao;
            toggleSwitchPesquisaAvancada.Visible = LiberarColecao;
            labelRemoverTodosProdutos.Visible = LiberarColecao;

            labelCadastrarProduto.Visible = false;
        }

        /// <summary>
        /// Copies the loaded record into the fields, with the switch on for an active collection;
        /// any failure is logged and rethrown as a generic exception, which the caller catches.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                TxtBoxDescricao.Text = colecao.DescricaoColecao;
                textBoxDtLancamento.EditValue = colecao.DataLancamento;
                textBoxEncarte.Text = colecao.Encarte;
                SwitchInativo.IsOn = !colecao.Inativo;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro na criação o objeto");
            }
        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false when the description is empty or the user declines to inactivate a
        /// collection that is stored as active; only an empty description moves focus.
        /// </summary>
        private bool ValidaColecao()
        {
            try
            {
                var retorno = true;
                Control focar = null;
                ErroProvider.ErroProvider.Limpar(Controls);
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxDescricao, LabelDescricao,
                        "Preencha este campo", true))
                {
                    if (focar == null) focar = TxtBoxDescricao;
                    retorno = false;
                }

                // The question appears only for a change from active to inactive, so saving an
                // already inactive collection does not ask.
                if (colecao != null)
                    if (!colecao.Inativo && !SwitchInativo.IsOn)
                        if (MessageBoxPDV.Show("Deseja realmente inativar a coleção?", Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            retorno = false;

                if (!retorno)
                    focar?.Focus();

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the form to new-record mode; the flag is cleared after the texts are emptied
        /// because emptying them fires the handlers that set it.
        /// </summary>
        private void ReiniciarCampos()
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                colecao = null;
                colecaoselecionada = null;
                textBoxDtLancamento.Text = "";
                TxtBoxDescricao.Text = "";
                textBoxEncarte.Text = "";
                TxtBoxDescricao.Focus();
                DescartarAlteracoes = false;
                // The switch goes back to active before HabColecao, which then hides everything
                // because false was asked.
                SwitchInativo.IsOn = true;
                HabColecao(false);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_TextAlignChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxDtLancamento_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxEncarte_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Requires a loaded collection and list, which exist once the search has made the link
        /// visible. The page is asked first and is given to every entry added in this call.
        /// </summary>
        private void SelecionarProduto()
        {
            try
            {
                var pagina = "";
                pagina = MessageBoxPDV.Input("Informe uma página", "Página");

                var produtosSelecionados = new List<ProdutoSelecionado>();
                // Advanced search can return several products; the simple search returns at most
                // one.
                if (toggleSwitchPesquisaAvancada.IsOn)
                {
                    var PesquisarProduto = new FormPesquisaProdutoAvancado();
                    PesquisarProduto.ShowDialog();
                    if (PesquisarProduto?.ProdutosSelecionados?.Count > 0)
                    {
                        var selecionarTodas = PesquisarProduto.SelecionarTodasAsGrades;
                        produtosSelecionados = PesquisarProduto?.ProdutosSelecionados;
                    }

                    PesquisarProduto.Dispose();
                }
                else
                {
                    var PesquisarProduto = new FormPesquisarProduto();
                    PesquisarProduto.ShowDialog();
                    if (PesquisarProduto?.ProdutoSelecionado != null)
                        produtosSelecionados.Add(PesquisarProduto?.ProdutoSelecionado);

                    PesquisarProduto.Dispose();
                }

                // Stops when no product was chosen; the page asked earlier is then unused.
                if (produtosSelecionados?.Count <= 0)
                    return;

                // Reset to null so that a closed company dialog, which leaves it null, ends the
                // method without changes.
                empresaselecionada = null;
                SelecionarEmpresas();

                if (empresaselecionada == null)
                    return;

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Validando produtos", "Aguarde...");

                var DadosGrid = new List<object>();
                var produtos = "";
                foreach (var listProdutosSelecionado in produtosSelecionados)
                {
                    var colecaoItem = new ColecaoSelecionada();
                    // A product goes into the warning only when this lookup returns rows. Its
                    // description is cut to 10 characters: "CAMISETA POLO AZUL" gives ". CAMISETA
                    // P" and a line break, while "BONE" stays whole.
                    if (colecaoItem.GetColecao(colecao.idColecao, listProdutosSelecionado.Produto.IdProduto, "", false).Count <=
                        0)
                        continue;

                    var descricao = listProdutosSelecionado.Produto.Descricao;
                    produtos = produtos + ". " + descricao.Substring(0, Math.Min(10, descricao.Length)) +
                               "\r\n";
                    DadosGrid.Add(new
                    {
                        Produto = listProdutosSelecionado.Produto.Descricao,
                        Codigo = listProdutosSelecionado.Produto.IdProduto
                    });
                }

                TelaEspera.TelaEspera.Fechar();

                // The warning defaults to No; any answer other than Yes leaves the list unchanged.
                if (DadosGrid.Count() > 0)
                    if (MessageBoxPDV.Pergunta(
                            $"Atenção!!! Os seguintes produtos abaixo estão em outra coleção. \r\n{produtos} Deseja continuar?",
                            "Produtos em outras coleção", MessageBoxButtons.YesNo,
                            MessageBoxDefaultButton.Button2) !=
                        DialogResult.Yes)
                        return;

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Carregando produtos", "Aguarde...");
                // Builds the product × company cross product. A pair is only added when neither the
                // lookup nor the screen's list holds an active entry for that product and company
                // in this collection, so existing pairs are not duplicated. New entries carry the
                // collection's active state and are flagged for saving.
                foreach (var prod in produtosSelecionados)
                    // Percorre cada empresa foi selecionada
                foreach (var empr in empresaselecionada)
                    // Verifica se o produto informado não possui cadastro na coleção selecionada
                    if (new ColecaoSelecionada().GetColecao(colecao.idColecao, prod.Produto.IdProduto, empr.IdEmpresa, true)
                            .Count <= 0 && !colecaoselecionada.Any(a =>
                            !a.Inativo && a.idProduto == prod.Produto.IdProduto && a.idEmpresa == empr.IdEmpresa))
                        colecaoselecionada.Add(new ColecaoSelecionada()
                        {
                            DataInclusao = colecao.DataLancamento,
                            DescricaoColecao = colecao.DescricaoColecao,
                            idColecao = colecao.idColecao,
                            idEmpresa = empr.IdEmpresa,
                            idProduto = prod.Produto.IdProduto,
                            Descricao = prod.Produto.Descricao,
                            idProdutoColecao = null,
                            Inativo = colecao.Inativo,
                            NomeFantasia = empr.pessoa.NomeFantasia,
                            Pagina = pagina,
                            Salvar = true
                        });
                // Rebuilds the product grid and then the company grid for the focused product, so
                // new entries appear before saving.
                TelaEspera.TelaEspera.Fechar();
                GridColecao();
                CarregarEstoqueColecao();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void SelecionarEmpresas()
        {
            try
            {
                // Only a non-null result from the dialog replaces empresaselecionada, so the
                // caller's null check detects a closed dialog.
                var PesquisarEmpresa = new FormPesquisarEmpresa(false, null, true);
                PesquisarEmpresa.ShowDialog();
                if (PesquisarEmpresa.EmpresasSelecionadas != null)
                    empresaselecionada = PesquisarEmpresa.EmpresasSelecionadas;

                PesquisarEmpresa.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelAdicionarProduto_Click(object sender, EventArgs e)
        {
            SelecionarProduto();
        }

        /// <summary>
        /// Fills the company grid for the focused product row, matching entries in
        /// colecaoselecionada on collection and product only. Inactive entries are therefore listed
        /// too.
        /// </summary>
        private void CarregarEstoqueColecao()
        {
            try
            {
                var item = (ColecaoSelecionada)gridViewColecao.GetFocusedRow();
                if (item != null)
                {
                    var DadosGrid = new List<object>();
                    var idColecao = item.idColecao;
                    var idProduto = item.idProduto;
                    foreach (var n in colecaoselecionada.Where(a =>
                        a.idColecao.Equals(idColecao) && a.idProduto.Equals(idProduto)).ToList())
                    {
                        // Every company id in the list must exist in Filiais and its person in
                        // PessoasEmpresa, both loaded in the constructor, for a row to be built.
                        var filial = Filiais.FirstOrDefault(a => a.IdEmpresa.Equals(n.idEmpresa));
                        var pesso = PessoasEmpresa.FirstOrDefault(a => a.IdPessoa.Equals(filial.IdPessoa));
                        DadosGrid.Add(new
                        {
                            Codempresa = filial.Filial,
                            Razao = pesso.RazaoSocial
                        });
                    }

                    if (DadosGrid.Count() > 0)
                    {
                        // HabColecao shows the controls again, still subject to the active switch;
                        // a product with no companies hides them.
                        HabColecao(true);
                        gridViewColecaoEmpresa.EfeitoZebra();
                        gridControlColecaoEmpresa.DataSource = DadosGrid;
                        gridViewColecaoEmpresa.BloquearEdicao();
                        gridViewColecaoEmpresa.FontePadrao(new Font("Segoe WP", 8));
                        gridViewColecaoEmpresa.Columns["Codempresa"].Caption = "Empresa";
                        gridViewColecaoEmpresa.Columns["Razao"].Caption = "Razão Social";
                        gridControlColecaoEmpresa.Visible = true;
                    }
                    else
                    {
                        HabColecao(false);
                    }
                }
                else
                {
                    HabColecao(false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Hides every column, then shows only Produto and an editable Página, and adds a delete
        /// button that calls RemoverProduto.
        /// </summary>
        private void FormatarGridColecao()
        {
            try
            {
                gridViewColecao.EfeitoZebra();
                gridViewColecao.OcultarColunas();
                gridViewColecao.BloquearEdicao();
                gridViewColecao.FontePadrao(new Font("Segoe WP", 8));

                gridViewColecao.Columns[nameof(ColecaoSelecionada.Descricao)].VisibleIndex = 0;
                gridViewColecao.Columns[nameof(ColecaoSelecionada.Pagina)].VisibleIndex = 1;

                gridViewColecao.Columns[nameof(ColecaoSelecionada.Descricao)].Caption = "Produto";
                gridViewColecao.Columns[nameof(ColecaoSelecionada.Descricao)].Width = 300;

                gridViewColecao.Columns[nameof(ColecaoSelecionada.Pagina)].Caption = "Página";
                gridViewColecao.Columns[nameof(ColecaoSelecionada.Pagina)].OptionsColumn.AllowEdit = true;
                gridViewColecao.Columns[nameof(ColecaoSelecionada.Pagina)].Width = 100;

                gridControlColecao.AddButton(gridViewColecao, RemoverProduto,
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, null, 30, "Remover este produto", null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The focused row is a grouped copy built by GridColecao, so marking it alone would not
        /// reach the save. The loop flags every entry for that product across all companies.
        /// </summary>
        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                var linhaAtual = (ColecaoSelecionada)gridViewColecao.GetFocusedRow();
                linhaAtual.Inativo = true;
                linhaAtual.Salvar = true;

                var produto = colecaoselecionada?.Where(x => x.idProduto.Equals(linhaAtual.idProduto));
                produto?.ToList().ForEach(b =>
                {
                    b.Inativo = true;
                    b.Salvar = true;
                });

                // Rebuilding drops the product from the grid because only active entries are
                // shown; the database changes only when the collection is saved.
                GridColecao();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows one row per product built from its active entries, taking the data of the first
        /// one. A product linked to companies 1 and 2 appears once with company 1's data.
        /// </summary>
        private void GridColecao()
        {
            try
            {
                if (colecaoselecionada?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Preparando produtos", "Aguarde...");

                    gridControlColecao.DataSource = colecaoselecionada.Where(n => n.Inativo == false)
                        .GroupBy(n => n.idProduto).Select(n => new ColecaoSelecionada
                        {
                            idProduto = n.FirstOrDefault().idProduto,
                            idColecao = n.FirstOrDefault().idColecao,
                            idEmpresa = n.FirstOrDefault().idEmpresa,
                            Descricao = n.FirstOrDefault().Descricao,
                            Pagina = n.FirstOrDefault().Pagina
                        }).ToList();
                    // The company grid is refreshed only when at least one row exists; otherwise
                    // both grids are hidden.
                    if (gridViewColecao.RowCount > 0)
                    {
                        gridControlColecaoEmpresa.Visible = true;
                        gridControlColecao.Visible = true;
                        FormatarGridColecao();
                        CarregarEstoqueColecao();
                        gridControlColecao.Focus();
                    }
                    else
                    {
                        gridControlColecao.Visible = false;
                        gridControlColecaoEmpresa.Visible = false;
                    }

                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    gridControlColecao.Visible = false;
                    gridControlColecaoEmpresa.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Closes the wait screen on failure as well, since it may have been opened above.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Each change of focused product reloads the company grid for that product.
        /// </summary>
        private void gridViewColecao_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            CarregarEstoqueColecao();
        }

        private void labelCadastrarProduto_Click(object sender, EventArgs e)
        {
            new CadastroDeProduto().Abrir(this);
        }

        /// <summary>
        /// Delete on the grid removes the focused product, like its delete button.
        /// </summary>
        private void gridControlColecao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                RemoverProduto(sender, e);
        }

        /// <summary>
        /// Runs only when the list has entries and the user confirms (default No); every entry is
        /// flagged inactive and pending, and the grid then empties.
        /// </summary>
        private void RemoverTodosProdutos()
        {
            if (colecaoselecionada?.Count() > 0
                && MessageBoxPDV.Show("Deseja realmente remover todos os produtos da coleção?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                colecaoselecionada?.ForEach(b =>
                {
                    b.Salvar = true;
                    b.Inativo = true;
                });

                GridColecao();
            }
        }

        private void labelRemoverTodosProdutos_Click(object sender, EventArgs e)
        {
            RemoverTodosProdutos();
        }

        /// <summary>
        /// Only Página is editable. The edited value is copied from the grouped grid row to every
        /// entry of the same product, so all its company links save the same page.
        /// </summary>
        private void gridViewColecao_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var produto = (ColecaoSelecionada)gridViewColecao.GetFocusedRow();
                produto.Salvar = true;
                var produtos = colecaoselecionada.Where(n => n.idProduto == produto.idProduto).ToList();
                foreach (var prod in produtos)
                {
                    prod.Pagina = produto.Pagina;
                    prod.Salvar = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
