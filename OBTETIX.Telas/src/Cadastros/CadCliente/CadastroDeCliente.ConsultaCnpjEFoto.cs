/*
 * Fills the customer registration form from a CNPJ lookup and handles the customer photo and the
 * history date filter. BuscarCnpjNaAPI strips the mask from the CNPJ box and queries ReceitaWS.
 * ParceAPIFormulario then copies the dynamic result into the form's controls on their UI thread
 * and resolves the municipality into the shared municipio field. The photo handlers keep the
 * displayed image and its Base64 text in _fotoSelecionada in step, and set _descartarAlteracoes to
 * true on every change. The date handlers cap the start date at the end date and run the history
 * search.
 */
using Newtonsoft.Json;
using OBTETIX.Apis;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.Model;
using OBTETIX.PicPay;
using OBTETIX.Util;
using OBTETIX.Valida;
using OBTETIX.WebCam;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class CadastroDeCliente : Form
    {
        #region METODOS


        /// <summary>
        /// A null result from GetCNPJWs leaves the form untouched. Any failure is rethrown as a
        /// plain Exception that carries only the original message.
        /// </summary>
        private void BuscarCnpjNaAPI()
        {
            try
            {
                var receceitaWS = new ReceitaWS().GetCNPJWs(maskedTextBoxCNPJ.Text.RetiraMascara());
                if (receceitaWS != null)
                    ParceAPIFormulario(receceitaWS);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// BeginInvoke only queues the delegate on the thread that owns textBoxBairro and returns
        /// at once. This try therefore covers the queuing, not errors raised while the fields are
        /// assigned.
        /// </summary>
        private void ParceAPIFormulario(dynamic receceitaWS)
        {
            try
            {
                textBoxBairro.BeginInvoke(new MethodInvoker(() =>
                {
                    textBoxBairro.Text = receceitaWS?.bairro;
                    textBoxLogradouro.Text = receceitaWS?.logradouro;
                    textBoxNumero.Text = receceitaWS?.numero;
                    maskedTextBoxCEP.Text = receceitaWS?.cep;
                    textBoxEmail.Text = receceitaWS?.email;
                    textBoxRazaoSocial.Text = receceitaWS?.nome;
                    //Verifica o campo do textBox e coloca o fantasia;
                    if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                        textBoxNomeFantasia.Text = receceitaWS?.fantasia;

                    // The phone may hold several numbers separated by '/'. Only the first is kept,
                    // with its spaces removed, so "(11) 1234-5678 / (11) 9999-0000" becomes
                    // "(11)1234-5678". A null phone becomes an empty string, so separa[0] is "".
                    var separa = ((string)(receceitaWS?.telefone ?? string.Empty))?.Split('/');
                    maskedTextBoxTelefone.Text = separa[0].Replace(" ", "");

                    var municipio = (string)receceitaWS?.municipio;
                    var uf = (string)receceitaWS?.uf;
                    // The name and UF from the response are looked up locally. When no match is
                    // found, both boxes are cleared so that values from an earlier customer do not
                    // stay.
                    this.municipio = new Municipios().GetNome(municipio, uf);
                    if (this.municipio != null)
                    {
                        textBoxMunicipios.Text = this.municipio.NomeMunicipio;
                        textBoxUf.Text = this.municipio.UF;
                    }
                    else
                    {
                        textBoxMunicipios.Clear();
                        textBoxUf.Clear();
                    }
                }));
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }


        #endregion

        #region EVENTOS

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonAlterarFoto_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                openFileDialog.Filter = "Image Files(*.png;*.png;*.jpg;*.bmp;*.jpeg)|*.png;*.jpg;*.bmp;*.jpeg";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is stored as Base64 PNG text, and the picture box shows the
                    // image decoded from that same text.
                    var base64 = openFileDialog.FileName.StringImageToBase64(ImageFormat.Png, 0, false, false);
                    pictureBoxFoto.Image = base64.FromBase64();
                    _fotoSelecionada = base64;
                    buttonRemoverFoto.Visible = true;
                    _descartarAlteracoes = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no message.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

      

        private void buttonRemoverFoto_Click(object sender, EventArgs e)
        {
            try
            {
                // With no photo held there is nothing to remove, and the confirmation is skipped.
                if (_fotoSelecionada == null)
                    return;

                if (MessageBoxPDV.Pergunta("Deseja realmente remover a foto?") != DialogResult.Yes)
                    return;

                pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
                buttonRemoverFoto.Visible = false;
                _fotoSelecionada = null;
                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonWebCam_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the capture form closes. A null imgCapturado means no
                // image was captured, and the current photo is kept.
                var f = new FormCapturaWebCam();
                f.ShowDialog();
                if (f.imgCapturado != null)
                {
                    pictureBoxFoto.Image = f.imgCapturado;
                    _fotoSelecionada = f.imgCapturado.ToBase64(ImageFormat.Png);
                    buttonRemoverFoto.Visible = true;
                    _descartarAlteracoes = true;
                }

                f.Dispose();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // The end date caps the start picker, so the start date cannot be set later than the
            // end.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            BuscarHistorico();
        }
        #endregion
    }
}
