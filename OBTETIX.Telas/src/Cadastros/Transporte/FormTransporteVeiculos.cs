/*
 * Edits one carrier vehicle in a dialog. The constructor takes the carrier's vehicle list and an
 * optional vehicle to edit, fills the combo boxes, then copies the vehicle's fields into the
 * controls. On save, ValidarFormulario checks required fields and duplicates against the list, and
 * AdicionarVeiculo writes the control values back into Veiculo, creating it if null, and calls its
 * Salvar. Change handlers on several inputs call FormDescartavel.BloquearSaidaForm; the
 * constructor and a successful save call LiberarSaidaForm, so exit is only blocked after the user
 * edits something.
 */
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    public partial class FormTransporteVeiculos : Form, IFormDescartavel
    {
        /// <summary>
        /// Used only for the duplicate plate, internal code and Renavam checks; this form never
        /// adds to or removes from it.
        /// </summary>
        private List<Model.TransportadoraModel.PessoaTransportadoraVeiculo> ListaVeiculos;
        /// <summary>
        /// Null means a new vehicle. After a successful save it holds the saved instance, including
        /// one created by AdicionarVeiculo, so the caller can read it.
        /// </summary>
        public Model.TransportadoraModel.PessoaTransportadoraVeiculo Veiculo;
        public bool Descartar { get; set; }
       
        public FormTransporteVeiculos(List<Model.TransportadoraModel.PessoaTransportadoraVeiculo> listaVeiculos, Model.TransportadoraModel.PessoaTransportadoraVeiculo veiculo = null)
        {
            InitializeComponent();
            ListaVeiculos = listaVeiculos;
            Veiculo = veiculo;
            // Must run before ParseClasseFormulario: setting SelectedItem only matches a value
            // that is already among the DataSource items.
            CarregarComboBox();
            ParseClasseFormulario();
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            // Loading values fires the TextChanged, SelectedIndexChanged and ValueChanged
            // handlers, which lock exit. Releasing here undoes those locks, so a form that was
            // only opened can close freely.
            FormDescartavel.LiberarSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        private void ParseClasseFormulario()
        {
            // NumericUpDown throws when Value exceeds Maximum, and the designer sets M3's maximum
            // to 999.
            const int maxM3Permitido = 999;
            try
            {
                numericUpDownCapKG.Value = Veiculo?.CapKG ?? 0;
                // Clamps only M3. With no vehicle, 999 > 999 is false, so 0 is used. A stored 1500
                // becomes 999, and 12.5 stays 12.5. Kg and Tara are not clamped, so a value above
                // 999999 throws and the remaining fields keep their defaults.
                numericUpDownCapM3.Value = (Veiculo?.CapM3 ?? maxM3Permitido) > maxM3Permitido ? maxM3Permitido : (Veiculo?.CapM3 ?? 0);
                numericUpDownCapTara.Value = Veiculo?.Tara ?? 0;
                TextBoxPlaca.Text = Veiculo?.Placa?.Trim();
                textBoxCodInt.Text = Veiculo?.CodInt?.Trim();
                textBoxRenavam.Text = Veiculo?.Renavam.Trim();
                // Works with the string names loaded from the enums and the UF list. A null or
                // unmatched value leaves the combo's current selection in place.
                comboBoxTipodeCarroceria.SelectedItem = Veiculo?.TipodeCarroceria;
                comboBoxTipodeRodado.SelectedItem = Veiculo?.TipodeRodado;
                comboBoxUF.SelectedItem = Veiculo?.UF;
                textBoxRNTC.Text = Veiculo?.RNTC.Trim();

            }
            catch (Exception e)
            {
               
                // Any failure while loading is only logged. The dialog still opens, with the
                // fields that were not yet set left at their defaults.
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }

        }

        private void CarregarComboBox()
        {
            try
            {
                // Enum.GetNames gives string names, and AdicionarVeiculo stores the selected name
                // as a string. This replaces the placeholder items set in the designer.
                comboBoxTipodeCarroceria.DataSource = Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpCar));
                comboBoxTipodeRodado.DataSource = Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpRod));
                comboBoxUF.DataSource = new Municipios().ListaUF();
            }
            catch (Exception e)
            {
               
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Clears every earlier error mark, then checks every field rather than stopping at the
        /// first failure, so all problems show at once. The first failing control in check order
        /// gets focus.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                var valido = true;
                Control controleDeFoco = null;
                ErroProvider.ErroProvider.Limpar(Controls);
                if (TextBoxPlaca.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelPlaca, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if(controleDeFoco == null)
                        controleDeFoco = TextBoxPlaca;
                }
                else if (ValidaVeiculo.Placa(TextBoxPlaca.Text))
                {
                    // Compares the trimmed plate with stored plates but ignores a match equal to
                    // the edited vehicle's original plate. Editing ABC1234 and keeping ABC1234
                    // passes, while typing another vehicle's plate fails.
                    if (ListaVeiculos.Any(n => n.Placa == TextBoxPlaca.Text.Trim() && n.Placa != Veiculo?.Placa))
                    {
                        ErroProvider.ErroProvider.Exibir(labelPlaca, "Veículo já incluso", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                        if (controleDeFoco == null)
                            controleDeFoco = TextBoxPlaca;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(labelPlaca, "Placa inválida\nA placa deve ter um dos seguintes formatos \nXXX9999\nXXX999\nXX9999\nXXXX999", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (controleDeFoco == null)
                        controleDeFoco = TextBoxPlaca;
                }                

                // The internal code is optional and only checked for duplicates when filled. The
                // edited vehicle is again excluded by its original plate, not by its code.
                if(!string.IsNullOrEmpty(textBoxCodInt.Text) && ListaVeiculos.Any(n=>n.CodInt?.Trim() == textBoxCodInt.Text.Trim() 
                && n.Placa != Veiculo?.Placa))
                {
                    ErroProvider.ErroProvider.Exibir(labelCodInt, "Código interno já incluso.", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if(controleDeFoco == null)
                        controleDeFoco = textBoxCodInt;
                }

                if (string.IsNullOrEmpty(comboBoxUF.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelTipo, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    // Unlike the other checks, this assignment does not test for null, so a
                    // missing UF takes focus even when the plate or code failed first.
                    controleDeFoco = comboBoxUF;
                }
                if (string.IsNullOrEmpty(textBoxRenavam.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelRenavam, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (controleDeFoco == null)
                        controleDeFoco = textBoxRenavam;
                }
                else if (ValidaVeiculo.Renavam(textBoxRenavam.Text.Trim()))
                {
                    // The edited vehicle is excluded by its original Renavam, so keeping the same
                    // number passes.
                    if (ListaVeiculos.Any(n => n.Renavam == textBoxRenavam.Text.Trim() && n.Renavam != Veiculo?.Renavam))
                    {
                        ErroProvider.ErroProvider.Exibir(labelRenavam, "Renavam já incluso para esta transportadora", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                        if (controleDeFoco == null)
                            controleDeFoco = textBoxRenavam;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(labelRenavam, "Renavam inválido", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (controleDeFoco == null)
                        controleDeFoco = textBoxRenavam;
                }
                if (string.IsNullOrEmpty(comboBoxTipodeRodado.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelTipodeRodado, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if(controleDeFoco == null)
                        controleDeFoco = comboBoxTipodeRodado;
                }
                if (string.IsNullOrEmpty(comboBoxTipodeCarroceria.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelTipodeCarroceria, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (controleDeFoco == null)
                        controleDeFoco = comboBoxTipodeCarroceria;
                }
                // Only tara is required among the numeric fields. Zero kg or m³ passes validation.
                if (numericUpDownCapTara.Value == 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelCapTara, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (controleDeFoco == null)
                        controleDeFoco = numericUpDownCapTara;
                }

                if (controleDeFoco != null)
                {
                   
                    controleDeFoco.Focus();
                }

                return valido;
            }
            catch (Exception e)
            {
               
                // Returning false on an exception keeps BtnSalvar_Click from saving.
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                if (ValidarFormulario())
                {
                    AdicionarVeiculo();
                    MessageBoxPDV.Sucesso("Salvo com sucesso!");
                    // Exit must be released before Close so the exit handling set up by
                    // TratarSaidaForm does not stop or question a form that was just saved.
                    FormDescartavel.LiberarSaidaForm(this);
                    Close();
                }           

            }
            catch (Exception ex)
            {
                // Also reached when AdicionarVeiculo or Salvar throws. Veiculo may then already
                // hold the new control values while the form stays open.
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar o veículo!");
               
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void AdicionarVeiculo()
        {
            if (Veiculo == null)
                Veiculo = new Model.TransportadoraModel.PessoaTransportadoraVeiculo();
            // Validation has passed by this point, so the three combos have text and their
            // SelectedItem is not null for ToString.
            Veiculo.CapKG = numericUpDownCapKG.Value;
            Veiculo.CodInt = textBoxCodInt.Text.Trim();
            Veiculo.CapM3 = numericUpDownCapM3.Value;
            Veiculo.Tara = numericUpDownCapTara.Value;
            // Every save marks the vehicle active and not a trailer, overwriting whatever the
            // edited vehicle held.
            Veiculo.Inativo = false;
            Veiculo.Placa = TextBoxPlaca.Text.Trim();
            Veiculo.Reboque = false;
            Veiculo.Renavam = textBoxRenavam.Text.Trim();
            Veiculo.TipodeCarroceria = comboBoxTipodeCarroceria.SelectedItem.ToString();
            Veiculo.TipodeRodado = comboBoxTipodeRodado.SelectedItem.ToString();
            Veiculo.UF = comboBoxUF.SelectedItem.ToString();
            Veiculo.RNTC = textBoxRNTC.Text.Trim();
            Veiculo.Salvar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_keyDown(object sender, KeyEventArgs e)
        {
            // Escape closes through the same path as Sair, so a locked form is still subject to
            // the exit handling.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter moves focus like Tab and Shift+Enter moves backward. KeyPreview in the
                // designer lets the form see these keys before the focused control does.
                this.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void numericUpDownCapM3_Enter(object sender, EventArgs e)
        {
            // Selecting the text on entry makes typing replace the old value. Fifteen characters
            // covers the whole of any value up to the 999 maximum.
            numericUpDownCapM3.Select(0, 15);
        }

        private void numericUpDownCapKG_Enter(object sender, EventArgs e)
        {
            numericUpDownCapKG.Select(0, 15);
        }

        private void numericUpDownCapTara_Enter(object sender, EventArgs e)
        {
            // Selects only the first five characters, so a tara with longer text is only partly
            // selected.
            numericUpDownCapTara.Select(0, 5);
        }

        private void TextBoxPlaca_TextChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }

        private void comboBoxUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }

        private void textBoxRenavam_TextChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }

        private void comboBoxTipodeRodado_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }

        private void comboBoxTipodeCarroceria_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }

        /// <summary>
        /// Only plate, Renavam, UF, body type, wheel type and tara are wired to this. Editing the
        /// internal code, RNTC, kg or m³ alone does not lock exit.
        /// </summary>
        private void TravarDescarte()
        {
            FormDescartavel.BloquearSaidaForm(this);
        }

        private void numericUpDownCapTara_ValueChanged(object sender, EventArgs e)
        {
            TravarDescarte();
        }
    }
}
