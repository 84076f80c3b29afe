namespace OBTETIX.Telas.Financeiro
{
    partial class FormConsultaPlanoDeContas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaPlanoDeContas));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TextBoxFiltro = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlPlanoDeContas = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlanoDeContas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlanoDeContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoDeContas)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(953, 558);
            this.tableLayoutPanelPrincipal.TabIndex = 56;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 481);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(947, 74);
            this.panel3.TabIndex = 5;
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
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(803, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(130, 56);
            this.buttonNovo.TabIndex = 56;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova devolução");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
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
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.TextBoxFiltro);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(947, 47);
            this.panel2.TabIndex = 1;
            // 
            // TextBoxFiltro
            // 
            this.TextBoxFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFiltro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxFiltro.Location = new System.Drawing.Point(10, 9);
            this.TextBoxFiltro.Name = "TextBoxFiltro";
            this.TextBoxFiltro.Size = new System.Drawing.Size(923, 29);
            this.TextBoxFiltro.TabIndex = 0;
            this.TextBoxFiltro.TextChanged += new System.EventHandler(this.TextBoxFiltro_TextChanged);
            this.TextBoxFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFiltro_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gridControlPlanoDeContas);
            this.panel1.Controls.Add(this.labelNadaEncontrado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(947, 419);
            this.panel1.TabIndex = 3;
            // 
            // gridControlPlanoDeContas
            // 
            this.gridControlPlanoDeContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPlanoDeContas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPlanoDeContas.Location = new System.Drawing.Point(0, 0);
            this.gridControlPlanoDeContas.LookAndFeel.SkinName = "The Bezier";
            this.gridControlPlanoDeContas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlPlanoDeContas.MainView = this.gridViewPlanoDeContas;
            this.gridControlPlanoDeContas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPlanoDeContas.Name = "gridControlPlanoDeContas";
            this.gridControlPlanoDeContas.Size = new System.Drawing.Size(945, 417);
            this.gridControlPlanoDeContas.TabIndex = 5;
            this.gridControlPlanoDeContas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanoDeContas});
            // 
            // gridViewPlanoDeContas
            // 
            this.gridViewPlanoDeContas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPlanoDeContas.Appearance.Row.Options.UseFont = true;
            this.gridViewPlanoDeContas.GridControl = this.gridControlPlanoDeContas;
            this.gridViewPlanoDeContas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPlanoDeContas.Name = "gridViewPlanoDeContas";
            this.gridViewPlanoDeContas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlanoDeContas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPlanoDeContas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPlanoDeContas.OptionsView.ShowGroupPanel = false;
            this.gridViewPlanoDeContas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPlanoDeContas_RowClick);
            this.gridViewPlanoDeContas.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewPlanoDeContas_FocusedRowObjectChanged);
            this.gridViewPlanoDeContas.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPlanoDeContas_CellValueChanging);
            this.gridViewPlanoDeContas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewPlanoDeContas_KeyDown);
            this.gridViewPlanoDeContas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewPlanoDeContas_ValidatingEditor);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, -4);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(939, 63);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // FormConsultaPlanoDeContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 558);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaPlanoDeContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plano de Contas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaPlanoDeContas_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlanoDeContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoDeContas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox TextBoxFiltro;
        private DevExpress.XtraGrid.GridControl gridControlPlanoDeContas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanoDeContas;
    }
}
