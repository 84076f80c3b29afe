/*
 * Builds the service-order report from an embedded layout. It totals non-cancelled products and
 * services, writes per-line surcharge or discount text and quantity text into the model, and binds
 * everything as one anonymous object. One constructor takes a ready ServicoCompleto. The other
 * loads it by id and can first drop zero-value display services. Both constructors render
 * immediately. Imprimir and Designer clear the report parameters and render again before use.
 * GerarRelatorio changes the objects it receives, so building twice from the same ServicoCompleto
 * gives different service values.
 */
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using OBTETIX.Model.Configuracao;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using DevExpress.XtraReports;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.ImpressaoDocumento
{
    using Model.ModelNoBD;
    using Model.ModelNoBD.ServicoNoDB;
    using Model.OrdemDeServicoModel;
    using Model.Produto;
    using OBTETIX.Util.ImpressaoUtil;

    public class NotaOrdemDeServico
    {
        /// <summary>
        /// Set by GerarRelatorio and replaced by the compressed report when compression is enabled.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport _relatorio = null;
        public NotaOrdemDeServico(ServicoCompleto servicoCompleto)
        {
            _relatorio = GerarRelatorio(servicoCompleto);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            _relatorio.CreateDocument();
        }

        public NotaOrdemDeServico(string idOrdemServico)
        {
            var servicoCompleto = new ServicoCompleto().GetImpressao(idOrdemServico);
            if (!ConfiguracaoSistema.ConfiguracaoGeralSistema.ImprimirServicoSemCusto)
            {
                // Removes entries only from ServicosExibicao. Servicos, and therefore
                // TotalServicoProduto, still include the zero-value services.
                servicoCompleto.ServicosExibicao.RemoveAll(x => x.Valor <= 0);
            }
            _relatorio = GerarRelatorio(servicoCompleto);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            _relatorio.CreateDocument();
        }

        DevExpress.XtraReports.UI.XtraReport GerarRelatorio(ServicoCompleto servicoCompleto)
        {
            try
            {
                var stream = new MemoryStream(Properties.Resources.NotaOrdemDeServico);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(stream);



                // Cancelled lines are skipped, and a null list gives null, which counts as 0. For
                // example, products with a net of 40 plus services 50×2 and 30×1 give a total of
                // 170. This total is taken before the loops below change any values.
                var recordSetParaProdutoTotalLiquido = servicoCompleto?.Produtos?.Where(n => !n.Cancelado)?.Sum(n => n.TotalLiquido());
                var recordSetParaServicoValor = servicoCompleto?.Servicos?.Where(n => !n.Cancelado)?.Sum(n => (n.Valor * n.Quantidade));
                var totalServicoProduto = recordSetParaProdutoTotalLiquido.GetValueOrDefault() +
                                          recordSetParaServicoValor.GetValueOrDefault();

                // These are reused for each product and reassigned on every pass.
                decimal acrescimoOuDesconto = 0; decimal acrescimo = 0;
                Produto produtoCrud = new Produto();
                foreach (var produto in servicoCompleto?.Produtos)
                {
                    // The net of surcharge minus discount is shown per unit with a sign. For
                    // example, a surcharge of 0, a discount of 6 and a quantity of 3 give "-"
                    // followed by 2 in F format. Cancelled products get this text too.
                    acrescimo = produto.ValorAcrescimo ?? 0;
                    acrescimoOuDesconto = produto.ValorDesconto ?? 0;

                    if ((acrescimo - acrescimoOuDesconto) > 0)
                    {
                        produto.TextoAcrescimoDesconto = "+";
                        produto.TextoAcrescimoDesconto += ((acrescimo - acrescimoOuDesconto) / produto.Quantidade).ToString("F");
                    }
                    else if ((acrescimoOuDesconto - acrescimo) > 0)
                    {
                        produto.TextoAcrescimoDesconto = "-";
                        produto.TextoAcrescimoDesconto += ((acrescimoOuDesconto - acrescimo) / produto.Quantidade).ToString("F");
                    }
                    else
                    {
                        // When the surcharge equals the discount, the text is zero with two
                        // decimals and no sign.
                        produto.TextoAcrescimoDesconto = 0.ToString("F");
                    }

                    produto.TextoQuantidade = produtoCrud.FormatarQuantidade(produto.IdProduto, produto.Quantidade);
                }

                decimal acrescimoDescontoProdutoServico = 0; decimal acrescimoProdutoServico = 0;
                foreach (var servico in servicoCompleto?.Servicos)
                {
                    // Turns unit surcharge and discount into line totals on the passed objects,
                    // and null values stay null. Running this again on the same instance
                    // multiplies them a second time.
                    servico.ValorAcrescimo = servico.ValorAcrescimo * servico.Quantidade;
                    servico.ValorDesconto = servico.ValorDesconto * servico.Quantidade;
                }

                foreach (var servicoExibicao in servicoCompleto?.ServicosExibicao)
                {
                    servicoExibicao.Total = servicoExibicao.Valor * servicoExibicao.Quantidade;

                    // A positive Desconto takes precedence, and the price difference is then
                    // ignored. Without a discount, the surcharge is (Valor − ValorOriginal) ×
                    // Quantidade. For example, 120 against 100 with quantity 2 gives 40, shown as
                    // "+20.00". A Valor below ValorOriginal makes this negative, so the "-" branch
                    // shows the difference.
                    if (servicoExibicao.Desconto > 0)
                    {
                        acrescimoDescontoProdutoServico = servicoExibicao.Desconto * servicoExibicao.Quantidade;
                        acrescimoProdutoServico = 0;
                    }
                    else
                    {
                        acrescimoDescontoProdutoServico = 0;
                        acrescimoProdutoServico = (servicoExibicao.Valor - servicoExibicao.ValorOriginal) * servicoExibicao.Quantidade;
                    }

                    if ((acrescimoProdutoServico - acrescimoDescontoProdutoServico) > 0)
                    {
                        servicoExibicao.TextoAcrescimoDesconto = "+";
                        servicoExibicao.TextoAcrescimoDesconto += ((acrescimoProdutoServico - acrescimoDescontoProdutoServico) / servicoExibicao.Quantidade).ToString("F");
                    }
                    else if ((acrescimoDescontoProdutoServico - acrescimoProdutoServico) > 0)
                    {
                        servicoExibicao.TextoAcrescimoDesconto = "-";
                        servicoExibicao.TextoAcrescimoDesconto += ((acrescimoDescontoProdutoServico - acrescimoProdutoServico) / servicoExibicao.Quantidade).ToString("F");
                    }
                    else
                    {
                        servicoExibicao.TextoAcrescimoDesconto = 0.ToString("F");
                    }
                }

                // The layout reads the order through OrdemDeServico, and TotalServicoProduto
                // carries the total computed above.
                var objectDataSource = new
                {
                    OrdemDeServico = servicoCompleto,
                    TotalServicoProduto = totalServicoProduto,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    LogoDfe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                var pictureBoxPdv = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBoxPdv != null)
                {
                    pictureBoxPdv.Image = Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<object>() { objectDataSource };
                // Stops preview and print from asking the user for parameter values.
                _relatorio.RequestParameters = false;

                ValidarTarja.Validar(_relatorio);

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
                // Returns silently if no report was built.
                if (_relatorio == null)
                    return;

                // Parameters are cleared and the document is rendered again only when a printer
                // name is given, so the printed pages match the cleared state.
                _relatorio.Parameters.Clear();

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.CreateDocument();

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
                // Designer also clears the parameters and re-renders the report before it opens
                // the designer.
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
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
