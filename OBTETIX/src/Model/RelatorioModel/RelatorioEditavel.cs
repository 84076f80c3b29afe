/*
 * Reads and writes report definitions and the two-level group and subgroup catalog they are filed
 * under, each class mapping one table through the Conexao.Conexao helpers. Every method wraps its
 * work in try/catch and rethrows a new Exception carrying only the original message, so callers
 * only ever see the plain Exception type. Post methods fill an empty key from GeradorCodigo before
 * inserting, and Put methods update the row with the matching key. When the group or subgroup
 * table is empty, an unfiltered Get seeds fixed default rows through Validar and then reads the
 * table again. TipoColunaPivot and TipoColunaGrid only carry DevExpress column settings.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.RelatorioModel
{
    /// <summary>
    /// One report row. idRelatorioSubGrupo holds the key of a RelatorioSubGrupo row, and Inativo
    /// decides whether the read methods return it.
    /// </summary>
    public class Relatorio
    {
        public string idRelatorio { get; set; }
        public string idRelatorioSubGrupo { get; set; }
        public string Nome { get; set; }
        public string DescricaoRelatorio { get; set; }
        public string Layout { get; set; }
        public string SQL { get; set; }
        public string ParametrosSQL { get; set; }
        public bool Inativo { get; set; }
        public string LayoutPivot { get; set; }
        public DateTime? UltimaAtualizacao { get; set; }

        /// <summary>
        /// Always filters to Inativo = 0. With a non-empty id it also matches that key, so the
        /// result holds the matching active row or is empty. With a null or empty id it returns
        /// every active report.
        /// </summary>
        public List<Relatorio> Get(string idRelatorio = null)
        {
            try
            {
                string sql = @"SELECT * FROM Relatorio WHERE Inativo = 0 ";
                {
                    if (!string.IsNullOrEmpty(idRelatorio))
                    {
                        sql += " AND idRelatorio = @idRelatorio";
                    }
                }
                return Conexao.Conexao.Query<Relatorio>(sql, new { idRelatorio }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the active report with that key, or null when none matches, including when the
        /// only match is inactive. Unlike Get, a null id does not mean "no filter".
        /// </summary>
        public Relatorio GetId(string idRelatorio = null)
        {
            try
            {
                return Conexao.Conexao.Query<Relatorio>(@"SELECT * FROM Relatorio WHERE Inativo = 0 AND idRelatorio = @idRelatorio", new { idRelatorio }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// modelInsert is the same reference as this, so a key generated for an empty idRelatorio
        /// is written onto the caller's own object and returned with it.
        /// </summary>
        public Relatorio Post()
        {
            try
            {
                var modelInsert = this;
                if (string.IsNullOrEmpty(modelInsert.idRelatorio))
                {
                    modelInsert.idRelatorio = GeradorCodigo.GerarCodigoID("Relatorio", "idRelatorio", false);
                }

                Conexao.Conexao.Insert(modelInsert, "Relatorio", integracao: false);
                return modelInsert;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Put assigns no key itself, so idRelatorio must already hold the key of the row to
        /// update.
        /// </summary>
        public Relatorio Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "Relatorio", "idRelatorio");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every row in Relatorio, inactive ones included, because the statement has no
        /// WHERE clause.
        /// </summary>
        public void LimparTabela()
        {
            try
            {
                Conexao.Conexao.Execute("DELETE FROM Relatorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }

    /// <summary>
    /// One top-level report group. RelatorioSubGrupo rows point at it through idRelatorioGrupo.
    /// </summary>
    public class RelatorioGrupo
    {
        public string idRelatorioGrupo { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// With an id, filters to that key and returns the list as read, even if it is empty. With
        /// a null or empty id and an empty table, it returns Validar's result instead. For example,
        /// the first call on a new database inserts the six default groups and returns them as read
        /// back from the table.
        /// </summary>
        public List<RelatorioGrupo> Get(string idRelatorioGrupo = null)
        {
            try
            {
                string sql = @"SELECT * FROM RelatorioGrupo";
                {
                    if (!string.IsNullOrEmpty(idRelatorioGrupo))
                    {
                        sql += " WHERE idRelatorioGrupo = @idRelatorioGrupo";
                    }
                }
                var lista = Conexao.Conexao.Query<RelatorioGrupo>(sql, new { idRelatorioGrupo }).ToList();
                // Seeding happens only for the unfiltered call, so looking up a missing id never
                // inserts rows.
                if (string.IsNullOrEmpty(idRelatorioGrupo) && lista?.Count == 0) { return Validar(); }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A key is generated only when it is empty. Validar sets fixed keys, so its rows are
        /// inserted under those keys unchanged.
        /// </summary>
        public RelatorioGrupo Post()
        {
            try
            {
                var modelInsert = this;
                if (string.IsNullOrEmpty(modelInsert.idRelatorioGrupo))
                {
                    modelInsert.idRelatorioGrupo = GeradorCodigo.GerarCodigoID("RelatorioGrupo", "idRelatorioGrupo", false);
                }

                Conexao.Conexao.Insert(modelInsert, "RelatorioGrupo", integracao: false);
                return modelInsert;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates by idRelatorioGrupo; the key has to be set before the call.
        /// </summary>
        public RelatorioGrupo Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "RelatorioGrupo", "idRelatorioGrupo");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds the six default groups with fixed keys, inserts each one through Post, then
        /// returns Get() so the caller receives the rows as stored. Get calls it only when the
        /// unfiltered table is empty. These fixed keys are the values that RelatorioSubGrupo's
        /// defaults refer to.
        /// </summary>
        public List<RelatorioGrupo> Validar()
        {
            try
            {
                var lista = new List<RelatorioGrupo>();
                if (lista?.Count <= 0)
                {
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000001", Nome = "VENDA" });
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000002", Nome = "PRODUTO" });
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000003", Nome = "CLIENTE" });
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000004", Nome = "ENTRADA" });
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000005", Nome = "FINANCEIRO" });
                    lista.Add(new RelatorioGrupo { idRelatorioGrupo = "0000000006", Nome = "CREDIÁRIO" });

                    foreach (var item in lista)
                    {
                        item.Post();
                    }
                    // Reading back through Get, rather than returning lista, makes the result
                    // reflect what the table holds after the inserts.
                    return Get();
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every group row. Subgroups that point at those groups are not touched here.
        /// </summary>
        public void LimparTabela()
        {
            try
            {
                Conexao.Conexao.Execute("DELETE FROM RelatorioGrupo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }

    /// <summary>
    /// Second level of the catalog. Each subgroup belongs to the group named by idRelatorioGrupo,
    /// and Relatorio rows point to a subgroup through idRelatorioSubGrupo.
    /// </summary>
    public class RelatorioSubGrupo
    {
        public string idRelatorioSubGrupo { get; set; }
        public string idRelatorioGrupo { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Follows the same rule as RelatorioGrupo.Get: an unfiltered read of an empty table seeds
        /// the defaults through Validar, and a filtered read never does.
        /// </summary>
        public List<RelatorioSubGrupo> Get(string idRelatorioSubGrupo = null)
        {
            try
            {
                string sql = @"SELECT * FROM RelatorioSubGrupo";
                {
                    if (!string.IsNullOrEmpty(idRelatorioSubGrupo))
                    {
                        sql += " WHERE idRelatorioSubGrupo = @idRelatorioSubGrupo";
                    }
                }
                var lista = Conexao.Conexao.Query<RelatorioSubGrupo>(sql, new { idRelatorioSubGrupo }).ToList();
                if (string.IsNullOrEmpty(idRelatorioSubGrupo) && lista?.Count == 0) { return Validar(); }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public RelatorioSubGrupo Post()
        {
            try
            {
                var modelInsert = this;
                if (string.IsNullOrEmpty(modelInsert.idRelatorioSubGrupo))
                {
                    modelInsert.idRelatorioSubGrupo = GeradorCodigo.GerarCodigoID("RelatorioSubGrupo", "idRelatorioSubGrupo", false);
                }

                Conexao.Conexao.Insert(modelInsert, "RelatorioSubGrupo", integracao: false);
                return modelInsert;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public RelatorioSubGrupo Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "RelatorioSubGrupo", "idRelatorioSubGrupo");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Seeds twelve subgroups, one RESUMIDO and one DETALHADO for each of the six group keys
        /// used by RelatorioGrupo.Validar, then returns the table as read back. The group keys are
        /// stored as plain values, so this seeding does not create the groups itself.
        /// </summary>
        public List<RelatorioSubGrupo> Validar()
        {
            try
            {
                var lista = new List<RelatorioSubGrupo>();
                if (lista?.Count <= 0)
                {
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000001", idRelatorioSubGrupo = "0000000001", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000001", idRelatorioSubGrupo = "0000000002", Nome = "DETALHADO" });

                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000002", idRelatorioSubGrupo = "0000000003", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000002", idRelatorioSubGrupo = "0000000004", Nome = "DETALHADO" });

                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000003", idRelatorioSubGrupo = "0000000005", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000003", idRelatorioSubGrupo = "0000000006", Nome = "DETALHADO" });

                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000004", idRelatorioSubGrupo = "0000000007", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000004", idRelatorioSubGrupo = "0000000008", Nome = "DETALHADO" });

                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000005", idRelatorioSubGrupo = "0000000009", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000005", idRelatorioSubGrupo = "0000000010", Nome = "DETALHADO" });

                    // These subgroup keys are fixed strings like the others. They are inserted as
                    // given because Post generates a key only when it is empty.
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000006", idRelatorioSubGrupo = "000000000A", Nome = "RESUMIDO" });
                    lista.Add(new RelatorioSubGrupo { idRelatorioGrupo = "0000000006", idRelatorioSubGrupo = "000000000B", Nome = "DETALHADO" });

                    foreach (var item in lista)
                    {
                        item.Post();
                    }
                    return Get();
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every subgroup row, regardless of group.
        /// </summary>
        public void LimparTabela()
        {
            try
            {
                Conexao.Conexao.Execute("DELETE FROM RelatorioSubGrupo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }

    /// <summary>
    /// Holds the settings for one DevExpress pivot grid field as plain properties: unbound column
    /// type, PivotArea, format, summary type and display, and top-value type. It has no behaviour
    /// of its own.
    /// </summary>
    public class TipoColunaPivot
    {
        public string Nome { get; set; }
        public string NomeVisivel { get; set; }
        public DevExpress.Data.UnboundColumnType Tipo { get; set; }
        public DevExpress.XtraPivotGrid.PivotArea Area { get; set; }
        public bool Mostrar { get; set; }
        public string StringFormat { get; set; }
        public DevExpress.Utils.FormatType TipoFormat { get; set; }
        public DevExpress.Data.PivotGrid.PivotSummaryType TipoSummary { get; set; }
        public DevExpress.Data.PivotGrid.PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public DevExpress.XtraPivotGrid.PivotTopValueType TopValueType { get; set; }
    }

    /// <summary>
    /// Holds per-column grid settings as plain properties, using DevExpress FormatType for the
    /// value format and SummaryItemType for the summary. It has no behaviour of its own.
    /// </summary>
    public class TipoColunaGrid
    {
        public string Nome { get; set; }
        public string NomeVisivel { get; set; }
        public bool Mostrar { get; set; }
        public string StringFormat { get; set; }
        public DevExpress.Utils.FormatType TipoFormat { get; set; }
        public DevExpress.Data.SummaryItemType TipoDeSoma { get; set; }
        public string FormatoDaSoma { get; set; }
        public string FieldName { get; set; }
        public bool Calculado { get; set; }
        public string Expressao { get; set; }
    }
}
