using OBTETIX.Model.ModelBiDashboard;
using System.Windows.Forms;

namespace OBTETIX.BiDashboard
{
    /// <summary>
    /// Window of the dashboard designer; its callers set the dashboard, the connections and the
    /// save handlers on dashboardDesignerPrincipal before showing it.
    /// </summary>
    public partial class FormDesignerDashBoard : Form
    {
        /// <summary>
        /// The saved layout being edited; null for a new dashboard.
        /// </summary>
        public LayoutDashBoard LayoutSelecionado { get; set; }

        public FormDesignerDashBoard(LayoutDashBoard layout = null)
        {
            InitializeComponent();
            LayoutSelecionado = layout;
        }
    }
}
