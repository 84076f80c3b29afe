/*
 * Runs the PIS/COFINS checks, the change tracking and the CFOP and interstate-rate pickers for the
 * product tax form. Every edit handler here sets `_descartarAlteracoes`, which `FormClosing` reads
 * to ask before closing with unsaved changes. CFOP buttons open either a filtered search dialog or
 * the CFOP registration dialog, then store the chosen `ProdutoCFOP` in a form field and show its
 * code in a textbox. Interstate rates live in `listImpostoAliqInterEstadual`, which is loaded
 * lazily, merged by UF after the edit dialog, bound to `gridControlAliqInter` and shrunk by a
 * remove button on each grid row.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    public partial class CadastroProdutoImposto : Form
    {
        /// <summary>
        /// Runs every check without returning early, so each failing field gets its own error mark
        /// in one pass; the result is false if any check failed.
        /// </summary>
        private bool ValidarPisCofins()
        {
            var result = true;

            // TryParse leaves 0 when the text isn't a plain number, so a non-numeric CST skips the
            // 50–98 range checks below.
            decimal.TryParse(ComboBoxCstPis.Text.Trim(), out var cstPis);
            decimal.TryParse(ComboBoxCstCofins.Text.Trim(), out var cstCofins);
            decimal.TryParse(TextBoxAliqPis.Text, out var ppis);
            decimal.TryParse(textBoxAliquotaCOFINS.Text, out var cofins);

            // The code compared against is the last two characters of the trimmed text, so "Cst49"
            // becomes "49"; an empty combo stays empty.
            var cstPislimpo = ComboBoxCstPis.Text.Trim();
            var cstCofinslimpo = ComboBoxCstCofins.Text.Trim();

            if (!string.IsNullOrEmpty(cstPislimpo))
            {
                cstPislimpo = cstPislimpo.Substring(cstPislimpo.Length - 2, 2);
            }

            if (!string.IsNullOrEmpty(cstCofinslimpo))
            {
                cstCofinslimpo = cstCofinslimpo.Substring(cstCofinslimpo.Length - 2, 2);
            }

            // Rejects CST 50 through 98; 49 and 99 still pass this check.
            if (cstPis > 49 && cstPis <= 98)
            {
                ErroProvider.ErroProvider.Exibir(LabelCSTPIS, "Informe somente cst de saída");
                ErroProvider.ErroProvider.Focar(ComboBoxCstPis);
                result = false;
            }

            //PIS
            if (cstPislimpo == "01" || cstPislimpo == "02" || cstPislimpo == "03")
            {
                // CSTs 01–03 need a rate above zero; a blank or unparsable rate reads as 0 and
                // fails.
                if (ppis <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelAliquotaPis, "Cst Pis: " + cstPislimpo + " deve possuir alíquota");
                    ErroProvider.ErroProvider.Focar(TextBoxAliqPis);
                    result = false;
                }
            }

            // CSTs 04–09 must carry no rate; any positive value is flagged.
            if (cstPislimpo == "04" || cstPislimpo == "05" || cstPislimpo == "06" || cstPislimpo == "07" || cstPislimpo == "08" || cstPislimpo == "09")
            {
                if (ppis > 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelAliquotaPis, "Cst Pis: " + cstPislimpo + " não deve possuir alíquota");
                    ErroProvider.ErroProvider.Focar(TextBoxAliqPis);
                    result = false;
                }
            }

            // Same 50–98 rejection as PIS, applied to the COFINS CST.
            if (cstCofins > 49 && cstCofins <= 98)
            {
                ErroProvider.ErroProvider.Exibir(LabelCSTCofins, "Informe somente cst de saída");
                ErroProvider.ErroProvider.Focar(ComboBoxCstCofins);
                result = false;
            }

            //COFINS
            if (cstCofinslimpo == "01" || cstCofinslimpo == "02" || cstCofinslimpo == "03")
            {
                // COFINS mirrors the PIS rule: CSTs 01–03 need a rate above zero.
                if (cofins <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelAliquotaCofins, "Cst Cofins: " + cstCofinslimpo + " deve possuir alíquota");
                    ErroProvider.ErroProvider.Focar(textBoxAliquotaCOFINS);
                    result = false;
                }
            }

            // COFINS mirrors the PIS rule: CSTs 04–09 must have no rate.
            if (cstCofinslimpo == "04" || cstCofinslimpo == "05" || cstCofinslimpo == "06" || cstCofinslimpo == "07" || cstCofinslimpo == "08" || cstCofinslimpo == "09")
            {
                if (cofins > 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelAliquotaCofins, "Cst Cofins: " + cstCofinslimpo + " não deve possuir alíquota");
                    ErroProvider.ErroProvider.Focar(textBoxAliquotaCOFINS);
                    result = false;
                }
            }

            //PIS COFINS CST IGUAIS
            if (cstPislimpo != cstCofinslimpo)
            {
                // The comparison uses the two-character codes, so "Cst01" and "01" match and two
                // empty combos count as equal; both labels are marked because the mismatch could
                // lie in either field.
                ErroProvider.ErroProvider.Exibir(LabelCSTCofins, "Cst de Cofins deve ser igual ao de cst de Pis");
                ErroProvider.ErroProvider.Exibir(LabelCSTPIS, "Cst Pis deve ser igual ao cst de Cofins");
                ErroProvider.ErroProvider.Focar(ComboBoxCstPis);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Marks the form as changed so that closing it asks for confirmation.
        /// </summary>
        private void textBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Only CSOSN 101, 201 and 900 enable the credit-rate field; any other choice disables it
        /// and resets it to 0 so no stale value remains.
        /// </summary>
        private void ComboBoxCSOSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;

            // Without a DataSource there is no item to test, so only the change flag is set.
            if (ComboBoxCSOSN.DataSource != null)
            {
                string csosn = $"{ComboBoxCSOSN.SelectedItem}";

                if (csosn == "Csosn101" || csosn == "Csosn201" || csosn == "Csosn900")
                {
                    numericUpDownAliqAplicCalcCredito.Enabled = true;
                }
                else
                {
                    numericUpDownAliqAplicCalcCredito.Enabled = false;
                    numericUpDownAliqAplicCalcCredito.Value = 0;
                }
            }
        }

        private void TextBoxCFOPVenda_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void TextBoxCFOPEntrada_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void TextBoxCFOPDevolucao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void ComboBoxCstCofins_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void ComboBoxCstIpi_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void ComboBoxCstPis_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void ComboBoxEnquadramentoIPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxCSTICMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;

            try
            {
                // A null SelectedValue makes Enum.Parse throw ArgumentNullException, which the
                // catch below logs, leaving the deferral field as it was.
                string thisIndexSelected = comboBoxCSTICMS?.SelectedValue?.ToString();

                Csticms Cst = (Csticms)Enum.Parse(typeof(Csticms), thisIndexSelected);

                // Only CST 51 enables the deferral percentage; other CSTs disable it and zero it.
                if (Cst == Csticms.Cst51)
                {
                    numericUpDownPDif.Enabled = true;
                }
                else
                {
                    numericUpDownPDif.Enabled = false;
                    numericUpDownPDif.Value = 0;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ComboBoxModICMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxModSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void CadastroProdutoImposto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears unless some edit handler set the flag.
            if (_descartarAlteracoes)
            {
                DialogResult resultado = MessageBoxPDV.Show("Descartar alterações?",
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2,
                    10,
                    "Sim",
                    "Não",
                    "Cancelar");

                // Any answer other than Yes, including closing the message box, cancels the close
                // and keeps the form open.
                if (resultado != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void CadastroProdutoImposto_Load(object sender, EventArgs e)
        {
            // Applies the access rules to this form before it is used.
            ValidarAcesso.ValidarForm(this);
        }

        private void ButtonCadastrarCFOPDevolucaoEntrada_Click(object sender, EventArgs e)
        {
            // The registration dialog is kept in `_cadastroCfop`; if it returns no selection, the
            // current devolution CFOP and its textbox stay unchanged.
            _cadastroCfop = new CadastroCFOP();

            _cadastroCfop.ShowDialog();

            if (_cadastroCfop.ProdutoCFOPSelecionado == null) { return; }

            _produtoCfopDevolucaoEntrada = _cadastroCfop.ProdutoCFOPSelecionado;
            TextBoxCFOPDevolucaoEntrada.Text = _produtoCfopDevolucaoEntrada.CFOP.ToString();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonCadCfopInternestadual_Click(object sender, EventArgs e)
        {
            // Same registration flow as above, but the result goes to the interstate sale CFOP.
            _cadastroCfop = new CadastroCFOP();

            _cadastroCfop.ShowDialog();

            if (_cadastroCfop.ProdutoCFOPSelecionado == null) { return; }

            _produtoCfopVendaInterestadual = _cadastroCfop.ProdutoCFOPSelecionado;

            textBoxCfopInterestadual.Text = _produtoCfopVendaInterestadual.CFOP.ToString();
        }

        private void buttonCfopInterestadual_Click(object sender, EventArgs e)
        {
            // Offers only CFOPs whose code starts with "6"; a null selection or one with CFOP 0 is
            // ignored, and a valid pick clears the label's error mark.
            FormPesquisarCFOP cf = new FormPesquisarCFOP(new ProdutoCFOP().Get().Where(a => a.CFOP.ToString().StartsWith("6")).ToList());

            cf.ShowDialog();

            if (cf.ProdutoCFOPSelecionado != null && cf.ProdutoCFOPSelecionado.CFOP != 0)
            {
                _produtoCfopVendaInterestadual = cf.ProdutoCFOPSelecionado;

                textBoxCfopInterestadual.Text = _produtoCfopVendaInterestadual.CFOP.ToString();

                ErroProvider.ErroProvider.Remover(labelCfopInterestadual);
            }

            cf.Dispose();
        }

        private void BtnAddAliqInter_Click(object sender, EventArgs e)
        {
            AdicionarEditarAliquotaInterEstadual();
        }

        /// <summary>
        /// One dialog serves add (null argument) and edit (row passed in); both receive the current
        /// list, and the result is merged into that list by UF afterward.
        /// </summary>
        private void AdicionarEditarAliquotaInterEstadual(ImpostoAliquotainterestadual impAliqInterEstadual = null)
        {
            try
            {
                FormCadastroAliquotaInter formAliqInter;


                if (impAliqInterEstadual == null)
                {
                    formAliqInter = new FormCadastroAliquotaInter(_produtoImposto, listImpostoAliqInterEstadual);
                }
                else
                {
                    formAliqInter = new FormCadastroAliquotaInter(_produtoImposto, listImpostoAliqInterEstadual, impAliqInterEstadual);
                }

                formAliqInter.ShowDialog();

                // If no list exists yet, it is loaded from storage for the selected company and
                // this tax record's id, falling back to an empty list.
                if (listImpostoAliqInterEstadual == null)
                {
                    listImpostoAliqInterEstadual = new ImpostoAliquotainterestadual().GetImpostoEmpresa(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, _produtoImposto?.idImposto);
                }

                // Null when the dialog produced no record; the grid is still rebound below.
                novoImpostoAliqInterEstadual = formAliqInter.ImpostoAliquotainterestadual;
                if (listImpostoAliqInterEstadual == null)
                {
                    listImpostoAliqInterEstadual = new List<ImpostoAliquotainterestadual>();
                }

                if (novoImpostoAliqInterEstadual != null)
                {
                    // Merge by UF: a new UF is appended, an existing one only has its rate
                    // overwritten; e.g. list SP 12, dialog returns SP 7 → single SP row with 7.
                    if (!listImpostoAliqInterEstadual.Any(a => a.UF.Equals(novoImpostoAliqInterEstadual?.UF)))
                    {
                        listImpostoAliqInterEstadual.Add(novoImpostoAliqInterEstadual);
                    }
                    else
                    {
                        listImpostoAliqInterEstadual.FirstOrDefault(x => x.UF.Equals(novoImpostoAliqInterEstadual?.UF)).Aliquota = novoImpostoAliqInterEstadual.Aliquota;
                    }
                }

                // The grid is rebound and reformatted on every pass so new rows and columns
                // appear.
                gridControlAliqInter.DataSource = listImpostoAliqInterEstadual;
                FormatarGridAliqInter();

                formAliqInter.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Hides and locks all columns, then shows UF, Aliquota and the last column in that order,
        /// with only the last column editable.
        /// </summary>
        private void FormatarGridAliqInter()
        {
            try
            {
                gridViewAliqInter.OcultarColunas();
                gridViewAliqInter.BloquearEdicao();

                // The count check keeps repeat calls from adding a second remove-button column.
                if (gridControlAliqInter.RepositoryItems.Count.Equals(0))
                {
                    gridControlAliqInter.AddButton(gridViewAliqInter, RemoverAliqInter, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, image: Resources.IconRemoveMessageBox);
                }

                gridViewAliqInter.Columns["UF"].VisibleIndex = 0;
                gridViewAliqInter.Columns["Aliquota"].VisibleIndex = 1;
                gridViewAliqInter.Columns["Aliquota"].Caption = "Alíquota";

                // The last column is placed third and made editable, so clicks reach its button
                // while the data columns stay read-only.
                gridViewAliqInter.Columns.Last().VisibleIndex = 2;

                gridViewAliqInter.Columns.Last().OptionsColumn.AllowEdit = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverAliqInter(object sender, EventArgs e)
        {
            // Called by the grid's row button; acts on the focused row.
            var row = (ImpostoAliquotainterestadual)gridViewAliqInter.GetFocusedRow();
            if (row != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover a alíquota?").Equals(DialogResult.Yes))
                {
                    // The row is only soft-deleted: it is marked inactive and saved when it
                    // already has an IdImposto, while a row never stored is just dropped from the
                    // list.
                    row.Inativo = true;
                    if (!string.IsNullOrEmpty(row?.IdImposto))
                    {
                        row.Salvar();
                    }
                    listImpostoAliqInterEstadual.Remove(row);
                    
                    // The list is the bound object itself, so a refresh is enough to show the
                    // removal.
                    gridViewAliqInter.RefreshData();
                }
            }
        }

        private void gridViewAliqInter_RowClick(object sender, RowClickEventArgs e)
        {
            // A double-click opens the edit dialog for the focused row; an upsert by UF then
            // applies the change.
            if (e.Clicks == 2)
            {
                var row = (ImpostoAliquotainterestadual)gridViewAliqInter.GetFocusedRow();
                AdicionarEditarAliquotaInterEstadual(row);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Chooses from CFOPs starting with "5"; cancelling stores a ProdutoCFOPNull rather
            // than null.
            ProdutoCFOPRemCons = SelecionarCFOP("5");
        }

        private void buttonRemConsPesqCFOPInter_Click(object sender, EventArgs e)
        {
            // Chooses from CFOPs starting with "6"; cancelling stores a ProdutoCFOPNull.
            ProdutoCFOPRemConsInter = SelecionarCFOP("6");
        }

        /// <summary>
        /// Filters every CFOP by the textual start of its code, e.g. prefix "22" matches 2202, and
        /// disposes the dialog on return.
        /// </summary>
        private ProdutoCFOP SelecionarCFOP(string prefixo)
        {
            using (var cf = new FormPesquisarCFOP(new ProdutoCFOP().Get().Where(a => a.CFOP.ToString().StartsWith(prefixo)).ToList()))
            {
                cf.ShowDialog();
                // Returns ProdutoCFOPNull when nothing was picked, so callers never receive null.
                return cf.ProdutoCFOPSelecionado ?? new ProdutoCFOPNull();
            }
        }

        private void buttonPesquisaCFOPDevolucaoDeVendaInterestadual_Click(object sender, EventArgs e)
        {
            _produtoCfopDevolucaoInterestadual = SelecionarCFOP("22");

            // The null object or an empty pick fails this test (null id or CFOP 0), leaving the
            // textbox and error mark unchanged.
            if (_produtoCfopDevolucaoInterestadual.idProdutoCFOP != null && _produtoCfopDevolucaoInterestadual.CFOP != 0)
            {
                textBoxCFOPDevolucaoDeVendaInterestadual.Text = _produtoCfopDevolucaoInterestadual.CFOP.ToString();

                ErroProvider.ErroProvider.Remover(labelCFOPDevolucaoDeVendaInterestadual);
            }
        }

        private void buttonCadastrarCFOPDevolucaoDeVenda_Click(object sender, EventArgs e)
        {
            // Registration path for the interstate sale-devolution CFOP; a valid result also
            // clears the label's error mark.
            _cadastroCfop = new CadastroCFOP();

            _cadastroCfop.ShowDialog();

            if (_cadastroCfop.ProdutoCFOPSelecionado == null) { return; }

            _produtoCfopDevolucaoInterestadual = _cadastroCfop.ProdutoCFOPSelecionado;
            textBoxCFOPDevolucaoDeVendaInterestadual.Text = _produtoCfopDevolucaoInterestadual.CFOP.ToString();
            ErroProvider.ErroProvider.Remover(labelCFOPDevolucaoDeVendaInterestadual);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base Form disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
