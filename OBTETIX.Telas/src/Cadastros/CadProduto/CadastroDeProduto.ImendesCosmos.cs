/*
 * Pulls tax data for the saved product through ImendesControl and fills product fields from
 * APICosmos for the focused barcode row. It also holds the form's handlers for reference codes,
 * promotions, ANP product choice and per-branch price editing.
 * gridViewCodBarra_FocusedRowObjectChanged sets _eanFocado, which both lookups read, and
 * BuscarProdutoCosmos clears it when it finishes. Each lookup opens the TelaEspera wait screen and
 * closes it again in its finally block. Results go into the form's selection fields
 * (produtoNCMSelecionado, produtoCESTSelecionado and others) and their text boxes.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dive.NotFiscal;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Telas;
using OBTETIX.Cosmos.Model;
using OBTETIX.Dialogos;
using OBTETIX.Imendes.Model.EnvioAPI;
using OBTETIX.Imendes.Controle;
using OBTETIX.Model.Configuracao;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedProdutoANP;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.TelaPromocao;
using OBTETIX.Util.Acentuacao;
using OBTETIX.Util.Extendidos;
using OBTETIX.WebCam;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using OBTETIX.Estilo;
using DevExpress.XtraGrid.Localization;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Imendes;
using OBTETIX.Model.ImendesNoDB;
using DevExpress.XtraGrid.Columns;
using static OBTETIX.Model.ImendesNoDB.Impostos;
using OBTETIX.Dialogos.Model;
using DevExpress.XtraLayout.Utils;
using OBTETIX.TelaEspera;
using DevExpress.Utils.Drawing;
using static OBTETIX.Estilo.Estilo;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Sends one product to ImendesControl synchronously and parses only the first reply. It
        /// then runs AnalisarProdutos on that reply and writes the first analysed result into the
        /// tax, benefit, NCM and CEST selections. Exceptions are logged and the wait screen is
        /// closed, but the user gets no message.
        /// </summary>
        private void BuscarDadosImendes()
        {
            try
            {
                // Returns silently while the consult button is hidden or disabled, so a call made
                // while the button is off does nothing.
                if (!buttonConsultaImendes.Visible || !buttonConsultaImendes.Enabled)
                    return;

                // The saved IdProduto is sent in the request, so an unsaved product is refused
                // before any call.
                if (string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto))
                {
                    MessageBoxPDV.Atencao("Não é permitido realizar este procedimento antes do produto ser cadastrado/salvo.");
                    return;
                }
                // The wait screen opens before the input checks, so the rejection path below must
                // close it before showing its message.
                TelaEspera.TelaEspera.Exibir("iMendes", "Buscando informações...");

                bool liberado = false;
                // Passes with a trimmed description of 3 or more characters, or with any focused
                // barcode row. For example, "ab" with no row is refused, but "ab" with an inactive
                // row focused goes on and later falls back to ChamadaProduto.
                liberado = textBoxDescricao.Text.Trim().Length > 2;
                if (!liberado)
                {
                    liberado = _eanFocado != null;
                }
                if (!liberado)
                {
                    LogPdv.Instance.Warn("Descrição inconpleta");
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Você deve informar uma descrição de pelo menos 3 letras ou um EAN, antes de fazer uma consulta na iMendes.");
                    return;
                }
                string Ean = "";

                // An inactive barcode counts as no barcode.
                Ean = _eanFocado?.Inativo == true ? null : _eanFocado?.EAN;
                int tipoCodigo = 0;

                // Fallback: the product's ChamadaProduto (0 when null) is sent as the code with
                // TipoCodigo 1, while a real barcode keeps TipoCodigo 0. For example,
                // ChamadaProduto 152 gives Codigo "152" and TipoCodigo 1.
                if (string.IsNullOrEmpty(Ean)) 
                {
                    Ean = $"{ProdutoSelecionadoAtual?.ChamadaProduto ?? 0}";
                    tipoCodigo = 1;
                }

                var produtoEnviarIMendes = new Imendes.Model.EnvioAPI.Produto()
                {
                    Codigo = Ean,
                    Descricao = textBoxDescricao.Text.Trim().TratarDescricaoIMendes(),
                    TipoCodigo = tipoCodigo,
                    Refeicao = "N",
                    idProduto = ProdutoSelecionadoAtual.Produto?.IdProduto
                };
                var retornarIMendes = new ImendesControl();          


                // EnviarSincrono blocks the UI thread until the reply arrives.
                var retornoImendesProduto = retornarIMendes.EnviarSincrono(new List<Imendes.Model.EnvioAPI.Produto> { produtoEnviarIMendes });

                if (retornoImendesProduto?.Count > 0)
                {
                    var allJson = JsonConvert.SerializeObject(retornoImendesProduto);


                    // Only the first returned item is parsed, and null is passed as the second
                    // argument.
                    var produto = retornarIMendes
                        .ParseRetornoParaProduto(
                            retornoImendesProduto.FirstOrDefault(), null);

                    // Analysis runs on a single-item list, and its first result supplies every tax
                    // field below.
                    var retornar = retornarIMendes.AnalisarProdutos(
                        new List<ImendesProduto>() { produto }
                    );
                    if (retornar?.Count > 0)
                    {
                        // Each CFOP, tax and IPI field takes the element at index 1 of the
                        // matching collection in Impostos.
                        ProdutoImpostoSelecionado impostoNovo = new ProdutoImpostoSelecionado
                        {
                            ProdutoCFOPDevolucaoEntrada = retornar?.FirstOrDefault()?.Impostos.CFOPDevolucaoEntrada[1],
                            ProdutoCFOPDevolucaoSaida = retornar?.FirstOrDefault()?.Impostos.CFOPDevolucaoSaida[1],
                            ProdutoCFOPEntrada = retornar?.FirstOrDefault()?.Impostos.CFOPEntrada[1],
                            ProdutoCFOPVenda = retornar?.FirstOrDefault()?.Impostos.CFOPSaida[1],
                            ProdutoImposto = retornar?.FirstOrDefault()?.Impostos.ProdutoImposto[1],
                            ProdutoEnquadramentoIPI = retornar?.FirstOrDefault()?.Impostos.EnquadramentoIPI[1],

                        };
                        // The company is loaded from the idEmpresa of the chosen ProdutoImposto.
                        impostoNovo.EmpresaSelecionada = new EmpresaSelecionada().Get(impostoNovo.ProdutoImposto?.idEmpresa);

                        // When per-branch tax rows exist, the row whose ImpostoEmpresa.idEmpresa
                        // matches the current company gets the new tax, its idImposto is
                        // repointed, and GridImposto(null) redraws from the list. Without rows,
                        // the new selection is passed to GridImposto directly.
                        if (ImpostoFiliais?.Count > 0)
                        {
                            var impostoFilialAtual = ImpostoFiliais.FirstOrDefault(n =>
                                n.ImpostoEmpresa.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                            var indexImpostoAtual = ImpostoFiliais.IndexOf(impostoFilialAtual);

                            ImpostoFiliais[indexImpostoAtual].Imposto = impostoNovo;
                            ImpostoFiliais[indexImpostoAtual].ImpostoEmpresa.idImposto = impostoNovo.ProdutoImposto.idImposto;
                            GridImposto(null);
                        }
                        else
                        {
                            GridImposto(impostoNovo);
                        }

                        //adicionando Esta linha para impedir nulo exception
                        if (retornar != null)
                        {
                            // A benefit is applied only when the list is non-empty. The button
                            // then gets the remove image and a "remove" tooltip.
                            if (retornar.FirstOrDefault()?.Impostos?.ImpostoBeneficio?.Count > 0)
                            {
                                ImpostoBeneficioSelecionado = retornar != null ? retornar.FirstOrDefault()?.Impostos?.ImpostoBeneficio[1] : null;
                                textBoxBenefício.Text = ImpostoBeneficioSelecionado.descricao;
                                Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);
                                toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                            }
                        }
                       
                        // NCM and CEST are overwritten from the analysis, and a null entry empties
                        // the text box.
                        produtoNCMSelecionado = retornar.FirstOrDefault()?.Impostos.ProdutoNCM[1];
                        textBoxNcm.Text = produtoNCMSelecionado?.NCM;

                        produtoCESTSelecionado = retornar.FirstOrDefault()?.Impostos.ProdutoCEST[1];
                        textBoxCEST.Text = produtoCESTSelecionado?.CEST;

                        // Stores the moment of the last applied tax update. The success message
                        // shows only when analysis returned results; otherwise the wait screen
                        // just closes with no message.
                        _atualizacaoImendes = DateTimeOffset.Now;
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Sucesso("Tributações atualizadas com sucesso!");
                    }

                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    LogPdv.Instance.Warn("Nenhuma informação encontrada na iMendes");
                    MessageBoxPDV.Atencao("Nenhuma informação encontrada na iMendes");
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, and the finally block closes the wait screen again, so
                // Fechar can run more than once on a single path.
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void buttonCosmos_Click(object sender, EventArgs e)
        {
            // Passes true so that a missing access token leads the user to the configuration
            // screen.
            BuscarProdutoCosmos(true);
        }

        /// <summary>
        /// Fills description, price, NCM, CEST, manufacturer, unit, packaging quantity and image
        /// from the APICosmos record for the focused barcode. It sets _eanFocado to null when the
        /// lookup finishes, whether or not a record was found.
        /// </summary>
        private void BuscarProdutoCosmos(bool validarToken = true)
        {
            try
            {
                // Returns only when the button is both hidden and disabled; either state alone
                // lets the lookup continue.
                if (!buttonCosmos.Visible && !buttonCosmos.Enabled)
                    return;

                if (_eanFocado == null) return;

                // With validarToken, a missing token shows a warning and opens FormConfiguracao on
                // the "Cosmos" section. The token is read again afterwards, so the lookup
                // continues if one was saved there. Without validarToken, a missing token just
                // returns.
                if (validarToken)
                {
                    if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.TokenAcessoCosmos))
                    {
                        MessageBoxPDV.Atencao("Configure o token de acesso antes de continuar!");
                        new FormConfiguracao("Cosmos").Abrir(this);
                    }
                }

                if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.TokenAcessoCosmos))
                    return;
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Buscando dados em cosmos.bluesoft.com.br");

                // A non-empty description is the test for a record having been found.
                var prod = new APICosmos().GetByEan(_eanFocado.EAN);
                if (!string.IsNullOrEmpty(prod?.description))
                {
                    textBoxDescricao.Text = prod?.description;
                    // The sale price is filled only when it is exactly 0; a null PrecoDoProduto
                    // skips this, and a null max_price becomes 0.
                    if (PrecoDoProduto?.PrecoVenda == 0)
                        PrecoDoProduto.PrecoVenda = System.Convert.ToDecimal(prod?.max_price ?? 0);

                    if (!string.IsNullOrEmpty(prod?.ncm?.code))
                    {
                        // Uses the local NCM when the code exists. If it does not exist, the
                        // current selection is kept, and a new NCM record is posted only when
                        // nothing was selected, with both validity dates set to now.
                        var ncmBase = new ProdutoNCM().GetNCM(prod?.ncm?.code);
                        produtoNCMSelecionado = ncmBase ?? produtoNCMSelecionado;
                        if (produtoNCMSelecionado == null)
                            produtoNCMSelecionado = new ProdutoNCM()
                            {
                                DataVigenciaFim = DateTime.Now,
                                DataVigenciaInicio = DateTime.Now,
                                Descricao = prod?.ncm?.full_description,
                                NCM = prod?.ncm?.code,
                            }.Post(true);

                        textBoxNcm.Text = produtoNCMSelecionado?.NCM;
                    }

                    if (!string.IsNullOrEmpty(prod?.cest?.code))
                    {
                        // Same rule as NCM: a local match wins, then the current selection, and a
                        // new CEST record is posted only when neither exists and the cest object
                        // is present.
                        var cestBase = new ProdutoCEST().GetCEST(prod?.cest?.code);
                        produtoCESTSelecionado = cestBase ?? produtoCESTSelecionado;
                        if (produtoCESTSelecionado == null)
                            if (prod?.cest != null)
                                produtoCESTSelecionado = new ProdutoCEST()
                                {
                                    DataVigenciaFim = DateTime.Now,
                                    DataVigenciaInicio = DateTime.Now,
                                    Descricao = prod?.cest?.description,
                                    CEST = prod?.cest?.code,
                                }.Post(true);

                        textBoxCEST.Text = produtoCESTSelecionado?.CEST ?? "";
                    }

                    // Unlike NCM and CEST, the manufacturer search runs even when there is no
                    // brand, but a new manufacturer is posted only when a brand object exists.
                    var fabricante = new ProdutoFabricante().GetDescricaoLike(prod?.brand?.name);
                    produtoFabricanteSelecionado = fabricante ?? produtoFabricanteSelecionado;
                    if (produtoFabricanteSelecionado == null)
                        if (prod?.brand != null)
                            produtoFabricanteSelecionado = new ProdutoFabricante()
                            {
                                Descricao = prod?.brand?.name
                            }.Post(true);

                    textBoxFabricante.Text = produtoFabricanteSelecionado?.Descricao ?? "";

                    if (prod != null)
                    {
                        // Takes packaging data only from the gtin entry equal to the focused
                        // barcode. _Fracionado defaults to 1, and the unit is looked up by the
                        // upper-cased packaging type.
                        var gitem = prod?.gtins?.FirstOrDefault(n => n.gtin.Equals(_eanFocado?.EAN));
                        if (gitem != null)
                        {
                            _Fracionado = gitem.commercial_unit?.quantity_packaging ?? 1;
                            var unidade = gitem.commercial_unit?.type_packaging?.ToUpper();
                            _produtoUnidade = new ProdutoUnidade().GetDescricao(unidade);

                            // The unit combo changes only when a matching local unit exists,
                            // otherwise it keeps its current value.
                            if (_produtoUnidade != null)
                            {
                                comboBoxUnidade.SelectedItem = _produtoUnidade;
                            }
                        }

                        if (!string.IsNullOrEmpty(prod?.thumbnail))
                        {
                            // The thumbnail is loaded through Imagens.ByURL; only a non-null
                            // result replaces the picture and shows the remove button.
                            var imagem = new Imagens().ByURL(prod?.thumbnail);
                            if (imagem != null)
                            {
                                _imagemSelecionada = imagem;
                                pictureBoxImagem.Image = imagem.Img();
                                buttonRemoverImagem.Visible = true;
                            }
                        }
                    }
                }
                else
                    MessageBoxPDV.Atencao("Nada encontrado para o código de barra " + _eanFocado?.EAN);
                TelaEspera.TelaEspera.Fechar();
                // Cleared after each completed lookup, so both lookups see no barcode until the
                // focused row changes again.
                _eanFocado = null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void gridViewCodBarra_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // The focused row becomes the barcode used by both lookups; both lookup buttons
                // are visible only while a row is focused.
                _eanFocado = (ProdutoEan)gridViewCodBarra.GetRow(e.RowHandle);

                buttonCosmos.Visible = _eanFocado != null;
                buttonAlertaFiscal.Visible = _eanFocado != null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAdicionarReferencia_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds the reference picked in the dialog. A reference already in the list is
                // reactivated (Inativo = false) instead of added again, so there are no
                // duplicates.
                FormAdicionarReferencia telaReferencia = new FormAdicionarReferencia();
                telaReferencia.ShowDialog();

                if (telaReferencia.ProdutoReferencia != null)
                {
                    if (codigosReferencia == null)
                        codigosReferencia = new List<ProdutoReferencia>();

                    var refer = telaReferencia.ProdutoReferencia;

                    if (!codigosReferencia.Any(n => n.Referencia.Equals(refer.Referencia)))
                        codigosReferencia.Add(refer);
                    else
                        codigosReferencia.FirstOrDefault(n => n.Referencia.Equals(refer.Referencia)).Inativo = false;

                    GridReferencia();
                }
                // The dialog is disposed only when no exception occurred.
                telaReferencia.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            // Shows the current length against 500, for example "120/500"; this counter sets no
            // limit.
            labelQtdInfoAd.Text = $"{textBoxInformacoesAdicionais.TextLength}/500";
        }

        private void buttonAddPromocoes_Click(object sender, EventArgs e)
        {
            try
            {
                // A null promotion id opens the form for a new promotion; the grid is refreshed
                // after the form closes, whatever the outcome.
                new FormAdmPromocao(null, ProdutoSelecionadoAtual).Abrir(this);
                GridPromocoes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewPromocoes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only double-clicks open the focused promotion for editing, and only when a
                // product is loaded.
                if (e.Clicks != 2) return;
                if (ProdutoSelecionadoAtual == null) return;

                var linha = gridViewPromocoes.GetFocusedRow() as PromocaoExibicao;

                if (linha == null) return;

                new FormAdmPromocao(linha.idPromocao, ProdutoSelecionadoAtual).Abrir(this);

                GridPromocoes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonPesquisarCodigoANP_Click(object sender, EventArgs e)
        {
            // The button toggles: an empty code opens the search, and a filled code clears the ANP
            // selection and restores the search image.
            if (String.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
            {
                SelecionarProdutoANP();
            }
            else
            {
                produtoAnp = null;
                Estilo.Estilo.BtnImageBuscar(buttonPesquisarCodigoANP, false);
                textBoxProdutoAnpCodigo.Clear();
                textBoxProdutoAnpDescricao.Clear();
            }
        }

        private void SelecionarProdutoANP()
        {
            try
            {
                FormPesquisarProdutoANP resultadoPesquisaProdutoANP = new FormPesquisarProdutoANP();
                resultadoPesquisaProdutoANP.ShowDialog();

                // Nothing changes when the dialog closes without a selection; errors are logged
                // and rethrown to the click handler.
                if (resultadoPesquisaProdutoANP._prodAnp != null)
                {
                    produtoAnp = resultadoPesquisaProdutoANP._prodAnp;
                    textBoxProdutoAnpCodigo.Text = produtoAnp.CodigoANP;
                    textBoxProdutoAnpDescricao.Text = produtoAnp.Descricao;
                    Estilo.Estilo.BtnImageRemover(buttonPesquisarCodigoANP, false);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        private void EditarPreco_click(object sender, EventArgs e)
        {
            try
            {
                // Finds the focused row's price entry by IdEmpresa; index is taken before the
                // dialog so the edited price replaces the same slot.
                dynamic linha = gridViewPrecos.GetFocusedRow();
                var preco = PrecosFiliais.FirstOrDefault(n => n.IdEmpresa == linha.IdEmpresa);
                int index = PrecosFiliais.IndexOf(preco);

                // Editing another branch's price requires the CAD-PROD-PRECO-FILIAL permission,
                // and the previous values are passed as the access record's text.
                if (preco.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    var empresa = Filiais.First(n => n.IdEmpresa == preco.IdEmpresa);

                    if (!ValidarAcesso.ValidarFuncao("CAD-PROD-PRECO-FILIAL",
                            $"Empresa: {empresa.Filial} Dados Anteriores -> Custo: {preco.PrecoCusto} Compra: {preco.PrecoCompra ?? 0} Venda: {preco.PrecoVenda} Desconto: {preco.PrecoDesconto} Margem: {preco.PrecoMargem}"))
                        return;
                }

                // Current quick-promotion price for that branch, or 0 when none is stored.
                decimal preco_promocao = PromocoesRapidas?.ContainsKey(preco.IdEmpresa) == true ? PromocoesRapidas[preco.IdEmpresa] : 0;

                FormAlterarPreco telaMudarPreco = new FormAlterarPreco(preco, _Fracionado, _DividirFracao, ProdutoSelecionadoAtual, _produtoUnidade?.CasasDecimais ?? 0, preco_promocao);

                telaMudarPreco.ShowDialog();

                // The promotion flag and quick-promotion price are applied even when the dialog
                // was not confirmed.
                AlterarPrecoPromocao = telaMudarPreco.AlterarPrecoPromocao;

                PreencherPromocaoRapida(preco.IdEmpresa, telaMudarPreco.PrecoPromocao);

                // On confirmation the form is marked with _descartarAlteracoes, other branches are
                // updated, the entry and fraction settings are replaced, and the price grid is
                // redrawn.
                if (telaMudarPreco.Confirmado)
                {
                    _descartarAlteracoes = true;
                    AtualizarPrecosFiliais(telaMudarPreco);
                    PrecosFiliais[index] = telaMudarPreco.ProdutoPreco;
                    _Fracionado = telaMudarPreco.Fracionado;
                    _DividirFracao = telaMudarPreco.DividirFracionado;
                    GridPrecos();
                }

                telaMudarPreco.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
