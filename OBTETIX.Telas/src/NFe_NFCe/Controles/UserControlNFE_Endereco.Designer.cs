namespace OBTETIX.Telas.NFe_NFCe.Controles
{
    partial class UserControlNFE_Endereco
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
            this.textBoxRazaoSocialDestinatario = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialDestinatario = new System.Windows.Forms.Label();
            this.textBoxCPFCNPJDestinatario = new System.Windows.Forms.TextBox();
            this.labelCNPJCPFDestinatario = new System.Windows.Forms.Label();
            this.textBoxIERGDestinatario = new System.Windows.Forms.TextBox();
            this.labelIERGDestinatario = new System.Windows.Forms.Label();
            this.textBoxLogradouroDestinatario = new System.Windows.Forms.TextBox();
            this.labelLogradouroDestinatario = new System.Windows.Forms.Label();
            this.textBoxMunicipioDestinatario = new System.Windows.Forms.TextBox();
            this.LabelMunicipioDestinatario = new System.Windows.Forms.Label();
            this.labelCEPDestinatario = new System.Windows.Forms.Label();
            this.textBoxUFDestinatario = new System.Windows.Forms.TextBox();
            this.LabelUFDestinatario = new System.Windows.Forms.Label();
            this.textBoxTelefoneDestinatario = new System.Windows.Forms.TextBox();
            this.labelTelefoneDestinatario = new System.Windows.Forms.Label();
            this.textBoxBairroDestinatario = new System.Windows.Forms.TextBox();
            this.LabelBairroDestinatario = new System.Windows.Forms.Label();
            this.labelSelecionarDestinatario = new System.Windows.Forms.Label();
            this.labelCadastrarDestinatario = new System.Windows.Forms.Label();
            this.ButtonPesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxCEPDestinatario = new System.Windows.Forms.MaskedTextBox();
            this.textBoxDestinatarioNumero = new System.Windows.Forms.TextBox();
            this.labelNumero = new System.Windows.Forms.Label();
            this.checkBoxIsentoIE = new System.Windows.Forms.CheckBox();
            this.panelInfoDestinatario = new System.Windows.Forms.Panel();
            this.panelInfoDestinatario.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxRazaoSocialDestinatario
            // 
            this.textBoxRazaoSocialDestinatario.Enabled = false;
            this.textBoxRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxRazaoSocialDestinatario.Location = new System.Drawing.Point(12, 30);
            this.textBoxRazaoSocialDestinatario.Name = "textBoxRazaoSocialDestinatario";
            this.textBoxRazaoSocialDestinatario.Size = new System.Drawing.Size(833, 23);
            this.textBoxRazaoSocialDestinatario.TabIndex = 8;
            // 
            // labelRazaoSocialDestinatario
            // 
            this.labelRazaoSocialDestinatario.AutoSize = true;
            this.labelRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRazaoSocialDestinatario.Location = new System.Drawing.Point(9, 12);
            this.labelRazaoSocialDestinatario.Name = "labelRazaoSocialDestinatario";
            this.labelRazaoSocialDestinatario.Size = new System.Drawing.Size(73, 16);
            this.labelRazaoSocialDestinatario.TabIndex = 9;
            this.labelRazaoSocialDestinatario.Text = "Razão Social";
            // 
            // textBoxCPFCNPJDestinatario
            // 
            this.textBoxCPFCNPJDestinatario.Enabled = false;
            this.textBoxCPFCNPJDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxCPFCNPJDestinatario.Location = new System.Drawing.Point(12, 71);
            this.textBoxCPFCNPJDestinatario.Name = "textBoxCPFCNPJDestinatario";
            this.textBoxCPFCNPJDestinatario.Size = new System.Drawing.Size(202, 23);
            this.textBoxCPFCNPJDestinatario.TabIndex = 10;
            // 
            // labelCNPJCPFDestinatario
            // 
            this.labelCNPJCPFDestinatario.AutoSize = true;
            this.labelCNPJCPFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCNPJCPFDestinatario.Location = new System.Drawing.Point(9, 54);
            this.labelCNPJCPFDestinatario.Name = "labelCNPJCPFDestinatario";
            this.labelCNPJCPFDestinatario.Size = new System.Drawing.Size(66, 16);
            this.labelCNPJCPFDestinatario.TabIndex = 11;
            this.labelCNPJCPFDestinatario.Text = "CNPJ / CPF";
            // 
            // textBoxIERGDestinatario
            // 
            this.textBoxIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxIERGDestinatario.Location = new System.Drawing.Point(221, 71);
            this.textBoxIERGDestinatario.Name = "textBoxIERGDestinatario";
            this.textBoxIERGDestinatario.Size = new System.Drawing.Size(165, 23);
            this.textBoxIERGDestinatario.TabIndex = 12;
            // 
            // labelIERGDestinatario
            // 
            this.labelIERGDestinatario.AutoSize = true;
            this.labelIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIERGDestinatario.Location = new System.Drawing.Point(217, 54);
            this.labelIERGDestinatario.Name = "labelIERGDestinatario";
            this.labelIERGDestinatario.Size = new System.Drawing.Size(43, 16);
            this.labelIERGDestinatario.TabIndex = 13;
            this.labelIERGDestinatario.Text = "IE / RG";
            // 
            // textBoxLogradouroDestinatario
            // 
            this.textBoxLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxLogradouroDestinatario.Location = new System.Drawing.Point(391, 71);
            this.textBoxLogradouroDestinatario.Name = "textBoxLogradouroDestinatario";
            this.textBoxLogradouroDestinatario.Size = new System.Drawing.Size(399, 23);
            this.textBoxLogradouroDestinatario.TabIndex = 16;
            // 
            // labelLogradouroDestinatario
            // 
            this.labelLogradouroDestinatario.AutoSize = true;
            this.labelLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelLogradouroDestinatario.Location = new System.Drawing.Point(389, 53);
            this.labelLogradouroDestinatario.Name = "labelLogradouroDestinatario";
            this.labelLogradouroDestinatario.Size = new System.Drawing.Size(70, 16);
            this.labelLogradouroDestinatario.TabIndex = 17;
            this.labelLogradouroDestinatario.Text = "Logradouro";
            // 
            // textBoxMunicipioDestinatario
            // 
            this.textBoxMunicipioDestinatario.Enabled = false;
            this.textBoxMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxMunicipioDestinatario.Location = new System.Drawing.Point(12, 113);
            this.textBoxMunicipioDestinatario.Name = "textBoxMunicipioDestinatario";
            this.textBoxMunicipioDestinatario.Size = new System.Drawing.Size(202, 23);
            this.textBoxMunicipioDestinatario.TabIndex = 20;
            // 
            // LabelMunicipioDestinatario
            // 
            this.LabelMunicipioDestinatario.AutoSize = true;
            this.LabelMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelMunicipioDestinatario.Location = new System.Drawing.Point(9, 97);
            this.LabelMunicipioDestinatario.Name = "LabelMunicipioDestinatario";
            this.LabelMunicipioDestinatario.Size = new System.Drawing.Size(62, 16);
            this.LabelMunicipioDestinatario.TabIndex = 19;
            this.LabelMunicipioDestinatario.Text = "Município";
            // 
            // labelCEPDestinatario
            // 
            this.labelCEPDestinatario.AutoSize = true;
            this.labelCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCEPDestinatario.Location = new System.Drawing.Point(273, 97);
            this.labelCEPDestinatario.Name = "labelCEPDestinatario";
            this.labelCEPDestinatario.Size = new System.Drawing.Size(28, 16);
            this.labelCEPDestinatario.TabIndex = 21;
            this.labelCEPDestinatario.Text = "CEP";
            // 
            // textBoxUFDestinatario
            // 
            this.textBoxUFDestinatario.Enabled = false;
            this.textBoxUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxUFDestinatario.Location = new System.Drawing.Point(221, 113);
            this.textBoxUFDestinatario.Name = "textBoxUFDestinatario";
            this.textBoxUFDestinatario.Size = new System.Drawing.Size(49, 23);
            this.textBoxUFDestinatario.TabIndex = 22;
            // 
            // LabelUFDestinatario
            // 
            this.LabelUFDestinatario.AutoSize = true;
            this.LabelUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelUFDestinatario.Location = new System.Drawing.Point(218, 97);
            this.LabelUFDestinatario.Name = "LabelUFDestinatario";
            this.LabelUFDestinatario.Size = new System.Drawing.Size(22, 16);
            this.LabelUFDestinatario.TabIndex = 23;
            this.LabelUFDestinatario.Text = "UF";
            // 
            // textBoxTelefoneDestinatario
            // 
            this.textBoxTelefoneDestinatario.Enabled = false;
            this.textBoxTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxTelefoneDestinatario.Location = new System.Drawing.Point(648, 113);
            this.textBoxTelefoneDestinatario.Name = "textBoxTelefoneDestinatario";
            this.textBoxTelefoneDestinatario.Size = new System.Drawing.Size(197, 23);
            this.textBoxTelefoneDestinatario.TabIndex = 28;
            // 
            // labelTelefoneDestinatario
            // 
            this.labelTelefoneDestinatario.AutoSize = true;
            this.labelTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTelefoneDestinatario.Location = new System.Drawing.Point(645, 97);
            this.labelTelefoneDestinatario.Name = "labelTelefoneDestinatario";
            this.labelTelefoneDestinatario.Size = new System.Drawing.Size(53, 16);
            this.labelTelefoneDestinatario.TabIndex = 25;
            this.labelTelefoneDestinatario.Text = "Telefone";
            // 
            // textBoxBairroDestinatario
            // 
            this.textBoxBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxBairroDestinatario.Location = new System.Drawing.Point(413, 113);
            this.textBoxBairroDestinatario.Name = "textBoxBairroDestinatario";
            this.textBoxBairroDestinatario.Size = new System.Drawing.Size(226, 23);
            this.textBoxBairroDestinatario.TabIndex = 26;
            // 
            // LabelBairroDestinatario
            // 
            this.LabelBairroDestinatario.AutoSize = true;
            this.LabelBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelBairroDestinatario.Location = new System.Drawing.Point(409, 97);
            this.LabelBairroDestinatario.Name = "LabelBairroDestinatario";
            this.LabelBairroDestinatario.Size = new System.Drawing.Size(39, 16);
            this.LabelBairroDestinatario.TabIndex = 27;
            this.LabelBairroDestinatario.Text = "Bairro";
            // 
            // labelSelecionarDestinatario
            // 
            this.labelSelecionarDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarDestinatario.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSelecionarDestinatario.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelSelecionarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarDestinatario.Location = new System.Drawing.Point(670, 142);
            this.labelSelecionarDestinatario.Name = "labelSelecionarDestinatario";
            this.labelSelecionarDestinatario.Size = new System.Drawing.Size(175, 24);
            this.labelSelecionarDestinatario.TabIndex = 28;
            this.labelSelecionarDestinatario.Text = "Selecionar Destinatário";
            this.labelSelecionarDestinatario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCadastrarDestinatario
            // 
            this.labelCadastrarDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarDestinatario.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCadastrarDestinatario.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelCadastrarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarDestinatario.Location = new System.Drawing.Point(9, 142);
            this.labelCadastrarDestinatario.Name = "labelCadastrarDestinatario";
            this.labelCadastrarDestinatario.Size = new System.Drawing.Size(205, 24);
            this.labelCadastrarDestinatario.TabIndex = 29;
            this.labelCadastrarDestinatario.Text = "Cadastrar Destinatário";
            this.labelCadastrarDestinatario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(193, 115);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarMunicipio.TabIndex = 30;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            // 
            // textBoxCEPDestinatario
            // 
            this.textBoxCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxCEPDestinatario.Location = new System.Drawing.Point(276, 113);
            this.textBoxCEPDestinatario.Mask = "00000-000";
            this.textBoxCEPDestinatario.Name = "textBoxCEPDestinatario";
            this.textBoxCEPDestinatario.ResetOnSpace = false;
            this.textBoxCEPDestinatario.Size = new System.Drawing.Size(131, 23);
            this.textBoxCEPDestinatario.TabIndex = 24;
            // 
            // textBoxDestinatarioNumero
            // 
            this.textBoxDestinatarioNumero.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxDestinatarioNumero.Location = new System.Drawing.Point(796, 71);
            this.textBoxDestinatarioNumero.Name = "textBoxDestinatarioNumero";
            this.textBoxDestinatarioNumero.Size = new System.Drawing.Size(49, 23);
            this.textBoxDestinatarioNumero.TabIndex = 18;
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNumero.Location = new System.Drawing.Point(793, 55);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(51, 16);
            this.labelNumero.TabIndex = 32;
            this.labelNumero.Text = "Número";
            // 
            // checkBoxIsentoIE
            // 
            this.checkBoxIsentoIE.Location = new System.Drawing.Point(324, 55);
            this.checkBoxIsentoIE.Name = "checkBoxIsentoIE";
            this.checkBoxIsentoIE.Size = new System.Drawing.Size(62, 16);
            this.checkBoxIsentoIE.TabIndex = 33;
            this.checkBoxIsentoIE.Text = "Isento";
            this.checkBoxIsentoIE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxIsentoIE.UseVisualStyleBackColor = true;
            // 
            // panelInfoDestinatario
            // 
            this.panelInfoDestinatario.Controls.Add(this.checkBoxIsentoIE);
            this.panelInfoDestinatario.Controls.Add(this.labelNumero);
            this.panelInfoDestinatario.Controls.Add(this.textBoxDestinatarioNumero);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.ButtonPesquisarMunicipio);
            this.panelInfoDestinatario.Controls.Add(this.labelCadastrarDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelSelecionarDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCNPJCPFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCPFCNPJDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelRazaoSocialDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxRazaoSocialDestinatario);
            this.panelInfoDestinatario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoDestinatario.Location = new System.Drawing.Point(0, 0);
            this.panelInfoDestinatario.Name = "panelInfoDestinatario";
            this.panelInfoDestinatario.Size = new System.Drawing.Size(853, 174);
            this.panelInfoDestinatario.TabIndex = 5;
            // 
            // UserControlNFE_Endereco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelInfoDestinatario);
            this.Name = "UserControlNFE_Endereco";
            this.Size = new System.Drawing.Size(853, 174);
            this.panelInfoDestinatario.ResumeLayout(false);
            this.panelInfoDestinatario.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBoxRazaoSocialDestinatario;
        private System.Windows.Forms.Label labelRazaoSocialDestinatario;
        private System.Windows.Forms.TextBox textBoxCPFCNPJDestinatario;
        private System.Windows.Forms.Label labelCNPJCPFDestinatario;
        private System.Windows.Forms.TextBox textBoxIERGDestinatario;
        private System.Windows.Forms.Label labelIERGDestinatario;
        private System.Windows.Forms.TextBox textBoxLogradouroDestinatario;
        private System.Windows.Forms.Label labelLogradouroDestinatario;
        private System.Windows.Forms.TextBox textBoxMunicipioDestinatario;
        private System.Windows.Forms.Label LabelMunicipioDestinatario;
        private System.Windows.Forms.Label labelCEPDestinatario;
        private System.Windows.Forms.TextBox textBoxUFDestinatario;
        private System.Windows.Forms.Label LabelUFDestinatario;
        private System.Windows.Forms.TextBox textBoxTelefoneDestinatario;
        private System.Windows.Forms.Label labelTelefoneDestinatario;
        private System.Windows.Forms.TextBox textBoxBairroDestinatario;
        private System.Windows.Forms.Label LabelBairroDestinatario;
        private System.Windows.Forms.Label labelSelecionarDestinatario;
        private System.Windows.Forms.Label labelCadastrarDestinatario;
        private System.Windows.Forms.Button ButtonPesquisarMunicipio;
        private System.Windows.Forms.MaskedTextBox textBoxCEPDestinatario;
        private System.Windows.Forms.TextBox textBoxDestinatarioNumero;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.CheckBox checkBoxIsentoIE;
        private System.Windows.Forms.Panel panelInfoDestinatario;
    }
}
