/*
 * Handles a set of point-of-sale screen events: opening side dialogs for deliveries, price lookup,
 * exchanges, e-commerce and the invoice list, changing the salesperson, and guarding edits to a
 * sale item's description behind an access check. Grid edits go from ShowingEditor, which checks
 * permission before the editor opens, to CellValueChanged, which checks length and permission and
 * then stores the text in VendasCompleta.ListaProdutoSelecionados by nIten or restores it from
 * there. CustomDrawCell on the same grid tags kit items with a coloured badge chosen by the kit's
 * position in _listaDeProdutos. Advertising slides set their own timing and link cursor, help
 * actions open external pages, and a label reports pending invoices through BeginInvoke calls made
 * from a background task.
 */
using DataConexao.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Comercio.Properties;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Gertec;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelPropaganda;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Backup;
using OBTETIX.Conexao;
using OBTETIX.Telas.TelasPDV.TelaTroca;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.TelasEcommerce;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        private void tileItemADMEntregas_ItemClick(object sender, TileItemEventArgs e)
        {
            FormListaEntregas f = new FormListaEntregas();
            f.Abrir(this);
        }

        private void tileItemBuscaPreco_ItemClick(object sender, TileItemEventArgs e)
        {
            AbrirTelaConsultaPreco();
        }

        private void labelVendedor_Click(object sender, EventArgs e)
        {
            // The permission for changing the salesperson is checked before the selection dialog
            // opens; when ValidarFuncao returns false the handler stops and the current
            // salesperson is kept.
            if (!ValidarAcesso.ValidarFuncao("ALTERAÇÃO-DE-VENDEDOR", "Alteração de vendedor", false)) return;
            SelecionarVendedor();
        }
        /// <summary>
        /// Shows the user selection dialog and returns true only when a user was picked and stored
        /// in ConfiguracaoSistema.VendedorSelecionado; any exception is logged and reported as
        /// false.
        /// </summary>
        private bool SelecionarVendedor()
        {
            try
            {
                var alterou = false;
                var f = new FormSelecionarUsuario();
                f.ShowDialog();
                if (f.pessoaUsuarioSelecionado != null)
                {
                    ConfiguracaoSistema.VendedorSelecionado = f.pessoaUsuarioSelecionado;
                    RecarregarLabelTeladeVendas();
                    alterou = true;
                }

                f.Dispose();
                // The salesperson label is adjusted even when the dialog closed without a choice.
                AjustarLabelVendedor();
                return alterou;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }

        }

        /// <summary>
        /// Runs before any cell editor in the product grid opens; cancelling the event keeps the
        /// cell read-only when the VENDA-DESC-PROD check fails. The focused row's call code and
        /// description are passed as the detail text of that check.
        /// </summary>
        private void gridViewProdutosVenda_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var Linha = (ProdutoVenda)gridViewProdutosVenda.GetFocusedRow();
                if (!ValidarAcesso.ValidarFuncao("VENDA-DESC-PROD", $"Chamada:{Linha.ProdChamada} Descrição: {Linha.Descricao}", false))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// Only edits to the description column are handled. The entry in
        /// VendasCompleta.ListaProdutoSelecionados with the same nIten holds the accepted
        /// description, so every rejected edit copies the row's text back from it.
        /// </summary>
        private void gridViewProdutosVenda_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.Equals("Descricao"))
                {
                    var linha = (ProdutoVenda)gridViewProdutosVenda.GetFocusedRow();
                    string novadescricao = $"{e.Value}";

                    if (!string.IsNullOrEmpty(novadescricao))
                    {
                        // Example: typing "AB" (2 characters) restores the previous description
                        // and shows a hint under the grid; "ABC" goes on to the permission check.
                        if (novadescricao.Length < 3)
                        {
                            linha.Descricao = VendasCompleta.ListaProdutoSelecionados.FirstOrDefault(x => x.nIten == linha.nIten).DescricaoProduto;
                            DefinirToolTipLista(false, "A descrição do produto deve ter pelo menos 3 letras ou numeros");
                            toolTipControllerGrid.ShowHint("A descrição do produto deve ter pelo menos 3 letras ou numeros", gridControlProdutosVenda,
                                ToolTipLocation.BottomRight);
                        }
                        else
                        {

                            // A second permission check runs here, with both the row's description
                            // and the new text in its detail string; only when it passes is the
                            // new text stored.
                            if (ValidarAcesso.ValidarFuncao("VENDA-DESC-PROD", $"Chamada:{linha.ProdChamada} Descrição: {linha.Descricao} Desc.Alterada: {novadescricao}",
                                    false))
                            {
                                VendasCompleta.ListaProdutoSelecionados.FirstOrDefault(x => x.nIten == linha.nIten).DescricaoProduto = novadescricao;
                                // Refreshes the grid so it shows the values now held.
                                gridViewProdutosVenda.RefreshData();
                            }
                            else
                            {
                                linha.Descricao = VendasCompleta.ListaProdutoSelecionados.FirstOrDefault(x => x.nIten == linha.nIten).DescricaoProduto;
                            }
                        }
                    }
                    else
                    {
                        // An empty value is never stored; the row gets its previous description
                        // back and a hint explains why.
                        linha.Descricao = VendasCompleta.ListaProdutoSelecionados.FirstOrDefault(x => x.nIten == linha.nIten).DescricaoProduto;
                        DefinirToolTipLista(false, "A descrição não pode ficar fazia");
                        toolTipControllerGrid.ShowHint("A descrição não pode ficar fazia", gridControlProdutosVenda, ToolTipLocation.BottomRight);
                    }
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void labelOperador_Click(object sender, EventArgs e)
        {
            SolicitarUsuario();
        }

        private void gridControlProdutosVenda_VisibleChanged(object sender, EventArgs e)
        {
            // The panel with the logo is shown exactly while the product grid is hidden, and
            // hidden while the grid is visible.
            tableLayoutPanelSubGrid.Visible = !gridControlProdutosVenda.Visible;
        }

        /// <summary>
        /// Picks a logo that suits the picture box shape, with the licence's ProdutoPro flag
        /// choosing between two image sets.
        /// </summary>
        private void pictureBoxSubGrid_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (pictureBoxSubGrid.Width > pictureBoxSubGrid.Height)
                {
                    // Height as a percentage of width. Example: 300 high by 400 wide gives 75,
                    // above 50, so the upright logo is used; 150 by 400 gives 37.5 and selects the
                    // horizontal one. The decimal casts avoid integer division, which would give 0
                    // here.
                    var pro = (decimal)pictureBoxSubGrid.Height / (decimal)pictureBoxSubGrid.Width * 100;
                    if (pro > 50)
                    {
                        pictureBoxSubGrid.Image = LicencaAtivacao.ProdutoPro ? Resources.LogoPDVPROCinza : Resources.LogoIXBETIACinza;
                    }
                    else
                    {
                        pictureBoxSubGrid.Image = LicencaAtivacao.ProdutoPro ? Resources.LogoPDVPDVCinzaOrizontal : Resources.LogoPDVCinzaOrizontal;
                    }
                }
                else
                {
                    // Square or taller boxes use the upright logo.
                    pictureBoxSubGrid.Image = LicencaAtivacao.ProdutoPro ? Resources.LogoPDVPROCinza : Resources.LogoIXBETIACinza;
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void imageSliderPropaganda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the slider changes image, its timing comes from the TeltaRia object held in
        /// the image Tag: Duracao is in seconds, so 5 becomes an AutoSlideInterval of 5000 ms.
        /// </summary>
        private void imageSliderPropaganda_ImageChanged(object sender, ImageChangedEventArgs e)
        {
            try
            {
                // An empty image list ends the handler before the current image is read.
                if (imageSliderPropaganda.Images?.Count <= 0) return;
                var propaganda = (TeltaRia)imageSliderPropaganda.CurrentImage.Tag;
                imageSliderPropaganda.AutoSlideInterval = propaganda.Duracao * 1000;
                imageSliderPropaganda.AutoSlide = AutoSlide.Forward;
                imageSliderPropaganda.ScrollButtonFadeAnimationTime = 600;
                // Only slides with a link get the hand cursor and tooltip, matching the
                // double-click handler, which opens that link.
                if (!String.IsNullOrEmpty(propaganda.Link))
                {
                    imageSliderPropaganda.Cursor = Cursors.Hand;
                    toolTipControllerPDV.SetToolTip(imageSliderPropaganda, "Clique 2x para mais informações!");
                }
                else
                {
                    toolTipControllerPDV.SetToolTip(imageSliderPropaganda, null);
                    imageSliderPropaganda.Cursor = Cursors.Default;
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void tileItemTroca_ItemClick(object sender, TileItemEventArgs e)
        {
            TrocaDeMercadoria();
        }
        /// <summary>
        /// Does nothing while the exchange tile is hidden or disabled, so other callers follow the
        /// same state as the tile. ValidarModeloDocumento runs again after the exchange dialog
        /// closes.
        /// </summary>
        private void TrocaDeMercadoria()
        {
            try
            {
                if (!tileItemTroca.Visible || !tileItemTroca.Enabled) return;
                var fTroca = new FormTrocaDeMercadoria(null);
                fTroca.ShowDialog();
                fTroca.Dispose();
                ValidarModeloDocumento();
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void imageSliderPropaganda_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (imageSliderPropaganda.Images?.Count <= 0) return;
                var propaganda = (TeltaRia)imageSliderPropaganda.CurrentImage.Tag;
                if (!String.IsNullOrEmpty(propaganda.Link))
                {
                    // Process.Start with the link text passes it to the operating system shell,
                    // which opens it with the default handler.
                    Process.Start(propaganda.Link);
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void tileItemWooCommerce_ItemClick(object sender, TileItemEventArgs e)
        {
            FormEcommerce f = new FormEcommerce();
            f.Abrir(this);
        }

        /// <summary>
        /// Draws a small coloured "kit" image in the description cell of rows that belong to a kit;
        /// rows with an empty IdKit are left to the default drawing.
        /// </summary>
        private void gridViewProdutosVenda_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.Equals("Descricao"))
                {
                    var linha = (ProdutoVenda)((GridView)sender).GetRow(e.RowHandle);

                    if (string.IsNullOrEmpty(linha.IdKit))
                    {
                        return; //Não faz nada
                    }

                    TextEditViewInfo info = (TextEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                    Font fonte = new Font("Segoe WP", 11f);

                    // Distinct kit ids from _listaDeProdutos, in order of first appearance, index
                    // the colour list: with kits A and B, rows of B get Estilo.ListaDeCores[1].
                    // With only one distinct id, or an index past the end of the colour list, the
                    // first colour is used.
                    var lis = _listaDeProdutos?.Select(n => n.IdKit).Distinct().ToList();

                    var r = Estilo.ListaDeCores.FirstOrDefault();

                    if (lis.Count > 1)
                    {
                        var id = lis.FirstOrDefault(n => n == linha.IdKit);

                        var ind = lis.IndexOf(id);

                        if (Estilo.ListaDeCores.Count > ind)
                        {
                            r = Estilo.ListaDeCores[ind];
                        }
                    }

                    // The text "kit" is rendered to an image in white on the chosen colour and
                    // scaled by Redimensionar; the original is disposed only when scaling returned
                    // a different object, so the same image is not disposed twice.
                    Image image = "kit".ToImage(fonte, Color.White, r);
                    fonte.Dispose();

                    Image kit = image.Redimensionar(12);
                    if (!ReferenceEquals(kit, image)) image.Dispose();

                    // The badge is attached, the cell is laid out and drawn with it, then detached
                    // and disposed, so each draw builds and releases its own image; setting
                    // Handled keeps the grid from drawing the cell a second time.
                    info.ContextImage = kit;
                    info.CalcViewInfo(e.Graphics);
                    e.DefaultDraw();
                    e.Handled = true;
                    info.ContextImage = null;
                    kit.Dispose();
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        private void labelAjuda_Click(object sender, EventArgs e)
        {
            AbrirAjuda();
        }

        private void FormPdv_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            AbrirAjuda();
        }

        private void FormPdv_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            AbrirAjuda();
        }

        private void pictureBoxChat_Click(object sender, EventArgs e)
        {
            AbrirAjudaChat();
        }

        private void pictureBoxWhatsapp_Click(object sender, EventArgs e)
        {
            AbrirAjudaWhatsApp();
        }

        /// <summary>
        /// Offers three help options in a choice dialog; the returned text is compared with the
        /// same strings, so any other result, such as the cancel choice, does nothing.
        /// </summary>
        private void AbrirAjuda()
        {
            var chat = "Chat";
            var whatsapp = "WhatsApp";
            var telefone = "Telefone";

            var op = new List<string>
                {
                    chat,
                    whatsapp,
                    telefone
                };

            var opescolhida = MessageBoxPDV.Escolha("Opções de ajuda", "Cancelar", op, MessageBoxIcon.Question);

            if (opescolhida == chat)
            {
                AbrirAjudaChat();
            }
            else if (opescolhida == whatsapp)
            {
                AbrirAjudaWhatsApp();
            }
            else if (opescolhida == telefone)
            {
                AbrirAjudaTelefone();
            }
        }

        private static void AbrirAjudaChat()
        {
            Process.Start("https://support.example/chat");
        }

        private void AbrirAjudaWhatsApp()
        {
            // The message text carries the contents of LabelIdComputador, with spaces already
            // URL-encoded as %20, so the message includes the identifier shown on that label.
            Process.Start($"https://api.whatsapp.com/send?phone=5500000000000&text=Dados%20de%20cliente%20{LabelIdComputador.Text}");
        }

        private static void AbrirAjudaTelefone()
        {
            Process.Start(@"https://support.example/contato");
        }

        /// <summary>
        /// Shows or hides the pending-invoice warning. The wording is singular for exactly one
        /// invoice and plural otherwise, e.g. 3 gives "Existem 3 notas pendentes, verifique!".
        /// Every label change is posted to the UI thread with BeginInvoke, because the work runs on
        /// a thread-pool task; when ativar is false the label is only hidden.
        /// </summary>
        private async Task AvisoNotasPendentesDeEnvio(long notasPendentes, bool ativar = true)
        {
            if (ativar)
            {
                await Task.Run(() =>
                {
                    if (notasPendentes == 1)
                    {
                        labelAvisoNotasPendentesDeEnvio.BeginInvoke((Action)(() =>
                        {
                            labelAvisoNotasPendentesDeEnvio.Text = $"Existe {notasPendentes} nota pendente, verifique!";
                        }));
                    }
                    else
                    {
                        labelAvisoNotasPendentesDeEnvio.BeginInvoke((Action)(() =>
                        {
                            labelAvisoNotasPendentesDeEnvio.Text = $"Existem {notasPendentes} notas pendentes, verifique!";
                        }));
                    }

                    labelAvisoNotasPendentesDeEnvio.BeginInvoke((Action)(() =>
                    {
                        labelAvisoNotasPendentesDeEnvio.Visible = true;
                    }));
                }).ConfigureAwait(true);
            }
            else
            {
                labelAvisoNotasPendentesDeEnvio.BeginInvoke((Action)(() =>
                {
                    labelAvisoNotasPendentesDeEnvio.Visible = false;
                }));
            }
        }

        private void labelAvisoNotasPendentesDeEnvio_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the invoice query form with the argument 4 and disposes it once the dialog
                // closes.
                using (var f = new FormConsultaNfeNfCe(4))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
