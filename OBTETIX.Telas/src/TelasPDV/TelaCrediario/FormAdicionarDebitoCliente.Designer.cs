namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    partial class FormAdicionarDebitoCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdicionarDebitoCliente));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonAdicionarDebito = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelTextHistorico = new System.Windows.Forms.Panel();
            this.richTextBoxHistorico = new System.Windows.Forms.RichTextBox();
            this.labelInfoInicial = new System.Windows.Forms.Label();
            this.labelHistorico = new System.Windows.Forms.Label();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelNomeCliente = new System.Windows.Forms.Label();
            this.labelVencimento = new System.Windows.Forms.Label();
            this.dateEditVencimento = new DevExpress.XtraEditors.DateEdit();
            this.gridVendasCrediario = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendasCrediario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.numericUpDownParcelas = new System.Windows.Forms.NumericUpDown();
            this.labelParcelas = new System.Windows.Forms.Label();
            this.dateEditCadastro = new DevExpress.XtraEditors.DateEdit();
            this.labelDtEmissao = new System.Windows.Forms.Label();
            this.panelTextHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(13, 563);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 7;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonAdicionarDebito
            // 
            this.buttonAdicionarDebito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonAdicionarDebito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionarDebito.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAdicionarDebito.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarDebito.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAdicionarDebito.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarDebito.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAdicionarDebito.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdicionarDebito.Location = new System.Drawing.Point(351, 517);
            this.buttonAdicionarDebito.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionarDebito.Name = "buttonAdicionarDebito";
            this.buttonAdicionarDebito.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAdicionarDebito.Size = new System.Drawing.Size(153, 57);
            this.buttonAdicionarDebito.TabIndex = 6;
            this.buttonAdicionarDebito.Text = "Finalizar [F5]";
            this.buttonAdicionarDebito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAdicionarDebito.UseVisualStyleBackColor = false;
            this.buttonAdicionarDebito.Click += new System.EventHandler(this.buttonAdicionarDebito_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 518);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 45);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelTextHistorico
            // 
            this.panelTextHistorico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelTextHistorico.BackColor = System.Drawing.Color.White;
            this.panelTextHistorico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTextHistorico.Controls.Add(this.richTextBoxHistorico);
            this.panelTextHistorico.Controls.Add(this.labelInfoInicial);
            this.panelTextHistorico.Location = new System.Drawing.Point(15, 408);
            this.panelTextHistorico.Name = "panelTextHistorico";
            this.panelTextHistorico.Size = new System.Drawing.Size(489, 100);
            this.panelTextHistorico.TabIndex = 4;
            // 
            // richTextBoxHistorico
            // 
            this.richTextBoxHistorico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBoxHistorico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHistorico.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.richTextBoxHistorico.Location = new System.Drawing.Point(0, 24);
            this.richTextBoxHistorico.Name = "richTextBoxHistorico";
            this.richTextBoxHistorico.Size = new System.Drawing.Size(488, 72);
            this.richTextBoxHistorico.TabIndex = 5;
            this.richTextBoxHistorico.Text = "";
            this.richTextBoxHistorico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxHistorico_KeyDown);
            // 
            // labelInfoInicial
            // 
            this.labelInfoInicial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInfoInicial.Enabled = false;
            this.labelInfoInicial.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoInicial.ForeColor = System.Drawing.Color.Black;
            this.labelInfoInicial.Location = new System.Drawing.Point(0, 1);
            this.labelInfoInicial.Margin = new System.Windows.Forms.Padding(0);
            this.labelInfoInicial.Name = "labelInfoInicial";
            this.labelInfoInicial.Size = new System.Drawing.Size(471, 97);
            this.labelInfoInicial.TabIndex = 0;
            this.labelInfoInicial.Text = "Lançamento manual";
            // 
            // labelHistorico
            // 
            this.labelHistorico.AutoSize = true;
            this.labelHistorico.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelHistorico.ForeColor = System.Drawing.Color.Black;
            this.labelHistorico.Location = new System.Drawing.Point(12, 384);
            this.labelHistorico.Name = "labelHistorico";
            this.labelHistorico.Size = new System.Drawing.Size(72, 21);
            this.labelHistorico.TabIndex = 5;
            this.labelHistorico.Text = "Histórico";
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownValor.Location = new System.Drawing.Point(16, 99);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(158, 43);
            this.numericUpDownValor.TabIndex = 1;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.ValueChanged += new System.EventHandler(this.numericUpDownValor_ValueChanged);
            this.numericUpDownValor.Enter += new System.EventHandler(this.numericUpDownValor_Enter);
            this.numericUpDownValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValor_KeyDown);
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelValor.ForeColor = System.Drawing.Color.Black;
            this.labelValor.Location = new System.Drawing.Point(12, 75);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(85, 21);
            this.labelValor.TabIndex = 1;
            this.labelValor.Text = "Valor Total";
            // 
            // labelNomeCliente
            // 
            this.labelNomeCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNomeCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNomeCliente.ForeColor = System.Drawing.Color.Gray;
            this.labelNomeCliente.Location = new System.Drawing.Point(0, 0);
            this.labelNomeCliente.Name = "labelNomeCliente";
            this.labelNomeCliente.Size = new System.Drawing.Size(520, 55);
            this.labelNomeCliente.TabIndex = 0;
            this.labelNomeCliente.Text = "NOME DO CLIENTE";
            this.labelNomeCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVencimento
            // 
            this.labelVencimento.AutoSize = true;
            this.labelVencimento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelVencimento.ForeColor = System.Drawing.Color.Black;
            this.labelVencimento.Location = new System.Drawing.Point(143, 508);
            this.labelVencimento.Name = "labelVencimento";
            this.labelVencimento.Size = new System.Drawing.Size(93, 21);
            this.labelVencimento.TabIndex = 3;
            this.labelVencimento.Text = "Vencimento";
            this.labelVencimento.Visible = false;
            // 
            // dateEditVencimento
            // 
            this.dateEditVencimento.EditValue = null;
            this.dateEditVencimento.Location = new System.Drawing.Point(147, 532);
            this.dateEditVencimento.Name = "dateEditVencimento";
            this.dateEditVencimento.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.dateEditVencimento.Properties.Appearance.Options.UseFont = true;
            this.dateEditVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVencimento.Size = new System.Drawing.Size(189, 42);
            this.dateEditVencimento.TabIndex = 4;
            this.dateEditVencimento.Visible = false;
            this.dateEditVencimento.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditVencimento_Validating);
            // 
            // gridVendasCrediario
            // 
            this.gridVendasCrediario.Location = new System.Drawing.Point(15, 148);
            this.gridVendasCrediario.MainView = this.gridViewVendasCrediario;
            this.gridVendasCrediario.Name = "gridVendasCrediario";
            this.gridVendasCrediario.Size = new System.Drawing.Size(489, 233);
            this.gridVendasCrediario.TabIndex = 9;
            this.gridVendasCrediario.TabStop = false;
            this.gridVendasCrediario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendasCrediario});
            // 
            // gridViewVendasCrediario
            // 
            this.gridViewVendasCrediario.ActiveFilterEnabled = false;
            this.gridViewVendasCrediario.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendasCrediario.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendasCrediario.Appearance.Row.Options.UseFont = true;
            this.gridViewVendasCrediario.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendasCrediario.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendasCrediario.GridControl = this.gridVendasCrediario;
            this.gridViewVendasCrediario.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewVendasCrediario.Name = "gridViewVendasCrediario";
            this.gridViewVendasCrediario.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewVendasCrediario.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendasCrediario.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendasCrediario.OptionsView.ShowGroupPanel = false;
            this.gridViewVendasCrediario.OptionsView.ShowIndicator = false;
            this.gridViewVendasCrediario.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewVendasCrediario.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewVendasCrediario_ShowingEditor);
            this.gridViewVendasCrediario.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVendasCrediario_CellValueChanged);
            this.gridViewVendasCrediario.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVendasCrediario_ValidatingEditor);
            // 
            // numericUpDownParcelas
            // 
            this.numericUpDownParcelas.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownParcelas.Location = new System.Drawing.Point(351, 99);
            this.numericUpDownParcelas.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDownParcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownParcelas.Name = "numericUpDownParcelas";
            this.numericUpDownParcelas.Size = new System.Drawing.Size(153, 43);
            this.numericUpDownParcelas.TabIndex = 3;
            this.numericUpDownParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownParcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownParcelas.ValueChanged += new System.EventHandler(this.numericUpDownParcelas_ValueChanged);
            this.numericUpDownParcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownParcelas_KeyDown);
            // 
            // labelParcelas
            // 
            this.labelParcelas.AutoSize = true;
            this.labelParcelas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelParcelas.ForeColor = System.Drawing.Color.Black;
            this.labelParcelas.Location = new System.Drawing.Point(347, 75);
            this.labelParcelas.Name = "labelParcelas";
            this.labelParcelas.Size = new System.Drawing.Size(67, 21);
            this.labelParcelas.TabIndex = 10;
            this.labelParcelas.Text = "Parcelas";
            this.labelParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateEditCadastro
            // 
            this.dateEditCadastro.EditValue = null;
            this.dateEditCadastro.Location = new System.Drawing.Point(180, 100);
            this.dateEditCadastro.Name = "dateEditCadastro";
            this.dateEditCadastro.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEditCadastro.Properties.Appearance.Options.UseFont = true;
            this.dateEditCadastro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCadastro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCadastro.Size = new System.Drawing.Size(165, 42);
            this.dateEditCadastro.TabIndex = 2;
            this.dateEditCadastro.TextChanged += new System.EventHandler(this.dateEditCadastro_TextChanged);
            this.dateEditCadastro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditCadastro_KeyDown);
            // 
            // labelDtEmissao
            // 
            this.labelDtEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDtEmissao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDtEmissao.ForeColor = System.Drawing.Color.Black;
            this.labelDtEmissao.Location = new System.Drawing.Point(176, 75);
            this.labelDtEmissao.Name = "labelDtEmissao";
            this.labelDtEmissao.Size = new System.Drawing.Size(126, 18);
            this.labelDtEmissao.TabIndex = 13;
            this.labelDtEmissao.Text = "Data de Emissão";
            // 
            // FormAdicionarDebitoCliente
            // 
            this.AccessibleName = "ADICIONAR-CREDIARIO-CLIENTE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 588);
            this.Controls.Add(this.dateEditCadastro);
            this.Controls.Add(this.labelDtEmissao);
            this.Controls.Add(this.numericUpDownParcelas);
            this.Controls.Add(this.labelParcelas);
            this.Controls.Add(this.gridVendasCrediario);
            this.Controls.Add(this.dateEditVencimento);
            this.Controls.Add(this.labelVencimento);
            this.Controls.Add(this.numericUpDownValor);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.labelHistorico);
            this.Controls.Add(this.labelNomeCliente);
            this.Controls.Add(this.panelTextHistorico);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonAdicionarDebito);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdicionarDebitoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adicionar débito manual";
            this.Load += new System.EventHandler(this.FormAdicionarDebitoCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdicionarDebitoCliente_KeyDown);
            this.panelTextHistorico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonAdicionarDebito;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelTextHistorico;
        private System.Windows.Forms.RichTextBox richTextBoxHistorico;
        private System.Windows.Forms.Label labelInfoInicial;
        private System.Windows.Forms.Label labelHistorico;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelNomeCliente;
        private System.Windows.Forms.Label labelVencimento;
        private DevExpress.XtraEditors.DateEdit dateEditVencimento;
        private DevExpress.XtraGrid.GridControl gridVendasCrediario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendasCrediario;
        private System.Windows.Forms.NumericUpDown numericUpDownParcelas;
        private System.Windows.Forms.Label labelParcelas;
        private DevExpress.XtraEditors.DateEdit dateEditCadastro;
        private System.Windows.Forms.Label labelDtEmissao;
    }
}
