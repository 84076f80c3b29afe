// Stands in for DevExpress.XtraReports.UI reports and bands: the report engine is a renderer and is not rebuilt.
// A report holds its bands, data source, parameters and calculated fields; CreateDocument writes its text content
// (bands in order, the detail once per data row) into a plain printing system that prints, previews and designs plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin }

    public class Band : XRControl
    {
        public BandKind Kind { get; set; } = BandKind.Detail;

        /// <summary>Writes the band's controls for one row: controls at the same height share a line, left to right.</summary>
        internal virtual void Escrever(List<string> saida, object linha)
        {
            var itens = new List<(float y, float x, string texto)>();
            Coletar(this, PointF.Empty, linha, itens);
            foreach (var grupo in itens.GroupBy(i => (int)Math.Round(i.y)).OrderBy(g => g.Key))
                saida.AddRange(string.Join("  ", grupo.OrderBy(i => i.x).Select(i => i.texto)).Split('\n').Select(l => l.TrimEnd('\r')));
        }

        private static void Coletar(XRControl pai, PointF origem, object linha, List<(float, float, string)> itens)
        {
            foreach (var c in pai.Controls.Where(c => c.Visible))
            {
                var ponto = new PointF(origem.X + c.LocationF.X, origem.Y + c.LocationF.Y);
                var texto = c.Texto(linha);
                if (!string.IsNullOrEmpty(texto))
                    itens.Add((ponto.Y, ponto.X, texto));
                Coletar(c, ponto, linha, itens);
            }
        }
    }

    public class TopMarginBand : Band { public TopMarginBand() { Kind = BandKind.TopMargin; } }

    public class DetailBand : Band { public DetailBand() { Kind = BandKind.Detail; } }

    public class BottomMarginBand : Band { public BottomMarginBand() { Kind = BandKind.BottomMargin; } }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl dono;

        public BandCollection(XRControl dono) { this.dono = dono; }

        public Band this[BandKind kind] => this.FirstOrDefault(b => b.Kind == kind);

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = dono;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A band that has bands of its own and a data source (or a member of its parent's row) to repeat its detail over.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }

        [Browsable(false)] public BandCollection Bands { get; }
        [Browsable(false)] public object DataSource { get; set; }
        public string DataMember { get; set; }

        internal override IEnumerable<XRControl> Filhos => Bands;

        internal override void Escrever(List<string> saida, object linhaPai)
        {
            var linhas = Dados.Linhas(DataSource ?? linhaPai, DataMember).ToList();
            var bandas = Bands.Where(b => b.Visible).OrderBy(b => b.Kind).ToList();
            foreach (var b in bandas.Where(b => b.Kind < BandKind.Detail))
                b.Escrever(saida, linhas.FirstOrDefault());
            foreach (var linha in linhas)
                foreach (var b in bandas.Where(b => b.Kind == BandKind.Detail || b.Kind == BandKind.DetailReport))
                    b.Escrever(saida, linha);
            foreach (var b in bandas.Where(b => b.Kind > BandKind.DetailReport))
                b.Escrever(saida, linhas.LastOrDefault());
        }
    }

    public class DetailReportBand : XtraReportBase { public DetailReportBand() { Kind = BandKind.DetailReport; } }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Int64, Float, Double, Decimal, Boolean, Guid }

    public class CalculatedField
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField> { }

    /// <summary>What the code reaches a report through when it casts it: build, print and preview.</summary>
    public interface IReport : IDocumentSource
    {
        void CreateDocument();
        void Print(string printerName = "");
    }

    public class XtraReport : XtraReportBase, IReport
    {
        private bool documentoCriado;

        [Browsable(false)] public ParameterCollection Parameters { get; } = new ParameterCollection();
        [Browsable(false)] public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        [Browsable(false)] public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool RollPaper { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        /// <summary>Writes the report's text content into its printing system.</summary>
        public void CreateDocument()
        {
            PrintingSystem.Linhas.Clear();
            Escrever(PrintingSystem.Linhas, null);
            PrintingSystem.Margins = Margins;
            PrintingSystem.ShowPrintStatusDialog = ShowPrintStatusDialog;
            documentoCriado = true;
        }

        public void Print(string printerName = "")
        {
            if (!documentoCriado)
                CreateDocument();
            PrintingSystem.ShowPrintStatusDialog = ShowPrintStatusDialog;
            PrintingSystem.Print(printerName);
        }

        public void LoadLayout(Stream stream)
        {
            Layout.Carregar(this, stream);
            documentoCriado = false;
        }

        public void SaveLayoutToXml(Stream stream) => Layout.Salvar(this, stream);

        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            var relatorio = new XtraReport();
            relatorio.LoadLayout(stream);
            return relatorio;
        }

        internal void MostrarPreview()
        {
            if (!documentoCriado)
                CreateDocument();
            using (var form = new PrintPreviewForm(this))
                form.ShowDialog();
        }

        internal void MostrarDesigner()
        {
            using (var form = new XRDesignForm(this))
                form.ShowDialog();
            documentoCriado = false;
        }
    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowRibbonPreviewDialog(this IReport report) => ((XtraReport)report).MostrarPreview();
    }

    public static class XtraReportDesignerExtensions
    {
        public static void ShowRibbonDesignerDialog(this XtraReport report) => report.MostrarDesigner();
    }

    public class ReportPrintTool
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }

        public void ShowPreviewDialog() => report.MostrarPreview();
    }

    public class ReportDesignTool
    {
        public ReportDesignTool(XtraReport report) { Report = report; }

        public XtraReport Report { get; }

        public void ShowRibbonDesignerDialog() => Report.MostrarDesigner();
    }

    /// <summary>Reads a report's data: the rows of a source (lists, tables, list sources) and a row's fields by path.</summary>
    internal static class Dados
    {
        public static IEnumerable<object> Linhas(object fonte, string membro)
        {
            if (fonte == null)
                return new object[] { null };
            object lista;
            if (string.IsNullOrEmpty(membro))
                lista = ListBindingHelper.GetList(fonte);
            else if (fonte is IListSource || fonte is ITypedList)
                lista = ListBindingHelper.GetList(fonte, membro);
            else
                lista = Valor(fonte is IEnumerable e && !(fonte is string) ? e.Cast<object>().FirstOrDefault() : fonte, membro);
            if (lista is IEnumerable itens && !(lista is string))
                return itens.Cast<object>();
            return new[] { lista };
        }

        public static object Valor(object linha, string caminho)
        {
            foreach (var parte in caminho.Split('.'))
            {
                if (linha == null)
                    return null;
                var propriedade = TypeDescriptor.GetProperties(linha).Find(parte, true);
                if (propriedade == null)
                    return null;
                linha = propriedade.GetValue(linha);
            }
            return linha;
        }
    }
}
