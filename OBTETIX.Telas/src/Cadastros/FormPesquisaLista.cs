using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros
{
    /// <summary>
    /// Picker shared by the record searches: the rows come from Carregar, each shown through Linha
    /// (its properties are the columns), the text box filters every shown column, and Enter,
    /// a double click or Selecionar take the focused row, or the checked rows when multiplos.
    /// Escape closes with nothing chosen.
    /// </summary>
    public abstract class FormPesquisaLista<T> : Form where T : class
    {
        private readonly bool _multiplos;
        private readonly Dictionary<DataRow, T> _itens = new Dictionary<DataRow, T>();

        /// <summary>
        /// The row chosen (the first one in multiple mode); null when the dialog closed without a
        /// choice.
        /// </summary>
        protected T Selecionado { get; set; }

        /// <summary>
        /// The rows chosen, in grid order (one row in single mode); null when none was chosen.
        /// </summary>
        protected List<T> Selecionados { get; set; }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelPesquisa;
        private Label labelPesquisar;
        protected Label labelNadaEncontrado;
        protected TextBox TxtBoxDescricao;
        protected Button BtnSelecionar;
        protected GridControl gridControlPesquisa;
        protected GridView gridViewPesquisa;

        protected FormPesquisaLista(string titulo, bool multiplos = false)
        {
            InitializeComponent();
            Text = titulo;
            _multiplos = multiplos;
            if (_multiplos)
            {
                gridViewPesquisa.OptionsSelection.MultiSelect = true;
                gridViewPesquisa.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }
            Estilo.Estilo.BtnSelecionar(BtnSelecionar);
        }

        /// <summary>
        /// The records offered; null or empty shows "Nada encontrado".
        /// </summary>
        protected abstract IEnumerable<T> Carregar();

        /// <summary>
        /// What the grid shows for a record, e.g. new { Codigo = x.Codigo, Descricao = x.Descricao }.
        /// </summary>
        protected abstract object Linha(T item);

        /// <summary>
        /// When true the text typed is a query for Carregar (run on Enter) instead of a filter
        /// over the rows already loaded.
        /// </summary>
        protected virtual bool PesquisarNoBanco => false;

        /// <summary>
        /// The text typed in the search box.
        /// </summary>
        protected string TextoPesquisa => TxtBoxDescricao.Text.Trim();

        /// <summary>
        /// In multiple mode, the records that start checked.
        /// </summary>
        protected virtual bool Marcado(T item) => false;

        /// <summary>
        /// Runs after a choice is made and before the dialog closes.
        /// </summary>
        protected virtual void Selecionou() { }

        /// <summary>
        /// Loads the records again, e.g. after one was registered from the search.
        /// </summary>
        protected void Recarregar()
        {
            try
            {
                _itens.Clear();
                var tabela = new DataTable();
                foreach (var item in Carregar() ?? Enumerable.Empty<T>())
                {
                    var linha = Linha(item);
                    var propriedades = TypeDescriptor.GetProperties(linha);
                    if (tabela.Columns.Count == 0)
                    {
                        foreach (PropertyDescriptor p in propriedades)
                            tabela.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                    }
                    var dr = tabela.NewRow();
                    foreach (PropertyDescriptor p in propriedades)
                        dr[p.Name] = p.GetValue(linha) ?? DBNull.Value;
                    tabela.Rows.Add(dr);
                    _itens[dr] = item;
                }
                gridViewPesquisa.Columns.Clear();
                gridControlPesquisa.DataSource = tabela;
                gridViewPesquisa.BloquearEdicao();
                gridViewPesquisa.BestFitColumns();
                if (_multiplos)
                {
                    for (int i = 0; i < gridViewPesquisa.RowCount; i++)
                        if (Item(i) is T item && Marcado(item)) gridViewPesquisa.SelectRow(i);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            Filtrar();
        }

        private void Filtrar()
        {
            if (!PesquisarNoBanco) gridViewPesquisa.FindFilterText = TextoPesquisa;
            bool vazio = gridViewPesquisa.RowCount == 0;
            gridControlPesquisa.Visible = !vazio;
            labelNadaEncontrado.Visible = vazio;
            labelNadaEncontrado.Text = string.IsNullOrEmpty(TxtBoxDescricao.Text) ? "Nada encontrado" : "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
        }

        private T Item(int rowHandle)
        {
            return gridViewPesquisa.GetRow(rowHandle) is DataRowView drv && _itens.TryGetValue(drv.Row, out var item) ? item : null;
        }

        /// <summary>
        /// Takes the focused row (or the checked rows) and closes; with nothing to take the
        /// dialog stays open.
        /// </summary>
        protected void SelecionarSair()
        {
            if (_multiplos)
            {
                var itens = gridViewPesquisa.GetSelectedRows().Select(Item).Where(n => n != null).ToList();
                if (itens.Count == 0) return;
                Selecionados = itens;
                Selecionado = itens[0];
            }
            else
            {
                var item = Item(gridViewPesquisa.FocusedRowHandle);
                if (item == null) return;
                Selecionado = item;
                Selecionados = new List<T> { item };
            }
            Selecionou();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FormPesquisaLista_Load(object sender, EventArgs e)
        {
            Recarregar();
            TxtBoxDescricao.Focus();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            if (!PesquisarNoBanco) Filtrar();
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && PesquisarNoBanco)
                Recarregar();
            else if (e.KeyCode == Keys.Enter && !_multiplos)
                SelecionarSair();
            else if (e.KeyCode == Keys.Down)
                gridControlPesquisa.Focus();
        }

        private void gridViewPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelecionarSair();
        }

        private void gridViewPesquisa_RowClick(object sender, RowClickEventArgs e)
        {
            // A double click picks the row in single mode; in multiple mode it checks or unchecks it.
            if (e.Clicks != 2) return;
            if (!_multiplos)
                SelecionarSair();
            else
                gridViewPesquisa.InvertRowSelection(e.RowHandle);
        }

        private void BtnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void FormPesquisaLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            gridControlPesquisa = new GridControl();
            gridViewPesquisa = new GridView();
            panelPesquisa = new Panel();
            labelNadaEncontrado = new Label();
            labelPesquisar = new Label();
            BtnSelecionar = new Button();
            TxtBoxDescricao = new TextBox();
            tableLayoutPanelPrincipal = new TableLayoutPanel();
            ((ISupportInitialize)gridControlPesquisa).BeginInit();
            ((ISupportInitialize)gridViewPesquisa).BeginInit();
            panelPesquisa.SuspendLayout();
            tableLayoutPanelPrincipal.SuspendLayout();
            SuspendLayout();

            gridControlPesquisa.Dock = DockStyle.Fill;
            gridControlPesquisa.Location = new Point(3, 101);
            gridControlPesquisa.MainView = gridViewPesquisa;
            gridControlPesquisa.Name = "gridControlPesquisa";
            gridControlPesquisa.Size = new Size(626, 379);
            gridControlPesquisa.TabIndex = 2;
            gridControlPesquisa.ViewCollection.AddRange(new BaseView[] { gridViewPesquisa });

            gridViewPesquisa.Appearance.Row.Font = new Font("Tahoma", 12F);
            gridViewPesquisa.Appearance.Row.Options.UseFont = true;
            gridViewPesquisa.GridControl = gridControlPesquisa;
            gridViewPesquisa.Name = "gridViewPesquisa";
            gridViewPesquisa.OptionsView.ShowGroupPanel = false;
            gridViewPesquisa.RowClick += new RowClickEventHandler(gridViewPesquisa_RowClick);
            gridViewPesquisa.KeyDown += new KeyEventHandler(gridViewPesquisa_KeyDown);

            panelPesquisa.Controls.Add(labelNadaEncontrado);
            panelPesquisa.Controls.Add(labelPesquisar);
            panelPesquisa.Controls.Add(BtnSelecionar);
            panelPesquisa.Controls.Add(TxtBoxDescricao);
            panelPesquisa.Dock = DockStyle.Fill;
            panelPesquisa.Location = new Point(2, 2);
            panelPesquisa.Margin = new Padding(2);
            panelPesquisa.Name = "panelPesquisa";
            panelPesquisa.Size = new Size(628, 94);
            panelPesquisa.TabIndex = 0;

            labelNadaEncontrado.AutoSize = true;
            labelNadaEncontrado.Font = new Font("Segoe WP", 13.25F);
            labelNadaEncontrado.ForeColor = Color.IndianRed;
            labelNadaEncontrado.Location = new Point(10, 63);
            labelNadaEncontrado.Name = "labelNadaEncontrado";
            labelNadaEncontrado.TabIndex = 4;
            labelNadaEncontrado.Text = "Nada encontrado";
            labelNadaEncontrado.Visible = false;

            labelPesquisar.AutoSize = true;
            labelPesquisar.Font = new Font("Segoe WP", 10.25F);
            labelPesquisar.Location = new Point(11, 0);
            labelPesquisar.Name = "labelPesquisar";
            labelPesquisar.TabIndex = 2;
            labelPesquisar.Text = "Pesquisar ";

            BtnSelecionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnSelecionar.FlatAppearance.BorderSize = 0;
            BtnSelecionar.FlatStyle = FlatStyle.Flat;
            BtnSelecionar.Font = new Font("Segoe WP", 9F);
            BtnSelecionar.Image = Properties.Resources.IconOk3;
            BtnSelecionar.ImageAlign = ContentAlignment.MiddleLeft;
            BtnSelecionar.Location = new Point(500, 22);
            BtnSelecionar.Name = "BtnSelecionar";
            BtnSelecionar.Padding = new Padding(5);
            BtnSelecionar.Size = new Size(119, 38);
            BtnSelecionar.TabIndex = 1;
            BtnSelecionar.Text = "Selecionar";
            BtnSelecionar.TextAlign = ContentAlignment.MiddleRight;
            BtnSelecionar.Click += new EventHandler(BtnSelecionar_Click);

            TxtBoxDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxtBoxDescricao.Font = new Font("Segoe WP", 17F);
            TxtBoxDescricao.Location = new Point(15, 22);
            TxtBoxDescricao.Name = "TxtBoxDescricao";
            TxtBoxDescricao.Size = new Size(479, 38);
            TxtBoxDescricao.TabIndex = 0;
            TxtBoxDescricao.TextChanged += new EventHandler(TxtBoxDescricao_TextChanged);
            TxtBoxDescricao.KeyDown += new KeyEventHandler(TxtBoxDescricao_KeyDown);

            tableLayoutPanelPrincipal.ColumnCount = 1;
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelPrincipal.Controls.Add(panelPesquisa, 0, 0);
            tableLayoutPanelPrincipal.Controls.Add(gridControlPesquisa, 0, 1);
            tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            tableLayoutPanelPrincipal.Location = new Point(0, 0);
            tableLayoutPanelPrincipal.Margin = new Padding(2);
            tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            tableLayoutPanelPrincipal.RowCount = 2;
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 98F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelPrincipal.Size = new Size(632, 483);
            tableLayoutPanelPrincipal.TabIndex = 3;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(632, 483);
            Controls.Add(tableLayoutPanelPrincipal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FormPesquisaLista_Load);
            KeyDown += new KeyEventHandler(FormPesquisaLista_KeyDown);
            ((ISupportInitialize)gridControlPesquisa).EndInit();
            ((ISupportInitialize)gridViewPesquisa).EndInit();
            panelPesquisa.ResumeLayout(false);
            panelPesquisa.PerformLayout();
            tableLayoutPanelPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
