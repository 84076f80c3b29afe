/*
 * Handles user events of the point-of-sale form and the mode switches they trigger. The seller
 * label, row colours and the product grid's type-to-filter all react to the current sale held in
 * VendasCompleta. The condicional and orçamento toggles share PanelGridPrincipal, labelVales and
 * the sale's flags. Each toggle switches the other mode off before changing its own, and passes
 * the sale to ControleVenda.Backup after its flag changes. The vale presente, recarga and O.S.
 * actions run only while their tile is visible and enabled, and moving the window reloads
 * settings, at most once every two seconds, while the sale has no items.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas;
using OBTETIX.Telas.Recarga;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    partial class FormPdv : Form
    {
        /// <summary>
        /// Rebuilds the seller label and its tooltip from the sellers of the non-cancelled items,
        /// and leaves the label untouched when the sale has no items. Example: items sold by "ana",
        /// "ANA" and "bruno" give the distinct upper-case logins ANA and BRUNO. The label then
        /// reads "ANA + 1" and the tooltip lists both names on separate lines.
        /// </summary>
        private void AjustarLabelVendedor()
        {
            try
            {
                if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                {
                    // Nothing changes unless a seller is selected in the system configuration,
                    // even when the items carry their own sellers.
                    PessoaUsuario vendededorSelecionado = ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario;
                    if (vendededorSelecionado == null) { return; }
                    List<PessoaUsuario> vendedoresAdicionados = VendasCompleta?.ListaProdutoSelecionados?.Where(n => !n.Cancelado)?.Select(n => n?.Vendedor)?.ToList();
                    if (vendedoresAdicionados == null) { return; }
                    // Upper-casing before Distinct merges logins that differ only in case.
                    string[] nomesVendedores = vendedoresAdicionados?.Select(n => n?.Login?.ToUpper())?.Distinct()?.ToArray();
                    // When every item is cancelled, the array is empty and the label falls back to
                    // the selected seller's login, kept in its original case.
                    if (nomesVendedores != null && nomesVendedores.Length > 0)
                    {
                        toolTipControllerPDV.AllowHtmlText = true;

                        if (nomesVendedores != null && nomesVendedores.Length > 1) { labelVendedor.Text = $"{nomesVendedores?.First()} + {nomesVendedores?.Length - 1}"; }
                        else { labelVendedor.Text = $"{nomesVendedores?.First()}"; }

                        string tooltip = string.Join("\n", nomesVendedores.Distinct());

                        string title = "Vendedores desta venda";
                        // The tooltip title names the document the sale came from, checking O.S.
                        // first, then orçamento, then pré-venda. A plain sale keeps the generic
                        // title.
                        if (VendasCompleta?.OrdemDeServico != null) { title = $"Vendedores da O.S. Nº {VendasCompleta?.OrdemDeServico?.Numero}"; }
                        else if (VendasCompleta?.VendasOrcamento != null) { title = $"Vendedores do Orçamento. Nº {VendasCompleta?.VendasOrcamento?.Numero}"; }
                        else if (VendasCompleta?.VendasPreVenda != null) { title = $"Vendedores da Pré Venda Nº{VendasCompleta?.VendasPreVenda?.Numero}"; }

                        // The label and its icon get the same title and text, so hovering either
                        // one shows the seller list.
                        toolTipControllerPDV.SetTitle(labelVendedor, title);
                        toolTipControllerPDV.SetToolTip(labelImgVendedor, tooltip);

                        toolTipControllerPDV.SetTitle(labelImgVendedor, title);
                        toolTipControllerPDV.SetToolTip(labelVendedor, tooltip);
                    }
                    else { labelVendedor.Text = $"{vendededorSelecionado?.Login}"; }
                }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Colours each grid row from the flags of its ProdutoVenda. The checks don't exclude each
        /// other and later ones overwrite earlier colours, so precedence runs negative stock, then
        /// promotion, then service, then vale troca. For example, a promotional item with negative
        /// stock shows in light red, and every marked row uses the same font.
        /// </summary>
        private void gridViewProdutosVenda_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ProdutoVenda produtoVenda = (ProdutoVenda)gridViewProdutosVenda.GetRow(e.RowHandle);
                // A null row keeps the grid's default appearance.
                if (produtoVenda == null) { return; }
                if (produtoVenda.ValeTroca)
                {
                    e.Appearance.Font = fonteValeTroca;
                    e.Appearance.ForeColor = Estilo.AmareloEscuro;
                }
                if (!string.IsNullOrEmpty(produtoVenda.IdServico))
                {
                    e.Appearance.Font = fonteValeTroca;
                    e.Appearance.ForeColor = Estilo.AzulEscuro;
                }
                if (produtoVenda.Promocao)
                {
                    e.Appearance.Font = fonteValeTroca;
                    e.Appearance.ForeColor = Estilo.VerdeEscuro;
                }
                if (produtoVenda.EstoqueNegativo)
                {
                    e.Appearance.Font = fonteValeTroca;
                    e.Appearance.ForeColor = Estilo.VermelhoClaro;
                }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Opens the voucher list, preferring the selected vale troca list over gift vouchers. When
        /// both lists are empty or null, the click does nothing.
        /// </summary>
        private void labelValesPresentes_Click(object sender, System.EventArgs e)
        {
            if (VendasCompleta != null)
            {
                if (VendasCompleta.ListaValeTrocaSelecionado?.Count > 0)
                {
                    ExForm.Abrir(new FormVales(VendasCompleta.ListaValeTrocaSelecionado, this), this);
                }
                else if (VendasCompleta.ListaValePresente?.Count > 0)
                {
                    ExForm.Abrir(new FormVales(VendasCompleta.ListaValePresente, this), this);
                }
            }
        }

        /// <summary>
        /// Refused whenever the vale presente tile is hidden or disabled, whoever calls it.
        /// </summary>
        private void NovoValePresente()
        {
            try
            {
                // Errors in this block are logged and also shown to the operator under the "Abrir
                // Vale Presente" caption; the outer handler only logs.
                try
                {
                    if (!tileItemValePresente.Enabled || !tileItemValePresente.Visible) { return; }
                    // The till is looked up first, and an opening dialog is offered if none is
                    // found.
                    if (caixa == null) { caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto(); }
                    // The till found or opened is kept in the caixa field, so later calls skip
                    // both lookups once a till is known.
                    if (caixa == null) { caixa = OBTETIX.Telas.TelasPDV.Util.AbrirCaixa.Abrir(); }
                    if (caixa == null) { MessageBoxPDV.Atencao("Nenhum caixa aberto!", Text); return; }
                    ExForm.Abrir(new OBTETIX.Telas.TelasPDV.FormSangriaSuprimento(true), this);
                    textBoxProdutoIncluir.Focus();
                }
                catch (Exception ex) { LogPdv.Instance.Error(ex); MessageBoxPDV.Show(ex.Message, "Abrir Vale Presente"); }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        private void buttonCondicional_Click(object sender, EventArgs e) { AtivarDesativarCondicional(); }

        /// <summary>
        /// The button-state check applies to every caller, not only clicks on the button.
        /// </summary>
        private void AtivarDesativarCondicional()
        {
            try
            {
                if (buttonCondicional.Visible && buttonCondicional.Enabled)
                {
                    // Only lines marked as vale troca make this true.
                    if (VendasCompleta.ListaProdutoSelecionados != null && VendasCompleta.ListaProdutoSelecionados.Any(n => n?.ValeTroca != null))
                    {
                        MessageBoxPDV.Atencao("Você deve desmarcar o vale troca antes de continuar!");
                        return;
                    }
                    if (VendasCompleta.ListaValePresente?.Count > 0)
                    {
                        MessageBoxPDV.Atencao("Remova os vales presentes antes de continuar!");
                        return;
                    }

                    // Condicional and orçamento exclude each other. An active orçamento is
                    // switched off first, which runs its own stock-access check; when that check
                    // keeps orçamento on, condicional is left as it was. Otherwise condicional is
                    // toggled.
                    if (VendasCompleta.GerandoOrcamento) { AtivarDesativarOrcamento(); }
                    if (VendasCompleta.GerandoOrcamento) { return; }
                    if (VendasCompleta.GerandoCondicional) { DesativarCondicional(); }
                    else { AtivarCondicional(); }
                }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Puts the form into condicional mode: the grid panel gains a border and a turquoise
        /// background, and the button tooltip switches to the deactivate text. labelVales stops
        /// acting as the voucher link and shows a bold CONDICIONAL banner, with no icon and no hand
        /// cursor.
        /// </summary>
        private void AtivarCondicional()
        {
            PanelGridPrincipal.BorderStyle = BorderStyle.FixedSingle;
            PanelGridPrincipal.BackColor = Color.FromArgb(26, 188, 156);

            toolTipPDV.SetToolTip(buttonCondicional, "Desativar condicional [ALT + C]");
            buttonCondicional.BackColor = Estilo.VerdeTurquesaClaro;
            buttonCondicional.BackgroundImage = Properties.Resources.IconCondicional;

            labelVales.Visible = true;
            labelVales.Text = "CONDICIONAL";
            labelVales.ForeColor = Color.FromArgb(26, 188, 156);
            labelVales.Cursor = Cursors.Default;
            labelVales.Font = new Font("Segoe WP", 13f, FontStyle.Bold);
            labelVales.Image = null;
            toolTipPDV.SetToolTip(labelVales, "");

            // The flag is set after the visual changes and before ControleVenda.Backup, so the
            // sale handed to the backup already carries the new mode.
            VendasCompleta.GerandoCondicional = true;
            OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
        }

        /// <summary>
        /// Reverses AtivarCondicional and restores labelVales to its hidden voucher-link look:
        /// orange text, gift icon, hand cursor and tooltip. DesativarOrcamento restores the same
        /// look, but this method runs no stock permission check.
        /// </summary>
        private void DesativarCondicional()
        {
            PanelGridPrincipal.BorderStyle = BorderStyle.None;
            PanelGridPrincipal.BackColor = Color.FromArgb(240, 240, 240);

            toolTipPDV.SetToolTip(buttonCondicional, "Ativar condicional [ALT + C]");
            buttonCondicional.BackColor = Color.FromArgb(240, 240, 240);
            buttonCondicional.BackgroundImage = Properties.Resources.IconCondicionalReverso;

            labelVales.Visible = false;
            labelVales.ForeColor = Color.FromArgb(243, 156, 18);
            labelVales.Image = Properties.Resources.IconPresente14;
            labelVales.Cursor = Cursors.Hand;
            labelVales.Font = new Font("Segoe WP", 12f, FontStyle.Regular);
            toolTipPDV.SetToolTip(labelVales, "Clique aqui para vizualisar os vales desta venda");

            VendasCompleta.GerandoCondicional = false;
            OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
        }

        /// <summary>
        /// Type-to-search on the product grid: letters, digits and spaces are appended to the find
        /// filter, and backspace (char 8) removes the last character. Example: typing "ca" and then
        /// "x" filters by "cax". If no row matches, the whole filter is cleared, so the next key
        /// starts a new search instead of extending one with no results.
        /// </summary>
        private void gridViewProdutosVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ') { gridViewProdutosVenda.FindFilterText += e.KeyChar.ToString(); }
            else if (e.KeyChar == 8 && !string.IsNullOrEmpty(gridViewProdutosVenda.FindFilterText)) { gridViewProdutosVenda.FindFilterText = gridViewProdutosVenda.FindFilterText.Substring(0, gridViewProdutosVenda.FindFilterText.Length - 1); }
            if (gridViewProdutosVenda.RowCount == 0) { gridViewProdutosVenda.FindFilterText = string.Empty; }
        }

        /// <summary>
        /// Leaving the grid drops the filter so every item is listed again.
        /// </summary>
        private void gridViewProdutosVenda_LostFocus(object sender, System.EventArgs e) { gridViewProdutosVenda.FindFilterText = string.Empty; }

        /// <summary>
        /// A double-click on a row opens the item editor, except while the sale is being finalized.
        /// </summary>
        private void gridViewProdutosVenda_RowClick(object sender, RowClickEventArgs e)
        {
            if (StatusFinalizandoVenda) { return; }
            if (e.Clicks == 2) { EditarItemDaVenda(); }
        }

        /// <summary>
        /// Reloads the configuration file, paths, general settings and company record, then
        /// reapplies them to the form. It skips entirely when the sale already has items, so
        /// settings never change mid-sale. It also skips when the last completed reload was less
        /// than two seconds ago.
        /// </summary>
        private void RecarregarConfiguracoes()
        {
            try
            {
                if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0) { return; }
                // _ultimaAtualizacao is updated only at the end of a completed reload, so a reload
                // that throws or restarts doesn't start the throttle. Example: a reload runs at
                // t=0 s, a move at t=1.5 s is ignored, and a move at t=2.1 s reloads again.
                if ((DateTime.Now - _ultimaAtualizacao).TotalSeconds < 2) { return; }
                // The certificate serial and the company's CNPJ digits are captured before the
                // reload so they can be compared with the new values.
                string serialOld = ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial;
                string cnpjEmpresaOriginal = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                ConfiguracaoSistema._configuracoes = OBTETIX.Configuracao.CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();
                OBTETIX.Configuracao.CarregarConfiguracaoSistema.CarregarCaminhosEPastas();
                // The general configuration and the company record are fetched with the id of the
                // company that was selected before the reload, after the file and paths have been
                // loaded.
                ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                if (ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco != null)
                {
                    PessoaEndereco pe = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco;
                    if (!string.IsNullOrEmpty(pe.Latitude) && !string.IsNullOrEmpty(pe.Longitude))
                    {
                        // TryParse leaves 0 when a value doesn't parse under the current culture,
                        // and the next check treats 0 as missing. The position is written to the
                        // configuration file only when both coordinates are non-zero.
                        double.TryParse(pe?.Latitude, out double lat);
                        double.TryParse(pe?.Longitude, out double longi);
                        if (lat != 0 && longi != 0)
                        {
                            ConfiguracaoSistema._configuracoes.GeoPosicao = new List<double>() { lat, longi };
                            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(OBTETIX.Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao);
                        }
                    }
                }
                // A changed CNPJ restarts the system instead of applying the new settings in
                // place. The return skips the remaining steps and leaves the throttle timestamp
                // unchanged.
                if (cnpjEmpresaOriginal != ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero())
                {
                    MessageBoxPDV.Atencao("O CNPJ da Empresa selecionado foi alterado!\nO sistema será reiniciado!");
                    OBTETIX.Util.Funcoes.ReiniciarSistema.Reiniciar(ConfiguracaoSistema._configuracoes.ModuloAtual);
                    return;
                }

                Text = $"IXBETIA PDV - {ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial}";
                // Certificate validation runs again only when the reloaded serial differs from the
                // old one.
                if (serialOld != ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial) { ValidarCertificado(false); }
                AplicarConfiguracaoGlobal();
                AplicarEstiloBotaoPreVenda();
                _ultimaAtualizacao = DateTime.Now;
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        private void BtnFinalizarParcial_Click(object sender, EventArgs e) { FinalizarVendaParcial(); }

        /// <summary>
        /// Unlike NovoValePresente, this looks up the till in a local variable, offers no dialog to
        /// open one and leaves the caixa field alone. With no open till it only warns the operator.
        /// </summary>
        private void IniciarRecarga()
        {
            try
            {
                if (!tileItemRecarga.Enabled || !tileItemRecarga.Visible) { return; }
                var caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto();
                if (caixa == null) { MessageBoxPDV.Atencao("Você deve abrir um caixa antes de efetuar uma recarga!"); return; }
                ExForm.Abrir(new FormEfetuarRecarga(caixa), this);
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Shows the quick menu on top and focuses its tile control, so
        /// TileControlMenuRapido_LostFocus can hide the panel once focus moves away.
        /// </summary>
        private void buttonAbrirMenuRapido_Click(object sender, EventArgs e)
        {
            panelMenuRapido.BringToFront();
            panelMenuRapido.Visible = true;
            tileControlMenuRapido.Focus();
            if (panelMenuRapido.Size.Width != 293) { panelMenuRapido.Size = new Size(293, 0); }
        }

        private void TileControlMenuRapido_LostFocus(object sender, EventArgs e)
        {
            try
            {
                panelMenuRapido.Visible = false;
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Opens the O.S. list without any till check; only the tile state gates it.
        /// </summary>
        private void IniciarOrdemDeServico()
        {
            try
            {
                if (!tileItemOs.Enabled || !tileItemOs.Visible) { return; }
                ExForm.Abrir(new FormListaOrdemDeServico(), this);
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Opens a web page through the shell's default handler.
        /// </summary>
        private void pictureBoxLogoMenu_Click(object sender, EventArgs e) { Process.Start("https://www.vendor.example/"); }

        private void buttonOrcamento_Click(object sender, EventArgs e)
        {
            AtivarDesativarOrcamento();
        }

        /// <summary>
        /// Toggles orçamento behind the same voucher checks as condicional. While condicional is
        /// on, orçamento is off, so AtivarDesativarCondicional turns condicional off when
        /// buttonCondicional is visible and enabled. The following check then switches orçamento
        /// on.
        /// </summary>
        private void AtivarDesativarOrcamento()
        {
            try
            {
                if (buttonOrcamento.Visible && buttonOrcamento.Enabled)
                {
                    // Only lines marked as vale troca make this true.
                    if (VendasCompleta.ListaProdutoSelecionados != null && VendasCompleta.ListaProdutoSelecionados.Any(n => n?.ValeTroca != null))
                    {
                        MessageBoxPDV.Atencao("Você deve desmarcar o vale troca antes de continuar!");
                        return;
                    }
                    if (VendasCompleta.ListaValePresente?.Count > 0)
                    {
                        MessageBoxPDV.Atencao("Remova os vales presentes antes de continuar!");
                        return;
                    }

                    if (VendasCompleta.GerandoCondicional) { AtivarDesativarCondicional(); }
                    if (VendasCompleta.GerandoOrcamento) { DesativarOrcamento(); }
                    else { AtivarOrcamento(); }
                }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Mirrors AtivarCondicional with orange styling and an ORÇAMENTO banner.
        /// </summary>
        private void AtivarOrcamento()
        {
            try
            {
                PanelGridPrincipal.BorderStyle = BorderStyle.FixedSingle;
                PanelGridPrincipal.BackColor = Estilo.LaranjaEscuro;

                toolTipPDV.SetToolTip(buttonOrcamento, "Desativar orçamento [ALT + F6]");
                buttonOrcamento.BackColor = Estilo.LaranjaEscuro;
                buttonOrcamento.BackgroundImage = Properties.Resources.IconOrcamentoBranco;

                labelVales.Visible = true;
                labelVales.Text = "ORÇAMENTO";
                labelVales.ForeColor = Estilo.LaranjaEscuro;
                labelVales.Cursor = Cursors.Default;
                labelVales.Font = new Font("Segoe WP", 13f, FontStyle.Bold);
                labelVales.Image = null;
                toolTipPDV.SetToolTip(labelVales, "");

                VendasCompleta.GerandoOrcamento = true;
                OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
                // When delivery is not allowed for orçamentos, the selected client's delivery flag
                // is cleared and the truck icon is hidden. A missing general configuration counts
                // as allowed, through ?? true.
                if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.PermitirEntrega_Orcamento ?? true))
                {
                    if (VendasCompleta?.ClienteSelecionado != null)
                    {
                        VendasCompleta.ClienteSelecionado.Entrega = false;
                        pictureBoxCaminhaoEntrega.Visible = false;
                    }
                }
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Leaves orçamento mode. With ValidarEstoque true, a sale with at least one non-cancelled
        /// item and any item at stock zero or below needs the VENDA-ESTOQUE-ZERADO permission. A
        /// refusal returns with orçamento still on, which AtivarDesativarCondicional detects
        /// through GerandoOrcamento, and passing false skips the check.
        /// </summary>
        private void DesativarOrcamento(bool ValidarEstoque = true)
        {
            try
            {
                if (ValidarEstoque)
                {
                    if (VendasCompleta?.ListaProdutoSelecionados?.Where(x => x.Cancelado == false)?.ToList()?.Count > 0 && VendasCompleta?.ListaProdutoSelecionados?.Any(n => n.QtdEstoque <= 0) == true)
                    {
                        if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ESTOQUE-ZERADO", $"Desativar orçamento com produto sem estoque adicionado", false))
                        {
                            return;
                        }
                    }
                }
                PanelGridPrincipal.BorderStyle = BorderStyle.None;
                PanelGridPrincipal.BackColor = Color.FromArgb(240, 240, 240);

                toolTipPDV.SetToolTip(buttonOrcamento, "Ativar orçamento [ALT + F6]");
                buttonOrcamento.BackColor = Color.FromArgb(240, 240, 240);
                buttonOrcamento.BackgroundImage = Properties.Resources.IconOrcamentoLaranja;

                labelVales.Visible = false;
                labelVales.ForeColor = Color.FromArgb(243, 156, 18);
                labelVales.Image = Properties.Resources.IconPresente14;
                labelVales.Cursor = Cursors.Hand;
                labelVales.Font = new Font("Segoe WP", 12f, FontStyle.Regular);
                toolTipPDV.SetToolTip(labelVales, "Clique aqui para vizualisar os vales desta venda");

                VendasCompleta.GerandoOrcamento = false;
                OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
            }
            catch (Exception ex) { LogPdv.Instance.Error(ex); }
        }

        /// <summary>
        /// Selecting the whole text on entry lets a typed price replace the old one.
        /// </summary>
        private void numericUpDownPrUnitario_Enter(object sender, EventArgs e) { numericUpDownPrUnitario.Select(0, numericUpDownPrUnitario.Text.Length); }

        private void numericUpDownPrUnitario_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is consumed, so the control and KeyPress don't receive it, and focus moves on
            // to the quantity field.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                numericUpDownQtdIncluir.Focus();
            }
        }

        /// <summary>
        /// Moving the window is what triggers a settings reload; _carregandoPDV keeps moves made
        /// while the form loads from reloading.
        /// </summary>
        private void FormPdv_LocationChanged(object sender, EventArgs e)
        {
            if (!_carregandoPDV) { RecarregarConfiguracoes(); }
        }

        private void buttonFecharMenu_Click(object sender, EventArgs e)
        {
            panelMenuRapido.Visible = false;
        }

        /// <summary>
        /// Like the recarga and O.S. tiles below, this handler only delegates; the called method
        /// checks the tile's visible and enabled state itself.
        /// </summary>
        private void tileItemValePresente_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NovoValePresente();
        }

        private void tileItemRecarga_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            IniciarRecarga();
        }

        private void tileItemOs_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            IniciarOrdemDeServico();
        }

        private void tileItemOrcamentos_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            BuscarOrcamento();
        }
    }
}
