/*
 * Fills the standalone NF-e form from the loaded nfeProc document and the product list, and writes
 * some combo box choices back into that document. On load, the combo boxes are bound to enum lists
 * and given defaults first, then PreencherForm copies the document's identification, issuer,
 * recipient, transport, intermediary, billing and product data into the controls. The combo
 * handlers share nfeProc with the rest of the form: changing payment form or freight mode updates
 * the matching document field. Exceptions in the larger methods are logged through LogPdv and not
 * rethrown, so the form still opens with whatever was filled before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes.Extensoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.Model.Produto;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// Enriches each entry of listaProdutos with data from the product record returned by
        /// GetCriarNFe: the first EAN, NCM, CEST and unit, plus a reference to the record itself;
        /// when the record is null these fields become null.
        /// </summary>
        private void PreencherImpostosProdutos()
        {
            // One ProdutoSelecionado instance serves every lookup in the loop.
            var produtoSelecionado = new ProdutoSelecionado();

            foreach (var item in listaProdutos)
            {

                var prod = produtoSelecionado.GetCriarNFe(item.IdProduto);
                // Only the first EAN of the product is used; a product with no EAN entries yields
                // null.
                item.EAN = prod?.ProdutoEan?.FirstOrDefault()?.EAN;
                item.NCM = prod?.ProdutoNCM?.NCM;
                item.CEST = prod?.ProdutoCEST?.CEST;
                item.Unid = prod?.ProdutoUnidade?.Unidade;
                item.ProdutoSelecionado = prod;

                // With ANP data, Comb is replaced by a one-entry list holding the ANP code and
                // description; without it, any existing Comb is left as it was.
                if (prod?.ProdutoAnP != null)
                {
                    item.Comb = new List<comb>()
                    {
                        new comb(){
                            cProdANP = prod.ProdutoAnP.CodigoANP,
                            descANP = prod.ProdutoAnP.Descricao
                        }
                    };
                }
            }
        }

        /// <summary>
        /// IniciarComboBox must run before PreencherForm, because PreencherForm sets SelectedValue
        /// on combos that only get their data sources there; ValidarPreenchimentoIntermed runs
        /// first, ahead of IniciarComboBox reading IsPreencharIntermed.
        /// </summary>
        private void FormNFeAvulsa_Load(object sender, EventArgs e)
        {
            ValidarPreenchimentoIntermed();
            IniciarComboBox();
            // Loads the product unit list by calling Get with a null argument.
            listaProdutoUnidade = new ProdutoUnidade().Get(null);
            BloquearMouseScroll();
            PreencherForm();
            // Billing entry is enabled only when the document has no cobr group; otherwise
            // PreencherForm has already shown the existing billing.
            if (nfeProc?.NFe?.infNFe?.cobr == null)
                HabilitarCobranca();
        }

      

        /// <summary>
        /// Returns true when the first 8 characters of both CNPJ/CPF values match after
        /// ApenasNumero, e.g. "12345678000190" and "12345678000271" both give "12345678", so true.
        /// A null recipient or recipient document makes the right side null and the result false; a
        /// null issuer or a value shorter than 8 characters throws, which is logged and returns
        /// false.
        /// </summary>
        private bool ValidarTransferencia(OBTETIX.Model.Pessoa.Pessoa emitente, OBTETIX.Model.Pessoa.Pessoa destinatario)
        {
            try
            {
                var cnpjRaiz = emitente.CNPJ_CPF.ApenasNumero();
                var cnpjRaizDestString = destinatario?.CNPJ_CPF;
                var cnpjRaizDest = cnpjRaizDestString?.ApenasNumero();
                return cnpjRaiz.Substring(0, 8) == cnpjRaizDest?.Substring(0, 8);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Every combo uses ExEnum.GetCombo items with Key as display text and Value as the enum
        /// value; an exception stops the remaining combos from being configured and is only logged.
        /// </summary>
        private void IniciarComboBox()
        {
            try
            {
                #region ModFrete
                comboBoxModFrete.DataSource = ExEnum.GetCombo<ModalidadeFrete>();
                comboBoxModFrete.DisplayMember = "Key";
                comboBoxModFrete.ValueMember = "Value";
                // The default is selected before the handler is attached, so the initial selection
                // does not run comboBoxModFrete_SelectedIndexChanged.
                comboBoxModFrete.SelectedValue = ModalidadeFrete.mfSemFrete;
                comboBoxModFrete.SelectedIndexChanged += comboBoxModFrete_SelectedIndexChanged;
                #endregion

                #region Finalidade
                // Complementary purpose is removed from the list, so it cannot be chosen here.
                comboBoxFinalidade.DataSource = ExEnum.GetCombo<FinalidadeNFe>().Where(x => (FinalidadeNFe)x.Value != FinalidadeNFe.fnComplementar).ToList();
                comboBoxFinalidade.DisplayMember = "Key";
                comboBoxFinalidade.ValueMember = "Value";
                comboBoxFinalidade.SelectedValue = FinalidadeNFe.fnNormal;
                comboBoxFinalidade.SelectedIndexChanged += comboBoxFinalidade_SelectedIndexChanged;
                #endregion

                #region TipoOperacao
                comboBoxTipoOperacao.DataSource = ExEnum.GetCombo<TipoNFe>();
                comboBoxTipoOperacao.DisplayMember = "Key";
                comboBoxTipoOperacao.ValueMember = "Value";
                comboBoxTipoOperacao.SelectedValue = TipoNFe.tnSaida;
                comboBoxTipoOperacao.SelectedIndexChanged += comboBoxTipoOperacao_SelectedIndexChanged;
                #endregion

                #region FormaPag
                var listFormaPag = ExEnum.GetCombo<FormaPagamento>();
                // Unless IsPreencharIntermed is set, PIX (dynamic and static) and bank transfer
                // are removed from the payment options.
                if (!IsPreencharIntermed)
                    listFormaPag = listFormaPag.Where(
                        x =>
                            (FormaPagamento) x.Value != FormaPagamento.fpPagamentoInstantaneoPIX &&
                            (FormaPagamento)x.Value != FormaPagamento.fpPagamentoInstantaneoPIXEstatico &&
                            (FormaPagamento)x.Value != FormaPagamento.fpPagamentoInstantaneoPIX &&
                            (FormaPagamento) x.Value != FormaPagamento.fpTransferenciaBancaria)
                        .ToList();
 
                comboBoxFrmPag.DataSource = listFormaPag;
                comboBoxFrmPag.DisplayMember = "Key";
                comboBoxFrmPag.ValueMember = "Value";
                comboBoxFrmPag.SelectedValue = FormaPagamento.fpSemPagamento;
                // The handler is detached here, so after this point payment selections, including
                // this default, do not write into nfeProc.
                comboBoxFrmPag.SelectedIndexChanged -= ComboBoxFrmPag_SelectedIndexChanged;
                #endregion

                #region indIntermd
                comboBoxIndicadorIntermediador.DisplayMember = "Key";
                comboBoxIndicadorIntermediador.ValueMember = "Value";
                comboBoxIndicadorIntermediador.DataSource = ExEnum.GetCombo<IndicadorIntermediador>();

                // An intermediary indicator already in the document is selected and enables the
                // intermediary group; otherwise the default is no intermediary.
                if (nfeProc?.NFe?.infNFe?.ide?.indIntermed != null)
                {
                    comboBoxIndicadorIntermediador.SelectedValue = nfeProc?.NFe?.infNFe?.ide?.indIntermed;
                    groupBoxDadosIntermed.Enabled = true;
                }
                else
                {
                    comboBoxIndicadorIntermediador.SelectedValue =
                        IndicadorIntermediador.iiSemIntermediador;
                }

                #endregion

                #region indPres
                comboBoxIndPres.DisplayMember = "Key";
                comboBoxIndPres.ValueMember = "Value";
                // Home delivery presence is excluded; the change handler is attached only when the
                // document already carries indPres.
                comboBoxIndPres.DataSource = ExEnum.GetCombo<PresencaComprador>().Where(x => (PresencaComprador)x.Value != PresencaComprador.pcEntregaDomicilio).ToList();
                if (nfeProc?.NFe?.infNFe?.ide?.indPres != null)
                {
                    comboBoxIndPres.SelectedValue = nfeProc?.NFe?.infNFe?.ide?.indPres;
                    groupBoxDadosIntermed.Enabled = true;
                    comboBoxIndPres.SelectedIndexChanged += comboBoxIndPres_SelectedIndexChanged;
                }
                else
                {
                    comboBoxIndPres.SelectedValue = PresencaComprador.pcPresencial;
                }

                #endregion

                #region idDest
                comboBoxIndicacaoDestinoOperacao.DisplayMember = "Key";
                comboBoxIndicacaoDestinoOperacao.ValueMember = "Value";
                comboBoxIndicacaoDestinoOperacao.DataSource = ExEnum.GetCombo<DestinoOperacao>();
                // Falls back to an internal operation when the document has no idDest.
                if (nfeProc?.NFe?.infNFe?.ide?.idDest != null)
                {
                    comboBoxIndicacaoDestinoOperacao.SelectedValue = nfeProc?.NFe?.infNFe?.ide?.idDest;
                }
                else
                {
                    comboBoxIndicacaoDestinoOperacao.SelectedValue = DestinoOperacao.doInterna;
                }

                

                #endregion
            }
            catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Writes the selected payment form into the first detPag of the first pag entry, only when
        /// the pag list exists.
        /// </summary>
        private void ComboBoxFrmPag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nfeProc.NFe.infNFe.pag != null)
            {
                nfeProc.NFe.infNFe.pag.FirstOrDefault().detPag.FirstOrDefault().tPag = (FormaPagamento)comboBoxFrmPag.SelectedValue;
            }
        }

        private void comboBoxModFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler detaches itself for its whole body and reattaches at the end, so
            // selection changes caused while it runs do not re-enter it.
            var modfrete = (ModalidadeFrete)comboBoxModFrete.SelectedValue;
            comboBoxModFrete.SelectedIndexChanged -= comboBoxModFrete_SelectedIndexChanged;

            // The freight mode is stored only when the document already has a transp group with
            // modFrete.
            if (nfeProc?.NFe?.infNFe?.transp?.modFrete != null)
                nfeProc.NFe.infNFe.transp.modFrete = modfrete;

            // No freight disables all transport and volume controls and the freight total; other
            // modes enable them.
            if (modfrete == ModalidadeFrete.mfSemFrete)
            {
                groupBoxTransportador.Enabled = false;
                groupBoxVeiculo.Enabled = false;
                labelSelecionarTransportador.Enabled = false;
                labelCadastrarTransportador.Enabled = false;
                labelAddVolume.Enabled = false;
                groupBoxVolumes.Enabled = false;
                // The volumes grid is hidden here, and the other branch does not make it visible
                // again.
                gridControlVolumes.Visible = false;
                numericTotaisFrete.Enabled = false;

                #region QUANDO DESABILITADO, O VALOR DO FRETE FICA ZERADO

                // ValueChanged is detached around the reset to 0 so
                // numericTotaisFrete_ValueChanged does not run; totals are then recalculated
                // explicitly, except while a note is being loaded.
                numericTotaisFrete.ValueChanged -= numericTotaisFrete_ValueChanged;
                numericTotaisFrete.Value = 0;
                numericTotaisFrete.ValueChanged += numericTotaisFrete_ValueChanged;
                if (!isCarregandoNota)
                    RecalcularValores();
                OBTETIX.ErroProvider.ErroProvider.Remover(groupBoxTotaisFrete);

                #endregion

                // Both branches rebuild the transport data and refresh its screen fields after the
                // mode change.
                PreencherTransporte();
                ParseTransporteTela();
            }
            else
            {
                groupBoxTransportador.Enabled = true;
                groupBoxVeiculo.Enabled = true;
                labelSelecionarTransportador.Enabled = true;
                labelCadastrarTransportador.Enabled = true;
                labelAddVolume.Enabled = true;
                groupBoxVolumes.Enabled = true;
                numericTotaisFrete.Enabled = true;
                PreencherTransporte();
                ParseTransporteTela();
            }
            comboBoxModFrete.SelectedIndexChanged += comboBoxModFrete_SelectedIndexChanged;
        }

        /// <summary>
        /// Copies nfeProc and _NFeAvulsaProc into the controls; passing parseDest false keeps the
        /// recipient fields as they are.
        /// </summary>
        private void PreencherForm(bool parseDest = true)
        {
            try
            {
                LabelSerieNf.Text = $"{nfeProc.NFe.infNFe.ide.serie}";
                LabelNumeroNf.Text = $"{nfeProc.NFe.infNFe.ide.nNF}";
                var cboIndexModFrete = comboBoxModFrete.SelectedIndex;
                dateEditDataEmissao.DateTime = nfeProc.NFe.infNFe.ide.dhEmi.DateTime;
                // A missing exit/entry date shows the current time.
                dateEditDataSaida.Value = nfeProc.NFe.infNFe.ide.dhSaiEnt?.DateTime ?? DateTime.Now;
                var emitente = nfeProc.NFe.infNFe.emit;
                textBoxRazaoSocialEmitente.Text = emitente?.xNome;
                textBoxNomeFantasiaEmitente.Text = emitente?.xFant;
                textBoxCNPJCPFEmitente.Text = emitente?.CNPJ ?? emitente?.CPF; ;
                textBoxIERGEmitente.Text = emitente?.IE.ApenasLetrasENumeros();
                textBoxLogradouroEmitente.Text = emitente?.enderEmit?.xLgr;
                textBoxNumeroEmitente.Text = emitente?.enderEmit?.nro;
                TextBoxMunicipioEmitente.Text = emitente?.enderEmit?.xMun;
                textBoxUFEmitente.Text = emitente?.enderEmit?.UF.GetSiglaUfString();
                textBoxCEPEmitente.Text = emitente?.enderEmit?.CEP;
                textBoxBairroEmitente.Text = emitente?.enderEmit?.xBairro;
                textBoxTelefoneEmitente.Text = emitente?.enderEmit?.fone.ToString();
                // Stock movement can only be switched on from _NFeAvulsaProc, never off; showing
                // the discount defaults to true when there is no proc.
                if (!isMovimentarEstoque)
                    isMovimentarEstoque = _NFeAvulsaProc?.MovimentaEstoque ?? false;
                isMostrarDesconto = _NFeAvulsaProc?.MostraDesconto ?? true;  

                // A recipient with an empty name leaves the register-recipient label's visibility
                // unchanged and is not parsed to the screen.
                if (nfeProc?.NFe?.infNFe?.dest != null)
                {
                    if (!string.IsNullOrEmpty(nfeProc?.NFe?.infNFe?.dest.xNome))
                    {
                        labelCadastrarDestinatario.Visible = false;

                        if (parseDest)
                        {
                            ParseDestinatarioTela(false, novodestinatario: false);
                        }
                    }
                }
                else
                    labelCadastrarDestinatario.Visible = true;

                ParseTransporteTela();
                maskedTextBoxCNPJIntermed.Text = nfeProc?.NFe?.infNFe?.infIntermed?.CNPJ;
                textBoxIndicadorIntermediador.Text = nfeProc?.NFe?.infNFe?.infIntermed?.idCadIntTran;
                // Semicolons in the complementary info become line breaks after trimming; a
                // missing infCpl shows an empty box.
                textBoxInformacoesAdicionais.Text =
                    nfeProc?.NFe?.infNFe?.infAdic?.infCpl?.Trim().Replace(";", "\r") ??
                    "";
                DatasourceNfeRef();
                comboBoxIndicadorIntermediador.SelectedValue =
                    nfeProc?.NFe?.infNFe?.ide?.indIntermed ?? IndicadorIntermediador.iiSemIntermediador;
                comboBoxFinalidade.SelectedValue = nfeProc?.NFe?.infNFe?.ide?.finNFe ?? FinalidadeNFe.fnNormal;
                comboBoxTipoOperacao.SelectedValue = nfeProc?.NFe?.infNFe?.ide?.tpNF ?? TipoNFe.tnSaida;
                // A document without payment details shows fpOutro, unlike the fpSemPagamento
                // default set in IniciarComboBox.
                comboBoxFrmPag.SelectedValue =
                    nfeProc?.NFe?.infNFe?.pag?.FirstOrDefault()?.detPag?.FirstOrDefault()?.tPag ??
                    FormaPagamento.fpOutro;
                textBoxNatOp.Text = nfeProc?.NFe?.infNFe?.ide?.natOp;
                // With a cobr group, the billing number comes from nNF and missing original or net
                // values show zero; the duplicates grid appears only when dup has entries.
                if (nfeProc?.NFe?.infNFe?.cobr != null)
                {
                    textBoxCobrancaNumero.Text = nfeProc?.NFe?.infNFe?.ide?.nNF.ToString();
                    numericUpDownCobrancaValorOriginal.Value =
                        nfeProc?.NFe?.infNFe?.cobr?.fat?.vOrig ?? decimal.Zero;
                    numericUpDownCobrancaValorLiq.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq ?? decimal.Zero;
                    if (nfeProc.NFe.infNFe.cobr.dup?.Count > 0)
                    {
                        CalcularParcelas();
                        labelNenhumDuplicata.Hide();
                        gridControlDuplicatas.Visible = true;
                        FormatarGridDuplicatas();
                    }
                    else
                    {
                        labelNenhumDuplicata.Show();
                        gridControlDuplicatas.Visible = false;
                    }
                }
                // The intermediary, presence and destination combos are set again from the
                // document or their defaults after billing is filled.
                comboBoxIndicadorIntermediador.SelectedValue =
                  nfeProc?.NFe?.infNFe?.ide?.indIntermed ?? IndicadorIntermediador.iiSemIntermediador;
                comboBoxIndPres.SelectedValue =
                   nfeProc?.NFe?.infNFe?.ide?.indPres ?? PresencaComprador.pcPresencial;
                comboBoxIndicacaoDestinoOperacao.SelectedValue =
                   nfeProc?.NFe?.infNFe?.ide?.idDest ?? DestinoOperacao.doInterna;
                // The product grid is shown only when listaProdutos has items.
                if (listaProdutos?.Count > 0)
                {
                    ExibirGridProdutos();
                }

                // Totals are filled last, after products and billing are on screen.
                PreencherTotais();
            }
            catch (Exception e)
            {
                // A failure here leaves the controls after the failing line as they were and is
                // only logged.
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }
    }
}
