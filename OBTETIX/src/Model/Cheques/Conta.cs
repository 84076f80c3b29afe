/*
 * Stores and reads bank accounts in the Conta table, using the inherited ContaShared properties
 * plus NomeBanco, which comes only from a join. Get joins Banco to fill NomeBanco, while GetId and
 * GetChave read Conta alone and leave it null. Put and Post name NomeBanco as excluded, so it is
 * never written. As in Cheque, reads and Put log failures and return null, and Post retries
 * primary-key clashes with a fresh IdConta.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.SharedCheque;
using System;
using System.Collections.Generic;
using System.Linq;


namespace OBTETIX.Model.Cheques
{
    public class Conta : ContaShared
    {
        /// <summary>
        /// Filled only by Get, from Banco.Nome through the NomeBanco alias.
        /// </summary>
        public string NomeBanco { get; set; }

        /// <summary>
        /// Without idConta every account is returned, with NomeBanco null where no Banco row
        /// matches because of the LEFT JOIN. The Order by Nome clause is added only together with
        /// the filter.
        /// </summary>
        public List<Conta> Get(string idConta = null)
        {
            try
            {
                string strGet = "SELECT Conta.idConta, Conta.idEmpresa, Conta.idPessoa, Conta.idBanco, Conta.Agencia, Conta.Numero, Conta.Digito, ";
                strGet += "Conta.Inativo, Conta.Nome, Conta.Tipo, Conta.ContaEmpresa, Banco.Nome as NomeBanco FROM Conta ";
                strGet += "\n LEFT JOIN Banco on Conta.IdBanco = Banco.idBanco";

                if (!string.IsNullOrEmpty(idConta))
                {
                    strGet += " WHERE idConta = @idConta Order by Nome";
                }

                return OBTETIX.Conexao.Conexao.Query<Conta>(strGet, new { idConta }).ToList();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
        public Conta GetId(string idConta)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Conta>("SELECT * FROM Conta " +
                 " WHERE idConta = @idConta  ", new { idConta }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }

        public Conta Put()
        {
            try
            {

                Conta conta = this;

                // NomeBanco is listed as excluded, so the bank name that comes from the join is
                // not written back.
                OBTETIX.Conexao.Conexao.Update(conta, "Conta", "IdConta", new[] { "NomeBanco" });

                return conta;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
        public Conta Post()
        {
            while (true)
            {
                try
                {
                    Conta conta = this;

                    if (string.IsNullOrEmpty(conta.IdConta))
                    {
                        conta.IdConta = GeradorCodigo.GerarCodigoID("Conta", "IdConta");
                    }

                    OBTETIX.Conexao.Conexao.Insert(conta, "Conta", new[] { "NomeBanco" });

                    return conta;
                }
                catch (Exception exception)
                {
                    // An error containing "PK_" clears IdConta and restarts the loop, so the next
                    // pass generates a new id. Any other error leaves as a new Exception that
                    // keeps only the message.
                    if (exception.Message != null && exception.Message.Contains("PK_"))
                    {
                        IdConta = null;
                        continue;
                    }
                    throw new Exception(exception.Message);
                }
            }
        }
        /// <summary>
        /// Identifies an account by bank, agency, number and check digit; all four must match
        /// exactly, and the first match or null is returned.
        /// </summary>
        public Conta GetChave(string idBanco, string agencia, string numero, string digito)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Conta>("SELECT * FROM Conta " +
              " WHERE idBanco = @idBanco and Agencia = @agencia and Numero = @numero and Digito = @digito",
              new { idBanco, agencia, numero, digito }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception); return null;
            }
        }
    }
}
