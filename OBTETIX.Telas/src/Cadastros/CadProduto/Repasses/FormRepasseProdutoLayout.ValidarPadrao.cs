/*
 * Holds the default-field validation, the shortcut keys and a fill-everything helper for the
 * product pass-on form. ValidarInformacaoesPadrao checks group, subgroup, manufacturer, the three
 * prices, tax, NCM and CEST, and returns false if any check fails. It moves the tab control to
 * each failing tab and marks fields through ErroProvider. For MEI companies it fills in a default
 * tax and NCM instead of failing. PreencherTudo, reached with Ctrl+Shift+H, sets every field these
 * checks read to values that pass all of them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : Form
    {
        /// <summary>
        /// Every check runs even after an earlier one fails, so several message boxes can appear in
        /// one call. The tab index and focus from the last failing check are the ones left on
        /// screen. Any exception is logged and counts as invalid.
        /// </summary>
        private bool ValidarInformacaoesPadrao()
        {
            try
            {
                var valida = true;
                // Clears marks from a previous run, so only this run's failures stay marked.
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxGrupo.Text.Trim()))
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    MessageBoxPDV.Show("Selecione um Grupo", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    SelecionarGrupo();
                    valida = false;
                }

                if (string.IsNullOrEmpty(textBoxSubGrupo.Text.Trim()))
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    MessageBoxPDV.Show("Selecione um Subgrupo", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    SelecionarSubGrupo();
                    valida = false;
                }

                if (string.IsNullOrEmpty(textBoxFabricante.Text.Trim()))
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    MessageBoxPDV.Show("Selecione um Fabricante", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    SelecionarFabricante();
                    valida = false;
                }

                // A zero price fails here. The custo-versus-venda check below leaves these marks
                // in place when custo is zero.
                if (numericUpDownCompra.Value == 0M)
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    ErroProvider.ErroProvider.Exibir(labelPrCompra, "Preencha este campo");
                    numericUpDownCompra.Focus();
                    valida = false;
                }

                if (numericPrecocusto.Value == 0M)
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    ErroProvider.ErroProvider.Exibir(LabelPrCusto, "Preencha este campo");
                    numericPrecocusto.Focus();
                    valida = false;
                }

                if (numericPrecoVenda.Value == 0M)
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    ErroProvider.ErroProvider.Exibir(LabelPrVenda, "Preencha este campo");
                    numericPrecoVenda.Focus();
                    valida = false;
                }

                // Venda must be strictly above custo. For example, custo 10 and venda 10 gives the
                // "igual" text, and custo 10 with venda 8 gives the "maior" text. Both labels are
                // marked and focus goes to venda.
                if (numericPrecoVenda.Value <= numericPrecocusto.Value && numericPrecocusto.Value > 0)
                {
                    tabControlPrincipal.SelectedIndex = 0;
                    var texto = "Preço de custo maior que o preço de venda";
                    if (numericPrecoVenda.Value == numericPrecocusto.Value)
                        texto = "Preço de custo igual ao preço de venda";
                    ErroProvider.ErroProvider.Exibir(LabelPrVenda, texto);
                    ErroProvider.ErroProvider.Exibir(LabelPrCusto, texto);
                    numericPrecoVenda.Focus();
                    valida = false;
                }
                else if (numericPrecocusto.Value > 0)
                {
                    ErroProvider.ErroProvider.Remover(LabelPrVenda);
                    ErroProvider.ErroProvider.Remover(LabelPrCusto);
                }

                // The tax check runs only if every earlier check passed, so a missing tax adds no
                // second warning on top of other failures.
                if (_impostoSelecionado == null && valida)
                {
                    tabControlPrincipal.SelectedIndex = 1;
                    // For MEI companies a fixed tax record is loaded and shown, and validation
                    // does not fail.
                    if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        _impostoSelecionado = new ProdutoImpostoSelecionado().Get("0000000003");
                        textBoxImposto.Text = _impostoSelecionado.ProdutoImposto.Descricao;
                    }
                    else
                    {
                        MessageBoxPDV.Show("Selecione um imposto", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                        SelecionarImposto();
                        valida = false;
                    }
                }

                // Unlike the tax check, this check runs whatever earlier checks returned. MEI
                // companies get a fixed NCM filled in, and other companies fail here.
                if (string.IsNullOrEmpty(TextBoxNcm.Text.Trim()))
                {
                    tabControlPrincipal.SelectedIndex = 1;
                    if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        produtoNCMSelecionado = new ProdutoNCM().GetNCM("29049929");
                        TextBoxNcm.Text = produtoNCMSelecionado.NCM;
                        ErroProvider.ErroProvider.Remover(LabelNCM);
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(LabelNCM, "Preencha este campo");
                        valida = false;
                    }
                }

                // CEST has no MEI fallback, so an empty CEST always fails.
                if (string.IsNullOrEmpty(TextBoxCEST.Text.Trim()))
                {
                    tabControlPrincipal.SelectedIndex = 1;
                    ErroProvider.ErroProvider.Exibir(LabelCest, "Preencha este campo");
                    valida = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCest);
                }

                return valida;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The else clauses belong to the Control test, so Escape, F3, F5 and F2 act only when
        /// Control is not held. With Control held, only Ctrl+Shift+H does anything.
        /// </summary>
        private void FormRepasseProdutoLayout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                switch (e.KeyCode)
                {
                    case Keys.H:
                        if (e.Shift) PreencherTudo();
                        break;
                }
            else if (e.KeyCode == Keys.Escape)
                Close();


            else if (e.KeyCode == Keys.F3)
                AnalisarProdutos();


            else if (e.KeyCode == Keys.F5)
                IniciarRepasse();


            else if (e.KeyCode == Keys.F2)
                labelInfoArquivo_Click(sender, e);
        }
        /// <summary>
        /// Each of group, subgroup and manufacturer takes the first existing record, or else posts
        /// a new "GERAL" record using the integration switch. The text box is set to "GERAL" in
        /// both cases. The prices 0.01, 0.01 and 0.02 are nonzero with venda above custo, so they
        /// pass the price checks. If an exception occurs, it is logged and fields set before it
        /// keep their new values.
        /// </summary>
        private void PreencherTudo()
        {
            try
            {
                var grupo = new ProdutoGrupo().GetLista(false).FirstOrDefault();
                if (grupo == null)
                {
                    grupo = new ProdutoGrupo
                    {
                        Descricao = "GERAL"
                    };
                    grupo.Post(toggleSwitchIntegracao.IsOn);
                }

                _grupoSelecionado = grupo;
                textBoxGrupo.Text = "GERAL";

                var subgrupo = new ProdutoSubGrupo().GetLista(false).FirstOrDefault();
                if (subgrupo == null)
                {
                    subgrupo = new ProdutoSubGrupo
                    {
                        Descricao = "GERAL"
                    };
                    subgrupo.Post(toggleSwitchIntegracao.IsOn);
                }

                _subGrupoSelecionado = subgrupo;
                textBoxSubGrupo.Text = "GERAL";
                var fabricante = new ProdutoFabricante().GetLista(false)
                    .FirstOrDefault();
                if (fabricante == null)
                {
                    fabricante = new ProdutoFabricante
                    {
                        Descricao = "GERAL"
                    };
                    fabricante.Post(toggleSwitchIntegracao.IsOn);
                }

                _fabricanteSelecionado = fabricante;
                textBoxFabricante.Text = "GERAL";
                _impostoSelecionado = new ProdutoImpostoSelecionado().Get("0000000001");
                // Null-conditional access leaves the box empty if the tax record or its tax is not
                // found.
                textBoxImposto.Text = _impostoSelecionado?.ProdutoImposto?.Descricao;
                produtoNCMSelecionado = new ProdutoNCM().GetNCM("03024990");
                TextBoxNcm.Text = "03024990";
                produtoCESTSelecionado = new ProdutoCEST().GetCEST("2806100");
                TextBoxCEST.Text = "2806100";
                numericUpDownCompra.Value = 0.01M;
                numericPrecocusto.Value = 0.01M;
                numericPrecoVenda.Value = 0.02M;
                checkBoxAplicarPrecoVenda.Checked = true;
                checkBoxAplicarPrecoCusto.Checked = true;
                checkBoxUsarUnidadeSelecionada.Checked = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            AnalisarProdutos();
        }

    }
}
