/*
 * Shows a dialog where the user picks a label-line type from four buttons. Choosing happens either
 * with Selecionar or by clicking the same button twice in a row. On confirmation the clicked
 * button's caption is copied into the public TipoSelecionado and the form closes, while Cancelar
 * closes it without setting that field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;


namespace OBTETIX.Telas.FormEtiquetas
{
    public partial class FormSelecionarTipo : Form
    {
        public string TipoSelecionado;
        string _tipoSelecionado;
        int clicks;
        
        public FormSelecionarTipo()
        {
            InitializeComponent();
        }

        private void buttonTipo_Click(object sender, EventArgs e)
        {
            try
            {
                // Every type button is reset to the thin gray border before the clicked one gets
                // the thicker border, so only one looks selected.
                buttonCodBarra.FlatAppearance.BorderSize = 1;
                buttonTexto.FlatAppearance.BorderSize = 1;
                buttonLinha.FlatAppearance.BorderSize = 1;
                buttonCaixa.FlatAppearance.BorderSize = 1;

                buttonCodBarra.FlatAppearance.BorderColor = Color.DarkGray;
                buttonTexto.FlatAppearance.BorderColor = Color.DarkGray;
                buttonLinha.FlatAppearance.BorderColor = Color.DarkGray;
                buttonCaixa.FlatAppearance.BorderColor = Color.DarkGray;

                Button button = (Button)sender;
                button.FlatAppearance.BorderSize = 2;

               
                // Texto then Texto raises clicks from 1 to 2 and confirms. Texto then Linha only
                // moves the selection and sets the count back to 1.
                if (_tipoSelecionado == button.Text)
                {
                    clicks++;
                }

                if (clicks == 2)
                {
                    buttonSelecionar_Click(sender, e);
                    return;
                }

                clicks = 1;
                _tipoSelecionado = button.Text;


            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            // Nothing is confirmed until a type has been clicked, so TipoSelecionado keeps its
            // previous value.
            if (String.IsNullOrEmpty(_tipoSelecionado))
            {
                return;
            }

            TipoSelecionado = _tipoSelecionado;
            this.Close();
            
        }
        private void buttonSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
