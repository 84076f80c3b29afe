/*
 * Builds a service-order receipt from an order id. It loads the order, its service items, its
 * payment movements and its installments, then binds them with company, customer and logo data to
 * an embedded layout. Unlike the voucher receipts, the constructor throws when no report could be
 * built and calls CreateDocument at once, so pages exist before any print or preview. Imprimir
 * here leaves the print margins warning switched on.
 */
using DevExpress.Printing.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaGerencialServico : INota
    {
        private XtraReport _relatorio;

        /// <summary>
        /// An empty id or an unknown order leaves _relatorio null and ends in the exception below.
        /// A constructed instance therefore always holds a generated document.
        /// </summary>
        public NotaGerencialServico(string idOrdemDeServico)
        {
            if (!string.IsNullOrEmpty(idOrdemDeServico))
                _relatorio = BuscarServicos(idOrdemDeServico);
            if (_relatorio == null)
            {
                throw new Exception("Informe o tipo do relatorio");
            }
            _relatorio.CreateDocument();
        }

        private XtraReport BuscarServicos(string idOrdemDeServico)
        {
            try
            {
                // Repeats the constructor's empty check, so a direct call yields null instead of
                // querying with an empty id.
                if (string.IsNullOrEmpty(idOrdemDeServico))
                {
                    return null;
                }

                OrdemDeServico ordemDeServico = new OrdemDeServico().GetId(idOrdemDeServico);

                if (ordemDeServico == null)
                {
                    return null;
                }

                // These lookups use the id string, not the loaded order. vendasCrediarios is
                // enumerated by Select below without a null check, so it must come back as a list.
                List<OrdemDeServicoProdutoServico> listaServicos = new OrdemDeServicoProdutoServico().GetIdServico(idOrdemDeServico);
                List<FinanceiroMovimentoFormaPagamento> financeiroMovimentos = new FinanceiroMovimentoFormaPagamento().GetIdOS(idOrdemDeServico);
                List<VendasCrediario> vendasCrediarios = new VendasCrediario().GetidOrdemDeServico(idOrdemDeServico);

                var resource = new System.IO.MemoryStream(Properties.Resources.NotaGerencialServico);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                // Each installment becomes a DivisaoCrediario whose Parcela is "number/total", so
                // NumeroParcela 2 and Parcelas 3 give "2/3". Vencimento is the current time plus
                // DiasVencimento, with null counted as 0. Select is deferred, so these dates are
                // taken when the report enumerates Parcelamento during CreateDocument, not here.
                var listaDivisaoCre = vendasCrediarios.Select(n => new DivisaoCrediario() { Parcela = String.Format("{0}/{1}", n.NumeroParcela, n.Parcelas), Valor = n.ValorPagar, Vencimento = DateTime.Now.AddDays(n.DiasVencimento.GetValueOrDefault()), Dias = n.DiasVencimento.GetValueOrDefault() });
                // Cliente is null when the order has no client id, yet TotalCrediarioAberto is
                // still queried with that id. RetiradoPor comes from the first installment, or is
                // an empty string when there are none.
                var _nota = new { OrdemDeServico = ordemDeServico, Servicos = new ServicoExibicao().ListaExibicao(listaServicos), FormaPagamentos = financeiroMovimentos, ConfiguracaoSistema.EmpresaSelecionada, Cliente = String.IsNullOrEmpty(ordemDeServico.IdCliente) ? null : new ClienteSelecionado().Get(ordemDeServico.IdCliente), TotalCrediarioAberto = new VendasCrediario().GetTotalCreadiarioAberto(ordemDeServico.IdCliente, true), LogoPdv = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe), RetiradoPor = vendasCrediarios?.FirstOrDefault()?.RetiradoPor ?? "", Parcelamento = listaDivisaoCre };

                DevExpress.XtraReports.UI.XRPictureBox logo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logo != null)
                {
                    logo.Image = Properties.Resources.LogoPdv;
                }
                _relatorio.DataSource = new List<dynamic> { _nota };
                // Runs on the bound report before any compression.
                ValidarTarja.Validar(_relatorio);
                // Compression replaces _relatorio with the returned report, and that is the one
                // the constructor passes to CreateDocument.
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
        /// Margins warning stays on here, unlike the other receipts. An empty printer name still
        /// returns without printing, and errors are logged before being rethrown.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                _relatorio.ShowPrintMarginsWarning = true;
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
