using Dapper;
using OBTETIX.SharedModel.SharedCheque;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaChequeModel
{
    /// <summary>
    /// A cheque read for the cheque search, with the customer name and the bank, agency and
    /// account of the cheque's account (Conta).
    /// </summary>
    public class ConsultaCheque : ChequeShared
    {
        public string Cliente { get; set; }
        public string Banco { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }

        /// <summary>
        /// Columns the CampoData parameter may name.
        /// </summary>
        private static readonly string[] CamposData = { "Data", "DataBaixa", "DataVencimento" };

        /// <summary>
        /// Each parameter given adds its filter: idEmpresa, DataInicio/DataFim on the column named
        /// by CampoData (Data when absent), CPF, Nome (like), TipoMovimento (list), Banco, Agencia,
        /// Conta with Digito, Numero, Status and SemFundo.
        /// </summary>
        public List<ConsultaCheque> GetParam(DynamicParameters parametros)
        {
            var nomes = parametros.ParameterNames.ToList();
            var campoData = nomes.Contains("CampoData") ? parametros.Get<object>("CampoData")?.ToString() : null;
            if (!CamposData.Contains(campoData))
                campoData = "Data";

            var sql = @"SELECT ch.*, pes.RazaoSocial as Cliente, ban.Nome as Banco, con.Agencia,
 CONCAT(con.Numero, '-', con.Digito) as Conta
 FROM Cheque as ch
 LEFT JOIN Conta as con on (con.IdConta = ch.IdConta)
 LEFT JOIN Banco as ban on (ban.IdBanco = con.IdBanco)
 LEFT JOIN Pessoa as pes on (pes.IdPessoa = ch.IdPessoa)
 WHERE ch.IdCheque is not null ";
            if (nomes.Contains("idEmpresa"))
                sql += " AND ch.IdEmpresa = @idEmpresa";
            if (nomes.Contains("DataInicio"))
                sql += $" AND ch.{campoData} >= @DataInicio";
            if (nomes.Contains("DataFim"))
                sql += $" AND ch.{campoData} < DATEADD(day, 1, @DataFim)";
            if (nomes.Contains("CPF"))
                sql += " AND ch.CNPJ_CPF = @CPF";
            if (nomes.Contains("Nome"))
                sql += " AND ch.Nome like @Nome";
            if (nomes.Contains("TipoMovimento"))
                sql += " AND ch.TipoMovimento in @TipoMovimento";
            if (nomes.Contains("Banco"))
                sql += " AND con.IdBanco = @Banco";
            if (nomes.Contains("Agencia"))
                sql += " AND con.Agencia = @Agencia";
            if (nomes.Contains("Conta"))
                sql += " AND con.Numero = @Conta AND con.Digito = @Digito";
            if (nomes.Contains("Numero"))
                sql += " AND ch.Numero = @Numero";
            if (nomes.Contains("Status"))
                sql += " AND ch.Status = @Status";
            if (nomes.Contains("SemFundo"))
                sql += " AND ch.SemFundo = @SemFundo";

            return Conexao.Conexao.Query<ConsultaCheque>(sql + " ORDER BY ch.Data", parametros);
        }
    }
}
