namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    partial class FormExportarSugestaoCompra
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportarSugestaoCompra));
            this.panelLista = new System.Windows.Forms.Panel();
            this.gridControlSugestao = new DevExpress.XtraGrid.GridControl();
            this.gridViewSugestao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.checkBoxSeparar = new System.Windows.Forms.CheckBox();
            this.buttonExportarPDF = new System.Windows.Forms.Button();
            this.buttonExportarTXT = new System.Windows.Forms.Button();
            this.buttonExportarExcel = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.labelTotalAtual = new System.Windows.Forms.Label();
            this.labelFilialFocada = new System.Windows.Forms.Label();
            this.panelFiliais = new System.Windows.Forms.Panel();
            this.labelDescSugestao = new System.Windows.Forms.Label();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLista
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
            this.panelLista.Controls.Add(this.gridControlSugestao);
            this.panelLista.Controls.Add(this.labelNenhumProduto);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(0, 149);
            this.panelLista.Margin = new System.Windows.Forms.Padding(0);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(922, 316);
            this.panelLista.TabIndex = 3;
            // 
            // gridControlSugestao
            // 
            this.gridControlSugestao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSugestao.Location = new System.Drawing.Point(0, 0);
            this.gridControlSugestao.LookAndFeel.SkinName = "The Bezier";
            this.gridControlSugestao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSugestao.MainView = this.gridViewSugestao;
            this.gridControlSugestao.Name = "gridControlSugestao";
            this.gridControlSugestao.Size = new System.Drawing.Size(922, 316);
            this.gridControlSugestao.TabIndex = 10;
            this.gridControlSugestao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSugestao});
            // 
            // gridViewSugestao
            // 
            this.gridViewSugestao.ActiveFilterEnabled = false;
            this.gridViewSugestao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSugestao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSugestao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewSugestao.Appearance.Row.Options.UseFont = true;
            this.gridViewSugestao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSugestao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewSugestao.GridControl = this.gridControlSugestao;
            this.gridViewSugestao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.Name = "gridViewSugestao";
            this.gridViewSugestao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewSugestao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSugestao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSugestao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSugestao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSugestao.OptionsMenu.ShowSplitItem = false;
            this.gridViewSugestao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSugestao.OptionsView.ShowDetailButtons = false;
            this.gridViewSugestao.OptionsView.ShowGroupPanel = false;
            this.gridViewSugestao.OptionsView.ShowIndicator = false;
            this.gridViewSugestao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSugestao_CustomUnboundColumnData);
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(922, 316);
            this.labelNenhumProduto.TabIndex = 69;
            this.labelNenhumProduto.Text = "Nenhum produto incluso";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(922, 545);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.checkBoxSeparar);
            this.panelBotoes.Controls.Add(this.buttonExportarPDF);
            this.panelBotoes.Controls.Add(this.buttonExportarTXT);
            this.panelBotoes.Controls.Add(this.buttonExportarExcel);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 468);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(916, 74);
            this.panelBotoes.TabIndex = 5;
            // 
            // checkBoxSeparar
            // 
            this.checkBoxSeparar.AutoSize = true;
            this.checkBoxSeparar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkBoxSeparar.Location = new System.Drawing.Point(124, 38);
            this.checkBoxSeparar.Name = "checkBoxSeparar";
            this.checkBoxSeparar.Size = new System.Drawing.Size(208, 25);
            this.checkBoxSeparar.TabIndex = 15;
            this.checkBoxSeparar.Text = "Separar arquivos por filial";
            this.checkBoxSeparar.UseVisualStyleBackColor = true;
            this.checkBoxSeparar.Visible = false;
            // 
            // buttonExportarPDF
            // 
            this.buttonExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.buttonExportarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarPDF.FlatAppearance.BorderSize = 0;
            this.buttonExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarPDF.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonExportarPDF.ForeColor = System.Drawing.Color.White;
            this.buttonExportarPDF.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.buttonExportarPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarPDF.Location = new System.Drawing.Point(456, 12);
            this.buttonExportarPDF.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarPDF.Name = "buttonExportarPDF";
            this.buttonExportarPDF.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarPDF.Size = new System.Drawing.Size(141, 51);
            this.buttonExportarPDF.TabIndex = 13;
            this.buttonExportarPDF.Text = "Exportar PDF";
            this.buttonExportarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarPDF.UseVisualStyleBackColor = false;
            this.buttonExportarPDF.Click += new System.EventHandler(this.buttonExportarPDF_Click);
            // 
            // buttonExportarTXT
            // 
            this.buttonExportarTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarTXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonExportarTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarTXT.FlatAppearance.BorderSize = 0;
            this.buttonExportarTXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarTXT.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonExportarTXT.ForeColor = System.Drawing.Color.White;
            this.buttonExportarTXT.Image = global::OBTETIX.Telas.Properties.Resources.iconTXT;
            this.buttonExportarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarTXT.Location = new System.Drawing.Point(758, 12);
            this.buttonExportarTXT.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarTXT.Name = "buttonExportarTXT";
            this.buttonExportarTXT.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarTXT.Size = new System.Drawing.Size(149, 51);
            this.buttonExportarTXT.TabIndex = 14;
            this.buttonExportarTXT.Text = "Exportar TXT";
            this.buttonExportarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarTXT.UseVisualStyleBackColor = false;
            this.buttonExportarTXT.Click += new System.EventHandler(this.buttonExportarTXT_Click);
            // 
            // buttonExportarExcel
            // 
            this.buttonExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(117)))), ((int)(((byte)(71)))));
            this.buttonExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarExcel.FlatAppearance.BorderSize = 0;
            this.buttonExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarExcel.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonExportarExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExportarExcel.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.buttonExportarExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarExcel.Location = new System.Drawing.Point(603, 12);
            this.buttonExportarExcel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarExcel.Name = "buttonExportarExcel";
            this.buttonExportarExcel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarExcel.Size = new System.Drawing.Size(149, 51);
            this.buttonExportarExcel.TabIndex = 14;
            this.buttonExportarExcel.Text = "Exportar Excel";
            this.buttonExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarExcel.UseVisualStyleBackColor = false;
            this.buttonExportarExcel.Click += new System.EventHandler(this.buttonExportarExcel_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 12);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 51);
            this.BtnSair.TabIndex = 12;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.labelTotalAtual);
            this.panelOpcoes.Controls.Add(this.labelFilialFocada);
            this.panelOpcoes.Controls.Add(this.panelFiliais);
            this.panelOpcoes.Controls.Add(this.labelDescSugestao);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(0, 0);
            this.panelOpcoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(922, 149);
            this.panelOpcoes.TabIndex = 4;
            // 
            // labelTotalAtual
            // 
            this.labelTotalAtual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelTotalAtual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAtual.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalAtual.ForeColor = System.Drawing.Color.White;
            this.labelTotalAtual.Location = new System.Drawing.Point(600, 102);
            this.labelTotalAtual.Name = "labelTotalAtual";
            this.labelTotalAtual.Size = new System.Drawing.Size(322, 47);
            this.labelTotalAtual.TabIndex = 7;
            this.labelTotalAtual.Text = "0,00";
            this.labelTotalAtual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFilialFocada
            // 
            this.labelFilialFocada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelFilialFocada.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFilialFocada.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelFilialFocada.ForeColor = System.Drawing.Color.White;
            this.labelFilialFocada.Location = new System.Drawing.Point(0, 102);
            this.labelFilialFocada.Name = "labelFilialFocada";
            this.labelFilialFocada.Size = new System.Drawing.Size(600, 47);
            this.labelFilialFocada.TabIndex = 6;
            this.labelFilialFocada.Text = "Todas as Filiais";
            this.labelFilialFocada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFiliais
            // 
            this.panelFiliais.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiliais.Location = new System.Drawing.Point(0, 48);
            this.panelFiliais.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiliais.Name = "panelFiliais";
            this.panelFiliais.Size = new System.Drawing.Size(922, 54);
            this.panelFiliais.TabIndex = 5;
            // 
            // labelDescSugestao
            // 
            this.labelDescSugestao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelDescSugestao.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescSugestao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDescSugestao.ForeColor = System.Drawing.Color.White;
            this.labelDescSugestao.Location = new System.Drawing.Point(0, 0);
            this.labelDescSugestao.Name = "labelDescSugestao";
            this.labelDescSugestao.Size = new System.Drawing.Size(922, 48);
            this.labelDescSugestao.TabIndex = 0;
            this.labelDescSugestao.Text = "Sugestão de Compra Nº 0011";
            this.labelDescSugestao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormExportarSugestaoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 545);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExportarSugestaoCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar Sugestão de Compra";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormExportarSugestaoCompra_KeyDown);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelOpcoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelLista;
        private System.Windows.Forms.Label labelNenhumProduto;
        private DevExpress.XtraGrid.GridControl gridControlSugestao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSugestao;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonExportarPDF;
        private System.Windows.Forms.Button buttonExportarExcel;
        private System.Windows.Forms.Button buttonExportarTXT;
        private System.Windows.Forms.Label labelDescSugestao;
        private System.Windows.Forms.Panel panelFiliais;
        private System.Windows.Forms.Label labelFilialFocada;
        private System.Windows.Forms.Label labelTotalAtual;
        private System.Windows.Forms.CheckBox checkBoxSeparar;
    }
}
