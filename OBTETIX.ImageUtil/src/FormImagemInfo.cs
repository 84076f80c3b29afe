using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.ImageUtil
{
    /// <summary>
    /// Shows an image in a window of its own, with its size in pixels in the title.
    /// </summary>
    public class FormImagemInfo : Form
    {
        public FormImagemInfo(Image imagem)
        {
            Text = imagem == null ? "Imagem" : $"Imagem {imagem.Width} x {imagem.Height}";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 360);
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = imagem, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }
}
