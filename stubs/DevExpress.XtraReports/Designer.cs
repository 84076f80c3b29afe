// Stands in for DevExpress.XtraReports.UserDesigner: a plain designer window, the report's bands and controls
// in a tree and the chosen part's properties in a property grid, edited in place.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignForm : Form
    {
        public XRDesignForm(XtraReport report)
        {
            Text = "Designer";
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            var arvore = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            var propriedades = new PropertyGrid { Dock = DockStyle.Fill };
            var divisao = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 300 };
            divisao.Panel1.Controls.Add(arvore);
            divisao.Panel2.Controls.Add(propriedades);
            Controls.Add(divisao);

            arvore.Nodes.Add(No(report));
            arvore.ExpandAll();
            arvore.AfterSelect += (s, e) => propriedades.SelectedObject = e.Node.Tag;
            propriedades.PropertyValueChanged += (s, e) =>
            {
                if (arvore.SelectedNode?.Tag is XRControl c)
                    arvore.SelectedNode.Text = Nome(c);
            };
        }

        private static TreeNode No(XRControl controle)
        {
            var no = new TreeNode(Nome(controle)) { Tag = controle };
            foreach (var filho in controle.Filhos)
                no.Nodes.Add(No(filho));
            return no;
        }

        private static string Nome(XRControl c) => $"{c.Name ?? c.GetType().Name} ({c.GetType().Name})";
    }
}
