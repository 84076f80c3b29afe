/*
 * Builds the payment receipt report for a financial movement and lets the caller print, preview or
 * edit it. One constructor takes the payment lines and totals directly. The other rebuilds them
 * from the stored movement, adds a line for store credit that was used, and works out the share of
 * interest paid. Both pass the data to GerarComprovante, which reads the print settings, loads the
 * layout from resources and binds a single anonymous record to it. Imprimir and Preview use the
 * stored _relatorio and do nothing when it is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Util;
using OBTETIX.Util.ImpressaoUtil;


namespace OBTETIX.ImpressaoDocumento
{
    public class ComprovanteRecebimento : INota
    {
        /// <summary>
        /// Holds the built report; stays null when the print type is Nenhum or when the second
        /// constructor catches an error.
        /// </summary>
        private XtraReport _relatorio;
        /// <summary>
        /// Set by GerarComprovante from Util. A non-empty value overrides the printer name given to
        /// Imprimir, and Copias sets how many times Imprimir prints, so zero prints nothing.
        /// </summary>
        public string ImpressoraSelecionada { get; private set; }
        public bool Visualizar { get; private set; }
        public int Copias { get; private set; }

        public ComprovanteRecebimento(List<FinanceiroPagamentoCompleto> pagamentos, decimal total, decimal valorPago,
            decimal troco, string idCliente, string idFinanceiroMovimento, decimal desconto)
        {
            // On this path interest paid is fixed at 0, the date is the current time and the
            // operator is the logged-in user.
            _relatorio = GerarComprovante(pagamentos, new
            {
                valorPago, vJurosPago = 0m, troco, idCliente, total, idFinanceiroMovimento, desconto
            }, DateTime.Now, ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login, true);
        }

        /// <summary>
        /// Any exception while loading or building is logged and swallowed, so the object is still
        /// created but holds no report.
        /// </summary>
        public ComprovanteRecebimento(string idFinanceiroMovimento, bool cobrarJuros = true)
        {
            try
            {
                var fm = new FinanceiroMovimento().Getid(idFinanceiroMovimento);
                var pagamentosCompleto = new List<FinanceiroPagamentoCompleto>();
                var pagamentos = new FinanceiroPagamentoCompleto().GetidFinanceiroMovimento(idFinanceiroMovimento);
                var trocoValue = pagamentos.Sum(n => n.Troco);
                var valorPagoValue = fm.ValorPago;
                var desconto = fm.TotalDesconto;
                var total = fm.TotalLiquido;
                var recebimentos = new VendasCrediarioRecebido().GetIdFinanceiroMovimento(idFinanceiroMovimento);
                // Only receipts linked to a credit record (non-empty idVendasCredito) count as
                // credit used.
                var valorCredito = recebimentos.Where(n => !string.IsNullOrEmpty(n.idVendasCredito))?.Sum(n => n.ValorPago) ?? 0;

                // Credit used is shown as its own "CRÉDITO" payment line, listed before the stored
                // payments, and is added to both the amount paid and the total. For example, a
                // total of 100 with 30 of credit becomes 130.
                if (valorCredito > 0)
                {
                    var formaPagamentoCredito = new FinanceiroPagamentoCompleto()
                    {
                        idFinanceiroPagamento = null,
                        Valor = valorCredito,
                        Descricao = "CRÉDITO",
                        PagamentoNfe = "fpCrreditoLoca",
                        Troco = 0
                    };
                    pagamentosCompleto.Add(formaPagamentoCredito);
                    valorPagoValue += valorCredito;
                    total += valorCredito;
                }

                var vendasCrediarios = new VendasCrediario()
                    .GetId(recebimentos.Select(n => n.IdVendasCrediario)?.Distinct()?.ToArray());
                // Each receipt's accumulated interest is used when present, otherwise its plain
                // interest.
                var jurosPago = recebimentos?.Sum(n => n?.ValorJurosAcumulado ?? n.ValorJuros) ?? 0;

                // Interest is taken as a percentage of the instalments' net balance plus that
                // interest, and that percentage is applied to the total, which already includes
                // any credit. Example: net instalments 200 and interest 20 give 220 and about
                // 9.0909%, and a total of 110 then gives 10.00 of interest paid.
                var vTotalCreditos = (vendasCrediarios?.Sum(n => n.ValorPagar - n.ValorDesconto - n.ValorDevolvido) ??
                                      0) + jurosPago;
                var porcentagemJurosPago = jurosPago / vTotalCreditos * 100;

                var valorJurosPago = Math.Round((total / 100) * porcentagemJurosPago, 2);

                // Client and operator both come from the first receipt of the movement.
                var idCliente = recebimentos?.FirstOrDefault()?.IdCliente;
                var pUsuario = new PessoaUsuario().GetId(recebimentos?.FirstOrDefault()?.IdUsuario, false);
                foreach (var pagamento in pagamentos)
                {
                    // Each stored payment's form is looked up to get its description and NF-e
                    // payment code. The change (troco) is kept on each line.
                    var forma = new FrmPagamento().Get(pagamento.idFormaPagamento, true).FirstOrDefault();

                    var tipoComprovante = new FinanceiroPagamentoCompleto()
                    {
                        idFinanceiroPagamento = pagamento?.idFinanceiroPagamento,
                        Valor = pagamento.Valor,
                        Descricao = forma?.DescricaoFormaPagamento,
                        PagamentoNfe = forma?.FormaPagamentoNFe,
                        Troco = pagamento.Troco
                    };
                    pagamentosCompleto.Add(tipoComprovante);
                }

                // Uses the movement's own date instead of the current time.
                _relatorio = GerarComprovante(pagamentosCompleto, new
                {
                    valorPago = valorPagoValue,
                    vJurosPago = valorJurosPago,
                    troco = trocoValue,
                    idCliente,
                    total,
                    idFinanceiroMovimento,
                    desconto
                }, fm.Data, pUsuario.Login, cobrarJuros);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// The properties of comprov are read by name at run time, so the anonymous object must
        /// have valorPago, vJurosPago, troco, idCliente, total, idFinanceiroMovimento and desconto.
        /// If one is missing, the call fails only when it runs.
        /// </summary>
        private XtraReport GerarComprovante(List<FinanceiroPagamentoCompleto> pagamentos,
            dynamic comprov,
            DateTime data, string _operador, bool cobrarJuros = true)
        {
            try
            {
                string descricaoTipoImpressao = "Comprovante de Recebimento";

                // Returns before the printer, preview and copy settings are stored, so they keep
                // their defaults.
                if (Util.SelecionarTipoImpresao(descricaoTipoImpressao) == TipoImpressao.Nenhum)
                {
                    return null;
                }

                ImpressoraSelecionada = Util.Impressora;
                Visualizar = Util.Visualizar;
                Copias = Util.Copias;

                var reportStream = new MemoryStream(Resources.ComprovantePagamento);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(reportStream);
                ClienteSelecionado cliente = new ClienteSelecionado().Get(comprov.idCliente);
                
                // Open instalment balance for the client, shown as a currency string. cobrarJuros
                // is passed through to this query.
                var dt = new VendasCrediario()
                    .GetTotalCreadiarioAberto(cliente.PessoaCliente.IdCliente, cobrarJuros);

                // The configured setting decides whether to show the balance, and when none is set
                // the user is asked, with yes as the default.
                var mostrarDebitoAtualVendaCrediario =
                    MessageBoxPDV.DialogoDecisao(
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.MostrarDebitoAtualVendaCrediario ??
                        TipoDecisaoPDV.PerguntarPadraoSim, "Exibir débito atual?");

                var ds = new
                {
                    empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    pagamentos = pagamentos,
                    data = data,
                    FinanceiroPagamentoCompleto = new[]
                    {
                        new
                        {
                            jurosRecebido = (object) comprov.vJurosPago,
                            valorPago = (object) comprov.valorPago,
                            troco = (object) comprov.troco,
                            operador = _operador,
                            total = (object) comprov.total,
                            idFinanceiroMovimento = (object) comprov.idFinanceiroMovimento,
                            desconto = (object) comprov.desconto
                        }
                    },
                    cliente = cliente,
                    debitoAtualVendaCrediario = string.Format("{0:C2}", dt),
                    mostrarDebitoAtualVendaCrediario
                };
                // A one-item list, so the layout binds to a single record whose member names must
                // match the layout's fields.
                _relatorio.DataSource = new List<dynamic>() {ds};
                ValidarTarja.Validar(_relatorio);
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    // Compression returns a new report object, which replaces the one built above.
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }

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
                if (_relatorio == null)
                {
                    return;
                }

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // The printer chosen in the print-type selection takes priority over the argument.
                // If both are empty, nothing is printed and no error is raised.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = ImpressoraSelecionada;
                }

                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    return;
                }

                // Each copy is a separate Print call.
                for (var i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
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
                // A null report, for example after choosing Nenhum, makes Preview do nothing.
                if (_relatorio == null)
                {
                    return;
                }

                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
