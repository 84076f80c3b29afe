using System.Windows.Forms;

namespace OBTETIX.Telas.Retaguarda
{
    public partial class UserControlRetaguarda : UserControl
    {
        /// <summary>
        /// Shows the loading label and hides the chart, so only one of the two is visible.
        /// </summary>
        private void CarregandoGrafico()
        {
            labelCarregandoGrafico.Visible = true;
            chartControlRetaguarda.Visible = false;
        }
        /// <summary>
        /// Reverses CarregandoGrafico: hides the label and shows the chart.
        /// </summary>
        private void SemComprasOuErroNoGrafico()
        {
            labelCarregandoGrafico.Visible = false;
            chartControlRetaguarda.Visible = true;
        }
        /// <summary>
        /// Changes only the label's text, so the message shows only if CarregandoGrafico left the
        /// label visible.
        /// </summary>
        private void SemVendaNoGrafico()
        {
            labelCarregandoGrafico.Text = "Nenhuma informação de venda!";
        }
    }
}
