/*
 * Handles the service order form's keyboard shortcuts, client selection, vehicle registration and
 * the cleanup done when the form closes. The search, new-client and edit-client dialogs all pass
 * their result to ParseClienteTela. That method stores the client on ServicoAtual, fills the
 * client labels and photo, reloads the client's characteristics and disables the start and print
 * buttons. Adding a vehicle runs ValidarVeiculo first, then either updates the selected vehicle
 * characteristic or posts a new one, and reloads the list. On close, linked VendasOrcamento
 * records and an open order are marked as no longer in use, a ProdutoQtd movement is posted for
 * products not yet saved to a started order, and the backup is cleared.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Util;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico
    {
        /// <summary>
        /// With Control held, P prints and S saves. Without it, F3 saves, and F5, F4 and F6 call
        /// the Iniciar, CancelarOs and ImportarOrcamento button handlers with null sender and args.
        /// </summary>
        private void TelaOrdemDeServico_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.Equals(Keys.Escape))
                Close();

            if(e.Control)
            {
                switch(e.KeyCode)
                {
                    case Keys.P:
                        ImprimirOs();
                        break;
                    case Keys.S:
                        // Ctrl+S and F3 reach the same SalvarOS(true) call.
                        SalvarOS(true);
                        break;
                }
            }
            else
            {
                switch(e.KeyCode)
                {
                    case Keys.F5:
                        buttonIniciar_Click(null,null);
                        break;
                    case Keys.F3:
                        SalvarOS(true);
                        break;
                    case Keys.F4:
                        buttonCancelarOs_Click(null, null);
                        break;
                    case Keys.F6:
                        buttonImportarOrcamento_Click(null, null);
                        break;
                }
            }
        }
                
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonPesquisarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormPesquisarCliente(true);
                form.ShowDialog();

                // Only a chosen client replaces the current one; otherwise the screen stays as it
                // was.
                if(form.ClienteSelecionado != null)
                {
                    // The stored characteristic id belongs to the previous client, so it is
                    // cleared before ParseClienteTela. Otherwise ParseClienteTela would try to
                    // reselect it from the new client's list.
                    if(!string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdPessoaCaracteristica))
                    {
                        ServicoAtual.OrdemDeServico.IdPessoaCaracteristica = null;
                    }

                    ParseClienteTela(form.ClienteSelecionado);
                }
                form.Dispose();
            }
            catch(Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Shared by search, creation and editing, so every client change resets the characteristic
        /// view, updates IdCliente and disables the buttons in the same way.
        /// </summary>
        private void ParseClienteTela(ClienteSelecionado cliente)
        {
            try
            {
                ServicoAtual.ClienteSelecionado = cliente;

                textBoxCliente.Text = ServicoAtual?.ClienteSelecionado?.Pessoa?.RazaoSocial;
                var telefone = ServicoAtual?.ClienteSelecionado?.Pessoa?.Telefone;
                // A phone equal to "(  )" is an empty mask and is shown as "Sem telefone", the
                // same as null or empty.
                labelTelefoneCliente.Text = telefone != null && !telefone.IsEmpty() && !telefone.Equals("(  )")
                    ? telefone
                    : "Sem telefone";

                var email = ServicoAtual?.ClienteSelecionado?.Pessoa?.Email;
                labelEmailCliente.Text = !email.IsEmpty() ? email : "Nenhum e-mail";
                toolTip1.SetToolTip(labelEmailCliente, labelEmailCliente.Text);

                var rpEndereco = ServicoAtual?.ClienteSelecionado?.PessoaEndereco;
                if(rpEndereco != null)
                {
                    // A missing Numero is shown as "SN", while other null parts print as empty
                    // text. For example, Logradouro "Rua A", Numero null and Bairro "Centro" start
                    // as "Rua A,SN - Centro,".
                    labelEnderecoCliente.Text =
                        $"{rpEndereco.Logradouro},{(rpEndereco.Numero ?? "SN")} - {rpEndereco.Bairro},{rpEndereco.Municipio} - {rpEndereco.UF} , {rpEndereco.CEP}";
                }
                else
                {
                    labelEnderecoCliente.Text = "Endereço não informado";
                }

                toolTip1.SetToolTip(labelEnderecoCliente, labelEnderecoCliente.Text);

                var foto = ServicoAtual?.ClienteSelecionado?.Pessoa?.Foto;
                // Foto holds a base64 image; an empty value falls back to the placeholder
                // resource.
                pictureBoxFotoCliente.Image = !foto.IsEmpty()
                    ? ImageUtil.ImageUtil.FromBase64(foto)
                    : Properties.Resources.IconFotoSemFoto;

                //Atualizando a grid de chatacteristicas
                CarregarCaracteristicasCliente(true);
                // When the order already points to a characteristic, it is reselected from the
                // list just reloaded. If no entry has that id, nothing is selected.
                if(!string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdPessoaCaracteristica))
                {
                    var caracteristica =
                        _caracteristicasExibicao.FirstOrDefault(n =>
                            n.IdPessoaCaracteristica.Equals(ServicoAtual?.OrdemDeServico?.IdPessoaCaracteristica));
                    if(caracteristica != null)
                    {
                        ParseCaracteristicaSelecionadaTela(caracteristica);
                    }
                }
                else
                {
                    // With no linked characteristic, the first tab and the characteristics list
                    // page are shown so the user can pick one.
                    xtraTabControlCaracteristica.SelectedTabPageIndex = 0;
                    xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageCaracteristicas;
                }

                buttonEditarCliente.Visible = true;
                buttonInfoCli.Visible = true;
                xtraTabControlCaracteristicas.Visible = true;
                labelSelecionarCaracteristicas.Visible = false;
                
                // IdCliente follows the new client and becomes null when the client has no
                // PessoaCliente.
                if(ServicoAtual?.OrdemDeServico != null)
                {
                    ServicoAtual.OrdemDeServico.IdCliente = cliente?.PessoaCliente?.IdCliente;
                }

                // Any client change clears StatusBotaoFinalizar and styles the start and print
                // buttons as disabled.
                StatusBotaoFinalizar = false;
                Estilo.Estilo.BtnDesativado(buttonIniciar);
                Estilo.Estilo.BtnDesativado(buttonImprimir);
            }
            catch(Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }


        private void buttonInfoCli_Click(object sender, EventArgs e)
        {
            if(ServicoAtual?.ClienteSelecionado != null)
            {
                var form = new FormPerfilCliente(ServicoAtual?.ClienteSelecionado);
                form.Abrir(this);
            }
        }

        private void buttonNovoCliente_Click(object sender, EventArgs e)
        {
            // A non-null ClienteAtual left by the registration dialog is applied to the screen.
            var form = new CadastroDeCliente(true);
            form.ShowDialog();
            if(form.ClienteAtual != null)
            {
                ParseClienteTela(form.ClienteAtual);
            }

            form.Dispose();
        }

        private void buttonEditarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs a current client; without one the click does nothing.
                if(ServicoAtual?.ClienteSelecionado == null) return;

                var form = new CadastroDeCliente(ServicoAtual.ClienteSelecionado, false);
                form.ShowDialog();

                if(form.ClienteAtual != null)
                {
                    ParseClienteTela(form.ClienteAtual);
                }

                form.Dispose();
            }
            catch(Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void buttonConfiguracaoCaracteristica_Click(object sender, EventArgs e)
        {
            // Whatever the dialog leaves in CaracteristicasHabilitadas is serialized to JSON,
            // stored in the configuration, written to the configuration file and then applied to
            // the form.
            var configForm = new FormConfigurarCaracteristicas(CaracteristicasHabilitadas);
            configForm.Abrir(this);
            ConfiguracaoSistema._configuracoes.CaracteristicasHabilitadas =
                Newtonsoft.Json.JsonConvert.SerializeObject(CaracteristicasHabilitadas);
            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            AplicarCaracteristicas();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormOrdemDeServico_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When _descartarAlteracoes is set, any answer but Yes cancels the close and skips all
            // of the cleanup below.
            if(_descartarAlteracoes)
                if(MessageBoxPDV.Pergunta("Descartar alterações?") != System.Windows.Forms.DialogResult.Yes)
                    e.Cancel = true;

            if(!e.Cancel)
            {
                // A linked VendasOrcamento is marked unused when it is baixado or cancelled, or
                // when it still has uncancelled products without IdOrdemDeServicoProduto. For
                // example, two products where one has no such id give qtdSemOS 1, so the record is
                // released.
                if(ServicoAtual?.VendasOrcamento?.Count > 0)
                {
                    foreach(var vo in ServicoAtual.VendasOrcamento)
                    {
                        var qtdSemOS = 0;

                        if(ServicoAtual?.Produtos?.Count > 0)
                        {
                            qtdSemOS = ServicoAtual.Produtos.Where(x =>
                                    x.IdVendasOrcamento == vo.idVendasOrcamento && string.IsNullOrEmpty(x.IdOrdemDeServicoProduto) &&
                                    !x.Cancelado)
                                .Count();
                        }

                        if(vo.Baixado || vo.Cancelado || qtdSemOS > 0)
                        {
                            vo.MarcarUso(false);
                        }
                    }
                }

                if(ServicoAtual?.Produtos?.Count > 0)
                {
                    foreach(var prod in ServicoAtual?.Produtos)
                    {
                        if(prod.IdVendasOrcamento != null)
                        {
                            // For an order never saved (no IdOrdemDeServico), each product's
                            // VendasOrcamento is loaded by id and also marked unused.
                            if(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico == null)
                            {
                                VendasOrcamento vo = new VendasOrcamento().GetId(prod.IdVendasOrcamento);
                                if(vo != null)
                                    vo.MarcarUso(false);
                            }
                        }

                        // A product not saved to the order gets a ProdutoQtd movement when the
                        // order has a DataInicio and the product is not cancelled. The movement
                        // carries its quantity and grade, and its description names the order
                        // number.
                        if(string.IsNullOrEmpty(prod.IdOrdemDeServicoProduto))
                            if(ServicoAtual?.OrdemDeServico?.DataInicio != null)
                            {
                                if(!prod.Cancelado)
                                {
                                    new ProdutoQtd
                                    {
                                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                        Descricao =
                                            $"Produto removido da ordem de Serviço Nº{ServicoAtual.OrdemDeServico.Numero}",
                                        DataMovimentacao = DateTime.Now,
                                        IdProduto = prod.IdProduto,
                                        Qtd = prod.Quantidade,
                                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                        IdProdutoGrade = prod?.idProdutoGrade
                                    }.Post(true);
                                }
                            }
                    }
                }

                // An order that is neither finalized nor cancelled is marked unused. If
                // OrdemDeServico is null, both comparisons are false and this step is skipped.
                if(ServicoAtual?.OrdemDeServico?.Finalizado == false && ServicoAtual?.OrdemDeServico?.Cancelado == false)
                {
                    ServicoAtual.OrdemDeServico.MarcarUso(false);
                    ControleServico.LimparBackup();
                }

                // Every close that is not cancelled clears the backup.
                ControleServico.LimparBackup();
            }
        }

        private void buttonAdicionarVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless every required field passes.
                if(!ValidarVeiculo())
                {
                    return;
                }

                // An already selected vehicle characteristic is updated with Put. A null selection
                // or a non-vehicle type leads to a new characteristic sent with Post, which
                // replaces _caracteristicaSelecionada.
                if(_caracteristicaSelecionada != null && _caracteristicaSelecionada.Tipo == TipoCaracteristica.Veiculo)
                {
                    // IdPessoa is set from the current client, so an edited vehicle is stored
                    // under that client.
                    _caracteristicaSelecionada.IdPessoa = ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa;
                    _caracteristicaSelecionada.Tipo = TipoCaracteristica.Veiculo;
                    _caracteristicaSelecionada.Placa = textBoxPlaca.Text.Trim();
                    _caracteristicaSelecionada.Renavam = textBoxRenavam.Text.Trim();
                    _caracteristicaSelecionada.Cor = textBoxCorCarro.Text.Trim();
                    _caracteristicaSelecionada.Observacao = richTextBoxObsVeiculo.Text.Trim();
                    _caracteristicaSelecionada.Marca = textBoxMarcaVeiculo.Text.Trim();
                    _caracteristicaSelecionada.IdImagem = _imagemSelecionada?.idImagens;
                    _caracteristicaSelecionada.Modelo = textBoxModeloVeiculo.Text.Trim();

                    _caracteristicaSelecionada.Put();
                }
                else
                {
                    _caracteristicaSelecionada = new PessoaCaracteristica
                    {
                        IdPessoa = ServicoAtual.ClienteSelecionado.Pessoa.IdPessoa,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        DataHora = DateTime.Now,
                        Tipo = TipoCaracteristica.Veiculo,
                        Placa = textBoxPlaca.Text.Trim(),
                        Renavam = textBoxRenavam.Text.Trim(),
                        Cor = textBoxCorCarro.Text.Trim(),
                        Observacao = richTextBoxObsVeiculo.Text.Trim(),
                        Marca = textBoxMarcaVeiculo.Text.Trim(),
                        Modelo = textBoxModeloVeiculo.Text.Trim(),
                        IdImagem = _imagemSelecionada?.idImagens
                    };

                    _caracteristicaSelecionada.Post();
                }

                // The selection and panel are cleared so the next add starts a new vehicle. The
                // list is then reloaded to show the saved one.
                _caracteristicaSelecionada = null;

                panelFormularioVeiculo.Controls.Resetar();
                CarregarCaracteristicasCliente(true);
            }
            catch(Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Checks every field instead of stopping at the first error, so each failing field's label
        /// gets a message. Focus goes to the first failure in the order placa, modelo, marca, cor.
        /// </summary>
        private bool ValidarVeiculo()
        {
            try
            {
                var retorno = true;

                Control focusErro = null;

                panelFormularioVeiculo.Controls.Limpar();

                // Emptiness is tested on the untrimmed text. A placa of only spaces therefore
                // passes this test and is then rejected or accepted by ValidaVeiculo.Placa on the
                // trimmed value.
                if(string.IsNullOrEmpty(textBoxPlaca.Text))
                {
                    labelPlaca.Exibir("Preencha este campo");
                    retorno = false;
                    focusErro = textBoxPlaca;
                }
                else if(!ValidaVeiculo.Placa(textBoxPlaca.Text.Trim()))
                {
                    labelPlaca.Exibir("Placa inválida");
                    retorno = false;
                    focusErro = textBoxPlaca;
                }

                if(string.IsNullOrEmpty(textBoxModeloVeiculo.Text))
                {
                    labelModeloVeiculo.Exibir("Preencha este campo");
                    retorno = false;
                    if(focusErro == null) focusErro = textBoxModeloVeiculo;
                }

                if(string.IsNullOrEmpty(textBoxMarcaVeiculo.Text))
                {
                    labelMarcaVeiculo.Exibir("Preencha este campo");
                    retorno = false;
                    if(focusErro == null) focusErro = textBoxMarcaVeiculo;
                }

                if(string.IsNullOrEmpty(textBoxCorCarro.Text))
                {
                    labelCorCarro.Exibir("Preencha este campo");
                    retorno = false;
                    if(focusErro == null) focusErro = textBoxCorCarro;
                }

                focusErro?.Focus();

                return retorno;
            }
            catch(Exception exception)
            {
                LogPdv.Instance.Error(exception);
                // An exception counts as invalid, so the caller saves nothing.
                return false;
            }
        }
    }
}
