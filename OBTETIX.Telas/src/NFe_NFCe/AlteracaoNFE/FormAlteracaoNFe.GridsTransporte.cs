/*
 * Handles the products, duplicates, volumes and freight parts of the NF-e alteration form, all
 * built on DevExpress grids and Windows Forms controls. Products are read from
 * listaProdutosDaNota, converted by ProdutoService and shown through gridViewProdutos, either in
 * full or filtered by the search box. Volumes live in listVolume, and the add, edit and remove
 * actions all end by calling FormatarGridVolumes to redraw that grid. The freight mode chosen in
 * the combo is stored in transportadoraSelecionada and in nFeProc, and ParseTransporteTela turns
 * that state into enabled or cleared controls. AplicarFrete spreads the freight value over the
 * note items and then rebuilds the products and totals.
 */
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        /// <summary>
        /// Runs for each cell the product grid styles and acts only on the Qtd column. It looks up
        /// the row's unit in listaProdutoUnidade and builds a numeric format from that unit's
        /// CasasDecimais. For example, a unit with CasasDecimais 3 gives "N3", so 1.5 is shown as
        /// 1.500. If the unit is not in the list, or the list is null, the format string is left as
        /// it was.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var linha = (OBTETIX.Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetRow(e.RowHandle);
            if (e.Column.FieldName.Equals("Qtd"))
            {
                e.Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                if (listaProdutoUnidade?.Any(a => a.Unidade.Equals(linha.Unid)) == true)
                {
                    // Any has already matched on the same predicate, so FirstOrDefault finds an
                    // entry here. A null CasasDecimais would give plain "N".
                    e.Column.DisplayFormat.FormatString = $"N{listaProdutoUnidade.FirstOrDefault(a => a.Unidade.Equals(linha.Unid))?.CasasDecimais}";
                }
            }
        }
        /// <summary>
        /// Filters the note's items on every keystroke and rebinds the grid to the matches only;
        /// the listaProdutos field is left untouched.
        /// </summary>
        private void textBoxBuscarProdutos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var pesquisar = this.textBoxBuscarProdutos.Text;
                // An item matches when its description contains the text (a case-sensitive match),
                // or when its code or its item number equals the text exactly. Empty text is
                // contained in every description, so clearing the box shows all items again. A
                // null xProd throws here, and the catch below logs it.
                var listaPesquisa = this.listaProdutosDaNota.Where(n => (n.prod.xProd).Contains(pesquisar) ||
                                                                        n.prod.cProd.Equals(pesquisar) ||
                                                                        n.nItem.ToString().Equals(pesquisar)
                                                       ).ToList();
                if (listaPesquisa?.Count > 0)
                {
                    this.gridControlProdutos.Visible = true;
                    this.labelNadaEncontradoProduto.Visible = false;
                    // The filtered det items go through the same conversion as the full list, so
                    // the grid always gets ProdutosNotas rows and the column names used in
                    // FormatarGridProdutos exist.
                    this.gridControlProdutos.DataSource = (new ProdutoService()).ParseListaDetParaListaProdutosNotas(listaPesquisa);
                    this.FormatarGridProdutos();
                }
                else
                {
                    this.gridControlProdutos.Visible = false;
                    this.labelNadaEncontradoProduto.Visible = true;
                    // The "nothing found" label shows the searched text in quotes, e.g. Nada
                    // encontrado para: "abc".
                    this.labelNadaEncontradoProduto.Text = $"Nada encontrado para: \"{pesquisar}\"";
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds listaProdutos from every item of the note and binds it to the grid. The
        /// pesquisar argument is used only in the empty-list message, so with the default null the
        /// label ends in empty quotes.
        /// </summary>
        private void DatasourceGridProdutos(string pesquisar = null)
        {
            try
            {
                this.listaProdutos = (new ProdutoService()).ParseListaDetParaListaProdutosNotas(this.listaProdutosDaNota);
                if (listaProdutos?.Count > 0)
                {
                    this.gridControlProdutos.Visible = true;
                    this.labelNadaEncontradoProduto.Visible = false;
                    this.gridControlProdutos.DataSource = this.listaProdutos;
                    this.FormatarGridProdutos();
                }
                else
                {
                    this.gridControlProdutos.Visible = false;
                    this.labelNadaEncontradoProduto.Visible = true;
                    this.labelNadaEncontradoProduto.Text = $"Nada encontrado para: \"{pesquisar}\"";
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies the product grid layout after each rebinding. Columns are looked up by field
        /// name, so a property missing from ProdutosNotas makes the indexer return null and throws.
        /// The catch then logs it, and every step after that point is skipped.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                this.gridViewProdutos.BloquearEdicao();
                this.gridViewProdutos.OcultarColunas();
                var fonteArialReduzida = new Font("Arial", 10);
                // Setting VisibleIndex in DevExpress both shows a column and places it. This gives
                // the order item, code, description, EAN, NCM, unit, quantity, prices, discount,
                // surcharge, total and CFOP. IdProduto gets a caption and font but no position
                // here.
                this.gridViewProdutos.Columns["NItem"].VisibleIndex = 1;
                this.gridViewProdutos.Columns["CodigoProduto"].VisibleIndex = 2;
                this.gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = 3;
                this.gridViewProdutos.Columns["EAN"].VisibleIndex = 4;
                this.gridViewProdutos.Columns["NCM"].VisibleIndex = 5;
                this.gridViewProdutos.Columns["Unid"].VisibleIndex = 6;
                this.gridViewProdutos.Columns["Qtd"].VisibleIndex = 7;
                this.gridViewProdutos.Columns["ValorUnitario"].VisibleIndex = 8;
                this.gridViewProdutos.Columns["ValorDesconto"].VisibleIndex = 9;
                this.gridViewProdutos.Columns["ValorAcrescimo"].VisibleIndex = 10;
                this.gridViewProdutos.Columns["ValorTotal"].VisibleIndex = 11;
                this.gridViewProdutos.Columns["CFOP"].VisibleIndex = 12;
                this.gridViewProdutos.Columns["NItem"].Caption = "N.Item";
                this.gridViewProdutos.Columns["CodigoProduto"].Caption = "Código";
                this.gridViewProdutos.Columns["IdProduto"].Caption = "Código";
                this.gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                this.gridViewProdutos.Columns["NItem"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["CodigoProduto"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["IdProduto"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["DescricaoProduto"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["EAN"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["NCM"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["Unid"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["Qtd"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["ValorDesconto"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["ValorAcrescimo"].AppearanceCell.Font = fonteArialReduzida;
                this.gridViewProdutos.Columns["CFOP"].AppearanceCell.Font = fonteArialReduzida;
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Formats the duplicate (installment) grid. Editing is blocked for the whole view first,
        /// and then re-enabled on the due date and value columns. Only those two cells stay
        /// editable, and the number column stays read-only.
        /// </summary>
        private void FormatarGridDuplicatas()
        {
            try
            {
                this.gridViewDuplicatas.BloquearEdicao();
                this.gridViewDuplicatas.OcultarColunas();
                this.gridViewDuplicatas.FontePadrao(new Font("Arial", 10));
                this.gridViewDuplicatas.Columns["nDup"].VisibleIndex = 0;
                this.gridViewDuplicatas.Columns["dVenc"].VisibleIndex = 1;
                this.gridViewDuplicatas.Columns["vDup"].VisibleIndex = 2;
                this.gridViewDuplicatas.Columns["dVenc"].OptionsColumn.AllowEdit = true;
                this.gridViewDuplicatas.Columns["vDup"].OptionsColumn.AllowEdit = true;
                this.gridViewDuplicatas.Columns["nDup"].Caption = "Nº";
                this.gridViewDuplicatas.Columns["dVenc"].Caption = "Vencimento";
                this.gridViewDuplicatas.Columns["vDup"].Caption = "Valor";
                this.gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatString = "N2";
                // Due dates are shown as day/month/year, e.g. 05/03/2024.
                this.gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatString = "dd/MM/yyyy";
                this.gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Redraws the volume grid from listVolume, or swaps it for the "no volume" label when the
        /// list is empty. A null listVolume throws on Count, and the catch logs it.
        /// </summary>
        private void FormatarGridVolumes()
        {
            try
            {
                if (listVolume.Count > 0)
                {
                    this.gridViewVolumes.OcultarColunas();
                    this.gridViewVolumes.BloquearEdicao();

                    // Adds the remove button only while the grid has no repository items, so the
                    // repeated calls from add, edit and remove do not stack extra button columns.
                    // Each click of that button goes to RemoverVolume.
                    if (this.gridControlVolumes.RepositoryItems?.Count <= 0)
                    {
                        this.gridControlVolumes.AddButton(this.gridViewVolumes, new EventHandler(RemoverVolume));
                    }
                    this.gridControlVolumes.Visible = true;
                    this.gridViewVolumes.Columns["esp"].VisibleIndex = 1;
                    this.gridViewVolumes.Columns["nVol"].VisibleIndex = 2;
                    this.gridViewVolumes.Columns["pesoL"].VisibleIndex = 3;
                    // The last column of the view is moved to position 4 and left editable while
                    // the rest stay blocked.
                    this.gridViewVolumes.Columns.Last().VisibleIndex = 4;
                    this.gridViewVolumes.Columns.Last().OptionsColumn.AllowEdit = true;
                    this.gridViewVolumes.Columns["esp"].Caption = "Espécie";
                    this.gridViewVolumes.Columns["nVol"].Caption = "Número";
                    this.gridViewVolumes.Columns["pesoL"].Caption = "Peso Líquido";
                }
                else
                {
                    this.gridControlVolumes.Visible = false;
                    this.labelNenhumVolumeIncluido.Visible = true;
                }
                // Re-reads listVolume into the view, because entries may have been added or
                // removed in place without a new DataSource.
                gridViewVolumes.RefreshData();
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes the focused volume after a Yes/No question whose default button is No, so
        /// pressing Enter keeps the volume.
        /// </summary>
        private void RemoverVolume(object sender, EventArgs e)
        {
            try
            {
                var selecionado = (NFe.Classes.Informacoes.Transporte.vol)gridViewVolumes.GetFocusedRow();
                if (selecionado != null)
                {
                    var result = MessageBoxPDV.Pergunta("Deseja realmente remover o volume N° " + selecionado?.nVol + "?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);
                    if (result.Equals(DialogResult.Yes))
                    {
                        // The focused row is the same object that is held in listVolume, so Remove
                        // finds it by reference. The redraw then hides the grid if this was the
                        // last volume.
                        this.listVolume.Remove(selecionado);
                        this.FormatarGridVolumes();
                    }
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Keeps the chosen freight mode in step with the form state and the note. The combo's
        /// SelectedValue is parsed by Enum.Parse, which accepts either the member name or its
        /// numeric text. A null SelectedValue throws, and there is no catch in this handler.
        /// </summary>
        private void comboBoxModFrete_SelectedIndexChanged(object sender, EventArgs e)
        {

            var modFrete = (NFe.Classes.Informacoes.Transporte.ModalidadeFrete)Enum.Parse(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete), comboBoxModFrete.SelectedValue.ToString());
            if (transportadoraSelecionada == null)
            {
                // A holder is created even when no transporter was picked, so the freight mode has
                // a place to live.
                transportadoraSelecionada = new TransportadoraSelecionada();
            }
            transportadoraSelecionada.modFrete = modFrete;
            // The mode is written into the note only when it already has a transport block.
            // Otherwise only the form-side holder keeps it.
            if (nFeProc?.NFe?.infNFe?.transp != null)
            {
                nFeProc.NFe.infNFe.transp.modFrete = modFrete;
            }
            // With no freight, every transport input is disabled and the freight total is forced
            // to 0. ParseTransporteTela then sees mfSemFrete, clears the transporter fields, drops
            // the selection and drops listVolume.
            if (modFrete == NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete)
            {
                this.groupBoxTransportador.Enabled = false;
                this.groupBoxVeiculo.Enabled = false;
                this.labelSelecionarTransportador.Enabled = false;
                this.labelCadastrarTransportador.Enabled = false;
                this.labelAddVolume.Enabled = false;
                this.groupBoxVolumes.Enabled = false;
                this.gridControlVolumes.Visible = false;
                this.numericTotaisFrete.Enabled = false;
                this.numericTotaisFrete.Value = 0;
                this.OcultarProdutosTotais();
                OBTETIX.ErroProvider.ErroProvider.Remover(this.groupBoxTotaisFrete);
                this.ParseTransporteTela();
            }
            else
            {
                this.groupBoxTransportador.Enabled = true;
                this.groupBoxVeiculo.Enabled = transportadoraSelecionada?.Transportadora != null;
                this.labelSelecionarTransportador.Enabled = true;
                this.labelCadastrarTransportador.Enabled = true;
                this.groupBoxVeiculo.Enabled = true;
                this.labelAddVolume.Enabled = true;
                this.groupBoxVolumes.Enabled = true;
                this.numericTotaisFrete.Enabled = true;
            }
        }

        /// <summary>
        /// Click handler for the link that adds a volume.
        /// </summary>
        private void labelAddVolume_Click(object sender, EventArgs e)
        {
            this.AdicionarVolume();
        }

        /// <summary>
        /// Opens the volume capture dialog modally and appends what it returns. A null _volume
        /// means no volume came back, and nothing changes.
        /// </summary>
        private void AdicionarVolume()
        {
            try
            {
                CapturarVolume capturas = new CapturarVolume();
                capturas.ShowDialog();
                if (capturas._volume != null)
                {
                    // The list is created on first use, because ParseTransporteTela sets it to
                    // null when freight is removed.
                    if (listVolume == null)
                    {
                        listVolume = new List<NFe.Classes.Informacoes.Transporte.vol>();
                    }
                    listVolume.Add(capturas._volume);
                    // DataSource is assigned again each time because listVolume may be a new
                    // instance created just above.
                    this.gridControlVolumes.DataSource = listVolume;
                    gridViewVolumes.RefreshData();
                    FormatarGridVolumes();
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// A double click on a row opens the capture dialog with the existing volume. No list entry
        /// is added or replaced here; the grid is only redrawn when the dialog returns a volume.
        /// </summary>
        private void gridViewVolumes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var selecionado = (NFe.Classes.Informacoes.Transporte.vol)gridViewVolumes.GetFocusedRow();
                    if (selecionado != null)
                    {
                        CapturarVolume bloquear = new CapturarVolume(selecionado);
                        bloquear.ShowDialog();
                        if (bloquear._volume != null)
                        {
                            FormatarGridVolumes();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Click handler for picking a transporter; any error from the selection flow is logged
        /// here.
        /// </summary>
        private void labelSelecionarTransportador_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelecionarTransportadora();
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the transporter registration form through ExForm.Abrir. Nothing is read back from
        /// it; the new record has to be picked afterwards with the select link.
        /// </summary>
        private void labelCadastrarTransportador_Click(object sender, EventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new CadastroDeTrasportadora(true), this);
        }

        private void labelSelecionarVeiculo_Click(object sender, EventArgs e)
        {
            this.SelecionarVeiculo();
        }

        /// <summary>
        /// Lets the user pick a vehicle and stores it in veicTransp, with plate, RNTC and UF
        /// trimmed. Closing the dialog without a choice returns early and leaves the current
        /// vehicle and text as they were.
        /// </summary>
        private void SelecionarVeiculo()
        {
            try
            {
                FormSelecionarVeiculo telaSelecionarVeiculo = new FormSelecionarVeiculo();
                telaSelecionarVeiculo.ShowDialog();
                if (telaSelecionarVeiculo.VeiculoSelecionado == null)
                {
                    return;
                }
                this.veicTransp = new NFe.Classes.Informacoes.Transporte.veicTransp()
                {
                    placa = telaSelecionarVeiculo.VeiculoSelecionado.Placa.Trim(),
                    RNTC = telaSelecionarVeiculo.VeiculoSelecionado.RNTC.Trim(),
                    UF = telaSelecionarVeiculo.VeiculoSelecionado.UF.Trim()
                };
                // Shows the vehicle as "plate - RNTC - UF". This vehicle is kept apart from
                // transportadoraSelecionada.VeiculoSelecionado, which is the one
                // ParseTransporteTela shows.
                this.textBoxPlacaTransportador.Text = this.veicTransp?.placa + " - " + this.veicTransp?.RNTC.Trim() + " - " + this.veicTransp?.UF;
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Replaces the current transporter with the one picked in the search form and mirrors it
        /// into vendaAtual when a sale is loaded. ParseTransporteTela then fills the fields, and it
        /// branches on the modFrete of the newly returned object, not on the one the combo had
        /// stored.
        /// </summary>
        private void SelecionarTransportadora()
        {
            try
            {
                FormPesquisarTransporte telaSelecionarTransportador = new FormPesquisarTransporte(false);
                telaSelecionarTransportador.ShowDialog();
                if (telaSelecionarTransportador.TransportadoraSelecionada == null)
                {
                    return;
                }
                groupBoxVeiculo.Enabled = true;
                this.transportadoraSelecionada = telaSelecionarTransportador.TransportadoraSelecionada;
                if (vendaAtual != null)
                {
                    vendaAtual.TransportadoraSelecionada = this.transportadoraSelecionada;
                }
                this.ParseTransporteTela();
                // The search form is disposed only on this success path; the early return above
                // leaves it undisposed.
                telaSelecionarTransportador.Dispose();
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes the "not informed" text first, so that text stays unless the selection carries a
        /// vehicle.
        /// </summary>
        private void AplicarVeiculoSelecionado()
        {
            try
            {
                this.textBoxPlacaTransportador.Text = "Veículo não informado";
                if (this.transportadoraSelecionada?.VeiculoSelecionado != null)
                {
                    this.textBoxPlacaTransportador.Text = this.transportadoraSelecionada?.VeiculoSelecionado.Placa + " - " + this.transportadoraSelecionada?.VeiculoSelecionado.RNTC.Trim() + " - " + this.transportadoraSelecionada?.VeiculoSelecionado.UF;
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Projects transportadoraSelecionada and listVolume onto the screen. With a freight mode
        /// other than none, the transporter's name, document, state registration, address and
        /// vehicle are copied in, and the transport controls are enabled. With no freight, the
        /// controls are disabled and cleared, and both the selection and listVolume are set to
        /// null. With no selection at all, only the volume part runs.
        /// </summary>
        private void ParseTransporteTela()
        {
            try
            {
                if (this.transportadoraSelecionada != null)
                {
                    if (this.transportadoraSelecionada.modFrete != NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete)
                    {
                        if (this.transportadoraSelecionada.Pessoa != null)
                        {
                            this.textBoxRazaoSocialTransportador.Text = this.transportadoraSelecionada.Pessoa.RazaoSocial;
                            this.textBoxCNPJCPFTransportador.Text = this.transportadoraSelecionada.Pessoa.CNPJ_CPF;
                            this.textBoxIETransportador.Text = this.transportadoraSelecionada.Pessoa.InscricaoEstadual;
                            // PessoaEndereco is read without its own null check and is only
                            // guarded by Pessoa being set. A null address throws here, and the
                            // catch below logs it.
                            this.textBoxLogradouroTransportador.Text = this.transportadoraSelecionada.PessoaEndereco.Logradouro;
                            this.textBoxMunicipioTransportador.Text = this.transportadoraSelecionada.PessoaEndereco.Municipio;
                            this.textBoxUFTransportador.Text = this.transportadoraSelecionada.PessoaEndereco.UF;
                            this.textBoxPlacaTransportador.Text = "Veículo não informado";
                            // The plate decides whether the vehicle line is shown. An empty plate
                            // keeps "Veículo não informado" even if RNTC or UF are present.
                            if (!String.IsNullOrEmpty(this.transportadoraSelecionada.VeiculoSelecionado?.Placa))
                            {
                                this.textBoxPlacaTransportador.Text = this.transportadoraSelecionada?.VeiculoSelecionado?.Placa + " - " + this.transportadoraSelecionada?.VeiculoSelecionado?.RNTC + " - " + this.transportadoraSelecionada?.VeiculoSelecionado?.UF;
                            }
                        }
                        this.groupBoxTransportador.Enabled = true;
                        this.groupBoxVeiculo.Enabled = true;
                        this.labelSelecionarTransportador.Enabled = true;
                        this.labelCadastrarTransportador.Enabled = true;
                        this.numericTotaisFrete.Enabled = true;
                        this.labelAddVolume.Enabled = true;
                        this.groupBoxVolumes.Enabled = true;
                    }
                    else
                    {
                        this.groupBoxTransportador.Enabled = false;
                        this.groupBoxVeiculo.Enabled = false;
                        this.labelSelecionarTransportador.Enabled = false;
                        this.labelCadastrarTransportador.Enabled = false;
                        this.numericTotaisFrete.Enabled = false;
                        this.labelAddVolume.Enabled = false;
                        this.groupBoxVolumes.Enabled = false;
                        this.textBoxRazaoSocialTransportador.Text = string.Empty;
                        this.textBoxCNPJCPFTransportador.Text = string.Empty;
                        this.textBoxIETransportador.Text = string.Empty;
                        this.textBoxLogradouroTransportador.Text = string.Empty;
                        this.textBoxMunicipioTransportador.Text = string.Empty;
                        this.textBoxUFTransportador.Text = string.Empty;
                        this.textBoxPlacaTransportador.Text = "Veículo não informado";
                        this.transportadoraSelecionada = null;
                        // Setting listVolume to null here makes the block below take the
                        // hidden-grid branch.
                        listVolume = null;
                        gridViewVolumes.RefreshData();
                    }
                }
                // The Count check is null-aware, so a null list and an empty list both show the
                // "no volume" label.
                if (listVolume?.Count > 0)
                {
                    this.gridControlVolumes.Visible = true;
                    this.labelNenhumVolumeIncluido.Hide();
                    this.gridControlVolumes.DataSource = listVolume;
                    FormatarGridVolumes();
                }
                else
                {
                    this.gridControlVolumes.Visible = false;
                    this.labelNenhumVolumeIncluido.Visible = true;
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Spreads the freight over the items and then calls GerarProdutosDaNota, GerarTotaisVendas
        /// and AplicarTotais in that order, for both branches. The sale path is taken only when
        /// vendaAtual has a product list; otherwise the freight is written straight into nFeProc.
        /// </summary>
        private void AplicarFrete()
        {
            try
            {
                if (vendaAtual?.ListaProdutoSelecionados != null)
                {
                    AplicarFreteVenda();
                }
                else
                {
                    AplicarFreteDevolucao();
                }
                this.GerarProdutosDaNota();
                this.GerarTotaisVendas();
                this.AplicarTotais();
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Copies the free-text additional information into the sale, but only when no preset is
        /// selected and the box is not empty. A null vendaAtual throws on the first check, and the
        /// catch logs it.
        /// </summary>
        private void AplicarInfomacoesAdicionais()
        {
            try
            {
                if (vendaAtual.InformacoesAdicionaisSelecionado == null && !string.IsNullOrEmpty(this.textBoxInformacoesAdicionais.Text))
                {
                    // Trim comes first, so trailing line breaks do not leave trailing semicolons.
                    // "\r\n" is replaced before the single characters, so a Windows line break
                    // becomes one ';' and not two. For example "a\r\nb\nc" becomes "a;b;c".
                    vendaAtual.Vendas.InformacoesAdicionaisManual = this.textBoxInformacoesAdicionais.Text.Trim().Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";");
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes the freight straight into the note's items. This method has no catch of its own;
        /// errors rise to AplicarFrete, which logs them and skips the recalculation that would
        /// follow there.
        /// </summary>
        private void AplicarFreteDevolucao()
        {

            if (!this.nFeProc.NFe.infNFe.transp.modFrete.Equals(NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete))
            {
                // The numeric box gives the total freight, which is also stored as the note total
                // vFrete.
                decimal quantwFrete = this.numericTotaisFrete.Value;
                this.nFeProc.NFe.infNFe.total.ICMSTot.vFrete = quantwFrete;
                decimal vProd = this.nFeProc.NFe.infNFe.det.Sum(x => x.prod.vProd);
                foreach (var det in this.nFeProc.NFe.infNFe.det)
                {//frete/ VLRtotal produto * VLRtotal item
                    // Each item gets a share in proportion to its product value, rounded to two
                    // decimals. Example: freight 10.00 over three items of 10.00 each gives
                    // 10/30*10 = 3.333, which becomes 3.33 per item.
                    det.prod.vFrete = (decimal?)NFe.Classes.Valor.Arredondar(det.prod.vProd / vProd * quantwFrete, 2);
                }
                // Items with a null vFrete are left out of the sum, and the ?? 0 covers the case
                // where the sum itself is null.
                var somaDosFrete = this.nFeProc.NFe.infNFe.det.Sum(x => x.prod.vFrete) ?? 0;
                // Rounding can leave the shares short of or over the total. In the example the
                // shares sum to 9.99, so the difference is 0.01.
                var diferenca = quantwFrete - somaDosFrete;
                if (diferenca != 0)
                {
                    // The whole rounding difference goes to the first item, giving 3.34, 3.33 and
                    // 3.33. The item shares then add up exactly to the note total.
                    this.nFeProc.NFe.infNFe.det.FirstOrDefault().prod.vFrete += diferenca;
                }
            }
            else
            {
                // With no freight, the note total and every item's freight are zeroed, so no value
                // from an earlier mode is left behind.
                this.nFeProc.NFe.infNFe.total.ICMSTot.vFrete = 0;
                foreach (var det in this.nFeProc.NFe.infNFe.det)
                {
                    det.prod.vFrete = 0;
                }
            }
        }
    }
}
