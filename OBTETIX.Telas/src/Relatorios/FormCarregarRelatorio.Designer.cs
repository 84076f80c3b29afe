namespace OBTETIX.Telas.Relatorios
{
    partial class FormCarregarRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCarregarRelatorio));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonPesquisarRelatorio = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelParametros = new System.Windows.Forms.Panel();
            this.panelControlsParametros = new System.Windows.Forms.Panel();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.buttonCarregar = new System.Windows.Forms.Button();
            this.labelNenhumParametro = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelInfoRelatorio = new System.Windows.Forms.Label();
            this.panelTabControl = new System.Windows.Forms.Panel();
            this.tabControlRelatorio = new System.Windows.Forms.TabControl();
            this.tabPageRelatorio = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelImpressao = new System.Windows.Forms.TableLayoutPanel();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.buttonEditar = new System.Windows.Forms.Button();
            this.buttonImprimirGeral = new System.Windows.Forms.Button();
            this.documentViewerRelatorio = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.tabPageDados = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelResultado = new System.Windows.Forms.TableLayoutPanel();
            this.panelResultado = new System.Windows.Forms.Panel();
            this.gridControlResultado = new DevExpress.XtraGrid.GridControl();
            this.gridViewResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBotoesImpressão = new System.Windows.Forms.Panel();
            this.buttonExportarPDF = new System.Windows.Forms.Button();
            this.buttonExportarExcel = new System.Windows.Forms.Button();
            this.buttonImprimirGrid = new System.Windows.Forms.Button();
            this.Editavel = new System.Windows.Forms.TabPage();
            this.labelNenhumaInformacao = new System.Windows.Forms.Label();
            this.btnExportPdf = new System.Windows.Forms.Button();
            this.btnExportarCSV = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            this.panelParametros.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelTabControl.SuspendLayout();
            this.tabControlRelatorio.SuspendLayout();
            this.tabPageRelatorio.SuspendLayout();
            this.tableLayoutPanelImpressao.SuspendLayout();
            this.panelPreview.SuspendLayout();
            this.tabPageDados.SuspendLayout();
            this.tableLayoutPanelResultado.SuspendLayout();
            this.panelResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultado)).BeginInit();
            this.panelBotoesImpressão.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 335F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelParametros, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelTabControl, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1001, 637);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelOpcoes
            // 
            this.panelOpcoes.Controls.Add(this.buttonPesquisarRelatorio);
            this.panelOpcoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelOpcoes.Controls.Add(this.BtnSair);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 560);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(329, 74);
            this.panelOpcoes.TabIndex = 2;
            // 
            // buttonPesquisarRelatorio
            // 
            this.buttonPesquisarRelatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPesquisarRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPesquisarRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarRelatorio.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarRelatorio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPesquisarRelatorio.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisarRelatorio.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto1;
            this.buttonPesquisarRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisarRelatorio.Location = new System.Drawing.Point(127, 7);
            this.buttonPesquisarRelatorio.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPesquisarRelatorio.Name = "buttonPesquisarRelatorio";
            this.buttonPesquisarRelatorio.Padding = new System.Windows.Forms.Padding(5);
            this.buttonPesquisarRelatorio.Size = new System.Drawing.Size(198, 56);
            this.buttonPesquisarRelatorio.TabIndex = 11;
            this.buttonPesquisarRelatorio.Text = "Selecionar Relatório [F2]";
            this.buttonPesquisarRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPesquisarRelatorio.UseVisualStyleBackColor = false;
            this.buttonPesquisarRelatorio.Click += new System.EventHandler(this.buttonPesquisarRelatorio_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 54);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 6;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(2);
            this.BtnSair.Size = new System.Drawing.Size(109, 44);
            this.BtnSair.TabIndex = 5;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelParametros
            // 
            this.panelParametros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParametros.Controls.Add(this.panelControlsParametros);
            this.panelParametros.Controls.Add(this.labelDescricao);
            this.panelParametros.Controls.Add(this.buttonCarregar);
            this.panelParametros.Controls.Add(this.labelNenhumParametro);
            this.panelParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelParametros.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.panelParametros.Location = new System.Drawing.Point(3, 53);
            this.panelParametros.Name = "panelParametros";
            this.panelParametros.Size = new System.Drawing.Size(329, 501);
            this.panelParametros.TabIndex = 0;
            // 
            // panelControlsParametros
            // 
            this.panelControlsParametros.AutoScroll = true;
            this.panelControlsParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlsParametros.Location = new System.Drawing.Point(0, 27);
            this.panelControlsParametros.Name = "panelControlsParametros";
            this.panelControlsParametros.Size = new System.Drawing.Size(327, 416);
            this.panelControlsParametros.TabIndex = 13;
            // 
            // labelDescricao
            // 
            this.labelDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Gray;
            this.labelDescricao.Location = new System.Drawing.Point(0, 0);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(327, 27);
            this.labelDescricao.TabIndex = 11;
            this.labelDescricao.Text = "Parâmetros";
            this.labelDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCarregar
            // 
            this.buttonCarregar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonCarregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCarregar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonCarregar.FlatAppearance.BorderSize = 0;
            this.buttonCarregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCarregar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonCarregar.ForeColor = System.Drawing.Color.White;
            this.buttonCarregar.Image = global::OBTETIX.Telas.Properties.Resources.IconCarregar;
            this.buttonCarregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCarregar.Location = new System.Drawing.Point(0, 443);
            this.buttonCarregar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCarregar.Name = "buttonCarregar";
            this.buttonCarregar.Padding = new System.Windows.Forms.Padding(10, 0, 15, 0);
            this.buttonCarregar.Size = new System.Drawing.Size(327, 56);
            this.buttonCarregar.TabIndex = 9;
            this.buttonCarregar.Text = "Carregar dados [F5]";
            this.buttonCarregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCarregar.UseVisualStyleBackColor = false;
            this.buttonCarregar.Click += new System.EventHandler(this.buttonCarregar_Click);
            // 
            // labelNenhumParametro
            // 
            this.labelNenhumParametro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumParametro.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNenhumParametro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumParametro.Location = new System.Drawing.Point(0, 27);
            this.labelNenhumParametro.Name = "labelNenhumParametro";
            this.labelNenhumParametro.Size = new System.Drawing.Size(329, 400);
            this.labelNenhumParametro.TabIndex = 10;
            this.labelNenhumParametro.Text = "Não há parametros para este relatório.";
            this.labelNenhumParametro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumParametro.Visible = false;
            // 
            // panelInfo
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelInfo, 2);
            this.panelInfo.Controls.Add(this.labelInfoRelatorio);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(1001, 50);
            this.panelInfo.TabIndex = 3;
            // 
            // labelInfoRelatorio
            // 
            this.labelInfoRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelInfoRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoRelatorio.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelInfoRelatorio.ForeColor = System.Drawing.Color.White;
            this.labelInfoRelatorio.Location = new System.Drawing.Point(0, 0);
            this.labelInfoRelatorio.Name = "labelInfoRelatorio";
            this.labelInfoRelatorio.Size = new System.Drawing.Size(1001, 50);
            this.labelInfoRelatorio.TabIndex = 0;
            this.labelInfoRelatorio.Text = "Selecione um relatório";
            this.labelInfoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTabControl
            // 
            this.panelTabControl.Controls.Add(this.tabControlRelatorio);
            this.panelTabControl.Controls.Add(this.labelNenhumaInformacao);
            this.panelTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabControl.Location = new System.Drawing.Point(338, 53);
            this.panelTabControl.Name = "panelTabControl";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelTabControl, 2);
            this.panelTabControl.Size = new System.Drawing.Size(660, 581);
            this.panelTabControl.TabIndex = 4;
            // 
            // tabControlRelatorio
            // 
            this.tabControlRelatorio.Controls.Add(this.tabPageRelatorio);
            this.tabControlRelatorio.Controls.Add(this.tabPageDados);
            this.tabControlRelatorio.Controls.Add(this.Editavel);
            this.tabControlRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRelatorio.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tabControlRelatorio.Location = new System.Drawing.Point(0, 0);
            this.tabControlRelatorio.Name = "tabControlRelatorio";
            this.tabControlRelatorio.SelectedIndex = 0;
            this.tabControlRelatorio.Size = new System.Drawing.Size(660, 581);
            this.tabControlRelatorio.TabIndex = 0;
            this.tabControlRelatorio.Visible = false;
            // 
            // tabPageRelatorio
            // 
            this.tabPageRelatorio.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRelatorio.Controls.Add(this.tableLayoutPanelImpressao);
            this.tabPageRelatorio.Location = new System.Drawing.Point(4, 30);
            this.tabPageRelatorio.Name = "tabPageRelatorio";
            this.tabPageRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelatorio.Size = new System.Drawing.Size(652, 547);
            this.tabPageRelatorio.TabIndex = 0;
            this.tabPageRelatorio.Text = "Relatório";
            // 
            // tableLayoutPanelImpressao
            // 
            this.tableLayoutPanelImpressao.ColumnCount = 1;
            this.tableLayoutPanelImpressao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelImpressao.Controls.Add(this.panelPreview, 0, 0);
            this.tableLayoutPanelImpressao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelImpressao.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelImpressao.Name = "tableLayoutPanelImpressao";
            this.tableLayoutPanelImpressao.RowCount = 2;
            this.tableLayoutPanelImpressao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelImpressao.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelImpressao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelImpressao.Size = new System.Drawing.Size(646, 541);
            this.tableLayoutPanelImpressao.TabIndex = 1;
            // 
            // panelPreview
            // 
            this.panelPreview.Controls.Add(this.buttonEditar);
            this.panelPreview.Controls.Add(this.buttonImprimirGeral);
            this.panelPreview.Controls.Add(this.documentViewerRelatorio);
            this.panelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreview.Location = new System.Drawing.Point(3, 3);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(640, 535);
            this.panelPreview.TabIndex = 12;
            // 
            // buttonEditar
            // 
            this.buttonEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditar.BackColor = System.Drawing.Color.White;
            this.buttonEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEditar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEditar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditar.Image = global::OBTETIX.Telas.Properties.Resources.IconAlterados;
            this.buttonEditar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditar.Location = new System.Drawing.Point(3, 461);
            this.buttonEditar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEditar.Name = "buttonEditar";
            this.buttonEditar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEditar.Size = new System.Drawing.Size(107, 51);
            this.buttonEditar.TabIndex = 10;
            this.buttonEditar.Text = "Editar";
            this.buttonEditar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEditar.UseVisualStyleBackColor = false;
            this.buttonEditar.Click += new System.EventHandler(this.buttonEditar_Click);
            // 
            // buttonImprimirGeral
            // 
            this.buttonImprimirGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirGeral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirGeral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonImprimirGeral.FlatAppearance.BorderSize = 0;
            this.buttonImprimirGeral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirGeral.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirGeral.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirGeral.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirGeral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirGeral.Location = new System.Drawing.Point(467, 461);
            this.buttonImprimirGeral.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirGeral.Name = "buttonImprimirGeral";
            this.buttonImprimirGeral.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirGeral.Size = new System.Drawing.Size(150, 51);
            this.buttonImprimirGeral.TabIndex = 10;
            this.buttonImprimirGeral.Text = "Imprimir";
            this.buttonImprimirGeral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirGeral.UseVisualStyleBackColor = false;
            this.buttonImprimirGeral.Click += new System.EventHandler(this.buttonImprimirGeral_Click);
            // 
            // documentViewerRelatorio
            // 
            this.documentViewerRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewerRelatorio.IsMetric = true;
            this.documentViewerRelatorio.Location = new System.Drawing.Point(0, 0);
            this.documentViewerRelatorio.Name = "documentViewerRelatorio";
            this.documentViewerRelatorio.Size = new System.Drawing.Size(640, 535);
            this.documentViewerRelatorio.TabIndex = 0;
            // 
            // tabPageDados
            // 
            this.tabPageDados.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDados.Controls.Add(this.tableLayoutPanelResultado);
            this.tabPageDados.Location = new System.Drawing.Point(4, 30);
            this.tabPageDados.Name = "tabPageDados";
            this.tabPageDados.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDados.Size = new System.Drawing.Size(652, 547);
            this.tabPageDados.TabIndex = 1;
            this.tabPageDados.Text = "Dados";
            // 
            // tableLayoutPanelResultado
            // 
            this.tableLayoutPanelResultado.ColumnCount = 1;
            this.tableLayoutPanelResultado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelResultado.Controls.Add(this.panelResultado, 0, 0);
            this.tableLayoutPanelResultado.Controls.Add(this.panelBotoesImpressão, 0, 2);
            this.tableLayoutPanelResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelResultado.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelResultado.Name = "tableLayoutPanelResultado";
            this.tableLayoutPanelResultado.RowCount = 3;
            this.tableLayoutPanelResultado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelResultado.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelResultado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanelResultado.Size = new System.Drawing.Size(646, 541);
            this.tableLayoutPanelResultado.TabIndex = 0;
            // 
            // panelResultado
            // 
            this.panelResultado.Controls.Add(this.gridControlResultado);
            this.panelResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResultado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.panelResultado.Location = new System.Drawing.Point(3, 3);
            this.panelResultado.Name = "panelResultado";
            this.panelResultado.Size = new System.Drawing.Size(640, 466);
            this.panelResultado.TabIndex = 10;
            // 
            // gridControlResultado
            // 
            this.gridControlResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlResultado.Location = new System.Drawing.Point(0, 0);
            this.gridControlResultado.MainView = this.gridViewResultado;
            this.gridControlResultado.Name = "gridControlResultado";
            this.gridControlResultado.Size = new System.Drawing.Size(640, 466);
            this.gridControlResultado.TabIndex = 11;
            this.gridControlResultado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResultado});
            // 
            // gridViewResultado
            // 
            this.gridViewResultado.ActiveFilterEnabled = false;
            this.gridViewResultado.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewResultado.Appearance.Row.Options.UseFont = true;
            this.gridViewResultado.GridControl = this.gridControlResultado;
            this.gridViewResultado.Name = "gridViewResultado";
            this.gridViewResultado.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewResultado.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewResultado.OptionsLayout.StoreAllOptions = true;
            this.gridViewResultado.OptionsLayout.StoreAppearance = true;
            this.gridViewResultado.OptionsLayout.StoreFormatRules = true;
            this.gridViewResultado.OptionsMenu.EnableColumnMenu = false;
            this.gridViewResultado.OptionsMenu.EnableFooterMenu = false;
            this.gridViewResultado.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewResultado.OptionsView.ShowGroupPanel = false;
            this.gridViewResultado.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewResultado_CustomDrawCell);
            // 
            // panelBotoesImpressão
            // 
            this.panelBotoesImpressão.BackColor = System.Drawing.SystemColors.Control;
            this.panelBotoesImpressão.Controls.Add(this.buttonExportarPDF);
            this.panelBotoesImpressão.Controls.Add(this.buttonExportarExcel);
            this.panelBotoesImpressão.Controls.Add(this.buttonImprimirGrid);
            this.panelBotoesImpressão.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoesImpressão.Location = new System.Drawing.Point(3, 475);
            this.panelBotoesImpressão.Name = "panelBotoesImpressão";
            this.panelBotoesImpressão.Size = new System.Drawing.Size(640, 63);
            this.panelBotoesImpressão.TabIndex = 11;
            // 
            // buttonExportarPDF
            // 
            this.buttonExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.buttonExportarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarPDF.FlatAppearance.BorderSize = 0;
            this.buttonExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarPDF.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarPDF.ForeColor = System.Drawing.Color.White;
            this.buttonExportarPDF.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.buttonExportarPDF.Location = new System.Drawing.Point(414, 4);
            this.buttonExportarPDF.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarPDF.Name = "buttonExportarPDF";
            this.buttonExportarPDF.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarPDF.Size = new System.Drawing.Size(61, 51);
            this.buttonExportarPDF.TabIndex = 10;
            this.buttonExportarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarPDF.UseVisualStyleBackColor = false;
            this.buttonExportarPDF.Click += new System.EventHandler(this.buttonExportarPDF_Click);
            // 
            // buttonExportarExcel
            // 
            this.buttonExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(117)))), ((int)(((byte)(71)))));
            this.buttonExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarExcel.FlatAppearance.BorderSize = 0;
            this.buttonExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarExcel.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExportarExcel.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.buttonExportarExcel.Location = new System.Drawing.Point(347, 4);
            this.buttonExportarExcel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarExcel.Name = "buttonExportarExcel";
            this.buttonExportarExcel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarExcel.Size = new System.Drawing.Size(61, 51);
            this.buttonExportarExcel.TabIndex = 10;
            this.buttonExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarExcel.UseVisualStyleBackColor = false;
            this.buttonExportarExcel.Click += new System.EventHandler(this.buttonExportarExcel_Click);
            // 
            // buttonImprimirGrid
            // 
            this.buttonImprimirGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonImprimirGrid.FlatAppearance.BorderSize = 0;
            this.buttonImprimirGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirGrid.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirGrid.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirGrid.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirGrid.Location = new System.Drawing.Point(481, 5);
            this.buttonImprimirGrid.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirGrid.Name = "buttonImprimirGrid";
            this.buttonImprimirGrid.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirGrid.Size = new System.Drawing.Size(151, 51);
            this.buttonImprimirGrid.TabIndex = 10;
            this.buttonImprimirGrid.Text = "Imprimir";
            this.buttonImprimirGrid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirGrid.UseVisualStyleBackColor = false;
            this.buttonImprimirGrid.Click += new System.EventHandler(this.buttonImprimirGrid_Click);
            // 
            // Editavel
            // 
            this.Editavel.Location = new System.Drawing.Point(4, 30);
            this.Editavel.Name = "Editavel";
            this.Editavel.Padding = new System.Windows.Forms.Padding(3);
            this.Editavel.Size = new System.Drawing.Size(652, 547);
            this.Editavel.TabIndex = 2;
            this.Editavel.Text = "BI";
            this.Editavel.UseVisualStyleBackColor = true;
            // 
            // labelNenhumaInformacao
            // 
            this.labelNenhumaInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaInformacao.Font = new System.Drawing.Font("Segoe WP", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNenhumaInformacao.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaInformacao.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaInformacao.Name = "labelNenhumaInformacao";
            this.labelNenhumaInformacao.Size = new System.Drawing.Size(660, 581);
            this.labelNenhumaInformacao.TabIndex = 10;
            this.labelNenhumaInformacao.Text = "Nenhum resultado para a consulta";
            this.labelNenhumaInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumaInformacao.Visible = false;
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.btnExportPdf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportPdf.FlatAppearance.BorderSize = 0;
            this.btnExportPdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPdf.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnExportPdf.ForeColor = System.Drawing.Color.White;
            this.btnExportPdf.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.btnExportPdf.Location = new System.Drawing.Point(420, 4);
            this.btnExportPdf.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Padding = new System.Windows.Forms.Padding(5);
            this.btnExportPdf.Size = new System.Drawing.Size(61, 51);
            this.btnExportPdf.TabIndex = 10;
            this.btnExportPdf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportPdf.UseVisualStyleBackColor = false;
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // btnExportarCSV
            // 
            this.btnExportarCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarCSV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(117)))), ((int)(((byte)(71)))));
            this.btnExportarCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportarCSV.FlatAppearance.BorderSize = 0;
            this.btnExportarCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportarCSV.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnExportarCSV.ForeColor = System.Drawing.Color.White;
            this.btnExportarCSV.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.btnExportarCSV.Location = new System.Drawing.Point(353, 4);
            this.btnExportarCSV.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnExportarCSV.Name = "btnExportarCSV";
            this.btnExportarCSV.Padding = new System.Windows.Forms.Padding(5);
            this.btnExportarCSV.Size = new System.Drawing.Size(61, 51);
            this.btnExportarCSV.TabIndex = 10;
            this.btnExportarCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportarCSV.UseVisualStyleBackColor = false;
            this.btnExportarCSV.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.FlatAppearance.BorderSize = 0;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(487, 5);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.btnImprimir.Size = new System.Drawing.Size(151, 51);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormCarregarRelatorio
            // 
            this.AccessibleName = "CONSULTAR-RELATORIO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 637);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormCarregarRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Relatório";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormConsulta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsulta_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelOpcoes.ResumeLayout(false);
            this.panelOpcoes.PerformLayout();
            this.panelParametros.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelTabControl.ResumeLayout(false);
            this.tabControlRelatorio.ResumeLayout(false);
            this.tabPageRelatorio.ResumeLayout(false);
            this.tableLayoutPanelImpressao.ResumeLayout(false);
            this.panelPreview.ResumeLayout(false);
            this.tabPageDados.ResumeLayout(false);
            this.tableLayoutPanelResultado.ResumeLayout(false);
            this.panelResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResultado)).EndInit();
            this.panelBotoesImpressão.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelParametros;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonCarregar;
        private System.Windows.Forms.Button buttonImprimirGrid;
        private System.Windows.Forms.Button buttonPesquisarRelatorio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResultado;
        private System.Windows.Forms.Panel panelResultado;
        private System.Windows.Forms.Label labelNenhumaInformacao;
        private System.Windows.Forms.Label labelNenhumParametro;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelInfoRelatorio;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Panel panelControlsParametros;
        private DevExpress.XtraGrid.GridControl gridControlResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResultado;
        private System.Windows.Forms.TabControl tabControlRelatorio;
        private System.Windows.Forms.TabPage tabPageRelatorio;
        private System.Windows.Forms.TabPage tabPageDados;
        private System.Windows.Forms.Panel panelBotoesImpressão;
        private System.Windows.Forms.Button buttonExportarExcel;
        private System.Windows.Forms.Button buttonExportarPDF;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelImpressao;
        private System.Windows.Forms.Button buttonImprimirGeral;
        private System.Windows.Forms.Panel panelTabControl;
        private System.Windows.Forms.Panel panelPreview;
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewerRelatorio;
        private System.Windows.Forms.Button buttonEditar;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Button btnExportPdf;
        private System.Windows.Forms.Button btnExportarCSV;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TabPage Editavel;
    }
}
