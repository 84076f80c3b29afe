/*
 * Builds a selection list of bank accounts, pairing each active company account's id with its
 * number and check digit joined by a hyphen (Numero 1234 and Digito 5 give 1234-5).
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.MovimentacaoBancaria
{
    public class ContaLookup
    {
        public string IdConta { get; private set; }
        public string Conta { get; private set; }

        public ContaLookup()
        {

        }

        public List<ContaLookup> GetLookUp(string idConta = null)
        {
            try
            {
                string cmm = " " +
                    "SELECT idConta, Concat(Conta.Numero ,'-', Conta.Digito) as Conta FROM Conta " +
                    "Where Inativo = 0 and ContaEmpresa = 1 ";

                // Passing an idConta narrows the list to that account. Errors are logged, and null
                // is returned instead of a list.
                if (!string.IsNullOrEmpty(idConta))
                    cmm += " and  idConta = @idConta ";

                cmm += " order by nome ";

                return Conexao.Conexao.Query<ContaLookup>(cmm, new { idConta }).ToList();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
