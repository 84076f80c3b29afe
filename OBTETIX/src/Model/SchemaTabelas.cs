/*
 * Describes table columns from the database's information_schema: table name, column name, data
 * type and maximum character length. Get reads these rows from the database. Tabela and both
 * MaxLength helpers search ConfiguracaoSistema.ListaSchema instead, so that list must already hold
 * the rows.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model
{
    public class SchemaTabelas
    {
        public string TABLE_NAME { get; set; }
        public string column_name { get; set; }
        public string data_type { get; set; }
        public int CHARACTER_MAXIMUM_LENGTH { get; set; }

        public List<SchemaTabelas> Get() {
            try
            {
                // A length of -1 becomes 99999, so code that compares string lengths against it
                // gets a large limit rather than a negative one. Rows come back sorted by table
                // name, then by column name.
                return Conexao.Conexao.Query<SchemaTabelas>("select TABLE_NAME,column_name,data_type,iif(CHARACTER_MAXIMUM_LENGTH = -1,99999,CHARACTER_MAXIMUM_LENGTH) as CHARACTER_MAXIMUM_LENGTH from information_schema.columns order by 1,2").ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<SchemaTabelas> Tabela(string tabela)
        {
            try
            {
                // Table names are compared with Equals, which is exact and case-sensitive.
                return ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals(tabela)).ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public Int32 MaxLength(string tabela,string coluna)
        {
            try
            {
                var colunas = Tabela(tabela);
                return colunas.Where(a => a.column_name.Equals(coluna)).FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }

    public static class ExSchemaTabelas
    {
        /// <summary>
        /// The size of a column among the columns of one table (from SchemaTabelas.Tabela).
        /// </summary>
        public static int MaxLength(this List<SchemaTabelas> colunas, string coluna)
        {
            // First throws InvalidOperationException when the column is not in the list. Column
            // names are compared case-sensitively.
            return colunas.First(a => a.column_name.Equals(coluna)).CHARACTER_MAXIMUM_LENGTH;
        }
    }
}
