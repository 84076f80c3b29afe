namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CadastroGrupo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroGrupo));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.BtnSalvarGrupo = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxDescontoVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAlterarDescontoVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxDescontoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlterarDescontoVenda.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(566, 222);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxDescontoVenda);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.labelCodigo);
            this.panel2.Controls.Add(this.textBoxCodigo);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSairSubGrupo);
            this.panel2.Controls.Add(this.BtnSalvarGrupo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 216);
            this.panel2.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 195);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new System.Drawing.Point(5, 9);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(58, 20);
            this.labelCodigo.TabIndex = 1;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(9, 32);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(140, 29);
            this.textBoxCodigo.TabIndex = 2;
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(142, 153);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(139, 52);
            this.BtnPesquisar.TabIndex = 7;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de cadastro de Grupo");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(287, 153);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(122, 52);
            this.BtnNovo.TabIndex = 6;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnNovo, "Novo cadastro de Grupo");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new System.Drawing.Point(151, 9);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(74, 20);
            this.LabelDescricao.TabIndex = 3;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(155, 32);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(396, 29);
            this.TxtBoxDescricao.TabIndex = 4;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // BtnSairSubGrupo
            // 
            this.BtnSairSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSairSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSairSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairSubGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSairSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSairSubGrupo.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSairSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(12, 153);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(108, 37);
            this.BtnSairSubGrupo.TabIndex = 8;
            this.BtnSairSubGrupo.Text = "Sair";
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSairSubGrupo, "Sair da tela");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSairSubGrupo.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvarGrupo
            // 
            this.BtnSalvarGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSalvarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarGrupo.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarGrupo.Location = new System.Drawing.Point(415, 153);
            this.BtnSalvarGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarGrupo.Name = "BtnSalvarGrupo";
            this.BtnSalvarGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarGrupo.Size = new System.Drawing.Size(136, 52);
            this.BtnSalvarGrupo.TabIndex = 5;
            this.BtnSalvarGrupo.Text = "Salvar [F5]";
            this.BtnSalvarGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvarGrupo, "Salvar cadastro de Grupo");
            this.BtnSalvarGrupo.UseVisualStyleBackColor = false;
            this.BtnSalvarGrupo.Click += new System.EventHandler(this.BtnSalvarSubGrupo_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // groupBoxDescontoVenda
            // 
            this.groupBoxDescontoVenda.Controls.Add(this.toggleSwitchAlterarDescontoVenda);
            this.groupBoxDescontoVenda.Font = new System.Drawing.Font("Segoe WP", 8.5F);
            this.groupBoxDescontoVenda.Location = new System.Drawing.Point(320, 66);
            this.groupBoxDescontoVenda.Name = "groupBoxDescontoVenda";
            this.groupBoxDescontoVenda.Size = new System.Drawing.Size(231, 77);
            this.groupBoxDescontoVenda.TabIndex = 81;
            this.groupBoxDescontoVenda.TabStop = false;
            this.groupBoxDescontoVenda.Text = "Alterar desconto únitário na Venda";
            // 
            // toggleSwitchAlterarDescontoVenda
            // 
            this.toggleSwitchAlterarDescontoVenda.Location = new System.Drawing.Point(36, 27);
            this.toggleSwitchAlterarDescontoVenda.Name = "toggleSwitchAlterarDescontoVenda";
            this.toggleSwitchAlterarDescontoVenda.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.toggleSwitchAlterarDescontoVenda.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAlterarDescontoVenda.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchAlterarDescontoVenda.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchAlterarDescontoVenda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchAlterarDescontoVenda.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchAlterarDescontoVenda.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchAlterarDescontoVenda.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAlterarDescontoVenda.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAlterarDescontoVenda.Properties.OffText = "Não";
            this.toggleSwitchAlterarDescontoVenda.Properties.OnText = "Sim";
            this.toggleSwitchAlterarDescontoVenda.Size = new System.Drawing.Size(162, 31);
            this.toggleSwitchAlterarDescontoVenda.TabIndex = 0;
            this.toggleSwitchAlterarDescontoVenda.TabStop = false;
            this.toolTip.SetToolTip(this.toggleSwitchAlterarDescontoVenda, "Se ativo, torna-se possível alterar o desconto do produto no ato da venda");
            // 
            // CadastroGrupo
            // 
            this.AccessibleName = "CAD-GRUPO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(566, 222);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroGrupo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Grupo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroGrupo_FormClosing);
            this.Load += new System.EventHandler(this.CadastroGrupo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroGrupo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxDescontoVenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlterarDescontoVenda.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Button BtnSalvarGrupo;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxDescontoVenda;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAlterarDescontoVenda;
    }
}
