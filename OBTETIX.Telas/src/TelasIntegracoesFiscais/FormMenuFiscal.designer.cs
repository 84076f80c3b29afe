namespace OBTETIX.Telas.TelasIntegracoesFiscais
{
    partial class FormMenuFiscal
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Inicialização do Designer Windows Forms

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuFiscal));
            this.tileControlEstoqueMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroupFiscal = new DevExpress.XtraEditors.TileGroup();
            this.tileItemImendes = new DevExpress.XtraEditors.TileItem();
            this.tileItemAcertoFiscal = new DevExpress.XtraEditors.TileItem();
            this.tileItemAudittar = new DevExpress.XtraEditors.TileItem();
            this.tileItemAlertaFiscal = new DevExpress.XtraEditors.TileItem();
            this.tileGroupManutencaoTabela = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAtualizarTabelas = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControlEstoqueMenu
            // 
            this.tileControlEstoqueMenu.AllowDrag = false;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlEstoqueMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlEstoqueMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.ColumnCount = 4;
            this.tileControlEstoqueMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlEstoqueMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlEstoqueMenu.Groups.Add(this.tileGroupFiscal);
            this.tileControlEstoqueMenu.Groups.Add(this.tileGroupManutencaoTabela);
            this.tileControlEstoqueMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlEstoqueMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlEstoqueMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlEstoqueMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlEstoqueMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlEstoqueMenu.MaxId = 40;
            this.tileControlEstoqueMenu.Name = "tileControlEstoqueMenu";
            this.tileControlEstoqueMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlEstoqueMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlEstoqueMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlEstoqueMenu.Size = new System.Drawing.Size(519, 446);
            this.tileControlEstoqueMenu.TabIndex = 4;
            this.tileControlEstoqueMenu.Text = "tileControl2";
            this.tileControlEstoqueMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupFiscal
            // 
            this.tileGroupFiscal.Items.Add(this.tileItemImendes);
            this.tileGroupFiscal.Items.Add(this.tileItemAcertoFiscal);
            this.tileGroupFiscal.Items.Add(this.tileItemAudittar);
            this.tileGroupFiscal.Items.Add(this.tileItemAlertaFiscal);
            this.tileGroupFiscal.Name = "tileGroupFiscal";
            // 
            // tileItemImendes
            // 
            tileItemElement1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeImendes;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.Text = "Imendes";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemImendes.Elements.Add(tileItemElement1);
            this.tileItemImendes.Id = 27;
            this.tileItemImendes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemImendes.Name = "tileItemImendes";
            this.tileItemImendes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAcertoFiscal_ItemClick);
            // 
            // tileItemAcertoFiscal
            // 
            tileItemElement2.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconAcertoFiscal;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.Text = "Acerto Fiscal";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAcertoFiscal.Elements.Add(tileItemElement2);
            this.tileItemAcertoFiscal.Id = 28;
            this.tileItemAcertoFiscal.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAcertoFiscal.Name = "tileItemAcertoFiscal";
            this.tileItemAcertoFiscal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAcertoFiscal_ItemClick);
            // 
            // tileItemAudittar
            // 
            tileItemElement3.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconAudittarTile;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement3.Text = "Audittar";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAudittar.Elements.Add(tileItemElement3);
            this.tileItemAudittar.Id = 35;
            this.tileItemAudittar.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAudittar.Name = "tileItemAudittar";
            this.tileItemAudittar.Visible = false;
            this.tileItemAudittar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAcertoFiscal_ItemClick);
            // 
            // tileItemAlertaFiscal
            // 
            tileItemElement4.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconeAlertaFiscalMenu;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement4.Text = "Alerta Fiscal";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAlertaFiscal.Elements.Add(tileItemElement4);
            this.tileItemAlertaFiscal.Id = 37;
            this.tileItemAlertaFiscal.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAlertaFiscal.Name = "tileItemAlertaFiscal";
            this.tileItemAlertaFiscal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAcertoFiscal_ItemClick);
            // 
            // tileGroupManutencaoTabela
            // 
            this.tileGroupManutencaoTabela.Items.Add(this.tileItemAtualizarTabelas);
            this.tileGroupManutencaoTabela.Name = "tileGroupManutencaoTabela";
            // 
            // tileItemAtualizarTabelas
            // 
            tileItemElement5.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconAtualizarTabela;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement5.Text = "Atualizar Tabelas";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAtualizarTabelas.Elements.Add(tileItemElement5);
            this.tileItemAtualizarTabelas.Id = 35;
            this.tileItemAtualizarTabelas.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAtualizarTabelas.Name = "tileItemAtualizarTabelas";
            this.tileItemAtualizarTabelas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAtualizarTabelas_ItemClick);
            // 
            // FormMenuFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 446);
            this.Controls.Add(this.tileControlEstoqueMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMenuFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escolher Integração Fiscal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMenuFiscal_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControlEstoqueMenu;
        private DevExpress.XtraEditors.TileGroup tileGroupFiscal;
        private DevExpress.XtraEditors.TileItem tileItemImendes;
        private DevExpress.XtraEditors.TileItem tileItemAcertoFiscal;
        private DevExpress.XtraEditors.TileItem tileItemAudittar;
        private DevExpress.XtraEditors.TileItem tileItemAlertaFiscal;
        private DevExpress.XtraEditors.TileGroup tileGroupManutencaoTabela;
        private DevExpress.XtraEditors.TileItem tileItemAtualizarTabelas;
    }
}
