// Stands in for the DACTE of the CTe library (CTe.Dacte.Base, CTe.Dacte.Fast): a plain renderer that takes the document the code
// hands it and gives a blank report: one blank PDF page, a blank preview window.
using System.IO;
using System.Text;
using System.Windows.Forms;
using CTe.Classes;

namespace CTe.Dacte.Base
{
    public class ConfiguracaoDacte
    {
        public byte[] Logomarca { get; set; }
        public bool DocumentoCancelado { get; set; }
        public string Desenvolvedor { get; set; }
        public bool QuebrarLinhasObservacao { get; set; }
    }
}

namespace CTe.Dacte.Fast
{
    using Base;

    public class DacteFrCte
    {
        /// <summary>Takes the document and settings to print; the blank report uses neither.</summary>
        public DacteFrCte(cteProc proc, ConfiguracaoDacte config, string arquivoRelatorio)
        {
        }

        public void Visualizar(bool modal = true)
        {
            var janela = new Form { Text = "DACTE", Width = 600, Height = 800, StartPosition = FormStartPosition.CenterScreen };
            if (modal)
                using (janela)
                    janela.ShowDialog();
            else
                janela.Show();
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
