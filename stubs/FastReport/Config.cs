// Stands in for FastReport.Utils.Config: the renderer's settings; this plain renderer shows no progress window either way.
namespace FastReport.Utils
{
    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }
}
