using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Recargas;
using OBTETIX.Relatorio;
using OBTETIX.Telas.CTe;
using OBTETIX.Tef;
using OBTETIX.Util;
using OBTETIX.WebCam;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    partial class FormMDFe
    {
        private void InitializeComponentPart4()
        {
            this.labelCnpjSeguradora.Size = new System.Drawing.Size(143, 17);
            this.labelCnpjSeguradora.TabIndex = 6;
            this.labelCnpjSeguradora.Text = "CNPJ Seguradora";
            // 
            // buttonBuscarInfSeguro
            // 
            this.buttonBuscarInfSeguro.BackColor = System.Drawing.Color.White;
            this.buttonBuscarInfSeguro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarInfSeguro.FlatAppearance.BorderSize = 0;
            this.buttonBuscarInfSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarInfSeguro.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonBuscarInfSeguro.Location = new System.Drawing.Point(536, 35);
            this.buttonBuscarInfSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBuscarInfSeguro.Name = "buttonBuscarInfSeguro";
            this.buttonBuscarInfSeguro.Size = new System.Drawing.Size(28, 22);
            this.buttonBuscarInfSeguro.TabIndex = 2;
            this.buttonBuscarInfSeguro.UseVisualStyleBackColor = false;
            this.buttonBuscarInfSeguro.Click += new System.EventHandler(this.buttonBuscarInfSeguro_Click);
            // 
            // buttonAddSeguro
            // 
            this.buttonAddSeguro.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddSeguro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddSeguro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonAddSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddSeguro.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddSeguro.ForeColor = System.Drawing.Color.Black;
            this.buttonAddSeguro.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddSeguro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddSeguro.Location = new System.Drawing.Point(842, 106);
            this.buttonAddSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddSeguro.Name = "buttonAddSeguro";
            this.buttonAddSeguro.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonAddSeguro.Size = new System.Drawing.Size(119, 42);
            this.buttonAddSeguro.TabIndex = 17;
            this.buttonAddSeguro.Text = "Adicionar";
            this.buttonAddSeguro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAddSeguro, "Adicionar informações de seguro de carga");
            this.buttonAddSeguro.UseVisualStyleBackColor = false;
            this.buttonAddSeguro.Click += new System.EventHandler(this.buttonAddSeguro_Click);
            // 
            // buttonAddAverberacao
            // 
            this.buttonAddAverberacao.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddAverberacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddAverberacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddAverberacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddAverberacao.Location = new System.Drawing.Point(780, 33);
            this.buttonAddAverberacao.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddAverberacao.Name = "buttonAddAverberacao";
            this.buttonAddAverberacao.Size = new System.Drawing.Size(51, 24);
            this.buttonAddAverberacao.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonAddAverberacao, "Adicionar número de averbação");
            this.buttonAddAverberacao.UseVisualStyleBackColor = false;
            this.buttonAddAverberacao.Click += new System.EventHandler(this.buttonAddAverberacao_Click);
            // 
            // gridControlAverbacao
            // 
            // 
            // gridControlAverbacao.EmbeddedNavigator
            // 
            this.gridControlAverbacao.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlAverbacao.Location = new System.Drawing.Point(572, 63);
            this.gridControlAverbacao.MainView = this.gridViewAverbacao;
            this.gridControlAverbacao.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlAverbacao.Name = "gridControlAverbacao";
            this.gridControlAverbacao.Size = new System.Drawing.Size(259, 85);
            this.gridControlAverbacao.TabIndex = 10;
            this.gridControlAverbacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAverbacao});
            this.gridControlAverbacao.Visible = false;
            // 
            // gridViewAverbacao
            // 
            this.gridViewAverbacao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAverbacao.Appearance.Row.Options.UseFont = true;
            this.gridViewAverbacao.GridControl = this.gridControlAverbacao;
            this.gridViewAverbacao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewAverbacao.Name = "gridViewAverbacao";
            this.gridViewAverbacao.OptionsView.ShowGroupPanel = false;
            // 
            // labelNumeroAverberacao
            // 
            this.labelNumeroAverberacao.AutoSize = true;
            this.labelNumeroAverberacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNumeroAverberacao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumeroAverberacao.Location = new System.Drawing.Point(569, 14);
            this.labelNumeroAverberacao.Name = "labelNumeroAverberacao";
            this.labelNumeroAverberacao.Size = new System.Drawing.Size(122, 17);
            this.labelNumeroAverberacao.TabIndex = 3;
            this.labelNumeroAverberacao.Text = "Número Averbação";
            // 
            // textBoxNumAverberacao
            // 
            this.textBoxNumAverberacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNumAverberacao.Location = new System.Drawing.Point(572, 33);
            this.textBoxNumAverberacao.MaxLength = 40;
            this.textBoxNumAverberacao.Name = "textBoxNumAverberacao";
            this.textBoxNumAverberacao.Size = new System.Drawing.Size(205, 24);
            this.textBoxNumAverberacao.TabIndex = 4;
            this.textBoxNumAverberacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(191, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 18);
            this.label12.TabIndex = 13;
            this.label12.Text = "Tipo";
            // 
            // comboBoxSeguroTipoPessoa
            // 
            this.comboBoxSeguroTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeguroTipoPessoa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxSeguroTipoPessoa.FormattingEnabled = true;
            this.comboBoxSeguroTipoPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxSeguroTipoPessoa.Location = new System.Drawing.Point(195, 123);
            this.comboBoxSeguroTipoPessoa.Name = "comboBoxSeguroTipoPessoa";
            this.comboBoxSeguroTipoPessoa.Size = new System.Drawing.Size(86, 24);
            this.comboBoxSeguroTipoPessoa.TabIndex = 14;
            this.comboBoxSeguroTipoPessoa.TabStop = false;
            this.comboBoxSeguroTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeguroTipoPessoa_SelectedIndexChanged);
            this.comboBoxSeguroTipoPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // maskedTextBoxCnpjCpf
            // 
            this.maskedTextBoxCnpjCpf.Enabled = false;
            this.maskedTextBoxCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCnpjCpf.Location = new System.Drawing.Point(287, 123);
            this.maskedTextBoxCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxCnpjCpf.Name = "maskedTextBoxCnpjCpf";
            this.maskedTextBoxCnpjCpf.Size = new System.Drawing.Size(279, 24);
            this.maskedTextBoxCnpjCpf.TabIndex = 16;
            this.maskedTextBoxCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // labelSeguroCNPJ_CPF_Resp
            // 
            this.labelSeguroCNPJ_CPF_Resp.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelSeguroCNPJ_CPF_Resp.ForeColor = System.Drawing.Color.Black;
            this.labelSeguroCNPJ_CPF_Resp.Location = new System.Drawing.Point(284, 105);
            this.labelSeguroCNPJ_CPF_Resp.Name = "labelSeguroCNPJ_CPF_Resp";
            this.labelSeguroCNPJ_CPF_Resp.Size = new System.Drawing.Size(162, 17);
            this.labelSeguroCNPJ_CPF_Resp.TabIndex = 15;
            this.labelSeguroCNPJ_CPF_Resp.Text = "CNPJ/CPF Responsável";
            // 
            // LabelNomeSeguradora
            // 
            this.LabelNomeSeguradora.AutoSize = true;
            this.LabelNomeSeguradora.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNomeSeguradora.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelNomeSeguradora.Location = new System.Drawing.Point(15, 14);
            this.LabelNomeSeguradora.Name = "LabelNomeSeguradora";
            this.LabelNomeSeguradora.Size = new System.Drawing.Size(117, 17);
            this.LabelNomeSeguradora.TabIndex = 0;
            this.LabelNomeSeguradora.Text = "Nome Seguradora";
            // 
            // TxtBoxNomeSeguradora
            // 
            this.TxtBoxNomeSeguradora.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TxtBoxNomeSeguradora.Location = new System.Drawing.Point(18, 34);
            this.TxtBoxNomeSeguradora.MaxLength = 30;
            this.TxtBoxNomeSeguradora.Name = "TxtBoxNomeSeguradora";
            this.TxtBoxNomeSeguradora.Size = new System.Drawing.Size(548, 24);
            this.TxtBoxNomeSeguradora.TabIndex = 1;
            // 
            // comboBoxRespSeg
            // 
            this.comboBoxRespSeg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRespSeg.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRespSeg.FormattingEnabled = true;
            this.comboBoxRespSeg.Location = new System.Drawing.Point(19, 123);
            this.comboBoxRespSeg.Name = "comboBoxRespSeg";
            this.comboBoxRespSeg.Size = new System.Drawing.Size(170, 24);
            this.comboBoxRespSeg.TabIndex = 12;
            this.comboBoxRespSeg.SelectedIndexChanged += new System.EventHandler(this.comboBoxRespSeg_SelectedIndexChanged);
            this.comboBoxRespSeg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // labelRespSeg
            // 
            this.labelRespSeg.AutoSize = true;
            this.labelRespSeg.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRespSeg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelRespSeg.Location = new System.Drawing.Point(15, 105);
            this.labelRespSeg.Name = "labelRespSeg";
            this.labelRespSeg.Size = new System.Drawing.Size(156, 17);
            this.labelRespSeg.TabIndex = 11;
            this.labelRespSeg.Text = "Responsável pelo seguro";
            // 
            // labelNenhumaAverbacaoAdicionada
            // 
            this.labelNenhumaAverbacaoAdicionada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumaAverbacaoAdicionada.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNenhumaAverbacaoAdicionada.Location = new System.Drawing.Point(569, 63);
            this.labelNenhumaAverbacaoAdicionada.Name = "labelNenhumaAverbacaoAdicionada";
            this.labelNenhumaAverbacaoAdicionada.Size = new System.Drawing.Size(262, 85);
            this.labelNenhumaAverbacaoAdicionada.TabIndex = 18;
            this.labelNenhumaAverbacaoAdicionada.Text = "Nenhuma averbação adicionada";
            this.labelNenhumaAverbacaoAdicionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAddInfSeguro
            // 
            this.panelAddInfSeguro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelAddInfSeguro.Controls.Add(this.labelInforSegCarga);
            this.panelAddInfSeguro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAddInfSeguro.Location = new System.Drawing.Point(0, 0);
            this.panelAddInfSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.panelAddInfSeguro.Name = "panelAddInfSeguro";
            this.panelAddInfSeguro.Padding = new System.Windows.Forms.Padding(3);
            this.panelAddInfSeguro.Size = new System.Drawing.Size(970, 30);
            this.panelAddInfSeguro.TabIndex = 0;
            // 
            // labelInforSegCarga
            // 
            this.labelInforSegCarga.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelInforSegCarga.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelInforSegCarga.ForeColor = System.Drawing.Color.White;
            this.labelInforSegCarga.Location = new System.Drawing.Point(3, 3);
            this.labelInforSegCarga.Name = "labelInforSegCarga";
            this.labelInforSegCarga.Size = new System.Drawing.Size(235, 24);
            this.labelInforSegCarga.TabIndex = 0;
            this.labelInforSegCarga.Text = "Informações de Seguro da Carga";
            this.labelInforSegCarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumSeguroAdicionado
            // 
            this.labelNenhumSeguroAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumSeguroAdicionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNenhumSeguroAdicionado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNenhumSeguroAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumSeguroAdicionado.Name = "labelNenhumSeguroAdicionado";
            this.labelNenhumSeguroAdicionado.Size = new System.Drawing.Size(970, 569);
            this.labelNenhumSeguroAdicionado.TabIndex = 67;
            this.labelNenhumSeguroAdicionado.Text = "Nenhum seguro adicionado";
            this.labelNenhumSeguroAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageServicosImpostos
            // 
            this.tabPageServicosImpostos.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageServicosImpostos.Controls.Add(this.panel19);
            this.tabPageServicosImpostos.Controls.Add(this.panelLacre);
            this.tabPageServicosImpostos.Controls.Add(this.panelTotais);
            this.tabPageServicosImpostos.Location = new System.Drawing.Point(4, 26);
            this.tabPageServicosImpostos.Name = "tabPageServicosImpostos";
            this.tabPageServicosImpostos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServicosImpostos.Size = new System.Drawing.Size(976, 575);
            this.tabPageServicosImpostos.TabIndex = 7;
            this.tabPageServicosImpostos.Text = "Totalizadores";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.gridControlAutXml);
            this.panel19.Controls.Add(this.comboBoxAutTipoPessoa);
            this.panel19.Controls.Add(this.label26);
            this.panel19.Controls.Add(this.labelAutCnpjCpf);
            this.panel19.Controls.Add(this.maskedTextBoxAutCnpjCpf);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.buttonIncluirAutXml);
            this.panel19.Controls.Add(this.labelNenhumAutorizadoAdicionado);
            this.panel19.Location = new System.Drawing.Point(509, 240);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(464, 329);
            this.panel19.TabIndex = 4;
            // 
            // gridControlAutXml
            // 
            this.gridControlAutXml.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlAutXml.Location = new System.Drawing.Point(0, 102);
            this.gridControlAutXml.MainView = this.gridViewAutXml;
            this.gridControlAutXml.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlAutXml.Name = "gridControlAutXml";
            this.gridControlAutXml.Size = new System.Drawing.Size(464, 227);
            this.gridControlAutXml.TabIndex = 8;
            this.gridControlAutXml.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutXml});
            this.gridControlAutXml.Visible = false;
            // 
            // gridViewAutXml
            // 
            this.gridViewAutXml.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAutXml.Appearance.Row.Options.UseFont = true;
            this.gridViewAutXml.GridControl = this.gridControlAutXml;
            this.gridViewAutXml.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewAutXml.Name = "gridViewAutXml";
            this.gridViewAutXml.OptionsView.ShowGroupPanel = false;
            // 
            // comboBoxAutTipoPessoa
            // 
            this.comboBoxAutTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutTipoPessoa.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.comboBoxAutTipoPessoa.FormattingEnabled = true;
            this.comboBoxAutTipoPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxAutTipoPessoa.Location = new System.Drawing.Point(17, 56);
            this.comboBoxAutTipoPessoa.Name = "comboBoxAutTipoPessoa";
            this.comboBoxAutTipoPessoa.Size = new System.Drawing.Size(133, 27);
            this.comboBoxAutTipoPessoa.TabIndex = 78;
            this.comboBoxAutTipoPessoa.TabStop = false;
            this.comboBoxAutTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutTipoPessoa_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(13, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 19);
            this.label26.TabIndex = 77;
            this.label26.Text = "Tipo";
            // 
            // labelAutCnpjCpf
            // 
            this.labelAutCnpjCpf.AutoSize = true;
            this.labelAutCnpjCpf.BackColor = System.Drawing.Color.Transparent;
            this.labelAutCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelAutCnpjCpf.ForeColor = System.Drawing.Color.Black;
            this.labelAutCnpjCpf.Location = new System.Drawing.Point(153, 37);
            this.labelAutCnpjCpf.Name = "labelAutCnpjCpf";
            this.labelAutCnpjCpf.Size = new System.Drawing.Size(63, 16);
            this.labelAutCnpjCpf.TabIndex = 79;
            this.labelAutCnpjCpf.Text = "CNPJ/CPF ";
            // 
            // maskedTextBoxAutCnpjCpf
            // 
            this.maskedTextBoxAutCnpjCpf.Enabled = false;
            this.maskedTextBoxAutCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.maskedTextBoxAutCnpjCpf.Location = new System.Drawing.Point(156, 56);
            this.maskedTextBoxAutCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxAutCnpjCpf.Name = "maskedTextBoxAutCnpjCpf";
            this.maskedTextBoxAutCnpjCpf.Size = new System.Drawing.Size(250, 27);
            this.maskedTextBoxAutCnpjCpf.TabIndex = 80;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel20.Controls.Add(this.label25);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Padding = new System.Windows.Forms.Padding(3);
            this.panel20.Size = new System.Drawing.Size(464, 27);
            this.panel20.TabIndex = 76;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(3, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(331, 21);
            this.label25.TabIndex = 1;
            this.label25.Text = "Autorizados para Download do XML do MDF-e";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonIncluirAutXml
            // 
            this.buttonIncluirAutXml.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirAutXml.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirAutXml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirAutXml.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonIncluirAutXml.Location = new System.Drawing.Point(409, 56);
            this.buttonIncluirAutXml.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirAutXml.Name = "buttonIncluirAutXml";
            this.buttonIncluirAutXml.Size = new System.Drawing.Size(50, 27);
            this.buttonIncluirAutXml.TabIndex = 9;
            this.buttonIncluirAutXml.UseVisualStyleBackColor = false;
            this.buttonIncluirAutXml.Click += new System.EventHandler(this.buttonIncluirAutXml_Click);
            // 
            // labelNenhumAutorizadoAdicionado
            // 
            this.labelNenhumAutorizadoAdicionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNenhumAutorizadoAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumAutorizadoAdicionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumAutorizadoAdicionado.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumAutorizadoAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumAutorizadoAdicionado.Name = "labelNenhumAutorizadoAdicionado";
            this.labelNenhumAutorizadoAdicionado.Size = new System.Drawing.Size(464, 329);
            this.labelNenhumAutorizadoAdicionado.TabIndex = 81;
            this.labelNenhumAutorizadoAdicionado.Text = "Nenhum autorizado adicionado";
            this.labelNenhumAutorizadoAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelLacre
            // 
            this.panelLacre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLacre.Controls.Add(this.gridControlLacre);
            this.panelLacre.Controls.Add(this.panel18);
            this.panelLacre.Controls.Add(this.buttonAddLacre);
            this.panelLacre.Controls.Add(this.textBoxLacre);
            this.panelLacre.Controls.Add(this.labelLacre);
            this.panelLacre.Controls.Add(this.labelNenhumLacreAdicionado);
            this.panelLacre.Location = new System.Drawing.Point(0, 240);
            this.panelLacre.Name = "panelLacre";
            this.panelLacre.Size = new System.Drawing.Size(507, 329);
            this.panelLacre.TabIndex = 3;
            // 
            // gridControlLacre
            // 
            this.gridControlLacre.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlLacre.Location = new System.Drawing.Point(0, 100);
            this.gridControlLacre.MainView = this.gridViewLacre;
            this.gridControlLacre.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlLacre.Name = "gridControlLacre";
            this.gridControlLacre.Size = new System.Drawing.Size(505, 227);
            this.gridControlLacre.TabIndex = 8;
            this.gridControlLacre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLacre});
            this.gridControlLacre.Visible = false;
            // 
            // gridViewLacre
            // 
            this.gridViewLacre.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewLacre.Appearance.Row.Options.UseFont = true;
            this.gridViewLacre.GridControl = this.gridControlLacre;
            this.gridViewLacre.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewLacre.Name = "gridViewLacre";
            this.gridViewLacre.OptionsView.ShowGroupPanel = false;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel18.Controls.Add(this.label24);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Padding = new System.Windows.Forms.Padding(3);
            this.panel18.Size = new System.Drawing.Size(505, 30);
            this.panel18.TabIndex = 76;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(3, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(194, 24);
            this.label24.TabIndex = 1;
            this.label24.Text = "Lacres";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAddLacre
            // 
            this.buttonAddLacre.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddLacre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddLacre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLacre.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddLacre.Location = new System.Drawing.Point(446, 56);
            this.buttonAddLacre.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddLacre.Name = "buttonAddLacre";
            this.buttonAddLacre.Size = new System.Drawing.Size(50, 27);
            this.buttonAddLacre.TabIndex = 9;
            this.buttonAddLacre.UseVisualStyleBackColor = false;
            this.buttonAddLacre.Click += new System.EventHandler(this.buttonAddLacre_Click);
            // 
            // textBoxLacre
            // 
            this.textBoxLacre.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.textBoxLacre.Location = new System.Drawing.Point(7, 56);
            this.textBoxLacre.MaxLength = 20;
            this.textBoxLacre.Name = "textBoxLacre";
            this.textBoxLacre.Size = new System.Drawing.Size(436, 27);
            this.textBoxLacre.TabIndex = 7;
            // 
            // labelLacre
            // 
            this.labelLacre.AutoSize = true;
            this.labelLacre.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLacre.ForeColor = System.Drawing.Color.Black;
            this.labelLacre.Location = new System.Drawing.Point(3, 34);
            this.labelLacre.Name = "labelLacre";
            this.labelLacre.Size = new System.Drawing.Size(61, 19);
            this.labelLacre.TabIndex = 6;
            this.labelLacre.Text = "Nº Lacre";
            // 
            // labelNenhumLacreAdicionado
            // 
            this.labelNenhumLacreAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumLacreAdicionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumLacreAdicionado.ForeColor = System.Drawing.Color.Black;
            this.labelNenhumLacreAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumLacreAdicionado.Name = "labelNenhumLacreAdicionado";
            this.labelNenhumLacreAdicionado.Size = new System.Drawing.Size(505, 327);
            this.labelNenhumLacreAdicionado.TabIndex = 77;
            this.labelNenhumLacreAdicionado.Text = "Nenhum lacre adicionado";
            this.labelNenhumLacreAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTotais
            // 
            this.panelTotais.Controls.Add(this.panel17);
            this.panelTotais.Controls.Add(this.comboBoxUnMedMercadoria);
            this.panelTotais.Controls.Add(this.numericUpDownPesoBrutoTotal);
            this.panelTotais.Controls.Add(this.numericUpDownValorTotalMercadoria);
            this.panelTotais.Controls.Add(this.numericUpDownQtdTotal1a);
            this.panelTotais.Controls.Add(this.numericUpDownQtdTotalNfe);
            this.panelTotais.Controls.Add(this.numericUpDownQtdTotalCTe);
            this.panelTotais.Controls.Add(this.label115);
            this.panelTotais.Controls.Add(this.label110);
            this.panelTotais.Controls.Add(this.label111);
            this.panelTotais.Controls.Add(this.label112);
            this.panelTotais.Controls.Add(this.label113);
            this.panelTotais.Controls.Add(this.label114);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTotais.Location = new System.Drawing.Point(3, 3);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Size = new System.Drawing.Size(970, 234);
            this.panelTotais.TabIndex = 2;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel17.Controls.Add(this.label19);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(3);
            this.panel17.Size = new System.Drawing.Size(970, 30);
            this.panel17.TabIndex = 75;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(194, 24);
            this.label19.TabIndex = 1;
            this.label19.Text = "Totais";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxUnMedMercadoria
            // 
            this.comboBoxUnMedMercadoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnMedMercadoria.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnMedMercadoria.FormattingEnabled = true;
            this.comboBoxUnMedMercadoria.Location = new System.Drawing.Point(647, 158);
            this.comboBoxUnMedMercadoria.Name = "comboBoxUnMedMercadoria";
            this.comboBoxUnMedMercadoria.Size = new System.Drawing.Size(120, 25);
            this.comboBoxUnMedMercadoria.TabIndex = 21;
            // 
            // numericUpDownPesoBrutoTotal
            // 
            this.numericUpDownPesoBrutoTotal.DecimalPlaces = 4;
            this.numericUpDownPesoBrutoTotal.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownPesoBrutoTotal.Location = new System.Drawing.Point(647, 186);
            this.numericUpDownPesoBrutoTotal.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.numericUpDownPesoBrutoTotal.Name = "numericUpDownPesoBrutoTotal";
            this.numericUpDownPesoBrutoTotal.Size = new System.Drawing.Size(120, 24);
            this.numericUpDownPesoBrutoTotal.TabIndex = 23;
            this.numericUpDownPesoBrutoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownValorTotalMercadoria
            // 
            this.numericUpDownValorTotalMercadoria.DecimalPlaces = 2;
            this.numericUpDownValorTotalMercadoria.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownValorTotalMercadoria.Location = new System.Drawing.Point(647, 130);
            this.numericUpDownValorTotalMercadoria.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.numericUpDownValorTotalMercadoria.Name = "numericUpDownValorTotalMercadoria";
            this.numericUpDownValorTotalMercadoria.Size = new System.Drawing.Size(120, 24);
            this.numericUpDownValorTotalMercadoria.TabIndex = 19;
            this.numericUpDownValorTotalMercadoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownQtdTotal1a
            // 
            this.numericUpDownQtdTotal1a.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQtdTotal1a.Location = new System.Drawing.Point(647, 102);
            this.numericUpDownQtdTotal1a.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownQtdTotal1a.Name = "numericUpDownQtdTotal1a";
            this.numericUpDownQtdTotal1a.Size = new System.Drawing.Size(120, 24);
            this.numericUpDownQtdTotal1a.TabIndex = 17;
            this.numericUpDownQtdTotal1a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownQtdTotalNfe
            // 
            this.numericUpDownQtdTotalNfe.Enabled = false;
            this.numericUpDownQtdTotalNfe.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQtdTotalNfe.Location = new System.Drawing.Point(647, 74);
            this.numericUpDownQtdTotalNfe.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownQtdTotalNfe.Name = "numericUpDownQtdTotalNfe";
            this.numericUpDownQtdTotalNfe.Size = new System.Drawing.Size(120, 24);
            this.numericUpDownQtdTotalNfe.TabIndex = 15;
            this.numericUpDownQtdTotalNfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownQtdTotalCTe
            // 
            this.numericUpDownQtdTotalCTe.Enabled = false;
            this.numericUpDownQtdTotalCTe.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQtdTotalCTe.Location = new System.Drawing.Point(647, 46);
            this.numericUpDownQtdTotalCTe.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownQtdTotalCTe.Name = "numericUpDownQtdTotalCTe";
            this.numericUpDownQtdTotalCTe.Size = new System.Drawing.Size(120, 24);
            this.numericUpDownQtdTotalCTe.TabIndex = 13;
            this.numericUpDownQtdTotalCTe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Location = new System.Drawing.Point(151, 186);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(326, 17);
            this.label115.TabIndex = 22;
            this.label115.Text = "Peso Bruto Total da Carga / Mercadoria Transportada";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label110.ForeColor = System.Drawing.Color.Black;
            this.label110.Location = new System.Drawing.Point(151, 158);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(497, 17);
            this.label110.TabIndex = 20;
            this.label110.Text = "Código da unidade de medida do Peso Bruto da Carga / Mercadoria Transportada";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label111.ForeColor = System.Drawing.Color.Black;
            this.label111.Location = new System.Drawing.Point(151, 130);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(277, 17);
            this.label111.TabIndex = 18;
            this.label111.Text = "Valor total da mercadoria/carga transportada";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Location = new System.Drawing.Point(151, 102);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(410, 17);
            this.label112.TabIndex = 16;
            this.label112.Text = "Quantidade total de Nota Fiscal mod 1/1A relacionadas no Manifesto";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(151, 74);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(316, 17);
            this.label113.TabIndex = 14;
            this.label113.Text = "Quantidade total de NF-e relacionadas no Manifesto";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Location = new System.Drawing.Point(151, 46);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(316, 17);
            this.label114.TabIndex = 12;
            this.label114.Text = "Quantidade total de CT-e relacionados no Manifesto";
            // 
            // tabPageInfAdic
            // 
            this.tabPageInfAdic.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInfAdic.Controls.Add(this.panelInfoObs);
            this.tabPageInfAdic.Controls.Add(this.textBoxInfAdicContrib);
            this.tabPageInfAdic.Location = new System.Drawing.Point(4, 26);
            this.tabPageInfAdic.Name = "tabPageInfAdic";
            this.tabPageInfAdic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfAdic.Size = new System.Drawing.Size(976, 575);
            this.tabPageInfAdic.TabIndex = 10;
            this.tabPageInfAdic.Text = "Informações Adicionais";
            // 
            // panelInfoObs
            // 
            this.panelInfoObs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelInfoObs.Controls.Add(this.labelQtdCaracteresInfoAdic);
            this.panelInfoObs.Controls.Add(this.labelInfoobs);
            this.panelInfoObs.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfoObs.Location = new System.Drawing.Point(3, 3);
            this.panelInfoObs.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfoObs.Name = "panelInfoObs";
            this.panelInfoObs.Padding = new System.Windows.Forms.Padding(3);
            this.panelInfoObs.Size = new System.Drawing.Size(970, 30);
            this.panelInfoObs.TabIndex = 76;
            // 
            // labelQtdCaracteresInfoAdic
            // 
            this.labelQtdCaracteresInfoAdic.BackColor = System.Drawing.Color.Transparent;
            this.labelQtdCaracteresInfoAdic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCaracteresInfoAdic.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelQtdCaracteresInfoAdic.ForeColor = System.Drawing.Color.White;
            this.labelQtdCaracteresInfoAdic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdCaracteresInfoAdic.Location = new System.Drawing.Point(856, 3);
            this.labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            this.labelQtdCaracteresInfoAdic.Size = new System.Drawing.Size(84, 24);
            this.labelQtdCaracteresInfoAdic.TabIndex = 30;
            this.labelQtdCaracteresInfoAdic.Text = "0/5000";
            this.labelQtdCaracteresInfoAdic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoobs
            // 
            this.labelInfoobs.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelInfoobs.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelInfoobs.ForeColor = System.Drawing.Color.White;
            this.labelInfoobs.Location = new System.Drawing.Point(3, 3);
            this.labelInfoobs.Name = "labelInfoobs";
            this.labelInfoobs.Size = new System.Drawing.Size(401, 24);
            this.labelInfoobs.TabIndex = 1;
            this.labelInfoobs.Text = "Informações complementares de interesse do contribuinte";
            this.labelInfoobs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxInfAdicContrib
            // 
            this.textBoxInfAdicContrib.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfAdicContrib.Location = new System.Drawing.Point(3, 36);
            this.textBoxInfAdicContrib.Multiline = true;
            this.textBoxInfAdicContrib.Name = "textBoxInfAdicContrib";
            this.textBoxInfAdicContrib.Size = new System.Drawing.Size(970, 341);
            this.textBoxInfAdicContrib.TabIndex = 3;
            this.textBoxInfAdicContrib.TextChanged += new System.EventHandler(this.textBoxInfAdicContrib_TextChanged);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCancelar.FlatAppearance.BorderSize = 0;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(11, 615);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelar.Size = new System.Drawing.Size(115, 45);
            this.buttonCancelar.TabIndex = 4;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click_1);
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEnviar.FlatAppearance.BorderSize = 0;
            this.buttonEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEnviar.ForeColor = System.Drawing.Color.White;
            this.buttonEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.buttonEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviar.Location = new System.Drawing.Point(816, 615);
            this.buttonEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Padding = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEnviar.Size = new System.Drawing.Size(156, 60);
            this.buttonEnviar.TabIndex = 1;
            this.buttonEnviar.Text = "Enviar [F5]";
            this.buttonEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviar.UseVisualStyleBackColor = false;
            this.buttonEnviar.Click += new System.EventHandler(this.buttonEnviar_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(654, 615);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Size = new System.Drawing.Size(156, 60);
            this.buttonSalvar.TabIndex = 2;
            this.buttonSalvar.Text = "Salvar [F3]\r\n";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 660);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 5;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonPreDaMdfe
            // 
            this.buttonPreDaMdfe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPreDaMdfe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPreDaMdfe.FlatAppearance.BorderSize = 0;
            this.buttonPreDaMdfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreDaMdfe.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPreDaMdfe.ForeColor = System.Drawing.Color.White;
            this.buttonPreDaMdfe.Image = global::OBTETIX.Telas.Properties.Resources.IconPreDanfe;
            this.buttonPreDaMdfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPreDaMdfe.Location = new System.Drawing.Point(495, 615);
            this.buttonPreDaMdfe.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPreDaMdfe.Name = "buttonPreDaMdfe";
            this.buttonPreDaMdfe.Size = new System.Drawing.Size(153, 60);
            this.buttonPreDaMdfe.TabIndex = 3;
            this.buttonPreDaMdfe.Text = "Pré-DAMDFE";
            this.buttonPreDaMdfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPreDaMdfe.UseVisualStyleBackColor = false;
            this.buttonPreDaMdfe.Click += new System.EventHandler(this.buttonPreDaMdfe_Click);
            // 
            // tabPageProdPred
            // 
            this.tabPageProdPred.Controls.Add(this.panelProdPred);
            this.tabPageProdPred.Location = new System.Drawing.Point(4, 26);
            this.tabPageProdPred.Name = "tabPageProdPred";
            this.tabPageProdPred.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProdPred.Size = new System.Drawing.Size(976, 575);
            this.tabPageProdPred.TabIndex = 12;
            this.tabPageProdPred.Text = "Prod. Predominante";
            this.tabPageProdPred.UseVisualStyleBackColor = true;
            // 
            // panelProdPred
            // 
            this.panelProdPred.BackColor = System.Drawing.SystemColors.Control;
            this.panelProdPred.Controls.Add(this.groupBoxInfLotacao);
            this.panelProdPred.Controls.Add(this.labelxProd);
            this.panelProdPred.Controls.Add(this.textBoxXProd);
            this.panelProdPred.Controls.Add(this.labelNCM);
            this.panelProdPred.Controls.Add(this.textBoxNCM);
            this.panelProdPred.Controls.Add(this.labelEanProd);
            this.panelProdPred.Controls.Add(this.textBoxEAN);
            this.panelProdPred.Controls.Add(this.comboBoxTpCarga);
            this.panelProdPred.Controls.Add(this.labelTipoCarga);
            this.panelProdPred.Controls.Add(this.panelInfoProdPred);
            this.panelProdPred.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdPred.Location = new System.Drawing.Point(3, 3);
            this.panelProdPred.Name = "panelProdPred";
            this.panelProdPred.Size = new System.Drawing.Size(970, 569);
            this.panelProdPred.TabIndex = 0;
            // 
            // panelInfoProdPred
            // 
            this.panelInfoProdPred.Controls.Add(this.panel2);
            this.panelInfoProdPred.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfoProdPred.Location = new System.Drawing.Point(0, 0);
            this.panelInfoProdPred.Name = "panelInfoProdPred";
            this.panelInfoProdPred.Size = new System.Drawing.Size(970, 30);
            this.panelInfoProdPred.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel2.Controls.Add(this.labelInfoProdPred);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(970, 30);
            this.panel2.TabIndex = 77;
            // 
            // labelInfoProdPred
            // 
            this.labelInfoProdPred.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelInfoProdPred.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelInfoProdPred.ForeColor = System.Drawing.Color.White;
            this.labelInfoProdPred.Location = new System.Drawing.Point(3, 3);
            this.labelInfoProdPred.Name = "labelInfoProdPred";
            this.labelInfoProdPred.Size = new System.Drawing.Size(401, 24);
            this.labelInfoProdPred.TabIndex = 1;
            this.labelInfoProdPred.Text = "Informações do produto predominante";
            this.labelInfoProdPred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxTpCarga
            // 
            this.comboBoxTpCarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTpCarga.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTpCarga.FormattingEnabled = true;
            this.comboBoxTpCarga.Location = new System.Drawing.Point(7, 59);
            this.comboBoxTpCarga.Name = "comboBoxTpCarga";
            this.comboBoxTpCarga.Size = new System.Drawing.Size(170, 24);
            this.comboBoxTpCarga.TabIndex = 14;
            // 
            // labelTipoCarga
            // 
            this.labelTipoCarga.AutoSize = true;
        }
    }
}
