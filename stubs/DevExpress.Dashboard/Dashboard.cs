// Stands in for DevExpress.DashboardCommon: a dashboard holds its parameters and SQL data sources, is saved to and
// loaded from this stand-in's own XML, and raises the events that the code handles before its data is read.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DashboardCommon
{
    public class DashboardParameter
    {
        public string Name { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }

        public override string ToString() => Name;
    }

    public class CustomParametersEventArgs : EventArgs
    {
        public CustomParametersEventArgs(List<DashboardParameter> parameters) { Parameters = parameters; }

        public List<DashboardParameter> Parameters { get; }
    }

    public class ValidateDashboardCustomSqlQueryEventArgs : EventArgs
    {
        /// <summary>A query starts valid when it only reads (SELECT or WITH); a handler decides in the end.</summary>
        public ValidateDashboardCustomSqlQueryEventArgs(string sql)
        {
            var inicio = (sql ?? string.Empty).TrimStart().ToUpperInvariant();
            Valid = inicio.StartsWith("SELECT") || inicio.StartsWith("WITH");
        }

        public bool Valid { get; set; }
    }

    public delegate void ValidateDashboardCustomSqlQueryEventHandler(object sender, ValidateDashboardCustomSqlQueryEventArgs e);

    public class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(DataConnectionParametersBase connectionParameters) { ConnectionParameters = connectionParameters; }

        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }

    public class Dashboard
    {
        public Collection<DashboardParameter> Parameters { get; } = new Collection<DashboardParameter>();

        public Collection<SqlDataSource> DataSources { get; } = new Collection<SqlDataSource>();

        public event EventHandler<CustomParametersEventArgs> CustomParameters;

        public event ValidateDashboardCustomSqlQueryEventHandler ValidateCustomSqlQuery;

        /// <summary>Raised after LoadFromXml, so that a viewer showing this dashboard reads its data.</summary>
        internal event EventHandler Carregado;

        public void SaveToXml(Stream stream)
        {
            new XDocument(new XElement("Dashboard",
                new XElement("Parameters", Parameters.Select(p => new XElement("Parameter",
                    new XAttribute("Name", p.Name ?? string.Empty), new XAttribute("Type", p.Type?.FullName ?? "System.String"),
                    new XAttribute("Value", Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? string.Empty)))),
                new XElement("DataSources", DataSources.Select(d => new XElement("SqlDataSource",
                    new XAttribute("Name", d.Name ?? string.Empty),
                    d.Queries.Select(q => new XElement("Query", new XAttribute("Name", q.Name ?? string.Empty), new XAttribute("Sql", q.Sql ?? string.Empty)))))))).Save(stream);
        }

        public void LoadFromXml(Stream stream)
        {
            // An empty layout (a placeholder resource) is a dashboard with nothing in it.
            var raiz = stream.CanSeek && stream.Length - stream.Position == 0 ? new XElement("Dashboard") : XElement.Load(stream);
            Parameters.Clear();
            DataSources.Clear();
            foreach (var p in raiz.Elements("Parameters").Elements("Parameter"))
            {
                var tipo = Type.GetType((string)p.Attribute("Type") ?? "System.String") ?? typeof(string);
                var valor = (string)p.Attribute("Value");
                Parameters.Add(new DashboardParameter
                {
                    Name = (string)p.Attribute("Name"),
                    Type = tipo,
                    Value = string.IsNullOrEmpty(valor) ? null : Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture)
                });
            }
            foreach (var d in raiz.Elements("DataSources").Elements("SqlDataSource"))
            {
                var fonte = new SqlDataSource { Name = (string)d.Attribute("Name") };
                foreach (var q in d.Elements("Query"))
                    fonte.Queries.Add(new CustomSqlQuery { Name = (string)q.Attribute("Name"), Sql = (string)q.Attribute("Sql") });
                DataSources.Add(fonte);
            }
            Carregado?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lets the handlers set the parameter values, then gives each query its parameters by name.</summary>
        internal void AplicarParametros()
        {
            CustomParameters?.Invoke(this, new CustomParametersEventArgs(Parameters.ToList()));
            foreach (var query in DataSources.SelectMany(d => d.Queries))
            {
                query.Parameters.Clear();
                foreach (var p in Parameters.Where(p => query.Sql?.IndexOf("@" + p.Name, StringComparison.OrdinalIgnoreCase) >= 0))
                    query.Parameters.Add(new QueryParameter(p.Name, p.Type, p.Value));
            }
        }

        internal bool Validar(object sender, CustomSqlQuery query, ValidateDashboardCustomSqlQueryEventHandler outro = null)
        {
            var e = new ValidateDashboardCustomSqlQueryEventArgs(query.Sql);
            outro?.Invoke(sender, e);
            ValidateCustomSqlQuery?.Invoke(sender, e);
            return e.Valid;
        }
    }
}
