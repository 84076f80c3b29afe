/*
 * Dialog that creates or edits one transport volume (vol): weights, quantity, three text fields
 * and a list of seal numbers (lacres). The edit constructor loads an existing vol into the
 * controls through ParseClasseFormulario. Seals live in _listLacres and are redrawn by GridLacres
 * after AdicionarLacre or RemoverLinha changes them. Confirming runs ValidarSair, which checks the
 * fields, writes them into _volume (creating it for a new volume) and closes. FormClosing clears
 * _volume unless the last validation passed, so the field holds a result only after a passing
 * validation.
 */
using DevExpress.XtraEditors.Controls;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas
{
    public partial class CapturarVolume : Form
    {

        /// <summary>
        /// Working seal list. It is null until the edited volume brings a list or a seal is added,
        /// and GridLacres treats null and empty the same way.
        /// </summary>
        private List<lacres> _listLacres;

        /// <summary>
        /// New-volume mode: _volume stays null until ValidarSair builds it.
        /// </summary>
        public CapturarVolume()
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            Estilo.Estilo.BtnFechar(buttonSair);
        }
        public CapturarVolume(vol VolumeEditar)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            Estilo.Estilo.BtnFechar(buttonSair);
            _volume = VolumeEditar;
            // The list is copied from the volume being edited, so adding or removing seals only
            // reaches that volume's lacres when the dialog is confirmed.
            _listLacres = VolumeEditar.lacres != null ? new List<lacres>(VolumeEditar.lacres) : null;
            // Must run after _volume is assigned, because ParseClasseFormulario does nothing while
            // _volume is null.
            ParseClasseFormulario();
        }

        private void ParseClasseFormulario()
        {
            try
            {
                if (_volume != null)
                {
                    textBoxEspecie.Text = _volume.esp;

                    // Chooses between the seal grid and the "Nenhum lacre incluso" label for the
                    // loaded list.
                    GridLacres();

                    textBoxMarca.Text = _volume.marca;
                    textBoxNumeroVolume.Text = _volume.nVol;

                    // Null weights and quantity load as 0. A value outside a control's range (0 to
                    // 999999999) makes the setter throw; the catch logs it, and the later fields
                    // stay unfilled.
                    numericPesoBruto.Value = _volume.pesoB ?? 0;
                    numericPesoLiquido.Value = _volume.pesoL ?? 0;
                    numericPesoBruto.Value = _volume.pesoB ?? 0;
                    numericQtdVolume.Value = _volume.qVol ?? 0;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

        }

        public string ChaveRetorno { get; private set; }
        public vol _volume;

        /// <summary>
        /// Starts false, so closing the form before any passing validation makes
        /// CapturarVolume_FormClosing set _volume to null.
        /// </summary>
        private bool IsValido { get; set; }

        private void BtnConfirmar_Click(object sender, EventArgs e) => ValidarSair();

        private bool ValidarSair(bool ValidarApenas = false)
        {
            try
            {
                IsValido = true;

                Control controlFoco = null;

                // Example: líquido 5.000 with bruto 3.000 flags both labels and fails, while equal
                // weights pass. A missing control counts as 0.
                if ((numericPesoLiquido?.Value ?? 0) > (numericPesoBruto?.Value ?? 0))
                {
                    ErroProvider.ErroProvider.Exibir(labelPesoLiquido, "Maior que peso Bruto", true);
                    ErroProvider.ErroProvider.Exibir(labelPesoBruto, "Menor que peso Líquido", true);
                    IsValido = false;
                }

                // The quantity must be at least 1. This is the only check that chooses a control
                // to focus.
                if (numericQtdVolume.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelQtdVolume, "Preencha este campo", true);
                    IsValido = false;
                    if (controlFoco == null)
                        controlFoco = numericQtdVolume;
                }
                controlFoco?.Focus();

                // The fields are written back only when validation passes.
                if (!IsValido)
                    return false;

                if (_volume == null)
                {
                    // Blank or whitespace-only text becomes null, and zero weights or quantity
                    // become null rather than 0. For example, Espécie "  " stores null, and bruto
                    // 0.000 leaves pesoB unset.
                    _volume = new vol
                    {
                        esp = !string.IsNullOrEmpty(textBoxEspecie.Text.Trim()) ? textBoxEspecie.Text.Trim() : null,
                        marca = !string.IsNullOrEmpty(textBoxMarca.Text.Trim()) ? textBoxMarca.Text.Trim() : null,
                        nVol = !string.IsNullOrEmpty(textBoxNumeroVolume.Text.Trim()) ? textBoxNumeroVolume.Text.Trim() : null,

                        pesoB = numericPesoBruto.Value > 0 ? numericPesoBruto.Value : (decimal?)null,
                        pesoL = numericPesoLiquido.Value > 0 ? numericPesoLiquido.Value : (decimal?)null,
                        qVol = (int)numericQtdVolume.Value > 0 ? (int)numericQtdVolume.Value : (int?)null,

                        lacres = _listLacres
                    };
                }
                else
                {
                    _volume.esp = !string.IsNullOrEmpty(textBoxEspecie.Text.Trim()) ? textBoxEspecie.Text.Trim() : null;
                    _volume.marca = !string.IsNullOrEmpty(textBoxMarca.Text.Trim()) ? textBoxMarca.Text.Trim() : null;
                    _volume.nVol = !string.IsNullOrEmpty(textBoxNumeroVolume.Text.Trim()) ? textBoxNumeroVolume.Text.Trim() : null;

                    _volume.pesoB = numericPesoBruto.Value > 0 ? numericPesoBruto.Value : (decimal?)null;
                    _volume.pesoL = numericPesoLiquido.Value > 0 ? numericPesoLiquido.Value : (decimal?)null;
                    _volume.qVol = (int)numericQtdVolume.Value > 0 ? (int)numericQtdVolume.Value : (int?)null;

                    // Replaces the edited volume's seals with the working copy. That copy may be
                    // null if the volume had no list and none were added.
                    _volume.lacres = _listLacres;
                }

                // With ValidarApenas the values are still written back, but the dialog stays open.
                if (ValidarApenas)
                    return IsValido;

                if (IsValido)
                    Close();
            }
            catch (Exception exception)
            {
                // Any exception shows a warning and falls through to return false, leaving the
                // dialog open.
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar adicionar o volume!");
                LogPdv.Instance.Error(exception);
            }
            return false;
        }

        private void textBoxChave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ValidarSair();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Return moves to the
        /// next control in tab order, Shift+Return moves to the previous one, and Escape closes the
        /// form like Sair.
        /// </summary>
        private void NotasReferenciadas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void textBoxChave_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void textBoxLacre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return here also reaches the form's KeyDown handler, so focus moves on as well.
                AdicionarLacre();
            }
        }

        private void AdicionarLacre()
        {
            try
            {
                if (textBoxLacre.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelLacre, "Preencha este campo", true);
                    return;
                }
                ErroProvider.ErroProvider.Remover(labelLacre);
                // The trimmed text is compared case-sensitively with the existing numbers. For
                // example, with "A1" listed, " A1 " is ignored silently and stays in the box,
                // while "a1" is added.
                var lacreAdd = textBoxLacre.Text.Trim();
                if (_listLacres == null)
                    _listLacres = new List<lacres>();

                if (!_listLacres.Any(n => n.nLacre.Equals(lacreAdd)))
                {
                    _listLacres.Add(new lacres { nLacre = lacreAdd });
                    textBoxLacre.Clear();
                    GridLacres();
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void GridLacres()
        {
            try
            {
                // The grid appears only when there is at least one seal. Otherwise the label,
                // placed at the same position and size, fills the area.
                if ((_listLacres?.Count ?? 0) > 0)
                {
                    gridControLacres.DataSource = _listLacres;
                    gridControLacres.Visible = true;
                    labelNenhumLacre.Visible = false;
                    gridViewLacres.RefreshData();
                    gridViewLacres.BloquearEdicao();
                    gridViewLacres.FontePadrao(new Font("Arial", 10F));

                    // The delete button is added only while the grid has no repository items, so
                    // later refreshes don't add it again.
                    if ((gridControLacres.RepositoryItems?.Count ?? 0) <= 0)
                    {
                        gridControLacres.AddButton(gridViewLacres, new EventHandler(RemoverLinha), ButtonPredefines.Delete);
                    }
                    // After BloquearEdicao, the last column is set editable again so that column
                    // still accepts interaction.
                    gridViewLacres.Columns.Last().OptionsColumn.AllowEdit = true;

                }
                else
                {
                    gridControLacres.Visible = false;
                    labelNenhumLacre.Visible = true;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        public void RemoverLinha(object sender, EventArgs e)
        {
            try
            {
                // The focused row is the lacres object held in _listLacres, so Remove finds it by
                // reference. Removing the last seal makes GridLacres hide the grid and show the
                // label.
                lacres row = (lacres)gridViewLacres.GetFocusedRow();
                if (row == null) return;

                _listLacres.Remove(row);
                GridLacres();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void ButtonAddLacre_Click(object sender, EventArgs e) => AdicionarLacre();

        private void numericPesoBruto_Enter(object sender, EventArgs e)
        {
            // Selects the text on entry so that typing replaces the current value instead of
            // adding to it.
            numericPesoBruto.Select(0, 15);
        }

        private void numericPesoLiquido_Enter(object sender, EventArgs e)
        {
            numericPesoLiquido.Select(0, 15);
        }

        private void numericQtdVolume_Enter(object sender, EventArgs e)
        {
            numericQtdVolume.Select(0, 15);
        }

        private void CapturarVolume_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This covers Sair, Escape and the window's close box alike: without a passing
            // validation, no volume is returned.
            if (!IsValido)
            {
                _volume = null;
            }
        }
    }
}
