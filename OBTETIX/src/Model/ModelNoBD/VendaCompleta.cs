/*
 * Loads one sale and the records tied to it (items, customer, company, cash register, financial
 * movement and payments, vouchers, service order, delivery, NFe data) into a single object. It
 * also sums its non-cancelled items, hashes its JSON with MD5, and restores or checks final
 * discounts and surcharges. Get, GetInfoVenda and GetInfoVendaAgrupar each load a different subset
 * and return a new instance rather than filling the one they are called on. The total methods all
 * read ListaProdutoSelecionados. The Restaurar methods rewrite those items from the
 * DescontoOriginal snapshot and then push truncated totals into financeiroMovimento.
 */
using Newtonsoft.Json;
using NFe.Classes;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace OBTETIX.Model.ModelNoBD
{
    /// <summary>
    /// GerarMD5 serializes the whole instance with Json.NET, so every public readable property not
    /// marked JsonIgnore ends up in the hash, including computed ones such as NumeroDaVenda,
    /// TotalFrete and MD5 itself.
    /// </summary>
    public class VendaCompleta
    {
        public Vendas Vendas { get; set; }
        public List<VendasItens> VendasItens { get; set; }
        public VendasPreVenda VendasPreVenda { get; set; }
        public Caixa Caixa { get; set; }
        public EmpresaSelecionada EmpresaSelecionada { get; set; }
        public ClienteSelecionado ClienteSelecionado { get; set; }
        /// <summary>
        /// Every total method and both Restaurar methods work on this list, and each total leaves
        /// out items whose Cancelado is true.
        /// </summary>
        public List<ProdutoSelecionado> ListaProdutoSelecionados { get; set; }
        public List<VendasValeTroca> ListaValeTroca { get; set; }
        public List<VendasValePresente> ListaValePresente { get; set; }
        public List<ValeTrocaSelecionado> ListaValeTrocaSelecionado { get; set; }
        public FinanceiroMovimento financeiroMovimento { get; set; }
        public List<FinanceiroMovimento> financeirosMovimentosVenda { get; set; }
        public List<FinanceiroPagamentoCompleto> FinanceiroPagamentoParcialCompleto { get; set; } 
        public List<FinanceiroPagamento> financeiroPagamento { get; set; }
        public List<FinanceiroMovimentoFormaPagamentoSelecionado> MovimentoFinanceiroDevolucao { get; set; }
        public List<FinanceiroPagamentoCompleto> financeiroPagamentoCompleto { get; set; }
        public List<CartaoBandeiraPagamento> CartaoBandeiraPagamento { get; set; }
        public FinanceiroMovimentoTipo financeiroMovimentoTipo { get; set; }
        public VendasNumero VendasNumero { get; set; }
        public List<FrmPagamento> FrmPagamento { get; set; }
        public List<VendasCrediario> VendasCrediario { get; set; }
        public VendasCondicional VendasCondicional { get; set; }
        public VendasOrcamento VendasOrcamento { get; set; }
        public TransportadoraSelecionada TransportadoraSelecionada { get; set; }
        public InformacoesAdicionaisSelecionado InformacoesAdicionaisSelecionado { get; set; }
        public List<FinanceiroPagamentoParcial> FinanceiroPagamentoParcial { get; set; }
        public VendasNFeProc VendasNFeProc { get; set; }
        public OrdemDeServico OrdemDeServico { get; set; }
        public List<OrdemDeServicoProdutoServico> Servicos { get; set; }
        public VendasEntrega VendasEntrega { get; set; }
        public List<Entregas> Entregas { get; set; }
        public EntregasVendas EntregasVendas { get; set; }
        public ClienteNFceVenda ClienteNFceVenda { get; set; }
        public List<CartaoBandeiraPagamento> CartaoBandeiraPagamentoParcial { get; set; }
        /// <summary>
        /// JsonIgnore keeps this NFe object and the two nfeProc objects below out of Json.NET
        /// output, so changing them never changes the MD5 hash.
        /// </summary>
        [JsonIgnore()]
        public NFe.Classes.Informacoes.Cobranca.cobr Cobranca { get; set; }
        public NFe.Classes.Informacoes.Transporte.ModalidadeFrete ModalidadeFreteSelecionado { get; set; }
        [JsonIgnore()]
        public NFe.Classes.nfeProc nfeprocAlterado { get; set; }
        [JsonIgnore()]
        public NFe.Classes.nfeProc nfeproc { get; set; }
        public decimal DescontoVale { get; set; }
        public string Modelo { get; set; }
        public DateTime? DhSaiEnt { get; set; }
        public string ArquivoBackup { get; set; }
        /// <summary>
        /// Prefers the online number whenever it is above zero; otherwise it falls back to the
        /// offline one. With NumeroOnline 0 and NumeroOfline 57 it gives 57, and with no
        /// VendasNumero it gives 0.
        /// </summary>
        public long NumeroDaVenda
        {
            get
            {
                if ((VendasNumero?.NumeroOnline ?? 0) > 0)
                {
                    return VendasNumero?.NumeroOnline ?? 0;
                }
                return VendasNumero?.NumeroOfline ?? 0;
            }
        }
        public bool GerandoCondicional { get; set; }
        public bool GerandoOrcamento { get; set; }
        /// <summary>
        /// Snapshot of the items before the final discount, matched to ListaProdutoSelecionados by
        /// nIten; RestaurarDesconto, RestaurarAcrescimo and ValidarDescontoMaxFinal all read it.
        /// </summary>
        public List<ProdutoVenda> DescontoOriginal { get; set; }
        public List<FinanceiroPagamentoCompleto> PagamentosSelecionados { get; set; }
        public decimal UltimoValorPagar { get; set; }
        public List<OBTETIX.Model.Devolucao.DevolucaoNFItem> ItensDevolvidos { get; set; }
        public List<FormaPagamentoSelecionada> PagamentosDaVenda { get; set; }
        public List<FormaPagamentoSelecionada> CrediariosRecebidos { get; set; }

        /// <summary>
        /// Returns a new, fully loaded instance and leaves the one it is called on untouched; a
        /// null or empty id gives null. VendasCrediario and several other properties stay unset
        /// here.
        /// </summary>
        public VendaCompleta Get(string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                // Every lookup below reads fields of VendaGet, so the rest of the method depends
                // on a sale being found for idVendas.
                Vendas VendaGet = new Vendas().Get(idVendas);
                List<VendasItens> vendaItensGet = new VendasItens().Get(VendaGet.IdVendas, true);
                VendasPreVenda preVenda = new VendasPreVenda().Get(VendaGet.IdPreVenda);
                // The cash register is looked up only when the sale carries an IdCaixa, and only
                // the first match is kept.
                Caixa Caixa = VendaGet.IdCaixa != null ? new Caixa().Get(VendaGet.IdCaixa)?.FirstOrDefault() : null;
                EmpresaSelecionada EmpresaSelecionada = new EmpresaSelecionada().Get(VendaGet.IdEmpresa);
                ClienteSelecionado ClienteSelecionado = new ClienteSelecionado().Get(VendaGet.IdCliente);
                List<ProdutoSelecionado> produtoSelecionado = new List<ProdutoSelecionado>();
                FinanceiroMovimento Financeiro = new FinanceiroMovimento().GetidVenda(VendaGet.IdVendas);
                // Payments and the movement type are loaded only when the sale has a financial
                // movement; otherwise both stay null.
                List<FinanceiroPagamento> financeiroPagamentos = Financeiro != null ? new FinanceiroPagamento().GetidFinanceiroMovimento(Financeiro?.idFinanceiroMovimento) : null;
                FinanceiroMovimentoTipo FinanceiroMovimentoTipo = Financeiro != null ? new FinanceiroMovimentoTipo().GetId(Financeiro?.idFinanceiroMovimentoTipo) : null;
                VendasNumero VendasNumeros = new VendasNumero().GetidVendas(VendaGet.IdEmpresa, VendaGet.IdVendas);
                List<FrmPagamento> frmPagamentos = new List<FrmPagamento>();
                List<VendasValeTroca> vendaValeTrocas = new List<VendasValeTroca>();
                List<VendasValePresente> vendaValePresentes = new VendasValePresente().GetidVendas(idVendas);
                List<ValeTrocaSelecionado> ls_valeTrocaSelecionado = new ValeTrocaSelecionado().GetIdVendas(idVendas);
                List<FinanceiroPagamentoParcial> pagamentoParcial = new FinanceiroPagamentoParcial().GetIdVenda(VendaGet.IdVendas);
                OrdemDeServico OrdemDeServico = new OrdemDeServico().GetId(VendaGet?.IdOrdemDeServico);
                List<OrdemDeServicoProdutoServico> Servicos = new OrdemDeServicoProdutoServico().GetIdServico(OrdemDeServico?.IdOrdemDeServico);
                VendasNFeProc nfeproc = new VendasNFeProc().GetIdVendas(idVendas);
                VendasEntrega VendasEntrega = new VendasEntrega().GetidVendas(VendaGet.IdVendas);
                List<Entregas> Entregas = new Entregas().GetIdVendas(VendaGet.IdVendas);
                // Starts as an empty instance so the result always has an EntregasVendas; it is
                // replaced below only when the sale has a delivery record.
                EntregasVendas EntregasVendas = new EntregasVendas();
                if (financeiroPagamentos != null)
                {
                    foreach (var finPagemento in financeiroPagamentos)
                    {
                        // Adds one entry per payment, in payment order, so FrmPagamento lines up
                        // index by index with financeiroPagamento; FirstOrDefault adds null when
                        // no form is found.
                        frmPagamentos.Add(new FrmPagamento().Get(finPagemento.idFormaPagamento, true)?.FirstOrDefault());
                    }
                }

                if (VendasEntrega != null)
                {
                    EntregasVendas = new EntregasVendas().GetIdVendaEntrega(VendasEntrega.idVendasEntrega);
                }
                if (ClienteSelecionado != null)
                {
                    // The customer is flagged for delivery exactly when a VendasEntrega record
                    // exists for the sale.
                    ClienteSelecionado.Entrega = VendasEntrega != null ? true : false;
                }
                if (ClienteSelecionado != null && !string.IsNullOrEmpty(VendaGet?.IdPessoaConvenioCliente))
                {
                    var convenioCliente = new PessoaConvenioCliente().GetId(VendaGet?.IdPessoaConvenioCliente);
                    ClienteSelecionado.ConvenioCliente = convenioCliente;
                    // The same convenio-customer record is set both on the customer and on its
                    // selected convenio, so both views refer to one object.
                    ClienteSelecionado.ConvenioSelecionado = new ConvenioNoDB.ConvenioSelecionado().GetBasico(convenioCliente.IdPessoaConvenio);
                    ClienteSelecionado.ConvenioSelecionado.ConvenioCliente = convenioCliente;
                }
                foreach (VendasItens vendasItens in vendaItensGet)
                {
                    var produtoAdicionado = new ProdutoSelecionado()
                        .FromVendasItens(VendaGet.IdEmpresa, vendasItens);

                    // Each item's exchange voucher is attached to its product and also collected
                    // into ListaValeTroca, so that list only holds items that have one.
                    var valeTroca = new VendasValeTroca().GetIdVendasItens(vendasItens.idVendasItens);
                    if (valeTroca != null)
                        vendaValeTrocas.Add(valeTroca);

                    produtoAdicionado.ValeTroca = valeTroca;
                    var vendaPacote = new VendasPacotes().Get(vendasItens.idVendasItens);
                    // A missing package record gives null here, which does not equal false, so
                    // package data is copied only for a package that exists and is not cancelled.
                    if (vendaPacote?.Cancelado == false)
                    {
                        produtoAdicionado.Pacotes = vendaPacote.Quantidade ?? 0;
                        produtoAdicionado.PacotesDescricao = vendaPacote.Tipo ?? "";
                    }
                    produtoSelecionado.Add(produtoAdicionado);
                }
                // Pieces loaded but left null (for example the payments of a sale with no
                // movement) are passed on as null.
                return new VendaCompleta
                {
                    Vendas = VendaGet,
                    Caixa = Caixa,
                    ClienteSelecionado = ClienteSelecionado,
                    EmpresaSelecionada = EmpresaSelecionada,
                    ListaProdutoSelecionados = produtoSelecionado,
                    VendasItens = vendaItensGet,
                    financeiroMovimento = Financeiro,
                    financeiroPagamento = financeiroPagamentos,
                    financeiroMovimentoTipo = FinanceiroMovimentoTipo,
                    VendasPreVenda = preVenda,
                    VendasNumero = VendasNumeros,
                    FrmPagamento = frmPagamentos,
                    ListaValePresente = vendaValePresentes,
                    ListaValeTroca = vendaValeTrocas,
                    ListaValeTrocaSelecionado = ls_valeTrocaSelecionado,
                    FinanceiroPagamentoParcial = pagamentoParcial,
                    OrdemDeServico = OrdemDeServico,
                    Servicos = Servicos,
                    VendasEntrega = VendasEntrega,
                    VendasNFeProc = nfeproc,
                    Entregas = Entregas,
                    EntregasVendas = EntregasVendas
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Json.NET skips private properties by default, so only the public read-only MD5 below
        /// appears in the serialized JSON.
        /// </summary>
        private string _MD5 { get; set; }

        public string MD5
        {
            get { return _MD5; }
        }

        /// <summary>
        /// Tolerates null items and treats them as not cancelled, which TotalVFrete does not; on
        /// any failure it logs and gives 0.
        /// </summary>
        public decimal? TotalFrete
        {
            get
            {
                try
                {
                    var result = ListaProdutoSelecionados?.Where(n => !(n?.Cancelado ?? false)).Sum(b => b?.ValorFrete ?? 0);
                    return (result ?? 0M).Arredondar(3);

                }
                catch (Exception ex)
                {
                    OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                    return 0;
                }
            }
        }
        public void GerarMD5()
        {
            try
            {
                // Clearing the old hash first matters because MD5 is serialized with the object;
                // otherwise the previous hash would feed into the new one, and calling this twice
                // on unchanged data would give different results.
                _MD5 = null;
                // The hash reflects the state at this moment, so it must be taken after all data
                // it is meant to cover is in place.
                string json = JsonConvert.SerializeObject(this);


                using (MD5 md5Hash = System.Security.Cryptography.MD5.Create())
                {
                    // Encoding.ASCII turns each non-ASCII character into '?', so the hash sees
                    // accented text only as that placeholder.
                    byte[] inputBytes = Encoding.ASCII.GetBytes(json);
                    byte[] hashBytes = md5Hash.ComputeHash(inputBytes);

                    // Convert to hexadecimal string
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < hashBytes.Length; i++)
                    {
                        // X2 writes each byte as two uppercase hex digits (a byte of 10 becomes
                        // "0A"), so the 16-byte digest becomes a 32-character string.
                        sb.Append(hashBytes[i].ToString("X2"));
                    }
                    _MD5 = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lighter load than Get: it adds crediarios, and leaves out vouchers, service order,
        /// partial payments and delivery records. Like Get, it returns a new instance and gives
        /// null for a null or empty id.
        /// </summary>
        public VendaCompleta GetInfoVenda(string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                Vendas Venda = new Vendas().Get(idVendas);
                EmpresaSelecionada empresaSelecionada = new EmpresaSelecionada().Get(Venda.IdEmpresa);
                List<VendasItens> vendaItensGet = new VendasItens().Get(Venda.IdVendas, true);
                List<ProdutoSelecionado> produtoSelecionado = new List<ProdutoSelecionado>();
                VendasNumero VendasNumeros = new VendasNumero().GetidVendas(Venda.IdEmpresa, Venda.IdVendas);
                ClienteSelecionado ClienteSelecionado = new ClienteSelecionado().Get(Venda.IdCliente);
                FinanceiroMovimento Financeiro = new FinanceiroMovimento().GetidVenda(Venda.IdVendas);
                List<FinanceiroPagamento> financeiroPagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(Financeiro?.idFinanceiroMovimento);
                Caixa Caixa = new Caixa().Get(Venda.IdCaixa)?.FirstOrDefault();
                List<VendasCrediario> crediarios = new VendasCrediario().GetidVendasCrediarios(idVendas);
                VendasNFeProc VendaNfeProc = new VendasNFeProc().GetIdVendas(idVendas);
                // The payment forms are built from the payment list in one call instead of one
                // lookup per payment as in Get.
                var frmPagamentos = new FrmPagamento()
                    .GetPagamentosVenda(financeiroPagamentos);
                VendasEntrega VendasEntrega = new VendasEntrega().GetidVendas(Venda.IdVendas);

                // Each product is looked up fresh, and then the sold quantity, discount,
                // surcharge, other, freight and IPI values are copied from the sale item; nulls
                // become 0.
                foreach (var item in vendaItensGet)
                {
                    var produtoAdicionado = new ProdutoSelecionado()
                        .GetIdProdutoInfoVenda(item.idProduto);
                    produtoAdicionado.Quantidade = item.Quantidade;
                    produtoAdicionado.Desconto = item.PercentualDesconto ?? 0;
                    produtoAdicionado.ValorDesconto = item.ValorDesconto ?? 0;
                    produtoAdicionado.Acrescimo = item.PercentualAcrescimo ?? 0;
                    produtoAdicionado.ValorAcrescimo = item.ValorAcrescimo ?? 0;
                    produtoAdicionado.ValorOutro = item.ValorOutro ?? 0;
                    produtoAdicionado.ValorFrete = item.ValorFrete ?? 0;
                    produtoAdicionado.ValorIpi = item.ValorIpi ?? 0;
                    produtoAdicionado.GradeSelecionada = new ProdutoGrade().GetId(item.idProdutoGrade);
                    produtoSelecionado.Add(produtoAdicionado);
                }
                return new VendaCompleta()
                {
                    Vendas = Venda,
                    ListaProdutoSelecionados = produtoSelecionado,
                    VendasItens = vendaItensGet,
                    VendasNumero = VendasNumeros,
                    ClienteSelecionado = ClienteSelecionado,
                    financeiroPagamento = financeiroPagamentos,
                    financeiroMovimento = Financeiro,
                    Caixa = Caixa,
                    VendasCrediario = crediarios,
                    VendasNFeProc = VendaNfeProc,
                    FrmPagamento = frmPagamentos,
                    VendasEntrega = VendasEntrega,
                    EmpresaSelecionada = empresaSelecionada
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads only the sale, its items and its customer, with products priced from the sale
        /// items; freight, other and IPI values are not copied, so those totals come out as the
        /// product lookup leaves them.
        /// </summary>
        public VendaCompleta GetInfoVendaAgrupar(string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                Vendas Venda = new Vendas().Get(idVendas);
                List<VendasItens> vendaItensGet = new VendasItens().Get(Venda.IdVendas, true);
                List<ProdutoSelecionado> produtoSelecionado = new List<ProdutoSelecionado>();
                ClienteSelecionado ClienteSelecionado = new ClienteSelecionado().Get(Venda.IdCliente);

                foreach (var item in vendaItensGet)
                {
                    var produtoAdicionado = new ProdutoSelecionado()
                        .GetIdProduto(item.idProduto, Venda.IdEmpresa);

                    // The price charged in the sale replaces the product's current price.
                    produtoAdicionado.PrecoDeVenda = item.PrecoVenda;
                    produtoAdicionado.Quantidade = item.Quantidade;
                    produtoAdicionado.Desconto = item.PercentualDesconto ?? 0;
                    produtoAdicionado.ValorDesconto = item.ValorDesconto ?? 0;
                    produtoAdicionado.Acrescimo = item.PercentualAcrescimo ?? 0;
                    produtoAdicionado.ValorAcrescimo = item.ValorAcrescimo ?? 0;
                    produtoAdicionado.GradeSelecionada = new ProdutoGrade().GetId(item.idProdutoGrade);
                    produtoSelecionado.Add(produtoAdicionado);
                }
                return new VendaCompleta()
                {
                    Vendas = Venda,
                    ListaProdutoSelecionados = produtoSelecionado,
                    VendasItens = vendaItensGet,
                    ClienteSelecionado = ClienteSelecionado
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sums TotalProduto of every non-cancelled item through Arredondar(2); a missing list
        /// gives 0, and any failure is logged and also gives 0.
        /// </summary>
        public decimal TotalLiquido()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !(n?.Cancelado ?? false)).Sum(b => b?.TotalProduto ?? 0);
                return (result ?? 0M).Arredondar(2);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0M;
            }
        }
        /// <summary>
        /// Same as TotalLiquido, but it sums TotalBrutoProduto; ValidarDescontoMaxFinal divides by
        /// this value.
        /// </summary>
        public decimal TotalBruto()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b.TotalBrutoProduto);
                return (result ?? 0M).Arredondar(2);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0M;
            }
        }

        public decimal TotalPagoParcial()
        {
            try
            {
                // LINQ Sum over nullable decimals skips nulls, so values of 10, null and 5.5 give
                // 15.5; no list at all gives 0.
                var result = FinanceiroPagamentoParcial?.Sum(b => b?.Valor);
                return (result ?? 0M).Arredondar(2);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0M;
            }
        }

        /// <summary>
        /// Returns null instead of 0 on failure, so callers add their own fallback, as
        /// AtualizarTotaisMovimento does with ?? 0.
        /// </summary>
        public decimal? TotalDesconto()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b?.ValorDesconto ?? 0);
                return (result ?? 0M).Arredondar(3);

            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public decimal TotalVOutros()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b?.ValorOutro ?? 0);
                return (result ?? 0M).Arredondar(3);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0M;
            }
        }
        public decimal TotalVFrete()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b?.ValorFrete ?? 0);
                return (result ?? 0M).Arredondar(3);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0M;
            }
        }
        /// <summary>
        /// Returns null on failure, like TotalDesconto.
        /// </summary>
        public decimal? TotalAcrescimo()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b.ValorAcrescimo);
                return (result ?? 0M).Arredondar(3);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Sums the quantities of the non-cancelled items, through Arredondar(3).
        /// </summary>
        public decimal? TotalItens()
        {
            try
            {
                var result = ListaProdutoSelecionados?.Where(n => !n.Cancelado).Sum(b => b.Quantidade);
                return (result ?? 0M).Arredondar(3);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Sums the values of the selected exchange vouchers without rounding; an empty or missing
        /// list gives 0.
        /// </summary>
        public decimal DescontoValeTroca()
        {
            try
            {
                if (ListaValeTrocaSelecionado?.Count > 0)
                {
                    return (ListaValeTrocaSelecionado?.Sum(n => n.Valor) ?? 0);
                }
                return 0;
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return (0);
            }
        }

        /// <summary>
        /// Puts back on every item the discount it had before the final discount (DescontoOriginal,
        /// zero for an item not found there) and recomputes the movement totals, cut at 2 places.
        /// </summary>
        public void RestaurarDesconto()
        {
            try
            {
                // With no snapshot, the items and the movement totals are left exactly as they
                // are.
                if (DescontoOriginal?.Count > 0)
                {
                    // Lookup is by nIten, so two snapshot entries with the same nIten would both
                    // match, and only the first one is used.
                    foreach (ProdutoSelecionado item in ListaProdutoSelecionados)
                        item.ValorDesconto = DescontoOriginal.FirstOrDefault(n => n.nIten.Equals(item.nIten))?.ValorDesconto ?? decimal.Zero;
                    // Recomputed after the loop so that financeiroMovimento matches the restored
                    // item values.
                    AtualizarTotaisMovimento();
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same as RestaurarDesconto for the surcharge.
        /// </summary>
        public void RestaurarAcrescimo()
        {
            try
            {
                if (DescontoOriginal?.Count > 0)
                {
                    foreach (ProdutoSelecionado item in ListaProdutoSelecionados)
                        item.ValorAcrescimo = DescontoOriginal.FirstOrDefault(n => n.nIten.Equals(item.nIten))?.ValorAcrescimo ?? decimal.Zero;
                    AtualizarTotaisMovimento();
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void AtualizarTotaisMovimento()
        {
            // With no movement loaded, the computed totals have nowhere to go and nothing is
            // written.
            if (financeiroMovimento == null)
                return;
            // Each total is rounded by its own method and then cut to 2 places; a failed discount
            // or surcharge total is stored as 0.
            financeiroMovimento.TotalLiquido = Truncar(TotalLiquido());
            financeiroMovimento.TotalBruto = Truncar(TotalBruto());
            financeiroMovimento.TotalDesconto = Truncar(TotalDesconto() ?? 0);
            financeiroMovimento.TotalAcrescimo = Truncar(TotalAcrescimo() ?? 0);
        }

        /// <summary>
        /// Cuts toward zero instead of rounding: 12.349 becomes 1234.9, then 1234, then 12.34, and
        /// -12.349 becomes -12.34.
        /// </summary>
        private static decimal Truncar(decimal valor)
        {
            return Math.Truncate(valor * 100) / 100;
        }

        /// <summary>
        /// True when the final discount goes over the configured maximum (DescontoMaximoFinal, a
        /// percentage of the gross total; zero or less turns the check off): either the discounts
        /// already given on non-promotional items, or those plus the percentage asked for. Any
        /// failure (a zero gross total included) counts as exceeded, so it blocks the discount.
        /// </summary>
        public bool ValidarDescontoMaxFinal(decimal perDesconto)
        {
            try
            {
                // With no configuration loaded, the maximum is 0, and both checks below are
                // skipped.
                decimal descMaxFinal = Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal ?? 0;
                // Reads the discounts from the snapshot, not from the current items, so a final
                // discount already applied is not counted twice.
                decimal vlrDescAtual = DescontoOriginal?.Where(n => !(n?.Promocao ?? false))?.Sum(n => n.ValorDesconto) ?? 0;
                decimal totalProdutos = TotalBruto();

                // Example: a gross total of 200 and current discounts of 10 give 5%; against a
                // maximum of 10 this is not exceeded yet.
                bool excedido = vlrDescAtual / totalProdutos * 100 > descMaxFinal && descMaxFinal > 0;
                if (!excedido && descMaxFinal > 0)
                {
                    // Continuing the example, asking for 6% adds 200 / 100 * 6 = 12 to the 10, so
                    // 22 / 200 = 11%, which is over 10 and blocks the discount.
                    decimal descNovo = totalProdutos / 100 * perDesconto + vlrDescAtual;
                    excedido = descNovo / totalProdutos * 100 > descMaxFinal;
                }
                return excedido;
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Returning true on failure makes any error reject the discount instead of
                // allowing it.
                return true;
            }
        }
    }
}
