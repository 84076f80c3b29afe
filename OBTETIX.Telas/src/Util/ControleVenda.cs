/*
 * Builds, checks and saves one point-of-sale sale held in a VendaCompleta, which every method here
 * changes in place rather than copying. A sale starts empty, gets a customer and optional convenio
 * through search dialogs, has its store-credit installments built and checked against the purchase
 * limit and overdue debts, and is then inserted or updated along with a possible offline sale
 * number. Settings are read from the static ConfiguracaoSistema, and SalvarVendas also writes the
 * last sale id back to the configuration file. Errors are logged through LogPdv and mostly come
 * back as a false result, so callers must check the returned bool.
 */
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using DFe.Classes.Flags;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        public static Dictionary<string, bool> SalvandoVendasItens { get; set; }
        public static bool AvisarAoTerminar { get; set; }

        public static EventHandler EventoNotificar { get; set; }

        /// <summary>
        /// Returns a new sale with empty lists, no freight, the company from configuration and the
        /// given cash register. The movement type is the first "VENDA" entry from the database, or
        /// null if there is none. Unlike the other methods, any exception is rethrown to the caller
        /// instead of being logged.
        /// </summary>
        public static VendaCompleta IniciarVenda(Caixa caixa)
        {
            try
            {
                return new VendaCompleta
                {
                    Vendas = new Model.Venda.Vendas(),
                    VendasItens = new List<VendasItens>(),
                    ClienteSelecionado = new ClienteSelecionado(),
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    ListaProdutoSelecionados = new List<ProdutoSelecionado>(),
                    ModalidadeFreteSelecionado = ModalidadeFrete.mfSemFrete,
                    Caixa = caixa,
                    financeiroMovimento = new Model.Financeiro.FinanceiroMovimento(),
                    financeiroPagamento = new List<Model.Financeiro.FinanceiroPagamento>(),
                    financeiroMovimentoTipo = new Model.Financeiro.FinanceiroMovimentoTipo().Get("VENDA").FirstOrDefault(),
                    VendasNumero = new Model.Venda.VendasNumero()
                };
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Returns true only when VendasCrediario holds the installments for valorCrediario. Every
        /// rejection after the list is built clears it, so a later call starts over and asks again.
        /// </summary>
        public static bool ValidarDadosCrediario(VendaCompleta vendasCompleta, decimal valorCrediario)
        {
            try
            {
                if (vendasCompleta.ClienteSelecionado == null || vendasCompleta.ClienteSelecionado.Pessoa == null)
                {
                    MessageBoxPDV.Show($"Por favor, selecione o cliente!", "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    return false;
                }

                // A customer who is not enabled for store credit is rejected before any
                // installment is built.
                if (vendasCompleta.ClienteSelecionado.PessoaCliente.Crediario == false)
                {
                    MessageBoxPDV.Show($"Cliente {vendasCompleta.ClienteSelecionado.Pessoa.RazaoSocial} não autorizado para vendas em crediário, selecione um cliente!", "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    return false;
                }

                // Installments already present are taken as valid, so the dialog, limit check and
                // overdue check run only once per sale.
                if (vendasCompleta != null && vendasCompleta.VendasCrediario?.Count > 0)
                    return true;

                vendasCompleta.VendasCrediario = new List<VendasCrediario>();

                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.QuestionarRetiradoPor ?? true)
                {
                    if (vendasCompleta.VendasCrediario.Count <= 0 || vendasCompleta.VendasCrediario.Any(n => string.IsNullOrEmpty(n.RetiradoPor)))
                    {
                        // The dialog splits valorCrediario into installments and asks who is
                        // collecting the goods. The result is read after it closes.
                        FormRetiradoPorCrediario formRetiradoPor = new FormRetiradoPorCrediario(vendasCompleta.ClienteSelecionado, valorCrediario);
                        formRetiradoPor.ShowDialog();

                        // An empty name means the operator cancelled, so nothing is stored and the
                        // sale is not finalised.
                        if (string.IsNullOrEmpty(formRetiradoPor.RetiradoPor))
                            return false;

                        // The dialog's split replaces the list, and each installment gets the same
                        // collector name.
                        vendasCompleta.VendasCrediario = formRetiradoPor.CrediariosDivididos;

                        vendasCompleta.VendasCrediario.ForEach(n => n.RetiradoPor = formRetiradoPor.RetiradoPor);
                    }
                }
                else
                {
                    // When the question is turned off, the whole amount becomes one installment
                    // due after the configured number of days, or 30 days if no value is set.
                    VendasCrediario vendasCrediario = new VendasCrediario()
                    {
                        ValorRestante = valorCrediario,
                        ValorPagar = valorCrediario,
                        ValorDesconto = 0,
                        ValorDevolvido = 0,
                        ValorJuros = 0,
                        ValorPago = 0,
                        DataPagamento = null,
                        IdVendasCrediario = null,
                        DiasVencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30,
                        Parcelas = 1,
                        NumeroParcela = 1
                    };

                    // With no question asked, the customer's own name is recorded as the person
                    // collecting.
                    var nomeCliente = vendasCompleta.ClienteSelecionado.RazaoSocial;

                    vendasCompleta.VendasCrediario = new List<VendasCrediario>
                    {
                        vendasCrediario
                    };

                    vendasCompleta.VendasCrediario.ForEach(x => x.RetiradoPor = nomeCliente);
                }

                //Validar estouro de limite de compra
                if (vendasCompleta.ClienteSelecionado.PessoaCliente.LimiteCompra > 0)
                {
                    // A limit of zero or less turns off this check and the TotalCrediario stamp
                    // below.
                    decimal limite = vendasCompleta.ClienteSelecionado.PessoaCliente.LimiteCompra;

                    // The amounts the customer still owes on earlier credit are added up; a null
                    // result counts as zero debt.
                    List<VendasCrediarioSelecionado> listVendasCrediario = new VendasCrediarioSelecionado().Get(vendasCompleta.ClienteSelecionado.PessoaCliente.IdCliente, false);

                    decimal totalCrediario = 0;

                    if (listVendasCrediario != null)
                        totalCrediario = listVendasCrediario.Sum(a => a.ValorRestante);

                    decimal totalVendaMaisCrediarioAberto = valorCrediario + totalCrediario;

                    // Reaching the limit exactly also warns. For example, limit 1000, open debt
                    // 700 and this sale 300 give 1000 >= 1000. The operator must answer Yes and
                    // then pass the "VENDA-LIMITE-ESTOURADO" permission for the customer's
                    // CNPJ/CPF.
                    if (totalVendaMaisCrediarioAberto >= limite)
                    {
                        if (MessageBoxPDV.Show($"Estouro de limite!\nLimite de compra: {limite.ToString("C")}\nDébito em conta: {totalCrediario.ToString("C")}\nTotal desta venda: {valorCrediario.ToString("C")}\nDeseja continuar?", "Finalizar Vendas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        {
                            vendasCompleta.VendasCrediario.Clear();
                            return false;
                        }
                        else
                            if (!ValidarAcesso.ValidarFuncao("VENDA-LIMITE-ESTOURADO", vendasCompleta.ClienteSelecionado.Pessoa.CNPJ_CPF))
                        {
                            vendasCompleta.VendasCrediario.Clear();
                            return false;
                        }
                    }

                    // Each installment records this sale plus the open debt, and this happens
                    // whether or not the limit was exceeded.
                    vendasCompleta.VendasCrediario.ForEach(n => n.TotalCrediario = totalVendaMaisCrediarioAberto);

                }

                // The record returned here counts as overdue only if its sale date plus its due
                // days is earlier than now; missing due days count as zero.
                VendasCrediario vendasCrediarioVencido = new VendasCrediario().GetCompraVencida(vendasCompleta.ClienteSelecionado.PessoaCliente.IdCliente);
                if (vendasCrediarioVencido != null)
                {
                    if (vendasCrediarioVencido.DataVenda.AddDays(vendasCrediarioVencido.DiasVencimento ?? 0) < DateTime.Now)
                        vendasCompleta.ClienteSelecionado.CrediarioVencido = vendasCrediarioVencido;
                }
                else
                {
                    // Clearing the flag when no record exists keeps an earlier customer state from
                    // leaking into this check.
                    vendasCompleta.ClienteSelecionado.CrediarioVencido = null;
                }

                if (vendasCompleta.ClienteSelecionado.CrediarioVencido != null && vendasCrediarioVencido != null)
                {
                    DateTime dataVencimentoConta = vendasCrediarioVencido.DataVenda.AddDays(vendasCrediarioVencido.DiasVencimento ?? 0);

                    int diasTolerancia = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasToleranciaCrediario ?? 0;

                    // Days is the whole-day part of the gap. With a tolerance of 5, a due date 6
                    // full days ago prompts, but one 5 days and some hours ago does not.
                    // Continuing requires Yes and the "VENDA-CONTA-VENCIDA" permission.
                    if ((DateTime.Now - dataVencimentoConta).Days > diasTolerancia)
                    {
                        if (MessageBoxPDV.Pergunta($"Cliente com conta vencida desde {dataVencimentoConta:dd/MM/yyyy}!\nDeseja continuar?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        {
                            vendasCompleta.VendasCrediario.Clear();
                            return false;
                        }
                        else
                            if (!ValidarAcesso.ValidarFuncao("VENDA-CONTA-VENCIDA", vendasCompleta.ClienteSelecionado.Pessoa.CNPJ_CPF))
                        {
                            vendasCompleta.VendasCrediario.Clear();
                            return false;
                        }
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                // Any exception clears the installments and is logged, and the method then returns
                // false.
                vendasCompleta?.VendasCrediario?.Clear();
                LogPdv.Instance.Error(e);
            }
            return false;
        }

        /// <summary>
        /// Returns false when the search dialog closes without a customer, leaving the sale's
        /// current customer as it was. Otherwise the chosen customer replaces it.
        /// </summary>
        public static bool SelecionarCliente(VendaCompleta vendasCompleta, bool entrega)
        {
            try
            {
                FormPesquisarCliente f = new FormPesquisarCliente(true);
                f.ShowDialog();
                if (f.ClienteSelecionado == null)
                    return false;

                if ((f.ClienteSelecionado.Convenios?.Count ?? 0) > 0)
                {
                    PessoaConvenioCliente pessoaCliente = null;
                    // If the search text matches a convenio card or code, that convenio is used
                    // without asking the operator.
                    if (!string.IsNullOrEmpty(f.ClienteSelecionado?.Pesquisa))
                        pessoaCliente = f.ClienteSelecionado?.Convenios?.FirstOrDefault(n => n.Cartao.Equals(f.ClienteSelecionado?.Pesquisa) || n.Codigo.Equals(f.ClienteSelecionado?.Pesquisa));

                    if (pessoaCliente != null)
                    {
                        f.ClienteSelecionado.ConvenioCliente = pessoaCliente;
                        f.ClienteSelecionado.ConvenioSelecionado = new ConvenioSelecionado().GetBasico(pessoaCliente.IdPessoaConvenio);
                    }
                    else
                    {
                        // With no match, the operator picks a convenio; closing without one keeps
                        // the customer with no convenio.
                        FormConvenioVenda formConvenioVenda = new FormConvenioVenda(f.ClienteSelecionado.Convenios);
                        formConvenioVenda.ShowDialog();

                        if (formConvenioVenda.ConvenioSelecionado != null)
                        {
                            f.ClienteSelecionado.ConvenioSelecionado = formConvenioVenda.ConvenioSelecionado;
                            f.ClienteSelecionado.ConvenioCliente = formConvenioVenda.ConvenioSelecionado.ConvenioCliente;
                        }

                        formConvenioVenda.Dispose();
                    }
                }

                vendasCompleta.ClienteSelecionado = f.ClienteSelecionado;

                // Passing false leaves any existing Entrega value on the customer as it is.
                if (entrega)
                    vendasCompleta.ClienteSelecionado.Entrega = true;

                f.Dispose();

                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the surcharge would go over the configured maximum percentage, meaning
        /// it should be blocked. A maximum of zero turns off the check. For example, with a maximum
        /// of 10, a gross total of 200, 10 already added and perAcrescimo 6, the result is
        /// (2*6+10)/200*100 = 11, which is over 10, so the method returns true.
        /// </summary>
        public static bool ValidarAcrescimoMaxFinal(VendaCompleta vendaCompleta,  decimal perAcrescimo)
        {
            int fatorPorcentagem = 100;
            try
            {
                decimal acrescimoMax = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AcrescimoMaximoFinalVenda ?? 0;
                // A null sale makes the expression null, so it becomes 0 through the ?? operator.
                decimal perAcrescimoTotal = (vendaCompleta?.TotalAcrescimo() / vendaCompleta?.TotalBruto()) * fatorPorcentagem ?? 0;

                if(acrescimoMax > 0 && perAcrescimoTotal > acrescimoMax)
                {
                    return true;
                }
                else if(acrescimoMax > 0)
                {
                    // The new percentage is turned into an amount on the gross total, added to the
                    // current surcharge, and expressed as a percentage again.
                    decimal inPerAcrescimo = ((vendaCompleta?.TotalBruto() / fatorPorcentagem) * perAcrescimo + vendaCompleta?.TotalAcrescimo()) / vendaCompleta?.TotalBruto() * fatorPorcentagem ?? 0;
                    return (acrescimoMax > 0 && inPerAcrescimo > acrescimoMax);
                }

                return false;
            }
            catch(Exception e)
            {
                LogPdv.Instance.Error(e);
                return true;
            }
        }

        /// <summary>
        /// Inserts or updates the sale record, saves the last sale id to the configuration file,
        /// and may create a sale number. It returns false after logging any exception.
        /// </summary>
        public static bool SalvarVendas(VendaCompleta vendasCompleta, Caixa caixa, bool gerandoOrcamento)
        {
            try
            {
                // Procurar pelo id vendas no banco de dados, caso nao exista setar o idVendas para nulo
                if (!string.IsNullOrEmpty(vendasCompleta?.Vendas?.IdVendas))
                {
                    // An id that is no longer in the database is cleared, so the branch below
                    // inserts a new record instead of updating a missing one.
                    if (vendasCompleta?.Vendas.Get(vendasCompleta?.Vendas?.IdVendas) == null)
                        vendasCompleta.Vendas.IdVendas = null;
                    else
                        vendasCompleta.Modelo = $"{ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento}";
                }

                // Verificar se o vendasCompleta.Vendas ja foi salvo no banco de dados, se não, gravar
                if (string.IsNullOrEmpty(vendasCompleta?.Vendas?.IdVendas))
                {
                    // The document model is filled from configuration only when the sale does not
                    // already have one.
                    if (string.IsNullOrEmpty(vendasCompleta.Modelo))
                        vendasCompleta.Modelo = $"{ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento}";

                    // The saved object from Post replaces the in-memory sale. Of the previous
                    // object, only the manual additional information is kept.
                    if(vendasCompleta != null)
                        vendasCompleta.Vendas = new Model.Venda.Vendas
                        {
                            Cancelado = false,
                            DataEncerramento = DateTime.Now,
                            DataVenda = DateTime.Now,
                            IdCliente = vendasCompleta.ClienteSelecionado?.PessoaCliente?.IdCliente,
                            IdPessoaConvenioCliente = vendasCompleta.ClienteSelecionado?.ConvenioCliente?.IdPessoaConvenioCliente,
                            IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdCaixa = vendasCompleta.Caixa?.idCaixa,
                            IdPreVenda = vendasCompleta.VendasPreVenda?.idPreVenda,
                            ModeloDocumento = vendasCompleta.Modelo,
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            IdVendas = null,
                            idVendasCondicional = vendasCompleta.VendasCondicional?.idVendasCondicional,
                            IdTransportadora = vendasCompleta.TransportadoraSelecionada?.Transportadora?.IdTransportadora,
                            IdTransportadoraVeiculo = vendasCompleta.TransportadoraSelecionada?.VeiculoSelecionado?.IdTransportadoraVeiculo,
                            ModalidadeFrete = vendasCompleta.TransportadoraSelecionada?.modFrete.ToString(),
                            idVendasOrcamento = vendasCompleta.VendasOrcamento?.idVendasOrcamento,
                            InformacoesAdicionaisManual = vendasCompleta.Vendas?.InformacoesAdicionaisManual
                        }.Post(true);
                }
                else
                {
                    // Atualizar venda já gravada
                    vendasCompleta.Vendas.Cancelado = false;

                    // On update, the model is always taken again from configuration, even if
                    // vendasCompleta.Modelo holds another value.
                    vendasCompleta.Vendas.IdCaixa = vendasCompleta.Caixa?.idCaixa;
                    vendasCompleta.Vendas.DataEncerramento = DateTime.Now;
                    vendasCompleta.Vendas.IdCliente = vendasCompleta.ClienteSelecionado?.PessoaCliente?.IdCliente;
                    vendasCompleta.Vendas.IdPessoaConvenioCliente = vendasCompleta.ClienteSelecionado?.ConvenioCliente?.IdPessoaConvenioCliente;
                    vendasCompleta.Vendas.ModeloDocumento = $"{ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento}";
                    vendasCompleta.Vendas.IdTransportadora = vendasCompleta.TransportadoraSelecionada?.Transportadora?.IdTransportadora;
                    vendasCompleta.Vendas.IdTransportadoraVeiculo = vendasCompleta.TransportadoraSelecionada?.VeiculoSelecionado?.IdTransportadoraVeiculo;
                    vendasCompleta.Vendas.ModalidadeFrete = vendasCompleta.TransportadoraSelecionada?.modFrete.ToString();
                    vendasCompleta.Vendas.IdPreVenda = vendasCompleta.VendasPreVenda?.idPreVenda;
                    vendasCompleta.Vendas.idVendasOrcamento = vendasCompleta.VendasOrcamento?.idVendasOrcamento;
                    // The object returned by Put replaces the sale, so later steps use the stored
                    // state.
                    vendasCompleta.Vendas = vendasCompleta.Vendas.Put();

                }
                // Fazer backup das informações
                Backup(vendasCompleta);

                // Atualizar o idVendas no arquivo de configuração
                ConfiguracaoSistema._configuracoes.IdUltimaVenda = vendasCompleta.Vendas?.IdVendas;
                // The sale id is written to the configuration file right away, before any sale
                // number is created.
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);

                // Alterar o idCaixa, caso seja nulo e o caixa nao for nulo
                if (caixa != null && string.IsNullOrEmpty(vendasCompleta.Vendas.IdCaixa))
                    vendasCompleta.Vendas.IdCaixa = caixa?.idCaixa;

                // Identificar se o controle é por operador de caixa, caso seja, gerar o vendasNumero
                if (string.IsNullOrEmpty(vendasCompleta?.VendasNumero?.IdVendasNumero))
                {
                    // A number is created only when there is none yet, the sale has a cash
                    // register, the logged-in user is a cashier and no quote is being generated.
                    if (vendasCompleta?.Caixa != null)
                    {
                        if (ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa == true && gerandoOrcamento != true)
                        {
                            // NFCe is used when no model is configured. The series starts at 1 and
                            // is replaced only for NFe or NFCe, falling back to 1 when unset.
                            ModeloDocumento modeDoc = ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento ?? ModeloDocumento.NFCe;

                            int serieDoc = 1;
                            if (modeDoc == ModeloDocumento.NFe)
                                serieDoc = ConfiguracaoSistema._configuracoes?.SerieNFe ?? 1;
                            if (modeDoc == ModeloDocumento.NFCe)
                                serieDoc = ConfiguracaoSistema._configuracoes?.SerieNFCe ?? 1;

                            vendasCompleta.VendasNumero = new VendasNumero
                            {
                                IdVendasNumero = null,
                                IdEmpresa = vendasCompleta?.Vendas?.IdEmpresa,
                                IdVendas = vendasCompleta?.Vendas?.IdVendas
                            };
                            // The offline number comes from GetMaxNumeroOffline for this company,
                            // model and series, so numbering is kept separate for each of those
                            // three.
                            vendasCompleta.VendasNumero.NumeroOfline = vendasCompleta.VendasNumero.GetMaxNumeroOffline(vendasCompleta.Vendas.IdEmpresa, modeDoc, serieDoc);
                            vendasCompleta.VendasNumero.ModeloDocumento = modeDoc.ToString();
                            vendasCompleta.VendasNumero.Post(true);
                        }
                    }
                }

                // A second backup is taken so that the saved state also holds the sale number and
                // any register id set above.
                Backup(vendasCompleta);
                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return false;
        }

    }
}
