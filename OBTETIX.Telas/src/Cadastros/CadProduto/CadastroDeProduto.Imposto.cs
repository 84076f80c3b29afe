/*
 * Backs the product registration form's quantity, tax, barcode and keyboard handling. Tax choices
 * flow from FormPesquisarImposto, opened by SelecionarImposto or by the grid button that
 * FormatarGridImposto wires to AlterarImpostoEmpresa, into ImpostoFiliais and GridImposto, and
 * each accepted choice sets _descartarAlteracoes to true. ValidarObrigacoesDoImposto rescans
 * ImpostoFiliais to recompute _obrigarCest and _obrigarCombustivel and to enable or reset the
 * pauta value. FormatarGridQtde, SelecionarImposto, AlterarImpostoEmpresa and GridCodBarra log
 * exceptions and swallow them, while ValidarObrigacoesDoImposto and FormatarGridImposto log and
 * rethrow.
 */
#region

using System;
using System.Linq;
using System.Data.SqlTypes;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Cadastros.CadProduto.Repasses;
using OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;
using OBTETIX.Telas.Cadastros.Unidade;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Hiding the columns, zebra striping and the font are applied before the early returns, so
        /// the grid is styled even when nothing is bound; the named-column setup below runs only
        /// once a data source and columns exist.
        /// </summary>
        private void FormatarGridQtde()
        {
            try
            {
                gridViewQtde.OcultarColunas();
                gridViewQtde.EfeitoZebra();
                gridViewQtde.FontePadrao(FonteGridPreco);

                if (gridControlQtde.DataSource == null)
                    return;

                if (gridViewQtde.Columns.Count <= 0)
                    return;

                gridViewQtde.Columns["Filial"].Caption = "Filial";
                gridViewQtde.Columns["Filial"].OptionsColumn.AllowEdit = false;
                gridViewQtde.Columns["Filial"].VisibleIndex = 0;
                gridViewQtde.Columns["Filial"].MinWidth = 30;
                gridViewQtde.Columns["Filial"].Visible = true;
                gridViewQtde.Columns["DataMovimentacao"].Caption = "Movimentação";
                gridViewQtde.Columns["DataMovimentacao"].OptionsColumn.AllowEdit = false;
                gridViewQtde.Columns["DataMovimentacao"].VisibleIndex = 1;
                gridViewQtde.Columns["DataMovimentacao"].MinWidth = 60;
                gridViewQtde.Columns["DataMovimentacao"].Visible = true;
                gridViewQtde.Columns["Qtd"].Caption = "Qtde";
                gridViewQtde.Columns["Qtd"].OptionsColumn.AllowEdit = false;
                gridViewQtde.Columns["Qtd"].VisibleIndex = 2;
                gridViewQtde.Columns["Qtd"].MinWidth = 40;
                gridViewQtde.Columns["Qtd"].Visible = true;
                gridViewQtde.Columns["Qtd"].DisplayFormat.FormatType = FormatType.Numeric;
                // The precision comes from the unit: with CasasDecimais 3 the format is "N3", so
                // 1234.5 shows as 1,234.500 (separators follow the culture). With no unit loaded
                // it becomes plain "N", which uses the culture's default number of decimals.
                gridViewQtde.Columns["Qtd"].DisplayFormat.FormatString = $"N{_produtoUnidade?.CasasDecimais}";


                gridViewQtde.RefreshData();
                // After the refresh, focus returns to the row holding the _produtoQtd object.
                gridViewQtde.FocusedRowHandle = gridViewQtde.FindRow(_produtoQtd);
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonUnidade_Click(object sender, EventArgs e)
        {
            // The combo is reloaded after Abrir returns so units added in that form can be picked;
            // ValueMember and DisplayMember are both Descricao, so the selected value is the
            // unit's description text.
            new CadastrodeUnidade().Abrir(this);
            comboBoxUnidade.DataSource = new ProdutoUnidade().Get();
            comboBoxUnidade.ValueMember = "Descricao";
            comboBoxUnidade.DisplayMember = "Descricao";
        }

        private void BtnBuscarImposto_Click(object sender, EventArgs e)
        {
            SelecionarImposto();
        }

        /// <summary>
        /// Ensures at least one tax exists, lets the user pick one in FormPesquisarImposto, and
        /// applies it through GridImposto; closing the dialog without a choice instead touches the
        /// product's current company tax record.
        /// </summary>
        private void SelecionarImposto()
        {
            try
            {
                var impostos = new ProdutoImposto();
                var impostosProdutoImposto = impostos.GetLista();

                // A null list makes both Count comparisons false, so it skips the registration
                // prompt and goes straight to the "register a tax first" message.
                if (impostosProdutoImposto?.Count == 0)
                {
                    // The tax registration form is opened when the list is empty, and the list is
                    // re-read afterwards so that a tax created there is picked up.
                    new CadastroProdutoImposto(false).Abrir(this);
                    impostosProdutoImposto = impostos.GetLista();
                }

                if (impostosProdutoImposto?.Count > 0)
                {
                    var formImposto = new FormPesquisarImposto();

                    if (!formImposto.IsDisposed)
                    {
                        formImposto.ShowDialog();
                        if (formImposto.ImpostoSelecionado != null)
                        {
                            // A selection whose ProdutoImposto has no idImposto is treated as no
                            // choice and nothing is applied.
                            if (string.IsNullOrEmpty(formImposto.ImpostoSelecionado?.ProdutoImposto?.idImposto))
                            {
                                return;
                            }

                            GridImposto(formImposto.ImpostoSelecionado);
                            _descartarAlteracoes = true;
                        }
                        else
                        {
                            // With no selection, the current product's company tax record, if one
                            // exists, has DataAtualizacao cleared and is written back through
                            // Put(false).
                            var impostoAtual = new ProdutoImpostoEmpresa().Get(ProdutoSelecionadoAtual?.Produto?.IdProduto);
                            if (impostoAtual != null)
                            {
                                impostoAtual.DataAtualizacao = null;
                                impostoAtual.Put(false);
                                impostoAtual = null;
                            }
                        }

                        formImposto.Dispose();
                    }
                }
                else
                    MessageBoxPDV.Info("Você deve cadastrar um Imposto antes de continuar!");
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }
        /// <summary>
        /// Recomputes, from every row in ImpostoFiliais, whether CEST, fuel data and a pauta value
        /// are required; the flags are reset first so removed or changed taxes no longer count.
        /// </summary>
        private void ValidarObrigacoesDoImposto()
        {
            try
            {
                _obrigarCest = false;
                _obrigarCombustivel = false;

                var obrigarPauta = false;
                foreach (var item in ImpostoFiliais)
                {
                    // Matches "combustível" (accented, lower-cased) in any of the sale,
                    // inbound-return or outbound-return CFOP descriptions; each null along the
                    // chain counts as no match through ?? false.
                    if ((item.Imposto?.ProdutoCFOPDevolucaoSaida?.Descricao?.ToLower()?.Contains("combustível") ?? false) 
                        ||
                        (item.Imposto?.ProdutoCFOPDevolucaoEntrada?.Descricao?.ToLower()?.Contains("combustível") ?? false)
                        ||
                        (item.Imposto?.ProdutoCFOPVenda?.Descricao?.ToLower()?.Contains("combustível") ?? false)
                        )
                    {
                        _obrigarCombustivel = true;
                    }

                    var csticms = item.Imposto?.ProdutoImposto?.ICMS_Csticms;
                    var cssosnicms = item.Imposto?.ProdutoImposto?.ICMS_Csosnicms;

                    if (!string.IsNullOrEmpty(csticms))
                    {
                        // Only the last two characters are compared, so a value such as "060"
                        // becomes "60".
                        csticms = csticms.Substring(csticms.Length - 2, 2);
                    }

                    if (!string.IsNullOrEmpty(cssosnicms))
                    {
                        // Only the last three characters are compared, so any value ending in
                        // "500" becomes "500".
                        cssosnicms = cssosnicms.Substring(cssosnicms.Length - 3, 3);
                    }

                    // CEST counts as required for ICMS CST endings 10, 30, 60, 70 and 90 under the
                    // normal regime, and for CSOSN 201, 202, 203, 500 and 900 otherwise.
                    var cest =  csticms == "10" || csticms == "30" || csticms == "60" || csticms == "70" || csticms == "90";
                    var cestSimples = cssosnicms == "201" || cssosnicms == "202" || cssosnicms == "203" || cssosnicms == "500" || cssosnicms == "900";

                    // The company's CRT decides which list applies: exactly "RegimeNormal" uses
                    // the CST result, and every other value uses the CSOSN result.
                    if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT == "RegimeNormal")
                    {
                        // This is OR-ed in on every branch row, so CEST stays required once any
                        // row in ImpostoFiliais requires it, like the fuel and pauta flags.
                        _obrigarCest = _obrigarCest || cest;
                    }
                    else
                    {
                        _obrigarCest = _obrigarCest || cestSimples;
                    };
                    

                    // Once one row asks for pauta the check stops; a row asks for it when modICMS
                    // or modBCST contains "pauta" in any letter case.
                    if (!obrigarPauta)
                        obrigarPauta = item.Imposto?.ProdutoImposto?.ICMS_modICMS?.ToLower()?.Contains("pauta") == true || item.Imposto?.ProdutoImposto?.ICMS_modBCST?.ToLower()?.Contains("pauta") == true;
                }

                if (obrigarPauta)
                {
                    numericUpDownValorPauta.Enabled = true;
                }
                else
                {
                    // Disabling also zeroes the value, so a pauta amount typed for an earlier tax
                    // isn't kept once no tax asks for it.
                    numericUpDownValorPauta.Enabled = false;
                    numericUpDownValorPauta.Value = 0;
                }

                    

                // The CEST label is only removed here and the fuel tab is only shown; neither is
                // reversed by this method when the requirement changes.
                if (!_obrigarCest)
                    LabelCest.Remover();

                if (_obrigarCombustivel)
                    xtraTabPageCombustivel.PageVisible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Logging and then rethrowing lets the caller see the failure instead of working
                // with half-updated flags.
                throw;
            }
        }

        /// <summary>
        /// Lays out the per-branch tax grid (company, description, CFOP, ICMS CST) and adds a Plus
        /// button column whose click runs AlterarImpostoEmpresa.
        /// </summary>
        private void FormatarGridImposto()
        {
            try
            {
                gridViewImposto.BloquearEdicao();
                gridViewImposto.OcultarColunas();

                gridViewImposto.Columns["NomeEmpresa"].VisibleIndex = 1;
                gridViewImposto.Columns["Descricao"].VisibleIndex = 2;
                gridViewImposto.Columns["CFOP"].VisibleIndex = 3;
                gridViewImposto.Columns["CST"].VisibleIndex = 4;

                gridViewImposto.Columns["NomeEmpresa"].Caption = "Empresa";
                gridViewImposto.Columns["Descricao"].Caption = "Descrição";
                gridViewImposto.Columns["CFOP"].Caption = "CFOP";
                gridViewImposto.Columns["CST"].Caption = "CST Icms";

                gridViewImposto.Columns["NomeEmpresa"].MinWidth = 180;
                gridViewImposto.Columns["Descricao"].MinWidth = 180;
                gridViewImposto.Columns["CFOP"].MinWidth = 30;
                gridViewImposto.Columns["CST"].MinWidth = 30;

                //configurações da grid
                gridControlImposto.RepositoryItems.Clear();
                // Repository items are cleared before AddButton on each call, whereas GridCodBarra
                // adds its button only while the collection is empty.
                gridControlImposto.AddButton(gridViewImposto, AlterarImpostoEmpresa, ButtonPredefines.Plus, null, 30, "Selecionar imposto");

                gridViewImposto.RefreshData();
                if (ImpostoFiliais?.Count > 0)
                {
                    // Focus goes to the row of the company selected in the system configuration;
                    // with no matching row, FirstOrDefault gives null and that null is passed to
                    // FindRow.
                    var active = ImpostoFiliais.FirstOrDefault(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    gridViewImposto.FocusedRowHandle = gridViewImposto.FindRow(active);
                }
                
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                throw err;
            }
        }

        /// <summary>
        /// Replaces the tax of the branch row whose button was clicked, by looking up its matching
        /// entry in ImpostoFiliais and overwriting that entry in place.
        /// </summary>
        private void AlterarImpostoEmpresa(object sender, EventArgs e)
        {
            try
            {
                var row = gridViewImposto.GetFocusedRow();
                // The focused row is read by reflection, so any row object with string idImposto
                // and idEmpresa properties works here.
                string idImposto = (string)row.GetType().GetProperty("idImposto").GetValue(row, null);
                string idEmpresa = (string)row.GetType().GetProperty("idEmpresa").GetValue(row, null);
                // The match uses the ImpostoEmpresa link pair, and its index is kept so the same
                // list slot is overwritten below.
                var empresaSelecionada = ImpostoFiliais.FirstOrDefault(n => n.ImpostoEmpresa.idEmpresa == idEmpresa && n.ImpostoEmpresa.idImposto == idImposto);
                var index = ImpostoFiliais.IndexOf(empresaSelecionada);

                // Editing the current company's own row needs no extra permission; any other
                // branch's row must pass ValidarAcesso for "CAD-PROD-IMPOSTO-FILIAL", labelled
                // with the company name and tax description.
                if (empresaSelecionada.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                    && !ValidarAcesso.ValidarFuncao("CAD-PROD-IMPOSTO-FILIAL", (empresaSelecionada.NomeEmpresa + " - " + empresaSelecionada.Descricao)))
                    return;

                var formImposto = new FormPesquisarImposto();

                if (!formImposto.IsDisposed)
                {
                    formImposto.ShowDialog();
                    if (formImposto.ImpostoSelecionado != null)
                    {
                        if (string.IsNullOrEmpty(formImposto.ImpostoSelecionado.ProdutoImposto.idImposto))
                        {
                            return;
                        }

                        // Both the row's Imposto object and its ImpostoEmpresa.idImposto link are
                        // updated so the row and the link agree before GridImposto redraws.
                        ImpostoFiliais[index].Imposto = formImposto.ImpostoSelecionado;
                        ImpostoFiliais[index].ImpostoEmpresa.idImposto = formImposto.ImpostoSelecionado.ProdutoImposto.idImposto;
                        GridImposto();
                        _descartarAlteracoes = true;
                    }

                    formImposto.Dispose();
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Lists only active barcodes (Inativo false); when none remain, the grid is hidden and the
        /// "no EAN" label is shown in its place.
        /// </summary>
        private void GridCodBarra()
        {
            try
            {
                var lista = produtoEan?.Where(n => n.Inativo == false)?.ToList();
                
                if(lista?.Count > 0)
                {
                    gridControlCodBarra.DataSource = lista;
                    gridViewCodBarra.OcultarColunas();
                    gridViewCodBarra.EfeitoZebra();

                    gridViewCodBarra.Columns["EAN"].Visible = true;
                    gridViewCodBarra.Columns["EAN"].VisibleIndex = 0;
                    gridViewCodBarra.Columns["EAN"].Caption = "Código de Barras";
                    gridViewCodBarra.Columns["EAN"].OptionsColumn.AllowEdit = false;

                    if (gridControlCodBarra.RepositoryItems?.Count == 0)
                    {
                        // The delete button is added only while the grid has no repository items,
                        // so repeated calls don't stack more delete buttons.
                        gridControlCodBarra.AddButton(gridViewCodBarra, buttonExcluirCodBarra_Click, ButtonPredefines.Delete);
                    }
                    

                    // The last column is taken to be the delete-button column and is placed right
                    // after the EAN column.
                    gridViewCodBarra.Columns.Last().VisibleIndex = 1;
                    gridViewCodBarra.RefreshData();
                    gridControlCodBarra.Visible = true;
                    labelNenhumEan.Visible = false;
                }
                else
                {
                    gridControlCodBarra.Visible = false;
                    labelNenhumEan.Visible = true;
                }

            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Ctrl+Shift+R opens the product import layout form. With products and more than one
        /// company, a password is asked: empty input cancels, and a wrong one shows an error and
        /// the form isn't opened. With products and a single company the system is reset instead,
        /// and with no products the form opens without a password.
        /// </summary>
        private void CadastroDeProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.R:
                        bool senhaValida = true;
                        bool adicionarSenha = false;
                        if (new Produto().Contar() > 0)
                        {
                            if (new Empresa().Count() > 1)
                            {
                                _descartarAlteracoes = false;
                                var senha = MessageBoxPDV.Input("Adicionar Produtos", "Informe a senha", "");
                                if (string.IsNullOrEmpty(senha))
                                {
                                    return;
                                }
                                if (senha != Senhas.RepasseComBancoPopulado())
                                {
                                    MessageBoxPDV.Erro("Senha Inválida");
                                    senhaValida = false;
                                }

                                // adicionarSenha is true only on the multi-company path and is
                                // passed on to FormRepasseProdutoLayout.
                                adicionarSenha = true;
                            }
                            else
                            {
                                _descartarAlteracoes = false;
                                RepasseUtil.ResetarSistema();
                                return;
                            }
                        }

                        if (senhaValida)
                        {
                            new FormRepasseProdutoLayout(adicionarSenha).Abrir(this);
                        }

                        break;
                }
            }
            // This switch ignores modifiers and also runs after the Ctrl+Shift block, so for
            // example Ctrl+Shift+F5 still triggers ValidarSalvar.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    ValidarSalvar();
                    break;

                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;

                case Keys.F2:
                    SelecionarProduto();
                    break;
                case Keys.F7:
                    EditarGrade(null, null);
                    break;

                case Keys.F4:
                    BtnDuplicarProduto_Click(sender, e);
                    break;

                case Keys.F6:
                    EditarQuantidade(true);
                    break;

                case Keys.F11:
                    ButtonHistoricoProduto_Click(sender, e);
                    break;

                case Keys.F8:
                    buttonEditarPreco_Click(sender, e);
                    break;
                case Keys.Return:
                    // Enter inside richTextBoxApresentacao is left to the text box, so it isn't
                    // turned into focus navigation.
                    if (richTextBoxApresentacao.ContainsFocus)
                        return;

                    // Enter moves focus to the next tab stop, and Shift+Enter moves it back one.
                    this.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
            }
        }
    }
}
