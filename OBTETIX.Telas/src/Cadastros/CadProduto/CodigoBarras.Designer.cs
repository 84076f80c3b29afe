namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CodigoBarras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodigoBarras));
            this.panel2 = new System.Windows.Forms.Panel();
            this.TxtBoxBarras = new DevExpress.XtraEditors.TextEdit();
            this.LabelCodBarra = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxBarras.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TxtBoxBarras);
            this.panel2.Controls.Add(this.LabelCodBarra);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnSalvar);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(309, 158);
            this.panel2.TabIndex = 0;
            // 
            // TxtBoxBarras
            // 
            this.TxtBoxBarras.CausesValidation = false;
            this.TxtBoxBarras.EditValue = "";
            this.TxtBoxBarras.Location = new System.Drawing.Point(20, 35);
            this.TxtBoxBarras.Name = "TxtBoxBarras";
            this.TxtBoxBarras.Properties.Appearance.BorderColor = System.Drawing.Color.Black;
            this.TxtBoxBarras.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.TxtBoxBarras.Properties.Appearance.Options.UseBorderColor = true;
            this.TxtBoxBarras.Properties.Appearance.Options.UseFont = true;
            this.TxtBoxBarras.Properties.LookAndFeel.SkinName = "Office 2010 Black";
            this.TxtBoxBarras.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TxtBoxBarras.Properties.Mask.EditMask = "[0-9]{13}";
            this.TxtBoxBarras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtBoxBarras.Properties.Mask.SaveLiteral = false;
            this.TxtBoxBarras.Properties.Mask.ShowPlaceHolders = false;
            this.TxtBoxBarras.Size = new System.Drawing.Size(274, 34);
            this.TxtBoxBarras.TabIndex = 1;
            this.TxtBoxBarras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxBarras_KeyDown);
            // 
            // LabelCodBarra
            // 
            this.LabelCodBarra.AutoSize = true;
            this.LabelCodBarra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCodBarra.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelCodBarra.Location = new System.Drawing.Point(17, 15);
            this.LabelCodBarra.Name = "LabelCodBarra";
            this.LabelCodBarra.Size = new System.Drawing.Size(111, 17);
            this.LabelCodBarra.TabIndex = 0;
            this.LabelCodBarra.Text = "Codigo de Barras";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(20, 78);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(89, 52);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(134, 78);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(160, 52);
            this.BtnSalvar.TabIndex = 2;
            this.BtnSalvar.Text = "Adicionar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Adicionar código de barras");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnAdicionarCodigoDeBarras_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(315, 164);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // CodigoBarras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(315, 164);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(331, 203);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(331, 203);
            this.Name = "CodigoBarras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Incluir código de Barras";
            this.Load += new System.EventHandler(this.CodigoBarras_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodigoBarras_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxBarras.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelCodBarra;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.TextEdit TxtBoxBarras;
    }
}
