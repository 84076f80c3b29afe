/*
 * This partial form drives the product import screen. It checks that every distinct tax value in
 * the loaded products has a mapping rule. Missing rules are added to `erros` as entries carrying
 * an `EventHandler`, and a double-click on the error grid runs that handler and keeps it in
 * `eventoAtual`. The picker methods store the chosen group, subgroup, manufacturer, tax, NCM and
 * CEST in form fields. `IniciarRepasse` then walks `_listaDeProdutos`, updating matched products
 * or saving new ones. It writes CSV reports of both outcomes and closes the form.
 */
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.Telas.Cadastros.Impostos.CEST;
using OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto;
using OBTETIX.Telas.Cadastros.Impostos.NCM;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MessageBox = OBTETIX.Dialogos.MessageBoxPDV;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : Form
    {
        /// <summary>
        /// Rebuilds the tax-rule tab from `_listaDeProdutos` and `_regrasDeImposto`. If a rule is
        /// missing, it records an error. It also refreshes the combo of unmapped values and the
        /// rule grid.
        /// </summary>
        private void ValidarRegraImposto()
        {
            labelSelecioneOArquivoParaRegra.SendToBack();
            // `Distinct` collapses repeated tax values, so three products sharing one tax count as
            // a single value that needs a rule.
            var a = _listaDeProdutos.Select(x => x.Imposto).Distinct().ToList();
            // Only counts are compared here. For example, file values {A, B, C} with one rule for
            // A gives 3 against 1, so the error path runs and the message below reports 2 missing.
            if (_regrasDeImposto?.Count != a?.Count)
            {
                comboBoxValorRegra.Enabled = true;
                Estilo.Estilo.BtnAzulEscuro(buttonAddRegra);
                var msg = string.Format("Regras de repasse de Imposto faltando: {0}", a?.Count - _regrasDeImposto?.Count);
                // The handler is not run here. It is stored with the error so that double-clicking
                // that error later switches to the second tab and flags the rule field.
                EventHandler d = (object e, EventArgs s) =>
                {
                    tabControlPrincipal.SelectedIndex = 1;
                    ErroProvider.ErroProvider.Exibir(labelValorRegra, "Preencha este campo");
                };
                erros.Add(new ErroRepasse() { Descricao = msg, Funcao = d });
            }
            else
            {
                comboBoxValorRegra.Enabled = false;
                Estilo.Estilo.BtnDesativado(buttonAddRegra);
            }
            // `Except` returns the distinct values that no rule maps yet. With file values {A, B,
            // C} and a rule for A, the combo offers B and C.
            comboBoxValorRegra.DataSource = a.Except(_regrasDeImposto.Select(n => n.Imposto)).ToList();
            if (_regrasDeImposto?.Count > 0)
            {
                labelNenhumaRegraAdicionada.SendToBack();
                gridControlRegraRepasse.DataSource = _regrasDeImposto;
                gridControlRegraRepasse.Visible = true;
                // These columns are looked up by property name of the rule items, so renaming
                // those properties breaks this column setup.
                gridViewRegraRepasse.Columns["IdImposto"].Visible = false;
                gridViewRegraRepasse.Columns["Imposto"].Caption = "No arquivo";
                gridViewRegraRepasse.Columns["Descricao"].Caption = "Repassar para:";
                // The delete button is added only while the grid has no repository items, so
                // repeated validation does not add another button column.
                if (gridControlRegraRepasse?.RepositoryItems?.Count == 0)
                    gridControlRegraRepasse.AddButton(gridViewRegraRepasse, new EventHandler(RemoverRegra),
                        ButtonPredefines.Delete);
                // The last column is taken to be the delete-button column added above, and it is
                // narrowed to 30 pixels.
                gridViewRegraRepasse.Columns[gridViewRegraRepasse.Columns.Count - 1].Width = 30;
                gridViewRegraRepasse.RefreshData();
            }
            else
            {
                labelNenhumaRegraAdicionada.BringToFront();
            }
            // Clears the selection so that no unmapped value appears chosen after the data source
            // is replaced.
            comboBoxValorRegra.SelectedIndex = -1;


        }
        /// <summary>
        /// Shows the product list produced by an error filter. A non-empty list replaces the grid
        /// source and enables the button that removes the filter. An empty list hides the grid,
        /// re-runs `AnalisarProdutos` and disables that button. Exceptions are logged and not
        /// rethrown.
        /// </summary>
        private void ValidarErro(List<ProdutoRepasse> list)
        {
            try
            {
                if (list?.Count > 0)
                {
                    gridControlProdutos.DataSource = list;
                    gridViewProdutos.RefreshData();
                    labelNenhumProduto.Visible = false;
                    gridControlProdutos.Visible = true;
                    labelLinhasFiltradas.Text = String.Format("{0}", list?.Count);
                    panelInfoGrid.Visible = true;
                    Estilo.Estilo.BtnAmareloEscuro(buttonRemoverFiltro);
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    labelNenhumProduto.Visible = true;
                    labelNenhumProduto.Text = "Nada para este erro";
                    labelLinhasFiltradas.Text = "0";
                    panelInfoGrid.Visible = false;
                    AnalisarProdutos();
                    Estilo.Estilo.BtnDesativado(buttonRemoverFiltro);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Runs the handler stored with the focused error row and then refreshes the product grid
        /// and its row counter.
        /// </summary>
        private void gridViewErros_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The row is read as `dynamic`, so the `Funcao` lookup binds at runtime. A null
                // row or a row without that member throws here, and the catch below logs it.
                dynamic focused = gridViewErros.GetFocusedRow();
                EventHandler eventHandler = focused.Funcao;
                // The handler is kept in `eventoAtual` before it runs; `buttonRemoverFiltro_Click`
                // sets it back to null.
                eventoAtual = eventHandler;
                // The handlers built in this form (see `ValidarRegraImposto`) ignore their
                // arguments, so null sender and event args are passed.
                eventHandler.Invoke(null, null);
                gridViewProdutos.RefreshData();
                labelLinhasFiltradas.Text = String.Format("{0}", gridViewProdutos.RowCount);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }


        /// <summary>
        /// Undoes an error filter by pointing the grid back at the full `_listaDeProdutos` and
        /// clearing the handler kept in `eventoAtual`.
        /// </summary>
        private void buttonRemoverFiltro_Click(object sender, EventArgs e)
        {
            gridControlProdutos.DataSource = _listaDeProdutos;
            eventoAtual = null;
            gridViewProdutos.RefreshData();
            labelLinhasFiltradas.Text = String.Format("{0}", gridViewProdutos.RowCount);
        }





        private void buttonPesquisarGrupo_Click(object sender, EventArgs e)
        {
            SelecionarGrupo();
        }
        /// <summary>
        /// Loads the groups, opening the group registration form once if none exist. With several
        /// groups it shows the search dialog. With exactly one it selects that group without a
        /// dialog. Exceptions are logged and rethrown.
        /// </summary>
        private void SelecionarGrupo()
        {
            try
            {
                List<ProdutoGrupo> lista = new ProdutoGrupo().GetLista(false);
                if (lista.Count == 0)
                {
                    ExForm.Abrir(new CadastroGrupo(false), this);
                    // The list is read again after the registration form, because the first read
                    // returned nothing.
                    lista = new ProdutoGrupo().GetLista(false);
                }
                if (lista.Count > 0)
                {
                    Pesquisas.FormPesquisarGrupo telaPesquisarGrupo = new Pesquisas.FormPesquisarGrupo(false);
                    // The dialog appears only when there is more than one group to choose from.
                    if (lista.Count > 1)
                    {
                        telaPesquisarGrupo.ShowDialog();
                    }
                    else
                    {
                        telaPesquisarGrupo.GrupoSelecionado = lista.FirstOrDefault();
                    }
                    // A null selection or an empty `idGrupo` returns early, leaving
                    // `_grupoSelecionado` and the text box at their previous values.
                    if (telaPesquisarGrupo.GrupoSelecionado == null) return;
                    if (String.IsNullOrEmpty(telaPesquisarGrupo.GrupoSelecionado.idGrupo))
                    {
                        return;
                    }
                    _grupoSelecionado = telaPesquisarGrupo.GrupoSelecionado;
                    textBoxGrupo.Text = _grupoSelecionado.Descricao;
                    telaPesquisarGrupo.Dispose();
                }
                else
                {
                    MessageBox.Show("Você deve cadastrar um Grupo antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        private void buttonSelecionarSubGrupo_Click(object sender, EventArgs e)
        {
            SelecionarSubGrupo();
        }
        /// <summary>
        /// Follows the same steps as `SelecionarGrupo`, applied to subgroups,
        /// `_subGrupoSelecionado` and `textBoxSubGrupo`. Exceptions are logged and rethrown.
        /// </summary>
        private void SelecionarSubGrupo()
        {
            try
            {
                List<ProdutoSubGrupo> lista = new ProdutoSubGrupo().GetLista(false);
                if (lista.Count == 0)
                {
                    ExForm.Abrir(new CadastroSubGrupo(false), this);
                    lista = new ProdutoSubGrupo().GetLista(false);
                }
                if (lista.Count > 0)
                {
                    Pesquisas.FormPesquisarSubGrupo telaPesquisarSubGrupo = new Pesquisas.FormPesquisarSubGrupo(false);
                    if (lista.Count > 1)
                    {
                        telaPesquisarSubGrupo.ShowDialog();
                    }
                    else
                    {
                        telaPesquisarSubGrupo.SubGrupoSelecionado = lista.FirstOrDefault();
                    }
                    // A null selection or an empty `idSubGrupo` keeps the previously chosen
                    // subgroup.
                    if (telaPesquisarSubGrupo.SubGrupoSelecionado == null) return;
                    if (String.IsNullOrEmpty(telaPesquisarSubGrupo.SubGrupoSelecionado.idSubGrupo))
                    {
                        return;
                    }
                    _subGrupoSelecionado = telaPesquisarSubGrupo.SubGrupoSelecionado;
                    textBoxSubGrupo.Text = _subGrupoSelecionado.Descricao;
                    telaPesquisarSubGrupo.Dispose();
                }
                else
                {
                    MessageBox.Show("Você deve cadastrar um Subgrupo antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        private void ButtonPesquisarFabricante_Click(object sender, EventArgs e)
        {
            SelecionarFabricante();
        }
        /// <summary>
        /// Follows the same steps as `SelecionarGrupo` for manufacturers. Unlike the group and
        /// subgroup pickers, its catch logs without rethrowing, so a failure here does not reach
        /// the click handler.
        /// </summary>
        private void SelecionarFabricante()
        {
            try
            {
                List<ProdutoFabricante> lista = new ProdutoFabricante().GetLista(false);
                if (lista.Count == 0)
                {
                    ExForm.Abrir(new CadastroFabricante(false), this);
                    lista = new ProdutoFabricante().GetLista(false);
                }
                if (lista.Count > 0)
                {
                    Pesquisas.FormPesquisarFabricante telaFormPesquisarFabricante = new Pesquisas.FormPesquisarFabricante(false);
                    if (lista.Count > 1)
                    {
                        telaFormPesquisarFabricante.ShowDialog();
                    }
                    else
                    {
                        telaFormPesquisarFabricante.FabricanteSelecionado = lista.FirstOrDefault();
                    }
                    // A null selection or an empty `idFabricante` keeps the previously chosen
                    // manufacturer.
                    if (telaFormPesquisarFabricante.FabricanteSelecionado == null) return;
                    if (String.IsNullOrEmpty(telaFormPesquisarFabricante.FabricanteSelecionado.idFabricante))
                    {
                        return;
                    }
                    _fabricanteSelecionado = telaFormPesquisarFabricante.FabricanteSelecionado;
                    textBoxFabricante.Text = _fabricanteSelecionado.Descricao;
                    telaFormPesquisarFabricante.Dispose();
                }
                else
                {
                    MessageBox.Show("Você deve cadastrar um Fabricante antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        private void buttonNovoGrupo_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new CadastroGrupo(true), this);
        }

        private void buttonNovoSubGrupo_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new CadastroSubGrupo(true), this);
        }

        private void buttonCadastrarFabricante_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new CadastroFabricante(true), this);
        }

        private void buttonCadastrarLocalizacao_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new FormCadastroProdutoLocalizacao(true), this);
        }

        /// <summary>
        /// The unit list is reloaded after `ExForm.Abrir` returns. Both members use `Descricao`, so
        /// the combo's selected value is the description text itself.
        /// </summary>
        private void buttonUnidade_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new Cadastros.Unidade.CadastrodeUnidade(), this);
            comboBoxUnidade.DataSource = new ProdutoUnidade().Get();
            comboBoxUnidade.ValueMember = "Descricao";
            comboBoxUnidade.DisplayMember = "Descricao";
        }
        /// <summary>
        /// Fills the unit combo and caches the tax list in `impostos` when the form loads.
        /// </summary>
        private void FormRepasseProdutoLayout_Load(object sender, EventArgs e)
        {
            comboBoxUnidade.DataSource = new ProdutoUnidade().Get();
            comboBoxUnidade.ValueMember = "Descricao";
            comboBoxUnidade.DisplayMember = "Descricao";
            impostos = new ProdutoImposto().GetLista();
        }
        private void buttonSelecionarImposto_Click(object sender, EventArgs e)
        {
            SelecionarImposto();
        }

        /// <summary>
        /// Returns true only when the user picked a tax whose `ProdutoImposto.idImposto` is
        /// non-empty. That tax is stored in `_impostoSelecionado` and its description is shown.
        /// Cancelling, an empty list or an exception returns false. Exceptions are logged only.
        /// </summary>
        private bool SelecionarImposto()
        {
            try
            {
                var a = new ProdutoImposto();
                var lista = a.GetLista();
                if (lista.Count == 0)
                {
                    ExForm.Abrir(new CadastroProdutoImposto(false), this);
                    // Reads the list again on the same instance after the registration form, in
                    // case a tax was just created.
                    lista = a.GetLista();
                }
                if (lista.Count > 0)
                {
                    var telaFormPesquisarFabricante = new FormPesquisarImposto(lista);
                    // If the dialog is already disposed after construction, it is not shown, and
                    // execution falls through to return false.
                    if (!telaFormPesquisarFabricante.IsDisposed)
                    {
                        telaFormPesquisarFabricante.ShowDialog();
                        if (telaFormPesquisarFabricante.ImpostoSelecionado == null) return false;
                        if (String.IsNullOrEmpty(telaFormPesquisarFabricante.ImpostoSelecionado.ProdutoImposto.idImposto))
                        {
                            return false;
                        }

                        _impostoSelecionado = telaFormPesquisarFabricante.ImpostoSelecionado;

                        textBoxImposto.Text = _impostoSelecionado.ProdutoImposto.Descricao;
                        telaFormPesquisarFabricante.Dispose();
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Você deve cadastrar um Imposto antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                return false;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the last two characters of `ICMS_Csticms` are 10, 30, 60, 70 or 90, or
        /// the last three of `ICMS_Csosnicms` are 201, 202, 203, 500 or 900. For example, "060"
        /// trims to "60" and gives true, while "102" gives false.
        /// </summary>
        private bool ValidarObrigacaoDoCest(ProdutoImposto produtoImposto)
        {
            try
            {
                bool obrigacaoCest = false;
                var ICMS_Csticms = produtoImposto.ICMS_Csticms;
                var ICMS_Csosnicms = produtoImposto.ICMS_Csosnicms;
                // Empty or null codes skip the trimming and never match, so a tax with both codes
                // empty returns false.
                if (!string.IsNullOrEmpty(ICMS_Csticms))
                {
                    // A value shorter than two characters makes `Substring` throw. The catch logs
                    // that exception and rethrows it.
                    ICMS_Csticms = ICMS_Csticms.Substring(ICMS_Csticms.Length - 2, 2);
                }
                if (!string.IsNullOrEmpty(ICMS_Csosnicms))
                {
                    ICMS_Csosnicms = ICMS_Csosnicms.Substring(ICMS_Csosnicms.Length - 3, 3);
                }
                if (ICMS_Csticms == "10" ||
                    ICMS_Csticms == "30" ||
                    ICMS_Csticms == "60" ||
                    ICMS_Csticms == "70" ||
                    ICMS_Csticms == "90" ||
                    ICMS_Csosnicms == "201" ||
                    ICMS_Csosnicms == "202" ||
                    ICMS_Csosnicms == "203" ||
                    ICMS_Csosnicms == "500" ||
                    ICMS_Csosnicms == "900"
                )
                {
                    obrigacaoCest = true;
                }
                else
                {
                    obrigacaoCest = false;
                }
                return obrigacaoCest;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw;
            }
        }

        /// <summary>
        /// Refreshes the cached `impostos` after the registration form, so later lookups see any
        /// tax created there.
        /// </summary>
        private void buttonCadastrarImposto_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new CadastroProdutoImposto(true), this);
            impostos = new ProdutoImposto().GetLista();
        }

        /// <summary>
        /// Offers only NCM codes exactly eight characters long. A selection stores the record and
        /// clears the error shown on `LabelNCM`; the dialog is disposed whether or not something
        /// was chosen.
        /// </summary>
        private void ButtonPesquisarNcm_Click(object sender, EventArgs e)
        {
            var formPesquisarNCM = new FormPesquisarNCM(new ProdutoNCM().Get()
                .Where(a => a.NCM.Length == 8).ToList());
            formPesquisarNCM.ShowDialog();
            if (formPesquisarNCM.ProdutoNCMSelecionado != null)
            {
                produtoNCMSelecionado = formPesquisarNCM.ProdutoNCMSelecionado;
                TextBoxNcm.Text = produtoNCMSelecionado.NCM;
                ErroProvider.ErroProvider.Remover(LabelNCM);
            }
            formPesquisarNCM.Dispose();
        }

        private void ButtonCadastrarNcm_Click(object sender, EventArgs e)
        {

            // Takes the record chosen in the registration form as the current NCM. Unlike the
            // search path, it does not clear the `LabelNCM` error.
            var cadastroNCM = new CadastroNCM();
            cadastroNCM.ShowDialog();
            if (cadastroNCM.ProdutoNCMSelecionado != null)
            {
                produtoNCMSelecionado = cadastroNCM.ProdutoNCMSelecionado;
                TextBoxNcm.Text = produtoNCMSelecionado.NCM;
            }
            cadastroNCM.Dispose();
        }

        /// <summary>
        /// Offers only CEST codes exactly seven characters long. A selection also clears the error
        /// on `LabelCest`.
        /// </summary>
        private void ButtonPesquisarCest_Click(object sender, EventArgs e)
        {
            var formPesquisarNCM = new FormPesquisarCEST(new ProdutoCEST().Get().Where(a => a.CEST.Length == 7).ToList());
            formPesquisarNCM.ShowDialog();
            if (formPesquisarNCM.ProdutoCESTSelecionado != null)
            {
                produtoCESTSelecionado = formPesquisarNCM.ProdutoCESTSelecionado;
                TextBoxCEST.Text = produtoCESTSelecionado.CEST;
                ErroProvider.ErroProvider.Remover(LabelCest);
            }
            formPesquisarNCM.Dispose();
        }

        private void buttonCadastroCest_Click(object sender, EventArgs e)
        {
            // Uses the CEST chosen in the registration form, without clearing the `LabelCest`
            // error.
            var cadastroCEST = new CadastroCEST();
            cadastroCEST.ShowDialog();
            if (cadastroCEST.ProdutoCESTSelecionado != null)
            {
                produtoCESTSelecionado = cadastroCEST.ProdutoCESTSelecionado;
                TextBoxCEST.Text = produtoCESTSelecionado.CEST;
            }
            cadastroCEST.Dispose();
        }

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            IniciarRepasse();
        }

        /// <summary>
        /// Imports every product in `_listaDeProdutos`. It runs only when the button is visible and
        /// enabled and `AnalisarProdutos` reports no blocking problem. It then writes the report
        /// files, shows a summary and closes the form on success.
        /// </summary>
        private void IniciarRepasse()
        {
            try
            {
                // This guard returns silently, so the import runs only under the same conditions
                // that let the button be clicked.
                if (!buttonEfetuarRepasse.Visible || !buttonEfetuarRepasse.Enabled) return;
                if (!AnalisarProdutos()) return;

                TelaEspera.TelaEspera.Exibir("0%", "Efetuando repasse...", false);
                DateTime inicio = DateTime.Now;
                List<ProdutoRepasse> listaAtualizados = new List<ProdutoRepasse>();
                List<ProdutoRepasse> listaInserida = new List<ProdutoRepasse>();
                if (_listaDeProdutos?.Count > 0)
                {
                    // A single promotion record is created for the whole run only if some product
                    // has a promotional price above zero and below its sale price. It is posted
                    // according to the integration toggle.
                    if (_listaDeProdutos.Any(n => n.PrecoPromocao > 0 && n.PrecoPromocao < n.PrecoVenda))
                    {
                        PromocaoRepasse = new Model.PromocaoModel.Promocao()
                        {
                            DataCadastro = DateTime.Now,
                            DataFim = null,
                            DataInicio = DateTime.Now,
                            Descricao = "PROMOCAO CADASTRO ÚNICO " + EmpresaRepasse.Filial,
                            Editavel = false,
                            idEmpresa = EmpresaRepasse.IdEmpresa,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            Inativo = false
                        };
                        PromocaoRepasse.Post(toggleSwitchIntegracao.IsOn);
                    }
                    int ia = 0;
                    int percentNow = 0;
                    foreach (ProdutoRepasse produtoRepasse in _listaDeProdutos)
                    {
                        // `??` binds looser than `/`, so this computes (ia * 100) / Count first
                        // and falls back to 0 only when the list is null. For example, ia = 3 with
                        // 8 products gives 300 / 8 = 37 by integer division.
                        int currentProgress = (ia * 100) / _listaDeProdutos?.Count ?? default(int);
                        // The wait screen is updated only when the whole-number percentage rises,
                        // not on every product.
                        if (currentProgress > percentNow)
                        {
                            percentNow = currentProgress;
                            TelaEspera.TelaEspera.DefinirMensagem(String.Format("{0}%", percentNow), "Efetuando repasse...");
                        }
                        // With `Integracao` on, an existing product is looked up first by `EAN`,
                        // or by `EAN2` only when `EAN` is empty. If neither finds it, the lookup
                        // uses the trimmed description.
                        if (Integracao)
                        {
                            ProdutoEan produtoEan = null;
                            if (!string.IsNullOrEmpty(produtoRepasse.EAN))
                            {
                                produtoEan = new ProdutoEan().GetEan(produtoRepasse.EAN);
                            }
                            else if (!string.IsNullOrEmpty(produtoRepasse.EAN2))
                            {
                                produtoEan = new ProdutoEan().GetEan(produtoRepasse.EAN2);
                            }
                            Model.Produto.Produto produto;
                            if (produtoEan != null)
                            {
                                listaAtualizados.Add(produtoRepasse);
                                Model.Produto.Produto produto1 = new Model.Produto.Produto().GetProdutoId(produtoEan.IdProduto);
                                AtualizarCadastro(produto1, produtoRepasse);
                                // `continue` skips both the insert below and the `ia` increment
                                // for products that were updated.
                                continue;
                            }
                            else
                            {
                                produto = null;
                                produto = new Model.Produto.Produto().GetDescricao(produtoRepasse.Descricao.Trim());
                                if (produto != null)
                                {
                                    listaAtualizados.Add(produtoRepasse);
                                    AtualizarCadastro(produto, produtoRepasse);
                                    continue;
                                }
                            }
                        }
                        // Reached when `Integracao` is off, or when no existing product matched.
                        // In either case the product is saved as a new record.
                        SalvarCadastro(produtoRepasse);
                        listaInserida.Add(produtoRepasse);
                        ia++;
                    }
                }
                TelaEspera.TelaEspera.Fechar();
                TimeSpan resultado = DateTime.Now - inicio;
                string msg = String.Format("Cadastrados: {0}\nAtualizados: {1}", listaInserida.Count, listaAtualizados.Count);

                // The relative path resolves against the process's current directory, which is
                // where the report files are created.
                if (!Directory.Exists(".\\Repasse"))
                {
                    Directory.CreateDirectory(".\\Repasse");
                }
                string arqui = null;
                if (listaAtualizados?.Count > 0)
                {
                    // The file name embeds the branch and a timestamp to the second. Each report
                    // line is the item's `ToString()` output.
                    var nomeArquivoAtualizados = String.Format(".\\Repasse\\Atualizados-{0}-{1:ddMMyyyyHHmmss}.csv", EmpresaRepasse.Filial, DateTime.Now);
                    TextWriter arquivoParaAtualizados = new StreamWriter(nomeArquivoAtualizados);
                    foreach (ProdutoRepasse a in listaAtualizados)
                    {
                        arquivoParaAtualizados.WriteLine(a.ToString());
                    }
                    arquivoParaAtualizados.Close();
                    arqui = new FileInfo(nomeArquivoAtualizados).FullName;
                }
                if (listaInserida?.Count > 0)
                {
                    var nomeArquivoInseridos = String.Format(".\\Repasse\\Cadastrados-{0}-{1:ddMMyyyyHHmmss}.csv", EmpresaRepasse.Filial, DateTime.Now);
                    TextWriter arquivoParaInseridos = new StreamWriter(nomeArquivoInseridos);
                    foreach (ProdutoRepasse a in listaInserida)
                    {
                        arquivoParaInseridos.WriteLine(a.ToString());
                    }
                    arquivoParaInseridos.Close();
                    // When both reports exist, this overwrites the updated-products path, so the
                    // folder opened afterwards is that of the inserted-products file.
                    arqui = new FileInfo(nomeArquivoInseridos).FullName;
                }
                MessageBox.Sucesso(
                    String.Format("Repasse concluído!\n\n{0}\nTempo:{1}", msg, resultado)
                );
                if (!String.IsNullOrEmpty(arqui))
                {
                    ArquivoUtil.AbrirLocal(arqui);
                }
                // The form closes only after a successful run. On an exception it stays open with
                // the error message shown.
                Close();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
                // Products are saved one at a time without rolling back, so a failure mid-loop
                // leaves earlier products written, as the message states.
                MessageBox.Show("Erro ao efetuar o repasse. Parte dos produtos pode já ter sido gravada.", "Repasse de produtos", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit path, including the early guard returns.
                TelaEspera.TelaEspera.Fechar();
            }
        }
    }
}
