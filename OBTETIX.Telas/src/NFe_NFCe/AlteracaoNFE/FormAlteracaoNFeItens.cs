/*
 * Lets the user edit one item of an NF-e and writes the edited values back into the ProdutosNotas
 * object given to the constructor. The constructor fills the combo boxes from enum names, stores
 * the note and the item, and then loads every screen control from the item. It also tries to
 * resolve the item to a catalogue product, which later supplies the pauta value, the quantity
 * decimals and the hidden-discount price. While the user edits, ValueChanged and Validating
 * handlers keep unit price, quantity, discount value, discount percentage and total in step
 * through CalcularPorcentagem, CalcularValor and AplicarValores. Saving (the button or F5) runs
 * EAN, benefit-code, fuel and CEST checks, asks for confirmation, and then ConfirmarSair copies
 * every control back into the item and closes the form.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;

using Csticms = NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms;
using DestNFe = NFe.Classes.Informacoes.Destinatario;
using DetNFe = NFe.Classes.Informacoes.Detalhe;
using DetNFeICMS = NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using DetNFePIS = NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using Csosnicms = NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.Impostos.Beneficio;
using OBTETIX.Telas.Cadastros.Impostos.CEST;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.Cadastros.Impostos.NCM;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Apis;
using OBTETIX.TelaEspera;
using System.Text.RegularExpressions;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFeItens : Form
    {
        /// <summary>
        /// The note being edited; read for the destination CNPJ and UF, and written to when a new
        /// CFOP is applied to all of its items.
        /// </summary>
        private readonly NFe.Classes.nfeProc nfeProc;
        /// <summary>
        /// Optional list of the note's items, kept for the CFOP-for-all-items update in
        /// ConfirmarSair; it may be null.
        /// </summary>
        private readonly List<NFeAvulsaNFeProcItens> listaProdutos;
        /// <summary>
        /// Benefit currently chosen for the item; null means none. ValidarCodigoBeneficio and
        /// ConfirmarSair read it, so the text box alone does not decide the saved CBenef.
        /// </summary>
        ImpostoBeneficio impostoBeneficio;
        /// <summary>
        /// The item being edited. It is loaded into the controls on open and overwritten field by
        /// field in ConfirmarSair.
        /// </summary>
        ProdutosNotas prodNota;

        /// <summary>
        /// When false, AplicarValores folds any discount into the unit price and clears the
        /// discount fields, so the discount is never kept separately.
        /// </summary>
        private bool _isMostrarDesconto;

        /// <summary>
        /// Selects which catalogue price AplicarPrDescontoInvisivel uses as the base unit price in
        /// hidden-discount mode.
        /// </summary>
        private TipoPrecoNFe _tipoPreco;

        public FormAlteracaoNFeItens(NFe.Classes.nfeProc nfeProc, ref ProdutosNotas produtoNota, bool isEditarQuantidade = true, bool isTransferencia = false, List<NFeAvulsaNFeProcItens> listaProdutos = null, bool isMostrarDesconto = true, TipoPrecoNFe tipoPreco = TipoPrecoNFe.UltimoCusto)
        {
            // IniciarCombobox must run before PreencherComponetesTela, because SelectedItem
            // assignments only match once each combo has its DataSource. The CST handler wired
            // there sees a null prodNota during this first binding, so it stays silent.
            InitializeComponent();

            IniciarCombobox();

            _isMostrarDesconto = isMostrarDesconto;
            _tipoPreco = tipoPreco;

            Estilo.Estilo.BtnCancelar(btnSair);

            this.nfeProc = nfeProc;
            this.listaProdutos = listaProdutos;
            prodNota = produtoNota;

            // The benefit button starts as "search" when the item has no benefit code and as
            // "remove" when it has one, matching the toggle in buttonSelecionarBeneficio_Click.
            if (string.IsNullOrEmpty(produtoNota.CBenef))
            {
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarBeneficio, false);
            }
            else
            {
                Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);
            }

            // With isEditarQuantidade false the quantity stays fixed, so its ValueChanged and
            // Validating handlers can only fire from code.
            numericUpDownQTD.Enabled = isEditarQuantidade;
            ValidarICMSInterEstadual();
            PreencherComponetesTela(produtoNota);
        }

        /// <summary>
        /// Fills every control from the item, resolves the catalogue product and finally recomputes
        /// the total. Any exception is logged and leaves the controls filled only up to the failing
        /// step.
        /// </summary>
        private void PreencherComponetesTela(ProdutosNotas prodNota)
        {
            try
            {
                // Looks up the stored benefit code. The result becomes impostoBeneficio, which is
                // null when nothing matches.
                impostoBeneficio = new ImpostoBeneficio().GetCodigo(prodNota.CBenef);
                string idProduto = string.Empty;

                //configurando item
                if (!string.IsNullOrEmpty(prodNota.IdProduto))
                {
                    idProduto = prodNota.IdProduto;
                }
                else if (string.IsNullOrEmpty(idProduto))
                {
                    // With no stored product id, the supplier is found by the note's destination
                    // CNPJ reduced to digits. The item code is then looked up in that supplier's
                    // code table, and otherwise read as a numeric code for ProdutoChamada.
                    var fornecedor = new PessoaFornecedor().GetCnpj(nfeProc?.NFe?.infNFe?.dest?.CNPJ.ApenasNumero());

                    if (fornecedor == null)
                    {
                        // A CProd that is not a valid long is looked up as 0.
                        var c = long.TryParse(prodNota.CProd, out var codigoInfBarra) ? codigoInfBarra : 0;
                        var prodChamada = new ProdutoChamada().Get(c, true);

                        idProduto = prodChamada?.IdProduto;
                    }
                    else
                    {
                        var codigoFornecedor = new CodigosFornecedor().GetFornecedorCodigo(fornecedor?.IdFornecedor, prodNota.CProd, true);
                        if (codigoFornecedor != null)
                        {
                            idProduto = codigoFornecedor.idProduto;
                        }
                        else
                        {
                            // Same numeric fallback as above, used when the supplier exists but
                            // has no mapping for this item code.
                            var c = long.TryParse(prodNota.CProd, out var codigoInfBarra) ? codigoInfBarra : 0;
                            var prodChamada = new ProdutoChamada().Get(c, true);

                            idProduto = prodChamada?.IdProduto;
                        }
                    }
                }

                //aplicando produto
                prodNota.ProdutoSelecionado = new ProdutoSelecionado().Get(idProduto);

                // Combo lists hold enum names, so the stored values are matched by name. An empty
                // value becomes null so that nothing is selected.
                comboBoxMotivoDesoneracao.SelectedItem = @prodNota.motDesICMS.ToString();
                ComboBoxCSOSN.SelectedItem = string.IsNullOrEmpty(prodNota.CSOSN) ? null : prodNota.CSOSN;
                comboBoxCSTICMS.SelectedItem = string.IsNullOrEmpty(prodNota.CSTICMS) ? null : prodNota.CSTICMS;
                ComboBoxCstPis.SelectedItem = string.IsNullOrEmpty(prodNota.CSTPIS) ? null : prodNota.CSTPIS;
                ComboBoxCstCofins.SelectedItem = string.IsNullOrEmpty(prodNota.CSTCofins) ? null : prodNota.CSTCofins;
                ComboBoxCstIpi.SelectedItem = string.IsNullOrEmpty(prodNota.CSTIPI) ? null : prodNota.CSTIPI;
                // Selects by CodigoEnq through ValueMember. A null cEnq is looked up as 0.
                ComboBoxEnquadramentoIPI.SelectedValue = prodNota.cEnq is null ? 0 : prodNota.cEnq;
                comboBoxOrigemMercadoria.SelectedItem = string.IsNullOrEmpty(prodNota.Orig) ? null : prodNota.Orig;
                ComboBoxModICMS.SelectedItem = string.IsNullOrEmpty(prodNota.modBC) ? null : prodNota.modBC;
                comboBoxModSt.SelectedItem = string.IsNullOrEmpty(prodNota.modBCST) ? null : prodNota.modBCST;

                textBoxCodigo.Text = prodNota.CProd;
                TextBoxCFOP.Text = prodNota.CFOP.ToString();
                textBoxEAN.Text = prodNota.EAN;
                textBoxDescricao.Text = prodNota.DescricaoProduto;
                textBoxNCM.Text = prodNota.NCM;
                textBoxCEST.Text = prodNota.CEST;
                textBoxCBenef.Text = prodNota.CBenef;

                numericUpDownValorTotal.Value = prodNota.ValorTotal;
                numericUpDownVFrete.Value = prodNota.ValorFrete;
                // A negative "other" value is shown as 0, since the control does not accept
                // negatives.
                numericUpDownVOutro.Value = prodNota.ValorOutro < 0 ? 0 : prodNota.ValorOutro;
                // A non-positive unit price is replaced by 0.01 so the value stays above zero.
                numericUpDownVUnit.Value = prodNota.ValorUnitario <= 0 ? 0.01M : prodNota.ValorUnitario;
                // Decimal places must be set before the value, so the quantity shows with the
                // unit's precision. Without a resolved product unit, whole numbers are used.
                numericUpDownQTD.DecimalPlaces = prodNota.ProdutoSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0;
                // Setting unit price and quantity can fire numericUpDown_ValueChanged, which
                // zeroes both discount fields. The discount is therefore loaded only after these
                // two assignments.
                numericUpDownQTD.Value = prodNota.Qtd;
                numericUpDownValorDesconto.Value = prodNota.ValorDesconto;
                // The percentage is derived from the stored discount over unit price × quantity,
                // or over the stored total when there is no price. Example: price 10, quantity 3
                // and discount 6 give 6 / 30 × 100 = 20%. The result is clamped to the control's
                // range.
                var baseDesconto = prodNota.ValorUnitario <= 0 ? prodNota.ValorTotal : (prodNota.ValorUnitario * prodNota.Qtd);
                numericUpDownPercentDesconto.Value = baseDesconto > 0
                    ? Math.Min(numericUpDownPercentDesconto.Maximum, Math.Max(numericUpDownPercentDesconto.Minimum, (prodNota.ValorDesconto / baseDesconto) * 100))
                    : 0;

                // A stored pauta value wins; otherwise the catalogue product's ICMS pauta is used,
                // and 0 when neither exists.
                numericUpDownValorPauta.Value = prodNota.vPauta ?? prodNota?.ProdutoSelecionado?.Produto.ICMS_ValorPauta ?? 0;

                numericUpDown1.Value = prodNota.pCredSN ?? 0;
                textBoxAliqICMS.Value = prodNota.pIcms ?? 0;
                numericUpDownAliqRedBcIcms.Value = prodNota.pRedBC ?? 0;
                numericUpDownPDif.Value = prodNota.pDif ?? 0;
                numericUpDownAliqDeson.Value = prodNota.pDesoneracao ?? 0;
                textBoxAliqICMSST.Value = prodNota.pIcmsST ?? 0;
                numericUpDownAliqRedBcSt.Value = prodNota.pRedBCST ?? 0;
                numericUpDownAliqMva.Value = prodNota.pMVAST ?? 0;
                textBoxFCPST.Value = prodNota.pFCPST ?? 0;
                numericUpDownAliqFCP.Value = prodNota.pFCP ?? 0;
                numericUpDownAliqPIS.Value = prodNota.pPIS ?? 0;
                numericUpDownAliqCOFINS.Value = prodNota.pCOFINS ?? 0;
                numericUpDownAliqIPI.Value = prodNota.pIPI ?? 0;

                // Only the first fuel entry is shown. The ANP button becomes "remove" when an
                // entry exists and "search" otherwise.
                if (prodNota.Comb?.Count > 0)
                {
                    textBoxProdutoAnpCodigo.Text = prodNota.Comb.FirstOrDefault().cProdANP.ToString();
                    textBoxProdutoAnpDescricao.Text = prodNota.Comb.FirstOrDefault().descANP;

                    Estilo.Estilo.BtnImageRemover(buttonPesquisarCodigoANP, false);
                }
                else
                {
                    textBoxProdutoAnpCodigo.Text = string.Empty;
                    textBoxProdutoAnpDescricao.Text = string.Empty;

                    Estilo.Estilo.BtnImageBuscar(buttonPesquisarCodigoANP, false);
                }

                textBoxNumeroPedido.Text = prodNota.xPed;

                numericUpDownNumeroItemPedido.Value = prodNota.NItemPed ?? 0;

                // Recomputes the total from the loaded price, quantity, discount, freight and
                // other values.
                AplicarValores();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Shows the interstate-rate hint under the ICMS rate when the emitter's UF differs from
        /// the recipient's. A note without a recipient UF also counts as different.
        /// </summary>
        private void ValidarICMSInterEstadual()
        {
            var ufDestinatario = nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF;
            var ufEmitente = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;

            labelAliquotaVariavel.Visible = false;

            if (ufEmitente != ufDestinatario)
            {
                labelAliquotaVariavel.Visible = true;
            }
        }

        /// <summary>
        /// Binds each combo to the names of its enum. An empty first entry lets "nothing selected"
        /// map to an empty string on save. Any failure is logged and leaves the later combos
        /// unbound.
        /// </summary>
        private void IniciarCombobox()
        {
            try
            {
                var listaCsticms = Enum.GetNames(typeof(Csticms)).ToList();
                listaCsticms.Insert(0, string.Empty);
                comboBoxCSTICMS.DataSource = listaCsticms;
                // Subscribed here rather than in the designer so that it follows the data binding
                // above.
                comboBoxCSTICMS.SelectedIndexChanged += ComboBoxCSTICMS_SelectedIndexChanged;

                var listaModoBc = Enum.GetNames(typeof(MotivoDesoneracaoIcms)).ToList();
                listaModoBc.Insert(0, string.Empty);
                comboBoxMotivoDesoneracao.DataSource = listaModoBc;

                var csOsn = Enum.GetNames(typeof(Csosnicms)).ToList();
                csOsn.Insert(0, string.Empty);
                ComboBoxCSOSN.DataSource = csOsn;

                var pisOfins = Enum.GetNames(typeof(DetNFePIS.Tipos.CSTCOFINS)).ToList();
                pisOfins.Insert(0, string.Empty);
                ComboBoxCstCofins.DataSource = pisOfins;

                var pis = Enum.GetNames(typeof(DetNFePIS.Tipos.CSTPIS)).ToList();
                pis.Insert(0, string.Empty);
                ComboBoxCstPis.DataSource = pis;

                var pisIpi = Enum.GetNames(typeof(DetNFePIS.Tipos.CSTIPI)).ToList();
                pisIpi.Insert(0, string.Empty);
                ComboBoxCstIpi.DataSource = pisIpi;

                var buscarEnquadramentoIpi = new ProdutoEnquadramentoIPI().GetCodigoNome();
                // A blank ProdutoEnquadramentoIPI is placed first to act as "no framework". The
                // combo displays Descricao and returns CodigoEnq as its value.
                buscarEnquadramentoIpi.Insert(0, new ProdutoEnquadramentoIPI());
                ComboBoxEnquadramentoIPI.DataSource = buscarEnquadramentoIpi;
                ComboBoxEnquadramentoIPI.DisplayMember = "Descricao";
                ComboBoxEnquadramentoIPI.ValueMember = "CodigoEnq";

                var modoBc = Enum.GetNames(typeof(DetNFeICMS.Tipos.DeterminacaoBaseIcms)).ToList();
                modoBc.Insert(0, string.Empty);
                ComboBoxModICMS.DataSource = modoBc;

                var modoBcSt = Enum.GetNames(typeof(DetNFeICMS.Tipos.DeterminacaoBaseIcmsSt)).ToList();
                // Unlike the others, the ST modality and origin lists get no blank entry, so once
                // filled they always have a selection. ConfirmarSair reads the origin value
                // without a null check.
                comboBoxModSt.DataSource = modoBcSt;

                var origemMercadoria = Enum.GetNames(typeof(DetNFeICMS.Tipos.OrigemMercadoria)).ToList();
                comboBoxOrigemMercadoria.DataSource = origemMercadoria;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control: Escape closes
        /// without saving and F5 acts like the save button.
        /// </summary>
        private void FormAlteracaoNFeItens_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    buttonProcessar_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// An empty EAN is accepted. A non-empty one must pass EAN validation, or nothing happens
        /// here; textBoxEAN_Leave is what marks the field. The confirmation question is asked only
        /// after ValidarDados succeeds.
        /// </summary>
        private void buttonProcessar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxEAN.Text) || ValidaEAN.Validar(textBoxEAN.Text, ValidaEAN.TipoCodigoBarras.EAN))
            {
                if (ValidarDados() && MessageBoxPDV.Pergunta("Deseja realmente alterar os dados do produto?", Text) == DialogResult.Yes)
                {
                    ConfirmarSair();
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, so a benefit error hides any
        /// fuel or CEST error until it is fixed. An exception is logged and counts as a failure.
        /// </summary>
        private bool ValidarDados()
        {
            bool ret = true;

            try
            {
                ret = ValidarCodigoBeneficio();
                ret = ret && ValidarCombustivel();
                ret = ret && ValidarCest();

                return ret;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Requires a benefit when none is chosen and the CST is 30, 40, 51 or 70, or when it is 20
        /// and the company's CRT is RegimeNormal. The CST is compared by enum name.
        /// </summary>
        private bool ValidarCodigoBeneficio()
        {
            var ret = true;
            string cst = comboBoxCSTICMS.SelectedValue?.ToString() ?? string.Empty;

            if (impostoBeneficio == null)
            {
                if ((ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT.Equals(NFe.Classes.Informacoes.Emitente.CRT.RegimeNormal.ToString()) && cst.Equals("Cst20"))
                    || (cst.Equals("Cst30")
                    || cst.Equals("Cst40")
                    || cst.Equals("Cst51")
                    || cst.Equals("Cst70"))
                )
                {
                    MessageBoxPDV.Atencao("Selecione o código do benefício do produto!");
                    ErroProvider.ErroProvider.Exibir(labelCBenef, "Quando CST 20, 30, 40, 51 e 70.", true, ErrorIconAlignment.MiddleRight);
                    ErroProvider.ErroProvider.Focar(textBoxCBenef);
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Copies every control back into prodNota and closes the form. If anything throws, for
        /// example a non-numeric CFOP in int.Parse, the error is logged and the form stays open
        /// with prodNota partly updated.
        /// </summary>
        private void ConfirmarSair()
        {
            try
            {
                prodNota.CodigoProduto = textBoxCodigo.Text;
                prodNota.DescricaoProduto = textBoxDescricao.Text;
                prodNota.Qtd = numericUpDownQTD.Value;
                prodNota.QtdeDevolucao = numericUpDownQTD.Value;
                // An empty EAN is saved as the literal "SEM GTIN".
                prodNota.EAN = string.IsNullOrEmpty(textBoxEAN.Text) ? "SEM GTIN" : textBoxEAN.Text;

                // Only a changed, non-empty CFOP leads to the question. It is asked only when both
                // the note and the item list hold more than one item, and a Yes writes the CFOP to
                // every item in both.
                if (!string.IsNullOrEmpty(TextBoxCFOP.Text) && prodNota.CFOP != int.Parse(TextBoxCFOP.Text))
                {
                    if (nfeProc?.NFe?.infNFe?.det.Count > 1 && listaProdutos?.Count > 1
                        && (MessageBoxPDV.Pergunta($"Deseja aplicar o CFOP {TextBoxCFOP.Text} em todos os produtos desta nota?") == DialogResult.Yes))
                    {
                        nfeProc.NFe.infNFe.det?.ForEach(n => n.prod.CFOP = int.Parse(TextBoxCFOP.Text));
                        listaProdutos?.ForEach(p => p.Cfop = int.Parse(TextBoxCFOP.Text));
                    }
                }

                prodNota.CFOP = string.IsNullOrEmpty(TextBoxCFOP.Text) ? 0 : Convert.ToInt32(TextBoxCFOP.Text);
                prodNota.NCM = textBoxNCM.Text;

                prodNota.CEST = string.IsNullOrEmpty(textBoxCEST.Text) ? null : textBoxCEST.Text.Trim();
                // The benefit code comes from impostoBeneficio, not from the text box, and is null
                // when no benefit is chosen.
                prodNota.CBenef = impostoBeneficio?.codigo.Trim();
                prodNota.modBC = ComboBoxModICMS.SelectedValue?.ToString();
                prodNota.modBCST = comboBoxModSt.SelectedValue?.ToString();
                // Origin, CST and modality are saved as enum names taken from the combos' selected
                // values.
                prodNota.Orig = comboBoxOrigemMercadoria.SelectedValue.ToString();

                prodNota.ValorUnitario = numericUpDownVUnit.Value;
                prodNota.ValorTotal = numericUpDownValorTotal.Value;
                prodNota.ValorFrete = numericUpDownVFrete.Value;
                prodNota.ValorDesconto = numericUpDownValorDesconto.Value;

                prodNota.CSTICMS = comboBoxCSTICMS.SelectedValue?.ToString();
                prodNota.CSOSN = ComboBoxCSOSN.SelectedValue?.ToString();

                // The desoneration reason is parsed back to its enum only when one is selected.
                // Otherwise the item keeps its previous reason.
                if (!string.IsNullOrEmpty(comboBoxMotivoDesoneracao.SelectedValue?.ToString()))
                {
                    prodNota.motDesICMS = (MotivoDesoneracaoIcms)Enum.Parse(typeof(MotivoDesoneracaoIcms), comboBoxMotivoDesoneracao.SelectedValue.ToString());
                }

                prodNota.pDesoneracao = numericUpDownAliqDeson.Value;
                prodNota.vPauta = numericUpDownValorPauta.Value;
                prodNota.pIcms = textBoxAliqICMS.Value;
                prodNota.pRedBC = numericUpDownAliqRedBcIcms.Value;
                prodNota.pDif = numericUpDownPDif.Value;

                prodNota.pIcmsST = textBoxAliqICMSST.Value;
                prodNota.pRedBCST = numericUpDownAliqRedBcSt.Value;
                prodNota.pMVAST = numericUpDownAliqMva.Value;
                prodNota.pFCPST = textBoxFCPST.Value;
                prodNota.pFCP = numericUpDownAliqFCP.Value;

                prodNota.CSTPIS = ComboBoxCstPis.SelectedValue?.ToString() ?? string.Empty;
                prodNota.pPIS = numericUpDownAliqPIS.Value;

                prodNota.CSTCofins = ComboBoxCstCofins.SelectedValue?.ToString() ?? string.Empty;
                prodNota.pCOFINS = numericUpDownAliqCOFINS.Value;

                // An empty IPI CST is saved as null, while empty PIS and COFINS CSTs are saved as
                // empty strings.
                prodNota.CSTIPI = string.IsNullOrEmpty(ComboBoxCstIpi.SelectedValue?.ToString()) ? null : ComboBoxCstIpi.SelectedValue?.ToString();
                prodNota.pIPI = numericUpDownAliqIPI.Value;
                // An empty framework value becomes null; any other value is parsed as an int.
                prodNota.cEnq = string.IsNullOrEmpty(ComboBoxEnquadramentoIPI.SelectedValue?.ToString()) ? null : (int?)int.Parse(ComboBoxEnquadramentoIPI.SelectedValue.ToString());
                prodNota.pCredSN = numericUpDown1.Value;

                // A benefit code equal to "NULO" or containing "SEM" (case-insensitive) is cleared
                // to an empty string.
                if ((prodNota.CBenef?.ToUpper().Equals("NULO") ?? false) || (prodNota.CBenef?.ToUpper().Contains("SEM") ?? false))
                {
                    prodNota.CBenef = string.Empty;
                }
                else if (impostoBeneficio?.idImpostoBeneficio != null)
                {
                    // A chosen benefit is also written to the catalogue product, but only when
                    // that product has none yet. Put then persists the product, so saving the item
                    // can change the product record.
                    if (prodNota?.ProdutoSelecionado?.Produto != null && prodNota.ProdutoSelecionado.Produto.idImpostoBeneficio == null)
                    {
                        prodNota.ProdutoSelecionado.Produto.idImpostoBeneficio = impostoBeneficio?.idImpostoBeneficio;
                        prodNota.ProdutoSelecionado.Produto.Put();
                    }
                }

                // With an ANP code, the item's fuel list is replaced by a single entry; without
                // one, it is cleared.
                if (string.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
                {
                    prodNota.Comb = null;
                }
                else
                {
                    prodNota.Comb = new List<DetNFe.ProdEspecifico.comb>
                    {
                        new DetNFe.ProdEspecifico.comb
                        {
                            cProdANP = textBoxProdutoAnpCodigo.Text,
                            descANP = textBoxProdutoAnpDescricao.Text
                        }
                    };
                }

                prodNota.xPed = textBoxNumeroPedido.Text;

                // Item number 0 means none and is saved as null.
                if (numericUpDownNumeroItemPedido.Value > 0)
                {
                    prodNota.NItemPed = (int?)numericUpDownNumeroItemPedido.Value;
                }
                else
                {
                    prodNota.NItemPed = null;
                }

                Close();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Wired to unit price and quantity. Any change there discards both discount fields. When
        /// the quantity is positive, CalcularPorcentagem then resets the percentage to 0 and
        /// recomputes the total.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownPercentDesconto.Value = 0;
            numericUpDownValorDesconto.Value = 0;
            if (numericUpDownQTD.Value > 0)
            {
                CalcularPorcentagem();
            }
        }

        /// <summary>
        /// First recomputes with aceitarzero, so that a discount bringing the net unit value to
        /// zero or below is written to the total and detected. Example: price 10, quantity 2 and
        /// discount 25 give 10 − 12.5 = −2.5, which triggers the warning. CalcularValor then
        /// rebuilds the discount from the current percentage.
        /// </summary>
        private void numericUpDownValorDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AplicarValores(true);

            if (NFe.Classes.Valor.Arredondar(numericUpDownValorDesconto.Value, 2) > 0 && numericUpDownValorTotal.Value <= 0)
            {
                MessageBoxPDV.Atencao("O valor do desconto não pode ser maior ou igual o valor do produto!");
                CalcularValor();
                return;
            }

            CalcularPorcentagem();
        }

        /// <summary>
        /// Derives the percentage from the discount value over unit price × quantity, then
        /// recomputes the total. Example: price 10, quantity 3 and discount 6 give 20%.
        /// </summary>
        private void CalcularPorcentagem()
        {
            if (numericUpDownVUnit.Value > 0)
            {
                decimal valorTotal = numericUpDownVUnit.Value * numericUpDownQTD.Value;
                decimal porcentagem = (numericUpDownValorDesconto.Value / valorTotal) * 100;
                // Above 99.99% the percentage is capped and the discount value is rebuilt from it.
                // With a base of 30 that gives 30 × 99.99 / 100 = 29.997, rounded down to 29.99.
                if (porcentagem > 99.99m)
                {
                    MessageBoxPDV.Atencao("O desconto não pode passar de 99,99%");
                    porcentagem = 99.99M;
                    numericUpDownPercentDesconto.Value = porcentagem;
                    numericUpDownPercentDesconto.Focus();
                    CalcularValor();
                }
                else
                {
                    numericUpDownPercentDesconto.Value = porcentagem;
                }
            }
            AplicarValores();
        }

        /// <summary>
        /// Typing a percentage recomputes the discount value from it.
        /// </summary>
        private void numericUpDownPercentDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalcularValor();
        }

        /// <summary>
        /// Discount = unit price × quantity × percentage / 100, rounded down to two places.
        /// Example: 10 × 5 × 33.33% = 16.665, which becomes 16.66.
        /// </summary>
        private void CalcularValor()
        {
            decimal valorTotal = numericUpDownVUnit.Value * numericUpDownQTD.Value;
            decimal porcentagem = numericUpDownPercentDesconto.Value;
            var desconto = valorTotal * porcentagem / 100;
            numericUpDownValorDesconto.Value = NFe.Classes.Valor.ArredondarParaBaixo(desconto, 2);

            AplicarValores();
        }

        /// <summary>
        /// Computes the total as (unit − discount/quantity + other + freight) × quantity. Example:
        /// unit 10, quantity 4, discount 8 and freight 1 give (10 − 2 + 1) × 4 = 36. Normally the
        /// total is updated only when the per-unit result is positive. With aceitarzero the
        /// per-unit result is written without multiplying, since the caller only tests whether it
        /// is above zero.
        /// </summary>
        private void AplicarValores(bool aceitarzero = false)
        {

            try
            {
                decimal vUnit;
                if (!_isMostrarDesconto)
                {
                    // In hidden-discount mode with a discount present, the base price comes from
                    // the catalogue according to _tipoPreco instead of the unit field.
                    if (numericUpDownValorDesconto.Value > 0 || numericUpDownPercentDesconto.Value > 0)
                    {
                        vUnit = AplicarPrDescontoInvisivel();
                    }
                    else
                    {
                        vUnit = numericUpDownVUnit.Value;
                    }
                }
                else
                {
                    vUnit = numericUpDownVUnit.Value;
                }

                decimal qtd = numericUpDownQTD.Value;
                // A non-positive quantity is forced to 1 in both the calculation and the control,
                // which keeps the division below away from zero.
                if (qtd <= 0)
                {
                    qtd = 1;
                    numericUpDownQTD.Value = 1;
                }
                decimal vTot = vUnit;
                vTot -= numericUpDownValorDesconto.Value / qtd;
                vTot += numericUpDownVOutro.Value;
                vTot += numericUpDownVFrete.Value;
                if (aceitarzero)
                {
                    numericUpDownValorTotal.Value = vTot;
                }
                else
                {

                    if (vTot > 0)
                    {
                        vTot *= qtd;
                        numericUpDownValorTotal.Value = vTot;
                    }
                }

                if (!_isMostrarDesconto)
                {
                    // Hidden-discount mode stores the net price as the unit price and zeroes the
                    // discount fields. Example: base price 12, quantity 2 and discount 4 give a
                    // unit price of 10.
                    numericUpDownVUnit.Value = vUnit - numericUpDownValorDesconto.Value / qtd;
                    numericUpDownValorDesconto.Value = 0;
                    numericUpDownPercentDesconto.Value = 0;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Returns the catalogue price for the configured price type. UltimoCusto reads
        /// PrecoDeVenda, CustoUltimaCompra reads PrecoCusto, and CustoMedioICMS reads PrecoCompra,
        /// or PrecoCusto when PrecoCompra is 0. The result is 0 when there is no resolved product,
        /// for any other type, or on an exception.
        /// </summary>
        private decimal AplicarPrDescontoInvisivel()
        {
            try
            {
                decimal prUnAplicar = 0;

                switch (_tipoPreco)
                {
                    case TipoPrecoNFe.UltimoCusto:
                        prUnAplicar = prodNota.ProdutoSelecionado?.PrecoDeVenda ?? 0;
                        break;
                    case TipoPrecoNFe.CustoUltimaCompra:
                        prUnAplicar = prodNota.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0;
                        break;
                    case TipoPrecoNFe.CustoMedioICMS:
                        prUnAplicar = ((prodNota.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0) != 0) ? prodNota?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0 : prodNota?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0;
                        break;
                    default:
                        break;
                }

                return prUnAplicar;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        private void btnBuscaNCM_Click(object sender, EventArgs e)
        {
            // Only NCM codes of exactly eight characters are offered. The field changes only when
            // a code was selected, which also clears any NCM error mark.
            FormPesquisarNCM PesquisarAux = new FormPesquisarNCM(new ProdutoNCM().Get().Where(a => a.NCM.Length == 8).ToList());
            PesquisarAux.Abrir(this);
            if (PesquisarAux.ProdutoNCMSelecionado != null)
            {
                ProdutoNCM ncm = PesquisarAux.ProdutoNCMSelecionado;
                textBoxNCM.Text = ncm.NCM;
                ErroProvider.ErroProvider.Remover(labelNCM);
            }
        }

        private void btnBuscaCEST_Click(object sender, EventArgs e)
        {
            // Only CEST codes of exactly seven characters are offered. A selection fills the field
            // and clears the CEST error mark.
            FormPesquisarCEST PesquisarAux = new FormPesquisarCEST(new ProdutoCEST().Get().Where(a => a.CEST.Length == 7).ToList());
            PesquisarAux.ShowDialog();
            if (PesquisarAux.ProdutoCESTSelecionado != null)
            {
                ProdutoCEST cest = PesquisarAux.ProdutoCESTSelecionado;

                textBoxCEST.Text = cest.CEST;
                ErroProvider.ErroProvider.Remover(labelCEST);

            }
        }

        /// <summary>
        /// Marks an invalid non-empty EAN but does not block leaving the field;
        /// buttonProcessar_Click is what refuses to save.
        /// </summary>
        private void textBoxEAN_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxEAN.Text) && !ValidaEAN.Validar(textBoxEAN.Text, ValidaEAN.TipoCodigoBarras.EAN))
            {
                ErroProvider.ErroProvider.Exibir(labelEAN, "EAN inválido!", true, ErrorIconAlignment.MiddleRight);
            }
            else
            {
                ErroProvider.ErroProvider.Remover(labelEAN);
            }
        }

        private void textBoxEAN_TextChanged(object sender, EventArgs e)
        {
            // Strips every non-digit, so pasted or typed separators disappear. The text box's
            // maximum length still limits the result.
            textBoxEAN.Text = Regex.Replace(textBoxEAN.Text, "[^0-9]", "");
        }

        /// <summary>
        /// Enter moves focus to the next control and Shift+Enter to the previous one, wrapping
        /// around the form.
        /// </summary>
        private void numericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// Requires a CEST when the field is empty and the CST or CSOSN calls for it. An exception
        /// is logged and counts as a failure.
        /// </summary>
        private bool ValidarCest()
        {
            bool ret = true;

            try
            {
                if (string.IsNullOrEmpty(textBoxCEST.Text))
                {
                    var vStCsticms = comboBoxCSTICMS.SelectedItem != null ? comboBoxCSTICMS.SelectedItem.ToString() : null;
                    var vStCsosn = ComboBoxCSOSN.SelectedItem != null ? ComboBoxCSOSN.SelectedItem.ToString() : null;
                    if (!string.IsNullOrEmpty(vStCsticms))
                    {
                        // Takes the code from the end of the enum name: the last two characters
                        // for CST (a name ending in 60 gives "60") and the last three for CSOSN.
                        // Blank entries are skipped by the checks above.
                        vStCsticms = vStCsticms.Substring(vStCsticms.Length - 2, 2);
                    }

                    if (!string.IsNullOrEmpty(vStCsosn))
                    {
                        vStCsosn = vStCsosn.Substring(vStCsosn.Length - 3, 3);
                    }

                    // CEST is required for ICMS CST 10, 30, 60, 70 and 90 and for CSOSN 201, 202,
                    // 203, 500 and 900.
                    if (vStCsticms == "10" || vStCsticms == "30" || vStCsticms == "60" || vStCsticms == "70" || vStCsticms == "90"
                            || vStCsosn == "201" || vStCsosn == "202" || vStCsosn == "203" || vStCsosn == "500" || vStCsosn == "900")
                    {
                        ret = false;
                        ErroProvider.ErroProvider.Exibir(labelCEST, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        ErroProvider.ErroProvider.Focar(labelCEST);
                    }
                    else
                    {
                        ret = true;
                        ErroProvider.ErroProvider.Remover(labelCEST);
                    }
                }

                return ret;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// The ANP button toggles: with no code it opens the search, and with a code it clears both
        /// fields and returns to "search".
        /// </summary>
        private void buttonPesquisarCodigoANP_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
            {
                SelecionarProdutoANP();
            }
            else
            {
                Estilo.Estilo.BtnImageBuscar(buttonPesquisarCodigoANP, false);
                textBoxProdutoAnpCodigo.Clear();
                textBoxProdutoAnpDescricao.Clear();
            }
        }

        private void SelecionarProdutoANP()
        {
            try
            {
                FormPesquisarProdutoANP formProdutoAnp = new FormPesquisarProdutoANP();
                formProdutoAnp.ShowDialog();

                // A selection fills code and description and switches the button to "remove".
                // Cancelling with an empty code resets the fields and the button.
                if (formProdutoAnp._prodAnp != null)
                {
                    Estilo.Estilo.BtnImageRemover(buttonPesquisarCodigoANP, false);

                    textBoxProdutoAnpCodigo.Text = formProdutoAnp._prodAnp.CodigoANP;
                    textBoxProdutoAnpDescricao.Text = formProdutoAnp._prodAnp.Descricao;
                }
                else if (string.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
                {
                    Estilo.Estilo.BtnImageBuscar(buttonPesquisarCodigoANP, false);
                    textBoxProdutoAnpCodigo.Clear();
                    textBoxProdutoAnpDescricao.Clear();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Looks up the CFOP in the field (0 when empty) and shows the ANP page when its
        /// description contains "combustível" in lower case. It returns false only when the parsing
        /// or the lookup throws.
        /// </summary>
        private bool ValidarCombustivel()
        {
            try
            {
                var cfop = string.IsNullOrEmpty(TextBoxCFOP.Text) ? 0 : Convert.ToInt32(TextBoxCFOP.Text);
                var produtoCFOP = new ProdutoCFOP().GetCFOP(cfop);
                bool retorno = true;

                ErroProvider.ErroProvider.Remover(labelCodANP);
                ErroProvider.ErroProvider.Focar(labelCodANP);
                if (produtoCFOP?.Descricao.ToLower().Contains("combustível") ?? false)
                {
                    xtraTabPageANP.PageVisible = true;
                    if (string.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
                    {
                        retorno = true;
                    }
                    else
                    {
                        retorno = true;
                        if (string.IsNullOrEmpty(textBoxProdutoAnpCodigo.Text))
                        {
                            retorno = false;
                            ErroProvider.ErroProvider.Exibir(labelCodANP, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        }
                    }
                }

                return retorno;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// The benefit button toggles: with an empty field it chooses a benefit, and otherwise it
        /// removes the current one and resets the button and its tooltip.
        /// </summary>
        private void buttonSelecionarBeneficio_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxCBenef.Text))
                {
                    List<ImpostoBeneficio> listaBeneficios = null;

                    //Verificar se existe registro
                    if (new ImpostoBeneficio().Contar() <= 0)
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Importando cadastro de benefício fiscal...", false);

                        var importandoBeneficio = new ApiVelvaTo().GetLayout<List<ImpostoBeneficio>>("Beneficio" + ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF,
                            ConfiguracaoSistema.Programa, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                        if (importandoBeneficio?.Count >= 0)
                        {
                            foreach (var beneficio in importandoBeneficio)
                            {
                                if (beneficio.descricao.Contains("?"))
                                {
                                    Console.WriteLine(beneficio.descricao);
                                    Console.WriteLine(new System.Net.Http.StringContent(beneficio.descricao, System.Text.Encoding.Default).ToString());
                                }
                                beneficio.Post();
                            }
                        }
                        TelaEspera.TelaEspera.Fechar();
                    }

                    // The table is counted again, so a failed import stops here with a message
                    // instead of an empty search.
                    if (new ImpostoBeneficio().Contar() <= 0)
                    {
                        MessageBoxPDV.Atencao("Não conseguimos importar o cadastro de benefício!\nPor favor, confira sua conexão com a internet e tente novamente!");
                        return;
                    }

                    // Benefits are filtered by the selected CST name and the company's UF. With no
                    // CST the list stays null and the "no benefit" message is shown.
                    var csticms = comboBoxCSTICMS.SelectedValue?.ToString();
                    if (!string.IsNullOrEmpty(csticms))
                        listaBeneficios = new ImpostoBeneficio().GetCst(csticms, ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF);

                    // With several matches the user picks one in the search form. A single match
                    // is taken directly, and in that case the text box shows its description
                    // rather than its code.
                    if ((listaBeneficios?.Count ?? 0) > 1)
                    {
                        FormPesquisaBeneficio formBeneficios = new FormPesquisaBeneficio(csticms);
                        formBeneficios.ShowDialog();

                        if (formBeneficios.BeneficioSelecionado != null)
                        {
                            impostoBeneficio = formBeneficios.BeneficioSelecionado;
                            textBoxCBenef.Text = impostoBeneficio.codigo;
                            Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);
                            toolTipGeral.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                        }
                    }
                    else if ((listaBeneficios?.Count ?? 0) == 1)
                    {
                        impostoBeneficio = listaBeneficios.FirstOrDefault();
                        textBoxCBenef.Text = listaBeneficios.FirstOrDefault().descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);
                        toolTipGeral.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Não existe um Benefício fiscal para o CST selecionado na UF: "
                            + ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF + " !");
                    }
                }
                else
                {
                    impostoBeneficio = null;
                    textBoxCBenef.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarBeneficio, false);
                    toolTipGeral.SetToolTip(buttonSelecionarBeneficio, "Abrir pesquisa de Benefício Fiscal");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Warns that the benefit may no longer fit when the user picks a CST other than the item's
        /// stored one. The null check on prodNota silences this during the initial binding in the
        /// constructor.
        /// </summary>
        private void ComboBoxCSTICMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            var csticms = comboBoxCSTICMS.SelectedValue?.ToString();

            if (prodNota != null && !string.IsNullOrEmpty(csticms) && csticms != prodNota.CSTICMS)
            {
                MessageBoxPDV.Atencao("Favor verificar o código do benefício.");
            }
        }

        private void ButtonPesquisarCfop_Click(object sender, EventArgs e)
        {

            FormPesquisarCFOP Cfop = new FormPesquisarCFOP(new ProdutoCFOP().Get());
            Cfop.ShowDialog();
            // A missing selection or CFOP 0 leaves the field unchanged.
            if (Cfop.ProdutoCFOPSelecionado != null && Cfop.ProdutoCFOPSelecionado.CFOP != 0)
            {
                TextBoxCFOP.Text = Cfop.ProdutoCFOPSelecionado.CFOP.ToString();
            }
        }

        /// <summary>
        /// Leaving the quantity at zero or below asks whether to remove the item. Yes sets only Qtd
        /// to 0 and closes without ConfirmarSair, so no other edits are saved. No restores the
        /// quantity to 1.
        /// </summary>
        private void numericUpDownQTD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (numericUpDownQTD.Value <= 0)
                {
                    if (MessageBoxPDV.Pergunta($"Deseja remover o produto {textBoxDescricao.Text.Trim()}? ") == DialogResult.Yes)
                    {
                        prodNota.Qtd = 0;
                        Close();
                    }
                    else
                    {
                        numericUpDownQTD.Value = (decimal)1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownValorTotal_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The benefit label, field and button are hidden by default and become visible only when
        /// the emitter's UF is RJ, DF, RS or PR.
        /// </summary>
        private void FormAlteracaoNFeItens_Load(object sender, EventArgs e)
        {
            try
            {
                var ufEmitente = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                if (ufEmitente == "RJ" || ufEmitente == "DF" || ufEmitente == "RS" || ufEmitente == "PR")
                {
                    labelCBenef.Visible = true;
                    buttonSelecionarBeneficio.Visible = true;
                    textBoxCBenef.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
