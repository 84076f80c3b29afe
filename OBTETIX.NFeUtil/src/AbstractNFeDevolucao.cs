/*
 * Base class for NF-e return (devolução) documents, built on AbstractNFe. CancelarDevolucao sends
 * a cancellation event to SEFAZ and, once it is accepted, calls the subclass's database hook. The
 * protected helpers fill an NF-e from ProdutosNotas lines (detail, tax groups, billing), pick the
 * series and number, and detect a note SEFAZ already authorized. From an authorized nfeProc they
 * build the local DevolucaoNFCompleta record, post stock movements and record the financial side
 * of each payment form. All of them read the shared static ConfiguracaoSistema and drive the
 * shared TelaEspera waiting screen.
 */
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Servicos.Consulta;
using NFe.Servicos.Retorno;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Imposto;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    using TelaEspera = OBTETIX.TelaEspera.TelaEspera;

    public abstract class AbstractNFeDevolucao : AbstractNFe
    {
        /// <summary>
        /// Subclass hook for the local side of a cancellation. CancelarDevolucao calls it only
        /// after SEFAZ accepts the event, and returns whatever it returns.
        /// </summary>
        protected abstract bool CancelarDevolucaoBancodeDados(DevolucaoNF notaCancelar, String motivoCancelamento, Caixa caixa);

        /// <summary>
        /// Returns true only when SEFAZ registers the cancellation and the subclass hook also
        /// succeeds. It returns false with no message when no certificate serial is set, the
        /// service returns null or no event comes back. A rejected event shows the SEFAZ reason and
        /// also returns false. Exceptions are logged and rethrown.
        /// </summary>
        public bool CancelarDevolucao(DevolucaoNF notaCancelar, String motivoCancelamento, Caixa caixa)
        {
            try
            {
                // Both values are fixed at 1. Convert turns them into the int and short that
                // RecepcaoEventoCancelamento expects.
                var tpAmb = 1;
                var nSeqEvento = 1;

                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Cancelando", null);

                // The event cannot be sent without a certificate, so this returns false before any
                // request is made.
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    TelaEspera.Fechar();
                    return false;
                }
                
                ConfiguracaoServico conf = ConfiguracaoSistema._configuracoes.CfgServico;

                // The service is set to model NFe before ServicosNFe is built from this
                // configuration.
                conf.ModeloDocumento = DFe.Classes.Flags.ModeloDocumento.NFe;
                var servicosNfe = new NFe.Servicos.ServicosNFe(conf);
                // Emitter document, in order of preference: the configured CNPJ, then the
                // configured CPF, then the CNPJ_CPF of the note's company with its mask removed.
                var cnpjEmitente = string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.Emitente.CNPJ) ? ConfiguracaoSistema._configuracoes.Emitente.CPF : ConfiguracaoSistema._configuracoes.Emitente.CNPJ;
                if(string.IsNullOrEmpty(cnpjEmitente))
                    cnpjEmitente = ValidaCPFCNPJ.RetiraMascara(new EmpresaSelecionada().Get(notaCancelar.idEmpresa).pessoa.CNPJ_CPF);

                // The stored id carries an "NFe" prefix, and SEFAZ expects the bare access key.
                // For example, "NFe3519…" becomes "3519…".
                var chave = notaCancelar.id.Replace("NFe", "").Trim();

                RetornoRecepcaoEvento retCancelar = servicosNfe.RecepcaoEventoCancelamento(Convert.ToInt32(tpAmb), Convert.ToInt16(nSeqEvento), notaCancelar.ProtocoloNFe, chave, motivoCancelamento, cnpjEmitente);

                if (retCancelar == null)
                {
                    TelaEspera.Fechar();
                    return false;
                }

                // Every branch inside the loop returns, so only the first procEventoNFe is ever
                // examined.
                if (retCancelar.ProcEventosNFe?.Count > 0)
                {
                    foreach (procEventoNFe retorno in retCancelar.ProcEventosNFe)
                    {
                        if (retorno.retEvento != null)
                        {
                            // Status 135 or 155 (accepted after the deadline) means the event
                            // was registered. Only then is the local cancellation applied.
                            if (retorno.retEvento.infEvento.cStat == 135 || retorno.retEvento.infEvento.cStat == 155)
                            {
                                // The local cancellation runs only for status 135 or 155. The
                                // waiting screen is closed afterwards, so it stays up while the
                                // hook works.
                                bool retorn = CancelarDevolucaoBancodeDados(notaCancelar, motivoCancelamento, caixa);
                                TelaEspera.Fechar();
                                return retorn;
                            }
                            else
                            {
                                TelaEspera.Fechar();
                                MessageBoxPDV.Atencao(retorno.retEvento.infEvento.xMotivo, "Cancelamento Devolução");
                                return false;
                            }
                        }
                        else
                        {
                            // With no per-event answer, the message comes from the batch-level
                            // return instead.
                            TelaEspera.Fechar();
                            MessageBoxPDV.Atencao(retCancelar.Retorno.xMotivo, "Cancelamento Devolução");
                            return false;
                        }
                    }
                }

                // Reached when ProcEventosNFe is null or empty. Nothing was registered, so nothing
                // local is changed.
                TelaEspera.Fechar();
                return false;
            }
            catch (Exception ex)
            {
                // The waiting screen is closed before the exception is logged and rethrown, so the
                // UI is not left blocked.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        
        /// <summary>
        /// Builds NF-e detail number i for one returned line. Quantities and product value use
        /// QtdeDevolucao, not the quantity on the original note: a unit value of 10.50 with 3
        /// returned gives vProd 31.50. A missing EAN becomes "SEM GTIN" and a missing unit becomes
        /// "UN". cProd takes the product's Chamada code when the chain is loaded, and CodigoProduto
        /// otherwise. ICMS, PIS and COFINS always come from the base helpers. ICMSUFDest, IPI and
        /// impostoDevol are added only under the conditions below.
        /// </summary>
        public NFe.Classes.Informacoes.Detalhe.det GetDetalhe(int i, NFe.Classes.Informacoes.infNFe infNFe, ProdutosNotas item)
        {
            var cEan = string.IsNullOrEmpty(item.EAN) ? "SEM GTIN" : item.EAN;
            var det = new det
            {
                prod = new prod
                {
                    nItemPed = i,
                    cBenef = item.CBenef,
                    cEAN = cEan,
                    cEANTrib = cEan,
                    cProd = item?.ProdutoSelecionado?.ProdutoChamada?.Chamada.ToString() ?? item.CodigoProduto,
                    CFOP = item.CFOP,
                    CEST = item.CEST,
                    indTot = IndicadorTotal.ValorDoItemCompoeTotalNF,
                    NCM = item.NCM,
                    qCom = item.QtdeDevolucao,
                    qTrib = item.QtdeDevolucao,
                    uCom = item.Unid ?? "UN",
                    uTrib = item.Unid ?? "UN",
                    vDesc = item.ValorDesconto,
                    vFrete = item.ValorFrete,
                    vOutro = item.ValorOutro,
                    vProd = item.ValorUnitario * item.QtdeDevolucao,
                    vUnCom = item.ValorUnitario,
                    vUnTrib = item.ValorUnitario,
                    xProd = item.DescricaoProduto,
                },
                imposto = new imposto
                {
                    ICMS = new ICMS
                    {
                        TipoICMS = ObterIcmsBasico(item)
                    },
                    COFINS = new COFINS
                    {
                        TipoCOFINS = ObterCofinsBasico(item)
                    },
                    PIS = new PIS
                    {
                        TipoPIS = ObterPisBasico(item)
                    }
                },
                nItem = i
            };

            //Validação do Icms Destino quando NOTA  for de operação interestadual
            if (infNFe != null && infNFe.ide?.idDest == DestinoOperacao.doInterestadual && infNFe.ide?.indFinal == ConsumidorFinal.cfConsumidorFinal && infNFe.dest?.indIEDest == indIEDest.NaoContribuinte)
            {
                // The rate is looked up by emitter UF and destination UF. If no row exists for
                // that pair, no ICMSUFDest group is added and the note goes out without it.
                Aliquotainterestadual aliquotainterestadual = new Aliquotainterestadual().GetOrigemDestino(infNFe.emit.enderEmit.UF.ToString(),
                    infNFe?.dest?.enderDest.UF);
                if (aliquotainterestadual != null)
                {
                    det.imposto.ICMSUFDest = ObterICMSUFDest(item, aliquotainterestadual.Icms);
                }
            }

            // The IPI group is emitted only when the item has an IPI CST. cEnq defaults to 999
            // when none is stored.
            if (!string.IsNullOrEmpty(item.CSTIPI))
            {
                det.imposto.IPI = new IPI
                {
                    cEnq = item.cEnq ?? 999,
                    TipoIPI = ObterIPIBasico(item)
                };
            }

            // Worked example: returning 2 of the 8 units on the original note gives pDevol 25.
            // With vIPI 40 that gives vIPIDevol 40 / 8 × 2 = 10.
            if (item.vIPI > 0)
            {
                det.impostoDevol = new impostoDevol
                {
                    //Percentual de devolução
                    pDevol = (item.QtdeDevolucao / item.QtdNota) * 100,
                    //Informação do IPI devolvido:
                    IPI = new IPIDevolvido
                    {
                        vIPIDevol = ((item.vIPI / item.QtdNota) * item.QtdeDevolucao) ?? 0
                    }
                };
            }

            // Approximate tax total is PIS + COFINS + ICMS only. IPI and the ICMSUFDest values are
            // not added in.
            det.imposto.vTotTrib = det.imposto.PIS.TipoPIS.GetPisValue() + det.imposto.COFINS.TipoCOFINS.GetCofinsValue() + det.imposto.ICMS.TipoICMS.GetIcmsValue();

            return det;
        }

        /// <summary>
        /// Billing has a single duplicate, numbered with the note's nNF and due now, worth vProd.
        /// The invoice's vOrig is vNF rounded to two places by Valor.Arredondar, while vLiq is
        /// vProd. Totals must already be filled in before this is called.
        /// </summary>
        protected cobr GetCobranca(infNFe informacoesNfe)
        {
            // For example, a vNF of 100.456 is stored in vOrig as whatever Valor.Arredondar
            // returns at two places.
            var vNF = Valor.Arredondar(informacoesNfe.total.ICMSTot.vNF, 2);
            return new cobr
            {
                fat = new fat
                {
                    vLiq = informacoesNfe.total.ICMSTot.vProd,
                    vOrig = vNF,
                },
                dup = new List<dup>
                {
                    new dup
                    {
                        nDup = informacoesNfe.ide.nNF.ToString(),
                        dVenc = DateTime.Now,
                        vDup = informacoesNfe.total.ICMSTot.vProd
                    }
                }
            };
        }

        /// <summary>
        /// Maps an authorized nfeProc and its lines into an unsaved DevolucaoNFCompleta. The header
        /// copies identification and ICMSTot values, with nullable totals falling back to 0. It
        /// also stores the serialized XML and starts with Inativo = true. venda and fornecedor are
        /// optional and only supply their ids when given.
        /// </summary>
        protected DevolucaoNFCompleta CriarObjetoDevolucaoCompleta(nfeProc nfeProc, List<ProdutosNotas> listProd, VendaCompleta venda = null, PessoaFornecedor fornecedor = null)
        {

            DevolucaoNFCompleta completo = new DevolucaoNFCompleta
            {
                DevolucaoNf = new DevolucaoNF
                {
                    idDevolucaoNF = null,
                    idVendas = venda?.Vendas?.IdVendas,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFornecedor = fornecedor?.IdFornecedor,
                    NomeFornecedor = nfeProc.NFe.infNFe.dest.xNome?.Trim().ToUpper().Replace("\r\n", ""),
                    id = nfeProc.NFe.infNFe.Id ?? String.Empty,
                    cNF = nfeProc.NFe.infNFe.ide.cNF,
                    natOp = nfeProc.NFe.infNFe.ide.natOp,
                    nNF = nfeProc.NFe.infNFe.ide.nNF,
                    serie = nfeProc.NFe.infNFe.ide.serie,
                    dhEmi = nfeProc.NFe.infNFe.ide.dhEmi,
                    dhSaiEnt = nfeProc.NFe.infNFe.ide.dhSaiEnt,
                    vBC = nfeProc.NFe.infNFe.total.ICMSTot.vBC,
                    vICMS = nfeProc.NFe.infNFe.total.ICMSTot.vICMS,
                    vICMSDeson = nfeProc.NFe.infNFe.total.ICMSTot.vICMSDeson ?? 0,
                    vFCPUFDest = nfeProc.NFe.infNFe.total.ICMSTot.vFCPUFDest ?? 0,
                    vICMSUFDest = nfeProc.NFe.infNFe.total.ICMSTot.vICMSUFDest ?? 0,
                    vICMSUFRemet = nfeProc.NFe.infNFe.total.ICMSTot.vICMSUFRemet ?? 0,
                    vFCP = nfeProc.NFe.infNFe.total.ICMSTot.vFCP ?? 0,
                    vBCST = nfeProc.NFe.infNFe.total.ICMSTot.vBCST,
                    vST = nfeProc.NFe.infNFe.total.ICMSTot.vST,
                    vFCPST = nfeProc.NFe.infNFe.total.ICMSTot.vFCPST ?? 0,
                    vFCPSTRet = nfeProc.NFe.infNFe.total.ICMSTot.vFCPSTRet ?? 0,
                    vProd = nfeProc.NFe.infNFe.total.ICMSTot.vProd,
                    vFrete = nfeProc.NFe.infNFe.total.ICMSTot.vFrete,
                    vSeg = nfeProc.NFe.infNFe.total.ICMSTot.vSeg,
                    vDesc = nfeProc.NFe.infNFe.total.ICMSTot.vDesc,
                    vII = nfeProc.NFe.infNFe.total.ICMSTot.vII,
                    vIPI = nfeProc.NFe.infNFe.total.ICMSTot.vIPI,
                    vIPIDevol = nfeProc.NFe.infNFe.total.ICMSTot.vIPIDevol ?? 0,
                    vPis = nfeProc.NFe.infNFe.total.ICMSTot.vPIS,
                    vCOFINS = nfeProc.NFe.infNFe.total.ICMSTot.vCOFINS,
                    vOutro = nfeProc.NFe.infNFe.total.ICMSTot.vOutro,
                    vNF = nfeProc.NFe.infNFe.total.ICMSTot.vNF,
                    vTotTrib = nfeProc.NFe.infNFe.total.ICMSTot.vTotTrib,
                    XMLNFeProc = ExtNfeProc.ObterXmlString(nfeProc),
                    Inativo = true
                }
            };

            foreach (var item in listProd)
            {
                var nItem = new DevolucaoNFItem
                {
                    IdDevolucaoNFItem = null,
                    IdDevolucaoNF = completo.DevolucaoNf.idDevolucaoNF,
                    IdProduto = item.IdProduto,
                    idVendasItens = item.idVendasItens,
                    NItem = item.NItem,
                    NCM = item.NCM,
                    CEST = item.CEST,
                    CFOP = item.CFOP,
                    CEAN = item.EAN,
                    CProd = item.CodigoProduto,
                    QCom = item.QtdeDevolucao,
                    UCom = item.Unid ?? "UN",
                    VDesc = (item.ValorDesconto / item.QtdNota),
                    VFrete = item.ValorFrete,
                    VOutro = item.ValorOutro,
                    VProd = item.ValorUnitario * item.QtdeDevolucao,
                    VUnCom = item.ValorUnitario,
                    XProd = item.DescricaoProduto,
                    idProdutoGrade = item.IdProdutoGrade,
                    Fracionado = item.Fracionado            
                };
                // The list is created on the first item, so an empty listProd leaves
                // ListaDevolucaoNfItem as it was.
                if (completo.ListaDevolucaoNfItem == null)
                {
                    completo.ListaDevolucaoNfItem = new List<DevolucaoNFItem>();
                }
                completo.ListaDevolucaoNfItem.Add(nItem);
            }

            // The original ProdutosNotas list is kept beside the mapped items.
            completo.ListaDeProdutos = listProd;
            return completo;
        }

        /// <summary>
        /// Posts one stock movement per saved item of the return. The quantity is QCom times the
        /// Fracionado factor. It is negative for an outgoing note (tnSaida) and positive otherwise.
        /// Errors are logged and swallowed, and the finally block always closes the waiting screen,
        /// even one opened by the caller.
        /// </summary>
        protected void AtualizarEstoque(nfeProc notapronta, DevolucaoNF devolucaoNF)
        {
            try
            {
                var dvlNfItems = new DevolucaoNFItem().GetIDdevolucaonf(devolucaoNF);
                if (dvlNfItems != null)
                {
                    TelaEspera.DefinirMensagem("Atualizando estoque...",null);
                    foreach (var item in dvlNfItems)
                    {
                        // This parses as (Fracionado == 0) ? 1 : (Fracionado ?? 1), so both 0 and
                        // null count as 1. For example, QCom 2 with Fracionado 12 gives 24.
                        var qtd = item.QCom * (item?.Fracionado == 0 ? 1 : item?.Fracionado ?? 1);
                        // A stock movement is posted only when GetDevolucaoNFItem finds no movement yet
                        // for this item.
                        if (!(new ProdutoQtd().GetDevolucaoNFItem(item?.IdDevolucaoNFItem, item.IdProduto)?.Count > 0))
                        {
                            // Post(true) records the movement with the item's id, so a repeated
                            // run finds it in the check above and skips it.
                            new ProdutoQtd
                            {
                                IdProduto = item.IdProduto,
                                Qtd = notapronta.NFe.infNFe.ide.tpNF == TipoNFe.tnSaida ? qtd * -1 : qtd,
                                DataMovimentacao = DateTime.Now,
                                Descricao = $"Devolução de NFe N°{devolucaoNF.nNF}",
                                IdEmpresa = devolucaoNF.idEmpresa,
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                IdProdutoGrade = item?.idProdutoGrade,
                                idDevolucaoNFItem = item?.IdDevolucaoNFItem
                            }.Post(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            } 
            finally
            {
                TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Runs only for an incoming note (tnEntrada) and a non-null payment list. Each payment is
        /// handled by its NF-e payment code. Movements made through LancarMovimento are shared
        /// across the loop: the first call creates one and later calls reuse it. Vale presente and
        /// customer credit always create their own separate movement.
        /// </summary>
        protected void AtualizarFinanceiro(Caixa caixa, VendaCompleta venda, List<FinanceiroPagamentoCompleto> listaPagamentos, nfeProc notapronta, DevolucaoNF devolucaoNF)
        {
            if (notapronta.NFe.infNFe.ide.tpNF == TipoNFe.tnEntrada)
            {
                // The movement type id whose Descricao is "DEVOLUCAO". It is null if no such type
                // exists.
                var tipo = new FinanceiroMovimentoTipo().Get(null).FirstOrDefault(b => b.Descricao == "DEVOLUCAO")?.idFinanceiroMovimentoTipo;
                if (listaPagamentos != null)
                {
                    FinanceiroMovimento financeiroMovimento = null;
                    foreach (var pg in listaPagamentos)
                    {
                        FrmPagamento fPg;

                        // Any form id containing "CREDITOCLI" skips the database lookup and is
                        // treated as customer credit through a synthetic FrmPagamento.
                        if (pg.idFormaPagamento.Contains("CREDITOCLI"))
                        {
                            fPg = new FrmPagamento { DescricaoFormaPagamento = "CRÉDITO CLIENTE", FormaPagamentoNFe = "fpCreditoCliente", idFormaPagamento = "9999999999" };
                        }
                        else
                        {
                            fPg = new FrmPagamento().Get(pg.idFormaPagamento, false).FirstOrDefault();
                        }

                        switch (fPg.FormaPagamentoNFe)
                        {
                            case "fpCreditoLoja":
                            {
                                // Store credit is returned starting from the highest installment
                                // number. Each installment with an open ValorRestante absorbs as
                                // much as it can. Example: returning 150 against #3 (100 open) and
                                // #2 (100 open) leaves #3 fully returned with 50 to go, then puts
                                // 50 on #2 and stops.
                                var crediarios = venda.VendasCrediario.OrderByDescending(n => n.NumeroParcela).ToList();
                                decimal valorADevolver = pg.Valor;
                                foreach (var crediario in crediarios)
                                {
                                    if (valorADevolver == 0)
                                        break;

                                    crediario.DevolverTituloRestante(valorADevolver);
                                    if (crediario.ValorRestante > 0)
                                    {
                                        if (crediario.ValorRestante >= valorADevolver)
                                        {
                                            crediario.ValorDevolvido += valorADevolver;
                                            crediario.ValorRestante = crediario.CalcularRestante();
                                            crediario.Put();
                                            valorADevolver = 0;
                                        }
                                        else if (crediario.ValorRestante < valorADevolver)
                                        {
                                            decimal valorParcela = crediario.ValorRestante;
                                            crediario.ValorDevolvido += valorParcela;
                                            crediario.ValorRestante = crediario.CalcularRestante();
                                            crediario.Put();
                                            valorADevolver -= valorParcela;
                                        }
                                    }
                                }

                                // The sale's movement is reloaded after the installments change.
                                // The LancarMovimento call below uses the cash register the sale
                                // was made in, not the current one.
                                venda.financeiroMovimento = new FinanceiroMovimento().GetidVenda(venda.Vendas.IdVendas);
                                // LancarMovimento links the return again, to the movement it
                                // returns, so that link is the one left saved.
                                AtualizarFinanceiroMovimentoDevolucao(devolucaoNF, venda.financeiroMovimento);
                                financeiroMovimento = LancarMovimento(new Caixa().GetIdCaixa(venda.Vendas.IdCaixa), notapronta, devolucaoNF, tipo, pg, fPg, financeiroMovimento);
                                break;
                            }
                            case "fpValePresente":
                            {
                                // Discount, freight, other charges and insurance are summed over
                                // all items of the note. They go into the voucher's movement
                                // beside the payment value.
                                decimal vdesconto = notapronta.NFe.infNFe.det.Sum(x => x.prod.vDesc ?? 0);
                                decimal vFrete = notapronta.NFe.infNFe.det.Sum(x => x.prod.vFrete ?? 0);
                                decimal vOutro = notapronta.NFe.infNFe.det.Sum(x => x.prod.vOutro ?? 0);
                                decimal vSeg = notapronta.NFe.infNFe.det.Sum(x => x.prod.vSeg ?? 0);

                                FinanceiroMovimento financeiroMovimentoCreditoLoja = new FinanceiroMovimento
                                {
                                    idCaixa = caixa.idCaixa,
                                    Data = DateTime.Now,
                                    Descricao = string.Empty,
                                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    idFinanceiroMovimentoTipo = new FinanceiroMovimentoTipo().Get(null).FirstOrDefault(b => b.Descricao == "VALE PRESENTE")?.idFinanceiroMovimentoTipo,
                                    idVendas = devolucaoNF.idVendas,
                                    TotalBruto = pg.Valor,
                                    TotalDesconto = vdesconto,
                                    TotalLiquido = pg.Valor,
                                    TotalAcrescimo = vFrete + vOutro + vSeg
                                };
                                financeiroMovimentoCreditoLoja.Post();
                                AtualizarFinanceiroMovimentoDevolucao(devolucaoNF, financeiroMovimentoCreditoLoja);

                                // The voucher is issued for the payment value and tied to the
                                // movement just posted, so the movement must be posted first to
                                // have an id.
                                var vp = new VendasValePresente().EmitirNovo(pg.Valor, "Devolução de venda", financeiroMovimentoCreditoLoja.idFinanceiroMovimento);
                                var vImprimir = new CupomValePresente(vp);
                                ControleImpressao.Imprimir(this,"Falha ao imprimir Vale Presente",() => vImprimir.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                                break;
                            }
                            // Customer credit gets its own "CREDITO CLIENTE" movement with no
                            // discount or surcharge. A VendasCredito for the full value, unused,
                            // is then linked to the return and to that movement. IdCliente is null
                            // when the sale has no customer.
                            case "fpCreditoCliente":
                            {
                                FinanceiroMovimento financeiroMovimentoCredito = new FinanceiroMovimento
                                {
                                    idCaixa = caixa.idCaixa,
                                    Data = DateTime.Now,
                                    Descricao = string.Empty,
                                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    idFinanceiroMovimentoTipo =
                                        new FinanceiroMovimentoTipo().Get(null).FirstOrDefault(
                                            b => b.Descricao == "CREDITO CLIENTE")?.idFinanceiroMovimentoTipo,
                                    idVendas = devolucaoNF.idVendas,
                                    TotalBruto = pg.Valor,
                                    TotalDesconto = 0,
                                    TotalLiquido = pg.Valor,
                                    TotalAcrescimo = 0
                                };
                                financeiroMovimentoCredito.Post();
                                AtualizarFinanceiroMovimentoDevolucao(devolucaoNF, financeiroMovimentoCredito);

                                var credito = new VendasCredito
                                    {
                                        DataHora = DateTime.Now,
                                        Descricao = "DEVOLUÇÂO DE VENDA",
                                        IdCliente = venda.ClienteSelecionado?.PessoaCliente?.IdCliente,
                                        IdDevolucaoNF = devolucaoNF.idDevolucaoNF,
                                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                        IdFinanceiroMovimento = financeiroMovimentoCredito.idFinanceiroMovimento,
                                        Valor = pg.Valor,
                                        ValorRestante = pg.Valor,
                                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                        Inativo = false,
                                        Usado = false,
                                        ValorUsado = 0
                                    };
                                credito.Post(true);

                                var nota = new NotaGerencialManualCredito(credito, true);
                                // The waiting screen is closed before printing because the print
                                // callback can ask a yes/no question about a second copy.
                                TelaEspera.Fechar();
                                ControleImpressao.Imprimir(this,"Falha ao imprimir Crédito",() =>
                                {
                                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                    if (MessageBoxPDV.Pergunta("Imprimir 2ª via?") == DialogResult.Yes)
                                        nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });

                                break;
                            }
                            // Cash returned on a sale with installments is spread over them in
                            // proportion to each open balance (ValorPagar − ValorDevolvido).
                            // Example: open balances of 60 and 40 with 50 returned give 30 and 20.
                            // Cash on a sale without installments falls to the default case.
                            case "fpDinheiro" when venda.VendasCrediario?.Count > 0:
                            {
                                decimal vTotalPagamento = pg.Valor;
                                decimal vTotal = venda.VendasCrediario.Sum(n => n.ValorPagar - n.ValorDevolvido);
                                // The expected total returned is taken before any installment
                                // changes, so the rounding gap can be measured afterwards.
                                decimal vTotalGeralDevol = venda.VendasCrediario.Sum(n => n.ValorDevolvido) + vTotalPagamento;

                                // With no open balance, nothing is spread here, and the whole
                                // payment shows up as the gap below.
                                if (vTotal > 0)
                                {
                                    foreach (var vcCred in venda.VendasCrediario)
                                    {
                                        var proporcional = Valor.Arredondar(((vcCred.ValorPagar - vcCred.ValorDevolvido) / vTotal) * vTotalPagamento, 2);

                                        vcCred.ValorDevolvido += proporcional;
                                        vcCred.DevolverTituloRestante(proporcional);
                                        vcCred.Put();
                                    }
                                }

                                // This corrects rounding. Three open balances of 10 with 10
                                // returned get 3.33 each, leaving 0.01. That cent goes to the
                                // installment with the largest open balance, so the returned total
                                // matches exactly.
                                var pgDif = vTotalGeralDevol - venda.VendasCrediario.Sum(n => n.ValorDevolvido);
                                if (pgDif != 0)
                                {
                                    // The installment list cannot be empty here, because the case
                                    // guard requires Count > 0.
                                    var vD = venda.VendasCrediario.OrderByDescending(x => x.ValorPagar - x.ValorDevolvido).FirstOrDefault();
                                    vD.ValorDevolvido += pgDif;
                                    vD.Put();
                                }
                                financeiroMovimento = LancarMovimento(caixa, notapronta, devolucaoNF, tipo, pg, fPg, financeiroMovimento);
                                break;
                            }
                            default:
                                financeiroMovimento = LancarMovimento(caixa, notapronta, devolucaoNF, tipo, pg, fPg, financeiroMovimento);
                                break;
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Walks the chain of remainder installments linked by IdVendasCrediarioRestante. It adds
        /// the same amount to each one's ValorDevolvido and recomputes its ValorRestante. Recursion
        /// stops at an entry with no remainder id, and errors are logged and swallowed.
        /// </summary>
        private void DevolverTitulosRestantes(VendasCrediario vcCred, decimal valorDevolvido)
        {
            try
            {
                if (!string.IsNullOrEmpty(vcCred.IdVendasCrediarioRestante))
                {
                    var restante = new VendasCrediario().GetId(vcCred.IdVendasCrediarioRestante);
                    restante.ValorDevolvido += valorDevolvido;
                    restante.ValorRestante = restante.CalcularRestante();

                    DevolverTitulosRestantes(restante, valorDevolvido);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Points the return at the given movement and saves it, so the last call decides which
        /// movement the return keeps.
        /// </summary>
        private static void AtualizarFinanceiroMovimentoDevolucao(DevolucaoNF devolucaoNF, FinanceiroMovimento finMovPresente)
        {
            devolucaoNF.idFinanceiroMovimento = finMovPresente.idFinanceiroMovimento;
            devolucaoNF.Salvar();
        }

        /// <summary>
        /// Creates the return movement only when none is passed in, which lets several payments
        /// share one. Gross is vNF minus freight and other charges, which are counted as surcharge.
        /// Example: vNF 120, freight 15, other 5 gives gross 100 and surcharge 20. Net and paid are
        /// always the full vNF, whatever the payment value. It then posts a FinanceiroPagamento for
        /// this payment and marks any cheque, card, TEF or PicPay record as reversed by it.
        /// </summary>
        private static FinanceiroMovimento LancarMovimento(Caixa caixa, nfeProc notapronta, DevolucaoNF devolucaoNF, string financeiroMovimentoTipo, FinanceiroPagamentoCompleto pg, FrmPagamento frmpg, FinanceiroMovimento financeiroMovimento = null)
        {
            if (financeiroMovimento == null)
            {
                financeiroMovimento = new FinanceiroMovimento
                {
                    idCaixa = caixa.idCaixa,
                    Data = DateTime.Now,
                    Descricao = string.Empty,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFinanceiroMovimentoTipo = financeiroMovimentoTipo,
                    idVendas = devolucaoNF.idVendas,
                    TotalBruto = (devolucaoNF.vNF - (devolucaoNF?.vFrete ?? 0) - (devolucaoNF?.vOutro ?? 0)),
                    TotalDesconto = devolucaoNF.vDesc,
                    TotalAcrescimo = (devolucaoNF?.vFrete ?? 0) + (devolucaoNF?.vOutro ?? 0),
                };
            }
            var vTotalPagamento = devolucaoNF.vNF;
            financeiroMovimento.TotalLiquido = vTotalPagamento;
            financeiroMovimento.ValorPago = vTotalPagamento;

            // Only a movement with no id is posted, so a reused movement is not inserted twice.
            if (string.IsNullOrEmpty(financeiroMovimento.idFinanceiroMovimento))
                financeiroMovimento.Post();

            AtualizarFinanceiroMovimentoDevolucao(devolucaoNF, financeiroMovimento);

            var tef = new VendasTef().GetFinanceiroPagamento(pg?.Tef?.IdFinanceiroPagamento);

            // A TEF or PicPay record that already points to a cancelling payment was reversed
            // before. The method returns without posting a second payment for it.
            if (!string.IsNullOrEmpty(tef?.idFinanceiroPagamentoCancelado))
                return financeiroMovimento;

            var picPay = new VendasPicPay().GetFinanceiroPagamento(pg?.PicPay?.IdFinanceiroPagamento);

            if (!string.IsNullOrEmpty(picPay?.idFinanceiroPagamentoCancelado))
                return financeiroMovimento;

            // The payment carries the payment's own value, while the movement's net holds the note
            // total.
            var financeiroPagamento = new FinanceiroPagamento
            {
                idCaixa = financeiroMovimento.idCaixa,
                idFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento,
                idFormaPagamento = pg.idFormaPagamento,
                Valor = pg.Valor
            };
            financeiroPagamento.Post();

            if (pg.Cheque != null)
            {
                pg.Cheque.Status = StatusCheque.DEVOLVIDO;
                pg.Cheque.Cancelado = true;
                pg.Cheque.IdFinanceiroPagamentoDevolucao = financeiroPagamento.idFinanceiroPagamento;
                pg.Cheque.DataCancelamento = DateTime.Now;
                pg.Cheque.Put();
            }

            if (!string.IsNullOrEmpty(pg?.IdCartaoBandeiraPagamento))
            {
                var cartao = new CartaoBandeiraPagamento().GetById(pg.IdCartaoBandeiraPagamento);
                if (cartao != null)
                {
                    cartao.Inativo = true;
                    cartao.idFinanceiroPagamentoDevolucao = financeiroPagamento.idFinanceiroPagamento;
                    cartao.Put();
                }
            }


            // Stamping the new payment id here is what makes the early return above fire on a
            // later run for the same TEF or PicPay record.
            if (tef != null)
            {
                tef.idFinanceiroPagamentoCancelado = financeiroPagamento.idFinanceiroPagamento;
                tef.Put();
            }

            if (picPay != null)
            {
                picPay.idFinanceiroPagamentoCancelado = financeiroPagamento.idFinanceiroPagamento;
                picPay.Put();
            }

            return financeiroMovimento;

        }

        /// <summary>
        /// Authorized XML readers (autXML) come from the selected company through the base class's
        /// GetautXML.
        /// </summary>
        public static List<autXML> PreencherAutXml()
        {
            return GetautXML(ConfiguracaoSistema.EmpresaSelecionada);
        }

        /// <summary>
        /// A numbering record with no id is inserted with Post(true). Any other is updated with
        /// Put.
        /// </summary>
        protected static void AtualizarVendasNumero(VendasNumero vendasNumero)
        {
            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
                vendasNumero.Post(true);
            else
                vendasNumero.Put();
        }

        /// <summary>
        /// Returns true when SEFAZ already holds this note as authorized (cStat 100) with the same
        /// digest as the local signature. SEFAZ is only queried when the return has no protocol
        /// stored. On a match, the SEFAZ protocol is attached to the nfeProc. The XML is
        /// re-serialized, and the protocol number, series, number, cNF, id and reason are copied
        /// into the return and saved. A different digest or status leaves everything unchanged and
        /// returns false.
        /// </summary>
        protected static bool VerificarSeNotaExisteSefaz(DevolucaoNF nfeDevolucao, nfeProc _nfeproc)
        {
            var existenotanasefaz = false;
            var consultarnfedestinadas = string.Empty;
            var nfeConsultaretorno = string.IsNullOrEmpty(nfeDevolucao.ProtocoloNFe) && consultarnfedestinadas != nfeDevolucao.id.ApenasNumero() ? NFeUtil.ConsultaNFePorChave(nfeDevolucao.id.ApenasNumero()) : null;
            if (nfeConsultaretorno != null && nfeConsultaretorno?.Retorno?.cStat == 100)
            {
                // Comparing SEFAZ's digVal with the local DigestValue confirms that the authorized
                // document is this same signed XML, not another note with the same key.
                if (nfeConsultaretorno?.Retorno?.protNFe?.infProt?.digVal == _nfeproc?.NFe?.Signature?.SignedInfo?.Reference?.DigestValue)
                {
                    existenotanasefaz = true;
                    LogPdv.Instance.Warn($"NFe já encontrada na base de dados da SEFAZ Chave {nfeDevolucao.id.ApenasNumero()}");

                    _nfeproc.protNFe = nfeConsultaretorno.Retorno?.protNFe;
                    nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(_nfeproc);
                    nfeDevolucao.ProtocoloNFe = _nfeproc.protNFe.infProt.nProt;
                    nfeDevolucao.serie = _nfeproc?.NFe?.infNFe?.ide?.serie;
                    nfeDevolucao.nNF = _nfeproc?.NFe?.infNFe?.ide?.nNF;
                    nfeDevolucao.cNF = _nfeproc?.NFe?.infNFe?.ide?.cNF;
                    nfeDevolucao.id = _nfeproc?.NFe?.infNFe?.Id;
                    nfeDevolucao.DescricaoMotivo = nfeConsultaretorno.Retorno?.protNFe?.infProt?.xMotivo;
                    nfeDevolucao.Salvar();
                }
            }

            return existenotanasefaz;
        }

        /// <summary>
        /// Chooses series and number for the note and returns the matching VendasNumero, which is
        /// not saved here. If a record exists and the return already holds a nonzero series and
        /// number that differ from NumeroOnline, those are reused. Otherwise the configured series
        /// is used with the record's NumeroOnline. If no record exists, one is created with the
        /// maximum online and offline numbers for the company, model and series. cNF is always a
        /// fresh random value.
        /// </summary>
        protected static VendasNumero PreencherSerieNumero(DevolucaoNF nfeDevolucao, nfeProc nf)
        {
            var vendasNumero = new VendasNumero().GetIdDevolucaoNF(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, nfeDevolucao.idDevolucaoNF);
            if (vendasNumero != null)
            {
                if (nfeDevolucao?.nNF != vendasNumero.NumeroOnline && (nfeDevolucao?.nNF != 0 && nfeDevolucao?.serie != 0))
                {
                    nf.NFe.infNFe.ide.serie = nfeDevolucao.serie ?? 0;
                    nf.NFe.infNFe.ide.nNF = nfeDevolucao.nNF ?? 0;
                    // cNF is the random number padded to eight digits with leading zeros. For
                    // example, 4321 becomes "00004321".
                    nf.NFe.infNFe.ide.cNF = GetRandom().ToString().PadLeft(8, '0');
                    return vendasNumero;
                }
            }
            var serie = ConfiguracaoSistema._configuracoes.SerieNFe;

            if (vendasNumero == null)
            {
                vendasNumero = new VendasNumero();
                vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, DFe.Classes.Flags.ModeloDocumento.NFe, serie);
                vendasNumero.ModeloDocumento = DFe.Classes.Flags.ModeloDocumento.NFe.ToString();
                vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                vendasNumero.IdVendasNumero = null;
                vendasNumero.SerieOnline = serie;
                vendasNumero.SerieOfline = serie;
                vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, DFe.Classes.Flags.ModeloDocumento.NFe, serie);
                vendasNumero.IdDevolucaoNF = nfeDevolucao.idDevolucaoNF;
            }
            // The series here always comes from configuration, even when an existing record was
            // kept for its NumeroOnline.
            nf.NFe.infNFe.ide.serie = ConfiguracaoSistema._configuracoes.SerieNFe;
            nf.NFe.infNFe.ide.nNF = vendasNumero.NumeroOnline;
            nf.NFe.infNFe.ide.cNF = GetRandom().ToString().PadLeft(8, '0');
            return vendasNumero;
        }
    }
}
