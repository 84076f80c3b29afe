namespace OBTETIX.Telas.Informativas.Especiais
{
    partial class TelaOrcamento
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
            this.gridControlOrcamentos = new DevExpress.XtraGrid.GridControl();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.labelDataInicio = new System.Windows.Forms.Label();
            this.dateTimePickerInicio = new System.Windows.Forms.DateTimePicker();
            this.labelDataFim = new System.Windows.Forms.Label();
            this.dateTimePickerFim = new System.Windows.Forms.DateTimePicker();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.gridViewOrcamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.panelFiltros.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrcamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrcamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlOrcamentos
            // 
            this.gridControlOrcamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrcamentos.MainView = this.gridViewOrcamentos;
            this.gridControlOrcamentos.Name = "gridControlOrcamentos";
            this.gridControlOrcamentos.TabIndex = 1;
            this.gridControlOrcamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrcamentos});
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
            // gridViewOrcamentos
            // 
            this.gridViewOrcamentos.GridControl = this.gridControlOrcamentos;
            this.gridViewOrcamentos.Name = "gridViewOrcamentos";
            this.gridViewOrcamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewOrcamentos.DoubleClick += new System.EventHandler(this.gridViewOrcamentos_DoubleClick);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonSelecionar);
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
            // buttonSelecionar
            // 
            this.buttonSelecionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Size = new System.Drawing.Size(140, 40);
            this.buttonSelecionar.TabIndex = 1;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.UseVisualStyleBackColor = true;
            this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
            // 
            // TelaOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridControlOrcamentos);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "TelaOrcamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orçamentos";
            this.Load += new System.EventHandler(this.TelaOrcamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaOrcamento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrcamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrcamentos)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlOrcamentos;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.Label labelDataInicio;
        private System.Windows.Forms.DateTimePicker dateTimePickerInicio;
        private System.Windows.Forms.Label labelDataFim;
        private System.Windows.Forms.DateTimePicker dateTimePickerFim;
        private System.Windows.Forms.Button buttonFiltrar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrcamentos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSelecionar;
    }
}
