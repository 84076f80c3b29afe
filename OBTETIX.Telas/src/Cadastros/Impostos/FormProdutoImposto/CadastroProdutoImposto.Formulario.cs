/*
 * Moves a product tax setup between the form's controls and a ProdutoImposto object, and handles
 * the buttons and shortcut keys that drive it. Searching opens FormPesquisarImposto, clears the
 * form, then ParseClasseFormulario stores the chosen record's CFOPs and tax object in fields and
 * copies their values into the controls. ParseFormularioClasse reads the controls back into a
 * fresh ProdutoImposto, reusing the CFOP fields and the stored id. The _descartarAlteracoes flag
 * is checked before search and new, and LimparFormulario resets it. ValidacaoInicial marks the
 * empty required fields and focuses the first one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    public partial class CadastroProdutoImposto : Form
    {
        /// <summary>
        /// Builds a new ProdutoImposto from the controls and stores it in _produtoImposto. Each
        /// decimal text box has '.' swapped for ',' and is then parsed with decimal.Parse. With a
        /// comma-decimal culture, "12.5" becomes "12,5" and parses as 12.5. An empty box becomes
        /// "0". Any failure is logged and rethrown as a generic exception.
        /// </summary>
        private ProdutoImposto ParseFormularioClasse()
        {
            try
            {
                // If nothing is selected, the cast yields null, and reading CodigoEnq below
                // throws, which ends in the catch block.
                var produtoEnquadramentoIpi = (ProdutoEnquadramentoIPI)ComboBoxEnquadramentoIPI.SelectedItem;
                // The id from the record already loaded is carried over, so an edited record keeps
                // its identity. After LimparFormulario, _produtoImposto is null and the id stays
                // null.
                string id = null;
                if (_produtoImposto != null)
                {
                    id = _produtoImposto.idImposto;
                }

                // Combo boxes read with SelectedItem ?? "" give an empty string when nothing is
                // chosen, while SelectedValue?.ToString() gives null. The sale, entry and both
                // return CFOP fields are read without null checks, so they must already be set.
                // Only the two interstate ones may be null. MotivoDesoneracao falls back to
                // MdiOutros when nothing is selected; otherwise the selected value's text is
                // parsed as an enum member name.
                _produtoImposto = new ProdutoImposto
                {
                    idImposto = id,
                    Descricao = textBoxDescricao.Text,
                    ICMS_Csosnicms = (ComboBoxCSOSN.SelectedItem ?? "").ToString(),
                    ICMS_Csticms = comboBoxCSTICMS?.SelectedValue?.ToString(),
                    COFINS_CSTCOFINS = (ComboBoxCstCofins.SelectedItem ?? "").ToString(),
                    COFINS_pCOFINS = decimal.Parse(string.IsNullOrEmpty(textBoxAliquotaCOFINS.Text) ? "0" : textBoxAliquotaCOFINS.Text
                    .Replace('.',',').Trim()),
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    PIS_CSTPIS = (ComboBoxCstPis.SelectedItem ?? "").ToString(),
                    PIS_pPIS = decimal.Parse(string.IsNullOrEmpty(TextBoxAliqPis.Text) ? "0" : TextBoxAliqPis.Text
                    .Replace('.', ',').Trim()),
                    IPI_cEnq = produtoEnquadramentoIpi.CodigoEnq,
                    IPI_CSTIPI = (ComboBoxCstIpi.SelectedItem ?? "").ToString(),
                    IPI_pIPI = decimal.Parse(string.IsNullOrEmpty(TextBoxAliqIpi.Text) ? "0" : TextBoxAliqIpi.Text
                    .Replace('.', ',').Trim()),
                    ICMS_pICMS = decimal.Parse(string.IsNullOrEmpty(textBoxAliquotaICMS.Text) ? "0" : textBoxAliquotaICMS.Text
                    .Replace('.', ',').Trim()),
                    ICMS_modICMS = ComboBoxModICMS?.SelectedValue?.ToString(),
                    idProdutoCFOPDevolucaoEntrada = _produtoCfopDevolucaoEntrada.idProdutoCFOP,
                    idProdutoCFOPDevolucaoSaida = _produtoCfopDevolucaoSaida.idProdutoCFOP,
                    idProdutoCFOPDevolucaoInterestadual = _produtoCfopDevolucaoInterestadual?.idProdutoCFOP,
                    idProdutoCFOPEntrada = _produtoCfopEntrada.idProdutoCFOP,
                    idProdutoCFOPVenda = _produtoCfopVenda.idProdutoCFOP,
                    idProdutoCFOPVendaInterestadual = _produtoCfopVendaInterestadual?.idProdutoCFOP,
                    idProdutoEnquadramentoIPI = produtoEnquadramentoIpi.idProdutoEnquadramentoIPI,
                    ICMS_redBCICMS = decimal.Parse(string.IsNullOrEmpty(TextBoxRedBCIcms.Text) ? "0" : TextBoxRedBCIcms.Text
                    .Replace('.', ',').Trim()),
                    ICMS_modBCST = comboBoxModSt?.SelectedValue?.ToString(),
                    ICMS_pICMSST = decimal.Parse(string.IsNullOrEmpty(textBoxAliqSt.Text) ? "0" : textBoxAliqSt.Text
                    .Replace('.', ',').Trim()),
                    ICMS_pMVAST = decimal.Parse(string.IsNullOrEmpty(textBoxMVASt.Text) ? "0" : textBoxMVASt.Text
                    .Replace('.', ',').Trim()),
                    ICMS_pRedBCST = decimal.Parse(string.IsNullOrEmpty(textBoxRedBcSt.Text) ? "0" : textBoxRedBcSt.Text
                    .Replace('.', ',').Trim()),
                    ICMS_OrigemMercadoria = comboBoxOrigemMercadoria?.SelectedValue?.ToString(),
                    pFCP = decimal.Parse(string.IsNullOrEmpty(TextBoxFundoDePobreza.Text) ? "0" : TextBoxFundoDePobreza.Text
                    .Replace('.', ',').Trim()),
                    FCPST = decimal.Parse(string.IsNullOrEmpty(textBoxFCPST.Text) ? "0" : textBoxFCPST.Text
                    .Replace('.', ',').Trim()),
                    ICMS_pDif = numericUpDownPDif.Value,
                    ICMS_pCredSN = numericUpDownAliqAplicCalcCredito.Value,
                    MotivoDesoneracao = comboBoxMotivoDesoneracao.SelectedValue == null ? NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual
                        .Tipos.MotivoDesoneracaoIcms.MdiOutros
                        : (NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms)
                        Enum.Parse(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms),
                        $"{comboBoxMotivoDesoneracao.SelectedValue}"),
                    AliquotaDesoneracao = numericUpDownAliqDesoneracao.Value
                };

                // Adds the repair-shipment fields to the same object before it is returned.
                PreencherRemessaConserto(_produtoImposto);
                return _produtoImposto;
            }
            catch (Exception e)
            {
                // Only the log keeps the original exception. The new exception carries a fixed
                // message and no inner exception.
                LogPdv.Instance.Error(e);
                throw new Exception("Erro na criação o objeto");
            }
        }

        /// <summary>
        /// Copies the repair-shipment CST selections and CFOP ids onto the given object. Unlike the
        /// main combos, these use SelectedItem?.ToString(), so an empty selection stores null
        /// rather than an empty string.
        /// </summary>
        private void PreencherRemessaConserto(ProdutoImposto prod)
        {
            prod.RemCons_CSOSN = comboBoxRemConsCSOSN.SelectedItem?.ToString();
            prod.RemCons_CSTCofins = comboBoxRemConsCSTCofins.SelectedItem?.ToString();
            prod.RemCons_CSTICMS = comboBoxRemConsIcms.SelectedItem?.ToString();
            prod.RemCons_CSTIPI = comboBoxRemConsIPI.SelectedItem?.ToString();
            prod.RemCons_CSTPIS = comboBoxRemConsPIS.SelectedItem?.ToString();
            prod.idProdutoCFOPRemCons = __produtoCFOPRemCons?.idProdutoCFOP;
            prod.idProdutoCFOPRemConsInterestadual = __produtoCFOPRemConsInter?.idProdutoCFOP;
        }

        /// <summary>
        /// Loads a selected tax record into the form. It first stores the CFOP objects and the tax
        /// object in the fields that ParseFormularioClasse later reads. It then binds the
        /// interstate rate grid and copies every value into its control. Any exception is logged
        /// and replaced by a generic one.
        /// </summary>
        private void ParseClasseFormulario(ProdutoImpostoSelecionado prodImpSelec)
        {
            try
            {
                // Clears error markers from an earlier validation before the new values are shown.
                ErroProvider.ErroProvider.Limpar(Controls);

                _produtoCfopVenda = prodImpSelec.ProdutoCFOPVenda;
                _produtoCfopEntrada = prodImpSelec.ProdutoCFOPEntrada;
                _produtoCfopDevolucaoEntrada = prodImpSelec.ProdutoCFOPDevolucaoEntrada;
                _produtoCfopDevolucaoSaida = prodImpSelec.ProdutoCFOPDevolucaoSaida;
                _produtoCfopDevolucaoInterestadual = prodImpSelec.ProdutoCFOPDevolucaoInterestadual;
                _produtoCfopVendaInterestadual = prodImpSelec?.ProdutoCFOPVendaInterestadual;
                _produtoImposto = prodImpSelec.ProdutoImposto;

                // A missing repair-shipment CFOP is replaced by a ProdutoCFOPNull instance rather
                // than left null.
                ProdutoCFOPRemCons = prodImpSelec.ProdutoCFOPRemCons ?? new ProdutoCFOPNull();
                ProdutoCFOPRemConsInter = prodImpSelec.ProdutoCFOPRemConsInterestadual ?? new ProdutoCFOPNull();

                // The interstate rate list is fetched for the selected company and this tax id. It
                // is then bound to the grid and formatted.
                listImpostoAliqInterEstadual = new ImpostoAliquotainterestadual().GetImpostoEmpresa(
                    ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, prodImpSelec.ProdutoImposto.idImposto);

                gridControlAliqInter.DataSource = listImpostoAliqInterEstadual;

                FormatarGridAliqInter();

                textBoxDescricao.Text = _produtoImposto.Descricao;
                // An empty CSOSN sets the index to -1 and clears the selection. Otherwise
                // FindString picks the first item whose text starts with the stored value,
                // case-insensitively, or returns -1 if none does.
                ComboBoxCSOSN.SelectedIndex = string.IsNullOrEmpty(_produtoImposto.ICMS_Csosnicms) ? -1 : 
                    ComboBoxCSOSN.FindString(_produtoImposto.ICMS_Csosnicms);
                // The sale and entry CFOPs are read without null checks and must be present. The
                // other CFOP boxes use ?. and are left empty when their CFOP is null.
                TextBoxCFOPVenda.Text = _produtoCfopVenda.CFOP.ToString();
                textBoxCfopInterestadual.Text = _produtoCfopVendaInterestadual?.CFOP.ToString();
                TextBoxCFOPEntrada.Text = _produtoCfopEntrada.CFOP.ToString();
                TextBoxCFOPDevolucaoEntrada.Text = _produtoCfopDevolucaoEntrada?.CFOP.ToString();
                textBoxCFOPDevolucaoSaida.Text = _produtoCfopDevolucaoSaida?.CFOP.ToString();
                textBoxCFOPDevolucaoDeVendaInterestadual.Text = _produtoCfopDevolucaoInterestadual?.CFOP.ToString();
                // FindString is a prefix match, so a stored "01" selects the first item starting
                // with "01". A value that matches no item yields -1 and clears the selection.
                ComboBoxCstCofins.SelectedIndex = ComboBoxCstCofins.FindString(_produtoImposto.COFINS_CSTCOFINS);
                textBoxAliquotaCOFINS.Text = _produtoImposto.COFINS_pCOFINS.ToString();
                ComboBoxCstIpi.SelectedIndex = ComboBoxCstIpi.FindString(_produtoImposto.IPI_CSTIPI);
                // These SelectedValue combos are assigned only when a value is stored. Otherwise
                // they keep the selection LimparFormulario gave them.
                if (_produtoImposto?.IPI_cEnq != null)
                {
                    ComboBoxEnquadramentoIPI.SelectedValue = _produtoImposto.IPI_cEnq;
                }

                TextBoxAliqIpi.Text = _produtoImposto.IPI_pIPI.ToString();
                ComboBoxCstPis.SelectedIndex = ComboBoxCstPis.FindString(_produtoImposto.PIS_CSTPIS);
                TextBoxAliqPis.Text = _produtoImposto.PIS_pPIS.ToString();
                comboBoxCSTICMS.SelectedIndex = comboBoxCSTICMS.FindString(_produtoImposto.ICMS_Csticms);

                if (!string.IsNullOrEmpty(_produtoImposto?.ICMS_modICMS))
                {
                    ComboBoxModICMS.SelectedValue = _produtoImposto.ICMS_modICMS;
                }

                TextBoxRedBCIcms.Text = _produtoImposto.ICMS_redBCICMS.ToString();

                textBoxAliquotaICMS.Text = _produtoImposto.ICMS_pICMS.ToString();

                textBoxRedBcSt.Text = _produtoImposto.ICMS_pRedBCST.ToString();

                if (!string.IsNullOrEmpty(_produtoImposto?.ICMS_modBCST))
                {
                    comboBoxModSt.SelectedValue = _produtoImposto.ICMS_modBCST;
                }


                textBoxAliqSt.Text = _produtoImposto.ICMS_pICMSST.ToString();
                textBoxMVASt.Text = _produtoImposto.ICMS_pMVAST.ToString();

                if (!string.IsNullOrEmpty(_produtoImposto?.ICMS_OrigemMercadoria))
                {
                    comboBoxOrigemMercadoria.SelectedValue = _produtoImposto.ICMS_OrigemMercadoria;
                }


                // Enum.Parse throws if ICMS_Csticms is null or not a Csticms member name; that
                // lands in the catch block below.
                var Csticms = (NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms)Enum.Parse(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms), _produtoImposto.ICMS_Csticms);

                // The deferral percentage can be edited only for CST 51. Any other CST leaves the
                // stored value visible but disabled.
                numericUpDownPDif.Enabled = Csticms == NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms.Cst51;
                // Nullable percentages that are unset are shown as zero.
                numericUpDownPDif.Value = _produtoImposto.ICMS_pDif ?? decimal.Zero;

                TextBoxFundoDePobreza.Text = _produtoImposto.pFCP.GetValueOrDefault().ToString();
                numericUpDownAliqAplicCalcCredito.Value = _produtoImposto.ICMS_pCredSN ?? decimal.Zero;
                // The reason is selected by its enum name as text, matching how
                // ParseFormularioClasse parses it back.
                if (_produtoImposto?.MotivoDesoneracao != null)
                    comboBoxMotivoDesoneracao.SelectedValue = string.Format("{0}", _produtoImposto.MotivoDesoneracao);
                numericUpDownAliqDesoneracao.Value = _produtoImposto.AliquotaDesoneracao ?? decimal.Zero;
                textBoxFCPST.Text = _produtoImposto.FCPST.GetValueOrDefault().ToString();

                // The repair-shipment combos also use a prefix match. A null or unmatched value
                // leaves them at -1.
                comboBoxRemConsCSOSN.SelectedIndex = comboBoxRemConsCSOSN.FindString(_produtoImposto.RemCons_CSOSN);
                comboBoxRemConsCSTCofins.SelectedIndex = comboBoxRemConsCSTCofins.FindString(_produtoImposto.RemCons_CSTCofins);
                comboBoxRemConsIcms.SelectedIndex = comboBoxRemConsIcms.FindString(_produtoImposto.RemCons_CSTICMS);
                comboBoxRemConsIPI.SelectedIndex = comboBoxRemConsIPI.FindString(_produtoImposto.RemCons_CSTIPI);
                comboBoxRemConsPIS.SelectedIndex = comboBoxRemConsPIS.FindString(_produtoImposto.RemCons_CSTPIS);

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw new Exception("Erro na criação o objeto");
            }
        }

        /// <summary>
        /// Resets the stored tax and CFOP objects and every control to a blank new record. The
        /// interstate grid is unbound and refreshed so old rows disappear.
        /// </summary>
        private void LimparFormulario()
        {
            _produtoImposto = null;
            _produtoCfopVenda = null;
            _produtoCfopEntrada = null;
            _produtoCfopDevolucaoEntrada = null;
            _produtoCfopDevolucaoSaida = null;
            _produtoCfopDevolucaoInterestadual = null;

            listImpostoAliqInterEstadual = null;
            gridControlAliqInter.DataSource = listImpostoAliqInterEstadual;
            gridViewAliqInter.RefreshData();

            textBoxDescricao.Clear();
            TextBoxCFOPVenda.Clear();
            TextBoxCFOPEntrada.Clear();
            textBoxCfopInterestadual.Clear();
            TextBoxCFOPDevolucaoEntrada.Clear();
            textBoxCFOPDevolucaoSaida.Clear();
            textBoxCFOPDevolucaoDeVendaInterestadual.Clear();
            // These inputs expose a numeric Value, so they are reset to zero rather than cleared
            // as text.
            textBoxAliquotaCOFINS.Value = 0;

            TextBoxAliqIpi.Value = 0;

            TextBoxAliqPis.Value = 0;

            textBoxAliquotaICMS.Value = 0;

            numericUpDownPDif.Value = 0;
            // Deferral and credit inputs start disabled. ParseClasseFormulario re-enables deferral
            // only when a CST 51 record is loaded.
            numericUpDownPDif.Enabled = false;

            textBoxAliqSt.Value = 0;

            textBoxRedBcSt.Value = 0;

            TextBoxRedBCIcms.Value = 0;

            textBoxMVASt.Value = 0;

            TextBoxFundoDePobreza.Value = 0;
            textBoxFCPST.Value = 0;
            numericUpDownAliqDesoneracao.Value = 0;
            numericUpDownAliqAplicCalcCredito.Value = 0;
            numericUpDownAliqAplicCalcCredito.Enabled = false;

            ErroProvider.ErroProvider.Focar(textBoxDescricao);
            // Each combo is set to its first item. SelectedIndex 0 throws if a combo has no items.
            ComboBoxCSOSN.SelectedIndex = 0;
            ComboBoxCstCofins.SelectedIndex = 0;
            comboBoxCSTICMS.SelectedIndex = 0;
            ComboBoxModICMS.SelectedIndex = 0;
            ComboBoxCstIpi.SelectedIndex = 0;
            ComboBoxEnquadramentoIPI.SelectedIndex = 0;
            ComboBoxCstPis.SelectedIndex = 0;
            comboBoxModSt.SelectedIndex = 0;
            comboBoxOrigemMercadoria.SelectedIndex = 0;
            comboBoxMotivoDesoneracao.SelectedIndex = 0;
            // The reason is then set by enum name to MdiOutros, the same default
            // ParseFormularioClasse uses when nothing is selected.
            comboBoxMotivoDesoneracao.SelectedValue = string.Format("{0}",
                NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms.MdiOutros);

            // Clearing the flag lets the next search or new action proceed without a prompt.
            _descartarAlteracoes = false;

            // Error markers are cleared after the combos change, so none remain from earlier
            // validation.
            ErroProvider.ErroProvider.Limpar(this.Controls);

            // For a company whose CRT equals exactly "SimplesNacional", the ICMS CST defaults to
            // the first item starting with "Cst60" instead of the first item.
            if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT == "SimplesNacional")
            {
                comboBoxCSTICMS.SelectedIndex = comboBoxCSTICMS.FindString("Cst60");
            }
        }

        /// <summary>
        /// Opens the CFOP dialog modally. Closing it without a selection keeps the current sale
        /// CFOP and text unchanged.
        /// </summary>
        private void ButtonCadastrarCfopVenda_Click(object sender, EventArgs e)
        {
            _cadastroCfop = new CadastroCFOP();
            _cadastroCfop.ShowDialog();
            if (_cadastroCfop.ProdutoCFOPSelecionado == null)
            {
                return;
            }

            _produtoCfopVenda = _cadastroCfop.ProdutoCFOPSelecionado;
            TextBoxCFOPVenda.Text = _produtoCfopVenda.CFOP.ToString();
        }

        /// <summary>
        /// Same flow as the sale CFOP button, but it sets the entry CFOP.
        /// </summary>
        private void ButtonCadastrarCFOPEntrada_Click(object sender, EventArgs e)
        {
            _cadastroCfop = new CadastroCFOP();
            _cadastroCfop.ShowDialog();
            if (_cadastroCfop.ProdutoCFOPSelecionado == null)
            {
                return;
            }

            _produtoCfopEntrada = _cadastroCfop.ProdutoCFOPSelecionado;
            TextBoxCFOPEntrada.Text = _produtoCfopEntrada.CFOP.ToString();
        }

        /// <summary>
        /// Opens the tax search dialog and, if a record with an id was chosen, loads it into the
        /// form.
        /// </summary>
        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            var tela = new FormPesquisarImposto(null);
            tela.ShowDialog();
            // Closing the search without a selection, or choosing a record with an empty id,
            // leaves the form as it was.
            if (string.IsNullOrEmpty(tela.ImpostoSelecionado?.ProdutoImposto.idImposto))
            {
                return;
            }

            // When the flag is set, the user is asked before unsaved edits are replaced, with No
            // as the default button. Only Yes clears the flag. Any other answer leaves it set, so
            // the load below is skipped.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                {
                    _descartarAlteracoes = false;
                }
            }

            // The form is cleared first, so values from the previous record cannot remain. Then
            // the selection is stored and its values are filled in.
            if (!_descartarAlteracoes)
            {
                LimparFormulario();
                ImpostoSelecionado = tela.ImpostoSelecionado;
                ParseClasseFormulario(ImpostoSelecionado);
                ErroProvider.ErroProvider.Focar(textBoxDescricao);

                // Reset after filling, so the freshly loaded record counts as unchanged.
                _descartarAlteracoes = false;
            }
        }

        /// <summary>
        /// Starts a new record. When the flag is set, the form is cleared only if the user answers
        /// Yes, with Yes as the default button here.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                       10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                {
                    LimparFormulario();
                }
            }
            else
            {
                LimparFormulario();
            }
        }

        /// <summary>
        /// Form-level shortcuts: Esc closes, F5 saves, F3 starts a new record and F2 searches.
        /// Enter moves focus to the next control, Shift+Enter to the previous one, including nested
        /// controls and wrapping around.
        /// </summary>
        private void CadastroProdutoImposto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.Enter:
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true); break;
                case Keys.F5: BtnSalvar_Click(sender, e); break;
                case Keys.F3: ButtonNovo_Click(sender, e); break;
                case Keys.F2: BtnPesquisarProduto_Click(sender, e); break;
            }
        }

        /// <summary>
        /// Checks every required field rather than stopping at the first empty one, so all of them
        /// get an error marker. ValidarVazio returns true for an empty field. aux keeps the first
        /// failing control in check order. For example, if only the sale CFOP and the PIS CST are
        /// empty, both are marked and focus goes to the sale CFOP.
        /// </summary>
        private bool ValidacaoInicial()
        {
            var dadosValidados = true;
            Control aux = null;

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxDescricao, labelDescricao, "Preencha este campo", true))
            {
                aux = textBoxDescricao;
                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(comboBoxOrigemMercadoria, labelOrigemMercadoria,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = comboBoxOrigemMercadoria;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(TextBoxCFOPVenda, LabelCFOPVenda,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = TextBoxCFOPVenda;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxCfopInterestadual, labelCfopInterestadual,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = textBoxCfopInterestadual;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(TextBoxCFOPEntrada, LabelCFOPEntrada,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = TextBoxCFOPEntrada;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(TextBoxCFOPDevolucaoEntrada, LabelCFOPDevolucaoDeEntrada,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = TextBoxCFOPDevolucaoEntrada;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxCFOPDevolucaoSaida, LabelCFOPDevolucaoDeVenda,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = textBoxCFOPDevolucaoSaida;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxCFOPDevolucaoDeVendaInterestadual, labelCFOPDevolucaoDeVendaInterestadual,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = textBoxCFOPDevolucaoDeVendaInterestadual;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(ComboBoxCstCofins, LabelCSTCofins,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = ComboBoxCstCofins;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(ComboBoxCstPis, LabelCSTPIS,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = ComboBoxCstPis;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(comboBoxCSTICMS, LabelCSTicms,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = comboBoxCSTICMS;
                }

                dadosValidados = false;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(ComboBoxCstIpi, LabelCSTIPI,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = ComboBoxCstIpi;
                }

                dadosValidados = false;
            }


            if (ErroProvider.ErroProvider.ValidarVazio(comboBoxOrigemMercadoria, labelOrigemMercadoria,
                "Preencha este campo", true))
            {
                if (aux == null)
                {
                    aux = comboBoxOrigemMercadoria;
                }

                dadosValidados = false;
            }

            // Focus moves to the first failing field only when some check failed.
            if (aux != null)
            {
                ErroProvider.ErroProvider.Focar(aux);
            }

            // True only when no check found an empty field.
            return dadosValidados;
        }
    }    
}
