/*
 * Shows a product's variants in a DevExpress grid so the user can pick one or, in multi-select
 * mode, several. The constructor takes the product's own ProdutoGrade list, loads the unit if it
 * is missing, and binds rows built by GradeSelecionada.GerarLista. It then focuses the variant
 * passed in from the sale. A double click, Enter or the Selecionar button calls SelecionarSair.
 * That method maps the chosen rows back to ProdutoGrade objects by id, line and column, and leaves
 * the result in public fields before closing. When allowed, Nova grade or F4 opens
 * FormCadastroGrade on the same list and rebinds the grid afterwards.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
	public class FormSelecionarGrade : Form
	{
		/// <summary>
		/// Variant type chosen through SelecionarTipoGrade; it is stored just before the grid is
		/// rebuilt.
		/// </summary>
		private ProdutoGradeTipo _gradeTipoSelecionado;

		/// <summary>
		/// Same instance as the product's ProdutoGrade list; SelecionarSair searches it, and
		/// FormCadastroGrade and the save handler change its items in place.
		/// </summary>
		public List<ProdutoGrade> _gradeDoProduto;

		/// <summary>
		/// Single-select result; stays null when the dialog is left by Sair or Escape, or when no
		/// variant matched the focused row.
		/// </summary>
		public ProdutoGrade GradeSelecionada;

		/// <summary>
		/// Multi-select result, rebuilt on each confirmed selection; an entry is null when
		/// FirstOrDefault finds no variant for that row.
		/// </summary>
		public List<ProdutoGrade> GradesSelecionadas;

		/// <summary>
		/// Id of the variant already in the sale, which GerarGrade uses to focus its row; stays
		/// null when none was passed.
		/// </summary>
		private string _gradeEncontradaNaVenda;

		private ProdutoSelecionado _produtoSelecionado;

		/// <summary>
		/// Taken from the focused row's Descricao cell even when no variant matches and the form
		/// stays open.
		/// </summary>
		public string DescricaoGradeSelecionada;

		/// <summary>
		/// Decides whether SelecionarSair reads the checked rows or only the focused row.
		/// </summary>
		private bool _multiSelect;

		private System.ComponentModel.IContainer components = null;

		private TableLayoutPanel tableLayoutPrincipal;

		private Panel PanelGridGrade;

		private Panel PanelFormularioGrade;

		private GroupBox groupBox1;

		private Label labelDescricaoProduto;

		private ToolTip toolTip1;

		private DevExpress.XtraGrid.GridControl gridControlGrade;

		private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrade;

		private Label label1;

		private Panel panelNovaGrade;

		private Button buttonNovaGrade;

		private Button buttonSelecionar;

		private Button BtnSair;

		/// <summary>
		/// Set only by the Sair button; other ways of closing leave it false.
		/// </summary>
		public bool Cancelado
		{
			get;
			set;
		}

		/// <summary>
		/// prod.Produto must not be null, because its description and id are read here.
		/// permitirNovaGrade shows the Nova grade button, and that visibility also gates F4.
		/// </summary>
		public FormSelecionarGrade(ProdutoSelecionado prod, ProdutoGrade encontradoNaVenda = null, bool permitirNovaGrade = false, bool multiSelect = false)
		{
			InitializeComponent();
			// FormatarGrid reads ProdutoUnidade.CasasDecimais, so the unit must be loaded here,
			// before GerarGrade binds and formats the grid.
			_produtoSelecionado = prod;
			if (encontradoNaVenda != null)
			{
				_gradeEncontradaNaVenda = encontradoNaVenda.idProdutoGrade;
			}
			// The dialog works on the caller's own list, so variants added or saved here are seen
			// by the caller.
			_gradeDoProduto = prod.ProdutoGrade;
			// The loaded unit is written onto the caller's prod object, so it stays loaded after
			// the dialog closes.
			if (prod.ProdutoUnidade == null)
			{
				prod.ProdutoUnidade = new ProdutoUnidade().GetIdProduto(prod.Produto.IdProduto);
			}
			buttonNovaGrade.Visible = permitirNovaGrade;
			labelDescricaoProduto.Text = _produtoSelecionado.Produto.Descricao;
			GerarGrade();
			// Multi-select is switched on after the grid is bound; FormatarGrid does not touch the
			// selection options.
			_multiSelect = multiSelect;
			if (_multiSelect)
			{
				gridViewGrade.OptionsSelection.MultiSelect = true;
				gridViewGrade.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
			}
		}

		/// <summary>
		/// Lets the user pick a variant type in PesquisarTipoGrade. It returns with nothing changed
		/// when no type with an id is chosen or the user declines to replace existing variants;
		/// otherwise it stores the type and rebinds the grid.
		/// </summary>
		private void SelecionarTipoGrade()
		{
			try
			{
				PesquisarTipoGrade pesquisarTipoGrade = new PesquisarTipoGrade(open: false);
				pesquisarTipoGrade.ShowDialog();
				if (pesquisarTipoGrade.tipoGradeSelecionada == null || string.IsNullOrEmpty(pesquisarTipoGrade.tipoGradeSelecionada.idProdutoGradeTipo))
				{
					return;
				}
				// Asks only when the product already has variants. The default button is No, so
				// pressing Enter keeps the current variants.
				if (_gradeDoProduto?.Count > 0 && MessageBoxPDV.Show("Deseja realmente zerar a grade atual e começar uma nova grade no produto?", base.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					return;
				}
				_gradeTipoSelecionado = pesquisarTipoGrade.tipoGradeSelecionada;
				pesquisarTipoGrade.Dispose();
				AplicarGradeSelecionada();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Rebinds the grid through GerarGrade, logging any failure before rethrowing it to the
		/// caller.
		/// </summary>
		private void AplicarGradeSelecionada()
		{
			try
			{
				GerarGrade();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Runs from the constructor and again after FormCadastroGrade closes. Each run assigns a
		/// fresh row list as DataSource, so it replaces the rows shown before.
		/// </summary>
		private void GerarGrade()
		{
			try
			{
				// A null or empty variant list returns early and leaves the grid as the designer
				// built it.
				if (!(_gradeDoProduto?.Count > 0))
				{
					return;
				}
				// Rows are built from _gradeDoProduto; SelecionarSair maps each row back to its
				// ProdutoGrade through idProdutoGrade.
				List<GradeSelecionada> list = new GradeSelecionada().GerarLista(_gradeDoProduto);
				// When GerarLista yields no rows from a non-empty variant list, the grid is hidden
				// instead of showing an empty table.
				if (list.Count > 0)
				{
					gridControlGrade.Visible = true;
					gridControlGrade.DataSource = list;
					FormatarGrid();
					if (!string.IsNullOrEmpty(_gradeEncontradaNaVenda))
					{
						// LocateByValue gives an invalid row handle when the id is not in the
						// list, and the focus is then left as it was.
						gridViewGrade.FocusedRowHandle = gridViewGrade.LocateByValue("idProdutoGrade", _gradeEncontradaNaVenda);
					}
				}
				else
				{
					gridControlGrade.Visible = false;
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Runs on every bind. Each of the four column names used below must exist in the bound row
		/// type, or the column lookup fails and the error is logged and rethrown.
		/// </summary>
		private void FormatarGrid()
		{
			try
			{
				ExGrid.EfeitoZebra(gridViewGrade);
				// OcultarColunas runs first, so only the four columns made visible below are
				// shown.
				ExGrid.OcultarColunas(gridViewGrade);
				ExGrid.BloquearEdicao(gridViewGrade);
				gridViewGrade.OptionsCustomization.AllowFilter = false;
				gridViewGrade.Columns["Descricao"].Visible = true;
				gridViewGrade.Columns["Qtd"].Visible = true;
				gridViewGrade.Columns["EAN"].Visible = true;
				gridViewGrade.Columns["PrecoVenda"].Visible = true;
				gridViewGrade.Columns["Descricao"].VisibleIndex = 1;
				gridViewGrade.Columns["Qtd"].VisibleIndex = 2;
				gridViewGrade.Columns["EAN"].VisibleIndex = 3;
				gridViewGrade.Columns["PrecoVenda"].VisibleIndex = 4;
				gridViewGrade.Columns["Descricao"].Caption = "Descrição";
				gridViewGrade.Columns["Qtd"].Caption = "Qtd. Estoque";
				gridViewGrade.Columns["EAN"].Caption = "EAN";
				gridViewGrade.Columns["PrecoVenda"].Caption = "Preço";
				gridViewGrade.Columns["Descricao"].Width = 200;
				gridViewGrade.Columns["Qtd"].Width = 60;
				gridViewGrade.Columns["EAN"].Width = 100;
				gridViewGrade.Columns["PrecoVenda"].Width = 90;
				ExGrid.FontePadrao(gridViewGrade, new Font("Segoe WP", 14f));
				// "C" formats with the current culture's currency symbol and decimals.
				gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
				gridViewGrade.Columns["PrecoVenda"].DisplayFormat.FormatString = "C";
				gridViewGrade.Columns["Qtd"].DisplayFormat.FormatType = FormatType.Numeric;
				// The quantity format follows the unit's decimal places: with CasasDecimais = 3,
				// "N3" shows a stock of 2.5 as 2.500.
				gridViewGrade.Columns["Qtd"].DisplayFormat.FormatString = $"N{_produtoSelecionado.ProdutoUnidade.CasasDecimais}";
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Saves each variant in the shared list one at a time, then reports success and closes. If
		/// a save fails partway, the items before it are already saved; the error is logged and
		/// rethrown.
		/// </summary>
		private void ButtolSalvarGrade_Click(object sender, EventArgs e)
		{
			try
			{
				// A variant with an id is updated; one without an id is created.
				if (_gradeDoProduto?.Count > 0)
				{
					foreach (ProdutoGrade item in _gradeDoProduto)
					{
						if (!string.IsNullOrEmpty(item.idProdutoGrade))
						{
							item.Put();
						}
						else
						{
							item.Post(true);
						}
					}
				}
				MessageBoxPDV.Show("Grade salva com sucesso!", base.Text);
				Close();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw;
			}
		}

		private void gridViewGrade_RowClick(object sender, RowClickEventArgs e)
		{
			// Only a double click selects; a single click just moves the focus.
			if (e.Clicks == 2)
			{
				SelecionarSair();
			}
		}

		/// <summary>
		/// Matches id, line and column together, so unsaved variants with empty ids are still told
		/// apart by position.
		/// </summary>
		private void SelecionarSair()
		{
			try
			{
				if (_multiSelect)
				{
					// With no rows checked nothing happens and the form stays open.
					if (gridViewGrade.SelectedRowsCount <= 0)
					{
						return;
					}
					// Rows are taken in the order GetSelectedRows returns them, and
					// GradesSelecionadas keeps that order.
					int[] selectedRows = gridViewGrade.GetSelectedRows();
					GradesSelecionadas = new List<ProdutoGrade>();
					foreach (int rowHandle in selectedRows)
					{
						object idSelecionado = gridViewGrade.GetRowCellValue(rowHandle, "idProdutoGrade");
						object idLinha = gridViewGrade.GetRowCellValue(rowHandle, "idProdutoGradeLinha");
						object idColuna = gridViewGrade.GetRowCellValue(rowHandle, "idProdutoGradeColuna");
						// The grid cell comes back as an object, so Equals compares the stored id
						// string against that boxed value; a variant not saved yet has no id and is
						// found by its row and column.
						ProdutoGrade item = _gradeDoProduto.FirstOrDefault((ProdutoGrade a) => object.Equals(a.idProdutoGrade, idSelecionado) && object.Equals(a.idProdutoGradeLinha, idLinha) && object.Equals(a.idProdutoGradeColuna, idColuna));
						GradesSelecionadas.Add(item);
					}
					Close();
				}
				else
				{
					// Single mode uses the focused row, not the check boxes. The form stays open
					// when no variant matches that id.
					object idSelecionado = gridViewGrade.GetFocusedRowCellValue("idProdutoGrade");
					object idLinha = gridViewGrade.GetFocusedRowCellValue("idProdutoGradeLinha");
					object idColuna = gridViewGrade.GetFocusedRowCellValue("idProdutoGradeColuna");
					DescricaoGradeSelecionada = gridViewGrade.GetFocusedRowCellValue("Descricao").ToString();
					GradeSelecionada = _gradeDoProduto.FirstOrDefault((ProdutoGrade a) => object.Equals(a.idProdutoGrade, idSelecionado) && object.Equals(a.idProdutoGradeLinha, idLinha) && object.Equals(a.idProdutoGradeColuna, idColuna));
					if (GradeSelecionada != null)
					{
						Close();
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown here, so a failed selection keeps the dialog
				// open.
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Enter inside the grid confirms the selection the same way a double click does.
		/// </summary>
		private void gridViewGrade_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SelecionarSair();
			}
		}

		private void FormSelecionarGrade_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes without setting Cancelado, unlike the Sair button.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
			// KeyPreview is on, so F4 reaches the form even while the grid has focus.
			if (e.KeyCode.Equals(Keys.F4))
			{
				BtnNovo_Click(sender, e);
			}
		}

		/// <summary>
		/// Unlike the other handlers, errors here are only logged, so a failure in the registration
		/// form leaves this dialog open and usable.
		/// </summary>
		private void BtnNovo_Click(object sender, EventArgs e)
		{
			try
			{
				// The F4 shortcut also goes through this check, so it respects permitirNovaGrade.
				if (buttonNovaGrade.Visible)
				{
					// The registration form gets the same list instance, and GerarGrade rebinds it
					// afterwards so new variants appear.
					FormCadastroGrade formCadastroGrade = new FormCadastroGrade(_gradeDoProduto, _produtoSelecionado, null, null);
					// The grade dialog may dispose itself while it is being built; in that case
					// nothing is shown.
					if (formCadastroGrade.IsDisposed) return;
					formCadastroGrade.ShowDialog();
					GerarGrade();
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Same path as a double click or Enter; in single mode the check boxes play no part.
		/// </summary>
		private void buttonSelecionar_Click(object sender, EventArgs e)
		{
			SelecionarSair();
		}

		/// <summary>
		/// The only place Cancelado becomes true; GradeSelecionada and GradesSelecionadas keep
		/// whatever they held before.
		/// </summary>
		private void BtnSair_Click(object sender, EventArgs e)
		{
			Cancelado = true;
			Close();
		}

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the base form releases
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a three-row table: an 80-pixel header with the product name, the grid filling the
		/// middle, and a bottom button bar. It also turns KeyPreview on and wires the form and grid
		/// key handlers that the selection shortcuts rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormSelecionarGrade));
			this.tableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
			this.PanelGridGrade = new System.Windows.Forms.Panel();
			this.gridControlGrade = new DevExpress.XtraGrid.GridControl();
			this.gridViewGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.PanelFormularioGrade = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelDescricaoProduto = new System.Windows.Forms.Label();
			this.panelNovaGrade = new System.Windows.Forms.Panel();
			this.BtnSair = new System.Windows.Forms.Button();
			this.buttonSelecionar = new System.Windows.Forms.Button();
			this.buttonNovaGrade = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPrincipal.SuspendLayout();
			this.PanelGridGrade.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).BeginInit();
			this.PanelFormularioGrade.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panelNovaGrade.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPrincipal.ColumnCount = 2;
			this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPrincipal.Controls.Add(this.PanelGridGrade, 0, 1);
			this.tableLayoutPrincipal.Controls.Add(this.PanelFormularioGrade, 0, 0);
			this.tableLayoutPrincipal.Controls.Add(this.panelNovaGrade, 0, 2);
			this.tableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPrincipal.Name = "tableLayoutPrincipal";
			this.tableLayoutPrincipal.RowCount = 3;
			this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80f));
			this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPrincipal.Size = new System.Drawing.Size(713, 410);
			this.tableLayoutPrincipal.TabIndex = 0;
			this.tableLayoutPrincipal.SetColumnSpan(this.PanelGridGrade, 2);
			this.PanelGridGrade.Controls.Add(this.gridControlGrade);
			this.PanelGridGrade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelGridGrade.Location = new System.Drawing.Point(3, 83);
			this.PanelGridGrade.Name = "PanelGridGrade";
			this.PanelGridGrade.Size = new System.Drawing.Size(707, 264);
			this.PanelGridGrade.TabIndex = 1;
			this.gridControlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlGrade.Location = new System.Drawing.Point(0, 0);
			this.gridControlGrade.MainView = this.gridViewGrade;
			this.gridControlGrade.Name = "gridControlGrade";
			this.gridControlGrade.Size = new System.Drawing.Size(707, 264);
			this.gridControlGrade.TabIndex = 0;
			this.toolTip1.SetToolTip(this.gridControlGrade, "Clique duas vezes para selecionar a grade");
			this.gridControlGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridViewGrade
			});
			this.gridViewGrade.GridControl = this.gridControlGrade;
			this.gridViewGrade.Name = "gridViewGrade";
			this.gridViewGrade.OptionsMenu.EnableColumnMenu = false;
			this.gridViewGrade.OptionsMenu.EnableFooterMenu = false;
			this.gridViewGrade.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewGrade.OptionsView.ShowGroupPanel = false;
			this.gridViewGrade.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewGrade_RowClick);
			this.gridViewGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewGrade_KeyDown);
			this.tableLayoutPrincipal.SetColumnSpan(this.PanelFormularioGrade, 2);
			this.PanelFormularioGrade.Controls.Add(this.label1);
			this.PanelFormularioGrade.Controls.Add(this.groupBox1);
			this.PanelFormularioGrade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelFormularioGrade.Location = new System.Drawing.Point(3, 3);
			this.PanelFormularioGrade.Name = "PanelFormularioGrade";
			this.PanelFormularioGrade.Size = new System.Drawing.Size(707, 74);
			this.PanelFormularioGrade.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe WP", 9f);
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(495, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(203, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "Clique duplo ou enter para selecionar";
			this.groupBox1.Controls.Add(this.labelDescricaoProduto);
			this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25f);
			this.groupBox1.Location = new System.Drawing.Point(9, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(689, 53);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Produto";
			this.labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 12.25f);
			this.labelDescricaoProduto.Location = new System.Drawing.Point(3, 20);
			this.labelDescricaoProduto.Name = "labelDescricaoProduto";
			this.labelDescricaoProduto.Size = new System.Drawing.Size(683, 30);
			this.labelDescricaoProduto.TabIndex = 0;
			this.labelDescricaoProduto.Text = "LIXA DE UNHA";
			this.labelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tableLayoutPrincipal.SetColumnSpan(this.panelNovaGrade, 2);
			this.panelNovaGrade.Controls.Add(this.BtnSair);
			this.panelNovaGrade.Controls.Add(this.buttonSelecionar);
			this.panelNovaGrade.Controls.Add(this.buttonNovaGrade);
			this.panelNovaGrade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNovaGrade.Location = new System.Drawing.Point(3, 353);
			this.panelNovaGrade.Name = "panelNovaGrade";
			this.panelNovaGrade.Size = new System.Drawing.Size(707, 54);
			this.panelNovaGrade.TabIndex = 2;
			this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
			this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
			this.BtnSair.FlatAppearance.BorderSize = 0;
			this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10f);
			this.BtnSair.ForeColor = System.Drawing.Color.White;
			this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
			this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnSair.Location = new System.Drawing.Point(9, 5);
			this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.BtnSair.Name = "BtnSair";
			this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
			this.BtnSair.Size = new System.Drawing.Size(92, 43);
			this.BtnSair.TabIndex = 14;
			this.BtnSair.Text = "Sair";
			this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.BtnSair, "Fechar tela de cadastro de Fabricante");
			this.BtnSair.UseVisualStyleBackColor = false;
			this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
			this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
			this.buttonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonSelecionar.Cursor = System.Windows.Forms.Cursors.Default;
			this.buttonSelecionar.FlatAppearance.BorderSize = 0;
			this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 10f);
			this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
			this.buttonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
			this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonSelecionar.Location = new System.Drawing.Point(559, 5);
			this.buttonSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonSelecionar.Name = "buttonSelecionar";
			this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(5);
			this.buttonSelecionar.Size = new System.Drawing.Size(139, 43);
			this.buttonSelecionar.TabIndex = 7;
			this.buttonSelecionar.Text = "Selecionar";
			this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSelecionar.UseVisualStyleBackColor = false;
			this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
			this.buttonNovaGrade.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
			this.buttonNovaGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonNovaGrade.Cursor = System.Windows.Forms.Cursors.Default;
			this.buttonNovaGrade.FlatAppearance.BorderSize = 0;
			this.buttonNovaGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNovaGrade.Font = new System.Drawing.Font("Segoe WP", 10f);
			this.buttonNovaGrade.ForeColor = System.Drawing.Color.White;
			this.buttonNovaGrade.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
			this.buttonNovaGrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonNovaGrade.Location = new System.Drawing.Point(402, 5);
			this.buttonNovaGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.buttonNovaGrade.Name = "buttonNovaGrade";
			this.buttonNovaGrade.Padding = new System.Windows.Forms.Padding(5);
			this.buttonNovaGrade.Size = new System.Drawing.Size(151, 43);
			this.buttonNovaGrade.TabIndex = 7;
			this.buttonNovaGrade.Text = "Nova grade [F4]";
			this.buttonNovaGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonNovaGrade.UseVisualStyleBackColor = false;
			this.buttonNovaGrade.Click += new System.EventHandler(this.BtnNovo_Click);
			base.AccessibleName = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(713, 410);
			base.Controls.Add(this.tableLayoutPrincipal);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormSelecionarGrade";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Selecione a grade do produto";
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarGrade_KeyDown);
			this.tableLayoutPrincipal.ResumeLayout(false);
			this.PanelGridGrade.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).EndInit();
			this.PanelFormularioGrade.ResumeLayout(false);
			this.PanelFormularioGrade.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.panelNovaGrade.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
