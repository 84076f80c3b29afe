/*
 * Handles the point-of-sale screen's buttons and menu. It removes a sale item after a confirmation
 * and an access check, and saves the cancellation for pre-sales, conditional sales and quotes. It
 * opens the main menu and the cash-closing dialog, applies the global configuration to which tiles
 * and buttons are shown, changes or resets the screen logo, and refreshes the cash register and
 * operator labels. After each modal dialog the open cash register is read again into the shared
 * `caixa` field, and RecarregarLabelTeladeVendas runs so the labels match it. Item removal works
 * on the shared VendasCompleta state and ends by either cancelling the sale or reloading the
 * product display.
 */
using OBTETIX.Model.Configuracao;
using System;
using System.Linq;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using System.Drawing.Imaging;
using OBTETIX.Model.Venda;
using System.Drawing;
using OBTETIX.Gertec;
using System.Windows.Forms;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Apis;
using OBTETIX.Estilo;
using static OBTETIX.Estilo.Estilo;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.AcertoFiscal;
using System.Linq.Expressions;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        public void ClickButtonRemoverItemVenda(object sender, EventArgs e)
        {
            RemoverProdutoDaVenda();
        }

        /// <summary>
        /// Returns false when no item is found, the user declines or access is denied; otherwise it
        /// returns true, even when the quote branch below reverts the cancellation. With
        /// itemARemover null the focused grid row is used. With validarAcesso false the prompt, the
        /// access check and the clearing of the grid filter are all skipped.
        /// </summary>
        private bool RemoverProdutoDaVenda(ProdutoVenda itemARemover = null , bool validarAcesso = true)
        {
            if (itemARemover == null)
            {
                itemARemover = (ProdutoVenda)gridViewProdutosVenda.GetFocusedRow();
            }

            if (itemARemover == null)
            {
                return false;
            }

            // Text passed to the access validator to describe the item, in the form
            // "{ProdChamada}-{Descricao} Qtd: {Quantidade} Valor: {Total}".
            var descAcesso = $"{itemARemover.ProdChamada}-{itemARemover.Descricao} Qtd: {itemARemover.Quantidade} Valor: {itemARemover.Total}";

            // The default button is the second one ("Não"), and any answer other than Yes aborts
            // the removal.
            if (validarAcesso && MessageBoxPDV.Pergunta("Deseja remover o item da venda?", "Remover item da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
            {
                return false;
            }

            // The access check for VENDA-REMOVER-ITEM runs only after the user has confirmed.
            if (validarAcesso && !ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", descAcesso, false))
            {
                return false;
            }

            //Buscar o item na lista de produtos selecionados e cancela


            var produtoencontrado = VendasCompleta.ListaProdutoSelecionados.FirstOrDefault(a => a.nIten.Equals(itemARemover.nIten));
            // The item is matched by nIten and flagged as cancelled rather than removed, so later
            // counts in this method filter on Cancelado.
            produtoencontrado.Cancelado = true;

            // Pre-sales and conditional sales already have saved VendasItens, so the matching
            // saved item needs a stock movement and a saved cancellation.
            if (!string.IsNullOrEmpty(VendasCompleta?.VendasPreVenda?.idPreVenda) || !string.IsNullOrEmpty(VendasCompleta?.VendasCondicional?.idVendasCondicional))
            {
                if (VendasCompleta.VendasItens.Any(n => n.nIten.Equals(itemARemover.nIten)))
                {
                    // The default note names the pre-sale; it is replaced below when a conditional
                    // sale is present.
                    var obs = $"Item removida da Pre-Venda {VendasCompleta?.VendasPreVenda?.Numero} - {VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial ?? string.Empty }";
                    var vendaItem = VendasCompleta.VendasItens.FirstOrDefault(n => n.nIten.Equals(itemARemover.nIten));

                    if (!string.IsNullOrEmpty(VendasCompleta?.VendasCondicional?.idVendasCondicional))
                    {
                        obs = $"Retorno produto em condicional {VendasCompleta?.VendasCondicional?.idVendasCondicional} - {VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial ?? string.Empty}";
                    }

                    // Quantity movement carrying the saved item's quantity (0 when no item
                    // matches), its ids, the selected company and the current time. It is posted
                    // before the saved item is flagged as cancelled and sent with Put.
                    var movimentacao = new OBTETIX.Model.Produto.ProdutoQtd()
                    {
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Descricao = obs,
                        DataMovimentacao = DateTime.Now,
                        IdProduto = vendaItem?.idProduto,
                        Qtd = vendaItem?.Quantidade ?? 0,
                        idUsuario = vendaItem?.idUsuario,
                        IdProdutoGrade = vendaItem?.idProdutoGrade,
                        idVendasItens = vendaItem?.idVendasItens
                    };

                    movimentacao.Post(true);
                    vendaItem.Cancelado = true;
                    vendaItem.Put();
                }

                // When no uncancelled selected item is left, the pre-sale, if present, is marked
                // cancelled and released with MarcarUso(false), and a new sale is started. A null
                // list makes the comparison false, so nothing happens then.
                if (VendasCompleta?.ListaProdutoSelecionados?.Where(b => !b.Cancelado)?.Count() <= 0)
                {
                    if (VendasCompleta.VendasPreVenda != null)
                    {
                        VendasCompleta.VendasPreVenda.Cancelada = true;
                        VendasCompleta.VendasPreVenda.MarcarUso(false);
                    }
                    IniciarVenda();
                }
            }

            if (validarAcesso)
            {
                // Clears the grid search text after an interactive removal.
                gridViewProdutosVenda.FindFilterText = string.Empty;
            }

            //Caso for orçamento verifica se foi cancelado todos os produtos e se for cancela o orçamento

            if (VendasCompleta?.VendasOrcamento != null)
            {
                // The uncancelled count is taken over the saved items and includes this item. With
                // a count of 3 the item is cancelled and saved. With 1, it is the last item, and
                // VerificaRemoverProdutoOrcamento decides. With 0, or when that check refuses, the
                // earlier in-memory flag is reverted and a warning is shown.
                var vendaItem = VendasCompleta.VendasItens.FirstOrDefault(n => n.nIten.Equals(produtoencontrado.nIten));
                var count = VendasCompleta.VendasItens.Count(n => !n.Cancelado);

                if (vendaItem != null)
                {
                    if (count > 1)
                    {
                        vendaItem.Cancelado = true;
                        vendaItem.Put();
                    }
                    else if (count == 1 && VerificaRemoverProdutoOrcamento())
                    {
                        vendaItem.Cancelado = true;
                        vendaItem.Put();
                    }
                    else
                    {
                        produtoencontrado.Cancelado = false;
                        MessageBoxPDV.Atencao("Produto não pode ser cancelado pois cancelaria o orçamento.");
                    }
                }
            }

            // When VendaOrcamentoCancelada is set, the whole sale is cancelled; otherwise only the
            // product display is reloaded.
            if (VendaOrcamentoCancelada)
            {
                CancelarVenda();
            }
            else
            {
                RecarregarInformacoesProdutoTela();
            }

            return true;
        }

        private void BtnFinalizarVenda_Click(object sender, EventArgs e)
        {
            FinalizarVenda();
        }

        private void BtnCancelVenda_Click(object sender, EventArgs e)
        {
            CancelarVenda();
        }

        private void BtnCadastros_Click(object sender, EventArgs e)
        {
            AbrirMenu();
        }

        /// <summary>
        /// Does nothing while a sale is being finalized. Outside the homologation environment the
        /// menu button must also be visible and enabled; in homologation that check is skipped.
        /// Exceptions are logged, not shown.
        /// </summary>
        private void AbrirMenu()
        {
            try
            {
                if (StatusFinalizandoVenda)
                {
                    return;
                }

                if (!ConfiguracaoSistema._configuracoes.CfgServico.tpAmb.Equals(DFe.Classes.Flags.TipoAmbiente.Homologacao))
                {
                    if (!ButtonMenu.Visible || !ButtonMenu.Enabled)
                    {
                        return;
                    }
                }

                // The certificate serial is read before the menu opens, so a change made inside
                // the menu triggers ValidarCertificado(false) afterwards.
                var serialCertificadoAntigo = ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial;

                var frmMenu = new OBTETIX.Telas.FormMenu();
                frmMenu.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frmMenu.Dispose();

                if (serialCertificadoAntigo != ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial)
                {
                    ValidarCertificado(false);
                }

                // Reapplies the configuration, reads the open cash register again and refreshes
                // the labels, so the screen reflects whatever the menu changed.
                AplicarConfiguracaoGlobal();

                this.caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto();

                RecarregarLabelTeladeVendas();
                textBoxProdutoIncluir.Focus();
            }
            catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Maps configuration flags to visibility. With no configuration most features are hidden,
        /// but panelDesconto defaults to visible. The recharge tile also requires the recharge
        /// license.
        /// </summary>
        private void AplicarConfiguracaoGlobal()
        {
            try
            {
                tileItemValePresente.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false;
                ButtonBuscarPreVenda.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComPreVenda ?? false;
                AplicarEstiloBotaoPreVenda();

                if (OBTETIX.ValidaProduto.LicencaAtivacao.ProdutoRecarga)
                {
                    tileItemRecarga.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComRecarga ?? false;
                }
                else
                {
                    tileItemRecarga.Visible = false;
                }

                tileItemOrcamentos.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrcamento ?? false;
                panelAlterarPreco.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AlterarPrecoNaVenda ?? false;
                panelDesconto.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AlterarDescontoNaVenda ?? true;
                tileItemOs.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrdemDeServico ?? false;

                // Partial payment is offered only for pre-sales, and only when the conclude button
                // is visible and table control is enabled.
                if (VendasCompleta?.VendasPreVenda != null)
                {
                    buttonPagamentoParcial.Visible = BtnConcluirVenda.Visible && (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComControleDeMesa ?? false);
                }
                else
                {
                    buttonPagamentoParcial.Visible = false;
                }

                // During a conditional sale the quote and conditional buttons are hidden, whatever
                // the configuration says.
                if (VendasCompleta?.VendasCondicional != null)
                {
                    buttonOrcamento.Visible = false;
                    buttonCondicional.Visible = false;
                }
                else
                {
                    buttonOrcamento.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrcamento ?? false;
                    buttonCondicional.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComCondicional ?? false;
                }
            } catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        private void AplicarEstiloBotaoPreVenda()
        {
            try
            {
                // The icon shows whether pre-sales are table-type (block icon) or list-type.
                if (ConfiguracaoSistema._configuracoes.PreVendaTipoMesa)
                {
                    ButtonBuscarPreVenda.BackgroundImage = Comercio.Properties.Resources.IconePreVendaBloco;
                }
                else
                {
                    ButtonBuscarPreVenda.BackgroundImage = Comercio.Properties.Resources.IconePreVendaLista;
                }
            } catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        public void BtnNfeNfce_Click(object sender, EventArgs e)
        {
            AbrirTelaConsultaNfeNfCe();
        }

        private void BtnEncerrarCaixa_Click(object sender, EventArgs e)
        {
            AbriEncerramentoDeCaixa();
        }

        /// <summary>
        /// Returns early when the button is disabled or no cash register is open. After the dialog
        /// the register is read again, because closing it can leave `caixa` null, and the labels
        /// then show "Caixa Fechado".
        /// </summary>
        private void AbriEncerramentoDeCaixa()
        {
            if (!ButtonEncerrarCaixa.Enabled)
            {
                return;
            }

            caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto();
            if (caixa == null)
            {
                return;
            }

            new FormEncerramentoCaixa(false, caixa).Abrir(this);

            this.caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto();

            RecarregarLabelTeladeVendas();
            textBoxProdutoIncluir.Focus();
        }

        /// <summary>
        /// The chosen PNG is resized with TamanhoMaximoPDV, stored as Base64 in the global
        /// configuration and saved with Put. It is then decoded back from that Base64, so the
        /// screen shows exactly what was stored.
        /// </summary>
        private void AlterarLogoEmpresa(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter = "Image Files(*.png;)|*.png"
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string Base64 = Image.FromFile(dlg.FileName).TamanhoMaximoPDV().ToBase64(ImageFormat.Png);
                ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV = Base64;
                ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                PictureLogoEmpresa.Image = OBTETIX.ImageUtil.ImageUtil.FromBase64(Base64);
            }
        }

        /// <summary>
        /// Clears the stored logo and shows the bundled one, using the Pro variant when that
        /// license is active. Errors are shown to the user instead of logged.
        /// </summary>
        private void VoltarLogoEmpresa(object sender, EventArgs e)
        {
            try
            {
                ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV = string.Empty;
                ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                PictureLogoEmpresa.Image = OBTETIX.ValidaProduto.LicencaAtivacao.ProdutoPro ? Comercio.Properties.Resources.LogoPDVOrizontalPro : Comercio.Properties.Resources.LogoOrizontal;
            }
            catch (Exception exception)
            {
                MessageBoxPDV.Show(exception.Message, "Alterar imagem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A user whose PessoaUsuario.Caixa is false gets the cash labels hidden and the cash
        /// buttons shown as disabled. A null user, person or flag makes the expression false, so
        /// the enabled branch runs.
        /// </summary>
        private void RecarregarLabelTeladeVendas()
        {
            try
            {
                if ((!ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa) ?? false)
                {
                    labelNumeroCaixa.Visible = false;
                    labelDataAbertura.Visible = false;
                    pictureBox2.Visible = false;
                    pictureBox3.Visible = false;
                    BtnDesativado(ButtonSangriaSuprimento);
                    BtnDesativado(ButtonListarVendas);
                    BtnDesativado(ButtonEncerrarCaixa);
                    BtnDesativado(ButtonRecebimentoCrediario);
                    tileItemValePresente.Enabled = false;
                    tileItemRecarga.Enabled = false;
                }
                else
                {
                    labelNumeroCaixa.Visible = true;
                    labelDataAbertura.Visible = true;
                    pictureBox2.Visible = true;
                    pictureBox3.Visible = true;
                    BtnPretoPdv(ButtonMenu);
                    BtnSelecionar(ButtonListarVendas);
                    BtnVerdeEscuro(ButtonRecebimentoCrediario);
                    BtnRoxoEscuro(ButtonSangriaSuprimento);
                    BtnLaranjaClaro(ButtonEncerrarCaixa);
                    tileItemValePresente.Enabled = true;
                    tileItemRecarga.Enabled = true;
                }

                ValidarEmpresaMei();

                ButtonBuscarPreVenda.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComPreVenda ?? false;

                toolTipControllerPDV.SetTitle(labelVendedor, "Vendedor");
                toolTipControllerPDV.SetToolTip(labelVendedor, "Clique para alterar");

                toolTipControllerPDV.SetTitle(labelImgVendedor, "Vendedor");
                toolTipControllerPDV.SetToolTip(labelImgVendedor, "Clique para alterar");
                // Shows the selected seller when there is one, otherwise the logged-in user.
                if (ConfiguracaoSistema.VendedorSelecionado != null)
                    labelVendedor.Text = $"{ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario?.Nome}";
                else
                    labelVendedor.Text = $"{ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Nome}";

                labelDescricaoProduto.Text = caixa == null ? "Caixa Fechado" : "Caixa Aberto";
                labelOperador.Text = $"{ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Nome}";
                labelNumeroCaixa.Text = "Número do Caixa: " + caixa?.NumeroCaixa;
                // With no open register, `caixa?.` yields null, so the number and date labels show
                // only their prefixes. Otherwise "G" formats the opening date and time in the
                // current culture.
                labelDataAbertura.Text = "Data de Abertura: " + caixa?.DataAbertura.ToString("G");
                AjustarLabelVendedor();
            }
            catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }
    }
}
