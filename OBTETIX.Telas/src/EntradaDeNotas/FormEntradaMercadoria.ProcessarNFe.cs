/*
 * Imports an NF-e XML into the goods-entry form and prepares it for posting. ImportarXML loads an
 * nfeProc from a file and ProcessarNFE runs its checks in order: recipient company, emitter, parse
 * into form fields, duplicate note, products, payment installments, transport, then loads the
 * product grid. The form-level lists, fornecedorSelecionado and nfeProcEntrada are shared state
 * that each step reads or fills, and LimparTodosControlesTela resets all of it whenever a step
 * rejects the note. LancarQtdEstoque later turns the saved entry items into stock movements for
 * the selected company and seeds zero-stock rows in the other companies.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Relatorio;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        /// <summary>
        /// Runs the whole import for one parsed nfeProc. Each rejection path clears the screen and
        /// returns early. Any exception from the steps, including those without their own try/catch
        /// such as ValidarCobranca, lands in the catch below and also clears the screen.
        /// </summary>
        private void ProcessarNFE(nfeProc nfeProc)
        {
            try
            {
                #region validar destinatario da NFe                   

                // The recipient check runs before any form state is reset, so a note for another
                // company leaves the current screen untouched.
                if (!ValidarDestinatario(nfeProc?.NFe?.infNFe?.dest))
                {
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }
                #endregion
                #region inicializar
                // Starts every collection and selection fresh, so nothing from a previously
                // imported note leaks into this one. The steps below fill these lists, and
                // fornecedorSelecionado is read by the duplicate check and by ValidarCobranca.
                listaProdutosCadastrar = new List<ProdutoSelecionado>();
                listaProdutosCadastrados = new List<ProdutoSelecionado>();
                listaProdutosCadastradosInativos = new List<ProdutoSelecionado>();
                listaContasAPagar = new List<ContasAPagar>();
                produtosDaEntrada = new List<ProdutosNotas>();
                fornecedorSelecionado = null;
                transportadoraSelecionada = null;
                #endregion
                #region validar Emitente
                ValidarEmitente(nfeProc?.NFe?.infNFe?.emit);
                #endregion
                #region Passearparaentrada
                ParseNFeProcParaEntrada(nfeProc);
                #endregion
                #region Validar se nota é existente
                TelaEspera.TelaEspera.Exibir("Importando informações...");
                // A note counts as already entered when the supplier, note number and series match
                // an existing entry. The number and series come from the text boxes, so this must
                // run after ParseNFeProcParaEntrada has filled them.
                var notaExiste = new EntradaNF().GetNotaExiste(fornecedorSelecionado?.pessoaFornecedor?.IdFornecedor, TextBoxNumeroNota.Value, textBoxSerieNota.Value);
                if (notaExiste != null)
                {
                    MessageBoxPDV.Atencao($"Esta nota já foi liberada!\n\n ({notaExiste.DataHoraEntrada.ToString()})", Text);
                    this.LimparTodosControlesTela();
                    return;
                }
                // A note with no det items is rejected unless the loaded entry is marked as being
                // edited.
                if (!(nfeProc?.NFe?.infNFe?.det?.Count > 0) && entradaNFCompleta?.entradaNF?.EmEdicao != true)
                {
                    MessageBoxPDV.Atencao("Não é possível importar um XML sem produtos!");
                    this.LimparTodosControlesTela();
                    return;
                }
                #endregion
                #region validar produtos 
                // Sorts each det item into the three product lists: to register, registered, and
                // registered but inactive.
                ValidarProdutos(nfeProc?.NFe?.infNFe?.det);


                // Inactive products are handled first. The dialog gets the lists and may reduce
                // listaProdutosCadastradosInativos, so the count is checked again after it closes.
                // Any item still inactive blocks the entry.
                if (listaProdutosCadastradosInativos?.Count > 0)
                {
                    TelaEspera.TelaEspera.Fechar();
                    // The wait screen is closed first so the modal dialog is not hidden behind it.
                    new FormProdutosInativos(listaProdutosCadastrar, listaProdutosCadastrados, listaProdutosCadastradosInativos, fornecedorSelecionado).Abrir(this);
                    if (listaProdutosCadastradosInativos.Count > 0)
                    {
                        MessageBoxPDV.Atencao("Não é possível efetuar a entrada, sem que todos os produtos estejam cadastrados e ativos no sistema!", Text);
                        this.LimparTodosControlesTela();
                        return;
                    }
                }
                if (listaProdutosCadastrar?.Count > 0)
                {
                    TelaEspera.TelaEspera.Fechar();
                    new FormProdutosCadastradoNFe(listaProdutosCadastrar, listaProdutosCadastrados, fornecedorSelecionado).Abrir(this);

                    // Any product still unregistered after the dialog blocks the entry.
                    if (listaProdutosCadastrar?.Count > 0)
                    {
                        MessageBoxPDV.Atencao("Não é possível efetuar a entrada desta nota!\n Os itens precisam estar cadastrados no sistema.", Text);
                        this.LimparTodosControlesTela();
                        return;
                    }
                    else
                    {
                        // Once every item is registered, the products are validated again so the
                        // lists reflect the new registrations.
                        ValidarProdutos(nfeProc?.NFe?.infNFe?.det);
                    }
                }

                #endregion

                #region validar duplicatas
                ValidarCobranca(nfeProc);
                #endregion

                #region validar dados do transporte
                ValidarTransporte(nfeProc?.NFe?.infNFe?.transp);
                #endregion

                #region Validar produtos com valor quebrado e carregar com os dados do banco local
                FracionarEUsarValoresBancoLocal();
                #endregion

                // Stops with the wait screen closed and without binding the grid when
                // produtosDaEntrada has been set to null.
                if (produtosDaEntrada == null)
                {
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }
                
                gridControlProdutosNotas.DataSource = produtosDaEntrada;
                // nfeProcEntrada is kept only once every check has passed.
                this.nfeProcEntrada = nfeProc;
                // Marks that the screen now holds imported data.
                this.isDescartarAlteracoes = true;
                this.FormatarGridProdutos();
                this.gridViewProdutos.Focus();
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Não foi possível importar as informações do XML!", Text);
                this.LimparTodosControlesTela();
            }
        }

        /// <summary>
        /// Accepts the note only when the recipient's document matches the selected company's
        /// CNPJ/CPF, comparing digits only. The NF-e CNPJ is used unless it is null or empty, in
        /// which case the CPF is used. For example, a dest CNPJ of "12.345.678/0001-90" matches a
        /// company document stored as "12345678000190". Exceptions are logged and count as a
        /// mismatch.
        /// </summary>
        private bool ValidarDestinatario(NFe.Classes.Informacoes.Destinatario.dest dest)
        {
            try
            {
                if (dest == null)
                {
                    MessageBoxPDV.Atencao("O XML importado não contém informações do destinatário!", null, 12);
                    return false;
                }
                var empresaCompativel = (dest.CNPJ is null || dest.CNPJ.IsEmpty() ? dest.CPF : dest.CNPJ).ApenasNumero() == EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                // When a debugger is attached, the mismatch message is skipped and the method
                // returns true whatever the comparison gave.
                if (!empresaCompativel && !Debugger.IsAttached)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("O XML importado não pertence à esta empresa!", null, 12);
                    return false;
                }

                if (Debugger.IsAttached)
                    return true;

                return empresaCompativel;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the NF-e transport group into the transport fields and the volumes grid. If the
        /// carrier cannot be found by its CNPJ (or CPF when there is no CNPJ), it is registered.
        /// Errors are only logged, so a failure here does not stop the import.
        /// </summary>
        private void ValidarTransporte(transp transp)
        {
            try
            {
                // A missing transp or modFrete falls back to mfSemFrete. The combo is matched
                // against the enum name as a string.
                comboBoxModFrete.SelectedValue = (transp?.modFrete)?.ToString() ?? ModalidadeFrete.mfSemFrete.ToString();
                if (transp?.transporta != null)
                {
                    textBoxRazaoSocialTransportador.Text = transp.transporta?.xNome;
                    // Shows the CNPJ when it is non-null, otherwise the CPF.
                    textBoxCNPJCPFTransportador.Text = transp.transporta?.CNPJ ?? transp?.transporta?.CPF;
                    textBoxIETransportador.Text = transp.transporta?.IE;
                    textBoxLogradouroTransportador.Text = transp.transporta?.xEnder;
                    textBoxMunicipioTransportador.Text = transp.transporta?.xMun;
                    textBoxUFTransportador.Text = transp.transporta?.UF;


                    //Verificar se transportadora existe, se não, criar
                    if (new TransportadoraSelecionada().Getcnpj(transp.transporta?.CNPJ ?? transp.transporta?.CPF)?.Transportadora is null)
                        CadastrarTransportadora(transp);
                }

                // The volumes grid is replaced only when the note lists at least one volume.
                // Otherwise it keeps whatever data source it already had.
                if (transp?.vol?.Count > 0)
                {
                    this.listVolume = transp.vol;
                    gridControlVolumes.DataSource = this.listVolume;
                    FormatarGridVolumes();
                }

                // Builds "plate - UF - RNTC", using an empty string for a missing UF or RNTC, and
                // shows a placeholder text when there is no vehicle or the plate is empty.
                if (transp?.veicTransp != null && !transp.veicTransp.placa.IsEmpty())
                    this.textBoxPlacaTransportador.Text = $"{transp.veicTransp.placa ?? string.Empty} - {transp.veicTransp.UF ?? string.Empty} - {transp.veicTransp.RNTC ?? string.Empty}";
                else
                    this.textBoxPlacaTransportador.Text = "Veiculo não informado";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }



        /// <summary>
        /// Creates, in a fixed order, whichever of Pessoa, PessoaEndereco and PessoaTransportadora
        /// is missing for the carrier. Pessoa is posted first because the address and carrier
        /// records take its IdPessoa. Errors are logged and not rethrown.
        /// </summary>
        private static void CadastrarTransportadora(transp transp)
        {
            try
            {
                // The lookup here uses the CNPJ only. When nothing is found, every part is created
                // from scratch.
                var transportadora = new TransportadoraSelecionada().Getcnpj(transp?.transporta?.CNPJ);
                if (transportadora == null)
                    transportadora = new TransportadoraSelecionada();

                #region Pessoa
                if (transportadora.Pessoa == null)
                {
                    transportadora.Pessoa = new Model.Pessoa.Pessoa
                    {
                        CNPJ_CPF = transp?.transporta?.CNPJ ?? transp?.transporta?.CPF ?? string.Empty,
                        DataCadastro = DateTime.Now,
                        Email = string.Empty,
                        InscricaoEstadual = transp?.transporta?.IE ?? "",
                        NomeFantasia = transp?.transporta?.xNome ?? "",
                        RazaoSocial = transp?.transporta?.xNome ?? "",
                        Telefone = ""
                    };
                    transportadora.Pessoa.Post();
                }
                #endregion

                #region PessoaEndereco
                if (transportadora.PessoaEndereco == null)
                {
                    // The municipality is looked up by name and UF. If it is not found,
                    // CodigoMunicipio is stored as 0.
                    var municipio = new Model.Municipios().GetNome(transp?.transporta?.xMun, transp?.transporta?.UF);
                    transportadora.PessoaEndereco = new Model.Pessoa.PessoaEndereco
                    {
                        Bairro = string.Empty,
                        CEP = string.Empty,
                        CodigoMunicipio = municipio == null ? 0 : municipio.idMunicipio,
                        CodigoPais = "1058",
                        IdPessoa = transportadora.Pessoa?.IdPessoa,
                        Logradouro = transp?.transporta?.xEnder ?? string.Empty,
                        Municipio = transp?.transporta?.xMun ?? string.Empty,
                        Pais = "Brasil",
                        Numero = string.Empty,
                        UF = transp?.transporta?.UF ?? string.Empty,
                        DataCadastro = DateTime.Now
                    };
                    transportadora.PessoaEndereco.Post();
                }
                #endregion
                #region PessoaTransportadora
                if (transportadora.Transportadora == null)
                {
                    transportadora.Transportadora = new Model.TransportadoraModel.PessoaTransportadora
                    {
                        DataCadastro = DateTime.Now,
                        IdPessoa = transportadora.Pessoa?.IdPessoa,
                        Inativo = false
                    };
                    transportadora.Transportadora.Post();
                }
                // The success message depends only on the carrier record having an IdPessoa.
                if (!string.IsNullOrEmpty(transportadora.Transportadora?.IdPessoa))
                    MessageBoxPDV.Show("Transportadora " + transportadora.Pessoa?.RazaoSocial + " cadastrada com sucesso!", "Cadastro de transportadora na entrada de nota");
                #endregion
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Makes sure a chart-of-accounts detail id is configured, then turns each NF-e installment
        /// (dup) into a payable for the selected supplier and shows them in the cobrança grid.
        /// </summary>
        private void ValidarCobranca(nfeProc nfeProc)
        {
            // With no configured id, it takes the first detail described as "COBRANCAS". When the
            // configured id no longer resolves, it takes the first detail of all. Either way it
            // becomes an empty string when nothing is found. The result is written back into the
            // global configuration.
            if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe))
                ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe = new PlanoDeContasDetalhe().GetDescricao("COBRANCAS")?.FirstOrDefault()?.IdPlanoDeContasDetalhe ?? string.Empty;
            else
            {
                if (new PlanoDeContasDetalhe().GetIdPlanoDeContas(ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe) == null)
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe = new PlanoDeContasDetalhe().Get()?.FirstOrDefault()?.IdPlanoDeContasDetalhe ?? string.Empty;
            }

            // When the note has no installments, listaContasAPagar stays as the empty list set in
            // ProcessarNFE and the grid is not reformatted here.
            if (nfeProc?.NFe?.infNFe?.cobr?.dup?.Count > 0)
            {
                // fornecedorSelecionado is dereferenced without a null check, so a missing
                // supplier throws and is caught by ProcessarNFE.
                this.listaContasAPagar = nfeProc.NFe?.infNFe?.cobr?.dup?.Select(a => new ContasAPagar
                {
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdFornecedor = fornecedorSelecionado.pessoaFornecedor.IdFornecedor,
                    NumeroDocumento = $"{nfeProc.NFe?.infNFe?.ide?.nNF}-{a.nDup}",
                    DataEmissao = nfeProc.NFe.infNFe.ide.dhEmi.DateTime,
                    DataVencimento = a.dVenc ?? DateTime.Now,
                    Valor = a.vDup,
                    ValorTotal = a.vDup,
                    idPlanoDeContasDetalhe = ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe
                }).ToList();

                this.FormatarGridCobranca();

            }
        }

        /// <summary>
        /// Shows the payables grid when the list has items, and the "no installments" label
        /// otherwise. Columns are hidden, reordered and given captions, and ValorTotal gets a
        /// footer sum.
        /// </summary>
        private void FormatarGridCobranca()
        {


            if (listaContasAPagar?.Count > 0)
            {
                gridControlCobranca.Visible = true;
                labelNenhumaDuplicata.Visible = false;
                gridControlCobranca.DataSource = listaContasAPagar;
                gridViewCobranca.OcultarColunas();
                gridViewCobranca.EfeitoZebra();
                gridViewCobranca.BloquearEdicao();
                gridViewCobranca.Columns["NumeroDocumento"].VisibleIndex = 0;
                gridViewCobranca.Columns["DataEmissao"].VisibleIndex = 1;
                gridViewCobranca.Columns["DataVencimento"].VisibleIndex = 2;
                gridViewCobranca.Columns["ValorTotal"].VisibleIndex = 3;
                gridViewCobranca.OptionsView.ShowFooter = true;
                gridViewCobranca.Columns["ValorTotal"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridViewCobranca.Columns["ValorTotal"].SummaryItem.FieldName = "ValorTotal";
                gridViewCobranca.Columns["ValorTotal"].SummaryItem.DisplayFormat = "Valor Total: {0:c2}";
                gridViewCobranca.Columns["NumeroDocumento"].Caption = "Número do documento";
                gridViewCobranca.Columns["DataEmissao"].Caption = "Data de Emissão";
                gridViewCobranca.Columns["DataVencimento"].Caption = "Data de Vencimento";
                gridViewCobranca.Columns["ValorTotal"].Caption = "ValorTotal";
                gridViewCobranca.Columns["ValorTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewCobranca.Columns["ValorTotal"].DisplayFormat.FormatString = "N2";

                // The delete button is added only while the grid has no repository items, so
                // calling this method again does not add a second button column.
                if (gridControlCobranca.RepositoryItems.Count <= 0)
                    gridControlCobranca.AddButton(gridViewCobranca, new EventHandler(RemoverDuplicata_Click), ButtonPredefines.Delete, null, width: 30);

                // The last column in the collection is placed in the last visible position and
                // left editable, the only column here opened to edits after BloquearEdicao.
                var qtdColunas = gridViewCobranca.Columns.Count - 1;
                gridViewCobranca.Columns[qtdColunas].VisibleIndex = qtdColunas;
                gridViewCobranca.Columns[qtdColunas].OptionsColumn.AllowEdit = true;
                gridViewCobranca.RefreshData();
                // The info label appears when any payable's description contains "[DUPLICADA]". A
                // null description counts as not containing it.
                labelCobrancaInfo.Visible = listaContasAPagar.Any(n => n.Descricao?.Contains("[DUPLICADA]") ?? false);

            }
            else
            {
                labelCobrancaInfo.Visible = false;
                gridControlCobranca.Visible = false;
                labelNenhumaDuplicata.Visible = true;
            }
        }

        /// <summary>
        /// Resets the screen to its empty state: grids unbound, shared lists and selections
        /// replaced, entradaNFCompleta recreated, nfeProcEntrada cleared and error marks removed.
        /// Ends by closing the wait screen, so every early return in ProcessarNFE that calls this
        /// also closes it.
        /// </summary>
        private void LimparTodosControlesTela()
        {
            labelNotaManual.Visible = true;
            isDescartarAlteracoes = false;
            gridControlProdutosNotas.DataSource = DBNull.Value;
            gridControlCobranca.DataSource = DBNull.Value;
            gridControlCobranca.DataSource = DBNull.Value;
            gridControlObservacao.DataSource = DBNull.Value;
            gridControlVolumes.DataSource = DBNull.Value;
            gridControlImpostos.DataSource = DBNull.Value;
            this.fornecedorSelecionado = null;
            produtosDaEntrada = new List<ProdutosNotas>();
            listaContasAPagar = new List<ContasAPagar>();
            listaProdutosCadastrados = new List<ProdutoSelecionado>();
            listaProdutosCadastrar = new List<ProdutoSelecionado>();
            listaProdutosCadastradosInativos = new List<ProdutoSelecionado>();
            entradaNFCompleta = new EntradaNFCompleta();
            transportadoraSelecionada = null;
            ErroProvider.ErroProvider.Resetar(this.Controls);
            panelDetalhesProdutos.Visible = false;
            nfeProcEntrada = null;
            // Called with null sender and args, after produtosDaEntrada has been replaced with an
            // empty list.
            ValidarDatasourceProdutos(null, null);
            // With the list now empty, this takes the branch that hides the payables grid and
            // shows the "no installments" label.
            FormatarGridCobranca();
            FormatarGridVolumes();
            // The manual-entry label's color, icon and tooltip follow isEntradaManual, offering to
            // turn off manual entry when it is on and to turn it on when it is off.
            if (isEntradaManual)
            {
                labelNotaManual.ForeColor = Estilo.Estilo.VermelhoClaro;
                labelNotaManual.Image = Properties.Resources.IconRemoveMessageBox;
                toolTipEntrada.SetToolTip(labelNotaManual, $"Desativar entrada Manual");
            }
            else
            {
                labelNotaManual.ForeColor = Estilo.Estilo.AzulEscuro;
                labelNotaManual.Image = Properties.Resources.IconAddGrid;
                toolTipEntrada.SetToolTip(labelNotaManual, $"Ativar entrada manual");
            }

            TelaEspera.TelaEspera.Fechar();
        }

        /// <summary>
        /// Asks for an .xml file and returns the loaded nfeProc, which is also stored in
        /// nfeProcEntrada. Returns null when the dialog is cancelled, the file is missing, the text
        /// has no "nfeProc", the loader returns null, or loading throws.
        /// </summary>
        private nfeProc ImportarXML()
        {
            OpenFileDialog abrir = new OpenFileDialog();
            abrir.Title = "Selecione o arquivo XML";
            abrir.DefaultExt = ".xml";
            abrir.Filter = "Arquivo XML (.xml)|*.xml";
            abrir.AutoUpgradeEnabled = false;
            if (abrir.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(abrir.FileName))
                    return null;

                // A quick text check on the raw file: XML without the text "nfeProc" is rejected
                // before any parsing is tried.
                if (File.ReadAllText(abrir.FileName).Contains("nfeProc"))
                {
                    try
                    {

                        var nfeprocnn = ExtNfeProc.CarregarDeArquivoXml(new nfeProc(), abrir.FileName);
                        if (nfeprocnn is null)
                            return null;

                        this.nfeProcEntrada = nfeprocnn;
                        return nfeProcEntrada;
                    }
                    catch (Exception ex)
                    {
                        LogPdv.Instance.Error(ex);
                        MessageBoxPDV.Show("Não foi possível carregar o arquivo XML", "Entrada de NFe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }
                }
                else
                    MessageBoxPDV.Show("XML não é uma NFe", "Entrada de NFe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return null;
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Posts one stock movement per saved entry item for the entry's company. For every other
        /// company with no stock row yet for that product, it posts a zero-quantity starting row.
        /// Any exception is logged and shown in full, so items posted before the failure stay
        /// posted.
        /// </summary>
        private void LancarQtdEstoque()
        {
            try
            {
                var empresaLista = new Empresa().Get();
                foreach (var itemEntrada in entradaNFCompleta.entradaNFItem)
                {
                    // Matches the grid row by item number. If no row matches, produtoEntrada is
                    // null and reading its Qtd below throws into the catch.
                    var produtoEntrada = produtosDaEntrada.FirstOrDefault(n => n.NItem == itemEntrada.nItem);
                    decimal qtdProdutoEstoque = itemEntrada.qCom;
                    // A Fracionado of 0 is treated as 1. With qCom 2 and Fracionado 12,
                    // DividirFracao false gives 24 units and true gives 2/12 units.
                    if (itemEntrada.DividirFracao.GetValueOrDefault())
                        qtdProdutoEstoque = (itemEntrada.qCom / (itemEntrada.Fracionado == 0 ? 1 : itemEntrada.Fracionado));
                    else
                        qtdProdutoEstoque = (itemEntrada.qCom * (itemEntrada.Fracionado == 0 ? 1 : itemEntrada.Fracionado));

                    // The quantity in the product grid wins whenever it differs from the computed
                    // one, so the computation only stands when both agree.
                    if (qtdProdutoEstoque != produtoEntrada.Qtd)
                        qtdProdutoEstoque = produtoEntrada.Qtd;

                    new ProdutoQtd
                    {
                        DataMovimentacao = DateTime.Now,
                        IdProduto = itemEntrada.idProduto,
                        IdEmpresa = entradaNFCompleta.entradaNF.idEmpresa,
                        Qtd = qtdProdutoEstoque,
                        Descricao = $"Entrada NFe {nfeProcEntrada.NFe.infNFe.ide.nNF} - {(entradaNFCompleta?.entradaNF?.NomeFornecedor ?? "")}",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdProdutoGrade = itemEntrada.idProdutoGrade,
                        idEntradaNFItem = itemEntrada.idEntradaNFItem
                    }.Post();

                    foreach (var emp in empresaLista)
                    {
                        // Only companies other than the selected one are seeded. The selected
                        // company already received the movement above.
                        if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != emp.IdEmpresa)
                        {
                            // The product's stock rows are read again for every company, so rows
                            // posted earlier in this loop are seen by the next check.
                            var listaProdutoQtd = new ProdutoQtd().GetListaQtdProdutoEmpresa(itemEntrada.idProduto);
                            if (listaProdutoQtd?.Any(a => a.IdEmpresa.Equals(emp.IdEmpresa)) != true)
                            {
                                new ProdutoQtd
                                {
                                    IdEmpresa = emp.IdEmpresa,
                                    IdProduto = itemEntrada.idProduto,
                                    IdProdutoQtd = null,
                                    Qtd = 0,
                                    Descricao = "Inicio estoque",
                                    DataMovimentacao = DateTime.Now,
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = itemEntrada.idProdutoGrade
                                }.Post();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.ToString());
            }
        }
    }
}
