/*
 * Builds and outputs a summary commission report for a list of ComissaoPagar up to a cutoff date,
 * using a DevExpress layout embedded as a resource. The constructor calls GerarRelatorio, which
 * picks the print type, loads the layout, binds one anonymous record and stores the result in
 * _relatorio, and the constructor then renders the document once. GerarRelatorio also copies the
 * printer, preview flag and copy count from the static Util settings into instance fields.
 * Imprimir later reads those fields to choose between showing a preview and printing. Only the A4
 * type yields a report; any other type leaves _relatorio null, and Imprimir then does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using Properties = OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento.CartaoNota
{
    public class NotaListaComissaoResumo : INota
    {
        /// <summary>
        /// Report built once by the constructor and reused by Imprimir, Designer and Preview; null
        /// when the chosen print type has no layout.
        /// </summary>
        private XtraReport _relatorio;
        /// <summary>
        /// Set from Util.Visualizar only in the A4 branch; when true, Imprimir shows the preview
        /// instead of printing.
        /// </summary>
        public bool Visualizar { get; private set; }
        private object _resourceAtual = null;
        /// <summary>
        /// Printer name read from Util.Impressora; when non-empty it takes precedence over the name
        /// passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;
        /// <summary>
        /// Number of print jobs Imprimir sends; stays 1 unless the A4 branch copies Util.Copias.
        /// </summary>
        private int Copias = 1;

        /// <summary>
        /// With selecionarTipo false, the type selection is skipped and the report is forced to A4
        /// with preview on and one copy.
        /// </summary>
        public NotaListaComissaoResumo(List<ComissaoPagar> lista, DateTime dataAte, EmpresaSelecionada empresa,bool selecionarTipo = true)
        {
            _relatorio = GerarRelatorio(lista,dataAte, empresa, selecionarTipo);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ComissaoPagar> lista, DateTime dataAte, EmpresaSelecionada empresa, bool selecionarTipo)
        {
            try
            {
                MemoryStream stream;
                TipoImpressao tipoImpressao = TipoImpressao.A4;
                // When selection is skipped the type stays A4, and writing Util.Visualizar and
                // Util.Copias here makes the A4 branch below copy preview = true and one copy into
                // this instance.
                if(selecionarTipo)
                {
                    // The title shows the cutoff date as dd/MM/yyyy, with day and month padded to
                    // two digits.
                    var tipo = string.Format("Comissão Resumida - Até: {0:dd/MM/yyyy}",dataAte);
                    tipoImpressao = Util.SelecionarTipoImpresao(tipo);
                }
                else
                {
                    Util.Visualizar = true;
                    Util.Copias = 1;
                }
                // Read after the selection step; an empty value lets Imprimir fall back to its own
                // argument.
                ImpressoraSelecionada = Util.Impressora;
                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        stream = new MemoryStream(Properties.Resources.NotaListaComissaoResumo);
                        _resourceAtual = "NotaListaComissaoResumo.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // Any type other than A4 returns null, which the constructor and Imprimir
                    // treat as nothing to output.
                    default:
                        stream = null;
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);
                // The anonymous object's property names (Lista, DataAte, EmpresaSelecionada,
                // LogoMarca) become the data members the layout can bind to; LogoMarca is the
                // configured base64 logo converted to bytes.
                var notaListaModel = new { Lista = lista, DataAte = dataAte, EmpresaSelecionada = empresa,
                    LogoMarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // FindControl with true also searches nested bands; a layout without this control
                // keeps its own content.
                var pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBox != null)
                {
                    pictureBox.Image = Properties.Resources.LogoPdv;
                }
                // Wrapping the model in a one-item list makes the report render a single record.
                _relatorio.DataSource = new List<object> { notaListaModel };
                // Stops the preview from asking the user for parameter values.
                _relatorio.RequestParameters = false;
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    Ajustes.ValidarTarja.Validar(_relatorio);
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
                    }
                }
                return _relatorio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                // Nothing was built for a non-A4 type, so there is nothing to print.
                if (_relatorio == null) return;
                // With preview on, the wait screen is closed before the preview dialog opens, and
                // nothing is sent to a printer.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    Preview();
                    return;
                }
                _relatorio.Parameters?.Clear();
                // The printer from the selection step wins over the argument; if both are empty
                // the method returns below without printing.
                if (!String.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = 	ImpressoraSelecionada;
                }
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                if (String.IsNullOrEmpty(nomeImpressora)) return;
                // Renders again after the parameters are cleared and the print options are set,
                // before sending.
                _relatorio.CreateDocument();
                // One print job per copy: Copias 2 prints twice, and 0 or less prints nothing.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception e)
            {
                // Logged before rethrowing, so the caller still receives the failure.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Clears parameters and re-renders before opening the ribbon designer on the built report.
        /// </summary>
        public void Designer()
        {
            try
            {
                _relatorio.Parameters?.Clear();
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Opens the ribbon preview on the document rendered by the constructor.
        /// </summary>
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
