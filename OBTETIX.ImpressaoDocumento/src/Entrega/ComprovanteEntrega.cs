/*
 * Builds a delivery receipt for a completed sale as a DevExpress report and then previews or
 * prints it. The constructor gets the layout type, printer, copy count and preview choice from
 * Util, loads the matching embedded layout and binds one data-source object. That object combines
 * the sale items, payments, instalments and system configuration, and the report is then rendered.
 * Imprimir either opens a preview or prints each copy in turn, relabelling the copy counter before
 * every render. Designer and Preview work on the same report in _relatorio and dereference it
 * without a null check.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ImpressaoDocumento.Entrega
{
    public class ComprovanteEntrega
    {
        #region Atributos
        /// <summary>
        /// Holds the report built by GerarRelatorio. It is null when the sale is null or the chosen
        /// type is Nenhum, and Imprimir then returns without doing anything.
        /// </summary>
        private XtraReport _relatorio;
        #endregion

        #region Propriedades
        /// <summary>
        /// These three values are copied from Util inside GerarRelatorio. When
        /// ImpressoraSelecionada is not empty, it replaces the printer name passed to Imprimir.
        /// </summary>
        public string ImpressoraSelecionada { get; private set; }
        public int Copias { get; private set; }
        public bool Visualizar { get; private set; }
        #endregion

        #region Construtores
        public ComprovanteEntrega(VendaCompleta venda)
        {
            // GerarRelatorio also writes _relatorio itself; this assignment stores its return
            // value, including null.
            _relatorio = GerarRelatorio(venda);

            if (_relatorio != null)
                _relatorio.CreateDocument();
        }
        #endregion

        #region GerarRelatorio
        private XtraReport GerarRelatorio(VendaCompleta venda)
        {
            try
            {
                if (venda == null)
                    return null;

                var numVendas = new VendasNumero().GetidVendas(venda.VendasEntrega.idEmpresa, venda.VendasEntrega.idVendas);

                // Uses the online number unless the record is missing or the online number is 0.
                // Example: Online 0 and Offline 57 give 57; with no record at all the result is 0.
                var numForm = (numVendas == null || numVendas.NumeroOnline == 0 ? numVendas?.NumeroOfline ?? 0 : numVendas.NumeroOnline);
                // Util's printer, copy and preview values are read right after this call, so the
                // properties reflect what Util holds once the type is chosen.
                var tipoImpressao = Util.SelecionarTipoImpresao($"Dados da Entrega - Nº {numForm}");
                ImpressoraSelecionada = Util.Impressora;
                Copias = Util.Copias;
                Visualizar = Util.Visualizar;

                MemoryStream streamRelatorio = null;
                switch (tipoImpressao)
                {
                    case TipoImpressao.A4: streamRelatorio = new MemoryStream(Properties.Resources.ComprovanteEntregaA4); break;
                    case TipoImpressao.Cupom: streamRelatorio = new MemoryStream(Properties.Resources.ComprovanteEntrega); break;
                    // Returning null here makes the constructor skip CreateDocument, and later
                    // makes Imprimir a no-op.
                    case TipoImpressao.Nenhum: return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(streamRelatorio);

                List<VendasItensImpressao> produtosImpressao = null;
                produtosImpressao = new VendasItensImpressao().GerarLista(venda.VendasItens);
                // Groups quantities by unit to build the summary text placed in QuantidadeUnidade.
                var unidade = produtosImpressao.GroupBy(y => y.Unidade);

                var sumUn = unidade.Select(s => new { Un = s.Key, Qtd = s.Sum(x => x.Quantidade) }).ToList();
                string un = "";
                foreach (var i in sumUn)
                {
                    if (un != "")
                        un += " / ";
                    // Each unit's total is rounded to 3 decimals and the units are joined with " /
                    // ". Example: 2 UN, 1.5 UN and 0.25 KG give "3.5 UN / 0.25 KG", with the
                    // decimal separator taken from the current culture.
                    un += Convert.ToString(Math.Round(i.Qtd, 3)) + " " + i.Un;
                }

                var frmPagamentos = new FrmPagamento().GetById(venda.VendasEntrega?.idFormaPagamento);
                var vendedores = new PessoaUsuario().GetVendedoresVenda(venda.VendasEntrega?.idEmpresa, venda.VendasEntrega?.idVendas);


                // Per item: price × quantity − discount + surcharge + freight, where a null
                // surcharge or freight counts as 0. Example: 10 × 2 − 1 + 0 + 3 = 22.
                decimal? ValorTotal = produtosImpressao.Sum(n => n.PrecoVenda * n.Quantidade - n.ValorDesconto + (n?.ValorAcrescimo ?? 0) + (n?.ValorFrete ?? 0));
                string Cnpj_Cpf = new OBTETIX.Model.Pessoa.Pessoa().GetIdCliente(venda.VendasEntrega?.idCliente).CNPJ_CPF;

                List<FinanceiroPagamentoCompleto> pagamentos = venda.PagamentosSelecionados;
                List<VendasCrediario> vendascrediario = venda.VendasCrediario;


                // Only when instalment entries exist does an empty payment list become null.
                // Without instalments, an empty list stays empty.
                if (venda.VendasCrediario != null)
                {
                    if (venda.VendasCrediario?.Count > 0)
                    {
                        if (!(pagamentos?.Count > 0) || pagamentos == null)
                            pagamentos = null;
                    }

                }


                // RemoveAll changes the same list object that venda.PagamentosSelecionados refers
                // to, so the caller's sale also loses these entries.
                if (pagamentos?.Count > 0)
                    pagamentos.RemoveAll(x => x.PagamentoNfe.Equals("fpCreditoLoja"));


                // An empty instalment list is passed to the layout as null rather than as an empty
                // list.
                if (vendascrediario?.Count == 0)
                    vendascrediario = null;

                // The Copias text is fixed at "1/N" here; Imprimir later updates only labelCopias,
                // not this value.
                var dataSource = new OBTETIX.ImpressaoDocumento.DataSource.DSVendasItensImpressao
                {
                    venda = venda.VendasEntrega,
                    pagamentos = pagamentos,
                    frmPagamento = frmPagamentos,
                    Copias = $"1/{Copias}",
                    Numero = numVendas,
                    LogoMarca = ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe == null ? null : OBTETIX.ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    InfoAdicional = ConfiguracaoSistema.ConfiguracaoGeralSistema?.InfoAdicionalCondicional ?? "",
                    Produtos = produtosImpressao,
                    ValorTotal = ValorTotal,
                    Cnpj_Cpf = Cnpj_Cpf,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    Balconista = ConfiguracaoSistema.UsuarioLogado,
                    vendascrediario = vendascrediario,
                    QuantidadeUnidade = un,
                };

                var pictureLogoPDV = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                if (pictureLogoPDV != null)
                    pictureLogoPDV.Image = Properties.Resources.LogoPdv;

                var labelCopias = (XRLabel)_relatorio?.FindControl("labelCopias", true);

                if (labelCopias != null)
                    labelCopias.Text = $@"Dados da Entrega - 1/{Copias}";

                var detailReportProdutos = _relatorio?.FindControl("DetailReportProdutos", true);
                if (detailReportProdutos != null)
                    detailReportProdutos.Visible = Util.Detalhado == true;

                // A single-element list makes the report bind exactly one record.
                _relatorio.DataSource = new List<object>() { dataSource };

                _relatorio.RequestParameters = false;

                ValidarTarja.Validar(_relatorio);

                // Compression applies only to the Cupom layout with the config flag set, so A4 is
                // never compressed. The report Comprimir returns replaces _relatorio.
                if (tipoImpressao == TipoImpressao.Cupom && ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCeComprimida == true)
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);

                return _relatorio;

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        #endregion

        #region Metodos Img
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null)
                    return;

                _relatorio.Parameters.Clear();

                // In preview mode the waiting screen is closed and the dialog is shown. Nothing is
                // printed, and the printer name is ignored.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    Preview();
                    return;
                }

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // This check runs before the override below, so an empty name stops printing even
                // when ImpressoraSelecionada is set.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                if (!String.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = ImpressoraSelecionada;

                // Each pass relabels the counter and re-renders before printing, so Copias 3
                // prints "1/3", "2/3", "3/3". A Copias of 0 or less prints nothing.
                for (int i = 1; i <= Copias; i++)
                {
                    var labelCopias = (XRLabel)_relatorio.FindControl("labelCopias", true);

                    if (labelCopias != null)
                        labelCopias.Text = $@"Dados da Entrega - {i}/{Copias}";

                    _relatorio.CreateDocument();

                    _relatorio.Print(nomeImpressora);
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                _relatorio.Parameters.Clear();
                // The document is re-rendered with parameters cleared before the designer opens.
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        public void Preview()
        {
            try
            {
                // Shows the document already rendered by the constructor, without re-rendering.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }
        #endregion


    }
}
