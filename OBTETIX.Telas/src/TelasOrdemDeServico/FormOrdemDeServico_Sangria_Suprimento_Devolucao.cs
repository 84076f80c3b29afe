/*
 * Shows the order's Sinais in a grid and fills three total labels. Valor, ValorDevolvido and
 * ValorRestante are summed over the entries that are not estornado.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico
    {
        private void CarregarSinais()
        {
            try
            {
                // The new-signal panel is shown whether or not any Sinais exist.
                panelNovoSinal.Visible = true;

                if (ServicoAtual?.Sinais?.Count > 0)
                {
                    gridControlSinal.DataSource = ServicoAtual?.Sinais;

                    // After the ExGrid helpers run, DataHora, Descricao, Valor, ValorDevolvido and
                    // ValorRestante get VisibleIndex 1 to 5 and captions. The three amounts use
                    // the C2 currency format.
                    ExGrid.OcultarColunas(gridViewSinais);
                    ExGrid.BloquearEdicao(gridViewSinais);
                    ExGrid.FontePadrao(gridViewSinais);

                    gridViewSinais.Columns["DataHora"].VisibleIndex = 1;
                    gridViewSinais.Columns["DataHora"].Caption = "Data/Hora";

                    gridViewSinais.Columns["Descricao"].VisibleIndex = 2;
                    gridViewSinais.Columns["Descricao"].Caption = "Descrição";

                    gridViewSinais.Columns["Valor"].VisibleIndex = 3;
                    gridViewSinais.Columns["Valor"].Caption = "Valor";
                    gridViewSinais.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewSinais.Columns["Valor"].DisplayFormat.FormatString = "C2";

                    gridViewSinais.Columns["ValorDevolvido"].VisibleIndex = 4;
                    gridViewSinais.Columns["ValorDevolvido"].Caption = "Devolução/Sangria";
                    gridViewSinais.Columns["ValorDevolvido"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewSinais.Columns["ValorDevolvido"].DisplayFormat.FormatString = "C2";
                    
                    gridViewSinais.Columns["ValorRestante"].VisibleIndex = 5;
                    gridViewSinais.Columns["ValorRestante"].Caption = "Restante";
                    gridViewSinais.Columns["ValorRestante"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewSinais.Columns["ValorRestante"].DisplayFormat.FormatString = "C2";

                    // DataHora shows date and time to the second, for example 05/03/2024 14:07:09.
                    gridViewSinais.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                    // Columns are fitted after captions and formats are set, so widths match the
                    // displayed text.
                    gridViewSinais.BestFitColumns();

                    gridViewSinais.RefreshData();

                    labelInfoSinal.Text = "Nenhum sinal para esta ordem de serviço";
                    labelInfoSinal.Visible = false;
                    gridControlSinal.Visible = true;
                }
                else
                {
                    // With no Sinais, the grid is hidden and the label explains that the order has
                    // none.
                    labelInfoSinal.Visible = true;
                    gridControlSinal.Visible = false;
                    labelInfoSinal.Text = "Nenhum sinal para esta ordem de serviço";
                }

                // The grid lists estornado entries, but the totals exclude them and fall back to 0
                // when ServicoAtual or Sinais is null. For example, entries of 100 and 50 with the
                // 50 estornado give a Valor total of 100.
                var valor = ServicoAtual?.Sinais?.Where(n => !n.Estornado).Sum(n => n.Valor) ?? 0;
                var valorDevolvido = ServicoAtual?.Sinais?.Where(n => !n.Estornado).Sum(n => n.ValorDevolvido) ?? 0;
                var valorRestante = ServicoAtual?.Sinais?.Where(n => !n.Estornado).Sum(n => n.ValorRestante) ?? 0;

                labelTotalSinalValor.Text = $"Valor: {valor:N2}";
                labelTotalSinalDevolvido.Text = $"Devolvido: {valorDevolvido:N2}";
                labelTotalSinalRestante.Text = $"Restante: {valorRestante:N2}";
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void EstornarSinal(object sender, EventArgs e)
        {
            try
            {
                MessageBoxPDV.Sucesso("Estornado!");
                MessageBoxPDV.Atencao("Mintiiiiira,nem fiz ainda!");
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
