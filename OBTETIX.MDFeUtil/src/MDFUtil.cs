/*
 * Wraps the MDF-e web services: it builds, signs and stores a manifest, sends it, polls for its
 * protocol, checks whether its key is already known at SEFAZ, and issues the cancel, close and
 * driver-inclusion events. Enviar is the main path. It deserializes the stored XMLMDFeProc,
 * assigns series, number and CMDF through PreencherSerieNumero, and asks
 * VerificarSeMDFeJaExisteSefaz whether the document already exists; only then does it send, poll
 * ConsultarRecibo and write the protocol back. The VendasMDFeProc record and the VendasNumero row
 * are shared state: both are changed in place, persisted through Salvar and Post/Put, and linked
 * through IdVendasMDFeProc. Most wrappers log and rethrow a new Exception holding only the
 * message. EncerrarMDFeEletronico, both existence checks, the print methods and
 * AtualizarVendasNumeroJaExistente log and return instead.
 */
namespace OBTETIX.MDFeUtil
{
    using DFe.Classes.Flags;
    using MDFe.Classes.Extencoes;
    using MDFe.Classes.Informacoes;
    using MDFe.Classes.Retorno;
    using MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado;
    using MDFe.Classes.Retorno.MDFeConsultaProtocolo;
    using MDFe.Classes.Retorno.MDFeEvento;
    using MDFe.Classes.Retorno.MDFeRecepcao;
    using MDFe.Classes.Retorno.MDFeRetRecepcao;
    using MDFe.Damdfe.Base;
    using MDFe.Damdfe.Fast;
    using MDFe.Servicos;
    using MDFe.Servicos.ConsultaNaoEncerradosMDFe;
    using MDFe.Servicos.ConsultaProtocoloMDFe;
    using MDFe.Servicos.EventosMDFe;
    using MDFe.Servicos.RecepcaoMDFe;
    using MDFe.Servicos.RetRecepcaoMDFe;
    using MDFe.Utils.Flags;
    using VersaoServico = global::MDFe.Utils.Flags.VersaoServico;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.ImageUtil;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.Venda;
    using OBTETIX.NFeUtil.Telas;
    using OBTETIX.Util.Extendidos;
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public class MDFUtil : AbstractMDFe
    {
        /// <summary>
        /// SetarMDFeConf runs in the constructor, so whatever it sets up is in place before any
        /// method of this instance calls a service.
        /// </summary>
        public MDFUtil()
        {
            SetarMDFeConf();
        }

        /// <summary>
        /// Sends the signed MDFe in a single call, with the literal 1 as the first argument.
        /// Enviar's polling is driven by the reply's CStat and InfRec.NRec.
        /// </summary>
        private MDFeRetEnviMDFe EnviarMDFe(MDFe mdfe)
        {
            try
            {
                var retornoEnviMdfe = new ServicoMDFeRecepcao().MDFeRecepcao(1, mdfe);
                return retornoEnviMdfe;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, and callers then receive a plain Exception
                // that carries only the message text.
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses the protocol number inside the proc itself (ProtMDFe.InfProt.NProt), so mdfeProc
        /// must already hold its authorization protocol. A null ProtMDFe throws here and is
        /// rethrown like any other failure.
        /// </summary>
        public override MDFeRetEventoMDFe CancelarMDFe(MDFeProcMDFe mdfeProc, string justificativa)
        {
            try
            {
                // Cancelando MDFe
                var retorno = new ServicoMDFeEvento().MDFeEventoCancelar(mdfeProc.MDFe, 1, mdfeProc.ProtMDFe.InfProt.NProt, justificativa);

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Closes the manifest with the protocol stored on the sales record, not the one inside the
        /// XML. The XML is deserialized only to supply the MDFe body.
        /// </summary>
        public override MDFeRetEventoMDFe Encerrar(VendasMDFeProc mdFeProc)
        {
            try
            {
                ServicoMDFeEvento servicoEvento = new ServicoMDFeEvento();

                MDFeProcMDFe procMdfe = DFe.Utils.FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdFeProc.XMLMDFeProc);

                // Encerrar MDFe
                var retorno = servicoEvento.MDFeEventoEncerramentoMDFeEventoEncerramento(procMdfe.MDFe, 1, mdFeProc.ProtocoloMDFe);

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike Encerrar, this method looks the protocol up live. The key is the Id with its
        /// "MDFe" prefix removed, and only CStat 100 leads to the close event. Any other status, a
        /// null reply or any exception yields null, and exceptions are only logged.
        /// </summary>
        public MDFeRetEventoMDFe EncerrarMDFeEletronico(MDFe mdFe)
        {
            try
            {
                ServicoMDFeEvento servicoEvento = new ServicoMDFeEvento();

                // Encerrar MDFe
                var retorno = ConsultarProtocolo(mdFe.InfMDFe.Id.Replace("MDFe",string.Empty));

                if(retorno?.CStat == 100)
                    return servicoEvento.MDFeEventoEncerramentoMDFeEventoEncerramento(mdFe, 1, retorno.ProtMDFe.InfProt.NProt);
                else { return null; }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Adds a driver through an event. The MDFe body comes from the stored XML, and the key for
        /// the sequence lookup comes from the record's id.
        /// </summary>
        public MDFeRetEventoMDFe IncluirCondutor(VendasMDFeProc mdFeProc, MDFeCondutor condutor)
        {
            try
            {
                MDFeProcMDFe procMdfe = DFe.Utils.FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdFeProc.XMLMDFeProc);

                // The event sequence number is one more than the events already attached to the
                // key. With 2 entries in ProcEventoMDFe, qtd is 3; with a null list it is 1.
                // Convert.ToByte throws once the count reaches 255, and that failure is rethrown.
                var qtd =Convert.ToByte((ConsultarProtocolo(mdFeProc.id.Replace("MDFe", string.Empty)).ProcEventoMDFe?.Count ?? 0) + 1);

                var servicoEvento = new EventoInclusaoCondutor();

                // Adicionando Condutor 
                var retorno = servicoEvento.MDFeEventoIncluirCondutor(procMdfe.MDFe, qtd, condutor.XNome, condutor.CPF);

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        private MDFeRetConsReciMDFe ConsultarRecibo(string recibo)
        {
            try
            {
                var retorno = new ServicoMDFeRetRecepcao().MDFeRetRecepcao(recibo);
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Expects the bare key without the "MDFe" prefix. Every caller either strips that prefix
        /// or passes a key taken from a 44-digit match.
        /// </summary>
        private MDFeRetConsSitMDFe ConsultarProtocolo(string chave)
        {
            try
            {
                var retorno = new ServicoMDFeConsultaProtocolo().MDFeConsultaProtocolo(chave);
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Cnpj goes through ApenasNumero before the query. Failures are written to the console
        /// instead of LogPdv and are then rethrown.
        /// </summary>
        public MDFeRetConsMDFeNao ConsultaNaoEncerrados(string Cnpj)
        {
            try
            {
                return new ServicoMDFeConsultaNaoEncerrados().MDFeConsultaNaoEncerrados(Cnpj.ApenasNumero());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Signs the manifest, copies its identification fields onto the record, wraps it in a proc
        /// with no protocol and persists it. Enviar later reads this XMLMDFeProc back.
        /// </summary>
        public override void Salvar(MDFe mdfe, VendasMDFeProc VendasMDFeProc)
        {
            try
            {
                // Signing comes first because the first field copied below is InfMDFe.Id.
                mdfe.Assina();

                VendasMDFeProc.id = mdfe.InfMDFe.Id.ToString();
                VendasMDFeProc.nMDF = mdfe.InfMDFe.Ide.NMDF;
                VendasMDFeProc.serie = mdfe.InfMDFe.Ide.Serie;
                VendasMDFeProc.cUF = mdfe.InfMDFe.Ide.CUF.ToString();
                VendasMDFeProc.UFIni = mdfe.InfMDFe.Ide.UFIni.ToString();
                VendasMDFeProc.UFFim = mdfe.InfMDFe.Ide.UFFim.ToString();
                VendasMDFeProc.cMDF = mdfe.InfMDFe.Ide.CMDF.ToString();
                VendasMDFeProc.modal = mdfe.InfMDFe.Ide.Modal.ToString();
                VendasMDFeProc.dhEmi = mdfe.InfMDFe.Ide.DhEmi;
                // The loading municipality code falls back to "0" when there is no first
                // InfMunCarrega entry or its code is empty. long.Parse throws on any non-numeric
                // code; for example, "1234567" becomes 1234567.
                string cMunEnv = string.IsNullOrEmpty(mdfe.InfMDFe.Ide.InfMunCarrega
                        ?.FirstOrDefault()?.CMunCarrega) ? "0" : mdfe.InfMDFe.Ide.InfMunCarrega
                        .FirstOrDefault().CMunCarrega;
                VendasMDFeProc.cMunEnv = long.Parse(cMunEnv);
                // The name falls back to "Cidade" under the same test on CMunCarrega as above, so
                // the two fallbacks always apply together.
                string xMunEnv = string.IsNullOrEmpty(mdfe.InfMDFe.Ide.InfMunCarrega
                        ?.FirstOrDefault()?.CMunCarrega) ? "Cidade" : mdfe.InfMDFe.Ide.InfMunCarrega
                        .FirstOrDefault().XMunCarrega;
                VendasMDFeProc.xMunEnv = xMunEnv;
                VendasMDFeProc.DescricaoMotivo = string.Empty;

                MDFeProcMDFe retorno = new MDFeProcMDFe
                {
                    MDFe = mdfe,
                    Versao = VersaoServico.Versao300

                };
                // The stored XML is the whole proc wrapper, which Enviar, Encerrar and
                // IncluirCondutor later deserialize back into MDFeProcMDFe.
                VendasMDFeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(retorno);

                VendasMDFeProc = VendasMDFeProc.Salvar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Attaches a protocol whose number and reason both read "Pré-Visualização", with the
        /// receipt time set to now. This lets the DAMDFE layout render a manifest that has not been
        /// authorized. Errors are only logged.
        /// </summary>
        public void PreDaMdfe(MDFe mdfe)
        {
            try
            {
                MDFeProcMDFe procMdfe = new MDFeProcMDFe
                {
                    Versao = VersaoServico.Versao300,
                    MDFe = mdfe,
                };

                procMdfe.ProtMDFe = new MDFeProtMDFe
                {
                    Versao = VersaoServico.Versao300.ToString(),
                    InfProt = new MDFeInfProtMDFe
                    {
                        XMotivo = "Pré-Visualização",
                        Id = mdfe.InfMDFe.Id,
                        ChMDFe = mdfe.InfMDFe.Id.Replace("MDFe", string.Empty),
                        TpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                        DhRecbto = DateTime.Now,
                        NProt = "Pré-Visualização"
                    }
                };

                // The logo is optional. If the general configuration has no LogoNFe value, the
                // DAMDFE renders with a null Logomarca.
                byte[] logomarca = null;
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe))
                {
                    logomarca = ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                }

                DamdfeFrMDFe danfeMDFe = new DamdfeFrMDFe(procMdfe, new ConfiguracaoDamdfe
                {
                    Logomarca = logomarca,
                    DocumentoEncerrado = false,
                    DocumentoCancelado = false,
                    Desenvolvedor = "Exemplo Software",
                    QuebrarLinhasObservacao = true
                },null);

                Exibir(danfeMDFe);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error("Imprimir DADACTE: " + ex.Message);
            }
        }

        /// <summary>
        /// Prints an existing proc exactly as it is, with whatever protocol it carries. Errors are
        /// only logged, so the caller gets no signal that printing failed.
        /// </summary>
        public void ImprimirDaMdfe(MDFeProcMDFe proc)
        {
            try
            {
                byte[] logomarca = null;
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe))
                {
                    logomarca = ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                }

                DamdfeFrMDFe danfe = new DamdfeFrMDFe(proc, new ConfiguracaoDamdfe
                {
                    Desenvolvedor = "Exemplo Software",
                    DocumentoCancelado = false,
                    Logomarca = logomarca,
                    QuebrarLinhasObservacao = true
                }, null);
                Exibir(danfe);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error("Imprimir DAMDFE: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the DAMDFE to PDF in memory and opens the preview form on that stream. Both the
        /// form and the stream are disposed once Abrir returns.
        /// </summary>
        private static void Exibir(DamdfeFrMDFe danfecte)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {

                danfecte.ExportarPdf(memoryStream);

                using (FormPreviewNFe form = new FormPreviewNFe(memoryStream))
                {
                    form.Abrir();
                }
            }
        }

        /// <summary>
        /// Returns null when the document already exists at SEFAZ or the send reply is not 103.
        /// Otherwise it returns the last receipt reply, which may still lack a protocol if polling
        /// ran out.
        /// </summary>
        public override MDFeRetConsReciMDFe Enviar(VendasMDFeProc vendasMdfeProc)
        {
            MDFeRetConsReciMDFe ret = null;
            try
            {
                MDFeProcMDFe procMdfe = DFe.Utils.FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(vendasMdfeProc.XMLMDFeProc);
                // Numbering runs before the existence check, so the series, number and CMDF
                // written into procMdfe are part of what gets checked and sent.
                VendasNumero vendasNumero = PreencherSerieNumero(vendasMdfeProc, procMdfe);

                // A true result means the record was already updated and saved from SEFAZ's reply,
                // so nothing is sent and ret stays null.
                if (!VerificarSeMDFeJaExisteSefaz(vendasMdfeProc, procMdfe))
                {

                    // Emission time and environment are overwritten just before sending, so a
                    // repeated send carries the current time and the configured tpAmb.
                    procMdfe.MDFe.InfMDFe.Ide.DhEmi = DateTime.Now;
                    procMdfe.MDFe.InfMDFe.Ide.TpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;

                    MDFe mdfeEnv = procMdfe.MDFe;

                    var retEnvioMdfe = EnviarMDFe(mdfeEnv);

                    // A fixed pause comes before the first receipt query. With the loop and the
                    // later pause, a send with a 103 reply waits at least 3.4 s and up to 7.9 s.
                    Thread.Sleep(1900);

                    if (retEnvioMdfe?.CStat == 103)
                    {
                        // Identification fields are copied, in the same way as Salvar does, only
                        // after a 103 reply, so the record reflects the values actually sent.
                        vendasMdfeProc.id = mdfeEnv.InfMDFe.Id.ToString();
                        vendasMdfeProc.nMDF = mdfeEnv.InfMDFe.Ide.NMDF;
                        vendasMdfeProc.serie = mdfeEnv.InfMDFe.Ide.Serie;
                        vendasMdfeProc.cUF = mdfeEnv.InfMDFe.Ide.CUF.ToString();
                        vendasMdfeProc.UFIni = mdfeEnv.InfMDFe.Ide.UFIni.ToString();
                        vendasMdfeProc.UFFim = mdfeEnv.InfMDFe.Ide.UFFim.ToString();
                        vendasMdfeProc.cMDF = mdfeEnv.InfMDFe.Ide.CMDF.ToString();
                        vendasMdfeProc.modal = mdfeEnv.InfMDFe.Ide.Modal.ToString();
                        vendasMdfeProc.dhEmi = mdfeEnv.InfMDFe.Ide.DhEmi;
                        string cMunEnv = string.IsNullOrEmpty(mdfeEnv.InfMDFe.Ide.InfMunCarrega
                            ?.FirstOrDefault()?.CMunCarrega) ? "0" : mdfeEnv.InfMDFe.Ide.InfMunCarrega
                            .FirstOrDefault()?.CMunCarrega;
                        vendasMdfeProc.cMunEnv = long.Parse(cMunEnv);
                        string xMunEnv = string.IsNullOrEmpty(mdfeEnv.InfMDFe.Ide.InfMunCarrega
                            ?.FirstOrDefault()?.CMunCarrega) ? "Cidade" : mdfeEnv.InfMDFe.Ide.InfMunCarrega
                            ?.FirstOrDefault()?.XMunCarrega;
                        vendasMdfeProc.xMunEnv = xMunEnv;

                        // Up to four receipt queries (cont runs 1 to 4) with a pause between
                        // them; once they run out, ret may still lack a protocol.
                        int cont = 1;
                        while (true)
                        {
                            // NRec is read null-safely, so a reply without InfRec sends a null
                            // receipt to the query.
                            ret = ConsultarRecibo(retEnvioMdfe?.InfRec?.NRec);
                            if (ret?.ProtMdFe != null || cont > 3)
                                break;
                            Thread.Sleep(1500);
                            cont++;
                        }

                        Thread.Sleep(1500);
                        // The proc is rebuilt with whatever protocol arrived. The version text
                        // defaults to "3.00" when there is no protocol and goes through
                        // ApenasNumero before Enum.Parse.
                        procMdfe.MDFe = mdfeEnv;
                        procMdfe.ProtMDFe = ret?.ProtMdFe;
                        procMdfe.Versao = (VersaoServico)Enum.Parse(typeof(VersaoServico), (ret?.ProtMdFe?.Versao ?? "3.00").ApenasNumero());
                        vendasMdfeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(procMdfe);

                        // XMLMDFeProc is already updated in memory at this point, but it is
                        // persisted only in the branches below. With no protocol, nothing is saved
                        // here.
                        if (procMdfe.ProtMDFe != null)
                        {

                            // Any status other than 100 stores the reason text and saves the
                            // record before the status-specific handling.
                            if (procMdfe.ProtMDFe?.InfProt?.CStat != 100)
                            {
                                vendasMdfeProc.DescricaoMotivo = ret?.ProtMdFe?.InfProt?.XMotivo ?? procMdfe.ProtMDFe?.InfProt?.XMotivo;

                                vendasMdfeProc = vendasMdfeProc.Salvar();
                                // Only for these five listed statuses is the number row linked to
                                // this record and posted or updated. Other rejections leave the
                                // row untouched.
                                if (procMdfe.ProtMDFe?.InfProt?.CStat == 204 ||
                                    procMdfe.ProtMDFe?.InfProt?.CStat == 205 ||
                                    procMdfe.ProtMDFe?.InfProt?.CStat == 539 ||
                                    procMdfe.ProtMDFe?.InfProt?.CStat == 218 ||
                                    procMdfe.ProtMDFe?.InfProt?.CStat == 609)
                                {
                                    vendasNumero.IdVendasMDFeProc = vendasMdfeProc.idVendasMDFeProc;
                                    vendasMdfeProc = vendasMdfeProc.Salvar();
                                    AtualizarVendasNumero(vendasNumero);
                                }
                                else if (procMdfe.ProtMDFe?.InfProt?.CStat == 611)
                                {
                                    // Status 611 carries a key inside brackets in XMotivo. The
                                    // text between the first '[' and ']' is taken, and the first
                                    // run of 44 digits in it becomes the key. A reason such as
                                    // "... [chMDFe:<44 digits>]" yields those digits; a reason
                                    // with no bracket throws an index error, which the outer catch
                                    // rethrows.
                                    string chave = Regex.Match(procMdfe.ProtMDFe?.InfProt?.XMotivo.Split(new char[] { '[', ']' })[1], "(\\d{44})").ToString();
                                    // This overload queries the extracted key instead of this
                                    // manifest's own Id, and its boolean result is ignored here.
                                    VerificarSeMDFeJaExisteSefaz(vendasMdfeProc, procMdfe,chave);
                                }
                            }
                            else
                            {
                                // Status 100: the protocol number and reason are stored and the
                                // record is saved. The number row is then linked to the saved
                                // record's id and posted or updated.
                                vendasMdfeProc.ProtocoloMDFe = procMdfe.ProtMDFe.InfProt.NProt;
                                vendasMdfeProc.DescricaoMotivo = procMdfe.ProtMDFe.InfProt.XMotivo;
                                vendasMdfeProc = vendasMdfeProc.Salvar();

                                vendasNumero.IdVendasMDFeProc = vendasMdfeProc.idVendasMDFeProc;
                                AtualizarVendasNumero(vendasNumero);
                            }
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks whether this manifest's key is already known at SEFAZ. Status 100 counts only
        /// when the signature digest equals the returned DigVal, meaning the same signed content;
        /// status 101 always counts and marks the record as cancelled. In either case the proc
        /// takes the returned protocol, the record is saved, and the number row is rebuilt.
        /// </summary>
        private bool VerificarSeMDFeJaExisteSefaz(VendasMDFeProc vendasMdfeProc, MDFeProcMDFe mdfeProc)
        {
            bool existe = false;

            try
            {
                MDFe mdfeEnv = mdfeProc.MDFe;

                // An unsigned manifest is signed here so that Id, used next as the query key,
                // holds a value.
                if (string.IsNullOrEmpty(mdfeEnv.InfMDFe.Id))
                {
                    mdfeEnv.Assina();
                }

                var retornoCons = ConsultarProtocolo(mdfeEnv.InfMDFe.Id.Replace("MDFe", string.Empty));

                if (retornoCons?.CStat == 100)
                {

                    // If the digest does not match, existe stays false and Enviar goes on to send.
                    if ((string)mdfeEnv?.Signature?.SignedInfo?.Reference?.DigestValue == retornoCons?.ProtMDFe?.InfProt?.DigVal)
                    {
                        existe = true;

                        LogPdv.Instance.Warn($"MDFe já encontrado na base de dados da SEFAZ Chave {(mdfeEnv.InfMDFe.Id).ApenasNumero()}");

                        mdfeProc.ProtMDFe = retornoCons?.ProtMDFe;
                        vendasMdfeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(mdfeProc);
                        vendasMdfeProc.ProtocoloMDFe = retornoCons.ProtMDFe.InfProt.NProt;
                        // Series, number and code are read null-safely and fall back to 0.
                        vendasMdfeProc.serie = (int)(mdfeProc?.MDFe?.InfMDFe?.Ide?.Serie ?? 0);
                        vendasMdfeProc.nMDF = mdfeProc?.MDFe?.InfMDFe?.Ide?.NMDF ?? 0;
                        vendasMdfeProc.cMDF = (mdfeProc?.MDFe?.InfMDFe?.Ide?.CMDF ?? 0).ToString();
                        vendasMdfeProc.id = mdfeProc?.MDFe?.InfMDFe?.Id;
                        vendasMdfeProc.DescricaoMotivo = retornoCons?.XMotivo;

                        vendasMdfeProc.Salvar();

                        AtualizarVendasNumeroJaExistente(vendasMdfeProc);
                    }
                }
                else if (retornoCons?.CStat == 101)
                {
                    existe = true;

                    LogPdv.Instance.Warn($"MDFe já encontrado e cancelado na base de dados da SEFAZ Chave {(mdfeEnv.InfMDFe.Id).ApenasNumero()}");

                    mdfeProc.ProtMDFe = retornoCons?.ProtMDFe;
                    vendasMdfeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(mdfeProc);
                    vendasMdfeProc.ProtocoloMDFe = retornoCons.ProtMDFe.InfProt.NProt;
                    vendasMdfeProc.Cancelado = true;
                    vendasMdfeProc.serie = (int)(mdfeProc?.MDFe?.InfMDFe?.Ide?.Serie ?? 0);
                    vendasMdfeProc.nMDF = mdfeProc?.MDFe?.InfMDFe?.Ide?.NMDF ?? 0;
                    vendasMdfeProc.cMDF = (mdfeProc?.MDFe?.InfMDFe?.Ide?.CMDF ?? 0).ToString();
                    vendasMdfeProc.id = mdfeProc?.MDFe?.InfMDFe?.Id;
                    vendasMdfeProc.DescricaoMotivo = retornoCons?.XMotivo;

                    vendasMdfeProc.Salvar();

                    AtualizarVendasNumeroJaExistente(vendasMdfeProc);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, is logged and reported as not existing,
                // so Enviar proceeds to send.
                LogPdv.Instance.Error(ex);
            }

            return existe;
        }
        /// <summary>
        /// Runs the same checks as the other overload, but on a key supplied by the caller and
        /// without signing. The log text still shows this manifest's own Id, not the queried key.
        /// </summary>
        private bool VerificarSeMDFeJaExisteSefaz(VendasMDFeProc vendasMdfeProc, MDFeProcMDFe mdfeProc,string chave)
        {
            bool existe = false;

            try
            {
                MDFe mdfeEnv = mdfeProc.MDFe;

                var retornoCons = ConsultarProtocolo(chave);

                if (retornoCons?.CStat == 100)
                {

                    if ((string)mdfeEnv?.Signature?.SignedInfo?.Reference?.DigestValue == retornoCons?.ProtMDFe?.InfProt?.DigVal)
                    {
                        existe = true;

                        LogPdv.Instance.Warn($"MDFe já encontrado na base de dados da SEFAZ Chave {(mdfeEnv.InfMDFe.Id).ApenasNumero()}");

                        mdfeProc.ProtMDFe = retornoCons?.ProtMDFe;
                        vendasMdfeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(mdfeProc);
                        vendasMdfeProc.ProtocoloMDFe = retornoCons.ProtMDFe.InfProt.NProt;
                        vendasMdfeProc.serie = (int)(mdfeProc?.MDFe?.InfMDFe?.Ide?.Serie ?? 0);
                        vendasMdfeProc.nMDF = mdfeProc?.MDFe?.InfMDFe?.Ide?.NMDF ?? 0;
                        vendasMdfeProc.cMDF = (mdfeProc?.MDFe?.InfMDFe?.Ide?.CMDF ?? 0).ToString();
                        vendasMdfeProc.id = mdfeProc?.MDFe?.InfMDFe?.Id;
                        vendasMdfeProc.DescricaoMotivo = retornoCons?.XMotivo;

                        vendasMdfeProc.Salvar();

                        AtualizarVendasNumeroJaExistente(vendasMdfeProc);
                    }
                }
                else if (retornoCons?.CStat == 101)
                {
                    existe = true;

                    LogPdv.Instance.Warn($"MDFe já encontrado e cancelado na base de dados da SEFAZ Chave {(mdfeEnv.InfMDFe.Id).ApenasNumero()}");

                    mdfeProc.ProtMDFe = retornoCons?.ProtMDFe;
                    vendasMdfeProc.XMLMDFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(mdfeProc);
                    vendasMdfeProc.ProtocoloMDFe = retornoCons.ProtMDFe.InfProt.NProt;
                    vendasMdfeProc.Cancelado = true;
                    vendasMdfeProc.serie = (int)(mdfeProc?.MDFe?.InfMDFe?.Ide?.Serie ?? 0);
                    vendasMdfeProc.nMDF = mdfeProc?.MDFe?.InfMDFe?.Ide?.NMDF ?? 0;
                    vendasMdfeProc.cMDF = (mdfeProc?.MDFe?.InfMDFe?.Ide?.CMDF ?? 0).ToString();
                    vendasMdfeProc.id = mdfeProc?.MDFe?.InfMDFe?.Id;
                    vendasMdfeProc.DescricaoMotivo = retornoCons?.XMotivo;

                    vendasMdfeProc.Salvar();

                    AtualizarVendasNumeroJaExistente(vendasMdfeProc);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return existe;
        }
        /// <summary>
        /// Rebuilds the number row for a record found at SEFAZ. Online and offline series and the
        /// online number come from the record; the offline number comes from GetMaxNumeroOffline
        /// for that series. A missing row is created and then posted.
        /// </summary>
        private void AtualizarVendasNumeroJaExistente(VendasMDFeProc vendasMdfeProc)
        {
            try
            {
                int serie = vendasMdfeProc.serie;
                VendasNumero vendasNumero = new VendasNumero();
                vendasNumero = vendasNumero.GetIdVendasMDFeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, vendasMdfeProc.idVendasMDFeProc);
                if (vendasNumero == null)
                {
                    vendasNumero = new VendasNumero();
                }
                vendasNumero.NumeroOnline = vendasMdfeProc.nMDF;
                vendasNumero.ModeloDocumento = ModeloDocumento.MDFe.ToString();
                vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                vendasNumero.SerieOnline = serie;
                vendasNumero.SerieOfline = serie;
                vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.MDFe, serie);

                AtualizarVendasNumero(vendasNumero);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// An empty IdVendasNumero means the row has never been stored, so it is posted; otherwise
        /// it is updated with Put.
        /// </summary>
        private void AtualizarVendasNumero(VendasNumero vendasNumero)
        {
            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
            {
                vendasNumero.Post(true);
            }
            else
            {
                vendasNumero.Put();
            }
        }

        /// <summary>
        /// Chooses the series and number for a send and writes them, along with a fresh CMDF from
        /// GetRandom, into the MDFe. Returns the row, which callers post or update once a result is
        /// known.
        /// </summary>
        private VendasNumero PreencherSerieNumero(VendasMDFeProc vendasMdFeProc, MDFeProcMDFe mdfeProc)
        {
            VendasNumero vendasNumero = new VendasNumero().GetIdVendasMDFeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, vendasMdFeProc.idVendasMDFeProc);

            if (vendasNumero != null)
            {
                // If a stored row's number or series differs from the record's and the record's
                // number is nonzero, the row takes the record's values. For example, row 15 and
                // record 17 turn the row into 17 with the record's series.
                if (vendasMdFeProc.nMDF != vendasNumero.NumeroOnline || vendasMdFeProc?.serie != vendasNumero?.SerieOnline)
                {
                    if (vendasMdFeProc.nMDF != 0)
                    {
                        vendasNumero.NumeroOnline = vendasMdFeProc.nMDF;
                        vendasNumero.SerieOnline = Convert.ToInt32(vendasMdFeProc.serie);

                        mdfeProc.MDFe.InfMDFe.Ide.CMDF = GetRandom();
                        mdfeProc.MDFe.InfMDFe.Ide.Serie = Convert.ToInt16(vendasMdFeProc.serie);
                        mdfeProc.MDFe.InfMDFe.Ide.NMDF = vendasMdFeProc.nMDF;
                        return vendasNumero;
                    }
                }
            }

            // From here on, the series comes from configuration, but only a new row uses it; an
            // existing row keeps its own SerieOnline.
            int serie = ConfiguracaoSistema._configuracoes.SerieMDFe;

            // With no stored row, a new one is filled from GetMaxNumeroOnline and
            // GetMaxNumeroOffline for that series. Its id is null, so AtualizarVendasNumero will
            // post it.
            if (vendasNumero == null)
            {
                vendasNumero = new VendasNumero();
                vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.MDFe, serie);
                vendasNumero.ModeloDocumento = ModeloDocumento.MDFe.ToString();
                vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                vendasNumero.IdVendasNumero = null;
                vendasNumero.SerieOnline = serie;
                vendasNumero.SerieOfline = serie;
                vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.MDFe, serie);
            }
            else
            {
                // When the record still carries the row's number (both 15, say), the number is
                // taken again from GetMaxNumeroOnline. A record number of 0 against row 15 skips
                // both branches and keeps 15.
                if (vendasMdFeProc?.nMDF == vendasNumero?.NumeroOnline)
                {
                    vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);
                }
            }

            mdfeProc.MDFe.InfMDFe.Ide.NMDF = vendasNumero.NumeroOnline;
            // Convert.ToInt16 throws for a series above 32767.
            mdfeProc.MDFe.InfMDFe.Ide.Serie = Convert.ToInt16(vendasNumero.SerieOnline);
            mdfeProc.MDFe.InfMDFe.Ide.CMDF = GetRandom();

            return vendasNumero;
        }
    }
}
