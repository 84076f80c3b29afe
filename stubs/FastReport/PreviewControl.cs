// Stands in for FastReport.Preview.PreviewControl: shows each added report as a blank page on a tab.
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly TabControl _abas = new TabControl { Dock = DockStyle.Fill };

        public PreviewControl()
        {
            Controls.Add(_abas);
        }

        public bool StatusbarVisible { get; set; } = true;

        public bool ToolbarVisible { get; set; } = true;

        public void AddTab(Report report, string text)
        {
            var aba = new TabPage(text) { BackColor = Color.Gray, AutoScroll = true };
            aba.Controls.Add(new Panel { BackColor = Color.White, Location = new Point(10, 10), Size = new Size(300, 600) });
            _abas.TabPages.Add(aba);
        }
    }
}
