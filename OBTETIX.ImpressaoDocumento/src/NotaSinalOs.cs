/*
 * Builds a receipt for an OrdemDeServicoSinal loaded by id. It fetches the sinal, the payments of
 * its financial movement, the linked service order and the user, then binds them with company and
 * logo data to an embedded layout. When configured it applies ValidarTarja and compression. The
 * constructor does all the building, and Imprimir, Designer and Preview only use the stored
 * report.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaSinalOs : INota
    {
        private XtraReport _relatorio;

        public NotaSinalOs(string idSinal)
        {
            _relatorio = GerarNota(idSinal);
        }

        private XtraReport GerarNota(string idSinal)
        {
            try
            {
                // The layout is loaded before any lookup, so a failing lookup throws after the
                // report object exists.
                var resource = new System.IO.MemoryStream(ImpressaoDocumento.Properties.Resources.NotaSinalOs);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                OrdemDeServicoSinal sinal = new OrdemDeServicoSinal().GetId(idSinal);
                // When no sinal is found, "?." passes null to the payment lookup. The next lines
                // use sinal directly, so an unknown id ends in an exception out of GerarNota.
                List<FinanceiroPagamento> listaPag = new FinanceiroPagamento().GetidFinanceiroMovimento(sinal?.IdFinanceiroMovimento);
                // Converts the raw payments into the display entries that the layout binds as
                // FormaPagamentos.
                var FormaPagamentos = new FormaPagamentoSelecionada().GerarListaFinanceiroPagamento(listaPag);
                var ordemDeServico = new OrdemDeServico().GetId(sinal.IdOrdemDeServico);
                var usuario = new PessoaUsuario().GetId(sinal.IdUsuario, false);
                // The member names, including the lower-case usuario, are the field names the
                // layout binds to. LogoNFe is read without a null check on the configuration.
                var _nota = new { OrdemDeServico = ordemDeServico, usuario, Sinal = sinal, FormaPagamentos, ConfiguracaoSistema.EmpresaSelecionada, LogoPdv = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                DevExpress.XtraReports.UI.XRPictureBox logo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logo != null)
                {
                    logo.Image = Properties.Resources.LogoPdv;
                }
                _relatorio.DataSource = new List<dynamic> { _nota };
                // Validation runs on the bound report before compression may replace it.
                ValidarTarja.Validar(_relatorio);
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
        /// An empty printer name sets the display flags and returns without printing. Errors are
        /// logged through LogPdv and rethrown.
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

        /// <summary>
        /// Opens the designer on the report built in the constructor.
        /// </summary>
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

        /// <summary>
        /// Shows the preview of the report built in the constructor.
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
