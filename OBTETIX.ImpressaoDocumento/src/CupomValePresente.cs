/*
 * Builds a printable gift-voucher receipt from a VendasValePresente. It loads a layout embedded as
 * a resource, binds one anonymous record to it and may compress it. The constructor does all of
 * the building, so Imprimir, Designer and Preview only act on the report already held in
 * _relatorio. The status text is chosen by three checks in a fixed order, so a later matching flag
 * overrides an earlier one.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;

namespace OBTETIX.ImpressaoDocumento
{
    public class CupomValePresente : INota
    {
        /// <summary>
        /// Set once by the constructor and possibly replaced by the compressed report returned from
        /// ComprimirImpressao.
        /// </summary>
        private XtraReport _relatorio;

        public CupomValePresente(VendasValePresente vpre)
        {
            _relatorio = GerarNota(vpre);
        }

        private XtraReport GerarNota(VendasValePresente vpre)
        {
            try
            {
                var resource = new System.IO.MemoryStream(ImpressaoDocumento.Properties.Resources.CupomValePresente);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                // The checks below run in order and each match overwrites situao, so Estornado
                // wins over Usado and Usado wins over Inativo. For example, a voucher that is both
                // Inativo and Usado shows "Utilizado - ...". If no flag is set the field stays
                // empty. Every branch uses DataHoraUsado, and when that is null the "?." yields
                // null, so only the prefix remains, for example "Inativado - ".
                string situao = string.Empty;
                if (vpre.Inativo)
                    situao = "Inativado - " + vpre.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss");
                if (vpre.Usado)
                    situao = "Utilizado - " + vpre.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss");
                if (vpre.Estornado == true)
                    situao = "Estornado - " + vpre.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss");
                // These member names are the field names the loaded layout binds to. TituloVale
                // falls back to "VALE PRESENTE" when the configuration or its description is null,
                // but LogoNFe is read without a null check.
                var _nota = new { vpre, DataAtual = situao, TituloVale = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescricaoValePresente ?? "VALE PRESENTE", ConfiguracaoSistema.EmpresaSelecionada, LogoPdv = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // The lookup is by control name and the cast is direct. A layout without this
                // control keeps its own picture, and a control of another type with this name
                // throws.
                DevExpress.XtraReports.UI.XRPictureBox logo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logo != null)
                {
                    logo.Image = ImpressaoDocumento.Properties.Resources.LogoPdv;
                }
                // Wrapping the single record in a list gives the report a one-row data source.
                _relatorio.DataSource = new List<dynamic> { _nota };
                // Comprimir returns a report that replaces _relatorio, so every later call works
                // on the compressed one.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }
                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The margin warning, preview margin lines and status dialog are switched off even when
        /// the printer name is empty and nothing is printed. Print errors are logged through LogPdv
        /// before being rethrown.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    return;
                }

                _relatorio.Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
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
