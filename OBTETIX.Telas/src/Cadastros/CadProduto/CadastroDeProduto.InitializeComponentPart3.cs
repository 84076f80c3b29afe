/*
 * Continues laying out the product form: the stock grid and the codes, extra-info, promotion, fuel
 * and commission tabs, wiring their grid and button events.
 */
namespace OBTETIX.Telas.Cadastros.CadProduto
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using OBTETIX.Apis;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CadastroDeProduto
    {
        /// <summary>
        /// Most grids here start hidden behind gray "none" labels, but the barcode grid starts
        /// shown with its label hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CadastroDeProduto));
            this.labelPrecosFilial.Size = new Size(160, 24);
            this.labelPrecosFilial.TabIndex = 0;
            this.labelPrecosFilial.Text = "Outras informações";
            this.labelPrecosFilial.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxPrecos
            // 
            this.pictureBoxPrecos.Dock = DockStyle.Left;
            this.pictureBoxPrecos.Image = global::OBTETIX.Telas.Properties.Resources.iconPrecos;
            this.pictureBoxPrecos.Location = new Point(0, 0);
            this.pictureBoxPrecos.Name = "pictureBoxPrecos";
            this.pictureBoxPrecos.Size = new Size(26, 24);
            this.pictureBoxPrecos.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxPrecos.TabIndex = 9;
            this.pictureBoxPrecos.TabStop = false;
            // 
            // PanelEstoque
            // 
            this.PanelEstoque.BackColor = Color.FromArgb(41, 128, 185);
            this.PanelEstoque.Controls.Add(this.gridControlQtde);
            this.PanelEstoque.Controls.Add(this.panelCabEstoque);
            this.PanelEstoque.Dock = DockStyle.Fill;
            this.PanelEstoque.Location = new Point(0, 0);
            this.PanelEstoque.Margin = new Padding(0);
            this.PanelEstoque.Name = "PanelEstoque";
            this.PanelEstoque.Size = new Size(265, 134);
            this.PanelEstoque.TabIndex = 2;
            // 
            // gridControlQtde
            // 
            this.gridControlQtde.Dock = DockStyle.Fill;
            this.gridControlQtde.Location = new Point(0, 24);
            this.gridControlQtde.MainView = this.gridViewQtde;
            this.gridControlQtde.Name = "gridControlQtde";
            this.gridControlQtde.Size = new Size(265, 110);
            this.gridControlQtde.TabIndex = 1;
            this.gridControlQtde.TabStop = false;
            this.gridControlQtde.ViewCollection.AddRange(new BaseView[] {
            this.gridViewQtde});
            // 
            // gridViewQtde
            // 
            this.gridViewQtde.GridControl = this.gridControlQtde;
            this.gridViewQtde.Name = "gridViewQtde";
            this.gridViewQtde.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQtde.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQtde.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQtde.OptionsView.ShowGroupPanel = false;
            this.gridViewQtde.RowClick += new RowClickEventHandler(this.gridViewQtde_RowClick);
            this.gridViewQtde.RowCellStyle += new RowCellStyleEventHandler(this.gridViewQtde_RowCellStyle);
            // 
            // panelCabEstoque
            // 
            this.panelCabEstoque.Controls.Add(this.buttonIncluirQtde);
            this.panelCabEstoque.Controls.Add(this.LabelQtde);
            this.panelCabEstoque.Controls.Add(this.pictureBoxQtd);
            this.panelCabEstoque.Dock = DockStyle.Top;
            this.panelCabEstoque.Location = new Point(0, 0);
            this.panelCabEstoque.Name = "panelCabEstoque";
            this.panelCabEstoque.Size = new Size(265, 24);
            this.panelCabEstoque.TabIndex = 0;
            // 
            // buttonIncluirQtde
            // 
            this.buttonIncluirQtde.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.buttonIncluirQtde.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonIncluirQtde.Cursor = Cursors.Hand;
            this.buttonIncluirQtde.Dock = DockStyle.Right;
            this.buttonIncluirQtde.FlatAppearance.BorderSize = 0;
            this.buttonIncluirQtde.FlatStyle = FlatStyle.Flat;
            this.buttonIncluirQtde.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonIncluirQtde.ForeColor = Color.White;
            this.buttonIncluirQtde.Location = new Point(239, 0);
            this.buttonIncluirQtde.Margin = new Padding(3, 7, 3, 5);
            this.buttonIncluirQtde.Name = "buttonIncluirQtde";
            this.buttonIncluirQtde.Padding = new Padding(10);
            this.buttonIncluirQtde.RightToLeft = RightToLeft.No;
            this.buttonIncluirQtde.Size = new Size(26, 24);
            this.buttonIncluirQtde.TabIndex = 1;
            this.buttonIncluirQtde.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonIncluirQtde, "Editar estoque atual do produto [F6]");
            this.buttonIncluirQtde.UseVisualStyleBackColor = false;
            this.buttonIncluirQtde.Click += new EventHandler(this.buttonIncluirQtde_Click);
            // 
            // LabelQtde
            // 
            this.LabelQtde.Dock = DockStyle.Left;
            this.LabelQtde.Font = new Font("Segoe WP", 9.25F);
            this.LabelQtde.ForeColor = SystemColors.ButtonHighlight;
            this.LabelQtde.Location = new Point(26, 0);
            this.LabelQtde.Name = "LabelQtde";
            this.LabelQtde.Size = new Size(160, 24);
            this.LabelQtde.TabIndex = 0;
            this.LabelQtde.Text = "Quantidade em estoque";
            this.LabelQtde.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxQtd
            // 
            this.pictureBoxQtd.Dock = DockStyle.Left;
            this.pictureBoxQtd.Image = global::OBTETIX.Telas.Properties.Resources.IconQuantidadeEstoque21;
            this.pictureBoxQtd.Location = new Point(0, 0);
            this.pictureBoxQtd.Name = "pictureBoxQtd";
            this.pictureBoxQtd.Size = new Size(26, 24);
            this.pictureBoxQtd.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxQtd.TabIndex = 9;
            this.pictureBoxQtd.TabStop = false;
            // 
            // xtraTabPageCodigos
            // 
            this.xtraTabPageCodigos.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageCodigos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCodigos.Controls.Add(this.tableLayoutPanelCodigos);
            this.xtraTabPageCodigos.Name = "xtraTabPageCodigos";
            this.xtraTabPageCodigos.Size = new Size(791, 134);
            this.xtraTabPageCodigos.Text = "Códigos";
            // 
            // tableLayoutPanelCodigos
            // 
            this.tableLayoutPanelCodigos.ColumnCount = 3;
            this.tableLayoutPanelCodigos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCodigos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCodigos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCodigos.Controls.Add(this.panelCodigosReferencia, 2, 0);
            this.tableLayoutPanelCodigos.Controls.Add(this.panelCodigosDeFornecedor, 1, 0);
            this.tableLayoutPanelCodigos.Controls.Add(this.panelCodigosDeBarra, 0, 0);
            this.tableLayoutPanelCodigos.Dock = DockStyle.Fill;
            this.tableLayoutPanelCodigos.Location = new Point(0, 0);
            this.tableLayoutPanelCodigos.Margin = new Padding(0);
            this.tableLayoutPanelCodigos.Name = "tableLayoutPanelCodigos";
            this.tableLayoutPanelCodigos.RowCount = 1;
            this.tableLayoutPanelCodigos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCodigos.RowStyles.Add(new RowStyle(SizeType.Absolute, 134F));
            this.tableLayoutPanelCodigos.Size = new Size(791, 134);
            this.tableLayoutPanelCodigos.TabIndex = 0;
            // 
            // panelCodigosReferencia
            // 
            this.panelCodigosReferencia.Controls.Add(this.labelNenhumReferencia);
            this.panelCodigosReferencia.Controls.Add(this.gridControlReferencias);
            this.panelCodigosReferencia.Controls.Add(this.panelCabReferencias);
            this.panelCodigosReferencia.Dock = DockStyle.Fill;
            this.panelCodigosReferencia.Location = new Point(526, 0);
            this.panelCodigosReferencia.Margin = new Padding(0);
            this.panelCodigosReferencia.Name = "panelCodigosReferencia";
            this.panelCodigosReferencia.Size = new Size(265, 134);
            this.panelCodigosReferencia.TabIndex = 2;
            // 
            // labelNenhumReferencia
            // 
            this.labelNenhumReferencia.BackColor = SystemColors.Control;
            this.labelNenhumReferencia.Dock = DockStyle.Fill;
            this.labelNenhumReferencia.Font = new Font("Segoe WP", 12F);
            this.labelNenhumReferencia.ForeColor = Color.Gray;
            this.labelNenhumReferencia.Location = new Point(0, 24);
            this.labelNenhumReferencia.Name = "labelNenhumReferencia";
            this.labelNenhumReferencia.Size = new Size(265, 110);
            this.labelNenhumReferencia.TabIndex = 1;
            this.labelNenhumReferencia.Text = "Não há referências para este produto";
            this.labelNenhumReferencia.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridControlReferencias
            // 
            this.gridControlReferencias.Dock = DockStyle.Fill;
            this.gridControlReferencias.Location = new Point(0, 24);
            this.gridControlReferencias.MainView = this.gridViewReferencias;
            this.gridControlReferencias.Name = "gridControlReferencias";
            this.gridControlReferencias.Size = new Size(265, 110);
            this.gridControlReferencias.TabIndex = 13;
            this.gridControlReferencias.TabStop = false;
            this.gridControlReferencias.ViewCollection.AddRange(new BaseView[] {
            this.gridViewReferencias});
            this.gridControlReferencias.Visible = false;
            // 
            // gridViewReferencias
            // 
            this.gridViewReferencias.GridControl = this.gridControlReferencias;
            this.gridViewReferencias.Name = "gridViewReferencias";
            this.gridViewReferencias.OptionsMenu.EnableColumnMenu = false;
            this.gridViewReferencias.OptionsMenu.EnableFooterMenu = false;
            this.gridViewReferencias.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewReferencias.OptionsView.ShowGroupPanel = false;
            // 
            // panelCabReferencias
            // 
            this.panelCabReferencias.BackColor = Color.FromArgb(230, 126, 34);
            this.panelCabReferencias.Controls.Add(this.buttonAdicionarReferencia);
            this.panelCabReferencias.Controls.Add(this.pictureBoxCodigosReferencia);
            this.panelCabReferencias.Controls.Add(this.labelReferencia);
            this.panelCabReferencias.Dock = DockStyle.Top;
            this.panelCabReferencias.Location = new Point(0, 0);
            this.panelCabReferencias.Name = "panelCabReferencias";
            this.panelCabReferencias.Size = new Size(265, 24);
            this.panelCabReferencias.TabIndex = 0;
            // 
            // buttonAdicionarReferencia
            // 
            this.buttonAdicionarReferencia.BackColor = Color.FromArgb(230, 126, 34);
            this.buttonAdicionarReferencia.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarReferencia.Cursor = Cursors.Hand;
            this.buttonAdicionarReferencia.Dock = DockStyle.Right;
            this.buttonAdicionarReferencia.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarReferencia.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarReferencia.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonAdicionarReferencia.ForeColor = Color.White;
            this.buttonAdicionarReferencia.Image = ((Image)(resources.GetObject("buttonAdicionarReferencia.Image")));
            this.buttonAdicionarReferencia.Location = new Point(239, 0);
            this.buttonAdicionarReferencia.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarReferencia.Name = "buttonAdicionarReferencia";
            this.buttonAdicionarReferencia.Padding = new Padding(10);
            this.buttonAdicionarReferencia.RightToLeft = RightToLeft.No;
            this.buttonAdicionarReferencia.Size = new Size(26, 24);
            this.buttonAdicionarReferencia.TabIndex = 1;
            this.buttonAdicionarReferencia.TabStop = false;
            this.buttonAdicionarReferencia.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonAdicionarReferencia, "Adicionar código de Fornecedor");
            this.buttonAdicionarReferencia.UseVisualStyleBackColor = false;
            this.buttonAdicionarReferencia.Click += new EventHandler(this.buttonAdicionarReferencia_Click);
            // 
            // pictureBoxCodigosReferencia
            // 
            this.pictureBoxCodigosReferencia.Dock = DockStyle.Left;
            this.pictureBoxCodigosReferencia.Image = global::OBTETIX.Telas.Properties.Resources.IconReferencia;
            this.pictureBoxCodigosReferencia.Location = new Point(0, 0);
            this.pictureBoxCodigosReferencia.Name = "pictureBoxCodigosReferencia";
            this.pictureBoxCodigosReferencia.Size = new Size(26, 24);
            this.pictureBoxCodigosReferencia.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxCodigosReferencia.TabIndex = 9;
            this.pictureBoxCodigosReferencia.TabStop = false;
            // 
            // labelReferencia
            // 
            this.labelReferencia.AutoSize = true;
            this.labelReferencia.Font = new Font("Segoe WP", 9.25F);
            this.labelReferencia.ForeColor = SystemColors.ButtonHighlight;
            this.labelReferencia.Location = new Point(35, 3);
            this.labelReferencia.Name = "labelReferencia";
            this.labelReferencia.Size = new Size(75, 17);
            this.labelReferencia.TabIndex = 0;
            this.labelReferencia.Text = "Referências";
            // 
            // panelCodigosDeFornecedor
            // 
            this.panelCodigosDeFornecedor.Controls.Add(this.labelNaoHaCodFornecedor);
            this.panelCodigosDeFornecedor.Controls.Add(this.gridControlCodFornecedor);
            this.panelCodigosDeFornecedor.Controls.Add(this.panelCodFornecedor);
            this.panelCodigosDeFornecedor.Dock = DockStyle.Fill;
            this.panelCodigosDeFornecedor.Location = new Point(263, 0);
            this.panelCodigosDeFornecedor.Margin = new Padding(0);
            this.panelCodigosDeFornecedor.Name = "panelCodigosDeFornecedor";
            this.panelCodigosDeFornecedor.Size = new Size(263, 134);
            this.panelCodigosDeFornecedor.TabIndex = 1;
            // 
            // labelNaoHaCodFornecedor
            // 
            this.labelNaoHaCodFornecedor.BackColor = SystemColors.Control;
            this.labelNaoHaCodFornecedor.Dock = DockStyle.Fill;
            this.labelNaoHaCodFornecedor.Font = new Font("Segoe WP", 12F);
            this.labelNaoHaCodFornecedor.ForeColor = Color.Gray;
            this.labelNaoHaCodFornecedor.Location = new Point(0, 24);
            this.labelNaoHaCodFornecedor.Name = "labelNaoHaCodFornecedor";
            this.labelNaoHaCodFornecedor.Size = new Size(263, 110);
            this.labelNaoHaCodFornecedor.TabIndex = 14;
            this.labelNaoHaCodFornecedor.Text = "Não há códigos de fornecedor para este produto!";
            this.labelNaoHaCodFornecedor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridControlCodFornecedor
            // 
            this.gridControlCodFornecedor.Dock = DockStyle.Fill;
            this.gridControlCodFornecedor.Location = new Point(0, 24);
            this.gridControlCodFornecedor.MainView = this.gridViewCodFornecedor;
            this.gridControlCodFornecedor.Name = "gridControlCodFornecedor";
            this.gridControlCodFornecedor.Size = new Size(263, 110);
            this.gridControlCodFornecedor.TabIndex = 13;
            this.gridControlCodFornecedor.TabStop = false;
            this.gridControlCodFornecedor.ViewCollection.AddRange(new BaseView[] {
            this.gridViewCodFornecedor});
            this.gridControlCodFornecedor.Visible = false;
            // 
            // gridViewCodFornecedor
            // 
            this.gridViewCodFornecedor.GridControl = this.gridControlCodFornecedor;
            this.gridViewCodFornecedor.Name = "gridViewCodFornecedor";
            this.gridViewCodFornecedor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCodFornecedor.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCodFornecedor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCodFornecedor.OptionsView.ShowGroupPanel = false;
            this.gridViewCodFornecedor.RowClick += new RowClickEventHandler(this.gridViewCodFornecedor_RowClick);
            // 
            // panelCodFornecedor
            // 
            this.panelCodFornecedor.BackColor = Color.FromArgb(41, 128, 185);
            this.panelCodFornecedor.Controls.Add(this.ButtonAddCodFornecedor);
            this.panelCodFornecedor.Controls.Add(this.labelCodFornecedor);
            this.panelCodFornecedor.Controls.Add(this.pictureBoxCodFornecedor);
            this.panelCodFornecedor.Dock = DockStyle.Top;
            this.panelCodFornecedor.Location = new Point(0, 0);
            this.panelCodFornecedor.Name = "panelCodFornecedor";
            this.panelCodFornecedor.Padding = new Padding(3);
            this.panelCodFornecedor.Size = new Size(263, 24);
            this.panelCodFornecedor.TabIndex = 0;
            // 
            // ButtonAddCodFornecedor
            // 
            this.ButtonAddCodFornecedor.BackColor = Color.FromArgb(41, 128, 185);
            this.ButtonAddCodFornecedor.BackgroundImageLayout = ImageLayout.None;
            this.ButtonAddCodFornecedor.Cursor = Cursors.Hand;
            this.ButtonAddCodFornecedor.Dock = DockStyle.Right;
            this.ButtonAddCodFornecedor.FlatAppearance.BorderSize = 0;
            this.ButtonAddCodFornecedor.FlatStyle = FlatStyle.Flat;
            this.ButtonAddCodFornecedor.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.ButtonAddCodFornecedor.ForeColor = Color.White;
            this.ButtonAddCodFornecedor.Image = ((Image)(resources.GetObject("ButtonAddCodFornecedor.Image")));
            this.ButtonAddCodFornecedor.Location = new Point(234, 3);
            this.ButtonAddCodFornecedor.Margin = new Padding(3, 7, 3, 5);
            this.ButtonAddCodFornecedor.Name = "ButtonAddCodFornecedor";
            this.ButtonAddCodFornecedor.Padding = new Padding(10);
            this.ButtonAddCodFornecedor.RightToLeft = RightToLeft.No;
            this.ButtonAddCodFornecedor.Size = new Size(26, 18);
            this.ButtonAddCodFornecedor.TabIndex = 1;
            this.ButtonAddCodFornecedor.TabStop = false;
            this.ButtonAddCodFornecedor.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.ButtonAddCodFornecedor, "Adicionar código de Fornecedor");
            this.ButtonAddCodFornecedor.UseVisualStyleBackColor = false;
            this.ButtonAddCodFornecedor.Click += new EventHandler(this.ButtonAddCodFornecedor_Click);
            // 
            // labelCodFornecedor
            // 
            this.labelCodFornecedor.Dock = DockStyle.Left;
            this.labelCodFornecedor.Font = new Font("Segoe WP", 9.25F);
            this.labelCodFornecedor.ForeColor = SystemColors.ButtonHighlight;
            this.labelCodFornecedor.Location = new Point(29, 3);
            this.labelCodFornecedor.Name = "labelCodFornecedor";
            this.labelCodFornecedor.Size = new Size(147, 18);
            this.labelCodFornecedor.TabIndex = 0;
            this.labelCodFornecedor.Text = "Códigos de Fornecedor";
            this.labelCodFornecedor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxCodFornecedor
            // 
            this.pictureBoxCodFornecedor.Dock = DockStyle.Left;
            this.pictureBoxCodFornecedor.Image = global::OBTETIX.Telas.Properties.Resources.IconCodFornecedor;
            this.pictureBoxCodFornecedor.Location = new Point(3, 3);
            this.pictureBoxCodFornecedor.Name = "pictureBoxCodFornecedor";
            this.pictureBoxCodFornecedor.Size = new Size(26, 18);
            this.pictureBoxCodFornecedor.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxCodFornecedor.TabIndex = 9;
            this.pictureBoxCodFornecedor.TabStop = false;
            // 
            // panelCodigosDeBarra
            // 
            this.panelCodigosDeBarra.Controls.Add(this.labelNenhumEan);
            this.panelCodigosDeBarra.Controls.Add(this.gridControlCodBarra);
            this.panelCodigosDeBarra.Controls.Add(this.panelCabCodBarra);
            this.panelCodigosDeBarra.Dock = DockStyle.Fill;
            this.panelCodigosDeBarra.Location = new Point(0, 0);
            this.panelCodigosDeBarra.Margin = new Padding(0);
            this.panelCodigosDeBarra.Name = "panelCodigosDeBarra";
            this.panelCodigosDeBarra.Size = new Size(263, 134);
            this.panelCodigosDeBarra.TabIndex = 0;
            // 
            // labelNenhumEan
            // 
            this.labelNenhumEan.BackColor = SystemColors.Control;
            this.labelNenhumEan.Dock = DockStyle.Fill;
            this.labelNenhumEan.Font = new Font("Segoe WP", 12F);
            this.labelNenhumEan.ForeColor = Color.Gray;
            this.labelNenhumEan.Location = new Point(0, 24);
            this.labelNenhumEan.Name = "labelNenhumEan";
            this.labelNenhumEan.Size = new Size(263, 110);
            this.labelNenhumEan.TabIndex = 1;
            this.labelNenhumEan.Text = "Não há códigos de barra neste produto";
            this.labelNenhumEan.TextAlign = ContentAlignment.MiddleCenter;
            this.labelNenhumEan.Visible = false;
            // 
            // gridControlCodBarra
            // 
            this.gridControlCodBarra.Dock = DockStyle.Fill;
            this.gridControlCodBarra.Location = new Point(0, 24);
            this.gridControlCodBarra.MainView = this.gridViewCodBarra;
            this.gridControlCodBarra.Name = "gridControlCodBarra";
            this.gridControlCodBarra.Size = new Size(263, 110);
            this.gridControlCodBarra.TabIndex = 0;
            this.gridControlCodBarra.TabStop = false;
            this.gridControlCodBarra.ViewCollection.AddRange(new BaseView[] {
            this.gridViewCodBarra});
            // 
            // gridViewCodBarra
            // 
            this.gridViewCodBarra.GridControl = this.gridControlCodBarra;
            this.gridViewCodBarra.Name = "gridViewCodBarra";
            this.gridViewCodBarra.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCodBarra.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCodBarra.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCodBarra.OptionsView.ShowGroupPanel = false;
            this.gridViewCodBarra.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewCodBarra_FocusedRowObjectChanged);
            // 
            // panelCabCodBarra
            // 
            this.panelCabCodBarra.BackColor = Color.FromArgb(52, 73, 94);
            this.panelCabCodBarra.Controls.Add(this.buttonCosmos);
            this.panelCabCodBarra.Controls.Add(this.LabelCodigoDeBarras);
            this.panelCabCodBarra.Controls.Add(this.BtnAddCodBarra);
            this.panelCabCodBarra.Controls.Add(this.pictureBox3);
            this.panelCabCodBarra.Dock = DockStyle.Top;
            this.panelCabCodBarra.Location = new Point(0, 0);
            this.panelCabCodBarra.Name = "panelCabCodBarra";
            this.panelCabCodBarra.Size = new Size(263, 24);
            this.panelCabCodBarra.TabIndex = 0;
            // 
            // buttonCosmos
            // 
            this.buttonCosmos.BackgroundImageLayout = ImageLayout.None;
            this.buttonCosmos.Cursor = Cursors.Hand;
            this.buttonCosmos.Dock = DockStyle.Right;
            this.buttonCosmos.FlatAppearance.BorderSize = 0;
            this.buttonCosmos.FlatStyle = FlatStyle.Flat;
            this.buttonCosmos.Font = new Font("Segoe WP", 9F);
            this.buttonCosmos.ForeColor = Color.White;
            this.buttonCosmos.Image = global::OBTETIX.Telas.Properties.Resources.IconButtonCosmos;
            this.buttonCosmos.Location = new Point(204, 0);
            this.buttonCosmos.Margin = new Padding(3, 7, 3, 5);
            this.buttonCosmos.Name = "buttonCosmos";
            this.buttonCosmos.Padding = new Padding(3);
            this.buttonCosmos.Size = new Size(33, 24);
            this.buttonCosmos.TabIndex = 1;
            this.buttonCosmos.TextAlign = ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonCosmos, "Buscar informações em cosmos.bluesoft.com.br");
            this.buttonCosmos.UseVisualStyleBackColor = false;
            this.buttonCosmos.Visible = false;
            this.buttonCosmos.Click += new EventHandler(this.buttonCosmos_Click);
            // 
            // LabelCodigoDeBarras
            // 
            this.LabelCodigoDeBarras.Dock = DockStyle.Left;
            this.LabelCodigoDeBarras.Font = new Font("Segoe WP", 9.25F);
            this.LabelCodigoDeBarras.ForeColor = SystemColors.ButtonHighlight;
            this.LabelCodigoDeBarras.Location = new Point(26, 0);
            this.LabelCodigoDeBarras.Name = "LabelCodigoDeBarras";
            this.LabelCodigoDeBarras.Size = new Size(119, 24);
            this.LabelCodigoDeBarras.TabIndex = 0;
            this.LabelCodigoDeBarras.Text = "Código de barras";
            this.LabelCodigoDeBarras.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnAddCodBarra
            // 
            this.BtnAddCodBarra.BackColor = Color.FromArgb(52, 73, 94);
            this.BtnAddCodBarra.BackgroundImageLayout = ImageLayout.None;
            this.BtnAddCodBarra.Cursor = Cursors.Hand;
            this.BtnAddCodBarra.Dock = DockStyle.Right;
            this.BtnAddCodBarra.FlatAppearance.BorderSize = 0;
            this.BtnAddCodBarra.FlatStyle = FlatStyle.Flat;
            this.BtnAddCodBarra.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.BtnAddCodBarra.ForeColor = Color.White;
            this.BtnAddCodBarra.Image = ((Image)(resources.GetObject("BtnAddCodBarra.Image")));
            this.BtnAddCodBarra.Location = new Point(237, 0);
            this.BtnAddCodBarra.Margin = new Padding(3, 7, 3, 5);
            this.BtnAddCodBarra.Name = "BtnAddCodBarra";
            this.BtnAddCodBarra.Padding = new Padding(10);
            this.BtnAddCodBarra.RightToLeft = RightToLeft.No;
            this.BtnAddCodBarra.Size = new Size(26, 24);
            this.BtnAddCodBarra.TabIndex = 0;
            this.BtnAddCodBarra.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.BtnAddCodBarra, "Incluir código de barras");
            this.BtnAddCodBarra.UseVisualStyleBackColor = false;
            this.BtnAddCodBarra.Click += new EventHandler(this.BtnAddCodBarra_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = DockStyle.Left;
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(26, 24);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // xtraTabPageInfAdicionais
            // 
            this.xtraTabPageInfAdicionais.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageInfAdicionais.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageInfAdicionais.Controls.Add(this.panelDetalhes);
            this.xtraTabPageInfAdicionais.Controls.Add(this.panelRich);
            this.xtraTabPageInfAdicionais.Margin = new Padding(0);
            this.xtraTabPageInfAdicionais.Name = "xtraTabPageInfAdicionais";
            this.xtraTabPageInfAdicionais.Size = new Size(791, 134);
            this.xtraTabPageInfAdicionais.Text = "Inf. Adicionais";
            // 
            // panelDetalhes
            // 
            this.panelDetalhes.BorderStyle = BorderStyle.FixedSingle;
            this.panelDetalhes.Controls.Add(this.richTextBoxApresentacao);
            this.panelDetalhes.Controls.Add(this.textBoxDescricaoEcommerce);
            this.panelDetalhes.Controls.Add(this.panelCabDetalhes);
            this.panelDetalhes.Dock = DockStyle.Fill;
            this.panelDetalhes.Location = new Point(340, 0);
            this.panelDetalhes.Margin = new Padding(0);
            this.panelDetalhes.Name = "panelDetalhes";
            this.panelDetalhes.Size = new Size(451, 134);
            this.panelDetalhes.TabIndex = 18;
            // 
            // richTextBoxApresentacao
            // 
            this.richTextBoxApresentacao.Dock = DockStyle.Fill;
            this.richTextBoxApresentacao.Location = new Point(0, 58);
            this.richTextBoxApresentacao.Name = "richTextBoxApresentacao";
            this.richTextBoxApresentacao.Properties.Appearance.Font = new Font("Segoe WP", 12F);
            this.richTextBoxApresentacao.Properties.Appearance.Options.UseFont = true;
            this.richTextBoxApresentacao.Properties.NullText = "Insira a apresentação aqui";
            this.richTextBoxApresentacao.Size = new Size(449, 74);
            this.richTextBoxApresentacao.TabIndex = 18;
            this.richTextBoxApresentacao.EditValueChanged += new EventHandler(this.richTextBoxApresentacao_EditValueChanged);
            this.richTextBoxApresentacao.Enter += new EventHandler(this.richTextBoxApresentacao_Enter);
            // 
            // textBoxDescricaoEcommerce 
            // 
            this.textBoxDescricaoEcommerce.Dock = DockStyle.Top;
            this.textBoxDescricaoEcommerce.Location = new Point(0, 30);
            this.textBoxDescricaoEcommerce.Name = "textBoxDescricaoEcommerce";
            this.textBoxDescricaoEcommerce.Properties.Appearance.Font = new Font("Segoe WP", 12F);
            this.textBoxDescricaoEcommerce.Properties.Appearance.Options.UseFont = true;
            this.textBoxDescricaoEcommerce.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textBoxDescricaoEcommerce.Properties.Mask.SaveLiteral = false;
            this.textBoxDescricaoEcommerce.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxDescricaoEcommerce.Properties.MaxLength = 200;
            this.textBoxDescricaoEcommerce.Properties.NullText = "Insira a descrição aqui";
            this.textBoxDescricaoEcommerce.Size = new Size(449, 28);
            this.textBoxDescricaoEcommerce.TabIndex = 17;
            // 
            // panelCabDetalhes
            // 
            this.panelCabDetalhes.BackColor = Color.FromArgb(52, 73, 94);
            this.panelCabDetalhes.Controls.Add(this.labelQtdApresentacao);
            this.panelCabDetalhes.Controls.Add(this.labelApresentacao);
            this.panelCabDetalhes.Controls.Add(this.pictureBoxApresentacao);
            this.panelCabDetalhes.Dock = DockStyle.Top;
            this.panelCabDetalhes.Location = new Point(0, 0);
            this.panelCabDetalhes.Margin = new Padding(0);
            this.panelCabDetalhes.Name = "panelCabDetalhes";
            this.panelCabDetalhes.Size = new Size(449, 30);
            this.panelCabDetalhes.TabIndex = 16;
            // 
            // labelQtdApresentacao
            // 
            this.labelQtdApresentacao.Dock = DockStyle.Right;
            this.labelQtdApresentacao.Font = new Font("Segoe WP", 9.25F);
            this.labelQtdApresentacao.ForeColor = SystemColors.ButtonHighlight;
            this.labelQtdApresentacao.Location = new Point(306, 0);
            this.labelQtdApresentacao.Name = "labelQtdApresentacao";
            this.labelQtdApresentacao.Size = new Size(143, 30);
            this.labelQtdApresentacao.TabIndex = 10;
            this.labelQtdApresentacao.Text = "0/10000";
            this.labelQtdApresentacao.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelApresentacao
            // 
            this.labelApresentacao.Dock = DockStyle.Left;
            this.labelApresentacao.Font = new Font("Segoe WP", 10F);
            this.labelApresentacao.ForeColor = SystemColors.ButtonHighlight;
            this.labelApresentacao.Location = new Point(31, 0);
            this.labelApresentacao.Name = "labelApresentacao";
            this.labelApresentacao.Size = new Size(321, 30);
            this.labelApresentacao.TabIndex = 2;
            this.labelApresentacao.Text = "Descrição Ecommerce && Apresentação";
            this.labelApresentacao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxApresentacao
            // 
            this.pictureBoxApresentacao.Dock = DockStyle.Left;
            this.pictureBoxApresentacao.Image = global::OBTETIX.Telas.Properties.Resources.iconApresentacaoProduto;
            this.pictureBoxApresentacao.Location = new Point(0, 0);
            this.pictureBoxApresentacao.Name = "pictureBoxApresentacao";
            this.pictureBoxApresentacao.Size = new Size(31, 30);
            this.pictureBoxApresentacao.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxApresentacao.TabIndex = 9;
            this.pictureBoxApresentacao.TabStop = false;
            // 
            // panelRich
            // 
            this.panelRich.BorderStyle = BorderStyle.FixedSingle;
            this.panelRich.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelRich.Controls.Add(this.panelCabInfoAdicional);
            this.panelRich.Dock = DockStyle.Left;
            this.panelRich.Location = new Point(0, 0);
            this.panelRich.Margin = new Padding(0);
            this.panelRich.Name = "panelRich";
            this.panelRich.Size = new Size(340, 134);
            this.panelRich.TabIndex = 17;
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.BorderStyle = BorderStyle.None;
            this.textBoxInformacoesAdicionais.Dock = DockStyle.Fill;
            this.textBoxInformacoesAdicionais.Location = new Point(0, 30);
            this.textBoxInformacoesAdicionais.MaxLength = 500;
            this.textBoxInformacoesAdicionais.Multiline = false;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new Size(338, 102);
            this.textBoxInformacoesAdicionais.TabIndex = 0;
            this.textBoxInformacoesAdicionais.Text = "";
            this.textBoxInformacoesAdicionais.TextChanged += new EventHandler(this.textBoxInformacoesAdicionais_TextChanged);
            // 
            // panelCabInfoAdicional
            // 
            this.panelCabInfoAdicional.BackColor = Color.FromArgb(41, 128, 185);
            this.panelCabInfoAdicional.Controls.Add(this.labelQtdInfoAd);
            this.panelCabInfoAdicional.Controls.Add(this.labelCabInfoAdicional);
            this.panelCabInfoAdicional.Controls.Add(this.pictureBoxCabInfoAdicional);
            this.panelCabInfoAdicional.Dock = DockStyle.Top;
            this.panelCabInfoAdicional.Location = new Point(0, 0);
            this.panelCabInfoAdicional.Margin = new Padding(0);
            this.panelCabInfoAdicional.Name = "panelCabInfoAdicional";
            this.panelCabInfoAdicional.Size = new Size(338, 30);
            this.panelCabInfoAdicional.TabIndex = 16;
            // 
            // labelQtdInfoAd
            // 
            this.labelQtdInfoAd.Dock = DockStyle.Right;
            this.labelQtdInfoAd.Font = new Font("Segoe WP", 9.25F);
            this.labelQtdInfoAd.ForeColor = SystemColors.ButtonHighlight;
            this.labelQtdInfoAd.Location = new Point(255, 0);
            this.labelQtdInfoAd.Name = "labelQtdInfoAd";
            this.labelQtdInfoAd.Size = new Size(83, 30);
            this.labelQtdInfoAd.TabIndex = 10;
            this.labelQtdInfoAd.Text = "0/500";
            this.labelQtdInfoAd.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelCabInfoAdicional
            // 
            this.labelCabInfoAdicional.Dock = DockStyle.Left;
            this.labelCabInfoAdicional.Font = new Font("Segoe WP", 10F);
            this.labelCabInfoAdicional.ForeColor = SystemColors.ButtonHighlight;
            this.labelCabInfoAdicional.Location = new Point(26, 0);
            this.labelCabInfoAdicional.Name = "labelCabInfoAdicional";
            this.labelCabInfoAdicional.Size = new Size(194, 30);
            this.labelCabInfoAdicional.TabIndex = 2;
            this.labelCabInfoAdicional.Text = "Informaçoes Adicionais Sefaz";
            this.labelCabInfoAdicional.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxCabInfoAdicional
            // 
            this.pictureBoxCabInfoAdicional.Dock = DockStyle.Left;
            this.pictureBoxCabInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconInfo;
            this.pictureBoxCabInfoAdicional.Location = new Point(0, 0);
            this.pictureBoxCabInfoAdicional.Name = "pictureBoxCabInfoAdicional";
            this.pictureBoxCabInfoAdicional.Size = new Size(26, 30);
            this.pictureBoxCabInfoAdicional.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxCabInfoAdicional.TabIndex = 9;
            this.pictureBoxCabInfoAdicional.TabStop = false;
            // 
            // xtraTabPagePromocoes
            // 
            this.xtraTabPagePromocoes.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPagePromocoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePromocoes.Controls.Add(this.labelNenhumaPromocao);
            this.xtraTabPagePromocoes.Controls.Add(this.gridControlPromocoes);
            this.xtraTabPagePromocoes.Controls.Add(this.panelCabPromocoes);
            this.xtraTabPagePromocoes.Name = "xtraTabPagePromocoes";
            this.xtraTabPagePromocoes.Size = new Size(791, 134);
            this.xtraTabPagePromocoes.Text = "Promoções";
            // 
            // labelNenhumaPromocao
            // 
            this.labelNenhumaPromocao.BackColor = SystemColors.Control;
            this.labelNenhumaPromocao.Dock = DockStyle.Fill;
            this.labelNenhumaPromocao.Font = new Font("Segoe WP", 15F);
            this.labelNenhumaPromocao.ForeColor = Color.Gray;
            this.labelNenhumaPromocao.Location = new Point(0, 30);
            this.labelNenhumaPromocao.Name = "labelNenhumaPromocao";
            this.labelNenhumaPromocao.Size = new Size(791, 104);
            this.labelNenhumaPromocao.TabIndex = 14;
            this.labelNenhumaPromocao.Text = "Este produto nao está em nenhuma promoção";
            this.labelNenhumaPromocao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridControlPromocoes
            // 
            this.gridControlPromocoes.Dock = DockStyle.Fill;
            this.gridControlPromocoes.Location = new Point(0, 30);
            this.gridControlPromocoes.MainView = this.gridViewPromocoes;
            this.gridControlPromocoes.Name = "gridControlPromocoes";
            this.gridControlPromocoes.Size = new Size(791, 104);
            this.gridControlPromocoes.TabIndex = 13;
            this.gridControlPromocoes.TabStop = false;
            this.gridControlPromocoes.ViewCollection.AddRange(new BaseView[] {
            this.gridViewPromocoes});
            this.gridControlPromocoes.Visible = false;
            // 
            // gridViewPromocoes
            // 
            this.gridViewPromocoes.GridControl = this.gridControlPromocoes;
            this.gridViewPromocoes.Name = "gridViewPromocoes";
            this.gridViewPromocoes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPromocoes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPromocoes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPromocoes.OptionsView.ShowGroupPanel = false;
            this.gridViewPromocoes.RowClick += new RowClickEventHandler(this.gridViewPromocoes_RowClick);
            // 
            // panelCabPromocoes
            // 
            this.panelCabPromocoes.BackColor = Color.FromArgb(39, 174, 96);
            this.panelCabPromocoes.Controls.Add(this.buttonAddPromocoes);
            this.panelCabPromocoes.Controls.Add(this.labelCabPromocao);
            this.panelCabPromocoes.Controls.Add(this.pictureBoxPromocoes);
            this.panelCabPromocoes.Dock = DockStyle.Top;
            this.panelCabPromocoes.Location = new Point(0, 0);
            this.panelCabPromocoes.Name = "panelCabPromocoes";
            this.panelCabPromocoes.Size = new Size(791, 30);
            this.panelCabPromocoes.TabIndex = 15;
            // 
            // buttonAddPromocoes
            // 
            this.buttonAddPromocoes.BackColor = Color.FromArgb(39, 174, 96);
            this.buttonAddPromocoes.BackgroundImageLayout = ImageLayout.None;
            this.buttonAddPromocoes.Cursor = Cursors.Hand;
            this.buttonAddPromocoes.Dock = DockStyle.Right;
            this.buttonAddPromocoes.FlatAppearance.BorderSize = 0;
            this.buttonAddPromocoes.FlatStyle = FlatStyle.Flat;
            this.buttonAddPromocoes.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonAddPromocoes.ForeColor = Color.White;
            this.buttonAddPromocoes.Image = ((Image)(resources.GetObject("buttonAddPromocoes.Image")));
            this.buttonAddPromocoes.Location = new Point(765, 0);
            this.buttonAddPromocoes.Margin = new Padding(3, 7, 3, 5);
            this.buttonAddPromocoes.Name = "buttonAddPromocoes";
            this.buttonAddPromocoes.Padding = new Padding(10);
            this.buttonAddPromocoes.RightToLeft = RightToLeft.No;
            this.buttonAddPromocoes.Size = new Size(26, 30);
            this.buttonAddPromocoes.TabIndex = 11;
            this.buttonAddPromocoes.TabStop = false;
            this.buttonAddPromocoes.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonAddPromocoes, "Adicionar este produto a uma promocao");
            this.buttonAddPromocoes.UseVisualStyleBackColor = false;
            this.buttonAddPromocoes.Click += new EventHandler(this.buttonAddPromocoes_Click);
            // 
            // labelCabPromocao
            // 
            this.labelCabPromocao.Dock = DockStyle.Left;
            this.labelCabPromocao.Font = new Font("Segoe WP", 9.25F);
            this.labelCabPromocao.ForeColor = SystemColors.ButtonHighlight;
            this.labelCabPromocao.Location = new Point(26, 0);
            this.labelCabPromocao.Name = "labelCabPromocao";
            this.labelCabPromocao.Size = new Size(114, 30);
            this.labelCabPromocao.TabIndex = 2;
            this.labelCabPromocao.Text = "Promoções";
            this.labelCabPromocao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxPromocoes
            // 
            this.pictureBoxPromocoes.Dock = DockStyle.Left;
            this.pictureBoxPromocoes.Image = global::OBTETIX.Telas.Properties.Resources.IconPromocaoBranco;
            this.pictureBoxPromocoes.Location = new Point(0, 0);
            this.pictureBoxPromocoes.Name = "pictureBoxPromocoes";
            this.pictureBoxPromocoes.Size = new Size(26, 30);
            this.pictureBoxPromocoes.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxPromocoes.TabIndex = 9;
            this.pictureBoxPromocoes.TabStop = false;
            // 
            // xtraTabPageCombustivel
            // 
            this.xtraTabPageCombustivel.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageCombustivel.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCombustivel.Controls.Add(this.buttonPesquisarCodigoANP);
            this.xtraTabPageCombustivel.Controls.Add(this.panelCabConbustivel);
            this.xtraTabPageCombustivel.Controls.Add(this.labelCombustivel);
            this.xtraTabPageCombustivel.Controls.Add(this.labelCodANP);
            this.xtraTabPageCombustivel.Controls.Add(this.textBoxProdutoAnpCodigo);
            this.xtraTabPageCombustivel.Controls.Add(this.textBoxProdutoAnpDescricao);
            this.xtraTabPageCombustivel.Name = "xtraTabPageCombustivel";
            this.xtraTabPageCombustivel.PageVisible = false;
            this.xtraTabPageCombustivel.Size = new Size(791, 134);
            this.xtraTabPageCombustivel.Text = "Combustível";
            // 
            // buttonPesquisarCodigoANP
            // 
            this.buttonPesquisarCodigoANP.BackColor = Color.White;
            this.buttonPesquisarCodigoANP.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarCodigoANP.BackgroundImageLayout = ImageLayout.Center;
            this.buttonPesquisarCodigoANP.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarCodigoANP.FlatStyle = FlatStyle.Flat;
            this.buttonPesquisarCodigoANP.Location = new Point(156, 73);
            this.buttonPesquisarCodigoANP.Name = "buttonPesquisarCodigoANP";
            this.buttonPesquisarCodigoANP.Size = new Size(26, 25);
            this.buttonPesquisarCodigoANP.TabIndex = 20;
            this.toolTipPrincipal.SetToolTip(this.buttonPesquisarCodigoANP, "Abrir pesquisa de Fabricante");
            this.buttonPesquisarCodigoANP.UseVisualStyleBackColor = false;
            this.buttonPesquisarCodigoANP.Click += new EventHandler(this.buttonPesquisarCodigoANP_Click);
            // 
            // panelCabConbustivel
            // 
            this.panelCabConbustivel.BackColor = Color.FromArgb(41, 128, 185);
            this.panelCabConbustivel.Controls.Add(this.pictureBox6);
            this.panelCabConbustivel.Controls.Add(this.labelCabCombustivel);
            this.panelCabConbustivel.Dock = DockStyle.Top;
            this.panelCabConbustivel.Location = new Point(0, 0);
            this.panelCabConbustivel.Name = "panelCabConbustivel";
            this.panelCabConbustivel.Size = new Size(791, 30);
            this.panelCabConbustivel.TabIndex = 17;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::OBTETIX.Telas.Properties.Resources.IconInfo;
            this.pictureBox6.Location = new Point(4, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(26, 18);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 9;
            this.pictureBox6.TabStop = false;
            // 
            // labelCabCombustivel
            // 
            this.labelCabCombustivel.AutoSize = true;
            this.labelCabCombustivel.Font = new Font("Segoe WP", 9.25F);
            this.labelCabCombustivel.ForeColor = SystemColors.ButtonHighlight;
            this.labelCabCombustivel.Location = new Point(35, 3);
            this.labelCabCombustivel.Name = "labelCabCombustivel";
            this.labelCabCombustivel.Size = new Size(172, 17);
            this.labelCabCombustivel.TabIndex = 2;
            this.labelCabCombustivel.Text = "Informaçoes de combustível";
            // 
            // labelCombustivel
            // 
            this.labelCombustivel.AutoSize = true;
            this.labelCombustivel.Font = new Font("Segoe WP", 9.25F);
            this.labelCombustivel.ForeColor = SystemColors.ActiveCaptionText;
            this.labelCombustivel.Location = new Point(187, 52);
            this.labelCombustivel.Name = "labelCombustivel";
            this.labelCombustivel.Size = new Size(145, 17);
            this.labelCombustivel.TabIndex = 18;
            this.labelCombustivel.Text = "Descrição Produto ANP";
            // 
            // labelCodANP
            // 
            this.labelCodANP.AutoSize = true;
            this.labelCodANP.Font = new Font("Segoe WP", 9.25F);
            this.labelCodANP.ForeColor = SystemColors.ActiveCaptionText;
            this.labelCodANP.Location = new Point(2, 52);
            this.labelCodANP.Name = "labelCodANP";
            this.labelCodANP.Size = new Size(131, 17);
            this.labelCodANP.TabIndex = 18;
            this.labelCodANP.Text = "Código Produto ANP";
            // 
            // textBoxProdutoAnpCodigo
            // 
            this.textBoxProdutoAnpCodigo.Enabled = false;
            this.textBoxProdutoAnpCodigo.Font = new Font("Segoe WP", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxProdutoAnpCodigo.Location = new Point(5, 72);
            this.textBoxProdutoAnpCodigo.Name = "textBoxProdutoAnpCodigo";
            this.textBoxProdutoAnpCodigo.Size = new Size(178, 29);
            this.textBoxProdutoAnpCodigo.TabIndex = 19;
            // 
            // textBoxProdutoAnpDescricao
            // 
            this.textBoxProdutoAnpDescricao.Enabled = false;
            this.textBoxProdutoAnpDescricao.Font = new Font("Segoe WP", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxProdutoAnpDescricao.Location = new Point(190, 72);
            this.textBoxProdutoAnpDescricao.Name = "textBoxProdutoAnpDescricao";
            this.textBoxProdutoAnpDescricao.Size = new Size(588, 29);
            this.textBoxProdutoAnpDescricao.TabIndex = 19;
            // 
            // xtraTabPageComissao
            // 
            this.xtraTabPageComissao.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageComissao.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageComissao.Controls.Add(this.gridControlComissao);
            this.xtraTabPageComissao.Controls.Add(this.labelNenhumPerfilComissao);
            this.xtraTabPageComissao.Controls.Add(this.panelCabComissao);
            this.xtraTabPageComissao.Name = "xtraTabPageComissao";
            this.xtraTabPageComissao.Size = new Size(791, 134);
            this.xtraTabPageComissao.Text = "Comissão";
            // 
            // gridControlComissao
            // 
            this.gridControlComissao.Dock = DockStyle.Fill;
            this.gridControlComissao.Location = new Point(0, 30);
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.Size = new Size(791, 104);
            this.gridControlComissao.TabIndex = 13;
            this.gridControlComissao.TabStop = false;
            this.gridControlComissao.ViewCollection.AddRange(new BaseView[] {
            this.gridViewComissao});
            this.gridControlComissao.Visible = false;
            // 
            // gridViewComissao
            // 
            this.gridViewComissao.GridControl = this.gridControlComissao;
            this.gridViewComissao.Name = "gridViewComissao";
            this.gridViewComissao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComissao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComissao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComissao.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumPerfilComissao
            // 
            this.labelNenhumPerfilComissao.BackColor = SystemColors.Control;
            this.labelNenhumPerfilComissao.Dock = DockStyle.Fill;
            this.labelNenhumPerfilComissao.Font = new Font("Segoe WP", 15F);
            this.labelNenhumPerfilComissao.ForeColor = Color.Gray;
            this.labelNenhumPerfilComissao.Location = new Point(0, 30);
            this.labelNenhumPerfilComissao.Name = "labelNenhumPerfilComissao";
            this.labelNenhumPerfilComissao.Size = new Size(791, 104);
            this.labelNenhumPerfilComissao.TabIndex = 14;
            this.labelNenhumPerfilComissao.Text = "Este produto nao está em nenhum perfil de comissão";
            this.labelNenhumPerfilComissao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelCabComissao
            // 
            this.panelCabComissao.BackColor = Color.FromArgb(52, 73, 94);
            this.panelCabComissao.Controls.Add(this.buttonAdicionarComissao);
            this.panelCabComissao.Controls.Add(this.labelCabComissao);
            this.panelCabComissao.Controls.Add(this.pictureBoxComissao);
            this.panelCabComissao.Dock = DockStyle.Top;
            this.panelCabComissao.Location = new Point(0, 0);
            this.panelCabComissao.Name = "panelCabComissao";
            this.panelCabComissao.Size = new Size(791, 30);
            this.panelCabComissao.TabIndex = 15;
            // 
            // buttonAdicionarComissao
            // 
            this.buttonAdicionarComissao.BackColor = Color.Transparent;
            this.buttonAdicionarComissao.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarComissao.Cursor = Cursors.Hand;
            this.buttonAdicionarComissao.Dock = DockStyle.Right;
            this.buttonAdicionarComissao.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarComissao.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarComissao.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonAdicionarComissao.ForeColor = Color.White;
            this.buttonAdicionarComissao.Image = global::OBTETIX.Telas.Properties.Resources.iconEditGridBranco;
            this.buttonAdicionarComissao.Location = new Point(755, 0);
            this.buttonAdicionarComissao.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarComissao.Name = "buttonAdicionarComissao";
            this.buttonAdicionarComissao.Padding = new Padding(10);
            this.buttonAdicionarComissao.RightToLeft = RightToLeft.No;
            this.buttonAdicionarComissao.Size = new Size(36, 30);
            this.buttonAdicionarComissao.TabIndex = 11;
            this.buttonAdicionarComissao.TabStop = false;
            this.buttonAdicionarComissao.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonAdicionarComissao, "Editar perfil de comissão do produto nesta empresa");
            this.buttonAdicionarComissao.UseVisualStyleBackColor = false;
            this.buttonAdicionarComissao.Click += new EventHandler(this.buttonAdicionarComissao_Click);
            // 
            // labelCabComissao
            // 
            this.labelCabComissao.Dock = DockStyle.Left;
            this.labelCabComissao.Font = new Font("Segoe WP", 9.25F);
            this.labelCabComissao.ForeColor = SystemColors.ButtonHighlight;
            this.labelCabComissao.Location = new Point(26, 0);
            this.labelCabComissao.Name = "labelCabComissao";
            this.labelCabComissao.Size = new Size(114, 30);
            this.labelCabComissao.TabIndex = 2;
            this.labelCabComissao.Text = "Comissão";
            this.labelCabComissao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxComissao
            // 
            this.pictureBoxComissao.Dock = DockStyle.Left;
            this.pictureBoxComissao.Image = global::OBTETIX.Telas.Properties.Resources.iconPercentual;
            this.pictureBoxComissao.Location = new Point(0, 0);
            this.pictureBoxComissao.Name = "pictureBoxComissao";
            this.pictureBoxComissao.Size = new Size(26, 30);
            this.pictureBoxComissao.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxComissao.TabIndex = 9;
            this.pictureBoxComissao.TabStop = false;
            // 
            // xtraTabPageColecao
            // 
            this.xtraTabPageColecao.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageColecao.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageColecao.Controls.Add(this.panelCOlecaoDoProduto);
            this.xtraTabPageColecao.Controls.Add(this.panelColecaoEmpresaGeral);
            this.xtraTabPageColecao.Name = "xtraTabPageColecao";
            this.xtraTabPageColecao.Size = new Size(791, 134);
            this.xtraTabPageColecao.Text = "Coleção";
            // 
            // panelCOlecaoDoProduto
            // 
            this.panelCOlecaoDoProduto.Controls.Add(this.gridControlColecao);
            this.panelCOlecaoDoProduto.Controls.Add(this.labelNenhumaColecao);
            this.panelCOlecaoDoProduto.Controls.Add(this.panelColecao);
            this.panelCOlecaoDoProduto.Dock = DockStyle.Fill;
            this.panelCOlecaoDoProduto.Location = new Point(0, 0);
            this.panelCOlecaoDoProduto.Name = "panelCOlecaoDoProduto";
            this.panelCOlecaoDoProduto.Size = new Size(527, 134);
            this.panelCOlecaoDoProduto.TabIndex = 4;
        }
    }
}
