using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;

namespace OBTETIX.NFeUtil.Telas
{
    /// <summary>
    /// Shows a printed document (DANFE, DAMDFE, DACTE) given as PDF: it can be opened in the
    /// system's PDF viewer or saved. The PDF is kept in a temporary file while the form is open.
    /// </summary>
    public partial class FormPreviewNFe : Form
    {
        private readonly string _arquivo;

        public FormPreviewNFe(Stream pdf)
        {
            InitializeComponent();
            _arquivo = Path.Combine(Path.GetTempPath(), $"Documento_{Guid.NewGuid():N}.pdf");
            if (pdf.CanSeek)
                pdf.Position = 0;
            using (var saida = File.Create(_arquivo))
                pdf.CopyTo(saida);
            labelArquivo.Text = _arquivo;
            FormClosed += (s, e) => File.Delete(_arquivo);
        }

        public void Abrir()
        {
            ShowDialog();
        }

        private void buttonAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(_arquivo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Não foi possível abrir o visualizador de PDF", DetalheErro: ex.ToString());
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            using (var dialogo = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = "Documento.pdf" })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    File.Copy(_arquivo, dialogo.FileName, true);
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
