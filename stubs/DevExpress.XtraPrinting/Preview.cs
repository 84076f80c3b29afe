// Stands in for DevExpress.XtraPrinting.Preview: a plain viewer that shows a document's text, and a plain
// preview window with a print button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : UserControl
    {
        private readonly TextBox texto = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
            Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = Color.White
        };
        private object documentSource;

        public DocumentViewer() { Controls.Add(texto); }

        public bool IsMetric { get; set; }

        /// <summary>Anything with a printing system; its document's text is shown.</summary>
        public object DocumentSource
        {
            get => documentSource;
            set
            {
                documentSource = value;
                texto.Text = (value as IDocumentSource)?.PrintingSystem?.Texto ?? string.Empty;
            }
        }
    }

    /// <summary>Plain preview window: the document's text and a button that prints it.</summary>
    public class PrintPreviewForm : Form
    {
        public PrintPreviewForm(IDocumentSource fonte)
        {
            Text = "Visualizar impressão";
            Size = new Size(800, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var viewer = new DocumentViewer { Dock = DockStyle.Fill, DocumentSource = fonte };
            var imprimir = new Button { Text = "Imprimir", Dock = DockStyle.Top };
            imprimir.Click += (s, e) =>
            {
                using (var dialogo = new PrintDialog())
                    if (dialogo.ShowDialog(this) == DialogResult.OK)
                        fonte.PrintingSystem.Print(dialogo.PrinterSettings.PrinterName);
            };
            Controls.Add(viewer);
            Controls.Add(imprimir);
        }
    }
}
