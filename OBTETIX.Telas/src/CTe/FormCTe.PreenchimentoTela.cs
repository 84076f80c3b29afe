/*
 * Fills the CT-e editing form from the loaded CT-e object `Cte` and its record `vendasCTeProc`,
 * and falls back to defaults or the current control values when either is null. `PreencherForm` is
 * the entry point. It loads the lookup lists and combo items, hands each party section and ICMS to
 * helper methods, then copies identification, cargo and service-value fields. It keeps references
 * to the CT-e's own sub-collections in form fields and binds them to DevExpress grids before
 * formatting those grids. The grid remove handlers ask for confirmation, then remove the focused
 * item from the same bound collection and refresh the view.
 */
using CTe.Classes;
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.Complemento;
using CTe.Classes.Informacoes.Emitente;
using CTe.Classes.Informacoes.Identificacao;
using CTe.Classes.Informacoes.Impostos.ICMS;
using CTe.Classes.Informacoes.infCTeNormal;
using CTe.Classes.Informacoes.infCTeNormal.infCargas;
using CTe.Classes.Informacoes.infCTeNormal.infDocumentos;
using CTe.Classes.Informacoes.infCTeNormal.infModals;
using CTe.Classes.Informacoes.Recebedor;
using CTe.Classes.Informacoes.Remetente;
using CTe.Classes.Informacoes.Tipos;
using CTe.Classes.Informacoes.Valores;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Cosmos;
using OBTETIX.Dialogos;
using OBTETIX.MDFeUtil;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.CTe
{
    public partial class FormCTe : Form
    {
        /// <summary>
        /// Step order matters: combo items must exist before any `SelectedItem` assignment, and
        /// grids must be bound before they are formatted. The first exception stops every remaining
        /// step and is only logged, so the form can be left partly filled.
        /// </summary>
        private void PreencherForm()
        {
            try
            {
                // Lists and combo items are loaded first so that the text values selected later in
                // this method and its helpers match existing items.
                IniciarListasMunicipiosUF();
                IniciarCombobox();
                PreencherComponentesEmitente();
                PreencherComponentesRemetente();
                PreencherDadosDestinatario();
                PreencherComponentesTomador();
                PreencherComponentesExpedidor();
                PreencherComponentesRecebor();
                PreencherComponentesICMS();

                // When no record is loaded, as for a new CT-e, series, number and key are blank
                // and the model is always the CT-e model name.
                textBoxModelo.Text = ModeloDocumento.CTe.ToString();
                textBoxSerie.Text = vendasCTeProc?.serie.ToString() ?? string.Empty;
                textBoxNumero.Text = vendasCTeProc?.nCT.ToString() ?? string.Empty;
                textBoxChave.Text = vendasCTeProc?.id ?? string.Empty;

                // Uses the stored emission date, or the current local time when there is no
                // record.
                dateTimePickerCTeDataHora.Value = vendasCTeProc?.dhEmi.DateTime ?? DateTimeOffset.Now.DateTime;
                comboBoxCFOP.Text = vendasCTeProc?.CFOP;
                textBoxNatOp.Text = vendasCTeProc?.natOp ?? string.Empty;
                // Enum values are matched against combo items by their `ToString` names. When no
                // CT-e is loaded, the defaults are `Rodoviário`, `Normal` and `Normal`.
                comboBoxModal.SelectedItem = Cte?.infCte?.ide?.modal.ToString() ?? modal.Rodoviário.ToString();
                comboBoxFinalidadeEmissao.SelectedItem = Cte?.infCte?.ide?.tpCTe.ToString() ?? tpCTe.Normal.ToString();
                comboBoxTipoServico.SelectedItem = Cte?.infCte?.ide?.tpServ.ToString() ?? tpServ.Normal.ToString();
                // Keeps whatever text the box already has when the CT-e has no cargo information,
                // instead of clearing it.
                textBoxCargaProdutoPredominante.Text = Cte?.infCte?.infCTeNorm?.infCarga?.proPred ?? textBoxCargaProdutoPredominante.Text;
                textBoxCargaOutrasCaracDoProd.Text = Cte?.infCte?.infCTeNorm?.infCarga?.xOutCat ?? textBoxCargaOutrasCaracDoProd.Text;
                // Cargo value comes from the stored `vCarga` if present, otherwise from the sum of
                // `TotalBruto` over the consulted NF-e/NFC-e list, otherwise 0. For example, two
                // notes of 100.50 and 49.50 give 150.00. A value outside the control's
                // Minimum/Maximum makes `NumericUpDown` throw, which lands in the catch below.
                numericUpDownCargaValor.Value = (Cte?.infCte?.infCTeNorm?.infCarga?.vCarga != null) ? Cte.infCte.infCTeNorm.infCarga.vCarga.Value : (listaConsultaNfeNfCe?.Sum(x => x.TotalBruto) ?? 0);
                // RNTRC exists only for road transport: the `as rodo` cast yields null for any
                // other modal container, and the box is left empty.
                textBoxRNTRC.Text = (Cte?.infCte?.infCTeNorm?.infModal?.ContainerModal as rodo)?.RNTRC ?? string.Empty;
                numericUpDownVPrestTotal.Value = Cte?.infCte?.vPrest.vTPrest ?? 0;
                numericUpDownVPrestRec.Value = Cte?.infCte?.vPrest.vRec ?? 0;

                // These fields point at the CT-e's own collections rather than new lists, so the
                // remove handlers below change the CT-e object directly. All four are null when no
                // CT-e is loaded.
                listaOcc = (Cte?.infCte?.infCTeNorm?.infModal?.ContainerModal as rodo)?.occ;
                listaComp = Cte?.infCte?.vPrest?.Comp;
                listaInfQtdCarga = Cte?.infCte?.infCTeNorm?.infCarga?.infQ;
                cteSeg = Cte?.infCte?.infCTeNorm?.seg;

                // The observation text is put in place before `ParsearObs` is called.
                textBoxObs.Text = Cte?.infCte?.compl?.xObs;
                ParsearObs();

                // Binding happens before formatting because each `Formatar` method checks for
                // generated columns and does nothing when there are none.
                gridControlNFe.DataSource = listaInfNfe;
                gridControlQtdCarga.DataSource = listaInfQtdCarga;
                gridControlCompValorPrestServ.DataSource = listaComp;
                FormatarGridNFe();
                FormatarGridComp();
                FormatarGridOcc();
                FormatarGridQtdCarga();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Chooses fields by the runtime type name of `TipoICMS`. `ICMSSN`, `ICMS45` and `ICMS60`
        /// set only the tax situation. `ICMS00` also sets base, rate and value, and `ICMS20` and
        /// `ICMS90` add the base reduction. Any other type leaves the controls unchanged. Nothing
        /// happens when `Cte` or `infCte` is null, and errors are logged rather than thrown.
        /// </summary>
        private void PreencherComponentesICMS()
        {
            try
            {
                var tipoObj = Cte?.infCte?.imp.ICMS.TipoICMS.GetType();
                if (tipoObj != null)
                {
                    switch (tipoObj.Name)
                    {
                        case nameof(ICMSSN):
                            {
                                var tipoc = (ICMSSN)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();
                            }
                            break;
                        case nameof(ICMS00):
                            {
                                var tipoc = (ICMS00)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();

                                numericUpDownImpBaseCalculoIcms.Value = tipoc.vBC;
                                numericUpDownImpAliqIcms.Value = tipoc.pICMS;
                                numericUpDownImpValorIcms.Value = tipoc.vICMS;
                            }
                            break;
                        case nameof(ICMS20):
                            {
                                var tipoc = (ICMS20)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();

                                numericUpDownImpBaseCalculoIcms.Value = tipoc.vBC;
                                numericUpDownImpReducaoBaseCalculoIcms.Value = tipoc.pRedBC;
                                numericUpDownImpAliqIcms.Value = tipoc.pICMS;
                                numericUpDownImpValorIcms.Value = tipoc.vICMS;
                            }
                            break;
                        case nameof(ICMS45):
                            {
                                var tipoc = (ICMS45)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();
                            }
                            break;
                        case nameof(ICMS60):
                            {
                                var tipoc = (ICMS60)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();
                            }
                            break;
                        case nameof(ICMS90):
                            {
                                var tipoc = (ICMS90)Cte?.infCte?.imp.ICMS.TipoICMS;
                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();

                                comboBoxSitTrib.SelectedItem = tipoc.CST.ToString();
                                numericUpDownImpBaseCalculoIcms.Value = tipoc.vBC;
                                // `pRedBC` is nullable for `ICMS90`, and a missing reduction is
                                // shown as 0.
                                numericUpDownImpReducaoBaseCalculoIcms.Value = tipoc.pRedBC ?? 0;
                                numericUpDownImpAliqIcms.Value = tipoc.pICMS;
                                numericUpDownImpValorIcms.Value = tipoc.vICMS;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// `toma4` carries a full third-party taker record, shown as `Outros` with its document and
        /// address. `tomaBase3` only names which party is the taker. If both are set, the
        /// `tomaBase3` selection is applied last and wins.
        /// </summary>
        private void PreencherComponentesTomador()
        {
            // Keeps the current selection when the CT-e has no IE indicator.
            comboBoxIndPapelTomador.SelectedItem = Cte?.infCte?.ide?.indIEToma?.ToString() ?? comboBoxIndPapelTomador.SelectedItem;
            if (Cte?.infCte?.ide?.toma4 != null)
            {
                comboBoxTomadorServico.SelectedItem = toma.Outros.ToString();
                // CNPJ takes priority over CPF. A 14-character document selects index 1; anything
                // else, including no document at all (where the comparison is not true), selects
                // index 0.
                if ((Cte?.infCte?.ide?.toma4.CNPJ ?? Cte?.infCte?.ide?.toma4?.CPF)?.Length.Equals(14) == true)
                    comboBoxTomadorTipoDoc.SelectedIndex = 1;
                else
                    comboBoxTomadorTipoDoc.SelectedIndex = 0;
                maskedTextBoxTomadorCNPJ_CPF.Text = Cte?.infCte?.ide?.toma4?.CNPJ ?? Cte?.infCte?.ide?.toma4?.CPF ?? string.Empty;
                textBoxTomadorIE.Text = Cte?.infCte?.ide.toma4?.IE ?? string.Empty;
                textBoxTomadorRazaoSocial.Text = Cte?.infCte?.ide?.toma4?.xNome ?? string.Empty;
                textBoxTomadorFantasia.Text = Cte?.infCte?.ide.toma4?.xFant ?? string.Empty;

                textBoxTomadorEndLogradouro.Text = Cte?.infCte?.ide?.toma4?.enderToma.xLgr;
                textBoxTomadorEndNum.Text = Cte?.infCte?.ide?.toma4?.enderToma.nro ?? string.Empty;
                textBoxTomadorEndCidade.Text = Cte?.infCte?.ide?.toma4?.enderToma.xMun ?? string.Empty;
                textBoxTomadorEndUF.Text = Cte?.infCte?.ide?.toma4?.enderToma.UF.ToString();
                textBoxTomadorEndBairro.Text = Cte?.infCte?.ide.toma4?.enderToma.xBairro ?? string.Empty;
                maskedTextBoxTomadorEndCEP.Text = Cte?.infCte?.ide?.toma4?.enderToma.CEP.ToString() ?? string.Empty;
            }
            // Sets the taker combo to the enum name of the party chosen as taker.
            if (Cte?.infCte?.ide?.tomaBase3 != null)
                comboBoxTomadorServico.SelectedItem = Cte?.infCte?.ide?.tomaBase3?.toma.ToString();
        }

        /// <summary>
        /// Runs only when an expedidor exists. Index 1 of `comboBoxExpe` marks the expedidor as
        /// present, and without one every expedidor control keeps its current state. The
        /// document-type index follows the 14-character rule used for the tomador.
        /// </summary>
        private void PreencherComponentesExpedidor()
        {
            if (Cte?.infCte?.exped != null)
            {
                comboBoxExpe.SelectedIndex = 1;
                if ((Cte?.infCte?.exped?.CNPJ ?? Cte?.infCte?.exped?.CPF).Length.Equals(14))
                    comboBoxExpedidorTipoDoc.SelectedIndex = 1;
                else
                    comboBoxExpedidorTipoDoc.SelectedIndex = 0;
                maskedTextBoxExpedidorCNPJ_CPF.Text = Cte?.infCte?.exped != null ? Cte?.infCte?.exped?.CNPJ ?? Cte?.infCte?.exped?.CPF : string.Empty;
                textBoxExpedidorIE.Text = Cte?.infCte?.exped?.IE ?? string.Empty;
                textBoxExpedidorRazaoSocial.Text = Cte?.infCte?.exped?.xNome ?? string.Empty;
                maskedTextBoxExpedidorTel.Text = Cte?.infCte?.exped?.fone ?? string.Empty;

                textBoxExpedidorEndLogradouro.Text = Cte?.infCte?.exped?.enderExped.xLgr;
                textBoxExpedidorEndNum.Text = Cte?.infCte?.exped?.enderExped.nro ?? string.Empty;
                textBoxExpedidorEndCidade.Text = Cte?.infCte?.exped?.enderExped.xMun ?? string.Empty;
                textBoxExpedidorEndUF.Text = Cte?.infCte?.exped?.enderExped.UF.ToString() ?? string.Empty;
                textBoxExpedidorEndBairro.Text = Cte?.infCte?.exped?.enderExped.xBairro ?? string.Empty;
                maskedTextBoxExpedidorEndCEP.Text = Cte?.infCte?.exped?.enderExped.CEP.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// Mirrors the expedidor logic for the recebedor: index 1 marks it present, a 14-character
        /// document selects index 1 of the type combo, and nothing changes when `receb` is null.
        /// </summary>
        private void PreencherComponentesRecebor()
        {
            if (Cte?.infCte?.receb != null)
            {
                comboBoxRecebedor.SelectedIndex = 1;
                if ((Cte?.infCte?.receb?.CNPJ ?? Cte?.infCte?.receb?.CPF).Length.Equals(14))
                    comboBoxRecebedorTipoDoc.SelectedIndex = 1;
                else
                    comboBoxRecebedorTipoDoc.SelectedIndex = 0;
                maskedTextBoxRecebedorCNPJ_CPF.Text = Cte?.infCte?.receb?.CNPJ ?? Cte?.infCte?.receb?.CPF ?? string.Empty;
                textBoxRecebedorIE.Text = Cte?.infCte?.receb?.IE ?? string.Empty;
                textBoxRecebedorRazaoSocial.Text = Cte?.infCte?.receb?.xNome ?? string.Empty;

                textBoxRecebedorEndLogradouro.Text = Cte?.infCte?.receb?.enderReceb.xLgr;
                textBoxRecebedorEndNum.Text = Cte?.infCte?.receb?.enderReceb.nro ?? string.Empty;
                textBoxRecebedorEndCidade.Text = Cte?.infCte?.receb?.enderReceb.xMun ?? string.Empty;
                textBoxRecebedorEndUF.Text = Cte?.infCte?.receb?.enderReceb.UF.ToString();
                textBoxRecebedorEndBairro.Text = Cte?.infCte?.receb?.enderReceb.xBairro ?? string.Empty;
                maskedTextBoxRecebedorCEP.Text = Cte?.infCte?.receb?.enderReceb.CEP.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// The column-count guard skips formatting until the bound data has generated columns. The
        /// repository-item check keeps repeated calls from adding a second remove button. All
        /// columns are locked and hidden except the key, which is moved first. The last column is
        /// the only one made editable, and it is narrowed to 15.
        /// </summary>
        private void FormatarGridNFe()
        {
            if (gridViewNFe.Columns.Count > 1)
            {
                gridViewNFe.BloquearEdicao();
                gridViewNFe.OcultarColunas();
                if (gridControlNFe.RepositoryItems.Count.Equals(0))
                    gridControlNFe.AddButton(gridViewNFe, RemoverNFe, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "X", 30);

                gridViewNFe.Columns["chave"].VisibleIndex = 0;
                gridViewNFe.Columns["chave"].Caption = "Chave";

                gridViewNFe.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns.Last().Width = 15;
            }
        }
        /// <summary>
        /// Same pattern as the NF-e grid: runs only once columns exist, adds the remove button only
        /// once, renames the `infQ` columns and leaves only the last column editable.
        /// </summary>
        private void FormatarGridQtdCarga()
        {
            if (gridViewQtdCarga.Columns.Count > 0)
            {
                gridViewQtdCarga.BloquearEdicao();

                if (gridControlQtdCarga.RepositoryItems.Count.Equals(0))
                    gridControlQtdCarga.AddButton(gridViewQtdCarga, RemoverQtdCarga, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "X", 30);

                gridViewQtdCarga.Columns["cUnid"].Caption = "Unidade";
                gridViewQtdCarga.Columns["tpMed"].Caption = "Tipo da Medida";
                gridViewQtdCarga.Columns["qCarga"].Caption = "Quantidade";
                gridViewQtdCarga.Columns.Last().OptionsColumn.AllowEdit = true;
            }
        }
        /// <summary>
        /// Same pattern for the service-value components: the button is added once, `xNome` and
        /// `vComp` get readable captions, and only the last column stays editable.
        /// </summary>
        private void FormatarGridComp()
        {
            if (gridViewCompValorPrestServ.Columns.Count > 0)
            {
                gridViewCompValorPrestServ.BloquearEdicao();

                if (gridControlCompValorPrestServ.RepositoryItems.Count.Equals(0))
                    gridControlCompValorPrestServ.AddButton(gridViewCompValorPrestServ, RemoverComp, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "X", 30);

                gridViewCompValorPrestServ.Columns["xNome"].Caption = "Descrição";
                gridViewCompValorPrestServ.Columns["vComp"].Caption = "Valor";
                gridViewCompValorPrestServ.Columns.Last().OptionsColumn.AllowEdit = true;
            }
        }
        private void FormatarGridOcc()
        {
        }
        /// <summary>
        /// Acts only on a focused row, and the default button is "Não", so Enter does not confirm.
        /// Consulted notes are matched with or without an "NFe" prefix on the key. Removing them
        /// also lowers the `TotalBruto` sum used as the fallback cargo value in `PreencherForm`.
        /// </summary>
        private void RemoverNFe(object sender, EventArgs e)
        {
            var nfe = (infNFe)gridViewNFe.GetFocusedRow();
            if (nfe != null)
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados da NFe?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar").Equals(DialogResult.Yes))
                {
                    listaConsultaNfeNfCe?.RemoveAll(x => x.ChaveNFe.Equals(nfe.chave) || x.ChaveNFe.Equals("NFe" + nfe.chave));
                    listaInfNfe.Remove(nfe);
                    gridViewNFe.RefreshData();
                }
        }
        /// <summary>
        /// Removes the focused `infQ` directly from `listaInfQtdCarga`, which is the collection
        /// bound to the grid, after a confirmation whose default answer is "Não".
        /// </summary>
        private void RemoverQtdCarga(object sender, EventArgs e)
        {
            var unidade = (infQ)gridViewQtdCarga.GetFocusedRow();
            if (unidade != null)
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados da Carga?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar").Equals(DialogResult.Yes))
                {
                    listaInfQtdCarga.Remove(unidade);
                    gridViewQtdCarga.RefreshData();
                }
        }
        /// <summary>
        /// After removing the component, `SomarServicos` is called before the grid refresh so the
        /// totals reflect the shortened `listaComp`.
        /// </summary>
        private void RemoverComp(object sender, EventArgs e)
        {
            var comp = (Comp)gridViewCompValorPrestServ.GetFocusedRow();
            if (comp != null)
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados dos serviços?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar").Equals(DialogResult.Yes))
                {
                    listaComp.Remove(comp);
                    SomarServicos();
                    gridViewCompValorPrestServ.RefreshData();
                }
        }
    }
}
