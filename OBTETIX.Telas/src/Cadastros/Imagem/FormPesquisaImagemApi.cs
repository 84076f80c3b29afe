using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Imagem
{
    /// <summary>
    /// Looks the text up in the image catalogue and shows what comes back; a click on a picture
    /// leaves it in ImagemSelecionada and closes. Pictures that cannot be downloaded are skipped.
    /// </summary>
    public class FormPesquisaImagemApi : Form
    {
        private readonly string _busca;

        public System.Drawing.Image ImagemSelecionada { get; private set; }

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanelImagens;
        private Label labelNadaEncontrado;

        public FormPesquisaImagemApi(string busca)
        {
            InitializeComponent();
            _busca = busca;
            Text = "Imagens para: " + busca;
        }

        private async void FormPesquisaImagemApi_Load(object sender, EventArgs e)
        {
            try
            {
                var imagens = await new ApiPDV().PesquisarImagem(_busca);
                using (var cliente = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                {
                    foreach (var imagem in imagens ?? new System.Collections.Generic.List<ImagemApi>())
                    {
                        try
                        {
                            var bytes = await cliente.GetByteArrayAsync(imagem.url);
                            if (IsDisposed) return;
                            var foto = System.Drawing.Image.FromStream(new MemoryStream(bytes));
                            var caixa = new PictureBox { Image = foto, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(150, 150), Cursor = Cursors.Hand, Margin = new Padding(5) };
                            caixa.Click += (s, a) => { ImagemSelecionada = foto; DialogResult = DialogResult.OK; Close(); };
                            flowLayoutPanelImagens.Controls.Add(caixa);
                        }
                        catch (Exception ex)
                        {
                            LogPdv.Instance.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            if (!IsDisposed)
                labelNadaEncontrado.Visible = flowLayoutPanelImagens.Controls.Count == 0;
        }

        private void FormPesquisaImagemApi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            flowLayoutPanelImagens = new FlowLayoutPanel();
            labelNadaEncontrado = new Label();
            SuspendLayout();

            flowLayoutPanelImagens.AutoScroll = true;
            flowLayoutPanelImagens.Dock = DockStyle.Fill;
            flowLayoutPanelImagens.Name = "flowLayoutPanelImagens";

            labelNadaEncontrado.Dock = DockStyle.Top;
            labelNadaEncontrado.Font = new Font("Segoe WP", 13.25F);
            labelNadaEncontrado.ForeColor = Color.IndianRed;
            labelNadaEncontrado.Name = "labelNadaEncontrado";
            labelNadaEncontrado.Size = new Size(640, 30);
            labelNadaEncontrado.Text = "Nenhuma imagem encontrada";
            labelNadaEncontrado.Visible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(660, 500);
            Controls.Add(flowLayoutPanelImagens);
            Controls.Add(labelNadaEncontrado);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPesquisaImagemApi";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FormPesquisaImagemApi_Load);
            KeyDown += new KeyEventHandler(FormPesquisaImagemApi_KeyDown);
            ResumeLayout(false);
        }
    }
}
