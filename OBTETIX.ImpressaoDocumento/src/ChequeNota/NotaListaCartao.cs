/*
 * Builds and prints a list of cheques (ConsultaCheque) from a DevExpress layout embedded as a
 * resource. The constructor calls GerarRelatorio, which asks Util for the print type and copies
 * the printer and copy count from Util's static settings into fields. It then loads the layout and
 * binds one anonymous record holding the list, the current company and the logo. A4 and Cupom both
 * produce a report; any other type leaves _relatorio null, and Imprimir, Designer and Preview then
 * return without doing anything. Imprimir sends one print job per copy to the selected printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaChequeModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using Properties = OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento.ChequeNota
{
    public class NotaListaCartao : INota
    {
        /// <summary>
        /// Report built by the constructor; null when the print type matched neither A4 nor Cupom.
        /// </summary>
        private XtraReport _relatorio;
        public bool Visualizar { get; private set; }
        private object _resourceAtual = null;
        /// <summary>
        /// Number of print jobs Imprimir sends; taken from Util.Copias in both branches.
        /// </summary>
        private int Copias = 1;
        /// <summary>
        /// When non-empty, this printer is used instead of the name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public NotaListaCartao(List<ConsultaCheque> lista)
        {
            _relatorio = GerarRelatorio(lista);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ConsultaCheque> lista)
        {
            try
            {
                var tipo = "Lista de Cheques";
                // The title text goes to the selection step, and its result decides which layout
                // and options follow.
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(tipo);
                // Read after the selection call; an empty value lets Imprimir fall back to its
                // argument.
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream stream;
                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        stream = new MemoryStream(Properties.Resources.NotaListaCheque);
                        _resourceAtual = "NotaListaCheque.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // The receipt case loads the same cheque list resource as A4; the differences
                    // come from the tarja check and optional compression applied further down.
                    case TipoImpressao.Cupom:
                        stream = new MemoryStream(Properties.Resources.NotaListaCheque);
                        _resourceAtual = "NotaListaOS48.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // Unknown types return null, so the constructor skips rendering.
                    default:
                        stream = null;
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);
                // ConfiguracaoSistema.EmpresaSelecionada becomes a property named
                // EmpresaSelecionada, so the layout binds Lista, EmpresaSelecionada and LogoMarca
                // from a single record.
                var notaListaModel = new { Lista = lista, ConfiguracaoSistema.EmpresaSelecionada,
                    LogoMarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // Replaces the image only when the layout contains this control; the search
                // includes nested bands.
                var pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBox != null)
                {
                    pictureBox.Image = Properties.Resources.LogoPdv;
                }
                // A one-item list makes the report render exactly one record.
                _relatorio.DataSource = new List<object> { notaListaModel };
                _relatorio.RequestParameters = false;
                // Receipt output only: ValidarTarja runs on the report, and when the compressed
                // NFC-e setting is exactly true, the report returned by Comprimir replaces the
                // loaded one.
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);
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
                if (_relatorio == null) return;
                _relatorio.Parameters?.Clear();
                // The printer from the selection step overrides the argument.
                if (!String.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = 	ImpressoraSelecionada;
                }
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // With no printer name from either source, the method returns without printing.
                if (String.IsNullOrEmpty(nomeImpressora)) return;
                _relatorio.CreateDocument();
                // Each pass is a separate job: Copias 3 gives three Print calls, and 0 or less
                // gives none.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception e)
            {
                // Logged before rethrowing, so the failure still reaches the caller.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        public void Designer()
        {
            try
            {
                // Returns quietly when GerarRelatorio built no report.
                if (_relatorio == null) return;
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
        /// Shows the ribbon preview of the document rendered in the constructor.
        /// </summary>
        public void Preview()
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
