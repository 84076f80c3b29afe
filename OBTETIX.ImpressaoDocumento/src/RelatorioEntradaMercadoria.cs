/*
 * Fills the same price layout as RelatorioAlteracaoPrecoEntrada, but lists every item of one
 * EntradaNF rather than only the products with a recorded price history. GerarNota first adds a
 * row for each history entry that has a matching invoice item, removing that item as it goes. It
 * then adds a row for each leftover item, using a history built from the company's current prices,
 * so old and new values are equal. The combined rows, the invoice, the logo and the user's name
 * form the single data object. Failures are logged and rethrown, and a null report makes the
 * public methods return early.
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
    public class RelatorioEntradaMercadoria : INota
    {
        private XtraReport _relatorio;
        public RelatorioEntradaMercadoria(string idEntradaNf)
        {
            this._relatorio = GerarNota(idEntradaNf);
        }
        private XtraReport GerarNota(string idEntradaNf)
        {
            try
            {
                if (string.IsNullOrEmpty(idEntradaNf))
                    return null;

                // Rows from both passes below go into this list, with history rows first and
                // leftover items after them.
                List<object> produtosEntrada = new List<object>();

                List<HistoricoProdutoPreco> historicosProd = new HistoricoProdutoPreco().GetEntradaNF(idEntradaNf,
                    ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                EntradaNF entradaNfImprimir = new EntradaNF().Get(idEntradaNf)?.FirstOrDefault();

                List<EntradaNFItem> itensEntrada = new EntradaNFItem().GetIdEntradaNf(idEntradaNf);

                // Matches by idProduto only and consumes one item per history entry; for example,
                // history A and B against items A and C gives a row for A, none for B, and leaves
                // C for the next pass.
                historicosProd?.ForEach(x =>
                {
                    EntradaNFItem item = itensEntrada.FirstOrDefault(e => e.idProduto == x.idProduto);

                    // Removing the matched item keeps it out of the second pass; when nothing
                    // matched, item is null and Remove leaves the list unchanged.
                    itensEntrada.Remove(item);

                    if (item != null)
                    {
                        var it = new
                        {
                            historico = x,
                            d = new Produto().Get(x?.idProduto)?.FirstOrDefault()?.Descricao,
                            chamada = new ProdutoChamada().GetIdProduto(x?.idProduto)?.Chamada
                        };

                        produtosEntrada.Add(it);
                    }
                });

                // The items still here had no matching history entry, including any extra items
                // for a product beyond its number of history entries.
                itensEntrada?.ForEach(item =>
                {
                    // Reads the product's current prices for the invoice's company; when no record
                    // is found, every price below becomes 0.
                    ProdutoPreco produtoEmpresa = new ProdutoPreco().GetProdEmpresa(entradaNfImprimir.idEmpresa, item.idProduto);

                    // Old and new values are set equal so the row shows no change; for example, a
                    // PrecoVenda of 10 gives 10 in both columns.
                    HistoricoProdutoPreco x = new HistoricoProdutoPreco
                    {
                        PrecoVenda_new = produtoEmpresa?.PrecoVenda ?? 0,
                        PrecoVenda_old = produtoEmpresa?.PrecoVenda ?? 0,
                        PrecoCompra_new = produtoEmpresa?.PrecoCompra ?? 0,
                        PrecoCompra_old = produtoEmpresa?.PrecoCompra ?? 0,
                        PrecoMargem_new = produtoEmpresa?.PrecoMargem ?? 0,
                        PrecoMargem_old = produtoEmpresa?.PrecoMargem ?? 0
                    };
                    var it = new
                    {
                        historico = x,
                        d = new Produto().Get(item?.idProduto)?.FirstOrDefault()?.Descricao,
                        chamada = new ProdutoChamada().GetIdProduto(item?.idProduto)?.Chamada
                    };

                    produtosEntrada.Add(it);

                });

                // Uses the same embedded layout as RelatorioAlteracaoPrecoEntrada, so rows here
                // carry the same historico, d and chamada members.
                MemoryStream ms = new MemoryStream(Properties.Resources.PrecosAlteradosEntrada);

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(ms);

                // Unlike RelatorioAlteracaoPrecoEntrada, the rows are already a materialised list,
                // so the product lookups ran during the passes above.
                var entradaNote = new
                {
                    produtosEntrada,
                    entradaNfImprimir,
                    LogoNota = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    Usuario = ConfiguracaoSistema.UsuarioLogado.Pessoa.RazaoSocial
                };

                var logoPDV = _relatorio.FindControl("pictureBoxLogoPdv", true) as DevExpress.XtraReports.UI.XRPictureBox;

                if (logoPDV != null)
                    logoPDV.Image = Properties.Resources.LogoPdv;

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
                // There is nothing to show when generation returned null for an empty id.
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
