namespace OBTETIX.Telas.NFe_NFCe.Devolucao
{
    partial class FormConsultaNFeDevolucao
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlDevolucoes = new DevExpress.XtraGrid.GridControl();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.labelDataInicio = new System.Windows.Forms.Label();
            this.dateTimePickerInicio = new System.Windows.Forms.DateTimePicker();
            this.labelDataFim = new System.Windows.Forms.Label();
            this.dateTimePickerFim = new System.Windows.Forms.DateTimePicker();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.gridViewDevolucoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.panelFiltros.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevolucoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevolucoes)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDevolucoes
            // 
            this.gridControlDevolucoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDevolucoes.MainView = this.gridViewDevolucoes;
            this.gridControlDevolucoes.Name = "gridControlDevolucoes";
            this.gridControlDevolucoes.TabIndex = 1;
            this.gridControlDevolucoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDevolucoes});
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelDataInicio);
            this.panelFiltros.Controls.Add(this.dateTimePickerInicio);
            this.panelFiltros.Controls.Add(this.labelDataFim);
            this.panelFiltros.Controls.Add(this.dateTimePickerFim);
            this.panelFiltros.Controls.Add(this.buttonFiltrar);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(760, 42);
            this.panelFiltros.TabIndex = 0;
            // 
            // labelDataInicio
            // 
            this.labelDataInicio.Location = new System.Drawing.Point(8, 12);
            this.labelDataInicio.Name = "labelDataInicio";
            this.labelDataInicio.Text = "De";
            this.labelDataInicio.AutoSize = true;
            // 
            // dateTimePickerInicio
            // 
            this.dateTimePickerInicio.Location = new System.Drawing.Point(40, 8);
            this.dateTimePickerInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerInicio.Name = "dateTimePickerInicio";
            this.dateTimePickerInicio.Size = new System.Drawing.Size(110, 25);
            this.dateTimePickerInicio.TabIndex = 0;
            // 
            // labelDataFim
            // 
            this.labelDataFim.Location = new System.Drawing.Point(160, 12);
            this.labelDataFim.Name = "labelDataFim";
            this.labelDataFim.Text = "Até";
            this.labelDataFim.AutoSize = true;
            // 
            // dateTimePickerFim
            // 
            this.dateTimePickerFim.Location = new System.Drawing.Point(195, 8);
            this.dateTimePickerFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFim.Name = "dateTimePickerFim";
            this.dateTimePickerFim.Size = new System.Drawing.Size(110, 25);
            this.dateTimePickerFim.TabIndex = 1;
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.Location = new System.Drawing.Point(620, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Size = new System.Drawing.Size(120, 30);
            this.buttonFiltrar.TabIndex = 9;
            this.buttonFiltrar.Text = "Filtrar [F5]";
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.UseVisualStyleBackColor = true;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // gridViewDevolucoes
            // 
            this.gridViewDevolucoes.GridControl = this.gridControlDevolucoes;
            this.gridViewDevolucoes.Name = "gridViewDevolucoes";
            this.gridViewDevolucoes.OptionsView.ShowGroupPanel = false;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(760, 46);
            this.panelBotoes.TabIndex = 2;
            // 
            // BtnSair
            // 
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 40);
            this.BtnSair.TabIndex = 0;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Size = new System.Drawing.Size(160, 40);
            this.buttonNovo.TabIndex = 1;
            this.buttonNovo.Text = "Nova devolução";
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.UseVisualStyleBackColor = true;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // FormConsultaNFeDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridControlDevolucoes);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "FormConsultaNFeDevolucao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devoluções";
            this.Load += new System.EventHandler(this.FormConsultaNFeDevolucao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaNFeDevolucao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevolucoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevolucoes)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlDevolucoes;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.Label labelDataInicio;
        private System.Windows.Forms.DateTimePicker dateTimePickerInicio;
        private System.Windows.Forms.Label labelDataFim;
        private System.Windows.Forms.DateTimePicker dateTimePickerFim;
        private System.Windows.Forms.Button buttonFiltrar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDevolucoes;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonNovo;
    }
}
