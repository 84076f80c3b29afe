/*
 * Handles several sections of the product form: the image gallery, the presentation text counter,
 * choosing a tax benefit, per-branch commission profiles and filling fiscal data from an Audittar
 * lookup. The benefit picker may first import the benefit catalogue from a web API for the
 * company's UF and store each entry locally, then read the benefits that match the selected tax's
 * ICMS CST. Commission entries are held in _comissaoItens: adding replaces or appends the current
 * company's entry, removing marks it inactive, and GridComissao rebuilds the grid from the active
 * entries after each change. Some change handlers set _descartarAlteracoes to flag unsaved edits.
 * Exceptions in the button actions and grid helpers are caught and logged through LogPdv rather
 * than shown.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.Cadastros.Impostos.Beneficio;
using OBTETIX.Telas.TelaComissao;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.WebCam;
using OBTETIX.Relatorio;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        #region BtnGaleria
        /// <summary>
        /// Checks the "PROD-IMG-GALERIA" permission, passing the product description. It then opens
        /// the gallery on the current galeriaDoProduto and keeps the edited gallery only when the
        /// dialog returns Ok.
        /// </summary>
        private void buttonGaleria_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarAcesso.ValidarFuncao("PROD-IMG-GALERIA", textBoxDescricao?.Text?.Trim()))
                {
                    return;
                }
                FormGaleria formGaleria = new FormGaleria(galeriaDoProduto, textBoxDescricao.Text.Trim());
                formGaleria.ShowDialog();
                if (formGaleria.Ok)
                {
                    galeriaDoProduto = formGaleria.Galeria;
                    // The first gallery photo becomes the main picture only when no image is
                    // selected yet; an existing selection is left as it is.
                    if (galeriaDoProduto?.Count > 0 && _imagemSelecionada == null)
                    {
                        ProdutoGaleriaFoto galery = galeriaDoProduto.FirstOrDefault();
                        _imagemSelecionada = new Model.ImagensModel.Imagens().Getid(galery.idImagens);
                        pictureBoxImagem.Image = _imagemSelecionada.Img();
                        buttonRemoverImagem.Visible = true;
                    }
                }
                // Dispose is reached only when nothing above throws, because the catch block does
                // not dispose the dialog.
                formGaleria.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region ApresentacaoRichBox
        private void richTextBoxApresentacao_TextChanged(object sender, EventArgs e)
        {
            // Shows the current length against the 10000 limit, for example 250 characters display
            // as "250/10000".
            labelQtdApresentacao.Text = $"{richTextBoxApresentacao.Text?.Length}/10000";
        }
        #endregion

        #region Beneficios
        /// <summary>
        /// Works as a toggle: with no benefit selected it searches for one, and with a benefit
        /// already selected the else branch clears it.
        /// </summary>
        private void buttonSelecionarBeneficio_Click(object sender, EventArgs e)
        {
            try
            {
                if (ImpostoBeneficioSelecionado == null)
                {
                    List<ImpostoBeneficio> beneficios = null;
                    ProdutoImposto imposto = null;
                    // When ImpostoFiliais is empty, beneficios stays null and the flow reaches the
                    // "no benefit for this CST" message further down.
                    if (ImpostoFiliais?.Count > 0)
                    {
                        // Uses the tax entry of the company that is currently selected; without
                        // one the user is told to pick a tax first.
                        ImpostoEmpresaSelecionado impostoEmpresa =
                            ImpostoFiliais.FirstOrDefault(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                        if (impostoEmpresa != null)
                        {
                            imposto = new ProdutoImposto().Get(impostoEmpresa.idImposto);
                            // An empty local benefit table triggers an import before any search is
                            // made.
                            if (new ImpostoBeneficio().Contar() <= 0)
                            {
                                // The import is allowed only when this installation is the MATRIZ
                                // or multi-store is NAO_IMPLEMENTADO; any other status shows a
                                // message and stops.
                                if (ConexoesSignalr.ControlleIntegracaoPDV.StatusMultiLoja == StatusMultiLoja.MATRIZ ||
                                    ConexoesSignalr.ControlleIntegracaoPDV.StatusMultiLoja == StatusMultiLoja.NAO_IMPLEMENTADO)
                                {
                                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Importando cadastro de benefício fiscal...");
                                    // The layout name is "Beneficio" followed by the company's UF,
                                    // so UF "SP" requests "BeneficioSP".
                                    var retWeb = new Apis.ApiVelvaTo().GetLayout<List<ImpostoBeneficio>>(
                                        "Beneficio" + ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF,
                                        ConfiguracaoSistema.Programa,
                                        ConfiguracaoSistema.EmpresaSelecionada.Producao);
                                    if (retWeb?.Count >= 0)
                                    {
                                        // Each benefit returned is saved locally through Post, so
                                        // the count below sees it.
                                        foreach (var item in retWeb)
                                        {
                                            item.Post();
                                        }
                                    }
                                    // If the API call or a Post throws, the catch below closes the
                                    // wait screen.
                                    TelaEspera.TelaEspera.Fechar();
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("O cadastro de benefício só pode ser importado na matriz.");
                                    return;
                                }
                            }
                            // Counting again after the import; a result of zero means nothing was
                            // stored, whether the call failed or returned an empty list.
                            if (new ImpostoBeneficio().Contar() <= 0)
                            {
                                MessageBoxPDV.Atencao("Não conseguimos importar o cadastro de benefício!" +
                                    "\nPor favor, confira sua conexão com a internet e tente novamente!");
                                return;
                            }
                            // Limits the benefits to the tax's ICMS CST and the company's UF.
                            beneficios = new ImpostoBeneficio().GetCst(imposto.ICMS_Csticms, ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF);
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Selecione um Imposto antes de selecionar o Benefício Fiscal!");
                            return;
                        }
                    }
                    // More than one match opens the search dialog filtered by the CST. Exactly one
                    // match is taken directly without a dialog.
                    if (beneficios?.Count > 1)
                    {
                        FormPesquisaBeneficio formPesquisaBeneficio = new FormPesquisaBeneficio(imposto?.ICMS_Csticms);
                        formPesquisaBeneficio.ShowDialog();
                        if (formPesquisaBeneficio.BeneficioSelecionado != null)
                        {
                            ImpostoBeneficioSelecionado = formPesquisaBeneficio.BeneficioSelecionado;
                            textBoxBenefício.Text = ImpostoBeneficioSelecionado.descricao;
                            // The button switches to the remove icon and tooltip, so the next
                            // click clears the benefit.
                            buttonSelecionarBeneficio.BtnImageRemover(false);
                            toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                        }
                        formPesquisaBeneficio.Dispose();
                    }
                    else if (beneficios?.Count == 1)
                    {
                        ImpostoBeneficioSelecionado = beneficios.FirstOrDefault();
                        textBoxBenefício.Text = ImpostoBeneficioSelecionado.descricao;
                        buttonSelecionarBeneficio.BtnImageRemover(false);
                        toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                    }
                    else
                    {
                        MessageBoxPDV.Atencao(
                            "Não existe um Benefício fiscal para o CST selecionado na UF: " +
                            ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF + " !");
                    }
                }
                else
                {
                    // The clearing path restores the search icon and tooltip, so the next click
                    // searches again.
                    ImpostoBeneficioSelecionado = null;
                    textBoxBenefício.Clear();
                    buttonSelecionarBeneficio.BtnImageBuscar(false);
                    toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Abrir pesquisa de Benefício Fiscal");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Closes the wait screen in case the exception happened during the import while it
                // was showing.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void textBoxBenefício_TextChanged(object sender, EventArgs e)
        {
            // Marks the form as changed; this also fires when code sets or clears the text, as the
            // benefit handlers do.
            _descartarAlteracoes = true;
        }
        #endregion

        #region Comissão
        /// <summary>
        /// Opens the commission profile search for the current company and adds or updates that
        /// company's commission entry with the chosen profile.
        /// </summary>
        private void buttonAdicionarComissao_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisaPerfilComissao formPesquisaPerfilComissao = new FormPesquisaPerfilComissao(true,false, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                formPesquisaPerfilComissao.ShowDialog();
                if (formPesquisaPerfilComissao.PerfilSelecionado != null)
                {
                    if (_comissaoItens == null)
                        _comissaoItens = new List<ComissaoProduto>();
                    // At most one entry per company is kept. An existing entry gets the new
                    // profile and is reactivated, so a previously removed entry (Inativo true)
                    // comes back with the newly chosen profile.
                    var comissaoItem = _comissaoItens.FirstOrDefault(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    if (comissaoItem != null)
                    {
                        int indice = _comissaoItens.IndexOf(comissaoItem);
                        _comissaoItens[indice].idComissaoPerfil = formPesquisaPerfilComissao.PerfilSelecionado.idComissaoPerfil;
                        _comissaoItens[indice].Inativo = false;
                    }
                    else
                    {
                        _comissaoItens.Add(new ComissaoProduto()
                        {
                            idComissaoPerfil = formPesquisaPerfilComissao.PerfilSelecionado.idComissaoPerfil,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                        });
                    }
                    GridComissao();
                }
                formPesquisaPerfilComissao.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the commission grid from the active entries only. With none left, it hides the
        /// grid and shows the "no profile" label.
        /// </summary>
        private void GridComissao()
        {
            try
            {
                if (_comissaoItens?.Where(n => !n.Inativo).ToList()?.Count > 0)
                {
                    List<object> arrComissao = new List<object>();
                    foreach (ComissaoProduto item in _comissaoItens.Where(n => !n.Inativo))
                    {
                        // Each row loads its profile from storage by idComissaoPerfil, one lookup
                        // per active entry.
                        ComissaoPerfil perfil = new ComissaoPerfil().GetId(item.idComissaoPerfil);
                        // Rows are anonymous objects. The branch name comes from Filiais by
                        // idEmpresa, and Pag_Prom is turned into "Sim"/"Não" while Pag_Comissao is
                        // shown as stored.
                        var _item = new
                        {
                            Filial = Filiais.FirstOrDefault(e => e.IdEmpresa == item.idEmpresa).Filial,
                            Perfil = perfil.Nome,
                            Pag_Comissao = perfil.PagarComissao,
                            Pag_Prom = perfil.PagarPromocao == true ? "Sim" : "Não"
                        };
                        arrComissao.Add(_item);
                    }
                    // Columns and repository items are cleared on every rebuild, so the grid
                    // starts from the new data source's properties before the delete button column
                    // is added again.
                    gridViewComissao.Columns.Clear();
                    gridControlComissao.DataSource = arrComissao;
                    gridControlComissao.RepositoryItems.Clear();
                    gridViewComissao.BloquearEdicao();
                    gridViewComissao.AddButton(RemoverComissao, ButtonPredefines.Delete, width: 30);
                    gridControlComissao.Visible = true;
                    labelNenhumPerfilComissao.Visible = false;
                }
                else
                {
                    gridControlComissao.Visible = false;
                    labelNenhumPerfilComissao.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Grid rows are anonymous objects, so the branch name and profile name are read through
        /// reflection by property name. Renaming those properties in GridComissao would break these
        /// lookups.
        /// </summary>
        private void RemoverComissao(object sender, EventArgs e)
        {
            try
            {
                if (_comissaoItens?.Count > 0)
                {
                    var row = gridViewComissao.GetFocusedRow();
                    string filial = $"{row.GetType().GetProperty("Filial").GetValue(row, null)}";
                    // Removing a row that belongs to another branch needs the
                    // "CAD-PERFIL-COMISSAO-FILIAL" permission. The current branch's row needs
                    // none.
                    if (filial != ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial)
                    {
                        if (!ValidarAcesso.ValidarFuncao("CAD-PERFIL-COMISSAO-FILIAL", $"Perfil: {row.GetType().GetProperty("Perfil").GetValue(row, null)}"))
                        {
                            return;
                        }
                    }
                    // Maps the branch name back to its company. That company's entry stays in
                    // _comissaoItens with Inativo set, so the grid hides it and a later add for
                    // the same company reactivates it.
                    Model.Pessoa.Empresa emp = Filiais.FirstOrDefault(n => n.Filial == filial);
                    _comissaoItens.FirstOrDefault(n => n.idEmpresa == emp.IdEmpresa).Inativo = true;
                    GridComissao();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Valores
        /// <summary>
        /// Any change to the pauta value marks the form as having unsaved changes.
        /// </summary>
        private void numericUpDownValorPauta_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }
        #endregion

        #region Audittar
        private void buttonAudittar_Click(object sender, EventArgs e)
        {
            Audittar();
        }
        /// <summary>
        /// mostrarMsg controls only the final success message. The license, configuration and error
        /// paths behave the same either way.
        /// </summary>
        private void Audittar(bool mostrarMsg = true)
        {
            try
            {
                // Without the Audittar license the option is reported as unavailable and nothing
                // else runs.
                if (!LicencaAtivacao.ProdutoAudittar)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Audittar");
                    return;
                }

                // A missing token or client id opens the Audittar settings screen. The check is
                // then repeated, so the lookup stops if they are still empty after that screen
                // closes.
                if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarToken)
                    || string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarIdCliente))
                {
                    FormConfiguracao formConfiguracao = new FormConfiguracao("Audittar");
                    formConfiguracao.Abrir(this);
                }
                if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarToken)
                    || string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarIdCliente))
                {
                    MessageBoxPDV.Atencao("Configuração inválida!", "Audittar");
                    return;
                }
                OBTETIX.Audittar.Model.AudittarAnalise produto = null;
                // A product that already has an IdProduto is looked up by its ChamadaProduto. A
                // new product is looked up by the focused EAN and the typed description.
                if (!string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto))
                    produto = new OBTETIX.Audittar.AudittarControl().ConsultarProduto(ProdutoSelecionadoAtual.ChamadaProduto);
                else
                    produto = new OBTETIX.Audittar.AudittarControl().ConsultarProduto(_eanFocado?.EAN, textBoxDescricao?.Text?.Trim());

                if (produto != null)
                {
                    if (produto?.Impostos?.ProdutoNCM != null)
                    {
                        // Takes the NCM at index 1 of the returned list; the CEST below is taken
                        // the same way.
                        produtoNCMSelecionado = produto?.Impostos?.ProdutoNCM?[1];
                        textBoxNcm.Text = $"{produtoNCMSelecionado?.NCM} - {produtoNCMSelecionado?.Descricao}";
                    }
                    if (produto?.Impostos?.ProdutoCEST != null)
                    {
                        produtoCESTSelecionado = produto?.Impostos?.ProdutoCEST?[1];
                        textBoxCEST.Text = $"{produtoCESTSelecionado?.CEST} - {produtoCESTSelecionado?.Descricao}";
                    }
                    if (!string.IsNullOrEmpty(produto?.Produto?.idImpostoBeneficio))
                    {
                        // Loads the benefit by the id Audittar returned and puts the button into
                        // the remove state, matching what the benefit picker does.
                        ImpostoBeneficioSelecionado = new ImpostoBeneficio().GetId(produto?.Produto?.idImpostoBeneficio);
                        textBoxBenefício.Text = ImpostoBeneficioSelecionado?.descricao;
                        buttonSelecionarBeneficio.BtnImageRemover(false);
                        toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                    }

                    if (!string.IsNullOrEmpty(produto?.ProdutoAudittar?.EAN))
                    {
                        // The EAN is added only when no registered product already has it (GetEan
                        // returns null) and the form's own list does not contain it yet. The
                        // barcode grid is then refreshed.
                        var eanExiste = new ProdutoEan().GetEan(produto?.ProdutoAudittar?.EAN, true);

                        if (eanExiste == null)
                        {
                            ProdutoEan ean = new ProdutoEan()
                            {
                                EAN = produto?.ProdutoAudittar?.EAN,
                                Inativo = false,
                            };
                            if (produtoEan == null)
                                produtoEan = new List<ProdutoEan>();

                            if (!produtoEan?.Any(n => n.EAN.Equals(produto?.ProdutoAudittar?.EAN)) == true)
                            {
                                produtoEan.Add(ean);
                                GridCodBarra();
                            }
                        }
                    }

                    // The tax is loaded from the idImposto at index 1 of the returned tax list.
                    ProdutoImpostoSelecionado imposto = new ProdutoImpostoSelecionado()
                        .Get(produto?.Impostos?.ProdutoImposto?[1]?.idImposto);

                    // With per-branch taxes, the branch whose company matches the loaded tax gets
                    // the new tax and id, and the grid is refreshed from ImpostoFiliais. Without
                    // branch entries, the tax is passed straight to GridImposto.
                    if (ImpostoFiliais?.Count > 0)
                    {
                        ImpostoEmpresaSelecionado impostoEmpresa =
                            ImpostoFiliais?.FirstOrDefault(n =>
                            n?.ImpostoEmpresa?.idEmpresa == imposto?.EmpresaSelecionada?.Empresa?.IdEmpresa);
                        int indice = ImpostoFiliais.IndexOf(impostoEmpresa);
                        ImpostoFiliais[indice].Imposto = imposto;
                        ImpostoFiliais[indice].ImpostoEmpresa.idImposto = imposto?.ProdutoImposto?.idImposto;
                        GridImposto(null);
                        _descartarAlteracoes = true;
                    }
                    else
                        GridImposto(imposto);

                    if (mostrarMsg)
                        MessageBoxPDV.Sucesso("Dados atualizados com sucesso!", "Audittar");
                }

                // Set even when Audittar returned no product. It is skipped only by the early
                // returns for license or configuration, or by an exception.
                produtoAuditado = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Every change of the focused grade row calls CarregarEstoqueGrade for the newly focused
        /// row.
        /// </summary>
        private void gridViewGrade_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            CarregarEstoqueGrade();
        }
    }
}
