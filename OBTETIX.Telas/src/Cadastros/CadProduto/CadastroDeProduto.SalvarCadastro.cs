/*
 * Backs the product registration form: it fills the promotions, references and tax grids, and it
 * saves the product and its related records. Saving starts at the save button, which runs two
 * validations, rebuilds ProdutoSelecionadoAtual from the form fields and then calls
 * SalvarCadastro. A product with no id is created either through the integration API or by a local
 * Salvar call. Otherwise Put stores the product, and a fixed sequence of helpers then saves taxes,
 * prices, codes, grades, photos, commissions, promotions and quick promotions. The helpers share
 * form state such as ProdutoSelecionadoAtual, ImpostoFiliais, Filiais, PrecosFiliais and
 * PromocoesRapidas, and any exception they throw reaches the catch in SalvarCadastro.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Dialogos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto :
        Form
    {
        /// <summary>
        /// Reloads the selected product's promotion items for the logged-in company and stores them
        /// in ProdutoSelecionadoAtual.PromocaoItens, which SalvarPromocaoItens reads later. It then
        /// shows either the configured grid or the "no promotion" label. When no product is
        /// selected, the add button is hidden as well.
        /// </summary>
        private void GridPromocoes()
        {
            try
            {
                if (ProdutoSelecionadoAtual != null)
                {
                    var listaPromocoes =
                        new Model.PromocaoModel.PromocaoItens().GetidProduto(ProdutoSelecionadoAtual?.Produto.IdProduto, true, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, true);
                    ProdutoSelecionadoAtual.PromocaoItens = listaPromocoes;

                    buttonAddPromocoes.Visible = true;
                    if (listaPromocoes?.Count > 0)
                    {
                        // The grid is bound to display objects built from the items by GerarLista,
                        // not to the PromocaoItens objects themselves.
                        gridControlPromocoes.DataSource = new Model.ModelNoBD.PromocaoNoDB.PromocaoExibicao().GerarLista(listaPromocoes);

                        gridViewPromocoes.BloquearEdicao();
                        gridViewPromocoes.OcultarColunas();

                        // The counter starts at 1 and goes up after each column, which gives this
                        // order: Promoção 1, Produto 2, Validade 3, Preço Normal 4, Quantidade 5,
                        // Preço de Promoção 6.
                        var ordemDasColunas = 1;

                        gridViewPromocoes.Columns["DescricaoPromocao"].Caption = "Promoção";
                        gridViewPromocoes.Columns["DescricaoPromocao"].VisibleIndex = ordemDasColunas;
                        ordemDasColunas++;

                        gridViewPromocoes.Columns["DescricaoProduto"].Caption = "Produto";
                        gridViewPromocoes.Columns["DescricaoProduto"].VisibleIndex = ordemDasColunas;
                        ordemDasColunas++;

                        gridViewPromocoes.Columns["Termino"].Caption = "Validade";
                        gridViewPromocoes.Columns["Termino"].VisibleIndex = ordemDasColunas;
                        gridViewPromocoes.Columns["Termino"].AppearanceCell.Font = new Font("Segoe WP", 9);
                        ordemDasColunas++;

                        gridViewPromocoes.Columns["PrecoVenda"].Caption = "Preço Normal";
                        gridViewPromocoes.Columns["PrecoVenda"].VisibleIndex = ordemDasColunas;
                        gridViewPromocoes.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                        // The standard "C" format shows the value as currency in the current
                        // culture.
                        gridViewPromocoes.Columns["PrecoVenda"].DisplayFormat.FormatString = "C";
                        ordemDasColunas++;

                        gridViewPromocoes.Columns["Quantidade"].Caption = "Quantidade";
                        gridViewPromocoes.Columns["Quantidade"].VisibleIndex = ordemDasColunas;
                        gridViewPromocoes.Columns["Quantidade"].DisplayFormat.FormatType = FormatType.Numeric;
                        // The number of decimals follows the product unit. For example,
                        // CasasDecimais 3 builds "N3", so a quantity of 2.5 is shown with three
                        // decimals.
                        gridViewPromocoes.Columns["Quantidade"].DisplayFormat.FormatString = string.Format("N{0}", ProdutoSelecionadoAtual.ProdutoUnidade.CasasDecimais);
                        ordemDasColunas++;

                        gridViewPromocoes.Columns["Valor"].Caption = "Preço de Promoção";
                        gridViewPromocoes.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewPromocoes.Columns["Valor"].DisplayFormat.FormatString = "C";
                        gridViewPromocoes.Columns["Valor"].VisibleIndex = ordemDasColunas;
                        gridViewPromocoes.Columns["Valor"].Width = 99;
                        ordemDasColunas++;

                        gridControlPromocoes.Visible = true;
                        labelNenhumaPromocao.Visible = false;

                        // Runs after every caption, font and format has been set, so column widths
                        // fit the final displayed text.
                        gridViewPromocoes.BestFitColumns();
                    }
                    else
                    {
                        // The promotion list is still stored on the product even when it is empty;
                        // only its display is hidden.
                        gridControlPromocoes.Visible = false;
                        labelNenhumaPromocao.Visible = true;
                    }
                }
                else
                {
                    gridControlPromocoes.Visible = false;
                    labelNenhumaPromocao.Visible = true;

                    buttonAddPromocoes.Visible = false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Shows only references that are active and have an empty IdProdutoGrade, so references
        /// tied to a grade item stay out of this grid. If codigosReferencia is null, lista is also
        /// null and the label is shown instead.
        /// </summary>
        private void GridReferencia()
        {
            try
            {
                var lista = this.codigosReferencia?.Where(n => !n.Inativo && string.IsNullOrEmpty(n.IdProdutoGrade)).ToList();
                if (lista?.Count > 0)
                {
                    gridControlReferencias.DataSource = lista;

                    gridControlReferencias.Visible = true;
                    labelNenhumReferencia.Visible = false;

                    // Formatting runs after DataSource is assigned, because the columns it
                    // addresses are created by that binding.
                    FormatarGridReferencia();
                    gridViewReferencias.RefreshData();
                }
                else
                {
                    gridControlReferencias.Visible = false;
                    labelNenhumReferencia.Visible = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Hides the grid's columns except Referencia and the last column, which holds the remove
        /// button wired to RemoverReferencia.
        /// </summary>
        private void FormatarGridReferencia()
        {
            try
            {
                gridViewReferencias.BloquearEdicao();
                gridViewReferencias.OcultarColunas();

                gridViewReferencias.Columns["Referencia"].VisibleIndex = 1;
                // GridReferencia calls this method on every refresh. The button is added only
                // while the grid has no repository items, which keeps a second remove button from
                // being created.
                if (gridControlReferencias?.RepositoryItems?.Count == 0)
                {
                    gridControlReferencias.AddButton(gridViewReferencias, RemoverReferencia);
                }

                // The last column in the view's collection must allow editing, or its button would
                // not react to clicks while the rest of the grid stays locked.
                gridViewReferencias.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewReferencias.Columns.Last().VisibleIndex = 2;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Asks for confirmation before removing the focused reference. A reference that is already
        /// stored (it has an IdProdutoReferencia) is only marked Inativo, so the record stays in
        /// the list. A reference not yet stored is dropped from the list. Either way, the
        /// GridReferencia filter hides it on the refresh.
        /// </summary>
        private void RemoverReferencia(object sender, EventArgs e)
        {
            try
            {
                var selecionada = gridViewReferencias.GetFocusedRow() as ProdutoReferencia;

                var resultado = MessageBoxPDV.Pergunta($"Deseja realmente remover a referência {selecionada.Referencia} deste produto?");

                if (resultado != DialogResult.Yes) return;

                if (!string.IsNullOrEmpty(selecionada.IdProdutoReferencia))
                {
                    selecionada.Inativo = true;
                }
                else
                {
                    codigosReferencia.Remove(selecionada);
                }

                GridReferencia();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows one tax row per company. The rows are built from the given tax only when
        /// ImpostoFiliais is null or empty. Existing rows are never rebuilt, so passing a tax while
        /// rows exist only rebinds the grid.
        /// </summary>
        private void GridImposto(Model.ModelNoBD.ProdutoImpostoSelecionado imposto = null)
        {
            try
            {
                if (ImpostoFiliais == null || ImpostoFiliais?.Count <= 0)
                {
                    if (imposto != null)
                    {
                        // Every branch in Filiais gets its own ImpostoEmpresa record. All of them
                        // point to the same tax id, and each one carries its branch's company id.
                        ImpostoFiliais = new List<Model.Produto.ModelNoDB.ImpostoEmpresaSelecionado>();
                        foreach (var item in this.Filiais)
                        {
                            ImpostoFiliais.Add(new Model.Produto.ModelNoDB.ImpostoEmpresaSelecionado
                            {
                                Empresa = new Model.ModelNoBD.EmpresaSelecionada().Get(item.IdEmpresa),
                                Imposto = imposto,
                                ImpostoEmpresa = new ProdutoImpostoEmpresa
                                {
                                    idEmpresa = item.IdEmpresa,
                                    idImposto = imposto.ProdutoImposto?.idImposto
                                }
                            });
                        }
                    }
                }

                if (ImpostoFiliais?.Count > 0)
                {
                    // Once tax rows exist, the search button is hidden, so a tax can only be
                    // chosen while the list is empty.
                    buttonBuscarImposto.Visible = false;
                    gridControlImposto.DataSource = ImpostoFiliais;

                    ValidarObrigacoesDoImposto();

                    FormatarGridImposto();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void BtnSalvarProduto_Click(object sender, EventArgs e)
        {
            ValidarSalvar();
        }

        /// <summary>
        /// The form-level check runs first. The form is then parsed into a new object, which
        /// replaces ProdutoSelecionadoAtual before the object's own Validar runs. That replacement
        /// happens even when this second check fails.
        /// </summary>
        private void ValidarSalvar()
        {
            try
            {
                if (!ValidarCadastroProduto())
                {
                    return;
                }
                this.ProdutoSelecionadoAtual = ParseFormularioClasse();

                if (ProdutoSelecionadoAtual.Validar() == false)
                {
                    MessageBoxPDV.Show("Campos não informados", "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                SalvarCadastro();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Cadastro de Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The duplicar flag only changes the success text and what happens to the form afterwards.
        /// Both the new-product path and the update path close the wait screen before showing their
        /// result.
        /// </summary>
        private void SalvarCadastro(bool duplicar = false)
        {
            try
            {
                // CadastroAlterado takes the current value of _descartarAlteracoes, and the flag
                // is then reset so it affects only this one save.
                CadastroAlterado = _descartarAlteracoes;
                _descartarAlteracoes = false;
                // erro is set only when the main office cannot be reached. It suppresses the
                // success message and the price export, and it makes the form reload the product
                // instead of clearing.
                var erro = false;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando informações...", false);

                // A product is created here only when UpdateBanco is off and the product has no id
                // yet. Every other case goes to the update branch at the end.
                if (!UpdateBanco && string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto))
                {
                    // The remote route is used only when there is more than one company, an
                    // integration host is configured, and this machine is not marked as the
                    // integration server. Otherwise the product is saved locally.
                    if (Conexao.Conexao.qtdEmpresas > 1)
                    {
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao) &&
                        ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao != true)
                        {
                            var apiPDV = new OBTETIX.Apis.WebServiceIntegracaoController();
                            if (apiPDV.TestartConexao())
                            {
                                // The API returns a product object, which is then saved locally by
                                // its own Salvar. The object Salvar returns becomes
                                // ProdutoSelecionadoAtual.
                                var produto = apiPDV.PostSalvarProduto(ProdutoSelecionadoAtual);
                                // A null reply gets exactly one retry, after a 3-second pause. If
                                // the second reply is also null, the user is warned and the method
                                // returns.
                                if (produto == null)
                                {
                                    LogPdv.Instance.Warn($"Produto tentou salvar na API retornou NULL");
                                    System.Threading.Thread.Sleep(3000);//O serviço demoro um pouco a atualizar bug aleatório
                                    TelaEspera.TelaEspera.DefinirMensagem("Efetuando Cadastro...", "Tentando Cadastrar");
                                    produto = apiPDV.PostSalvarProduto(ProdutoSelecionadoAtual);
                                }
                                if (produto != null)
                                {
                                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Aguardando resposta servidor");
                                    System.Threading.Thread.Sleep(4000);//O serviço demoro um pouco a atualizar bug aleatório
                                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Salvando produto {produto.ChamadaProduto} ...");
                                    ProdutoSelecionadoAtual = produto.Salvar();
                                }
                                else
                                {
                                    TelaEspera.TelaEspera.Fechar();
                                    MessageBoxPDV.Atencao("Ocorreu uma falha ao salvar este cadastro!\nPor favor, confira sua conexão com a internet, e o status do serviço de comunicação (OBTETIX API) e tente novamente!");
                                    // Returning here skips publishing, the search-list update and
                                    // the clearing or closing of the form, so the user's input
                                    // stays on screen.
                                    return;
                                }
                            }
                            else
                            {
                                erro = true;
                                TelaEspera.TelaEspera.Fechar();
                                MessageBoxPDV.Erro("Sem comunicação com a Matriz. Não é possível efetuar o cadastro.");
                            }
                            TelaEspera.TelaEspera.Fechar();
                        }
                        else
                        {
                            // On the two local branches, quick promotions are saved right after
                            // the product. The API branch does not call SalvarPromocaoRapida.
                            ProdutoSelecionadoAtual.Salvar();
                            SalvarPromocaoRapida(ProdutoSelecionadoAtual.Produto);
                        }
                    }
                    else
                    {
                        ProdutoSelecionadoAtual.Salvar();
                        SalvarPromocaoRapida(ProdutoSelecionadoAtual.Produto);
                    }

                    TelaEspera.TelaEspera.Fechar();
                    if (!erro)
                    {
                        if (!duplicar)
                        {
                            MessageBoxPDV.Show("Cadastro efetuado com sucesso!", "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            MessageBoxPDV.Show("Cadastro duplicado com sucesso!", "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }

                        // The price-lookup export starts only after a successful creation. The
                        // update branch triggers it separately.
                        IntegracaoBuscaPreco.ExportarBuscaPreco.ExportarLayoutAsync();
                    }
                }
                else
                {
                    // Put must run first, because it returns the stored product whose id is copied
                    // to the price record. Each helper then receives that product so its child
                    // rows point to the stored id.
                    var prd = ProdutoSelecionadoAtual.Produto.Put();

                    ProdutoSelecionadoAtual.ProdutoPreco.IdProduto = prd.IdProduto;

                    SalvarProdutoImpostoEmpresa(prd);
                    SalvarProdutoPreco();
                    SalvarCodigosFornecedor(prd);
                    SalvarProdutoReferencia(prd);
                    SalvarProdutoGrade(prd);
                    SalvarProdutoEan(prd);
                    SalvarProdutoGaleriaFoto();
                    SalvarComissaoProduto();
                    SalvarPromocaoItens();
                    SalvarProdutoColecao(prd);
                    SalvarPromocaoRapida(prd);

                    IntegracaoBuscaPreco.ExportarBuscaPreco.ExportarLayoutAsync();
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Cadastro atualizado com sucesso!");
                }

                // Publishing happens only when the link text is no longer "Publicar produto" and
                // _publicar is set.
                if (linkLabelECommerce.Text != "Publicar produto" && _publicar)
                {
                    PublicarProduto();
                }

                // Adds the saved product to the search list that is already loaded, so searches
                // can find it without a reload.
                ConfiguracaoSistema.ProdutoPesquisaAuxiliar.IncluirNaListaCarregada(ProdutoSelecionadoAtual);

                if (!_fecharAoCadastrar)
                {
                    // After a normal save the form is cleared for the next product. After a
                    // duplicate or an error, the current object is loaded back into the fields and
                    // the description box gets focus.
                    if (!duplicar && !erro)
                    {
                        LimparCampos();
                    }
                    else
                    {
                        ParseClasseFormulario(ProdutoSelecionadoAtual);
                        textBoxDescricao.Select();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (Exception e)
            {
                // The wait screen is closed here too, so an exception from any helper never leaves
                // it open.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Show(e.Message, "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// PromocoesRapidas maps a company id (Key) to a quick promotional price (Value). For each
        /// entry, this method finds or creates that branch's fixed "PROMOCAO CADASTRO ÚNICO"
        /// promotion, its company link and the product's item. It then sets the prices and stores
        /// the item. Products with grade items are skipped entirely.
        /// </summary>
        private void SalvarPromocaoRapida(OBTETIX.Model.Produto.Produto produto)
        {
            try
            {
                if (ProdutoSelecionadoAtual?.ProdutoGrade?.Count > 0)
                    return;

                if (produto == null) return;

                if (PromocoesRapidas?.Count > 0)
                {
                    foreach (var pr in PromocoesRapidas)
                    {
                        var empresa = Filiais?.FirstOrDefault(n => n.IdEmpresa == pr.Key);

                        // The promotion is found by a description that includes the branch name,
                        // so each branch reuses one promotion for all products.
                        var promo = new OBTETIX.Model.PromocaoModel.Promocao().GetDescricao($"PROMOCAO CADASTRO ÚNICO {empresa.Filial}");
                        if (promo == null)
                        {
                            promo = new Model.PromocaoModel.Promocao
                            {
                                DataCadastro = DateTime.Now,
                                DataFim = null,
                                DataInicio = DateTime.Now,
                                Descricao = $"PROMOCAO CADASTRO ÚNICO {empresa.Filial}",
                                Editavel = false,
                                idEmpresa = empresa.IdEmpresa,
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                Inativo = false
                            };
                            promo.Post(true);
                        }

                        var itensPromocao = new OBTETIX.Model.PromocaoModel.PromocaoItens().GetidPromocao(promo.idPromocao,
                            produto.IdProduto);

                        // The link between the promotion and the company is created only when none
                        // exists for this company id.
                        var promoEmpresa = new OBTETIX.Model.PromocaoModel.PromocaoEmpresa().GetidPromocao(promo?.idPromocao)
                            ?.FirstOrDefault(n => n.idEmpresa == pr.Key);

                        if (promoEmpresa == null)
                        {
                            promoEmpresa = new Model.PromocaoModel.PromocaoEmpresa
                            {
                                idEmpresa = pr.Key,
                                idPromocao = promo.idPromocao,
                                Inativo = false
                            };
                            promoEmpresa.Post(true);
                        }

                        var prodPromo = itensPromocao?.FirstOrDefault(n => n.idProduto == produto.IdProduto);

                        // This method reads the cost and sale price from PrecosFiliais for the
                        // same company, so the item reflects the prices on the form.
                        var preco = PrecosFiliais.FirstOrDefault(n => n.IdEmpresa == pr.Key);

                        if (prodPromo == null)
                        {
                            prodPromo = new OBTETIX.Model.PromocaoModel.PromocaoItens
                            {
                                DataCadastro = DateTime.Now,
                                DescricaoProduto = produto.Descricao,
                                idEmpresa = pr.Key,
                                idProduto = produto.IdProduto,
                                idPromocao = promo.idPromocao,
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                Inativo = false,
                                Quantidade = 1,
                                APartirDe = true
                            };
                        }
                        
                        // A Value of zero or less deactivates the item instead of deleting it.
                        // PrecoPromocao and PercentualPromocao are then left as they were.
                        prodPromo.Inativo = pr.Value <= 0;
                        prodPromo.PrecoCusto = preco.PrecoCusto;
                        prodPromo.PrecoVenda = preco.PrecoVenda;

                        if (pr.Value > 0)
                        {
                            prodPromo.PrecoPromocao = pr.Value;
                            // Gives the discount as a percentage of the sale price, rounded to two
                            // places. For example, a sale price of 10.00 with a Value of 8.00
                            // gives (10 - 8) / 10 * 100 = 20.00.
                            var percPromo = decimal.Round((preco.PrecoVenda - pr.Value) / preco.PrecoVenda * 100, 2);
                            prodPromo.PercentualPromocao = percPromo;
                        }
                        prodPromo.APartirDe = true;

                        // An item without an id is new and is posted; an item with an id is
                        // updated.
                        if (string.IsNullOrEmpty(prodPromo.idPromocaoItens))
                        {
                            prodPromo.Post(true);
                        }
                        else
                        {
                            prodPromo.Put();
                        }

                        var promoFormaPag = new OBTETIX.Model.PromocaoModel.PromocaoFormaPagamento().GetIdPromocao(prodPromo.idPromocao);
                        // Payment methods are attached only when the promotion has none. A null
                        // result makes this comparison false, so nothing is attached in that case.
                        if (promoFormaPag?.Count <= 0)
                        {
                            // Every payment method that FrmPagamento().Get() returns is linked to
                            // the promotion as an active entry.
                            new Model.Financeiro.FrmPagamento().Get().ForEach(x =>
                            {
                                new Model.PromocaoModel.PromocaoFormaPagamento
                                {
                                    idPromocao = prodPromo.idPromocao,
                                    DescricaoFormaPagamento = x.DescricaoFormaPagamento,
                                    IdFormaPagamento = x.idFormaPagamento,
                                    Inativo = false
                                }.Post();
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is rethrown, so SalvarCadastro's handler closes the wait screen,
                // logs the error and shows it.
                throw e;
            }
        }

        /// <summary>
        /// Stamps the product id on each company's tax record before it is stored, so records built
        /// in GridImposto before the product existed get linked to it.
        /// </summary>
        private void SalvarProdutoImpostoEmpresa(OBTETIX.Model.Produto.Produto produto)
        {
            foreach (var item in ImpostoFiliais)
            {
                item.ImpostoEmpresa.idProduto = produto.IdProduto;

                // A company's row not stored yet is posted; a stored one is updated.
                if (string.IsNullOrEmpty(item.ImpostoEmpresa.idProdutoImpostoEmpresa))
                {
                    item.ImpostoEmpresa.Post(true);
                }
                else
                {
                    item.ImpostoEmpresa.Put(true);
                }
            }
        }

        /// <summary>
        /// Picks the first promotion item whose Inativo flag differs from the product's. When
        /// PromocaoItens is null, a fresh instance with its default flag is compared instead.
        /// </summary>
        private void SalvarPromocaoItens()
        {
            Model.PromocaoModel.PromocaoItens promo = new Model.PromocaoModel.PromocaoItens();

            if (ProdutoSelecionadoAtual?.PromocaoItens != null)
            {
                promo = ProdutoSelecionadoAtual?.PromocaoItens.Where(n => n.Inativo != ProdutoSelecionadoAtual?.Produto?.Inativo).FirstOrDefault();
            }

            // Promotion prices are updated when a price change is pending or the active state no
            // longer matches. Products with grade items are skipped.
            if (AlterarPrecoPromocao.HasValue || (promo != null && ProdutoSelecionadoAtual?.Produto?.Inativo != promo?.Inativo))
            {
                if (ProdutoSelecionadoAtual?.ProdutoGrade?.Count > 0)
                    return;

                new Model.PromocaoModel.PromocaoItens().AtualizarPrecoVendaPromocao(PrecosFiliais, AlterarPrecoPromocao, ProdutoSelecionadoAtual);
            }
        }

        /// <summary>
        /// Links every commission to the product. New commissions are posted only when active, so
        /// an inactive new entry is never stored. Existing commissions are updated whatever their
        /// state.
        /// </summary>
        private void SalvarComissaoProduto()
        {
            if (ProdutoSelecionadoAtual?.ComissaoProdutos?.Count > 0)
            {
                foreach (var comissaoProduto in ProdutoSelecionadoAtual.ComissaoProdutos)
                {
                    comissaoProduto.idProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                    if (string.IsNullOrEmpty(comissaoProduto.idComissaoProduto))
                    {
                        if (!comissaoProduto.Inativo)
                        {
                            comissaoProduto.Post();
                        }
                    }
                    else
                    {
                        comissaoProduto.Put();
                    }
                }
            }
        }

        /// <summary>
        /// Links each photo to the product. A photo without an id is posted. A photo with an id is
        /// looked up first: it is updated if found and posted if not.
        /// </summary>
        private void SalvarProdutoGaleriaFoto()
        {
            if (ProdutoSelecionadoAtual?.Galeria?.Count > 0)
            {
                foreach (var item in ProdutoSelecionadoAtual.Galeria)
                {
                    item.idProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                    if (string.IsNullOrEmpty(item.idProdutoGaleriaFoto))
                    {
                        // An empty id is replaced with null before posting, so the stored record
                        // does not keep the empty string as its id.
                        item.idProdutoGaleriaFoto = null;
                        item.Post();
                    }
                    else
                    {
                        var find = new Model.ImagensModel.ProdutoGaleriaFoto().GetId(item.idProdutoGaleriaFoto);

                        if (find != null)
                        {
                            item.Put();
                        }
                        else
                        {
                            item.Post();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// New EAN codes take the id from ProdutoSelecionadoAtual.Produto, while existing ones take
        /// the id of the product passed in, which in the update path is the one Put returned.
        /// </summary>
        private void SalvarProdutoEan(OBTETIX.Model.Produto.Produto produto)
        {
            if (ProdutoSelecionadoAtual.ProdutoEan != null)
            {
                foreach (var item in ProdutoSelecionadoAtual.ProdutoEan)
                {
                    if (string.IsNullOrEmpty(item.IdProdutoEan))
                    {
                        item.IdProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                        item.Post(true);
                    }
                    else
                    {
                        item.IdProduto = produto.IdProduto;
                        item.Put(true);
                    }
                }
            }
        }
    }
}
