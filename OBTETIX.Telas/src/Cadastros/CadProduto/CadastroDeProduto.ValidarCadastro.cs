/*
 * Validates the product registration form and handles the form's buttons and lookups for barcodes,
 * stock quantities, new records, duplication, manufacturer, group and subgroup.
 * ValidarCadastroProduto runs every field check, shows errors next to labels or in dialogs, and
 * often opens the selector for whatever is missing. BtnDuplicarProduto_Click depends on it: it
 * validates with duplicar set to true, clears record ids and loads a copy into a freshly cleared
 * form. Shared fields carry state between handlers. _descartarAlteracoes marks the form as edited
 * so ValidarLimpar asks before clearing, and Validando blocks nested validation.
 */
#pragma warning disable 168
#pragma warning disable 219
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using SyncMobile.Negocio;
using OBTETIX.Audittar.Model;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Tef.Control;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using Newtonsoft.Json.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Valida preenchimento do form.
        /// </summary>
        private bool ValidarCadastroProduto(bool duplicar = false)
        {
            try
            {
                // Validando blocks re-entry: a call made while a validation is already running
                // returns false without checking anything.
                if (Validando)
                    return false;
                Validando = true;

                // Each failed check sets validado to false but later checks still run, so several
                // errors can show at once. The tax, barcode and reference checks run only while
                // validado is still true.
                var validado = true;
                // Clears error markers left on the form's controls by an earlier run, so only this
                // run's errors are shown.
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxDescricao?.Text?.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricao, "Preencha este campo");
                    textBoxDescricao?.Focus();
                    validado = false;
                }
                else if (textBoxDescricao?.Text?.Length < 3)
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricao, "A descrição do produto deve conter no mínimo 3 caractéres");
                    textBoxDescricao?.Focus();
                    validado = false;
                }
                else
                {
                    bool exite = false;
                    // Every product that Produto.Get returns for the typed description counts as a
                    // possible duplicate.
                    var lstProdutoLocalizado = new Produto().Get(textBoxDescricao?.Text);
                    if (lstProdutoLocalizado != null && lstProdutoLocalizado.Any())
                    {
                        if (ProdutoSelecionadoAtual != null)
                        {
                            // When an existing product is being edited, a match is a duplicate
                            // only if none of the found ids is the edited product. Example: edited
                            // id "10" with found ids {"10"} gives false, {"12"} gives true, and
                            // {"10","12"} gives false.
                            exite = lstProdutoLocalizado.All(a => a?.IdProduto != ProdutoSelecionadoAtual?.Produto?.IdProduto);
                        }
                        else
                        {
                            // For a new product any match is a duplicate, which is why a
                            // duplicated product fails here until its description is changed.
                            exite = true;
                        }
                    }

                    if (exite)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelDescricao, "Já existe um produto com essa descrição");
                        textBoxDescricao.Focus();
                        validado = false;
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Remover(LabelDescricao);
                    }
                }

                // Each missing group, subgroup or manufacturer shows a warning and opens its
                // selector right away. validado stays false even if the user picks a value, so the
                // user has to save again.
                if (string.IsNullOrEmpty(textBoxGrupo?.Text?.Trim()))
                {
                    MessageBoxPDV.Show("Selecione um Grupo", "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SelecionarGrupo();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textBoxSubGrupo?.Text?.Trim()))
                {
                    MessageBoxPDV.Show("Selecione um Subgrupo", "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SelecionarSubGrupo();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textBoxFabricante?.Text?.Trim()))
                {
                    MessageBoxPDV.Show("Selecione um Fabricante", "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SelecionarFabricante();
                    validado = false;
                }

                // Runs if any branch has a sale price of zero or less. With a grade, the first
                // grade row's prices are copied into every branch, including branches that already
                // had valid prices, and validation does not fail. Without a grade, the price
                // editor opens and validation fails.
                if (PrecosFiliais?.Any(a => a?.PrecoVenda <= 0) == true)
                {
                    if (_gradeDoProduto?.Count > 0)
                    {
                        var grade = _gradeDoProduto?.FirstOrDefault();
                        foreach (var item in PrecosFiliais)
                        {
                            item.PrecoCompra = grade?.PrecoCompra ?? decimal.Zero;
                            item.PrecoCusto = grade?.PrecoCusto ?? decimal.Zero;
                            item.PrecoVenda = grade?.PrecoVenda ?? decimal.Zero;
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("O preço de venda nao pode estar zerado!");
                        buttonEditarPreco_Click(null, null);
                        validado = false;
                    }
                }

                // The Audittar lookup runs only for a new product (no IdProduto) that has not been
                // audited yet, when the license enables it and a token is configured. Its result
                // does not change validado.
                if (string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto) && !produtoAuditado &&
                    LicencaAtivacao.ProdutoAudittar)
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarToken))
                    {
                        Audittar(false);
                    }
                }

                // With no tax profile and everything valid so far, MEI companies get the profile
                // with the fixed id shown loaded through GridImposto. Other companies are sent to
                // the profile tab and selector, and validation fails.
                if ((ImpostoFiliais == null || ImpostoFiliais?.Count <= 0) && validado)
                {
                    if (ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false)
                    {
                        var Perfil = new ProdutoImpostoSelecionado().Get("0000000003");
                        GridImposto(Perfil);
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Selecione um imposto");
                        xtraTabControlImposto.SelectedTabPage = xtraTabPagePerfilImposto;
                        SelecionarImposto();
                        validado = false;
                    }
                }

                // An empty NCM is filled with the fixed code shown for MEI companies. For other
                // companies it is marked as an error and the taxes tab is opened.
                if (string.IsNullOrEmpty(textBoxNcm?.Text?.Trim()))
                {
                    if (ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false)
                    {
                        produtoNCMSelecionado = new ProdutoNCM().GetNCM("29049929");
                        textBoxNcm.Text = produtoNCMSelecionado?.NCM;
                        ErroProvider.ErroProvider.Remover(LabelNCM);
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(LabelNCM, "Preencha este campo");
                        xtraTabControlImposto.SelectedTabPage = xtraTabPageImpostos;
                        validado = false;
                    }
                }

                // CEST is checked only when _obrigarCest is set. The error label also gets focus.
                if (string.IsNullOrEmpty(textBoxCEST?.Text?.Trim()) && _obrigarCest)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCest, "Preencha este campo");
                    ErroProvider.ErroProvider.Focar(LabelCest);
                    validado = false;
                }

                if (toggleSwitchPesoBalança.IsOn)
                {
                    // For scale-weighed products the scale code must parse as a long greater than
                    // zero. For example "abc", "0" or "-5" all give "Preencha este campo".
                    if (long.TryParse(textBoxCodBalanca.Text, out long parsedValue) && parsedValue > 0)
                    {
                        var produto = new Produto().GetCodigoBalanca(parsedValue);
                        if (produto != null)
                        {
                            // A product found with this scale code is a conflict only if it is a
                            // different product and that product is itself weighed on a scale.
                            if (produto?.IdProduto != ProdutoSelecionadoAtual?.Produto?.IdProduto &&
                                produto?.SolicitarPesoBalanca == true)
                            {
                                ErroProvider.ErroProvider.Exibir(labelCodBalanca, $"Código já utilizado como código de balança no produto {produto?.Descricao}");
                                validado = false;
                            }
                            else
                            {
                                // Otherwise the number is checked against the call code of the
                                // product found. When that product has no call-code record,
                                // there is nothing to compare and the check is skipped.
                                var produtoChamada = new ProdutoChamada()
                                    .GetIdProduto(produto?.IdProduto);

                                // With no call-code record, lstProduto stays null, the condition
                                // below is false and no error is raised.
                                var lstProduto = produtoChamada == null ? null : new Produto().GetProdutoChamada(produtoChamada.Chamada);
                                // A conflict here means the call record belongs to another product
                                // and the product found by that call code is weighed on a scale.
                                if (produtoChamada?.IdProduto != ProdutoSelecionadoAtual?.Produto?.IdProduto &&
                                    lstProduto?.SolicitarPesoBalanca == true)
                                {
                                    ErroProvider.ErroProvider.Exibir(labelCodBalanca, $"Código já utilizado como código de chamada no produto {produtoChamada.Chamada}");
                                    validado = false;
                                }

                            }
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(labelCodBalanca, "Preencha este campo");
                        validado = false;
                    }
                }

                // When fuel data is required, an ANP product must be chosen, and the fuel tab is
                // brought forward.
                if (_obrigarCombustivel && produtoAnp == null)
                {
                    xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageCombustivel;
                    ErroProvider.ErroProvider.Exibir(labelCodANP, "Selecione o produto ANP");
                    validado = false;
                }

                // Duplication skips the barcode prompt, since the duplicate clears its barcodes
                // afterwards anyway.
                if (!duplicar)
                {
                    // The prompt is shown only with no barcodes, everything else valid, and
                    // UpdateBanco false. Answering No opens barcode entry and validation fails.
                    if ((produtoEan == null || produtoEan?.Count <= 0) && validado && !UpdateBanco)
                    {
                        if (MessageBoxPDV.Show(
                            "Deseja prosseguir sem informar um código de barras ?",
                            "Cadastro de produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            validado = true;
                        }
                        else
                        {
                            AdicionarCodBarra();
                            validado = false;
                        }
                    }
                }

                if (validado)
                {
                    // Product-level references are active entries with no IdProdutoGrade. A null
                    // codigosReferencia also counts as having none.
                    var semReferencia = codigosReferencia?
                        .Where(b => string.IsNullOrEmpty(b?.IdProdutoGrade) == true &&
                                    b?.Inativo != true)
                        .ToList();

                    //VALIDAÇÃO DE PRODUTOS SEM REFERENCIA
                    //ELE NAO SALVA O PRODUTO ATÉ INSERIR UMA REFERENCIA
                    if (!(semReferencia?.Count() > 0) &&
                        ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao
                            ("CAD-PROD-SALVAR-SEM-REFERENCIA", "Produto sem referência",
                                false) == false)
                    {
                        xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageCodigos;
                        ErroProvider.ErroProvider.Exibir(labelReferencia, "Informe uma referência");
                        validado = false;
                    }
                }

                // When ControlleIntegracaoPDV.LiberarCadastro is false, the result is false
                // whatever validado says. Any dialogs above have already been shown by then.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return false;
                }
                else
                {
                    Validando = false;
                    return validado;
                }
            }
            catch (Exception err)
            {
                // Any exception is logged and treated as a failed validation. It is not rethrown.
                Validando = false;
                LogPdv.Instance.Error(err);
                return false;
            }
            finally
            {
                Validando = false;
            }
        }

        private void buttonExcluirCodBarra_Click(object sender, EventArgs e)
        {
            try
            {
                string pergunta = "Deseja excluir o código de barras selecionado?";

                // Without a barcode list, or without a focused row, the handler does nothing.
                if (produtoEan == null)
                {
                    return;
                }

                // The focused grid row is cast straight to ProdutoEan, so the grid must be bound
                // to ProdutoEan items.
                var ProdutoEan = (ProdutoEan)gridViewCodBarra.GetFocusedRow();

                if (ProdutoEan == null)
                {
                    return;
                }

                if (MessageBoxPDV.Show(pergunta, "Código de barras", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }

                // The barcode is marked Inativo and kept in the list rather than removed. The
                // indexed assignment writes the same object back to its position.
                ProdutoEan.Inativo = true;
                produtoEan[produtoEan.IndexOf(ProdutoEan)] = ProdutoEan;

                // Redraws the barcode grid and marks the form as edited, so a later Novo asks
                // before discarding.
                GridCodBarra();
                _descartarAlteracoes = true;
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                // Exceptions are logged here and then thrown again to the caller.
                throw err;
            }
        }

        private void buttonIncluirQtde_Click(object sender, EventArgs e)
        {
            // Passes true, so the row for the logged-in company is edited instead of the focused
            // row.
            EditarQuantidade(true);
        }

        private void gridViewQtde_RowClick(object sender, RowClickEventArgs e)
        {
            // A single click does nothing. Only a double-click opens the quantity editor.
            if (e.Clicks != 2)
            {
                return;
            }

            EditarQuantidade();
        }

        public void EditarQuantidade(bool empresaLogada = false)
        {
            // Products with a grade keep quantities per grade row, so editing is handed to
            // EditarQuantidadeGrade.
            if (_gradeDoProduto?.Count > 0)
            {
                EditarQuantidadeGrade();
                return;
            }
            var result = (ProdutoQtd)gridViewQtde.GetFocusedRow();
            if (empresaLogada)
            {
                // Assumes the quantity grid's DataSource is a List<ProdutoQtd>. It picks the row
                // whose IdEmpresa matches the selected company.
                result = ((List<ProdutoQtd>)gridControlQtde.DataSource).FirstOrDefault(n => n.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            if (result == null)
            {
                return;
            }
            // Editing another branch's stock requires the CAD-PROD-ESTOQUE-FILIAL function. The
            // prompt text shows that branch and its current quantity.
            if (result.Filial != ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial)
            {
                if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CAD-PROD-ESTOQUE-FILIAL",
                    $"{result.Filial} - Estoque Atual:{result.Qtd}", false))
                {
                    return;
                }
            }

            // If no unit has been stored yet, the combo box's current item is used.
            if (_produtoUnidade == null)
            {
                _produtoUnidade = (ProdutoUnidade)comboBoxUnidade.SelectedItem;
            }
            var frm = new FormAlteracaoQtde(result, _produtoUnidade);
            frm.ShowDialog();
            // The grid is refreshed after the modal dialog closes and before the dialog is
            // disposed.
            GridQtde();
            frm.Dispose();
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            ValidarLimpar();
        }

        /// <summary>
        ///     Valida se já teve alguma alteração para limpar
        /// </summary>
        private void ValidarLimpar()
        {
            // Does nothing when the Novo button is hidden or disabled, so calls that don't come
            // from a usable button are ignored.
            if (!BtnNovo.Visible || !BtnNovo.Enabled)
            {
                return;
            }
            // Asks only when _descartarAlteracoes is set, with No as the default button. Declining
            // keeps the form untouched.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            LimparCampos();
        }

        private void BtnDuplicarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BtnDuplicarProduto.Visible || !BtnDuplicarProduto.Enabled)
                {
                    return;
                }

                // Validation runs with duplicar set to true, so the barcode prompt is skipped. If
                // it fails, nothing has been changed yet.
                if (!ValidarCadastroProduto(true))
                {
                    return;
                }

                // Clearing the ids below makes the copy get saved as a new record. Barcodes, call
                // code and supplier codes are not carried over.
                UpdateBanco = false;
                produtoEan = null;

                //DUPLICAR INFORMAÇÕES
                ProdutoSelecionadoAtual.Produto.IdProduto = null;
                ProdutoSelecionadoAtual.Produto.id_ProdutoWooCommerce = null;
                ProdutoSelecionadoAtual.ProdutoPreco.IdProdutoPreco = null;
                ProdutoSelecionadoAtual.ProdutoEan = null;
                ProdutoSelecionadoAtual.ProdutoChamada = null;
                ProdutoSelecionadoAtual.CodigosFornecedor = null;

                // The duplicate starts with a new stock row: quantity 0, dated now, for the
                // current company, branch and user.
                _produtoQtd = new ProdutoQtd()
                {
                    IdProdutoQtd = null,
                    Qtd = 0,
                    DataMovimentacao = DateTime.Now,
                    IdProduto = null,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    Filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial,
                    Descricao = "Estoque Inicial",
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                };

                ProdutoSelecionadoAtual.produtoQtd = _produtoQtd;

                // Tax rows per branch lose their ids so new rows are created. ImpostoFiliais must
                // not be null at this point.
                ImpostoFiliais.ForEach(n =>
                {
                    n.ImpostoEmpresa.idProdutoImpostoEmpresa = null;
                });

                // If the user keeps the grade, the copied rows get zero quantity, an empty EAN and
                // no ids. If not, the grade is dropped and the stock and price tab is shown.
                if (ProdutoSelecionadoAtual.ProdutoGrade?.Count > 0)
                {
                    if (MessageBoxPDV.Pergunta("Deseja aproveitar a grade do produto?") == DialogResult.Yes)
                    {
                        foreach (var item in ProdutoSelecionadoAtual.ProdutoGrade)
                        {
                            item.Qtd = 0;
                            item.EAN = string.Empty;
                            item.id_ProdutoWooCommerce = null;
                            item.idProdutoGrade = null;
                        }
                    }
                    else
                    {
                        ProdutoSelecionadoAtual.ProdutoGrade = null;
                        xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageEstoquePreco;
                    }
                }

                // If the user keeps the collection, its entries lose their ids. If not, it is
                // dropped and the collection tab is shown.
                if (ProdutoSelecionadoAtual.ProdutoColecao?.Count > 0)
                {
                    if (MessageBoxPDV.Pergunta("Deseja aproveitar a coleção do produto?") == DialogResult.Yes)
                    {
                        foreach (var item in ProdutoSelecionadoAtual.ProdutoColecao)
                        {
                            item.idProdutoColecao = null;
                        }
                    }
                    else
                    {
                        ProdutoSelecionadoAtual.ProdutoColecao = null;
                        xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageColecao;
                    }
                }

                // The copy is taken after every id has been reset and before LimparCampos runs.
                // The form is then filled from that copy.
                var produtoSelecionadoDuplicado = ExObject
                            .Copiar(ProdutoSelecionadoAtual);

                LimparCampos();
                ParseClasseFormulario(produtoSelecionadoDuplicado);

                // The duplicate button is disabled once duplication is done. Focus moves to the
                // description, since the unchanged description would fail the duplicate check at
                // save.
                Estilo.Estilo.BtnDesativado(BtnDuplicarProduto);
                MessageBoxPDV.Sucesso("Informações duplicadas!", Text);
                _descartarAlteracoes = true;
                textBoxDescricao.Focus();
                textBoxDescricao.SelectAll();
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                throw err;
            }
        }

        private void ButtonPesquisarFabricante_Click(object sender, EventArgs e)
        {
            SelecionarFabricante();
        }

        /// <summary>
        /// Tela de pesquisa de fabricante de produto
        /// </summary>
        private void SelecionarFabricante()
        {
            try
            {
                // If no manufacturer exists, the registration form opens and the list is reloaded.
                // A null list goes straight to the message below.
                var fabricantes = new ProdutoFabricante()
                    .GetLista(false);
                if (fabricantes?.Count == 0)
                {
                    var frmNovo = new CadastroFabricante(false);
                    frmNovo.Abrir(this);

                    fabricantes = new ProdutoFabricante()
                        .GetLista(false);
                }
                if (fabricantes?.Count > 0)
                {
                    var fabricantesPesquisar = new FormPesquisarFabricante(false);
                    // The search dialog opens only with more than one manufacturer. A single one
                    // is chosen automatically.
                    if (fabricantes?.Count > 1)
                    {
                        fabricantesPesquisar.ShowDialog();
                    }
                    else
                    {
                        fabricantesPesquisar.FabricanteSelecionado = fabricantes
                            .FirstOrDefault();
                    }

                    // A missing selection, or one with an empty id, leaves the current
                    // manufacturer unchanged.
                    if (fabricantesPesquisar?.FabricanteSelecionado == null)
                    {
                        return;
                    }

                    if (string.IsNullOrEmpty(fabricantesPesquisar?.FabricanteSelecionado?.idFabricante))
                    {
                        return;
                    }

                    produtoFabricanteSelecionado = fabricantesPesquisar?.FabricanteSelecionado;
                    textBoxFabricante.Text = produtoFabricanteSelecionado?.Descricao;
                    fabricantesPesquisar.Dispose();
                }
                else
                {
                    MessageBoxPDV.Show("Você deve cadastrar um Fabricante antes de continuar!",
                        "Cadastro de produto!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                // Errors here are logged and not rethrown, unlike the group and subgroup
                // selectors.
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonPesquisarGrupo_Click(object sender, EventArgs e)
        {
            SelecionarGrupo();
        }

        /// <summary>
        ///     Tela de pesquisa de grupos de produtos
        /// </summary>
        private void SelecionarGrupo()
        {
            try
            {
                // Follows the same flow as the manufacturer selector: register a group if none
                // exist, then search or auto-pick, and ignore a missing selection or one without
                // an id.
                var gruposProdutos = new ProdutoGrupo()
                    .GetLista(false);
                if (gruposProdutos?.Count == 0)
                {
                    var fGrupos = new CadastroGrupo(false);
                    fGrupos.Abrir(this);

                    gruposProdutos = new ProdutoGrupo()
                        .GetLista(false);
                }

                if (gruposProdutos?.Count > 0)
                {
                    var grupos = new FormPesquisarGrupo(false);
                    if (gruposProdutos.Count > 1)
                    {
                        grupos.ShowDialog();
                    }
                    else
                    {
                        grupos.GrupoSelecionado = gruposProdutos
                            .FirstOrDefault();
                    }

                    if (grupos?.GrupoSelecionado == null)
                    {
                        return;
                    }

                    if (string.IsNullOrEmpty(grupos.GrupoSelecionado?.idGrupo))
                    {
                        return;
                    }

                    produtoGrupoSelecionado = grupos.GrupoSelecionado;
                    textBoxGrupo.Text = produtoGrupoSelecionado?.Descricao;
                    grupos.Dispose();
                }
                else
                {
                    MessageBoxPDV.Show("Você deve cadastrar um Grupo antes de continuar!",
                        "Cadastro de produto!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                // Logs the error, then rethrows it with throw.
                throw;
            }
        }

        private void buttonPesquisarSubGrupo_Click(object sender, EventArgs e)
        {
            SelecionarSubGrupo();
        }

        private void SelecionarSubGrupo()
        {
            try
            {
                // Same flow for subgroups. Here errors are logged and rethrown to the caller.
                var subGrupos = new ProdutoSubGrupo()
                    .GetLista(false);
                if (subGrupos?.Count == 0)
                {
                    var form = new CadastroSubGrupo(false);
                    form.Abrir(this);

                    subGrupos = new ProdutoSubGrupo()
                        .GetLista(false);
                }
                if (subGrupos?.Count > 0)
                {
                    var subGrupo = new FormPesquisarSubGrupo(false);
                    if (subGrupos?.Count > 1)
                    {
                        subGrupo.ShowDialog();
                    }
                    else
                    {
                        subGrupo.SubGrupoSelecionado = subGrupos
                            .FirstOrDefault();
                    }

                    if (subGrupo.SubGrupoSelecionado == null)
                    {
                        return;
                    }

                    if (string.IsNullOrEmpty(subGrupo.SubGrupoSelecionado?.idSubGrupo))
                    {
                        return;
                    }

                    produtoSubGrupoSelecionado = subGrupo.SubGrupoSelecionado;
                    textBoxSubGrupo.Text = produtoSubGrupoSelecionado?.Descricao;
                    subGrupo.Dispose();
                }
                else
                {
                    MessageBoxPDV.Show("Você deve cadastrar um Subgrupo antes de continuar!",
                        "Cadastro de produto!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                throw err;
            }
        }

        /// <summary>
        /// Edits to the description, group, subgroup, manufacturer and purchase price all set
        /// _descartarAlteracoes, which ValidarLimpar checks before clearing.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxSubGrupo_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxGrupo_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxFabricante_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxUnidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // The selected unit is stored before the null check. A null selection leaves the
            // fraction and the prices as they are.
            _produtoUnidade = (ProdutoUnidade)comboBoxUnidade.SelectedItem;

            if (_produtoUnidade == null)
            {
                return;
            }

            TrataFracionado();
        }

        private void TrataFracionado()
        {
            // A fraction with a decimal part is reset to 1 when the unit has no decimal places.
            // For example, 0.5 becomes 1. Otherwise the fraction is reloaded from the current
            // product, or 0 if there is none, and the price grid is redrawn.
            if (_Fracionado % 1 != 0 && _produtoUnidade.CasasDecimais == 0)
            {
                _Fracionado = 1;
            }
            else
            {
                _Fracionado = ProdutoSelecionadoAtual?.Produto?.Fracionado ?? decimal.Zero;
            }
            GridPrecos();
        }

        private void TxtBoxPrCompra_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }
    }
}
