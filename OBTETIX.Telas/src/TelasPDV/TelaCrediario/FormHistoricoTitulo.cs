/*
 * Shows one installment title: the constructor fills the header labels from the selected record,
 * then loads that title's receipts, turns each into a display row with derived amounts, and binds
 * the rows to the grid. When there are no receipts, the grid is hidden and an empty-state label is
 * shown instead. The row-style handler colours each row by the hidden Estornado column, and both
 * the Sair button and Esc close the form. Exceptions are logged, not rethrown.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormHistoricoTitulo : Form
    {
        /// <summary>
        /// InitializeComponent must run before ParseClasseTela, because ParseClasseTela writes into
        /// the labels and grid that InitializeComponent creates.
        /// </summary>
        public FormHistoricoTitulo(Model.ModelNoBD.VendasCrediarioSelecionado crediario)
        {
            InitializeComponent();
            ParseClasseTela(crediario);
        }

        private void ParseClasseTela(Model.ModelNoBD.VendasCrediarioSelecionado crediario)
        {
            // If anything in here throws, the exception is only logged and the form still opens,
            // showing whatever was filled in up to that point.
            try
            {
                if (crediario.VendasNumero != null)
                {
                    // The online number wins when it is positive; otherwise the offline one is
                    // shown. Example: online 0 and offline 37 give "37".
                    long numero = crediario.VendasNumero.NumeroOnline > 0 ? crediario.VendasNumero.NumeroOnline : crediario.VendasNumero.NumeroOfline;
                    labelTitulo.Text = string.Format("{0}", numero);
                }
                else
                {
                    labelTitulo.Text = "Manual";
                }

                if (!string.IsNullOrEmpty(crediario?.VendasCrediario?.Historico))
                {
                    labelObs.Text = crediario?.VendasCrediario?.Historico;
                }
                else
                {
                    labelObs.Text = "Nenhuma informação";
                }

                labelRetiradoPor.Text = crediario?.VendasCrediario?.RetiradoPor;
                labelLancamento.Text = string.Format("{0:dd/MM/yyyy HH:mm}", crediario.VendasCrediario.DataVenda);
                labelVencimento.Text = string.Format("{0:dd/MM/yyyy HH:mm}", crediario.Vencimento);
                // N2 uses the current culture's separators and two decimals, replacing the
                // designer's placeholder text.
                labelValorOriginal.Text = string.Format("{0:N2}", crediario.ValorPagar);
                labelJuros.Text = string.Format("{0:N2}", crediario.ValorJuros);
                labelValorPago.Text = string.Format("{0:N2}", crediario.ValorPago);
                labelValorRestante.Text = string.Format("{0:N2}", crediario.ValorRestante);
                // If VendasCrediario is null, the argument is null and string.Format writes an
                // empty string.
                labelValorDevolvido.Text = string.Format("{0:N2}", crediario?.VendasCrediario?.ValorDevolvido);
                labelValorDesconto.Text = string.Format("{0:N2}", crediario?.VendasCrediario?.ValorDesconto);


                List<Model.Venda.VendasCrediarioRecebido> history = new Model.Venda.VendasCrediarioRecebido()
                    .GetCrediario(crediario.VendasCrediario.IdVendasCrediario, false);

                if (history?.Count > 0)
                {
                    // Usuario costs one GetId lookup per receipt. With restante 40, pago 70, juros
                    // 10 and desconto 5, ValorOriginal is 40+70-10+5=105, ValorTotal is 110, and
                    // pJurospJuros is 10/105*100≈9.52. When there is no interest, the percentage
                    // is 0 and no division happens.
                    var source = (from n in history
                                  select new
                                  {
                                      n.DataRecebimento,
                                      Usuario = new Model.Pessoa.PessoaUsuario().GetId(n.IdUsuario, false).Login,
                                      ValorOriginal = (n.ValorRestante + n.ValorPago - n.ValorJuros) + n.ValorDesconto,
                                      n.DiasJurosPagos,
                                      pJurospJuros = n.ValorJuros > 0 ? (n.ValorJuros / ((n.ValorRestante + n.ValorPago) - n.ValorJuros + n.ValorDesconto)) * 100 : 0,
                                      Juros = n.ValorJuros,
                                      ValorTotal = (n.ValorRestante + n.ValorPago),
                                      n.ValorDesconto,
                                      n.ValorPago,
                                      n.ValorRestante,
                                      n.Estornado
                                  }).ToList();
                    // The grid builds its columns from the anonymous type's property names, so the
                    // string keys used below must match those names exactly.
                    gridControlRecebimentos.DataSource = source;

                    OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(gridViewRecebimentos);
                    OBTETIX.Util.Extendidos.ExGrid.FontePadrao(gridViewRecebimentos, "Segoe WP", 10, FontStyle.Regular);
                    // The column is hidden but stays in the row object, where
                    // gridViewRecebimentos_RowCellStyle reads it.
                    gridViewRecebimentos.Columns["Estornado"].Visible = false;
                    gridViewRecebimentos.Columns["pJurospJuros"].Caption = "Juros (%)";
                    gridViewRecebimentos.Columns["Juros"].Caption = "Juros (R$)";
                    gridViewRecebimentos.Columns["pJurospJuros"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewRecebimentos.Columns["pJurospJuros"].DisplayFormat.FormatString = "N2";

                    gridControlRecebimentos.Visible = true;
                    labelNenhumRecebimento.Visible = false;

                    // One receipt gives "1 Recebimento"; three give "3 Recebimentos".
                    string sttl = history?.Count > 1 ? "s" : string.Empty;
                    labelCabRecebimentos.Text = string.Format("{0} Recebimento{1}", history?.Count, sttl);
                }
                else
                {
                    // Reached both when the list is empty and when GetCrediario returns null.
                    gridControlRecebimentos.Visible = false;
                    labelNenhumRecebimento.Visible = true;
                    labelCabRecebimentos.Text = "Nenhum recebimento";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void gridViewRecebimentos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // The row is an anonymous-type object, so Estornado is read through dynamic. Its
                // text ("True"/"False") is then parsed, and any other text leaves estornado false.
                object r = gridViewRecebimentos.GetRow(e.RowHandle);

                bool estornado = false;
                bool.TryParse($"{((dynamic)r).Estornado}" ?? "", out estornado);
                if (estornado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.LaranjaEscuro;
                }
                else
                {
                    e.Appearance.ForeColor = Estilo.Estilo.PretoEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormHistoricoTitulo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Esc closes it even when a child control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
    }
}
