/*
 * Sends, queries, cancels and prints CTe documents whose XML is kept in a VendasCTeProc sale
 * record, and keeps the company's VendasNumero document numbering in step. Salvar signs a CTe and
 * stores it, without protocol, as the record's XML. Enviar later reloads that XML, gives the
 * document its series, number and code, and asks the web service whether the key already exists
 * there. Only if it does not does Enviar send the document, then fetch the authorization through
 * the receipt query. Both the record and the numbering are saved only on the outcomes Enviar
 * checks for. The constructor applies the shared library configuration, so an instance is ready to
 * use once created.
 */
using CTe.Classes;
using CTe.Classes.Informacoes;
using CTe.Classes.Servicos.Consulta;
using CTe.Classes.Servicos.Evento;
using CTe.Classes.Servicos.Recepcao.Retorno;
using CTe.Dacte.Base;
using CTe.Dacte.Fast;
using CTe.Servicos;
using CTe.Servicos.ConsultaRecibo;
using CTe.Servicos.Eventos;
using CTe.Servicos.EnviarCte;
using CTe.Servicos.Factory;
using CTe.Utils;
using CTe.Utils.CTe;
using CTe.Utils.Extencoes;
using DFe.Classes.Flags;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil.Telas;
using OBTETIX.Util.Extendidos;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace OBTETIX.CTeUtil
{
    public class CTeUtil : AbstractCTe
    {
        public CTeUtil()
        {
            // Re-applies the global library settings each time an instance is built.
            SetarCTeConf();
        }

        RetornoEnviarCte EnviarCTe(CTe.Classes.CTe cteEletronico)
        {
            // The constant 1 is passed as the service's first argument.
            return new ServicoEnviarCte().Enviar(Convert.ToInt32(1), cteEletronico);
        }

        public override retEventoCTe CancelarCTe(cteProc cteProc, string justificativa)
        {
            try
            {
                // The event sequence is the number of events already returned for the key plus
                // one, e.g. 0 events gives 1 and 2 events give 3. The key is the Id without its
                // "CTe" prefix. A null query reply, or a count above 254 overflowing the byte,
                // throws and ends in the catch below.
                byte sequencioEvento = Convert.ToByte((ConsultarProtocolo(cteProc.CTe.infCte.Id.Replace("CTe", string.Empty)).procEventoCTe?.Count ?? 0) + 1);
                var eventoCancelamento = new EventoCancelamento(
                    cteProc.CTe,
                    sequencioEvento,
                    cteProc.protCTe.infProt.nProt,
                    justificativa
                );

                return eventoCancelamento.Cancelar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }

        }

        retConsReciCTe ConsultarRecibo(string numeroRecibo)
        {
            try
            {
                // Returns null after logging on any failure, so callers read the result with
                // null-conditional access.
                var ser = new ConsultaReciboServico(numeroRecibo);
                return ser.Consultar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        retConsSitCTe ConsultarProtocolo(string chave)
        {
            try
            {
                // Builds the status request for the bare key, sends it through the protocol-query
                // WSDL client, and parses the reply XML against the request.
                var envio = ClassesFactory.CriarconsSitCTe(chave);
                var requestCteConsRecibo = ExtconsSitCTe.CriaRequestWs(envio);
                var ws = WsdlFactory.CriaWsdlConsultaProtocolo();
                return retConsSitCTe.LoadXml(
                        ws.cteConsultaCT(
                                        requestCteConsRecibo
                                        ).OuterXml, envio
                        );
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public void Salvar(CTe.Classes.CTe cte, VendasCTeProc vendasCTeProc)
        {
            try
            {
                // Signs before copying the identifying fields so the stored XML carries the
                // signature.
                ExtCTe.Assina(cte);

                vendasCTeProc.id = cte.infCte.Id.ToString();
                vendasCTeProc.cUF = cte.infCte.ide.cUF.ToString();
                vendasCTeProc.nCT = cte.infCte.ide.nCT;
                vendasCTeProc.cCT = cte.infCte.ide.cCT.ToString();
                vendasCTeProc.serie = (int)cte.infCte.ide.serie;
                vendasCTeProc.CFOP = cte.infCte.ide.CFOP.ToString();
                vendasCTeProc.natOp = cte.infCte.ide.natOp;
                vendasCTeProc.dhEmi = cte.infCte.ide.dhEmi;
                vendasCTeProc.tpCTe = cte.infCte.ide.tpCTe.ToString();
                vendasCTeProc.cMunEnv = cte.infCte.ide.cMunEnv;
                vendasCTeProc.xMunEnv = cte.infCte.ide.xMunEnv;
                vendasCTeProc.UFEnv = cte.infCte.ide.UFEnv.ToString();
                vendasCTeProc.modal = cte.infCte.ide.modal.ToString();
                vendasCTeProc.cMunIni = cte.infCte.ide.cMunIni;
                vendasCTeProc.xMunIni = cte.infCte.ide.xMunIni;
                vendasCTeProc.UFIni = cte.infCte.ide.UFIni.ToString();
                vendasCTeProc.cMunFim = cte.infCte.ide.cMunFim;
                vendasCTeProc.xMunFim = cte.infCte.ide.xMunFim;
                vendasCTeProc.UFFim = cte.infCte.ide.UFFim.ToString();
                // Stores an empty string instead of null for the reason text.
                vendasCTeProc.DescricaoMotivo = string.IsNullOrEmpty(vendasCTeProc.DescricaoMotivo) ? string.Empty : vendasCTeProc.DescricaoMotivo;

                // The wrapper has no protocol yet; Enviar adds it after authorization.
                cteProc cteproc = new cteProc()
                {
                    CTe = cte,
                    versao = CTe.Classes.Servicos.Tipos.versao.ve300
                };
                vendasCTeProc.XMLCTeProc = FuncoesXml.ClasseParaXmlString(cteproc);

                vendasCTeProc.Salvar();
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }
        public override RetornoEnviarCte Enviar(VendasCTeProc vendasCTeProc)
        {
            RetornoEnviarCte retornoEnviarCte = null;
            try
            {
                // The stored XML must be a serialized cteProc, as written by Salvar.
                cteProc cteproc = FuncoesXml.XmlStringParaClasse<cteProc>(vendasCTeProc.XMLCTeProc);

                // Numbering is fixed before the status query so the signed document checked and
                // sent carries the chosen series and number.
                VendasNumero vendasNumero = PreencherSerieNumero(vendasCTeProc, cteproc);
                // Returns null when the key is already authorized with the same digest or already
                // cancelled; the record was updated inside the check.
                if (VerificarSeCTeJaExisteSefaz(vendasCTeProc, cteproc)) return retornoEnviarCte;

                var cte = cteproc.CTe;

                retornoEnviarCte = EnviarCTe(cte);

                // Pauses one second before reading the send result.
                Thread.Sleep(1000);

                // Only a send reply with cStat 103 leads to the receipt query; any other status is
                // returned without saving the record.
                if (retornoEnviarCte.RetEnviCte.cStat == 103)
                {
                    // Copies the identification again because PreencherSerieNumero may have
                    // changed the number, series and code after Salvar stored them.
                    vendasCTeProc.tpCTe = cte.infCte.ide.tpCTe.ToString();
                    vendasCTeProc.cUF = cte.infCte.ide.cUF.ToString();
                    vendasCTeProc.CFOP = cte.infCte.ide.CFOP.ToString();
                    vendasCTeProc.UFEnv = cte.infCte.ide.UFEnv.ToString();
                    vendasCTeProc.UFFim = cte.infCte.ide.UFFim.ToString();
                    vendasCTeProc.UFIni = cte.infCte.ide.UFIni.ToString();
                    vendasCTeProc.cCT = cte.infCte.ide.cCT.ToString();
                    vendasCTeProc.cMunEnv = cte.infCte.ide.cMunEnv;
                    vendasCTeProc.cMunFim = cte.infCte.ide.cMunFim;
                    vendasCTeProc.cMunIni = cte.infCte.ide.cMunIni;
                    vendasCTeProc.xMunEnv = cte.infCte.ide.xMunEnv;
                    vendasCTeProc.xMunFim = cte.infCte.ide.xMunFim;
                    vendasCTeProc.xMunIni = cte.infCte.ide.xMunIni;
                    vendasCTeProc.dhEmi = cte.infCte.ide.dhEmi;
                    vendasCTeProc.id = cte.infCte.Id;
                    vendasCTeProc.modal = cte.infCte.ide.modal.ToString();
                    vendasCTeProc.nCT = cte.infCte.ide.nCT;
                    vendasCTeProc.natOp = cte.infCte.ide.natOp;
                    vendasCTeProc.serie = (int)cte.infCte.ide.serie;


                    // The receipt number comes from the send result; a failed query gives null and
                    // leaves the document without protocol.
                    retConsReciCTe retorno = ConsultarRecibo(retornoEnviarCte?.RetConsReciCTe?.nRec);

                    Thread.Sleep(1000);

                    cteproc.CTe = cte;
                    cteproc.protCTe = retorno?.protCTe?.FirstOrDefault();
                    // Keeps the loaded version when the receipt reply has none.
                    cteproc.versao = retorno?.versao ?? cteproc.versao;
                    vendasCTeProc.XMLCTeProc = FuncoesXml.ClasseParaXmlString(cteproc);
                    // Without a protocol the updated XML is saved and numbering is left untouched.
                    if (cteproc.protCTe == null)
                    {
                        vendasCTeProc.Salvar();
                        return retornoEnviarCte;
                    }
                    if (cteproc.protCTe.infProt.cStat != 100)
                    {
                        vendasCTeProc.DescricaoMotivo = retornoEnviarCte.RetConsReciCTe.protCTe.FirstOrDefault().infProt.xMotivo;
                        vendasCTeProc.Salvar();
                        // For cStat 204, 205, 539 or 218 the numbering is linked to this record
                        // and persisted, so a later attempt reuses it; other rejections save only
                        // the reason.
                        if (cteproc.protCTe.infProt.cStat == 204 || cteproc.protCTe.infProt.cStat == 205 || cteproc.protCTe.infProt.cStat == 539 || cteproc.protCTe.infProt.cStat == 218)
                        {
                            vendasNumero.IdVendasCTeProc = vendasCTeProc.idVendasCTeProc;
                            AtualizarVendasNumero(vendasNumero);
                        }
                        return retornoEnviarCte;
                    }

                    // Authorized with cStat 100: stores protocol number and reason, then persists
                    // the numbering.
                    vendasCTeProc.ProtocoloCTe = retornoEnviarCte.CteProc.protCTe.infProt.nProt;
                    vendasCTeProc.DescricaoMotivo = retornoEnviarCte.CteProc.protCTe.infProt.xMotivo;
                    vendasCTeProc.Salvar();
                    AtualizarVendasNumero(vendasNumero);
                    return retornoEnviarCte;
                }
                else
                {
                    return retornoEnviarCte;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                throw new Exception(ex.Message);
            }
        }

        bool VerificarSeCTeJaExisteSefaz(VendasCTeProc vendascteProc, cteProc cteProc)
        {
            var cte = cteProc.CTe;
            // Signing produces the digest that is compared with the one the service holds.
            ExtCTe.Assina(cte);

            retConsSitCTe retConsSitCTe = ConsultarProtocolo(cte.infCte.Id.Replace("CTe", string.Empty));

            bool ctejaExiste = false;

            if (retConsSitCTe?.cStat == 100)//Autorizado
            {

                // A differing digest leaves the result false, so Enviar goes on and sends the
                // document.
                if (cte?.Signature?.SignedInfo?.Reference?.DigestValue == retConsSitCTe?.protCTe?.infProt?.digVal)
                {
                    ctejaExiste = true;
                    LogPdv.Instance.Warn("CTe já encontrado na base de dados da SEFAZ Chave " + cte.infCte.Id.ApenasNumero());
                    cteProc.protCTe = retConsSitCTe?.protCTe;
                    vendascteProc.XMLCTeProc = FuncoesXml.ClasseParaXmlString(cteProc);
                    vendascteProc.ProtocoloCTe = retConsSitCTe.protCTe.infProt.nProt;
                    vendascteProc.serie = (int)(cteProc?.CTe?.infCte?.ide?.serie ?? 0);
                    vendascteProc.nCT = cteProc?.CTe?.infCte?.ide?.nCT ?? 0;
                    vendascteProc.cCT = (cteProc?.CTe?.infCte?.ide?.cCT ?? 0).ToString();
                    vendascteProc.id = cteProc?.CTe?.infCte?.Id;
                    vendascteProc.DescricaoMotivo = retConsSitCTe?.xMotivo;
                    vendascteProc.Salvar();
                    // The numbering is aligned with the document the service already holds.
                    AtualizarVendasNumeroJaExistente(vendascteProc);
                }
            }
            // A cancelled key also counts as existing; the record is additionally flagged as
            // cancelled.
            if (retConsSitCTe?.cStat == 101)//JACancelada
            {
                ctejaExiste = true;
                LogPdv.Instance.Warn("MDFe já encontrado e cancelado na base de dados da SEFAZ Chave " + cte.infCte.Id.ApenasNumero());
                cteProc.protCTe = retConsSitCTe?.protCTe;
                vendascteProc.XMLCTeProc = FuncoesXml.ClasseParaXmlString(cteProc);
                vendascteProc.ProtocoloCTe = retConsSitCTe.protCTe.infProt.nProt;
                vendascteProc.Cancelado = true;
                vendascteProc.serie = (int)(cteProc?.CTe?.infCte?.ide?.serie ?? 0);
                vendascteProc.nCT = cteProc?.CTe?.infCte?.ide?.nCT ?? 0;
                vendascteProc.cCT = (cteProc?.CTe?.infCte?.ide?.cCT ?? 0).ToString();
                vendascteProc.id = cteProc?.CTe?.infCte?.Id;
                vendascteProc.DescricaoMotivo = retConsSitCTe?.xMotivo;
                vendascteProc.Salvar();
                AtualizarVendasNumeroJaExistente(vendascteProc);
            }

            return ctejaExiste;
        }

        VendasNumero PreencherSerieNumero(VendasCTeProc vendasCTeProc, cteProc cteProc)
        {
            // Looks up the numbering row kept for this company and sale record; null when none
            // exists.
            VendasNumero vendasNumero = new VendasNumero().GetIdVendasCTeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, vendasCTeProc.idVendasCTeProc);
            // When the record carries a nonzero number and series that differ from the stored
            // ones, the record wins and the stored numbering is moved to match; cCT is set to the
            // same value as the number.
            if (vendasNumero != null && (vendasCTeProc.nCT != vendasNumero.NumeroOnline || vendasCTeProc.serie != vendasNumero.SerieOnline) && vendasCTeProc.nCT != 0 && vendasCTeProc.serie != 0)
            {
                vendasNumero.NumeroOnline = vendasCTeProc.nCT;
                vendasNumero.SerieOnline = Convert.ToInt32(vendasCTeProc.serie);
                cteProc.CTe.infCte.ide.cCT = Convert.ToInt32(vendasCTeProc.nCT);
                cteProc.CTe.infCte.ide.serie = Convert.ToInt16(vendasCTeProc.serie);
                cteProc.CTe.infCte.ide.nCT = vendasCTeProc.nCT;
            }
            else
            {

                int SerieCte = ConfiguracaoSistema._configuracoes.SerieCTe;
                // A new row takes its online and offline numbers from the Get methods for the
                // configured series; its null id makes AtualizarVendasNumero create it with Post.
                if (vendasNumero == null)
                {
                    vendasNumero = new VendasNumero();
                    vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.CTe, SerieCte);
                    vendasNumero.ModeloDocumento = ModeloDocumento.CTe.ToString();
                    vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    vendasNumero.IdVendasNumero = null;
                    vendasNumero.SerieOnline = SerieCte;
                    vendasNumero.SerieOfline = SerieCte;
                    vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.CTe, SerieCte);
                }
                else if (vendasCTeProc?.nCT == vendasNumero?.NumeroOnline)
                {
                    vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);
                }
                cteProc.CTe.infCte.ide.nCT = vendasNumero.NumeroOnline;
                cteProc.CTe.infCte.ide.serie = Convert.ToInt16(vendasNumero.SerieOnline);
                // This path always draws a new random cCT.
                cteProc.CTe.infCte.ide.cCT = GetRandom();
            }
            return vendasNumero;
        }

        void AtualizarVendasNumero(VendasNumero vendasNumero)
        {
            // An empty id means the row is new and is created; otherwise it is updated.
            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
            {
                vendasNumero.Post(true);
            }
            else
            {
                vendasNumero.Put();
            }
        }
        void AtualizarVendasNumeroJaExistente(VendasCTeProc vendascteProc)
        {
            try
            {
                // Offline series and number are reset along with the online ones, using the
                // record's series.
                int SerieCte = vendascteProc.serie;
                VendasNumero vendasNumero = new VendasNumero().GetIdVendasCTeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, vendascteProc.idVendasCTeProc);
                if (vendasNumero == null)
                {
                    vendasNumero = new VendasNumero();
                }

                vendasNumero.NumeroOnline = vendascteProc.nCT;
                vendasNumero.ModeloDocumento = ModeloDocumento.CTe.ToString();
                vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                vendasNumero.SerieOnline = SerieCte;
                vendasNumero.SerieOfline = SerieCte;
                vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.CTe, SerieCte);

                AtualizarVendasNumero(vendasNumero);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public void ImprimirDacte(cteProc proc)
        {
            try
            {
                byte[] xLogo = null;

                // The logo is optional and is read from the base64 string in the general settings.
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe))
                {
                    xLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                }

                var dacte = new DacteFrCte(proc, new ConfiguracaoDacte
                {
                    Desenvolvedor = "VelvaTo",
                    DocumentoCancelado = false,
                    Logomarca = xLogo,
                    QuebrarLinhasObservacao = true,
                }, "");

                // The PDF is rendered into memory and shown in a modal preview; the stream is
                // disposed only after the form closes.
                using (var stream = new MemoryStream())
                {
                    dacte.ExportarPdf(stream);
                    using (var frm = new FormPreviewNFe(stream))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error($"Imprimir DADACTE: {ex.Message}");
            }
        }

        public void PreDacte(CTe.Classes.CTe cte)
        {
            try
            {
                // A placeholder protocol holding "Pré-Visualização" as reason and number lets the
                // DACTE render a document that has not been authorized yet; the key is the Id
                // without its "CTe" prefix.
                var proc = new cteProc
                {
                    versao = CTe.Classes.Servicos.Tipos.versao.ve300,
                    CTe = cte,
                    protCTe = new CTe.Classes.Protocolo.protCTe
                    {
                        versao = CTe.Classes.Servicos.Tipos.versao.ve300,
                        infProt = new CTe.Classes.Protocolo.infProt
                        {
                            xMotivo = "Pré-Visualização",
                            Id = cte.infCte.Id,
                            chCTe = cte.infCte.Id.Replace("CTe", string.Empty),
                            tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                            dhRecbto = DateTime.Now,
                            nProt = "Pré-Visualização"
                        }
                    }
                };

                byte[] xLogo = null;

                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe))
                {
                    xLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                }

                var dacte = new DacteFrCte(proc, new ConfiguracaoDacte
                {
                    Desenvolvedor = "VelvaTo",
                    DocumentoCancelado = false,
                    Logomarca = xLogo,
                    QuebrarLinhasObservacao = true,
                }, "");

                using (var stream = new MemoryStream())
                {
                    dacte.ExportarPdf(stream);
                    using (var frm = new FormPreviewNFe(stream))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error($"Imprimir DACTE: {ex.Message}");
            }
        }
    }
}
