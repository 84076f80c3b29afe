/*
 * Manages the payment methods kept in FrmPagamento and turns a sale's payment records into methods
 * ready for display. Simple queries fetch methods by id, description, FormaPagamentoNFe value or
 * Atalho, and Post and Put write one row. The two GetPagamentos methods load the method for each
 * payment. They relabel card payments from the card brand and installments and, in the selected
 * variant, cheques from the bank account and cheque number.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Financeiro
{
    /// <summary>
    /// Tipos de Pagamento criados pelo cliente
    /// </summary>
    public class FrmPagamento
    {
        public string idFormaPagamento { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public string IndicadorPagamento { get; set; }
        public string FormaPagamentoNFe { get; set; }
        public bool Inativo { get; set; }
        public bool Editavel { get; set; }

        public bool? TotalizarCaixa { get; set; }

        public string Atalho { get; set; }
        
        public override string ToString()
        {
            return base.ToString();
        }

        public bool LancarMovBancario { get; set; }

        /// <summary>
        /// Obter as formas de pagamento
        /// </summary>
        public List<FrmPagamento> Get(string idFormaPagamento = null , bool filtrarInativos = true)
        {
            try
            {
                // RowNumber ranks rows by IndicadorPagamento descending, then by id; FrmPagamento
                // has no property of that name, so Dapper drops the column when mapping.
                var sql = $@"
SELECT * ,ROW_NUMBER() OVER (Order by indicadorpagamento desc, idformapagamento) AS RowNumber FROM FrmPagamento WHERE idFormaPagamento is not null ";
                        
                // The id filter is added only for a non-empty id, so null or "" returns all
                // methods; the parameter object carries the id either way.
                if(!string.IsNullOrEmpty(idFormaPagamento))
                {
                    sql +=  $@" AND idFormaPagamento = @idFormaPagamento "; 
                }

                // Inactive methods are hidden by default, and a NULL Inativo counts as active.
                if(filtrarInativos)
                    sql += $@" AND IsNull(Inativo,0) = 0";

                return Conexao.Conexao.Query<FrmPagamento>(sql, new { idFormaPagamento }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public FrmPagamento GetDescricao(string descricao)
        {
            try
            {
                // Matches the description exactly; the first row comes back when several share it,
                // and null when none does.
                return Conexao.Conexao.Query<FrmPagamento>($@"SELECT * FROM FrmPagamento WHERE DescricaoFormaPagamento = @descricao" , new { descricao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public FrmPagamento GetPagamentoNFe(string FormaPagamentoNFe)
        {
            try
            {
                // Only rows with Editavel = 0 are considered, so editable methods sharing the same
                // FormaPagamentoNFe value are never returned.
                return Conexao.Conexao.Query<FrmPagamento>($@"SELECT * FROM FrmPagamento WHERE FormaPagamentoNFe = @FormaPagamentoNFe AND Editavel = 0", new { FormaPagamentoNFe }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// An empty idFormaPagamento gets a generated code before the insert; a failure is rethrown
        /// with only its message, with no retry.
        /// </summary>
        public FrmPagamento Post()
        {
            try
            {
                var item = this;
                if(string.IsNullOrEmpty(item.idFormaPagamento))
                     item.idFormaPagamento = GeradorCodigo.GerarCodigoID("FrmPagamento", "idFormaPagamento");

                Conexao.Conexao.Insert(item, nameof(FrmPagamento));
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the row keyed on idFormaPagamento and returns this instance.
        /// </summary>
        public FrmPagamento Put()
        {
            try
            {
                var item = this;
                Conexao.Conexao.Update(item, "FrmPagamento", "idFormaPagamento");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null for a null list, otherwise one method per payment in the same order. Each
        /// method comes from its own GetById call, so relabelling a card payment to "Brand x3" for
        /// a brand described "Brand" with 3 installments changes neither the stored row nor the
        /// other entries.
        /// </summary>
        public List<FrmPagamento> GetPagamentosVenda(List<FinanceiroPagamento> financeiroPagamento)        
        {
            try
            {
                if (financeiroPagamento == null)
                    return null;

                List<FrmPagamento> retorno = new List<FrmPagamento>();                

                foreach (var item in financeiroPagamento)
                {
                    var formaPagamento = new FrmPagamento().GetById(item.idFormaPagamento);
                    if (formaPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || formaPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"))
                    {
                        var Bandeira = new CartaoBandeira().GetIdFinanceiroPagamento(item.idFinanceiroPagamento);
                        var Parcelas = new CartaoBandeiraPagamento().GetFinanceiroPagamento(item.idFinanceiroPagamento);

                        // The label is rewritten only when a brand is found for the payment;
                        // otherwise the method keeps its stored description.
                        if (Bandeira != null)
                            formaPagamento.DescricaoFormaPagamento = $@"{Bandeira.Descricao} x{Parcelas.Parcelas}";
                    }
                    retorno.Add(formaPagamento);
                }

                return retorno;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one FormaPagamentoSelecionada per payment in order, or null for a null list,
        /// copying the payment's id, value and IdVendasValePresente alongside the method's fields.
        /// </summary>
        public List<FormaPagamentoSelecionada> GetPagamentosSelecionadoVenda(List<FinanceiroPagamento> financeiroPagamento)
        {
            try
            {
                if (financeiroPagamento == null)
                    return null;

                List<FormaPagamentoSelecionada> retorno = new List<FormaPagamentoSelecionada>();

                foreach (var item in financeiroPagamento)
                {
                    var formaPagamento = new FrmPagamento().GetById(item.idFormaPagamento);

                    string idTefPagamento = string.Empty;
                    VendasTef tef = null;
                    // For credit or debit card methods the VendasTef record is always fetched. The
                    // brand label and IdCartaoBandeiraPagamento are filled only when an
                    // installment record exists, and the brand is found through that record's
                    // IdCartaoBandeira.
                    if (formaPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || formaPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"))
                    {   
                        var Parcelas = new CartaoBandeiraPagamento().GetFinanceiroPagamento(item.idFinanceiroPagamento);
                        
                        tef = new VendasTef().GetFinanceiroPagamento(item.idFinanceiroPagamento);

                        if (Parcelas != null)
                        {
                            var Bandeira = new CartaoBandeira().GetById(Parcelas.IdCartaoBandeira);
                            idTefPagamento = Parcelas.IdCartaoBandeiraPagamento;
                            formaPagamento.DescricaoFormaPagamento = $@"{Bandeira.Descricao} x{Parcelas.Parcelas}";
                        }
                    }
                    Cheques.Cheque cheque = null;

                    // A cheque payment is labelled from its account and number: agency 0001,
                    // account 1234, digit 5 and cheque 10 give "CHEQUE AG: 0001 CC: 1234-5 Nº:
                    // 10". Without a cheque record the stored description stays.
                    if (formaPagamento.FormaPagamentoNFe.Equals("fpCheque"))
                    {
                        cheque = new Cheques.Cheque().GetIdFinanceiroPagamento(item.idFinanceiroPagamento);

                        if (cheque != null)
                        {
                            Cheques.Conta conta = new Cheques.Conta().GetId(cheque.IdConta);
                            formaPagamento.DescricaoFormaPagamento = $@"CHEQUE AG: {conta.Agencia} CC: {conta.Numero}-{conta.Digito} Nº: {cheque.Numero}";                            
                        }
                            
                    }

                    retorno.Add(new FormaPagamentoSelecionada()
                    {
                        DescricaoFormaPagamento = formaPagamento.DescricaoFormaPagamento,
                        Editavel = formaPagamento.Editavel,
                        FormaPagamentoNFe = formaPagamento.FormaPagamentoNFe,
                        IdFinanceiroPagamento = item.idFinanceiroPagamento,
                        idFormaPagamento = formaPagamento.idFormaPagamento,
                        IdVendasValePresente = item.IdVendasValePresente,                        
                        Inativo = formaPagamento.Inativo,
                        IndicadorPagamento = formaPagamento.IndicadorPagamento,
                        Valor = item.Valor,
                        IdCartaoBandeiraPagamento = idTefPagamento,
                        Cheque = cheque,
                        Tef = tef
                    });
                }

                return retorno;
            }
            catch
            {
                throw;
            }
        }


        public List<string> GetAtalhosUsados()
        {
            try
            {
                // Returns each distinct Atalho value across all methods, inactive ones included;
                // DISTINCT keeps a single NULL when any row's Atalho is NULL.
                return Conexao.Conexao.Query<string>($@"select distinct atalho from FrmPagamento").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        public FrmPagamento GetById(string id)
        {
            try
            {
                // Returns null when no method has that id.
                return Conexao.Conexao.Query<FrmPagamento>($@"SELECT * FROM FrmPagamento WHERE idFormaPagamento = @id", new { id }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        public FrmPagamento GetAtalho(string atalho)
        {
            try
            {
                // Inativo = 0 matches only rows explicitly set to 0, so a row whose Inativo is
                // NULL is not found here, although Get treats it as active.
                return Conexao.Conexao.Query<FrmPagamento>($@"SELECT * FROM FrmPagamento WHERE Atalho = @atalho AND Inativo = 0", new { atalho }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
