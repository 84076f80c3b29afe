/*
 * Handles the consultation grid's row colours and its two buttons, one to print the DANFE and one
 * to export XML. Both buttons treat a sale the same way first. They look up its stored
 * VendasNFeProc record. If there is none, CriarVendasNFeProc creates and saves one. If IsXmlValido
 * fails, GerarNFeProc rebuilds its XML. Printing then parses the stored XML and previews or prints
 * it, or prints a non-fiscal note for MEI companies, keyless rows or SCAN emission. Export writes
 * the authorisation XML, plus any cancellation event XML, to a chosen file or folder and can then
 * open it in Explorer.
 */
using DevExpress.XtraGrid.Views.Grid;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        /// <summary>
        /// Builds and saves a processing record for a sale that has none. The full sale is loaded,
        /// turned into an NFe and wrapped in an nfeProc with no protocol, so protocol, digest,
        /// receipt and reason stay empty and DataAutorizacao is null. The grid is searched again so
        /// the new record appears, and the saved object is returned for the caller to keep using.
        /// </summary>
        private OBTETIX.Model.Venda.VendasNFeProc CriarVendasNFeProc(Consulta_NFe_NFCe iten)
        {
            try
            {
                var Venda = (new Model.ModelNoBD.VendaCompleta()).Get(iten.idVendas);
                var NFe = OBTETIX.NFeUtil.NFeUtil.GerarNFe(Venda, null, true);
                var nfeProc = new nfeProc
                {
                    NFe = NFe,
                    protNFe = null
                };
                // Carries the NFe layout version onto the wrapper so the serialised nfeProc
                // declares it; it is null when NFe or infNFe is null.
                nfeProc.versao = NFe?.infNFe?.versao;
                // ChaveNFe keeps only the digits of infNFe.Id, and vNF falls back to 0 when the
                // totals chain is missing.
                var _Venda = new OBTETIX.Model.Venda.VendasNFeProc
                {
                    idVendas = iten.idVendas,
                    ChaveNFe = NFe.infNFe.Id.ApenasNumero(),
                    CNF = NFe.infNFe.ide.cNF,
                    DigestValue = "",
                    idEmpresa = iten.idEmpresa,
                    ModeloDocumento = NFe.infNFe.ide.mod.ToString(),
                    nRec = "",
                    ProtocoloNFe = "",
                    TpAmb = NFe.infNFe.ide.tpAmb.ToString(),
                    TpEmis = NFe.infNFe.ide.tpEmis.ToString(),
                    TpImp = NFe.infNFe.ide.tpImp.ToString(),
                    TpNF = NFe.infNFe.ide.tpNF.ToString(),
                    vNF = NFe?.infNFe?.total?.ICMSTot?.vNF ?? 0,
                    DataAutorizacao = null,
                    DescricaoMotivo = "",
                    DataGerado = DateTime.Now,
                    XMLNFeProc = FuncoesXml.ClasseParaXmlString(nfeProc),
                };
                // The object returned by Post, not _Venda itself, is what callers receive.
                var _vendasNFeProc = _Venda.Post(true);
                Pesquisar();
                return _vendasNFeProc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets each cell's text colour from its row. Later assignments win, so the order of the
        /// checks decides the final colour.
        /// </summary>
        private void gridViewVendas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = (Consulta_NFe_NFCe)gridViewVendas.GetRow(e.RowHandle);
            if (record == null)
                return;
            switch (record.Status)
            {
                // Each status takes its legend's colour: cancelled red, contingency orange,
                // pending grey, authorised green.
                case StatusNotaPdv.Cancelado:
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    break;
                case StatusNotaPdv.Rejeitado:
                    // When the simple list is configured, contingency, pending and authorised rows
                    // return with no colour change and skip the returned-value and cancelled
                    // checks below; cancelled rows are still coloured and checked.
                    if (ListaSimplesConfigurada) return;
                    e.Appearance.ForeColor = Estilo.Estilo.LaranjaClaro;
                    break;
                case StatusNotaPdv.Offline:
                    if (ListaSimplesConfigurada) return;
                    e.Appearance.ForeColor = Estilo.Estilo.CinzaClaro;
                    break;
                case StatusNotaPdv.Normal:
                    if (ListaSimplesConfigurada) return;
                    e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                    break;
                default:
                    break;
            }

            // A returned amount above zero replaces any status colour with purple.
            if (record.ValorDevolvido > 0)
            {
                e.Appearance.ForeColor = Estilo.Estilo.RoxoEscuro;
            }

            // This check runs last, so a row flagged Cancelado ends up red even if it also has a
            // returned amount or any status colour.
            if (record.Cancelado)
            {
                e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
            }
        }


        /// <summary>
        /// Prints for the first selected row only. It chooses between a non-fiscal note and the
        /// DANFE, making sure a stored, valid XML exists before the DANFE path parses it.
        /// </summary>
        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is greyed while working. The finally block restores the blue style on
                // every exit, including the early returns below.
                Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                var remove = gridViewVendas.GetSelectedRows();
                if (remove.Length == 0) return;

                var linha = (Consulta_NFe_NFCe)gridViewVendas.GetRow(remove[0]);
                if (linha == null) return;
                // A null TpEmis is read as teNormal. Text that names no TipoEmissao member makes
                // Enum.Parse throw, and the catch shows that message to the user.
                if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei ||
                    string.IsNullOrEmpty(linha.ChaveNFe?.Trim()) ||
                    (TipoEmissao)Enum.Parse(typeof(TipoEmissao), linha?.TpEmis?.Trim() ?? TipoEmissao.teNormal.ToString()) == TipoEmissao.teSCAN)
                {
                    var notacrt = new NotaCRTMEI(linha.idVendas);

                    // Without loaded configurations there is no printer name, so the note is
                    // skipped without any message.
                    if (ConfiguracaoSistema._configuracoes != null)
                    {
                        ControleImpressao.Imprimir(this, "Falha ao imprimir nota não fiscal", () =>
                        {
                            notacrt.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        });
                    }
                    return;
                }
                else
                {
                    var VendasNFeProc = new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(linha.idVendas);
                    if (VendasNFeProc == null)
                    {
                        VendasNFeProc = CriarVendasNFeProc(linha);
                    }
                    // GerarNFeProc writes the rebuilt XML into this same object, so the parse
                    // below reads the new XML.
                    if (!VendasNFeProc.IsXmlValido())
                    {
                        GerarNFeProc(linha, VendasNFeProc);
                    }
                    var nfeProc = new nfeProc();
                    nfeProc = NFe.Classes.ExtNfeProc.CarregarDeXmlString(nfeProc, VendasNFeProc.XMLNFeProc);
                    // When the parsed XML has no ide, the stored record is rebuilt again, but the
                    // nfeProc parsed above remains the one passed on to preview or print.
                    if (nfeProc?.NFe?.infNFe?.ide == null)
                    {
                        GerarNFeProc(linha, VendasNFeProc);
                    }

                    // Preview opens only when the setting is on and the document model is NFCe; an
                    // NF-e goes straight to printing.
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCePreVizualisar == true && nfeProc != null && nfeProc.NFe?.infNFe?.ide?.mod == DFe.Classes.Flags.ModeloDocumento.NFCe)
                    {
                        ExForm.Abrir(new FormPrevizualisarDANFe(nfeProc, null, linha.idVendas));
                        return;
                    }
                    NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc);
                }
                Estilo.Estilo.BtnAzulEscuro(buttonImprimirDANFE);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "ImprimirDANFE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Estilo.Estilo.BtnAzulEscuro(buttonImprimirDANFE);
            }
            finally
            {
                Estilo.Estilo.BtnAzulEscuro(buttonImprimirDANFE);
            }
        }
        /// <summary>
        /// Rebuilds a record's XML without a protocol and updates that same record in place, so
        /// callers that still hold the object see the new XMLNFeProc.
        /// </summary>
        private static void GerarNFeProc(Consulta_NFe_NFCe linha, OBTETIX.Model.Venda.VendasNFeProc vendasnfeproc)
        {
            // The NFe is generated from the sale id, with the first argument null. This differs
            // from CriarVendasNFeProc, which passes a loaded sale. The third argument is true only
            // when the configured emission type is teNormal.
            var NFe = OBTETIX.NFeUtil.NFeUtil.GerarNFe(null, linha.idVendas, ConfiguracaoSistema._configuracoes.CfgServico.tpEmis == TipoEmissao.teNormal);
            var nfeProc = new nfeProc
            {
                NFe = NFe,
                protNFe = null,
                versao = NFe?.infNFe?.versao
            };
            vendasnfeproc.XMLNFeProc = FuncoesXml.ClasseParaXmlString(nfeProc);
            vendasnfeproc.Put();
        }

        /// <summary>
        /// Exports XML for the chosen rows. Several rows go into a folder with one file per key; a
        /// single row goes to a file the user names. Each sale's record is created or rebuilt first
        /// when needed.
        /// </summary>
        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            var remove = gridViewVendas.GetSelectedRows();
            List<Consulta_NFe_NFCe> listas = new List<Consulta_NFe_NFCe>();
            // The list holds either the focused row, when nothing is selected, or all selected
            // rows. For example, three selected rows give three entries and the focused row is
            // ignored.
            if (remove.Length == 0 && gridViewVendas.GetRow(gridViewVendas.FocusedRowHandle) == null) return;
            if (remove.Length == 0) listas.Add((Consulta_NFe_NFCe)gridViewVendas.GetRow(gridViewVendas.FocusedRowHandle));

            listas.AddRange(remove.Select(iten => (Consulta_NFe_NFCe)gridViewVendas.GetRow(iten)));

            string pasta = string.Empty;
            string MsgStr = string.Empty;
            bool SalvarRealizado = false;
            try
            {
            if (listas.Count > 1)
            {
                using (FolderBrowserDialog saveFile = new FolderBrowserDialog())
                {
                    if (saveFile.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFile.SelectedPath))
                    {
                        pasta = saveFile.SelectedPath;
                        MsgStr = "Arquivos salvos com sucesso! \n\nAbrir pasta?";
                        TelaEspera.TelaEspera.Exibir();
                        TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                        foreach (var iten in listas)
                        {
                            // Files are named after each row's ChaveNFe plus .XML, so rows with
                            // the same key write to the same file.
                            var NomeCompleto = saveFile.SelectedPath + @"\" + iten.ChaveNFe + @".XML";

                            var vendasnfeproc = new Model.Venda.VendasNFeProc().GetIdVendas(iten.idVendas);
                            if (vendasnfeproc == null)
                            {
                                vendasnfeproc = CriarVendasNFeProc(iten);
                            }
                            if (!vendasnfeproc.IsXmlValido())
                            {
                                GerarNFeProc(iten, vendasnfeproc);
                            }

                            // The XML is read back from the database rather than from the record
                            // object, so it is whatever creation or rebuilding stored.
                            string xml = new Model.Venda.VendasNFeProc().GetXMLNFeProc(iten.idVendas);

                            if (!string.IsNullOrEmpty(xml))
                            {
                                FuncoesXml.SalvarStringXmlParaArquivoXml(xml, NomeCompleto);
                                var vCancelada = new Model.Venda.VendasCanceladas().GetidVendas(iten.idVendas, iten.idEmpresa)
                                    .FirstOrDefault();
                                // A cancellation file is written only when the cancellation has an
                                // NProtEvento. Its name swaps ".XML" for "_Cancelamento.XML", so
                                // KEY.XML gets KEY_Cancelamento.XML beside it.
                                if (!string.IsNullOrEmpty(vCancelada?.NProtEvento))
                                {
                                    FuncoesXml.SalvarStringXmlParaArquivoXml(vCancelada.XML_Evento, NomeCompleto.Replace(".XML", "_Cancelamento.XML"));
                                };
                            }
                        }
                        // This is set once the loop ends, even when some rows had no stored XML
                        // and produced no file.
                        SalvarRealizado = true;
                    }
                };

            }
            else
            {
                string chave = string.Empty;
                OBTETIX.Model.Venda.VendasNFeProc vendasnfeproc = new Model.Venda.VendasNFeProc().GetIdVendas(listas.FirstOrDefault().idVendas);
                if (vendasnfeproc == null)
                {
                    vendasnfeproc = CriarVendasNFeProc(listas.FirstOrDefault());
                    // A newly created record gives its key digits as the suggested name; an
                    // existing one uses the key shown on the row.
                    chave = vendasnfeproc?.ChaveNFe?.ApenasNumero();
                }
                else
                {
                    chave = listas.FirstOrDefault().ChaveNFe;
                }
                if (!vendasnfeproc.IsXmlValido())
                {
                    GerarNFeProc(listas.FirstOrDefault(), vendasnfeproc);
                }

                var SaveFile = new SaveFileDialog()
                {
                    FileName = chave + @".xml",
                    Filter = "xml Sefaz | *.xml"
                };
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    MsgStr = "Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                    foreach (var iten in listas)
                    {
                        // The list holds one row in this branch, so the loop writes once to the
                        // path the user picked.
                        FileInfo file = new FileInfo(SaveFile.FileName);
                        string NomeCompleto = file.FullName;
                        string xml = new Model.Venda.VendasNFeProc().GetXMLNFeProc(iten.idVendas);
                        if (!string.IsNullOrEmpty(xml))
                        {
                            FuncoesXml.SalvarStringXmlParaArquivoXml(xml, NomeCompleto);
                            var vCancelada = new Model.Venda.VendasCanceladas().GetidVendas(iten.idVendas, iten.idEmpresa)
                                    .FirstOrDefault();
                            // Here the cancellation file depends on NProtRetorno. It goes in the
                            // same folder with "_Cancelamento" before the extension, so a.xml gets
                            // a_Cancelamento.xml.
                            if (!string.IsNullOrEmpty(vCancelada?.NProtRetorno)){
                                var nomeCancelamento = Path.Combine(file.DirectoryName ?? string.Empty, Path.GetFileNameWithoutExtension(NomeCompleto) + "_Cancelamento" + file.Extension);
                                FuncoesXml.SalvarStringXmlParaArquivoXml(vCancelada.XML_Evento, nomeCancelamento);
                            };
                            // The full file path is kept so Explorer can highlight the file
                            // afterwards. It stays empty when no XML was found.
                            pasta = file.FullName;
                        }
                    }
                    SalvarRealizado = true;
                }
            }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Salvar XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Fechar runs even when the dialog was cancelled and the wait screen was never
                // shown.
                TelaEspera.TelaEspera.Fechar();
            }
            if (SalvarRealizado && MessageBoxPDV.Show(MsgStr, "Salvar XML", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                // A file path opens Explorer with that file selected, and a folder path opens the
                // folder. An empty path matches neither, so nothing opens.
                if (File.Exists(pasta))
                {
                    string argument = @"/select, " + pasta;
                    Process.Start("explorer.exe", argument);
                }
                else if (Directory.Exists(pasta))
                {
                    string argument = pasta;
                    Process.Start("explorer.exe", argument);

                };
            }
        }
    };
}
