/*
 * Lets the operator pick a card brand and an installment count for a card payment, starting from
 * either a FinanceiroPagamentoCompleto or an FrmPagamento plus an amount. Both constructors store
 * the amount and the NF-e payment code and fill the header, and Load fills the brand combo from
 * CartaoBandeira().Get(true) with icons picked by RetornarImageIndice and sets the installment
 * cap. In credit mode, picking a brand resets and limits the installment box, and leaving the box
 * updates the per-installment label. Confirming through the button or F5 writes
 * BandeiraSelecionada and Parcelas and closes, while Escape and Cancelar close without writing
 * them, so callers read those public fields after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Telas.Properties;

namespace OBTETIX.Telas.TelasPDV.ControleBandeiraCartao
{
    public partial class FormSelecionarBandeira : Form
    {
        /// <summary>
        /// Written only by SelecionarSair on confirm, so on a new instance it stays null when the
        /// dialog is cancelled.
        /// </summary>
        public CartaoBandeira BandeiraSelecionada;
        /// <summary>
        /// Written together with BandeiraSelecionada on confirm, and stays 0 on a new instance when
        /// the dialog is cancelled.
        /// </summary>
        public int Parcelas;
        public decimal ValorAtual;
        /// <summary>
        /// Caps installments so that each is worth at least one cent: ValorAtual / 0.01 truncated,
        /// so 20.00 gives 2000 and 0.05 gives 5. It is set in Load, so it is 0 before the form
        /// loads.
        /// </summary>
        public int ParcelasMaximas { get; private set; }
        /// <summary>
        /// Only one of _pag and _formPagamento is set, depending on which constructor ran, and the
        /// other stays null.
        /// </summary>
        private readonly FinanceiroPagamentoCompleto _pag;
        private readonly FrmPagamento _formPagamento;
        /// <summary>
        /// Only "fpCartaoCredito" turns on credit behaviour, and any other code is handled as
        /// debit.
        /// </summary>
        private string PagamentoNfe;

        public FormSelecionarBandeira(FinanceiroPagamentoCompleto formaAdd)
        {
            InitializeComponent();
            _pag = formaAdd;
            ValorAtual = _pag.Valor;
            PagamentoNfe = formaAdd.PagamentoNfe;
            
            labelValorParcela.Text = string.Format("1x {0:C}", formaAdd.Valor);

            if (formaAdd.PagamentoNfe.Equals("fpCartaoCredito"))
            {
                labelInfo.Text = string.Format("CARTÃO DE CRÉDITO {0:C}", formaAdd.Valor);
                labelInfo.Image = Resources.iconCartaoCredito;
            }
            else
            {
                labelInfo.Text = string.Format("CARTÃO DE DÉBITO {0:C}", formaAdd.Valor);
                labelInfo.Image = Resources.iconCartaoDebito;
                // Debit keeps the box disabled at its value of 1, and the brand handler enables it
                // only in credit mode.
                numericUpDownParcelas.Enabled = false;
            }
        }

        public FormSelecionarBandeira(FrmPagamento formPagamento, decimal valor)
        {
            InitializeComponent();
            _formPagamento = formPagamento;
            ValorAtual = valor;
            PagamentoNfe = formPagamento.FormaPagamentoNFe;

            labelValorParcela.Text = string.Format("1x {0:C}", ValorAtual);

            if (_formPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito"))
            {
                labelInfo.Text = string.Format("CARTÃO DE CRÉDITO {0:C}", ValorAtual);
                labelInfo.Image = Resources.iconCartaoCredito;
            }
            else
            {
                labelInfo.Text = string.Format("CARTÃO DE DÉBITO {0:C}", ValorAtual);
                labelInfo.Image = Resources.iconCartaoDebito;
                numericUpDownParcelas.Enabled = false;
            }

        }

        private void FormSelecionarBandeira_Load(object sender, EventArgs e)
        {
            try
            {
                var bandeiraCartaoes = new CartaoBandeira().Get(true);

                // Images are added in the order RetornarImageIndice indexes them, 0 for Aura
                // through 9 for Outros, so inserting or reordering one shifts the icon of every
                // brand after it.
                var icons = new ImageList();
                icons.Images.Add(Resources.iconAuraComboBox);
                icons.Images.Add(Resources.iconVisaComboBox); // 1
                icons.Images.Add(Resources.iconMasterCardCombo); // 2
                icons.Images.Add(Resources.iconAmexComboBox); // 3
                icons.Images.Add(Resources.iconSoroCredComboBox); // 4
                icons.Images.Add(Resources.iconDinersComboBox); // 5
                icons.Images.Add(Resources.iconEloComboBox); // 6
                icons.Images.Add(Resources.iconHiperCardComboBox); // 7
                icons.Images.Add(Resources.iconCabalCOmboBox); // 9
                icons.Images.Add(Resources.iconCartaoOutros); // 99

                icons.ImageSize = new Size(30, 15);
                imageComboBoxEditBand.Properties.SmallImages = icons;

                foreach (var bandeiraCartao in bandeiraCartaoes)
                {
                    // Value holds the CartaoBandeira object itself, so EditValue can later be cast
                    // straight back to it.
                    var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                    {
                        Description = bandeiraCartao.Descricao,
                        ImageIndex = RetornarImageIndice(bandeiraCartao.BandeiraCartaoNFe),
                        Value = bandeiraCartao
                    };

                    imageComboBoxEditBand.Properties.Items.Add(item);
                }

                // Starts with nothing selected, so the operator has to choose a brand before
                // confirming.
                imageComboBoxEditBand.SelectedIndex = -1;

                ParcelasMaximas = (int) (ValorAtual / 0.01m);
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// Maps the NF-e brand name to its position in the icon list. Enum.Parse is case-sensitive,
        /// so an unknown or null name, or a parsed value with no case below, throws. The catch logs
        /// the error and falls back to 9, the generic card icon.
        /// </summary>
        private int RetornarImageIndice(string bandeiraCartaoNFe)
        {
            try
            {
                var r = (BandeiraCartao) Enum.Parse(typeof(BandeiraCartao), bandeiraCartaoNFe);

                switch (r)
                {
                    case BandeiraCartao.bcAura:
                        return 0;
                    case BandeiraCartao.bcVisa:
                        return 1;
                    case BandeiraCartao.bcMasterCard:
                        return 2;
                    case BandeiraCartao.bcAmericanExpress:
                        return 3;
                    case BandeiraCartao.bcSorocred:
                        return 4;
                    case BandeiraCartao.bcDinersClub:
                        return 5;
                    case BandeiraCartao.bcElo:
                        return 6;
                    case BandeiraCartao.bcHipercard:
                        return 7;
                    case BandeiraCartao.bcCabal:
                        return 8;
                    case BandeiraCartao.bcOutros:
                        return 9;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
                return 9;
            }
        }

        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        /// <summary>
        /// Shared by the confirm button and F5. With no brand chosen it shows an error beside the
        /// brand label and keeps the dialog open.
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                if (imageComboBoxEditBand.EditValue == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelBandeira, "Selecione a bandeira do cartão", true, ErrorIconAlignment.MiddleRight);
                    return;
                }

                BandeiraSelecionada = (CartaoBandeira)imageComboBoxEditBand.EditValue;
                // The box shows no decimal places, so the cast gives the whole number shown.
                Parcelas = (int)numericUpDownParcelas.Value;
                
                Close();
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys are handled here before the focused control
        /// gets them. Enter moves focus forward and Shift+Enter moves it back, wrapping around the
        /// controls.
        /// </summary>
        private void FormSelecionarBandeira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                SelecionarSair();
            }
            else if (e.KeyCode.Equals(Keys.Return))
            {
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Changing the brand in credit mode always resets the box to 1. A brand marked "ipVista"
        /// locks it there. Otherwise the maximum is the smaller of the amount cap and the brand's
        /// own cap: 20.00 with a brand limit of 12 gives 12, and 0.05 gives 5.
        /// </summary>
        private void imageComboBoxEditBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var bandCartao = (CartaoBandeira) imageComboBoxEditBand.EditValue;

                if (PagamentoNfe.Equals("fpCartaoCredito"))
                {
                    numericUpDownParcelas.Value = 1;

                    if (bandCartao.IndicadorPagamento.Equals("ipVista"))
                    {
                        numericUpDownParcelas.Enabled = false;
                    }
                    else
                    {
                        numericUpDownParcelas.Enabled = true;
                        numericUpDownParcelas.Maximum = ParcelasMaximas <bandCartao.ParcelasMaximas ? ParcelasMaximas : bandCartao.ParcelasMaximas;
                    }

                    // Shows the new maximum, which stays as it was when the brand is "ipVista".
                    labelParcelasMaximas.Text = string.Format("max: {0}",numericUpDownParcelas?.Maximum);
                }
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. A blank entry is first refilled with the minimum, and
        /// since the value is at least 1 the division is always defined. For example, 100.00 over 3
        /// shows "3x" followed by 33.33 in the current culture's currency format.
        /// </summary>
        private void numericUpDownParcelas_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(numericUpDownParcelas.Text.Trim()))
                {
                    numericUpDownParcelas.Text = string.Format("{0}", numericUpDownParcelas?.Minimum);
                }

                var plus = ValorAtual / numericUpDownParcelas.Value;

                labelValorParcela.Text = string.Format("{0}x {1:C}", decimal.Round(numericUpDownParcelas.Value, 0), plus);
            }
            catch (Exception x)
            {
                LogPdv.Instance.Error(x);
            }
        }

        /// <summary>
        /// Any character that is not a digit or a backspace is marked handled, so it never reaches
        /// the box's text.
        /// </summary>
        private void numericUpDownParcelas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) &&
                !e.KeyChar.Equals(Keys.Up) &&
                !e.KeyChar.Equals(Keys.Down) &&
                !e.KeyChar.Equals('\b'))
            {
                e.Handled = true;
            }
        }
    }
}
