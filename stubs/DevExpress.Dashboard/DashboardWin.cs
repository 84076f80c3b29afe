// Stands in for DevExpress.DashboardWin: a plain viewer that shows the rows of each dashboard query in a grid,
// and a plain designer that edits the dashboard in a property grid; both raise the events that the code handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DashboardWin
{
    public class DashboardViewer : UserControl, ISupportInitialize
    {
        private readonly TabControl abas = new TabControl { Dock = DockStyle.Fill };
        private Dashboard dashboard;

        public DashboardViewer() { Controls.Add(abas); }

        public DashboardViewer(IContainer container) : this() { container?.Add(this); }

        public event EventHandler<DashboardConfigureDataConnectionEventArgs> ConfigureDataConnection;

        /// <summary>Set by a designer that shows its dashboard's data: its connections and validation come in too.</summary>
        internal DataConnectionParametersBase ConexaoPadrao;
        internal ValidateDashboardCustomSqlQueryEventHandler ValidacaoExtra;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dashboard Dashboard
        {
            get => dashboard;
            set
            {
                if (dashboard != null)
                    dashboard.Carregado -= Dashboard_Carregado;
                dashboard = value;
                if (dashboard != null)
                    dashboard.Carregado += Dashboard_Carregado;
                ReloadData();
            }
        }

        private void Dashboard_Carregado(object sender, EventArgs e) => ReloadData();

        /// <summary>Sets the parameters, asks for each data source's connection, runs its valid queries and shows their rows;
        /// a data source that fails shows its error instead.</summary>
        public void ReloadData()
        {
            abas.TabPages.Clear();
            if (dashboard == null)
                return;
            dashboard.AplicarParametros();
            foreach (var fonte in dashboard.DataSources)
            {
                var pagina = new TabPage(fonte.Name ?? "Dados");
                abas.TabPages.Add(pagina);
                try
                {
                    var e = new DashboardConfigureDataConnectionEventArgs(fonte.ConnectionParameters ?? ConexaoPadrao);
                    ConfigureDataConnection?.Invoke(this, e);
                    fonte.ConnectionParameters = e.ConnectionParameters;
                    var validas = fonte.Queries.Where(q => dashboard.Validar(this, q, ValidacaoExtra)).ToList();
                    fonte.Fill(validas);
                    var divisao = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = validas.Count };
                    foreach (var query in validas)
                        divisao.Controls.Add(new DataGridView
                        {
                            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, DataSource = fonte.Tabela(query.Name)
                        });
                    pagina.Controls.Add(divisao);
                }
                catch (Exception ex)
                {
                    pagina.Controls.Add(new Label { Dock = DockStyle.Fill, Text = ex.Message });
                }
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public enum DashboardSaveCommand { Save, SaveAs }

    public class DashboardSavingEventArgs : EventArgs
    {
        public DashboardSavingEventArgs(Dashboard dashboard, DashboardSaveCommand command)
        {
            Dashboard = dashboard;
            Command = command;
        }

        public Dashboard Dashboard { get; }
        public DashboardSaveCommand Command { get; }
        public bool Handled { get; set; }
        public bool Saved { get; set; }
    }

    public class DashboardDesigner : UserControl
    {
        private readonly PropertyGrid propriedades = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly DashboardViewer dados = new DashboardViewer { Dock = DockStyle.Fill };
        private Dashboard dashboard;

        public DashboardDesigner()
        {
            var barra = new ToolStrip();
            barra.Items.Add("Salvar", null, (s, e) => Salvar(DashboardSaveCommand.Save));
            barra.Items.Add("Salvar como", null, (s, e) => Salvar(DashboardSaveCommand.SaveAs));
            barra.Items.Add("Atualizar dados", null, (s, e) => MostrarDados());
            propriedades.PropertyValueChanged += (s, e) => LayoutChanged?.Invoke(this, EventArgs.Empty);
            dados.ConfigureDataConnection += (s, e) => ConfigureDataConnection?.Invoke(this, e);
            var divisao = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 350 };
            divisao.Panel1.Controls.Add(propriedades);
            divisao.Panel2.Controls.Add(dados);
            Controls.Add(divisao);
            Controls.Add(barra);
        }

        /// <summary>Connections offered to the dashboard's data sources: the first one serves those without their own.</summary>
        [Browsable(false)] public List<DataConnection> CustomDataConnections { get; } = new List<DataConnection>();

        public event EventHandler<DashboardConfigureDataConnectionEventArgs> ConfigureDataConnection;

        public event ValidateDashboardCustomSqlQueryEventHandler ValidateCustomSqlQuery;

        public event EventHandler<DashboardSavingEventArgs> DashboardSaving;

        public event EventHandler LayoutChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dashboard Dashboard
        {
            get => dashboard;
            set
            {
                dashboard = value;
                propriedades.SelectedObject = value;
                MostrarDados();
            }
        }

        private void MostrarDados()
        {
            dados.ConexaoPadrao = CustomDataConnections.FirstOrDefault()?.ConnectionParameters;
            dados.ValidacaoExtra = ValidateCustomSqlQuery;
            dados.Dashboard = dashboard;
        }

        /// <summary>Validates the custom queries, then lets the handlers save; unhandled, it saves to a file the user picks.</summary>
        private void Salvar(DashboardSaveCommand comando)
        {
            if (dashboard == null)
                return;
            var invalida = dashboard.DataSources.SelectMany(d => d.Queries).FirstOrDefault(q => !dashboard.Validar(this, q, ValidateCustomSqlQuery));
            if (invalida != null)
            {
                MessageBox.Show(this, "Consulta inválida: " + invalida.Name, "Dashboard");
                return;
            }
            var args = new DashboardSavingEventArgs(dashboard, comando);
            DashboardSaving?.Invoke(this, args);
            if (args.Handled)
                return;
            using (var dialogo = new SaveFileDialog { Filter = "Dashboard (*.xml)|*.xml" })
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    using (var arquivo = File.Create(dialogo.FileName))
                        dashboard.SaveToXml(arquivo);
        }
    }
}
