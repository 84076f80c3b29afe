/*
 * Moves a product record between the product registration form and a ProdutoSelecionado object.
 * LimparCampos resets every field, grid and button to the state for a new product.
 * ParseClasseFormulario starts by calling LimparCampos, fills the form from an object and then
 * rebuilds the grids and the e-commerce status. ParseFormularioClasse goes the other way: it
 * rebuilds the object from the controls and from the selection fields (group, subgroup,
 * manufacturer, NCM, CEST, prices, taxes and so on) that both directions share. The combo of units
 * must be loaded and the schema list filled before these run, since both are read by index or by
 * column.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Model;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.SharedModel.SharedProdutoANP;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Properties;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.WebCam;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.eCommerce;
using Image = System.Drawing.Image;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        #region Limpar campos da tela
        /// <summary>
        /// Limpa os campos da tela de cadastro de produto
        /// </summary>
        private void LimparCampos()
        {
            // Every failure is logged and then rethrown to the caller, so a failed reset is never
            // silent.
            try
            {
                // Clears the validation markers left on the form's controls by an earlier save
                // attempt.
                OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);

                _atualizacaoImendes = null;

                // The commission list is nulled before GridComissao runs, so the grid is rebuilt
                // from an empty source and not from the previous product's rows.
                _comissaoItens = null;
                GridComissao();

                _imagemSelecionada = null;
                galeriaDoProduto = null;

                xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageEstoquePreco;

                PromocoesRapidas = null;

                // Both flags go back to the state of a new record: nothing has changed yet, and a
                // save will insert rather than update.
                CadastroAlterado = false;

                UpdateBanco = false;

                produtoEan = null;
                produtoFabricanteSelecionado = null;
                produtoGrupoSelecionado = null;
                produtoSubGrupoSelecionado = null;
                produtoCESTSelecionado = null;
                produtoNCMSelecionado = null;
                ProdutoSelecionadoAtual = null;
                produtoLocalizacaoSelecionada = null;
                // The search button goes back to its search image and tooltip;
                // ParseClasseFormulario swaps it to a remove image when a location is present.
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarLocalizacao, false);
                toolTipPrincipal.SetToolTip(buttonSelecionarLocalizacao, "Abrir pesquisa de Localização");

                ImpostoBeneficioSelecionado = null;
                textBoxBenefício.Clear();
                textBoxDescricaoEcommerce.Text = null;
                toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Abrir pesquisa de Benefício Fiscal");
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarBeneficio, false);


                _gradeDoProduto = null;
                codigosFornecedor = null;
                codigosReferencia = null;
                produtoAnp = null;
                colecao = null;

                // A new product starts with an unsaved stock entry of quantity 0 for the current
                // company, filial and user, described as the initial stock.
                _produtoQtd = new ProdutoQtd
                {
                    IdProdutoQtd = null,
                    Qtd = 0,
                    DataMovimentacao = DateTime.Now,
                    IdProduto = null,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    Filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial,
                    Descricao = "Estoque Inicial",
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                };

                // One zeroed price row is built for each entry in Filiais, and then only the rows
                // of the selected company are kept. With three filiais, for example, one row
                // remains, and ParseFormularioClasse later reads it by the same company id.
                PrecosFiliais = Filiais
                .Select(n => new ProdutoPreco
                {
                    IdEmpresa = n.IdEmpresa,
                    IdProduto = null,
                    IdProdutoPreco = null,
                    PrecoCompra = (decimal?)(0),
                    PrecoCusto = 0,
                    PrecoDesconto = (decimal?)(0),
                    PrecoMargem = 0,
                    PrecoVenda = 0

                }).Where(n => n.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa).ToList();

                // A fraction of 1 is the neutral value, and ParseClasseFormulario also falls back
                // to it when a stored value is 0.
                _Fracionado = 1;


                _DividirFracao = false;
                buttonBuscarImposto.Visible = true;

                //zera checkito de combustivel
                xtraTabPageCombustivel.PageVisible = false;

                ImpostoFiliais = new List<ImpostoEmpresaSelecionado>();
                // Assigning DBNull.Value empties each grid without leaving a reference to the
                // previous product's data.
                gridControlCodBarra.DataSource = DBNull.Value;
                gridControlImposto.DataSource = DBNull.Value;

                gridControlQtde.DataSource = DBNull.Value;

                gridControlGrade.DataSource = DBNull.Value;
                gridControlGrade.Visible = false;
                LabelInfoGrade.Visible = true;

                gridControlColecao.DataSource = DBNull.Value;
                gridControlColecao.Visible = false;
                labelNenhumaColecao.Visible = true;

                gridControlBeneficios.DataSource = DBNull.Value;
                gridControlBeneficios.Visible = false;
                labelNenhumBeneficio.Visible = true;

                gridControlCodFornecedor.DataSource = DBNull.Value;

                ButtonHistoricoProduto.Visible = false;
                buttonCosmos.Visible = false;
                buttonAudittar.Visible = false;
                // Duplicating only makes sense for a product that is already loaded, so the button
                // is styled disabled and also turned off.
                Estilo.Estilo.BtnDesativado(BtnDuplicarProduto);
                BtnDuplicarProduto.Enabled = false;


                //Aba Dados do Produto 
                labelFilialCodChamada.Text = string.Empty;
                TxtBoxCodigo.Clear();
                textBoxDescricao.EditValue = null;
                textBoxSubGrupo.Clear();
                textBoxCEST.Clear();
                textBoxLocalizacao.Clear();
                textBoxNcm.Clear();
                textBoxGrupo.Clear();
                textBoxFabricante.Clear();
                // Requires CarregarCombobox to have run first; with an empty combo, index 0 is out
                // of range and the method throws.
                comboBoxUnidade.SelectedIndex = 0;
                textBoxInformacoesAdicionais.Clear();
                richTextBoxApresentacao.EditValue = null;
                numericUpDownValorPauta.Value = 0;
                numericUpDownValorPauta.Enabled = false;
                textBoxProdutoAnpCodigo.Clear();
                textBoxProdutoAnpDescricao.Clear();
                Estilo.Estilo.BtnImageBuscar(buttonPesquisarCodigoANP, false);

                toggleSwitchPesoBalança.IsOn = false;
                toggleSwitchStatusProduto.IsOn = true;
                pictureBoxImagem.Image = OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
                buttonRemoverImagem.Visible = false;
                buttonAlertaFiscal.Visible = false;
                textBoxCodBalanca.Text = string.Empty;
                _DividirFracao = false;
                textBoxDescricao.Focus();
                // Read after the index is set to 0, so the unit field matches the first unit shown
                // in the combo.
                _produtoUnidade = (ProdutoUnidade)comboBoxUnidade.SelectedItem;
                xtraTabPageEstoquePreco.PageVisible = true;



                // The Grid* helpers rebuild their grids from the fields just reset above, which is
                // why they run after all the field assignments.
                GridQtde();

                GridReferencia();

                GridCodFornecedor();

                GridPromocoes();

                GridPrecos();

                CarregarEstoqueGrade();
                CarregarEstoqueColecao();

                AlterarPrecoPromocao = null;

                // The link goes back to its publish state with no tag; StatuseCommerce decides
                // whether the remove label appears again.
                linkLabelECommerce.LinkColor = Color.Black;
                linkLabelECommerce.Text = "Publicar produto";
                toolTipController1.SetTitle(linkLabelECommerce, "Clique para publicar o produto");
                linkLabelECommerce.Tag = null;
                linkLabelECommerce.Visible = true;
                labelRemoverProdutoDaLoja.Visible = false;

                numericUpDownPeso.Value = 0;
                numericUpDownAltura.Value = 0;
                numericUpDownLargura.Value = 0;
                numericUpDownComprimento.Value = 0;



                // Reset last, after every control above has been changed.
                _descartarAlteracoes = false;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw erro;
            }
        }
        #endregion

        /// <summary>
        /// Resticao dos caracteres inválidos
        /// </summary>
        private void LimitarCampos()
        {
            // Reads the column length of Descricao from the schema list. If that list has no
            // Descricao entry, FirstOrDefault returns null and the property access throws.
            int tamanhoMaximoDescricao = schematabelasProduto.FirstOrDefault(par => par.column_name == "Descricao").CHARACTER_MAXIMUM_LENGTH;
            // The mask refuses the characters <, >, &, the single quote, the double quote, newline
            // and carriage return, and it caps the length. With a column length of 120, the mask
            // is [^<>&'\n\r"]{0,120}.
            textBoxDescricao.Properties.Mask.EditMask = "[^<>&'\n\r\"]{0," + tamanhoMaximoDescricao + "}";
            // Typing is forced to upper case, which matches the ToUpper that ParseFormularioClasse
            // applies before saving.
            this.textBoxDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
        }

        #region Carrega Combobox
        /// <summary>
        /// Carrega combos da tela de cadastro de produto
        /// </summary>
        private void CarregarCombobox()
        {
            try
            {
                // Get(null) loads the unit list. ParseClasseFormulario later selects a unit by its
                // Descricao, which is why both members point at that property.
                comboBoxUnidade.DataSource = new ProdutoUnidade().Get(null);
                comboBoxUnidade.ValueMember = "Descricao";
                comboBoxUnidade.DisplayMember = "Descricao";
                _descartarAlteracoes = false;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw erro;
            }


        }
        #endregion

        #region ParseFormularioClasse/ ParseClasseFormulario Tela

        /// <summary>
        /// Cria objeto a partir dos dados da tela de cadastro de produto
        /// </summary>
        /// <returns></returns>
        private ProdutoSelecionado ParseFormularioClasse()
        {
            // Any failure is logged and replaced by a generic exception, so callers see only that
            // message and not the original type.
            try
            {
                string idProduto = null;

                // With an existing id, the current object is reused and keeps its id, which leads
                // to an update. Otherwise a fresh ProdutoSelecionado is created and the id stays
                // null, which leads to an insert.
                if (!string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto))
                {
                    idProduto = ProdutoSelecionadoAtual.Produto?.IdProduto;
                }
                else
                {
                    ProdutoSelecionadoAtual = new ProdutoSelecionado();
                }

                #region Produto Selecionado
                ProdutoSelecionado prodSelecionado = ProdutoSelecionadoAtual;

                #region Produto
                // A new Produto replaces the previous one on every call, so only values set here
                // or copied below survive.
                prodSelecionado.Produto = new Produto
                {
                    IdProduto = idProduto,
                    idProdutoUnidade = ((ProdutoUnidade)comboBoxUnidade.SelectedItem).idProdutoUnidade,
                    idProdutoNCM = produtoNCMSelecionado?.idProdutoNCM,
                    idProdutoCEST = produtoCESTSelecionado?.IdProdutoCEST,
                    DataCadastro = DateTime.Now,
                    Descricao = textBoxDescricao.Text.Trim().ToUpper(),
                    Inativo = !toggleSwitchStatusProduto.IsOn,
                    SolicitarPesoBalanca = toggleSwitchPesoBalança.IsOn,
                    Fracionado = _Fracionado,
                    CodigoBalanca = Int64.TryParse(textBoxCodBalanca.Text, out var codBalanca) ? codBalanca : (long?)0,
                    DiasValidadeBalanca = Int64.TryParse(numericUpDownDiasValidadeBalanca.Text, out var diasValidadeBalanca) ? diasValidadeBalanca : 365,
                    idImagens = _imagemSelecionada?.idImagens,
                    infAdicProd = textBoxInformacoesAdicionais.Text.Trim(),
                    Apresentacao = $"{richTextBoxApresentacao.EditValue}".Trim(),
                    DividirFracao = _DividirFracao,
                    idImpostoBeneficio = ImpostoBeneficioSelecionado?.idImpostoBeneficio,
                    ICMS_ValorPauta = numericUpDownValorPauta.Value,
                    id_ProdutoWooCommerce = idLojaOnline,
                    Peso = numericUpDownPeso.Value,
                    Altura = numericUpDownAltura.Value,
                    Largura = numericUpDownLargura.Value,
                    Comprimento = numericUpDownComprimento.Value,
                    DescricaoEcommerce = $"{textBoxDescricaoEcommerce.EditValue}".Trim()
                };
                #endregion

                #region Produto Preco
                // Takes the price row of the current company. It is null when PrecosFiliais has no
                // row for that company.
                prodSelecionado.ProdutoPreco = PrecosFiliais.FirstOrDefault(n => n.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                #endregion

                #region Produto Ean
                // The collections below are assigned by reference from the form's fields, so edits
                // made through the grids go straight into the object.
                prodSelecionado.ProdutoEan = produtoEan;
                #endregion

                #region Galeria do Produto
                prodSelecionado.Galeria = galeriaDoProduto;
                #endregion           

                #region Lista de Códigos do Fornecedor
                prodSelecionado.CodigosFornecedor = codigosFornecedor;
                #endregion

                #region Referencias do Produto
                prodSelecionado.ProdutoReferencia = codigosReferencia;
                #endregion

                #region Grade Do Produto
                prodSelecionado.ProdutoGrade = _gradeDoProduto;
                #endregion

                #region Coleções Do Produto
                prodSelecionado.ProdutoColecao = colecao;
                #endregion

                #region ProdutoQtd
                prodSelecionado.produtoQtd = _produtoQtd;
                #endregion

                #region Produto Fabricante
                prodSelecionado.ProdutoFabricante = produtoFabricanteSelecionado;
                #endregion

                #region Produto Grupo
                prodSelecionado.ProdutoGrupo = produtoGrupoSelecionado;
                #endregion

                #region Produto SubGrupo
                prodSelecionado.ProdutoSubGrupo = produtoSubGrupoSelecionado;
                #endregion

                #region Produto Unidade
                prodSelecionado.ProdutoUnidade = _produtoUnidade;
                #endregion

                #region Produto Anp
                prodSelecionado.ProdutoAnP = produtoAnp;
                #endregion

                #region Localização
                prodSelecionado.ProdutoLocalizacao = produtoLocalizacaoSelecionada;
                #endregion   

                #region Configuração dos idRelacionados

                // Manufacturer, group and subgroup are dereferenced without a null check, so all
                // three must be selected. A missing one throws, and the catch turns it into the
                // generic exception.
                prodSelecionado.Produto.idFabricante = prodSelecionado.ProdutoFabricante.idFabricante;
                prodSelecionado.Produto.idGrupo = prodSelecionado.ProdutoGrupo.idGrupo;
                prodSelecionado.Produto.idSubGrupo = prodSelecionado.ProdutoSubGrupo.idSubGrupo;
                // ANP code and location are optional and become null ids when they are not
                // selected.
                prodSelecionado.Produto.idProdutoANP = prodSelecionado?.ProdutoAnP?.idProdutoANP;
                prodSelecionado.Produto.idProdutoLocalizacao = prodSelecionado?.ProdutoLocalizacao?.idProdutoLocalizacao;

                #endregion

                #region Impostos Empresa
                //Cria lista de imposto empresa tipo X para o Sincronizar
                prodSelecionado.listaProdutoImpostoEmpresa = ImpostoFiliais.Select(n => n.ImpostoEmpresa).ToList();
                #endregion

                #region ComissaoProdutos
                prodSelecionado.ComissaoProdutos = _comissaoItens;
                #endregion


                #endregion

                return prodSelecionado;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw new Exception("Erro na criação o objeto");
            }

        }

        /// <summary>
        /// Fills the form from a product object and sets up the form state that
        /// ParseFormularioClasse later reads back. It runs LimparCampos first and then overwrites
        /// only what the object provides. Any failure is logged and rethrown as a generic
        /// exception.
        /// </summary>
        private void ParseClasseFormulario(ProdutoSelecionado prodSelecionado)
        {
            try
            {
                // Clearing first means that sections whose object is null (group, NCM, image and
                // so on) keep the empty state and not the previous product's values.
                LimparCampos();

                ProdutoSelecionadoAtual = prodSelecionado;

                _produtoUnidade = prodSelecionado.ProdutoUnidade;

                produtoEan = prodSelecionado.ProdutoEan;

                idLojaOnline = prodSelecionado?.Produto?.id_ProdutoWooCommerce;

                // For a saved product that has no stock entry, a zero initial-stock row is created
                // and written at once with Post, tied to the current company, filial, user and,
                // when there is one, the selected grade.
                if (prodSelecionado.produtoQtd == null && !string.IsNullOrEmpty(prodSelecionado?.Produto?.IdProduto))
                {
                    prodSelecionado.produtoQtd = new ProdutoQtd
                    {
                        IdProdutoQtd = null,
                        Qtd = 0,
                        DataMovimentacao = DateTime.Now,
                        IdProduto = prodSelecionado.Produto.IdProduto,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial,
                        Descricao = "Estoque Inicial",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdProdutoGrade = prodSelecionado?.GradeSelecionada?.idProdutoGrade
                    };
                    prodSelecionado.produtoQtd.Post();

                }

                _produtoQtd = prodSelecionado.produtoQtd;

                // A saved product loads the price rows of all filiais from the database. A second,
                // separate call fills PrecosFiliaisInicial.
                if (!string.IsNullOrEmpty(prodSelecionado?.Produto?.IdProduto))
                {
                    PrecosFiliais = new ProdutoPreco().GetListProduto(prodSelecionado.Produto.IdProduto, false);
                    PrecosFiliaisInicial = new ProdutoPreco().GetListProduto(prodSelecionado.Produto.IdProduto, false);
                }
                else
                {

                    // For an unsaved product, purchase, cost and sale prices come from the passed
                    // object, falling back to 0. Discount and margin start at 0, and only the
                    // current company's row is kept.
                    PrecosFiliais = Filiais.Select(n => new ProdutoPreco
                    {
                        IdEmpresa = n.IdEmpresa,
                        IdProduto = null,
                        IdProdutoPreco = null,
                        PrecoCompra = prodSelecionado?.ProdutoPreco?.PrecoCompra ?? 0,
                        PrecoCusto = prodSelecionado?.ProdutoPreco?.PrecoCusto ?? 0,
                        PrecoDesconto = (decimal?)(0),
                        PrecoMargem = 0,
                        PrecoVenda = prodSelecionado?.ProdutoPreco?.PrecoVenda ?? 0
                    }).Where(n => n.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa).ToList();


                }

                // Taxes are replaced only when the object brings at least one; otherwise the empty
                // list from LimparCampos stays.
                if (prodSelecionado?.listaProdutoImpostoEmpresa?.Count > 0)
                {
                    ImpostoFiliais = new ImpostoEmpresaSelecionado().GerarListaFormatada(prodSelecionado.listaProdutoImpostoEmpresa);
                }

                // The gallery and commissions are loaded by product id even when that id is null.
                galeriaDoProduto = new ProdutoGaleriaFoto().Get(prodSelecionado?.Produto?.IdProduto);

                _comissaoItens = new ComissaoProduto().GetComissaoProduto(prodSelecionado?.Produto?.IdProduto, null);
                GridComissao();

                codigosFornecedor = prodSelecionado.CodigosFornecedor;


                _gradeDoProduto = prodSelecionado.ProdutoGrade;
                colecao = prodSelecionado.ProdutoColecao;

                #region Produto
                // Shows the call code. When the object has no ProdutoChamada, a new one's Chamada
                // is used.
                TxtBoxCodigo.Text = (prodSelecionado.ProdutoChamada ?? new ProdutoChamada()).Chamada.ToString();
                textBoxDescricao.Text = prodSelecionado.Produto?.Descricao;
                textBoxCodBalanca.Text = prodSelecionado.Produto?.CodigoBalanca?.ToString() ?? "";
                numericUpDownDiasValidadeBalanca.Text = prodSelecionado.Produto?.DiasValidadeBalanca?.ToString() ?? "";

                // The status switch is on only when Inativo is exactly false; a null Inativo
                // leaves the product shown as inactive.
                toggleSwitchStatusProduto.IsOn = prodSelecionado.Produto?.Inativo == false;
                toggleSwitchPesoBalança.IsOn = prodSelecionado.Produto?.SolicitarPesoBalanca ?? false;

                textBoxInformacoesAdicionais.Text = prodSelecionado.Produto?.infAdicProd;
                richTextBoxApresentacao.EditValue = prodSelecionado.Produto?.Apresentacao;
                numericUpDownValorPauta.Value = (prodSelecionado.Produto?.ICMS_ValorPauta) ?? 0;

                numericUpDownPeso.Value = prodSelecionado?.Produto?.Peso ?? 0;
                numericUpDownAltura.Value = prodSelecionado?.Produto?.Altura ?? 0;
                numericUpDownLargura.Value = prodSelecionado?.Produto?.Largura ?? 0;
                numericUpDownComprimento.Value = prodSelecionado?.Produto?.Comprimento ?? 0;

                textBoxDescricaoEcommerce.EditValue = prodSelecionado?.Produto?.DescricaoEcommerce;

                _DividirFracao = prodSelecionado.Produto?.DividirFracao ?? false;

                // A missing fraction defaults to 1, and a stored 0 is turned into 1 in both the
                // field and the object. A stored 2.5 stays 2.5.
                _Fracionado = prodSelecionado.Produto?.Fracionado ?? 1M;
                if (_Fracionado == 0M)
                {
                    _Fracionado = 1M;
                    if (prodSelecionado.Produto != null)
                    {
                        prodSelecionado.Produto.Fracionado = 1M;
                    }
                }

                #region Produtos SubGrupo
                // Each optional relation below fills both its text box and its selection field.
                // ParseFormularioClasse reads the field and not the text.
                if (prodSelecionado.ProdutoSubGrupo != null)
                {
                    textBoxSubGrupo.Text = prodSelecionado.ProdutoSubGrupo.Descricao;
                    produtoSubGrupoSelecionado = prodSelecionado.ProdutoSubGrupo;
                }
                #endregion

                #region Produto Grupo
                if (prodSelecionado.ProdutoGrupo != null)
                {
                    textBoxGrupo.Text = prodSelecionado.ProdutoGrupo.Descricao;

                    produtoGrupoSelecionado = prodSelecionado.ProdutoGrupo;
                }
                #endregion

                #region ProdutoLocalização
                if (prodSelecionado.ProdutoLocalizacao != null)
                {
                    textBoxLocalizacao.Text = prodSelecionado.ProdutoLocalizacao.Descricao;

                    produtoLocalizacaoSelecionada = prodSelecionado.ProdutoLocalizacao;
                    // With a location present, the button switches to remove mode, matching the
                    // reset done in LimparCampos.
                    Estilo.Estilo.BtnImageRemover(buttonSelecionarLocalizacao, false);
                    toolTipPrincipal.SetToolTip(buttonSelecionarLocalizacao, "Remover localização");
                }
                #endregion

                #region ProdutoBenefício
                if (prodSelecionado.ImpostoBeneficio != null)
                {
                    ImpostoBeneficioSelecionado = prodSelecionado.ImpostoBeneficio;
                    textBoxBenefício.Text = ImpostoBeneficioSelecionado.descricao;
                    Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);

                }
                #endregion

                #region Produto Fabricante
                if (prodSelecionado.ProdutoFabricante != null)
                {
                    textBoxFabricante.Text = prodSelecionado.ProdutoFabricante.Descricao;
                    produtoFabricanteSelecionado = prodSelecionado.ProdutoFabricante;
                }
                #endregion

                #region Produto CEST
                if (prodSelecionado.ProdutoCEST != null)
                {
                    // Shown as code and description joined by " - ", for example "0100100 -
                    // description"; the selected object is kept for its id.
                    textBoxCEST.Text = prodSelecionado?.ProdutoCEST?.CEST + " - " + prodSelecionado?.ProdutoCEST?.Descricao;
                    produtoCESTSelecionado = prodSelecionado.ProdutoCEST;
                }
                #endregion

                #region Produto NCM
                if (prodSelecionado.ProdutoNCM != null)
                {
                    textBoxNcm.Text = prodSelecionado?.ProdutoNCM?.NCM + " - " + prodSelecionado?.ProdutoNCM?.Descricao;
                    produtoNCMSelecionado = prodSelecionado?.ProdutoNCM;
                }
                #endregion

                #region Produto unidade
                if (prodSelecionado.ProdutoUnidade != null)
                {
                    // FindString picks the first item whose text starts with the description, and
                    // sets the index to -1 when none does.
                    comboBoxUnidade.SelectedIndex = comboBoxUnidade.FindString(prodSelecionado?.ProdutoUnidade?.Descricao);
                }
                #endregion

                #region Produto Preco

                if (prodSelecionado.ProdutoPreco != null)
                {
                    if (prodSelecionado.Produto != null)
                    {
                        // Also turns a negative fraction into 1, which the earlier check let
                        // through. This applies only to the object's Produto, and only when a
                        // price is present.
                        if ((prodSelecionado.Produto?.Fracionado ?? 0M) <= 0M)
                        {
                            prodSelecionado.Produto.Fracionado = 1M;
                        }
                    }

                    PrecoDoProduto = prodSelecionado.ProdutoPreco;
                }

                #endregion

                #region ProdutoANP
                if (prodSelecionado.ProdutoAnP != null)
                {
                    produtoAnp = prodSelecionado.ProdutoAnP;
                    textBoxProdutoAnpCodigo.Text = produtoAnp.idProdutoANP;
                    textBoxProdutoAnpDescricao.Text = produtoAnp.Descricao;
                    Estilo.Estilo.BtnImageRemover(buttonPesquisarCodigoANP, false);
                }
                #endregion

                #region Imagem
                // Produto is dereferenced here without a null check, so the object must carry a
                // Produto.
                if (!string.IsNullOrEmpty(prodSelecionado.Produto.idImagens))
                {
                    // The stored image is loaded by its id and shown, and the remove button
                    // appears only in that case.
                    _imagemSelecionada = new OBTETIX.Model.ImagensModel.Imagens().Getid(prodSelecionado.Produto.idImagens);
                    pictureBoxImagem.Image = _imagemSelecionada.Img();
                    buttonRemoverImagem.Visible = true;
                }
                else
                {
                    buttonRemoverImagem.Visible = false;
                }
                #endregion
                #endregion

                // Reached for a product without an id, since saved products got an entry earlier.
                // This entry is unsaved and is set only on the object.
                if (prodSelecionado.produtoQtd == null)
                {
                    prodSelecionado.produtoQtd = new ProdutoQtd
                    {
                        IdProdutoQtd = null,
                        Qtd = 0,
                        DataMovimentacao = DateTime.Now,
                        IdProduto = ProdutoSelecionadoAtual.Produto.IdProduto,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Descricao = "Estoque Inicial",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                    };
                }

                // The promotions are loaded before the grids so that GridPromocoes, which runs
                // later, has PromocoesRapidas filled.
                CarregarPromocoesUnicas();

                GridCodBarra();

                GridCodFornecedor();

                GridImposto();

                GridQtde();

                GridPrecos();

                GridGrade();

                // After the grade grid is built, the grade the caller chose is focused in it by
                // its id.
                if (prodSelecionado.GradeSelecionada != null)
                {
                    gridViewGrade.Focar("idGrade", prodSelecionado.GradeSelecionada.idProdutoGrade);
                }


                GridColecao();

                GridPromocoes();

                // References are queried again by the current product's id and are not taken from
                // the passed object.
                codigosReferencia = new ProdutoReferencia().GetIdProduto(ProdutoSelecionadoAtual?.Produto?.IdProduto);
                GridReferencia();

                LimitarCampos();

                // Only a product with an id switches the form into update mode and clears the
                // discard flag.
                if (!string.IsNullOrEmpty(prodSelecionado.Produto.IdProduto))
                {
                    UpdateBanco = true;
                    _descartarAlteracoes = false;
                }

                // Fraction handling and the e-commerce status run last, once all fields and grids
                // hold the loaded product. StatuseCommerce is async void, so this method does not
                // wait for it.
                TrataFracionado();

                StatuseCommerce();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw new Exception("Erro na criação o objeto");
            }
        }

        #endregion

        /// <summary>
        /// Builds PromocoesRapidas as a map from company id to its single-item promotion price for
        /// the current product. Errors are logged and swallowed, unlike the other methods here.
        /// </summary>
        public void CarregarPromocoesUnicas()
        {
            try
            {

                // A product not yet saved has no promotions, so the method returns and leaves
                // PromocoesRapidas as it was.
                if (ProdutoSelecionadoAtual?.Produto?.IdProduto == null)
                {
                    return;
                }

                var lista = new PromocaoItens().GetPromoUnicas(null, ProdutoSelecionadoAtual.Produto.IdProduto);
                // An empty or null result leaves PromocoesRapidas untouched, for example still
                // null after LimparCampos.
                if (lista?.Count > 0)
                {
                    PromocoesRapidas = new Dictionary<string, decimal>();
                    lista.ForEach(n =>
                    {
                        // On duplicate companies, the first price wins. With 9.90 and then 8.50
                        // for one company, 9.90 is kept.
                        if (!PromocoesRapidas.ContainsKey(n.idEmpresa))
                        {
                            PromocoesRapidas.Add(n.idEmpresa, n.PrecoPromocao);
                        }
                    });

                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Shows the remove-from-store label when the product has a store id. It then asks the
        /// store for the product and republishes it if the store returns nothing.
        /// </summary>
        private async void StatuseCommerce()
        {
            try
            {

                // This part runs synchronously on the calling thread, before the first await.
                if (ProdutoSelecionadoAtual?.Produto?.id_ProdutoWooCommerce != null)
                {
                    labelRemoverProdutoDaLoja.Visible = true;
                }
                else
                {
                    labelRemoverProdutoDaLoja.Visible = false;
                }

                if (ProdutoSelecionadoAtual?.Produto?.id_ProdutoWooCommerce != null)
                {
                    var idproduto = ProdutoSelecionadoAtual?.Produto?.id_ProdutoWooCommerce;

                    // ConfigureAwait(false) lets the code after this await run off the UI thread.
                    var produtoonline = await Woo.Produtos.Get(idproduto.Value).ConfigureAwait(false);

                    // A published product that the store no longer returns is sent to the store
                    // again.
                    if (produtoonline == null)
                    {
                        await Woo.Produtos.Publicar(Woo.Produtos.Preparar(ProdutoSelecionadoAtual));
                    }
                }
            }
            catch (Exception)
            {
                // Any failure resets the e-commerce link through BeginInvoke, so the control is
                // touched on the UI thread even when the error arose on a pool thread.
                BeginInvoke(new MethodInvoker(ResetarLinkECommerce));
            }
        }


    }
}
