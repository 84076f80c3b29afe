/*
 * Builds a summary credit-sale statement for one customer and previews or prints it. The
 * constructor calls BuscarVendasCliente only for a non-null list. BuscarVendasCliente picks the
 * summary layout and logo by print type, computes the totals and binds the selection list itself,
 * without per-sale detail rows. Validation, Cupom-only compression and the RollPaper choice follow
 * the same order as in the detailed statement. The constructor does not call CreateDocument, and
 * Imprimir prints directly or opens the preview according to the flag copied from Util.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using OBTETIX.Model.Venda;

namespace OBTETIX.ImpressaoDocumento.NotasCrediario
{
    public class ExtratoSinteticoCrediario:INota
    {
        /// <summary>
        /// Null for a null or empty selection list or an unsupported print type; Imprimir then
        /// returns without doing anything.
        /// </summary>
        private XtraReport _relatorio = null;
        /// <summary>
        /// Set from Util during generation; when non-empty it replaces the printer name passed to
        /// Imprimir.
        /// </summary>
        private string ImpressoraSelecionada = null;
        private string _resourceAtual;
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Number of Print calls per Imprimir; it is overwritten by Util.Copias for A4 and Cupom.
        /// </summary>
        private int Copias = 1;

        public ExtratoSinteticoCrediario(IList<VendasCrediarioSelecionado> vendasCrediario, bool cobrarJuros, decimal? totalGeralCalculado = null)
        {
            if (vendasCrediario != null)
            {
                _relatorio = BuscarVendasCliente(vendasCrediario, cobrarJuros, totalGeralCalculado);
            }
        }

        private XtraReport BuscarVendasCliente(IList<VendasCrediarioSelecionado> vendasCrediario, bool cobrarJuros, decimal? totalGeralCalculado = null)
        {
            try
            {
                // No selections means no report.
                if (vendasCrediario == null || vendasCrediario.Count == 0)
                {
                    return null;
                }

                MemoryStream _resource;
                // Cupom is the default passed to the selection; the printer is read from Util
                // right after it.
                TipoImpressao _tipo = Util.SelecionarTipoImpresao("Extrato Crediário Resumo", TipoImpressao.Cupom);
                this.ImpressoraSelecionada = Util.Impressora;
                byte[] _imageConfig;

                switch (_tipo)
                {
                    // A4 uses the summary A4 layout with the screen logo; Cupom uses the summary
                    // layout with the NFe logo. Any other type returns null.
                    case TipoImpressao.A4:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaOrcamentoResumidoA4);
                        _resourceAtual = "NotaOrcamentoResumidoA4.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        _imageConfig = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);
                        break;
                    case TipoImpressao.Cupom:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaOrcamentoResumido);
                        _resourceAtual = "NotaOrcamentoResumido.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        _imageConfig = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(_resource);

                // Only the first selection's customer id is used for the total and the customer
                // lookup.
                var idCliente = vendasCrediario.FirstOrDefault().VendasCrediario.IdCliente;
                var dados = vendasCrediario;
                
                // The open-credit total is queried only when the caller did not pass one.
                if (totalGeralCalculado is null)
                {
                    totalGeralCalculado = new VendasCrediario().GetTotalCreadiarioAberto(idCliente, true);
                }

                // The sum of ValorRestante over all selections; for example, 80 and 20 give 100.
                var totalCrediario = dados.Sum(x => x.ValorRestante);

                // GetValueOrDefault turns a still-null total into 0, and the customer is null when
                // the id is empty.
                var _x = new
                {
                    vendasCrediario = dados,
                    empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    cliente = string.IsNullOrEmpty(idCliente) ? null : new ClienteSelecionado().Get(idCliente),
                    totalGeralCredito = totalGeralCalculado.GetValueOrDefault(),
                    logoConfigSistema = _imageConfig,
                    totalCrediario = totalCrediario
                };

                // The search includes nested controls; when the control is missing, the layout
                // keeps its own image.
                XRPictureBox _pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                if (_pictureBox != null)
                {
                    _pictureBox.Image = ImpressaoDocumento.Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<Object> { _x };

                // Validation always runs; compression needs both a true setting (null counts as
                // false) and the Cupom type.
                ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
                var comprimido = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida;

                 if ((comprimido ?? false) && _tipo == TipoImpressao.Cupom)
                 {
                     _relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
                 }
                 // Roll paper is enabled only for Cupom when the report will be printed rather
                 // than previewed.
                 _relatorio.RollPaper = (_tipo == TipoImpressao.Cupom & !Visualizar);
                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio is null)
                {
                    return;
                }

                // Set before the branch, so they affect the preview as well as printing.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (Visualizar)
                {
                    Preview();
                }
                else
                {
                    // A stored printer overrides the argument; with no name at all the method
                    // returns silently.
                    if (!string.IsNullOrEmpty(this.ImpressoraSelecionada))
                    {
                        nomeImpressora = this.ImpressoraSelecionada;
                    }
                    if (string.IsNullOrEmpty(nomeImpressora))
                    {
                        return;
                    }
                    // Sends the report to the printer once per copy, without rebuilding it first.
                    for (int i = 1; i <= Copias; i++)
                    {
                        _relatorio.Print(nomeImpressora);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged, then rethrown.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }
        public void Designer()
        {
            try
            {
                // Opens the ribbon designer on the current report as is.
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void Preview()
        {
            try
            {
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
