/*
 * Runs the transport and recipient parts of a standalone NF-e form. Volumes are kept in a list
 * shown in a DevExpress grid and are added, edited and removed through a capture dialog. The
 * carrier and vehicle come from search dialogs and are shown in text boxes. The freight and
 * other-expenses totals are split across the product lines in proportion to their value, and
 * picking a recipient sets its IE, the transfer switch and each product's CFOP. Volume changes all
 * end in FormatarGridVolumes, which either lays out the grid or hides it and clears transp.vol.
 * Most methods catch exceptions and only log them.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas;
using OBTETIX.Util.Extendidos;
using OBTETIX.Telas.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
#pragma warning disable 612
#pragma warning disable 114
#pragma warning disable 109
#pragma warning disable 472

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// Shows the volume grid when listVolume has items, and otherwise hides it and shows the
        /// "no volume" label; add, edit and remove all call it afterwards.
        /// </summary>
        private void FormatarGridVolumes()
        {
            try
            {

                // A null listVolume makes this comparison false, so a null list is handled the
                // same way as an empty one.
                if (listVolume?.Count > 0)
                {
                    gridViewVolumes.OcultarColunas();
                    gridViewVolumes.BloquearEdicao();

                    // The remove button is added only while the grid has no repository items, so
                    // later calls do not add a second button column.
                    if (gridControlVolumes.RepositoryItems?.Count <= 0)
                        gridControlVolumes.AddButton(gridViewVolumes, RemoverVolume, ButtonPredefines.Glyph, null, 30, null, OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox);


                    gridControlVolumes.Visible = true;
                    gridViewVolumes.Columns["esp"].VisibleIndex = 1;
                    gridViewVolumes.Columns["nVol"].VisibleIndex = 2;
                    gridViewVolumes.Columns["pesoL"].VisibleIndex = 3;
                    // The last column is placed fourth and is the only column explicitly set as
                    // editable here.
                    gridViewVolumes.Columns.Last().VisibleIndex = 4;
                    gridViewVolumes.Columns.Last().OptionsColumn.AllowEdit = true;

                    gridViewVolumes.Columns["esp"].Caption = "Espécie";
                    gridViewVolumes.Columns["nVol"].Caption = "Número";
                    gridViewVolumes.Columns["pesoL"].Caption = "Peso Líquido";

                }
                else
                {
                    gridControlVolumes.Visible = false;
                    labelNenhumVolumeIncluido.Visible = true;

                    // With no volumes left, the NF-e's transport volume array is cleared so the
                    // document no longer carries the removed entries.
                    if (nfeProc.NFe.infNFe.transp != null)
                        nfeProc.NFe.infNFe.transp.vol = null;

                }
                gridViewVolumes.RefreshData();

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Shared by the grid's remove button and the Delete key; it acts on the focused row and
        /// asks for confirmation before removing it.
        /// </summary>
        private void RemoverVolume(object sender, EventArgs e)
        {
            try
            {
                vol item = (vol)gridViewVolumes.GetFocusedRow();

                // No row is focused, for example when the grid is empty, so there is nothing to
                // remove.
                if (item == null) return;

                if (MessageBoxPDV.Pergunta("Deseja realmente remover o volume N° " + item.nVol + "?") == System.Windows.Forms.DialogResult.Yes)
                {
                    listVolume.Remove(item);
                    FormatarGridVolumes();
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void labelAddVolume_Click(object sender, EventArgs e)
        {
            AdicionarVolume();
        }

        /// <summary>
        /// Opens the volume capture dialog and appends its result; a null _volume after the dialog
        /// closes means nothing is added.
        /// </summary>
        private void AdicionarVolume()
        {
            try
            {
                CapturarVolume capArm = new CapturarVolume();
                capArm.ShowDialog();

                if (capArm._volume != null)
                {
                    // The list is created on the first added volume, because it may still be null
                    // at this point.
                    if (listVolume == null)
                        listVolume = new List<vol>();

                    listVolume.Add(capArm._volume);
                    // The DataSource is reassigned each time so the grid is bound even when the
                    // list was only just created.
                    gridControlVolumes.DataSource = listVolume;

                    gridViewVolumes.RefreshData();
                    FormatarGridVolumes();
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// A double-click opens the same capture dialog with the focused volume; only the grid is
        /// refreshed afterwards, and listVolume itself is not changed here.
        /// </summary>
        private void gridViewVolumes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    vol item = (vol)gridViewVolumes.GetFocusedRow();
                    if (item != null)
                    {
                        CapturarVolume capArm = new CapturarVolume(item);
                        capArm.ShowDialog();

                        if (capArm._volume != null)
                        {
                            FormatarGridVolumes();
                        }
                    }
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void labelSelecionarTransportador_Click(object sender, EventArgs e)
        {
            try
            {
                SelecionarTransportadora();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void labelCadastrarTransportador_Click(object sender, EventArgs e)
        {
            // Opens the carrier registration screen through Abrir with this form as owner; nothing
            // is read back from it.
            CadastroDeTrasportadora form = new CadastroDeTrasportadora(true);
            form.Abrir(this);
        }

        private void labelSelecionarVeiculo_Click(object sender, EventArgs e)
        {
            SelecionarVeiculo();
        }

        /// <summary>
        /// Builds veicTransp from the chosen vehicle and shows it as "plate - RNTC - UF"; closing
        /// the dialog without a choice leaves the current vehicle unchanged.
        /// </summary>
        private void SelecionarVeiculo()
        {
            try
            {
                FormSelecionarVeiculo form = new FormSelecionarVeiculo();
                form.ShowDialog();

                if (form.VeiculoSelecionado == null)
                    return;

                // Each value is trimmed, and a blank RNTC is stored as null rather than as an
                // empty string.
                veicTransp = new veicTransp()
                {
                    placa = form.VeiculoSelecionado.Placa.Trim(),
                    RNTC = string.IsNullOrEmpty(form.VeiculoSelecionado.RNTC.Trim()) ? null : form.VeiculoSelecionado.RNTC.Trim(),
                    UF = form.VeiculoSelecionado.UF.Trim(),
                };

                // Example: plate "ABC1234", RNTC null and UF "SP" give the text "ABC1234 -  - SP".
                textBoxPlacaTransportador.Text = veicTransp?.placa + " - " + veicTransp?.RNTC?.Trim() + " - " + veicTransp?.UF;


            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// The vehicle group is enabled only after a carrier is chosen; a cancelled search returns
        /// before the dialog is disposed.
        /// </summary>
        private void SelecionarTransportadora()
        {
            try
            {
                FormPesquisarTransporte form = new FormPesquisarTransporte(false);
                form.ShowDialog();

                if (form.TransportadoraSelecionada == null)
                    return;

                groupBoxVeiculo.Enabled = true;
                transportadoraSelecionada = form.TransportadoraSelecionada;
                // PreencherTransporte runs first, and then ParseTransporteTela reads
                // nfeProc.NFe.infNFe.transp to fill the screen.
                PreencherTransporte();
                ParseTransporteTela();
                form.Dispose();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Copies the NF-e's transport data into the carrier fields, the vehicle text and the
        /// volume grid.
        /// </summary>
        private void ParseTransporteTela()
        {
            try
            {
                // When _NFeAvulsaProc is set, the volumes and vehicle are taken from the NF-e;
                // otherwise the values already in the fields are kept.
                listVolume = _NFeAvulsaProc != null ? nfeProc.NFe.infNFe.transp.vol : listVolume;
                veicTransp = _NFeAvulsaProc != null ? nfeProc.NFe.infNFe.transp.veicTransp : veicTransp;

                // The screen is filled only when a freight mode is set and it is not mfSemFrete;
                // in other cases the controls are left as they are.
                if (nfeProc.NFe.infNFe.transp?.modFrete != null)
                {
                    if (nfeProc.NFe.infNFe.transp?.modFrete != ModalidadeFrete.mfSemFrete)
                    {
                        comboBoxModFrete.SelectedValue = nfeProc.NFe.infNFe.transp?.modFrete ?? ModalidadeFrete.mfSemFrete;

                        textBoxRazaoSocialTransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.xNome;
                        textBoxCNPJCPFTransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.CNPJ ?? nfeProc.NFe.infNFe.transp.transporta?.CPF;
                        textBoxIETransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.IE.ApenasLetrasENumeros();
                        textBoxLogradouroTransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.xEnder;

                        textBoxMunicipioTransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.xMun;
                        textBoxUFTransportador.Text = nfeProc.NFe.infNFe.transp.transporta?.UF;
                        // This placeholder text stays only if no vehicle is present.
                        textBoxPlacaTransportador.Text = "Veículo não informado";

                        if (veicTransp != null)
                        {
                            textBoxPlacaTransportador.Text = veicTransp?.placa + " - " + veicTransp?.RNTC + " - " + veicTransp?.UF;

                        }

                        if (listVolume?.Count > 0)
                        {
                            gridControlVolumes.Visible = true;
                            labelNenhumVolumeIncluido.Hide();

                            gridControlVolumes.DataSource = listVolume;
                            FormatarGridVolumes();
                        }
                        else
                        {
                            gridControlVolumes.Visible = false;
                            labelNenhumVolumeIncluido.Visible = true;
                        }

                    }
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Splits numericTotaisFrete across the products in proportion to each line's VUnit*Qtd,
        /// and then recomputes VTotal for each line.
        /// </summary>
        private void AplicarFrete()
        {
            try
            {
                if (listaProdutos?.Count > 0)
                {
                    if ((ModalidadeFrete)comboBoxModFrete.SelectedValue != ModalidadeFrete.mfSemFrete)
                    {
                        decimal toltalFrete = numericTotaisFrete.Value;

                        var totalProdutos = listaProdutos?.Sum(x => x.VUnit * x.Qtd);

                        foreach (var item in listaProdutos)
                        {
                            decimal totalItem = item.VUnit * item.Qtd;
                            // A zero product total makes this division throw, and the catch below
                            // only logs the exception.
                            var participacao = totalItem / totalProdutos;
                            var valorFrete = participacao * toltalFrete;
                            item.VFrete = Valor.Arredondar(valorFrete, 2);
                            item.VTotal = (((item.VUnit * item.Qtd) - item.VDesc) + item.VOutro + (item.VFrete)) ?? 0;
                        }

                        var totalRateioItem = listaProdutos?.Sum(x => x.VFrete);
                        decimal frete = totalRateioItem ?? 0;
                        // Example: three lines of 100 and a freight of 10 give 3.33 each, a sum of
                        // 9.99, and a remainder of 0.01.
                        decimal totalRestante = toltalFrete - frete;

                        if (totalRestante != 0 && listaProdutos.Count > 0)
                        {
                            // The rounding remainder goes to the line with the highest VTotal; on
                            // a tie, OrderByDescending keeps the first such line in list order.
                            listaProdutos.OrderByDescending(x => x.VTotal).First().VFrete += totalRestante;
                        }

                        PreencherDetalhes();
                    }
                    else
                    {
                        // With no freight selected, every line's VFrete is set to zero and its
                        // total is recomputed.
                        foreach (var item in listaProdutos)
                        {
                            decimal aux = 0;
                            item.VFrete = aux;
                            item.VTotal = (((item.VUnit * item.Qtd) - item.VDesc) + item.VOutro + (item.VFrete)) ?? 0;
                        }

                        PreencherDetalhes();
                    }
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Splits numericTotaisOutrasDespesas by each line's current VTotal, which already includes
        /// its freight and any earlier VOutro.
        /// </summary>
        private void PreencherVOutros()
        {
            try
            {
                if (listaProdutos.Count > 0)
                {

                    decimal totalOutros = numericTotaisOutrasDespesas.Value;

                    // The base is summed once before the loop, so every line's share uses the
                    // totals as they were before this pass changed them.
                    decimal totalProdutos = listaProdutos.Sum(x => x.VTotal);

                    foreach (var item in listaProdutos)
                    {

                        // When the product total is zero, every line gets zero instead of dividing
                        // by zero.
                        if (totalProdutos > 0)
                        {
                            item.VOutro = Valor.Arredondar((item.VTotal / totalProdutos) * totalOutros, 2);
                        }
                        else
                        {
                            item.VOutro = 0;
                        }

                        item.VTotal =
                          (((item.VUnit * item.Qtd) - item.VDesc) + item.VOutro + item.VFrete) ?? 0;

                    }

                    var totalRateio = listaProdutos.Sum(x => x.VOutro);

                    // Whatever rounding leaves over is added to the line with the highest VTotal,
                    // in the same way as the freight remainder.
                    decimal? enmaisOutra = totalOutros - totalRateio;

                    if (enmaisOutra != 0 && listaProdutos.Count > 0)
                    {
                        listaProdutos.OrderByDescending(x => x.VTotal).First().VOutro += (enmaisOutra);
                    }

                    PreencherDetalhes();
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// The Delete key runs the same confirmed removal as the grid's button.
        /// </summary>
        private void gridControlVolumes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
            {
                RemoverVolume(sender, e);
            }
        }

        private void labelSelecionarDestinatario_Click(object sender, EventArgs e)
        {
            SelecionarDestinatario();
        }

        /// <summary>
        /// Picks a recipient, sets its IE on the NF-e, re-checks whether a transfer is allowed,
        /// refreshes the CFOPs and redraws the recipient fields.
        /// </summary>
        private void SelecionarDestinatario()
        {
            try
            {
                // The IE-exempt state is read before the dialog opens and is passed on to
                // ParseDestinatarioTela.
                var isIsentoIE = checkBoxIsentoIE.Checked;
                var selecionado = false;

                FormPesquisarPessoa formPesquisa = new FormPesquisarPessoa();
                formPesquisa.ShowDialog();

                if (formPesquisa.PessoaSelecionada?.pessoa != null)
                {
                    // A person whose CNPJ/CPF holds no digits is rejected before any state is
                    // changed.
                    if (string.IsNullOrEmpty(formPesquisa.PessoaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                    {
                        MessageBoxPDV.Show($"CPF/CNPJ do destinatário selecionado está vazio!{"\n\n"}{"\n"}Favor verificar o cadastro!", "Selecionar Destinatário");
                        return;
                    }

                    destinatarioSelecionado = formPesquisa.PessoaSelecionada;
                    selecionado = true;

                    // For an existing document, choosing a recipient marks it as changed.
                    if (!NovoCadastro)
                        Alterado = true;

                    if (nfeProc.NFe.infNFe.dest != null)
                    {
                        // An 11-character document is a CPF. Its IE is kept only when the client
                        // lookup flags a rural producer; otherwise the IE is set to empty.
                        if (destinatarioSelecionado?.pessoa?.CNPJ_CPF?.ApenasLetrasENumeros()?.Length == 11)
                        {
                            if (new PessoaCliente().GetCnpj(destinatarioSelecionado?.pessoa?.CNPJ_CPF?.ApenasLetrasENumeros())?.ProdutorRural == true)
                            {
                                nfeProc.NFe.infNFe.dest.IE = destinatarioSelecionado?.pessoa?.InscricaoEstadual?.ApenasLetrasENumeros();
                            }
                            else
                            {
                                nfeProc.NFe.infNFe.dest.IE = "";
                            }
                        }
                        else
                        {

                            // For any other length, the registered IE is copied, and a non-empty
                            // IE marks the recipient as an ICMS contributor.
                            nfeProc.NFe.infNFe.dest.IE = destinatarioSelecionado?.pessoa?.InscricaoEstadual?.ApenasLetrasENumeros();

                            if (!string.IsNullOrEmpty(nfeProc.NFe.infNFe.dest.IE))
                                nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;

                        }

                    }

                    var transferir = ValidarTransferencia(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa, formPesquisa.PessoaSelecionada?.pessoa);

                    toggleSwitchTransferencia.Enabled = transferir;

                    // A switch that was on is turned off when the new recipient does not allow a
                    // transfer; a switch that was off is left off.
                    if (toggleSwitchTransferencia.IsOn)
                        toggleSwitchTransferencia.IsOn = transferir;

                    if (listaProdutos != null)
                    {
                        foreach (var item in listaProdutos)
                        {
                            // The CFOP of each product is filled in again after the recipient
                            // changes, and the grid is then refreshed.
                            PreencherCfop(item);
                        }

                        gridControlProdutos.RefreshDataSource();
                    }


                    ParseDestinatarioTela(isIsentoIE, selecionado);
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Erro(erro.Message);
            }
        }

        private void CadastrarDestinatario()
        {
            try
            {

                // A normal outbound NF-e opens supplier registration; any other purpose or
                // operation type opens client registration.
                if ((FinalidadeNFe)comboBoxFinalidade.SelectedValue == FinalidadeNFe.fnNormal && (TipoNFe)comboBoxTipoOperacao.SelectedValue == TipoNFe.tnSaida)
                {
                    CadastrarFornecedor();
                }
                else
                {
                    CadastrarCliente();
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void CadastrarFornecedor()
        {
            try
            {

                // The registration dialog is modal and is disposed once it closes; nothing is read
                // back from it.
                OBTETIX.Telas.Cadastros.CadFornecedor.CadastroDeFornecedor form = new OBTETIX.Telas.Cadastros.CadFornecedor.CadastroDeFornecedor();
                form.ShowDialog();
                form.Dispose();

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void CadastrarCliente()
        {
            try
            {

                CadastroDeCliente form = new CadastroDeCliente(false);
                form.ShowDialog();
                form.Dispose();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void labelCadastrarDestinatario_Click(object sender, EventArgs e)
        {
            try
            {
                CadastrarDestinatario();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
    }
}
