/*
 * Builds a recharge receipt from an embedded layout, then prints it, previews it or opens it in
 * the designer. The constructor runs GerarRelatorio, which loads the layout and binds one object
 * holding the sale, payment, recharge and system settings. It then sets the logo and QR images,
 * runs ValidarTarja and may compress the report. A null sale makes the constructor throw. The
 * report and the Via parameter stay in fields for later calls, and Imprimir and Designer re-add
 * Via and regenerate pages before output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Venda;
using OBTETIX.Recargas.Model;
using OBTETIX.QRCode;
using OBTETIX.Util.ImpressaoUtil;
using OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento
{
    public class ComprovanteRecarga
    {
        /// <summary>
        /// Built once in the constructor and reused by every later call; GerarRelatorio also
        /// assigns it directly.
        /// </summary>
        XtraReport _relatorio;

        /// <summary>
        /// One parameter object reused across calls; it is named Via in the constructor and given
        /// the copy type on each Imprimir or Designer call.
        /// </summary>
        Parameter parametroVia = new Parameter();

        public ComprovanteRecarga(VendasRecarga venda, RetornoRecarga recarga, FinanceiroPagamento financeiroPagamento)
        {
            parametroVia.Name = "Via";

            _relatorio = GerarRelatorio(venda, recarga, financeiroPagamento);

            // GerarRelatorio returns null only when venda is null, so a missing sale surfaces here
            // as an exception.
            if (_relatorio == null) throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        XtraReport GerarRelatorio(VendasRecarga venda, RetornoRecarga recarga, FinanceiroPagamento financeiroPagamento)
        {
            try
            {

                #region DataSource

                if (venda == null) return null;

                var fs = new MemoryStream(Properties.Resources.ComprovanteRecarga);

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(fs);


                var pedidovenda = new
                {
                    venda = venda,
                    financeiroPagamento = financeiroPagamento,
                    Recarga = recarga,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    Usuario = ConfiguracaoSistema.UsuarioLogado,
                    logoEmpresa = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray(),
                    TituloCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional,
                    InfoAdicionalCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional
                };

                // FindControl searches nested controls and returns null when the name is absent,
                // hence the check; a control with this name that is not a picture box makes the
                // cast throw.
                var control = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (control != null)
                {
                    control.Image = Properties.Resources.LogoPdv;
                }


                var pictureBoxQrCode = (XRPictureBox)_relatorio.FindControl("pictureBoxQrCode", true);
                // recarga is dereferenced here and must not be null. With a URL the picture gets a
                // 150 by 150 QR code; without one the picture is cleared.
                if (!string.IsNullOrEmpty(recarga.UrlQrCode))
                {
                    var qrCode = OBTETIX.QRCode.QrCode.GerarQrCode(150, 150, recarga.UrlQrCode);
                    if (pictureBoxQrCode != null)
                    {
                        pictureBoxQrCode.Image = qrCode;
                    }
                }
                else
                {
                    if (pictureBoxQrCode != null)
                    {
                        pictureBoxQrCode.Image = null;
                    }
                }


                // A one-element list makes the report render a single record; RequestParameters
                // false stops the viewer from prompting for parameter values.
                _relatorio.DataSource = new List<object> { pedidovenda };
                _relatorio.RequestParameters = false;


                #endregion


                #region Validar Tarja

                //Valida se tem a Tarja
                Ajustes.ValidarTarja.Validar(_relatorio);

                #endregion


                // Comparing with true treats a null setting as off; when on, the report is
                // replaced by what Comprimir returns.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = _relatorio.Comprimir();
                }

                return _relatorio;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora, ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                // Clearing first leaves Via as the only parameter; it is set even when no printer
                // is named and the method returns without printing.
                parametroVia.Value = tipoVia;
                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;


                // Pages are regenerated so the new Via value appears in the printed output.
                _relatorio.CreateDocument();
                _relatorio.Print(nomeImpressora);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {

                parametroVia.Value = tipoVia;
                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);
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
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
