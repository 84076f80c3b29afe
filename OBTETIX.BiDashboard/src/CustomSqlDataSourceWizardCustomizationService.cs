/*
 * Lets the DevExpress SQL data source wizard accept custom SQL and checks each query with a new
 * MyCustomValidator on every access.
 */
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Web;

public class CustomSqlDataSourceWizardCustomizationService : ISqlDataSourceWizardCustomizationService {
    public ICustomQueryValidator CustomQueryValidator {
        get { return new OBTETIX.BiDashboard.MyCustomValidator(); }
    }

    public bool IsCustomSqlDisabled {
        get { return false; }
    }
}
