// Stands in for DevExpress.XtraReports.Parameters: a report parameter holds a name and a value that the report's text reads as [Parameters.Name].
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter> { }
}
