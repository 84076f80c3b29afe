/*
 * Builds a detailed credit-sale statement for one customer and previews or prints it. The
 * constructor calls BuscarVendasCliente only for a non-null list. BuscarVendasCliente first picks
 * the layout and logo by print type, then fetches the report rows for every selected credit-sale
 * id. For each selection without a sale id it adds a synthetic manual row, groups the rows under
 * their selection and binds one anonymous object with the groups, customer and totals. Unlike the
 * other notes, the constructor does not call CreateDocument, and Imprimir prints without
 * rebuilding or clearing parameters. RollPaper is decided at generation time from the print type
 * and the preview flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using OBTETIX.Model.Venda;

namespace OBTETIX.ImpressaoDocumento.NotasCrediario
{
    public class ExtratoAnaliticoCrediario : INota
    {
        /// <summary>
        /// Remains null for a null or empty selection list or an unsupported print type; Imprimir
        /// then does nothing.
        /// </summary>
        private XtraReport _relatorio = null;
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Starts at 0 as an auto-property and is set from Util.Copias only in the A4 and Cupom
        /// branches.
        /// </summary>
        public int Copias { get; private set; }
        public string ImpressoraSelecionada { get; private set; }
        private string _resourceAtual;

        public ExtratoAnaliticoCrediario(IList<VendasCrediarioSelecionado> vendasCrediario, decimal? totalGeralCalculado = null)
        {
            if (vendasCrediario != null)
            {
                _relatorio = BuscarVendasCliente(vendasCrediario, totalGeralCalculado);
            }
        }

        private XtraReport BuscarVendasCliente(IList<VendasCrediarioSelecionado> vendasCrediario, decimal? totalGeralCalculado = null)
        {
            try
            {
                // An empty selection produces no report, so printing becomes a no-op.
                if (vendasCrediario == null || vendasCrediario.Count == 0)
                {
                    return null;
                }

                MemoryStream _resource;
                // Cupom is the default passed to the selection; the printer is read from Util
                // right after it.
                TipoImpressao _tipo = Util.SelecionarTipoImpresao("Extrato Crediário Detalhado", TipoImpressao.Cupom);
                this.ImpressoraSelecionada = Util.Impressora;
                byte[] _imageConfig;

                switch (_tipo)
                {
                    // A4 uses the detailed A4 layout with the screen logo; Cupom uses the detailed
                    // layout with the NFe logo. Any other type returns null.
                    case TipoImpressao.A4:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaOrcamentoDetalhadaA4);
                        _resourceAtual = "NotaOrcamentoDetalhadaA4.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        _imageConfig = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);
                        break;
                    case TipoImpressao.Cupom:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaOrcamentoDetalhada);
                        _resourceAtual = "NotaOrcamentoResumido.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        _imageConfig = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(_resource);

                // The customer id comes from the first selection only and drives the open-credit
                // total and the customer lookup.
                var idCliente = vendasCrediario.FirstOrDefault().VendasCrediario.IdCliente;
                // All selected credit-sale ids are sent in one query.
                var idsVendasCrediario = vendasCrediario.Select(x => x.VendasCrediario.IdVendasCrediario).ToArray();
                var vendasCrediarios = new VendasCrediarioRelatorio().GetByIdVendasCrediarioArray(idsVendasCrediario);

                // Numbers the manual rows in order: the first becomes MANUAL1, the next MANUAL2.
                var idLancamento = 1;

                // A null query result is replaced by an empty list so that manual rows can be
                // added and the filter below still works.
                if (vendasCrediarios == null)
                {
                    vendasCrediarios = new List<VendasCrediarioRelatorio>();
                }
                foreach (var v in vendasCrediario)
                {
                    // A selection whose credit sale or sale id is null or empty is treated as a
                    // manual entry. Its amounts are copied as one unit priced at ValorPagar with
                    // zero discount, surcharge, freight and cost; for example, ValorPagar 150
                    // gives Quantidade 1 and PrecoVenda 150.
                    if (string.IsNullOrEmpty(v?.VendasCrediario?.IdVendas))
                    {
                        vendasCrediarios.Add(new VendasCrediarioRelatorio()
                        {
                            idVendasCrediario = v.VendasCrediario?.IdVendasCrediario,
                            Titulo = $"MANUAL{idLancamento++}",
                            PercentualAcrescimo = 0.00M,
                            PercentualDesconto = 0.00M,
                            Cancelado = false,
                            DataVenda = v.DataVenda,
                            DescricaoProduto = "LANÇAMENTO MANUAL",
                            ValorRestante = v.ValorRestante,
                            ValorPagar = v.ValorPagar,
                            ValorPago = v.ValorPago,
                            Quantidade = 1M,
                            PrecoVenda = v.ValorPagar,
                            ValorDesconto = 0.00M,
                            ValorAcrescimo = 0.00M,
                            ValorFrete = 0.00M,
                            PrecoCusto = 0.00M,
                            ValorJuros = v.ValorJuros
                        });
                    }
                }

                var listVendasCrediarioRelatorio = new List<object>();

                foreach (var _venda in vendasCrediario)
                {
                    // Rows are matched by credit-sale id, so each selection's group includes both
                    // the fetched rows and any manual row created for it.
                    var vendasCrediarioList = vendasCrediarios.Where(n => n.idVendasCrediario == _venda.VendasCrediario.IdVendasCrediario)?.ToList();
                    listVendasCrediarioRelatorio.Add(new
                    {
                        VendasCrediarioModel = _venda,
                        VendasCrediarioRelatorio = vendasCrediarioList
                    });
                }

                // The open-credit total is queried only when the caller did not supply one.
                if (totalGeralCalculado is null)
                {
                    totalGeralCalculado = new VendasCrediario().GetTotalCreadiarioAberto(idCliente, true);
                }

                // totalGeralCredito falls back to 0 when the total is still null. totalCrediario
                // sums ValorRestante over the selections, e.g. 100 and 50.25 give 150.25. cliente
                // is null when the first selection has no customer id.
                var _x = new
                {
                    vendasCrediario = listVendasCrediarioRelatorio,
                    empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    cliente = string.IsNullOrEmpty(idCliente) ? null : new ClienteSelecionado().Get(idCliente),
                    totalGeralCredito = totalGeralCalculado.GetValueOrDefault(),
                    totalCrediario = vendasCrediario?.Sum(n => n.ValorRestante) ?? 0M,
                    logoConfigSistema = _imageConfig,
                };

                // Searches nested controls too; a layout without this control keeps its own image.
                XRPictureBox _pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                if (_pictureBox != null)
                {
                    _pictureBox.Image = ImpressaoDocumento.Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<Object> { _x };

                // Validation runs for both print types here, but compression applies only to Cupom
                // and only when the setting is true (null counts as false).
                ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
                var comprimido = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida;

                if ((comprimido ?? false) && _tipo == TipoImpressao.Cupom)
                {
                    _relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
                }
                // Roll paper is used only for Cupom when not previewing; & on two bools gives the
                // same result as &&.
                _relatorio.RollPaper = (_tipo == TipoImpressao.Cupom & !Visualizar);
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
                if (_relatorio is null)
                {
                    return;
                }

                // These flags are set before the branch, so they also apply when the preview is
                // shown.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (Visualizar)
                {
                    Preview();
                }
                else
                {
                    // A printer stored during generation overrides the argument, and with no name
                    // at all nothing is printed.
                    if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    {
                        nomeImpressora = this.ImpressoraSelecionada;
                    }
                    if (string.IsNullOrEmpty(nomeImpressora))
                    {
                        return;
                    }
                    // Prints the already-bound report once per copy without rebuilding it.
                    for (int i = 1; i <= Copias; i++)
                    {
                        _relatorio.Print(nomeImpressora);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the error, then rethrows it.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }
        public void Designer()
        {
            try
            {
                // Opens the designer directly on the report, without clearing parameters or
                // rebuilding.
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
