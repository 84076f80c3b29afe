// Stands in for FastReport.Report, Base and PrintSettings: a report that this plain renderer prepares as one blank page.
using FastReport.Export;

namespace FastReport
{
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
    }

    /// <summary>
    /// An object of a report; Report is the report it belongs to (for the report itself, itself).
    /// </summary>
    public abstract class Base
    {
        public Report Report => this as Report;
    }

    public class Report : Base
    {
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public bool Prepared { get; private set; }

        public bool Prepare()
        {
            Prepared = true;
            return true;
        }

        public void Export(ExportBase export, string fileName)
        {
            if (!Prepared)
                Prepare();
            export.Export(this, fileName);
        }
    }
}
