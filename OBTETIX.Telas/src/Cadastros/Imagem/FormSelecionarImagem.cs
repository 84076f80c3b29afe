/*
 * Shows stored images as tiles and lets the user pick one: double-clicking a tile sets
 * ImagemSelecionada and closes the form, so the caller reads that field once the dialog has
 * closed. Searches go through BuscarImagens, which passes the model's results to GerarImagens to
 * rebuild the tiles. The constructor searches with 20 and user searches with 50. New images can
 * come from a file, a webcam capture, a URL or an internet search dialog. Each new image replaces
 * the grid as a single tile, ready to be double-clicked. When a search finds nothing and the
 * search box has text, GerarImagens opens the internet search on its own.
 */
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.WebCam;
using System.Drawing;
using OBTETIX.ConexoesSignalr;

namespace OBTETIX.Telas.Cadastros.Imagem
{
    /// <summary>
    /// Tela para pesquisar e selecionar imagens, com opções para cadastrar novas imagens
    /// </summary>
    public partial class FormSelecionarImagem : Form
    {
        /// <summary>
        /// Stays null unless a tile is double-clicked, so closing by Escape or Sair returns no
        /// image.
        /// </summary>
        public Imagens ImagemSelecionada = null;
        public FormSelecionarImagem(string entrarPesquisando = null)
        {
            InitializeComponent();
            textBoxPesquisa.Text = entrarPesquisando;
            // entrarPesquisando may be null; it is passed to GetPesquisa unchanged, unlike user
            // searches, which skip empty text.
            BuscarImagens(entrarPesquisando, 20);
        }

