/*
 * Builds a DevExpress report that lists service orders in summary form, then prints it, previews
 * it or opens it in the designer. The constructor calls GerarRelatorio, which asks Util for a
 * print type (default Cupom) and reads the printer name Util holds after that call. It picks a
 * .repx layout from Resources, binds one anonymous model object to it, and for Cupom runs the
 * strip check and optional compression. The constructor then renders the document. Imprimir,
 * Designer and Preview all share _relatorio and do nothing when it is null.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.ImpressaoOrdemDeServico
{
    public class NotaListaOSResumido : INota
    {
        /// <summary>
        /// Set once by the constructor. It stays null when the selected print type matches no case,
        /// which turns every public method into a no-op.
        /// </summary>
        private XtraReport _relatorio;
        /// <summary>
        /// Copied from Util.Visualizar in GerarRelatorio and only exposed to callers; Imprimir in
        /// this class does not branch on it.
        /// </summary>
        public bool Visualizar { get; private set; }
        private object _resourceAtual;
        /// <summary>
        /// Printer name read from Util right after the type selection. When it is non-empty, it
        /// overrides the name passed to Imprimir.
        /// </summary>
        private String ImpressoraSelecionada;

        public NotaListaOSResumido(List<ServicoCompleto> lista)
        {
            
            _relatorio = GerarRelatorio(lista);
            // GerarRelatorio returns null for an unknown print type, so rendering is skipped in
            // that case.
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ServicoCompleto> lista)
        {
            try
            {
                // The title and the Cupom default are passed to Util; only the returned type and
                // Util's Impressora and Visualizar values are used afterwards.
                TipoImpressao tipo = Util.SelecionarTipoImpresao("Lista de Ordens de Serviço - Resumido", TipoImpressao.Cupom);
                ImpressoraSelecionada = Util.Impressora;

                MemoryStream ms;
                switch (tipo)
                {
                    case TipoImpressao.A4:
                        // The A4 option loads the NotaListaOS80Resumo layout, while Cupom loads
                        // NotaListaOS48Resumo.
                        ms = new MemoryStream(Resources.NotaListaOS80Resumo);
                        _resourceAtual = "NotaListaOS80Resumo.repx";
                        Visualizar = Util.Visualizar;
                        break;
                    case TipoImpressao.Cupom:
                        ms = new MemoryStream(Resources.NotaListaOS48Resumo);
                        _resourceAtual = "NotaListaOS48Resumo.repx";
                        Visualizar = Util.Visualizar;
                        break;
                    default:
                        ms = null;
                        // Any other type leaves without creating a report.
                        return null;
                }

                // Configura o modelo do relatório
                _relatorio = new XtraReport();
                // Loads the report's bands and controls from the layout. The FindControl lookup
                // below depends on what this layout contains.
                _relatorio.LoadLayout(ms);

                // The layout binds to these property names. For a list of 3 services,
                // QuantidadeServicos is 3; a null list would throw at lista.Count.
                object model = (object)new
                {
                    Pesquisa = lista,    
                    QuantidadeServicos = lista.Count,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // Adicionar as imagens na tarja.
                var pictureLogoPdv = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                // If the layout has no control with this name, FindControl returns null and the
                // logo is skipped.
                if (pictureLogoPdv != null) pictureLogoPdv.Image = Resources.LogoPdv;

                // Configura o Modelo de Dados do relatório
                _relatorio.DataSource = new List<object> { model };
                // Stops the report from prompting for parameter values when it renders.
                _relatorio.RequestParameters = false;


                // Valida o tamanho da tarja
                if (tipo == TipoImpressao.Cupom)
                {
                    // Only the Cupom path validates the strip and may compress the report.
                    ValidarTarja.Validar(_relatorio);

                    // A null setting counts as false.
                    if ((ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida ?? false) == true)
                    {
                        // Comprimir returns a report that replaces _relatorio, and that report is
                        // the one returned.
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                // Retorna o relatorio           
                return _relatorio;
            }
            catch (Exception ex)
            {
                // Errors propagate out of the constructor to whoever created the object.
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null) return;

                _relatorio.Parameters.Clear();

                // If Util chose "X" and the caller passes "Y", the report prints to "X". If both
                // are empty, the method returns at the next check without printing.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada)) nomeImpressora = ImpressoraSelecionada;
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora)) return;

                // Renders again before printing, so changes made after construction are printed. A
                // single copy is sent.
                _relatorio.CreateDocument();
                _relatorio.Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                // Logged here and then rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                if (_relatorio == null) return;

                // Clears parameters and renders before opening the designer.
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Preview()
        {
            try
            {
                if (_relatorio == null) return;
                // Opens a preview of the document as rendered in the constructor, without
                // rendering again.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
