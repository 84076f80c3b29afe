/*
 * Gathers the settings for a sales test run from paired numeric fields and a checkbox, and stores
 * them in ConfigTeste when the confirm button is clicked, then closes the form. Each start/end
 * pair stays ordered because each field's ValueChanged handler moves its partner's Minimum or
 * Maximum. Closing through Sair, Escape or the window frame never assigns ConfigTeste, so a caller
 * reading it after the form closes must expect null.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD.ModelTeste;
using OBTETIX.Util.Extendidos;
using System;
using System.Windows.Forms;

namespace Comercio.TelaTesteVenda
{
    public partial class FormTesteVenda : Form
    {
        /// <summary>
        /// Assigned only in buttonPagamentoParcial_Click, just before the form closes.
        /// </summary>
        public TesteVenda ConfigTeste;

        public FormTesteVenda()
        {
            InitializeComponent();
        }

        private void numericUpDownIniProd_ValueChanged(object sender, EventArgs e)
        {
            // Raising a Minimum above a control's current Value pushes that Value up, which fires
            // its own ValueChanged and moves the linked limits in turn.
            // Each start/end pair limits the other both ways, so start never exceeds end. For
            // example, start 4 makes the end's minimum 4, and end 7 makes the start's maximum 7.
            numericUpDownFimProd.Minimum = numericUpDownIniProd.Value;
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonPagamentoParcial_Click(object sender, EventArgs e)
        {
            try
            {
                // Every designer Maximum is 99999, so each decimal-to-int cast fits an int.
                ConfigTeste = new TesteVenda
                {
                    Qtd = (int)numericUpDownQtdVendas.Value,
                    ProdIni = (int)numericUpDownIniProd.Value,
                    ProdFim = (int)numericUpDownFimProd.Value,
                    QtdProdIni = (int)numericUpDownQtdProdINic.Value,
                    QtdProdFim = (int)numericUpDownQtdProdFim.Value,
                    QtdProdCancIni = (int)numericUpDownQtdCancelInicio.Value,
                    QtdProdCancFim = (int)numericUpDownQtdCancelFim.Value,
                    NotaManual = checkBoxNotaManual.Checked,
                    DescMin = (int)numericUpDownDescMin.Value,
                    DescMax = (int)numericUpDownDescMax.Value
                };
                // If building the settings throws, this Close is skipped and the error is logged,
                // so the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            
        }

        private void numericUpDownQtdProdINic_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownQtdProdFim.Minimum = numericUpDownQtdProdINic.Value;
        }

        /// <summary>
        /// The cancel and discount start fields have no designer Minimum, so unlike the other start
        /// fields they can go down to 0.
        /// </summary>
        private void numericUpDownQtdCancelInicio_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownQtdCancelFim.Minimum = numericUpDownQtdCancelInicio.Value;
        }

        private void numericUpDownDescMin_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownDescMax.Minimum = numericUpDownDescMin.Value;
        }

        private void numericUpDownFimProd_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownIniProd.Maximum = numericUpDownFimProd.Value;
        }

        private void numericUpDownQtdProdFim_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownQtdProdINic.Maximum = numericUpDownQtdProdFim.Value;
        }

        private void numericUpDownQtdCancelFim_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownQtdCancelInicio.Maximum = numericUpDownQtdCancelFim.Value;
        }

        private void numericUpDownDescMax_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownDescMin.Maximum = numericUpDownDescMax.Value;
        }

        /// <summary>
        /// All numeric fields share this Enter handler; selecting from 0 for 15 characters covers
        /// the whole text, which is at most five digits, so typing replaces the value.
        /// </summary>
        private void numericUpDownQtdVendas_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        private void FormTesteVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // field does.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.Return))
            {
                // The form itself, not the focused field, is passed as sender.
                this.ProximoControl(sender, e);
            }
        }
    }
}
