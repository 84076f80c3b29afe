/*
 * Builds and refreshes the in-memory NF-e held in nfeProc from the form's controls and from the
 * item list listaProdutos, and prints a preview DANFE from it. Adding a product runs a search
 * dialog, an optional grade choice, price, interstate ICMS and CFOP rules, and then rebuilds every
 * det entry and the totals. Event handlers write user edits straight into nfeProc.NFe.infNFe.ide
 * as they happen. The shared state is nfeProc, listaProdutos, tipoPreco and the three IBPT
 * accumulators. Most methods catch exceptions and log them through LogPdv instead of letting them
 * reach the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using Newtonsoft.Json;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Protocolo;
using NFe.Utils.Nota;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.NFeUtil;
using OBTETIX.SharedModel;
using OBTETIX.SharedModel.Imposto;
using OBTETIX.Telas.Cadastros.CadNaturezaDeOperacao;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using Shared.NFe.Classes.Informacoes.Intermediador;
using Shared.NFe.Classes.Informacoes.Pagamento.IndicadorFormaPagamento;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        #region **CriarNFe**

        //Cria uma pré-visualização do documento
        private void CriarPreDanfe()
        {
            // The buttons are disabled for the whole preview. The finally block turns them back
            // on, even when validation fails and the method returns early.
            try
            {
                EnableBotoes(false);
                if (!ValidarNFe())
                {
                    return;
                }

                // A temporary protocol is attached so the DANFE printer has protocol data to show.
                // chNFe is the Id with the "NFe" or "NFCe" prefix removed, so an Id made of "NFe"
                // plus the access key leaves just the key. The environment comes from the system
                // configuration.
                nfeProc.protNFe = new protNFe()
                {
                    versao = nfeProc.NFe.infNFe.versao,
                    infProt =
                    {
                        xMotivo = "Pré-Visualização",
                        Id = nfeProc.NFe.infNFe.Id,
                        chNFe = nfeProc.NFe.infNFe.Id?.Replace("NFe", "").Replace("NFCe", ""),
                        tpAmb =  ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                        dhRecbto = DateTime.Now,
                        nProt = "Pré-Visualização"
                    }
                };

                // The sections are filled before printing, with totals last so they are computed
                // from the det list that PreencherDetalhes has just rebuilt.
                PreencherTransporte();
                AplicarFrete();
                PreencherVOutros();
                PreencherDetalhes();
                PreencherInformacoesAdicionais(false);
                PreencherTotais();
                // The not-authorized warning is added only for this printout. After printing,
                // protNFe is set back to null and the warnings are removed, so the preview
                // protocol and notices do not stay on the note being edited.
                AvisarNaoAutorizada();
                NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc, null);
                nfeProc.protNFe = null;
                RemoverAvisoNaoAutorizada();
                RemoverImpostometro();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                EnableBotoes(true);
            }
        }

        //Insere os detalhes de Nota(Produtos)
        private void PreencherDetalhes()
        {
            try
            {
                // The det list is replaced rather than appended to, so each call rebuilds all
                // items from listaProdutos. When the list is null, the note is left with an empty
                // det list and total is not recalculated.
                nfeProc.NFe.infNFe.det = new List<det>();
                if (listaProdutos == null)
                {
                    return;
                }

                totalIbptMunicipal = 0;
                totalIbptFederal = 0;
                totalIbptEstadual = 0;

                // Items are processed in NItem order, so det follows the item numbering given when
                // each product was inserted.
                foreach (var prod in listaProdutos.OrderBy(x => x?.NItem))
                {
                    // A failure on any item ends the loop. The outer catch logs it, leaving det
                    // partly filled and total unchanged.
                    try
                    {
                        // Each form item is first converted to the product-note model, and that
                        // model is then turned into a det built against the current infNFe.
                        var det = NFeUtil.NFeAvulsa.GetDetalhe(ProdutoService.ParseNFeAvulsaNFeProcItensParaProdutosNotas(prod), nfeProc.NFe.infNFe);
                        // Extra product information is copied to the item only when the product
                        // has non-empty text. Otherwise infAdProd keeps whatever GetDetalhe
                        // produced.
                        if (!string.IsNullOrEmpty(prod?.ProdutoSelecionado?.Produto?.infAdicProd))
                        {
                            det.infAdProd = prod.ProdutoSelecionado.Produto.infAdicProd;
                        }
                        nfeProc.NFe.infNFe.det.Add(det);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                // IBPT sums and the NF-e total are both derived from the freshly built det list,
                // so they must run after the loop.
                PreencherValoresIBPT();
                nfeProc.NFe.infNFe.total = AbstractNFe.GetTotal(nfeProc.NFe.infNFe.det);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Calcula o valor dos tributos por item
        private void PreencherValoresIBPT()
        {
            try
            {
                // The three accumulators are reset here because SomarIbptDoItem adds to
                // them for each item; without the reset, repeated calls would keep adding on top
                // of earlier sums.
                totalIbptMunicipal = 0;
                totalIbptFederal = 0;
                totalIbptEstadual = 0;
                // If nfeProc, NFe, infNFe or det is null, nothing is summed and all three
                // accumulators stay at zero.
                nfeProc?.NFe?.infNFe?.det?.ForEach(SomarIbptDoItem);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Insere a Identificação da Nota
        private void PreencherIde()
        {
            try
            {
                // Unboxing a null SelectedValue into an enum throws. The catch then logs it, and
                // none of the ide fields below are written.
                PresencaComprador indPres = (PresencaComprador)comboBoxIndPres.SelectedValue;
                IndicadorIntermediador indIntermed = (IndicadorIntermediador)comboBoxIndicadorIntermediador.SelectedValue;
                nfeProc.NFe.infNFe.ide.indPres = indPres;
                nfeProc.NFe.infNFe.ide.idDest = (DestinoOperacao)comboBoxIndicacaoDestinoOperacao.SelectedValue;

                // When IsPreencharIntermed is false, indIntermed and infIntermed are left exactly
                // as they were.
                if (IsPreencharIntermed)
                {
                    // For no buyer presence or presence outside the establishment, indIntermed is
                    // cleared. infIntermed is not touched on that branch.
                    if (!PresencaComprador.pcNao.Equals(indPres)
                        && !PresencaComprador.pcPresencialForaEstabelecimento.Equals(indPres))
                    {
                        nfeProc.NFe.infNFe.ide.indIntermed = indIntermed;

                        // Intermediary data is built only for a third-party site or platform,
                        // keeping only the digits of the CNPJ. Any other indicator sets
                        // infIntermed to null.
                        if (indIntermed.Equals(IndicadorIntermediador.iiSitePlataformaTerceiros))
                        {
                            nfeProc.NFe.infNFe.infIntermed = new infIntermed()
                            {
                                CNPJ = maskedTextBoxCNPJIntermed.Text.ApenasNumero(),
                                idCadIntTran = textBoxIndicadorIntermediador.Text
                            };
                        }
                        else
                        {
                            nfeProc.NFe.infNFe.infIntermed = null;
                        }
                    }
                    else
                    {
                        nfeProc.NFe.infNFe.ide.indIntermed = null;
                    }
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Insere as Informações de Transporte
        private void PreencherTransporte()
        {
            try
            {
                var mod = (ModalidadeFrete)comboBoxModFrete.SelectedValue;

                // A new transp object replaces the old one on every call, so a carrier, volumes or
                // vehicle from an earlier call are dropped. With mfSemFrete, only modFrete is set.
                nfeProc.NFe.infNFe.transp = new transp();
                nfeProc.NFe.infNFe.transp.modFrete = mod;
                if (!mod.Equals(ModalidadeFrete.mfSemFrete))
                {

                    // The form's own volume list and vehicle objects are assigned here, not copies
                    // built for the note.
                    nfeProc.NFe.infNFe.transp.vol = this.listVolume;
                    nfeProc.NFe.infNFe.transp.veicTransp = this.veicTransp;
                    if (transportadoraSelecionada?.Pessoa != null)
                    {
                        nfeProc.NFe.infNFe.transp.transporta = new transporta()
                        {
                            UF = transportadoraSelecionada.PessoaEndereco?.UF,
                            xMun = transportadoraSelecionada.PessoaEndereco?.Municipio,
                            xEnder = transportadoraSelecionada.PessoaEndereco?.Logradouro,
                            xNome = transportadoraSelecionada.Pessoa?.RazaoSocial
                        };

                        var cpfcnpj = transportadoraSelecionada?.Pessoa?.CNPJ_CPF?.ApenasNumero();
                        // More than 11 digits is treated as a CNPJ, filled together with the
                        // digits of the state registration. For example, 14 digits fill CNPJ and
                        // IE, 11 digits fill CPF, and a null document sets CPF to null.
                        if (cpfcnpj != null && cpfcnpj.Length > 11)
                        {
                            nfeProc.NFe.infNFe.transp.transporta.CNPJ = cpfcnpj;
                            nfeProc.NFe.infNFe.transp.transporta.IE = transportadoraSelecionada.Pessoa?.InscricaoEstadual.ApenasNumero();
                        }
                        else
                        {
                            nfeProc.NFe.infNFe.transp.transporta.CPF = cpfcnpj;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion


        #region **Limpar e Sair Click**

        private void buttonSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBoxModFrete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Pressing Enter on the freight-mode combo runs the freight validation without
                // leaving the field.
                ValidarFrete();
            }
        }

        //Remove o alerta de erro
        private void numericTotaisFrete_Validating(object sender, CancelEventArgs e)
        {
            // The error marker is cleared only for a positive freight value. A zero value leaves
            // any existing marker in place.
            if (numericTotaisFrete.Value > 0)
            {
                ErroProvider.ErroProvider.Remover(groupBoxTotaisFrete);
            }
        }

        #endregion


        #region **Inserir Itens**

        private void labelAddProd_Click(object sender, EventArgs e)
        {
            IncluirProduto();
        }

        //Inserir Produto na lista de Produtos da Nfe
        private void IncluirProduto()
        {
            try
            {
                // A recipient is required first because the CFOP and the interstate ICMS rate of
                // each item depend on the recipient's state. Tab index 2 is shown so the user can
                // pick one.
                if (string.IsNullOrEmpty(textBoxRazaoSocialDestinatario.Text))
                {
                    MessageBoxPDV.Atencao("Selecione o destinatário antes de incluir um produto!");
                    xtraTabControlCab.SelectedTabPageIndex = 2;
                    return;
                }

                FormPesquisarProduto fpp = new FormPesquisarProduto("", true, false, false, false);
                fpp.Abrir(this);

                // A null selection after the search dialog means no product was chosen, so nothing
                // changes.
                if (fpp.ProdutoSelecionado == null)
                {
                    return;
                }

                var prodSelecionado = fpp.ProdutoSelecionado;

                // A product with grades needs a chosen grade. When none is set, the grade dialog
                // opens, and cancelling it aborts the insertion.
                if (prodSelecionado?.ProdutoGrade?.Count > 0)
                {
                    if (prodSelecionado.GradeSelecionada == null)
                    {
                        var frmSelecionarGrade = new FormSelecionarGrade(prodSelecionado, null, true, false);
                        frmSelecionarGrade.ShowDialog();
                        if (frmSelecionarGrade.GradeSelecionada == null)
                        {
                            return;
                        }
                        prodSelecionado.GradeSelecionada = frmSelecionarGrade.GradeSelecionada;
                    }
                    // The grade's prices overwrite the selected product's prices, with null cost
                    // and purchase prices becoming 0. The grade description is appended to the
                    // product description, so these objects are changed in place.
                    prodSelecionado.ProdutoPreco.PrecoVenda = prodSelecionado.GradeSelecionada.PrecoVenda;
                    prodSelecionado.ProdutoPreco.PrecoCusto = prodSelecionado.GradeSelecionada.PrecoCusto ?? 0;
                    prodSelecionado.ProdutoPreco.PrecoCompra = prodSelecionado.GradeSelecionada.PrecoCompra ?? 0;
                    prodSelecionado.Produto.Descricao = prodSelecionado.Produto.Descricao + " " + prodSelecionado.GradeSelecionada.GetDescricao();
                }

                // The sale price is checked here whatever tipoPreco is, so a product with no sale
                // price is refused even when the note is priced by cost or purchase price.
                if (prodSelecionado.ProdutoPreco.PrecoVenda <= 0)
                {
                    MessageBoxPDV.Atencao("Produto com preço de venda inválido, verifique.");
                    return;
                }

                // An existing line counts as the same product when its IdProduto matches and its
                // GradeSelecionada compares equal with ==.
                var prodNFeAvulsa = listaProdutos?.FirstOrDefault(x =>
                    x?.ProdutoSelecionado?.Produto?.IdProduto ==prodSelecionado?.Produto?.IdProduto 
                    && x.ProdutoSelecionado.GradeSelecionada == prodSelecionado.GradeSelecionada);

                //Caso o produto já tenha sido inserido anteriormente, retorna questionamento
                if (prodNFeAvulsa != null)
                {
                    if (MessageBoxPDV.Pergunta("O Item já foi adicionado a lista! \n\nDeseja adicionar +1 a quantidade?")
                        .Equals(System.Windows.Forms.DialogResult.Yes))
                    {
                        // On a repeat, the quantity goes up by one, the unit price is reset to the
                        // current sale price only when the note is priced by sale price, the
                        // product's discount is added on top of the discount already accumulated,
                        // and the line total is recalculated. This path skips AplicarPreco.
                        if (prodNFeAvulsa != null)
                        {
                            prodNFeAvulsa.Qtd += 1;
                            if (tipoPreco == TipoPrecoNFe.Venda)
                                prodNFeAvulsa.VUnit = prodSelecionado?.ProdutoPreco?.PrecoVenda ?? 0;
                            prodNFeAvulsa.VDesc = prodNFeAvulsa.VDesc + (prodSelecionado?.ProdutoPreco?.PrecoDesconto ?? 0);
                            // Worked example: with Qtd 2, VUnit 10 and VDesc 1, and a product
                            // discount of 0.5, the line becomes Qtd 3 and VDesc 1.5, so VTotal is
                            // 10 × 3 − 1.5 = 28.50.
                            prodNFeAvulsa.VTotal = (Convert.ToDecimal(prodNFeAvulsa.VUnit) * prodNFeAvulsa.Qtd - prodNFeAvulsa.VDesc).Arredondar(2);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    InserirProdutoNfe(prodSelecionado);
                }

                // Both paths end by refreshing the grid, rebuilding det and totals, and updating
                // the billing section, so the screen and nfeProc stay in step.
                ExibirGridProdutos(null);

                PreencherDetalhes();
                PreencherTotais();
                HabilitarCobranca();

                // ValidarCest returns true when the tax code requires a CEST and the product has
                // none. In that case the item editor opens so it can be completed.
                if (ValidarCest(prodSelecionado))
                {
                    EditarProduto();
                }

                // The focus moves to the quantity cell of the last grid row. After a repeated
                // product, that row may not be the line that was just incremented.
                gridViewProdutos.FocusedRowHandle = gridViewProdutos.RowCount - 1;
                gridViewProdutos.FocusedColumn = gridViewProdutos.Columns["qtde"];
                gridViewProdutos.ShowEditor();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Valida os produtos
        private bool ValidarCest(ProdutoSelecionado prod)
        {
            bool cestNulo = false;

            // The ICMS code string is read as a CSOSN when it contains "csosn" and as a CST when
            // it contains "cst", ignoring case. The code itself is the last three or two
            // characters, so a CST value ending in 60 gives cst "60". A string shorter than that
            // throws, and IncluirProduto's catch logs it.
            var csosn = prod?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms?.ToLower().Contains("csosn") == true ?
                prod?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms : null;
            var cst = prod?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms?.ToLower().Contains("cst") == true
                ? prod?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms : null;

            if (!string.IsNullOrEmpty(cst))
            {
                cst = cst.Substring(cst.Length - 2, 2);
            }

            if (!string.IsNullOrEmpty(csosn))
            {
                csosn = csosn.Substring(csosn.Length - 3, 3);
            }

            // The first matching rule shows a warning and returns true. CST 10, 30, 60, 70 and 90,
            // and CSOSN 201, 202, 203, 500 and 900, require a CEST. Any other code, or a product
            // with a CEST, returns false.
            if (cst == "10" || cst == "30" || cst == "60" || cst == "70" || cst == "90")
            {
                if (prod?.ProdutoCEST == null)
                {
                    MessageBoxPDV.Atencao("Produto com CST ICMS " + cst + ". Necessário informar o CEST.");
                    cestNulo = true;
                    return cestNulo;
                }
            }
            if (csosn == "201" || csosn == "202" || csosn == "203" || csosn == "500" || csosn == "900")
            {
                if (prod?.ProdutoCEST == null)
                {
                    MessageBoxPDV.Atencao("Produto com CSOSN " + csosn + ". Necessário informar o CEST.");
                    cestNulo = true;
                    return cestNulo;
                }
            }

            cestNulo = false;
            return cestNulo;
        }

        //Preenche os dados de um produto da NFe
        private void InserirProdutoNfe(ProdutoSelecionado prodSelecionado)
        {
            try
            {
                if (listaProdutos == null)
                {
                    listaProdutos = new List<NFeAvulsaNFeProcItens>();
                }
                var prodNFeAvulsa = ProdutoService.ParseProdSelecionadoParaNFeAvulsaNFeProcItens(prodSelecionado);
                // The order matters because ValidarNotaTransferencia runs after PreencherCfop, so
                // a transfer CFOP overrides the one chosen from the operation type.
                AplicarPreco(prodNFeAvulsa);
                ValidarICMSinterEstadual(prodNFeAvulsa);
                PreencherCfop(prodNFeAvulsa);
                ValidarNotaTransferencia(prodNFeAvulsa);
                // Items are numbered one past the current count, so a list of 3 items gives the
                // new one NItem 4. The number is also copied back to the selected product.
                prodNFeAvulsa.NItem = listaProdutos.Count + 1;
                listaProdutos.Add(prodNFeAvulsa);

                prodSelecionado.nIten = prodNFeAvulsa.NItem;
                // Freight, discount and other expenses are recomputed for the items only when the
                // note is not being built by grouping.
                if (!isAgrupamentoNFe)
                {
                    AplicarFrete();
                    AplicarDesconto(0);
                    PreencherVOutros();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Preenche alíquota interestadual de ICMS
        private void ValidarICMSinterEstadual(NFeAvulsaNFeProcItens prodNFeAvulsa)
        {
            // The rate is changed only when the recipient's state on the note differs from the
            // company's state. For a same-state sale, PIcms keeps the value the conversion gave
            // it.
            var ufDestinatario = this.nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF;
            var ufEmitente = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            if (ufEmitente != ufDestinatario)
            {
                var IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                var idImposto = prodNFeAvulsa?.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.idImposto;
                var ufDest = destinatarioSelecionado?.pessoaEndereco?.UF;
                // The company- and tax-specific rate for the recipient's state is tried first.
                // Note that this lookup uses destinatarioSelecionado's address, while the
                // comparison above uses the note's recipient.
                var RetornoAliquota = new ImpostoAliquotainterestadual().GetAliquota(IdEmpresa, idImposto, ufDest)?.Aliquota;
                if (RetornoAliquota != null)
                {
                    prodNFeAvulsa.PIcms = RetornoAliquota;
                }
                else
                {
                    // With no specific rate, the generic origin-to-destination ICMS rate is used,
                    // and that may set PIcms to null.
                    var RetornoAliquotaGenerica = ((AliquotainterestadualModel)new Aliquotainterestadual().GetOrigemDestino(ufEmitente, ufDestinatario))?.Icms;
                    prodNFeAvulsa.PIcms = RetornoAliquotaGenerica;
                }
            }
        }

        //Preenche o CFOP da operação de Transferência
        private void ValidarNotaTransferencia(NFeAvulsaNFeProcItens prodNFeAvulsa)
        {
            // CFOP 6152 or 5152 is applied only when the transfer switch is on. The emitter's
            // state is first converted to its abbreviation so it can be compared with the
            // recipient's state text.
            if (toggleSwitchTransferencia.IsOn)
            {
                var ufDestinatario = nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF;
                var ufEmitente = nfeProc?.NFe?.infNFe?.emit?.enderEmit?.UF.GetSiglaUfString();
                if (ufDestinatario != ufEmitente)
                {
                    prodNFeAvulsa.Cfop = 6152;//Transferência de mercadoria adquirida ou recebida de terceiros, inter
                }
                else
                {
                    prodNFeAvulsa.Cfop = 5152;//Transferência de mercadoria adquirida ou recebida de terceiros, intra
                }
            }
        }

        //Preenche CFOP caso a nota for de Devolução
        private void PreencherCfop(NFeAvulsaNFeProcItens prodNFeAvulsa)
        {
            // For outbound notes, a return uses the return CFOPs. A same-state sale takes the
            // product's sale CFOP with no default, so it can be null. An interstate sale defaults
            // to 6102.
            if (nfeProc.NFe.infNFe.ide.tpNF.Equals(TipoNFe.tnSaida))//Saída
            {
                if (nfeProc.NFe.infNFe.ide.finNFe.Equals(FinalidadeNFe.fnDevolucao))//Caso a Finalidade seja de devolução, faz a troca do CFOP.
                {
                    // The return branch compares the note's recipient state, while the sale branch
                    // below compares destinatarioSelecionado's state.
                    if (nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF != ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF)
                    {
                        // For an interstate outbound return with no configured CFOP, 6202 is used.
                        // For an intrastate return with none configured, the value falls back to
                        // 5202.
                        prodNFeAvulsa.Cfop = prodNFeAvulsa.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoInterestadual?.CFOP ?? 6202;
                    }
                    else
                    {
                        prodNFeAvulsa.Cfop = prodNFeAvulsa.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoSaida?.CFOP ?? 5202;
                    }
                }
                else if (ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF.Equals(destinatarioSelecionado?.pessoaEndereco?.UF))
                {
                    prodNFeAvulsa.Cfop = prodNFeAvulsa.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPVenda?.CFOP;
                }
                else
                {
                    prodNFeAvulsa.Cfop = prodNFeAvulsa.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPVendaInterestadual?.CFOP ?? 6102;
                }
            }
            else
            {
                // For inbound notes, only returns set a CFOP, taken from the inbound-return CFOP
                // with no default. Other inbound notes keep the CFOP set by the conversion.
                if (nfeProc.NFe.infNFe.ide.finNFe.Equals(FinalidadeNFe.fnDevolucao))//Caso a Finalidade seja de devolução, faz a troca do CFOP.                
                {
                    prodNFeAvulsa.Cfop = prodNFeAvulsa.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoEntrada?.CFOP;
                }
            }
        }

        //Aplica preço de Venda no produto
        private void AplicarPreco(NFeAvulsaNFeProcItens prodNFeAvulsa)
        {
            decimal preco = 0;

            // A sale price comes from PrecoDeVenda, and a cost price from ProdutoPreco.PrecoCusto.
            // A purchase price uses PrecoCompra when it is non-zero and falls back to cost
            // otherwise: PrecoCompra 0 and PrecoCusto 7 give 7. Any other tipoPreco leaves the
            // price at 0.
            switch (tipoPreco)
            {
                case TipoPrecoNFe.Venda:
                    preco = prodNFeAvulsa.ProdutoSelecionado?.PrecoDeVenda ?? 0;
                    break;
                case TipoPrecoNFe.Custo:
                    preco = prodNFeAvulsa.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0;
                    break;
                case TipoPrecoNFe.Compra:
                    preco = (prodNFeAvulsa?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0) != 0 ? prodNFeAvulsa.ProdutoSelecionado.ProdutoPreco.PrecoCompra ?? 0 : prodNFeAvulsa?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0;
                    break;
            }

            prodNFeAvulsa.VUnit = preco;
            prodNFeAvulsa.VDesc = prodNFeAvulsa.ProdutoSelecionado?.ValorDesconto ?? 0;
            // The line total is quantity times price minus discount, rounded to two places by
            // Arredondar. For example, price 12.345, quantity 2 and discount 1 give 24.69 − 1 =
            // 23.69.
            prodNFeAvulsa.VTotal = (preco * prodNFeAvulsa.Qtd - prodNFeAvulsa.VDesc).Arredondar(2);
        }

        #endregion


        #region **Data de Entrada do Produto**

        private void dateEditDataEmissao_EditValueChanged(object sender, EventArgs e)
        {
            // The issue date is written with no null check on ide, unlike the exit-date handler
            // below.
            this.nfeProc.NFe.infNFe.ide.dhEmi = this.dateEditDataEmissao.DateTime;
        }

        private void dateEditDataSaida_EditValueChanged(object sender, EventArgs e)
        {
            // The guard skips events raised before the note's ide exists. Unchecking the exit date
            // clears dhSaiEnt.
            if (nfeProc?.NFe?.infNFe?.ide != null)
            {
                if (this.dateEditDataSaida.Checked)
                {
                    this.nfeProc.NFe.infNFe.ide.dhSaiEnt = this.dateEditDataSaida.Value;
                }
                else
                {
                    this.nfeProc.NFe.infNFe.ide.dhSaiEnt = null;
                }
            }
        }

        #endregion


        #region **Finalidade**


        private void comboBoxFinalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only finNFe changes here. CFOPs of items already in the list are not recalculated by
            // this handler, because PreencherCfop runs only when an item is inserted.
            nfeProc.NFe.infNFe.ide.finNFe = (FinalidadeNFe)this.comboBoxFinalidade.SelectedValue;
        }

        //Exibe a forma de tipo operação
        private void comboBoxTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            nfeProc.NFe.infNFe.ide.tpNF = (TipoNFe)comboBoxTipoOperacao.SelectedValue;

            // For an inbound note, the company itself is made the recipient and shown on screen,
            // and the recipient selector is disabled. Switching back to outbound only re-enables
            // the selector and leaves the generated recipient in place.
            if (nfeProc.NFe.infNFe.ide.tpNF.Equals(TipoNFe.tnEntrada))
            {
                this.labelSelecionarDestinatario.Enabled = false;
                new NFeUtil.NFeAvulsa().GerarDestinatario(this.nfeProc, ConfiguracaoSistema.EmpresaSelecionada.pessoa, ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco);
                ParseDestinatarioTela();

            }
            else
            {
                this.labelSelecionarDestinatario.Enabled = true;
            }
        }

        #endregion


        #region **Natureza de Operação**

        private void textBoxNatOp_Validating(object sender, CancelEventArgs e)
        {
            // The nature of operation is stored in upper case when the text box is validated.
            nfeProc.NFe.infNFe.ide.natOp = textBoxNatOp.Text.ToUpper();
        }

        #endregion


        #region **Evento ValueChanged de NumericTextBox**

        private void numericTotaisFrete_ValueChanged(object sender, EventArgs e)
        {
            // A freight change spreads freight over the items and then refreshes totals, det,
            // billing and the form, in that order.
            AplicarFrete();
            PreencherTotais();
            PreencherDetalhes();
            HabilitarCobranca();
            PreencherForm();
        }

        #endregion


        #region **Natureza de Operação**

        private void labelNatOp_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarNaturezaOperacao frm = new FormPesquisarNaturezaOperacao();
                frm.Abrir(this);

                if (frm?.NatOpSelecionada == null)
                {
                    return;
                }
                // The chosen nature is kept in the field and the text box, written to natOp in
                // upper case, and its id is stored in _NFeAvulsaProc.
                this.naturezaDeOperacao = frm.NatOpSelecionada;
                this.textBoxNatOp.Text = naturezaDeOperacao.Descricao;
                this.nfeProc.NFe.infNFe.ide.natOp = naturezaDeOperacao.Descricao.ToUpper();
                this._NFeAvulsaProc.idNaturezaDeOperacao = naturezaDeOperacao.IdNaturezaDeOperacao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelCadastrarNatOp_Click(object sender, EventArgs e)
        {
            // The registration screen only opens here. Nothing it creates is applied to the
            // current note by this handler.
            new CadastroNaturezaOperacao(false).Abrir(this);
        }

        private void numericTotaisOutrasDespesas_ValueChanged(object sender, EventArgs e)
        {
            // A change in other expenses is spread over the items, followed by refreshes of the
            // totals, the billing section and the form.
            this.PreencherVOutros();
            this.PreencherTotais();
            this.HabilitarCobranca();
            this.PreencherForm();
        }
        #endregion
    }
}
