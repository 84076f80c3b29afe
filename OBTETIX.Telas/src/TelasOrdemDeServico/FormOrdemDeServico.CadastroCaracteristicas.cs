/*
 * Manages the client characteristics on the service-order form: vehicles, pets, cellphones,
 * electronics and generic items, each with its own tab panel of text boxes, a picture box and add
 * and remove buttons. Every handler works on the shared field _caracteristicaSelecionada. The
 * Parse...Tela methods copy it into the matching panel. The add handlers either update it with
 * Put() or replace it with a new record sent through Post(), depending on whether its Tipo matches
 * the tab. Images are picked through SelecionarImagem and held in _imagemSelecionada until an add
 * handler copies their id into the record. After a save or removal CarregarCaracteristicasCliente
 * reloads the client's list, and every handler logs exceptions through LogPdv instead of letting
 * them reach the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Properties;
using OBTETIX.WebCam;
using OBTETIX.Cosmos;
using OBTETIX.Model.ImagensModel;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Util;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Removes the selected vehicle by setting Inativo and saving with Put(); no delete call is
        /// made, so the record stays stored with the flag set. Nothing happens when no
        /// characteristic is selected or when the selected one is not a vehicle, for example a pet,
        /// and no message is shown in either case.
        /// </summary>
        private void buttonRemoverVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada != null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Veiculo))
                    {
                        _caracteristicaSelecionada.Inativo = true;
                        _caracteristicaSelecionada.Put();

                        // Clears the vehicle panel's error marks and then reloads the client's
                        // characteristics with the true argument, the same closing sequence the
                        // add and remove handlers in this file use.
                        OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioVeiculo.Controls);

                        CarregarCaracteristicasCliente(true);
                    }
                }
            }
            catch (Exception exception)
            {
              // If Put() or the reload throws, the exception is only logged, the remaining steps
              // are skipped and the user sees no message.
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears the image link of the selected characteristic and saves it at once with Put().
        /// Picking an image, by contrast, only reaches the record when an add button is pressed.
        /// </summary>
        private void buttonRemoverImagemVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada!= null)
                {
                    _caracteristicaSelecionada.IdImagem = null;
                    _caracteristicaSelecionada.Put();
                }

                // Runs whether or not a record is selected: the picture box returns to the
                // placeholder resource and the remove-image button is hidden.
                pictureBoxImagemVeiculo.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagemVeiculo.Visible = false;
                // Reloads without the true argument that the add and remove handlers pass.
                CarregarCaracteristicasCliente();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Opens the image picker for the vehicle tab, seeded with a search text built from model,
        /// brand and color.
        /// </summary>
        private void buttonSelecionarImagemVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                // Each part is trimmed and joined with single spaces, then the whole string is
                // trimmed again. With model "M1", brand "B2" and an empty color this gives "M1 B2
                // " and then "M1 B2". An empty brand between two filled fields leaves a double
                // space: model "M1", color "Prata" gives "M1  Prata".
                var str = textBoxModeloVeiculo.Text.Trim() + " " + textBoxMarcaVeiculo.Text.Trim() + " " +
                          textBoxCorCarro.Text.Trim();

                var idImagem = SelecionarImagem(str.Trim());
                // A null result from SelecionarImagem leaves the picture box, _imagemSelecionada
                // and the stored record as they were.
                if (idImagem == null)
                    return;
                // The chosen image is only held in memory here. It is written to a record when an
                // add handler copies _imagemSelecionada.idImagens into IdImagem and saves.
                _imagemSelecionada = idImagem;
                pictureBoxImagemVeiculo.Image = idImagem.Img();
                buttonRemoverImagemVeiculo.Visible = true;
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }
        
        /// <summary>
        /// Fills the vehicle tab from the stored characteristic c and brings that tab to the front,
        /// so the user can edit it or remove it.
        /// </summary>
        private void ParseCaracteristicaVeiculoTela(PessoaCaracteristica c)
        {
            try
            {
                // Error marks are reset before the fields are filled, so marks from an earlier
                // validation are not shown next to the loaded values.
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioVeiculo.Controls);

                textBoxModeloVeiculo.Text = c.Modelo;
                textBoxPlaca.Text = c.Placa;
                textBoxModeloVeiculo.Text = c.Modelo;
                textBoxMarcaVeiculo.Text = c.Marca;
                textBoxRenavam.Text = c.Renavam;
                textBoxCorCarro.Text = c.Cor;
                richTextBoxObsVeiculo.Text = c.Observacao;

                // When c has an image id, the image is fetched through Imagens.Getid and kept in
                // _imagemSelecionada. As a result, a later add with no new choice saves the same
                // id again.
                if (!string.IsNullOrEmpty(c.IdImagem))
                {
                    _imagemSelecionada = new Imagens().Getid(c.IdImagem);

                    pictureBoxImagemVeiculo.Image = _imagemSelecionada.Img();
                    buttonRemoverImagemVeiculo.Visible = true;
                }

                // The remove button becomes visible once a stored record is loaded. Switching the
                // tab shows the panel that was just filled.
                buttonRemoverVeiculo.Visible = true;
                xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageVeiculo;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Saves the pet form after ValidarPet passes, in one of three ways. If the selected record
        /// is a pet, its fields are overwritten and saved with Put(). If it is of another type, or
        /// if nothing is selected, a new PessoaCaracteristica takes its place in
        /// _caracteristicaSelecionada and is sent with Post().
        /// </summary>
        private void buttonAddPet_click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarPet())
                    return;
                
                if (_caracteristicaSelecionada!= null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Pet))
                    {
                        // In the update path IdPessoa is set again from the current client, while
                        // IdEmpresa and DataHora keep the values the record was loaded with.
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Pet;
                        _caracteristicaSelecionada.Cor = textBoxCorPet.Text.Trim();
                        // The pet's name is kept in Descricao and its breed in Marca.
                        // ParseCaracteristicaPetTela reads them back from the same properties, so
                        // the two methods must be changed together.
                        _caracteristicaSelecionada.Descricao = textBoxNomePet.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxPet.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxRacaPet.Text.Trim() ;
                        // When no image is held, the ?. operator writes null into IdImagem.
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Put();
                        
                    }
                    else
                    {
                        // Because the field is replaced, the previously selected record of another
                        // type is left as it is in storage. For example, with a cellphone
                        // selected, pressing add on the pet tab creates a separate pet record.
                        _caracteristicaSelecionada = new PessoaCaracteristica();
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        // IdEmpresa comes from the company currently selected in the system
                        // configuration, and DataHora takes the local clock at the moment of
                        // saving.
                        _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        _caracteristicaSelecionada.DataHora = DateTime.Now;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Pet;
                        _caracteristicaSelecionada.Cor = textBoxCorPet.Text.Trim();
                        _caracteristicaSelecionada.Descricao = textBoxNomePet.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxPet.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxRacaPet.Text.Trim() ;
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Post();
                    }
                }
                else
                {
                    // With no selection a fresh record is always created.
                    // ServicoAtual.ClienteSelecionado.Pessoa must be set; otherwise the access
                    // throws, the catch only logs it and nothing is saved.
                    _caracteristicaSelecionada = new PessoaCaracteristica();
                    _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                    _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    _caracteristicaSelecionada.DataHora = DateTime.Now;
                    _caracteristicaSelecionada.Tipo = TipoCaracteristica.Pet;
                    _caracteristicaSelecionada.Cor = textBoxCorPet.Text.Trim();
                    _caracteristicaSelecionada.Descricao = textBoxNomePet.Text.Trim();
                    _caracteristicaSelecionada.Observacao = richTextBoxPet.Text.Trim();
                    _caracteristicaSelecionada.Marca = textBoxRacaPet.Text.Trim() ;
                    _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                    
                    _caracteristicaSelecionada.Post();
                }

                // Runs after any of the three save paths: the pet panel's error marks are reset
                // and the list is reloaded with true.
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioPet.Controls);

                CarregarCaracteristicasCliente(true);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Checks that name, breed and color are filled. Every check runs, so all empty fields get
        /// a mark at once, and focus goes to the first empty one in the order name, breed, color.
        /// Example: with breed and color empty, both labels show "Preencha este campo",
        /// textBoxRacaPet receives focus and the result is false.
        /// </summary>
        private bool ValidarPet()
        {
            try
            {
                bool retValue = true;
                Control controle = null;

                // Marks from a previous attempt are cleared first, so a field corrected since then
                // no longer shows an icon.
                ErroProvider.ErroProvider.Limpar(panelFormularioPet.Controls);


                // The text is tested untrimmed. A name of only spaces passes here and is then
                // saved as an empty string, because the add handler trims it.
                if (string.IsNullOrEmpty(textBoxNomePet.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelNomePet, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    controle = textBoxNomePet;
                }
                
                if (string.IsNullOrEmpty(textBoxRacaPet.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelRacaPet, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    // The check on controle keeps focus on the earliest failing field instead of
                    // the last one.
                    if (controle == null)
                        controle = textBoxRacaPet;
                }

                if (string.IsNullOrEmpty(textBoxCorPet.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelCorPet, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    if (controle == null)
                        controle = textBoxCorPet;
                }

                // The null-conditional call moves focus only when at least one check failed.
                controle?.Focus();

                return retValue;
            }
            catch (Exception exception)
            {
                // An exception counts as a failed validation, so the add handler returns without
                // saving.
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Removes the selected pet by setting Inativo and saving with Put(). The handler acts only
        /// when the selected record's Tipo is Pet; otherwise nothing happens and nothing is shown.
        /// </summary>
        private void buttonRemoverPet_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada != null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Pet))
                    {
                        _caracteristicaSelecionada.Inativo = true;
                        _caracteristicaSelecionada.Put();

                        OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioPet.Controls);
                       CarregarCaracteristicasCliente(true);
                    }
                }

              
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears and saves the image link of the selected record straight away, then puts the
        /// placeholder back in the pet picture box and hides its remove button.
        /// </summary>
        private void buttonRemoverImagemPet_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada!= null)
                {
                    _caracteristicaSelecionada.IdImagem = null;
                    _caracteristicaSelecionada.Put();
                }

                pictureBoxImagemPet.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagemPet.Visible = false;
                // Reloads without the true argument that the add and remove handlers pass.
                CarregarCaracteristicasCliente();
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Seeds the image picker with breed and color. Breed "Poodle" and color "Branco" give
        /// "Poodle Branco". An empty breed gives " Branco", which the Trim reduces to "Branco".
        /// </summary>
        private void buttonAddImagemPet_Click(object sender, EventArgs e)
        {
            try
            {
                var str = textBoxRacaPet.Text.Trim() + " " + textBoxCorPet.Text.Trim();
                var idImagem = SelecionarImagem(str.Trim());
                // A cancelled or empty choice returns early and keeps the current image.
                if (idImagem == null)
                    return;
                _imagemSelecionada = idImagem;
                pictureBoxImagemPet.Image = idImagem.Img();
                buttonRemoverImagemPet.Visible = true;
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }
        
      
        /// <summary>
        /// Loads a stored pet into the pet tab, reading breed from Marca and name from Descricao,
        /// which are the same properties buttonAddPet_click writes.
        /// </summary>
        private void ParseCaracteristicaPetTela(PessoaCaracteristica c)
        {
            try
            {
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioPet.Controls);

                textBoxRacaPet.Text = c.Marca;
                textBoxCorPet.Text = c.Cor;
                textBoxNomePet.Text = c.Descricao;
                richTextBoxPet.Text = c.Observacao;

                // The image is fetched only when c carries an id. When it does, _imagemSelecionada
                // is set, so saving again keeps that image.
                if (!string.IsNullOrEmpty(c.IdImagem))
                {
                    _imagemSelecionada = new Imagens().Getid(c.IdImagem);

                    pictureBoxImagemPet.Image = _imagemSelecionada.Img();
                    buttonRemoverImagemPet.Visible = true;
                }

                // Shows the remove button for the loaded record and switches to the pet tab.
                buttonRemoverPet.Visible = true;
                xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPagePet;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Saves the cellphone form with the same three-way choice as the pet handler: Put() when
        /// the selected record is a cellphone, otherwise Post() of a new record that replaces the
        /// selection. IMEI and serial number are copied too, but ValidarCelular does not require
        /// them.
        /// </summary>
        private void buttonAddCelular_click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarCelular())
                    return;

                if (_caracteristicaSelecionada!= null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Celular))
                    {
                        // On update only the client id and the form fields are refreshed;
                        // IdEmpresa and DataHora stay as they were loaded.
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Celular;
                        _caracteristicaSelecionada.Cor = textBoxCorCelular.Text.Trim();
                        _caracteristicaSelecionada.Imei = textBoxImei.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxObsCelular.Text.Trim();
                        _caracteristicaSelecionada.Modelo = textBoxModeloCelular.Text.Trim();
                        _caracteristicaSelecionada.NumeroDeSerie = textBoxNumeroSerieCelular.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxMarcaCelular.Text.Trim() ;
                        // Writes null when no image is held, through the ?. operator.
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Put();
                    }
                    else
                    {
                        // A selected record of another type is left unchanged in storage, and the
                        // new cellphone record becomes the selection from here on.
                        _caracteristicaSelecionada = new PessoaCaracteristica();
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        _caracteristicaSelecionada.DataHora = DateTime.Now;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Celular;
                        _caracteristicaSelecionada.Cor = textBoxCorCelular.Text.Trim();
                        _caracteristicaSelecionada.Imei = textBoxImei.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxObsCelular.Text.Trim();
                        _caracteristicaSelecionada.Modelo = textBoxModeloCelular.Text.Trim();
                        _caracteristicaSelecionada.NumeroDeSerie = textBoxNumeroSerieCelular.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxMarcaCelular.Text.Trim() ;
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Post();
                    }
                }
                else
                {
                    // Without a selection a new record is built. It depends on the current client
                    // and selected company being set, because a null access here is only logged.
                    _caracteristicaSelecionada = new PessoaCaracteristica();
                    _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                    _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    _caracteristicaSelecionada.DataHora = DateTime.Now;
                    _caracteristicaSelecionada.Tipo = TipoCaracteristica.Celular;
                    _caracteristicaSelecionada.Cor = textBoxCorCelular.Text.Trim();
                    _caracteristicaSelecionada.Imei = textBoxImei.Text.Trim();
                    _caracteristicaSelecionada.Observacao = richTextBoxObsCelular.Text.Trim();
                    _caracteristicaSelecionada.Modelo = textBoxModeloCelular.Text.Trim();
                    _caracteristicaSelecionada.NumeroDeSerie = textBoxNumeroSerieCelular.Text.Trim();
                    _caracteristicaSelecionada.Marca = textBoxMarcaCelular.Text.Trim() ;
                    _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                    
                    _caracteristicaSelecionada.Post();

                }

                // Resets the cellphone panel's error marks and reloads the list with true once
                // either save path has finished.
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularoCelular.Controls);

                CarregarCaracteristicasCliente(true);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Requires model, brand and color, in that order for focus; IMEI, serial number and notes
        /// may stay empty. Example: with only the model filled, brand and color are both marked and
        /// focus goes to textBoxMarcaCelular.
        /// </summary>
        private bool ValidarCelular()
        {
            try
            {
                bool retValue = true;
                Control controle = null;

                // Removes marks from an earlier attempt before the fields are checked again.
                ErroProvider.ErroProvider.Limpar(panelFormularoCelular.Controls);

                // Untrimmed test: a value made only of spaces passes, then becomes empty after the
                // add handler trims it.
                if (string.IsNullOrEmpty(textBoxModeloCelular.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelModeloCelular, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    controle = textBoxModeloCelular;
                }

                if (string.IsNullOrEmpty(textBoxMarcaCelular.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelMarcaCelular, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    if (controle == null)
                        controle = textBoxMarcaCelular;
                }

                if (string.IsNullOrEmpty(textBoxCorCelular.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelCorCelular, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    if (controle == null)
                        controle = textBoxCorCelular;
                }

                // Focus moves only when a check failed.
                controle?.Focus();

                return retValue;
            }
            catch (Exception exception)
            {
                // Failing by exception returns false, so nothing is saved.
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Removes the selected cellphone by setting Inativo and saving with Put(), and only when
        /// its Tipo is Celular; a record of another type is left alone without notice.
        /// </summary>
        private void buttonRemoverCelular_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada!= null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Celular))
                    {
                        
                        _caracteristicaSelecionada.Inativo = true;
                        _caracteristicaSelecionada.Put();
                        
                        OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularoCelular.Controls);

                        CarregarCaracteristicasCliente(true);
                    }
                }
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears and saves the selected record's image link immediately, then restores the
        /// placeholder image and hides the remove button on the cellphone tab.
        /// </summary>
        private void buttonRemoverImagemCelular_Click(object sender, EventArgs e)
        {
            try
            {
             
                if (_caracteristicaSelecionada!= null)
                {
                    _caracteristicaSelecionada.IdImagem = null;
                    _caracteristicaSelecionada.Put();
                }
                
                pictureBoxImagemCelular.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagemCelular.Visible = false;
                // Reloads without the true argument that the add and remove handlers pass.
                CarregarCaracteristicasCliente();
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Seeds the image picker for the cellphone tab with brand first, then model and color,
        /// unlike the vehicle and electronic tabs, which put model first.
        /// </summary>
        private void buttonAddImagemCelular_Click(object sender, EventArgs e)
        {
            try
            {
                // Brand "B2", model "X1" and color "Preto" give "B2 X1 Preto". Empty outer fields
                // are removed by the final Trim, but an empty middle field leaves a double space.
                var str = textBoxMarcaCelular.Text.Trim() + " " + textBoxModeloCelular.Text.Trim() + " " +
                          textBoxCorCelular.Text.Trim();
                var idImagem = SelecionarImagem(str.Trim());
                // Keeps the current image when the picker returns null.
                if (idImagem == null)
                    return;
                _imagemSelecionada = idImagem;
                pictureBoxImagemCelular.Image = idImagem.Img();
                buttonRemoverImagemCelular.Visible = true;
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }


        /// <summary>
        /// Loads a stored cellphone into its tab, including IMEI and serial number, and brings the
        /// tab to the front.
        /// </summary>
        private void ParseCaracteristicaCelularTela(PessoaCaracteristica c)
        {
            try
            {

                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularoCelular.Controls);

                textBoxImei.Text = c.Imei;
                textBoxNumeroSerieCelular.Text = c.NumeroDeSerie;
                textBoxModeloCelular.Text = c.Modelo;
                textBoxCorCelular.Text = c.Cor;
                textBoxMarcaCelular.Text = c.Marca;
                richTextBoxObsCelular.Text = c.Observacao;

                // Only a record with an image id replaces _imagemSelecionada and the picture box
                // content.
                if (!string.IsNullOrEmpty(c.IdImagem))
                {
                    _imagemSelecionada = new Imagens().Getid(c.IdImagem);

                    pictureBoxImagemCelular.Image = _imagemSelecionada.Img();
                    buttonRemoverImagemCelular.Visible = true;
                }

                // Shows the remove button for the loaded record and switches to the cellphone tab.
                buttonRemoverCelular.Visible = true;
                xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageCelular;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Saves the electronic-item form. After ValidarEletronico passes, a selected electronic
        /// record is overwritten and saved with Put(). In every other case a new record is created
        /// and sent with Post().
        /// </summary>
        private void buttonAddEletronico_click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarEletronico())
                    return;
                
                if (_caracteristicaSelecionada!= null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Eletronico))
                    {
                        // The update path keeps the stored IdEmpresa and DataHora and refreshes
                        // only the client id and the form values.
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Eletronico;
                        _caracteristicaSelecionada.Cor = textBoxCorEletronico.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxObsEletronico.Text.Trim();
                        _caracteristicaSelecionada.Modelo = textBoxModeloEletronico.Text.Trim();
                        _caracteristicaSelecionada.NumeroDeSerie = textBoxNumSerieEletronico.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxMarcaEletronico.Text.Trim() ;
                        // A missing image writes null into IdImagem.
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Put();
                    }
                    else
                    {
                        // A selected record of another type is left untouched, and the new
                        // electronic record takes its place in _caracteristicaSelecionada.
                        _caracteristicaSelecionada = new PessoaCaracteristica();
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        _caracteristicaSelecionada.DataHora = DateTime.Now;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Eletronico;
                        _caracteristicaSelecionada.Cor = textBoxCorEletronico.Text.Trim();
                        _caracteristicaSelecionada.Observacao = richTextBoxObsEletronico.Text.Trim();
                        _caracteristicaSelecionada.Modelo = textBoxModeloEletronico.Text.Trim();
                        _caracteristicaSelecionada.NumeroDeSerie = textBoxNumSerieEletronico.Text.Trim();
                        _caracteristicaSelecionada.Marca = textBoxMarcaEletronico.Text.Trim() ;
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                        
                        _caracteristicaSelecionada.Post();
                    }
                }
                else
                {
                    // The no-selection path needs a current client and selected company; a null
                    // access throws and is only logged.
                    _caracteristicaSelecionada = new PessoaCaracteristica();
                    _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                    _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    _caracteristicaSelecionada.DataHora = DateTime.Now;
                    _caracteristicaSelecionada.Tipo = TipoCaracteristica.Eletronico;
                    _caracteristicaSelecionada.Cor = textBoxCorEletronico.Text.Trim();
                    _caracteristicaSelecionada.Observacao = richTextBoxObsEletronico.Text.Trim();
                    _caracteristicaSelecionada.Modelo = textBoxModeloEletronico.Text.Trim();
                    _caracteristicaSelecionada.NumeroDeSerie = textBoxNumSerieEletronico.Text.Trim();
                    _caracteristicaSelecionada.Marca = textBoxMarcaEletronico.Text.Trim() ;
                    _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                    
                    _caracteristicaSelecionada.Post();

                }

                // Resets the electronic panel's error marks and reloads the list with true after a
                // save.
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioEletronico.Controls);

                CarregarCaracteristicasCliente(true);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Requires model, brand and color, checked in that order so that focus lands on the
        /// earliest empty one; serial number and notes are optional.
        /// </summary>
        private bool ValidarEletronico()
        {
            try
            {
                bool retValue = true;
                Control controle = null;

               // Earlier marks are cleared before the fields are checked again.
               OBTETIX.ErroProvider.ErroProvider.Limpar(panelFormularioEletronico.Controls);

                // Untrimmed check, so a value made only of spaces is accepted.
                if (string.IsNullOrEmpty(textBoxModeloEletronico.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModeloEletronico, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    controle = textBoxModeloEletronico;
                }

                if (string.IsNullOrEmpty(textBoxMarcaEletronico.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMarcaEletronico, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    if (controle == null)
                        controle = textBoxMarcaEletronico;
                }

                if (string.IsNullOrEmpty(textBoxCorEletronico.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelCorEletronico, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    if (controle == null)
                        controle = textBoxCorEletronico;
                }

                // Focus moves only when something failed.
                controle?.Focus();

                return retValue;
            }
            catch (Exception exception)
            {
                // An exception is logged and treated as invalid input.
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Removes the selected electronic item by setting Inativo and saving with Put(), but only
        /// when its Tipo is Eletronico.
        /// </summary>
        private void buttonRemoverEletronico_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada != null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Eletronico))
                    {
                        _caracteristicaSelecionada.Inativo = true;
                        _caracteristicaSelecionada.Put();

                        OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioEletronico.Controls);
                        CarregarCaracteristicasCliente(true);
                    }
                }
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears and saves the image link of the selected record at once, then restores the
        /// placeholder on the electronic tab and hides its remove button.
        /// </summary>
        private void buttonRemoverImagemEletronico_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada!= null)
                {
                    _caracteristicaSelecionada.IdImagem = null;
                    _caracteristicaSelecionada.Put();
                }

                pictureBoxImagemEletronico.Image = Resources.ProdutoSemImagem;
                buttonRemoveImagemEletronico.Visible = false;
                // Reloads without the true argument that the add and remove handlers pass.
                CarregarCaracteristicasCliente();
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fills the electronic tab's picture box. The search text is model, brand and color joined
        /// by spaces, so model "X1", brand "B2" and color "Cinza" give "X1 B2 Cinza".
        /// </summary>
        private void buttonSelecionarImagemRastreio_Click(object sender, EventArgs e)
        {
            try
            {
                var str = textBoxModeloEletronico.Text.Trim() + " " + textBoxMarcaEletronico.Text.Trim() + " " +
                          textBoxCorEletronico.Text.Trim();
                var idImagem = SelecionarImagem(str.Trim());
                // A null choice leaves everything as it was.
                if (idImagem == null)
                    return;
                // Like the other tabs, the choice only reaches storage when the add handler saves.
                _imagemSelecionada = idImagem;
                pictureBoxImagemEletronico.Image = idImagem.Img();
                buttonRemoveImagemEletronico.Visible = true;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Loads a stored electronic item into its tab and switches to that tab.
        /// </summary>
        private void ParseCaracteristicaEletronicoTela(PessoaCaracteristica c)
        {
            try
            {
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioEletronico.Controls);

                textBoxNumSerieEletronico.Text = c.NumeroDeSerie;
                textBoxMarcaEletronico.Text = c.Marca;
                textBoxCorEletronico.Text = c.Cor;
                textBoxModeloEletronico.Text = c.Modelo;
                richTextBoxObsEletronico.Text = c.Observacao;

                // Only a record with an image id loads the image and sets _imagemSelecionada.
                if (!string.IsNullOrEmpty(c.IdImagem))
                {
                    _imagemSelecionada = new Imagens().Getid(c.IdImagem);

                    pictureBoxImagemEletronico.Image = _imagemSelecionada.Img();
                    buttonRemoveImagemEletronico.Visible = true;
                }

                // Shows the remove button for the loaded record and switches to the electronic
                // tab.
                buttonRemoverEletronico.Visible = true;
                xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageEletronico;


            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Saves the generic characteristic, which has only a description, notes and an image. A
        /// selected generic record is overwritten and saved with Put(); otherwise a new one is
        /// posted and becomes the selection.
        /// </summary>
        private void buttoAdicionarCaracNormal_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarGeral())
                    return;
                
                if (_caracteristicaSelecionada!= null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Generico))
                    {
                        // On update, IdEmpresa and DataHora keep their loaded values.
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Generico;
                        _caracteristicaSelecionada.Observacao = richTextBoxObsGeral.Text.Trim();
                        _caracteristicaSelecionada.Descricao = textBoxDescricaoGeral.Text.Trim();
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;

                        _caracteristicaSelecionada.Put();
                    }
                    else
                    {
                        // A selected record of another type stays unchanged in storage.
                        _caracteristicaSelecionada = new PessoaCaracteristica();
                        _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                        _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        _caracteristicaSelecionada.DataHora = DateTime.Now;
                        _caracteristicaSelecionada.Tipo = TipoCaracteristica.Generico;
                        _caracteristicaSelecionada.Observacao = richTextBoxObsGeral.Text.Trim();
                        _caracteristicaSelecionada.Descricao = textBoxDescricaoGeral.Text.Trim();
                        _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;

                        _caracteristicaSelecionada.Post();
                    }
                }
                else
                {
                    // With nothing selected, a new generic record is created for the current
                    // client and company.
                    _caracteristicaSelecionada = new PessoaCaracteristica();
                    _caracteristicaSelecionada.IdPessoa =  ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                    _caracteristicaSelecionada.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    _caracteristicaSelecionada.DataHora = DateTime.Now;
                    _caracteristicaSelecionada.Tipo = TipoCaracteristica.Generico;
                    _caracteristicaSelecionada.Observacao = richTextBoxObsGeral.Text.Trim();
                    _caracteristicaSelecionada.Descricao = textBoxDescricaoGeral.Text.Trim();
                    _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;

                    _caracteristicaSelecionada.Post();
                    
                }

                // Resets the generic panel's error marks and reloads with true after either save
                // path.
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioGeral.Controls);

                CarregarCaracteristicasCliente(true);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Requires only the description. Unlike the other validators it trims before testing, so a
        /// description of only spaces is rejected here and gets focus.
        /// </summary>
        private bool ValidarGeral()
        {
            try
            {
                bool retValue = true;
                Control controle = null;

               // Removes marks left by an earlier attempt before checking again.
               OBTETIX.ErroProvider.ErroProvider.Limpar(panelFormularioGeral.Controls);

                if (string.IsNullOrEmpty(textBoxDescricaoGeral.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelDescricaoGeral, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight);
                    retValue = false;
                    controle = textBoxDescricaoGeral;
                }

                // Focus moves only when the description was empty.
                controle?.Focus();

                return retValue;
            }
            catch (Exception exception)
            {
                // An exception is logged and returns false, which stops the save.
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Seeds the image picker with the trimmed description alone.
        /// </summary>
        private void buttonSelecionarImagemGeral_Click(object sender, EventArgs e)
        {
            try
            {
                var str = (textBoxDescricaoGeral.Text.Trim() ?? "");

                var idImagem = SelecionarImagem(str.Trim());
                // A null choice keeps the current image.
                if (idImagem == null)
                    return;
                _imagemSelecionada = idImagem;
                pictureBoxImagemGeral.Image = idImagem.Img();
                buttonRemoverImagemGeral.Visible = true;
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears and saves the image link of the selected record straight away, then restores the
        /// placeholder on the generic tab and hides the remove button.
        /// </summary>
        private void buttonRemoverImagemGeral_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada!= null)
                {
                    _caracteristicaSelecionada.IdImagem = null;
                    _caracteristicaSelecionada.Put();
                }

                pictureBoxImagemGeral.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagemGeral.Visible = false;
                // Reloads without the true argument that the add and remove handlers pass.
                CarregarCaracteristicasCliente();
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Removes the selected generic characteristic by setting Inativo and saving with Put().
        /// The handler acts only when the Tipo is Generico, and a selection of another type is
        /// ignored without notice.
        /// </summary>
        private void buttonRemoverCatGeral_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caracteristicaSelecionada != null)
                {
                    if (_caracteristicaSelecionada.Tipo.Equals(TipoCaracteristica.Generico))
                    {
                        _caracteristicaSelecionada.Inativo = true;
                        _caracteristicaSelecionada.Put();

                        OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioGeral.Controls);
                        CarregarCaracteristicasCliente(true);
                    }
                }
            }
            catch (Exception exception)
            {
              LogPdv.Instance.Error(exception);
            }
        }
        
        /// <summary>
        /// Loads a stored generic characteristic into its tab, resetting earlier error marks first,
        /// and then brings the tab to the front.
        /// </summary>
        private void ParseCaracteristicaGeralTela(PessoaCaracteristica c)
        {
            try
            {
                OBTETIX.ErroProvider.ErroProvider.Resetar(panelFormularioGeral.Controls);

                textBoxDescricaoGeral.Text = c.Descricao;
                richTextBoxObsGeral.Text = c.Observacao;

                // The image is fetched and kept in _imagemSelecionada only when the record has an
                // image id.
                if (!string.IsNullOrEmpty(c.IdImagem))
                {
                    _imagemSelecionada = new Imagens().Getid(c.IdImagem);

                    pictureBoxImagemGeral.Image = _imagemSelecionada.Img();
                    buttonRemoverImagemGeral.Visible = true;
                }

                // Shows the remove button for the loaded record and switches to the generic tab.
                buttonRemoverCatGeral.Visible = true;
                xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageGeral;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

    }
}
