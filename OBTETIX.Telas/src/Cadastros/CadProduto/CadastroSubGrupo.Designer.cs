namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CadastroSubGrupo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroSubGrupo));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxProducaoInterna = new System.Windows.Forms.GroupBox();
            this.toggleSwitchProducaoInterna = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.BtnSalvarSubGrupo = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarVendedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxProducaoInterna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchProducaoInterna.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSolicitarVendedor.Properties)).BeginInit();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(567, 206);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBoxProducaoInterna);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxCodigo);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSairSubGrupo);
            this.panel2.Controls.Add(this.BtnSalvarSubGrupo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(561, 200);
            this.panel2.TabIndex = 1;
            // 
            // groupBoxProducaoInterna
            // 
            this.groupBoxProducaoInterna.Controls.Add(this.toggleSwitchProducaoInterna);
            this.groupBoxProducaoInterna.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxProducaoInterna.Location = new System.Drawing.Point(370, 64);
            this.groupBoxProducaoInterna.Name = "groupBoxProducaoInterna";
            this.groupBoxProducaoInterna.Size = new System.Drawing.Size(181, 61);
            this.groupBoxProducaoInterna.TabIndex = 70;
            this.groupBoxProducaoInterna.TabStop = false;
            this.groupBoxProducaoInterna.Text = "Produção Interna";
            // 
            // toggleSwitchProducaoInterna
            // 
            this.toggleSwitchProducaoInterna.Location = new System.Drawing.Point(7, 20);
            this.toggleSwitchProducaoInterna.Name = "toggleSwitchProducaoInterna";
            this.toggleSwitchProducaoInterna.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchProducaoInterna.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchProducaoInterna.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchProducaoInterna.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchProducaoInterna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.toggleSwitchProducaoInterna.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.toggleSwitchProducaoInterna.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchProducaoInterna.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchProducaoInterna.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchProducaoInterna.Properties.OffText = "Não";
            this.toggleSwitchProducaoInterna.Properties.OnText = "Sim";
            this.toggleSwitchProducaoInterna.Size = new System.Drawing.Size(168, 33);
            this.toggleSwitchProducaoInterna.TabIndex = 60;
            this.toggleSwitchProducaoInterna.TabStop = false;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 177);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 21;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(7, 29);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(140, 29);
            this.textBoxCodigo.TabIndex = 1;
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
            this.BtnPesquisar.Location = new System.Drawing.Point(150, 135);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(122, 52);
            this.BtnPesquisar.TabIndex = 6;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar ";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de Subgrupo");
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
            this.BtnNovo.Location = new System.Drawing.Point(278, 135);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(122, 52);
            this.BtnNovo.TabIndex = 5;
            this.BtnNovo.TabStop = false;
            this.BtnNovo.Text = "Novo";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnNovo, "Novo cadastro de Subgrupo");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new System.Drawing.Point(151, 6);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(74, 20);
            this.LabelDescricao.TabIndex = 2;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(153, 29);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(398, 29);
            this.TxtBoxDescricao.TabIndex = 3;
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
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(7, 135);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(107, 37);
            this.BtnSairSubGrupo.TabIndex = 7;
            this.BtnSairSubGrupo.Text = "Sair";
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSairSubGrupo, "Sair da tela");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSairSubGrupo.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvarSubGrupo
            // 
            this.BtnSalvarSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSalvarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarSubGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarSubGrupo.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarSubGrupo.Location = new System.Drawing.Point(406, 135);
            this.BtnSalvarSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarSubGrupo.Name = "BtnSalvarSubGrupo";
            this.BtnSalvarSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarSubGrupo.Size = new System.Drawing.Size(145, 52);
            this.BtnSalvarSubGrupo.TabIndex = 4;
            this.BtnSalvarSubGrupo.Text = "Salvar";
            this.BtnSalvarSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvarSubGrupo, "Salvar cadastro de Subgrupo");
            this.BtnSalvarSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSalvarSubGrupo.Click += new System.EventHandler(this.BtnSalvarSubGrupo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchSolicitarVendedor);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox1.Location = new System.Drawing.Point(7, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 61);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Solicitar vendedor a cada item na venda";
            // 
            // toggleSwitchSolicitarVendedor
            // 
            this.toggleSwitchSolicitarVendedor.Location = new System.Drawing.Point(7, 20);
            this.toggleSwitchSolicitarVendedor.Name = "toggleSwitchSolicitarVendedor";
            this.toggleSwitchSolicitarVendedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchSolicitarVendedor.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSolicitarVendedor.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchSolicitarVendedor.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchSolicitarVendedor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.toggleSwitchSolicitarVendedor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.toggleSwitchSolicitarVendedor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchSolicitarVendedor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchSolicitarVendedor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchSolicitarVendedor.Properties.OffText = "Não";
            this.toggleSwitchSolicitarVendedor.Properties.OnText = "Sim";
            this.toggleSwitchSolicitarVendedor.Size = new System.Drawing.Size(270, 33);
            this.toggleSwitchSolicitarVendedor.TabIndex = 60;
            this.toggleSwitchSolicitarVendedor.TabStop = false;
            // 
            // CadastroSubGrupo
            // 
            this.AccessibleName = "CAD-SUB-GRUPO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(567, 206);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroSubGrupo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Subgrupo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroSubGrupo_FormClosing);
            this.Load += new System.EventHandler(this.CadastroSubGrupo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroSubGrupo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxProducaoInterna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchProducaoInterna.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSolicitarVendedor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Button BtnSalvarSubGrupo;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxProducaoInterna;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchProducaoInterna;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSolicitarVendedor;
    }
}
