namespace OBTETIX.Telas.TelasPDV.Entrega
{
    partial class FormDadosEntrega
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDadosEntrega));
            this.textBoxNomeCliente = new System.Windows.Forms.TextBox();
            this.labelNomeCliente = new System.Windows.Forms.Label();
            this.textBoxCidade = new System.Windows.Forms.TextBox();
            this.textBoxEndereco = new System.Windows.Forms.TextBox();
            this.labelCidade = new System.Windows.Forms.Label();
            this.textBoxBairro = new System.Windows.Forms.TextBox();
            this.labelBairro = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelEndereco = new System.Windows.Forms.Label();
            this.textBoxComplemento = new System.Windows.Forms.TextBox();
            this.labelComplemento = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxObs = new System.Windows.Forms.RichTextBox();
            this.panelRitchText = new System.Windows.Forms.Panel();
            this.buttonSelecionarCidade = new System.Windows.Forms.Button();
            this.textBoxUF = new System.Windows.Forms.TextBox();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.labelQtdEndereco = new System.Windows.Forms.Label();
            this.labelQtdComplemento = new System.Windows.Forms.Label();
            this.labelQtdObs = new System.Windows.Forms.Label();
            this.labelTelefone = new System.Windows.Forms.Label();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.labelNumero = new System.Windows.Forms.Label();
            this.labelCep = new System.Windows.Forms.Label();
            this.maskedTextBoxCEP = new System.Windows.Forms.MaskedTextBox();
            this.labelFormaDePagamento = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.labelTrocoPara = new System.Windows.Forms.Label();
            this.numericUpDownTrocoPara = new System.Windows.Forms.NumericUpDown();
            this.labelTaxaDeEntrega = new System.Windows.Forms.Label();
            this.numericUpDownTaxaEntrega = new System.Windows.Forms.NumericUpDown();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelRitchText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrocoPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxNomeCliente
            // 
            this.textBoxNomeCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNomeCliente.Location = new System.Drawing.Point(12, 31);
            this.textBoxNomeCliente.Name = "textBoxNomeCliente";
            this.textBoxNomeCliente.Size = new System.Drawing.Size(402, 29);
            this.textBoxNomeCliente.TabIndex = 1;
            // 
            // labelNomeCliente
            // 
            this.labelNomeCliente.AutoSize = true;
            this.labelNomeCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNomeCliente.Location = new System.Drawing.Point(8, 9);
            this.labelNomeCliente.Name = "labelNomeCliente";
            this.labelNomeCliente.Size = new System.Drawing.Size(109, 19);
            this.labelNomeCliente.TabIndex = 0;
            this.labelNomeCliente.Text = "Nome do cliente";
            // 
            // textBoxCidade
            // 
            this.textBoxCidade.Enabled = false;
            this.textBoxCidade.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCidade.Location = new System.Drawing.Point(12, 92);
            this.textBoxCidade.Name = "textBoxCidade";
            this.textBoxCidade.Size = new System.Drawing.Size(299, 29);
            this.textBoxCidade.TabIndex = 5;
            // 
            // textBoxEndereco
            // 
            this.textBoxEndereco.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxEndereco.Location = new System.Drawing.Point(12, 152);
            this.textBoxEndereco.MaxLength = 100;
            this.textBoxEndereco.Name = "textBoxEndereco";
            this.textBoxEndereco.Size = new System.Drawing.Size(505, 29);
            this.textBoxEndereco.TabIndex = 12;
            this.textBoxEndereco.TextChanged += new System.EventHandler(this.textBoxEndereco_TextChanged);
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCidade.Location = new System.Drawing.Point(8, 70);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(51, 19);
            this.labelCidade.TabIndex = 4;
            this.labelCidade.Text = "Cidade";
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxBairro.Location = new System.Drawing.Point(420, 92);
            this.textBoxBairro.MaxLength = 100;
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(222, 29);
            this.textBoxBairro.TabIndex = 10;
            // 
            // labelBairro
            // 
            this.labelBairro.AutoSize = true;
            this.labelBairro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelBairro.Location = new System.Drawing.Point(416, 70);
            this.labelBairro.Name = "labelBairro";
            this.labelBairro.Size = new System.Drawing.Size(45, 19);
            this.labelBairro.TabIndex = 9;
            this.labelBairro.Text = "Bairro";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.Location = new System.Drawing.Point(313, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "UF";
            // 
            // labelEndereco
            // 
            this.labelEndereco.AutoSize = true;
            this.labelEndereco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEndereco.Location = new System.Drawing.Point(8, 130);
            this.labelEndereco.Name = "labelEndereco";
            this.labelEndereco.Size = new System.Drawing.Size(65, 19);
            this.labelEndereco.TabIndex = 11;
            this.labelEndereco.Text = "Endereço";
            // 
            // textBoxComplemento
            // 
            this.textBoxComplemento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxComplemento.Location = new System.Drawing.Point(12, 213);
            this.textBoxComplemento.MaxLength = 100;
            this.textBoxComplemento.Name = "textBoxComplemento";
            this.textBoxComplemento.Size = new System.Drawing.Size(449, 29);
            this.textBoxComplemento.TabIndex = 17;
            this.textBoxComplemento.TextChanged += new System.EventHandler(this.textBoxComplemento_TextChanged);
            // 
            // labelComplemento
            // 
            this.labelComplemento.AutoSize = true;
            this.labelComplemento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelComplemento.Location = new System.Drawing.Point(8, 191);
            this.labelComplemento.Name = "labelComplemento";
            this.labelComplemento.Size = new System.Drawing.Size(96, 19);
            this.labelComplemento.TabIndex = 16;
            this.labelComplemento.Text = "Complemento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(12, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 19);
            this.label1.TabIndex = 27;
            this.label1.Text = "Observações";
            // 
            // richTextBoxObs
            // 
            this.richTextBoxObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObs.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxObs.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxObs.MaxLength = 1000;
            this.richTextBoxObs.Name = "richTextBoxObs";
            this.richTextBoxObs.Size = new System.Drawing.Size(624, 67);
            this.richTextBoxObs.TabIndex = 0;
            this.richTextBoxObs.Text = "";
            this.richTextBoxObs.TextChanged += new System.EventHandler(this.richTextBoxObs_TextChanged);
            // 
            // panelRitchText
            // 
            this.panelRitchText.BackColor = System.Drawing.Color.White;
            this.panelRitchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRitchText.Controls.Add(this.richTextBoxObs);
            this.panelRitchText.Location = new System.Drawing.Point(12, 342);
            this.panelRitchText.Name = "panelRitchText";
            this.panelRitchText.Padding = new System.Windows.Forms.Padding(2);
            this.panelRitchText.Size = new System.Drawing.Size(630, 73);
            this.panelRitchText.TabIndex = 29;
            // 
            // buttonSelecionarCidade
            // 
            this.buttonSelecionarCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionarCidade.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarCidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCidade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarCidade.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCidade.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonSelecionarCidade.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionarCidade.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarCidade.Location = new System.Drawing.Point(278, 93);
            this.buttonSelecionarCidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionarCidade.Name = "buttonSelecionarCidade";
            this.buttonSelecionarCidade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSelecionarCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSelecionarCidade.Size = new System.Drawing.Size(32, 27);
            this.buttonSelecionarCidade.TabIndex = 6;
            this.buttonSelecionarCidade.TabStop = false;
            this.buttonSelecionarCidade.Text = " ";
            this.buttonSelecionarCidade.UseVisualStyleBackColor = false;
            this.buttonSelecionarCidade.Click += new System.EventHandler(this.buttonSelecionarCidade_Click);
            // 
            // textBoxUF
            // 
            this.textBoxUF.Enabled = false;
            this.textBoxUF.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxUF.Location = new System.Drawing.Point(317, 92);
            this.textBoxUF.Name = "textBoxUF";
            this.textBoxUF.Size = new System.Drawing.Size(97, 29);
            this.textBoxUF.TabIndex = 8;
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(500, 425);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConfirmar.Size = new System.Drawing.Size(142, 56);
            this.buttonConfirmar.TabIndex = 31;
            this.buttonConfirmar.Text = "Confirmar";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemove.FlatAppearance.BorderSize = 0;
            this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemove.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonRemove.ForeColor = System.Drawing.Color.White;
            this.buttonRemove.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemove.Location = new System.Drawing.Point(12, 425);
            this.buttonRemove.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Padding = new System.Windows.Forms.Padding(5);
            this.buttonRemove.Size = new System.Drawing.Size(117, 56);
            this.buttonRemove.TabIndex = 30;
            this.buttonRemove.Text = "Cancelar";
            this.buttonRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemove.UseVisualStyleBackColor = false;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // labelQtdEndereco
            // 
            this.labelQtdEndereco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdEndereco.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdEndereco.Location = new System.Drawing.Point(428, 129);
            this.labelQtdEndereco.Name = "labelQtdEndereco";
            this.labelQtdEndereco.Size = new System.Drawing.Size(89, 19);
            this.labelQtdEndereco.TabIndex = 13;
            this.labelQtdEndereco.Text = "0/100";
            this.labelQtdEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQtdComplemento
            // 
            this.labelQtdComplemento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdComplemento.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdComplemento.Location = new System.Drawing.Point(372, 191);
            this.labelQtdComplemento.Name = "labelQtdComplemento";
            this.labelQtdComplemento.Size = new System.Drawing.Size(89, 19);
            this.labelQtdComplemento.TabIndex = 18;
            this.labelQtdComplemento.Text = "0/100";
            this.labelQtdComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQtdObs
            // 
            this.labelQtdObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdObs.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdObs.Location = new System.Drawing.Point(553, 319);
            this.labelQtdObs.Name = "labelQtdObs";
            this.labelQtdObs.Size = new System.Drawing.Size(89, 19);
            this.labelQtdObs.TabIndex = 28;
            this.labelQtdObs.Text = "0/1000";
            this.labelQtdObs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTelefone
            // 
            this.labelTelefone.AutoSize = true;
            this.labelTelefone.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTelefone.Location = new System.Drawing.Point(416, 9);
            this.labelTelefone.Name = "labelTelefone";
            this.labelTelefone.Size = new System.Drawing.Size(60, 19);
            this.labelTelefone.TabIndex = 2;
            this.labelTelefone.Text = "Telefone";
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(420, 31);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(222, 29);
            this.maskedTextBoxTelefone.TabIndex = 3;
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNumero.Location = new System.Drawing.Point(523, 152);
            this.textBoxNumero.MaxLength = 20;
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(119, 29);
            this.textBoxNumero.TabIndex = 15;
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNumero.Location = new System.Drawing.Point(519, 130);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(59, 19);
            this.labelNumero.TabIndex = 14;
            this.labelNumero.Text = "Número";
            // 
            // labelCep
            // 
            this.labelCep.AutoSize = true;
            this.labelCep.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCep.Location = new System.Drawing.Point(463, 191);
            this.labelCep.Name = "labelCep";
            this.labelCep.Size = new System.Drawing.Size(33, 19);
            this.labelCep.TabIndex = 19;
            this.labelCep.Text = "CEP";
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(467, 213);
            this.maskedTextBoxCEP.Mask = "99999-999";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(175, 29);
            this.maskedTextBoxCEP.TabIndex = 20;
            // 
            // labelFormaDePagamento
            // 
            this.labelFormaDePagamento.AutoSize = true;
            this.labelFormaDePagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelFormaDePagamento.ForeColor = System.Drawing.Color.Black;
            this.labelFormaDePagamento.Location = new System.Drawing.Point(204, 253);
            this.labelFormaDePagamento.Name = "labelFormaDePagamento";
            this.labelFormaDePagamento.Size = new System.Drawing.Size(141, 19);
            this.labelFormaDePagamento.TabIndex = 23;
            this.labelFormaDePagamento.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(208, 274);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(238, 35);
            this.comboBoxFPagamento.TabIndex = 24;
            this.comboBoxFPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamento_SelectedIndexChanged);
            // 
            // labelTrocoPara
            // 
            this.labelTrocoPara.AutoSize = true;
            this.labelTrocoPara.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTrocoPara.Location = new System.Drawing.Point(448, 253);
            this.labelTrocoPara.Name = "labelTrocoPara";
            this.labelTrocoPara.Size = new System.Drawing.Size(74, 19);
            this.labelTrocoPara.TabIndex = 25;
            this.labelTrocoPara.Text = "Troco para";
            // 
            // numericUpDownTrocoPara
            // 
            this.numericUpDownTrocoPara.DecimalPlaces = 2;
            this.numericUpDownTrocoPara.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownTrocoPara.Location = new System.Drawing.Point(452, 275);
            this.numericUpDownTrocoPara.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownTrocoPara.Name = "numericUpDownTrocoPara";
            this.numericUpDownTrocoPara.Size = new System.Drawing.Size(192, 34);
            this.numericUpDownTrocoPara.TabIndex = 26;
            this.numericUpDownTrocoPara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTrocoPara.ValueChanged += new System.EventHandler(this.numericUpDownTrocoPara_ValueChanged);
            // 
            // labelTaxaDeEntrega
            // 
            this.labelTaxaDeEntrega.AutoSize = true;
            this.labelTaxaDeEntrega.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTaxaDeEntrega.Location = new System.Drawing.Point(10, 252);
            this.labelTaxaDeEntrega.Name = "labelTaxaDeEntrega";
            this.labelTaxaDeEntrega.Size = new System.Drawing.Size(40, 19);
            this.labelTaxaDeEntrega.TabIndex = 21;
            this.labelTaxaDeEntrega.Text = "Frete";
            // 
            // numericUpDownTaxaEntrega
            // 
            this.numericUpDownTaxaEntrega.DecimalPlaces = 2;
            this.numericUpDownTaxaEntrega.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownTaxaEntrega.Location = new System.Drawing.Point(14, 275);
            this.numericUpDownTaxaEntrega.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownTaxaEntrega.Name = "numericUpDownTaxaEntrega";
            this.numericUpDownTaxaEntrega.Size = new System.Drawing.Size(188, 34);
            this.numericUpDownTaxaEntrega.TabIndex = 22;
            this.numericUpDownTaxaEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormDadosEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 491);
            this.Controls.Add(this.labelFormaDePagamento);
            this.Controls.Add(this.comboBoxFPagamento);
            this.Controls.Add(this.labelTrocoPara);
            this.Controls.Add(this.numericUpDownTrocoPara);
            this.Controls.Add(this.labelTaxaDeEntrega);
            this.Controls.Add(this.numericUpDownTaxaEntrega);
            this.Controls.Add(this.maskedTextBoxCEP);
            this.Controls.Add(this.maskedTextBoxTelefone);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.buttonSelecionarCidade);
            this.Controls.Add(this.panelRitchText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelCep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTelefone);
            this.Controls.Add(this.labelNumero);
            this.Controls.Add(this.labelBairro);
            this.Controls.Add(this.labelComplemento);
            this.Controls.Add(this.labelQtdObs);
            this.Controls.Add(this.labelQtdComplemento);
            this.Controls.Add(this.labelQtdEndereco);
            this.Controls.Add(this.labelEndereco);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.labelNomeCliente);
            this.Controls.Add(this.textBoxComplemento);
            this.Controls.Add(this.textBoxEndereco);
            this.Controls.Add(this.textBoxUF);
            this.Controls.Add(this.textBoxNumero);
            this.Controls.Add(this.textBoxBairro);
            this.Controls.Add(this.textBoxCidade);
            this.Controls.Add(this.textBoxNomeCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDadosEntrega";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados da Entrega";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDadosEntrega_FormClosed);
            this.Load += new System.EventHandler(this.FormDadosEntrega_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDadosEntrega_KeyDown);
            this.panelRitchText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrocoPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxaEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxNomeCliente;
        private System.Windows.Forms.Label labelNomeCliente;
        private System.Windows.Forms.TextBox textBoxCidade;
        private System.Windows.Forms.TextBox textBoxEndereco;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.Label labelBairro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelEndereco;
        private System.Windows.Forms.TextBox textBoxComplemento;
        private System.Windows.Forms.Label labelComplemento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBoxObs;
        private System.Windows.Forms.Panel panelRitchText;
        private System.Windows.Forms.Button buttonSelecionarCidade;
        private System.Windows.Forms.TextBox textBoxUF;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Label labelQtdEndereco;
        private System.Windows.Forms.Label labelQtdComplemento;
        private System.Windows.Forms.Label labelQtdObs;
        private System.Windows.Forms.Label labelTelefone;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.TextBox textBoxNumero;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.Label labelCep;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCEP;
        private System.Windows.Forms.Label labelFormaDePagamento;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Label labelTrocoPara;
        private System.Windows.Forms.NumericUpDown numericUpDownTrocoPara;
        private System.Windows.Forms.Label labelTaxaDeEntrega;
        private System.Windows.Forms.NumericUpDown numericUpDownTaxaEntrega;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
