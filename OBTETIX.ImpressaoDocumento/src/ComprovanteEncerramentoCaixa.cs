/*
 * Builds a printable cash-register closing receipt as an XtraReport from a Caixa, its financial
 * movements, its per-payment-method totals and the cashier user. The report is built once in the
 * constructor and kept in _relatorio, and Imprimir, Designer and Preview only act on that stored
 * report. Company data, the logo and the logged-in user's name are read from the static
 * ConfiguracaoSistema when the receipt is constructed.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class ComprovanteEncerramentoCaixa : INota
    {
        /// <summary>
        /// Report built by GerarNota and reused by every public method of this class.
        /// </summary>
        XtraReport _relatorio;

        public ComprovanteEncerramentoCaixa(Model.Financeiro.Caixa caixa,
            List<CaixaMovimentoFinanceiro> MovimentoFinanceiro,
            List<FinanceiroMovimentoFormaPagamento> FormaPagamento,
            PessoaUsuario usuarioCaixa)
        {
            // GerarNota already assigns _relatorio as it works, and this stores the same final
            // instance it returns, including the compressed one when compression is on.
            _relatorio = GerarNota(caixa, MovimentoFinanceiro, FormaPagamento, usuarioCaixa);
        }

        private XtraReport GerarNota(Model.Financeiro.Caixa caixa,
            List<CaixaMovimentoFinanceiro> MovimentoFinanceiro,
            List<FinanceiroMovimentoFormaPagamento> FormaPagamento,
            PessoaUsuario usuarioCaixa)
        {
            try
            {
                // The layout comes from an embedded resource, so the receipt's fields and bindings
                // are defined by that saved layout rather than by code.
                MemoryStream layout = new MemoryStream(Properties.Resources.ComprovanteCaixa);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);

                if (FormaPagamento != null)
                {
                    // Drops payment methods whose Valor is exactly zero, so entries of 50, 0 and
                    // 20 leave two rows. This changes the caller's list in place. A null list is
                    // passed on to the report as null.
                    FormaPagamento.RemoveAll(n => n.Valor == 0);
                }

                // These property names are the member names the layout binds to. Because most are
                // projection initializers, renaming a parameter such as MovimentoFinanceiro also
                // renames the bound member.
                var dados = new
                {
                    MovimentoFinanceiro,
                    FormaPagamento,
                    usuarioCaixa,
                    caixa,
                    ConfiguracaoSistema.EmpresaSelecionada,
                    logoNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    RazaoSocialUsuario = ConfiguracaoSistema.UsuarioLogado.Pessoa.RazaoSocial
                };

                // The search covers nested controls (the second argument is true). If the layout
                // has no such picture box, the receipt simply has no fixed PDV logo.
                var logoPictureBox = _relatorio.FindControl("pictureBoxLogoPdv", true) as DevExpress.XtraReports.UI.XRPictureBox;

                if (logoPictureBox != null)
                {
                    logoPictureBox.Image = Properties.Resources.LogoPdv;
                }

                // Wrapping the object in a one-element list gives the report a single data row
                // that holds every collection.
                _relatorio.DataSource = new List<object>() { dados };

                ValidarTarja.Validar(_relatorio);

                // Only when the setting is true is the report replaced by the instance
                // ComprimirImpressao returns.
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
                // These options are set before the printer-name check, so they take effect even
                // when nothing is printed.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // A null or empty printer name ends the call without printing.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.Print(nomeImpressora);
            }
            catch (System.Exception ex)
            {
                // The exception is logged here and then rethrown, so callers such as
                // ControleImpressao.Imprimir still receive it.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                DevExpress.XtraReports.UI.XtraReportDesignerExtensions.ShowRibbonDesignerDialog(_relatorio);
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
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreviewDialog(_relatorio);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
