// Stands in for NFe.Danfe.Fast of the NFe library (DanfeFrNfe, DanfeFrNfce, DanfeFrEvento): a plain renderer that takes the
// documents the code hands it and gives a blank report: a blank PDF page, a blank preview, nothing sent to a printer.
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;
using NFe.Classes;
using NFe.Classes.Servicos.Consulta;
using NFe.Danfe.Base.NFCe;
using NFe.Danfe.Base.NFe;

namespace NFe.Danfe.Fast
{
    public abstract class DanfeBase
    {
        public Report Relatorio { get; } = new Report();

        public void Imprimir(bool exibirDialogo = true, string impressora = "")
        {
            Relatorio.PrintSettings.ShowDialog = exibirDialogo;
            if (!string.IsNullOrEmpty(impressora))
                Relatorio.PrintSettings.Printer = impressora;
            Relatorio.Prepare();
        }

        public void Visualizar(bool modal = true)
        {
            Relatorio.Prepare();
            var janela = new Form { Text = "DANFE", Width = 400, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var previa = new PreviewControl { Dock = DockStyle.Fill };
            previa.AddTab(Relatorio, "DANFE");
            janela.Controls.Add(previa);
            if (modal)
                using (janela)
                    janela.ShowDialog();
            else
                janela.Show();
        }

        public void ExportarPdf(string arquivo)
        {
            using (var saida = File.Create(arquivo))
                ExportarPdf(saida);
        }

        /// <summary>Writes one blank page as PDF; the stream is left open.</summary>
        public void ExportarPdf(Stream saida)
        {
            Relatorio.Prepare();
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

namespace NFe.Danfe.Fast.NFe
{
    public class DanfeFrNfe : DanfeBase
    {
        public DanfeFrNfe(nfeProc proc, ConfiguracaoDanfeNfe configuracaoDanfeNfe, string desenvolvedor = "")
        {
        }
    }

    public class DanfeFrEvento : DanfeBase
    {
        public DanfeFrEvento(nfeProc proc, procEventoNFe procEventoNFe, ConfiguracaoDanfeNfe configuracaoDanfeNfe, string desenvolvedor = "")
        {
        }
    }
}

namespace NFe.Danfe.Fast.NFCe
{
    public class DanfeFrNfce : DanfeBase
    {
        public DanfeFrNfce(nfeProc proc, ConfiguracaoDanfeNfce configuracaoDanfeNfce, string cIdToken, string csc)
        {
        }
    }
}
