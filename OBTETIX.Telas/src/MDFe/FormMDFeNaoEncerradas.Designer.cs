namespace OBTETIX.Telas.MDFe
{
    partial class FormMDFeNaoEncerradas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDFeNaoEncerradas));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.gridViewMDFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMDFe = new DevExpress.XtraGrid.GridControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMDFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMDFe)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(393, 7);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(158, 56);
            this.ButtonConfirmar.TabIndex = 0;
            this.ButtonConfirmar.Text = "Confirmar";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabelAdministrarAcessos);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.ButtonConfirmar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 347);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(563, 74);
            this.panel1.TabIndex = 5;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(114, 46);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // gridViewMDFe
            // 
            this.gridViewMDFe.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridViewMDFe.Appearance.Row.Options.UseFont = true;
            this.gridViewMDFe.GridControl = this.gridControlMDFe;
            this.gridViewMDFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMDFe.Name = "gridViewMDFe";
            this.gridViewMDFe.OptionsBehavior.Editable = false;
            this.gridViewMDFe.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewMDFe.OptionsSelection.MultiSelect = true;
            this.gridViewMDFe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMDFe.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlMDFe
            // 
            this.gridControlMDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMDFe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMDFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlMDFe.MainView = this.gridViewMDFe;
            this.gridControlMDFe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMDFe.Name = "gridControlMDFe";
            this.gridControlMDFe.Size = new System.Drawing.Size(563, 347);
            this.gridControlMDFe.TabIndex = 0;
            this.gridControlMDFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMDFe});
            // 
            // FormMDFeNaoEncerradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 421);
            this.Controls.Add(this.gridControlMDFe);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMDFeNaoEncerradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MDFe Não Encerradas";
            this.Load += new System.EventHandler(this.FormMDFeNaoEncerradas_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMDFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMDFe)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMDFe;
        private DevExpress.XtraGrid.GridControl gridControlMDFe;
    }
}
