/*
 * Prints a receipt for a partial payment on a sale, showing the sale total, amount paid, last
 * payment, remaining balance and change. The constructor builds the report through GerarRelatorio
 * and throws when the sale is null. The report is kept and reused by Imprimir, Designer and
 * Preview.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaPagamentoParcial
    {
        XtraReport _relatorio;

        public NotaPagamentoParcial(Model.ModelNoBD.VendaCompleta venda, List<FinanceiroPagamentoParcial> pagamentos)
        {

            _relatorio = GerarRelatorio(venda, pagamentos);
            if (_relatorio == null) throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        XtraReport GerarRelatorio(Model.ModelNoBD.VendaCompleta venda, List<FinanceiroPagamentoParcial> pagamentos)
        {
            try
            {

                #region DataSource

                if (venda == null) return null;

                var fs = new MemoryStream(Properties.Resources.NotaPagamentoParcial);

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(fs);

                // pagamentos must be non-null and non-empty, because Sum needs a list and Last
                // throws on an empty one. The last entry's Valor and Descricao are bound as
                // ultimoPagamento and descricao.
                var valor = venda.TotalLiquido();
                var totalPago = pagamentos.Sum(n => n.Valor);
                var ultimoPagamento = pagamentos.Last().Valor;
                var descricao = pagamentos.Last().Descricao;
                var valorrestante = valor - totalPago;
                var valortroco = 0M;

                // Overpayment becomes change. A total of 100 with payments of 60 and 50 leaves
                // -10, so troco is 10 and the remainder is 0.
                if (valorrestante < 0)
                {
                    valortroco = valorrestante * -1;
                    valorrestante = 0;
                }

                var pedidovenda = new
                {
                    Valor = valor,
                    totalPago = totalPago,
                    ultimoPagamento = ultimoPagamento,
                    valorrestante = valorrestante,
                    valortroco = valortroco,
                    descricao = descricao,
                    venda = venda.Vendas,
                    VendasPreVenda = venda.VendasPreVenda,
                    Pagamentos = pagamentos,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    logoEmpresa = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray()
                };

                // A missing logo control is skipped; a control with this name that is not a
                // picture box makes the cast throw.
                var control = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (control != null)
                {
                    control.Image = Properties.Resources.LogoPdv;
                }

                // A one-element list binds a single record; RequestParameters false keeps the
                // viewer from prompting.
                _relatorio.DataSource = new List<object> { pedidovenda };
                _relatorio.RequestParameters = false;

                #endregion


                #region Validar Tarja

                //Valida se tem a Tarja
                Ajustes.ValidarTarja.Validar(_relatorio);

                #endregion



                // A null setting counts as off; when true, the report is swapped for what
                // Comprimir returns.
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
                // Margin warnings, margin lines and the print status dialog are turned off before
                // the printer check; an empty name returns without printing.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                // Regenerates the pages before printing.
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
