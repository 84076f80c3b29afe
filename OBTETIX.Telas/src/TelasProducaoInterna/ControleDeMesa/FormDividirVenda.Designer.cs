namespace OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa
{
    partial class FormDividirVenda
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDividirVenda));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelDivisao = new System.Windows.Forms.Panel();
            this.textBoxQtdPessoas = new System.Windows.Forms.TextBox();
            this.labelDivisoes = new System.Windows.Forms.Label();
            this.buttonMais = new System.Windows.Forms.Button();
            this.buttonMenos = new System.Windows.Forms.Button();
            this.labelQtdPessoas = new System.Windows.Forms.Label();
            this.panelDivisoes = new System.Windows.Forms.Panel();
            this.tileControlDivisoes = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDivisao.SuspendLayout();
            this.panelDivisoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelBotoes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelDivisao, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(630, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.label1);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 373);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(624, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(147, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(466, 28);
            this.label1.TabIndex = 18;
            this.label1.Text = "Clique duas vezes sobre a divisão para selecionar";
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
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(107, 52);
            this.BtnSair.TabIndex = 17;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelDivisao
            // 
            this.panelDivisao.Controls.Add(this.textBoxQtdPessoas);
            this.panelDivisao.Controls.Add(this.labelDivisoes);
            this.panelDivisao.Controls.Add(this.buttonMais);
            this.panelDivisao.Controls.Add(this.buttonMenos);
            this.panelDivisao.Controls.Add(this.labelQtdPessoas);
            this.panelDivisao.Controls.Add(this.panelDivisoes);
            this.panelDivisao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDivisao.Location = new System.Drawing.Point(3, 3);
            this.panelDivisao.Name = "panelDivisao";
            this.panelDivisao.Size = new System.Drawing.Size(624, 364);
            this.panelDivisao.TabIndex = 0;
            // 
            // textBoxQtdPessoas
            // 
            this.textBoxQtdPessoas.Enabled = false;
            this.textBoxQtdPessoas.Font = new System.Drawing.Font("Segoe WP", 30F);
            this.textBoxQtdPessoas.Location = new System.Drawing.Point(208, 49);
            this.textBoxQtdPessoas.Name = "textBoxQtdPessoas";
            this.textBoxQtdPessoas.Size = new System.Drawing.Size(183, 61);
            this.textBoxQtdPessoas.TabIndex = 7;
            this.textBoxQtdPessoas.Text = "2";
            this.textBoxQtdPessoas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDivisoes
            // 
            this.labelDivisoes.AutoSize = true;
            this.labelDivisoes.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.labelDivisoes.Location = new System.Drawing.Point(3, 121);
            this.labelDivisoes.Name = "labelDivisoes";
            this.labelDivisoes.Size = new System.Drawing.Size(71, 22);
            this.labelDivisoes.TabIndex = 6;
            this.labelDivisoes.Text = "Divisões";
            // 
            // buttonMais
            // 
            this.buttonMais.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.ButtonMais;
            this.buttonMais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMais.FlatAppearance.BorderSize = 0;
            this.buttonMais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMais.Font = new System.Drawing.Font("Segoe WP", 50F);
            this.buttonMais.Location = new System.Drawing.Point(393, 50);
            this.buttonMais.Name = "buttonMais";
            this.buttonMais.Size = new System.Drawing.Size(63, 57);
            this.buttonMais.TabIndex = 5;
            this.buttonMais.UseVisualStyleBackColor = true;
            this.buttonMais.Click += new System.EventHandler(this.buttonMais_Click);
            // 
            // buttonMenos
            // 
            this.buttonMenos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.ButtonMenos;
            this.buttonMenos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMenos.FlatAppearance.BorderSize = 0;
            this.buttonMenos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMenos.Font = new System.Drawing.Font("Segoe WP", 50F);
            this.buttonMenos.Location = new System.Drawing.Point(135, 50);
            this.buttonMenos.Name = "buttonMenos";
            this.buttonMenos.Size = new System.Drawing.Size(63, 57);
            this.buttonMenos.TabIndex = 4;
            this.buttonMenos.UseVisualStyleBackColor = true;
            this.buttonMenos.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // labelQtdPessoas
            // 
            this.labelQtdPessoas.AutoSize = true;
            this.labelQtdPessoas.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.labelQtdPessoas.Location = new System.Drawing.Point(200, 23);
            this.labelQtdPessoas.Name = "labelQtdPessoas";
            this.labelQtdPessoas.Size = new System.Drawing.Size(188, 22);
            this.labelQtdPessoas.TabIndex = 2;
            this.labelQtdPessoas.Text = "Quantidade de Pessoas";
            // 
            // panelDivisoes
            // 
            this.panelDivisoes.Controls.Add(this.tileControlDivisoes);
            this.panelDivisoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDivisoes.Location = new System.Drawing.Point(0, 147);
            this.panelDivisoes.Name = "panelDivisoes";
            this.panelDivisoes.Size = new System.Drawing.Size(624, 217);
            this.panelDivisoes.TabIndex = 1;
            // 
            // tileControlDivisoes
            // 
            this.tileControlDivisoes.AllowDrag = false;
            this.tileControlDivisoes.AllowDragTilesBetweenGroups = false;
            this.tileControlDivisoes.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlDivisoes.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.tileControlDivisoes.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlDivisoes.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.tileControlDivisoes.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlDivisoes.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlDivisoes.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlDivisoes.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlDivisoes.ColumnCount = 4;
            this.tileControlDivisoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlDivisoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlDivisoes.Groups.Add(this.tileGroup);
            this.tileControlDivisoes.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlDivisoes.ItemSize = 80;
            this.tileControlDivisoes.Location = new System.Drawing.Point(0, 0);
            this.tileControlDivisoes.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlDivisoes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlDivisoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlDivisoes.Margin = new System.Windows.Forms.Padding(10);
            this.tileControlDivisoes.MaxId = 74;
            this.tileControlDivisoes.Name = "tileControlDivisoes";
            this.tileControlDivisoes.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlDivisoes.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlDivisoes.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlDivisoes.Size = new System.Drawing.Size(624, 217);
            this.tileControlDivisoes.TabIndex = 3;
            this.tileControlDivisoes.Text = "tileControl1";
            this.tileControlDivisoes.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup
            // 
            this.tileGroup.Name = "tileGroup";
            // 
            // FormDividirVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDividirVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dividir Pagamento";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDivisao.ResumeLayout(false);
            this.panelDivisao.PerformLayout();
            this.panelDivisoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelDivisao;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelDivisoes;
        private System.Windows.Forms.Label labelQtdPessoas;
        private System.Windows.Forms.Button buttonMenos;
        private System.Windows.Forms.Button buttonMais;
        private DevExpress.XtraEditors.TileControl tileControlDivisoes;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private System.Windows.Forms.Label labelDivisoes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxQtdPessoas;
    }
}
