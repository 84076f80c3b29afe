namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormGerarGrade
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGerarGrade));
            this.gridControlGrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonProcessar = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotao = new System.Windows.Forms.Panel();
            this.buttonAddLinha = new System.Windows.Forms.Button();
            this.buttonAddColuna = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNenhumaGrade = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.panelBusca = new System.Windows.Forms.Panel();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            this.labelPesquisa = new System.Windows.Forms.Label();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotao.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlGrade
            // 
            this.gridControlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlGrade.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlGrade.Location = new System.Drawing.Point(0, 0);
            this.gridControlGrade.MainView = this.gridViewGrade;
            this.gridControlGrade.Name = "gridControlGrade";
            this.gridControlGrade.Size = new System.Drawing.Size(888, 340);
            this.gridControlGrade.TabIndex = 6;
            this.toolTip1.SetToolTip(this.gridControlGrade, "Marcar todos [CTRL + A]\r\nDesmarcar todos [CTRL + SHIFT + A]");
            this.gridControlGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrade});
            this.gridControlGrade.Visible = false;
            // 
            // gridViewGrade
            // 
            this.gridViewGrade.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewGrade.Appearance.Row.Options.UseFont = true;
            this.gridViewGrade.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.BackColor2 = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.BorderColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewGrade.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewGrade.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.SelectedRow.BackColor2 = System.Drawing.SystemColors.Control;
            this.gridViewGrade.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewGrade.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewGrade.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewGrade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewGrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewGrade.GridControl = this.gridControlGrade;
            this.gridViewGrade.GroupRowHeight = 0;
            this.gridViewGrade.Name = "gridViewGrade";
            this.gridViewGrade.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGrade.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewGrade.OptionsCustomization.AllowSort = false;
            this.gridViewGrade.OptionsFind.AllowFindPanel = false;
            this.gridViewGrade.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewGrade.OptionsView.ShowColumnHeaders = false;
            this.gridViewGrade.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewGrade.OptionsView.ShowGroupPanel = false;
            this.gridViewGrade.OptionsView.ShowIndicator = false;
            this.gridViewGrade.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewGrade_RowClick);
            this.gridViewGrade.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewGrade_CustomDrawCell);
            this.gridViewGrade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewGrade_RowCellStyle);
            this.gridViewGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewGrade_KeyDown);
            this.gridViewGrade.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewGrade_ValidatingEditor);
            // 
            // buttonProcessar
            // 
            this.buttonProcessar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProcessar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonProcessar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonProcessar.FlatAppearance.BorderSize = 0;
            this.buttonProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProcessar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonProcessar.ForeColor = System.Drawing.Color.White;
            this.buttonProcessar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonProcessar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProcessar.Location = new System.Drawing.Point(675, 11);
            this.buttonProcessar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonProcessar.Name = "buttonProcessar";
            this.buttonProcessar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonProcessar.Size = new System.Drawing.Size(204, 57);
            this.buttonProcessar.TabIndex = 7;
            this.buttonProcessar.Text = "Confirmar Grade [F5]";
            this.buttonProcessar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonProcessar.UseVisualStyleBackColor = false;
            this.buttonProcessar.Click += new System.EventHandler(this.buttonProcessar_Click);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotao, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBusca, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(894, 560);
            this.tableLayoutPanelPrincipal.TabIndex = 8;
            // 
            // panelBotao
            // 
            this.panelBotao.Controls.Add(this.buttonAddLinha);
            this.panelBotao.Controls.Add(this.buttonAddColuna);
            this.panelBotao.Controls.Add(this.buttonSair);
            this.panelBotao.Controls.Add(this.buttonProcessar);
            this.panelBotao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotao.Location = new System.Drawing.Point(3, 479);
            this.panelBotao.Name = "panelBotao";
            this.panelBotao.Size = new System.Drawing.Size(888, 78);
            this.panelBotao.TabIndex = 2;
            // 
            // buttonAddLinha
            // 
            this.buttonAddLinha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddLinha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonAddLinha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddLinha.FlatAppearance.BorderSize = 0;
            this.buttonAddLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLinha.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddLinha.ForeColor = System.Drawing.Color.White;
            this.buttonAddLinha.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddLinha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddLinha.Location = new System.Drawing.Point(292, 11);
            this.buttonAddLinha.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddLinha.Name = "buttonAddLinha";
            this.buttonAddLinha.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddLinha.Size = new System.Drawing.Size(169, 57);
            this.buttonAddLinha.TabIndex = 9;
            this.buttonAddLinha.Text = "LINHA";
            this.buttonAddLinha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddLinha.UseVisualStyleBackColor = false;
            this.buttonAddLinha.Click += new System.EventHandler(this.buttonAddLinha_Click);
            // 
            // buttonAddColuna
            // 
            this.buttonAddColuna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddColuna.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonAddColuna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddColuna.FlatAppearance.BorderSize = 0;
            this.buttonAddColuna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddColuna.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddColuna.ForeColor = System.Drawing.Color.White;
            this.buttonAddColuna.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddColuna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddColuna.Location = new System.Drawing.Point(117, 11);
            this.buttonAddColuna.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddColuna.Name = "buttonAddColuna";
            this.buttonAddColuna.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddColuna.Size = new System.Drawing.Size(169, 57);
            this.buttonAddColuna.TabIndex = 9;
            this.buttonAddColuna.Text = "COLUNA";
            this.buttonAddColuna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddColuna.UseVisualStyleBackColor = false;
            this.buttonAddColuna.Click += new System.EventHandler(this.buttonAddColuna_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 11);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(102, 57);
            this.buttonSair.TabIndex = 8;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNenhumaGrade);
            this.panelGrid.Controls.Add(this.gridControlGrade);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 133);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(888, 340);
            this.panelGrid.TabIndex = 1;
            // 
            // labelNenhumaGrade
            // 
            this.labelNenhumaGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaGrade.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumaGrade.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaGrade.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaGrade.Name = "labelNenhumaGrade";
            this.labelNenhumaGrade.Size = new System.Drawing.Size(888, 340);
            this.labelNenhumaGrade.TabIndex = 7;
            this.labelNenhumaGrade.Text = "Nada encontrado para: \"\"";
            this.labelNenhumaGrade.Visible = false;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.labelInfo);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(3, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(888, 74);
            this.panelInfo.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.SystemColors.Control;
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(888, 74);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "TIPO DA GRADE";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBusca
            // 
            this.panelBusca.Controls.Add(this.textBoxPesquisa);
            this.panelBusca.Controls.Add(this.labelPesquisa);
            this.panelBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBusca.Location = new System.Drawing.Point(0, 80);
            this.panelBusca.Margin = new System.Windows.Forms.Padding(0);
            this.panelBusca.Name = "panelBusca";
            this.panelBusca.Size = new System.Drawing.Size(894, 50);
            this.panelBusca.TabIndex = 3;
            // 
            // textBoxPesquisa
            // 
            this.textBoxPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxPesquisa.Location = new System.Drawing.Point(5, 21);
            this.textBoxPesquisa.Name = "textBoxPesquisa";
            this.textBoxPesquisa.Size = new System.Drawing.Size(886, 25);
            this.textBoxPesquisa.TabIndex = 1;
            this.textBoxPesquisa.TextChanged += new System.EventHandler(this.textBoxPesquisa_TextChanged);
            // 
            // labelPesquisa
            // 
            this.labelPesquisa.AutoSize = true;
            this.labelPesquisa.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelPesquisa.Location = new System.Drawing.Point(2, 2);
            this.labelPesquisa.Name = "labelPesquisa";
            this.labelPesquisa.Size = new System.Drawing.Size(75, 16);
            this.labelPesquisa.TabIndex = 0;
            this.labelPesquisa.Text = "Buscar Linha";
            // 
            // FormGerarGrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 560);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormGerarGrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Grade";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGerarGrade_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotao.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelBusca.ResumeLayout(false);
            this.panelBusca.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrade;
        private System.Windows.Forms.Button buttonProcessar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotao;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button buttonAddColuna;
        private System.Windows.Forms.Button buttonAddLinha;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel panelBusca;
        private System.Windows.Forms.Label labelPesquisa;
        private System.Windows.Forms.TextBox textBoxPesquisa;
        private System.Windows.Forms.Label labelNenhumaGrade;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
