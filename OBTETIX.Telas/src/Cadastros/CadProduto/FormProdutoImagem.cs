/*
 * Shows a product's pictures with a thumbnail strip on the left and one large image with
 * description, price and stock on the right. The product constructor gathers images into _imagens,
 * GerarImagens turns them into thumbnail tiles and shows the first, and ParseImagemTela fills the
 * large view and stores the shown image in pictureBoxImagem.Tag. Thumbnail clicks, the arrow
 * labels and the Left/Right keys all go through ParseImagemTela, and ValidarProximaAnterior then
 * sets which arrows are visible from the shown image's position in _imagens. Each Imagens carries
 * its display text in Info: 0 description, 1 grade text, 2 formatted price, 3 formatted stock.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormProdutoImagem : Form
    {
        /// <summary>
        /// Product, stock, price and unit passed in by the caller; only the product constructor
        /// sets them, and CarregarImagens reads them.
        /// </summary>
        private Model.Produto.Produto _produto;
        private ProdutoQtd _produtoQtd;
        private ProdutoPreco _preco;
        private ProdutoUnidade _unidade;
        private List<Model.ModelNoBD.GradeSelecionada> _gradeSelecionada;
        private List<ProdutoGrade> _grades;
        /// <summary>
        /// Ordered list the thumbnails, the arrows and keyboard navigation all index into; it stays
        /// empty in the single-image mode.
        /// </summary>
        private List<Imagens> _imagens = new List<Imagens>();
        /// <summary>
        /// Height passed to Redimensionar for the large image.
        /// </summary>
        private int alturaImagem = 240;

        public FormProdutoImagem(Model.Produto.Produto produto, ProdutoQtd estoque, ProdutoPreco preco, ProdutoUnidade unidade)
        {
            InitializeComponent();
            _produto = produto;
            _produtoQtd = estoque;
            _preco = preco;
            _unidade = unidade;
            CarregarImagens();
        }

        /// <summary>
        /// Single-image mode: hides the thumbnail panel and shows the given image's Info as is, so
        /// _imagens stays empty and the arrows keep their hidden designer state.
        /// </summary>
        public FormProdutoImagem(Imagens img)
        {
            InitializeComponent();

            panelMiniatura.Visible = false;
            pictureBoxImagem.BackgroundImage = img.Img().Redimensionar(alturaImagem, true,true);
            labelInfo.Text = img.Info[0] + " " + img.Info[1];
            labelPreco.Text = img.Info[2];
            labelQuantidade.Text = img.Info[3];
        }

        /// <summary>
        /// Builds _imagens in a fixed order, grade images first, then the product's main image,
        /// then gallery images, before handing the list to GerarImagens.
        /// </summary>
        private void CarregarImagens()
        {
            try
            {
                // With no product nothing is loaded, so the form opens with an empty view.
                if (_produto == null)
                    return;

                _grades = new ProdutoGrade().Get(_produto.IdProduto, false);

                // Grades without an image id are skipped, so not every grade has a thumbnail.
                if (_grades?.Count > 0)
                {
                    _gradeSelecionada = new GradeSelecionada().GerarLista(_grades);
                    foreach (var grade in _gradeSelecionada)
                    {

                        if (!String.IsNullOrEmpty(grade.idImagens))
                        {
                            var img = new Imagens().Getid(grade.idImagens);
                            img.Info[0] = _produto.Descricao;
                            img.Info[1] = grade.Descricao;
                            img.Info[2] = grade.PrecoVenda.ToString("C");
                            // The stock text uses the unit's decimal places; with CasasDecimais 3
                            // the format is "N3", so 12.5 prints with three decimals.
                            img.Info[3] = grade.Qtd.ToString($"N{_unidade.CasasDecimais}");
                            _imagens.Add(img);
                        }

                    }
                }

                if (!String.IsNullOrEmpty(_produto.idImagens))
                {
                    var img = new Imagens().Getid(_produto.idImagens);
                    img.Info[0] = _produto.Descricao;
                    // When the product has grades the main image gets an empty price, which
                    // ParseImagemTela later shows as "PREÇO NA GRADE".
                    img.Info[2] = _grades?.Count > 0 ? "" : _preco.PrecoVenda.ToString("C");
                    img.Info[3] = _produtoQtd.Qtd.ToString($"N{_unidade.CasasDecimais}");
                    _imagens.Add(img);
                }

                var modelGaleria = new ProdutoGaleriaFoto().GetImagens(_produto.IdProduto);

                if (modelGaleria?.Count > 0)
                {
                    // Drops gallery entries with the same id as the main image, which was added
                    // just above, so it does not appear twice.
                    modelGaleria.RemoveAll(n => n.idImagens == _produto?.idImagens);
                    // Only gallery images get the product-level description, price and stock here;
                    // grade images added earlier keep their own values, and Info[1] is kept.
                    _imagens.AddRange(modelGaleria);
                    foreach (var img in modelGaleria)
                    {
                        img.Info[0] = _produto.Descricao;
                        img.Info[2] = _grades?.Count > 0 ? "" : _preco.PrecoVenda.ToString("C");
                        img.Info[3] = _produtoQtd.Qtd.ToString($"N{_unidade.CasasDecimais}");
                    }
                }
                GerarImagens(_imagens);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the tiles in list order, putting each Imagens in the tile's Tag for the click
        /// handler; an empty or null list leaves the tiles and view untouched.
        /// </summary>
        private void GerarImagens(List<Imagens> imagens)
        {
            try
            {
                if (imagens?.Count > 0)
                {

                    tileControlMiniatura.Groups[0].Items.Clear();

                    foreach (var img in imagens)
                    {
                        var item = new TileItem();
                        item.Image = img.Img();
                        item.ItemSize = TileItemSize.Wide;
                        item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                        item.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
                        item.ImageAlignment = TileItemContentAlignment.MiddleCenter;
                        item.Tag = img;
                        item.Text = img.Info[1];
                        tileControlMiniatura.Groups[0].Items.Add(item);
                    }
                    tileControlMiniatura.Visible = true;

                    // Shows the first entry of the _imagens field.
                    var primeiraImagem = _imagens.FirstOrDefault();
                    ParseImagemTela(primeiraImagem);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// Fills the large view from one image and stores it in pictureBoxImagem.Tag, which the
        /// arrow logic reads to find the current position.
        /// </summary>
        private void ParseImagemTela(Imagens img)
        {
            try
            {
                pictureBoxImagem.BackgroundImage = img.Img().Redimensionar(alturaImagem, true,true);
                labelInfo.Text = img.Info[0] + " " + img.Info[1];
                // "PREÇO NA GRADE" replaces the price only when the product has grades and this
                // image has no price of its own, which holds for main and gallery images in that
                // case.
                labelPreco.Text = (_grades?.Count > 0 && String.IsNullOrEmpty(img.Info[2])) ? "PREÇO NA GRADE" : img.Info[2];
                labelQuantidade.Text = img.Info[3];
                pictureBoxImagem.Tag = img;

                ValidarProximaAnterior();
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Finds the current position by matching idImagens, so if two entries share an id the
        /// first one's position is used.
        /// </summary>
        private void ValidarProximaAnterior()
        {
            try
            {
                var atual = (Imagens)this.pictureBoxImagem.Tag;
                var current = _imagens.FirstOrDefault(n => n.idImagens == atual.idImagens);
                var indexOfCurrent = _imagens.IndexOf(current);

                // Example with three images: index 0 shows only the next arrow, index 2 only the
                // previous arrow, index 1 both.
                if (_imagens.Count == 1)
                {
                    labelImagemAnterior.Visible = false;
                    labelProximaImagem.Visible = false;
                }
                else if (indexOfCurrent == 0)
                {
                    labelImagemAnterior.Visible = false;
                    labelProximaImagem.Visible = true;
                }
                else if (indexOfCurrent == _imagens.Count - 1)
                {
                    labelProximaImagem.Visible = false;
                    labelImagemAnterior.Visible = true;
                }
                else
                {
                    labelProximaImagem.Visible = true;
                    labelImagemAnterior.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void tileControlMiniatura_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var img = (Imagens)e.Item.Tag;
                ParseImagemTela(img);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The form's KeyPreview lets it receive these keys before the focused control.
        /// </summary>
        private void FormProdutoImagem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;

                    case Keys.Left:
                        // Arrow keys reuse the click handlers with null arguments, so the same
                        // visibility guard limits movement at the list ends.
                        this.labelImagemAnterior_Click(null, null);
                        break;

                    case Keys.Right:
                        this.labelProximaImagem_Click(null, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelProximaImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // The visibility check is the bound check: the next arrow is hidden on the last
                // image, so the increment below cannot pass the end of the list.
                if (!labelProximaImagem.Visible)
                    return;

                var atual = (Imagens)this.pictureBoxImagem.Tag;
                var current = _imagens.FirstOrDefault(n => n.idImagens == atual.idImagens);
                var indexOfCurrent = _imagens.IndexOf(current);
                indexOfCurrent++;
                ParseImagemTela(_imagens[indexOfCurrent]);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelImagemAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous arrow is hidden on the first image, so the decrement below cannot
                // go below zero.
                if (!labelImagemAnterior.Visible)
                    return;

                var atual = (Imagens)this.pictureBoxImagem.Tag;
                var current = _imagens.FirstOrDefault(n => n.idImagens == atual.idImagens);
                var indexOfCurrent = _imagens.IndexOf(current);
                indexOfCurrent--;
                ParseImagemTela(_imagens[indexOfCurrent]);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

    }
}
