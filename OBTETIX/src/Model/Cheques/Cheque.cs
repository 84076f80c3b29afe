/*
 * Stores and reads cheques in the CHEQUE table, using the inherited ChequeShared properties as the
 * row shape. A Cheque is built empty or copied from a ConsultaCheque. It is then saved with Post,
 * which generates IdCheque when it is missing, or with Put, which updates by IdCheque. Lookups
 * find cheques by id, by account and number, by financial movement, or by a linked payment. The
 * reads and Put log failures through LogPdv and return null, so callers must check for null; Post
 * rethrows any error that is not a primary-key clash.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ConsultaChequeModel;
using OBTETIX.SharedModel.SharedCheque;
using System;
using System.Collections.Generic;
using System.Linq;


namespace OBTETIX.Model.Cheques
{
    public class Cheque : ChequeShared
    {
        public Cheque()
        {

        }

        /// <summary>
        /// Copies each listed property from the consulted cheque; a null argument leaves the new
        /// cheque at its default values instead of throwing.
        /// </summary>
        public Cheque(ConsultaCheque pCheque)
        {
            if(pCheque != null)
            {
                C1 = pCheque.C1;
                C2 = pCheque.C2;        
                C3 = pCheque.C3;
                Cancelado = pCheque.Cancelado;
                CNPJ_CPF = pCheque.CNPJ_CPF;
                Compensacao = pCheque.Compensacao;
                Data = pCheque.Data;
                DataBaixa = pCheque.DataBaixa;
                DataVencimento = pCheque.DataVencimento;
                Digito = pCheque.Digito;
                IdCheque = pCheque.IdCheque;
                IdConta = pCheque.IdConta;
                IdEmpresa = pCheque.IdEmpresa;
                IdFinanceiroMovimento = pCheque.IdFinanceiroMovimento;
                IdFinanceiroPagamento = pCheque.IdFinanceiroPagamento;
                IdPessoa = pCheque.IdPessoa;
                Inativo = pCheque.Inativo;
                Motivo = pCheque.Motivo;
                Nome= pCheque.Nome;
                Numero = pCheque.Numero;
                Observacao = pCheque.Observacao;
                Status = pCheque.Status;
                Telefone = pCheque.Telefone;
                Valor = pCheque.Valor;
                TipoMovimento= pCheque.TipoMovimento;
                IdFinanceiroPagamentoDevolucao = pCheque.IdFinanceiroPagamentoDevolucao;
                DataCancelamento = pCheque.DataCancelamento;
                ObservacaoBaixa = pCheque.ObservacaoBaixa;
                Destino = pCheque.Destino;
                SemFundo = pCheque.SemFundo;
                IdUsuario = pCheque.IdUsuario;
                DataDevolvido = pCheque.DataDevolvido;
            } 
        }

        /// <summary>
        /// With idCheque null or empty, no WHERE clause is added and every cheque in the table is
        /// returned. A failure gives null, not an empty list.
        /// </summary>
        public List<Cheque> Get(string idCheque = null)
        {
            try
            {
                string strGet = "SELECT * FROM CHEQUE";

                if (!string.IsNullOrEmpty(idCheque))
                {
                    strGet += " WHERE idCheque = @idCheque ";
                }

                return OBTETIX.Conexao.Conexao.Query<Cheque>(strGet, new { idCheque }).ToList();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }


        /// <summary>
        /// Returns a list because the query does not limit a given account and cheque number to one
        /// row.
        /// </summary>
        public List<Cheque> GetChave(string idConta, long numero)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE idConta = @idConta AND Numero = @numero ", new { idConta, numero }).ToList();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }

        /// <summary>
        /// One financial movement can have several cheques; the result is an empty list when none
        /// exist and null when the query fails.
        /// </summary>
        public List<Cheque> GetFinanceiroMovimento(string idFinanceiroMovimento)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE idFinanceiroMovimento = @idFinanceiroMovimento ", new { idFinanceiroMovimento }).ToList();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
        /// <summary>
        /// Runs the same query as GetFinanceiroPagamento and returns the first match or null; it is
        /// visible only inside the assembly.
        /// </summary>
        internal Cheque GetIdFinanceiroPagamento(string idFinanceiroPagamento)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE idFinanceiroPagamento = @idFinanceiroPagamento ", new { idFinanceiroPagamento }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
        /// <summary>
        /// The argument is compared with the IdFinanceiroPagamentoDevolucao column, not
        /// idFinanceiroPagamento, despite the parameter name; the result is the first match or
        /// null.
        /// </summary>
        public Cheque GetFinanceiroPagamentoDevolucao(string idFinanceiroPagamento)
        {
            try
            {
                return Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE IdFinanceiroPagamentoDevolucao = @idFinanceiroPagamento ", new { idFinanceiroPagamento }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }

        public Cheque GetFinanceiroPagamento(string idFinanceiroPagamento)
        {
            try
            {
                return Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE idFinanceiroPagamento = @idFinanceiroPagamento ", new { idFinanceiroPagamento }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
        /// <summary>
        /// Writes the current values to the row whose IdCheque matches this instance and returns
        /// this same object, or null after logging a failure.
        /// </summary>
        public Cheque Put()
        {
            try
            {

                Cheque cheque = this;

                Conexao.Conexao.Update(cheque, "Cheque", "IdCheque");

                return cheque;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }

        public Cheque GetFinanceiroPagamentoParcial(string idFinanceiroPagamentoParcial)
        {
            try
            {
                return Conexao.Conexao.Query<Cheque>("SELECT * FROM CHEQUE " +
                " WHERE idFinanceiroPagamentoParcial = @idFinanceiroPagamentoParcial ", new { idFinanceiroPagamentoParcial }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }

        /// <summary>
        /// Loops until the insert succeeds or fails for a reason other than a primary-key clash.
        /// </summary>
        public Cheque Post()
        {
            while (true)
            {
                try {
                
                    Cheque cheque = this;

                    if (string.IsNullOrEmpty(cheque.IdCheque))
                    {
                        // The id is generated from the Cheque table and its IdCheque column; if
                        // the insert then clashes on the key, the catch clears the id and this
                        // line runs again.
                        cheque.IdCheque = GeradorCodigo.GerarCodigoID("Cheque", "IdCheque");
                    }

                    Conexao.Conexao.Insert(cheque, "Cheque");

                    return cheque;
                }
                catch (Exception exception)
                {
                    // An error text containing "PK_" counts as a key clash: IdCheque is cleared
                    // and the loop restarts, so even an id the caller set is replaced by a
                    // generated one. Any other error leaves the loop as a new Exception with only
                    // the original message.
                    if (exception.Message != null && exception.Message.Contains("PK_"))
                    {
                        IdCheque = null;
                        continue;
                    }
                    throw new Exception(exception.Message);
                }
            }
        }

        /// <summary>
        /// Builds a new list of 15 praças on every call, each an anonymous object with Codigo,
        /// Praca and Ufs. Each of the 27 state codes appears in exactly one entry, so looking up a
        /// state yields one praça; for example, "PI" gives Codigo 8, Fortaleza. Codigo 10 is shared
        /// by two entries, so Codigo alone does not select one.
        /// </summary>
        public List<object> ListaPraca()
        {
            var listaPraca = new List<object>();
            listaPraca.Add(new { Codigo = 1, Praca = "Rio de Janeiro", Ufs = new[] { "RJ" } });
            listaPraca.Add(new { Codigo = 2, Praca = "Manaus", Ufs = new[] { "AC", "AM", "RO", "RR" } });
            listaPraca.Add(new { Codigo = 3, Praca = "Belém", Ufs = new[] { "AP", "MA", "PA" } });
            listaPraca.Add(new { Codigo = 6, Praca = "Salvador", Ufs = new[] { "BA", "SE" } });
            listaPraca.Add(new { Codigo = 7, Praca = "Recife", Ufs = new[] { "AL", "PB", "PE", "RN" } });
            listaPraca.Add(new { Codigo = 8, Praca = "Fortaleza", Ufs = new[] { "CE", "PI" } });
            listaPraca.Add(new { Codigo = 9, Praca = "Curitiba", Ufs = new[] { "PR" } });
            listaPraca.Add(new { Codigo = 10, Praca = "Porto Alegre", Ufs = new[] { "RS" } });
            listaPraca.Add(new { Codigo = 10, Praca = "Florianópolis ", Ufs = new[] { "SC" } });
            listaPraca.Add(new { Codigo = 18, Praca = "São Paulo", Ufs = new[] { "SP" } });
            listaPraca.Add(new { Codigo = 21, Praca = "Vitória", Ufs = new[] { "ES" } });
            listaPraca.Add(new { Codigo = 33, Praca = "Belo Horizonte", Ufs = new[] { "MG" } });
            listaPraca.Add(new { Codigo = 48, Praca = "Campo Grande", Ufs = new[] { "MS", "MT" } });
            listaPraca.Add(new { Codigo = 86, Praca = "Goiânia", Ufs = new[] { "GO", "TO" } });
            listaPraca.Add(new { Codigo = 452, Praca = "Brasília", Ufs = new[] { "DF" } });

            return listaPraca;
        }
    }
}
