/*
 * Extends FrmPagamento with an amount, change, and links to a payment row, gift voucher, card
 * brand, cheque or TEF record, and builds lists with one entry per idFormaPagamento.
 * GetPagamentoCrediario starts from credit instalments and follows their receipts to financial
 * movements and their first payment row. GerarListaFinanceiroPagamento starts from payment rows
 * the caller supplies. Both look up the payment method catalog for descriptive fields and add
 * Valor into any entry already made for the same method. On any exception they log it and return
 * null.
 */
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class FormaPagamentoSelecionada: FrmPagamento
    {
        private FrmPagamento frmPagamento;

        /// <summary>
        /// Copies six catalog fields from f; a null f leaves the strings null and both flags false.
        /// </summary>
        public FormaPagamentoSelecionada(FrmPagamento f)
        {
            this.idFormaPagamento = f?.idFormaPagamento;
            this.DescricaoFormaPagamento = f?.DescricaoFormaPagamento;
            this.IndicadorPagamento = f?.IndicadorPagamento;
            this.FormaPagamentoNFe = f?.FormaPagamentoNFe;
            this.Inativo = f?.Inativo ?? false;
            this.Editavel = f?.Editavel ?? false;
        }

        public FormaPagamentoSelecionada() { }

        public decimal Valor { get; set; }
        /// <summary>
        /// Can only be set inside this class, which GerarListaFinanceiroPagamento does through its
        /// object initializer.
        /// </summary>
        public decimal Troco { get; private set; }
        public string IdVendasValePresente { get; set; }
        public string IdFinanceiroPagamento { get; set; }
        public string IdCartaoBandeiraPagamento { get; set; }
        public Cheque Cheque { get; set; }
        public VendasTef Tef { get; set; }
        /// <summary>
        /// Amount minus change: 50 tendered with 7 change gives 43.
        /// </summary>
        public decimal TotalLiquido { get { return Valor - Troco; } }

        public List<FormaPagamentoSelecionada> GetPagamentoCrediario(List<VendasCrediario> vendasCrediario)
        {
            try
            {
                List<VendasCrediarioRecebido> vendasCredRecebido = null;

                // Each instalment's receipts are fetched with true as the second argument.
                // vendasCredRecebido stays null until some lookup returns a list, so when none
                // does the method returns null rather than an empty list.
                foreach (var item in vendasCrediario)
                {
                    var listaRecebidado = new VendasCrediarioRecebido().GetCrediario(item.IdVendasCrediario, true);
                    if (listaRecebidado != null)
                    {
                        if(vendasCredRecebido == null)
                            vendasCredRecebido = new List<VendasCrediarioRecebido>();

                        vendasCredRecebido.AddRange(listaRecebidado);
                    }
                       
                }

                if (vendasCredRecebido == null)
                    return null;

                
                var financeiroRecebido = new List<FinanceiroPagamento>();
                foreach (var item in vendasCredRecebido)
                {
                    // Keeps only the first payment row of each receipt's movement, and adds null
                    // when the movement has none.
                    financeiroRecebido.Add(new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento).FirstOrDefault());
                }


                var listaFormasAgrupadas = new List<FormaPagamentoSelecionada>();
                var listaFrmPagto = new FrmPagamento().Get(null,true);
                foreach (var item in financeiroRecebido)
                {
                    var frm = listaFrmPagto.FirstOrDefault(n => n.idFormaPagamento.Equals(item?.idFormaPagamento ?? ""));
                    if (listaFormasAgrupadas.Any(n => n.idFormaPagamento.Equals(item.idFormaPagamento)))
                    {
                      // Receipts paid by the same method are summed: 40 and 60 give one entry of
                      // 100, which keeps the IdFinanceiroPagamento of the first row. Troco is
                      // never set here, so TotalLiquido equals Valor.
                      listaFormasAgrupadas.FirstOrDefault(n => n.idFormaPagamento.Equals(item.idFormaPagamento)).Valor += item.Valor;
                    }
                    else
                    {
                        listaFormasAgrupadas.Add(new FormaPagamentoSelecionada()
                        {
                            DescricaoFormaPagamento = frm.DescricaoFormaPagamento,
                            idFormaPagamento = frm.idFormaPagamento,
                            FormaPagamentoNFe = frm.FormaPagamentoNFe,
                            IdVendasValePresente = null,
                            Editavel = frm.Editavel,
                            Inativo = frm.Inativo,
                            IndicadorPagamento = frm.IndicadorPagamento,
                            Valor = item.Valor,
                            IdFinanceiroPagamento = item.idFinanceiroPagamento,
                        });
                    }
                }

                return listaFormasAgrupadas;
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return null;
            }
        }
        public List<FormaPagamentoSelecionada> GerarListaFinanceiroPagamento(List<FinanceiroPagamento> lista) {
            try
            {
                // Null or empty input gives null, not an empty list.
                if (!(lista?.Count > 0))
                    return null;

                var listaFrmPagto = new FrmPagamento().Get(null,false);
                var listaFormasAgrupadas = new List<FormaPagamentoSelecionada>();
                foreach (var item in lista)
                {
                    
                    // If a row's method is not in the catalog list, frm is null and building a new
                    // entry throws, so the whole call returns null.
                    var frm = listaFrmPagto.FirstOrDefault(n => n.idFormaPagamento.Equals(item.idFormaPagamento));
                    if (listaFormasAgrupadas.Any(n => n.idFormaPagamento.Equals(item.idFormaPagamento)))
                    {
                        // Later rows for a method add their Valor while Troco keeps the first
                        // row's value: rows of 100 with 20 change and 50 with 5 change give Valor
                        // 150 and Troco 20.
                        listaFormasAgrupadas.FirstOrDefault(n => n.idFormaPagamento.Equals(item.idFormaPagamento)).Valor += item.Valor;
                    }
                    else
                    {
                        listaFormasAgrupadas.Add(new FormaPagamentoSelecionada()
                        {
                            DescricaoFormaPagamento = frm.DescricaoFormaPagamento,
                            idFormaPagamento = frm.idFormaPagamento,
                            FormaPagamentoNFe = frm.FormaPagamentoNFe,
                            IdVendasValePresente = null,
                            Editavel = frm.Editavel,
                            Inativo = frm.Inativo,
                            IndicadorPagamento = frm.IndicadorPagamento,
                            Valor = item.Valor,
                            Troco = item.Troco,
                        });
                    }
                }

                return listaFormasAgrupadas;
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
