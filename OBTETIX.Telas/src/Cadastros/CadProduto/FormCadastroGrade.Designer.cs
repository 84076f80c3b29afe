namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormCadastroGrade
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroGrade));
            this.tableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelGridGrade = new System.Windows.Forms.Panel();
            this.gridControlGrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelNenhumaInformacao = new System.Windows.Forms.Label();
            this.PanelFormularioGrade = new System.Windows.Forms.Panel();
            this.buttonAdicionarGrade = new System.Windows.Forms.Button();
            this.ButtonAddEditarGrade = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTipoGrade = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.PanelInfoProd = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDescricaoProduto = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LabelEstoqueTotal = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPrincipal.SuspendLayout();
            this.PanelGridGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).BeginInit();
            this.PanelFormularioGrade.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelInfoProd.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPrincipal
            // 
            this.tableLayoutPrincipal.ColumnCount = 2;
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipal.Controls.Add(this.PanelGridGrade, 0, 2);
            this.tableLayoutPrincipal.Controls.Add(this.PanelFormularioGrade, 0, 1);
            this.tableLayoutPrincipal.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPrincipal.Controls.Add(this.PanelInfoProd, 0, 0);
            this.tableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPrincipal.Name = "tableLayoutPrincipal";
            this.tableLayoutPrincipal.RowCount = 4;
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPrincipal.Size = new System.Drawing.Size(884, 561);
            this.tableLayoutPrincipal.TabIndex = 0;
            // 
            // PanelGridGrade
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelGridGrade, 2);
            this.PanelGridGrade.Controls.Add(this.gridControlGrade);
            this.PanelGridGrade.Controls.Add(this.LabelNenhumaInformacao);
            this.PanelGridGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGridGrade.Location = new System.Drawing.Point(3, 188);
            this.PanelGridGrade.Name = "PanelGridGrade";
            this.PanelGridGrade.Size = new System.Drawing.Size(878, 285);
            this.PanelGridGrade.TabIndex = 1;
            // 
            // gridControlGrade
            // 
            this.gridControlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrade.Location = new System.Drawing.Point(0, 0);
            this.gridControlGrade.MainView = this.gridViewGrade;
            this.gridControlGrade.Name = "gridControlGrade";
            this.gridControlGrade.Size = new System.Drawing.Size(878, 285);
            this.gridControlGrade.TabIndex = 1;
            this.gridControlGrade.TabStop = false;
            this.toolTip1.SetToolTip(this.gridControlGrade, "Clique duas vezes para editar a grade.");
            this.gridControlGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrade});
            this.gridControlGrade.Visible = false;
            // 
            // gridViewGrade
            // 
            this.gridViewGrade.GridControl = this.gridControlGrade;
            this.gridViewGrade.Name = "gridViewGrade";
            this.gridViewGrade.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGrade.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrade.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGrade.OptionsView.ShowGroupPanel = false;
            this.gridViewGrade.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewGrade_ValidatingEditor);
            // 
            // LabelNenhumaInformacao
            // 
            this.LabelNenhumaInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNenhumaInformacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNenhumaInformacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.LabelNenhumaInformacao.Location = new System.Drawing.Point(0, 0);
            this.LabelNenhumaInformacao.Name = "LabelNenhumaInformacao";
            this.LabelNenhumaInformacao.Size = new System.Drawing.Size(878, 285);
            this.LabelNenhumaInformacao.TabIndex = 0;
            this.LabelNenhumaInformacao.Text = "Nenhuma informação nesta grade";
            this.LabelNenhumaInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNenhumaInformacao.Visible = false;
            // 
            // PanelFormularioGrade
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelFormularioGrade, 2);
            this.PanelFormularioGrade.Controls.Add(this.buttonAdicionarGrade);
            this.PanelFormularioGrade.Controls.Add(this.ButtonAddEditarGrade);
            this.PanelFormularioGrade.Controls.Add(this.label3);
            this.PanelFormularioGrade.Controls.Add(this.textBoxTipoGrade);
            this.PanelFormularioGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFormularioGrade.Location = new System.Drawing.Point(3, 109);
            this.PanelFormularioGrade.Name = "PanelFormularioGrade";
            this.PanelFormularioGrade.Size = new System.Drawing.Size(878, 73);
            this.PanelFormularioGrade.TabIndex = 2;
            // 
            // buttonAdicionarGrade
            // 
            this.buttonAdicionarGrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonAdicionarGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionarGrade.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAdicionarGrade.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAdicionarGrade.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarGrade.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAdicionarGrade.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarGrade.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAdicionarGrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdicionarGrade.Location = new System.Drawing.Point(704, 13);
            this.buttonAdicionarGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionarGrade.Name = "buttonAdicionarGrade";
            this.buttonAdicionarGrade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAdicionarGrade.Size = new System.Drawing.Size(165, 48);
            this.buttonAdicionarGrade.TabIndex = 3;
            this.buttonAdicionarGrade.Text = "Adicionar";
            this.buttonAdicionarGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAdicionarGrade, "Confirmar");
            this.buttonAdicionarGrade.UseVisualStyleBackColor = false;
            this.buttonAdicionarGrade.Click += new System.EventHandler(this.buttonAdicionarGrade_Click);
            // 
            // ButtonAddEditarGrade
            // 
            this.ButtonAddEditarGrade.BackColor = System.Drawing.Color.White;
            this.ButtonAddEditarGrade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            this.ButtonAddEditarGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonAddEditarGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAddEditarGrade.FlatAppearance.BorderSize = 0;
            this.ButtonAddEditarGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddEditarGrade.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonAddEditarGrade.ForeColor = System.Drawing.Color.White;
            this.ButtonAddEditarGrade.Location = new System.Drawing.Point(646, 33);
            this.ButtonAddEditarGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddEditarGrade.Name = "ButtonAddEditarGrade";
            this.ButtonAddEditarGrade.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonAddEditarGrade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonAddEditarGrade.Size = new System.Drawing.Size(25, 27);
            this.ButtonAddEditarGrade.TabIndex = 2;
            this.ButtonAddEditarGrade.TabStop = false;
            this.ButtonAddEditarGrade.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonAddEditarGrade, "Editar Tipo de Grade do Produto");
            this.ButtonAddEditarGrade.UseVisualStyleBackColor = false;
            this.ButtonAddEditarGrade.Click += new System.EventHandler(this.ButtonAddEditarGrade_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.Location = new System.Drawing.Point(4, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo de Grade";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTipoGrade
            // 
            this.textBoxTipoGrade.Enabled = false;
            this.textBoxTipoGrade.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxTipoGrade.Location = new System.Drawing.Point(7, 32);
            this.textBoxTipoGrade.Name = "textBoxTipoGrade";
            this.textBoxTipoGrade.Size = new System.Drawing.Size(665, 29);
            this.textBoxTipoGrade.TabIndex = 1;
            // 
            // panel1
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.LabelAdministrarAcessos);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.buttonSalvar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 79);
            this.panel1.TabIndex = 2;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 60);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 6);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 52);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "ESC");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSalvar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(704, 7);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(165, 62);
            this.buttonSalvar.TabIndex = 0;
            this.buttonSalvar.Text = "Confirmar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSalvar, "Confirmar");
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.ButtolSalvarGrade_Click);
            // 
            // PanelInfoProd
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelInfoProd, 2);
            this.PanelInfoProd.Controls.Add(this.groupBox1);
            this.PanelInfoProd.Controls.Add(this.groupBox3);
            this.PanelInfoProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoProd.Location = new System.Drawing.Point(3, 3);
            this.PanelInfoProd.Name = "PanelInfoProd";
            this.PanelInfoProd.Size = new System.Drawing.Size(878, 100);
            this.PanelInfoProd.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDescricaoProduto);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(9, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(685, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Produto";
            // 
            // labelDescricaoProduto
            // 
            this.labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDescricaoProduto.Location = new System.Drawing.Point(3, 20);
            this.labelDescricaoProduto.Name = "labelDescricaoProduto";
            this.labelDescricaoProduto.Size = new System.Drawing.Size(679, 30);
            this.labelDescricaoProduto.TabIndex = 0;
            this.labelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LabelEstoqueTotal);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox3.Location = new System.Drawing.Point(700, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(168, 53);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Estoque Total";
            // 
            // LabelEstoqueTotal
            // 
            this.LabelEstoqueTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEstoqueTotal.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelEstoqueTotal.Location = new System.Drawing.Point(3, 20);
            this.LabelEstoqueTotal.Name = "LabelEstoqueTotal";
            this.LabelEstoqueTotal.Size = new System.Drawing.Size(162, 30);
            this.LabelEstoqueTotal.TabIndex = 0;
            this.LabelEstoqueTotal.Text = "0";
            this.LabelEstoqueTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCadastroGrade
            // 
            this.AccessibleName = "CAD-PROD-GRADE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tableLayoutPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroGrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Grade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroGrade_FormClosing);
            this.Load += new System.EventHandler(this.CadastroGrade_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroGrade_KeyDown);
            this.tableLayoutPrincipal.ResumeLayout(false);
            this.PanelGridGrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).EndInit();
            this.PanelFormularioGrade.ResumeLayout(false);
            this.PanelFormularioGrade.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelInfoProd.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPrincipal;
        private System.Windows.Forms.Panel PanelGridGrade;
        private System.Windows.Forms.Panel PanelFormularioGrade;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDescricaoProduto;
        private System.Windows.Forms.Label LabelNenhumaInformacao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTipoGrade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraGrid.GridControl gridControlGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrade;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label LabelEstoqueTotal;
        private System.Windows.Forms.Panel PanelInfoProd;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonAddEditarGrade;
        private System.Windows.Forms.Button buttonAdicionarGrade;
    }
}
