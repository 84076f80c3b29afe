/*
 * Builds a DevExpress transfer receipt from a Transferencia and prints it, previews it or opens it
 * in the designer. Both constructors go through GerarRelatorio. That method picks a layout by
 * print type, binds one anonymous data object, and stores the printer, copy count and preview flag
 * read from Util. The report is rendered once at construction, and Imprimir renders it again
 * before sending it to the printer. When GerarRelatorio returns null, the instance keeps no
 * report, and Imprimir and Preview return without doing anything.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.ImpressaoDocumento
{
    public class ComprovanteTransferencia : INota
    {
        private XtraReport _relatorio;
        /// <summary>
        /// Copied from Util.Visualizar during generation; no member of this class reads it back, so
        /// only callers act on it.
        /// </summary>
        public bool Visualizar = false;
        /// <summary>
        /// Printer name captured from Util.Impressora during generation; when it is non-empty,
        /// Imprimir uses it instead of its own argument.
        /// </summary>
        private string ImpressoraSelecionada;
        /// <summary>
        /// Number of print jobs sent by Imprimir; it stays 1 unless a layout branch copies
        /// Util.Copias into it.
        /// </summary>
        private int NumerodeCopias = 1;
        public ComprovanteTransferencia(Transferencia transferencia)
        {
            this._relatorio = GerarRelatorio(transferencia);
            
            if (_relatorio == null)
                return;

            // Pages are rendered up front only when a report was produced; a null result leaves
            // the instance without a report.
            _relatorio.CreateDocument();
        }
        public ComprovanteTransferencia(string idTransferencia)
        {
            // Loads the transfer by id first; if the loaded record has an empty idTransferencia,
            // GerarRelatorio returns null.
            Transferencia transferencia = new Transferencia().GetId(idTransferencia);

            this._relatorio = GerarRelatorio(transferencia);

            if (_relatorio == null)
                return;

            _relatorio.CreateDocument();
        }
        private XtraReport GerarRelatorio(Transferencia transferencia)
        {
            try
            {
                // An empty id yields no report, and Imprimir and Preview then return early.
                if (String.IsNullOrEmpty(transferencia.idTransferencia))
                    return null;

                // Cupom is passed as the default type; the returned type selects the layout below
                // and decides whether the cupom adjustments run.
                TipoImpressao tipo = Util.SelecionarTipoImpresao($"Transferência {transferencia?.Numero}",
                    TipoImpressao.Cupom);

                ImpressoraSelecionada = Util.Impressora;

                MemoryStream ms;
                // Each recognised type loads its own embedded layout and copies the preview flag
                // and copy count from Util; any other type returns null.
                switch (tipo)
                {
                    case TipoImpressao.A4:
                        ms = new MemoryStream(Properties.Resources.NotaTransferencia80);
                        Visualizar = Util.Visualizar;
                        NumerodeCopias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        ms = new MemoryStream(Properties.Resources.NotaTransferencia48);
                        Visualizar = Util.Visualizar;
                        NumerodeCopias = Util.Copias;
                        break;
                    default: return null;
                }

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(ms);

                // Serves as the single row of the data source, so the layout reads the transfer,
                // its items, both companies, the logo, the company and the user from this one
                // object.
                var dadoEmitente = new
                {
                    transferencia,
                    produtos = new TransferenciaItens().GetImpressao(transferencia?.idTransferencia),
                    empOrigem = new Model.ModelNoBD.EmpresaSelecionada().Get(transferencia?.idEmpresaOrigen),
                    empDestino = new Model.ModelNoBD.EmpresaSelecionada().Get(transferencia?.idEmpresaDestino),
                    LogoNota = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Usuario = ConfiguracaoSistema.UsuarioLogado
                };

                var logoPDV = _relatorio.FindControl("pictureBoxLogoPdv", true) as DevExpress.XtraReports.UI.XRPictureBox;

                // The picture box is looked up in all nested controls; if the layout lacks it, the
                // logo is simply not set.
                if (logoPDV != null)
                    logoPDV.Image = Properties.Resources.LogoPdv;

                _relatorio.DataSource = new List<object> { dadoEmitente };
                // Turns off the parameter request so rendering does not stop to ask for values.
                _relatorio.RequestParameters = false;

                // Cupom only: ValidarTarja runs first. Then, if the compressed-print setting is
                // true, the report is replaced by the one Comprimir returns. A null setting counts
                // as false.
                if (tipo == TipoImpressao.Cupom)
                {
                    Ajustes.ValidarTarja.Validar(_relatorio);

                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida.GetValueOrDefault())
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }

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
                if (this._relatorio == null)
                    return;

                // Parameters are cleared before the report is rendered again here.
                _relatorio.Parameters.Clear();

                // A printer picked during generation takes priority over the argument; if both are
                // empty, the method returns before printing.
                if (!string.IsNullOrEmpty(this.ImpressoraSelecionada))
                    nomeImpressora = this.ImpressoraSelecionada;

                this._relatorio.ShowPrintMarginsWarning = false;
                this._relatorio.ShowPreviewMarginLines = false;
                this._relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                (_relatorio as IReport).CreateDocument();

                // Sends one Print call per copy, so a NumerodeCopias of 3 sends three jobs and 0
                // or less sends none.
                for (int i = 1; i <= NumerodeCopias; i++)
                {
                    (_relatorio as IReport).Print(nomeImpressora);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here and then rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        public void Designer()
        {
            try
            {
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
                // Shows the pages rendered in the constructor; nothing is rendered again here.
                if (this._relatorio == null)
                    return;
                (_relatorio as IReport).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
