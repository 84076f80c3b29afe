namespace OBTETIX.Telas.AbrirEncerrarCaixa
{
    partial class FormEncerrarCaixa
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
            this.gridControlFormasPagamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewFormasPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMovimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCaixa = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.labelValorEncerramento = new System.Windows.Forms.Label();
            this.numericUpDownValorEncerramento = new System.Windows.Forms.NumericUpDown();
            this.buttonEncerrar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormasPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorEncerramento)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFormasPagamento
            // 
            this.gridControlFormasPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFormasPagamento.MainView = this.gridViewFormasPagamento;
            this.gridControlFormasPagamento.Name = "gridControlFormasPagamento";
            this.gridControlFormasPagamento.TabIndex = 1;
            this.gridControlFormasPagamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFormasPagamento});
            // 
            // gridViewFormasPagamento
            // 
            this.gridViewFormasPagamento.GridControl = this.gridControlFormasPagamento;
            this.gridViewFormasPagamento.Name = "gridViewFormasPagamento";
            this.gridViewFormasPagamento.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlMovimentos
            // 
            this.gridControlMovimentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlMovimentos.MainView = this.gridViewMovimentos;
            this.gridControlMovimentos.Name = "gridControlMovimentos";
            this.gridControlMovimentos.Size = new System.Drawing.Size(640, 150);
            this.gridControlMovimentos.TabIndex = 2;
            this.gridControlMovimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimentos});
            // 
            // gridViewMovimentos
            // 
            this.gridViewMovimentos.GridControl = this.gridControlMovimentos;
            this.gridViewMovimentos.Name = "gridViewMovimentos";
            this.gridViewMovimentos.OptionsView.ShowGroupPanel = false;
            // 
            // labelCaixa
            // 
            this.labelCaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCaixa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCaixa.Name = "labelCaixa";
            this.labelCaixa.Size = new System.Drawing.Size(640, 34);
            this.labelCaixa.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.labelValorEncerramento);
            this.panelBotoes.Controls.Add(this.numericUpDownValorEncerramento);
            this.panelBotoes.Controls.Add(this.buttonEncerrar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(640, 56);
            this.panelBotoes.TabIndex = 3;
            // 
            // labelValorEncerramento
            // 
            this.labelValorEncerramento.Location = new System.Drawing.Point(140, 4);
            this.labelValorEncerramento.Name = "labelValorEncerramento";
            this.labelValorEncerramento.Text = "Valor em caixa no encerramento";
            this.labelValorEncerramento.AutoSize = true;
            // 
            // numericUpDownValorEncerramento
            // 
            this.numericUpDownValorEncerramento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownValorEncerramento.Location = new System.Drawing.Point(143, 22);
            this.numericUpDownValorEncerramento.DecimalPlaces = 2;
            this.numericUpDownValorEncerramento.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownValorEncerramento.Name = "numericUpDownValorEncerramento";
            this.numericUpDownValorEncerramento.Size = new System.Drawing.Size(160, 25);
            this.numericUpDownValorEncerramento.TabIndex = 0;
            // 
            // buttonEncerrar
            // 
            this.buttonEncerrar.Location = new System.Drawing.Point(470, 10);
            this.buttonEncerrar.Name = "buttonEncerrar";
            this.buttonEncerrar.Size = new System.Drawing.Size(160, 38);
            this.buttonEncerrar.TabIndex = 1;
            this.buttonEncerrar.Text = "Encerrar caixa";
            this.buttonEncerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEncerrar.UseVisualStyleBackColor = true;
            this.buttonEncerrar.Click += new System.EventHandler(this.buttonEncerrar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Location = new System.Drawing.Point(8, 10);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 38);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormEncerrarCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnSair;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gridControlFormasPagamento);
            this.Controls.Add(this.gridControlMovimentos);
            this.Controls.Add(this.labelCaixa);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "FormEncerrarCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encerramento de caixa";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormasPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorEncerramento)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFormasPagamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFormasPagamento;
        private DevExpress.XtraGrid.GridControl gridControlMovimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMovimentos;
        private System.Windows.Forms.Label labelCaixa;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Label labelValorEncerramento;
        private System.Windows.Forms.NumericUpDown numericUpDownValorEncerramento;
        private System.Windows.Forms.Button buttonEncerrar;
        private System.Windows.Forms.Button BtnSair;
    }
}
