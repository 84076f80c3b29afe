namespace OBTETIX.Telas.TelaContagem
{
    partial class FormAjustarDiferencasContagem
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panelInfoAjuste;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlContagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContagem;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Label labelAviso;
        private System.Windows.Forms.Button buttonManterQuantidade;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAjustarDiferencasContagem));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelInfoAjuste = new System.Windows.Forms.Panel();
            this.buttonManterQuantidade = new System.Windows.Forms.Button();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlContagem = new DevExpress.XtraGrid.GridControl();
            this.gridViewContagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelAviso = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelInfoAjuste.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContagem)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfoAjuste, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(922, 603);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelInfoAjuste
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelInfoAjuste, 2);
            this.panelInfoAjuste.Controls.Add(this.buttonManterQuantidade);
            this.panelInfoAjuste.Controls.Add(this.buttonConfirmar);
            this.panelInfoAjuste.Controls.Add(this.BtnSair);
            this.panelInfoAjuste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoAjuste.Location = new System.Drawing.Point(0, 523);
            this.panelInfoAjuste.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfoAjuste.Name = "panelInfoAjuste";
            this.panelInfoAjuste.Size = new System.Drawing.Size(922, 80);
            this.panelInfoAjuste.TabIndex = 2;
            // 
            // buttonManterQuantidade
            // 
            this.buttonManterQuantidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonManterQuantidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonManterQuantidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonManterQuantidade.FlatAppearance.BorderSize = 0;
            this.buttonManterQuantidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonManterQuantidade.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonManterQuantidade.ForeColor = System.Drawing.Color.White;
            this.buttonManterQuantidade.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonManterQuantidade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonManterQuantidade.Location = new System.Drawing.Point(456, 14);
            this.buttonManterQuantidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonManterQuantidade.Name = "buttonManterQuantidade";
            this.buttonManterQuantidade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonManterQuantidade.Size = new System.Drawing.Size(258, 52);
            this.buttonManterQuantidade.TabIndex = 11;
            this.buttonManterQuantidade.TabStop = false;
            this.buttonManterQuantidade.Text = "Manter quantidade contada";
            this.buttonManterQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonManterQuantidade.UseVisualStyleBackColor = false;
            this.buttonManterQuantidade.Click += new System.EventHandler(this.buttonManterQuantidade_Click);
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(720, 14);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonConfirmar.Size = new System.Drawing.Size(190, 52);
            this.buttonConfirmar.TabIndex = 11;
            this.buttonConfirmar.TabStop = false;
            this.buttonConfirmar.Text = "Confirmar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(12, 14);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 10;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelGrid, 2);
            this.panelGrid.Controls.Add(this.gridControlContagem);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 120);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(922, 403);
            this.panelGrid.TabIndex = 1;
            // 
            // gridControlContagem
            // 
            this.gridControlContagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContagem.Location = new System.Drawing.Point(0, 0);
            this.gridControlContagem.MainView = this.gridViewContagem;
            this.gridControlContagem.Name = "gridControlContagem";
            this.gridControlContagem.Size = new System.Drawing.Size(922, 403);
            this.gridControlContagem.TabIndex = 7;
            this.gridControlContagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContagem});
            // 
            // gridViewContagem
            // 
            this.gridViewContagem.ActiveFilterEnabled = false;
            this.gridViewContagem.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewContagem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContagem.Appearance.Row.Options.UseFont = true;
            this.gridViewContagem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContagem.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewContagem.GridControl = this.gridControlContagem;
            this.gridViewContagem.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewContagem.Name = "gridViewContagem";
            this.gridViewContagem.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewContagem.OptionsMenu.EnableColumnMenu = false;
            this.gridViewContagem.OptionsMenu.EnableFooterMenu = false;
            this.gridViewContagem.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewContagem.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewContagem.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewContagem.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewContagem.OptionsMenu.ShowSplitItem = false;
            this.gridViewContagem.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewContagem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewContagem.OptionsView.ShowGroupPanel = false;
            this.gridViewContagem.OptionsView.ShowIndicator = false;
            this.gridViewContagem.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewContagem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewContagem_CustomDrawCell);
            this.gridViewContagem.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewContagem_ShowingEditor);
            // 
            // panelInfo
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelInfo, 2);
            this.panelInfo.Controls.Add(this.labelAviso);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(922, 120);
            this.panelInfo.TabIndex = 0;
            // 
            // labelAviso
            // 
            this.labelAviso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.labelAviso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAviso.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelAviso.ForeColor = System.Drawing.Color.White;
            this.labelAviso.Location = new System.Drawing.Point(0, 0);
            this.labelAviso.Name = "labelAviso";
            this.labelAviso.Size = new System.Drawing.Size(922, 120);
            this.labelAviso.TabIndex = 0;
            this.labelAviso.Text = "Os produtos listados abaixo foram movimentados após a sua contagem\r\nPor favor, pr" +
    "eencha a quantidade correta de cada item antes de continuar";
            this.labelAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAjustarDiferencasContagem
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 603);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAjustarDiferencasContagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuste de Diferenças";
            this.Load += new System.EventHandler(this.FormAjustarDiferencasContagem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAjustarDiferencasContagem_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelInfoAjuste.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContagem)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
