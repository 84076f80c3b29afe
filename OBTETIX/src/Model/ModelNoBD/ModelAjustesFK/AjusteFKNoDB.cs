/*
 * AjustarFK shows a wait screen, then repeatedly queries the groups of duplicate foreign keys and
 * drops one constraint from each group, until the query returns none. Each group is one row of
 * this same class, filled by Dapper into the private properties by column name. Any error closes
 * the wait screen and is logged instead of being thrown to the caller.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.ModelAjustesFK
{
    /// <summary>
    /// Removes repeated foreign keys, meaning several constraints from the same table to the same
    /// referenced table on the same columns.
    /// </summary>
    public class AjusteFKNoDB
    {
        public AjusteFKNoDB()
        {

        }
        /// <summary>
        /// Holds the child table name. nomeFk holds the constraint to drop, and cont holds how many
        /// keys share the same definition.
        /// </summary>
        string name { get; set; }
        string nomeFk { get; set; }
        string parent_object_id { get; set; }
        string referenced_object_id { get; set; }
        DateTime data { get; set; }
        int cont { get; set; }

        public void AjustarFK()
        {
            try
            {
                bool existem = true;
                TelaEspera.TelaEspera.Exibir("Por favor, aguarde...", "Ajustando tabelas...", false);
                
                // Each pass drops one constraint per group. For example, three identical keys give
                // count 3, then 2 after the first pass, and after the second pass the group drops
                // out of the count > 1 filter.
                while (existem)
                {
                    List<AjusteFKNoDB> ajustes = GetParaAjuste();
                    foreach (AjusteFKNoDB i in ajustes)
                    {
                        DeletarFK(i);
                    }

                    // Runs the query again after the drops. The loop stops only when no group has
                    // more than one key.
                    existem = GetParaAjuste().Count > 0;
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch(Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        private List<AjusteFKNoDB> GetParaAjuste()
        {
            try
            {
                return Conexao.Conexao.Query<AjusteFKNoDB>(GetConsulta());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        private void DeletarFK(AjusteFKNoDB ajusteFk)
        {
            try
            {
                // Table and constraint names are bracketed by Delimitar. The table name carries no
                // schema, so it resolves to the default schema of the connection.
                Conexao.Conexao.Execute($"ALTER TABLE {Delimitar(ajusteFk.name)} DROP CONSTRAINT {Delimitar(ajusteFk.nomeFk)};");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static string Delimitar(string nome)
        {
            // Doubling ']' keeps a name that contains it as a single identifier. For example,
            // "a]b" becomes "[a]]b]", and null becomes "[]".
            return "[" + (nome ?? string.Empty).Replace("]", "]]") + "]";
        }
        private string GetConsulta()
        {
            // The colunas key joins each key's column pairs as ",parent-referenced", in constraint
            // column order, through FOR XML PATH. For example, ",2-1,3-2" marks two keys on the
            // same columns as identical.
            try
            {
                // Groups keys by child table, referenced table and column pairs and keeps groups with count > 1.
                // max(fk.name) picks the constraint to drop. The temp table is recreated on every
                // run.
                return "IF OBJECT_ID('tempdb..#tblReparar') IS NOT NULL DROP TABLE #tblReparar\n" +
                    "select * into #tblReparar from (\n" +
                    "select tbl.name,\n" +
                    "max(fk.name) as nomeFk,\n" +
                    "fk.parent_object_id,\n" +
                    "fk.referenced_object_id,\n" +
                    "max(fk.create_date) as data,\n" +
                    "count(0) as cont\n" +
                    "from sys.tables as tbl\n" +
                    "inner join (select f.*, cast((select ',' + cast(fc.parent_column_id as varchar(10)) + '-' + cast(fc.referenced_column_id as varchar(10))\n" +
                    "from sys.foreign_key_columns as fc where fc.constraint_object_id = f.object_id\n" +
                    "order by fc.constraint_column_id for xml path('')) as nvarchar(4000)) as colunas\n" +
                    "from sys.foreign_keys as f) as fk on (fk.parent_object_id = tbl.object_id)\n" +
                    "group by tbl.name, fk.parent_object_id, fk.referenced_object_id, fk.colunas ) as q\n" +
                    "where cont > 1\n" +
                    "select * from #tblReparar\n";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
