// Stands in for DevExpress.XtraPrinting: the printing system is plain, it holds a document as text lines and
// prints them through System.Drawing.Printing; no layout rendering.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum ImageSizeMode { Normal, StretchImage, ZoomImage }

    public enum ImageAlignment { Default, MiddleCenter }

    public enum PageInfo { None, Number, NumberOfTotal, DateTime }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    /// <summary>What a viewer or print tool shows: anything that has a printing system.</summary>
    public interface IDocumentSource
    {
        PrintingSystem PrintingSystem { get; }
    }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }

        public PrintDocument PrintDocument { get; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    /// <summary>Holds the document as text lines and prints them, page after page.</summary>
    public class PrintingSystem
    {
        public List<string> Linhas { get; } = new List<string>();

        public bool ShowPrintStatusDialog { get; set; } = true;

        public Margins Margins { get; set; }

        public event PrintDocumentEventHandler StartPrint;

        public string Texto => string.Join(Environment.NewLine, Linhas);

        /// <summary>Prints on the named printer, or the default one when the name is empty.</summary>
        public void Print(string printerName)
        {
            using (var doc = new PrintDocument())
            using (var fonte = new Font(FontFamily.GenericMonospace, 8f))
            {
                if (!string.IsNullOrEmpty(printerName))
                    doc.PrinterSettings.PrinterName = printerName;
                if (Margins != null)
                    doc.DefaultPageSettings.Margins = Margins;
                doc.PrintController = ShowPrintStatusDialog
                    ? new System.Windows.Forms.PrintControllerWithStatusDialog(new StandardPrintController())
                    : (PrintController)new StandardPrintController();
                StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));

                int proxima = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float altura = fonte.GetHeight(e.Graphics);
                    while (proxima < Linhas.Count && y + altura <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(Linhas[proxima++], fonte, Brushes.Black, e.MarginBounds.Left, y);
                        y += altura;
                    }
                    e.HasMorePages = proxima < Linhas.Count;
                };
                doc.Print();
            }
        }
    }
}
