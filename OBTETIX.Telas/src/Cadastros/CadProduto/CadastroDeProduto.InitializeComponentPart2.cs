#pragma warning disable 1591

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CadastroDeProduto 
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeProduto));
            this.linkLabelECommerce.Name = "linkLabelECommerce";
            this.linkLabelECommerce.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.linkLabelECommerce.Size = new System.Drawing.Size(848, 27);
            this.linkLabelECommerce.TabIndex = 2;
            this.linkLabelECommerce.TabStop = true;
            this.linkLabelECommerce.Text = "Publicar produto";
            this.linkLabelECommerce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipController1.SetTitle(this.linkLabelECommerce, "Clique para publicar seu produto");
            this.linkLabelECommerce.Visible = false;
            this.linkLabelECommerce.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEcommerce_LinkClicked);
            //
            // LabelAdministrarAcessos
            //
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(0, 0);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 1;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            //
            // labelRemoverProdutoDaLoja
            //
            this.labelRemoverProdutoDaLoja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverProdutoDaLoja.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRemoverProdutoDaLoja.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemoverProdutoDaLoja.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelRemoverProdutoDaLoja.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.labelRemoverProdutoDaLoja.Location = new System.Drawing.Point(966, 0);
            this.labelRemoverProdutoDaLoja.Name = "labelRemoverProdutoDaLoja";
            this.labelRemoverProdutoDaLoja.Size = new System.Drawing.Size(38, 27);
            this.labelRemoverProdutoDaLoja.TabIndex = 0;
            this.labelRemoverProdutoDaLoja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipController1.SetTitle(this.labelRemoverProdutoDaLoja, "Clique para remover seu produto da loja online");
            this.labelRemoverProdutoDaLoja.Visible = false;
            this.labelRemoverProdutoDaLoja.Click += new System.EventHandler(this.labelRemoverProdutoLojaOnline_Click);
            //
            // TableLayoutCadastro
            //
            this.TableLayoutCadastro.ColumnCount = 2;
            this.TableLayoutCadastro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.36072F));
            this.TableLayoutCadastro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.63928F));
            this.TableLayoutCadastro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutCadastro.Controls.Add(this.xtraTabControlImposto, 0, 0);
            this.TableLayoutCadastro.Controls.Add(this.xtraTabControlDadosProduto, 0, 2);
            this.TableLayoutCadastro.Controls.Add(this.PanelBotoes, 1, 0);
            this.TableLayoutCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutCadastro.Location = new System.Drawing.Point(3, 222);
            this.TableLayoutCadastro.Name = "TableLayoutCadastro";
            this.TableLayoutCadastro.RowCount = 3;
            this.TableLayoutCadastro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutCadastro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutCadastro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutCadastro.Size = new System.Drawing.Size(998, 371);
            this.TableLayoutCadastro.TabIndex = 1;
            //
            // xtraTabControlImposto
            //
            this.xtraTabControlImposto.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlImposto.Appearance.Options.UseBackColor = true;
            this.xtraTabControlImposto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlImposto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlImposto.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControlImposto.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlImposto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlImposto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlImposto.Name = "xtraTabControlImposto";
            this.xtraTabControlImposto.PaintStyleName = "Skin";
            this.TableLayoutCadastro.SetRowSpan(this.xtraTabControlImposto, 2);
            this.xtraTabControlImposto.SelectedTabPage = this.xtraTabPagePerfilImposto;
            this.xtraTabControlImposto.Size = new System.Drawing.Size(795, 194);
            this.xtraTabControlImposto.TabIndex = 0;
            this.xtraTabControlImposto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePerfilImposto,
            this.xtraTabPageImpostos,
            this.xtraTabPageDimensoes});
            //
            // xtraTabPagePerfilImposto
            //
            this.xtraTabPagePerfilImposto.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePerfilImposto.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePerfilImposto.Controls.Add(this.PanelImposto);
            this.xtraTabPagePerfilImposto.Name = "xtraTabPagePerfilImposto";
            this.xtraTabPagePerfilImposto.Size = new System.Drawing.Size(791, 163);
            this.xtraTabPagePerfilImposto.Text = "Perfil de Imposto";
            //
            // PanelImposto
            //
            this.PanelImposto.BackColor = System.Drawing.SystemColors.Control;
            this.PanelImposto.Controls.Add(this.gridControlImposto);
            this.PanelImposto.Controls.Add(this.panelCabImposto);
            this.PanelImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelImposto.Location = new System.Drawing.Point(0, 0);
            this.PanelImposto.Name = "PanelImposto";
            this.PanelImposto.Size = new System.Drawing.Size(791, 163);
            this.PanelImposto.TabIndex = 0;
            //
            // gridControlImposto
            //
            this.gridControlImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImposto.EmbeddedNavigator.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gridControlImposto.Location = new System.Drawing.Point(0, 24);
            this.gridControlImposto.MainView = this.gridViewImposto;
            this.gridControlImposto.Name = "gridControlImposto";
            this.gridControlImposto.Size = new System.Drawing.Size(791, 139);
            this.gridControlImposto.TabIndex = 1;
            this.gridControlImposto.TabStop = false;
            this.toolTipPrincipal.SetToolTip(this.gridControlImposto, "Clique duas vezes para editar o imposto.");
            this.gridControlImposto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImposto});
            //
            // gridViewImposto
            //
            this.gridViewImposto.GridControl = this.gridControlImposto;
            this.gridViewImposto.Name = "gridViewImposto";
            this.gridViewImposto.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewImposto.OptionsDetail.ShowDetailTabs = false;
            this.gridViewImposto.OptionsMenu.EnableColumnMenu = false;
            this.gridViewImposto.OptionsMenu.EnableFooterMenu = false;
            this.gridViewImposto.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewImposto.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewImposto.OptionsView.ShowGroupPanel = false;
            this.gridViewImposto.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewImposto_RowClick);
            this.gridViewImposto.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewImposto_RowCellStyle);
            //
            // panelCabImposto
            //
            this.panelCabImposto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelCabImposto.Controls.Add(this.buttonAlertaFiscal);
            this.panelCabImposto.Controls.Add(this.buttonAudittar);
            this.panelCabImposto.Controls.Add(this.buttonConsultaImendes);
            this.panelCabImposto.Controls.Add(this.ButtonCadastrarImposto);
            this.panelCabImposto.Controls.Add(this.buttonBuscarImposto);
            this.panelCabImposto.Controls.Add(this.LabelImposto);
            this.panelCabImposto.Controls.Add(this.pictureBoxCabImposto);
            this.panelCabImposto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabImposto.Location = new System.Drawing.Point(0, 0);
            this.panelCabImposto.Name = "panelCabImposto";
            this.panelCabImposto.Size = new System.Drawing.Size(791, 24);
            this.panelCabImposto.TabIndex = 0;
            //
            // buttonAlertaFiscal
            //
            this.buttonAlertaFiscal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAlertaFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAlertaFiscal.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAlertaFiscal.FlatAppearance.BorderSize = 0;
            this.buttonAlertaFiscal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlertaFiscal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAlertaFiscal.ForeColor = System.Drawing.Color.White;
            this.buttonAlertaFiscal.Image = global::OBTETIX.Telas.Properties.Resources.iconeAlertaFiscal;
            this.buttonAlertaFiscal.Location = new System.Drawing.Point(627, 0);
            this.buttonAlertaFiscal.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAlertaFiscal.Name = "buttonAlertaFiscal";
            this.buttonAlertaFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlertaFiscal.Size = new System.Drawing.Size(33, 24);
            this.buttonAlertaFiscal.TabIndex = 1;
            this.buttonAlertaFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonAlertaFiscal, "Buscar informações na Alerta Fiscal");
            this.buttonAlertaFiscal.UseVisualStyleBackColor = false;
            this.buttonAlertaFiscal.Visible = false;
            this.buttonAlertaFiscal.Click += new System.EventHandler(this.buttonAlertaFiscal_Click);
            //
            // buttonAudittar
            //
            this.buttonAudittar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAudittar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAudittar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAudittar.FlatAppearance.BorderSize = 0;
            this.buttonAudittar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAudittar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAudittar.ForeColor = System.Drawing.Color.White;
            this.buttonAudittar.Image = global::OBTETIX.Telas.Properties.Resources.iconAudittar;
            this.buttonAudittar.Location = new System.Drawing.Point(660, 0);
            this.buttonAudittar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAudittar.Name = "buttonAudittar";
            this.buttonAudittar.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAudittar.Size = new System.Drawing.Size(33, 24);
            this.buttonAudittar.TabIndex = 2;
            this.buttonAudittar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonAudittar, "Buscar informações na Audittar");
            this.buttonAudittar.UseVisualStyleBackColor = false;
            this.buttonAudittar.Visible = false;
            this.buttonAudittar.Click += new System.EventHandler(this.buttonAudittar_Click);
            //
            // buttonConsultaImendes
            //
            this.buttonConsultaImendes.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonConsultaImendes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConsultaImendes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConsultaImendes.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonConsultaImendes.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonConsultaImendes.FlatAppearance.BorderSize = 0;
            this.buttonConsultaImendes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConsultaImendes.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonConsultaImendes.ForeColor = System.Drawing.Color.White;
            this.buttonConsultaImendes.Image = global::OBTETIX.Telas.Properties.Resources.IconImendesButton;
            this.buttonConsultaImendes.Location = new System.Drawing.Point(693, 0);
            this.buttonConsultaImendes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConsultaImendes.Name = "buttonConsultaImendes";
            this.buttonConsultaImendes.Padding = new System.Windows.Forms.Padding(3);
            this.buttonConsultaImendes.Size = new System.Drawing.Size(33, 24);
            this.buttonConsultaImendes.TabIndex = 3;
            this.buttonConsultaImendes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonConsultaImendes, "Buscar informações na iMendes");
            this.buttonConsultaImendes.UseVisualStyleBackColor = false;
            this.buttonConsultaImendes.Click += new System.EventHandler(this.buttonConsultaImendes_Click);
            //
            // ButtonCadastrarImposto
            //
            this.ButtonCadastrarImposto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonCadastrarImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonCadastrarImposto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCadastrarImposto.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonCadastrarImposto.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarImposto.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonCadastrarImposto.ForeColor = System.Drawing.Color.White;
            this.ButtonCadastrarImposto.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCadastrarImposto.Image")));
            this.ButtonCadastrarImposto.Location = new System.Drawing.Point(726, 0);
            this.ButtonCadastrarImposto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonCadastrarImposto.Name = "ButtonCadastrarImposto";
            this.ButtonCadastrarImposto.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonCadastrarImposto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonCadastrarImposto.Size = new System.Drawing.Size(31, 24);
            this.ButtonCadastrarImposto.TabIndex = 4;
            this.ButtonCadastrarImposto.TabStop = false;
            this.ButtonCadastrarImposto.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.ButtonCadastrarImposto, "Cadastrar Imposto");
            this.ButtonCadastrarImposto.UseVisualStyleBackColor = false;
            this.ButtonCadastrarImposto.Click += new System.EventHandler(this.ButtonCadastrarImposto_Click);
            //
            // buttonBuscarImposto
            //
            this.buttonBuscarImposto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonBuscarImposto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.buttonBuscarImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarImposto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBuscarImposto.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscarImposto.FlatAppearance.BorderSize = 0;
            this.buttonBuscarImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarImposto.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonBuscarImposto.ForeColor = System.Drawing.Color.White;
            this.buttonBuscarImposto.Location = new System.Drawing.Point(757, 0);
            this.buttonBuscarImposto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBuscarImposto.Name = "buttonBuscarImposto";
            this.buttonBuscarImposto.Padding = new System.Windows.Forms.Padding(10);
            this.buttonBuscarImposto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBuscarImposto.Size = new System.Drawing.Size(34, 24);
            this.buttonBuscarImposto.TabIndex = 5;
            this.buttonBuscarImposto.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonBuscarImposto, "Buscar imposto");
            this.buttonBuscarImposto.UseVisualStyleBackColor = false;
            this.buttonBuscarImposto.Click += new System.EventHandler(this.BtnBuscarImposto_Click);
            //
            // LabelImposto
            //
            this.LabelImposto.Dock = System.Windows.Forms.DockStyle.Left;
            this.LabelImposto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.LabelImposto.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LabelImposto.Location = new System.Drawing.Point(35, 0);
            this.LabelImposto.Name = "LabelImposto";
            this.LabelImposto.Size = new System.Drawing.Size(96, 24);
            this.LabelImposto.TabIndex = 0;
            this.LabelImposto.Text = "Imposto";
            this.LabelImposto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pictureBoxCabImposto
            //
            this.pictureBoxCabImposto.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxCabImposto.Image = global::OBTETIX.Telas.Properties.Resources.IconCadastroImposto2;
            this.pictureBoxCabImposto.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxCabImposto.Name = "pictureBoxCabImposto";
            this.pictureBoxCabImposto.Size = new System.Drawing.Size(35, 24);
            this.pictureBoxCabImposto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxCabImposto.TabIndex = 1;
            this.pictureBoxCabImposto.TabStop = false;
            //
            // xtraTabPageImpostos
            //
            this.xtraTabPageImpostos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageImpostos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageImpostos.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
            this.xtraTabPageImpostos.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageImpostos.Controls.Add(this.numericUpDownValorPauta);
            this.xtraTabPageImpostos.Controls.Add(this.labelValorPauta);
            this.xtraTabPageImpostos.Controls.Add(this.buttonSelecionarBeneficio);
            this.xtraTabPageImpostos.Controls.Add(this.LabelNCM);
            this.xtraTabPageImpostos.Controls.Add(this.textBoxBenefício);
            this.xtraTabPageImpostos.Controls.Add(this.labelBeneficio);
            this.xtraTabPageImpostos.Controls.Add(this.LabelCest);
            this.xtraTabPageImpostos.Controls.Add(this.ButtonPesquisarNcm);
            this.xtraTabPageImpostos.Controls.Add(this.ButtonPesquisarCest);
            this.xtraTabPageImpostos.Controls.Add(this.buttonCadastrarCest);
            this.xtraTabPageImpostos.Controls.Add(this.ButtonCadastrarNcm);
            this.xtraTabPageImpostos.Controls.Add(this.textBoxNcm);
            this.xtraTabPageImpostos.Controls.Add(this.textBoxCEST);
            this.xtraTabPageImpostos.Name = "xtraTabPageImpostos";
            this.xtraTabPageImpostos.Size = new System.Drawing.Size(791, 163);
            this.xtraTabPageImpostos.Text = "Outras Informações";
            //
            // numericUpDownValorPauta
            //
            this.numericUpDownValorPauta.DecimalPlaces = 2;
            this.numericUpDownValorPauta.Enabled = false;
            this.numericUpDownValorPauta.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorPauta.Location = new System.Drawing.Point(10, 128);
            this.numericUpDownValorPauta.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValorPauta.Name = "numericUpDownValorPauta";
            this.numericUpDownValorPauta.Size = new System.Drawing.Size(187, 29);
            this.numericUpDownValorPauta.TabIndex = 26;
            this.numericUpDownValorPauta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorPauta.ValueChanged += new System.EventHandler(this.numericUpDownValorPauta_ValueChanged);
            //
            // labelValorPauta
            //
            this.labelValorPauta.AutoSize = true;
            this.labelValorPauta.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorPauta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelValorPauta.Location = new System.Drawing.Point(7, 108);
            this.labelValorPauta.Name = "labelValorPauta";
            this.labelValorPauta.Size = new System.Drawing.Size(75, 17);
            this.labelValorPauta.TabIndex = 25;
            this.labelValorPauta.Text = "Valor Pauta";
            //
            // buttonSelecionarBeneficio
            //
            this.buttonSelecionarBeneficio.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarBeneficio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSelecionarBeneficio.BackgroundImage")));
            this.buttonSelecionarBeneficio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarBeneficio.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarBeneficio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarBeneficio.Location = new System.Drawing.Point(373, 79);
            this.buttonSelecionarBeneficio.Name = "buttonSelecionarBeneficio";
            this.buttonSelecionarBeneficio.Size = new System.Drawing.Size(26, 24);
            this.buttonSelecionarBeneficio.TabIndex = 12;
            this.toolTipPrincipal.SetToolTip(this.buttonSelecionarBeneficio, "Abrir pesquisa de CEST");
            this.buttonSelecionarBeneficio.UseVisualStyleBackColor = false;
            this.buttonSelecionarBeneficio.Visible = false;
            this.buttonSelecionarBeneficio.Click += new System.EventHandler(this.buttonSelecionarBeneficio_Click);
            //
            // LabelNCM
            //
            this.LabelNCM.AutoSize = true;
            this.LabelNCM.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNCM.ForeColor = System.Drawing.Color.Black;
            this.LabelNCM.Location = new System.Drawing.Point(7, 7);
            this.LabelNCM.Name = "LabelNCM";
            this.LabelNCM.Size = new System.Drawing.Size(38, 17);
            this.LabelNCM.TabIndex = 2;
            this.LabelNCM.Text = "NCM";
            //
            // textBoxBenefício
            //
            this.textBoxBenefício.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBenefício.Enabled = false;
            this.textBoxBenefício.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxBenefício.Location = new System.Drawing.Point(10, 78);
            this.textBoxBenefício.Name = "textBoxBenefício";
            this.textBoxBenefício.Size = new System.Drawing.Size(391, 27);
            this.textBoxBenefício.TabIndex = 11;
            this.textBoxBenefício.Visible = false;
            this.textBoxBenefício.TextChanged += new System.EventHandler(this.textBoxBenefício_TextChanged);
            //
            // labelBeneficio
            //
            this.labelBeneficio.AutoSize = true;
            this.labelBeneficio.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelBeneficio.ForeColor = System.Drawing.Color.Black;
            this.labelBeneficio.Location = new System.Drawing.Point(7, 56);
            this.labelBeneficio.Name = "labelBeneficio";
            this.labelBeneficio.Size = new System.Drawing.Size(95, 17);
            this.labelBeneficio.TabIndex = 10;
            this.labelBeneficio.Text = "Benefício Fiscal";
            this.labelBeneficio.Visible = false;
            //
            // LabelCest
            //
            this.LabelCest.AutoSize = true;
            this.LabelCest.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCest.ForeColor = System.Drawing.Color.Black;
            this.LabelCest.Location = new System.Drawing.Point(427, 7);
            this.LabelCest.Name = "LabelCest";
            this.LabelCest.Size = new System.Drawing.Size(37, 17);
            this.LabelCest.TabIndex = 6;
            this.LabelCest.Text = "CEST";
            //
            // ButtonPesquisarNcm
            //
            this.ButtonPesquisarNcm.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarNcm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarNcm.BackgroundImage")));
            this.ButtonPesquisarNcm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarNcm.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarNcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarNcm.Location = new System.Drawing.Point(374, 28);
            this.ButtonPesquisarNcm.Name = "ButtonPesquisarNcm";
            this.ButtonPesquisarNcm.Size = new System.Drawing.Size(26, 24);
            this.ButtonPesquisarNcm.TabIndex = 4;
            this.toolTipPrincipal.SetToolTip(this.ButtonPesquisarNcm, "Abrir pesquisa de NCM");
            this.ButtonPesquisarNcm.UseVisualStyleBackColor = false;
            this.ButtonPesquisarNcm.Click += new System.EventHandler(this.ButtonPesquisarNcm_Click);
            //
            // ButtonPesquisarCest
            //
            this.ButtonPesquisarCest.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarCest.BackgroundImage")));
            this.ButtonPesquisarCest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCest.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCest.Location = new System.Drawing.Point(737, 28);
            this.ButtonPesquisarCest.Name = "ButtonPesquisarCest";
            this.ButtonPesquisarCest.Size = new System.Drawing.Size(26, 24);
            this.ButtonPesquisarCest.TabIndex = 8;
            this.toolTipPrincipal.SetToolTip(this.ButtonPesquisarCest, "Abrir pesquisa de CEST");
            this.ButtonPesquisarCest.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCest.Click += new System.EventHandler(this.ButtonPesquisarCest_Click);
            //
            // buttonCadastrarCest
            //
            this.buttonCadastrarCest.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarCest.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarCest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarCest.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarCest.Location = new System.Drawing.Point(770, 26);
            this.buttonCadastrarCest.Name = "buttonCadastrarCest";
            this.buttonCadastrarCest.Size = new System.Drawing.Size(17, 26);
            this.buttonCadastrarCest.TabIndex = 9;
            this.buttonCadastrarCest.TabStop = false;
            this.toolTipPrincipal.SetToolTip(this.buttonCadastrarCest, "Abrir cadastro de CEST");
            this.buttonCadastrarCest.UseVisualStyleBackColor = false;
            this.buttonCadastrarCest.Click += new System.EventHandler(this.ButtonCadastrarCest_Click);
            //
            // ButtonCadastrarNcm
            //
            this.ButtonCadastrarNcm.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarNcm.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarNcm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonCadastrarNcm.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarNcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarNcm.Location = new System.Drawing.Point(407, 27);
            this.ButtonCadastrarNcm.Name = "ButtonCadastrarNcm";
            this.ButtonCadastrarNcm.Size = new System.Drawing.Size(17, 26);
            this.ButtonCadastrarNcm.TabIndex = 5;
            this.ButtonCadastrarNcm.TabStop = false;
            this.toolTipPrincipal.SetToolTip(this.ButtonCadastrarNcm, "Abrir cadastro de NCM");
            this.ButtonCadastrarNcm.UseVisualStyleBackColor = false;
            this.ButtonCadastrarNcm.Click += new System.EventHandler(this.ButtonCadastrarNcm_Click);
            //
            // textBoxNcm
            //
            this.textBoxNcm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNcm.Enabled = false;
            this.textBoxNcm.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxNcm.Location = new System.Drawing.Point(10, 26);
            this.textBoxNcm.Name = "textBoxNcm";
            this.textBoxNcm.Size = new System.Drawing.Size(391, 27);
            this.textBoxNcm.TabIndex = 3;
            //
            // textBoxCEST
            //
            this.textBoxCEST.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEST.Enabled = false;
            this.textBoxCEST.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxCEST.Location = new System.Drawing.Point(430, 26);
            this.textBoxCEST.Name = "textBoxCEST";
            this.textBoxCEST.Size = new System.Drawing.Size(334, 27);
            this.textBoxCEST.TabIndex = 7;
            //
            // xtraTabPageDimensoes
            //
            this.xtraTabPageDimensoes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDimensoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDimensoes.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
            this.xtraTabPageDimensoes.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageDimensoes.Controls.Add(this.numericUpDownComprimento);
            this.xtraTabPageDimensoes.Controls.Add(this.labelComprimento);
            this.xtraTabPageDimensoes.Controls.Add(this.numericUpDownLargura);
            this.xtraTabPageDimensoes.Controls.Add(this.labelLargura);
            this.xtraTabPageDimensoes.Controls.Add(this.numericUpDownAltura);
            this.xtraTabPageDimensoes.Controls.Add(this.labelAltura);
            this.xtraTabPageDimensoes.Controls.Add(this.numericUpDownPeso);
            this.xtraTabPageDimensoes.Controls.Add(this.labelPeso);
            this.xtraTabPageDimensoes.Name = "xtraTabPageDimensoes";
            this.xtraTabPageDimensoes.Size = new System.Drawing.Size(791, 163);
            this.xtraTabPageDimensoes.Text = "Dimensões";
            //
            // numericUpDownComprimento
            //
            this.numericUpDownComprimento.DecimalPlaces = 2;
            this.numericUpDownComprimento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownComprimento.Location = new System.Drawing.Point(590, 76);
            this.numericUpDownComprimento.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownComprimento.Name = "numericUpDownComprimento";
            this.numericUpDownComprimento.Size = new System.Drawing.Size(186, 29);
            this.numericUpDownComprimento.TabIndex = 7;
            this.numericUpDownComprimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // labelComprimento
            //
            this.labelComprimento.AutoSize = true;
            this.labelComprimento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelComprimento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelComprimento.Location = new System.Drawing.Point(586, 54);
            this.labelComprimento.Margin = new System.Windows.Forms.Padding(0);
            this.labelComprimento.Name = "labelComprimento";
            this.labelComprimento.Size = new System.Drawing.Size(124, 19);
            this.labelComprimento.TabIndex = 6;
            this.labelComprimento.Text = "Comprimento (cm)";
            //
            // numericUpDownLargura
            //
            this.numericUpDownLargura.DecimalPlaces = 2;
            this.numericUpDownLargura.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownLargura.Location = new System.Drawing.Point(398, 76);
            this.numericUpDownLargura.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownLargura.Name = "numericUpDownLargura";
            this.numericUpDownLargura.Size = new System.Drawing.Size(186, 29);
            this.numericUpDownLargura.TabIndex = 5;
            this.numericUpDownLargura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // labelLargura
            //
            this.labelLargura.AutoSize = true;
            this.labelLargura.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLargura.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLargura.Location = new System.Drawing.Point(394, 54);
            this.labelLargura.Margin = new System.Windows.Forms.Padding(0);
            this.labelLargura.Name = "labelLargura";
            this.labelLargura.Size = new System.Drawing.Size(86, 19);
            this.labelLargura.TabIndex = 4;
            this.labelLargura.Text = "Largura (cm)";
            //
            // numericUpDownAltura
            //
            this.numericUpDownAltura.DecimalPlaces = 2;
            this.numericUpDownAltura.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAltura.Location = new System.Drawing.Point(206, 77);
            this.numericUpDownAltura.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownAltura.Name = "numericUpDownAltura";
            this.numericUpDownAltura.Size = new System.Drawing.Size(186, 29);
            this.numericUpDownAltura.TabIndex = 3;
            this.numericUpDownAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // labelAltura
            //
            this.labelAltura.AutoSize = true;
            this.labelAltura.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAltura.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelAltura.Location = new System.Drawing.Point(202, 55);
            this.labelAltura.Margin = new System.Windows.Forms.Padding(0);
            this.labelAltura.Name = "labelAltura";
            this.labelAltura.Size = new System.Drawing.Size(76, 19);
            this.labelAltura.TabIndex = 2;
            this.labelAltura.Text = "Altura (cm)";
            //
            // numericUpDownPeso
            //
            this.numericUpDownPeso.DecimalPlaces = 3;
            this.numericUpDownPeso.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPeso.Location = new System.Drawing.Point(14, 77);
            this.numericUpDownPeso.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownPeso.Name = "numericUpDownPeso";
            this.numericUpDownPeso.Size = new System.Drawing.Size(186, 29);
            this.numericUpDownPeso.TabIndex = 1;
            this.numericUpDownPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // labelPeso
            //
            this.labelPeso.AutoSize = true;
            this.labelPeso.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPeso.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPeso.Location = new System.Drawing.Point(10, 55);
            this.labelPeso.Margin = new System.Windows.Forms.Padding(0);
            this.labelPeso.Name = "labelPeso";
            this.labelPeso.Size = new System.Drawing.Size(65, 19);
            this.labelPeso.TabIndex = 0;
            this.labelPeso.Text = "Peso (kg)";
            //
            // xtraTabControlDadosProduto
            //
            this.xtraTabControlDadosProduto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlDadosProduto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlDadosProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlDadosProduto.Location = new System.Drawing.Point(3, 203);
            this.xtraTabControlDadosProduto.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlDadosProduto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlDadosProduto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlDadosProduto.Name = "xtraTabControlDadosProduto";
            this.xtraTabControlDadosProduto.PaintStyleName = "Skin";
            this.xtraTabControlDadosProduto.SelectedTabPage = this.xtraTabPageGrade;
            this.xtraTabControlDadosProduto.Size = new System.Drawing.Size(795, 165);
            this.xtraTabControlDadosProduto.TabIndex = 1;
            this.xtraTabControlDadosProduto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEstoquePreco,
            this.xtraTabPageGrade,
            this.xtraTabPageCodigos,
            this.xtraTabPageInfAdicionais,
            this.xtraTabPagePromocoes,
            this.xtraTabPageCombustivel,
            this.xtraTabPageComissao,
            this.xtraTabPageColecao});
            //
            // xtraTabPageGrade
            //
            this.xtraTabPageGrade.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageGrade.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageGrade.Controls.Add(this.PanelGrade);
            this.xtraTabPageGrade.Controls.Add(this.panelEstoqueGrade);
            this.xtraTabPageGrade.Name = "xtraTabPageGrade";
            this.xtraTabPageGrade.Size = new System.Drawing.Size(791, 134);
            this.xtraTabPageGrade.Text = "Grade";
            this.xtraTabPageGrade.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            //
            // PanelGrade
            //
            this.PanelGrade.BackColor = System.Drawing.SystemColors.Control;
            this.PanelGrade.Controls.Add(this.LabelInfoGrade);
            this.PanelGrade.Controls.Add(this.gridControlGrade);
            this.PanelGrade.Controls.Add(this.PanelGradCab);
            this.PanelGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrade.Location = new System.Drawing.Point(0, 0);
            this.PanelGrade.Margin = new System.Windows.Forms.Padding(0);
            this.PanelGrade.Name = "PanelGrade";
            this.PanelGrade.Size = new System.Drawing.Size(482, 134);
            this.PanelGrade.TabIndex = 3;
            //
            // LabelInfoGrade
            //
            this.LabelInfoGrade.BackColor = System.Drawing.SystemColors.Control;
            this.LabelInfoGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelInfoGrade.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelInfoGrade.ForeColor = System.Drawing.Color.Gray;
            this.LabelInfoGrade.Location = new System.Drawing.Point(0, 22);
            this.LabelInfoGrade.Name = "LabelInfoGrade";
            this.LabelInfoGrade.Size = new System.Drawing.Size(482, 112);
            this.LabelInfoGrade.TabIndex = 1;
            this.LabelInfoGrade.Text = "Não há grade para este produto";
            this.LabelInfoGrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // gridControlGrade
            //
            this.gridControlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrade.Location = new System.Drawing.Point(0, 22);
            this.gridControlGrade.MainView = this.gridViewGrade;
            this.gridControlGrade.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlGrade.Name = "gridControlGrade";
            this.gridControlGrade.Size = new System.Drawing.Size(482, 112);
            this.gridControlGrade.TabIndex = 1;
            this.gridControlGrade.TabStop = false;
            this.gridControlGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrade});
            this.gridControlGrade.Visible = false;
            //
            // gridViewGrade
            //
            this.gridViewGrade.GridControl = this.gridControlGrade;
            this.gridViewGrade.Name = "gridViewGrade";
            this.gridViewGrade.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGrade.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrade.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGrade.OptionsView.ShowGroupPanel = false;
            this.gridViewGrade.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewGrade_RowClick);
            this.gridViewGrade.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewGrade_FocusedRowObjectChanged);
            //
            // PanelGradCab
            //
            this.PanelGradCab.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.PanelGradCab.Controls.Add(this.ButtonCadastrarTipoDeGrade);
            this.PanelGradCab.Controls.Add(this.pictureBoxGrade);
            this.PanelGradCab.Controls.Add(this.LabelPanelGrade);
            this.PanelGradCab.Controls.Add(this.ButtonAddEditarGrade);
            this.PanelGradCab.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelGradCab.Location = new System.Drawing.Point(0, 0);
            this.PanelGradCab.Name = "PanelGradCab";
            this.PanelGradCab.Size = new System.Drawing.Size(482, 22);
            this.PanelGradCab.TabIndex = 0;
            //
            // ButtonCadastrarTipoDeGrade
            //
            this.ButtonCadastrarTipoDeGrade.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonCadastrarTipoDeGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonCadastrarTipoDeGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCadastrarTipoDeGrade.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonCadastrarTipoDeGrade.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarTipoDeGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarTipoDeGrade.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonCadastrarTipoDeGrade.ForeColor = System.Drawing.Color.White;
            this.ButtonCadastrarTipoDeGrade.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCadastrarTipoDeGrade.Image")));
            this.ButtonCadastrarTipoDeGrade.Location = new System.Drawing.Point(430, 0);
            this.ButtonCadastrarTipoDeGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonCadastrarTipoDeGrade.Name = "ButtonCadastrarTipoDeGrade";
            this.ButtonCadastrarTipoDeGrade.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonCadastrarTipoDeGrade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonCadastrarTipoDeGrade.Size = new System.Drawing.Size(26, 22);
            this.ButtonCadastrarTipoDeGrade.TabIndex = 1;
            this.ButtonCadastrarTipoDeGrade.TabStop = false;
            this.ButtonCadastrarTipoDeGrade.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.ButtonCadastrarTipoDeGrade, "Cadastrar tipo de Grade");
            this.ButtonCadastrarTipoDeGrade.UseVisualStyleBackColor = false;
            this.ButtonCadastrarTipoDeGrade.Click += new System.EventHandler(this.ButtonCadastrarGrade_Click);
            //
            // pictureBoxGrade
            //
            this.pictureBoxGrade.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxGrade.Image = global::OBTETIX.Telas.Properties.Resources.IconGrade;
            this.pictureBoxGrade.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxGrade.Name = "pictureBoxGrade";
            this.pictureBoxGrade.Size = new System.Drawing.Size(26, 22);
            this.pictureBoxGrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxGrade.TabIndex = 9;
            this.pictureBoxGrade.TabStop = false;
            //
            // LabelPanelGrade
            //
            this.LabelPanelGrade.AutoSize = true;
            this.LabelPanelGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPanelGrade.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LabelPanelGrade.Location = new System.Drawing.Point(35, 3);
            this.LabelPanelGrade.Name = "LabelPanelGrade";
            this.LabelPanelGrade.Size = new System.Drawing.Size(115, 17);
            this.LabelPanelGrade.TabIndex = 0;
            this.LabelPanelGrade.Text = "Grade do Produto";
            //
            // ButtonAddEditarGrade
            //
            this.ButtonAddEditarGrade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.ButtonAddEditarGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonAddEditarGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAddEditarGrade.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonAddEditarGrade.FlatAppearance.BorderSize = 0;
            this.ButtonAddEditarGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddEditarGrade.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonAddEditarGrade.ForeColor = System.Drawing.Color.White;
            this.ButtonAddEditarGrade.Location = new System.Drawing.Point(456, 0);
            this.ButtonAddEditarGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddEditarGrade.Name = "ButtonAddEditarGrade";
            this.ButtonAddEditarGrade.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonAddEditarGrade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonAddEditarGrade.Size = new System.Drawing.Size(26, 22);
            this.ButtonAddEditarGrade.TabIndex = 2;
            this.ButtonAddEditarGrade.TabStop = false;
            this.ButtonAddEditarGrade.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.ButtonAddEditarGrade, "Editar grade do Produto [F7]");
            this.ButtonAddEditarGrade.UseVisualStyleBackColor = false;
            this.ButtonAddEditarGrade.Click += new System.EventHandler(this.ButtonAddEditarGrade_Click);
            //
            // panelEstoqueGrade
            //
            this.panelEstoqueGrade.BackColor = System.Drawing.SystemColors.Control;
            this.panelEstoqueGrade.Controls.Add(this.gridControlEstoqueGrade);
            this.panelEstoqueGrade.Controls.Add(this.labelNenhumaInformacaoGrade);
            this.panelEstoqueGrade.Controls.Add(this.panelCabEstoqueGrade);
            this.panelEstoqueGrade.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEstoqueGrade.Location = new System.Drawing.Point(482, 0);
            this.panelEstoqueGrade.Margin = new System.Windows.Forms.Padding(0);
            this.panelEstoqueGrade.Name = "panelEstoqueGrade";
            this.panelEstoqueGrade.Size = new System.Drawing.Size(309, 134);
            this.panelEstoqueGrade.TabIndex = 4;
            //
            // gridControlEstoqueGrade
            //
            this.gridControlEstoqueGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEstoqueGrade.Location = new System.Drawing.Point(0, 22);
            this.gridControlEstoqueGrade.MainView = this.gridViewEstoqueGrade;
            this.gridControlEstoqueGrade.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlEstoqueGrade.Name = "gridControlEstoqueGrade";
            this.gridControlEstoqueGrade.Size = new System.Drawing.Size(309, 112);
            this.gridControlEstoqueGrade.TabIndex = 0;
            this.gridControlEstoqueGrade.TabStop = false;
            this.gridControlEstoqueGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEstoqueGrade});
            this.gridControlEstoqueGrade.Visible = false;
            //
            // gridViewEstoqueGrade
            //
            this.gridViewEstoqueGrade.GridControl = this.gridControlEstoqueGrade;
            this.gridViewEstoqueGrade.Name = "gridViewEstoqueGrade";
            this.gridViewEstoqueGrade.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEstoqueGrade.OptionsMenu.EnableFooterMenu = false;
            this.gridViewEstoqueGrade.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewEstoqueGrade.OptionsView.ShowGroupPanel = false;
            this.gridViewEstoqueGrade.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewEstoqueGrade_RowClick);
            this.gridViewEstoqueGrade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewEstoqueGrade_RowCellStyle);
            //
            // labelNenhumaInformacaoGrade
            //
            this.labelNenhumaInformacaoGrade.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumaInformacaoGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaInformacaoGrade.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumaInformacaoGrade.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaInformacaoGrade.Location = new System.Drawing.Point(0, 22);
            this.labelNenhumaInformacaoGrade.Name = "labelNenhumaInformacaoGrade";
            this.labelNenhumaInformacaoGrade.Size = new System.Drawing.Size(309, 112);
            this.labelNenhumaInformacaoGrade.TabIndex = 1;
            this.labelNenhumaInformacaoGrade.Text = "Nenhuma informação";
            this.labelNenhumaInformacaoGrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panelCabEstoqueGrade
            //
            this.panelCabEstoqueGrade.BackColor = System.Drawing.Color.FromArgb(22, 160, 133);
            this.panelCabEstoqueGrade.Controls.Add(this.labelCabEstoqueGrade);
            this.panelCabEstoqueGrade.Controls.Add(this.pictureBoxGradeEstoque);
            this.panelCabEstoqueGrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabEstoqueGrade.Location = new System.Drawing.Point(0, 0);
            this.panelCabEstoqueGrade.Name = "panelCabEstoqueGrade";
            this.panelCabEstoqueGrade.Size = new System.Drawing.Size(309, 22);
            this.panelCabEstoqueGrade.TabIndex = 0;
            //
            // labelCabEstoqueGrade
            //
            this.labelCabEstoqueGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCabEstoqueGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCabEstoqueGrade.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelCabEstoqueGrade.Location = new System.Drawing.Point(26, 0);
            this.labelCabEstoqueGrade.Name = "labelCabEstoqueGrade";
            this.labelCabEstoqueGrade.Size = new System.Drawing.Size(283, 22);
            this.labelCabEstoqueGrade.TabIndex = 0;
            this.labelCabEstoqueGrade.Text = "AZUL GG";
            this.labelCabEstoqueGrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pictureBoxGradeEstoque
            //
            this.pictureBoxGradeEstoque.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxGradeEstoque.Image = global::OBTETIX.Telas.Properties.Resources.IconQuantidadeEstoque21;
            this.pictureBoxGradeEstoque.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxGradeEstoque.Name = "pictureBoxGradeEstoque";
            this.pictureBoxGradeEstoque.Size = new System.Drawing.Size(26, 22);
            this.pictureBoxGradeEstoque.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxGradeEstoque.TabIndex = 10;
            this.pictureBoxGradeEstoque.TabStop = false;
            //
            // xtraTabPageEstoquePreco
            //
            this.xtraTabPageEstoquePreco.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEstoquePreco.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEstoquePreco.Controls.Add(this.TableLayoutPanelEstoque);
            this.xtraTabPageEstoquePreco.Name = "xtraTabPageEstoquePreco";
            this.xtraTabPageEstoquePreco.Size = new System.Drawing.Size(791, 134);
            this.xtraTabPageEstoquePreco.Text = "Estoque / Preço";
            //
            // TableLayoutPanelEstoque
            //
            this.TableLayoutPanelEstoque.ColumnCount = 2;
            this.TableLayoutPanelEstoque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.5019F));
            this.TableLayoutPanelEstoque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.4981F));
            this.TableLayoutPanelEstoque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.5019F));
            this.TableLayoutPanelEstoque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.4981F));
            this.TableLayoutPanelEstoque.Controls.Add(this.panelPreco, 1, 0);
            this.TableLayoutPanelEstoque.Controls.Add(this.PanelEstoque, 0, 0);
            this.TableLayoutPanelEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelEstoque.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanelEstoque.Name = "TableLayoutPanelEstoque";
            this.TableLayoutPanelEstoque.RowCount = 1;
            this.TableLayoutPanelEstoque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelEstoque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelEstoque.Size = new System.Drawing.Size(791, 134);
            this.TableLayoutPanelEstoque.TabIndex = 0;
            //
            // panelPreco
            //
            this.panelPreco.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelPreco.Controls.Add(this.gridControlPreco);
            this.panelPreco.Controls.Add(this.panelCabPreco);
            this.panelPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreco.Location = new System.Drawing.Point(265, 0);
            this.panelPreco.Margin = new System.Windows.Forms.Padding(0);
            this.panelPreco.Name = "panelPreco";
            this.panelPreco.Size = new System.Drawing.Size(526, 134);
            this.panelPreco.TabIndex = 3;
            //
            // gridControlPreco
            //
            this.gridControlPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreco.Location = new System.Drawing.Point(0, 24);
            this.gridControlPreco.MainView = this.gridViewPrecos;
            this.gridControlPreco.Name = "gridControlPreco";
            this.gridControlPreco.Size = new System.Drawing.Size(526, 110);
            this.gridControlPreco.TabIndex = 1;
            this.gridControlPreco.TabStop = false;
            this.gridControlPreco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrecos});
            //
            // gridViewPrecos
            //
            this.gridViewPrecos.GridControl = this.gridControlPreco;
            this.gridViewPrecos.Name = "gridViewPrecos";
            this.gridViewPrecos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPrecos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPrecos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPrecos.OptionsView.ShowGroupPanel = false;
            this.gridViewPrecos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPrecos_RowClick);
            this.gridViewPrecos.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.gridViewPrecos_DragObjectDrop);
            this.gridViewPrecos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPrecos_RowCellStyle);
            //
            // panelCabPreco
            //
            this.panelCabPreco.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.panelCabPreco.Controls.Add(this.buttonRestaurarlayoutPreco);
            this.panelCabPreco.Controls.Add(this.buttonEditarPreco);
            this.panelCabPreco.Controls.Add(this.labelPrecosFilial);
            this.panelCabPreco.Controls.Add(this.pictureBoxPrecos);
            this.panelCabPreco.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabPreco.Location = new System.Drawing.Point(0, 0);
            this.panelCabPreco.Name = "panelCabPreco";
            this.panelCabPreco.Size = new System.Drawing.Size(526, 24);
            this.panelCabPreco.TabIndex = 0;
            //
            // buttonRestaurarlayoutPreco
            //
            this.buttonRestaurarlayoutPreco.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRestaurarBranco;
            this.buttonRestaurarlayoutPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRestaurarlayoutPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRestaurarlayoutPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonRestaurarlayoutPreco.FlatAppearance.BorderSize = 0;
            this.buttonRestaurarlayoutPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestaurarlayoutPreco.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonRestaurarlayoutPreco.ForeColor = System.Drawing.Color.White;
            this.buttonRestaurarlayoutPreco.Location = new System.Drawing.Point(474, 0);
            this.buttonRestaurarlayoutPreco.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRestaurarlayoutPreco.Name = "buttonRestaurarlayoutPreco";
            this.buttonRestaurarlayoutPreco.Padding = new System.Windows.Forms.Padding(10);
            this.buttonRestaurarlayoutPreco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonRestaurarlayoutPreco.Size = new System.Drawing.Size(26, 24);
            this.buttonRestaurarlayoutPreco.TabIndex = 10;
            this.buttonRestaurarlayoutPreco.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonRestaurarlayoutPreco, "Restaurar Layout Padrão");
            this.buttonRestaurarlayoutPreco.UseVisualStyleBackColor = false;
            this.buttonRestaurarlayoutPreco.Click += new System.EventHandler(this.buttonRestaurarlayoutPreco_Click);
            //
            // buttonEditarPreco
            //
            this.buttonEditarPreco.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.buttonEditarPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonEditarPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEditarPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEditarPreco.FlatAppearance.BorderSize = 0;
            this.buttonEditarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditarPreco.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonEditarPreco.ForeColor = System.Drawing.Color.White;
            this.buttonEditarPreco.Location = new System.Drawing.Point(500, 0);
            this.buttonEditarPreco.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEditarPreco.Name = "buttonEditarPreco";
            this.buttonEditarPreco.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEditarPreco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonEditarPreco.Size = new System.Drawing.Size(26, 24);
            this.buttonEditarPreco.TabIndex = 1;
            this.buttonEditarPreco.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonEditarPreco, "Editar preço desta loja [F8]");
            this.buttonEditarPreco.UseVisualStyleBackColor = false;
            this.buttonEditarPreco.Click += new System.EventHandler(this.buttonEditarPreco_Click);
            //
            // labelPrecosFilial
            //
            this.labelPrecosFilial.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPrecosFilial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPrecosFilial.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelPrecosFilial.Location = new System.Drawing.Point(26, 0);
            this.labelPrecosFilial.Name = "labelPrecosFilial";
        }
    }
}

#pragma warning restore 1591
