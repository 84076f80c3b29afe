using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace OBTETIX.Dialogos
{
    /// <summary>
    /// A grid of rows to pick from, with a search box over the CampoBusca column. Selecionar sets
    /// Selecionado; closing or Cancelar leaves it false.
    /// </summary>
    internal class FormSelecionarLista : Form
    {
        public GridControl gridControlGrupos = new GridControl();
        public GridView gridViewGrupos = new GridView();
        public TextBox textBoxBusca = new TextBox();
        public bool Selecionado { get; private set; }

        public FormSelecionarLista(string titulo, string campoBusca)
        {
            Text = titulo ?? string.Empty;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ClientSize = new Size(640, 460);

            textBoxBusca.Dock = DockStyle.Top;
            gridControlGrupos.Dock = DockStyle.Fill;
            gridControlGrupos.MainView = gridViewGrupos;
            gridViewGrupos.OptionsFind.FindFilterColumns = string.IsNullOrEmpty(campoBusca) ? "*" : campoBusca;
            textBoxBusca.TextChanged += (s, e) => gridViewGrupos.ApplyFindFilter(textBoxBusca.Text);

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
            var cancelar = new Button { Text = "Cancelar", Size = new Size(100, 34), DialogResult = DialogResult.Cancel };
            var selecionar = new Button { Text = "Selecionar", Size = new Size(100, 34) };
            selecionar.Click += (s, e) =>
            {
                Selecionado = true;
                DialogResult = DialogResult.OK;
                Close();
            };
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(selecionar);

            Controls.Add(gridControlGrupos);
            Controls.Add(textBoxBusca);
            Controls.Add(botoes);
            AcceptButton = selecionar;
            CancelButton = cancelar;
        }
    }
}
