/*
 * Event handlers for the product registration form: the close prompt, price key input, the
 * scale-weight switch, the active/inactive switch, and dialogs for taxes, history, grade, NCM,
 * CEST and supplier codes. Each dialog handler opens a modal form, reads its selection after
 * ShowDialog returns, stores it in a form field (produtoNCMSelecionado, produtoCESTSelecionado,
 * _gradeDoProduto, codigosFornecedor, ImpostoFiliais), refreshes the matching grid and disposes
 * the form. The shared flag _descartarAlteracoes marks unsaved edits and decides whether closing
 * asks for confirmation. Errors go to LogPdv; the grade and tax-grid handlers also rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.Telas.Cadastros.Impostos.CEST;
using OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto;
using OBTETIX.Telas.Cadastros.Impostos.NCM;
using OBTETIX.Telas.Informativas.Historicos;
using OBTETIX.ValidaProduto;
using OBTETIX.Util.Extendidos;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Cadastros.CadProduto;

public partial class CadastroDeProduto : Form
{
    #region Eventos

    #region LOAD

    /// <summary>
    /// When access was denied at load, the form closes with no prompt. Otherwise, pending edits
    /// trigger a question, and any answer other than Yes keeps the form open. After that,
    /// ConfiguracaoSistema.ProdutoPesquisaAuxiliar is read on a background task and the value is
    /// discarded, so the close does not wait for that read.
    /// </summary>
    private void CadastroDeProduto_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (IsAcessoNegado != true)
        {
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    // Cancelling the close also returns before the background read, which then
                    // runs only when the form really closes.
                    e.Cancel = true;
                    return;
                }
            }
            Task.Factory.StartNew(() =>
            {
                _ = ConfiguracaoSistema.ProdutoPesquisaAuxiliar;
            });
        }
    }

    #endregion LOAD

    /// <summary>
    /// A typed '.' becomes ',' so both keys give the comma decimal separator. _validarPrecos is set
    /// on every key: a digit sets it true, and any non-digit, including that converted comma, sets
    /// it false.
    /// </summary>
    private void TxtBoxPrCompra_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '.') e.KeyChar = ',';
        if (char.IsNumber(e.KeyChar) || e.KeyChar.Equals(Keys.Up) || e.KeyChar.Equals(Keys.Down))
            _validarPrecos = true;
        else
            _validarPrecos = false;
    }

    /// <summary>
    /// Turning the scale-weight switch on selects the "Quilo" unit and enables the scale code and
    /// validity-days fields. Turning it off disables them and selects "Unidade". If no item matches
    /// exactly, FindStringExact returns -1 and the combo is left with no selection.
    /// </summary>
    private void toggleSwitchPesoBalança_Toggled(object sender, EventArgs e)
    {
        if (toggleSwitchPesoBalança.IsOn)
        {
            comboBoxUnidade.SelectedIndex = comboBoxUnidade.FindStringExact("Quilo");
            textBoxCodBalanca.Enabled = true;
            labelCodBalanca.Enabled = true;
            labelDIasValidade.Enabled = true;
            numericUpDownDiasValidadeBalanca.Enabled = true;
        }
        else
        {
            textBoxCodBalanca.Enabled = false;
            numericUpDownDiasValidadeBalanca.Enabled = false;
            labelCodBalanca.Enabled = false;
            labelDIasValidade.Enabled = false;
            comboBoxUnidade.SelectedIndex = comboBoxUnidade.FindStringExact("Unidade");
        }
    }
    
        private void ButtonCadastrarImposto_Click(object sender, EventArgs e)
    {
        // The tax dialog is opened with true. A tax is passed to GridImposto only when one was
        // chosen, and the dialog is disposed in either case.
        var _cadastroProdutoImposto = new CadastroProdutoImposto(true);
        _cadastroProdutoImposto.ShowDialog();
         if (_cadastroProdutoImposto.ImpostoSelecionado != null)
         {
          GridImposto(_cadastroProdutoImposto.ImpostoSelecionado);
         }
        _cadastroProdutoImposto.Dispose();
    }

    private void ButtonHistoricoProduto_Click(object sender, EventArgs e)
    {
        try
        {
            // With no product loaded there is no history to show, so the click does nothing.
            // Exceptions are logged and not rethrown.
            if (ProdutoSelecionadoAtual == null)
            {
                return;
            }
            var ProdutoHistorico = new TelaHistoricoProduto(ProdutoSelecionadoAtual);
            ProdutoHistorico.ShowDialog();
            ProdutoHistorico.Dispose();
        }
        catch (System.Exception ex)
        {
            LogPdv.Instance.Error(ex);
        }
    }

    private void CadastroDeProduto_Load(object sender, EventArgs e)
    {

        try
        {
            // IsAcessoNegado is set here and later read by FormClosing to skip the discard prompt.
            IsAcessoNegado = ValidarAcesso.ValidarForm(this) != true;
            buttonConsultaImendes.Visible = LicencaAtivacao.ProdutoImendes;
            // The commission tab is hidden when the configured environment is Producao and stays
            // visible otherwise.
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == DFe.Classes.Flags.TipoAmbiente.Producao)
            {
                xtraTabPageComissao.PageVisible = false;
            }

            string? ufselecionada = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            // The benefit field and its button are shown only for companies in RJ, DF, RS or PR.
            // The comparison is exact, so a null or lower-case UF leaves them hidden.
            if (ufselecionada == "RJ" || ufselecionada == "DF" || ufselecionada == "RS" || ufselecionada == "PR")
            {
                labelBeneficio.Visible = true;
                buttonSelecionarBeneficio.Visible = true;
                textBoxBenefício.Visible = true;
            }

        }
        catch (System.Exception ex)
        {

            LogPdv.Instance.Error(ex);
        }


    }

    #endregion EVENTOS

    private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
    {
        // Moving focus to the save button takes it away from the switch, which raises the switch's
        // Validating event, so the permission check below runs right after the toggle.
        _descartarAlteracoes = true;
        BtnSalvarProduto.Focus();
    }


    private void toggleSwitchStatusProduto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (ProdutoSelecionadoAtual != null)
        {
            // The permission check is labelled with the product's call number, or with IdProduto
            // when there is none.
            string? descricaoBotao = ProdutoSelecionadoAtual.ProdutoChamada?.Chamada.ToString();
            if (string.IsNullOrEmpty(descricaoBotao))
            {
                descricaoBotao = ProdutoSelecionadoAtual.Produto.IdProduto;
            }
            // Without the CAD-PROD-INATIVAR permission, the switch is reset from the stored
            // product. IsOn means active, so a product with Inativo false returns to IsOn true.
            // _descartarAlteracoes stays set from the toggle.
            if (ValidarAcesso.ValidarFuncao("CAD-PROD-INATIVAR", descricaoBotao, false) != true)
                toggleSwitchStatusProduto.IsOn = !ProdutoSelecionadoAtual.Produto.Inativo;
        }
    }

    private void ButtonAddEditarGrade_Click(object sender, EventArgs e)
    {
        EditarGrade();
    }

    private void ButtonCadastrarGrade_Click(object sender, EventArgs e)
    {
        new CadastroTipoGrade(false).Abrir(this);
    }

    private void EditarGrade(string? idLinha = null, string? idColuna = null)
    {
        try
        {
            // Grade editing is allowed only while the add/edit button is visible. A double-click
            // path that calls this with row and column ids is blocked the same way.
            if (ButtonAddEditarGrade.Visible != true)
            {
                return;
            }
            var formCadastroGrade = new FormCadastroGrade(_gradeDoProduto, ProdutoSelecionadoAtual, idLinha, idColuna,
                false, _produtoQtd);

            // The grade form may dispose itself while it is being built; in that case nothing is
            // shown or changed.
            if (formCadastroGrade.IsDisposed) return;
            formCadastroGrade.ShowDialog();

            if (_gradeDoProduto == null)
                _gradeDoProduto = new List<ProdutoGrade>();

            if (formCadastroGrade.GradeOk)
            {
                _gradeDoProduto = formCadastroGrade.GradeConfirmada;
                // These are rows from the quantity grid that hold stock outside any grade, with no
                // IdProdutoGrade and a non-zero Qtd. Once a grade is confirmed, that stock is
                // moved into it.
                List<ProdutoQtd> listProdutoQtdNormal = ((List<ProdutoQtd>)gridControlQtde?.DataSource)?
                    .Where(x => string.IsNullOrEmpty(x.IdProdutoGrade) && x.Qtd != 0)?.ToList();
                if (listProdutoQtdNormal?.Count > 0)
                {
                    foreach (var produtoQtdAtual in listProdutoQtdNormal ?? new List<ProdutoQtd>())
                    {
                        if (!string.IsNullOrEmpty(produtoQtdAtual.IdProduto))
                        {
                            // A stock row with a product id is moved by posting two movements.
                            // Example: Qtd 5 posts -5 with no grade, then +5 on the first grade
                            // entry, so the product's total stays the same.
                            var novoPorduto = new ProdutoQtd()
                            {
                                IdEmpresa = produtoQtdAtual.IdEmpresa,
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                DataMovimentacao = DateTime.Now,
                                Descricao = "AJUSTE ESTOQUE PARA GRADE",
                                Qtd = produtoQtdAtual.Qtd * -1,
                                IdProduto = produtoQtdAtual.IdProduto
                            };
                            novoPorduto.Post(true);
                            // The sign is restored, the id cleared and the time set 2 seconds
                            // later, so the second Post carries +Qtd dated after the negative
                            // entry and tagged with the first grade's id.
                            novoPorduto.Qtd = novoPorduto.Qtd * -1;
                            novoPorduto.IdProdutoQtd = null;
                            novoPorduto.DataMovimentacao = DateTime.Now.AddSeconds(2);
                            novoPorduto.IdProdutoGrade = _gradeDoProduto?.FirstOrDefault()?.idProdutoGrade;
                            novoPorduto.Post(true);
                        }
                        else
                        {
                            // A row without a product id is only relabelled in memory with the
                            // first grade's id; no movement is posted for it.
                            produtoQtdAtual.IdProdutoGrade =
                                _gradeDoProduto.FirstOrDefault().idProdutoGrade;
                        }
                        // Promotions for the product in the selected company are fetched and each
                        // one is inactivated with Put. This runs once per moved row, so several
                        // rows repeat the same deactivation.
                        var PromocaoIniciada =
                            new PromocaoItens().GetidProduto(ProdutoSelecionadoAtual.Produto.IdProduto, false,
                                ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, false);

                        PromocaoIniciada?.ForEach(x =>
                        {
                            x.Inativo = true;
                            x.Put();
                        });
                    }
                }

                GridQtde();
                GridGrade();
                _descartarAlteracoes = true;
            }
            else
                _gradeDoProduto = formCadastroGrade.GradeOriginal;

            formCadastroGrade.Dispose();
        }
        catch (Exception ex)
        {
            LogPdv.Instance.Error(ex);
            throw;
        }
    }

    private void ButtonPesquisarNcm_Click(object sender, EventArgs e)
    {
        // Only NCM codes exactly 8 characters long are offered. A chosen NCM is shown as "code -
        // description", and its error marker is cleared.
        var frmPesquisarNCM = new FormPesquisarNCM(new ProdutoNCM().Get().Where(a => a.NCM.Length == 8).ToList());
        frmPesquisarNCM.ShowDialog();

        if (frmPesquisarNCM.ProdutoNCMSelecionado != null)
        {
            produtoNCMSelecionado = frmPesquisarNCM.ProdutoNCMSelecionado;

            textBoxNcm.Text = $"{produtoNCMSelecionado?.NCM} - {produtoNCMSelecionado?.Descricao}";

            ErroProvider.ErroProvider.Remover(LabelNCM);
        }

        frmPesquisarNCM.Dispose();
    }

    private void ButtonCadastrarNcm_Click(object sender, EventArgs e)
    {
        var frmCadastroNCM = new CadastroNCM();
        frmCadastroNCM.ShowDialog();

        if (frmCadastroNCM.ProdutoNCMSelecionado != null)
        {
            // A newly registered NCM fills the field but, unlike the search, leaves any error
            // marker on LabelNCM in place.
            produtoNCMSelecionado = frmCadastroNCM.ProdutoNCMSelecionado;
            textBoxNcm.Text = produtoNCMSelecionado.NCM + " - " + produtoNCMSelecionado.Descricao;
        }

        frmCadastroNCM.Dispose();
    }

    private void ButtonPesquisarCest_Click(object sender, EventArgs e)
    {
        // Only CEST codes exactly 7 characters long are offered. The selection is handled in the
        // same way as the NCM search.
        var frmPesquisarCEST = new FormPesquisarCEST(new ProdutoCEST().Get().Where(a => a.CEST.Length == 7).ToList());
        frmPesquisarCEST.ShowDialog();

        if (frmPesquisarCEST.ProdutoCESTSelecionado != null)
        {
            produtoCESTSelecionado = frmPesquisarCEST.ProdutoCESTSelecionado;

            textBoxCEST.Text = $"{produtoCESTSelecionado?.CEST} - {produtoCESTSelecionado?.Descricao}";

            ErroProvider.ErroProvider.Remover(LabelCest);
        }

        frmPesquisarCEST.Dispose();
    }

    private void ButtonCadastrarCest_Click(object sender, EventArgs e)
    {
        var frmCadastroCEST = new CadastroCEST();
        frmCadastroCEST.ShowDialog();

        if (frmCadastroCEST.ProdutoCESTSelecionado != null)
        {
            produtoCESTSelecionado = frmCadastroCEST.ProdutoCESTSelecionado;
            textBoxCEST.Text = produtoCESTSelecionado?.CEST + " - " + produtoCESTSelecionado?.Descricao;
        }

        frmCadastroCEST.Dispose();
    }



    private void gridViewImposto_RowClick(object sender, RowClickEventArgs e)
    {
        try
        {
            // Only a double-click opens the tax editor.
            if (e.Clicks != 2) return;

            // The focused row is read dynamically, so its idImposto and idEmpresa members are
            // resolved at runtime; if a member is missing, the error is logged and rethrown.
            dynamic itemrow = gridViewImposto.GetFocusedRow();
            var idImposto = (string)itemrow.idImposto;
            var idEmpresa = (string)itemrow.idEmpresa;

            var empresaGridImposto = ImpostoFiliais.FirstOrDefault(n => n.ImpostoEmpresa.idEmpresa == idEmpresa && n.ImpostoEmpresa.idImposto == idImposto);
            var indexImposto = ImpostoFiliais.IndexOf(empresaGridImposto);

            var _cadastroProdutoImposto = new CadastroProdutoImposto(empresaGridImposto.Imposto, true);
            _cadastroProdutoImposto.ShowDialog();

            if (_cadastroProdutoImposto.ImpostoSelecionado != null)
            {

                // The edited tax replaces Imposto on every company entry that shares its
                // idImposto, not only on the clicked row, so all companies using that tax show the
                // new version after GridImposto refreshes.
                foreach (var item in ImpostoFiliais)
                {
                    if (item.Imposto.ProdutoImposto.idImposto == _cadastroProdutoImposto.ImpostoSelecionado.ProdutoImposto.idImposto)
                    {
                        item.Imposto = _cadastroProdutoImposto.ImpostoSelecionado;
                    }

                }

                GridImposto();
            }
            _cadastroProdutoImposto.Dispose();


        }
        catch (Exception ex)
        {
            LogPdv.Instance.Error(ex);
            throw;
        }
    }

    private void ButtonAddCodFornecedor_Click(object sender, EventArgs e)
    {
        try
        {
            var frmCodigoFornecedor = new FormCodigoFornecedor(codigosFornecedor);
            frmCodigoFornecedor.ShowDialog();

            // Cancelling the supplier-code dialog leaves the list unchanged.
            if (frmCodigoFornecedor.CodigoSelecionado == null)
                return;

            var codFornecedor = frmCodigoFornecedor.CodigoSelecionado;

            // There are three cases. A null list becomes a new list with the selection. An empty
            // list gets the code through ProdutoSelecionadoAtual.CodigosFornecedor. Otherwise, an
            // entry with the same supplier and code is reactivated, and any other code is
            // appended.
            if (codigosFornecedor != null)
            {
                if (codigosFornecedor?.Count > 0)
                {
                    // An entry matches only when both supplier and code are equal, so rewriting
                    // Codigo keeps the same value and the real effect is clearing Inativo.
                    var itemExistente = codigosFornecedor.FirstOrDefault(a => a.idFornecedor.Equals(codFornecedor.idFornecedor) && a.Codigo.Equals(codFornecedor.Codigo));

                    if (itemExistente != null)
                    {
                        var indexExistente = codigosFornecedor.IndexOf(itemExistente);
                        codigosFornecedor[indexExistente].Codigo = codFornecedor.Codigo;
                        codigosFornecedor[indexExistente].Inativo = false;
                    }
                    else
                        codigosFornecedor.Add(codFornecedor);
                }
                else
                    ProdutoSelecionadoAtual.CodigosFornecedor.Add(codFornecedor);
            }
            else
                codigosFornecedor = new List<CodigosFornecedor>() { frmCodigoFornecedor.CodigoSelecionado };

            GridCodFornecedor();
            _descartarAlteracoes = true;
            frmCodigoFornecedor.Dispose();
        }
        catch (Exception ex)
        {
            LogPdv.Instance.Error(ex);
        }
    }

    private void gridViewCodFornecedor_RowClick(object sender, RowClickEventArgs e)
    {
        try
        {
            if (e.Clicks != 2)
                return;

            // The cell value of the idCodigo column identifies the code. A row with no value there
            // is ignored.
            var idCodigoEditar = gridViewCodFornecedor.GetFocusedRowCellValue("idCodigo");
            if (idCodigoEditar == null)
            {
                return;
            }

            var codigoEditar =
                codigosFornecedor.FirstOrDefault(a => a.idCodigosFornecedor.Equals(idCodigoEditar));
            var fornecedorSelecionado = _fornecedores.FirstOrDefault(a => a.pessoaFornecedor.IdFornecedor.Equals(codigoEditar.idFornecedor));


            // The dialog opens in edit mode with the code's supplier and entry. Only the returned
            // Codigo is copied back into the matching list entry, and then the grid is rebuilt and
            // the form is marked as changed.
            var frmCodigoFornecedor = new FormCodigoFornecedor(codigosFornecedor, false, fornecedorSelecionado,
                codigoEditar);
            frmCodigoFornecedor.ShowDialog();
            codigosFornecedor.FirstOrDefault(a => a.idCodigosFornecedor.Equals(idCodigoEditar)).Codigo = frmCodigoFornecedor.CodigoSelecionado.Codigo;

            frmCodigoFornecedor.Dispose();
            GridCodFornecedor();
            _descartarAlteracoes = true;
        }
        catch (Exception ex)
        {
            LogPdv.Instance.Error(ex);
        }
    }

}
