/*
 * Screen for adding and editing a company vehicle. On save, the text fields, status switch and
 * chosen image are copied into a VeiculoEmpresa. It is posted when it has no id and put otherwise,
 * and the screen is then reset. A search dialog loads an existing vehicle back into the fields so
 * the next save updates that same object. _descartarAlteracoes tracks unsaved edits: text changes,
 * toggling and image removal set it; loading, resetting and saving clear it; closing asks for
 * confirmation while it is set.
 */
using System;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using System.Drawing;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ImagensModel;

namespace OBTETIX.Telas.Cadastros.CadVeiculoEmpresa
{
    public partial class FormVeiculoEmpresa : Form
    {

        /// <summary>
        /// Vehicle being edited; null means the next save creates a new one. It is set by a search
        /// or created by a save.
        /// </summary>
        private VeiculoEmpresa _veiculoSelecionado;
        /// <summary>
        /// Image currently shown; its idImagens is stored on the vehicle at save, or null when
        /// there is no image.
        /// </summary>
        private OBTETIX.Model.ImagensModel.Imagens _imagemSelecionada;
        /// <summary>
        /// True while there are unsaved edits; FormClosing asks before discarding them.
        /// </summary>
        private bool _descartarAlteracoes;

        public FormVeiculoEmpresa()
        {
            InitializeComponent();
        }

        private void buttonSelecionarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker receives marca, modelo and cor joined by single spaces, e.g. "FIAT
                // UNO BRANCO".
                FormSelecionarImagem formSelecionarImagem = new FormSelecionarImagem(textBoxMarca.Text.Trim() + " " + textBoxModelo.Text.Trim() + " " + textBoxCor.Text.Trim());
                formSelecionarImagem.ShowDialog();

                // When the dialog returns no image, the current picture and selection are left as
                // they were.
                if (formSelecionarImagem.ImagemSelecionada != null)
                {
                    _imagemSelecionada = formSelecionarImagem.ImagemSelecionada;
                    pictureBoxImagem.Image = _imagemSelecionada.Img();
                    buttonRemoverImagem.Visible = true;
                }

                formSelecionarImagem.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonRemoverImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to remove when no image is held, so no question is asked.
                if (_imagemSelecionada == null) return;

                if (MessageBoxPDV.Pergunta("Deseja realmente remover a imagem?") != DialogResult.Yes) return;

                pictureBoxImagem.Image = Properties.Resources.IconVeiculoSemFoto;
                buttonRemoverImagem.Visible = false;
                _imagemSelecionada = null;

                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            ResetarFormulario();
        }

