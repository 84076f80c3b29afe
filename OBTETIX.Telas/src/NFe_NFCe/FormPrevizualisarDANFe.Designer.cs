namespace OBTETIX.Telas.NFe_NFCe
{
    partial class FormPrevizualisarDANFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrevizualisarDANFe));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelView = new System.Windows.Forms.Panel();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEnviarEmail = new System.Windows.Forms.Button();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panelView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelOpcoes, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 872);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelView
            // 
            this.panelView.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.panelView, 2);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(4, 5);
            this.panelView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(772, 745);
            this.panelView.TabIndex = 0;
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.buttonGerarXML);
            this.panelOpcoes.Controls.Add(this.BtnSair);
            this.panelOpcoes.Controls.Add(this.buttonEnviarEmail);
            this.panelOpcoes.Controls.Add(this.buttonImprimirDANFE);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(4, 760);
            this.panelOpcoes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Padding = new System.Windows.Forms.Padding(15, 8, 15, 8);
            this.panelOpcoes.Size = new System.Drawing.Size(772, 107);
            this.panelOpcoes.TabIndex = 1;
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonGerarXML.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonGerarXML.FlatAppearance.BorderSize = 2;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(237, 8);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(4, 11, 4, 8);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(8);
            this.buttonGerarXML.Size = new System.Drawing.Size(171, 91);
            this.buttonGerarXML.TabIndex = 59;
            this.buttonGerarXML.Text = "Salvar";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSair.FlatAppearance.BorderSize = 2;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(15, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(4, 11, 4, 8);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(15);
            this.BtnSair.Size = new System.Drawing.Size(164, 91);
            this.BtnSair.TabIndex = 58;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEnviarEmail
            // 
            this.buttonEnviarEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEnviarEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEnviarEmail.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEnviarEmail.FlatAppearance.BorderSize = 2;
            this.buttonEnviarEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviarEmail.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnviarEmail.ForeColor = System.Drawing.Color.White;
            this.buttonEnviarEmail.Image = ((System.Drawing.Image)(resources.GetObject("buttonEnviarEmail.Image")));
            this.buttonEnviarEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviarEmail.Location = new System.Drawing.Point(408, 8);
            this.buttonEnviarEmail.Margin = new System.Windows.Forms.Padding(4, 11, 4, 8);
            this.buttonEnviarEmail.Name = "buttonEnviarEmail";
            this.buttonEnviarEmail.Padding = new System.Windows.Forms.Padding(8);
            this.buttonEnviarEmail.Size = new System.Drawing.Size(166, 91);
            this.buttonEnviarEmail.TabIndex = 57;
            this.buttonEnviarEmail.Text = "Email";
            this.buttonEnviarEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviarEmail.UseVisualStyleBackColor = false;
            this.buttonEnviarEmail.Click += new System.EventHandler(this.buttonEnviarEmail_Click);
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImprimirDANFE.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 2;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(574, 8);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(4, 11, 4, 8);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(8);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(183, 91);
            this.buttonImprimirDANFE.TabIndex = 56;
            this.buttonImprimirDANFE.Text = "[F2]\r\nImprimir";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            this.buttonImprimirDANFE.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // FormPrevizualisarDANFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 872);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrevizualisarDANFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pré-Vizualisar NFCe";
            this.Load += new System.EventHandler(this.FormPrevizualisarDANFe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPrevizualisarDANFe_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelOpcoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelView;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.Button buttonEnviarEmail;
        private System.Windows.Forms.Button buttonImprimirDANFE;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonGerarXML;
    }
}
