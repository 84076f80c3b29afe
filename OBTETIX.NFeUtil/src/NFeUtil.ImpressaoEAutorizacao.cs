/*
 * Persists authorized notes, renders the auxiliary fiscal document (DANFE) of NFe and NFCe notes
 * to a printer, PDF, image or on-screen preview, voids number ranges with the tax authority web
 * service, and sends notes for authorization. Every rendering path calls PrepararImpressao first.
 * It patches the nfeProc in place and rewrites the shared
 * ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce, which the renderers built afterwards
 * read. Sending goes through AutorizarEnviarNFe, which fills the static _nfe and _configServico
 * before EmitirNFe picks a sync or async path from _nfe's model. A missing protocol number (nProt)
 * marks a note as unauthorized across these paths, and printing treats that as contingency.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NFe.Classes;
using NFe.Danfe;
using NFe.Danfe.Fast;
using NFe.Danfe.Fast.NFCe;
using NFe.Danfe.Fast.NFCe.Modelo;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.NFe;
using NFe.Utils.Excecoes;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Venda;
using OBTETIX.Model;
using OBTETIX.Util;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.DanfeNFCe;
using DFe.Classes.Flags;
using OBTETIX.Model.Configuracao;
using NFe.Servicos.WebServices;
using DFe.Utils;
using NFe.Danfe.Fast.NFCe.ModeloQrCode;
using OBTETIX.ConexoesSignalrCore;
using NFe.Danfe.Base;
using FastReport;
using FastReport.Utils;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        #region Xml

        /// <summary>
        /// Atualização do VendasNFeProc com os dados do Xml da NFE 
        /// XML - Campos Básicos
        /// </summary>
        public static VendasNFeProc AtualizarNFeProcBancodeDados(VendasNFeProc vendasnfeProc, nfeProc nfeproc)
        {
            // Any exception from the steps below, including from GerarNFe or from Put, is
            // swallowed, and the method returns null instead of the record.
            try
            {
                // The NFe inside the passed nfeProc is replaced by one regenerated from the sale.
                // The serialized XML and the ide fields copied below therefore describe the
                // regenerated note, while the protocol fields still come from the passed protNFe.
                nfeproc.NFe = GerarNFe(null, vendasnfeProc.idVendas, true);
                vendasnfeProc.idVendasNFeProc = vendasnfeProc.idVendasNFeProc;
                vendasnfeProc.XMLNFeProc = (nfeproc != null)
                        ? ExtNfeProc.ObterXmlString(nfeproc)
                        : null;
                vendasnfeProc.idEmpresa = vendasnfeProc.idEmpresa;
                vendasnfeProc.idVendas = vendasnfeProc.idVendas;
                // The protocol fields use null-conditional access, so a proc without protNFe
                // stores nulls here rather than failing.
                vendasnfeProc.ChaveNFe = nfeproc?.protNFe?.infProt?.chNFe;
                vendasnfeProc.DescricaoMotivo = nfeproc?.protNFe?.infProt?.xMotivo;
                vendasnfeProc.ProtocoloNFe = nfeproc?.protNFe?.infProt?.nProt;
                // The enum fields are stored as their enum member names via ToString. A missing
                // ide yields null rather than a name.
                vendasnfeProc.TpEmis = nfeproc?.NFe?.infNFe?.ide?.tpEmis.ToString();
                vendasnfeProc.CNF = nfeproc?.NFe?.infNFe?.ide?.cNF;
                vendasnfeProc.TpAmb = nfeproc?.NFe?.infNFe?.ide?.tpAmb.ToString();
                vendasnfeProc.TpImp = nfeproc?.NFe?.infNFe?.ide?.tpImp.ToString();
                vendasnfeProc.TpNF = nfeproc?.NFe?.infNFe?.ide?.tpNF.ToString();
                // Only the calendar date of the receipt timestamp is kept, and its time of day is
                // dropped.
                vendasnfeProc.DataAutorizacao = nfeproc?.protNFe?.infProt?.dhRecbto.Date;
                // nRec is read from a shared member of the class, not from nfeproc. It holds
                // whatever value an earlier call left there.
                vendasnfeProc.nRec = nRec;
                vendasnfeProc.DigestValue = nfeproc.NFe?.Signature?.SignedInfo?.Reference?.DigestValue;

                // The record is saved only after every field is filled. A failure before this line
                // leaves the stored row untouched.
                vendasnfeProc.Put();

                return vendasnfeProc;
            }
            catch (Exception)
            {
                return null;
            }

        }

        #endregion

        #region Impressão
        /// <summary>
        /// Imprimir DANFE Nfce (Modelo 65)
        /// </summary>
        public static void ImprimirDanfenfCe(NFe.Classes.nfeProc nfeproc, string caminhoPdf = null)
        {
            // Exceptions escaping the print controller are only logged, so the caller gets no
            // signal that printing failed.
            try
            {
                ControleImpressao.Imprimir("Falha ao imprimir DANFE", () =>
                {
                    // This must run before any renderer is built. It normalizes the note and
                    // overwrites the shared DANFE settings those renderers read.
                    PrepararImpressao(nfeproc);
                    // A missing model counts as NFCe, so only an explicit NFe model takes the A4
                    // NFe path.
                    if ((nfeproc?.NFe?.infNFe?.ide?.mod ?? ModeloDocumento.NFCe) == ModeloDocumento.NFe)
                    {
                        DANFE_NFe.ImprimirDanfeNFE(nfeproc, caminhoPdf);
                    }
                    else if (nfeproc.NFe.infNFe.ide.mod == ModeloDocumento.NFCe)
                    {
                        // The A4 NFCe layout opens a preview, and caminhoPdf is not used on this
                        // branch.
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCeA4 ?? false)
                        {
                            new DanfeNFCeA4(nfeproc, "Via do Consumidor").Preview();
                        }
                        else
                        {
                            // The compressed 6 cm layout is used only when no PDF path is given. A
                            // PDF request always falls through to the FastReport branch below.
                            if (String.IsNullOrEmpty(caminhoPdf) && (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCeComprimida ?? false))
                            {
                                var nota = new DanfeNFCePDV6cm(nfeproc, "Via do Consumidor");
                                ControleImpressao.Imprimir("Falha ao imprimir DANFE", () =>
                                {
                                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });

                                // The establishment copy is printed only for an unauthorized note,
                                // that is, one with no nProt, and only when the second-copy option
                                // is on.
                                if (String.IsNullOrEmpty(nfeproc?.protNFe?.infProt?.nProt) && (ConfiguracaoSistema.ConfiguracaoGeralSistema.SegundaViaNFCe ?? false))
                                {
                                    var notaEstab = new DanfeNFCePDV6cm(nfeproc, "Via do Estabelecimento");
                                    ControleImpressao.Imprimir("Falha ao imprimir segunda via", () =>
                                    {
                                        notaEstab.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                    });
                                }
                            }
                            else
                            {
                                // The CSC token id and CSC code from the configuration are passed
                                // to the report along with the DANFE settings that
                                // PrepararImpressao has just set.
                                DanfeFrNfce danfe = new DanfeFrNfce(nfeproc, ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc);
                                danfe.Relatorio.PrintSettings.ShowDialog = false;
                                danfe.Relatorio.PrintSettings.Printer = ConfiguracaoSistema._configuracoes.NomeImpressora;
                                // This is a global FastReport setting, so it also hides the
                                // progress window for every other report in the process.
                                FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                                // The report is forced to one copy when the second-copy option is
                                // off or the note is authorized. Otherwise the copy count the
                                // report already carries is left unchanged.
                                if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.SegundaViaNFCe ?? false) || !String.IsNullOrEmpty(nfeproc?.protNFe?.infProt?.nProt))
                                {
                                    danfe.Relatorio.Report.PrintSettings.Copies = 1;
                                }

                                // A PDF path means export only, with nothing sent to the printer.
                                if (!string.IsNullOrEmpty(caminhoPdf))
                                {
                                    danfe.ExportarPdf(caminhoPdf);
                                }
                                else
                                {
                                    ControleImpressao.Imprimir("Falha ao imprimir informações da venda", () =>
                                    {
                                        danfe.Imprimir(false, ConfiguracaoSistema._configuracoes.NomeImpressora);
                                    }); ;
                                }
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error($"Imprimir DANFE:{ex}");
            }
        }

        /// <summary>
        /// Gerar imagem DANFE Nfce (Modelo 65)
        /// </summary>
        public static void ExportarDanfenfCeImg(NFe.Classes.nfeProc nfeproc, string caminho = null)
        {
            try
            {
                // Same preparation as printing, so the image shows the same contingency marks,
                // cancellation flag and layout settings.
                PrepararImpressao(nfeproc);
                DanfeFrNfce danfe = new DanfeFrNfce(nfeproc, ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc);
                danfe.Relatorio.PrintSettings.ShowDialog = false;
                danfe.Relatorio.PrintSettings.Printer = ConfiguracaoSistema._configuracoes.NomeImpressora;
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;

                // With no path, the report is built but nothing is exported, so the call has no
                // visible effect.
                if (!string.IsNullOrEmpty(caminho))
                {
                    danfe.Relatorio.PrintSettings.ShowDialog = false;
                    danfe.Relatorio.PrintSettings.Printer = ConfiguracaoSistema._configuracoes.NomeImpressora;
                    FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                    // Prepare builds the report pages. Export needs those pages to exist first.
                    danfe.Relatorio.Prepare();
                    // The image format and resolution are left at ImageExport's defaults.
                    danfe.Relatorio.Export(new FastReport.Export.Image.ImageExport(), caminho);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error($"Imprimir DANFE:{ex}");
            }
        }

        /// <summary>
        /// Imprimir DANFE Nfce (Modelo 65)
        /// </summary>
        public static UserControl PreviewDanfe(NFe.Classes.nfeProc nfeproc, string caminho = null, string idVendas = "")
        {
            // On failure this logs a warning and returns null, so callers must check the result
            // before adding the control to a form.
            try
            {
                /// imagepanel mostra a imagem da DANFE NFCe em linha
                FastReport.Preview.PreviewControl _imagePanel = default(FastReport.Preview.PreviewControl);

                // Passing idVendas makes the cancellation check in PrepararImpressao use that sale
                // instead of the sale currently open.
                PrepararImpressao(nfeproc, idVendas);
                DanfeFrNfce danfe = new DanfeFrNfce(nfeproc, ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc);
                danfe.Relatorio.PrintSettings.ShowDialog = false;
                danfe.Relatorio.PrintSettings.Printer = ConfiguracaoSistema._configuracoes.NomeImpressora;
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;                
                // The report is prepared here so the preview control receives finished pages
                // rather than an empty report.
                danfe.Relatorio.Prepare();
                /// mostrar imagem da danfe nfce na tela do pdv
                _imagePanel = new FastReport.Preview.PreviewControl();
                // The control is created here and handed back unattached, so the caller decides
                // where to dock it and when to dispose it.
                _imagePanel.AddTab(danfe.Relatorio, "Danfe");
                _imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
                _imagePanel.StatusbarVisible = false;
                // Both bars are hidden, which leaves a bare page view with no print or export
                // buttons.
                _imagePanel.ToolbarVisible = false;

                return _imagePanel;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn($"Imprimir DANFE:{ex}");
                return null;
            }
        }

        /// <summary>
        /// Define os parâmetros para impressão da Nfce
        /// </summary>
        private static void PrepararImpressao(NFe.Classes.nfeProc nfeproc, string idVendas ="")
        {
            // Any exception is logged and the remaining steps are skipped. The shared settings can
            // then be left partly updated from the previous call.
            try
            {
                //Verifica se é Nfce para colocar o qrcode no campo qrCode, para ser renderizado a imagem na Nfce
                if (nfeproc != null)
                {
                    // An NFCe with no qrCode falls back to urlChave, so the renderer still has
                    // text to draw as the QR code.
                    if (nfeproc.NFe?.infNFe?.ide?.mod == ModeloDocumento.NFCe)
                    {
                        if (string.IsNullOrEmpty(nfeproc.NFe?.infNFeSupl?.qrCode))
                        {
                            //Nfc-e com Problemas Técnicos
                            if (!string.IsNullOrEmpty(nfeproc.NFe?.infNFeSupl?.urlChave))
                            {
                                nfeproc.NFe.infNFeSupl.qrCode = nfeproc.NFe.infNFeSupl.urlChave;
                            }
                        }
                    }
                }

                //Definir status impressão em contingência
                if (nfeproc != null)
                {
                    // A note with no protocol or no nProt gets its emission type switched to
                    // offline, so the DANFE prints as a contingency document. This changes the
                    // caller's object.
                    if (nfeproc.protNFe == null || string.IsNullOrEmpty(nfeproc.protNFe.infProt.nProt))
                    {
                        if (nfeproc.NFe != null && nfeproc.NFe.infNFe != null && nfeproc.NFe.infNFe.ide != null)
                        {
                            nfeproc.NFe.infNFe.ide.tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine;
                        }
                    }
                }

                //Verificar se unidade comercial é maior que só 1 caracter
                if (nfeproc?.NFe != null)
                {
                    if (nfeproc.NFe?.infNFe?.det != null)
                    {
                        foreach (var det in nfeproc.NFe?.infNFe?.det)
                        {
                            // Units of length 0 or 1 become "UN", for example "U" becomes "UN"
                            // while "KG" is kept. A null unit gives a null length, the comparison
                            // is false, and it stays null.
                            if (det?.prod?.uCom?.Length < 2)
                            {
                                det.prod.uCom = "UN";
                            }
                        }
                    }
                }

                //Verificar se informações complementares tem colchetes ([,])
                if (!string.IsNullOrEmpty(nfeproc?.NFe?.infNFe?.infAdic?.infCpl))
                {
                    // Each bracket becomes a space, so the text keeps its length. For example
                    // "[obs]" becomes " obs ".
                    nfeproc.NFe.infNFe.infAdic.infCpl = nfeproc?.NFe?.infNFe?.infAdic?.infCpl
                        .Replace('[', ' ')
                        .Replace(']', ' ');
                }

                //Verificar Nfe.ID
                if (nfeproc?.NFe?.infNFe != null)
                {
                    if (string.IsNullOrEmpty(nfeproc?.NFe?.infNFe?.Id))
                    {
                        // The Id is built from the number padded with zeros to 44 characters. For
                        // example, nNF 123 gives "NFe" followed by 41 zeros and "123".
                        nfeproc.NFe.infNFe.Id = "NFe" + (nfeproc?.NFe?.infNFe?.ide?.nNF ?? 0).ToString().PadLeft(44, '0');
                    }
                }
                try
                {
                    // The XML string is discarded. A serialization error is only logged and does
                    // not stop the settings below.
                    ExtNfeProc.ObterXmlString(nfeproc);
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }


                // DetalheNFCe1Linha selects the single-line description layout for both normal and
                // contingency item details. When it is false, both use the full layout.
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.DetalheVendaContigencia = ConfiguracaoSistema._configuracoes.DetalheNFCe1Linha ? NfceDetalheVendaContigencia.Descricao : NfceDetalheVendaContigencia.Completo;
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.DetalheVendaNormal = ConfiguracaoSistema._configuracoes.DetalheNFCe1Linha ? NfceDetalheVendaNormal.Descricao : NfceDetalheVendaNormal.Completo;
                // The flag is reset on every call before the cancellation lookup below. Without
                // the reset, a cancelled sale printed earlier would mark every later DANFE as
                // cancelled.
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.DocumentoCancelado = false;
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.ModoImpressao = NfceModoImpressao.ImprimirBobina;                                
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.NfceLayoutQrCode = NfceLayoutQrCode.NovoFormato;                            
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.ImprimeDescontoItem = true;
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.VersaoQrCode = VersaoQrCode.QrCodeVersao2;
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.MargemEsquerda = 3f;
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.MargemDireita = 3f;
                // The logo is stored as base64 in the general configuration and decoded to bytes
                // only when it is present.
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca = !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) ? ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe) : null;
                // The contingency second copy is enabled only for notes without nProt. Here a
                // missing general configuration counts as enabled, unlike the checks in
                // ImprimirDanfenfCe, where it counts as disabled.
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.SegundaViaContingencia = string.IsNullOrEmpty(nfeproc?.protNFe?.infProt?.nProt) && (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SegundaViaNFCe ?? true);

                // An empty idVendas means the sale currently held in VendaCompleta.
                var idVendasComputar = string.IsNullOrEmpty(idVendas) ? VendaCompleta?.Vendas?.IdVendas : idVendas;

                // A null list from the lookup gives a null count, which compares as false, so the
                // note is treated as not cancelled.
                if (new VendasCanceladas().GetChNFe(idVendasComputar)?.Count > 0)
                {
                    ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.DocumentoCancelado = true; // caso venda tenha cancelamento                   
                }
                // reconfigurar tipos de fontes de impressão
                ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.CarregarFontePadraoNfceNativa("Lucida Console");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        #region Inutilizar Nfe
        /// <summary>
        /// Inutilizar o número da NFE
        /// </summary>
        /// <param name="modelo">Tipo da nota fiscal</param>
        /// <param name="serie">Serie da nota fiscal</param>
        /// <param name="numeroInicial">Número inicial a ser inutilizado</param>
        /// <param name="numeroFinal">Numero final a ser inutilizado</param>
        /// <param name="justificativa">Justificativa da inutilização</param>
        /// <returns></returns>
        public static List<VendasNumeroInutilizado> InutilizarNFe(DFe.Classes.Flags.ModeloDocumento modelo, int serie, int numeroInicial, int numeroFinal, string justificativa)
        {
            // The shared service configuration's model is switched for this request. The old value
            // is kept here so the finally block can restore it whether the call succeeds, is
            // rejected or throws.
            var modeloAntigo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            try
            {
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;
                // The year sent is the two-digit year of the local clock at the time of the call.
                string ano = DateTime.Now.ToString("yy");
                // The service is built after the model switch, so it uses the requested model
                // rather than the previous one.
                var nfeInut = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico);
                var retornoInutilizar = nfeInut.NfeInutilizacao(ConfiguracaoSistema._configuracoes.Emitente.CNPJ
                    , Convert.ToInt16(ano)
                    , modelo
                    , Convert.ToInt16(serie)
                    , Convert.ToInt32(numeroInicial)
                    , Convert.ToInt32(numeroFinal)
                    , justificativa);

                // The list stays empty unless the request is accepted, so a rejection returns an
                // empty list rather than null.
                List<VendasNumeroInutilizado> ListaNumerosInutilizados = new List<VendasNumeroInutilizado>();
                //Gravar na tabela VendasNumeroInutilizado
                if (retornoInutilizar.Retorno.infInut.cStat == 102) // Inutilização de número homologado
                {
                    // The loop walks the range returned by the service, inclusive at both ends.
                    // For example, 10 to 12 produces three records: 10, 11 and 12. If either bound
                    // is null, the comparison is false and no record is made.
                    for (int? x = retornoInutilizar.Retorno.infInut.nNFIni;
                        x <= retornoInutilizar.Retorno.infInut.nNFFin;
                        ++x)
                    {
                        var vendasNumeroInutilizado = new VendasNumeroInutilizado
                        {
                            idVendasNumeroInutilizado = null, //Primary Key Gerado pela Classe C#
                            DataHora = DateTime.Now,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            Justificativa = justificativa,
                            Modelo = modelo.ToString(),
                            NProt = retornoInutilizar.Retorno.infInut.nProt,
                            Numero = Convert.ToInt32(x),
                            Serie = serie
                        };
                        // Each number is saved as soon as it is built. If a save fails partway,
                        // the earlier numbers stay saved and the exception reaches the generic
                        // handler below.
                        vendasNumeroInutilizado.Post();
                        ListaNumerosInutilizados.Add(vendasNumeroInutilizado);
                    }
                    return ListaNumerosInutilizados;
                }
                else
                {
                    // For a rejection, the service's reason text is shown to the user and no rows
                    // are written.
                    MessageBoxPDV.Show(retornoInutilizar.Retorno.infInut.xMotivo
                        , "Inutilizar"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button1);
                }
                return ListaNumerosInutilizados;
            }
            catch (ComunicacaoException ex)
            {
                LogPdv.Instance.Error(ex);
                // Communication and schema failures show the whole exception text, while the
                // generic handler shows only its message. All three handlers rethrow after logging
                // and showing it.
                MessageBoxPDV.Show("Falha na comunicação\n" + ex
                    , "Inutilizar"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1);

                throw;
            }
            catch (ValidacaoSchemaException ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show("Falha na Validação\n" + ex
                    , "Inutilizar"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1);

                throw;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show("Erro\n" + ex.Message
                    , "Inutilizar"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1);

                throw;
            }
            finally
            {
                // This restores the model saved at the start, even when an exception is
                // propagating.
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloAntigo;
            }
        }
        #endregion

        #region Emitir Nfe
        /// <summary>
        /// Validar o Schema do XML da NFE, Emitir a NFE para o SEFAZ, Gerar XML de Autorização e Gravar as informações no banco de dados
        /// </summary>
        private static nfeProc AutorizarEnviarNFe(NFe.Classes.NFe nfeenviar)
        {
            try
            {
                // The note is serialized before the inner try. An exception at this step is logged
                // and rethrown by the outer catch instead of becoming a result.
                nfeenviar.ObterXmlString();
                //Adicionar a NFe a uma lista para poder ser enviada
                var listanfeenviar = new List<NFe.Classes.NFe>();
                listanfeenviar.Add(nfeenviar);
                try
                {
                    //Adicionar a Nfe Gerada para validação e colocar na Danfe

                    if (_nfe == null)
                    {
                        _nfe = nfeenviar;
                    }

                    var modeloAntigo = nfeenviar.infNFe.ide.mod;

                    // The service configuration is copied from the shared one only once and then
                    // reused. Later changes to the shared configuration are not seen through
                    // _configServico.
                    if (_configServico == null)
                    {
                        _configServico = new ConfiguracaoServico();
                        DFe.Utils.Reflexao.CopiarPropriedades(_configServico, ConfiguracaoSistema._configuracoes.CfgServico);
                    }
                    
                    // Only the model is refreshed on the cached copy for each note.
                    _configServico.ModeloDocumento = nfeenviar.infNFe.ide.mod;
                                        
                    //Enviar a Nfe para o Serviço Comunicar com o SEFAZ
                    var servicoNFe = new ServicosNFe(_configServico);
                    ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloAntigo;
                                        
                    // An NFe model always clears the generate-only flag, so only NFCe notes can
                    // skip sending.
                    if ((_nfe?.infNFe?.ide?.mod ?? ModeloDocumento.NFCe) == ModeloDocumento.NFe)
                        IsGerarENaoEmitir = false;

                    // In generate-only mode, the result has no nProt and a fixed contingency
                    // reason. PrepararImpressao therefore prints it as offline, and the key falls
                    // back to the infNFe Id, or an empty string when there is none.
                    if (!IsGerarENaoEmitir)
                        return EmitirNFe(servicoNFe);
                    else
                        return new nfeProc()
                        {
                            NFe = _nfe,
                            protNFe = new NFe.Classes.Protocolo.protNFe()
                            {
                                infProt = new NFe.Classes.Protocolo.infProt()
                                {
                                    tpAmb = _configServico.tpAmb,
                                    chNFe = _nfe?.infNFe?.Id ?? "",
                                    xMotivo = "Emitida em contingência offline",
                                    nProt = null
                                },
                                versao = _nfe?.infNFe?.versao ?? "4.00"
                            },
                            versao = _nfe?.infNFe?.versao ?? "4.00"
                        };
                }
                catch (Exception ex)
                {
                    // A failure while building or sending is returned as a result rather than
                    // thrown. It has no nProt and carries the exception message as the reason, so
                    // callers see it the same way as an unauthorized note.
                    return new nfeProc()
                    {
                        NFe = _nfe,
                        protNFe = new NFe.Classes.Protocolo.protNFe()
                        {
                            infProt = new NFe.Classes.Protocolo.infProt()
                            {
                                tpAmb = _configServico.tpAmb,
                                chNFe = _nfe?.infNFe?.Id ?? "",
                                xMotivo = ex.Message,
                                nProt = null
                            },
                            versao = _nfe?.infNFe?.versao ?? "4.00"
                        },
                        versao = _nfe?.infNFe?.versao ?? "4.00"
                    };
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the inner try reach this point, and they are logged and
                // rethrown.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Emitir uma NFE no Servidor
        /// </summary>
        private static nfeProc EmitirNFe(NFe.Servicos.ServicosNFe servicoNFe)
        {
            // _nfe must already be set, as AutorizarEnviarNFe does. Its model chooses whether the
            // NFCe or the NFe send setting decides between the synchronous and asynchronous paths.
            if (_nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
            {
                if (ConfiguracaoSistema._configuracoes.MetodoEnvioNFCe == TipoDeEnvioNFe.Sincrono)
                    return EmitirNFeSincrona(servicoNFe);
                else
                    return EmitirNFeAssincrona(servicoNFe);
            }
            else
            {
                if (ConfiguracaoSistema._configuracoes.MetodoEnvioNFe == TipoDeEnvioNFe.Sincrono)
                    return EmitirNFeSincrona(servicoNFe);
                else
                    return EmitirNFeAssincrona(servicoNFe);
            }
        }
        #endregion
    }
}
