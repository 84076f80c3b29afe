/*
 * Persists and reads exchange records in the Troca table through the shared Conexao helper, and
 * builds a listing that joins each exchange to its sale, sale numbering and customer. Post and Put
 * act on the instance itself and return it, so callers keep working with the same object after
 * saving. Post assigns a generated identifier when none is set, and on a primary-key clash it
 * clears that identifier and tries again with a fresh one. Reading and saving failures are
 * rethrown as a plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.ModelTroca.NoDB;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelTroca
{
    public class Troca
    {
        public string IdTroca { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public DateTime DataHora { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Links the exchange to its sale; the view-model query joins on it, and an exchange with
        /// no matching sale still appears, with empty sale and customer columns.
        /// </summary>
        public string IdVendas { get; set; }

        public List<Troca> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Troca>("SELECT * FROM Troca ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public Troca Post()
        {
            while (true)
            {
                try
                {
                    Troca troca = this;

                    // An identifier set by the caller is kept; only a null or empty one triggers
                    // generation from the Troca table's IdTroca column.
                    if (string.IsNullOrEmpty(troca.IdTroca))
                        troca.IdTroca = GeradorCodigo.GerarCodigoID("Troca", "IdTroca");

                    Conexao.Conexao.Insert(troca, "Troca");

                    return troca;
                }
                catch (Exception ex)
                {
                    // A message containing PK_ is taken as a duplicate-key violation. The
                    // identifier is cleared so the next pass of the loop generates a new one, even
                    // when the caller had supplied it. Any other error leaves the loop.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdTroca = null;
                        continue;
                    }
                    else
                        throw new Exception(ex.Message);
                }
            }
        }

        public Troca Put()
        {
            try
            {
                Troca troca = this;
                // idTroca is passed as the key column that selects the row to update.
                Conexao.Conexao.Update(troca, "Troca", "idTroca");
                return troca;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Troca GetId(string IdTroca)
        {
            try
            {
                // Returns null when no row has the given key, because FirstOrDefault is used.
                return Conexao.Conexao.Query<Troca>("SELECT * FROM Troca " +
                                      "WHERE IdTroca = @IdTroca", new { IdTroca }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<TrocaViewModel> GetTrocaViewModels()
        {
            return Conexao.Conexao.Query<TrocaViewModel>(ObterSQLConsultaViewModel()).ToList();
        }

        private string ObterSQLConsultaViewModel()
        {
            // Tabs and newlines only format the text. The left joins keep every exchange even when
            // it has no sale, and the VendasNumero join takes only numbering rows whose
            // idDevolucaoNF is null. The column aliases match TrocaViewModel property names so
            // that each row maps onto it.
            string sql =
                "" +
                "select"                                                        + "\n" +
                    "v.idVendas\t\t\t        as idVendas,"                    + "\n" +
                    "v.idCliente\t\t\t    as idCliente,"                    + "\n" +
                    "t.IdTroca\t\t\t        as idTroca,"                      + "\n" +
                    "t.DataHora\t\t\t        as DataHora,"                     + "\n" +
                    "t.IdEmpresa\t\t\t    as IdEmpresa,"                    + "\n" +
                    "ps.RazaoSocial\t\t        as NomeCliente,"                  + "\n" +
                    "ps.CNPJ_CPF\t\t\t    as CNPJ_CPF,"                     + "\n" +
                    "ps.idPessoa\t\t\t    as idPessoa,"                     + "\n" +
                    "vn.NumeroOfline\t\t    as NumeroOfline,"                 + "\n" +
                    "vn.NumeroOnline\t\t    as NumeroOnline,"                 + "\n" +
                    "vn.SerieOnline\t\t        as Serie"                        + "\n" +
                "from Troca as t"                                               + "\n" +
                    "left join Vendas\t\t    as v" +
                        "\t" + "on t.IdVendas = v.idVendas"                                + "\n" +
                    "left join VendasNumero     as vn" +
                        "\t" + "on v.idVendas = vn.idVendas and vn.idDevolucaoNF is null"  + "\n" +
                    "left join PessoaCliente    as pc"+
                        "\t" + "on v.idCliente = pc.idCliente"                            + "\n" +
                    "left join Pessoa\t        as ps"+
                        "\t" + "on pc.idPessoa = ps.idPessoa" + "\n";
            return sql;
        }
    }
}
