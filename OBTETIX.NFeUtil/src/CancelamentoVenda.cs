/*
 * Cancels a sale with the tax authority, in the local database, or both. CancelarNFe chooses the
 * path. With no sale object, it sends the cancellation event and then finds the sale through the
 * access key in the reply. With a sale but no protocol, it changes only the database. With both,
 * it sends the event and uses the given sale. CancelarNFeSefazeBancodeDados makes the authority
 * call and, on an accepted reply, passes the event to CancelarNFeBancodeDados. That method records
 * the cancellation, flags the sale and its items, returns stock and reverses the financial
 * movement, payments, cheques and card-brand records.
 */
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes.Servicos.Consulta;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTroca;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Has only static methods and keeps no fields, but each call reads and changes the settings
    /// held in ConfiguracaoSistema.
    /// </summary>
    public class CancelamentoVenda
    {
        /// <summary>
        /// Cancelar Nota Fiscal NFe
        /// </summary>
        /// <param name="vendas">Caso nesse parametro for passado algum valor e o protocolo não for informado ele ira cancelar somente na base de dados</param>
        public static VendasCanceladas CancelarNFe(string protocolo, string chave, string motivoCancelamento, ModeloDocumento mod, Vendas vendas = null)
        {
            try
            {
                // Without a sale the protocol is still sent. The sale is looked up afterwards from
                // the access key that the authority echoes back.
                if (vendas == null)
                {
                    return CancelarNFeSefazeBancodeDados(protocolo, chave, motivoCancelamento, mod);
                }
                else if (string.IsNullOrEmpty(protocolo))
                {
                    // No protocol means nothing goes to the authority. The cancellation record
                    // then gets empty strings for key, event id and both protocol numbers.
                    return CancelarNFeBancodeDados(vendas, motivoCancelamento);
                }
                else
                {
                    return CancelarNFeSefazeBancodeDados(protocolo, chave, motivoCancelamento, mod, vendas);
                }
            }
            catch (Exception ex)
            {
                // Closes the wait screen and logs the error. The bare "throw;" rethrows it with
                // its original stack trace, so callers still see the failure.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the cancellation event to the tax authority. The database is only changed when the
        /// reply carries status 135 or 155; every other outcome closes the wait screen and returns null.
        /// </summary>
        public static VendasCanceladas CancelarNFeSefazeBancodeDados(string protocolo, string chave, string motivoCancelamento, ModeloDocumento mod, Vendas vendas = null)
        {
            try
            {
                // The sequence number and tpAmb are fixed constants. The Convert calls below only
                // change them to the int and short types the service call takes.
                const int seqEvento = 1;
                const short tpAmb = 1;
                // The wait screen opens before any check, and the later return paths close it
                // again.
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Cancelando", "");
                // Without a certificate serial in the settings, no event is sent and the method
                // returns null.
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    return null;
                }

                var cfgServico = ConfiguracaoSistema._configuracoes.CfgServico;
                // The document model is set on the service configuration before ServicosNFe is
                // built from it.
                cfgServico.ModeloDocumento = mod;

                var servicosNFe = new ServicosNFe(cfgServico);
                // CNPJ is preferred, and CPF is used when CNPJ is null or empty. For example, CNPJ
                // "" with CPF "123" gives "123".
                var cnpjSelect = string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.Emitente.CNPJ) ? ConfiguracaoSistema._configuracoes.Emitente.CPF : ConfiguracaoSistema._configuracoes.Emitente.CNPJ;
                // Only a null result, with a sale given, falls back to the CNPJ_CPF of the sale's
                // company. The mask is removed from that value.
                if (cnpjSelect == null && vendas != null)
                {
                    // CASO O BANCO DE DADOS FOR DO ADM SOMENTE TERÁ A EMPRESA NO CAIXA QUE E O ADMINISTRATIVO ACESSANDO, LOGO PEGARA O CNPJ PELO IDEMPRESA QUE O USUARIO ESTA 
                    cnpjSelect = ValidaCPFCNPJ.RetiraMascara(new EmpresaSelecionada().Get(vendas.IdEmpresa).pessoa.CNPJ_CPF);
                }
                RetornoRecepcaoEvento retornoEventoNFCe = servicosNFe.RecepcaoEventoCancelamento(Convert.ToInt32(seqEvento), Convert.ToInt16(tpAmb), protocolo, chave, motivoCancelamento, cnpjSelect);
                if (retornoEventoNFCe != null)
                {
                    // Only the first element of ProcEventosNFe decides the outcome, because every
                    // branch inside the loop body returns.
                    if (retornoEventoNFCe.ProcEventosNFe?.Count > 0)
                    {
                        foreach (procEventoNFe protocoleRetornoSefaz in retornoEventoNFCe.ProcEventosNFe)
                        {
                            if (protocoleRetornoSefaz.retEvento != null)
                            {
                                // 135 and 155 are the statuses this code treats as a registered
                                // cancellation. Any other status shows the authority's reason for 10
                                // and returns null.
                                if (protocoleRetornoSefaz.retEvento.infEvento.cStat == 135 || protocoleRetornoSefaz.retEvento.infEvento.cStat == 155)
                                {
                                    // When no sale was passed, it is found through the stored NFe
                                    // record for the echoed access key. If either lookup finds
                                    // nothing, null is returned and the database is left
                                    // unchanged.
                                    if (vendas == null)
                                    {
                                        VendasNFeProc vendasNFeProc = new VendasNFeProc().GetChaveNFe(protocoleRetornoSefaz.retEvento?.infEvento?.chNFe);
                                        TelaEspera.TelaEspera.Fechar();
                                        if (vendasNFeProc != null)
                                        {
                                            vendas = new Vendas().Get(vendasNFeProc.idVendas);
                                        }
                                        if (vendas == null)
                                        {
                                            return null;
                                        }
                                    }
                                    // Passing the authority's event fills the key, event id and
                                    // protocol fields of the cancellation record.
                                    VendasCanceladas vendasCanceladas = CancelarNFeBancodeDados(vendas, motivoCancelamento, protocoleRetornoSefaz);
                                    TelaEspera.TelaEspera.Fechar();
                                    return vendasCanceladas;
                                }
                                else
                                {
                                    TelaEspera.TelaEspera.Fechar();
                                    MessageBoxPDV.Atencao(protocoleRetornoSefaz.retEvento.infEvento.xMotivo, "Cancelamento Venda", 10);
                                    return null;
                                }
                            }
                            else
                            {
                                // With no retEvento in the first event, the message shown comes
                                // from the top-level Retorno instead.
                                TelaEspera.TelaEspera.Fechar();
                                MessageBoxPDV.Atencao(retornoEventoNFCe.Retorno.xMotivo, "Cancelamento Venda", 10);
                                return null;
                            }
                        }
                    }
                }
                // Reached when the reply is null or holds no events.
                TelaEspera.TelaEspera.Fechar();
                return null;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Retornar o cancelamento da venda
        /// </summary>
        public static VendasCanceladas CancelarNFeBancodeDados(Vendas vendas, string motivo, procEventoNFe protocoleRetornoSefaz = null)
        {
            try
            {
                // MotivoCancelamento and XMotivo both get the caller's reason. Without an event,
                // the key, event id and protocol fields are empty strings.
                VendasCanceladas vendasCanceladas = new VendasCanceladas()
                {
                    ChNFe = protocoleRetornoSefaz == null ? "" : protocoleRetornoSefaz.evento.infEvento.chNFe,
                    DataCancelamento = DateTime.Now,
                    IdEmpresa = vendas.IdEmpresa,
                    IdVendas = vendas.IdVendas,
                    IdEvento = protocoleRetornoSefaz == null ? "" : protocoleRetornoSefaz.evento.infEvento.Id,
                    IdVendasCanceladas = null,
                    MotivoCancelamento = motivo,
                    XMotivo = motivo,
                    NProtEvento = protocoleRetornoSefaz == null ? "" : protocoleRetornoSefaz.evento.infEvento.detEvento.nProt,
                    NProtRetorno = protocoleRetornoSefaz == null ? "" : protocoleRetornoSefaz.retEvento.infEvento.nProt,
                    XML_Evento = FuncoesXml.ClasseParaXmlString(protocoleRetornoSefaz)
                };
                // The cancellation record is saved first, then the sale is flagged, then each of
                // its items.
                vendasCanceladas.Post(true);
                vendas.Cancelado = true;
                vendas.Put();

                var vendasItens = new VendasItens().Get(vendas.IdVendas, true);
                // The sale number is read once and used in the stock description of every item.
                VendasNumero vendasNumero = new VendasNumero().GetidVendas(vendas.IdEmpresa, vendas.IdVendas);
                foreach (VendasItens vendasItem in vendasItens)
                {
                    vendasItem.Cancelado = true;
                    vendasItem.Put();

                    /// TROCA   
                    List<TrocaItens> trocaItens = new TrocaItens().GetIdVendasItens(vendasItem.idVendasItens);
                    // Adds up the quantities of this item already returned through exchanges. A
                    // null list counts as 0.
                    decimal troca = trocaItens?.Sum(n => n.Quantidade) ?? 0;

                    // se não tiver devolvido esse produto, faça a devolução para o produtoQtd
                    if (!(troca >= vendasItem.Quantidade))
                    {
                        decimal qdtNova = vendasItem.Quantidade - troca;
                        // The description uses the online receipt number, or the offline number
                        // when the online one is 0 or less.
                        new ProdutoQtd
                        {
                            DataMovimentacao = DateTime.Now,
                            IdEmpresa = vendas.IdEmpresa,
                            IdProduto = vendasItem.idProduto,
                            IdProdutoQtd = null,
                            Qtd = qdtNova,
                            Descricao = "Cancelamento de Venda Cupom " + (vendasNumero.NumeroOnline <= 0 ? vendasNumero.NumeroOfline.ToString() : vendasNumero.NumeroOnline.ToString()),
                            idUsuario = vendas.IdUsuario,
                            IdProdutoGrade = vendasItem?.idProdutoGrade,
                            idVendasItens = vendasItem?.idVendasItens,
                        }.Post(true);
                    }
                }

                // Cancelar MOVIMENTO financeiro e criar um pagamento no modelo entrada para cancelar o modelo de saida
                FinanceiroMovimentoSelecionado move = new FinanceiroMovimentoSelecionado().GetidVenda(vendas.IdVendas);
                var financeiroMovimentoTipo = new FinanceiroMovimentoTipo().Get();
                // Picks the sale's movement whose type is the one described "VENDA". If none
                // matches, the whole financial block is skipped and only the NFe record below is
                // updated.
                var movimentoVenda = move.FinanceiroMovimento.FirstOrDefault(db => db.idFinanceiroMovimentoTipo == financeiroMovimentoTipo?.Where(b => b.Descricao == "VENDA")?.FirstOrDefault()?.idFinanceiroMovimentoTipo);
                if (movimentoVenda != null)
                {
                    // The old id is kept because payments, cheques and card records are found
                    // through it after the movement's id is cleared.
                    var idFinanceiroMovimentoAntesAlteracao = movimentoVenda.idFinanceiroMovimento;
                    // As with the other records written here, the id is cleared before Post. The
                    // movement is then stored with the "CANCELAMENTO DE VENDA" type, the sale's
                    // cash register and the current date.
                    movimentoVenda.idFinanceiroMovimento = null;
                    movimentoVenda.idFinanceiroMovimentoTipo = financeiroMovimentoTipo.FirstOrDefault(b => b.Descricao == "CANCELAMENTO DE VENDA")?.idFinanceiroMovimentoTipo;
                    movimentoVenda.idCaixa = vendas.IdCaixa;
                    movimentoVenda.Data = DateTime.Now;
                    movimentoVenda.Post();


                    /// CANCELAR O PAGAMENTO E CRIAR UM MODELO INVERSO PRO CANCELAMENTO
                    foreach (FinanceiroPagamento item in move.FinanceiroPagamento.Where(a => a.idFinanceiroMovimento == idFinanceiroMovimentoAntesAlteracao).ToList())
                    {
                        // se o pagamento de tef ou de picpay ainda não foi cancelado fara o cancelamento a baixo
                        VendasTef venTef = new VendasTef().GetFinanceiroPagamento(item?.idFinanceiroPagamento);
                        // A payment whose TEF record already names a cancelling payment is
                        // skipped, and the check at 221 does the same for the second payment
                        // record.
                        if (string.IsNullOrEmpty(venTef?.idFinanceiroPagamentoCancelado))
                        {
                            VendasPicPay vendasPicPay = new VendasPicPay().GetFinanceiroPagamento(item?.idFinanceiroPagamento);
                            if (string.IsNullOrEmpty(vendasPicPay?.idFinanceiroPagamentoCancelado))
                            {
                                // The payment is re-posted against the cancellation movement, with
                                // value minus change and the change negated. For example, Valor
                                // 100 and Troco 20 become Valor 80 and Troco -20.
                                item.idFinanceiroPagamento = null;
                                item.idFinanceiroMovimento = movimentoVenda.idFinanceiroMovimento;
                                item.idCaixa = movimentoVenda.idCaixa;
                                item.Valor = item.Valor - item.Troco;
                                item.Troco = item.Troco * -1;
                                item.Post();

                                /// SE NÃO HOUVER PROBLEMAS ENTÃO ELE FAZ O CANCELAMENTO POIS JÁ FORAM CONFIRMADOS
                                /// SE HOUVER ERRO OCORRE DE ELE NÃO CONFIRMAR E SUMIR A VENDA DA BUSCA DE VENDAS PARA QUE VOLTE COMEÇE O PROCESSO DE NOVO
                                /// E SE POR ACASO AS PARCELAS DO TEF NÃO HOUVER PROBLEMOS ELE FAZ O VINCULO COM O PAGAMENTO DO MOVIMENTO DE CANCELAMENTO
                                if (venTef != null)
                                {
                                    // Stores the payment id as it stands after Post. Once this
                                    // value is non-empty, a later run skips this payment at the
                                    // check above.
                                    venTef.idFinanceiroPagamentoCancelado = item.idFinanceiroPagamento;
                                    venTef.Put();
                                }

                                if (vendasPicPay != null)
                                {
                                    vendasPicPay.idFinanceiroPagamentoCancelado = item.idFinanceiroPagamento;
                                    vendasPicPay.Put();
                                }
                            }
                        }

                    }

                    /// Cheques
                    List<Cheque> cheques = new Cheque().GetFinanceiroMovimento(idFinanceiroMovimentoAntesAlteracao);
                    // Every cheque of the old movement gets the separated-cancel status, the
                    // cancelled flag and the current date.
                    if (cheques?.Count > 0)
                    {
                        foreach (var cheque in cheques)
                        {
                            cheque.Status = SharedModel.SharedCheque.StatusCheque.CANCELADO_SEPARADO;
                            cheque.Cancelado = true;
                            cheque.DataCancelamento = DateTime.Now;
                            cheque.Put();
                        }
                    }

                    /// Modulo de Bandeiras do cartão
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao.GetValueOrDefault())
                    {
                        // With card-brand control on, every payment of the old movement is loaded
                        // again. This includes payments skipped above, and each linked card-brand
                        // record is set inactive.
                        var cartaoBandeiraPagamentoList = new FinanceiroPagamento().GetidFinanceiroMovimento(idFinanceiroMovimentoAntesAlteracao);
                        if (cartaoBandeiraPagamentoList?.Count > 0)
                        {
                            foreach (var finPag in cartaoBandeiraPagamentoList)
                            {
                                var cartBand = new CartaoBandeiraPagamento().GetFinanceiroPagamento(finPag.idFinanceiroPagamento);
                                if (cartBand != null)
                                {
                                    cartBand.Inativo = true;
                                    cartBand.Put();
                                }
                            }
                        }
                    }
                }

                // cancelar "PROTOCOLO" na tabela de NFe
                VendasNFeProc conVendasNFeProc = new VendasNFeProc().GetIdVendas(vendas.IdVendas);
                if (conVendasNFeProc != null)
                {
                    // The reason is upper-cased behind a fixed prefix. For example, "troca"
                    // becomes "[CANCELADA] : TROCA". This runs whether or not a financial movement
                    // was found.
                    conVendasNFeProc.DescricaoMotivo = "[CANCELADA] : " + motivo.ToUpper();
                    conVendasNFeProc.Put();
                }
                // Returns the same cancellation object that was posted at the start.
                return vendasCanceladas;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
    }
}
