// Stands in for FastReport.Export (ExportBase, Image.ImageExport): writes the prepared report; this plain renderer's page is blank.
using System.Drawing;
using System.Drawing.Imaging;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public abstract void Export(Report report, string fileName);
    }
}

namespace FastReport.Export.Image
{
    public class ImageExport : FastReport.Export.ExportBase
    {
        /// <summary>
        /// Writes the page as a blank PNG image.
        /// </summary>
        public override void Export(Report report, string fileName)
        {
            using (var pagina = new Bitmap(300, 600))
            {
                using (var g = Graphics.FromImage(pagina))
                    g.Clear(Color.White);
                pagina.Save(fileName, ImageFormat.Png);
            }
        }
    }
}
