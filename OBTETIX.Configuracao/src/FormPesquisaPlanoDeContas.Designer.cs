namespace OBTETIX.Configuracao
{
    partial class FormPesquisaPlanoDeContas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisaPlanoDeContas));
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.treeListPlanoDeContas = new DevExpress.XtraTreeList.TreeList();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.BtnPesquisar);
            this.panel4.Controls.Add(this.TxtBoxDescricao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(525, 95);
            this.panel4.TabIndex = 0;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(5, 68);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(192, 24);
            this.labelNadaEncontrado.TabIndex = 6;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(6, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 19);
            this.label14.TabIndex = 2;
            this.label14.Text = "Pesquisar";
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Configuracao.Properties.Resources.IconOk3;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(399, 24);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Size = new System.Drawing.Size(112, 38);
            this.BtnPesquisar.TabIndex = 1;
            this.BtnPesquisar.Text = "Selecionar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Selecionar produto.");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(10, 23);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(383, 38);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.treeListPlanoDeContas, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(529, 453);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // treeListPlanoDeContas
            // 
            this.treeListPlanoDeContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListPlanoDeContas.Location = new System.Drawing.Point(3, 102);
            this.treeListPlanoDeContas.Name = "treeListPlanoDeContas";
            this.treeListPlanoDeContas.OptionsBehavior.Editable = false;
            this.treeListPlanoDeContas.OptionsFind.FindNullPrompt = "";
            this.treeListPlanoDeContas.OptionsView.ShowButtons = false;
            this.treeListPlanoDeContas.Size = new System.Drawing.Size(523, 348);
            this.treeListPlanoDeContas.TabIndex = 4;
            // 
            // FormPesquisaPlanoDeContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 453);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisaPlanoDeContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa Plano de Contas";
            this.Load += new System.EventHandler(this.FormPesquisaPlanoDeContas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisaPlanoDeContas_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private DevExpress.XtraTreeList.TreeList treeListPlanoDeContas;
    }
}