        private void ResetarFormulario()
        {
            try
            {
                // Dropping the vehicle makes the next save a Post of a new object instead of a
                // Put.
                _veiculoSelecionado = null;
                ErroProvider.ErroProvider.Resetar(Controls);

                _imagemSelecionada = null;
                pictureBoxImagem.Image = Properties.Resources.IconVeiculoSemFoto;

                buttonRemoverImagem.Visible = false;
                // A new vehicle starts active, as the switch does when the form opens.
                toggleSwitchStatusProduto.IsOn = true;
                // Cleared last because setting IsOn above can raise Toggled, which would mark the
                // screen dirty again.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Wired to the Marca, Modelo, Placa, Renavam and Cor boxes, so typing in any of them marks
        /// unsaved edits; the UF combo is not wired.
        /// </summary>
        private void textBoxCor_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            ValidarSalvar();
        }

        private void ValidarSalvar()
        {
            try
            {
                // Saving is skipped silently when the integration flag does not allow
                // registrations.
                if (ControlleIntegracaoPDV.LiberarCadastro == false) return;
                if (ValidarFormulario() == false) return;

                // A vehicle loaded by search is reused, so its id survives and the branch below
                // chooses Put.
                if (_veiculoSelecionado == null)
                    _veiculoSelecionado = new VeiculoEmpresa();

                _veiculoSelecionado.Cor = textBoxCor.Text.Trim();
                // The switch shows "Ativo" when on, so the stored flag is its inverse.
                _veiculoSelecionado.Inativo = !toggleSwitchStatusProduto.IsOn;
                _veiculoSelecionado.Marca = textBoxMarca.Text.Trim();
                _veiculoSelecionado.Modelo = textBoxModelo.Text.Trim();
                _veiculoSelecionado.Placa = textBoxPlaca.Text.Trim();
                _veiculoSelecionado.Renavam = textBoxRenavam.Text.Trim();
                _veiculoSelecionado.UF = comboBoxUF.Text.Trim();
                _veiculoSelecionado.IdImagens = _imagemSelecionada?.idImagens;


                // An empty id means the vehicle was never saved; only then are the company and
                // registration date filled before Post.
                if (string.IsNullOrEmpty(_veiculoSelecionado.idVeiculoEmpresa))
                {
                    _veiculoSelecionado.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    _veiculoSelecionado.DataCadastro = DateTime.Now;
                    _veiculoSelecionado.Post();
                }
                else
                {
                    _veiculoSelecionado.Put();
                }

                MessageBoxPDV.Sucesso("Salvo com sucesso!");

                // Cleared before the reset so the saved state counts as clean; if Post or Put
                // throws, the catch logs it and the fields keep their values.
                _descartarAlteracoes = false;
                ResetarFormulario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private bool ValidarFormulario()
        {
            try
            {
                // Each empty required field gets its own error, so with Marca and Placa blank both
                // labels show an error and the result is false. Renavam, Cor and UF are not
                // checked.
                bool valido = true;
                Control focus = null;
                

                if (string.IsNullOrEmpty(textBoxMarca.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelMarca, "Preencha este campo");
                    if (focus == null) focus = textBoxMarca;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textBoxModelo.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelModelo, "Preencha este campo");
                    if (focus == null) focus = textBoxModelo;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textBoxPlaca.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelPlaca, "Preencha este campo");
                    if (focus == null) focus = textBoxPlaca;
                    valido = false;
                }

                return valido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void FormVeiculoEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even while a text box has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves to the next control and Shift+Enter to the previous one,
                    // wrapping around.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    ValidarSalvar();
                    break;
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    // Null arguments are passed because the handler does not use them.
                    BtnPesquisar_Click(null, null);
                    break;

            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                using (FormSelecionarVeiculoEmpresa form = new FormSelecionarVeiculoEmpresa(false))
                {
                    form.ShowDialog();
                    if (form.VeiculoSelecionado != null)
                    {
                        _veiculoSelecionado = form.VeiculoSelecionado;
                        ParseClasseTela();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ParseClasseTela()
        {
            try
            {
                // Nothing is loaded when no vehicle was chosen.
                if (_veiculoSelecionado == null) return;

                // Assigning these texts raises TextChanged, which sets the dirty flag; that flag
                // is cleared again at the end.
                textBoxCor.Text = _veiculoSelecionado.Cor;
                toggleSwitchStatusProduto.IsOn = !_veiculoSelecionado.Inativo;
                textBoxMarca.Text = _veiculoSelecionado.Marca;
                textBoxModelo.Text = _veiculoSelecionado.Modelo;
                textBoxPlaca.Text = _veiculoSelecionado.Placa;
                textBoxRenavam.Text = _veiculoSelecionado.Renavam;
                // The UF is chosen by matching the stored string against the items of the list
                // bound in Load.
                comboBoxUF.SelectedItem = _veiculoSelecionado.UF;
                if (!string.IsNullOrEmpty(_veiculoSelecionado?.IdImagens))
                {
                    // The image record is fetched by its stored id to show it and keep it for the
                    // next save.
                    _imagemSelecionada = new OBTETIX.Model.ImagensModel.Imagens().Getid(_veiculoSelecionado?.IdImagens);
                    pictureBoxImagem.Image = _imagemSelecionada.Img();
                    buttonRemoverImagem.Visible = true;
                }
                else
                {
                    _imagemSelecionada = null;
                    pictureBoxImagem.Image = Properties.Resources.IconVeiculoSemFoto;
                    buttonRemoverImagem.Visible = false;
                }

                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormVeiculoEmpresa_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            // The UF list is bound here, so a vehicle loaded later can select its UF among these
            // items.
            comboBoxUF.DataSource = new Municipios().ListaUF();
        }

        private void FormVeiculoEmpresa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved edits and the user does not answer
            // Yes.
            e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes;
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
