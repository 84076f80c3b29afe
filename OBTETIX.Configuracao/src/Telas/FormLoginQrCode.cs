/*
 * Shows the given QR code image and token text in a fixed dialog; clicking the token copies it to
 * the clipboard with a hint, and Escape closes it.
 */
namespace OBTETIX.Configuracao.Telas
{
    public partial class FormLoginQrCode : System.Windows.Forms.Form
    {


        //construtor
        public FormLoginQrCode(
           System.Drawing.Image QRcODE,
           string token64)
        {
            // Must run first, because it creates the picture box and label assigned below.
            InitializeComponent();

            //carrega imagem
            this.pictureBoxQrCode.BackgroundImage = QRcODE;
            //carrega token
            this.labelToken.Text = token64;
        }

        private void FormLoginQrCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Escape))
            {
                this.Close();
            }
        }


        //copia token
        private void labelToken_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetDataObject(this.labelToken.Text);
            this.toolTipController1.ShowHint("Copiado", this.labelToken.Text, DevExpress.Utils.ToolTipLocation.BottomLeft);
        }
    }
}
