/*
 * Loads the results of a SQL query into a DevExpress pivot grid and manages that grid's calculated
 * fields, field editing, export and saving. PopulaPivot builds a SqlDataSource that holds a single
 * query named "bi". String-array parameters are written straight into the SQL, and other non-null
 * parameters are bound as query parameters. The source is then filled and bound to the grid.
 * ConverteCalculado adds calculated fields to the filter area and hides the plain fields they
 * wrap, and EditarPivotGrid sends field settings through an editing dialog and applies the edited
 * values back. CriarStream serializes the grid layout to a string, and Salvar posts or updates the
 * Layout record.
 */
using Dapper;
using DevExpress.Data;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBTETIX.Relatorio
{
    public class RelatorioBI
    {       
        /// <summary>
        /// ParserDados reads these values. A string[] value is written into ComandoSQL as a literal
        /// list, and any other non-null value becomes a query parameter.
        /// </summary>
        public DynamicParameters Parametros { get; set; }

        /// <summary>
        /// ParserDados rewrites this text in place. After a load, the array placeholders it
        /// replaced are gone from it.
        /// </summary>
        public string ComandoSQL { get; set; }

        /// <summary>
        /// The constructor never assigns Layout, so a caller must set it before Salvar runs,
        /// because Salvar dereferences it.
        /// </summary>
        public OBTETIX.Model.Relatorios.LayoutPivot Layout { get; set; }

        private PivotGridControl Pivot { get; set; }

        private OBTETIX.Model.RelatorioModel.Relatorio RelatorioSelecionado { get; set; }

        /// <summary>
        /// ConectaNoBanco replaces this with a new, filled source on each PopulaPivot call.
        /// FoiAlterado treats null as "nothing loaded yet".
        /// </summary>
        public SqlDataSource DataSource { get; set; }

        /// <summary>
        /// Only the query inputs, the grid and the report are captured here. No database work
        /// happens until PopulaPivot.
        /// </summary>
        public RelatorioBI(DynamicParameters parametros, string comandoSQL, PivotGridControl pivot, OBTETIX.Model.RelatorioModel.Relatorio relatorioSelecionado)
        {
            this.Parametros = parametros;
            this.ComandoSQL = comandoSQL;
            this.Pivot = pivot;
            this.RelatorioSelecionado = relatorioSelecionado;
        }

        /// <summary>
        /// Each calculated field's declared type is mapped to an unbound column type. Any type the
        /// switch does not list, such as Int64, keeps the String default.
        /// </summary>
        public void ConverteCalculado(CalculatedFieldCollection calcFields)
        {
            if (calcFields == null)
                return;

            foreach (CalculatedField campoCalcular in calcFields)
            {
                var tipo = UnboundColumnType.String;
                switch (campoCalcular.FieldType)
                {
                    case FieldType.None:
                    case FieldType.String:
                    case FieldType.TimeSpan:
                    case FieldType.Guid:
                        {
                            tipo = UnboundColumnType.String;
                            break;
                        }
                    case FieldType.DateTime:
                        {
                            tipo = UnboundColumnType.DateTime;
                            break;
                        }
                    case FieldType.Float:
                    case FieldType.Double:
                    case FieldType.Decimal:
                        {
                            tipo = UnboundColumnType.Decimal;
                            break;
                        }
                    case FieldType.Byte:
                    case FieldType.Int16:
                    case FieldType.Int32:
                        {
                            tipo = UnboundColumnType.Integer;
                            break;
                        }
                    case FieldType.Boolean:
                        {
                            tipo = UnboundColumnType.Boolean;
                            break;
                        }
                }

                // The expression is expected to be one field reference wrapped in one delimiter
                // character at each end. Removing the first and the last character gives the bare
                // field name. For example, "[Valor]" (length 7) becomes "Valor]", and then the
                // character at index 5 is removed, which gives "Valor". A shorter expression would
                // make Remove throw.
                var expressao = campoCalcular.Expression;
                var tiraSeparadorObjeto = expressao.Remove(0, 1);
                var tiraUltimoSeparadorObjeto = tiraSeparadorObjeto.Remove(campoCalcular.Expression.Length - 2, 1);
                // The wrapped field is hidden, so that only the calculated version shows. If no
                // field has that name, the lookup returns null and the hiding step is skipped.
                var campoAntigo = Pivot.Fields[tiraUltimoSeparadorObjeto];

                if (campoAntigo != null)
                {
                    campoAntigo.Visible = false;
                }

                var fields = Pivot.Fields;
                var field4 = new PivotGridField
                {
                    UnboundExpression = campoCalcular.Expression
                };

                // The new field's FieldName is the calculated field's Name, and the Pivot.Fields
                // lookups in EditarPivotGrid later find it by that name. New fields go to the
                // filter area, so FoiAlterado does not count them.
                field4.Name = "field" + campoCalcular.Name;
                field4.FieldName = campoCalcular.Name;
                field4.UnboundType = tipo;
                field4.Caption = campoCalcular.DisplayName;
                field4.Visible = true;
                field4.Area = PivotArea.FilterArea;
                fields.Add(field4);
            }
            // The grid is refreshed once, after all fields are added, not once per field.
            Pivot.RefreshData();
        }

        public void PopulaPivot()
        {
            // ConectaNoBanco returns null when the load failed and was logged. In that case the
            // grid keeps its previous binding.
            if (ConectaNoBanco() == null)
                return;

            // The DataMember "bi" must match the query name that ConectaNoBanco gives to the
            // CustomSqlQuery.
            Pivot.DataMember = "bi";
            Pivot.DataSource = DBNull.Value;
            Pivot.DataSource = this.DataSource;
            Pivot.RefreshData();
            // The field list is rebuilt from the loaded columns. ConverteCalculado looks up the
            // plain fields by name, so it depends on this step having run first.
            Pivot.RetrieveFields();
        }


        /// <summary>
        /// Returns this on success and null on any exception. Exceptions are logged, not rethrown.
        /// </summary>
        private RelatorioBI ConectaNoBanco()
        {
            try
            {
                var ConParametros = new OlapConnectionParameters(Conexao.Conexao.Con.ConnectionString);
                DataSource = new SqlDataSource(ConParametros);                                

                var SQLQuery = new CustomSqlQuery();
                SQLQuery.Name = "bi";
                // ParserDados must run before the Sql property is assigned, because it rewrites
                // ComandoSQL. Reversing the two steps would send the query with the array
                // placeholders still unreplaced.
                ParserDados(SQLQuery);
                SQLQuery.Sql = ComandoSQL;

                // The query list is cleared first, so the source holds exactly one query, "bi".
                this.DataSource.Queries.Clear();
                this.DataSource.Queries.Add(SQLQuery);

                // Fill executes the query immediately. Errors from the connection or the SQL are
                // caught below.
                this.DataSource.Fill();

                return this;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }

        public string CriarStream()
        {
            var serializedLayout = string.Empty;

            using (var xmlLayout = new System.IO.MemoryStream())
            {
                // The layout is written to the stream, and then the stream is rewound to position
                // 0. Without the rewind, LerString would start reading at the end of the stream.
                Pivot.SaveLayoutToStream(xmlLayout);
                xmlLayout.Position = 0;
                serializedLayout = xmlLayout.LerString();
            }

            return serializedLayout;
        }

        private void ParserDados(CustomSqlQuery query)
        {
            // The null-conditional chain skips the loop when there are no parameters or no names.
            if (Parametros?.ParameterNames?.Count() > 0)
            {
                foreach (var item in Parametros.ParameterNames)
                {
                    var obj = Parametros.Get<dynamic>(item);

                    // String arrays cannot be bound as one parameter, so they are written into the
                    // SQL as a quoted list, with each embedded quote doubled. For example, {"A",
                    // "O'B"} becomes ('A','O''B'). A null element becomes an empty quoted value,
                    // and an empty array becomes ('').
                    if (obj is string[])
                    {
                        var tiraVirgula = string.Join("','", ((string[])obj).Select(valor => valor?.Replace("'", "''")));
                        tiraVirgula = tiraVirgula.Insert(0, "('");
                        tiraVirgula = tiraVirgula = tiraVirgula + "')";
                        ComandoSQL = ComandoSQL.Replace(string.Format("@{0}", item), tiraVirgula);
                    }
                    else if (obj != null)
                    {
                        var queryParameter = new QueryParameter(item, obj.GetType(), obj);
                        query.Parameters.Add(queryParameter);
                    }                    
                }
            }
        }

        /// <summary>
        /// Returns true only when data is loaded and at least one field sits in the data, column or
        /// row area. Fields in the filter area alone count as unchanged.
        /// </summary>
        public bool FoiAlterado()
        {
            if (this.DataSource == null)
                return false;

            var dataArea = Pivot.GetFieldsByArea(PivotArea.DataArea);
            var colunaArea = Pivot.GetFieldsByArea(PivotArea.ColumnArea);
            var linhaArea = Pivot.GetFieldsByArea(PivotArea.RowArea);
            if (dataArea.Count > 0 || colunaArea.Count > 0 || linhaArea.Count > 0)
            {
                return true;
            }
            return false;
        }

        public void EditarPivotGrid()
        {
            try
            {
                var tiposColunas = new List<TipoColunaGrid>();
                foreach (PivotGridField field in Pivot.Fields)
                {
                    //transforma os dados da coluna da pivot num tipo do 
                    //nosso sistema pra poder abrir a nossa tela de edição
                    string strFormat = field.CellFormat.FormatString;
                    DevExpress.Utils.FormatType formatType = field.CellFormat.FormatType;
                    // A calculated field that has no format string and no format type is shown in
                    // the dialog as numeric "N2".
                    if (String.IsNullOrEmpty(strFormat) && formatType == DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(field.UnboundExpression))
                    {
                        strFormat = "N2";
                        formatType = DevExpress.Utils.FormatType.Numeric;
                    }

                    tiposColunas.Add(new TipoColunaGrid
                    {
                        Mostrar = field.Visible,
                        Nome = field.Name,
                        FieldName = field.FieldName,
                        NomeVisivel = field.HeaderDisplayText,
                        StringFormat = strFormat,
                        TipoFormat = formatType,
                        TipoDeSoma = this.PivotSumToItemSum(field.SummaryType),
                        FormatoDaSoma = field.TotalCellFormat.FormatString,
                        Calculado = !string.IsNullOrEmpty(field.UnboundExpression),
                        Expressao = field.UnboundExpression
                    });
                }

                // The dialog is modal. Its Columns collection is read only after it closes.
                var formTipoColuna = new FormEditarTipoColuna(tiposColunas, true, Pivot);
                formTipoColuna.ShowDialog();
                foreach (var tipoColuna in formTipoColuna.Columns)
                {
                    PivotGridField PivotSelect = null;
                    //se a coluna for calculada
                    if (tipoColuna.Calculado)
                    {
                        //pegando a coluna da pivot que não todas as configurações que eu fiz na janela de editar ela sera sobreposta
                        PivotSelect = Pivot.Fields[tipoColuna.FieldName];
                        if (PivotSelect == null)
                            continue;

                        PivotSelect.UnboundExpression = tipoColuna.Expressao;
                        PivotSelect.UnboundExpressionMode = UnboundExpressionMode.UseAggregateFunctions;
                        switch (tipoColuna.TipoFormat)
                        {
                            case DevExpress.Utils.FormatType.None:
                            // Custom is stored as FormatType.None with the edited format string,
                            // and the field is typed as String.
                            case DevExpress.Utils.FormatType.Custom:
                                {
                                    PivotSelect.CellFormat.FormatType = DevExpress.Utils.FormatType.None;
                                    PivotSelect.CellFormat.FormatString = tipoColuna.StringFormat;
                                    PivotSelect.UnboundExpressionMode = UnboundExpressionMode.Default;
                                    PivotSelect.UnboundType = UnboundColumnType.String;
                                    break;
                                }
                            case DevExpress.Utils.FormatType.Numeric:
                                {
                                    PivotSelect.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    PivotSelect.CellFormat.FormatString = tipoColuna.StringFormat;
                                    PivotSelect.UnboundExpressionMode = UnboundExpressionMode.Default;
                                    PivotSelect.UnboundType = UnboundColumnType.Decimal;
                                    break;
                                }
                            case DevExpress.Utils.FormatType.DateTime:
                                {
                                    PivotSelect.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    PivotSelect.CellFormat.FormatString = tipoColuna.StringFormat;
                                    PivotSelect.UnboundExpressionMode = UnboundExpressionMode.Default;
                                    PivotSelect.UnboundType = UnboundColumnType.DateTime;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        PivotSelect = Pivot.Fields[tipoColuna.FieldName];
                        //se a coluna não for calculada uso a mesma coluna so mudo algumas configurações
                        if (PivotSelect != null)
                        {
                            PivotSelect.CellFormat.FormatType = tipoColuna.TipoFormat;
                            PivotSelect.CellFormat.FormatString = tipoColuna.StringFormat;
                            PivotSelect.TotalCellFormat.FormatString = tipoColuna.FormatoDaSoma;
                        }
                    }
                    // A column whose field is not found in the grid is skipped, so the dialog
                    // cannot add new fields.
                    if (PivotSelect == null)
                        continue;

                    // These settings apply to calculated and plain fields alike. An exception
                    // part-way through leaves the fields before it already changed.
                    PivotSelect.Visible = tipoColuna.Mostrar;
                    PivotSelect.FieldName = tipoColuna.FieldName;
                    PivotSelect.Caption = tipoColuna.NomeVisivel;
                    PivotSelect.Name = tipoColuna.Nome;
                    PivotSelect.SummaryType = ItemSumToPivotSum(tipoColuna.TipoDeSoma);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Maps the dialog's summary type back to the pivot's summary type. None, and any type not
        /// listed, becomes Custom.
        /// </summary>
        private DevExpress.Data.PivotGrid.PivotSummaryType ItemSumToPivotSum(SummaryItemType si)
        {
            switch (si)
            {
                case SummaryItemType.Average: return DevExpress.Data.PivotGrid.PivotSummaryType.Average;
                case SummaryItemType.Count: return DevExpress.Data.PivotGrid.PivotSummaryType.Count;
                case SummaryItemType.Max: return DevExpress.Data.PivotGrid.PivotSummaryType.Max;
                case SummaryItemType.Min: return DevExpress.Data.PivotGrid.PivotSummaryType.Min;
                case SummaryItemType.Sum: return DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
                case SummaryItemType.Custom: return DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
                default: return DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            }
        }

        /// <summary>
        /// Summary types that are not listed, such as standard deviation, become None. Going
        /// through the dialog therefore turns them into Custom when ItemSumToPivotSum maps them
        /// back.
        /// </summary>
        private SummaryItemType PivotSumToItemSum(DevExpress.Data.PivotGrid.PivotSummaryType ps)
        {
            switch (ps)
            {
                case DevExpress.Data.PivotGrid.PivotSummaryType.Average: return SummaryItemType.Average;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Sum: return SummaryItemType.Sum;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Count: return SummaryItemType.Count;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Min: return SummaryItemType.Min;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Max: return SummaryItemType.Max;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Custom: return SummaryItemType.Custom;
                default: return SummaryItemType.None;
            }
        }

        public void ExportarPdf()
        {
            try
            {
                // Spaces are removed for the file name. For example, "Vendas Mensais" becomes
                // "VendasMensais".
                var nomeArquivo = RelatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                // Filter-area fields are hidden before the PDF is written, and they stay hidden
                // afterwards. The CSV export does not hide them.
                Pivot.GetFieldsByArea(PivotArea.FilterArea).ForEach(p => p.Visible = false);
                ExGrid.ExportarParaArquivo(Pivot, true, "pdf", nomeArquivo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public void Imprimir()
        {
            try
            {
                // Failures in the preview are logged, like those in the exports, and are not
                // rethrown.
                Pivot.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public void ExportarCsv()
        {
            try
            {
                var nomeArquivo = RelatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                ExGrid.ExportarParaArquivo(Pivot, true, "csv", nomeArquivo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Outside production, a missing IXBETIA id is generated first so the saved record always
        /// has one. A null IdLayoutPivot means a new record is posted; otherwise the existing one
        /// is updated.
        /// </summary>
        public void Salvar()
        {
            // On a non-production company this runs before the Post/Put choice, so a record that
            // is new and one that already exists both get the generated id.
            if (!ConfiguracaoSistema.EmpresaSelecionada.Producao && string.IsNullOrEmpty(Layout.IdLayoutPivotIXBETIA))
            {
                Layout.IdLayoutPivotIXBETIA = Guid.NewGuid().ToString();
            }

            if (Layout.IdLayoutPivot == null)
            {
                Layout.Post();
                return;
            }
            Layout.Put();
        }
    }
}
