namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    partial class FormTrocaDeMercadoria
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
            this.labelEntrando = new System.Windows.Forms.Label();
            this.textBoxEntrando = new System.Windows.Forms.TextBox();
            this.gridControlEntrando = new DevExpress.XtraGrid.GridControl();
            this.gridViewEntrando = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelTotalEntrando = new System.Windows.Forms.Label();
            this.labelSaindo = new System.Windows.Forms.Label();
            this.textBoxSaindo = new System.Windows.Forms.TextBox();
            this.gridControlSaindo = new DevExpress.XtraGrid.GridControl();
            this.gridViewSaindo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelTotalSaindo = new System.Windows.Forms.Label();
            this.labelDiferenca = new System.Windows.Forms.Label();
            this.labelTotalDiferenca = new System.Windows.Forms.Label();
            this.textBoxObservacao = new System.Windows.Forms.TextBox();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntrando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntrando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaindo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaindo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEntrando
            // 
            this.labelEntrando.AutoSize = true;
            this.labelEntrando.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelEntrando.Location = new System.Drawing.Point(12, 9);
            this.labelEntrando.Name = "labelEntrando";
            this.labelEntrando.Text = "Devolvidos (vale troca ou produto)";
            // 
            // textBoxEntrando
            // 
            this.textBoxEntrando.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxEntrando.Location = new System.Drawing.Point(12, 32);
            this.textBoxEntrando.Name = "textBoxEntrando";
            this.textBoxEntrando.Size = new System.Drawing.Size(520, 27);
            this.textBoxEntrando.TabIndex = 0;
            this.textBoxEntrando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEntrando_KeyDown);
            // 
            // gridControlEntrando
            // 
            this.gridControlEntrando.Location = new System.Drawing.Point(12, 65);
            this.gridControlEntrando.MainView = this.gridViewEntrando;
            this.gridControlEntrando.Name = "gridControlEntrando";
            this.gridControlEntrando.Size = new System.Drawing.Size(520, 300);
            this.gridControlEntrando.TabIndex = 1;
            this.gridControlEntrando.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntrando});
            // 
            // gridViewEntrando
            // 
            this.gridViewEntrando.GridControl = this.gridControlEntrando;
            this.gridViewEntrando.Name = "gridViewEntrando";
            this.gridViewEntrando.OptionsView.ShowGroupPanel = false;
            this.gridViewEntrando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // labelTotalEntrando
            // 
            this.labelTotalEntrando.AutoSize = true;
            this.labelTotalEntrando.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelTotalEntrando.Location = new System.Drawing.Point(12, 371);
            this.labelTotalEntrando.Name = "labelTotalEntrando";
            // 
            // labelSaindo
            // 
            this.labelSaindo.AutoSize = true;
            this.labelSaindo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelSaindo.Location = new System.Drawing.Point(552, 9);
            this.labelSaindo.Name = "labelSaindo";
            this.labelSaindo.Text = "Levados";
            // 
            // textBoxSaindo
            // 
            this.textBoxSaindo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxSaindo.Location = new System.Drawing.Point(552, 32);
            this.textBoxSaindo.Name = "textBoxSaindo";
            this.textBoxSaindo.Size = new System.Drawing.Size(520, 27);
            this.textBoxSaindo.TabIndex = 2;
            this.textBoxSaindo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSaindo_KeyDown);
            // 
            // gridControlSaindo
            // 
            this.gridControlSaindo.Location = new System.Drawing.Point(552, 65);
            this.gridControlSaindo.MainView = this.gridViewSaindo;
            this.gridControlSaindo.Name = "gridControlSaindo";
            this.gridControlSaindo.Size = new System.Drawing.Size(520, 300);
            this.gridControlSaindo.TabIndex = 3;
            this.gridControlSaindo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSaindo});
            // 
            // gridViewSaindo
            // 
            this.gridViewSaindo.GridControl = this.gridControlSaindo;
            this.gridViewSaindo.Name = "gridViewSaindo";
            this.gridViewSaindo.OptionsView.ShowGroupPanel = false;
            this.gridViewSaindo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // labelTotalSaindo
            // 
            this.labelTotalSaindo.AutoSize = true;
            this.labelTotalSaindo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelTotalSaindo.Location = new System.Drawing.Point(552, 371);
            this.labelTotalSaindo.Name = "labelTotalSaindo";
            // 
            // labelDiferenca
            // 
            this.labelDiferenca.AutoSize = true;
            this.labelDiferenca.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDiferenca.Location = new System.Drawing.Point(12, 404);
            this.labelDiferenca.Name = "labelDiferenca";
            this.labelDiferenca.Text = "Diferença:";
            // 
            // labelTotalDiferenca
            // 
            this.labelTotalDiferenca.AutoSize = true;
            this.labelTotalDiferenca.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelTotalDiferenca.Location = new System.Drawing.Point(100, 400);
            this.labelTotalDiferenca.Name = "labelTotalDiferenca";
            // 
            // textBoxObservacao
            // 
            this.textBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxObservacao.Location = new System.Drawing.Point(12, 440);
            this.textBoxObservacao.Name = "textBoxObservacao";
            this.textBoxObservacao.Size = new System.Drawing.Size(700, 27);
            this.textBoxObservacao.TabIndex = 4;
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.Location = new System.Drawing.Point(832, 436);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Size = new System.Drawing.Size(130, 38);
            this.buttonConfirmar.TabIndex = 5;
            this.buttonConfirmar.Text = "Confirmar (F2)";
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.Location = new System.Drawing.Point(972, 436);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(100, 38);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormTrocaDeMercadoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1084, 486);
            this.Controls.Add(this.labelEntrando);
            this.Controls.Add(this.textBoxEntrando);
            this.Controls.Add(this.gridControlEntrando);
            this.Controls.Add(this.labelTotalEntrando);
            this.Controls.Add(this.labelSaindo);
            this.Controls.Add(this.textBoxSaindo);
            this.Controls.Add(this.gridControlSaindo);
            this.Controls.Add(this.labelTotalSaindo);
            this.Controls.Add(this.labelDiferenca);
            this.Controls.Add(this.labelTotalDiferenca);
            this.Controls.Add(this.textBoxObservacao);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.BtnSair);
            this.KeyPreview = true;
            this.Name = "FormTrocaDeMercadoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Troca de mercadoria";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTrocaDeMercadoria_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntrando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntrando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaindo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaindo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelEntrando;
        private System.Windows.Forms.TextBox textBoxEntrando;
        private DevExpress.XtraGrid.GridControl gridControlEntrando;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntrando;
        private System.Windows.Forms.Label labelTotalEntrando;
        private System.Windows.Forms.Label labelSaindo;
        private System.Windows.Forms.TextBox textBoxSaindo;
        private DevExpress.XtraGrid.GridControl gridControlSaindo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSaindo;
        private System.Windows.Forms.Label labelTotalSaindo;
        private System.Windows.Forms.Label labelDiferenca;
        private System.Windows.Forms.Label labelTotalDiferenca;
        private System.Windows.Forms.TextBox textBoxObservacao;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button BtnSair;
    }
}
