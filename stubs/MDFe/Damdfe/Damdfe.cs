// Stands in for the DAMDFE of the MDFe library (MDFe.Damdfe.Base, MDFe.Damdfe.Fast): a plain renderer that takes the manifest the
// code hands it and gives a blank report, one blank PDF page.
using System.IO;
using System.Text;
using MDFe.Classes.Retorno;

namespace MDFe.Damdfe.Base
{
    public class ConfiguracaoDamdfe
    {
        public byte[] Logomarca { get; set; }
        public bool DocumentoEncerrado { get; set; }
        public bool DocumentoCancelado { get; set; }
        public string Desenvolvedor { get; set; }
        public bool QuebrarLinhasObservacao { get; set; }
    }
}

namespace MDFe.Damdfe.Fast
{
    using Base;

    public class DamdfeFrMDFe
    {
        /// <summary>Takes the document and settings to print; the blank report uses neither.</summary>
        public DamdfeFrMDFe(MDFeProcMDFe proc, ConfiguracaoDamdfe config, string arquivoRelatorio)
        {
        }

        /// <summary>Writes one blank A4 page as PDF; the stream is left open.</summary>
        public void ExportarPdf(Stream saida)
        {
            var objetos = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posicoes = new int[objetos.Length];
            for (var i = 0; i < objetos.Length; i++)
            {
                posicoes[i] = pdf.Length;
                pdf.Append($"{i + 1} 0 obj\n{objetos[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objetos.Length + 1}\n0000000000 65535 f \n");
            foreach (var posicao in posicoes)
                pdf.Append($"{posicao:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objetos.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            var bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            saida.Write(bytes, 0, bytes.Length);
            saida.Flush();
        }
    }
}
