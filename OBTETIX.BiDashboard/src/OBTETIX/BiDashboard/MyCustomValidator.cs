/*
 * Accepts custom query text only when it is a single statement that starts with SELECT, and
 * otherwise sets an error message through the ref parameter.
 */
namespace OBTETIX.BiDashboard
{
    #region using

    using System;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Wizard.Services;
    #endregion using

    public class MyCustomValidator : ICustomQueryValidator
        {
            public bool Validate(DataConnectionParametersBase connectionParameters, string sql, ref string message)
            {
            // Null becomes empty and fails, "select 1;;" trims to "select 1" and passes, and
            // "SELECT 1; SELECT 2" keeps an inner semicolon and fails.
            string text = sql == null ? string.Empty : sql.Trim().TrimEnd(';').Trim();
            if (!text.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) || text.Contains(";"))
            {
                message = "Somente uma consulta SELECT é permitida.";
                return false;
            }
            return true;
            }
        }
}
