/*
 * Builds, signs and sends electronic invoices (NFe and NFC-e) held in the shared static _nfe, and
 * records authorization results against the sale. GerarNFe fills _nfe from a complete sale or from
 * a sale id. It signs the document when a certificate serial is configured and sets the
 * supplementary QR-code block according to the document model. EmitirNFeSincrona and
 * EmitirNFeAssincrona send that same _nfe and wrap it, together with the returned protocol, in an
 * nfeProc, so the document they send is whatever GerarNFe last left in _nfe.
 * AtualizarNfePeloConsultaProc pairs a document with a protocol from a status query, stores it,
 * and moves the online number and series onto the sale.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Utils.InformacoesSuplementares;
using NFe.Danfe.Base;
using NFe.Classes.Informacoes.Cobranca;
using System;
using System.Collections.Generic;
using System.Linq;
using FastReport;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Util;
using NFe.Servicos.Retorno;
using NFe.Classes.Informacoes.Cana;
using OBTETIX.Dialogos;
using DFe.Utils.Assinatura;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Sends _nfe as a one-document batch with batch id 1 and gets the protocol in the same
        /// response. The status message is kept in _xMotivoAtual, and the nfeProc takes protNFe and
        /// versao from that response.
        /// </summary>
        private static nfeProc EmitirNFeSincrona(ServicosNFe servicoNFe)
        {
            try
            {
                RetornoNFeAutorizacao retorno = servicoNFe.NFeAutorizacao(Convert.ToInt32(1),
                    IndicadorSincronizacao.Sincrono, new System.Collections.Generic.List<NFe.Classes.NFe>() { _nfe });
                _xMotivoAtual = retorno.Retorno.xMotivo;
                return new nfeProc
                {
                    NFe = _nfe,
                    protNFe = retorno.Retorno.protNFe,
                    versao = retorno.Retorno.versao,
                };
            }
            catch (NFe.Utils.Excecoes.ComunicacaoException ex)
            {
                // A communication failure sets both the failure flag and the contingency flag
                // before rethrowing. Any other exception is rethrown without changing either flag.
                IsFalhaDeComunicacao = true;
                IsEmitirEmContingencia = true;
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// In asynchronous mode the first call only returns a receipt number (nRec), and the
        /// protocol is then fetched with NFeRetAutorizacao. Only the first protocol in the result
        /// is used, which matches the one-document batch. When the result has no protocol, protNFe
        /// stays null.
        /// </summary>
        private static nfeProc EmitirNFeAssincrona(ServicosNFe servicoNFe)
        {

            try
            {
                var retorno = servicoNFe.NFeAutorizacao(Convert.ToInt32(1),
                        IndicadorSincronizacao.Assincrono, new System.Collections.Generic.List<NFe.Classes.NFe>() { _nfe });

                // Waits a fixed 2000 ms before the receipt is queried, and the query is made only
                // once, with no retry loop.
                System.Threading.Thread.Sleep(2000);
                // A failed submission leaves nRec null through the null-conditional chain. The
                // submission's own status message is then raised instead of querying.
                if (string.IsNullOrEmpty(retorno?.Retorno?.infRec?.nRec))
                    throw new Exception(retorno?.Retorno?.xMotivo ?? "Lote não recebido");
                var retornoAssincrona = servicoNFe.NFeRetAutorizacao(retorno?.Retorno?.infRec?.nRec);
                var nfproc = new nfeProc { NFe = _nfe, protNFe = retornoAssincrona?.Retorno?.protNFe?.FirstOrDefault() };
                var versao = retornoAssincrona.Retorno.protNFe?.FirstOrDefault()?.versao;
                // The version comes from the first protocol, not from the response envelope, and
                // becomes an empty string when there is no protocol.
                nfproc.versao =  versao ?? "";
                return nfproc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
      
        private static void ValidarRec(string nRec)
        {
        }

        /// <summary>
        /// The document's own infNFe.versao becomes the nfeProc version. Nothing is saved when
        /// validarNFeProcChave is null. Any exception is logged and swallowed, so the caller gets
        /// no failure signal.
        /// </summary>
        public static void AtualizarNfePeloConsultaProc(nfeProc nfeproc, RetornoNfeConsultaProtocolo consultaProt, VendasNFeProc validarNFeProcChave)
        {
            try
            {
                var nfeNfeProc = new nfeProc
                {
                    NFe = nfeproc?.NFe,
                    protNFe = consultaProt?.Retorno?.protNFe,
                    versao = nfeproc?.NFe?.infNFe?.versao
                };

                if (validarNFeProcChave != null)
                {
                    var vendanfceproc = AtualizarNFeProcBancodeDados(validarNFeProcChave, nfeNfeProc, validarNFeProcChave.idVendas);
                    if (vendanfceproc != null)
                    {
                        // Once the database update returns a record, the sale's number record
                        // receives the document number and series. Missing ide values are stored
                        // as 0.
                        var getVendaNumeroOnline = new VendasNumero().GetidVendas(vendanfceproc.idEmpresa, vendanfceproc.idVendas);
                        if (getVendaNumeroOnline != null)
                        {
                            getVendaNumeroOnline.NumeroOnline = (long)(nfeproc?.NFe?.infNFe?.ide?.nNF ?? 0);
                            getVendaNumeroOnline.SerieOnline = (int)(nfeproc?.NFe?.infNFe?.ide?.serie ?? 0);
                            getVendaNumeroOnline.Put();
                        }

                        // Other sales of the same company that hold the same online number have it
                        // reset to 0, so the number stays with this sale only. For example, if
                        // sales A and B both hold 1500 and the document belongs to A, then B's
                        // NumeroOnline becomes 0.
                        var listVendaNumeroOnline = new VendasNumero().GetNumeroOnline(getVendaNumeroOnline?.NumeroOnline ?? 0, getVendaNumeroOnline?.IdEmpresa);
                        foreach (var itemVendaNumeroOnline in listVendaNumeroOnline)
                        {
                            if (itemVendaNumeroOnline != null)
                            {
                                if (itemVendaNumeroOnline.IdVendas != getVendaNumeroOnline?.IdVendas)
                                {
                                    itemVendaNumeroOnline.NumeroOnline = 0;
                                    itemVendaNumeroOnline.Put();
                                }
                            }

                        }

                    }

                }


            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Returns the generated document, which is also kept in _nfe. It returns null when
        /// anything fails, including when neither a sale nor a sale id is given; the exception is
        /// only logged. When both are given, vendaCompeta takes precedence over idvendas.
        /// </summary>
        public static NFe.Classes.NFe GerarNFe(VendaCompleta vendaCompeta = null, string idvendas = null, bool assinar = true)
        {
            try
            {

                if (_configServico == null)
                {
                    CarregarServico();
                }


                if (vendaCompeta == null && string.IsNullOrEmpty(idvendas))
                {
                    throw new Exception("Venda não informada para gerar NFe");
                }

                if (_nfe == null)
                {
                    _nfe = new NFe.Classes.NFe();
                }
                if (vendaCompeta != null)
                {
                    // On this path the existing _nfe object is reused. The idvendas path below
                    // replaces it with a new object.
                    _nfe = GetNfVendas(vendaCompeta, _configServico.VersaoNFeAutorizacao);
                }
                else
                {
                    //1.1 pega informações para notas internas
                    _nfe = GetNfidVEndas(idvendas, _configServico.VersaoNFeAutorizacao);
                }

                // Signing requires both a non-empty certificate serial and assinar set to true. On
                // a resend, GerarInfNfEeAssinarNf is skipped. Without signing, an NFC-e still gets
                // an infNFeSupl, and its urlChave is filled only for version 4.00 using the
                // configured QR code version. An NFe gets no infNFeSupl in that case.
                if (!string.IsNullOrEmpty(_configServico.Certificado.Serial) & assinar)
                {
                    if (!IsReenvio)
                    {
                        _nfe = GerarInfNfEeAssinarNf(_nfe);
                    }
                }
                else
                {
                    if (_nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
                    {
                        _nfe.infNFeSupl = new NFe.Classes.infNFeSupl();
                        if (_configServico.VersaoNFeAutorizacao == VersaoServico.Versao400)
                            _nfe.infNFeSupl.urlChave = NFe.Utils.InformacoesSuplementares.ExtinfNFeSupl.ObterUrlConsulta(
                                    _nfe.infNFeSupl,_nfe,
                                    ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.VersaoQrCode);
                    }
                    else
                    {
                        _nfe.infNFeSupl = null;

                    }
                    LogPdv.Instance.Warn("NF não assinada devido a falta de certificado ou nota manual");
                }
                // On return, an NFe never carries infNFeSupl, whichever path set it.
                if (_nfe.infNFe.ide.mod == ModeloDocumento.NFe && _nfe.infNFeSupl != null)
                {
                    _nfe.infNFeSupl = null;
                }
                return _nfe;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }


        /// <summary>
        /// Builds a fresh document object whose infNFe GetInf assembles from the sale id alone, so
        /// nothing from the previous _nfe carries over.
        /// </summary>
        private static NFe.Classes.NFe GetNfidVEndas(string idvendas, VersaoServico versao)
        {
            return new NFe.Classes.NFe()
            {
                infNFe = GetInf(versao,null, idvendas)
            };
        }
        private static NFe.Classes.NFe GetNfVendas(VendaCompleta venda,VersaoServico versao)
        {
            // The shared static _nfe is reused and only infNFe is replaced. Outside a resend the
            // earlier document's infNFe is dropped first, so GetInf finds no key to sign and the
            // new document does not take the earlier one's signature.
            if (_nfe == null)
            {
                _nfe = new NFe.Classes.NFe();
            }
            else if (!IsReenvio)
            {
                _nfe.infNFe = null;
            }
           _nfe.infNFe = GetInf(versao, venda);
            return _nfe;
        }

       
    }


}
