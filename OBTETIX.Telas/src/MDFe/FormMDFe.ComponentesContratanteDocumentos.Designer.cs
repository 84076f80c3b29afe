namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe
    {
        private void InitializeComponentPart3()
        {
            this.labelNenhumCIOTAdicionado.Text = "Nenhum CIOT Adicionado";
            this.labelNenhumCIOTAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.textBoxCiot);
            this.panel9.Controls.Add(this.buttonIncluirCiot);
            this.panel9.Controls.Add(this.comboBoxCiotTipoPessoa);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Controls.Add(this.labelCiotCnpjCpf);
            this.panel9.Controls.Add(this.maskedTextBoxCiotCnpjCpf);
            this.panel9.Controls.Add(this.labelCIOT);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 25);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(472, 64);
            this.panel9.TabIndex = 71;
            // 
            // textBoxCiot
            // 
            this.textBoxCiot.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCiot.Location = new System.Drawing.Point(263, 23);
            this.textBoxCiot.MaxLength = 12;
            this.textBoxCiot.Name = "textBoxCiot";
            this.textBoxCiot.Size = new System.Drawing.Size(135, 25);
            this.textBoxCiot.TabIndex = 5;
            this.textBoxCiot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.textBoxCiot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // buttonIncluirCiot
            // 
            this.buttonIncluirCiot.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirCiot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirCiot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirCiot.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonIncluirCiot.Location = new System.Drawing.Point(401, 23);
            this.buttonIncluirCiot.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirCiot.Name = "buttonIncluirCiot";
            this.buttonIncluirCiot.Size = new System.Drawing.Size(56, 25);
            this.buttonIncluirCiot.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonIncluirCiot, "Incluir CIOT");
            this.buttonIncluirCiot.UseVisualStyleBackColor = false;
            this.buttonIncluirCiot.Click += new System.EventHandler(this.buttonIncluirCiot_Click);
            // 
            // comboBoxCiotTipoPessoa
            // 
            this.comboBoxCiotTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCiotTipoPessoa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxCiotTipoPessoa.FormattingEnabled = true;
            this.comboBoxCiotTipoPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxCiotTipoPessoa.Location = new System.Drawing.Point(6, 23);
            this.comboBoxCiotTipoPessoa.Name = "comboBoxCiotTipoPessoa";
            this.comboBoxCiotTipoPessoa.Size = new System.Drawing.Size(86, 25);
            this.comboBoxCiotTipoPessoa.TabIndex = 1;
            this.comboBoxCiotTipoPessoa.TabStop = false;
            this.comboBoxCiotTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.comboBoxCiotTipoPessoa_SelectedIndexChanged);
            this.comboBoxCiotTipoPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(2, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 18);
            this.label17.TabIndex = 0;
            this.label17.Text = "Tipo";
            // 
            // labelCiotCnpjCpf
            // 
            this.labelCiotCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCiotCnpjCpf.ForeColor = System.Drawing.Color.Black;
            this.labelCiotCnpjCpf.Location = new System.Drawing.Point(94, 1);
            this.labelCiotCnpjCpf.Name = "labelCiotCnpjCpf";
            this.labelCiotCnpjCpf.Size = new System.Drawing.Size(149, 18);
            this.labelCiotCnpjCpf.TabIndex = 2;
            this.labelCiotCnpjCpf.Text = "CNPJ/CPF Responsável";
            // 
            // maskedTextBoxCiotCnpjCpf
            // 
            this.maskedTextBoxCiotCnpjCpf.Enabled = false;
            this.maskedTextBoxCiotCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.maskedTextBoxCiotCnpjCpf.Location = new System.Drawing.Point(98, 22);
            this.maskedTextBoxCiotCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxCiotCnpjCpf.Name = "maskedTextBoxCiotCnpjCpf";
            this.maskedTextBoxCiotCnpjCpf.Size = new System.Drawing.Size(159, 25);
            this.maskedTextBoxCiotCnpjCpf.TabIndex = 3;
            this.maskedTextBoxCiotCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // labelCIOT
            // 
            this.labelCIOT.AutoSize = true;
            this.labelCIOT.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCIOT.Location = new System.Drawing.Point(260, 2);
            this.labelCIOT.Name = "labelCIOT";
            this.labelCIOT.Size = new System.Drawing.Size(36, 17);
            this.labelCIOT.TabIndex = 4;
            this.labelCIOT.Text = "CIOT";
            // 
            // panelCiotText
            // 
            this.panelCiotText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCiotText.Controls.Add(this.label20);
            this.panelCiotText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCiotText.Location = new System.Drawing.Point(0, 0);
            this.panelCiotText.Margin = new System.Windows.Forms.Padding(0);
            this.panelCiotText.Name = "panelCiotText";
            this.panelCiotText.Padding = new System.Windows.Forms.Padding(3);
            this.panelCiotText.Size = new System.Drawing.Size(472, 25);
            this.panelCiotText.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(127, 19);
            this.label20.TabIndex = 0;
            this.label20.Text = "CIOT";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelContratante
            // 
            this.panelContratante.Controls.Add(this.gridControlContratantes);
            this.panelContratante.Controls.Add(this.labelNenhumContratanteAdicionado);
            this.panelContratante.Controls.Add(this.panelIncluirContratante);
            this.panelContratante.Controls.Add(this.panelCoontratanteText);
            this.panelContratante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContratante.Location = new System.Drawing.Point(481, 3);
            this.panelContratante.Name = "panelContratante";
            this.panelContratante.Size = new System.Drawing.Size(472, 304);
            this.panelContratante.TabIndex = 73;
            // 
            // gridControlContratantes
            // 
            this.gridControlContratantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContratantes.Location = new System.Drawing.Point(0, 89);
            this.gridControlContratantes.MainView = this.gridViewContratantes;
            this.gridControlContratantes.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlContratantes.Name = "gridControlContratantes";
            this.gridControlContratantes.Size = new System.Drawing.Size(472, 215);
            this.gridControlContratantes.TabIndex = 0;
            this.gridControlContratantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContratantes,
            this.gridView6});
            this.gridControlContratantes.Visible = false;
            // 
            // gridViewContratantes
            // 
            this.gridViewContratantes.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContratantes.Appearance.Row.Options.UseFont = true;
            this.gridViewContratantes.GridControl = this.gridControlContratantes;
            this.gridViewContratantes.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewContratantes.Name = "gridViewContratantes";
            this.gridViewContratantes.OptionsView.ShowGroupPanel = false;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridControlContratantes;
            this.gridView6.Name = "gridView6";
            // 
            // labelNenhumContratanteAdicionado
            // 
            this.labelNenhumContratanteAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumContratanteAdicionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumContratanteAdicionado.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumContratanteAdicionado.Location = new System.Drawing.Point(0, 89);
            this.labelNenhumContratanteAdicionado.Name = "labelNenhumContratanteAdicionado";
            this.labelNenhumContratanteAdicionado.Size = new System.Drawing.Size(472, 215);
            this.labelNenhumContratanteAdicionado.TabIndex = 5;
            this.labelNenhumContratanteAdicionado.Text = "Nenhum contratante adicionado";
            this.labelNenhumContratanteAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelIncluirContratante
            // 
            this.panelIncluirContratante.BackColor = System.Drawing.Color.White;
            this.panelIncluirContratante.Controls.Add(this.buttonIncluirContratante);
            this.panelIncluirContratante.Controls.Add(this.comboBoxContratanteTipoPessoa);
            this.panelIncluirContratante.Controls.Add(this.LabelTipo);
            this.panelIncluirContratante.Controls.Add(this.labelContratanteCNPJ_CPF);
            this.panelIncluirContratante.Controls.Add(this.maskedTextBoxContratanteCnpjCpf);
            this.panelIncluirContratante.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIncluirContratante.Location = new System.Drawing.Point(0, 25);
            this.panelIncluirContratante.Margin = new System.Windows.Forms.Padding(0);
            this.panelIncluirContratante.Name = "panelIncluirContratante";
            this.panelIncluirContratante.Padding = new System.Windows.Forms.Padding(3);
            this.panelIncluirContratante.Size = new System.Drawing.Size(472, 64);
            this.panelIncluirContratante.TabIndex = 72;
            // 
            // buttonIncluirContratante
            // 
            this.buttonIncluirContratante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirContratante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirContratante.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonIncluirContratante.Location = new System.Drawing.Point(405, 23);
            this.buttonIncluirContratante.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirContratante.Name = "buttonIncluirContratante";
            this.buttonIncluirContratante.Size = new System.Drawing.Size(56, 25);
            this.buttonIncluirContratante.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonIncluirContratante, "Incluir contratante");
            this.buttonIncluirContratante.UseVisualStyleBackColor = false;
            this.buttonIncluirContratante.Click += new System.EventHandler(this.buttonIncluirContratante_Click);
            // 
            // comboBoxContratanteTipoPessoa
            // 
            this.comboBoxContratanteTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContratanteTipoPessoa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxContratanteTipoPessoa.FormattingEnabled = true;
            this.comboBoxContratanteTipoPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxContratanteTipoPessoa.Location = new System.Drawing.Point(6, 23);
            this.comboBoxContratanteTipoPessoa.Name = "comboBoxContratanteTipoPessoa";
            this.comboBoxContratanteTipoPessoa.Size = new System.Drawing.Size(185, 25);
            this.comboBoxContratanteTipoPessoa.TabIndex = 1;
            this.comboBoxContratanteTipoPessoa.TabStop = false;
            this.comboBoxContratanteTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.comboBoxContratanteTipoPessoa_SelectedIndexChanged);
            this.comboBoxContratanteTipoPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(2, 2);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(90, 18);
            this.LabelTipo.TabIndex = 0;
            this.LabelTipo.Text = "Tipo";
            // 
            // labelContratanteCNPJ_CPF
            // 
            this.labelContratanteCNPJ_CPF.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelContratanteCNPJ_CPF.ForeColor = System.Drawing.Color.Black;
            this.labelContratanteCNPJ_CPF.Location = new System.Drawing.Point(194, 3);
            this.labelContratanteCNPJ_CPF.Name = "labelContratanteCNPJ_CPF";
            this.labelContratanteCNPJ_CPF.Size = new System.Drawing.Size(162, 17);
            this.labelContratanteCNPJ_CPF.TabIndex = 2;
            this.labelContratanteCNPJ_CPF.Text = "CNPJ/CPF Contratante";
            // 
            // maskedTextBoxContratanteCnpjCpf
            // 
            this.maskedTextBoxContratanteCnpjCpf.Enabled = false;
            this.maskedTextBoxContratanteCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.maskedTextBoxContratanteCnpjCpf.Location = new System.Drawing.Point(197, 23);
            this.maskedTextBoxContratanteCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxContratanteCnpjCpf.Name = "maskedTextBoxContratanteCnpjCpf";
            this.maskedTextBoxContratanteCnpjCpf.Size = new System.Drawing.Size(205, 25);
            this.maskedTextBoxContratanteCnpjCpf.TabIndex = 3;
            this.maskedTextBoxContratanteCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // panelCoontratanteText
            // 
            this.panelCoontratanteText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCoontratanteText.Controls.Add(this.label22);
            this.panelCoontratanteText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCoontratanteText.Location = new System.Drawing.Point(0, 0);
            this.panelCoontratanteText.Margin = new System.Windows.Forms.Padding(0);
            this.panelCoontratanteText.Name = "panelCoontratanteText";
            this.panelCoontratanteText.Padding = new System.Windows.Forms.Padding(3);
            this.panelCoontratanteText.Size = new System.Drawing.Size(472, 25);
            this.panelCoontratanteText.TabIndex = 71;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(254, 19);
            this.label22.TabIndex = 0;
            this.label22.Text = "Documento(s) do(s) Contratante(s)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPedagio
            // 
            this.tableLayoutPanelAntt.SetColumnSpan(this.panelPedagio, 2);
            this.panelPedagio.Controls.Add(this.gridControlPedagio);
            this.panelPedagio.Controls.Add(this.panel7);
            this.panelPedagio.Controls.Add(this.panelPedagioText);
            this.panelPedagio.Controls.Add(this.labelNenhumValePegadio);
            this.panelPedagio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPedagio.Location = new System.Drawing.Point(3, 313);
            this.panelPedagio.Name = "panelPedagio";
            this.panelPedagio.Size = new System.Drawing.Size(950, 217);
            this.panelPedagio.TabIndex = 74;
            // 
            // gridControlPedagio
            // 
            this.gridControlPedagio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPedagio.Location = new System.Drawing.Point(0, 94);
            this.gridControlPedagio.MainView = this.gridViewPedagio;
            this.gridControlPedagio.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPedagio.Name = "gridControlPedagio";
            this.gridControlPedagio.Size = new System.Drawing.Size(950, 123);
            this.gridControlPedagio.TabIndex = 1;
            this.gridControlPedagio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedagio,
            this.gridView10});
            this.gridControlPedagio.Visible = false;
            // 
            // gridViewPedagio
            // 
            this.gridViewPedagio.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPedagio.Appearance.Row.Options.UseFont = true;
            this.gridViewPedagio.GridControl = this.gridControlPedagio;
            this.gridViewPedagio.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPedagio.Name = "gridViewPedagio";
            this.gridViewPedagio.OptionsView.ShowGroupPanel = false;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControlPedagio;
            this.gridView10.Name = "gridView10";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.textBoxPedagioNumComrpovante);
            this.panel7.Controls.Add(this.buttonIncluirValePedagio);
            this.panel7.Controls.Add(this.comboBoxPedagioTipoPessoa);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.labelPedagioCnpjCpfResponsavel);
            this.panel7.Controls.Add(this.labelPedagioValor);
            this.panel7.Controls.Add(this.labelPedagioNumComprovante);
            this.panel7.Controls.Add(this.labelPedagioCnpjForn);
            this.panel7.Controls.Add(this.numericUpDownPedagioValor);
            this.panel7.Controls.Add(this.maskedTextBoxPedagioCpjCpfResponsavel);
            this.panel7.Controls.Add(this.maskedTextBoxPedagioFornecedora);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 25);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(3);
            this.panel7.Size = new System.Drawing.Size(950, 69);
            this.panel7.TabIndex = 72;
            // 
            // textBoxPedagioNumComrpovante
            // 
            this.textBoxPedagioNumComrpovante.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxPedagioNumComrpovante.Location = new System.Drawing.Point(534, 29);
            this.textBoxPedagioNumComrpovante.MaxLength = 20;
            this.textBoxPedagioNumComrpovante.Name = "textBoxPedagioNumComrpovante";
            this.textBoxPedagioNumComrpovante.Size = new System.Drawing.Size(153, 25);
            this.textBoxPedagioNumComrpovante.TabIndex = 7;
            this.textBoxPedagioNumComrpovante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.textBoxPedagioNumComrpovante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // buttonIncluirValePedagio
            // 
            this.buttonIncluirValePedagio.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirValePedagio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirValePedagio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirValePedagio.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonIncluirValePedagio.Location = new System.Drawing.Point(813, 28);
            this.buttonIncluirValePedagio.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirValePedagio.Name = "buttonIncluirValePedagio";
            this.buttonIncluirValePedagio.Size = new System.Drawing.Size(56, 25);
            this.buttonIncluirValePedagio.TabIndex = 10;
            this.buttonIncluirValePedagio.UseVisualStyleBackColor = false;
            this.buttonIncluirValePedagio.Click += new System.EventHandler(this.buttonIncluirValePedagio_Click);
            // 
            // comboBoxPedagioTipoPessoa
            // 
            this.comboBoxPedagioTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPedagioTipoPessoa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxPedagioTipoPessoa.FormattingEnabled = true;
            this.comboBoxPedagioTipoPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxPedagioTipoPessoa.Location = new System.Drawing.Point(63, 28);
            this.comboBoxPedagioTipoPessoa.Name = "comboBoxPedagioTipoPessoa";
            this.comboBoxPedagioTipoPessoa.Size = new System.Drawing.Size(102, 25);
            this.comboBoxPedagioTipoPessoa.TabIndex = 1;
            this.comboBoxPedagioTipoPessoa.TabStop = false;
            this.comboBoxPedagioTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.comboBoxPedagioTipoPessoa_SelectedIndexChanged);
            this.comboBoxPedagioTipoPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(58, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "Tipo";
            // 
            // labelPedagioCnpjCpfResponsavel
            // 
            this.labelPedagioCnpjCpfResponsavel.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPedagioCnpjCpfResponsavel.ForeColor = System.Drawing.Color.Black;
            this.labelPedagioCnpjCpfResponsavel.Location = new System.Drawing.Point(167, 9);
            this.labelPedagioCnpjCpfResponsavel.Name = "labelPedagioCnpjCpfResponsavel";
            this.labelPedagioCnpjCpfResponsavel.Size = new System.Drawing.Size(149, 18);
            this.labelPedagioCnpjCpfResponsavel.TabIndex = 2;
            this.labelPedagioCnpjCpfResponsavel.Text = "CPF/CNPJ Responsável";
            // 
            // labelPedagioValor
            // 
            this.labelPedagioValor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPedagioValor.ForeColor = System.Drawing.Color.Black;
            this.labelPedagioValor.Location = new System.Drawing.Point(691, 10);
            this.labelPedagioValor.Name = "labelPedagioValor";
            this.labelPedagioValor.Size = new System.Drawing.Size(86, 18);
            this.labelPedagioValor.TabIndex = 8;
            this.labelPedagioValor.Text = "Valor";
            // 
            // labelPedagioNumComprovante
            // 
            this.labelPedagioNumComprovante.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPedagioNumComprovante.ForeColor = System.Drawing.Color.Black;
            this.labelPedagioNumComprovante.Location = new System.Drawing.Point(533, 9);
            this.labelPedagioNumComprovante.Name = "labelPedagioNumComprovante";
            this.labelPedagioNumComprovante.Size = new System.Drawing.Size(127, 18);
            this.labelPedagioNumComprovante.TabIndex = 6;
            this.labelPedagioNumComprovante.Text = "Nº Comprovante de Compra";
            // 
            // labelPedagioCnpjForn
            // 
            this.labelPedagioCnpjForn.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPedagioCnpjForn.ForeColor = System.Drawing.Color.Black;
            this.labelPedagioCnpjForn.Location = new System.Drawing.Point(354, 11);
            this.labelPedagioCnpjForn.Name = "labelPedagioCnpjForn";
            this.labelPedagioCnpjForn.Size = new System.Drawing.Size(127, 18);
            this.labelPedagioCnpjForn.TabIndex = 4;
            this.labelPedagioCnpjForn.Text = "CNPJ Fornecedora";
            // 
            // numericUpDownPedagioValor
            // 
            this.numericUpDownPedagioValor.DecimalPlaces = 2;
            this.numericUpDownPedagioValor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownPedagioValor.Location = new System.Drawing.Point(693, 29);
            this.numericUpDownPedagioValor.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.numericUpDownPedagioValor.Name = "numericUpDownPedagioValor";
            this.numericUpDownPedagioValor.Size = new System.Drawing.Size(115, 25);
            this.numericUpDownPedagioValor.TabIndex = 9;
            this.numericUpDownPedagioValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPedagioValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // maskedTextBoxPedagioCpjCpfResponsavel
            // 
            this.maskedTextBoxPedagioCpjCpfResponsavel.Enabled = false;
            this.maskedTextBoxPedagioCpjCpfResponsavel.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.maskedTextBoxPedagioCpjCpfResponsavel.Location = new System.Drawing.Point(171, 29);
            this.maskedTextBoxPedagioCpjCpfResponsavel.Mask = "##,###,###/####-##";
            this.maskedTextBoxPedagioCpjCpfResponsavel.Name = "maskedTextBoxPedagioCpjCpfResponsavel";
            this.maskedTextBoxPedagioCpjCpfResponsavel.Size = new System.Drawing.Size(181, 25);
            this.maskedTextBoxPedagioCpjCpfResponsavel.TabIndex = 3;
            this.maskedTextBoxPedagioCpjCpfResponsavel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // maskedTextBoxPedagioFornecedora
            // 
            this.maskedTextBoxPedagioFornecedora.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.maskedTextBoxPedagioFornecedora.Location = new System.Drawing.Point(358, 29);
            this.maskedTextBoxPedagioFornecedora.Mask = "##,###,###/####-##";
            this.maskedTextBoxPedagioFornecedora.Name = "maskedTextBoxPedagioFornecedora";
            this.maskedTextBoxPedagioFornecedora.Size = new System.Drawing.Size(170, 25);
            this.maskedTextBoxPedagioFornecedora.TabIndex = 5;
            this.maskedTextBoxPedagioFornecedora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // panelPedagioText
            // 
            this.panelPedagioText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelPedagioText.Controls.Add(this.labelPedagio);
            this.panelPedagioText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPedagioText.Location = new System.Drawing.Point(0, 0);
            this.panelPedagioText.Margin = new System.Windows.Forms.Padding(0);
            this.panelPedagioText.Name = "panelPedagioText";
            this.panelPedagioText.Padding = new System.Windows.Forms.Padding(3);
            this.panelPedagioText.Size = new System.Drawing.Size(950, 25);
            this.panelPedagioText.TabIndex = 0;
            // 
            // labelPedagio
            // 
            this.labelPedagio.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPedagio.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelPedagio.ForeColor = System.Drawing.Color.White;
            this.labelPedagio.Location = new System.Drawing.Point(3, 3);
            this.labelPedagio.Name = "labelPedagio";
            this.labelPedagio.Size = new System.Drawing.Size(127, 19);
            this.labelPedagio.TabIndex = 0;
            this.labelPedagio.Text = "Vale Pedágio";
            this.labelPedagio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumValePegadio
            // 
            this.labelNenhumValePegadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumValePegadio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumValePegadio.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumValePegadio.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumValePegadio.Name = "labelNenhumValePegadio";
            this.labelNenhumValePegadio.Size = new System.Drawing.Size(950, 217);
            this.labelNenhumValePegadio.TabIndex = 11;
            this.labelNenhumValePegadio.Text = "Nenhum vale pedágio adicionado";
            this.labelNenhumValePegadio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageReboque
            // 
            this.tabPageReboque.Controls.Add(this.panel5);
            this.tabPageReboque.Location = new System.Drawing.Point(4, 26);
            this.tabPageReboque.Name = "tabPageReboque";
            this.tabPageReboque.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReboque.Size = new System.Drawing.Size(962, 539);
            this.tabPageReboque.TabIndex = 1;
            this.tabPageReboque.Text = "Reboque";
            this.tabPageReboque.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControlReboque);
            this.panel5.Controls.Add(this.panelReboqueText);
            this.panel5.Controls.Add(this.labelNenhumReboqueAdicionado);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(956, 533);
            this.panel5.TabIndex = 3;
            // 
            // gridControlReboque
            // 
            this.gridControlReboque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReboque.Location = new System.Drawing.Point(0, 30);
            this.gridControlReboque.MainView = this.gridViewReboque;
            this.gridControlReboque.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlReboque.Name = "gridControlReboque";
            this.gridControlReboque.Size = new System.Drawing.Size(956, 503);
            this.gridControlReboque.TabIndex = 0;
            this.gridControlReboque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReboque,
            this.gridView5});
            this.gridControlReboque.Visible = false;
            // 
            // gridViewReboque
            // 
            this.gridViewReboque.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewReboque.Appearance.Row.Options.UseFont = true;
            this.gridViewReboque.GridControl = this.gridControlReboque;
            this.gridViewReboque.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewReboque.Name = "gridViewReboque";
            this.gridViewReboque.OptionsView.ShowGroupPanel = false;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControlReboque;
            this.gridView5.Name = "gridView5";
            // 
            // panelReboqueText
            // 
            this.panelReboqueText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelReboqueText.Controls.Add(this.labelReboqueText);
            this.panelReboqueText.Controls.Add(this.buttonIncluirReboque);
            this.panelReboqueText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReboqueText.Location = new System.Drawing.Point(0, 0);
            this.panelReboqueText.Margin = new System.Windows.Forms.Padding(0);
            this.panelReboqueText.Name = "panelReboqueText";
            this.panelReboqueText.Padding = new System.Windows.Forms.Padding(3);
            this.panelReboqueText.Size = new System.Drawing.Size(956, 30);
            this.panelReboqueText.TabIndex = 66;
            // 
            // labelReboqueText
            // 
            this.labelReboqueText.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelReboqueText.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelReboqueText.ForeColor = System.Drawing.Color.White;
            this.labelReboqueText.Location = new System.Drawing.Point(3, 3);
            this.labelReboqueText.Name = "labelReboqueText";
            this.labelReboqueText.Size = new System.Drawing.Size(285, 24);
            this.labelReboqueText.TabIndex = 1;
            this.labelReboqueText.Text = "Informações dos veículos (3 no máximo)";
            this.labelReboqueText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonIncluirReboque
            // 
            this.buttonIncluirReboque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonIncluirReboque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirReboque.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonIncluirReboque.FlatAppearance.BorderSize = 0;
            this.buttonIncluirReboque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirReboque.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonIncluirReboque.Location = new System.Drawing.Point(920, 3);
            this.buttonIncluirReboque.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirReboque.Name = "buttonIncluirReboque";
            this.buttonIncluirReboque.Size = new System.Drawing.Size(33, 24);
            this.buttonIncluirReboque.TabIndex = 0;
            this.buttonIncluirReboque.UseVisualStyleBackColor = false;
            this.buttonIncluirReboque.Click += new System.EventHandler(this.buttonIncluirReboque_Click);
            // 
            // labelNenhumReboqueAdicionado
            // 
            this.labelNenhumReboqueAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumReboqueAdicionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumReboqueAdicionado.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumReboqueAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumReboqueAdicionado.Name = "labelNenhumReboqueAdicionado";
            this.labelNenhumReboqueAdicionado.Size = new System.Drawing.Size(956, 533);
            this.labelNenhumReboqueAdicionado.TabIndex = 67;
            this.labelNenhumReboqueAdicionado.Text = "Nenhum reboque adicionado";
            this.labelNenhumReboqueAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabInfDocs
            // 
            this.tabInfDocs.Controls.Add(this.tableLayoutPanel1);
            this.tabInfDocs.Location = new System.Drawing.Point(4, 26);
            this.tabInfDocs.Name = "tabInfDocs";
            this.tabInfDocs.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfDocs.Size = new System.Drawing.Size(976, 575);
            this.tabInfDocs.TabIndex = 8;
            this.tabInfDocs.Text = "Informações dos Documentos";
            this.tabInfDocs.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelCabGridProdutos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelMunicipiosCarre, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelNFe, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelCTe, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 322F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(970, 569);
            this.tableLayoutPanel1.TabIndex = 65;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel1.Controls.Add(this.buttonAddChaveCTe);
            this.panel1.Controls.Add(this.textBoxChaveCTe);
            this.panel1.Controls.Add(this.labelChaveCTe);
            this.panel1.Controls.Add(this.buttonBuscarCTe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(485, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(485, 25);
            this.panel1.TabIndex = 64;
            // 
            // buttonAddChaveCTe
            // 
            this.buttonAddChaveCTe.BackColor = System.Drawing.Color.White;
            this.buttonAddChaveCTe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddChaveCTe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddChaveCTe.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddChaveCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddChaveCTe.Location = new System.Drawing.Point(411, 3);
            this.buttonAddChaveCTe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddChaveCTe.Name = "buttonAddChaveCTe";
            this.buttonAddChaveCTe.Size = new System.Drawing.Size(38, 19);
            this.buttonAddChaveCTe.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonAddChaveCTe, "Incluir Chave");
            this.buttonAddChaveCTe.UseVisualStyleBackColor = false;
            this.buttonAddChaveCTe.Click += new System.EventHandler(this.buttonAddChaveCTe_Click);
            // 
            // textBoxChaveCTe
            // 
            this.textBoxChaveCTe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxChaveCTe.Location = new System.Drawing.Point(70, 1);
            this.textBoxChaveCTe.MaxLength = 44;
            this.textBoxChaveCTe.Name = "textBoxChaveCTe";
            this.textBoxChaveCTe.Size = new System.Drawing.Size(340, 24);
            this.textBoxChaveCTe.TabIndex = 6;
            // 
            // labelChaveCTe
            // 
            this.labelChaveCTe.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelChaveCTe.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelChaveCTe.ForeColor = System.Drawing.Color.White;
            this.labelChaveCTe.Location = new System.Drawing.Point(3, 3);
            this.labelChaveCTe.Name = "labelChaveCTe";
            this.labelChaveCTe.Size = new System.Drawing.Size(44, 19);
            this.labelChaveCTe.TabIndex = 1;
            this.labelChaveCTe.Text = "CT-e";
            this.labelChaveCTe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBuscarCTe
            // 
            this.buttonBuscarCTe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonBuscarCTe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarCTe.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscarCTe.FlatAppearance.BorderSize = 0;
            this.buttonBuscarCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarCTe.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonBuscarCTe.Location = new System.Drawing.Point(449, 3);
            this.buttonBuscarCTe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBuscarCTe.Name = "buttonBuscarCTe";
            this.buttonBuscarCTe.Size = new System.Drawing.Size(33, 19);
            this.buttonBuscarCTe.TabIndex = 0;
            this.buttonBuscarCTe.UseVisualStyleBackColor = false;
            this.buttonBuscarCTe.Click += new System.EventHandler(this.buttonAddCTe_Click);
            // 
            // panelCabGridProdutos
            // 
            this.panelCabGridProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabGridProdutos.Controls.Add(this.buttonAddChaveNFe);
            this.panelCabGridProdutos.Controls.Add(this.buttonBuscarNFe);
            this.panelCabGridProdutos.Controls.Add(this.textBoxChaveNFe);
            this.panelCabGridProdutos.Controls.Add(this.labelChaveNFe);
            this.panelCabGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabGridProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.panelCabGridProdutos.Name = "panelCabGridProdutos";
            this.panelCabGridProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.panelCabGridProdutos.Size = new System.Drawing.Size(485, 25);
            this.panelCabGridProdutos.TabIndex = 63;
            // 
            // buttonAddChaveNFe
            // 
            this.buttonAddChaveNFe.BackColor = System.Drawing.Color.White;
            this.buttonAddChaveNFe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddChaveNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddChaveNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddChaveNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddChaveNFe.Location = new System.Drawing.Point(411, 3);
            this.buttonAddChaveNFe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddChaveNFe.Name = "buttonAddChaveNFe";
            this.buttonAddChaveNFe.Size = new System.Drawing.Size(38, 19);
            this.buttonAddChaveNFe.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonAddChaveNFe, "Incluir Chave");
            this.buttonAddChaveNFe.UseVisualStyleBackColor = false;
            this.buttonAddChaveNFe.Click += new System.EventHandler(this.buttonAdicionarChaveMDFe_Click);
            // 
            // buttonBuscarNFe
            // 
            this.buttonBuscarNFe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonBuscarNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscarNFe.FlatAppearance.BorderSize = 0;
            this.buttonBuscarNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarNFe.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonBuscarNFe.Location = new System.Drawing.Point(449, 3);
            this.buttonBuscarNFe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBuscarNFe.Name = "buttonBuscarNFe";
            this.buttonBuscarNFe.Size = new System.Drawing.Size(33, 19);
            this.buttonBuscarNFe.TabIndex = 0;
            this.buttonBuscarNFe.UseVisualStyleBackColor = false;
            this.buttonBuscarNFe.Click += new System.EventHandler(this.buttonAddNFe_Click);
            // 
            // textBoxChaveNFe
            // 
            this.textBoxChaveNFe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxChaveNFe.Location = new System.Drawing.Point(68, 1);
            this.textBoxChaveNFe.MaxLength = 44;
            this.textBoxChaveNFe.Name = "textBoxChaveNFe";
            this.textBoxChaveNFe.Size = new System.Drawing.Size(340, 24);
            this.textBoxChaveNFe.TabIndex = 5;
            // 
            // labelChaveNFe
            // 
            this.labelChaveNFe.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelChaveNFe.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelChaveNFe.ForeColor = System.Drawing.Color.White;
            this.labelChaveNFe.Location = new System.Drawing.Point(3, 3);
            this.labelChaveNFe.Name = "labelChaveNFe";
            this.labelChaveNFe.Size = new System.Drawing.Size(46, 19);
            this.labelChaveNFe.TabIndex = 1;
            this.labelChaveNFe.Text = "NF-e";
            this.labelChaveNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMunicipiosCarre
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelMunicipiosCarre, 2);
            this.panelMunicipiosCarre.Controls.Add(this.gridControlMunDescarre);
            this.panelMunicipiosCarre.Controls.Add(this.panel3);
            this.panelMunicipiosCarre.Controls.Add(this.labelNenhumMunicipioAdicionado);
            this.panelMunicipiosCarre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMunicipiosCarre.Location = new System.Drawing.Point(3, 350);
            this.panelMunicipiosCarre.Name = "panelMunicipiosCarre";
            this.panelMunicipiosCarre.Size = new System.Drawing.Size(964, 216);
            this.panelMunicipiosCarre.TabIndex = 67;
            // 
            // gridControlMunDescarre
            // 
            this.gridControlMunDescarre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMunDescarre.Location = new System.Drawing.Point(0, 26);
            this.gridControlMunDescarre.MainView = this.gridViewMunDescarre;
            this.gridControlMunDescarre.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMunDescarre.Name = "gridControlMunDescarre";
            this.gridControlMunDescarre.Size = new System.Drawing.Size(964, 190);
            this.gridControlMunDescarre.TabIndex = 1;
            this.gridControlMunDescarre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMunDescarre,
            this.gridView9});
            this.gridControlMunDescarre.Visible = false;
            // 
            // gridViewMunDescarre
            // 
            this.gridViewMunDescarre.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewMunDescarre.Appearance.Row.Options.UseFont = true;
            this.gridViewMunDescarre.GridControl = this.gridControlMunDescarre;
            this.gridViewMunDescarre.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMunDescarre.Name = "gridViewMunDescarre";
            this.gridViewMunDescarre.OptionsView.ShowDetailButtons = false;
            this.gridViewMunDescarre.OptionsView.ShowGroupPanel = false;
            // 
            // gridView9
            // 
            this.gridView9.DetailHeight = 284;
            this.gridView9.GridControl = this.gridControlMunDescarre;
            this.gridView9.Name = "gridView9";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(964, 26);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel4.Controls.Add(this.buttonAddMunDesc);
            this.panel4.Controls.Add(this.labelMunDescar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(964, 26);
            this.panel4.TabIndex = 64;
            // 
            // buttonAddMunDesc
            // 
            this.buttonAddMunDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddMunDesc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddMunDesc.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddMunDesc.FlatAppearance.BorderSize = 0;
            this.buttonAddMunDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddMunDesc.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddMunDesc.Location = new System.Drawing.Point(928, 3);
            this.buttonAddMunDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddMunDesc.Name = "buttonAddMunDesc";
            this.buttonAddMunDesc.Size = new System.Drawing.Size(33, 20);
            this.buttonAddMunDesc.TabIndex = 2;
            this.buttonAddMunDesc.UseVisualStyleBackColor = false;
            this.buttonAddMunDesc.Click += new System.EventHandler(this.buttonAddMunDesc_Click);
            // 
            // labelMunDescar
            // 
            this.labelMunDescar.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMunDescar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelMunDescar.ForeColor = System.Drawing.Color.White;
            this.labelMunDescar.Location = new System.Drawing.Point(3, 3);
            this.labelMunDescar.Name = "labelMunDescar";
            this.labelMunDescar.Size = new System.Drawing.Size(235, 20);
            this.labelMunDescar.TabIndex = 1;
            this.labelMunDescar.Text = "Municipios de Descarregamento";
            this.labelMunDescar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumMunicipioAdicionado
            // 
            this.labelNenhumMunicipioAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumMunicipioAdicionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumMunicipioAdicionado.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumMunicipioAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumMunicipioAdicionado.Name = "labelNenhumMunicipioAdicionado";
            this.labelNenhumMunicipioAdicionado.Size = new System.Drawing.Size(964, 216);
            this.labelNenhumMunicipioAdicionado.TabIndex = 39;
            this.labelNenhumMunicipioAdicionado.Text = "Nenhum municipio adicionado";
            this.labelNenhumMunicipioAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelNFe
            // 
            this.panelNFe.Controls.Add(this.gridControlNFe);
            this.panelNFe.Controls.Add(this.labelNenhumaNFeAdicionada);
            this.panelNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNFe.Location = new System.Drawing.Point(2, 27);
            this.panelNFe.Margin = new System.Windows.Forms.Padding(2);
            this.panelNFe.Name = "panelNFe";
            this.panelNFe.Size = new System.Drawing.Size(481, 318);
            this.panelNFe.TabIndex = 68;
            // 
            // gridControlNFe
            // 
            this.gridControlNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlNFe.MainView = this.gridViewNFe;
            this.gridControlNFe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNFe.Name = "gridControlNFe";
            this.gridControlNFe.Size = new System.Drawing.Size(481, 318);
            this.gridControlNFe.TabIndex = 65;
            this.gridControlNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFe,
            this.gridView11});
            this.gridControlNFe.Visible = false;
            // 
            // gridViewNFe
            // 
            this.gridViewNFe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridViewNFe.Appearance.Row.Options.UseFont = true;
            this.gridViewNFe.GridControl = this.gridControlNFe;
            this.gridViewNFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNFe.Name = "gridViewNFe";
            this.gridViewNFe.OptionsView.ShowGroupPanel = false;
            // 
            // gridView11
            // 
            this.gridView11.DetailHeight = 284;
            this.gridView11.GridControl = this.gridControlNFe;
            this.gridView11.Name = "gridView11";
            // 
            // labelNenhumaNFeAdicionada
            // 
            this.labelNenhumaNFeAdicionada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaNFeAdicionada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumaNFeAdicionada.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumaNFeAdicionada.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaNFeAdicionada.Name = "labelNenhumaNFeAdicionada";
            this.labelNenhumaNFeAdicionada.Size = new System.Drawing.Size(481, 318);
            this.labelNenhumaNFeAdicionada.TabIndex = 66;
            this.labelNenhumaNFeAdicionada.Text = "Nenhuma NFe Adicionada";
            this.labelNenhumaNFeAdicionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCTe
            // 
            this.panelCTe.Controls.Add(this.gridControlCTe);
            this.panelCTe.Controls.Add(this.labelNenhumaCTeAdicionada);
            this.panelCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCTe.Location = new System.Drawing.Point(487, 27);
            this.panelCTe.Margin = new System.Windows.Forms.Padding(2);
            this.panelCTe.Name = "panelCTe";
            this.panelCTe.Size = new System.Drawing.Size(481, 318);
            this.panelCTe.TabIndex = 69;
            // 
            // gridControlCTe
            // 
            this.gridControlCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCTe.Location = new System.Drawing.Point(0, 0);
            this.gridControlCTe.MainView = this.gridViewCTe;
            this.gridControlCTe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCTe.Name = "gridControlCTe";
            this.gridControlCTe.Size = new System.Drawing.Size(481, 318);
            this.gridControlCTe.TabIndex = 66;
            this.gridControlCTe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCTe,
            this.gridView12});
            this.gridControlCTe.Visible = false;
            // 
            // gridViewCTe
            // 
            this.gridViewCTe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridViewCTe.Appearance.Row.Options.UseFont = true;
            this.gridViewCTe.GridControl = this.gridControlCTe;
            this.gridViewCTe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCTe.Name = "gridViewCTe";
            this.gridViewCTe.OptionsView.ShowGroupPanel = false;
            // 
            // gridView12
            // 
            this.gridView12.DetailHeight = 284;
            this.gridView12.GridControl = this.gridControlCTe;
            this.gridView12.Name = "gridView12";
            // 
            // labelNenhumaCTeAdicionada
            // 
            this.labelNenhumaCTeAdicionada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaCTeAdicionada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumaCTeAdicionada.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumaCTeAdicionada.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaCTeAdicionada.Name = "labelNenhumaCTeAdicionada";
            this.labelNenhumaCTeAdicionada.Size = new System.Drawing.Size(481, 318);
            this.labelNenhumaCTeAdicionada.TabIndex = 67;
            this.labelNenhumaCTeAdicionada.Text = "Nenhuma CTe Adicionada";
            this.labelNenhumaCTeAdicionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageInfSegCarga
            // 
            this.tabPageInfSegCarga.Controls.Add(this.panelInfSeguro);
            this.tabPageInfSegCarga.Location = new System.Drawing.Point(4, 26);
            this.tabPageInfSegCarga.Name = "tabPageInfSegCarga";
            this.tabPageInfSegCarga.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfSegCarga.Size = new System.Drawing.Size(976, 575);
            this.tabPageInfSegCarga.TabIndex = 11;
            this.tabPageInfSegCarga.Text = "Informações de Seguro de Carga";
            this.tabPageInfSegCarga.UseVisualStyleBackColor = true;
            // 
            // panelInfSeguro
            // 
            this.panelInfSeguro.Controls.Add(this.gridControlInfSegCarga);
            this.panelInfSeguro.Controls.Add(this.panelInfSeg);
            this.panelInfSeguro.Controls.Add(this.panelAddInfSeguro);
            this.panelInfSeguro.Controls.Add(this.labelNenhumSeguroAdicionado);
            this.panelInfSeguro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfSeguro.Location = new System.Drawing.Point(3, 3);
            this.panelInfSeguro.Name = "panelInfSeguro";
            this.panelInfSeguro.Size = new System.Drawing.Size(970, 569);
            this.panelInfSeguro.TabIndex = 64;
            // 
            // gridControlInfSegCarga
            // 
            this.gridControlInfSegCarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfSegCarga.Location = new System.Drawing.Point(0, 202);
            this.gridControlInfSegCarga.MainView = this.gridViewInfSegCarga;
            this.gridControlInfSegCarga.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlInfSegCarga.Name = "gridControlInfSegCarga";
            this.gridControlInfSegCarga.Size = new System.Drawing.Size(970, 367);
            this.gridControlInfSegCarga.TabIndex = 1;
            this.gridControlInfSegCarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfSegCarga});
            this.gridControlInfSegCarga.Visible = false;
            // 
            // gridViewInfSegCarga
            // 
            this.gridViewInfSegCarga.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewInfSegCarga.Appearance.Row.Options.UseFont = true;
            this.gridViewInfSegCarga.GridControl = this.gridControlInfSegCarga;
            this.gridViewInfSegCarga.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewInfSegCarga.Name = "gridViewInfSegCarga";
            this.gridViewInfSegCarga.OptionsView.ShowDetailButtons = false;
            this.gridViewInfSegCarga.OptionsView.ShowGroupPanel = false;
            // 
            // panelInfSeg
            // 
            this.panelInfSeg.Controls.Add(this.labelNumApolice);
            this.panelInfSeg.Controls.Add(this.textBoxNumeroApolice);
            this.panelInfSeg.Controls.Add(this.maskedTextBoxCnpjSeguradora);
            this.panelInfSeg.Controls.Add(this.labelCnpjSeguradora);
            this.panelInfSeg.Controls.Add(this.buttonBuscarInfSeguro);
            this.panelInfSeg.Controls.Add(this.buttonAddSeguro);
            this.panelInfSeg.Controls.Add(this.buttonAddAverberacao);
            this.panelInfSeg.Controls.Add(this.gridControlAverbacao);
            this.panelInfSeg.Controls.Add(this.labelNumeroAverberacao);
            this.panelInfSeg.Controls.Add(this.textBoxNumAverberacao);
            this.panelInfSeg.Controls.Add(this.label12);
            this.panelInfSeg.Controls.Add(this.comboBoxSeguroTipoPessoa);
            this.panelInfSeg.Controls.Add(this.maskedTextBoxCnpjCpf);
            this.panelInfSeg.Controls.Add(this.labelSeguroCNPJ_CPF_Resp);
            this.panelInfSeg.Controls.Add(this.LabelNomeSeguradora);
            this.panelInfSeg.Controls.Add(this.TxtBoxNomeSeguradora);
            this.panelInfSeg.Controls.Add(this.comboBoxRespSeg);
            this.panelInfSeg.Controls.Add(this.labelRespSeg);
            this.panelInfSeg.Controls.Add(this.labelNenhumaAverbacaoAdicionada);
            this.panelInfSeg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfSeg.Location = new System.Drawing.Point(0, 30);
            this.panelInfSeg.Name = "panelInfSeg";
            this.panelInfSeg.Size = new System.Drawing.Size(970, 172);
            this.panelInfSeg.TabIndex = 66;
            // 
            // labelNumApolice
            // 
            this.labelNumApolice.AutoSize = true;
            this.labelNumApolice.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNumApolice.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumApolice.Location = new System.Drawing.Point(192, 59);
            this.labelNumApolice.Name = "labelNumApolice";
            this.labelNumApolice.Size = new System.Drawing.Size(103, 17);
            this.labelNumApolice.TabIndex = 8;
            this.labelNumApolice.Text = "Número Apólice";
            // 
            // textBoxNumeroApolice
            // 
            this.textBoxNumeroApolice.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNumeroApolice.Location = new System.Drawing.Point(194, 79);
            this.textBoxNumeroApolice.MaxLength = 20;
            this.textBoxNumeroApolice.Name = "textBoxNumeroApolice";
            this.textBoxNumeroApolice.Size = new System.Drawing.Size(372, 24);
            this.textBoxNumeroApolice.TabIndex = 9;
            this.textBoxNumeroApolice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // maskedTextBoxCnpjSeguradora
            // 
            this.maskedTextBoxCnpjSeguradora.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCnpjSeguradora.Location = new System.Drawing.Point(18, 79);
            this.maskedTextBoxCnpjSeguradora.Mask = "##,###,###/####-##";
            this.maskedTextBoxCnpjSeguradora.Name = "maskedTextBoxCnpjSeguradora";
            this.maskedTextBoxCnpjSeguradora.Size = new System.Drawing.Size(170, 24);
            this.maskedTextBoxCnpjSeguradora.TabIndex = 7;
            this.maskedTextBoxCnpjSeguradora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // labelCnpjSeguradora
            // 
            this.labelCnpjSeguradora.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCnpjSeguradora.ForeColor = System.Drawing.Color.Black;
            this.labelCnpjSeguradora.Location = new System.Drawing.Point(16, 59);
            this.labelCnpjSeguradora.Name = "labelCnpjSeguradora";
        }
    }
}
