/*
 * Sends a sale to the Sefaz authorization service as an electronic invoice and stores the number
 * and the returned processed XML. EnviarNFeSefazVenda and ReenviarNFe follow the same path: check
 * service status, pick a VendasNumero through GerarVendasNumero, build the note with GerarNFe,
 * send it with AutorizarEnviarNFe, pass the result through TratarRetorno, then write the used
 * number back. Per-emission state lives in static properties that every call shares, such as the
 * configuration, current sale, selected number, IBPT totals and nRec. LimparVariaveis resets that
 * state when each emission ends. SalvarNFeProcBancodeDados inserts the stored proc record, and
 * AtualizarNFeProcBancodeDados overwrites it.
 */
using DevExpress.XtraEditors;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Enums;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VendasNumero = OBTETIX.Model.Venda.VendasNumero;
using OBTETIX.ImpressaoDocumento;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        private static bool IsFalhaDeComunicacao { get; set; }
        /// <summary>
        /// Fallback reason that AtualizarNFeProcBancodeDados stores when the returned protocol
        /// carries no xMotivo.
        /// </summary>
        private static string _xMotivoAtual { get; set; }

        private static NFe.Classes.NFe _nfe { get; set; }
        private static bool IsReenvio { get; set; }
        private static bool IsNotaJaEmitida { get; set; }
        private static bool IsEmitirEmContingencia { get; set; }
        /// <summary>
        /// Filled by ValidarStatusServico. Its cStat decides between normal and contingency
        /// emission, and it blocks a resend when the code is not 107.
        /// </summary>
        private static RetornoNfeStatusServico _StatusServico { get; set; }
        private static ConfiguracaoServico _configServico { get; set; }
        /// <summary>
        /// Saved configuration tpEmis, written back into _configServico.tpEmis after a send so a
        /// contingency switch does not carry over to the next note.
        /// </summary>
        private static TipoEmissao TipoEmissaoOld { get; set; }
        private static VendaCompleta VendaCompleta { get; set; }
        private static VendasNumero VendasNumeroSelecionado { get; set; }
        private static string InfoAdicionalCartao { get; set; }
        private static string InfoAdicionalCheque { get; set; }
        /// <summary>
        /// True: Gera o XML e não envia p/ Sefaz
        /// </summary>
        private static bool IsGerarENaoEmitir { get; set; }

        /// <summary>
        /// Receipt number copied into the nRec column of every record that the two database methods
        /// write.
        /// </summary>
        private static string nRec { get; set; }

        /// <summary>
        /// IBPT tax totals, reset to zero before each emission so amounts from an earlier sale are
        /// not added in.
        /// </summary>
        private static decimal totalIbptMunicipal { get; set; }
        private static decimal totalIbptFederal { get; set; }
        private static decimal totalIbptEstadual { get; set; }
        /// <summary>
        /// Without a certificate serial, or for an MEI company, nothing is sent and an unsigned
        /// note is returned instead. With a certificate, the sale receives a number, the note is
        /// authorized, and the number the returned note actually carries is persisted.
        /// </summary>
        public static nfeProc EnviarNFeSefazVenda(int lote, VendaCompleta vendacompleta)
        {
            CarregarServico();
            ValidarStatusServico();
            // Only code 107, service in operation, keeps normal emission. Any other code, or no
            // status object at all, sets the contingency flag.
            if (_StatusServico?.Retorno?.cStat == 107)
                IsEmitirEmContingencia = false;
            else
                IsEmitirEmContingencia = true;
            VendaCompleta = vendacompleta;
            VendasNumeroSelecionado = null;
            totalIbptMunicipal = 0;
            totalIbptFederal = 0;
            totalIbptEstadual = 0;
            var ret = new nfeProc();
            try
            {
                if (!String.IsNullOrEmpty(_configServico.Certificado.Serial) && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    // The number record is attached to the sale object handed to GerarNFe, so the
                    // build step and the later Put work on the same instance.
                    VendasNumeroSelecionado = GerarVendasNumero(vendacompleta.Vendas.IdVendas);
                    vendacompleta.VendasNumero = VendasNumeroSelecionado;

                    _nfe = GerarNFe(vendacompleta, null, true);

                    if (_nfe != null)
                    {
                        ret = AutorizarEnviarNFe(_nfe);
                        ret = TratarRetorno(ret);
                        if (ret != null)
                        {
                            // The number written back is the nNF of the returned note, not the one
                            // chosen beforehand. If that path is null it becomes 0, and a later
                            // GerarVendasNumero call then replaces it with the current maximum.
                            VendasNumeroSelecionado.NumeroOnline = ret?.NFe?.infNFe?.ide?.nNF ?? 0;
                            vendacompleta.VendasNumero.Put();

                        }
                    }
                    else
                    {
                        throw new Exception("NFe não criada");
                    }
                    //restauro o tpEmis salvo antes de começar o retorno
                    _configServico.tpEmis = TipoEmissaoOld;
                    return ret;
                }
                else
                {
                    // In this branch the note is neither signed nor sent.
                    return ObterNotaNaoAssinada(vendacompleta);
                }
            }
            catch (Exception e)
            {
                LimparVariaveis();
                LogPdv.Instance.Error(e);
                throw;
            }
            finally
            {
                // Runs after the return value is taken. ret is a local variable, so clearing the
                // static state does not affect what the caller receives.
                LimparVariaveis();
            }
        }

        /// <summary>
        /// Resends an existing sale, and only while Sefaz answers with 107, because contingency is
        /// not used here. Unlike the first send, it builds a fresh configuration copy, may assign a
        /// new number when the earlier attempt was rejected for duplicity, and updates the stored
        /// proc record instead of inserting one.
        /// </summary>
        public static nfeProc ReenviarNFe(int lote, string idvendas, long? numeroOnline = null, int? serieOnline = null)
        {
            _configServico = new ConfiguracaoServico();
            _configServico.CopiarPropriedades(ConfiguracaoSistema._configuracoes.CfgServico);
            ValidarStatusServico();
            if (_StatusServico?.Retorno?.cStat != 107)
            {
                LimparVariaveis();
                throw new Exception("Sem comunicação com a Sefaz!");
            }
            var ret = new nfeProc();
            VendaCompleta = new VendaCompleta().Get(idvendas);

            #region Validar Reenvio
            try
            {
                // IsNotaJaEmitida and IsReenvio are read right after this call and steer the rest
                // of the method.
                ValidarReenvio(VendaCompleta, numeroOnline, serieOnline);
            }
            catch (Exception e)
            {
                throw e;
            }
            #endregion

            // An already emitted note ends the call with null rather than an nfeProc, so callers
            // must handle null.
            if (IsNotaJaEmitida)
            {
                LimparVariaveis();
                return null;
            }

            VendasNumeroSelecionado = null;
            totalIbptMunicipal = 0;
            totalIbptFederal = 0;
            totalIbptEstadual = 0;
            try
            {
                if (!String.IsNullOrEmpty(_configServico.Certificado.Serial) && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    // A number is re-chosen only when the IsReenvio flag is false. Otherwise the
                    // existing number record is reused.
                    if (!IsReenvio)
                    {
                        var vendasNumero = new VendasNumero().GetidVendas(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idvendas);

                        // This applies only when no positive online number is stored. Example:
                        // stored 0 and caller passes 57, so the second condition holds and 57 is
                        // replaced by the database maximum. Stored -1 and caller passes 57 keeps
                        // 57.
                        if (vendasNumero.NumeroOnline <= 0)
                        {
                            if ((numeroOnline.HasValue && numeroOnline == vendasNumero?.NumeroOnline) ||
                                vendasNumero?.NumeroOnline == 0)
                            {
                                numeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);
                            }
                            VendasNumeroSelecionado = GerarVendasNumero(idvendas, numeroOnline, serieOnline);
                        }

                        // A previous rejection whose reason mentions duplicity means the number is
                        // taken at Sefaz. Example: stored 120 with no caller number, so
                        // numeroOnline becomes the maximum for the same model and series, and
                        // GerarVendasNumero assigns it.
                        if (VendaCompleta?.VendasNFeProc?.DescricaoMotivo?.Contains("Duplicidade") == true)
                        {
                            if (!numeroOnline.HasValue || numeroOnline == vendasNumero?.NumeroOnline ||
                                vendasNumero?.NumeroOnline == 0)
                            {
                                numeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);
                            }
                            VendasNumeroSelecionado = GerarVendasNumero(idvendas, numeroOnline, serieOnline);
                        }

                    }

                    _nfe = GerarNFe(VendaCompleta, idvendas, true);

                    if (_nfe != null)
                    {
                        ret = AutorizarEnviarNFe(_nfe);
                        ret = TratarRetorno(ret);
                        if (ret != null)
                        {
                            // Overwrites the existing proc record of the sale, keeping its ids,
                            // with the new XML and protocol.
                            AtualizarNFeProcBancodeDados(VendaCompleta.VendasNFeProc, ret, VendaCompleta.Vendas.IdVendas);
                            // When no number was chosen above, the stored record is reloaded. A
                            // new one is generated only if none exists.
                            if (VendasNumeroSelecionado == null)
                                VendasNumeroSelecionado = new VendasNumero().GetidVendas(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idvendas) ?? GerarVendasNumero(idvendas, numeroOnline, serieOnline);
                            VendasNumeroSelecionado.NumeroOnline = ret?.NFe?.infNFe?.ide?.nNF ?? 0;
                            VendasNumeroSelecionado.Put();
                        }
                        LimparVariaveis();
                    }
                }
                // Without a certificate, or for an MEI company, this is the empty nfeProc created
                // at the start, not an unsigned note.
                return ret;
            }
            catch (Exception e)
            {
                LimparVariaveis();
                LogPdv.Instance.Error(e);
                throw;
            }
            finally
            {
                LimparVariaveis();
            }
        }

        /// <summary>
        /// Finds or creates the sale's number record and fills in series and online number. The
        /// changes to an existing record are not saved here, and callers Put them after
        /// authorization. Any exception is logged and turns into a null result.
        /// </summary>
        public static VendasNumero GerarVendasNumero(string idvendas, long? numeroOnline = null, int? serieOnline = null)
        {
            try
            {
                var enumTipo = typeof(ModeloDocumento);
                // The configured model goes through its string form to become a ModeloDocumento.
                // Series 1 is used for any model other than NFe and NFCe.
                var modeloTipo = (ModeloDocumento)Enum.Parse(enumTipo, ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento.ToString());
                var serie = 1;
                if (modeloTipo == ModeloDocumento.NFe)
                {
                    serie = ConfiguracaoSistema._configuracoes.SerieNFe;
                }
                if (modeloTipo == ModeloDocumento.NFCe)
                {
                    serie = ConfiguracaoSistema._configuracoes.SerieNFCe;
                }

                var vendasNumero = new VendasNumero().GetidVendas(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idvendas);
                if (vendasNumero == null)
                {
                    vendasNumero = new VendasNumero
                    {
                        IdVendasNumero = null,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdVendas = idvendas,
                        NumeroOfline = new VendasNumero().GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, modeloTipo, serie),
                        ModeloDocumento = modeloTipo.ToString()
                    };
                    // A new record is saved at once with its offline number, so it exists even if
                    // authorization fails later.
                    vendasNumero.Post(true);
                }

                // A number given by the caller always overrides the stored one, including a zero
                // or negative value.
                if (numeroOnline != null)
                {
                    vendasNumero.NumeroOnline = numeroOnline.Value;
                }
                vendasNumero.SerieOnline = serieOnline ?? serie;

                // A non-positive number is replaced by the maximum online number for this model
                // and series. Example: caller passes 0 or the record holds 0, so the database
                // maximum is taken.
                if (vendasNumero.NumeroOnline <= 0)
                {
                    vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, modeloTipo, vendasNumero.SerieOnline);
                }

                return vendasNumero;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Grava o XML NFeProc
        /// </summary>
        public static VendasNFeProc SalvarNFeProcBancodeDados(nfeProc nfeGravada, string idvendas, string idEmpresa)
        {
            try
            {
                if (nfeGravada == null)
                {
                    nfeGravada = new nfeProc
                    {
                        NFe = GerarNFe(null, idvendas, true),
                        versao = ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao.ToString()
                    };
                }
                // Nothing can be stored without an NFe, so null is returned.
                if (nfeGravada?.NFe == null)
                    return null;
                VendasNFeProc vendasNFeProc = new VendasNFeProc().GetIdVendas(idvendas);
                if (vendasNFeProc != null)
                    return vendasNFeProc;

                // The protocol is kept only for cStat 100 or 150, the authorized codes. Without a
                // protocol number, CNF is "0" and DataAutorizacao is null. A missing ide defaults
                // the model to NFCe and the print type to tiNFCe or tiRetrato, according to the
                // configured model.
                vendasNFeProc = new VendasNFeProc
                {
                    idVendasNFeProc = null,
                    idEmpresa = idEmpresa,
                    idVendas = idvendas,
                    DataGerado = DateTime.Now,
                    ChaveNFe = nfeGravada.NFe?.infNFe?.Id == null ? "" : nfeGravada.NFe.infNFe.Id.ApenasNumero(),
                    DescricaoMotivo = nfeGravada.protNFe?.infProt?.xMotivo ?? string.Empty,
                    ProtocoloNFe = ((nfeGravada.protNFe?.infProt?.cStat == 100 || nfeGravada.protNFe?.infProt?.cStat == 150) ? nfeGravada.protNFe?.infProt?.nProt : ""),
                    XMLNFeProc = ExtNfeProc.ObterXmlString(nfeGravada),
                    TpEmis = nfeGravada.NFe?.infNFe?.ide?.tpEmis.ToString(),
                    ModeloDocumento = nfeGravada.NFe?.infNFe?.ide?.mod == null ? "NFCe" : nfeGravada.NFe?.infNFe?.ide?.mod.ToString(),
                    CNF = string.IsNullOrEmpty(nfeGravada.protNFe?.infProt?.nProt) ? "0" : nfeGravada.NFe?.infNFe?.ide?.cNF,
                    TpAmb = ((ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb).GetValueOrDefault(TipoAmbiente.Producao)).ToString(),
                    TpImp = (nfeGravada.NFe?.infNFe?.ide?.tpImp == null) ? ((ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFCe) ? NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiNFCe : NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiRetrato).ToString() : (nfeGravada.NFe?.infNFe?.ide.tpImp).GetValueOrDefault().ToString(),
                    TpNF = (nfeGravada.NFe?.infNFe?.ide?.tpNF).GetValueOrDefault(TipoNFe.tnSaida).ToString(),
                    DataAutorizacao = string.IsNullOrEmpty(nfeGravada.protNFe?.infProt?.nProt) ? null : nfeGravada.protNFe?.infProt?.dhRecbto.DateTime,
                    nRec = nRec,
                    DigestValue = nfeGravada.NFe?.Signature?.SignedInfo?.Reference?.DigestValue,
                    vNF = nfeGravada.NFe?.infNFe?.total?.ICMSTot?.vNF
                };

                vendasNFeProc.Post(true);
                return vendasNFeProc;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Atualiza o XMLNFeProc existente do emitido em contingencia
        /// </summary>
        /// <param name="vendasnfeProc">Objeto VendasNFeProc da base de Dados</param>
        /// <param name="nfeproc">XMLNFeProc Retornado do servidor da Sefaz</param>
        /// <param name="idvendas">Id da venda</param>
        public static VendasNFeProc AtualizarNFeProcBancodeDados(VendasNFeProc vendasnfeProc, nfeProc nfeproc, string idvendas)
        {
            try
            {
                if (nfeproc == null || nfeproc?.NFe == null)
                {
                    nfeproc = new nfeProc
                    {
                        NFe = GerarNFe(null, idvendas, true),
                        versao = ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao.ToString()
                    };
                    nfeproc.NFe.infNFe.ide.tpEmis = TipoEmissao.teOffLine;
                }

                // The ids of the existing record are copied so that Put replaces that row instead
                // of adding one.
                var newvendasNFeProc = new VendasNFeProc
                {
                    idVendasNFeProc = vendasnfeProc.idVendasNFeProc,
                    idEmpresa = vendasnfeProc.idEmpresa,
                    idVendas = vendasnfeProc.idVendas,
                    DataGerado = DateTime.Now,
                    ChaveNFe = nfeproc?.NFe?.infNFe?.Id == null ? "" : nfeproc.NFe.infNFe.Id.ApenasNumero(),
                    DescricaoMotivo = !string.IsNullOrEmpty(nfeproc?.protNFe?.infProt?.xMotivo) ? nfeproc?.protNFe?.infProt?.xMotivo : _xMotivoAtual,
                    ProtocoloNFe = ((nfeproc?.protNFe?.infProt?.cStat == 100 || nfeproc?.protNFe?.infProt?.cStat == 150) ? nfeproc?.protNFe?.infProt?.nProt : ""),
                    XMLNFeProc = nfeproc?.ObterXmlString(),
                    TpEmis = nfeproc?.NFe?.infNFe?.ide?.tpEmis.ToString(),
                    ModeloDocumento = nfeproc?.NFe?.infNFe?.ide?.mod.ToString(),
                    CNF = !string.IsNullOrEmpty(nfeproc?.protNFe?.infProt?.nProt) ? nfeproc?.NFe?.infNFe?.ide?.cNF : "0",
                    TpAmb = nfeproc?.NFe?.infNFe?.ide?.tpAmb.ToString(),
                    TpImp = nfeproc?.NFe?.infNFe?.ide?.tpImp.ToString(),
                    TpNF = nfeproc?.NFe?.infNFe?.ide?.tpNF.ToString(),
                    DataAutorizacao = nfeproc?.protNFe?.infProt?.dhRecbto.Date != DateTime.MinValue.Date ? nfeproc?.protNFe?.infProt?.dhRecbto.DateTime : null as DateTime?,
                    nRec = nRec,
                    DigestValue = nfeproc?.NFe?.Signature?.SignedInfo?.Reference?.DigestValue
                };

                newvendasNFeProc.Put();
                return newvendasNFeProc;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

    }
}
