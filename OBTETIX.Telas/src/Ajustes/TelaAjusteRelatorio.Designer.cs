namespace OBTETIX.Telas.Ajustes
{
    partial class TelaAjusteRelatorio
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaAjusteRelatorio));
            this.tabControlPrincipal = new System.Windows.Forms.TabControl();
            this.tabPageRelatorios = new System.Windows.Forms.TabPage();
            this.panelRelatorios = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBoxBuscarRelatorio = new System.Windows.Forms.TextBox();
            this.buttonImportarXML = new System.Windows.Forms.Button();
            this.buttonExportarXML = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.labelQtdRelatorios = new System.Windows.Forms.Label();
            this.gridControlRelatorios = new DevExpress.XtraGrid.GridControl();
            this.gridViewRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumRelatorio = new System.Windows.Forms.Label();
            this.tabPageEtiqueta = new System.Windows.Forms.TabPage();
            this.buttonExportarEtiquetaJson = new System.Windows.Forms.Button();
            this.buttonImportarEtiquetas = new System.Windows.Forms.Button();
            this.buttonExportarEtiqueta = new System.Windows.Forms.Button();
            this.buttonNovoEtiqueta = new System.Windows.Forms.Button();
            this.labelEtiquetas = new System.Windows.Forms.Label();
            this.textBoxEtiquetas = new System.Windows.Forms.TextBox();
            this.gridControlEtiqueta = new DevExpress.XtraGrid.GridControl();
            this.gridViewEtiquetas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaEtiqueta = new System.Windows.Forms.Label();
            this.tabPageDashboard = new System.Windows.Forms.TabPage();
            this.buttonExportarDashBoardJson = new System.Windows.Forms.Button();
            this.buttonImportarDashBoard = new System.Windows.Forms.Button();
            this.buttonExportarDashBoard = new System.Windows.Forms.Button();
            this.buttonNovoDashBoard = new System.Windows.Forms.Button();
            this.labelQtdDashBoards = new System.Windows.Forms.Label();
            this.textBoxPesquisarDashBoard = new System.Windows.Forms.TextBox();
            this.gridControlDashBoards = new DevExpress.XtraGrid.GridControl();
            this.gridViewDashBoards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumDashBoard = new System.Windows.Forms.Label();
            this.tabPageAjustesBanco = new System.Windows.Forms.TabPage();
            this.buttonAjustarVendasNFEProc = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonTesteRepasse = new System.Windows.Forms.Button();
            this.tabControlPrincipal.SuspendLayout();
            this.tabPageRelatorios.SuspendLayout();
            this.panelRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorios)).BeginInit();
            this.tabPageEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtiquetas)).BeginInit();
            this.tabPageDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDashBoards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDashBoards)).BeginInit();
            this.tabPageAjustesBanco.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.Controls.Add(this.tabPageRelatorios);
            this.tabControlPrincipal.Controls.Add(this.tabPageEtiqueta);
            this.tabControlPrincipal.Controls.Add(this.tabPageDashboard);
            this.tabControlPrincipal.Controls.Add(this.tabPageAjustesBanco);
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.tabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.SelectedIndex = 0;
            this.tabControlPrincipal.Size = new System.Drawing.Size(657, 565);
            this.tabControlPrincipal.TabIndex = 0;
            // 
            // tabPageRelatorios
            // 
            this.tabPageRelatorios.Controls.Add(this.panelRelatorios);
            this.tabPageRelatorios.Location = new System.Drawing.Point(4, 28);
            this.tabPageRelatorios.Name = "tabPageRelatorios";
            this.tabPageRelatorios.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelatorios.Size = new System.Drawing.Size(649, 533);
            this.tabPageRelatorios.TabIndex = 1;
            this.tabPageRelatorios.Text = "Relatórios";
            this.tabPageRelatorios.UseVisualStyleBackColor = true;
            // 
            // panelRelatorios
            // 
            this.panelRelatorios.BackColor = System.Drawing.SystemColors.Control;
            this.panelRelatorios.Controls.Add(this.button1);
            this.panelRelatorios.Controls.Add(this.textBoxBuscarRelatorio);
            this.panelRelatorios.Controls.Add(this.buttonImportarXML);
            this.panelRelatorios.Controls.Add(this.buttonExportarXML);
            this.panelRelatorios.Controls.Add(this.buttonNovo);
            this.panelRelatorios.Controls.Add(this.labelQtdRelatorios);
            this.panelRelatorios.Controls.Add(this.gridControlRelatorios);
            this.panelRelatorios.Controls.Add(this.labelNenhumRelatorio);
            this.panelRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRelatorios.Location = new System.Drawing.Point(3, 3);
            this.panelRelatorios.Name = "panelRelatorios";
            this.panelRelatorios.Size = new System.Drawing.Size(643, 527);
            this.panelRelatorios.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(205, 483);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(175, 32);
            this.button1.TabIndex = 9;
            this.button1.Text = "Exportar Json";
            this.toolTip.SetToolTip(this.button1, "CTRL + J");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonExportarRelatorioJson_Click);
            // 
            // textBoxBuscarRelatorio
            // 
            this.textBoxBuscarRelatorio.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxBuscarRelatorio.Location = new System.Drawing.Point(24, 16);
            this.textBoxBuscarRelatorio.Name = "textBoxBuscarRelatorio";
            this.textBoxBuscarRelatorio.Size = new System.Drawing.Size(591, 29);
            this.textBoxBuscarRelatorio.TabIndex = 8;
            this.textBoxBuscarRelatorio.TextChanged += new System.EventHandler(this.textBoxBuscarRelatorio_TextChanged);
            // 
            // buttonImportarXML
            // 
            this.buttonImportarXML.Location = new System.Drawing.Point(386, 483);
            this.buttonImportarXML.Name = "buttonImportarXML";
            this.buttonImportarXML.Size = new System.Drawing.Size(229, 32);
            this.buttonImportarXML.TabIndex = 4;
            this.buttonImportarXML.Text = "Importar do Servidor";
            this.toolTip.SetToolTip(this.buttonImportarXML, "CTRL + SHIFT+ X");
            this.buttonImportarXML.UseVisualStyleBackColor = true;
            this.buttonImportarXML.Click += new System.EventHandler(this.buttonImportarXML_Click);
            // 
            // buttonExportarXML
            // 
            this.buttonExportarXML.Location = new System.Drawing.Point(24, 483);
            this.buttonExportarXML.Name = "buttonExportarXML";
            this.buttonExportarXML.Size = new System.Drawing.Size(175, 32);
            this.buttonExportarXML.TabIndex = 4;
            this.buttonExportarXML.Text = "Exportar XML";
            this.toolTip.SetToolTip(this.buttonExportarXML, "CTRL + X");
            this.buttonExportarXML.UseVisualStyleBackColor = true;
            this.buttonExportarXML.Click += new System.EventHandler(this.buttonExportarXML_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Location = new System.Drawing.Point(24, 427);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Size = new System.Drawing.Size(175, 50);
            this.buttonNovo.TabIndex = 4;
            this.buttonNovo.Text = "Novo";
            this.toolTip.SetToolTip(this.buttonNovo, "CTRL + N");
            this.buttonNovo.UseVisualStyleBackColor = true;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // labelQtdRelatorios
            // 
            this.labelQtdRelatorios.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelQtdRelatorios.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdRelatorios.Location = new System.Drawing.Point(205, 427);
            this.labelQtdRelatorios.Name = "labelQtdRelatorios";
            this.labelQtdRelatorios.Size = new System.Drawing.Size(410, 50);
            this.labelQtdRelatorios.TabIndex = 7;
            this.labelQtdRelatorios.Text = "0";
            this.labelQtdRelatorios.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlRelatorios
            // 
            this.gridControlRelatorios.Location = new System.Drawing.Point(24, 51);
            this.gridControlRelatorios.MainView = this.gridViewRelatorios;
            this.gridControlRelatorios.Name = "gridControlRelatorios";
            this.gridControlRelatorios.Size = new System.Drawing.Size(591, 358);
            this.gridControlRelatorios.TabIndex = 2;
            this.gridControlRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRelatorios});
            // 
            // gridViewRelatorios
            // 
            this.gridViewRelatorios.GridControl = this.gridControlRelatorios;
            this.gridViewRelatorios.Name = "gridViewRelatorios";
            this.gridViewRelatorios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewRelatorios.OptionsView.ShowGroupPanel = false;
            this.gridViewRelatorios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRelatorios_RowClick);
            // 
            // labelNenhumRelatorio
            // 
            this.labelNenhumRelatorio.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumRelatorio.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRelatorio.Location = new System.Drawing.Point(24, 51);
            this.labelNenhumRelatorio.Name = "labelNenhumRelatorio";
            this.labelNenhumRelatorio.Size = new System.Drawing.Size(591, 358);
            this.labelNenhumRelatorio.TabIndex = 6;
            this.labelNenhumRelatorio.Text = "Nenhum relatório";
            this.labelNenhumRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageEtiqueta
            // 
            this.tabPageEtiqueta.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEtiqueta.Controls.Add(this.buttonExportarEtiquetaJson);
            this.tabPageEtiqueta.Controls.Add(this.buttonImportarEtiquetas);
            this.tabPageEtiqueta.Controls.Add(this.buttonExportarEtiqueta);
            this.tabPageEtiqueta.Controls.Add(this.buttonNovoEtiqueta);
            this.tabPageEtiqueta.Controls.Add(this.labelEtiquetas);
            this.tabPageEtiqueta.Controls.Add(this.textBoxEtiquetas);
            this.tabPageEtiqueta.Controls.Add(this.gridControlEtiqueta);
            this.tabPageEtiqueta.Controls.Add(this.labelNenhumaEtiqueta);
            this.tabPageEtiqueta.Location = new System.Drawing.Point(4, 28);
            this.tabPageEtiqueta.Name = "tabPageEtiqueta";
            this.tabPageEtiqueta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEtiqueta.Size = new System.Drawing.Size(649, 533);
            this.tabPageEtiqueta.TabIndex = 2;
            this.tabPageEtiqueta.Text = "Etiquetas";
            // 
            // buttonExportarEtiquetaJson
            // 
            this.buttonExportarEtiquetaJson.Location = new System.Drawing.Point(208, 486);
            this.buttonExportarEtiquetaJson.Name = "buttonExportarEtiquetaJson";
            this.buttonExportarEtiquetaJson.Size = new System.Drawing.Size(175, 32);
            this.buttonExportarEtiquetaJson.TabIndex = 16;
            this.buttonExportarEtiquetaJson.Text = "Exportar Json";
            this.toolTip.SetToolTip(this.buttonExportarEtiquetaJson, "CTRL + J");
            this.buttonExportarEtiquetaJson.UseVisualStyleBackColor = true;
            this.buttonExportarEtiquetaJson.Click += new System.EventHandler(this.buttonExportarEtiquetaJson_Click);
            // 
            // buttonImportarEtiquetas
            // 
            this.buttonImportarEtiquetas.Location = new System.Drawing.Point(389, 486);
            this.buttonImportarEtiquetas.Name = "buttonImportarEtiquetas";
            this.buttonImportarEtiquetas.Size = new System.Drawing.Size(229, 32);
            this.buttonImportarEtiquetas.TabIndex = 11;
            this.buttonImportarEtiquetas.Text = "Importar do Servidor";
            this.toolTip.SetToolTip(this.buttonImportarEtiquetas, "CTRL + SHIFT+ X");
            this.buttonImportarEtiquetas.UseVisualStyleBackColor = true;
            this.buttonImportarEtiquetas.Click += new System.EventHandler(this.buttonImportarEtiquetas_Click);
            // 
            // buttonExportarEtiqueta
            // 
            this.buttonExportarEtiqueta.Location = new System.Drawing.Point(27, 486);
            this.buttonExportarEtiqueta.Name = "buttonExportarEtiqueta";
            this.buttonExportarEtiqueta.Size = new System.Drawing.Size(175, 32);
            this.buttonExportarEtiqueta.TabIndex = 12;
            this.buttonExportarEtiqueta.Text = "Exportar XML";
            this.toolTip.SetToolTip(this.buttonExportarEtiqueta, "CTRL + X");
            this.buttonExportarEtiqueta.UseVisualStyleBackColor = true;
            this.buttonExportarEtiqueta.Click += new System.EventHandler(this.buttonExportarEtiqueta_Click);
            // 
            // buttonNovoEtiqueta
            // 
            this.buttonNovoEtiqueta.Location = new System.Drawing.Point(27, 430);
            this.buttonNovoEtiqueta.Name = "buttonNovoEtiqueta";
            this.buttonNovoEtiqueta.Size = new System.Drawing.Size(175, 50);
            this.buttonNovoEtiqueta.TabIndex = 13;
            this.buttonNovoEtiqueta.Text = "Novo";
            this.toolTip.SetToolTip(this.buttonNovoEtiqueta, "CTRL + N");
            this.buttonNovoEtiqueta.UseVisualStyleBackColor = true;
            this.buttonNovoEtiqueta.Click += new System.EventHandler(this.buttonNovoEtiqueta_Click);
            // 
            // labelEtiquetas
            // 
            this.labelEtiquetas.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelEtiquetas.ForeColor = System.Drawing.Color.Gray;
            this.labelEtiquetas.Location = new System.Drawing.Point(208, 430);
            this.labelEtiquetas.Name = "labelEtiquetas";
            this.labelEtiquetas.Size = new System.Drawing.Size(410, 50);
            this.labelEtiquetas.TabIndex = 14;
            this.labelEtiquetas.Text = "0";
            this.labelEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxEtiquetas
            // 
            this.textBoxEtiquetas.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxEtiquetas.Location = new System.Drawing.Point(27, 19);
            this.textBoxEtiquetas.Name = "textBoxEtiquetas";
            this.textBoxEtiquetas.Size = new System.Drawing.Size(591, 29);
            this.textBoxEtiquetas.TabIndex = 10;
            this.textBoxEtiquetas.TextChanged += new System.EventHandler(this.textBoxEtiquetas_TextChanged);
            // 
            // gridControlEtiqueta
            // 
            this.gridControlEtiqueta.Location = new System.Drawing.Point(27, 54);
            this.gridControlEtiqueta.MainView = this.gridViewEtiquetas;
            this.gridControlEtiqueta.Name = "gridControlEtiqueta";
            this.gridControlEtiqueta.Size = new System.Drawing.Size(591, 358);
            this.gridControlEtiqueta.TabIndex = 9;
            this.gridControlEtiqueta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEtiquetas});
            // 
            // gridViewEtiquetas
            // 
            this.gridViewEtiquetas.GridControl = this.gridControlEtiqueta;
            this.gridViewEtiquetas.Name = "gridViewEtiquetas";
            this.gridViewEtiquetas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewEtiquetas.OptionsView.ShowGroupPanel = false;
            this.gridViewEtiquetas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewEtiquetas_RowClick);
            // 
            // labelNenhumaEtiqueta
            // 
            this.labelNenhumaEtiqueta.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumaEtiqueta.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaEtiqueta.Location = new System.Drawing.Point(27, 54);
            this.labelNenhumaEtiqueta.Name = "labelNenhumaEtiqueta";
            this.labelNenhumaEtiqueta.Size = new System.Drawing.Size(593, 358);
            this.labelNenhumaEtiqueta.TabIndex = 15;
            this.labelNenhumaEtiqueta.Text = "Nenhuma etiqueta";
            this.labelNenhumaEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageDashboard
            // 
            this.tabPageDashboard.Controls.Add(this.buttonExportarDashBoardJson);
            this.tabPageDashboard.Controls.Add(this.buttonImportarDashBoard);
            this.tabPageDashboard.Controls.Add(this.buttonExportarDashBoard);
            this.tabPageDashboard.Controls.Add(this.buttonNovoDashBoard);
            this.tabPageDashboard.Controls.Add(this.labelQtdDashBoards);
            this.tabPageDashboard.Controls.Add(this.textBoxPesquisarDashBoard);
            this.tabPageDashboard.Controls.Add(this.gridControlDashBoards);
            this.tabPageDashboard.Controls.Add(this.labelNenhumDashBoard);
            this.tabPageDashboard.Location = new System.Drawing.Point(4, 28);
            this.tabPageDashboard.Name = "tabPageDashboard";
            this.tabPageDashboard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDashboard.Size = new System.Drawing.Size(649, 533);
            this.tabPageDashboard.TabIndex = 3;
            this.tabPageDashboard.Text = "Dashboards";
            this.tabPageDashboard.UseVisualStyleBackColor = true;
            // 
            // buttonExportarDashBoardJson
            // 
            this.buttonExportarDashBoardJson.Location = new System.Drawing.Point(209, 484);
            this.buttonExportarDashBoardJson.Name = "buttonExportarDashBoardJson";
            this.buttonExportarDashBoardJson.Size = new System.Drawing.Size(175, 32);
            this.buttonExportarDashBoardJson.TabIndex = 23;
            this.buttonExportarDashBoardJson.Text = "Exportar Json";
            this.toolTip.SetToolTip(this.buttonExportarDashBoardJson, "CTRL + J");
            this.buttonExportarDashBoardJson.UseVisualStyleBackColor = true;
            this.buttonExportarDashBoardJson.Click += new System.EventHandler(this.buttonExportarDashBoardJson_Click);
            // 
            // buttonImportarDashBoard
            // 
            this.buttonImportarDashBoard.Location = new System.Drawing.Point(390, 484);
            this.buttonImportarDashBoard.Name = "buttonImportarDashBoard";
            this.buttonImportarDashBoard.Size = new System.Drawing.Size(229, 32);
            this.buttonImportarDashBoard.TabIndex = 18;
            this.buttonImportarDashBoard.Text = "Importar do Servidor";
            this.toolTip.SetToolTip(this.buttonImportarDashBoard, "CTRL + SHIFT+ X");
            this.buttonImportarDashBoard.UseVisualStyleBackColor = true;
            this.buttonImportarDashBoard.Click += new System.EventHandler(this.buttonImportarDashBoard_Click);
            // 
            // buttonExportarDashBoard
            // 
            this.buttonExportarDashBoard.Location = new System.Drawing.Point(28, 484);
            this.buttonExportarDashBoard.Name = "buttonExportarDashBoard";
            this.buttonExportarDashBoard.Size = new System.Drawing.Size(175, 32);
            this.buttonExportarDashBoard.TabIndex = 19;
            this.buttonExportarDashBoard.Text = "Exportar XML";
            this.toolTip.SetToolTip(this.buttonExportarDashBoard, "CTRL + X");
            this.buttonExportarDashBoard.UseVisualStyleBackColor = true;
            this.buttonExportarDashBoard.Click += new System.EventHandler(this.buttonExportarDashBoard_Click);
            // 
            // buttonNovoDashBoard
            // 
            this.buttonNovoDashBoard.Location = new System.Drawing.Point(28, 428);
            this.buttonNovoDashBoard.Name = "buttonNovoDashBoard";
            this.buttonNovoDashBoard.Size = new System.Drawing.Size(175, 50);
            this.buttonNovoDashBoard.TabIndex = 20;
            this.buttonNovoDashBoard.Text = "Novo";
            this.toolTip.SetToolTip(this.buttonNovoDashBoard, "CTRL + N");
            this.buttonNovoDashBoard.UseVisualStyleBackColor = true;
            this.buttonNovoDashBoard.Click += new System.EventHandler(this.buttonNovoDashBoard_Click);
            // 
            // labelQtdDashBoards
            // 
            this.labelQtdDashBoards.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelQtdDashBoards.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdDashBoards.Location = new System.Drawing.Point(209, 428);
            this.labelQtdDashBoards.Name = "labelQtdDashBoards";
            this.labelQtdDashBoards.Size = new System.Drawing.Size(410, 50);
            this.labelQtdDashBoards.TabIndex = 21;
            this.labelQtdDashBoards.Text = "0";
            this.labelQtdDashBoards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxPesquisarDashBoard
            // 
            this.textBoxPesquisarDashBoard.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxPesquisarDashBoard.Location = new System.Drawing.Point(28, 17);
            this.textBoxPesquisarDashBoard.Name = "textBoxPesquisarDashBoard";
            this.textBoxPesquisarDashBoard.Size = new System.Drawing.Size(591, 29);
            this.textBoxPesquisarDashBoard.TabIndex = 17;
            this.textBoxPesquisarDashBoard.TextChanged += new System.EventHandler(this.textBoxPesquisarDashBoard_TextChanged);
            // 
            // gridControlDashBoards
            // 
            this.gridControlDashBoards.Location = new System.Drawing.Point(28, 52);
            this.gridControlDashBoards.MainView = this.gridViewDashBoards;
            this.gridControlDashBoards.Name = "gridControlDashBoards";
            this.gridControlDashBoards.Size = new System.Drawing.Size(591, 358);
            this.gridControlDashBoards.TabIndex = 16;
            this.gridControlDashBoards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDashBoards});
            // 
            // gridViewDashBoards
            // 
            this.gridViewDashBoards.GridControl = this.gridControlDashBoards;
            this.gridViewDashBoards.Name = "gridViewDashBoards";
            this.gridViewDashBoards.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDashBoards.OptionsView.ShowGroupPanel = false;
            this.gridViewDashBoards.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewDashBoards_RowClick);
            // 
            // labelNenhumDashBoard
            // 
            this.labelNenhumDashBoard.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumDashBoard.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumDashBoard.Location = new System.Drawing.Point(28, 52);
            this.labelNenhumDashBoard.Name = "labelNenhumDashBoard";
            this.labelNenhumDashBoard.Size = new System.Drawing.Size(593, 358);
            this.labelNenhumDashBoard.TabIndex = 22;
            this.labelNenhumDashBoard.Text = "Nenhuma etiqueta";
            this.labelNenhumDashBoard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageAjustesBanco
            // 
            this.tabPageAjustesBanco.Controls.Add(this.buttonTesteRepasse);
            this.tabPageAjustesBanco.Controls.Add(this.buttonAjustarVendasNFEProc);
            this.tabPageAjustesBanco.Location = new System.Drawing.Point(4, 28);
            this.tabPageAjustesBanco.Name = "tabPageAjustesBanco";
            this.tabPageAjustesBanco.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAjustesBanco.Size = new System.Drawing.Size(649, 533);
            this.tabPageAjustesBanco.TabIndex = 4;
            this.tabPageAjustesBanco.Text = "Ajustes Banco";
            this.tabPageAjustesBanco.UseVisualStyleBackColor = true;
            // 
            // buttonAjustarVendasNFEProc
            // 
            this.buttonAjustarVendasNFEProc.Location = new System.Drawing.Point(17, 21);
            this.buttonAjustarVendasNFEProc.Name = "buttonAjustarVendasNFEProc";
            this.buttonAjustarVendasNFEProc.Size = new System.Drawing.Size(175, 50);
            this.buttonAjustarVendasNFEProc.TabIndex = 5;
            this.buttonAjustarVendasNFEProc.Text = "Ajustar VendasNFeProc";
            this.toolTip.SetToolTip(this.buttonAjustarVendasNFEProc, "CTRL + N");
            this.buttonAjustarVendasNFEProc.UseVisualStyleBackColor = true;
            this.buttonAjustarVendasNFEProc.Click += new System.EventHandler(this.buttonAjustarVendasNFEProc_Click);
            // 
            // buttonTesteRepasse
            // 
            this.buttonTesteRepasse.Location = new System.Drawing.Point(198, 21);
            this.buttonTesteRepasse.Name = "buttonTesteRepasse";
            this.buttonTesteRepasse.Size = new System.Drawing.Size(175, 50);
            this.buttonTesteRepasse.TabIndex = 6;
            this.buttonTesteRepasse.Text = "Teste Repasse";
            this.toolTip.SetToolTip(this.buttonTesteRepasse, "CTRL + N");
            this.buttonTesteRepasse.UseVisualStyleBackColor = true;
            this.buttonTesteRepasse.Click += new System.EventHandler(this.buttonTesteRepasse_Click);
            // 
            // TelaAjusteRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 565);
            this.Controls.Add(this.tabControlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaAjusteRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajustes de impressão";
            this.Load += new System.EventHandler(this.TelaAjusteRelatorio_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaAjusteRelatorio_KeyDown);
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabPageRelatorios.ResumeLayout(false);
            this.panelRelatorios.ResumeLayout(false);
            this.panelRelatorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorios)).EndInit();
            this.tabPageEtiqueta.ResumeLayout(false);
            this.tabPageEtiqueta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtiquetas)).EndInit();
            this.tabPageDashboard.ResumeLayout(false);
            this.tabPageDashboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDashBoards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDashBoards)).EndInit();
            this.tabPageAjustesBanco.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlPrincipal;
        private System.Windows.Forms.TabPage tabPageRelatorios;
        private System.Windows.Forms.Panel panelRelatorios;
        private DevExpress.XtraGrid.GridControl gridControlRelatorios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRelatorios;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Label labelNenhumRelatorio;
        private System.Windows.Forms.Label labelQtdRelatorios;
        private System.Windows.Forms.Button buttonExportarXML;
        private System.Windows.Forms.Button buttonImportarXML;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBoxBuscarRelatorio;
        private System.Windows.Forms.TabPage tabPageEtiqueta;
        private System.Windows.Forms.TextBox textBoxEtiquetas;
        private DevExpress.XtraGrid.GridControl gridControlEtiqueta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEtiquetas;
        private System.Windows.Forms.Button buttonImportarEtiquetas;
        private System.Windows.Forms.Button buttonExportarEtiqueta;
        private System.Windows.Forms.Button buttonNovoEtiqueta;
        private System.Windows.Forms.Label labelEtiquetas;
        private System.Windows.Forms.Label labelNenhumaEtiqueta;
        private System.Windows.Forms.TabPage tabPageDashboard;
        private System.Windows.Forms.Button buttonImportarDashBoard;
        private System.Windows.Forms.Button buttonExportarDashBoard;
        private System.Windows.Forms.Button buttonNovoDashBoard;
        private System.Windows.Forms.Label labelQtdDashBoards;
        private System.Windows.Forms.TextBox textBoxPesquisarDashBoard;
        private DevExpress.XtraGrid.GridControl gridControlDashBoards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDashBoards;
        private System.Windows.Forms.Label labelNenhumDashBoard;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonExportarEtiquetaJson;
        private System.Windows.Forms.Button buttonExportarDashBoardJson;
        private System.Windows.Forms.TabPage tabPageAjustesBanco;
        private System.Windows.Forms.Button buttonAjustarVendasNFEProc;
        private System.Windows.Forms.Button buttonTesteRepasse;
    }
}