        /// <summary>
        /// Executa a busca no banco de Dados
        /// </summary>
        /// <param name="p">Texto digitado na caixa pesquisa</param>
        private void BuscarImagens(string p, int v)
        {
            try
            {
                // Any exception is logged and the grid is left as it was, with no message shown to
                // the user.
                var imagens = new OBTETIX.Model.ImagensModel.Imagens().GetPesquisa(p, v);
                GerarImagens(imagens);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Mostra as imagen no controle com GroupItens
        /// </summary>
        private void GerarImagens(List<Model.ImagensModel.Imagens> imagens)
        {
            try
            {

                // The null-conditional makes a null list compare as false, so null and empty
                // results both take the no-results branch.
                if (imagens?.Count > 0)
                {
                    // Groups[0] is the single designer-created tileGroup; clearing it makes new
                    // results replace old ones rather than append.
                    tileControlImagens.Groups[0].Items.Clear();

                    foreach (var item in imagens)
                    {
                        // Tag carries the model object so the double-click handler can get it back
                        // without a lookup.
                        var tileItem = new TileItem()
                        {
                            Image = item.Img(),
                            ItemSize = TileItemSize.Medium,
                            ImageScaleMode = TileItemImageScaleMode.Squeeze,
                            ImageAlignment = TileItemContentAlignment.MiddleCenter,
                            Tag = item
                        };
                        tileControlImagens.Groups[0].Items.Add(tileItem);
                    }
                    tileControlImagens.Visible = true;
                    labelNenhuma.Visible = false;
                }
                else
                {
                    tileControlImagens.Visible = false;
                    // With text in the box and nothing found, the internet search dialog opens
                    // instead of only showing the message, and the label keeps its current text.
                    if (!textBoxPesquisa.Text.IsEmpty())
                    {
                        BuscarImagemGoogle();
                    }
                    else
                    {
                        labelNenhuma.Text = $"Nenhum resultado";
                    }
                    labelNenhuma.Visible = true;

                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void FormSelecionarImagem_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while the search box has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }

        private void tileControlImagens_ItemDoubleClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Tag was set to an Imagens in GerarImagens; a null tag leaves the form open.
                var imagem = (Imagens)e.Item.Tag;
                if (imagem == null)
                    return;
                ImagemSelecionada = imagem;
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter on an empty box does nothing, so the current tiles stay.
                if (textBoxPesquisa.Text.IsEmpty())
                    return;

                BuscarImagens(textBoxPesquisa.Text, 50);
            }
        }

        private void ButtonPesquisarImagem_Click(object sender, EventArgs e)
        {
            if (textBoxPesquisa.Text.IsEmpty())
                return;

            BuscarImagens(textBoxPesquisa.Text, 50);
        }

        private void buttonNovaImagemArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Every way of adding an image returns silently when LiberarCadastro is false;
                // this includes the internet search that GerarImagens starts on its own.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;

                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Image Files(*.png;*.png;*.jpg;*.bmp;*.jpeg)|*.png;*.jpg;*.bmp;*.jpeg";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The file image is passed through TamanhoMaximoPDV and stored as base64 PNG
                    // whatever its source format. SafeFileName gives the name without its folder,
                    // which becomes the description.
                    var img = ImageUtil.ImageUtil.TamanhoMaximoPDV(System.Drawing.Image.FromFile(open.FileName));
                    string im64 = ImageUtil.ImageUtil.ToBase64(img, System.Drawing.Imaging.ImageFormat.Png);

                    var foto = new Model.ImagensModel.Imagens()
                    {
                        Descricao = open.SafeFileName,
                        Imagen = im64,
                    };
                    foto.Post();
                    // Showing only the new record lets the user select it at once with a
                    // double-click.
                    GerarImagens(new List<Imagens>() { foto });
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonWebCam_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;

                var form = new FormCapturaWebCam();
                form.ShowDialog();
                // A null imgCapturado means the capture dialog closed without a picture, so
                // nothing is added.
                if (form.imgCapturado != null)
                {
                    form.imgCapturado = ImageUtil.ImageUtil.TamanhoMaximoPDV(form.imgCapturado);
                    string im64 = ImageUtil.ImageUtil.ToBase64(form.imgCapturado, System.Drawing.Imaging.ImageFormat.Png);

                    var nomeimagem = MessageBoxPDV.Input("Nome da Imagem", "Digite o nome da Imagem", "", false, 50, 1, false, false, "Confirme", true, false);
                    // An empty name cancels the whole operation: the captured image is not posted
                    // or shown.
                    if (string.IsNullOrEmpty(nomeimagem))
                        return;

                    var foto = new Model.ImagensModel.Imagens()
                    {
                        Descricao = nomeimagem,
                        Imagen = im64,
                    };
                    foto.Post();
                    GerarImagens(new List<Imagens>() { foto });
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonNovaImagemUrl_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;

                string url = MessageBoxPDV.Input("Imagem por URL", "Digite a URL da imagem", "", false, 1000, 1, false, false, "Confirme", true, false);
                if (string.IsNullOrEmpty(url))
                    return;

                // Unlike the other sources, the record comes from ByURL and Post is not called
                // here.
                var foto = new Model.ImagensModel.Imagens().ByURL(url);

                GerarImagens(new List<Imagens>() { foto });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImageGoogle_Click(object sender, EventArgs e)
        {
            BuscarImagemGoogle();
        }

        private void BuscarImagemGoogle()
        {

            try
            {
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;

                // The trimmed search text is both the query passed to the dialog and, below, the
                // description of the saved image.
                var im = new FormPesquisaImagemApi(textBoxPesquisa.Text.Trim());
                im.ShowDialog();
                if (im.ImagemSelecionada != null)
                {
                    String im64 = ImageUtil.ImageUtil.ToBase64(ImageUtil.ImageUtil.TamanhoMaximoPDV(im.ImagemSelecionada), System.Drawing.Imaging.ImageFormat.Png);

                    var foto = new Model.ImagensModel.Imagens()
                    {
                        Descricao = textBoxPesquisa.Text.Trim(),
                        Imagen = im64,
                    };
                    foto.Post();
                    GerarImagens(new List<Imagens>() { foto });
                }
                im.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Closing here leaves ImagemSelecionada null, which the caller takes to mean no selection.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
