/*
 * Lets the user pick a set of products, edit their registration fields and per-branch tax profiles
 * in a grid, and write the changes back. Filtrar loads the selection into ProdutosAlterar, either
 * from the advanced product search or from a pricing code. Its ProdutoManutencao rows back the
 * grid, and each carries an Alterado flag. The grid edit handlers set that flag and can copy one
 * value to every row, and the detail-view handler does the same for tax profiles.
 * buttonRepassar_Click saves flagged rows and profiles, and FormClosing uses the same flags to ask
 * before discarding. PreencherRepositories runs in the constructor, before Load calls Filtrar,
 * because the combos and Filiais it fills are used when rows are built and shown.
 */
using Dapper;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB.ManutencaoCadastro;
using OBTETIX.SharedModel.ModelPropaganda;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasManutencaoProduto
{
	/// <summary>
	/// The whole layout and every event subscription are built in InitializeComponent. The
	/// constructor then prepares the lookup editors, and Load runs the first product selection.
	/// </summary>
	public class FormManutencaoProduto : Form
	{
		/// <summary>
		/// Lookup editors shared by the grid columns. PreencherRepositories gives each one its
		/// list, and Filtrar or MasterRowExpanded attaches them as column editors, so a cell stores
		/// an id while the user picks from descriptions.
		/// </summary>
		private RepositoryItemGridLookUpEdit comboBoxNCM = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxCEST = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxImposto = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxFabricante = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxGrupo = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxSubGrupo = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxLocalizacao = new RepositoryItemGridLookUpEdit();

		private RepositoryItemGridLookUpEdit comboBoxUnidade = new RepositoryItemGridLookUpEdit();

		/// <summary>
		/// Numeric editor with an N0 mask. Filtrar attaches it to the scale columns so they take
		/// whole numbers.
		/// </summary>
		private RepositoryItemTextEdit textEdiCodBalanca = new RepositoryItemTextEdit();

		private RepositoryItemTextEdit textEditDiasValidadeBalanca = new RepositoryItemTextEdit();

		/// <summary>
		/// Holds the last result of FiltroAvancadoPrecificacao. It is the same list that method
		/// returns to Filtrar.
		/// </summary>
		private List<ProdutoSelecionado> _produtosListados;

		/// <summary>
		/// Company id read from the current configuration each time the pricing-code query runs.
		/// </summary>
		private string IdEmpresaAtual;

		/// <summary>
		/// Pricing code passed to the constructor. Empty means the user picks products through the
		/// advanced search. Any other value loads that pricing's products, hides the selection
		/// button, hides the image button and closes the form after saving.
		/// </summary>
		private string codigoprecificacao;

		/// <summary>
		/// Products returned by the last selection. Filtrar builds one ProdutoManutencao row from
		/// each entry.
		/// </summary>
		private List<ProdutoSelecionado> produtosselecionados;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanelPrincipal;

		private Panel panelBotoes;

		private Panel panelGrid;

		private Panel panelInformacoes;

		private LinkLabel LabelAdministrarAcessos;

		private Button BtnSair;

		private Button ButtonFiltrar;

		private Label labelProdutos;

		private Button buttonRepassar;

		private Label labelCadastrarProduto;

		private GridControl gridControlProdutos;

		private GridView gridViewProdutos;

		private Label labelImgCesta;

		private Label labelNenhumProduto;

		private TextBox textBoxBusca;

		private Panel panelBuscaGrid;

		private Label labelImgBusca;

		private Label label1;

		private Button buttonImgs;

		private ToolTipController toolTipController1;

		private Panel panelBotoesProduto;

		private Button buttonRestaurarProduto;

		private Button buttonInativarProdutos;

		/// <summary>
		/// Rows shown in the grid, and the only source read when saving. It is null before the
		/// first selection and after ResetarTela, which is why the handlers access it with ?.
		/// </summary>
		public List<ProdutoManutencao> ProdutosAlterar
		{
			get;
			set;
		}

		/// <summary>
		/// Branch tax profiles of all selected products, fetched in one call per Filtrar run and
		/// then filtered per product by PreencherImposto.
		/// </summary>
		public List<ProdutoImpostoEmpresa> ImpostosCarregados
		{
			get;
			private set;
		}

		/// <summary>
		/// Companies loaded by PreencherRepositories. PreencherImposto matches them by IdEmpresa to
		/// show a branch name on each tax profile.
		/// </summary>
		private List<Empresa> Filiais
		{
			get;
			set;
		}

		/// <summary>
		/// The pricing code is optional and defaults to empty, which selects the manual
		/// product-search path in Filtrar.
		/// </summary>
		public FormManutencaoProduto(string idprecificacao = "")
		{
			InitializeComponent();
			// The restore and inactivate buttons start in the disabled style. SelectionChanged
			// switches their style once rows are selected.
			Estilo.Estilo.BtnDesativado(this.buttonRestaurarProduto);
			Estilo.Estilo.BtnDesativado(this.buttonInativarProdutos);
			codigoprecificacao = idprecificacao;
			// Lookups are filled here, before the Load event calls Filtrar, because building the
			// rows reads Filiais and displaying them uses the combos.
			PreencherRepositories();
		}

		/// <summary>
		/// A failure in any query below is only logged. The editors not yet reached keep whatever
		/// list they had before, and on the first call Filiais can stay null.
		/// </summary>
		private void PreencherRepositories()
		{
			try
			{
				this.textEdiCodBalanca.Mask.MaskType = MaskType.Numeric;
				this.textEdiCodBalanca.Mask.EditMask = "N0";
				this.textEditDiasValidadeBalanca.Mask.MaskType = MaskType.Numeric;
				this.textEditDiasValidadeBalanca.Mask.EditMask = "N0";
				// All lookup lists are reloaded here. This is also called again after the product
				// registration screen closes, so new manufacturers, groups and other entries
				// appear in the combos.
				Filiais = new Empresa().Get();
				List<ProdutoFabricante> pRODUTOS_FABRICANTEs = new ProdutoFabricante().GetLista(false);
				List<ProdutoGrupo> pRODUTOS_GRUPOs = new ProdutoGrupo().GetLista(false);
				List<ProdutoSubGrupo> pRODUTOS_SUBGRUPOs = new ProdutoSubGrupo().GetLista(false);
				List<ProdutoLocalizacao> pROD_LOCALIZACAOs = new ProdutoLocalizacao().GetLista(true);
				List<ProdutoUnidade> pRODUTOS_UNIDADEs = new ProdutoUnidade().Get();
				List<ProdutoNCM> pRODUTOS_NCMs = new ProdutoNCM().Get();
				List<ProdutoCEST> pRODUTOS_CESTs = new ProdutoCEST().Get();
				List<ProdutoImposto> prodImpostos = new ProdutoImposto().GetLista();
				ExGrid.PrepararLookUpEdit(comboBoxFabricante, pRODUTOS_FABRICANTEs, "Descricao", "idFabricante", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxNCM, pRODUTOS_NCMs, "NCM", "idProdutoNCM", "NCM", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxCEST, pRODUTOS_CESTs, "CEST", "IdProdutoCEST", "CEST", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxImposto, prodImpostos, "Descricao", "idImposto", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxGrupo, pRODUTOS_GRUPOs, "Descricao", "idGrupo", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxSubGrupo, pRODUTOS_SUBGRUPOs, "Descricao", "idSubGrupo", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxLocalizacao, pROD_LOCALIZACAOs, "Descricao", "idProdutoLocalizacao", "Descricao");
				ExGrid.PrepararLookUpEdit(comboBoxUnidade, pRODUTOS_UNIDADEs, "Descricao", "idProdutoUnidade", "Descricao");
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		private void BtnSair_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ValidarAcesso.AbrirControleDeAcesso(this);
		}

		private void FormManutencaoProduto_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is turned on in InitializeComponent, so these keys reach the form before
			// the focused control: Escape closes, F5 saves and F2 selects products.
			switch (e.KeyCode)
			{
			case Keys.Escape:
				Close();
				break;
			case Keys.F5:
				buttonRepassar_Click(sender, e);
				break;
			case Keys.F2:
				ButtonFiltrar_Click(sender, e);
				break;
			}
		}

		private void ButtonFiltrar_Click(object sender, EventArgs e)
		{
			Filtrar();
		}

		/// <summary>
		/// Builds one editable row per selected product, attaches its branch tax profiles, binds
		/// the rows to the grid and configures the visible columns. When the selection is null or
		/// empty, the grid is left as it was and only the wait-screen close below runs.
		/// </summary>
		private void Filtrar()
		{
			try
			{
				// Without a pricing code, the advanced search dialog decides the products. With
				// one, the selection button is hidden and the products come from the pricing query
				// instead.
				if (string.IsNullOrEmpty(codigoprecificacao))
				{
					FormPesquisaProdutoAvancado formPesquisaProdutoAvancado = new FormPesquisaProdutoAvancado(false, null, true);
					formPesquisaProdutoAvancado.ShowDialog();
					// Read after ShowDialog returns and before Dispose. If the dialog yields no
					// products, the block below is skipped.
					produtosselecionados = formPesquisaProdutoAvancado.ProdutosSelecionados;
					formPesquisaProdutoAvancado.Dispose();
				}
				else
				{
					ButtonFiltrar.Visible = false;
					produtosselecionados = FiltroAvancadoPrecificacao(codigoprecificacao);
				}
				if (produtosselecionados?.Count > 0)
				{
					labelNenhumProduto.Visible = false;
					panelBuscaGrid.Visible = true;
					// The wait screen is opened only when there is something to load. The Fechar
					// call after the if closes it in both cases.
					TelaEspera.TelaEspera.Exibir("Aguarde... 0%", "Carregando dados...");
					int processados = 0;
					int percentualExibido = 0;
					bool flag = produtosselecionados != null && produtosselecionados.Count == 1;
					labelProdutos.Text = $"Produtos: {produtosselecionados?.Count}";
					// A new list replaces the previous one, so selecting products again drops any
					// unsaved flags without the discard prompt.
					ProdutosAlterar = new List<ProdutoManutencao>();
					// Tax profiles for every selected product are loaded in one call before the
					// loop, because PreencherImposto filters this in-memory list per product. It
					// must be assigned before the loop runs.
					ImpostosCarregados = new ProdutoImpostoEmpresa().GetArrayProd(produtosselecionados?.Select((ProdutoSelecionado n) => n.Produto.IdProduto)?.Distinct()?.ToArray());
					foreach (ProdutoSelecionado current in produtosselecionados)
					{
						// Progress is computed before processados is incremented, so it runs from 0 to
						// (n-1)*100/n and never reaches 100; e.g. with 4 products the screen shows
						// 0, 25, 50 and 75 percent. The wait screen is only redrawn when the
						// integer percentage rises.
						int percentual = ((produtosselecionados?.Count != 0) ? new int?(processados * 100 / (produtosselecionados?.Count ?? 0)) : null) ?? 0;
						if (percentual > percentualExibido)
						{
							percentualExibido = percentual;
							TelaEspera.TelaEspera.Exibir($"Aguarde... {percentualExibido}%", "Carregando dados...");
						}
						processados++;
						// Fields are copied from the loaded product. A missing call record gives
						// Chamada 0, and Fracionado defaults to 1. Some members read Produto
						// without ?., so an entry with no Produto throws and ends the whole load
						// in the catch below.
						ProdutoManutencao item = new ProdutoManutencao
						{
							Chamada = (current.ProdutoChamada?.Chamada ?? 0),
							Apresentacao = current.Produto?.Apresentacao,
							CodigoBalanca = (current.Produto?.CodigoBalanca ?? 0),
							DataCadastro = current.Produto.DataCadastro,
							Descricao = current.Produto?.Descricao,
							DescricaoBalancaSN = (current.Produto.SolicitarPesoBalanca ? "SIM" : "NÃO"),
							SolicitarPesoBalanca = (current.Produto?.SolicitarPesoBalanca ?? false),
							DescricaoGrupo = current.ProdutoGrupo?.Descricao,
							DescricaoDiasValidade = current.Produto?.Descricao,
							DiasValidadeBalanca = current.Produto?.DiasValidadeBalanca,
							DescricaoSubGrupo = current.ProdutoSubGrupo?.Descricao,
							DescricaoLocalizacao = current.ProdutoLocalizacao?.Descricao,
							DescricaoUnidade = current.ProdutoUnidade?.Descricao,
							DividirFracao = current.Produto?.DividirFracao,
							Fracionado = (current.Produto?.Fracionado ?? 1.0m),
							idFabricante = current.Produto?.idFabricante,
							idGrupo = current.Produto?.idGrupo,
							idImagens = current.Produto?.idImagens,
							idImpostoBeneficio = current.Produto?.idImpostoBeneficio,
							idProdutoANP = current.Produto?.idProdutoANP,
							idProdutoCEST = current.Produto?.idProdutoCEST,
							idProdutoLocalizacao = current.Produto?.idProdutoLocalizacao,
							idProdutoNCM = current.Produto?.idProdutoNCM,
							idProdutoUnidade = current.Produto?.idProdutoUnidade,
							idSubGrupo = current.Produto?.idSubGrupo,
							infAdicProd = current.Produto?.infAdicProd,
							IdProduto = current.Produto?.IdProduto,
							ICMS_ValorPauta = current.Produto?.ICMS_ValorPauta,
							Inativo = current.Produto.Inativo,
							Impostos = PreencherImposto(current.Produto.IdProduto)
						};
						ProdutosAlterar.Add(item);
					}
					// The grid is bound to this same list instance, so cell edits change the
					// ProdutoManutencao objects that saving reads later.
					gridControlProdutos.DataSource = ProdutosAlterar;
					gridControlProdutos.RefreshDataSource();
					if (gridViewProdutos.RowCount > 0)
					{
						gridControlProdutos.Visible = true;
					}
					ExGrid.FontePadrao(gridViewProdutos, "Segoe WP", 10f, FontStyle.Regular);
					ExGrid.EfeitoZebra(gridViewProdutos);
					// After OcultarColunas, each column named below gets the next VisibleIndex,
					// starting at 1. The order is therefore Chamada, Descrição, Fabricante, Grupo,
					// Localização, Unidade, SubGrupo, NCM and CEST.
					ExGrid.OcultarColunas(gridViewProdutos);
					int posicaoColuna = 1;
					// Chamada and Descricao are read-only. The id columns below get the lookup
					// editors, so the user chooses a description while the row keeps the id
					// string.
					gridViewProdutos.Columns["Chamada"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["Chamada"].OptionsColumn.AllowEdit = false;
					gridViewProdutos.Columns["Descricao"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["Descricao"].OptionsColumn.AllowEdit = false;
					gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
					gridViewProdutos.Columns["idFabricante"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idFabricante"].ColumnEdit = comboBoxFabricante;
					gridViewProdutos.Columns["idFabricante"].Caption = "Fabricante";
					gridViewProdutos.Columns["idGrupo"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idGrupo"].ColumnEdit = comboBoxGrupo;
					gridViewProdutos.Columns["idGrupo"].Caption = "Grupo";
					gridViewProdutos.Columns["idProdutoLocalizacao"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idProdutoLocalizacao"].ColumnEdit = comboBoxLocalizacao;
					gridViewProdutos.Columns["idProdutoLocalizacao"].Caption = "Localização";
					gridViewProdutos.Columns["idProdutoUnidade"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idProdutoUnidade"].ColumnEdit = comboBoxUnidade;
					gridViewProdutos.Columns["idProdutoUnidade"].Caption = "Unidade";
					gridViewProdutos.Columns["idSubGrupo"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idSubGrupo"].ColumnEdit = comboBoxSubGrupo;
					gridViewProdutos.Columns["idSubGrupo"].Caption = "SubGrupo";
					gridViewProdutos.Columns["idProdutoNCM"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idProdutoNCM"].ColumnEdit = comboBoxNCM;
					gridViewProdutos.Columns["idProdutoNCM"].Caption = "NCM";
					gridViewProdutos.Columns["idProdutoCEST"].VisibleIndex = posicaoColuna++;
					gridViewProdutos.Columns["idProdutoCEST"].ColumnEdit = comboBoxCEST;
					gridViewProdutos.Columns["idProdutoCEST"].Caption = "CEST";
					ProgramaExibir programa = ConfiguracaoSistema.Programa;
					// The three scale columns are given positions after CEST only for this
					// configured program value. For any other value they are left as
					// OcultarColunas set them.
					if (ConfiguracaoSistema.Programa == ProgramaExibir.Parkana)
					{
						gridViewProdutos.Columns["SolicitarPesoBalanca"].VisibleIndex = posicaoColuna++;
						gridViewProdutos.Columns["SolicitarPesoBalanca"].Caption = "Balança";
						gridViewProdutos.Columns["CodigoBalanca"].VisibleIndex = posicaoColuna++;
						gridViewProdutos.Columns["CodigoBalanca"].ColumnEdit = textEdiCodBalanca;
						gridViewProdutos.Columns["CodigoBalanca"].Caption = "Código Balança";
						gridViewProdutos.Columns["DiasValidadeBalanca"].VisibleIndex = posicaoColuna++;
						gridViewProdutos.Columns["DiasValidadeBalanca"].ColumnEdit = textEdiCodBalanca;
						gridViewProdutos.Columns["DiasValidadeBalanca"].Caption = "Validade Balança";
					}
					// Widths are fitted only after every visible column has been placed.
					gridViewProdutos.BestFitColumns();
				}
				TelaEspera.TelaEspera.Fechar();
			}
			catch (Exception ex)
			{
				// Any error during loading closes the wait screen, logs the error and shows a
				// generic message. If the failure happens inside the loop, ProdutosAlterar already
				// holds the rows built so far, but the grid has not been rebound to them.
				TelaEspera.TelaEspera.Fechar();
				LogPdv.Instance.Error(ex);
				MessageBoxPDV.Erro("Falha na cansulta", "ALterar Preço");
			}
		}

		/// <summary>
		/// Converts one product's loaded ProdutoImpostoEmpresa records into
		/// ProdutoManutencaoImposto rows. These become the product's Impostos list, which the
		/// detail view under each grid row shows.
		/// </summary>
		private List<ProdutoManutencaoImposto> PreencherImposto(string idProduto)
		{
			try
			{
				// Matches on idProduto against ImpostosCarregados, so Filtrar must load that list
				// first. A product with no profiles gets null rather than an empty list, and later
				// code handles both.
				List<ProdutoImpostoEmpresa> list = ImpostosCarregados?.Where((ProdutoImpostoEmpresa n) => n.idProduto == idProduto)?.ToList();
				if (list?.Count > 0)
				{
					return (from n in list
						select new ProdutoManutencaoImposto
						{
							// The branch name is looked up in Filiais, which PreencherRepositories
							// loads. If the branch is not there, DescricaoEmpresa stays null.
							DescricaoEmpresa = Filiais.FirstOrDefault((Empresa emp) => emp.IdEmpresa == n.idEmpresa)?.Filial,
							DataAtualizacao = n.DataAtualizacao,
							idEmpresa = n.idEmpresa,
							idImposto = n.idImposto,
							idProduto = n.idProduto,
							idProdutoImpostoEmpresa = n.idProdutoImpostoEmpresa,
							Alterado = false
						}).ToList();
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Queries the products linked to a pricing code for the currently selected company. On
		/// failure it logs the error, shows the message with any inner message, and returns null,
		/// which Filtrar treats as an empty selection.
		/// </summary>
		private List<ProdutoSelecionado> FiltroAvancadoPrecificacao(string idprecificacao)
		{
			try
			{
				TelaEspera.TelaEspera.Exibir();
				TelaEspera.TelaEspera.DefinirMensagem("Buscando...", "");
				DynamicParameters parametros = new DynamicParameters();
				parametros.Add("IdPrecificacao", idprecificacao);
				IdEmpresaAtual = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
				_produtosListados = new ProdutoSelecionado().GetFiltroAvancado(parametros, IdEmpresaAtual);
				TelaEspera.TelaEspera.Fechar();
				return _produtosListados;
			}
			catch (Exception ex)
			{
				TelaEspera.TelaEspera.Fechar();
				LogPdv.Instance.Error(ex);
				MessageBoxPDV.Erro(ex.Message, null, 10, "Sim", "Não", "Cancelar", ex.InnerException?.Message);
				return null;
			}
		}

		private void labelCadastrarProduto_Click(object sender, EventArgs e)
		{
			ExForm.Abrir(new CadastroDeProduto(false, null), this);
			PreencherRepositories();
		}

		/// <summary>
		/// Runs on every keystroke. It applies the find filter, then uses the filtered row count to
		/// choose between the grid and the "Nada encontrado" label.
		/// </summary>
		private void textBoxBusca_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The search text is wrapped in quotes so the grid treats it as one phrase instead
				// of separate words.
				gridViewProdutos.FindFilterText = "\"" + textBoxBusca.Text.Trim() + "\"";
				if (gridViewProdutos.RowCount == 0)
				{
					labelNenhumProduto.Text = "Nada encontrado";
					labelNenhumProduto.Visible = true;
					gridControlProdutos.Visible = false;
				}
				else
				{
					labelNenhumProduto.Visible = false;
					gridControlProdutos.Visible = true;
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Runs after a cell value is committed. It flags the focused row and, for the lookup and
		/// scale columns, offers to copy the new value to every listed product. Each column asks
		/// its own question, and answering No leaves only the edited row flagged.
		/// </summary>
		private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				ProdutoManutencao obj = (ProdutoManutencao)gridViewProdutos.GetFocusedRow();
				obj.Alterado = true;
				GridColumn focusedColumn = gridViewProdutos.FocusedColumn;
				// The raw edited value is kept as text, because the id fields below are strings.
				// The display text is used only in the confirmation prompts.
				string text = $"{e.Value}";
				string focusedRowCellDisplayText = gridViewProdutos.GetFocusedRowCellDisplayText(focusedColumn);
				// With one product or fewer there is nothing to replicate, so the handler returns
				// once the focused row is marked Alterado. Because of this return, the single-row
				// grid is not refreshed here.
				if (ProdutosAlterar.Count <= 1)
				{
					return;
				}
				// Replication writes the raw id text into every row, including the edited one. For
				// example, picking a manufacturer on one of 5 rows and answering Yes sets
				// idFabricante and Alterado on all 5.
				if (focusedColumn.FieldName.Equals("idFabricante"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar o Fabricante " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idFabricante = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idGrupo"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar o Grupo " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idGrupo = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idSubGrupo"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar o SubGrupo " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idSubGrupo = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idFamilia"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar a Família " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idPrecificacao"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar a Precificação " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idProdutoLocalizacao"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar a Localização " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idProdutoLocalizacao = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idProdutoUnidade"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar a Unidade " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idProdutoUnidade = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("IdProdutoPrincipioAtivo"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar o Princípio Ativo " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("SolicitarPesoBalanca"))
				{
					// Turning the scale flag off also zeroes this row's scale code and shelf-life
					// days. This happens whether or not the user agrees to replicate, so a scale
					// product never keeps a code after it leaves the scale.
					bool solicitarPeso = bool.Parse(text);
					string textoStatus = solicitarPeso ? "Sim" : "Não";
					if (!solicitarPeso)
					{
						obj.DiasValidadeBalanca = 0L;
						obj.CodigoBalanca = 0L;
					}
					if (MessageBoxPDV.Pergunta("Deseja alterar o status de balança de todos os produtos para " + textoStatus + "?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.SolicitarPesoBalanca = solicitarPeso;
							if (!solicitarPeso)
							{
								item.CodigoBalanca = 0L;
								item.DiasValidadeBalanca = 0L;
							}
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("DiasValidadeBalanca"))
				{
					// A value that does not parse leaves result at 0, because TryParse sets its
					// out argument to zero on failure.
					long.TryParse(text, out long result);
					if (MessageBoxPDV.Pergunta("Deseja alterar a validade de balança de todos os produtos para " + focusedRowCellDisplayText + "?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							// Shelf-life days are copied only to products that already request a
							// scale weight, so non-scale products keep their zeroed value.
							if (item.SolicitarPesoBalanca)
							{
								item.DiasValidadeBalanca = result;
								item.Alterado = true;
							}
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idProdutoNCM"))
				{
					if (MessageBoxPDV.Pergunta("Deseja replicar o NCM " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
					{
						foreach (ProdutoManutencao item in ProdutosAlterar)
						{
							item.idProdutoNCM = text;
							item.Alterado = true;
						}
					}
				}
				else if (focusedColumn.FieldName.Equals("idProdutoCEST") && MessageBoxPDV.Pergunta("Deseja replicar o CEST " + focusedRowCellDisplayText + " para todos os produtos?") == DialogResult.Yes)
				{
					foreach (ProdutoManutencao item in ProdutosAlterar)
					{
						item.idProdutoCEST = text;
						item.Alterado = true;
					}
				}
				// A refresh is needed so that replicated values show on every row, not only on the
				// edited one.
				gridViewProdutos.RefreshData();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Also bound to F5. It writes every flagged product and every flagged tax profile, then
		/// resets the screen. For a pricing code it also closes the form.
		/// </summary>
		private void buttonRepassar_Click(object sender, EventArgs e)
		{
			try
			{
				// Nothing is saved unless at least one row is flagged Alterado. A null list counts
				// as no changes.
				if (ProdutosAlterar?.Any((ProdutoManutencao r) => r.Alterado) != true)
				{
					return;
				}
				if (MessageBoxPDV.Pergunta("Deseja realmente salvar estas alterações?") == DialogResult.Yes)
				{
					// The access check comes after the user confirms. If it fails, nothing is
					// written and the edits stay flagged.
					if (!ValidarAcesso.ValidarFuncao("MANUTENCAO-PRODUTO", ""))
					{
						return;
					}
					TelaEspera.TelaEspera.Exibir("Aguarde... 0%", "Salvando alterações...");
					int processados = 0;
					int percentualExibido = 0;
					foreach (ProdutoManutencao item in ProdutosAlterar)
					{
						if (item.Alterado)
						{
							// The product is rebuilt from the row and written whole with Put. All
							// copied fields of a flagged row are sent, not only the ones the user
							// edited.
							new OBTETIX.Model.Produto.Produto
							{
								Apresentacao = item.Apresentacao,
								CodigoBalanca = item.CodigoBalanca,
								DataCadastro = item.DataCadastro,
								Descricao = item?.Descricao,
								SolicitarPesoBalanca = (item?.SolicitarPesoBalanca ?? false),
								DiasValidadeBalanca = item?.DiasValidadeBalanca,
								DividirFracao = item?.DividirFracao,
								Fracionado = (item?.Fracionado ?? 1m),
								idFabricante = item?.idFabricante,
								idGrupo = item?.idGrupo,
								idImagens = item?.idImagens,
								idImpostoBeneficio = item?.idImpostoBeneficio,
								idProdutoANP = item?.idProdutoANP,
								idProdutoCEST = item?.idProdutoCEST,
								idProdutoLocalizacao = item?.idProdutoLocalizacao,
								idProdutoNCM = item?.idProdutoNCM,
								idProdutoUnidade = item?.idProdutoUnidade,
								idSubGrupo = item?.idSubGrupo,
								infAdicProd = item?.infAdicProd,
								IdProduto = item?.IdProduto,
								ICMS_ValorPauta = item?.ICMS_ValorPauta,
								Inativo = item.Inativo
							}.Put();
						}
						// Runs for every listed product, not only those flagged Alterado, because
						// a branch tax profile can change without the product row being marked.
						// ValidarAtualizarImpostos writes only the profiles flagged Alterado.
						ValidarAtualizarImpostos(item);
						// Uses the same progress formula as loading, so the last value shown is
						// below 100 percent.
						int percentual = ((ProdutosAlterar?.Count != 0) ? new int?(processados * 100 / (ProdutosAlterar?.Count ?? 0)) : null) ?? 0;
						if (percentual > percentualExibido)
						{
							percentualExibido = percentual;
							TelaEspera.TelaEspera.Exibir($"Aguarde... {percentualExibido}%", "Carregando dados...");
						}
						processados++;
					}
					// An exception from any write jumps to the catch below, which only logs it.
					// Rows written before that stay written, and ResetarTela is not reached.
					TelaEspera.TelaEspera.Fechar();
					MessageBoxPDV.Sucesso("Alterações salvas com sucesso!");
					ResetarTela();
					// When the form was opened for a pricing code, it closes after saving.
					// ResetarTela has already cleared ProdutosAlterar, so FormClosing does not ask
					// about discarding changes.
					if (codigoprecificacao != "")
					{
						Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Writes each tax profile of one product whose Alterado flag is set, copying its ids and
		/// DataAtualizacao into a ProdutoImpostoEmpresa. A null or empty list does nothing. Errors
		/// are only logged here, so the save loop goes on to the next product.
		/// </summary>
		private static void ValidarAtualizarImpostos(ProdutoManutencao p)
		{
			try
			{
				if (p?.Impostos?.Count > 0)
				{
					foreach (ProdutoManutencaoImposto impostoEmpresa in p.Impostos)
					{
						if (impostoEmpresa.Alterado)
						{
							new ProdutoImpostoEmpresa
							{
								DataAtualizacao = impostoEmpresa.DataAtualizacao,
								idEmpresa = impostoEmpresa.idEmpresa,
								idImposto = impostoEmpresa.idImposto,
								idProduto = impostoEmpresa.idProduto,
								idProdutoImpostoEmpresa = impostoEmpresa.idProdutoImpostoEmpresa
							}.Put();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Returns the form to its empty state after saving. It unbinds and hides the grid, hides
		/// the search bar, disables the row buttons and restores the header text.
		/// </summary>
		private void ResetarTela()
		{
			try
			{
				// Clearing ProdutosAlterar is what lets the form close without the discard prompt,
				// since FormClosing checks this list for rows flagged Alterado.
				ProdutosAlterar = null;
				labelNenhumProduto.Visible = true;
				panelBuscaGrid.Visible = false;
				gridControlProdutos.Visible = false;
				gridControlProdutos.DataSource = DBNull.Value;
				gridControlProdutos.Refresh();
				Estilo.Estilo.BtnDesativado(buttonRestaurarProduto);
				Estilo.Estilo.BtnDesativado(buttonInativarProdutos);
				labelProdutos.Text = "Nenhum produto selecionado";
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		private void FormManutencaoProduto_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The close is cancelled only when some row is flagged Alterado and the user does not
			// confirm the discard.
			if (ProdutosAlterar?.Any((ProdutoManutencao r) => r.Alterado) == true && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The first selection runs as soon as the form loads, so either the search dialog or the
		/// pricing query starts right away.
		/// </summary>
		private void FormManutencaoProduto_Load(object sender, EventArgs e)
		{
			Filtrar();
			// The image button is offered only when no pricing code was given and the selected
			// company is not marked Producao.
			if (!(codigoprecificacao != ""))
			{
				buttonImgs.Visible = !ConfiguracaoSistema.EmpresaSelecionada.Producao;
			}
			else
			{
				buttonImgs.Visible = false;
			}
		}

		private void gridControlProdutos_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape)
			{
				// Escape is swallowed inside the grid so that it cancels the cell edit rather than
				// reaching the form's KeyDown handler, which would close the window.
				e.Handled = true;
			}
		}

		/// <summary>
		/// Runs before a cell value is committed. The row is flagged Alterado for any column and
		/// before validation, so even a rejected value leaves the row flagged. Only the scale code
		/// column is then checked.
		/// </summary>
		private void gridViewProdutos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			try
			{
				ProdutoManutencao obj = (ProdutoManutencao)gridViewProdutos.GetFocusedRow();
				obj.Alterado = true;
				GridColumn focusedColumn = gridViewProdutos.FocusedColumn;
				string text = $"{e.Value}";
				gridViewProdutos.GetFocusedRowCellDisplayText(focusedColumn);
				if (focusedColumn.FieldName.Equals("CodigoBalanca"))
				{
					// A scale code must be a positive whole number. Anything else, including empty
					// text, is stored as 0, which means no code.
					if (long.TryParse(text, out long codigoPesquisar) && codigoPesquisar > 0)
					{
						// Rejects a code already typed for any row in the list. The focused row's
						// current value is included in this check, so re-entering the same code is
						// also refused.
						if ((from n in ProdutosAlterar
							where n.CodigoBalanca == codigoPesquisar
							select n)?.Count() > 0)
						{
							// Valid false keeps the editor open and shows ErrorText. The return
							// also skips the grid refresh below.
							e.ErrorText = "Você já preencheu este código para outro produto da lista";
							e.Valid = false;
							return;
						}
						else
						{
							// Then checks the database. A code that already belongs to another
							// product is refused.
							OBTETIX.Model.Produto.Produto cod = new OBTETIX.Model.Produto.Produto().GetCodigoBalanca(codigoPesquisar);
							if (cod != null)
							{
								if (cod?.IdProduto != obj.IdProduto)
								{
									e.ErrorText = "Código já utilizado como código de balança no produto " + cod?.Descricao;
									e.Valid = false;
								}
								else
								{
									// When the code found in the database belongs to this same
									// product, the call record for that product is loaded. Its
									// product id is then compared with the row's, and a different
									// id rejects the value.
									ProdutoChamada idProduto = new ProdutoChamada().GetIdProduto(cod?.IdProduto);
									new OBTETIX.Model.Produto.Produto().GetProdutoChamada(idProduto.Chamada);
									if (idProduto?.IdProduto != obj?.IdProduto)
									{
										e.ErrorText = $"Código já utilizado como código de chamada no produto {idProduto.Chamada}";
										e.Valid = false;
									}
								}
							}
						}
					}
					else
					{
						e.Value = "0";
					}
				}
				gridViewProdutos.RefreshData();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Cancelling here keeps the cell closed for the focused row only. Other rows of the same
		/// column can still be edited.
		/// </summary>
		private void gridViewProdutos_ShowingEditor(object sender, CancelEventArgs e)
		{
			string fieldName = gridViewProdutos.FocusedColumn.FieldName;
			// Scale code and shelf-life cells can be edited only on rows that request a scale
			// weight, so these values stay 0 on non-scale products.
			if (fieldName == "DiasValidadeBalanca" || fieldName == "CodigoBalanca")
			{
				ProdutoManutencao obj = (ProdutoManutencao)gridViewProdutos.GetFocusedRow();
				e.Cancel = !obj.SolicitarPesoBalanca;
			}
		}

		/// <summary>
		/// Enter or Down in the search box moves focus to the grid, so the filtered rows can be
		/// browsed by keyboard.
		/// </summary>
		private void textBoxBusca_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.Return) || e.KeyCode.Equals(Keys.Down))
			{
				gridViewProdutos.Focus();
			}
		}

		/// <summary>
		/// For each listed product, searches for an image by its description, downloads it, stores
		/// it as an Imagens record and saves the product with the new image id. enc counts the
		/// products that received an image.
		/// </summary>
		private async void buttonImgs_Click(object sender, EventArgs e)
		{
			try
			{
				if (ProdutosAlterar?.Count > 0)
				{
					ApiPDV api = new ApiPDV();
					TelaEspera.TelaEspera.Exibir("Aguarde...", "Isso pode demorar...", exibirBtnCancel: true);
					int idx = 1;
					int enc = 0;
					// Cancellation is checked at the top of each pass, so a product already in
					// progress finishes before the loop stops.
					foreach (ProdutoManutencao p in ProdutosAlterar)
					{
						TelaEspera.TelaEspera.DefinirMensagem($"Aguarde...{idx}/{ProdutosAlterar.Count}", "Isso pode demorar...");
						if (TelaEspera.TelaEspera.Cancelado)
						{
							break;
						}
						// Searches by the product description and takes only the first result.
						// Images are fetched one product at a time, and the user can cancel
						// between products.
						List<ImagemApi> imgs = await api.PesquisarImagem(p.Descricao);
						if (imgs?.Count > 0)
						{
							try
							{
								// Only the first search result's url is used. A failure for one
								// product is logged by the inner catch, and the loop moves on to
								// the next product.
								WebRequest webRequest = WebRequest.Create(imgs.FirstOrDefault().url);
								Task<WebResponse> request = webRequest.GetResponseAsync();
								// request.Result blocks until the first response arrives. The
								// image is then requested a second time with await, so each image
								// is downloaded twice.
								if (request.Exception == null && request != null && request.Result != null)
								{
									using (WebResponse webResponse = await webRequest.GetResponseAsync())
									using (Stream str = webResponse.GetResponseStream())
									{
										// The image is resized by TamanhoMaximoPDV and stored as a
										// base64 PNG before it is posted.
										string imagem = ImageUtil.ImageUtil.ToBase64(ImageUtil.ImageUtil.TamanhoMaximoPDV(Image.FromStream(str)), ImageFormat.Png);
										Imagens img2 = new Imagens
										{
											Descricao = p.Descricao,
											Imagen = imagem
										};
										// The product update below takes idImagens from img2 after
										// this Post.
										img2.Post();
										// Saves the whole product again with the new image id. Any
										// other edits already made to this row are written too,
										// even if the row was not saved before.
										new OBTETIX.Model.Produto.Produto
										{
											Apresentacao = p.Apresentacao,
											CodigoBalanca = p.CodigoBalanca,
											DataCadastro = p.DataCadastro,
											Descricao = p?.Descricao,
											SolicitarPesoBalanca = (p?.SolicitarPesoBalanca ?? false),
											DiasValidadeBalanca = p?.DiasValidadeBalanca,
											DividirFracao = p?.DividirFracao,
											Fracionado = (p?.Fracionado ?? 1m),
											idFabricante = p?.idFabricante,
											idGrupo = p?.idGrupo,
											idImpostoBeneficio = p?.idImpostoBeneficio,
											idProdutoANP = p?.idProdutoANP,
											idProdutoCEST = p?.idProdutoCEST,
											idProdutoLocalizacao = p?.idProdutoLocalizacao,
											idProdutoNCM = p?.idProdutoNCM,
											idProdutoUnidade = p?.idProdutoUnidade,
											idSubGrupo = p?.idSubGrupo,
											infAdicProd = p?.infAdicProd,
											IdProduto = p?.IdProduto,
											ICMS_ValorPauta = p?.ICMS_ValorPauta,
											Inativo = p.Inativo,
											idImagens = img2.idImagens
										}.Put();
										enc++;
									}
								}
							}
							catch (Exception ex)
							{
								LogPdv.Instance.Error(ex);
							}
						}
						idx++;
					}
					if (enc > 0)
					{
						// The plural "s" depends on the total number of listed products, not on
						// enc.
						string arg = ((ProdutosAlterar.Count <= 1) ? string.Empty : "s");
						MessageBoxPDV.Sucesso($"Encontramos as imagens para {enc} de {ProdutosAlterar.Count} produto{arg}!");
					}
					else
					{
						MessageBoxPDV.Atencao("Nenhuma imagem encontrada para os produtos listados!");
					}
				}
			}
			catch (Exception ex2)
			{
				LogPdv.Instance.Error(ex2);
			}
		}

		/// <summary>
		/// Formats the tax-profile detail view of the expanded product. Editing is blocked except
		/// on the tax column, and rows are sorted by branch name. AllowOnlyOneMasterRowExpanded,
		/// set in InitializeComponent, keeps one detail open at a time.
		/// </summary>
		private void gridViewProdutos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
		{
			try
			{
				GridView obj = (GridView)gridViewProdutos.GetDetailView(e.RowHandle, 0);
				ExGrid.FontePadrao(obj, "Segoe WP", 10f, FontStyle.Regular);
				ExGrid.EfeitoZebra(obj);
				ExGrid.OcultarColunas(obj);
				ExGrid.BloquearEdicao(obj);
				obj.Columns["DescricaoEmpresa"].VisibleIndex = 1;
				obj.Columns["DescricaoEmpresa"].Caption = "Filial";
				obj.Columns["DescricaoEmpresa"].SortOrder = ColumnSortOrder.Ascending;
				obj.Columns["idImposto"].VisibleIndex = 2;
				obj.Columns["idImposto"].ColumnEdit = comboBoxImposto;
				obj.Columns["idImposto"].OptionsColumn.AllowEdit = true;
				obj.Columns["idImposto"].Caption = "Imposto";
				// The handler is removed before it is added because MasterRowExpanded can fire
				// again for the same detail view. Without the removal, each edit would trigger the
				// handler once per expansion.
				obj.ValidatingEditor -= Grid_ValidatingEditor;
				obj.ValidatingEditor += Grid_ValidatingEditor;
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Handles a tax change in a detail view. It flags the edited profile, then asks whether to
		/// copy the new tax id to every product's profiles or only to profiles on the same branch.
		/// With 3 products that each have profiles for two branches, the branch option changes 3
		/// profiles and the "all" option changes 6.
		/// </summary>
		private void Grid_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			try
			{
				GridView obj = (GridView)sender;
				ProdutoManutencaoImposto objImposto = (ProdutoManutencaoImposto)obj.GetFocusedRow();
				objImposto.Alterado = true;
				GridColumn focusedColumn = obj.FocusedColumn;
				string text = $"{e.Value}";
				obj.GetFocusedRowCellDisplayText(focusedColumn);
				string opcaoTodos = "Sim, repassar todos para este perfil.";
				string opcaoFilial = "Sim, apenas na filial " + objImposto.DescricaoEmpresa;
				string escolha = MessageBoxPDV.Escolha("Deseja repassar este perfil para todos os produtos?", "Não", new string[2]
				{
					opcaoTodos,
					opcaoFilial
				}, MessageBoxIcon.Question);
				// An empty choice means "Não". In that case only the edited profile and its own
				// product are flagged Alterado.
				if (string.IsNullOrEmpty(escolha))
				{
					// The owner is the listed product whose Impostos list contains the edited
					// profile. It is flagged so saving reaches ValidarAtualizarImpostos for it.
					ProdutoManutencao dono = ProdutosAlterar?.FirstOrDefault((ProdutoManutencao p) => p.Impostos?.Contains(objImposto) == true);
					if (dono != null)
					{
						dono.Alterado = true;
					}
					return;
				}
				// A product with no profiles is iterated over an empty list and is left unflagged.
				foreach (ProdutoManutencao item in ProdutosAlterar)
				{
					foreach (ProdutoManutencaoImposto impost in item.Impostos ?? new List<ProdutoManutencaoImposto>())
					{
						// "All" sets every branch profile of every product to the chosen tax. The
						// other option changes only profiles on the same branch as the edited row.
						if (escolha == opcaoTodos)
						{
							impost.Alterado = true;
							impost.idImposto = text;
							item.Alterado = true;
						}
						else if (escolha == opcaoFilial && impost.idEmpresa == objImposto.idEmpresa)
						{
							impost.Alterado = true;
							impost.idImposto = text;
							item.Alterado = true;
						}
					}
				}
				obj.RefreshData();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Switches the restore and inactivate buttons between their colours and the disabled style
		/// as the selection count moves between zero and non-zero.
		/// </summary>
		private void gridViewProdutos_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				if (gridViewProdutos.SelectedRowsCount > 0)
				{
					Estilo.Estilo.BtnAzulEscuro(buttonRestaurarProduto);
					Estilo.Estilo.BtnVermelhoEscuro(buttonInativarProdutos);
				}
				else
				{
					Estilo.Estilo.BtnDesativado(buttonRestaurarProduto);
					Estilo.Estilo.BtnDesativado(buttonInativarProdutos);
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Marks the selected rows active again. The change stays in memory until the save writes
		/// it.
		/// </summary>
		private void buttonRestaurarProduto_Click(object sender, EventArgs e)
		{
			try
			{
				// With MultiSelect on, this can hold several rows. Each selected handle is mapped
				// to its ProdutoManutencao object.
				List<ProdutoManutencao> rows = gridViewProdutos.GetSelectedRows().Select(h => (ProdutoManutencao)gridViewProdutos.GetRow(h)).ToList();
				if (!(rows?.Count > 0))
				{
					return;
				}
				// Only rows that are currently inactive are counted, both for the prompt and to
				// stop early when there is nothing to restore.
				int? quantidade = rows?.Where((ProdutoManutencao n) => n.Inativo)?.Count();
				if (!(quantidade > 0))
				{
					MessageBoxPDV.Info("Todos os produtos selecionados já estão ativos!");
					return;
				}
				// The count covers only inactive rows. For example, with 4 rows selected and 3 of
				// them inactive, the prompt asks about 3 products, yet all 4 are then marked.
				string pergunta = $"Você quer mesmo restaurar estes {quantidade} produtos?";
				if (quantidade == 1)
				{
					pergunta = "Você quer mesmo restaurar este produto?";
				}
				if (MessageBoxPDV.Pergunta(pergunta) != DialogResult.Yes)
				{
					return;
				}
				// Every selected row is marked, including rows that were already active.
				// Restaurado makes RowStyle paint the row in dark blue.
				rows.ForEach(delegate (ProdutoManutencao n)
				{
					n.Inativo = false;
					n.Restaurado = true;
					n.Alterado = true;
				});
				gridViewProdutos.RefreshData();
				gridViewProdutos.ClearSelection();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Marks the selected rows inactive in memory, counting only rows that are still active for
		/// the prompt. Restaurado is not cleared, but RowStyle gives Inativo precedence, so the
		/// rows turn dark red.
		/// </summary>
		private void buttonInativarProdutos_Click(object sender, EventArgs e)
		{
			try
			{
				List<ProdutoManutencao> rows = gridViewProdutos.GetSelectedRows().Select(h => (ProdutoManutencao)gridViewProdutos.GetRow(h)).ToList();
				if (!(rows?.Count > 0))
				{
					return;
				}
				int? quantidade = rows?.Where((ProdutoManutencao n) => !n.Inativo)?.Count();
				if (!(quantidade > 0))
				{
					MessageBoxPDV.Info("Todos os produtos selecionados já estão inativos!");
					return;
				}
				string pergunta = $"Você quer mesmo inativar estes {quantidade} produtos?";
				if (quantidade == 1)
				{
					pergunta = "Você quer mesmo inativar este produto?";
				}
				if (MessageBoxPDV.Pergunta(pergunta) != DialogResult.Yes)
				{
					return;
				}
				rows.ForEach(delegate (ProdutoManutencao n)
				{
					n.Alterado = true;
					n.Inativo = true;
				});
				gridViewProdutos.RefreshData();
				gridViewProdutos.ClearSelection();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Called for each row while painting. Rows with neither flag keep the default colours.
		/// </summary>
		private void gridViewProdutos_RowStyle(object sender, RowStyleEventArgs e)
		{
			try
			{
				ProdutoManutencao produtoManutencao = (ProdutoManutencao)gridViewProdutos.GetRow(e.RowHandle);
				if (produtoManutencao != null)
				{
					// Inativo takes precedence over Restaurado when the row colour is chosen.
					if (produtoManutencao.Inativo)
					{
						e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
					}
					else if (produtoManutencao.Restaurado)
					{
						e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
					}
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Disposes the component container, which owns the tooltip controller created in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a one-column table with a 40-pixel header, a grid area that fills the remaining
		/// height and a 133-pixel button bar. It also subscribes every handler used above and turns
		/// on KeyPreview for the form's shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBTETIX.Telas.TelasManutencaoProduto.FormManutencaoProduto));
			this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
			this.panelBotoes = new System.Windows.Forms.Panel();
			this.panelBotoesProduto = new System.Windows.Forms.Panel();
			this.labelCadastrarProduto = new System.Windows.Forms.Label();
			this.ButtonFiltrar = new System.Windows.Forms.Button();
			this.buttonImgs = new System.Windows.Forms.Button();
			this.buttonRestaurarProduto = new System.Windows.Forms.Button();
			this.buttonInativarProdutos = new System.Windows.Forms.Button();
			this.buttonRepassar = new System.Windows.Forms.Button();
			this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
			this.BtnSair = new System.Windows.Forms.Button();
			this.panelGrid = new System.Windows.Forms.Panel();
			this.labelNenhumProduto = new System.Windows.Forms.Label();
			this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
			this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelBuscaGrid = new System.Windows.Forms.Panel();
			this.labelImgBusca = new System.Windows.Forms.Label();
			this.textBoxBusca = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelInformacoes = new System.Windows.Forms.Panel();
			this.labelProdutos = new System.Windows.Forms.Label();
			this.labelImgCesta = new System.Windows.Forms.Label();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.tableLayoutPanelPrincipal.SuspendLayout();
			this.panelBotoes.SuspendLayout();
			this.panelBotoesProduto.SuspendLayout();
			this.panelGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
			this.panelBuscaGrid.SuspendLayout();
			this.panelInformacoes.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanelPrincipal.ColumnCount = 1;
			this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
			this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
			this.tableLayoutPanelPrincipal.Controls.Add(this.panelInformacoes, 0, 0);
			this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
			this.tableLayoutPanelPrincipal.RowCount = 3;
			this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 133f));
			this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(997, 605);
			this.tableLayoutPanelPrincipal.TabIndex = 0;
			this.panelBotoes.Controls.Add(this.panelBotoesProduto);
			this.panelBotoes.Controls.Add(this.buttonImgs);
			this.panelBotoes.Controls.Add(this.buttonRestaurarProduto);
			this.panelBotoes.Controls.Add(this.buttonInativarProdutos);
			this.panelBotoes.Controls.Add(this.buttonRepassar);
			this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
			this.panelBotoes.Controls.Add(this.BtnSair);
			this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBotoes.Location = new System.Drawing.Point(3, 475);
			this.panelBotoes.Name = "panelBotoes";
			this.panelBotoes.Size = new System.Drawing.Size(991, 127);
			this.panelBotoes.TabIndex = 0;
			this.panelBotoesProduto.Controls.Add(this.labelCadastrarProduto);
			this.panelBotoesProduto.Controls.Add(this.ButtonFiltrar);
			this.panelBotoesProduto.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBotoesProduto.Location = new System.Drawing.Point(0, 0);
			this.panelBotoesProduto.Name = "panelBotoesProduto";
			this.panelBotoesProduto.Size = new System.Drawing.Size(991, 50);
			this.panelBotoesProduto.TabIndex = 5;
			this.labelCadastrarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCadastrarProduto.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelCadastrarProduto.Font = new System.Drawing.Font("Segoe WP", 12f);
			this.labelCadastrarProduto.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
			this.labelCadastrarProduto.Image = OBTETIX.Telas.Properties.Resources.IconAddGrid;
			this.labelCadastrarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCadastrarProduto.Location = new System.Drawing.Point(0, 0);
			this.labelCadastrarProduto.Name = "labelCadastrarProduto";
			this.labelCadastrarProduto.Size = new System.Drawing.Size(165, 50);
			this.labelCadastrarProduto.TabIndex = 2;
			this.labelCadastrarProduto.Text = "C&adastrar Produto";
			this.labelCadastrarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelCadastrarProduto.Click += new System.EventHandler(labelCadastrarProduto_Click);
			this.ButtonFiltrar.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ButtonFiltrar.Dock = System.Windows.Forms.DockStyle.Right;
			this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
			this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 12f);
			this.ButtonFiltrar.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
			this.ButtonFiltrar.Image = OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
			this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ButtonFiltrar.Location = new System.Drawing.Point(767, 0);
			this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.ButtonFiltrar.Name = "ButtonFiltrar";
			this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(3);
			this.ButtonFiltrar.Size = new System.Drawing.Size(224, 50);
			this.ButtonFiltrar.TabIndex = 0;
			this.ButtonFiltrar.Text = "Selecionar Produto";
			this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ButtonFiltrar.UseVisualStyleBackColor = false;
			this.ButtonFiltrar.Click += new System.EventHandler(ButtonFiltrar_Click);
			this.buttonImgs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.buttonImgs.BackColor = System.Drawing.Color.FromArgb(155, 89, 182);
			this.buttonImgs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonImgs.FlatAppearance.BorderSize = 0;
			this.buttonImgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImgs.Font = new System.Drawing.Font("Segoe WP", 11.5f);
			this.buttonImgs.ForeColor = System.Drawing.Color.Transparent;
			this.buttonImgs.Image = OBTETIX.Telas.Properties.Resources.IconImagem;
			this.buttonImgs.Location = new System.Drawing.Point(124, 60);
			this.buttonImgs.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonImgs.Name = "buttonImgs";
			this.buttonImgs.Padding = new System.Windows.Forms.Padding(3);
			this.buttonImgs.Size = new System.Drawing.Size(71, 56);
			this.buttonImgs.TabIndex = 1;
			this.buttonImgs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTipController1.SetTitle(this.buttonImgs, "Usando a descrição do produto, o sistema vai procurar na internet a primeira imagem e atribuir ao cadastro.");
			this.buttonImgs.UseVisualStyleBackColor = false;
			this.buttonImgs.Visible = false;
			this.buttonImgs.Click += new System.EventHandler(buttonImgs_Click);
			this.buttonRestaurarProduto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonRestaurarProduto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
			this.buttonRestaurarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonRestaurarProduto.FlatAppearance.BorderSize = 0;
			this.buttonRestaurarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRestaurarProduto.Font = new System.Drawing.Font("Segoe WP", 11f);
			this.buttonRestaurarProduto.ForeColor = System.Drawing.Color.Transparent;
			this.buttonRestaurarProduto.Image = OBTETIX.Telas.Properties.Resources.iconRestaurarLixeira;
			this.buttonRestaurarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRestaurarProduto.Location = new System.Drawing.Point(485, 60);
			this.buttonRestaurarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonRestaurarProduto.Name = "buttonRestaurarProduto";
			this.buttonRestaurarProduto.Padding = new System.Windows.Forms.Padding(3);
			this.buttonRestaurarProduto.Size = new System.Drawing.Size(134, 56);
			this.buttonRestaurarProduto.TabIndex = 1;
			this.buttonRestaurarProduto.Text = "Restaurar";
			this.buttonRestaurarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRestaurarProduto.UseVisualStyleBackColor = false;
			this.buttonRestaurarProduto.Click += new System.EventHandler(buttonRestaurarProduto_Click);
			this.buttonInativarProdutos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonInativarProdutos.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
			this.buttonInativarProdutos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonInativarProdutos.FlatAppearance.BorderSize = 0;
			this.buttonInativarProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonInativarProdutos.Font = new System.Drawing.Font("Segoe WP", 11f);
			this.buttonInativarProdutos.ForeColor = System.Drawing.Color.Transparent;
			this.buttonInativarProdutos.Image = OBTETIX.Telas.Properties.Resources.iconTrash;
			this.buttonInativarProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonInativarProdutos.Location = new System.Drawing.Point(625, 60);
			this.buttonInativarProdutos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonInativarProdutos.Name = "buttonInativarProdutos";
			this.buttonInativarProdutos.Padding = new System.Windows.Forms.Padding(3);
			this.buttonInativarProdutos.Size = new System.Drawing.Size(136, 56);
			this.buttonInativarProdutos.TabIndex = 1;
			this.buttonInativarProdutos.Text = "Inativar";
			this.buttonInativarProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonInativarProdutos.UseVisualStyleBackColor = false;
			this.buttonInativarProdutos.Click += new System.EventHandler(buttonInativarProdutos_Click);
			this.buttonRepassar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonRepassar.BackColor = System.Drawing.Color.FromArgb(46, 204, 113);
			this.buttonRepassar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonRepassar.FlatAppearance.BorderSize = 0;
			this.buttonRepassar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRepassar.Font = new System.Drawing.Font("Segoe WP", 11.5f);
			this.buttonRepassar.ForeColor = System.Drawing.Color.Transparent;
			this.buttonRepassar.Image = OBTETIX.Telas.Properties.Resources.IconOk11;
			this.buttonRepassar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRepassar.Location = new System.Drawing.Point(767, 60);
			this.buttonRepassar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonRepassar.Name = "buttonRepassar";
			this.buttonRepassar.Padding = new System.Windows.Forms.Padding(3);
			this.buttonRepassar.Size = new System.Drawing.Size(215, 56);
			this.buttonRepassar.TabIndex = 1;
			this.buttonRepassar.Text = "Salvar Alterações [F5]";
			this.buttonRepassar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRepassar.UseVisualStyleBackColor = false;
			this.buttonRepassar.Click += new System.EventHandler(buttonRepassar_Click);
			this.LabelAdministrarAcessos.AutoSize = true;
			this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9f);
			this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 108);
			this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
			this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
			this.LabelAdministrarAcessos.TabIndex = 4;
			this.LabelAdministrarAcessos.TabStop = true;
			this.LabelAdministrarAcessos.Text = "Administrar acessos";
			this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LabelAdministrarAcessos_LinkClicked);
			this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
			this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnSair.FlatAppearance.BorderSize = 0;
			this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11f);
			this.BtnSair.ForeColor = System.Drawing.Color.White;
			this.BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
			this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnSair.Location = new System.Drawing.Point(9, 60);
			this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.BtnSair.Name = "BtnSair";
			this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
			this.BtnSair.Size = new System.Drawing.Size(109, 45);
			this.BtnSair.TabIndex = 3;
			this.BtnSair.Text = "Sair";
			this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnSair.UseVisualStyleBackColor = false;
			this.BtnSair.Click += new System.EventHandler(BtnSair_Click);
			this.panelGrid.Controls.Add(this.labelNenhumProduto);
			this.panelGrid.Controls.Add(this.gridControlProdutos);
			this.panelGrid.Controls.Add(this.panelBuscaGrid);
			this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGrid.Location = new System.Drawing.Point(3, 43);
			this.panelGrid.Name = "panelGrid";
			this.panelGrid.Size = new System.Drawing.Size(991, 426);
			this.panelGrid.TabIndex = 1;
			this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 25f);
			this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
			this.labelNenhumProduto.Location = new System.Drawing.Point(0, 36);
			this.labelNenhumProduto.Name = "labelNenhumProduto";
			this.labelNenhumProduto.Size = new System.Drawing.Size(991, 390);
			this.labelNenhumProduto.TabIndex = 0;
			this.labelNenhumProduto.Text = "Nenhum produto selecionado";
			this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlProdutos.EmbeddedNavigator.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.gridControlProdutos.Location = new System.Drawing.Point(0, 36);
			this.gridControlProdutos.LookAndFeel.SkinName = "The Bezier";
			this.gridControlProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControlProdutos.MainView = this.gridViewProdutos;
			this.gridControlProdutos.Name = "gridControlProdutos";
			this.gridControlProdutos.Size = new System.Drawing.Size(991, 390);
			this.gridControlProdutos.TabIndex = 2;
			this.gridControlProdutos.TabStop = false;
			this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				this.gridViewProdutos
			});
			this.gridControlProdutos.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gridControlProdutos_ProcessGridKey);
			this.gridViewProdutos.GridControl = this.gridControlProdutos;
			this.gridViewProdutos.Name = "gridViewProdutos";
			this.gridViewProdutos.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
			this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
			this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
			this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridViewProdutos.OptionsSelection.MultiSelect = true;
			this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
			this.gridViewProdutos.OptionsView.ShowIndicator = false;
			this.gridViewProdutos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridViewProdutos_RowStyle);
			this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(gridViewProdutos_MasterRowExpanded);
			this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridViewProdutos_SelectionChanged);
			this.gridViewProdutos.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridViewProdutos_ShowingEditor);
			this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewProdutos_CellValueChanged);
			this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gridViewProdutos_ValidatingEditor);
			this.panelBuscaGrid.Controls.Add(this.labelImgBusca);
			this.panelBuscaGrid.Controls.Add(this.textBoxBusca);
			this.panelBuscaGrid.Controls.Add(this.label1);
			this.panelBuscaGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBuscaGrid.Location = new System.Drawing.Point(0, 0);
			this.panelBuscaGrid.Name = "panelBuscaGrid";
			this.panelBuscaGrid.Size = new System.Drawing.Size(991, 36);
			this.panelBuscaGrid.TabIndex = 5;
			this.panelBuscaGrid.Visible = false;
			this.labelImgBusca.Font = new System.Drawing.Font("Segoe WP", 13f);
			this.labelImgBusca.ForeColor = System.Drawing.Color.Black;
			this.labelImgBusca.Location = new System.Drawing.Point(2, 1);
			this.labelImgBusca.Name = "labelImgBusca";
			this.labelImgBusca.Size = new System.Drawing.Size(93, 34);
			this.labelImgBusca.TabIndex = 0;
			this.labelImgBusca.Text = "Pesquisar";
			this.labelImgBusca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxBusca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBoxBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxBusca.Font = new System.Drawing.Font("Segoe WP", 16f);
			this.textBoxBusca.Location = new System.Drawing.Point(94, 0);
			this.textBoxBusca.MaxLength = 100;
			this.textBoxBusca.Name = "textBoxBusca";
			this.textBoxBusca.Size = new System.Drawing.Size(894, 36);
			this.textBoxBusca.TabIndex = 1;
			this.textBoxBusca.TextChanged += new System.EventHandler(textBoxBusca_TextChanged);
			this.textBoxBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxBusca_KeyDown);
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("Segoe WP", 13f);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 36);
			this.label1.TabIndex = 2;
			this.label1.Text = "Pesquisar";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.panelInformacoes.BackColor = System.Drawing.Color.FromArgb(52, 152, 219);
			this.panelInformacoes.Controls.Add(this.labelProdutos);
			this.panelInformacoes.Controls.Add(this.labelImgCesta);
			this.panelInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelInformacoes.Location = new System.Drawing.Point(0, 0);
			this.panelInformacoes.Margin = new System.Windows.Forms.Padding(0);
			this.panelInformacoes.Name = "panelInformacoes";
			this.panelInformacoes.Size = new System.Drawing.Size(997, 40);
			this.panelInformacoes.TabIndex = 0;
			this.labelProdutos.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelProdutos.Font = new System.Drawing.Font("Segoe WP", 13f);
			this.labelProdutos.ForeColor = System.Drawing.Color.White;
			this.labelProdutos.Location = new System.Drawing.Point(44, 0);
			this.labelProdutos.Name = "labelProdutos";
			this.labelProdutos.Size = new System.Drawing.Size(488, 40);
			this.labelProdutos.TabIndex = 1;
			this.labelProdutos.Text = "Nenhum produto selecionado";
			this.labelProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelImgCesta.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelImgCesta.Font = new System.Drawing.Font("Segoe WP", 13f);
			this.labelImgCesta.ForeColor = System.Drawing.Color.White;
			this.labelImgCesta.Image = OBTETIX.Telas.Properties.Resources.IconProdutosEntrega;
			this.labelImgCesta.Location = new System.Drawing.Point(0, 0);
			this.labelImgCesta.Name = "labelImgCesta";
			this.labelImgCesta.Size = new System.Drawing.Size(44, 40);
			this.labelImgCesta.TabIndex = 0;
			this.labelImgCesta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(997, 605);
			base.Controls.Add(this.tableLayoutPanelPrincipal);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MinimizeBox = false;
			base.Name = "FormManutencaoProduto";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Manutenção de Produto";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormManutencaoProduto_FormClosing);
			base.Load += new System.EventHandler(FormManutencaoProduto_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(FormManutencaoProduto_KeyDown);
			this.tableLayoutPanelPrincipal.ResumeLayout(false);
			this.panelBotoes.ResumeLayout(false);
			this.panelBotoes.PerformLayout();
			this.panelBotoesProduto.ResumeLayout(false);
			this.panelGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
			this.panelBuscaGrid.ResumeLayout(false);
			this.panelBuscaGrid.PerformLayout();
			this.panelInformacoes.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
