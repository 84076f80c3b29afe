/*
 * Builds a DevExpress report of the price history recorded for one EntradaNF and prints it,
 * previews it or opens it in the designer. The constructor runs GerarNota once. GerarNota reads
 * the history for that id and the selected company and pairs each entry with the product's
 * description and Chamada. It binds those rows, the invoice, the logo and the user's name as one
 * data object. An empty id or an empty history leaves no report, and the public methods then
 * return at once.
 */
using OBTETIX.ConexoesSignalrCore;
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Produto;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento
{
    public class RelatorioAlteracaoPrecoEntrada : INota
    {
        private XtraReport _relatorio;
        public RelatorioAlteracaoPrecoEntrada(string idEntradaNf)
        {
            // GerarNota logs and rethrows its failures, so the constructor throws instead of
            // returning an instance.
            this._relatorio = GerarNota(idEntradaNf);
        }
        private XtraReport GerarNota(string idEntradaNf)
        {
            try
            {
                if (string.IsNullOrEmpty(idEntradaNf))
                    return null;

                // The history is filtered by the currently selected company as well as by the id.
                List<HistoricoProdutoPreco> historicosProd = new HistoricoProdutoPreco().GetEntradaNF(idEntradaNf,
                    ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                // Only an empty list returns early; for a null list the comparison is false, so
                // generation continues with no product rows.
                if (historicosProd?.Count <= 0)
                    return null;

                // Select is deferred, so the Produto and ProdutoChamada lookups run when the
                // report enumerates produtos, and again on every further enumeration.
                var produtos = historicosProd?.Select
                (
                    x => new
                    {
                        historico = x,
                        d = new Produto().Get(x?.idProduto)?.FirstOrDefault()?.Descricao,
                        chamada = new ProdutoChamada().GetIdProduto(x?.idProduto)?.Chamada
                    }
                );

                // Takes the first matching invoice, or null if there is none; the report is still
                // built when it is null.
                EntradaNF entradaNfImprimir = new EntradaNF().Get(idEntradaNf)?.FirstOrDefault();

                MemoryStream ms = new MemoryStream(Properties.Resources.PrecosAlteradosEntrada);

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(ms);

                var entradaNote = new
                {
                    produtosEntrada = produtos,
                    entradaNfImprimir,
                    LogoNota = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    Usuario = ConfiguracaoSistema.UsuarioLogado.Pessoa.RazaoSocial
                };

                var logoPDV = _relatorio.FindControl("pictureBoxLogoPdv", true) as DevExpress.XtraReports.UI.XRPictureBox;

                if (logoPDV != null)
                    logoPDV.Image = Properties.Resources.LogoPdv;

                // The single anonymous object is the whole data source, with the product rows
                // nested as produtosEntrada.
                _relatorio.DataSource = new List<object> { entradaNote };

                return _relatorio;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (this._relatorio == null)
                    return;

                this._relatorio.ShowPrintMarginsWarning = false;
                this._relatorio.ShowPreviewMarginLines = false;
                this._relatorio.ShowPrintStatusDialog = false;

                // With no printer name, the method returns after the display flags are set; no
                // default printer is used.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                (_relatorio as IReport).Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        public void Designer()
        {
            try
            {
                if (this._relatorio == null)
                    return;

                _relatorio.ShowRibbonDesignerDialog();   
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        public void Preview()
        {
            try
            {
                if (this._relatorio == null)
                    return;

                (_relatorio as IReport).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
    }
}
