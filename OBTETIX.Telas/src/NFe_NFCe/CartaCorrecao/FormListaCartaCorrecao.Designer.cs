namespace OBTETIX.Telas.NFe_NFCe.CartaCorrecao
{
    partial class FormListaCartaCorrecao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaCartaCorrecao));
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlCartaCorrecao = new DevExpress.XtraGrid.GridControl();
            this.gridViewCartaCorrecao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxChave = new System.Windows.Forms.GroupBox();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaRejeitadas = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaAutorizadas = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCartaCorrecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartaCorrecao)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxChave.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(728, 232);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlCartaCorrecao
            // 
            this.gridControlCartaCorrecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCartaCorrecao.Location = new System.Drawing.Point(0, 0);
            this.gridControlCartaCorrecao.MainView = this.gridViewCartaCorrecao;
            this.gridControlCartaCorrecao.Name = "gridControlCartaCorrecao";
            this.gridControlCartaCorrecao.Size = new System.Drawing.Size(728, 232);
            this.gridControlCartaCorrecao.TabIndex = 1;
            this.gridControlCartaCorrecao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCartaCorrecao});
            // 
            // gridViewCartaCorrecao
            // 
            this.gridViewCartaCorrecao.ActiveFilterEnabled = false;
            this.gridViewCartaCorrecao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewCartaCorrecao.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.gridViewCartaCorrecao.Appearance.Row.Options.UseFont = true;
            this.gridViewCartaCorrecao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCartaCorrecao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCartaCorrecao.GridControl = this.gridControlCartaCorrecao;
            this.gridViewCartaCorrecao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCartaCorrecao.Name = "gridViewCartaCorrecao";
            this.gridViewCartaCorrecao.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewCartaCorrecao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewCartaCorrecao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCartaCorrecao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCartaCorrecao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCartaCorrecao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCartaCorrecao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCartaCorrecao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCartaCorrecao.OptionsMenu.ShowSplitItem = false;
            this.gridViewCartaCorrecao.OptionsSelection.MultiSelect = true;
            this.gridViewCartaCorrecao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewCartaCorrecao.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewCartaCorrecao.OptionsView.ShowGroupPanel = false;
            this.gridViewCartaCorrecao.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCartaCorrecao.OptionsView.ShowIndicator = false;
            this.gridViewCartaCorrecao.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCartaCorrecao.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCartaCorrecao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCartaCorrecao_RowClick);
            this.gridViewCartaCorrecao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewCartaCorrecao.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(734, 461);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxChave);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 137);
            this.panel2.TabIndex = 1;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(563, 89);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(130, 27);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxChave
            // 
            this.groupBoxChave.Controls.Add(this.textBoxChave);
            this.groupBoxChave.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxChave.Location = new System.Drawing.Point(7, 9);
            this.groupBoxChave.Name = "groupBoxChave";
            this.groupBoxChave.Size = new System.Drawing.Size(712, 61);
            this.groupBoxChave.TabIndex = 2;
            this.groupBoxChave.TabStop = false;
            this.groupBoxChave.Text = "Chave NF-e";
            // 
            // textBoxChave
            // 
            this.textBoxChave.Enabled = false;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxChave.Location = new System.Drawing.Point(6, 23);
            this.textBoxChave.MaxLength = 100;
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(700, 29);
            this.textBoxChave.TabIndex = 0;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaRejeitadas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAutorizadas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(9, 76);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(548, 39);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaRejeitadas
            // 
            this.labelLegendaRejeitadas.AutoSize = true;
            this.labelLegendaRejeitadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeitadas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaRejeitadas.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaRejeitadas.Location = new System.Drawing.Point(293, 12);
            this.labelLegendaRejeitadas.Name = "labelLegendaRejeitadas";
            this.labelLegendaRejeitadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeitadas.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaRejeitadas.TabIndex = 10;
            this.labelLegendaRejeitadas.Text = "Rejeitada(s)";
            this.labelLegendaRejeitadas.Click += new System.EventHandler(this.labelLegendaEmAndamento_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(475, 11);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaAutorizadas
            // 
            this.labelLegendaAutorizadas.AutoSize = true;
            this.labelLegendaAutorizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutorizadas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaAutorizadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutorizadas.Location = new System.Drawing.Point(98, 11);
            this.labelLegendaAutorizadas.Name = "labelLegendaAutorizadas";
            this.labelLegendaAutorizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutorizadas.Size = new System.Drawing.Size(93, 23);
            this.labelLegendaAutorizadas.TabIndex = 7;
            this.labelLegendaAutorizadas.Text = "Autorizada(s)";
            this.labelLegendaAutorizadas.Click += new System.EventHandler(this.labelLegendaAbertas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 384);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(728, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.Enabled = false;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(589, 7);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(130, 56);
            this.buttonImprimir.TabIndex = 56;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimir, "Imprimir");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked_1);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(130, 56);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova NF-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlCartaCorrecao);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 146);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(728, 232);
            this.panelGrid.TabIndex = 3;
            // 
            // FormListaCartaCorrecao
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaCartaCorrecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Carta Correção";
            this.Load += new System.EventHandler(this.FormListaCartaCorrecao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaCartaCorrecao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCartaCorrecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartaCorrecao)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBoxChave.ResumeLayout(false);
            this.groupBoxChave.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlCartaCorrecao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCartaCorrecao;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxChave;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaAutorizadas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaRejeitadas;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.TextBox textBoxChave;
    }
}
