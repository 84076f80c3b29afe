// Stands in for DevExpress.XtraGrid.Views.Printing (DevExpress is not served here): prints a view's shown rows and writes them to an .xlsx file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Printing
{
    /// The captions, widths, values and texts of the rows to print or export.
    internal sealed class PrintTable
    {
        internal List<string> Captions = new List<string>();
        internal List<int> Widths = new List<int>();
        internal List<List<object>> Rows = new List<List<object>>();
        internal List<List<string>> Texts = new List<List<string>>();
        internal bool PrintHeader = true;
    }

    internal static class TablePrinter
    {
        static PrintDocument Document(string title, PrintTable t)
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Grid" : title };
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics; var m = e.MarginBounds;
                using (var font = new Font("Arial", 8f))
                using (var bold = new Font("Arial", 8f, FontStyle.Bold))
                {
                    int y = m.Top, rowH = font.Height + 6;
                    float total = Math.Max(1, t.Widths.Sum());
                    var xs = new List<int> { m.Left };
                    foreach (var w in t.Widths) xs.Add(xs.Last() + (int)(m.Width * w / total));
                    if (next == 0 && !string.IsNullOrEmpty(title)) { g.DrawString(title, bold, Brushes.Black, m.Left, y); y += bold.Height + 8; }
                    void Line(IList<string> cells, Font f)
                    {
                        for (int i = 0; i < cells.Count && i + 1 < xs.Count; i++)
                        {
                            var r = new Rectangle(xs[i], y, xs[i + 1] - xs[i], rowH);
                            g.DrawRectangle(Pens.Gray, r);
                            TextRenderer.DrawText(g, cells[i], f, Rectangle.Inflate(r, -2, 0), Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                        }
                        y += rowH;
                    }
                    if (t.PrintHeader) Line(t.Captions, bold);
                    while (next < t.Texts.Count && y + rowH <= m.Bottom) Line(t.Texts[next++], font);
                    e.HasMorePages = next < t.Texts.Count;
                }
            };
            return doc;
        }

        internal static void ShowPreview(IWin32Window owner, string title, PrintTable t)
        {
            using (var dlg = new PrintPreviewDialog { Document = Document(title, t), Width = 900, Height = 700 })
                dlg.ShowDialog(owner);
        }

        internal static void Print(string title, PrintTable t)
        {
            using (var dlg = new PrintDialog { Document = Document(title, t) })
                if (dlg.ShowDialog() == DialogResult.OK) dlg.Document.Print();
        }

        /// Writes the rows as text separated by the culture's list separator, with the captions first.
        internal static void ExportToCsv(string path, PrintTable t)
        {
            var sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            string Q(string s) => s == null ? "" : s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var lines = new[] { string.Join(sep, t.Captions.Select(Q)) }.Concat(t.Texts.Select(r => string.Join(sep, r.Select(Q))));
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        /// Writes the rows as a plain A4 PDF: captions in bold, then one line per row, columns as wide as their share of the page.
        internal static void ExportToPdf(string path, string title, PrintTable t)
        {
            const float left = 30, top = 810, bottom = 30, width = 535, line = 11;
            float total = Math.Max(1, t.Widths.Sum());
            var xs = new List<float> { left };
            foreach (var w in t.Widths) xs.Add(xs.Last() + width * w / total);
            string Esc(string s) => (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
            string Cells(IList<string> cells, float y, string font)
            {
                var sb = new StringBuilder();
                for (int i = 0; i < cells.Count && i + 1 < xs.Count; i++)
                {
                    int max = Math.Max(1, (int)((xs[i + 1] - xs[i]) / 4.2f));
                    var c = cells[i] ?? "";
                    sb.Append($"BT /{font} 8 Tf {xs[i].ToString(CultureInfo.InvariantCulture)} {y.ToString(CultureInfo.InvariantCulture)} Td ({Esc(c.Length > max ? c.Substring(0, max) : c)}) Tj ET\n");
                }
                return sb.ToString();
            }
            var pages = new List<string>();
            var page = new StringBuilder(); float yy = top;
            if (!string.IsNullOrEmpty(title)) { page.Append($"BT /F2 11 Tf {left} {yy} Td ({Esc(title)}) Tj ET\n"); yy -= line * 2; }
            if (t.PrintHeader) { page.Append(Cells(t.Captions, yy, "F2")); yy -= line; }
            foreach (var r in t.Texts)
            {
                if (yy < bottom) { pages.Add(page.ToString()); page.Clear(); yy = top; if (t.PrintHeader) { page.Append(Cells(t.Captions, yy, "F2")); yy -= line; } }
                page.Append(Cells(r, yy, "F1")); yy -= line;
            }
            pages.Add(page.ToString());
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            var enc = Encoding.GetEncoding(1252);
            foreach (var p in pages)
            {
                objs.Add($"<< /Length {enc.GetByteCount(p)} >>\nstream\n{p}endstream");
                objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {objs.Count} 0 R >>");
                kids.Add($"{objs.Count} 0 R");
            }
            objs[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids)}] /Count {kids.Count} >>";
            using (var s = File.Create(path))
            {
                var offsets = new List<long>();
                void W(string x) { var b = enc.GetBytes(x); s.Write(b, 0, b.Length); }
                W("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++) { offsets.Add(s.Position); W($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
                long xref = s.Position;
                W($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
                foreach (var o in offsets) W($"{o:D10} 00000 n \n");
                W($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            }
        }

        /// Writes one worksheet: the captions, then each row, numbers as numbers and the rest as the shown text.
        internal static void ExportToXlsx(string path, PrintTable t)
        {
            string Col(int i) { var s = ""; for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s; return s; }
            string Cell(int r, int c, object v, string text)
            {
                var refr = Col(c) + r;
                if (v is int || v is long || v is decimal || v is double || v is float || v is short || v is byte)
                    return $"<c r=\"{refr}\"><v>{Convert.ToString(v, CultureInfo.InvariantCulture)}</v></c>";
                return $"<c r=\"{refr}\" t=\"inlineStr\"><is><t xml:space=\"preserve\">{SecurityElement.Escape(text ?? "")}</t></is></c>";
            }
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            sheet.Append("<row r=\"1\">").Append(string.Concat(t.Captions.Select((c, i) => Cell(1, i, null, c)))).Append("</row>");
            for (int r = 0; r < t.Rows.Count; r++)
                sheet.Append($"<row r=\"{r + 2}\">").Append(string.Concat(t.Rows[r].Select((v, i) => Cell(r + 2, i, v, t.Texts[r][i])))).Append("</row>");
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false))) w.Write(p.Value);
        }
    }
}
