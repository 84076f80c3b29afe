namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    partial class FormListaDeTrocas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaDeTrocas));
            this.panelCentral = new System.Windows.Forms.Panel();
            this.panelGridTrocas = new System.Windows.Forms.Panel();
            this.gridControlTrocas = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrocas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSuperior = new System.Windows.Forms.Panel();
            this.groupBoxPeriodo = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCliente = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarCliente = new System.Windows.Forms.Button();
            this.labelCliente = new System.Windows.Forms.Label();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.panelInferior = new System.Windows.Forms.Panel();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelNenhumaTroca = new System.Windows.Forms.Label();
            this.panelCentral.SuspendLayout();
            this.panelGridTrocas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrocas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrocas)).BeginInit();
            this.panelSuperior.SuspendLayout();
            this.groupBoxPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.groupBoxCliente.SuspendLayout();
            this.panelInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCentral
            // 
            this.panelCentral.Controls.Add(this.panelGridTrocas);
            this.panelCentral.Controls.Add(this.panelSuperior);
            this.panelCentral.Controls.Add(this.panelInferior);
            this.panelCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCentral.Location = new System.Drawing.Point(0, 0);
            this.panelCentral.Name = "panelCentral";
            this.panelCentral.Size = new System.Drawing.Size(948, 582);
            this.panelCentral.TabIndex = 0;
            // 
            // panelGridTrocas
            // 
            this.panelGridTrocas.Controls.Add(this.labelNenhumaTroca);
            this.panelGridTrocas.Controls.Add(this.gridControlTrocas);
            this.panelGridTrocas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridTrocas.Location = new System.Drawing.Point(0, 150);
            this.panelGridTrocas.Name = "panelGridTrocas";
            this.panelGridTrocas.Size = new System.Drawing.Size(948, 353);
            this.panelGridTrocas.TabIndex = 2;
            // 
            // gridControlTrocas
            // 
            this.gridControlTrocas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTrocas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlTrocas.Location = new System.Drawing.Point(0, 0);
            this.gridControlTrocas.MainView = this.gridViewTrocas;
            this.gridControlTrocas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlTrocas.Name = "gridControlTrocas";
            this.gridControlTrocas.Size = new System.Drawing.Size(948, 353);
            this.gridControlTrocas.TabIndex = 6;
            this.gridControlTrocas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrocas});
            // 
            // gridViewTrocas
            // 
            this.gridViewTrocas.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridViewTrocas.Appearance.Row.Options.UseFont = true;
            this.gridViewTrocas.DetailHeight = 404;
            this.gridViewTrocas.GridControl = this.gridControlTrocas;
            this.gridViewTrocas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewTrocas.Name = "gridViewTrocas";
            this.gridViewTrocas.OptionsSelection.MultiSelect = true;
            this.gridViewTrocas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTrocas.OptionsView.ShowGroupPanel = false;
            // 
            // panelSuperior
            // 
            this.panelSuperior.Controls.Add(this.groupBoxPeriodo);
            this.panelSuperior.Controls.Add(this.groupBoxCliente);
            this.panelSuperior.Controls.Add(this.buttonFiltrar);
            this.panelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSuperior.Location = new System.Drawing.Point(0, 0);
            this.panelSuperior.Name = "panelSuperior";
            this.panelSuperior.Size = new System.Drawing.Size(948, 150);
            this.panelSuperior.TabIndex = 1;
            // 
            // groupBoxPeriodo
            // 
            this.groupBoxPeriodo.Controls.Add(this.label2);
            this.groupBoxPeriodo.Controls.Add(this.DateEditFim);
            this.groupBoxPeriodo.Controls.Add(this.DateEditInicio);
            this.groupBoxPeriodo.Controls.Add(this.label1);
            this.groupBoxPeriodo.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.groupBoxPeriodo.Location = new System.Drawing.Point(12, 14);
            this.groupBoxPeriodo.Name = "groupBoxPeriodo";
            this.groupBoxPeriodo.Size = new System.Drawing.Size(177, 110);
            this.groupBoxPeriodo.TabIndex = 14;
            this.groupBoxPeriodo.TabStop = false;
            this.groupBoxPeriodo.Text = "Período";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.label2.Location = new System.Drawing.Point(6, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(44, 69);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(120, 24);
            this.DateEditFim.TabIndex = 3;
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.AllowDrop = true;
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(44, 24);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(120, 24);
            this.DateEditInicio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "De:";
            // 
            // groupBoxCliente
            // 
            this.groupBoxCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCliente.Controls.Add(this.buttonSelecionarCliente);
            this.groupBoxCliente.Controls.Add(this.labelCliente);
            this.groupBoxCliente.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.groupBoxCliente.Location = new System.Drawing.Point(706, 14);
            this.groupBoxCliente.Name = "groupBoxCliente";
            this.groupBoxCliente.Size = new System.Drawing.Size(230, 65);
            this.groupBoxCliente.TabIndex = 13;
            this.groupBoxCliente.TabStop = false;
            this.groupBoxCliente.Text = "Cliente";
            // 
            // buttonSelecionarCliente
            // 
            this.buttonSelecionarCliente.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCliente.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.buttonSelecionarCliente.Location = new System.Drawing.Point(195, 27);
            this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
            this.buttonSelecionarCliente.Size = new System.Drawing.Size(27, 26);
            this.buttonSelecionarCliente.TabIndex = 1;
            this.buttonSelecionarCliente.UseVisualStyleBackColor = false;
            // 
            // labelCliente
            // 
            this.labelCliente.BackColor = System.Drawing.SystemColors.Control;
            this.labelCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCliente.ForeColor = System.Drawing.Color.Gray;
            this.labelCliente.Location = new System.Drawing.Point(7, 24);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(217, 31);
            this.labelCliente.TabIndex = 0;
            this.labelCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(706, 88);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonFiltrar.Size = new System.Drawing.Size(230, 53);
            this.buttonFiltrar.TabIndex = 3;
            this.buttonFiltrar.Text = "Filtrar [F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // panelInferior
            // 
            this.panelInferior.Controls.Add(this.buttonImprimirDANFE);
            this.panelInferior.Controls.Add(this.buttonSair);
            this.panelInferior.Controls.Add(this.LabelAdministrarAcessos);
            this.panelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInferior.Location = new System.Drawing.Point(0, 503);
            this.panelInferior.Name = "panelInferior";
            this.panelInferior.Size = new System.Drawing.Size(948, 79);
            this.panelInferior.TabIndex = 0;
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Enabled = false;
            this.buttonImprimirDANFE.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 2;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(765, 9);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(171, 59);
            this.buttonImprimirDANFE.TabIndex = 7;
            this.buttonImprimirDANFE.Text = "Imprimir [F2]";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 16);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(109, 38);
            this.buttonSair.TabIndex = 5;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 6;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // labelNenhumaTroca
            // 
            this.labelNenhumaTroca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaTroca.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumaTroca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.labelNenhumaTroca.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaTroca.Name = "labelNenhumaTroca";
            this.labelNenhumaTroca.Size = new System.Drawing.Size(948, 353);
            this.labelNenhumaTroca.TabIndex = 7;
            this.labelNenhumaTroca.Text = "Nenhuma troca...";
            this.labelNenhumaTroca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormListaDeTrocas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 582);
            this.Controls.Add(this.panelCentral);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormListaDeTrocas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Trocas";
            this.panelCentral.ResumeLayout(false);
            this.panelGridTrocas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrocas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrocas)).EndInit();
            this.panelSuperior.ResumeLayout(false);
            this.groupBoxPeriodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.groupBoxCliente.ResumeLayout(false);
            this.panelInferior.ResumeLayout(false);
            this.panelInferior.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelCentral;
        private System.Windows.Forms.Panel panelInferior;
        private System.Windows.Forms.Panel panelSuperior;
        private System.Windows.Forms.Panel panelGridTrocas;
        private DevExpress.XtraGrid.GridControl gridControlTrocas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrocas;
        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.Button buttonSelecionarCliente;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.GroupBox groupBoxPeriodo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonImprimirDANFE;
        private System.Windows.Forms.Label labelNenhumaTroca;
    }
}
