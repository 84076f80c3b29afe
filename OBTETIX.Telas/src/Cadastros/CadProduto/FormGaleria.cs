/*
 * Lets the user view, add and soft-remove the images of a product's gallery, then hand the edited
 * list back through public properties. The constructor turns each ProdutoGaleriaFoto into an
 * Imagens entry, and GerarImagens redraws the tiles from that shared Imagens list after every
 * edit. Removing an image only sets Inativo, after a yes/no question and an access check. Adding
 * an image either reactivates an entry with the same idImagens or appends a new one. Confirming
 * builds Galeria from Imagens, matching ids against GaleriaOriginal, then sets Ok and closes.
 */
using DevExpress.XtraEditors;
using OBTETIX.Dialogos;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Telas.Cadastros.Imagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormGaleria : Form
    {
        public FormGaleria(List<ProdutoGaleriaFoto> galeriaDoProduto = null, string descricaoProduto = null)
        {
            InitializeComponent();

            Imagens = new List<Imagens>();
            labelDescricaoProduto.Text = descricaoProduto;

            // GaleriaOriginal stays null when the list is null or empty, and the confirm step
            // copes with that through its null-conditional lookup.
            if (galeriaDoProduto?.Count > 0)
            {
                GaleriaOriginal = galeriaDoProduto;

                foreach (ProdutoGaleriaFoto p in galeriaDoProduto)
                {
                    // Each entry is built from Getid(p.idImagens) and takes the gallery row's
                    // Inativo flag, so inactive photos stay in the list but are hidden.
                    Imagens i = new Imagens().Getid(p.idImagens);
                    i.Inativo = p.Inativo;

                    Imagens.Add(i);
                }
            }

            // Runs even with no gallery, so that the empty-state label is shown.
            GerarImagens();
        }

        private void GerarImagens()
        {
            try
            {
                // Tiles are rebuilt only while at least one image is active; if, for example, both
                // of two images are Inativo, the tile control is hidden and labelNenhuma is shown
                // instead.
                if (Imagens?.Where(n => !n.Inativo)?.Count() > 0)
                {
                    tileControlImagens.Groups[0].Items.Clear();

                    DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
                    superToolTip.Items.Add("Clique para remover");

                    // Inactive images still get a tile, only an invisible one, so the tiles follow
                    // the order of Imagens.
                    foreach (Imagens p in Imagens)
                    {
                        TileItem item = new TileItem
                        {
                            Image = p.Img(),
                            ItemSize = TileItemSize.Medium,
                            ImageScaleMode = TileItemImageScaleMode.ZoomInside,
                            ImageAlignment = TileItemContentAlignment.MiddleCenter,
                            Tag = p,
                            Visible = !p.Inativo,
                            SuperTip = superToolTip
                        };

                        // The handler captures this iteration's p, so a click marks that image
                        // inactive and redraws every tile; answering No or failing the access
                        // check leaves it unchanged.
                        item.ItemClick += delegate
                        {
                            if (MessageBoxPDV.Pergunta("Remover esta imagem?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                if (ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("PROD-REM-IMG-GALERIA", labelDescricaoProduto?.Text?.Trim()))
                                {
                                    p.Inativo = true;

                                    GerarImagens();
                                }
                            }
                        };

                        tileControlImagens.Groups[0].Items.Add(item);
                    }

                    tileControlImagens.Visible = true;
                    labelNenhuma.Visible = false;
                }
                else
                {
                    tileControlImagens.Visible = false;
                    labelNenhuma.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the tiles keep their last drawn state.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        public bool Ok { set; get; }

        public List<ProdutoGaleriaFoto> Galeria { get; set; }

        public List<ProdutoGaleriaFoto> GaleriaOriginal { get; set; }

        public List<Imagens> Imagens { get; set; }

        private void FormGaleria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                // Keys reach this handler because the form has KeyPreview set; F5 and F2 call the
                // button handlers with null arguments, which those handlers never read.
                buttonConfirmar_Click(null, null);
            }
            else if (e.KeyCode.Equals(Keys.F2))
            {
                buttonAddImagem_Click(null, null);
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty Imagens list nothing happens: Ok stays false and the form stays
                // open.
                if (Imagens?.Count > 0)
                {
                    Galeria = new List<ProdutoGaleriaFoto>();
                    foreach (Imagens p in Imagens)
                    {
                        ProdutoGaleriaFoto pf = new ProdutoGaleriaFoto();

                        ProdutoGaleriaFoto pgf = GaleriaOriginal?.FirstOrDefault(n => n.idImagens == p.idImagens);

                        pf.idImagens = p.idImagens;
                        pf.Inativo = p.Inativo;

                        // Only the first entry for a given idImagens keeps the original
                        // idProdutoGaleriaFoto. With ids [5, 5], the first row gets the matched
                        // row id and the second gets null; images not found in GaleriaOriginal
                        // also get null.
                        if (!Galeria.Any(n => n.idImagens == p.idImagens))
                        {
                            pf.idProdutoGaleriaFoto = pgf?.idProdutoGaleriaFoto;
                        }

                        Galeria.Add(pf);
                    }

                    Ok = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAddImagem_Click(object sender, EventArgs e)
        {
            try
            {
                FormSelecionarImagem formGaleria = new FormSelecionarImagem(null);
                formGaleria.ShowDialog();

                if (formGaleria.ImagemSelecionada != null)
                {
                    // Picking an image that is already listed reactivates it in place rather than
                    // adding it twice, so confirming can reuse its original gallery row.
                    Imagens img = Imagens.FirstOrDefault(n => n.idImagens == formGaleria.ImagemSelecionada.idImagens);
                    if (img != null)
                    {
                        Imagens[Imagens.IndexOf(img)].Inativo = false;
                    }
                    else
                    {
                        Imagens.Add(formGaleria.ImagemSelecionada);
                    }

                    GerarImagens();
                }

                formGaleria.Dispose();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Closes without setting Ok, so Galeria stays unset.
            Close();
        }
    }
}
