namespace OBTETIX.BiDashboard.UserControls
{
    partial class UserControlDashBoard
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
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.tileControlBotoes = new DevExpress.XtraEditors.TileControl();
            this.tileGroupBotoes = new DevExpress.XtraEditors.TileGroup();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.labelCab = new System.Windows.Forms.Label();
            this.groupBoxFiltro = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAlternar = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchTemporizador = new DevExpress.XtraEditors.ToggleSwitch();
            this.numericUpDownAutomatico = new System.Windows.Forms.NumericUpDown();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.labelAte = new System.Windows.Forms.Label();
            this.labelDe = new System.Windows.Forms.Label();
            this.dateEditDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxCliente = new System.Windows.Forms.PictureBox();
            this.panelDashBoard = new System.Windows.Forms.Panel();
            this.dashboardViewerPrincipal = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.labelCarregandoDashboard = new System.Windows.Forms.Label();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.toolTipControllerDash = new DevExpress.Utils.ToolTipController(this.components);
            this.panelBotoes.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            this.groupBoxFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlternar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTemporizador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutomatico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCliente)).BeginInit();
            this.panelDashBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBotoes
            // 
            this.panelBotoes.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.panelBotoes.Controls.Add(this.tileControlBotoes);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBotoes.Location = new System.Drawing.Point(0, 109);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(208, 521);
            this.panelBotoes.TabIndex = 1;
            // 
            // tileControlBotoes
            // 
            this.tileControlBotoes.AllowDrag = false;
            this.tileControlBotoes.AllowDragTilesBetweenGroups = false;
            this.tileControlBotoes.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlBotoes.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.White;
            this.tileControlBotoes.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlBotoes.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tileControlBotoes.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlBotoes.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlBotoes.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlBotoes.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlBotoes.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlBotoes.ColumnCount = 1;
            this.tileControlBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlBotoes.Groups.Add(this.tileGroupBotoes);
            this.tileControlBotoes.ItemSize = 90;
            this.tileControlBotoes.Location = new System.Drawing.Point(0, 0);
            this.tileControlBotoes.MaxId = 12;
            this.tileControlBotoes.Name = "tileControlBotoes";
            this.tileControlBotoes.Padding = new System.Windows.Forms.Padding(10);
            this.tileControlBotoes.RowCount = 20;
            this.tileControlBotoes.Size = new System.Drawing.Size(208, 521);
            this.tileControlBotoes.TabIndex = 0;
            this.tileControlBotoes.Text = "tileControl1";
            this.tileControlBotoes.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupBotoes
            // 
            this.tileGroupBotoes.Name = "tileGroupBotoes";
            // 
            // panelFiltro
            // 
            this.panelFiltro.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.panelFiltro.Controls.Add(this.labelCab);
            this.panelFiltro.Controls.Add(this.groupBoxFiltro);
            this.panelFiltro.Controls.Add(this.pictureBoxLogo);
            this.panelFiltro.Controls.Add(this.pictureBoxCliente);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Padding = new System.Windows.Forms.Padding(5);
            this.panelFiltro.Size = new System.Drawing.Size(1112, 109);
            this.panelFiltro.TabIndex = 0;
            // 
            // labelCab
            // 
            this.labelCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCab.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelCab.ForeColor = System.Drawing.Color.White;
            this.labelCab.Location = new System.Drawing.Point(852, 5);
            this.labelCab.Name = "labelCab";
            this.labelCab.Size = new System.Drawing.Size(96, 99);
            this.labelCab.TabIndex = 2;
            this.labelCab.Text = "Dashboard - Loja Exemplo";
            this.labelCab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxFiltro
            // 
            this.groupBoxFiltro.Controls.Add(this.toggleSwitchAlternar);
            this.groupBoxFiltro.Controls.Add(this.toggleSwitchTemporizador);
            this.groupBoxFiltro.Controls.Add(this.numericUpDownAutomatico);
            this.groupBoxFiltro.Controls.Add(this.buttonFiltrar);
            this.groupBoxFiltro.Controls.Add(this.labelAte);
            this.groupBoxFiltro.Controls.Add(this.labelDe);
            this.groupBoxFiltro.Controls.Add(this.dateEditDataInicial);
            this.groupBoxFiltro.Controls.Add(this.dateEditDataFinal);
            this.groupBoxFiltro.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxFiltro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxFiltro.ForeColor = System.Drawing.Color.White;
            this.groupBoxFiltro.Location = new System.Drawing.Point(208, 5);
            this.groupBoxFiltro.Name = "groupBoxFiltro";
            this.groupBoxFiltro.Padding = new System.Windows.Forms.Padding(10);
            this.groupBoxFiltro.Size = new System.Drawing.Size(644, 99);
            this.groupBoxFiltro.TabIndex = 1;
            this.groupBoxFiltro.TabStop = false;
            this.groupBoxFiltro.Text = "Filtro";
            // 
            // toggleSwitchAlternar
            // 
            this.toggleSwitchAlternar.Location = new System.Drawing.Point(358, 18);
            this.toggleSwitchAlternar.Name = "toggleSwitchAlternar";
            this.toggleSwitchAlternar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.toggleSwitchAlternar.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9.2F);
            this.toggleSwitchAlternar.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchAlternar.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAlternar.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAlternar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAlternar.Properties.OffText = "Alternar entre os Dashboards";
            this.toggleSwitchAlternar.Properties.OnText = "Alternar entre os Dashboards";
            this.toggleSwitchAlternar.Size = new System.Drawing.Size(259, 27);
            this.toggleSwitchAlternar.TabIndex = 8;
            // 
            // toggleSwitchTemporizador
            // 
            this.toggleSwitchTemporizador.Location = new System.Drawing.Point(363, 53);
            this.toggleSwitchTemporizador.Name = "toggleSwitchTemporizador";
            this.toggleSwitchTemporizador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.toggleSwitchTemporizador.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchTemporizador.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchTemporizador.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchTemporizador.Properties.OffText = "";
            this.toggleSwitchTemporizador.Properties.OnText = "";
            this.toggleSwitchTemporizador.Size = new System.Drawing.Size(74, 24);
            this.toggleSwitchTemporizador.TabIndex = 7;
            this.toggleSwitchTemporizador.Toggled += new System.EventHandler(this.toggleSwitchTemporizador_Toggled);
            // 
            // numericUpDownAutomatico
            // 
            this.numericUpDownAutomatico.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAutomatico.Location = new System.Drawing.Point(358, 51);
            this.numericUpDownAutomatico.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownAutomatico.Name = "numericUpDownAutomatico";
            this.numericUpDownAutomatico.Size = new System.Drawing.Size(151, 29);
            this.numericUpDownAutomatico.TabIndex = 4;
            this.numericUpDownAutomatico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAutomatico.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Image = global::OBTETIX.BiDashboard.Properties.Resources.IconAtualizar;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(515, 50);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonFiltrar.Size = new System.Drawing.Size(102, 28);
            this.buttonFiltrar.TabIndex = 3;
            this.buttonFiltrar.Text = "Atualizar";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = true;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // labelAte
            // 
            this.labelAte.AutoSize = true;
            this.labelAte.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAte.ForeColor = System.Drawing.Color.White;
            this.labelAte.Location = new System.Drawing.Point(189, 26);
            this.labelAte.Name = "labelAte";
            this.labelAte.Size = new System.Drawing.Size(79, 21);
            this.labelAte.TabIndex = 2;
            this.labelAte.Text = "Data Final";
            // 
            // labelDe
            // 
            this.labelDe.AutoSize = true;
            this.labelDe.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDe.ForeColor = System.Drawing.Color.White;
            this.labelDe.Location = new System.Drawing.Point(13, 25);
            this.labelDe.Name = "labelDe";
            this.labelDe.Size = new System.Drawing.Size(86, 21);
            this.labelDe.TabIndex = 2;
            this.labelDe.Text = "Data Inicial";
            // 
            // dateEditDataInicial
            // 
            this.dateEditDataInicial.EditValue = new System.DateTime(2019, 6, 24, 14, 29, 12, 895);
            this.dateEditDataInicial.Location = new System.Drawing.Point(17, 49);
            this.dateEditDataInicial.Name = "dateEditDataInicial";
            this.dateEditDataInicial.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.dateEditDataInicial.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicial.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataInicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDataInicial.Size = new System.Drawing.Size(170, 28);
            this.dateEditDataInicial.TabIndex = 0;
            this.dateEditDataInicial.EditValueChanged += new System.EventHandler(this.dateEditDataInicial_EditValueChanged);
            // 
            // dateEditDataFinal
            // 
            this.dateEditDataFinal.EditValue = new System.DateTime(2019, 6, 24, 14, 29, 27, 470);
            this.dateEditDataFinal.Location = new System.Drawing.Point(193, 50);
            this.dateEditDataFinal.Name = "dateEditDataFinal";
            this.dateEditDataFinal.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.dateEditDataFinal.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataFinal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDataFinal.Size = new System.Drawing.Size(159, 28);
            this.dateEditDataFinal.TabIndex = 0;
            this.dateEditDataFinal.EditValueChanged += new System.EventHandler(this.dateEditDataFinal_EditValueChanged);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxLogo.Image = global::OBTETIX.BiDashboard.Properties.Resources.logoPdvHBranco;
            this.pictureBoxLogo.Location = new System.Drawing.Point(948, 5);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(159, 99);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 3;
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBoxCliente
            // 
            this.pictureBoxCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxCliente.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxCliente.Name = "pictureBoxCliente";
            this.pictureBoxCliente.Size = new System.Drawing.Size(203, 99);
            this.pictureBoxCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCliente.TabIndex = 4;
            this.pictureBoxCliente.TabStop = false;
            this.pictureBoxCliente.Visible = false;
            // 
            // panelDashBoard
            // 
            this.panelDashBoard.Controls.Add(this.dashboardViewerPrincipal);
            this.panelDashBoard.Controls.Add(this.labelCarregandoDashboard);
            this.panelDashBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDashBoard.Location = new System.Drawing.Point(0, 109);
            this.panelDashBoard.Margin = new System.Windows.Forms.Padding(0);
            this.panelDashBoard.Name = "panelDashBoard";
            this.panelDashBoard.Size = new System.Drawing.Size(1112, 521);
            this.panelDashBoard.TabIndex = 2;
            // 
            // dashboardViewerPrincipal
            // 
            this.dashboardViewerPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewerPrincipal.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewerPrincipal.Name = "dashboardViewerPrincipal";
            this.dashboardViewerPrincipal.Size = new System.Drawing.Size(1112, 521);
            this.dashboardViewerPrincipal.TabIndex = 0;
            // 
            // labelCarregandoDashboard
            // 
            this.labelCarregandoDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCarregandoDashboard.Font = new System.Drawing.Font("Segoe WP", 35F);
            this.labelCarregandoDashboard.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelCarregandoDashboard.Location = new System.Drawing.Point(0, 0);
            this.labelCarregandoDashboard.Name = "labelCarregandoDashboard";
            this.labelCarregandoDashboard.Size = new System.Drawing.Size(1112, 521);
            this.labelCarregandoDashboard.TabIndex = 1;
            this.labelCarregandoDashboard.Text = "Carregando...";
            this.labelCarregandoDashboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tileItem1
            // 
            tileItemElement1.Text = "tileItem1";
            this.tileItem1.Elements.Add(tileItemElement1);
            this.tileItem1.Id = 8;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileItem2
            // 
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement2.Text = "tileItem2";
            this.tileItem2.Elements.Add(tileItemElement2);
            this.tileItem2.Id = 9;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // UserControlDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBotoes);
            this.Controls.Add(this.panelDashBoard);
            this.Controls.Add(this.panelFiltro);
            this.Name = "UserControlDashBoard";
            this.Size = new System.Drawing.Size(1112, 630);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserControlBiVenda_KeyDown);
            this.panelBotoes.ResumeLayout(false);
            this.panelFiltro.ResumeLayout(false);
            this.groupBoxFiltro.ResumeLayout(false);
            this.groupBoxFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlternar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTemporizador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutomatico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCliente)).EndInit();
            this.panelDashBoard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerPrincipal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDashBoard;
        private System.Windows.Forms.GroupBox groupBoxFiltro;
        private DevExpress.XtraEditors.DateEdit dateEditDataFinal;
        private System.Windows.Forms.Label labelCab;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicial;
        private System.Windows.Forms.Label labelDe;
        private System.Windows.Forms.Label labelAte;
        private System.Windows.Forms.Button buttonFiltrar;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewerPrincipal;
        private DevExpress.XtraEditors.TileControl tileControlBotoes;
        private DevExpress.XtraEditors.TileGroup tileGroupBotoes;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private System.Windows.Forms.NumericUpDown numericUpDownAutomatico;
        private DevExpress.Utils.ToolTipController toolTipControllerDash;
        private System.Windows.Forms.Label labelCarregandoDashboard;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.PictureBox pictureBoxCliente;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchTemporizador;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAlternar;
    }
}
