/*
 * Lays out the tomador, Remetente, Expedidor and Recebedor controls and wires their event
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.CTe
{
    public partial class FormCTe : Form
    {
        /// <summary>
        /// The address and identification group boxes start disabled here.
        /// </summary>
        private void InitializeComponentPart3()
        {
            labelIEIdent.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelIEIdent.AutoSize = true;
            labelIEIdent.Font = new Font("Segoe WP", 9.25F);
            labelIEIdent.ForeColor = Color.Black;
            labelIEIdent.Location = new Point(491, 21);
            labelIEIdent.Margin = new Padding(4, 0, 4, 0);
            labelIEIdent.Name = "labelIEIdent";
            labelIEIdent.Size = new Size(133, 21);
            labelIEIdent.TabIndex = 58;
            labelIEIdent.Text = "Inscrição Estadual";


            comboBoxIndPapelTomador.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIndPapelTomador.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxIndPapelTomador.FormattingEnabled = true;
            comboBoxIndPapelTomador.Location = new Point(417, 85);
            comboBoxIndPapelTomador.Margin = new Padding(4);
            comboBoxIndPapelTomador.Name = "comboBoxIndPapelTomador";
            comboBoxIndPapelTomador.Size = new Size(211, 30);
            comboBoxIndPapelTomador.TabIndex = 40;
            // 
            // labelTomaPapel
            // 
            labelTomaPapel.AutoSize = true;
            labelTomaPapel.Font = new Font("Segoe WP", 9.25F);
            labelTomaPapel.ForeColor = Color.Black;
            labelTomaPapel.Location = new Point(413, 60);
            labelTomaPapel.Margin = new Padding(4, 0, 4, 0);
            labelTomaPapel.Name = "labelTomaPapel";
            labelTomaPapel.Size = new Size(206, 21);
            labelTomaPapel.TabIndex = 39;
            labelTomaPapel.Text = "Indicador Papel do Tomador";

            comboBoxTomadorServico.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTomadorServico.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxTomadorServico.FormattingEnabled = true;
            comboBoxTomadorServico.Location = new Point(195, 85);
            comboBoxTomadorServico.Margin = new Padding(4);
            comboBoxTomadorServico.Name = "comboBoxTomadorServico";
            comboBoxTomadorServico.Size = new Size(189, 30);
            comboBoxTomadorServico.TabIndex = 40;
            this.comboBoxTomadorServico.SelectedIndexChanged += new System.EventHandler(this.comboBoxTomadorServico_SelectedIndexChanged);
            // 
            // labelTomadorServ
            // 
            labelTomadorServ.AutoSize = true;
            labelTomadorServ.Font = new Font("Segoe WP", 9.25F);
            labelTomadorServ.ForeColor = Color.Black;
            labelTomadorServ.Location = new Point(191, 60);
            labelTomadorServ.Margin = new Padding(4, 0, 4, 0);
            labelTomadorServ.Name = "labelTomadorServ";
            labelTomadorServ.Size = new Size(150, 21);
            labelTomadorServ.TabIndex = 39;
            labelTomadorServ.Text = "Tomador do Serviço";

            tabPageRemetente.BackColor = SystemColors.Control;
            tabPageRemetente.Controls.Add(panelRemete);
            tabPageRemetente.Controls.Add(comboBoxRemetente);
            tabPageRemetente.Controls.Add(label43);
            tabPageRemetente.Controls.Add(groupBoxRemeEnd);
            tabPageRemetente.Controls.Add(groupBoxRemeIdentificacao);
            tabPageRemetente.Location = new Point(4, 31);
            tabPageRemetente.Margin = new Padding(4);
            tabPageRemetente.Name = "tabPageRemetente";
            tabPageRemetente.Padding = new Padding(4);
            tabPageRemetente.Size = new Size(1295, 582);
            tabPageRemetente.TabIndex = 3;
            tabPageRemetente.Text = "Remetente";
            // 
            // panelRemete
            // 
            panelRemete.BackColor = Color.FromArgb(41, 128, 185);
            panelRemete.Controls.Add(labelReme);
            panelRemete.Dock = DockStyle.Top;
            panelRemete.Location = new Point(4, 4);
            panelRemete.Margin = new Padding(0);
            panelRemete.Name = "panelRemete";
            panelRemete.Padding = new Padding(4);
            panelRemete.Size = new Size(1287, 31);
            panelRemete.TabIndex = 88;
            labelReme.Dock = DockStyle.Left;
            labelReme.Font = new Font("Segoe WP", 11F);
            labelReme.ForeColor = Color.White;
            labelReme.Location = new Point(4, 4);
            labelReme.Margin = new Padding(4, 0, 4, 0);
            labelReme.Name = "labelReme";
            labelReme.Size = new Size(259, 23);
            labelReme.TabIndex = 1;
            labelReme.Text = "Dados do Remetente";
            labelReme.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxRemetente
            // 
            comboBoxRemetente.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRemetente.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxRemetente.FormattingEnabled = true;
            comboBoxRemetente.Items.AddRange(new object[] { "Com Remetente", "Sem Remetente: Redespacho intermediário", "Sem Remetente: Serviço vinculado multimodal" });
            comboBoxRemetente.Location = new Point(195, 85);
            comboBoxRemetente.Margin = new Padding(4);
            comboBoxRemetente.Name = "comboBoxRemetente";
            comboBoxRemetente.Size = new Size(436, 30);
            comboBoxRemetente.TabIndex = 46;
            comboBoxRemetente.SelectedIndexChanged += new EventHandler(comboBoxRemetente_SelectedIndexChanged);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Segoe WP", 9.25F);
            label43.ForeColor = Color.Black;
            label43.Location = new Point(191, 60);
            label43.Margin = new Padding(4, 0, 4, 0);
            label43.Name = "label43";
            label43.Size = new Size(85, 21);
            label43.TabIndex = 45;
            label43.Text = "Remetente";
            // 
            // groupBoxRemeEnd
            // 
            groupBoxRemeEnd.Controls.Add(buttonRemetenteBuscaEndereco);
            groupBoxRemeEnd.Controls.Add(textBoxRemetenteEndLogradouro);
            groupBoxRemeEnd.Controls.Add(textBoxRemetenteEndCidade);
            groupBoxRemeEnd.Controls.Add(label31);
            groupBoxRemeEnd.Controls.Add(label32);
            groupBoxRemeEnd.Controls.Add(textBoxRemetenteEndUf);
            groupBoxRemeEnd.Controls.Add(label33);
            groupBoxRemeEnd.Controls.Add(textBoxRemetenteEndNum);
            groupBoxRemeEnd.Controls.Add(label34);
            groupBoxRemeEnd.Controls.Add(textBoxRemetenteEndBairro);
            groupBoxRemeEnd.Controls.Add(label35);
            groupBoxRemeEnd.Controls.Add(maskedTextBoxRemetenteEndCep);
            groupBoxRemeEnd.Controls.Add(label36);
            groupBoxRemeEnd.Enabled = false;
            groupBoxRemeEnd.Font = new Font("Segoe WP", 10F);
            groupBoxRemeEnd.Location = new Point(195, 325);
            groupBoxRemeEnd.Margin = new Padding(4);
            groupBoxRemeEnd.Name = "groupBoxRemeEnd";
            groupBoxRemeEnd.Padding = new Padding(4);
            groupBoxRemeEnd.Size = new Size(929, 218);
            groupBoxRemeEnd.TabIndex = 44;
            groupBoxRemeEnd.TabStop = false;
            groupBoxRemeEnd.Text = "Endereço";
            // 
            // buttonRemetenteBuscaEndereco
            // 
            buttonRemetenteBuscaEndereco.BackColor = Color.White;
            buttonRemetenteBuscaEndereco.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            buttonRemetenteBuscaEndereco.BackgroundImageLayout = ImageLayout.Zoom;
            buttonRemetenteBuscaEndereco.FlatAppearance.BorderSize = 0;
            buttonRemetenteBuscaEndereco.FlatStyle = FlatStyle.Flat;
            buttonRemetenteBuscaEndereco.Location = new Point(725, 114);
            buttonRemetenteBuscaEndereco.Margin = new Padding(4);
            buttonRemetenteBuscaEndereco.Name = "buttonRemetenteBuscaEndereco";
            buttonRemetenteBuscaEndereco.Size = new Size(27, 25);
            buttonRemetenteBuscaEndereco.TabIndex = 6;
            buttonRemetenteBuscaEndereco.UseVisualStyleBackColor = false;
            buttonRemetenteBuscaEndereco.Click += new EventHandler(buttonRemetenteBuscaEndereco_Click);
            // 
            // textBoxRemetenteEndLogradouro
            // 
            textBoxRemetenteEndLogradouro.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteEndLogradouro.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteEndLogradouro.Location = new Point(28, 55);
            textBoxRemetenteEndLogradouro.Margin = new Padding(4);
            textBoxRemetenteEndLogradouro.Name = "textBoxRemetenteEndLogradouro";
            textBoxRemetenteEndLogradouro.Size = new Size(725, 28);
            textBoxRemetenteEndLogradouro.TabIndex = 1;
            // 
            // textBoxRemetenteEndCidade
            // 
            textBoxRemetenteEndCidade.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteEndCidade.Enabled = false;
            textBoxRemetenteEndCidade.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteEndCidade.Location = new Point(28, 113);
            textBoxRemetenteEndCidade.Margin = new Padding(4);
            textBoxRemetenteEndCidade.Name = "textBoxRemetenteEndCidade";
            textBoxRemetenteEndCidade.Size = new Size(725, 28);
            textBoxRemetenteEndCidade.TabIndex = 5;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Segoe WP", 9.25F);
            label31.ForeColor = Color.Black;
            label31.Location = new Point(24, 31);
            label31.Margin = new Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new Size(92, 21);
            label31.TabIndex = 0;
            label31.Text = "Logradouro";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Segoe WP", 9.25F);
            label32.ForeColor = Color.Black;
            label32.Location = new Point(769, 31);
            label32.Margin = new Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new Size(68, 21);
            label32.TabIndex = 2;
            label32.Text = "Número";
            // 
            // textBoxRemetenteEndUf
            // 
            textBoxRemetenteEndUf.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteEndUf.Enabled = false;
            textBoxRemetenteEndUf.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteEndUf.Location = new Point(773, 113);
            textBoxRemetenteEndUf.Margin = new Padding(4);
            textBoxRemetenteEndUf.Name = "textBoxRemetenteEndUf";
            textBoxRemetenteEndUf.Size = new Size(125, 28);
            textBoxRemetenteEndUf.TabIndex = 8;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Segoe WP", 9.25F);
            label33.ForeColor = Color.Black;
            label33.Location = new Point(24, 148);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new Size(52, 21);
            label33.TabIndex = 9;
            label33.Text = "Bairro";
            // 
            // textBoxRemetenteEndNum
            // 
            textBoxRemetenteEndNum.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteEndNum.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteEndNum.Location = new Point(773, 55);
            textBoxRemetenteEndNum.Margin = new Padding(4);
            textBoxRemetenteEndNum.Name = "textBoxRemetenteEndNum";
            textBoxRemetenteEndNum.Size = new Size(125, 28);
            textBoxRemetenteEndNum.TabIndex = 3;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Segoe WP", 9.25F);
            label34.ForeColor = Color.Black;
            label34.Location = new Point(24, 89);
            label34.Margin = new Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new Size(58, 21);
            label34.TabIndex = 4;
            label34.Text = "Cidade";
            // 
            // textBoxRemetenteEndBairro
            // 
            textBoxRemetenteEndBairro.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteEndBairro.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteEndBairro.Location = new Point(28, 171);
            textBoxRemetenteEndBairro.Margin = new Padding(4);
            textBoxRemetenteEndBairro.Name = "textBoxRemetenteEndBairro";
            textBoxRemetenteEndBairro.Size = new Size(725, 28);
            textBoxRemetenteEndBairro.TabIndex = 10;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Segoe WP", 9.25F);
            label35.ForeColor = Color.Black;
            label35.Location = new Point(769, 89);
            label35.Margin = new Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new Size(29, 21);
            label35.TabIndex = 7;
            label35.Text = "UF";
            // 
            // maskedTextBoxRemetenteEndCep
            // 
            maskedTextBoxRemetenteEndCep.Font = new Font("Segoe WP", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            maskedTextBoxRemetenteEndCep.Location = new Point(773, 171);
            maskedTextBoxRemetenteEndCep.Margin = new Padding(4);
            maskedTextBoxRemetenteEndCep.Mask = "00000-000";
            maskedTextBoxRemetenteEndCep.Name = "maskedTextBoxRemetenteEndCep";
            maskedTextBoxRemetenteEndCep.ResetOnSpace = false;
            maskedTextBoxRemetenteEndCep.Size = new Size(125, 29);
            maskedTextBoxRemetenteEndCep.TabIndex = 12;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Segoe WP", 9.25F);
            label36.ForeColor = Color.Black;
            label36.Location = new Point(769, 148);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(37, 21);
            label36.TabIndex = 11;
            label36.Text = "CEP";
            // 
            // groupBoxRemeIdentificacao
            // 
            groupBoxRemeIdentificacao.Controls.Add(buttonBuscaRemetente);
            groupBoxRemeIdentificacao.Controls.Add(label37);
            groupBoxRemeIdentificacao.Controls.Add(textBoxRemetenteRazaoSocial);
            groupBoxRemeIdentificacao.Controls.Add(comboBoxRemetenteTipoDoc);
            groupBoxRemeIdentificacao.Controls.Add(maskedTextBoxRemetenteCNPJ_CPF);
            groupBoxRemeIdentificacao.Controls.Add(label38);
            groupBoxRemeIdentificacao.Controls.Add(textBoxRemetenteIE);
            groupBoxRemeIdentificacao.Controls.Add(textBoxRemetenteFantasia);
            groupBoxRemeIdentificacao.Controls.Add(maskedTextBoxRemetenteTel);
            groupBoxRemeIdentificacao.Controls.Add(label39);
            groupBoxRemeIdentificacao.Controls.Add(label40);
            groupBoxRemeIdentificacao.Controls.Add(labelRemeCnpjCpf);
            groupBoxRemeIdentificacao.Controls.Add(label42);
            groupBoxRemeIdentificacao.Enabled = false;
            groupBoxRemeIdentificacao.Font = new Font("Segoe WP", 10F);
            groupBoxRemeIdentificacao.Location = new Point(195, 122);
            groupBoxRemeIdentificacao.Margin = new Padding(4);
            groupBoxRemeIdentificacao.Name = "groupBoxRemeIdentificacao";
            groupBoxRemeIdentificacao.Padding = new Padding(4);
            groupBoxRemeIdentificacao.Size = new Size(929, 196);
            groupBoxRemeIdentificacao.TabIndex = 43;
            groupBoxRemeIdentificacao.TabStop = false;
            groupBoxRemeIdentificacao.Text = "Identificação Remetente";
            // 
            // buttonBuscaRemetente
            // 
            buttonBuscaRemetente.BackColor = Color.White;
            buttonBuscaRemetente.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            buttonBuscaRemetente.BackgroundImageLayout = ImageLayout.Zoom;
            buttonBuscaRemetente.FlatAppearance.BorderSize = 0;
            buttonBuscaRemetente.FlatStyle = FlatStyle.Flat;
            buttonBuscaRemetente.Location = new Point(872, 98);
            buttonBuscaRemetente.Margin = new Padding(4);
            buttonBuscaRemetente.Name = "buttonBuscaRemetente";
            buttonBuscaRemetente.Size = new Size(27, 25);
            buttonBuscaRemetente.TabIndex = 47;
            buttonBuscaRemetente.UseVisualStyleBackColor = false;
            buttonBuscaRemetente.Click += new EventHandler(buttonBuscaRemetente_Click);
            // 
            // label37
            // 
            label37.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label37.Font = new Font("Segoe WP", 9.25F);
            label37.ForeColor = Color.Black;
            label37.Location = new Point(19, 22);
            label37.Margin = new Padding(4, 0, 4, 0);
            label37.Name = "label37";
            label37.Size = new Size(163, 20);
            label37.TabIndex = 54;
            label37.Text = "Tipo";
            // 
            // textBoxRemetenteRazaoSocial
            // 
            textBoxRemetenteRazaoSocial.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteRazaoSocial.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteRazaoSocial.Location = new Point(23, 97);
            textBoxRemetenteRazaoSocial.Margin = new Padding(4);
            textBoxRemetenteRazaoSocial.MaxLength = 60;
            textBoxRemetenteRazaoSocial.Name = "textBoxRemetenteRazaoSocial";
            textBoxRemetenteRazaoSocial.Size = new Size(876, 28);
            textBoxRemetenteRazaoSocial.TabIndex = 43;
            // 
            // comboBoxRemetenteTipoDoc
            // 
            comboBoxRemetenteTipoDoc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBoxRemetenteTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRemetenteTipoDoc.Font = new Font("Segoe WP", 9.25F);
            comboBoxRemetenteTipoDoc.FormattingEnabled = true;
            comboBoxRemetenteTipoDoc.Items.AddRange(new object[] { "Física", "Jurídica" });
            comboBoxRemetenteTipoDoc.Location = new Point(23, 42);
            comboBoxRemetenteTipoDoc.Margin = new Padding(4);
            comboBoxRemetenteTipoDoc.Name = "comboBoxRemetenteTipoDoc";
            comboBoxRemetenteTipoDoc.Size = new Size(189, 28);
            comboBoxRemetenteTipoDoc.TabIndex = 55;
            comboBoxRemetenteTipoDoc.TabStop = false;
            this.comboBoxRemetenteTipoDoc.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoDoc_SelectedIndexChanged);
            // 
            // maskedTextBoxRemetenteCNPJ_CPF
            // 
            maskedTextBoxRemetenteCNPJ_CPF.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            maskedTextBoxRemetenteCNPJ_CPF.Font = new Font("Segoe WP", 9.25F);
            maskedTextBoxRemetenteCNPJ_CPF.Location = new Point(248, 41);
            maskedTextBoxRemetenteCNPJ_CPF.Margin = new Padding(4);
            maskedTextBoxRemetenteCNPJ_CPF.Mask = "##,###,###/####-##";
            maskedTextBoxRemetenteCNPJ_CPF.Name = "maskedTextBoxRemetenteCNPJ_CPF";
            maskedTextBoxRemetenteCNPJ_CPF.Size = new Size(211, 28);
            maskedTextBoxRemetenteCNPJ_CPF.TabIndex = 57;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Segoe WP", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = Color.Black;
            label38.Location = new Point(19, 75);
            label38.Margin = new Padding(1, 0, 1, 0);
            label38.Name = "label38";
            label38.Size = new Size(105, 22);
            label38.TabIndex = 42;
            label38.Text = "Razão Social";
            // 
            // textBoxRemetenteIE
            // 
            textBoxRemetenteIE.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBoxRemetenteIE.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteIE.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteIE.Location = new Point(495, 41);
            textBoxRemetenteIE.Margin = new Padding(4);
            textBoxRemetenteIE.MaxLength = 14;
            textBoxRemetenteIE.Name = "textBoxRemetenteIE";
            textBoxRemetenteIE.Size = new Size(192, 28);
            textBoxRemetenteIE.TabIndex = 59;
            this.textBoxRemetenteIE.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBoxRemetenteFantasia
            // 
            textBoxRemetenteFantasia.CharacterCasing = CharacterCasing.Upper;
            textBoxRemetenteFantasia.Font = new Font("Segoe WP", 9.25F);
            textBoxRemetenteFantasia.Location = new Point(23, 154);
            textBoxRemetenteFantasia.Margin = new Padding(4);
            textBoxRemetenteFantasia.MaxLength = 60;
            textBoxRemetenteFantasia.Name = "textBoxRemetenteFantasia";
            textBoxRemetenteFantasia.Size = new Size(876, 28);
            textBoxRemetenteFantasia.TabIndex = 45;
            // 
            // maskedTextBoxRemetenteTel
            // 
            maskedTextBoxRemetenteTel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            maskedTextBoxRemetenteTel.Font = new Font("Segoe WP", 9.25F);
            maskedTextBoxRemetenteTel.Location = new Point(723, 41);
            maskedTextBoxRemetenteTel.Margin = new Padding(4);
            maskedTextBoxRemetenteTel.Mask = "(99)000000000";
            maskedTextBoxRemetenteTel.Name = "maskedTextBoxRemetenteTel";
            maskedTextBoxRemetenteTel.Size = new Size(176, 28);
            maskedTextBoxRemetenteTel.TabIndex = 61;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Segoe WP", 9.25F);
            label39.ForeColor = Color.Black;
            label39.Location = new Point(19, 133);
            label39.Margin = new Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new Size(114, 21);
            label39.TabIndex = 44;
            label39.Text = "Nome Fantasia";
            // 
            // label40
            // 
            label40.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label40.AutoSize = true;
            label40.Font = new Font("Segoe WP", 9.25F);
            label40.ForeColor = Color.Black;
            label40.Location = new Point(719, 21);
            label40.Margin = new Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new Size(69, 21);
            label40.TabIndex = 60;
            label40.Text = "Telefone";
            // 
            // labelRemeCnpjCpf
            // 
            labelRemeCnpjCpf.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelRemeCnpjCpf.Font = new Font("Segoe WP", 9.25F);
            labelRemeCnpjCpf.ForeColor = Color.Black;
            labelRemeCnpjCpf.Location = new Point(244, 21);
            labelRemeCnpjCpf.Margin = new Padding(4, 0, 4, 0);
            labelRemeCnpjCpf.Name = "labelRemeCnpjCpf";
            labelRemeCnpjCpf.Size = new Size(191, 21);
            labelRemeCnpjCpf.TabIndex = 56;
            labelRemeCnpjCpf.Text = "CNPJ / CPF";
            // 
            // label42
            // 
            label42.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label42.AutoSize = true;
            label42.Font = new Font("Segoe WP", 9.25F);
            label42.ForeColor = Color.Black;
            label42.Location = new Point(491, 21);
            label42.Margin = new Padding(4, 0, 4, 0);
            label42.Name = "label42";
            label42.Size = new Size(133, 21);
            label42.TabIndex = 58;
            label42.Text = "Inscrição Estadual";
            // 
            // tabPageExpedidor
            // 
            tabPageExpedidor.BackColor = SystemColors.Control;
            tabPageExpedidor.Controls.Add(panelExpe);
            tabPageExpedidor.Controls.Add(comboBoxExpe);
            tabPageExpedidor.Controls.Add(label44);
            tabPageExpedidor.Controls.Add(groupBoxExpeEnd);
            tabPageExpedidor.Controls.Add(groupBoxExpeIdentificao);
            tabPageExpedidor.Location = new Point(4, 31);
            tabPageExpedidor.Margin = new Padding(4);
            tabPageExpedidor.Name = "tabPageExpedidor";
            tabPageExpedidor.Padding = new Padding(4);
            tabPageExpedidor.Size = new Size(1295, 582);
            tabPageExpedidor.TabIndex = 4;
            tabPageExpedidor.Text = "Expedidor";
            // 
            // panelExpe
            // 
            panelExpe.BackColor = Color.FromArgb(41, 128, 185);
            panelExpe.Controls.Add(labelExpe);
            panelExpe.Dock = DockStyle.Top;
            panelExpe.Location = new Point(4, 4);
            panelExpe.Margin = new Padding(0);
            panelExpe.Name = "panelExpe";
            panelExpe.Padding = new Padding(4);
            panelExpe.Size = new Size(1287, 31);
            panelExpe.TabIndex = 88;
            labelExpe.Dock = DockStyle.Left;
            labelExpe.Font = new Font("Segoe WP", 11F);
            labelExpe.ForeColor = Color.White;
            labelExpe.Location = new Point(4, 4);
            labelExpe.Margin = new Padding(4, 0, 4, 0);
            labelExpe.Name = "labelExpe";
            labelExpe.Size = new Size(259, 23);
            labelExpe.TabIndex = 1;
            labelExpe.Text = "Dados do Expedidor";
            labelExpe.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxExpe
            // 
            comboBoxExpe.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxExpe.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxExpe.FormattingEnabled = true;
            comboBoxExpe.Items.AddRange(new object[] { "Sem Expedidor", "Com Expedidor" });
            comboBoxExpe.Location = new Point(195, 85);
            comboBoxExpe.Margin = new Padding(4);
            comboBoxExpe.Name = "comboBoxExpe";
            comboBoxExpe.Size = new Size(441, 30);
            comboBoxExpe.TabIndex = 50;
            comboBoxExpe.SelectedIndexChanged += new EventHandler(comboBoxExpe_SelectedIndexChanged);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Segoe WP", 9.25F);
            label44.ForeColor = Color.Black;
            label44.Location = new Point(191, 60);
            label44.Margin = new Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new Size(79, 21);
            label44.TabIndex = 49;
            label44.Text = "Expedidor";
            // 
            // groupBoxExpeEnd
            // 
            groupBoxExpeEnd.Controls.Add(buttonExpedidorBuscaEndereco);
            groupBoxExpeEnd.Controls.Add(textBoxExpedidorEndLogradouro);
            groupBoxExpeEnd.Controls.Add(textBoxExpedidorEndCidade);
            groupBoxExpeEnd.Controls.Add(label45);
            groupBoxExpeEnd.Controls.Add(label46);
            groupBoxExpeEnd.Controls.Add(textBoxExpedidorEndUF);
            groupBoxExpeEnd.Controls.Add(label47);
            groupBoxExpeEnd.Controls.Add(textBoxExpedidorEndNum);
            groupBoxExpeEnd.Controls.Add(label48);
            groupBoxExpeEnd.Controls.Add(textBoxExpedidorEndBairro);
            groupBoxExpeEnd.Controls.Add(label49);
            groupBoxExpeEnd.Controls.Add(maskedTextBoxExpedidorEndCEP);
            groupBoxExpeEnd.Controls.Add(label50);
            groupBoxExpeEnd.Enabled = false;
            groupBoxExpeEnd.Font = new Font("Segoe WP", 10F);
            groupBoxExpeEnd.Location = new Point(195, 325);
            groupBoxExpeEnd.Margin = new Padding(4);
            groupBoxExpeEnd.Name = "groupBoxExpeEnd";
            groupBoxExpeEnd.Padding = new Padding(4);
            groupBoxExpeEnd.Size = new Size(929, 218);
            groupBoxExpeEnd.TabIndex = 48;
            groupBoxExpeEnd.TabStop = false;
            groupBoxExpeEnd.Text = "Endereço";
            // 
            // buttonExpedidorBuscaEndereco
            // 
            buttonExpedidorBuscaEndereco.BackColor = Color.White;
            buttonExpedidorBuscaEndereco.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            buttonExpedidorBuscaEndereco.BackgroundImageLayout = ImageLayout.Zoom;
            buttonExpedidorBuscaEndereco.FlatAppearance.BorderSize = 0;
            buttonExpedidorBuscaEndereco.FlatStyle = FlatStyle.Flat;
            buttonExpedidorBuscaEndereco.Location = new Point(725, 114);
            buttonExpedidorBuscaEndereco.Margin = new Padding(4);
            buttonExpedidorBuscaEndereco.Name = "buttonExpedidorBuscaEndereco";
            buttonExpedidorBuscaEndereco.Size = new Size(27, 25);
            buttonExpedidorBuscaEndereco.TabIndex = 6;
            buttonExpedidorBuscaEndereco.UseVisualStyleBackColor = false;
            buttonExpedidorBuscaEndereco.Click += new EventHandler(buttonExpedidorBuscaEndereco_Click);
            // 
            // textBoxExpedidorEndLogradouro
            // 
            textBoxExpedidorEndLogradouro.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorEndLogradouro.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorEndLogradouro.Location = new Point(28, 55);
            textBoxExpedidorEndLogradouro.Margin = new Padding(4);
            textBoxExpedidorEndLogradouro.Name = "textBoxExpedidorEndLogradouro";
            textBoxExpedidorEndLogradouro.Size = new Size(725, 28);
            textBoxExpedidorEndLogradouro.TabIndex = 1;
            // 
            // textBoxExpedidorEndCidade
            // 
            textBoxExpedidorEndCidade.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorEndCidade.Enabled = false;
            textBoxExpedidorEndCidade.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorEndCidade.Location = new Point(28, 113);
            textBoxExpedidorEndCidade.Margin = new Padding(4);
            textBoxExpedidorEndCidade.Name = "textBoxExpedidorEndCidade";
            textBoxExpedidorEndCidade.Size = new Size(725, 28);
            textBoxExpedidorEndCidade.TabIndex = 5;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Segoe WP", 9.25F);
            label45.ForeColor = Color.Black;
            label45.Location = new Point(24, 31);
            label45.Margin = new Padding(4, 0, 4, 0);
            label45.Name = "label45";
            label45.Size = new Size(92, 21);
            label45.TabIndex = 0;
            label45.Text = "Logradouro";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Segoe WP", 9.25F);
            label46.ForeColor = Color.Black;
            label46.Location = new Point(769, 31);
            label46.Margin = new Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new Size(68, 21);
            label46.TabIndex = 2;
            label46.Text = "Número";
            // 
            // textBoxExpedidorEndUF
            // 
            textBoxExpedidorEndUF.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorEndUF.Enabled = false;
            textBoxExpedidorEndUF.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorEndUF.Location = new Point(773, 113);
            textBoxExpedidorEndUF.Margin = new Padding(4);
            textBoxExpedidorEndUF.Name = "textBoxExpedidorEndUF";
            textBoxExpedidorEndUF.Size = new Size(125, 28);
            textBoxExpedidorEndUF.TabIndex = 8;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("Segoe WP", 9.25F);
            label47.ForeColor = Color.Black;
            label47.Location = new Point(24, 148);
            label47.Margin = new Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new Size(52, 21);
            label47.TabIndex = 9;
            label47.Text = "Bairro";
            // 
            // textBoxExpedidorEndNum
            // 
            textBoxExpedidorEndNum.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorEndNum.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorEndNum.Location = new Point(773, 55);
            textBoxExpedidorEndNum.Margin = new Padding(4);
            textBoxExpedidorEndNum.Name = "textBoxExpedidorEndNum";
            textBoxExpedidorEndNum.Size = new Size(125, 28);
            textBoxExpedidorEndNum.TabIndex = 3;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Segoe WP", 9.25F);
            label48.ForeColor = Color.Black;
            label48.Location = new Point(24, 89);
            label48.Margin = new Padding(4, 0, 4, 0);
            label48.Name = "label48";
            label48.Size = new Size(58, 21);
            label48.TabIndex = 4;
            label48.Text = "Cidade";
            // 
            // textBoxExpedidorEndBairro
            // 
            textBoxExpedidorEndBairro.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorEndBairro.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorEndBairro.Location = new Point(28, 171);
            textBoxExpedidorEndBairro.Margin = new Padding(4);
            textBoxExpedidorEndBairro.Name = "textBoxExpedidorEndBairro";
            textBoxExpedidorEndBairro.Size = new Size(725, 28);
            textBoxExpedidorEndBairro.TabIndex = 10;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("Segoe WP", 9.25F);
            label49.ForeColor = Color.Black;
            label49.Location = new Point(769, 89);
            label49.Margin = new Padding(4, 0, 4, 0);
            label49.Name = "label49";
            label49.Size = new Size(29, 21);
            label49.TabIndex = 7;
            label49.Text = "UF";
            // 
            // maskedTextBoxExpedidorEndCEP
            // 
            maskedTextBoxExpedidorEndCEP.Font = new Font("Segoe WP", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            maskedTextBoxExpedidorEndCEP.Location = new Point(773, 171);
            maskedTextBoxExpedidorEndCEP.Margin = new Padding(4);
            maskedTextBoxExpedidorEndCEP.Mask = "00000-000";
            maskedTextBoxExpedidorEndCEP.Name = "maskedTextBoxExpedidorEndCEP";
            maskedTextBoxExpedidorEndCEP.ResetOnSpace = false;
            maskedTextBoxExpedidorEndCEP.Size = new Size(125, 29);
            maskedTextBoxExpedidorEndCEP.TabIndex = 12;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new Font("Segoe WP", 9.25F);
            label50.ForeColor = Color.Black;
            label50.Location = new Point(769, 148);
            label50.Margin = new Padding(4, 0, 4, 0);
            label50.Name = "label50";
            label50.Size = new Size(37, 21);
            label50.TabIndex = 11;
            label50.Text = "CEP";
            // 
            // groupBoxExpeIdentificao
            // 
            groupBoxExpeIdentificao.Controls.Add(buttonBuscaExpedidor);
            groupBoxExpeIdentificao.Controls.Add(label51);
            groupBoxExpeIdentificao.Controls.Add(textBoxExpedidorRazaoSocial);
            groupBoxExpeIdentificao.Controls.Add(comboBoxExpedidorTipoDoc);
            groupBoxExpeIdentificao.Controls.Add(maskedTextBoxExpedidorCNPJ_CPF);
            groupBoxExpeIdentificao.Controls.Add(label52);
            groupBoxExpeIdentificao.Controls.Add(textBoxExpedidorIE);
            groupBoxExpeIdentificao.Controls.Add(textBoxExpedidorFantasia);
            groupBoxExpeIdentificao.Controls.Add(maskedTextBoxExpedidorTel);
            groupBoxExpeIdentificao.Controls.Add(label53);
            groupBoxExpeIdentificao.Controls.Add(label54);
            groupBoxExpeIdentificao.Controls.Add(labelCnpjCpf);
            groupBoxExpeIdentificao.Controls.Add(label56);
            groupBoxExpeIdentificao.Enabled = false;
            groupBoxExpeIdentificao.Font = new Font("Segoe WP", 10F);
            groupBoxExpeIdentificao.Location = new Point(195, 122);
            groupBoxExpeIdentificao.Margin = new Padding(4);
            groupBoxExpeIdentificao.Name = "groupBoxExpeIdentificao";
            groupBoxExpeIdentificao.Padding = new Padding(4);
            groupBoxExpeIdentificao.Size = new Size(929, 196);
            groupBoxExpeIdentificao.TabIndex = 47;
            groupBoxExpeIdentificao.TabStop = false;
            groupBoxExpeIdentificao.Text = "Identificação Expedidor";
            // 
            // buttonBuscaExpedidor
            // 
            buttonBuscaExpedidor.BackColor = Color.White;
            buttonBuscaExpedidor.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            buttonBuscaExpedidor.BackgroundImageLayout = ImageLayout.Zoom;
            buttonBuscaExpedidor.FlatAppearance.BorderSize = 0;
            buttonBuscaExpedidor.FlatStyle = FlatStyle.Flat;
            buttonBuscaExpedidor.Location = new Point(872, 98);
            buttonBuscaExpedidor.Margin = new Padding(4);
            buttonBuscaExpedidor.Name = "buttonBuscaExpedidor";
            buttonBuscaExpedidor.Size = new Size(27, 25);
            buttonBuscaExpedidor.TabIndex = 51;
            buttonBuscaExpedidor.UseVisualStyleBackColor = false;
            buttonBuscaExpedidor.Click += new EventHandler(buttonBuscaExpedidor_Click);
            // 
            // label51
            // 
            label51.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label51.Font = new Font("Segoe WP", 9.25F);
            label51.ForeColor = Color.Black;
            label51.Location = new Point(19, 22);
            label51.Margin = new Padding(4, 0, 4, 0);
            label51.Name = "label51";
            label51.Size = new Size(163, 20);
            label51.TabIndex = 54;
            label51.Text = "Tipo";
            // 
            // textBoxExpedidorRazaoSocial
            // 
            textBoxExpedidorRazaoSocial.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorRazaoSocial.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorRazaoSocial.Location = new Point(23, 97);
            textBoxExpedidorRazaoSocial.Margin = new Padding(4);
            textBoxExpedidorRazaoSocial.MaxLength = 60;
            textBoxExpedidorRazaoSocial.Name = "textBoxExpedidorRazaoSocial";
            textBoxExpedidorRazaoSocial.Size = new Size(876, 28);
            textBoxExpedidorRazaoSocial.TabIndex = 43;
            // 
            // comboBoxExpedidorTipoDoc
            // 
            comboBoxExpedidorTipoDoc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBoxExpedidorTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxExpedidorTipoDoc.Font = new Font("Segoe WP", 9.25F);
            comboBoxExpedidorTipoDoc.FormattingEnabled = true;
            comboBoxExpedidorTipoDoc.Items.AddRange(new object[] { "Física", "Jurídica" });
            comboBoxExpedidorTipoDoc.Location = new Point(23, 42);
            comboBoxExpedidorTipoDoc.Margin = new Padding(4);
            comboBoxExpedidorTipoDoc.Name = "comboBoxExpedidorTipoDoc";
            comboBoxExpedidorTipoDoc.Size = new Size(189, 28);
            comboBoxExpedidorTipoDoc.TabIndex = 55;
            comboBoxExpedidorTipoDoc.TabStop = false;
            this.comboBoxExpedidorTipoDoc.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoDoc_SelectedIndexChanged);
            // 
            // maskedTextBoxExpedidorCNPJ_CPF
            // 
            maskedTextBoxExpedidorCNPJ_CPF.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            maskedTextBoxExpedidorCNPJ_CPF.Font = new Font("Segoe WP", 9.25F);
            maskedTextBoxExpedidorCNPJ_CPF.Location = new Point(248, 41);
            maskedTextBoxExpedidorCNPJ_CPF.Margin = new Padding(4);
            maskedTextBoxExpedidorCNPJ_CPF.Mask = "##,###,###/####-##";
            maskedTextBoxExpedidorCNPJ_CPF.Name = "maskedTextBoxExpedidorCNPJ_CPF";
            maskedTextBoxExpedidorCNPJ_CPF.Size = new Size(211, 28);
            maskedTextBoxExpedidorCNPJ_CPF.TabIndex = 57;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new Font("Segoe WP", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = Color.Black;
            label52.Location = new Point(19, 75);
            label52.Margin = new Padding(1, 0, 1, 0);
            label52.Name = "label52";
            label52.Size = new Size(105, 22);
            label52.TabIndex = 42;
            label52.Text = "Razão Social";
            // 
            // textBoxExpedidorIE
            // 
            textBoxExpedidorIE.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBoxExpedidorIE.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorIE.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorIE.Location = new Point(495, 41);
            textBoxExpedidorIE.Margin = new Padding(4);
            textBoxExpedidorIE.MaxLength = 14;
            textBoxExpedidorIE.Name = "textBoxExpedidorIE";
            textBoxExpedidorIE.Size = new Size(192, 28);
            textBoxExpedidorIE.TabIndex = 59;
            this.textBoxExpedidorIE.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBoxExpedidorFantasia
            // 
            textBoxExpedidorFantasia.CharacterCasing = CharacterCasing.Upper;
            textBoxExpedidorFantasia.Font = new Font("Segoe WP", 9.25F);
            textBoxExpedidorFantasia.Location = new Point(23, 154);
            textBoxExpedidorFantasia.Margin = new Padding(4);
            textBoxExpedidorFantasia.MaxLength = 60;
            textBoxExpedidorFantasia.Name = "textBoxExpedidorFantasia";
            textBoxExpedidorFantasia.Size = new Size(876, 28);
            textBoxExpedidorFantasia.TabIndex = 45;
            // 
            // maskedTextBoxExpedidorTel
            // 
            maskedTextBoxExpedidorTel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            maskedTextBoxExpedidorTel.Font = new Font("Segoe WP", 9.25F);
            maskedTextBoxExpedidorTel.Location = new Point(723, 41);
            maskedTextBoxExpedidorTel.Margin = new Padding(4);
            maskedTextBoxExpedidorTel.Mask = "(99)000000000";
            maskedTextBoxExpedidorTel.Name = "maskedTextBoxExpedidorTel";
            maskedTextBoxExpedidorTel.Size = new Size(176, 28);
            maskedTextBoxExpedidorTel.TabIndex = 61;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("Segoe WP", 9.25F);
            label53.ForeColor = Color.Black;
            label53.Location = new Point(19, 133);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new Size(114, 21);
            label53.TabIndex = 44;
            label53.Text = "Nome Fantasia";
            // 
            // label54
            // 
            label54.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label54.AutoSize = true;
            label54.Font = new Font("Segoe WP", 9.25F);
            label54.ForeColor = Color.Black;
            label54.Location = new Point(719, 21);
            label54.Margin = new Padding(4, 0, 4, 0);
            label54.Name = "label54";
            label54.Size = new Size(69, 21);
            label54.TabIndex = 60;
            label54.Text = "Telefone";
            // 
            // labelCnpjCpf
            // 
            labelCnpjCpf.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelCnpjCpf.Font = new Font("Segoe WP", 9.25F);
            labelCnpjCpf.ForeColor = Color.Black;
            labelCnpjCpf.Location = new Point(244, 21);
            labelCnpjCpf.Margin = new Padding(4, 0, 4, 0);
            labelCnpjCpf.Name = "labelCnpjCpf";
            labelCnpjCpf.Size = new Size(191, 21);
            labelCnpjCpf.TabIndex = 56;
            labelCnpjCpf.Text = "CNPJ / CPF";
            // 
            // label56
            // 
            label56.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label56.AutoSize = true;
            label56.Font = new Font("Segoe WP", 9.25F);
            label56.ForeColor = Color.Black;
            label56.Location = new Point(491, 21);
            label56.Margin = new Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new Size(133, 21);
            label56.TabIndex = 58;
            label56.Text = "Inscrição Estadual";
            // 
            // tabPageRecebedor
            // 
            tabPageRecebedor.BackColor = SystemColors.Control;
            tabPageRecebedor.Controls.Add(panelRece);
            tabPageRecebedor.Controls.Add(comboBoxRecebedor);
            tabPageRecebedor.Controls.Add(label57);
            tabPageRecebedor.Controls.Add(groupBoxReceEnd);
            tabPageRecebedor.Controls.Add(groupBoxRecebIdentificacao);
            tabPageRecebedor.Location = new Point(4, 31);
            tabPageRecebedor.Margin = new Padding(4);
            tabPageRecebedor.Name = "tabPageRecebedor";
            tabPageRecebedor.Padding = new Padding(4);
            tabPageRecebedor.Size = new Size(1295, 582);
            tabPageRecebedor.TabIndex = 5;
            tabPageRecebedor.Text = "Recebedor";
            // 
            // panelRece
            // 
            panelRece.BackColor = Color.FromArgb(41, 128, 185);
            panelRece.Controls.Add(labelRece);
            panelRece.Dock = DockStyle.Top;
            panelRece.Location = new Point(4, 4);
            panelRece.Margin = new Padding(0);
            panelRece.Name = "panelRece";
            panelRece.Padding = new Padding(4);
            panelRece.Size = new Size(1287, 31);
            panelRece.TabIndex = 88;
            labelRece.Dock = DockStyle.Left;
            labelRece.Font = new Font("Segoe WP", 11F);
            labelRece.ForeColor = Color.White;
            labelRece.Location = new Point(4, 4);
            labelRece.Margin = new Padding(4, 0, 4, 0);
            labelRece.Name = "labelRece";
            labelRece.Size = new Size(259, 23);
            labelRece.TabIndex = 1;
            labelRece.Text = "Dados do Recebedor";
            labelRece.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxRecebedor
            // 
            comboBoxRecebedor.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRecebedor.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxRecebedor.FormattingEnabled = true;
            comboBoxRecebedor.Items.AddRange(new object[] { "Sem Recebedor", "Com Recebedor" });
            comboBoxRecebedor.Location = new Point(195, 85);
            comboBoxRecebedor.Margin = new Padding(4);
            comboBoxRecebedor.Name = "comboBoxRecebedor";
            comboBoxRecebedor.Size = new Size(449, 30);
            comboBoxRecebedor.TabIndex = 54;
            comboBoxRecebedor.SelectedIndexChanged += new EventHandler(comboBoxRecebedor_SelectedIndexChanged);
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new Font("Segoe WP", 9.25F);
            label57.ForeColor = Color.Black;
            label57.Location = new Point(191, 60);
            label57.Margin = new Padding(4, 0, 4, 0);
            label57.Name = "label57";
            label57.Size = new Size(84, 21);
            label57.TabIndex = 53;
            label57.Text = "Recebedor";
            // 
            // groupBoxReceEnd
            // 
            groupBoxReceEnd.Controls.Add(buttonRecebedorBuscaEndereco);
            groupBoxReceEnd.Controls.Add(textBoxRecebedorEndLogradouro);
            groupBoxReceEnd.Controls.Add(textBoxRecebedorEndCidade);
            groupBoxReceEnd.Controls.Add(label58);
            groupBoxReceEnd.Controls.Add(label59);
            groupBoxReceEnd.Controls.Add(textBoxRecebedorEndUF);
            groupBoxReceEnd.Controls.Add(label60);
            groupBoxReceEnd.Controls.Add(textBoxRecebedorEndNum);
            groupBoxReceEnd.Controls.Add(label61);
            groupBoxReceEnd.Controls.Add(textBoxRecebedorEndBairro);
            groupBoxReceEnd.Controls.Add(label62);
            groupBoxReceEnd.Controls.Add(maskedTextBoxRecebedorCEP);
            groupBoxReceEnd.Controls.Add(label63);
            groupBoxReceEnd.Enabled = false;
            groupBoxReceEnd.Font = new Font("Segoe WP", 10F);
            groupBoxReceEnd.Location = new Point(195, 325);
            groupBoxReceEnd.Margin = new Padding(4);
            groupBoxReceEnd.Name = "groupBoxReceEnd";
            groupBoxReceEnd.Padding = new Padding(4);
            groupBoxReceEnd.Size = new Size(929, 218);
            groupBoxReceEnd.TabIndex = 52;
            groupBoxReceEnd.TabStop = false;
            groupBoxReceEnd.Text = "Endereço";
            // 
            // buttonRecebedorBuscaEndereco
            // 
            buttonRecebedorBuscaEndereco.BackColor = Color.White;
            buttonRecebedorBuscaEndereco.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            buttonRecebedorBuscaEndereco.BackgroundImageLayout = ImageLayout.Zoom;
            buttonRecebedorBuscaEndereco.FlatAppearance.BorderSize = 0;
            buttonRecebedorBuscaEndereco.FlatStyle = FlatStyle.Flat;
            buttonRecebedorBuscaEndereco.Location = new Point(725, 114);
            buttonRecebedorBuscaEndereco.Margin = new Padding(4);
            buttonRecebedorBuscaEndereco.Name = "buttonRecebedorBuscaEndereco";
            buttonRecebedorBuscaEndereco.Size = new Size(27, 25);
            buttonRecebedorBuscaEndereco.TabIndex = 6;
            buttonRecebedorBuscaEndereco.UseVisualStyleBackColor = false;
            buttonRecebedorBuscaEndereco.Click += new EventHandler(buttonRecebedorBuscaEndereco_Click);
            // 
            // textBoxRecebedorEndLogradouro
            // 
            textBoxRecebedorEndLogradouro.CharacterCasing = CharacterCasing.Upper;
            textBoxRecebedorEndLogradouro.Font = new Font("Segoe WP", 9.25F);
            textBoxRecebedorEndLogradouro.Location = new Point(28, 55);
            textBoxRecebedorEndLogradouro.Margin = new Padding(4);
            textBoxRecebedorEndLogradouro.Name = "textBoxRecebedorEndLogradouro";
            textBoxRecebedorEndLogradouro.Size = new Size(725, 28);
            textBoxRecebedorEndLogradouro.TabIndex = 1;
            // 
            // textBoxRecebedorEndCidade
            // 
            textBoxRecebedorEndCidade.CharacterCasing = CharacterCasing.Upper;
            textBoxRecebedorEndCidade.Enabled = false;
            textBoxRecebedorEndCidade.Font = new Font("Segoe WP", 9.25F);
            textBoxRecebedorEndCidade.Location = new Point(28, 113);
            textBoxRecebedorEndCidade.Margin = new Padding(4);
            textBoxRecebedorEndCidade.Name = "textBoxRecebedorEndCidade";
            textBoxRecebedorEndCidade.Size = new Size(725, 28);
            textBoxRecebedorEndCidade.TabIndex = 5;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new Font("Segoe WP", 9.25F);
            label58.ForeColor = Color.Black;
            label58.Location = new Point(24, 31);
            label58.Margin = new Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new Size(92, 21);
            label58.TabIndex = 0;
            label58.Text = "Logradouro";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new Font("Segoe WP", 9.25F);
            label59.ForeColor = Color.Black;
            label59.Location = new Point(769, 31);
            label59.Margin = new Padding(4, 0, 4, 0);
            label59.Name = "label59";
            label59.Size = new Size(68, 21);
            label59.TabIndex = 2;
            label59.Text = "Número";
            // 
            // textBoxRecebedorEndUF
            // 
            textBoxRecebedorEndUF.CharacterCasing = CharacterCasing.Upper;
            textBoxRecebedorEndUF.Enabled = false;
            textBoxRecebedorEndUF.Font = new Font("Segoe WP", 9.25F);
            textBoxRecebedorEndUF.Location = new Point(773, 113);
            textBoxRecebedorEndUF.Margin = new Padding(4);
            textBoxRecebedorEndUF.Name = "textBoxRecebedorEndUF";
            textBoxRecebedorEndUF.Size = new Size(125, 28);
            textBoxRecebedorEndUF.TabIndex = 8;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("Segoe WP", 9.25F);
            label60.ForeColor = Color.Black;
            label60.Location = new Point(24, 148);
            label60.Margin = new Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new Size(52, 21);
            label60.TabIndex = 9;
            label60.Text = "Bairro";
            // 
            // textBoxRecebedorEndNum
            // 
            textBoxRecebedorEndNum.CharacterCasing = CharacterCasing.Upper;
            textBoxRecebedorEndNum.Font = new Font("Segoe WP", 9.25F);
            textBoxRecebedorEndNum.Location = new Point(773, 55);
            textBoxRecebedorEndNum.Margin = new Padding(4);
            textBoxRecebedorEndNum.Name = "textBoxRecebedorEndNum";
            textBoxRecebedorEndNum.Size = new Size(125, 28);
            textBoxRecebedorEndNum.TabIndex = 3;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new Font("Segoe WP", 9.25F);
            label61.ForeColor = Color.Black;
            label61.Location = new Point(24, 89);
            label61.Margin = new Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new Size(58, 21);
            label61.TabIndex = 4;
            label61.Text = "Cidade";
            // 
            // textBoxRecebedorEndBairro
            // 
            textBoxRecebedorEndBairro.CharacterCasing = CharacterCasing.Upper;
            textBoxRecebedorEndBairro.Font = new Font("Segoe WP", 9.25F);
            textBoxRecebedorEndBairro.Location = new Point(28, 171);
        }
    }
}
