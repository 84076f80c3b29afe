namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    partial class FormHistoricoTitulo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHistoricoTitulo));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelGrid = new System.Windows.Forms.Panel();
            this.labelNenhumRecebimento = new System.Windows.Forms.Label();
            this.gridControlRecebimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecebimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCab = new System.Windows.Forms.Panel();
            this.labelCabRecebimentos = new System.Windows.Forms.Label();
            this.PanelInfoCliente = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelLancamento = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelVencimento = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelValorRestante = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelValorPago = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelJuros = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValorOriginal = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelObs = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelRetiradoPor = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelValorDesconto = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelValorDevolvido = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).BeginInit();
            this.panelCab.SuspendLayout();
            this.PanelInfoCliente.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfoCliente, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(734, 422);
            this.tableLayoutPanelPrincipal.TabIndex = 1;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.labelNenhumRecebimento);
            this.PanelGrid.Controls.Add(this.gridControlRecebimentos);
            this.PanelGrid.Controls.Add(this.panelCab);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 142);
            this.PanelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(734, 200);
            this.PanelGrid.TabIndex = 8;
            // 
            // labelNenhumRecebimento
            // 
            this.labelNenhumRecebimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumRecebimento.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumRecebimento.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRecebimento.Location = new System.Drawing.Point(0, 25);
            this.labelNenhumRecebimento.Name = "labelNenhumRecebimento";
            this.labelNenhumRecebimento.Size = new System.Drawing.Size(734, 175);
            this.labelNenhumRecebimento.TabIndex = 3;
            this.labelNenhumRecebimento.Text = "Nenhum recebimento neste titulo";
            this.labelNenhumRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumRecebimento.Visible = false;
            // 
            // gridControlRecebimentos
            // 
            this.gridControlRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecebimentos.Location = new System.Drawing.Point(0, 25);
            this.gridControlRecebimentos.MainView = this.gridViewRecebimentos;
            this.gridControlRecebimentos.Name = "gridControlRecebimentos";
            this.gridControlRecebimentos.Size = new System.Drawing.Size(734, 175);
            this.gridControlRecebimentos.TabIndex = 4;
            this.gridControlRecebimentos.TabStop = false;
            this.gridControlRecebimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecebimentos});
            this.gridControlRecebimentos.Visible = false;
            // 
            // gridViewRecebimentos
            // 
            this.gridViewRecebimentos.ActiveFilterEnabled = false;
            this.gridViewRecebimentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewRecebimentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewRecebimentos.Appearance.Row.Options.UseFont = true;
            this.gridViewRecebimentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewRecebimentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewRecebimentos.GridControl = this.gridControlRecebimentos;
            this.gridViewRecebimentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRecebimentos.Name = "gridViewRecebimentos";
            this.gridViewRecebimentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewRecebimentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewRecebimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRecebimentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRecebimentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRecebimentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewRecebimentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewRecebimentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewRecebimentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewRecebimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewRecebimentos.OptionsView.ShowIndicator = false;
            this.gridViewRecebimentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRecebimentos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewRecebimentos_RowCellStyle);
            // 
            // panelCab
            // 
            this.panelCab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCab.Controls.Add(this.labelCabRecebimentos);
            this.panelCab.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCab.Location = new System.Drawing.Point(0, 0);
            this.panelCab.Margin = new System.Windows.Forms.Padding(0);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new System.Drawing.Size(734, 25);
            this.panelCab.TabIndex = 5;
            // 
            // labelCabRecebimentos
            // 
            this.labelCabRecebimentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCabRecebimentos.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCabRecebimentos.ForeColor = System.Drawing.Color.White;
            this.labelCabRecebimentos.Location = new System.Drawing.Point(0, 0);
            this.labelCabRecebimentos.Name = "labelCabRecebimentos";
            this.labelCabRecebimentos.Size = new System.Drawing.Size(261, 25);
            this.labelCabRecebimentos.TabIndex = 1;
            this.labelCabRecebimentos.Text = "Recebimentos";
            this.labelCabRecebimentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelInfoCliente
            // 
            this.PanelInfoCliente.Controls.Add(this.groupBox11);
            this.PanelInfoCliente.Controls.Add(this.groupBox10);
            this.PanelInfoCliente.Controls.Add(this.groupBox4);
            this.PanelInfoCliente.Controls.Add(this.groupBox7);
            this.PanelInfoCliente.Controls.Add(this.groupBox6);
            this.PanelInfoCliente.Controls.Add(this.groupBox5);
            this.PanelInfoCliente.Controls.Add(this.groupBox3);
            this.PanelInfoCliente.Controls.Add(this.groupBox2);
            this.PanelInfoCliente.Controls.Add(this.groupBox1);
            this.PanelInfoCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.PanelInfoCliente.Location = new System.Drawing.Point(3, 3);
            this.PanelInfoCliente.Name = "PanelInfoCliente";
            this.PanelInfoCliente.Size = new System.Drawing.Size(728, 136);
            this.PanelInfoCliente.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelTitulo);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(220, 66);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Titulo";
            // 
            // labelTitulo
            // 
            this.labelTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitulo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTitulo.Location = new System.Drawing.Point(3, 21);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(214, 42);
            this.labelTitulo.TabIndex = 0;
            this.labelTitulo.Text = "0";
            this.labelTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelLancamento);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox6.Location = new System.Drawing.Point(229, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(231, 66);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Lançamento";
            // 
            // labelLancamento
            // 
            this.labelLancamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLancamento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelLancamento.Location = new System.Drawing.Point(3, 21);
            this.labelLancamento.Name = "labelLancamento";
            this.labelLancamento.Size = new System.Drawing.Size(225, 42);
            this.labelLancamento.TabIndex = 0;
            this.labelLancamento.Text = "19/09/2010 00:00";
            this.labelLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelVencimento);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox5.Location = new System.Drawing.Point(466, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(256, 66);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Vencimento";
            // 
            // labelVencimento
            // 
            this.labelVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVencimento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelVencimento.Location = new System.Drawing.Point(3, 21);
            this.labelVencimento.Name = "labelVencimento";
            this.labelVencimento.Size = new System.Drawing.Size(250, 42);
            this.labelVencimento.TabIndex = 0;
            this.labelVencimento.Text = "19/09/2010 00:00";
            this.labelVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelValorRestante);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox4.Location = new System.Drawing.Point(607, 70);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(115, 60);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Restante";
            // 
            // labelValorRestante
            // 
            this.labelValorRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorRestante.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorRestante.Location = new System.Drawing.Point(3, 21);
            this.labelValorRestante.Name = "labelValorRestante";
            this.labelValorRestante.Size = new System.Drawing.Size(109, 36);
            this.labelValorRestante.TabIndex = 0;
            this.labelValorRestante.Text = "R$ 0,00";
            this.labelValorRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelValorPago);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.groupBox3.Location = new System.Drawing.Point(244, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(115, 60);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pago";
            // 
            // labelValorPago
            // 
            this.labelValorPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorPago.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorPago.Location = new System.Drawing.Point(3, 21);
            this.labelValorPago.Name = "labelValorPago";
            this.labelValorPago.Size = new System.Drawing.Size(109, 36);
            this.labelValorPago.TabIndex = 0;
            this.labelValorPago.Text = "R$ 0,00";
            this.labelValorPago.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelJuros);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.groupBox2.Location = new System.Drawing.Point(123, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(115, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Juros";
            // 
            // labelJuros
            // 
            this.labelJuros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelJuros.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelJuros.Location = new System.Drawing.Point(3, 21);
            this.labelJuros.Name = "labelJuros";
            this.labelJuros.Size = new System.Drawing.Size(109, 36);
            this.labelJuros.TabIndex = 0;
            this.labelJuros.Text = "R$ 0,00";
            this.labelJuros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorOriginal);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBox1.Location = new System.Drawing.Point(3, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(114, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor Original";
            // 
            // labelValorOriginal
            // 
            this.labelValorOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorOriginal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorOriginal.Location = new System.Drawing.Point(3, 21);
            this.labelValorOriginal.Name = "labelValorOriginal";
            this.labelValorOriginal.Size = new System.Drawing.Size(108, 36);
            this.labelValorOriginal.TabIndex = 0;
            this.labelValorOriginal.Text = "R$ 0,00";
            this.labelValorOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.groupBox9);
            this.panelBotoes.Controls.Add(this.groupBox8);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 345);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(728, 74);
            this.panelBotoes.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelObs);
            this.groupBox9.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox9.Location = new System.Drawing.Point(351, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(368, 66);
            this.groupBox9.TabIndex = 57;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Histórico";
            // 
            // labelObs
            // 
            this.labelObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelObs.Location = new System.Drawing.Point(3, 21);
            this.labelObs.Name = "labelObs";
            this.labelObs.Size = new System.Drawing.Size(362, 42);
            this.labelObs.TabIndex = 0;
            this.labelObs.Text = "Nenhuma informação";
            this.labelObs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelRetiradoPor);
            this.groupBox8.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox8.Location = new System.Drawing.Point(125, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(220, 66);
            this.groupBox8.TabIndex = 56;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Retirado Por";
            // 
            // labelRetiradoPor
            // 
            this.labelRetiradoPor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRetiradoPor.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelRetiradoPor.Location = new System.Drawing.Point(3, 21);
            this.labelRetiradoPor.Name = "labelRetiradoPor";
            this.labelRetiradoPor.Size = new System.Drawing.Size(214, 42);
            this.labelRetiradoPor.TabIndex = 0;
            this.labelRetiradoPor.Text = "0";
            this.labelRetiradoPor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 55;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 44);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox10.Controls.Add(this.labelValorDesconto);
            this.groupBox10.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.groupBox10.Location = new System.Drawing.Point(365, 70);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(115, 60);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Desconto";
            // 
            // labelValorDesconto
            // 
            this.labelValorDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorDesconto.Location = new System.Drawing.Point(3, 21);
            this.labelValorDesconto.Name = "labelValorDesconto";
            this.labelValorDesconto.Size = new System.Drawing.Size(109, 36);
            this.labelValorDesconto.TabIndex = 0;
            this.labelValorDesconto.Text = "R$ 0,00";
            this.labelValorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.labelValorDevolvido);
            this.groupBox11.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.groupBox11.Location = new System.Drawing.Point(486, 70);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(115, 60);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Devolvido";
            // 
            // labelValorDevolvido
            // 
            this.labelValorDevolvido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDevolvido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorDevolvido.Location = new System.Drawing.Point(3, 21);
            this.labelValorDevolvido.Name = "labelValorDevolvido";
            this.labelValorDevolvido.Size = new System.Drawing.Size(109, 36);
            this.labelValorDevolvido.TabIndex = 0;
            this.labelValorDevolvido.Text = "R$ 0,00";
            this.labelValorDevolvido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormHistoricoTitulo
            // 
            this.AccessibleName = "CREDIARIO-";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 422);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHistoricoTitulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico Titulo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHistoricoTitulo_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).EndInit();
            this.panelCab.ResumeLayout(false);
            this.PanelInfoCliente.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel PanelGrid;
        private DevExpress.XtraGrid.GridControl gridControlRecebimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecebimentos;
        private System.Windows.Forms.Label labelNenhumRecebimento;
        private System.Windows.Forms.Panel PanelInfoCliente;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelValorOriginal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelValorPago;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelJuros;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelValorRestante;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelLancamento;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelVencimento;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Panel panelCab;
        private System.Windows.Forms.Label labelCabRecebimentos;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label labelObs;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelRetiradoPor;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label labelValorDesconto;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label labelValorDevolvido;
    }
}
