/*
 * Produces a summary of a client transfer run, listing the clients newly registered and those
 * updated, from an embedded DevExpress layout. The constructor calls GerarRelatorio, which obtains
 * the print type from Util, copies the printer and copy count from Util's static settings, and
 * loads the layout. It then binds a single record with both lists, the company and the logo, and
 * the constructor renders the document. A4 and Cupom produce a report; any other type yields null,
 * and Imprimir, Designer and Preview then return at once. Imprimir sends one print job per copy to
 * the selected printer or, if none was selected, to the name it is given.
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
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaChequeModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Repasse.Cliente;
using OBTETIX.Util;
using Properties = OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento.ChequeNota
{
    public class ResumoRepasseCliente : INota
    {
        private XtraReport _relatorio;
        public bool Visualizar { get; private set; }
        private object _resourceAtual = null;
        private string ImpressoraSelecionada;
        private int Copias = 1;

        /// <summary>
        /// Both lists are passed on unchanged; GerarRelatorio binds them as Cadastrados and
        /// Atualizados.
        /// </summary>
        public ResumoRepasseCliente(List<ClienteRepasse> cadastrados, List<ClienteRepasse> atualizados)
        {
            _relatorio = GerarRelatorio(cadastrados,atualizados);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ClienteRepasse> cadastrados, List<ClienteRepasse> atualizados)
        {
            try
            {
                var tipo = "Repasse de Clientes - Resumo";
                // The selection result decides which branch below runs; only A4 and Cupom produce
                // a report.
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(tipo);
                // Read after the selection call; when empty, Imprimir uses the printer name passed
                // to it.
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream stream;
                switch (tipoImpressao)
                {
                    // Copies the preview flag and copy count into this instance so later Util
                    // changes do not affect it.
                    case TipoImpressao.A4:
                        stream = new MemoryStream(Properties.Resources.NotaResumoRepasseCliente);
                        _resourceAtual = "NotaResumoRepasseCliente.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        // There is no receipt variant of this layout, so the receipt case loads the
                        // same summary layout, bound to Cadastrados and Atualizados.
                        stream = new MemoryStream(Properties.Resources.NotaResumoRepasseCliente);
                        _resourceAtual = "NotaResumoRepasseCliente.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // Any other type returns null, which every public method checks for.
                    default:
                        stream = null;
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);
                // The property names Cadastrados, Atualizados, EmpresaSelecionada and LogoMarca
                // are what the layout can bind to; LogoMarca is the configured base64 logo as
                // bytes.
                var notaListaModel = new { Cadastrados = cadastrados, Atualizados = atualizados, ConfiguracaoSistema.EmpresaSelecionada,
                    LogoMarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // Swaps in the embedded logo only if the layout has this control, searching nested
                // bands as well.
                var pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBox != null)
                {
                    pictureBox.Image = Properties.Resources.LogoPdv;
                }
                // One-item list, so the report renders one record that carries both client lists.
                _relatorio.DataSource = new List<object> { notaListaModel };
                // Keeps the preview from prompting for parameter values.
                _relatorio.RequestParameters = false;
                // Unlike the cheque and count lists, ValidarTarja runs here for both A4 and
                // receipt output; only compression stays limited to the receipt type.
                ValidarTarja.Validar(_relatorio);
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    // Compression applies only when the setting is exactly true, and the report it
                    // returns replaces _relatorio.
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
                // No report means the print type matched no layout; nothing is printed.
                if (_relatorio == null) return;
                _relatorio.Parameters?.Clear();
                // A printer chosen during selection takes precedence over the argument.
                if (!String.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = 	ImpressoraSelecionada;
                }
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // Without a printer name from either source, the method returns silently.
                if (String.IsNullOrEmpty(nomeImpressora)) return;
                // Re-rendered after parameters are cleared and print options set, so the printed
                // pages reflect them.
                _relatorio.CreateDocument();
                // One Print call per copy: Copias 2 yields two jobs, and 0 or less yields none.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception e)
            {
                // Logged first, then rethrown to the caller.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Clears parameters and re-renders before opening the ribbon designer; skipped when no
        /// report was built.
        /// </summary>
        public void Designer()
        {
            try
            {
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

        public void Preview()
        {
            try
            {
                // Nothing to preview when no layout matched.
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
