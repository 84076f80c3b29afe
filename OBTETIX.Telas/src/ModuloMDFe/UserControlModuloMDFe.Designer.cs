namespace OBTETIX.Telas.ModuloMDFe
{
    partial class UserControlModuloMDFe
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            this.tileItem21 = new DevExpress.XtraEditors.TileItem();
            this.tileItem19 = new DevExpress.XtraEditors.TileItem();
            this.tileItem18 = new DevExpress.XtraEditors.TileItem();
            this.tileItem16 = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransportadora = new DevExpress.XtraEditors.TileItem();
            this.tileItem17 = new DevExpress.XtraEditors.TileItem();
            this.tileItem15 = new DevExpress.XtraEditors.TileItem();
            this.tileItem14 = new DevExpress.XtraEditors.TileItem();
            this.tileItem13 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem12 = new DevExpress.XtraEditors.TileItem();
            this.tileItem11 = new DevExpress.XtraEditors.TileItem();
            this.tileItem10 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.panelMDFe = new System.Windows.Forms.Panel();
            this.xtraTabPageCTe = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMDFe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageNFeNFCe = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.buttonConfiguracao = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.panelTopo = new System.Windows.Forms.Panel();
            this.buttonEmpresa = new System.Windows.Forms.Button();
            this.tileItem20 = new DevExpress.XtraEditors.TileItem();
            this.toolTipMDFe = new System.Windows.Forms.ToolTip(this.components);
            this.panelConsultaMDFe = new System.Windows.Forms.Panel();
            this.panelConsultaCTe = new System.Windows.Forms.Panel();
            this.panelMDFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPageCTe)).BeginInit();
            this.xtraTabPageCTe.SuspendLayout();
            this.xtraTabPageMDFe.SuspendLayout();
            this.xtraTabPageNFeNFCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panelMenu.SuspendLayout();
            this.panelTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileItem21
            // 
            this.tileItem21.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItem21.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement1.Text = "Produção Interna";
            this.tileItem21.Elements.Add(tileItemElement1);
            this.tileItem21.Id = 29;
            this.tileItem21.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem21.Name = "tileItem21";
            // 
            // tileItem19
            // 
            this.tileItem19.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItem19.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement2.Text = "Produção Interna";
            this.tileItem19.Elements.Add(tileItemElement2);
            this.tileItem19.Id = 29;
            this.tileItem19.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem19.Name = "tileItem19";
            // 
            // tileItem18
            // 
            this.tileItem18.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItem18.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement3.Text = "Produção Interna";
            this.tileItem18.Elements.Add(tileItemElement3);
            this.tileItem18.Id = 29;
            this.tileItem18.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem18.Name = "tileItem18";
            // 
            // tileItem16
            // 
            this.tileItem16.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItem16.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement4.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement4.Text = "Produção Interna";
            this.tileItem16.Elements.Add(tileItemElement4);
            this.tileItem16.Id = 29;
            this.tileItem16.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem16.Name = "tileItem16";
            // 
            // tileItemTransportadora
            // 
            this.tileItemTransportadora.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.8F);
            this.tileItemTransportadora.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement5.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeTransportador;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement5.Text = "Transportadora";
            this.tileItemTransportadora.Elements.Add(tileItemElement5);
            this.tileItemTransportadora.Id = 26;
            this.tileItemTransportadora.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransportadora.Name = "tileItemTransportadora";
            // 
            // tileItem17
            // 
            tileItemElement6.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeDevolucaoVenda;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement6.Text = "Devolução Venda";
            this.tileItem17.Elements.Add(tileItemElement6);
            this.tileItem17.Id = 28;
            this.tileItem17.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem17.Name = "tileItem17";
            // 
            // tileItem15
            // 
            tileItemElement7.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeDevolucaoVenda;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement7.Text = "Devolução Venda";
            this.tileItem15.Elements.Add(tileItemElement7);
            this.tileItem15.Id = 29;
            this.tileItem15.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem15.Name = "tileItem15";
            // 
            // tileItem14
            // 
            tileItemElement8.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCondicionalXTRA;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement8.Text = "Condicional";
            this.tileItem14.Elements.Add(tileItemElement8);
            this.tileItem14.Id = 26;
            this.tileItem14.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem14.Name = "tileItem14";
            // 
            // tileItem13
            // 
            tileItemElement9.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Fabricante;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement9.Text = "Fabricante";
            this.tileItem13.Elements.Add(tileItemElement9);
            this.tileItem13.Id = 15;
            this.tileItem13.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem13.Name = "tileItem13";
            // 
            // tileItem4
            // 
            tileItemElement10.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Imposto;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement10.Text = "Imposto";
            this.tileItem4.Elements.Add(tileItemElement10);
            this.tileItem4.Id = 20;
            this.tileItem4.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem4.Name = "tileItem4";
            // 
            // tileItem3
            // 
            tileItemElement11.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement11.Text = "Produto";
            this.tileItem3.Elements.Add(tileItemElement11);
            this.tileItem3.Id = 16;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem3.Name = "tileItem3";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItem3);
            this.tileGroup2.Items.Add(this.tileItem4);
            this.tileGroup2.Items.Add(this.tileItem13);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItem2
            // 
            tileItemElement12.Text = "tileItem2";
            this.tileItem2.Elements.Add(tileItemElement12);
            this.tileItem2.Id = 18;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileItem12
            // 
            tileItemElement13.Text = "tileItem4";
            this.tileItem12.Elements.Add(tileItemElement13);
            this.tileItem12.Id = 16;
            this.tileItem12.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem12.Name = "tileItem12";
            // 
            // tileItem11
            // 
            tileItemElement14.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI Light", 49F);
            tileItemElement14.Appearance.Hovered.Options.UseFont = true;
            tileItemElement14.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement14.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            tileItemElement14.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Light", 49F);
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement14.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            tileItemElement14.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI Light", 49F);
            tileItemElement14.Appearance.Selected.Options.UseFont = true;
            tileItemElement14.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement14.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            tileItemElement14.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.ImageOptions.ImageToTextIndent = 0;
            tileItemElement14.MaxWidth = 100;
            tileItemElement14.Text = "";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement14.TextLocation = new System.Drawing.Point(2, -15);
            tileItemElement15.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Hovered.Options.UseFont = true;
            tileItemElement15.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement15.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Normal.Options.UseFont = true;
            tileItemElement15.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement15.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Selected.Options.UseFont = true;
            tileItemElement15.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileItemElement15.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.MaxWidth = 140;
            tileItemElement15.Text = "Text2";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement15.TextLocation = new System.Drawing.Point(3, 15);
            this.tileItem11.Elements.Add(tileItemElement14);
            this.tileItem11.Elements.Add(tileItemElement15);
            this.tileItem11.Id = 13;
            this.tileItem11.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem11.Name = "tileItem11";
            // 
            // tileItem10
            // 
            tileItemElement16.Text = "tileItem3";
            this.tileItem10.Elements.Add(tileItemElement16);
            this.tileItem10.Id = 15;
            this.tileItem10.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem10.Name = "tileItem10";
            // 
            // tileItem9
            // 
            tileItemElement17.Text = "tileItem2";
            this.tileItem9.Elements.Add(tileItemElement17);
            this.tileItem9.Id = 14;
            this.tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem9.Name = "tileItem9";
            // 
            // tileItem8
            // 
            tileItemElement18.Text = "tileItem3";
            this.tileItem8.Elements.Add(tileItemElement18);
            this.tileItem8.Id = 15;
            this.tileItem8.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem8.Name = "tileItem8";
            // 
            // tileItem7
            // 
            tileItemElement19.Text = "tileItem3";
            this.tileItem7.Elements.Add(tileItemElement19);
            this.tileItem7.Id = 15;
            this.tileItem7.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem7.Name = "tileItem7";
            // 
            // tileItem6
            // 
            tileItemElement20.Text = "tileItem3";
            this.tileItem6.Elements.Add(tileItemElement20);
            this.tileItem6.Id = 15;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem6.Name = "tileItem6";
            // 
            // tileItem5
            // 
            tileItemElement21.Text = "tileItem3";
            this.tileItem5.Elements.Add(tileItemElement21);
            this.tileItem5.Id = 15;
            this.tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem5.Name = "tileItem5";
            // 
            // tileItem1
            // 
            tileItemElement22.Text = "tileItem3";
            this.tileItem1.Elements.Add(tileItemElement22);
            this.tileItem1.Id = 15;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // panelMDFe
            // 
            this.panelMDFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMDFe.Controls.Add(this.xtraTabPageCTe);
            this.panelMDFe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelMDFe.Location = new System.Drawing.Point(0, 81);
            this.panelMDFe.Name = "panelMDFe";
            this.panelMDFe.Size = new System.Drawing.Size(1041, 631);
            this.panelMDFe.TabIndex = 0;
            // 
            // xtraTabPageCTe
            // 
            this.xtraTabPageCTe.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.Appearance.Options.UseBorderColor = true;
            this.xtraTabPageCTe.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(163)))), ((int)(((byte)(0)))));
            this.xtraTabPageCTe.AppearancePage.Header.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabPageCTe.AppearancePage.Header.Options.UseBorderColor = true;
            this.xtraTabPageCTe.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.xtraTabPageCTe.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPageCTe.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabPageCTe.AppearancePage.HeaderDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.AppearancePage.HeaderDisabled.Options.UseBorderColor = true;
            this.xtraTabPageCTe.AppearancePage.HeaderHotTracked.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.AppearancePage.HeaderHotTracked.Options.UseBorderColor = true;
            this.xtraTabPageCTe.AppearancePage.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageCTe.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.xtraTabPageCTe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabPageCTe.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabPageCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageCTe.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtraTabPageCTe.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabPageCTe.Location = new System.Drawing.Point(0, 0);
            this.xtraTabPageCTe.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabPageCTe.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabPageCTe.Name = "xtraTabPageCTe";
            this.xtraTabPageCTe.SelectedTabPage = this.xtraTabPageMDFe;
            this.xtraTabPageCTe.Size = new System.Drawing.Size(1041, 631);
            this.xtraTabPageCTe.TabIndex = 19;
            this.xtraTabPageCTe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMDFe,
            this.xtraTabPageNFeNFCe});
            // 
            // xtraTabPageMDFe
            // 
            this.xtraTabPageMDFe.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(163)))), ((int)(((byte)(0)))));
            this.xtraTabPageMDFe.Appearance.Header.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabPageMDFe.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPageMDFe.Appearance.Header.Options.UseBorderColor = true;
            this.xtraTabPageMDFe.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.xtraTabPageMDFe.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPageMDFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.xtraTabPageMDFe.Controls.Add(this.panelConsultaMDFe);
            this.xtraTabPageMDFe.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconMDFe;
            this.xtraTabPageMDFe.ImageOptions.ImageIndex = 0;
            this.xtraTabPageMDFe.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageMDFe.Name = "xtraTabPageMDFe";
            this.xtraTabPageMDFe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xtraTabPageMDFe.Size = new System.Drawing.Size(974, 631);
            this.xtraTabPageMDFe.Tooltip = "Opções de cadastro";
            this.xtraTabPageMDFe.TooltipTitle = "Cadastros ";
            // 
            // xtraTabPageNFeNFCe
            // 
            this.xtraTabPageNFeNFCe.Appearance.Header.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.Header.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderActive.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderDisabled.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderHotTracked.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderHotTracked.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.PageClient.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.xtraTabPageNFeNFCe.Controls.Add(this.panelConsultaCTe);
            this.xtraTabPageNFeNFCe.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCte;
            this.xtraTabPageNFeNFCe.ImageOptions.ImageIndex = 0;
            this.xtraTabPageNFeNFCe.Name = "xtraTabPageNFeNFCe";
            this.xtraTabPageNFeNFCe.Size = new System.Drawing.Size(974, 631);
            this.xtraTabPageNFeNFCe.Tooltip = "Opções de NF-e / NFC-e/CT-e/MDF-e";
            this.xtraTabPageNFeNFCe.TooltipTitle = "Sefaz";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLogo.Image = global::OBTETIX.Telas.Properties.Resources.LogoPDVTransportador;
            this.pictureBoxLogo.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(202, 71);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 3;
            this.pictureBoxLogo.TabStop = false;
            this.toolTipMDFe.SetToolTip(this.pictureBoxLogo, "www.sistema-pdv.example/transporte");
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // buttonConfiguracao
            // 
            this.buttonConfiguracao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonConfiguracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonConfiguracao.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonConfiguracao.FlatAppearance.BorderSize = 0;
            this.buttonConfiguracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfiguracao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonConfiguracao.ForeColor = System.Drawing.Color.White;
            this.buttonConfiguracao.Image = global::OBTETIX.Telas.Properties.Resources.IconConfigSis2;
            this.buttonConfiguracao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonConfiguracao.Location = new System.Drawing.Point(937, 5);
            this.buttonConfiguracao.Name = "buttonConfiguracao";
            this.buttonConfiguracao.Size = new System.Drawing.Size(100, 71);
            this.buttonConfiguracao.TabIndex = 4;
            this.buttonConfiguracao.TabStop = false;
            this.buttonConfiguracao.Text = "Configuração";
            this.buttonConfiguracao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonConfiguracao.UseVisualStyleBackColor = false;
            this.buttonConfiguracao.Click += new System.EventHandler(this.buttonConfiguracao_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.panelMDFe);
            this.panelMenu.Controls.Add(this.panelTopo);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(1);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1042, 713);
            this.panelMenu.TabIndex = 2;
            // 
            // panelTopo
            // 
            this.panelTopo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panelTopo.Controls.Add(this.pictureBoxLogo);
            this.panelTopo.Controls.Add(this.buttonEmpresa);
            this.panelTopo.Controls.Add(this.buttonConfiguracao);
            this.panelTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopo.Location = new System.Drawing.Point(0, 0);
            this.panelTopo.Name = "panelTopo";
            this.panelTopo.Padding = new System.Windows.Forms.Padding(5);
            this.panelTopo.Size = new System.Drawing.Size(1042, 81);
            this.panelTopo.TabIndex = 8;
            // 
            // buttonEmpresa
            // 
            this.buttonEmpresa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEmpresa.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEmpresa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonEmpresa.ForeColor = System.Drawing.Color.White;
            this.buttonEmpresa.Image = global::OBTETIX.Telas.Properties.Resources.IconEmpresaBranco;
            this.buttonEmpresa.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEmpresa.Location = new System.Drawing.Point(837, 5);
            this.buttonEmpresa.Name = "buttonEmpresa";
            this.buttonEmpresa.Size = new System.Drawing.Size(100, 71);
            this.buttonEmpresa.TabIndex = 7;
            this.buttonEmpresa.TabStop = false;
            this.buttonEmpresa.Text = "Empresa";
            this.buttonEmpresa.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEmpresa.UseVisualStyleBackColor = false;
            this.buttonEmpresa.Click += new System.EventHandler(this.buttonEmpresa_Click);
            // 
            // tileItem20
            // 
            this.tileItem20.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItem20.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement23.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement23.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement23.Text = "Produção Interna";
            this.tileItem20.Elements.Add(tileItemElement23);
            this.tileItem20.Id = 29;
            this.tileItem20.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem20.Name = "tileItem20";
            // 
            // panelConsultaMDFe
            // 
            this.panelConsultaMDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConsultaMDFe.Location = new System.Drawing.Point(0, 0);
            this.panelConsultaMDFe.Name = "panelConsultaMDFe";
            this.panelConsultaMDFe.Size = new System.Drawing.Size(974, 631);
            this.panelConsultaMDFe.TabIndex = 0;
            // 
            // panelConsultaCTe
            // 
            this.panelConsultaCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConsultaCTe.Location = new System.Drawing.Point(0, 0);
            this.panelConsultaCTe.Name = "panelConsultaCTe";
            this.panelConsultaCTe.Size = new System.Drawing.Size(974, 631);
            this.panelConsultaCTe.TabIndex = 1;
            // 
            // UserControlModuloMDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMenu);
            this.Name = "UserControlModuloMDFe";
            this.Size = new System.Drawing.Size(1042, 713);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AtalhosMDFe);
            this.panelMDFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPageCTe)).EndInit();
            this.xtraTabPageCTe.ResumeLayout(false);
            this.xtraTabPageMDFe.ResumeLayout(false);
            this.xtraTabPageNFeNFCe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.panelTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileItem tileItem21;
        private DevExpress.XtraEditors.TileItem tileItem19;
        private DevExpress.XtraEditors.TileItem tileItem18;
        private DevExpress.XtraEditors.TileItem tileItem16;
        private DevExpress.XtraEditors.TileItem tileItemTransportadora;
        private DevExpress.XtraEditors.TileItem tileItem17;
        private DevExpress.XtraEditors.TileItem tileItem15;
        private DevExpress.XtraEditors.TileItem tileItem14;
        private DevExpress.XtraEditors.TileItem tileItem13;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem12;
        private DevExpress.XtraEditors.TileItem tileItem11;
        private DevExpress.XtraEditors.TileItem tileItem10;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonConfiguracao;
        private System.Windows.Forms.Panel panelMenu;
        private DevExpress.XtraEditors.TileItem tileItem20;
        private System.Windows.Forms.Panel panelMDFe;
        private System.Windows.Forms.Panel panelTopo;
        private System.Windows.Forms.Button buttonEmpresa;
        private System.Windows.Forms.ToolTip toolTipMDFe;
        private DevExpress.XtraTab.XtraTabControl xtraTabPageCTe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMDFe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNFeNFCe;
        private System.Windows.Forms.Panel panelConsultaMDFe;
        private System.Windows.Forms.Panel panelConsultaCTe;
    }
}
