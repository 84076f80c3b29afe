namespace OBTETIX.BiDashboard
{
    #region using

    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Wizard.Services;
    #endregion using

    public class MyCustomValidator : ICustomQueryValidator
        {
            public bool Validate(DataConnectionParametersBase connectionParameters, string sql, ref string message)
            {
            return true;
            }
        }
}
