/*
 * Handles the buttons, toggles and filter controls of the product search form. The checked group,
 * subgroup, manufacturer and collection combos are copied into the shared
 * ConfiguracaoSistema._configuracoes.ParametrosPesquisa, then AplicarFiltrosAdicionais and the
 * tooltip refresh run, and timerPesquisa is restarted so the search runs again. Toggles and the
 * font size control write straight into the same configuration object. The grid layout is
 * persisted to the configuration file when columns are dragged or the defaults are restored.
 * Handlers that act on a product read the focused grid row as a ProdutoPesquisa and open another
 * form with its ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Telas.Cadastros.CadProduto.Informacao;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisarProduto : Form
    {
        /// <summary>
        /// Shows the image form for the focused product, after loading its full record for the
        /// selected company so that quantity, price and unit can be passed along.
        /// </summary>
        private void buttonVerImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early while the button is disabled or hidden, so the handler does
                // nothing unless the button itself could be clicked.
                if (!buttonVerImagem.Enabled || !buttonVerImagem.Visible)
                    return;
                var prodGrid = (ProdutoPesquisa)gridViewProdutos.GetFocusedRow();

                var prod = new ProdutoSelecionado().GetIdProduto(prodGrid.idProduto, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                // GetIdProduto can return null when no record is found; in that case no form is
                // opened.
                if (prod == null)
                    return;

                new FormProdutoImagem(prod.Produto, prod.produtoQtd, prod.ProdutoPreco, prod.ProdutoUnidade)
                    .Abrir(this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens product registration as a modal dialog, seeded with the trimmed search text.
        /// </summary>
        private void buttonNovoCadastro_Click(object sender, EventArgs e)
        {
            var tela = new CadastroDeProduto(true, textBoxPesquisa.Text.Trim());
            tela.ShowDialog();
            // If the user picked or saved a product in the dialog, its description replaces the
            // search text. The dialog is disposed by hand because ShowDialog does not dispose the
            // form when it closes.
            if (tela.ProdutoSelecionadoAtual != null)
                textBoxPesquisa.Text = tela.ProdutoSelecionadoAtual.Produto.Descricao;
            tela.Dispose();
        }

        private void buttonParametros_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click flips the quick filter panel between shown and hidden, and its size
                // is reset to MaximumSize every time.
                panelFiltrosRapidos.Visible = !panelFiltrosRapidos.Visible;
                panelFiltrosRapidos.Size = panelFiltrosRapidos.MaximumSize;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Builds the HTML tooltip of the parameters button. The first two lines show the state of
        /// advanced search and supplier code. A "Filtros adicionais" block lists only the filter
        /// types that have checked items, with their counts. For example, 3 groups and nothing else
        /// checked adds the header plus "Grupos: 3".
        /// </summary>
        private void ToolTipParametros()
        {
            try
            {
                var panel = string.Empty;
                panel += ConfiguracaoSistema._configuracoes.ParametrosPesquisa.PesquisaAvancada.GetValueOrDefault()
                    ? "Pesquisa Avançada : <b>Ativada</b>\n"
                    : "Pesquisa Avançada : <b>Desativada</b>\n";

                panel += ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor
                    ? "Cod.Fornecedor : <b>Ativado</b>"
                    : "Cod.Fornecedor : <b>Desativado</b>";

                // AllowHtmlText must be on for the <b> tags in the text to render as bold rather
                // than show as literal text.
                superTip.AllowHtmlText = true;
                superTip.SetTitle(buttonParametros, "Parametros de Busca [F4]");
                // The counts are read from the combos themselves, not from the stored
                // configuration, and the block is skipped entirely while FiltrosAdicionais is
                // null.
                if (FiltrosAdicionais != null)
                {
                    var grupos =
                        checkedComboBoxEditGrupo.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked)
                            .Select(n => (string)n.Value).ToArray();

                    var subGrupos =
                        checkedComboBoxEditSubGrupo.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked)
                            .Select(n => (string)n.Value).ToArray();

                    var fabriantes =
                        checkedComboBoxEditFabricante.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked)
                            .Select(n => (string)n.Value).ToArray();

                    var colecoes =
                        checkedComboBoxEditColecao.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked)
                            .Select(n => (string)n.Value).ToArray();

                    if (grupos?.Length > 0 || subGrupos?.Length > 0 || fabriantes?.Length > 0 || colecoes?.Length > 0)
                        panel += "\n\n<b>Filtros adicionais</b>";

                    if (grupos?.Length > 0)
                        panel += $"\nGrupos: <b>{grupos?.Length}</b>";
                    if (subGrupos?.Length > 0)
                        panel += $"\nSub.Grupos: <b>{subGrupos?.Length}</b>";
                    if (fabriantes?.Length > 0)
                        panel += $"\nFabricantes: <b>{fabriantes?.Length}</b>";
                    if (colecoes?.Length > 0)
                        panel += $"\nColecoes: <b>{colecoes?.Length}</b>";
                }

                superTip.SetToolTip(buttonParametros,
                            panel);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region Botoes
        
          #region Botões para abrir o modo de Edição de cadastro
        private void buttonEditarCadastro_Click(object sender, EventArgs e)
        {
            if (!buttonEditarCadastro.Enabled || !buttonEditarCadastro.Visible)
                return;
            var prodGrid = (ProdutoPesquisa)gridViewProdutos.GetFocusedRow();
            if (prodGrid == null)
                return;

          
            new CadastroDeProduto(prodGrid.idProduto)
                .Abrir(this);
        }
        private void buttonDadosFilial_Click(object sender, EventArgs e)
        {
            if (!buttonDadosFilial.Enabled || !buttonDadosFilial.Visible)
                return;
            var prodGrid = (ProdutoPesquisa)gridViewProdutos.GetFocusedRow();
            if (prodGrid == null)
                return;

          
            new FormEstoqueFilial(prodGrid.idProduto,prodGrid.idProdutoGrade)
                 .Abrir();
        }
        #endregion
        /// <summary>
        /// Typing a letter or digit while this button has focus moves the typing into the search
        /// box. The box is cleared and takes that one character, so the keystroke starts a new
        /// search.
        /// </summary>
        private void BtnPesquisar_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetterOrDigit(e.KeyChar))
                {
                    textBoxPesquisa.Clear();
                    textBoxPesquisa.Text += e.KeyChar;
                    textBoxPesquisa.Focus();
                    // Puts the caret after the single character, so further typing appends instead
                    // of replacing the selected text.
                    textBoxPesquisa.Select(1, 1);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Stores the new font size, then rebuilds the three cached fonts and the sample label from
        /// it, falling back to 12 when the configuration is null. The description font is two
        /// points smaller: a size of 14 gives 12.
        /// </summary>
        private void numericUpDownTamanhoFonte_ValueChanged(object sender, EventArgs e)
        {
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.TamanhoFonte = (int)numericUpDownTamanhoFonte.Value;
            _fontePadrao = new Font("Segoe WP", ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12);
            _fontEstoqueNegativo = new Font("Segoe WP", ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12);
            _fontDescricaoProduto = new Font("Segoe WP", (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12) - 2);

            labelExemploFonte.Font = new Font("Segoe WP", ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12);
            
            // The grid is only reformatted when it already has data, so changing the size before
            // the first search just updates the cached fonts.
            if (gridControlProdutos.DataSource != null)
                FormatarGrid();
        }
        private void toggleSwitchPesquisaAvancada_Toggled(object sender, EventArgs e)
        {
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.PesquisaAvancada = toggleSwitchPesquisaAvancada.IsOn;
            // The tooltip is rebuilt so its Ativada/Desativada line matches the switch.
            ToolTipParametros();
        }
        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            // Copies the state of toggleSwitchCodifosFornecedor into CodFornecedor and refreshes
            // the tooltip.
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor = toggleSwitchCodifosFornecedor.IsOn;
            ToolTipParametros();
        }
        private void panelFiltrosRapidos_Leave(object sender, EventArgs e)
        {
            // Losing focus hides the quick filter panel, so it closes when the user clicks
            // elsewhere.
            panelFiltrosRapidos.Visible = false;
        }
        private void buttonFecharMenus_Click(object sender, EventArgs e)
        {
            panelFiltrosRapidos.Visible = false;
        }

        /// <summary>
        /// Recomputes the extra filters and shows the clear button only when FiltrosAdicionais has
        /// at least one parameter name. A null FiltrosAdicionais makes the comparison false and
        /// hides the button.
        /// </summary>
        private void checkedComboBoxEditGrupo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PreencherFiltrosAdicionais();
                buttonLimparFiltros.Visible = FiltrosAdicionais?.ParameterNames?.Count() > 0;
                // Stop followed by Start resets the timer interval, so a quick series of changes
                // produces a single tick after the last one.
                timerPesquisa.Stop();
                timerPesquisa.Start();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes the checked values of the four combos into the shared search parameters. An empty
        /// array is stored when nothing is checked. It then calls AplicarFiltrosAdicionais and
        /// refreshes the tooltip, so the stored arrays must be set before those calls.
        /// </summary>
        private void PreencherFiltrosAdicionais()
        {
            try
            {
                var grupos =
                    checkedComboBoxEditGrupo.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked).Select(n => (string)n.Value).ToArray();
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos = grupos;
                var subGrupos =
                    checkedComboBoxEditSubGrupo.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked).Select(n => (string)n.Value).ToArray();
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos = subGrupos;
                var fabriantes =
                    checkedComboBoxEditFabricante.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked).Select(n => (string)n.Value).ToArray();
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes = fabriantes;
                var colecoes =
                    checkedComboBoxEditColecao.Properties.GetItems().Where(n => n.CheckState == CheckState.Checked).Select(n => (string)n.Value).ToArray();
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes = colecoes;

                //Informar os Filtro adicionais;
                AplicarFiltrosAdicionais();
                ToolTipParametros();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears all four combos, then rebuilds the parameters so empty arrays are stored, and
        /// restarts the search timer so results refresh without the filters.
        /// </summary>
        private void buttonLimparFiltros_Click(object sender, EventArgs e)
        {
            try
            {
                checkedComboBoxEditSubGrupo.SetEditValue(null);
                checkedComboBoxEditGrupo.SetEditValue(null);
                checkedComboBoxEditFabricante.SetEditValue(null);
                checkedComboBoxEditColecao.SetEditValue(null);

                PreencherFiltrosAdicionais();

                timerPesquisa.Stop();
                timerPesquisa.Start();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void toggleSwitchManterUltimaBusca_Toggled(object sender, EventArgs e)
        {
            // Only the flag in the shared configuration changes here; nothing is saved to file in
            // this handler.
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.ManterUltimaPesquisa = toggleSwitchManterUltimaBusca.IsOn;
        }

        private void toggleSwitchFiltrosAdicionais_Toggled(object sender, EventArgs e)
        {
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.ManterFiltrosAdicionais = toggleSwitchFiltrosAdicionais.IsOn;
        }

        /// <summary>
        /// Follows the same steps as the group combo handler: rebuild the filters, update the clear
        /// button and restart the search timer.
        /// </summary>
        private void checkedComboBoxEditColecao_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PreencherFiltrosAdicionais();
                buttonLimparFiltros.Visible = FiltrosAdicionais?.ParameterNames?.Count() > 0;
                timerPesquisa.Stop();
                timerPesquisa.Start();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        private void gridControlProdutos_DataSourceChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// After a column is dragged, the grid view layout is serialized into the configuration and
        /// written to the configuration file at once, so the new order is kept for the next time
        /// the form opens.
        /// </summary>
        private void gridViewProdutos_DragObjectDrop(object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e)
        {
            try
            {
                //Define a configuração da grade na tela para salvar na mesma...
                ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPesquisa = this.gridViewProdutos.SaveLayoutString();

                //Salva as configurações da tela
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
           
        }
        /// <summary>
        /// Clearing the stored layout and resetting the font to 12 returns the grid to its
        /// defaults. Setting the value raises ValueChanged only when the size was not already 12.
        /// FormatarGrid then runs regardless, and the result is saved to file.
        /// </summary>
        private void buttonRestaurarPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPesquisa = null;
                numericUpDownTamanhoFonte.Value = 12;
                FormatarGrid();

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose(), not from
            // a finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
