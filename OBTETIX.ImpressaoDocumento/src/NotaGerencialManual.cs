/*
 * Builds a DevExpress report for a list of credit sales from an embedded layout and exposes print,
 * designer and preview over the rendered document. The constructor calls BuscarVendas and then
 * CreateDocument, so the other methods always work on a report that is already built and rendered.
 * The customer and company come from the first sale in the list. The customer's open debit is
 * computed, and whether it is shown depends on a decision prompt governed by configuration.
 */
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Collections.Generic;
using OBTETIX.Model.Configuracao;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using DevExpress.XtraReports;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.ImpressaoDocumento
{
    using Model.ModelNoBD;
    using Model.Venda;
    using OBTETIX.Dialogos;
    using OBTETIX.Dialogos.Model;
    using OBTETIX.Util.ImpressaoUtil;

    public class NotaGerencialManual : INota
    {
        /// <summary>
        /// Holds the report built by BuscarVendas. When compression is enabled, it holds the
        /// compressed replacement instead.
        /// </summary>
        private XtraReport _relatorio = null;
        public NotaGerencialManual(List<VendasCrediario> crediario, bool cobrarJuros = true)
        {
            _relatorio = BuscarVendas(crediario, cobrarJuros);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            _relatorio.CreateDocument();
        }

        private XtraReport BuscarVendas(List<VendasCrediario> crediario, bool cobrarJuros = true)
        {

            try
            {
                var stream = new MemoryStream(Properties.Resources.NotaCrediarioManual);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);

                // Only the first entry supplies the customer and company, so an empty list throws
                // here. A null IdCliente becomes empty, which leaves Cliente null in the data
                // source.
                var idCliente = crediario[0].IdCliente ?? "";
                var idEmpresa = crediario[0].IdEmpresa;
                var clienteDefinido = !string.IsNullOrEmpty(idCliente);
                // Computed even when no customer is set; the result is shown as currency with two
                // decimals.
                decimal valorDebito = new VendasCrediario().GetTotalCreadiarioAberto(idCliente, cobrarJuros);

                // When the setting is unset, the decision falls back to PerguntarPadraoSim.
                bool exibirSaldoAtual = MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.MostrarDebitoAtualVendaCrediario ?? TipoDecisaoPDV.PerguntarPadraoSim, "Exibir débito atual?");

                // The report binds to a one-item list holding this object, so layout expressions
                // reach the sales through VendasCrediario and the header data through the other
                // properties.
                var objectDataSource = new
                {
                    VendasCrediario = crediario,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    Cliente = clienteDefinido ? new ClienteSelecionado().Get(idCliente) : null,
                    DebitoAtual = String.Format("{0:C2}", valorDebito),
                    ExibirSaldoAtual = exibirSaldoAtual,
                    LogoDfe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // The logo box is optional in the layout and is filled only when it exists.
                var pictureBoxPdv = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBoxPdv != null)
                {
                    pictureBoxPdv.Image = Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<object>() { objectDataSource };

                ValidarTarja.Validar(_relatorio);

                // Compression returns another report, which replaces the field, so printing and
                // preview use the compressed one.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);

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
                _relatorio.ShowPrintMarginsWarning = true;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // The print settings are applied first; an empty printer name then returns without
                // printing and without an error.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                ((IReport)_relatorio).Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                // Print failures are logged and then rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                ((XtraReport)_relatorio).ShowRibbonDesignerDialog();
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
                ((IReport)_relatorio).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
