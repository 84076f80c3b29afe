/*
 * Fills the goods-entry screen from an NF-e document and then finalizes the entry. LancarNota
 * drives the whole flow. It validates the form, builds or checks the nfeProc, resolves product
 * grades, offers a price change, saves the note and its items, updates stock and payables, then
 * prints labels and a report and exports layouts. The methods share form state: nfeProcEntrada,
 * produtosDaEntrada, listaProdutosCadastrados, isEntradaManual and entradaNFCompleta.
 * SalvarEntradaNF fills entradaNFCompleta, and everything after it in LancarNota reads the entry's
 * idEntradaNF from there, so the save must come first.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dapper;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.IntegracaoBalanca;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.AlteracaoDePreco;
using OBTETIX.Telas.FormEtiquetas;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Util.Extendidos;
using OBTETIX.Dialogos;
using System;
using OBTETIX.TelaEspera;
using System.Linq;
using System.Collections.Generic;
using NFe.Classes;
using NFe.Utils.NFe;
using System.Data;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using System.Security.Cryptography.X509Certificates;
using DFe.Classes.Flags;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        #region Funções

        /// <summary>
        /// Preecher os campos da tela com os dados da nota fiscal em questão
        /// </summary>
        /// <param name="nfeprocEntrar"></param>
        private void ParseNFeProcParaEntrada(nfeProc nfeprocEntrar)
        {
            // A failure here is logged, the wait screen is closed and the full exception text is
            // shown. The exception is not rethrown, so the caller carries on with whatever fields
            // were filled before the error.
            try
            {
                /*******************************************************************************************************
                ** agora a função recebe os dados da classe e não mais de gridview
                *******************************************************************************************************/
                TelaEspera.TelaEspera.Exibir();
                // The wait screen opened above is closed again in both paths, at the end of the
                // try block and in the catch.
                TelaEspera.TelaEspera.DefinirMensagem("Importando produto", "Aguarde...");
                panelDetalhesProdutos.Visible = false;

                // Each null-conditional chain makes a missing document, or any missing level, give
                // a blank emitter name. The emission date falls back to the current time, and
                // DateTimeOffset.DateTime keeps the note's clock time without its offset.
                textBoxEmitente.Text = nfeprocEntrar?.NFe?.infNFe?.emit?.xNome ?? "";
                dateTimePickerEmissao.Value = nfeprocEntrar?.NFe?.infNFe?.ide?.dhEmi.DateTime ?? DateTime.Now;

                textBoxNaturezaOperacao.Text = nfeprocEntrar?.NFe?.infNFe?.ide?.natOp;
                // The numeric fields fall back to 0 when the identification group or the value is
                // missing.
                TextBoxNumeroNota.Value = nfeprocEntrar?.NFe?.infNFe?.ide?.nNF ?? 0;
                textBoxSerieNota.Value = nfeprocEntrar?.NFe?.infNFe?.ide?.serie ?? 0;
                // An NF-e Id is "NFe" followed by the 44-digit access key, so removing the prefix
                // leaves just the key for the field.
                textBoxChave.Text = nfeprocEntrar?.NFe?.infNFe?.Id?.Replace("NFe", "");
                // The model enum is converted to its name, so the combo box must hold items with
                // those exact names. A missing model defaults to NFe.
                comboBoxModeloDoc.SelectedItem = (nfeprocEntrar?.NFe?.infNFe?.ide?.mod ?? ModeloDocumento.NFe).ToString();
                // All totals come from the ICMSTot group. A note without a total group shows zero
                // in every value field rather than failing.
                textBoxValorNota.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? 0);
                textBoxValorProduto.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vProd ?? 0);
                textBoxDesconto.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? 0);
                textBoxFrete.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vFrete ?? 0);
                textBoxOutrasDespesas.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vOutro ?? 0);
                textBoxValorSeguro.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vSeg ?? 0);
                textBoxVBCIcms.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vBC ?? 0);
                textBoxVIcms.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vICMS ?? 0);
                textBoxIcmsDeson.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vICMSDeson ?? 0);
                textBoxVBCIcmsST.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vBCST ?? 0);
                textBoxVICMSST.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vST ?? 0);
                textBoxviPI.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vIPI ?? 0);
                textBoxPIS.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vPIS ?? 0);
                textBoxCOFINS.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vCOFINS ?? 0);
                textBoxValorFCPST.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vFCPST ?? 0);
                textBoxVFCP.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vFCP ?? 0);
                textBoxValorFcpStRet.Value = (nfeprocEntrar?.NFe?.infNFe?.total?.ICMSTot?.vFCPSTRet ?? 0);
                // A missing infCpl leaves the additional-information field empty.
                textBoxInformacoesAdicionais.Text = nfeprocEntrar?.NFe?.infNFe?.infAdic?.infCpl?.ToString();

                // The observation grid is shown only when there is at least one obsCont entry.
                // When obsCont is null, the lifted comparison with 0 is false and the grid is
                // hidden.
                if (nfeprocEntrar != null && nfeprocEntrar.NFe?.infNFe?.infAdic?.obsCont?.Count > 0)
                {
                    gridControlObservacao.DataSource = nfeprocEntrar?.NFe?.infNFe?.infAdic?.obsCont;
                    gridControlObservacao.Visible = true;
                    // Formatting runs after DataSource is assigned, so the xCampo and xTexto
                    // columns already exist in the view.
                    FormatarGridObs();
                }
                else
                {
                    gridControlObservacao.Visible = false;
                }
                TelaEspera.TelaEspera.Fechar();
                /*******************************************************************************************************
                ** fim    
                *******************************************************************************************************/
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                // The message includes the whole exception, stack trace included, not just its
                // text.
                MessageBoxPDV.Show($"Erro na ParseNFeProcParaEntrada\n\n" + ex, "Entrada de nota", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// formatar grid das observações da nota
        /// </summary>
        private void FormatarGridObs()
        {
            // Any exception here, such as a column name that does not exist, is only logged, and
            // the grid is left as it was.
            try
            {
                gridViewObservacao.OcultarColunas();
                gridViewObservacao.BloquearEdicao();
                // After every column is hidden, only the field label and the field text are given
                // visible positions 1 and 2.
                gridViewObservacao.Columns["xCampo"].VisibleIndex = 1;
                gridViewObservacao.Columns["xTexto"].VisibleIndex = 2;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Processa os dados da tela em uma nota (nfeproc), pegando: totais, itens, faturas, informações adicionais
        /// </summary>
        async void LancarNota()
        {
            // This is an async void method, and its only await comes near the end. Every
            // exception, including those raised after the await, lands in the catch block below,
            // because nothing outside can observe the task.
            try
            {
                if (!ValidarFormulario())
                    return;

                // A manual entry builds nfeProcEntrada from the supplier, the carrier, the
                // identification and the typed lines. An imported entry keeps the nfeProc it
                // already has and only checks its Id.
                if (isEntradaManual)
                {
                    var ide = PreencherIdeNfe();
                    nfeProcEntrada = new NFeEntradaManual(fornecedorSelecionado, transportadoraSelecionada, ide, produtosDaEntrada).ProcessarEntradaManual();
                }

                if (!isEntradaManual)
                {
                    // The Id may be null here, and then ValidarEntradaNFe decides whether the
                    // entry can go on.
                    if (!ValidarEntradaNFe(nfeProcEntrada?.NFe?.infNFe?.Id))
                        return;
                }


                // A product needs a grade when it has at least one grade option but none has been
                // chosen for this entry. For example, a product with three sizes and a null
                // ProdutoGradeEntrada triggers the dialog.
                if ((listaProdutosCadastrados.Where(a => a.ProdutoGrade?.Count > 0 && a.ProdutoGradeEntrada == null)).ToList().Count > 0)
                {
                    MessageBoxPDV.Info("Informe a grade dos produtos!", Text);

                    // After the dialog closes, the loop below reads ProdutoGradeEntrada from the
                    // same listaProdutosCadastrados objects that were passed to the dialog.
                    FormVincularGrade form = new FormVincularGrade(listaProdutosCadastrados, false);
                    form.ShowDialog();
                    form.Dispose();


                    foreach (ProdutosNotas x in produtosDaEntrada)
                    {
                        // Note lines and registered products are paired by item number (NItem
                        // against nIten).
                        ProdutoSelecionado item = listaProdutosCadastrados.FirstOrDefault(n => n.nIten == x.NItem);
                        if (item.ProdutoGradeEntrada != null)
                        {
                            // This runs only when the note line carries an EAN. The grade's
                            // previous EAN is kept as a product EAN record: it is reactivated and
                            // reassigned if it was inactive, or created if it was absent. The
                            // grade then takes the note's EAN and is saved.
                            if (!string.IsNullOrEmpty(x.EAN))
                            {
                                if (!string.IsNullOrEmpty(item.ProdutoGradeEntrada.EAN))
                                {
                                    ProdutoEan ean = new ProdutoEan().GetEan(item.ProdutoGradeEntrada.EAN, true);
                                    if (ean != null)
                                    {
                                        if (ean.Inativo)
                                        {
                                            ean.Inativo = false;
                                            ean.IdProduto = item.ProdutoGradeEntrada.IdProduto;
                                            ean.Put(true);
                                        }
                                    }
                                    else
                                    {
                                        new ProdutoEan
                                        {
                                            EAN = item.ProdutoGradeEntrada.EAN,
                                            IdProduto = item.ProdutoGradeEntrada.IdProduto,
                                            Inativo = false
                                        }.Post(true);
                                    }
                                }
                                item.ProdutoGradeEntrada.EAN = x.EAN;
                                item.ProdutoGradeEntrada.Put();
                            }

                            // The note line records the chosen grade id, and SalvarEntradaNF later
                            // stores that id on each item.
                            x.IdProdutoGrade = item.ProdutoGradeEntrada?.idProdutoGrade;
                        }
                    }
                }

                // The same check runs again after the dialog. If any product with grades still has
                // none chosen, the entry stops here before anything is saved.
                if ((listaProdutosCadastrados.Where(a => a.ProdutoGrade?.Count > 0 && a.ProdutoGradeEntrada == null)).ToList().Count > 0)
                {
                    MessageBoxPDV.Atencao("Você deve selecionar a grade de todos os produtos antes de continuar!", Text);
                    return;
                }

                // The price form is created before the question so that its DialogResult and
                // history list can be read whichever answer is given.
                FormAlteracaoPrecosNFe formAlteracaoPrecosNFe = new(EmpresaSelecionada, produtosDaEntrada);

                if (MessageBoxPDV.Pergunta("Deseja fazer a alteração de preços desta nota?", Text).Equals(DialogResult.Yes))
                {
                    formAlteracaoPrecosNFe.Abrir(this);
                }
                else
                {
                    // Skipping the price change needs the access function for that choice. The
                    // note summary from GerarObsNota is passed with the request, and a denial ends
                    // the entry.
                    if (!ValidarAcesso.ValidarFuncao("ENT-NOTA-NAO-ALTERAR-PRECO", GerarObsNota(), false))
                        return;

                    // Setting OK by hand lets the flow continue to finalization without opening
                    // the price form.
                    formAlteracaoPrecosNFe.DialogResult = DialogResult.OK;
                }

                List<HistoricoProdutoPreco>? listaHistoricoProdutoPreco = formAlteracaoPrecosNFe.listaHistoricoProdutoPreco;

                // If the price form was closed without OK, nothing is saved and the screen keeps
                // its data.
                if (formAlteracaoPrecosNFe.DialogResult.Equals(DialogResult.OK))
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente finalizar a nota?", Text).Equals(DialogResult.Yes))
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando nota...");

                        // SalvarEntradaNF rethrows its errors. A failed save therefore jumps to
                        // the catch below, and stock, payables and price history are never
                        // touched.
                        SalvarEntradaNF(nfeProcEntrada, isEntradaManual);
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Atualizando estoque...");
                        LancarQtdEstoque();

                        // Exibir is called again here instead of DefinirMensagem to change the
                        // wait-screen text.
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando Contas a pagar...");
                        SalvarContasAPagar();

                        // Price history rows are stamped with the saved entry's id, so this must
                        // run after SalvarEntradaNF.
                        AtualizarListaProdutosAlterados(listaHistoricoProdutoPreco);
                        TelaEspera.TelaEspera.Fechar();
                        // The online-store stock update covers only lines without an EAN that are
                        // linked to a registered product.
                        if (eCommerce.Woo.Habilitado)
                        {
                            List<ProdutosNotas>? prodsSemEan = produtosDaEntrada?.Where(n => string.IsNullOrEmpty(n?.EAN) && n?.ProdutoSelecionado?.Produto != null)?.ToList();
                            if (prodsSemEan?.Count > 0)
                            {
                                List<OBTETIX.Model.Produto.Produto>? produtos = prodsSemEan?.Select(n => n?.ProdutoSelecionado?.Produto)?.ToList();
                                eCommerce.Woo.Produtos.AtualizarEstoque(produtos);
                            }
                        }

                        if (MessageBoxPDV.Show("Finalizada com sucesso!\nImprimir Etiquetas?", "Entrada de mercadoria", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                        {
                            TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando etiquetas...");
                            DynamicParameters dp = new();
                            // The label query filters by this entry's id and falls back to an
                            // empty string when the id is null. The next line reads idEmpresa
                            // straight from entradaNFCompleta.entradaNF.
                            dp.Add("idEntradaNF", entradaNFCompleta?.entradaNF?.idEntradaNF ?? "");
                            List<ProdutoSelecionado> prodsCod = new ProdutoSelecionado().GetFiltroAvancado(dp, entradaNFCompleta.entradaNF.idEmpresa, false, false, false);
                            TelaEspera.TelaEspera.Fechar();
                            new FormEtiquetaProduto(prodsCod, entradaNFCompleta?.entradaNF?.id, true).Abrir(this);
                        }
                        // The entry report is previewed whether or not labels were printed.
                        new RelatorioEntradaMercadoria(entradaNFCompleta?.entradaNF?.idEntradaNF).Preview();

                        // The screen is cleared only after the report has been built, because the
                        // report reads its data from the saved entry id.
                        LimparTodosControlesTela();


                        isDescartarAlteracoes = false;

                        ExportarBalanca balanca = new ExportarBalanca();
                        // This is the method's only await. The scale layout is generated after the
                        // screen has already been cleared.
                        await balanca.GerarLayoutBalancaAsync();

                        //exporta produtos para o leitor busca preco
                        ExportarBuscaPreco.ExportarLayoutAsync();

                        // Choosing a company is enabled again, so a new entry can start.
                        HabilitarSelecionarEmpresa();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the screen is cleared as well, so the typed or imported data is
                // lost. Only the exception message is shown.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                LimparTodosControlesTela();
                MessageBoxPDV.Show($"Erro na entrada de nota\n\n" + ex.Message, "Entrada de nota", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Atualiza listaa de produtos alterados
        /// </summary>
        /// <param name="listaProdAlterados"></param>
        private void AtualizarListaProdutosAlterados(List<HistoricoProdutoPreco> listaProdAlterados)
        {
            // Each history row gets the entry id and is saved one by one. An error, including a
            // null list, is only logged, and the rows not yet reached stay unsaved.
            try
            {
                listaProdAlterados.ForEach(x =>
                {
                    x.idEntradaNF = entradaNFCompleta.entradaNF.idEntradaNF;
                    x.Put();
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Turns nfeproc into the entry header and its items and stores them in entradaNFCompleta.
        /// isEmEdicao becomes the header's EmEdicao flag.
        /// </summary>
        private void SalvarEntradaNF(nfeProc nfeproc, bool isEntradaManual, bool isEmEdicao = false)
        {
            try
            {
                // A missing header starts a new, empty entradaNFCompleta, so the property reads
                // below cannot hit null.
                if (entradaNFCompleta?.entradaNF == null)
                    entradaNFCompleta = new();

                // The document version is always set to "4.00" before the XML is stored.
                nfeproc.versao = "4.00";

                // The Id is filled in only when it is empty. An imported note with a configured
                // certificate serial goes through Assina. An entry in edit mode reuses the key
                // typed on screen. Otherwise cNF is left-padded with zeros to 44 characters, so
                // "12345678" becomes 36 zeros followed by "12345678".
                if (string.IsNullOrEmpty(nfeproc.NFe.infNFe.Id))
                {
                    if (!isEntradaManual && !string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                        ExtNFe.Assina(nfeproc.NFe, ConfiguracaoSistema._configuracoes.CfgServico, (X509Certificate2)null);

                    else if (entradaNFCompleta?.entradaNF?.EmEdicao == true && !string.IsNullOrEmpty(textBoxChave.Text))
                        nfeproc.NFe.infNFe.Id = textBoxChave.Text;

                    else
                        nfeproc.NFe.infNFe.Id = nfeproc.NFe.infNFe.ide.cNF.PadLeft(44, '0');
                }

                // The check fails before anything is saved, because every header value below is
                // read from ICMSTot.
                if (nfeproc.NFe.infNFe.total == null)
                    throw new Exception("Totais da NF-e não informados");

                // The previous idEntradaNF is carried into the rebuilt header. Every other header
                // field is replaced from nfeproc, and the supplier name is trimmed, upper-cased
                // and stripped of CRLF pairs.
                entradaNFCompleta.entradaNF ??= new();
                string guid = entradaNFCompleta.entradaNF.idEntradaNF;
                entradaNFCompleta.entradaNF = new EntradaNF()
                {
                    idEntradaNF = guid,
                    idEmpresa = EmpresaSelecionada.IdEmpresa,
                    idFornecedor = fornecedorSelecionado?.pessoaFornecedor.IdFornecedor,
                    NomeFornecedor = fornecedorSelecionado?.pessoa?.RazaoSocial?.Trim()?.ToUpper()?.Replace("\r\n", ""),
                    id = nfeproc.NFe.infNFe.Id ?? "MANUAL",
                    cNF = nfeproc.NFe.infNFe.ide.cNF,
                    natOp = nfeproc.NFe.infNFe.ide.natOp,
                    nNF = nfeproc.NFe.infNFe.ide.nNF,
                    serie = nfeproc.NFe.infNFe.ide.serie,
                    dhEmi = nfeproc.NFe.infNFe.ide.dhEmi,
                    dhSaiEnt = nfeproc.NFe.infNFe.ide.dhSaiEnt,
                    vBC = nfeproc.NFe.infNFe.total.ICMSTot.vBC,
                    vBCST = nfeproc.NFe.infNFe.total.ICMSTot.vBCST,
                    vCOFINS = nfeproc.NFe.infNFe.total.ICMSTot.vCOFINS,
                    vDesc = nfeproc.NFe.infNFe.total.ICMSTot.vDesc,
                    vFrete = nfeproc.NFe.infNFe.total.ICMSTot.vFrete,
                    vICMS = nfeproc.NFe.infNFe.total.ICMSTot.vICMS,
                    vII = nfeproc.NFe.infNFe.total.ICMSTot.vII,
                    vIPI = nfeproc.NFe.infNFe.total.ICMSTot.vIPI,
                    vNF = nfeproc.NFe.infNFe.total.ICMSTot.vNF,
                    cOutro = nfeproc.NFe.infNFe.total.ICMSTot.vOutro,
                    vPis = nfeproc.NFe.infNFe.total.ICMSTot.vPIS,
                    vProd = nfeproc.NFe.infNFe.total.ICMSTot.vProd,
                    vST = nfeproc.NFe.infNFe.total.ICMSTot.vST,
                    vSeg = nfeproc.NFe.infNFe.total.ICMSTot.vSeg,
                    vTotTrib = nfeproc.NFe.infNFe.total.ICMSTot.vTotTrib,
                    XMLNFeProc = ExtNfeProc.ObterXmlString(nfeproc),
                    DataHoraEntrada = DateTime.Now,
                    NotaManual = this.isEntradaManual,
                    EmEdicao = isEmEdicao,

                };

                // The header is saved before the items, and each item takes its idEntradaNF from
                // this header.
                entradaNFCompleta.entradaNF.Salvar();

                // The branch uses the form's isEntradaManual field, not the parameter that was
                // checked above.
                if (this.isEntradaManual)
                {
                    foreach (ProdutosNotas item in produtosDaEntrada)
                    {
                        // The description is cut to its first 100 characters and the code to its
                        // first 20. For example, a 130-character description keeps only its first
                        // 100.
                        if (item.DescricaoProduto.Length > 100)
                            item.DescricaoProduto = item.DescricaoProduto.Substring(0, 100);
                        if (item.CodigoProduto.Length > 20)
                            item.CodigoProduto = item.CodigoProduto.Substring(0, 20);

                        // A line whose item number already exists reuses that item's id, and only
                        // new lines are added to the list. Saving the same manual entry twice
                        // therefore does not duplicate its items in memory.
                        EntradaNFItem? itemNfe = entradaNFCompleta.entradaNFItem?.FirstOrDefault(x => x.nItem == item.NItem);
                        // vProd is the unit price times quantity, minus discount, plus surcharge,
                        // freight and other costs. For example, unit 10, quantity 3, discount 2,
                        // surcharge 1, freight 4 and other 0 give 30 - 2 + 1 + 4 + 0 = 33.
                        EntradaNFItem entradaNFItemReturn = new EntradaNFItem()
                        {
                            idEntradaNFItem = itemNfe?.idEntradaNFItem,
                            idEntradaNF = entradaNFCompleta.entradaNF.idEntradaNF,
                            idProduto = item.ProdutoSelecionado.Produto.IdProduto,
                            nItem = item.NItem,
                            NCM = item.NCM,
                            CEST = item.CEST,
                            CFOP = item.CFOP,
                            cEAN = item.EAN ?? string.Empty,
                            cProd = item.CodigoProduto,
                            qCom = item.QtdSemFracao,
                            qComNota = item.Qtd,
                            uCom = item.Unid,
                            vDesc = item.ValorDesconto,
                            vFrete = item.ValorFrete,
                            vOutro = item.ValorOutro,
                            vProd = item.ValorUnitario * item.Qtd - item.ValorDesconto + item.ValorAcrescimo + item.ValorFrete + item.ValorOutro,
                            vST = item.vST,
                            vPIS = item.vPIS,
                            vICMS = item.vIcms,
                            pICMS = item.pIcms,
                            pIPI = item.pIPI,
                            vBC = item.vBCIcms,
                            vBCST = item.vBcStDest,
                            CST = item.CSTICMS,
                            vUnCom = item.ValorUnitarioSemFracao,
                            xProd = item.DescricaoProduto,
                            Fracionado = item.Fracionado,
                            idProdutoGrade = item?.ProdutoSelecionado?.ProdutoGradeEntrada?.idProdutoGrade,
                        };

                        entradaNFItemReturn.Salvar();

                        // A new line creates the item list if there is none and then adds the
                        // item.
                        if (itemNfe == null)
                        {
                            if (entradaNFCompleta.entradaNFItem == null)
                                entradaNFCompleta.entradaNFItem = new();

                            entradaNFCompleta.entradaNFItem.Add(entradaNFItemReturn);
                        }
                    }
                }
                else
                {
                    // For an imported note, each registered product becomes one item built from
                    // its note detail (detProdutoNFe). The quantity as written on the note comes
                    // from the matching produtosDaEntrada line.
                    if (entradaNFCompleta?.entradaNFItem == null)
                        entradaNFCompleta.entradaNFItem = new();

                    foreach (var item in listaProdutosCadastrados)
                    {
                        var itensNF = produtosDaEntrada.FirstOrDefault(n => n.NItem == item.nIten);

                        EntradaNFItem _entradaNFItemReturn = new()
                        {
                            idEntradaNF = entradaNFCompleta.entradaNF.idEntradaNF,
                            idProduto = item.Produto.IdProduto,
                            nItem = item.detProdutoNFe.nItem,
                            infAdProduto = item.detProdutoNFe.infAdProd,
                            NCM = item.detProdutoNFe.prod.NCM,
                            CEST = item.detProdutoNFe.prod.CEST,
                            CFOP = item.detProdutoNFe.prod.CFOP,
                            cEAN = item.detProdutoNFe.prod.cEAN,
                            cProd = item.detProdutoNFe.prod.cProd,
                            qCom = item.detProdutoNFe.prod.qCom,
                            qComNota = itensNF.Qtd,
                            uCom = item.detProdutoNFe.prod.uCom,
                            vDesc = item.detProdutoNFe.prod.vDesc,
                            vFrete = item.detProdutoNFe.prod.vFrete,
                            vOutro = item.detProdutoNFe.prod.vOutro,
                            vProd = item.detProdutoNFe.prod.vProd,
                            vSeg = item.detProdutoNFe.prod.vSeg ?? 0,
                            vUnCom = item.detProdutoNFe.prod.vUnCom,
                            xPed = item.detProdutoNFe.prod.xPed,
                            xProd = item.Produto.Descricao,
                            Fracionado = item.Produto.Fracionado,
                            idProdutoGrade = item.ProdutoGradeEntrada?.idProdutoGrade,
                            DividirFracao = item.Produto.DividirFracao,
                            Cancelado = false,
                            PrecoVenda = item.PrecoDeVenda,
                        };
                        // Imported items are always saved as new objects and appended. Unlike the
                        // manual branch, they are not matched against existing items.
                        _entradaNFItemReturn.Salvar();

                        entradaNFCompleta.entradaNFItem.Add(_entradaNFItemReturn);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so LancarNota stops before updating stock
                // and payables when this save fails.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        #endregion
    }
}
