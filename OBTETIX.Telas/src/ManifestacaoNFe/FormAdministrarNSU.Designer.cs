namespace OBTETIX.Telas.ManifestacaoNFe
{
    partial class FormAdministrarNSU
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdministrarNSU));
            this.panelSuperior = new System.Windows.Forms.Panel();
            this.labelInfoCab = new System.Windows.Forms.Label();
            this.buttonSair = new System.Windows.Forms.Button();
            this.gridControlNSUs = new DevExpress.XtraGrid.GridControl();
            this.gridViewNSUs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxGridNSU = new System.Windows.Forms.GroupBox();
            this.labelNenhumNSU = new System.Windows.Forms.Label();
            this.panelInferior = new System.Windows.Forms.Panel();
            this.buttonLimparNSUs = new System.Windows.Forms.Button();
            this.buttonAdicionarNSU = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNSUs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNSUs)).BeginInit();
            this.groupBoxGridNSU.SuspendLayout();
            this.panelInferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSuperior
            // 
            this.panelSuperior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelSuperior.Controls.Add(this.labelInfoCab);
            this.panelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSuperior.Location = new System.Drawing.Point(0, 0);
            this.panelSuperior.Name = "panelSuperior";
            this.panelSuperior.Size = new System.Drawing.Size(730, 56);
            this.panelSuperior.TabIndex = 0;
            // 
            // labelInfoCab
            // 
            this.labelInfoCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoCab.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfoCab.ForeColor = System.Drawing.Color.White;
            this.labelInfoCab.Location = new System.Drawing.Point(0, 0);
            this.labelInfoCab.Name = "labelInfoCab";
            this.labelInfoCab.Size = new System.Drawing.Size(730, 56);
            this.labelInfoCab.TabIndex = 1;
            this.labelInfoCab.Text = "As informações abaixo são referentes à empresa: EMPRESA EXEMPLO LTDA";
            this.labelInfoCab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 10);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(108, 51);
            this.buttonSair.TabIndex = 4;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // gridControlNSUs
            // 
            this.gridControlNSUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNSUs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlNSUs.Location = new System.Drawing.Point(3, 18);
            this.gridControlNSUs.MainView = this.gridViewNSUs;
            this.gridControlNSUs.Name = "gridControlNSUs";
            this.gridControlNSUs.Size = new System.Drawing.Size(724, 238);
            this.gridControlNSUs.TabIndex = 5;
            this.gridControlNSUs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNSUs});
            // 
            // gridViewNSUs
            // 
            this.gridViewNSUs.ActiveFilterEnabled = false;
            this.gridViewNSUs.DetailHeight = 404;
            this.gridViewNSUs.GridControl = this.gridControlNSUs;
            this.gridViewNSUs.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNSUs.Name = "gridViewNSUs";
            this.gridViewNSUs.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNSUs.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNSUs.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNSUs.OptionsView.ShowGroupPanel = false;
            // 
            // groupBoxGridNSU
            // 
            this.groupBoxGridNSU.Controls.Add(this.labelNenhumNSU);
            this.groupBoxGridNSU.Controls.Add(this.gridControlNSUs);
            this.groupBoxGridNSU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGridNSU.Location = new System.Drawing.Point(0, 56);
            this.groupBoxGridNSU.Name = "groupBoxGridNSU";
            this.groupBoxGridNSU.Size = new System.Drawing.Size(730, 259);
            this.groupBoxGridNSU.TabIndex = 6;
            this.groupBoxGridNSU.TabStop = false;
            this.groupBoxGridNSU.Text = "NSUs";
            // 
            // labelNenhumNSU
            // 
            this.labelNenhumNSU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumNSU.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumNSU.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumNSU.Location = new System.Drawing.Point(3, 18);
            this.labelNenhumNSU.Name = "labelNenhumNSU";
            this.labelNenhumNSU.Size = new System.Drawing.Size(724, 238);
            this.labelNenhumNSU.TabIndex = 6;
            this.labelNenhumNSU.Text = "Nenhum NSU consultado";
            this.labelNenhumNSU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInferior
            // 
            this.panelInferior.Controls.Add(this.buttonLimparNSUs);
            this.panelInferior.Controls.Add(this.buttonAdicionarNSU);
            this.panelInferior.Controls.Add(this.buttonSair);
            this.panelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInferior.Location = new System.Drawing.Point(0, 315);
            this.panelInferior.Name = "panelInferior";
            this.panelInferior.Size = new System.Drawing.Size(730, 70);
            this.panelInferior.TabIndex = 7;
            // 
            // buttonLimparNSUs
            // 
            this.buttonLimparNSUs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLimparNSUs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonLimparNSUs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonLimparNSUs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLimparNSUs.FlatAppearance.BorderSize = 0;
            this.buttonLimparNSUs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLimparNSUs.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonLimparNSUs.ForeColor = System.Drawing.Color.White;
            this.buttonLimparNSUs.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonLimparNSUs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLimparNSUs.Location = new System.Drawing.Point(352, 10);
            this.buttonLimparNSUs.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonLimparNSUs.Name = "buttonLimparNSUs";
            this.buttonLimparNSUs.Padding = new System.Windows.Forms.Padding(10);
            this.buttonLimparNSUs.Size = new System.Drawing.Size(180, 51);
            this.buttonLimparNSUs.TabIndex = 9;
            this.buttonLimparNSUs.Text = "Limpar NSUs";
            this.buttonLimparNSUs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonLimparNSUs, "Limpar todos os NSUs consultados");
            this.buttonLimparNSUs.UseVisualStyleBackColor = false;
            this.buttonLimparNSUs.Click += new System.EventHandler(this.buttonLimparNSUs_Click);
            // 
            // buttonAdicionarNSU
            // 
            this.buttonAdicionarNSU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdicionarNSU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAdicionarNSU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionarNSU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdicionarNSU.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarNSU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarNSU.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAdicionarNSU.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarNSU.Image = global::OBTETIX.Telas.Properties.Resources.Add16;
            this.buttonAdicionarNSU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdicionarNSU.Location = new System.Drawing.Point(538, 10);
            this.buttonAdicionarNSU.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionarNSU.Name = "buttonAdicionarNSU";
            this.buttonAdicionarNSU.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAdicionarNSU.Size = new System.Drawing.Size(180, 51);
            this.buttonAdicionarNSU.TabIndex = 8;
            this.buttonAdicionarNSU.Text = "Adicionar NSU";
            this.buttonAdicionarNSU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAdicionarNSU.UseVisualStyleBackColor = false;
            this.buttonAdicionarNSU.Click += new System.EventHandler(this.buttonAdicionarNSU_Click);
            // 
            // FormAdministrarNSU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 385);
            this.Controls.Add(this.groupBoxGridNSU);
            this.Controls.Add(this.panelInferior);
            this.Controls.Add(this.panelSuperior);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdministrarNSU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administrar NSU";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdministrarNSU_KeyDown);
            this.panelSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNSUs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNSUs)).EndInit();
            this.groupBoxGridNSU.ResumeLayout(false);
            this.panelInferior.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelSuperior;
        private System.Windows.Forms.Label labelInfoCab;
        private System.Windows.Forms.Button buttonSair;
        private DevExpress.XtraGrid.GridControl gridControlNSUs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNSUs;
        private System.Windows.Forms.GroupBox groupBoxGridNSU;
        private System.Windows.Forms.Panel panelInferior;
        private System.Windows.Forms.Button buttonAdicionarNSU;
        private System.Windows.Forms.Button buttonLimparNSUs;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label labelNenhumNSU;
    }
}
