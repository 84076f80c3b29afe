/*
 * Sets layout, fonts, masks and handlers for the NF-e key grid and the cargo, road, issuer and
 * taker tabs; both taker group boxes start disabled.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Telas.Properties;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NFe.Classes.Servicos.Tipos;

namespace OBTETIX.Telas.CTe {
    public partial class FormCTe : Form {
        /// <summary>
        /// Only assigns properties to existing fields, so every control it touches must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.gridControlNFe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlNFe.Location = new System.Drawing.Point(4, 41);
            this.gridControlNFe.MainView = this.gridViewNFe;
            this.gridControlNFe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlNFe.Name = "gridControlNFe";
            this.gridControlNFe.Size = new System.Drawing.Size(1271, 381);
            this.gridControlNFe.TabIndex = 65;
            this.gridControlNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFe,
            this.gridView5});
            // 
            // gridViewNFe
            // 
            this.gridViewNFe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFe.Appearance.Row.Options.UseFont = true;
            this.gridViewNFe.DetailHeight = 431;
            this.gridViewNFe.GridControl = this.gridControlNFe;
            this.gridViewNFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNFe.Name = "gridViewNFe";
            this.gridViewNFe.OptionsView.ShowGroupPanel = false;
            // 
            // gridView5
            // 
            this.gridView5.DetailHeight = 431;
            this.gridView5.GridControl = this.gridControlNFe;
            this.gridView5.Name = "gridView5";
            // 
            // panelCabGridProdutos
            // 
            this.panelCabGridProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabGridProdutos.Controls.Add(this.buttonAddNFe);
            this.panelCabGridProdutos.Controls.Add(this.buttonAdicionarChaveCTE);
            this.panelCabGridProdutos.Controls.Add(this.textBoxChaveNFe);
            this.panelCabGridProdutos.Controls.Add(this.labeNFe);
            this.panelCabGridProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabGridProdutos.Location = new System.Drawing.Point(4, 4);
            this.panelCabGridProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.panelCabGridProdutos.Name = "panelCabGridProdutos";
            this.panelCabGridProdutos.Padding = new System.Windows.Forms.Padding(4);
            this.panelCabGridProdutos.Size = new System.Drawing.Size(1271, 37);
            this.panelCabGridProdutos.TabIndex = 66;
            // 
            // buttonAddNFe
            // 
            this.buttonAddNFe.BackColor = System.Drawing.Color.White;
            this.buttonAddNFe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonAddNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddNFe.FlatAppearance.BorderSize = 0;
            this.buttonAddNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddNFe.Location = new System.Drawing.Point(1128, 5);
            this.buttonAddNFe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddNFe.Name = "buttonAddNFe";
            this.buttonAddNFe.Size = new System.Drawing.Size(48, 28);
            this.buttonAddNFe.TabIndex = 0;
            this.buttonAddNFe.UseVisualStyleBackColor = false;
            this.buttonAddNFe.Click += new System.EventHandler(this.buttonAddNFe_Click);
            // 
            // buttonAdicionarChaveCTE
            // 
            this.buttonAdicionarChaveCTE.BackColor = System.Drawing.Color.White;
            this.buttonAdicionarChaveCTE.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAdicionarChaveCTE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAdicionarChaveCTE.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAdicionarChaveCTE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarChaveCTE.Location = new System.Drawing.Point(1184, 4);
            this.buttonAdicionarChaveCTE.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAdicionarChaveCTE.Name = "buttonAdicionarChaveCTE";
            this.buttonAdicionarChaveCTE.Size = new System.Drawing.Size(83, 29);
            this.buttonAdicionarChaveCTE.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonAdicionarChaveCTE, "Incluir Chave");
            this.buttonAdicionarChaveCTE.UseVisualStyleBackColor = false;
            this.buttonAdicionarChaveCTE.Click += new System.EventHandler(this.buttonAdicionarChaveCTE_Click);
            // 
            // textBoxChaveNFe
            // 
            this.textBoxChaveNFe.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxChaveNFe.Location = new System.Drawing.Point(585, 4);
            this.textBoxChaveNFe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxChaveNFe.MaxLength = 44;
            this.textBoxChaveNFe.Name = "textBoxChaveNFe";
            this.textBoxChaveNFe.Size = new System.Drawing.Size(591, 30);
            this.textBoxChaveNFe.TabIndex = 4;
            // 
            // labeNFe
            // 
            this.labeNFe.Dock = System.Windows.Forms.DockStyle.Left;
            this.labeNFe.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labeNFe.ForeColor = System.Drawing.Color.White;
            this.labeNFe.Location = new System.Drawing.Point(4, 4);
            this.labeNFe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labeNFe.Name = "labeNFe";
            this.labeNFe.Size = new System.Drawing.Size(169, 29);
            this.labeNFe.TabIndex = 1;
            this.labeNFe.Text = "NF-e";
            this.labeNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageInfCarga
            // 
            this.tabPageInfCarga.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInfCarga.Controls.Add(this.gridControlQtdCarga);
            this.tabPageInfCarga.Controls.Add(this.panelQtdCarga);
            this.tabPageInfCarga.Controls.Add(this.panelProdPred);
            this.tabPageInfCarga.Controls.Add(this.panelDadosCarga);
            this.tabPageInfCarga.Location = new System.Drawing.Point(4, 31);
            this.tabPageInfCarga.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageInfCarga.Name = "tabPageInfCarga";
            this.tabPageInfCarga.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageInfCarga.Size = new System.Drawing.Size(1279, 426);
            this.tabPageInfCarga.TabIndex = 0;
            this.tabPageInfCarga.Text = "Inf. da Carga";
            // 
            // gridControlQtdCarga
            // 
            this.gridControlQtdCarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlQtdCarga.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlQtdCarga.Location = new System.Drawing.Point(4, 155);
            this.gridControlQtdCarga.MainView = this.gridViewQtdCarga;
            this.gridControlQtdCarga.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlQtdCarga.Name = "gridControlQtdCarga";
            this.gridControlQtdCarga.Size = new System.Drawing.Size(1271, 267);
            this.gridControlQtdCarga.TabIndex = 69;
            this.gridControlQtdCarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQtdCarga,
            this.gridView2});
            // 
            // gridViewQtdCarga
            // 
            this.gridViewQtdCarga.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewQtdCarga.Appearance.Row.Options.UseFont = true;
            this.gridViewQtdCarga.DetailHeight = 431;
            this.gridViewQtdCarga.GridControl = this.gridControlQtdCarga;
            this.gridViewQtdCarga.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewQtdCarga.Name = "gridViewQtdCarga";
            this.gridViewQtdCarga.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.gridControlQtdCarga;
            this.gridView2.Name = "gridView2";
            // 
            // panelQtdCarga
            // 
            this.panelQtdCarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelQtdCarga.Controls.Add(this.buttonIncluirInfQ);
            this.panelQtdCarga.Controls.Add(this.labelQtdCarga);
            this.panelQtdCarga.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQtdCarga.Location = new System.Drawing.Point(4, 124);
            this.panelQtdCarga.Margin = new System.Windows.Forms.Padding(0);
            this.panelQtdCarga.Name = "panelQtdCarga";
            this.panelQtdCarga.Padding = new System.Windows.Forms.Padding(4);
            this.panelQtdCarga.Size = new System.Drawing.Size(1271, 31);
            this.panelQtdCarga.TabIndex = 71;
            // 
            // buttonIncluirInfQ
            // 
            this.buttonIncluirInfQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonIncluirInfQ.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonIncluirInfQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirInfQ.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonIncluirInfQ.FlatAppearance.BorderSize = 0;
            this.buttonIncluirInfQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirInfQ.Location = new System.Drawing.Point(1223, 4);
            this.buttonIncluirInfQ.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirInfQ.Name = "buttonIncluirInfQ";
            this.buttonIncluirInfQ.Size = new System.Drawing.Size(44, 23);
            this.buttonIncluirInfQ.TabIndex = 2;
            this.buttonIncluirInfQ.UseVisualStyleBackColor = false;
            this.buttonIncluirInfQ.Click += new System.EventHandler(this.buttonIncluirInfQ_Click);
            // 
            // labelQtdCarga
            // 
            this.labelQtdCarga.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelQtdCarga.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdCarga.ForeColor = System.Drawing.Color.White;
            this.labelQtdCarga.Location = new System.Drawing.Point(4, 4);
            this.labelQtdCarga.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelQtdCarga.Name = "labelQtdCarga";
            this.labelQtdCarga.Size = new System.Drawing.Size(263, 23);
            this.labelQtdCarga.TabIndex = 1;
            this.labelQtdCarga.Text = "Quantidades da Carga";
            this.labelQtdCarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProdPred
            // 
            this.panelProdPred.BackColor = System.Drawing.Color.White;
            this.panelProdPred.Controls.Add(this.numericUpDownCargaValor);
            this.panelProdPred.Controls.Add(this.textBoxCargaOutrasCaracDoProd);
            this.panelProdPred.Controls.Add(this.textBoxCargaProdutoPredominante);
            this.panelProdPred.Controls.Add(this.labelOutrasCaracProd);
            this.panelProdPred.Controls.Add(this.labelProdPredominante);
            this.panelProdPred.Controls.Add(this.labelValorCarga);
            this.panelProdPred.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProdPred.Location = new System.Drawing.Point(4, 35);
            this.panelProdPred.Margin = new System.Windows.Forms.Padding(0);
            this.panelProdPred.Name = "panelProdPred";
            this.panelProdPred.Padding = new System.Windows.Forms.Padding(4);
            this.panelProdPred.Size = new System.Drawing.Size(1271, 89);
            this.panelProdPred.TabIndex = 70;
            // 
            // numericUpDownCargaValor
            // 
            this.numericUpDownCargaValor.DecimalPlaces = 2;
            this.numericUpDownCargaValor.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownCargaValor.Location = new System.Drawing.Point(1093, 28);
            this.numericUpDownCargaValor.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownCargaValor.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericUpDownCargaValor.Name = "numericUpDownCargaValor";
            this.numericUpDownCargaValor.Size = new System.Drawing.Size(160, 30);
            this.numericUpDownCargaValor.TabIndex = 62;
            this.numericUpDownCargaValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCargaOutrasCaracDoProd
            // 
            this.textBoxCargaOutrasCaracDoProd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCargaOutrasCaracDoProd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCargaOutrasCaracDoProd.Location = new System.Drawing.Point(617, 30);
            this.textBoxCargaOutrasCaracDoProd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCargaOutrasCaracDoProd.Name = "textBoxCargaOutrasCaracDoProd";
            this.textBoxCargaOutrasCaracDoProd.Size = new System.Drawing.Size(467, 30);
            this.textBoxCargaOutrasCaracDoProd.TabIndex = 61;
            // 
            // textBoxCargaProdutoPredominante
            // 
            this.textBoxCargaProdutoPredominante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCargaProdutoPredominante.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCargaProdutoPredominante.Location = new System.Drawing.Point(9, 30);
            this.textBoxCargaProdutoPredominante.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCargaProdutoPredominante.MaxLength = 60;
            this.textBoxCargaProdutoPredominante.Name = "textBoxCargaProdutoPredominante";
            this.textBoxCargaProdutoPredominante.Size = new System.Drawing.Size(525, 28);
            this.textBoxCargaProdutoPredominante.TabIndex = 59;
            this.textBoxCargaProdutoPredominante.Text = "DIVERSOS";
            // 
            // labelOutrasCaracProd
            // 
            this.labelOutrasCaracProd.AutoSize = true;
            this.labelOutrasCaracProd.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutrasCaracProd.ForeColor = System.Drawing.Color.Black;
            this.labelOutrasCaracProd.Location = new System.Drawing.Point(613, 7);
            this.labelOutrasCaracProd.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelOutrasCaracProd.Name = "labelOutrasCaracProd";
            this.labelOutrasCaracProd.Size = new System.Drawing.Size(267, 22);
            this.labelOutrasCaracProd.TabIndex = 60;
            this.labelOutrasCaracProd.Text = "Outras Características do Produto";
            // 
            // labelProdPredominante
            // 
            this.labelProdPredominante.AutoSize = true;
            this.labelProdPredominante.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProdPredominante.ForeColor = System.Drawing.Color.Black;
            this.labelProdPredominante.Location = new System.Drawing.Point(5, 7);
            this.labelProdPredominante.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelProdPredominante.Name = "labelProdPredominante";
            this.labelProdPredominante.Size = new System.Drawing.Size(185, 22);
            this.labelProdPredominante.TabIndex = 58;
            this.labelProdPredominante.Text = "Produto Predominante";
            // 
            // labelValorCarga
            // 
            this.labelValorCarga.AutoSize = true;
            this.labelValorCarga.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValorCarga.ForeColor = System.Drawing.Color.Black;
            this.labelValorCarga.Location = new System.Drawing.Point(1089, 7);
            this.labelValorCarga.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelValorCarga.Name = "labelValorCarga";
            this.labelValorCarga.Size = new System.Drawing.Size(124, 22);
            this.labelValorCarga.TabIndex = 56;
            this.labelValorCarga.Text = "Valor da Carga";
            // 
            // panelDadosCarga
            // 
            this.panelDadosCarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelDadosCarga.Controls.Add(this.labelCarga);
            this.panelDadosCarga.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosCarga.Location = new System.Drawing.Point(4, 4);
            this.panelDadosCarga.Margin = new System.Windows.Forms.Padding(0);
            this.panelDadosCarga.Name = "panelDadosCarga";
            this.panelDadosCarga.Padding = new System.Windows.Forms.Padding(4);
            this.panelDadosCarga.Size = new System.Drawing.Size(1271, 31);
            this.panelDadosCarga.TabIndex = 68;
            // 
            // labelCarga
            // 
            this.labelCarga.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCarga.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCarga.ForeColor = System.Drawing.Color.White;
            this.labelCarga.Location = new System.Drawing.Point(4, 4);
            this.labelCarga.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCarga.Name = "labelCarga";
            this.labelCarga.Size = new System.Drawing.Size(169, 23);
            this.labelCarga.TabIndex = 1;
            this.labelCarga.Text = "Dados da Carga";
            this.labelCarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRodoRNTRC
            // 
            this.panelRodoRNTRC.Controls.Add(this.textBoxRNTRC);
            this.panelRodoRNTRC.Controls.Add(this.labelRntrc);
            this.panelRodoRNTRC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRodoRNTRC.Location = new System.Drawing.Point(4, 35);
            this.panelRodoRNTRC.Margin = new System.Windows.Forms.Padding(4);
            this.panelRodoRNTRC.Name = "panelRodoRNTRC";
            this.panelRodoRNTRC.Size = new System.Drawing.Size(1287, 82);
            this.panelRodoRNTRC.TabIndex = 92;
            // 
            // textBoxRNTRC
            // 
            this.textBoxRNTRC.Location = new System.Drawing.Point(19, 31);
            this.textBoxRNTRC.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRNTRC.Name = "textBoxRNTRC";
            this.textBoxRNTRC.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxRNTRC.Properties.Appearance.Options.UseFont = true;
            this.textBoxRNTRC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textBoxRNTRC.Properties.Mask.EditMask = "[0-9]{0,8}";
            this.textBoxRNTRC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxRNTRC.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxRNTRC.Size = new System.Drawing.Size(204, 34);
            this.textBoxRNTRC.TabIndex = 4;
            // 
            // labelRntrc
            // 
            this.labelRntrc.AutoSize = true;
            this.labelRntrc.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRntrc.Location = new System.Drawing.Point(15, 6);
            this.labelRntrc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRntrc.Name = "labelRntrc";
            this.labelRntrc.Size = new System.Drawing.Size(60, 21);
            this.labelRntrc.TabIndex = 2;
            this.labelRntrc.Text = "RNTRC";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(1287, 31);
            this.panel2.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(259, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Dados Rodoviários";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageEmitente
            // 
            this.tabPageEmitente.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEmitente.Controls.Add(this.groupBoxEmitEnd);
            this.tabPageEmitente.Controls.Add(this.groupBoxEmitIdent);
            this.tabPageEmitente.Controls.Add(this.panelEmit);
            this.tabPageEmitente.Location = new System.Drawing.Point(4, 31);
            this.tabPageEmitente.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageEmitente.Name = "tabPageEmitente";
            this.tabPageEmitente.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageEmitente.Size = new System.Drawing.Size(1295, 582);
            this.tabPageEmitente.TabIndex = 1;
            this.tabPageEmitente.Text = "Emitente";
            // 
            // groupBoxEmitEnd
            // 
            this.groupBoxEmitEnd.Controls.Add(this.ButtonEmitentePesquisarMunicipio);
            this.groupBoxEmitEnd.Controls.Add(this.textBoxEmitenteEndLogradouro);
            this.groupBoxEmitEnd.Controls.Add(this.textBoxEmitenteEndCidade);
            this.groupBoxEmitEnd.Controls.Add(this.LabelLogradouro);
            this.groupBoxEmitEnd.Controls.Add(this.labelEmitEndNum);
            this.groupBoxEmitEnd.Controls.Add(this.textBoxEmitenteEndUF);
            this.groupBoxEmitEnd.Controls.Add(this.LabelBairro);
            this.groupBoxEmitEnd.Controls.Add(this.textBoxEmitenteEndNumero);
            this.groupBoxEmitEnd.Controls.Add(this.LabelCidade);
            this.groupBoxEmitEnd.Controls.Add(this.textBoxEmitenteEndBairro);
            this.groupBoxEmitEnd.Controls.Add(this.LabelUF);
            this.groupBoxEmitEnd.Controls.Add(this.maskedTextBoxEmitenteEndCEP);
            this.groupBoxEmitEnd.Controls.Add(this.LabelCEP);
            this.groupBoxEmitEnd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxEmitEnd.Location = new System.Drawing.Point(191, 288);
            this.groupBoxEmitEnd.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEmitEnd.Name = "groupBoxEmitEnd";
            this.groupBoxEmitEnd.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEmitEnd.Size = new System.Drawing.Size(943, 222);
            this.groupBoxEmitEnd.TabIndex = 37;
            this.groupBoxEmitEnd.TabStop = false;
            this.groupBoxEmitEnd.Text = "Endereço";
            // 
            // ButtonEmitentePesquisarMunicipio
            // 
            this.ButtonEmitentePesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonEmitentePesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto;
            this.ButtonEmitentePesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonEmitentePesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonEmitentePesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonEmitentePesquisarMunicipio.Location = new System.Drawing.Point(725, 114);
            this.ButtonEmitentePesquisarMunicipio.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonEmitentePesquisarMunicipio.Name = "ButtonEmitentePesquisarMunicipio";
            this.ButtonEmitentePesquisarMunicipio.Size = new System.Drawing.Size(27, 25);
            this.ButtonEmitentePesquisarMunicipio.TabIndex = 6;
            this.ButtonEmitentePesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonEmitentePesquisarMunicipio.Click += new System.EventHandler(this.ButtonEmitentePesquisarMunicipio_Click);
            // 
            // textBoxEmitenteEndLogradouro
            // 
            this.textBoxEmitenteEndLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteEndLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteEndLogradouro.Location = new System.Drawing.Point(28, 55);
            this.textBoxEmitenteEndLogradouro.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteEndLogradouro.MaxLength = 60;
            this.textBoxEmitenteEndLogradouro.Name = "textBoxEmitenteEndLogradouro";
            this.textBoxEmitenteEndLogradouro.Size = new System.Drawing.Size(725, 28);
            this.textBoxEmitenteEndLogradouro.TabIndex = 1;
            // 
            // textBoxEmitenteEndCidade
            // 
            this.textBoxEmitenteEndCidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteEndCidade.Enabled = false;
            this.textBoxEmitenteEndCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteEndCidade.Location = new System.Drawing.Point(28, 113);
            this.textBoxEmitenteEndCidade.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteEndCidade.MaxLength = 60;
            this.textBoxEmitenteEndCidade.Name = "textBoxEmitenteEndCidade";
            this.textBoxEmitenteEndCidade.Size = new System.Drawing.Size(725, 28);
            this.textBoxEmitenteEndCidade.TabIndex = 5;
            // 
            // LabelLogradouro
            // 
            this.LabelLogradouro.AutoSize = true;
            this.LabelLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLogradouro.ForeColor = System.Drawing.Color.Black;
            this.LabelLogradouro.Location = new System.Drawing.Point(24, 31);
            this.LabelLogradouro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new System.Drawing.Size(92, 21);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // labelEmitEndNum
            // 
            this.labelEmitEndNum.AutoSize = true;
            this.labelEmitEndNum.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmitEndNum.ForeColor = System.Drawing.Color.Black;
            this.labelEmitEndNum.Location = new System.Drawing.Point(769, 31);
            this.labelEmitEndNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEmitEndNum.Name = "labelEmitEndNum";
            this.labelEmitEndNum.Size = new System.Drawing.Size(68, 21);
            this.labelEmitEndNum.TabIndex = 2;
            this.labelEmitEndNum.Text = "Número";
            // 
            // textBoxEmitenteEndUF
            // 
            this.textBoxEmitenteEndUF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteEndUF.Enabled = false;
            this.textBoxEmitenteEndUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteEndUF.Location = new System.Drawing.Point(773, 113);
            this.textBoxEmitenteEndUF.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteEndUF.Name = "textBoxEmitenteEndUF";
            this.textBoxEmitenteEndUF.Size = new System.Drawing.Size(125, 28);
            this.textBoxEmitenteEndUF.TabIndex = 8;
            // 
            // LabelBairro
            // 
            this.LabelBairro.AutoSize = true;
            this.LabelBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelBairro.ForeColor = System.Drawing.Color.Black;
            this.LabelBairro.Location = new System.Drawing.Point(24, 146);
            this.LabelBairro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelBairro.Name = "LabelBairro";
            this.LabelBairro.Size = new System.Drawing.Size(52, 21);
            this.LabelBairro.TabIndex = 9;
            this.LabelBairro.Text = "Bairro";
            // 
            // textBoxEmitenteEndNumero
            // 
            this.textBoxEmitenteEndNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteEndNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteEndNumero.Location = new System.Drawing.Point(773, 55);
            this.textBoxEmitenteEndNumero.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteEndNumero.MaxLength = 60;
            this.textBoxEmitenteEndNumero.Name = "textBoxEmitenteEndNumero";
            this.textBoxEmitenteEndNumero.Size = new System.Drawing.Size(125, 28);
            this.textBoxEmitenteEndNumero.TabIndex = 3;
            // 
            // LabelCidade
            // 
            this.LabelCidade.AutoSize = true;
            this.LabelCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCidade.ForeColor = System.Drawing.Color.Black;
            this.LabelCidade.Location = new System.Drawing.Point(24, 89);
            this.LabelCidade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new System.Drawing.Size(58, 21);
            this.LabelCidade.TabIndex = 4;
            this.LabelCidade.Text = "Cidade";
            // 
            // textBoxEmitenteEndBairro
            // 
            this.textBoxEmitenteEndBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteEndBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteEndBairro.Location = new System.Drawing.Point(28, 171);
            this.textBoxEmitenteEndBairro.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteEndBairro.MaxLength = 60;
            this.textBoxEmitenteEndBairro.Name = "textBoxEmitenteEndBairro";
            this.textBoxEmitenteEndBairro.Size = new System.Drawing.Size(725, 28);
            this.textBoxEmitenteEndBairro.TabIndex = 10;
            // 
            // LabelUF
            // 
            this.LabelUF.AutoSize = true;
            this.LabelUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUF.ForeColor = System.Drawing.Color.Black;
            this.LabelUF.Location = new System.Drawing.Point(769, 89);
            this.LabelUF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelUF.Name = "LabelUF";
            this.LabelUF.Size = new System.Drawing.Size(29, 21);
            this.LabelUF.TabIndex = 7;
            this.LabelUF.Text = "UF";
            // 
            // maskedTextBoxEmitenteEndCEP
            // 
            this.maskedTextBoxEmitenteEndCEP.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxEmitenteEndCEP.Location = new System.Drawing.Point(773, 171);
            this.maskedTextBoxEmitenteEndCEP.Margin = new System.Windows.Forms.Padding(4);
            this.maskedTextBoxEmitenteEndCEP.Mask = "00000-000";
            this.maskedTextBoxEmitenteEndCEP.Name = "maskedTextBoxEmitenteEndCEP";
            this.maskedTextBoxEmitenteEndCEP.ResetOnSpace = false;
            this.maskedTextBoxEmitenteEndCEP.Size = new System.Drawing.Size(125, 29);
            this.maskedTextBoxEmitenteEndCEP.TabIndex = 12;
            // 
            // LabelCEP
            // 
            this.LabelCEP.AutoSize = true;
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(769, 146);
            this.LabelCEP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new System.Drawing.Size(37, 21);
            this.LabelCEP.TabIndex = 11;
            this.LabelCEP.Text = "CEP";
            // 
            // groupBoxEmitIdent
            // 
            this.groupBoxEmitIdent.Controls.Add(this.maskedTextBoxEmitenteTelefone);
            this.groupBoxEmitIdent.Controls.Add(this.LabelTelefone);
            this.groupBoxEmitIdent.Controls.Add(this.maskedTextBoxEmitenteCNPJ);
            this.groupBoxEmitIdent.Controls.Add(this.textBoxEmitenteRazaoSocial);
            this.groupBoxEmitIdent.Controls.Add(this.LabelRazaoSocial);
            this.groupBoxEmitIdent.Controls.Add(this.textBoxEmitenteFantasia);
            this.groupBoxEmitIdent.Controls.Add(this.LabelNomeFantasia);
            this.groupBoxEmitIdent.Controls.Add(this.LabelEmitCnpjCpf);
            this.groupBoxEmitIdent.Controls.Add(this.textBoxEmitenteInscricaoEstadual);
            this.groupBoxEmitIdent.Controls.Add(this.LabelEmitInscricaoEstadual);
            this.groupBoxEmitIdent.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxEmitIdent.Location = new System.Drawing.Point(191, 60);
            this.groupBoxEmitIdent.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEmitIdent.Name = "groupBoxEmitIdent";
            this.groupBoxEmitIdent.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEmitIdent.Size = new System.Drawing.Size(943, 220);
            this.groupBoxEmitIdent.TabIndex = 37;
            this.groupBoxEmitIdent.TabStop = false;
            this.groupBoxEmitIdent.Text = "Identificação ";
            // 
            // maskedTextBoxEmitenteTelefone
            // 
            this.maskedTextBoxEmitenteTelefone.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxEmitenteTelefone.Location = new System.Drawing.Point(632, 48);
            this.maskedTextBoxEmitenteTelefone.Margin = new System.Windows.Forms.Padding(4);
            this.maskedTextBoxEmitenteTelefone.Mask = "(99)000000000";
            this.maskedTextBoxEmitenteTelefone.Name = "maskedTextBoxEmitenteTelefone";
            this.maskedTextBoxEmitenteTelefone.Size = new System.Drawing.Size(260, 29);
            this.maskedTextBoxEmitenteTelefone.TabIndex = 48;
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(628, 26);
            this.LabelTelefone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(69, 21);
            this.LabelTelefone.TabIndex = 47;
            this.LabelTelefone.Text = "Telefone";
            // 
            // maskedTextBoxEmitenteCNPJ
            // 
            this.maskedTextBoxEmitenteCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxEmitenteCNPJ.Location = new System.Drawing.Point(21, 48);
            this.maskedTextBoxEmitenteCNPJ.Margin = new System.Windows.Forms.Padding(4);
            this.maskedTextBoxEmitenteCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxEmitenteCNPJ.Name = "maskedTextBoxEmitenteCNPJ";
            this.maskedTextBoxEmitenteCNPJ.Size = new System.Drawing.Size(296, 29);
            this.maskedTextBoxEmitenteCNPJ.TabIndex = 39;
            // 
            // textBoxEmitenteRazaoSocial
            // 
            this.textBoxEmitenteRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteRazaoSocial.Location = new System.Drawing.Point(21, 111);
            this.textBoxEmitenteRazaoSocial.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteRazaoSocial.MaxLength = 60;
            this.textBoxEmitenteRazaoSocial.Name = "textBoxEmitenteRazaoSocial";
            this.textBoxEmitenteRazaoSocial.Size = new System.Drawing.Size(871, 28);
            this.textBoxEmitenteRazaoSocial.TabIndex = 43;
            // 
            // LabelRazaoSocial
            // 
            this.LabelRazaoSocial.AutoSize = true;
            this.LabelRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRazaoSocial.ForeColor = System.Drawing.Color.Black;
            this.LabelRazaoSocial.Location = new System.Drawing.Point(17, 89);
            this.LabelRazaoSocial.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LabelRazaoSocial.Name = "LabelRazaoSocial";
            this.LabelRazaoSocial.Size = new System.Drawing.Size(105, 22);
            this.LabelRazaoSocial.TabIndex = 42;
            this.LabelRazaoSocial.Text = "Razão Social";
            // 
            // textBoxEmitenteFantasia
            // 
            this.textBoxEmitenteFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteFantasia.Location = new System.Drawing.Point(21, 167);
            this.textBoxEmitenteFantasia.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteFantasia.MaxLength = 60;
            this.textBoxEmitenteFantasia.Name = "textBoxEmitenteFantasia";
            this.textBoxEmitenteFantasia.Size = new System.Drawing.Size(871, 28);
            this.textBoxEmitenteFantasia.TabIndex = 45;
            // 
            // LabelNomeFantasia
            // 
            this.LabelNomeFantasia.AutoSize = true;
            this.LabelNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNomeFantasia.ForeColor = System.Drawing.Color.Black;
            this.LabelNomeFantasia.Location = new System.Drawing.Point(17, 146);
            this.LabelNomeFantasia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelNomeFantasia.Name = "LabelNomeFantasia";
            this.LabelNomeFantasia.Size = new System.Drawing.Size(114, 21);
            this.LabelNomeFantasia.TabIndex = 44;
            this.LabelNomeFantasia.Text = "Nome Fantasia";
            // 
            // LabelEmitCnpjCpf
            // 
            this.LabelEmitCnpjCpf.AutoSize = true;
            this.LabelEmitCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmitCnpjCpf.ForeColor = System.Drawing.Color.Black;
            this.LabelEmitCnpjCpf.Location = new System.Drawing.Point(17, 26);
            this.LabelEmitCnpjCpf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelEmitCnpjCpf.Name = "LabelEmitCnpjCpf";
            this.LabelEmitCnpjCpf.Size = new System.Drawing.Size(47, 21);
            this.LabelEmitCnpjCpf.TabIndex = 38;
            this.LabelEmitCnpjCpf.Text = "CNPJ";
            // 
            // textBoxEmitenteInscricaoEstadual
            // 
            this.textBoxEmitenteInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmitenteInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmitenteInscricaoEstadual.Location = new System.Drawing.Point(327, 50);
            this.textBoxEmitenteInscricaoEstadual.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEmitenteInscricaoEstadual.MaxLength = 14;
            this.textBoxEmitenteInscricaoEstadual.Name = "textBoxEmitenteInscricaoEstadual";
            this.textBoxEmitenteInscricaoEstadual.Size = new System.Drawing.Size(296, 28);
            this.textBoxEmitenteInscricaoEstadual.TabIndex = 41;
            this.textBoxEmitenteInscricaoEstadual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // LabelEmitInscricaoEstadual
            // 
            this.LabelEmitInscricaoEstadual.AutoSize = true;
            this.LabelEmitInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmitInscricaoEstadual.ForeColor = System.Drawing.Color.Black;
            this.LabelEmitInscricaoEstadual.Location = new System.Drawing.Point(323, 26);
            this.LabelEmitInscricaoEstadual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelEmitInscricaoEstadual.Name = "LabelEmitInscricaoEstadual";
            this.LabelEmitInscricaoEstadual.Size = new System.Drawing.Size(133, 21);
            this.LabelEmitInscricaoEstadual.TabIndex = 40;
            this.LabelEmitInscricaoEstadual.Text = "Inscrição Estadual";
            // 
            // panelEmit
            // 
            this.panelEmit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelEmit.Controls.Add(this.labelEmitText);
            this.panelEmit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEmit.Location = new System.Drawing.Point(4, 4);
            this.panelEmit.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmit.Name = "panelEmit";
            this.panelEmit.Padding = new System.Windows.Forms.Padding(4);
            this.panelEmit.Size = new System.Drawing.Size(1287, 31);
            this.panelEmit.TabIndex = 86;
            // 
            // labelEmitText
            // 
            this.labelEmitText.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEmitText.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelEmitText.ForeColor = System.Drawing.Color.White;
            this.labelEmitText.Location = new System.Drawing.Point(4, 4);
            this.labelEmitText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEmitText.Name = "labelEmitText";
            this.labelEmitText.Size = new System.Drawing.Size(259, 23);
            this.labelEmitText.TabIndex = 1;
            this.labelEmitText.Text = "Dados do Emitente";
            this.labelEmitText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageTomador
            // 
            this.tabPageTomador.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTomador.Controls.Add(this.panelTomador);
            this.tabPageTomador.Controls.Add(this.groupBoxTomadorEndereco);
            this.tabPageTomador.Controls.Add(this.groupBoxTomadorIdentificacao);
            this.tabPageTomador.Controls.Add(this.comboBoxIndPapelTomador);
            this.tabPageTomador.Controls.Add(this.labelTomaPapel);
            this.tabPageTomador.Controls.Add(this.comboBoxTomadorServico);
            this.tabPageTomador.Controls.Add(this.labelTomadorServ);
            this.tabPageTomador.Location = new System.Drawing.Point(4, 31);
            this.tabPageTomador.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageTomador.Name = "tabPageTomador";
            this.tabPageTomador.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageTomador.Size = new System.Drawing.Size(1295, 582);
            this.tabPageTomador.TabIndex = 2;
            this.tabPageTomador.Text = "Tomador";
            // 
            // panelTomador
            // 
            this.panelTomador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelTomador.Controls.Add(this.labelTomadorText);
            this.panelTomador.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTomador.Location = new System.Drawing.Point(4, 4);
            this.panelTomador.Margin = new System.Windows.Forms.Padding(0);
            this.panelTomador.Name = "panelTomador";
            this.panelTomador.Padding = new System.Windows.Forms.Padding(4);
            this.panelTomador.Size = new System.Drawing.Size(1287, 31);
            this.panelTomador.TabIndex = 87;
            // 
            // labelTomadorText
            // 
            this.labelTomadorText.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTomadorText.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelTomadorText.ForeColor = System.Drawing.Color.White;
            this.labelTomadorText.Location = new System.Drawing.Point(4, 4);
            this.labelTomadorText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomadorText.Name = "labelTomadorText";
            this.labelTomadorText.Size = new System.Drawing.Size(259, 23);
            this.labelTomadorText.TabIndex = 1;
            this.labelTomadorText.Text = "Dados do Tomador";
            this.labelTomadorText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxTomadorEndereco
            // 
            this.groupBoxTomadorEndereco.Controls.Add(this.buttonTomadorBuscaEndereco);
            this.groupBoxTomadorEndereco.Controls.Add(this.textBoxTomadorEndLogradouro);
            this.groupBoxTomadorEndereco.Controls.Add(this.textBoxTomadorEndCidade);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelTomaLogra);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelTomaEndNum);
            this.groupBoxTomadorEndereco.Controls.Add(this.textBoxTomadorEndUF);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelEndBairro);
            this.groupBoxTomadorEndereco.Controls.Add(this.textBoxTomadorEndNum);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelTomaEndCidade);
            this.groupBoxTomadorEndereco.Controls.Add(this.textBoxTomadorEndBairro);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelTomaEndUF);
            this.groupBoxTomadorEndereco.Controls.Add(this.maskedTextBoxTomadorEndCEP);
            this.groupBoxTomadorEndereco.Controls.Add(this.labelTomaEndCEP);
            this.groupBoxTomadorEndereco.Enabled = false;
            this.groupBoxTomadorEndereco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTomadorEndereco.Location = new System.Drawing.Point(195, 325);
            this.groupBoxTomadorEndereco.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxTomadorEndereco.Name = "groupBoxTomadorEndereco";
            this.groupBoxTomadorEndereco.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxTomadorEndereco.Size = new System.Drawing.Size(929, 218);
            this.groupBoxTomadorEndereco.TabIndex = 42;
            this.groupBoxTomadorEndereco.TabStop = false;
            this.groupBoxTomadorEndereco.Text = "Endereço";
            // 
            // buttonTomadorBuscaEndereco
            // 
            this.buttonTomadorBuscaEndereco.BackColor = System.Drawing.Color.White;
            this.buttonTomadorBuscaEndereco.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto;
            this.buttonTomadorBuscaEndereco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonTomadorBuscaEndereco.FlatAppearance.BorderSize = 0;
            this.buttonTomadorBuscaEndereco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTomadorBuscaEndereco.Location = new System.Drawing.Point(725, 114);
            this.buttonTomadorBuscaEndereco.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTomadorBuscaEndereco.Name = "buttonTomadorBuscaEndereco";
            this.buttonTomadorBuscaEndereco.Size = new System.Drawing.Size(27, 25);
            this.buttonTomadorBuscaEndereco.TabIndex = 6;
            this.buttonTomadorBuscaEndereco.UseVisualStyleBackColor = false;
            this.buttonTomadorBuscaEndereco.Click += new System.EventHandler(this.buttonTomadorBuscaEndereco_Click);
            // 
            // textBoxTomadorEndLogradouro
            // 
            this.textBoxTomadorEndLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorEndLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorEndLogradouro.Location = new System.Drawing.Point(28, 55);
            this.textBoxTomadorEndLogradouro.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorEndLogradouro.Name = "textBoxTomadorEndLogradouro";
            this.textBoxTomadorEndLogradouro.Size = new System.Drawing.Size(725, 28);
            this.textBoxTomadorEndLogradouro.TabIndex = 1;
            // 
            // textBoxTomadorEndCidade
            // 
            this.textBoxTomadorEndCidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorEndCidade.Enabled = false;
            this.textBoxTomadorEndCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorEndCidade.Location = new System.Drawing.Point(28, 113);
            this.textBoxTomadorEndCidade.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorEndCidade.Name = "textBoxTomadorEndCidade";
            this.textBoxTomadorEndCidade.Size = new System.Drawing.Size(725, 28);
            this.textBoxTomadorEndCidade.TabIndex = 5;
            // 
            // labelTomaLogra
            // 
            this.labelTomaLogra.AutoSize = true;
            this.labelTomaLogra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaLogra.ForeColor = System.Drawing.Color.Black;
            this.labelTomaLogra.Location = new System.Drawing.Point(24, 31);
            this.labelTomaLogra.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaLogra.Name = "labelTomaLogra";
            this.labelTomaLogra.Size = new System.Drawing.Size(92, 21);
            this.labelTomaLogra.TabIndex = 0;
            this.labelTomaLogra.Text = "Logradouro";
            // 
            // labelTomaEndNum
            // 
            this.labelTomaEndNum.AutoSize = true;
            this.labelTomaEndNum.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaEndNum.ForeColor = System.Drawing.Color.Black;
            this.labelTomaEndNum.Location = new System.Drawing.Point(769, 31);
            this.labelTomaEndNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaEndNum.Name = "labelTomaEndNum";
            this.labelTomaEndNum.Size = new System.Drawing.Size(68, 21);
            this.labelTomaEndNum.TabIndex = 2;
            this.labelTomaEndNum.Text = "Número";
            // 
            // textBoxTomadorEndUF
            // 
            this.textBoxTomadorEndUF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorEndUF.Enabled = false;
            this.textBoxTomadorEndUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorEndUF.Location = new System.Drawing.Point(773, 113);
            this.textBoxTomadorEndUF.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorEndUF.Name = "textBoxTomadorEndUF";
            this.textBoxTomadorEndUF.Size = new System.Drawing.Size(125, 28);
            this.textBoxTomadorEndUF.TabIndex = 8;
            // 
            // labelEndBairro
            // 
            this.labelEndBairro.AutoSize = true;
            this.labelEndBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEndBairro.ForeColor = System.Drawing.Color.Black;
            this.labelEndBairro.Location = new System.Drawing.Point(24, 148);
            this.labelEndBairro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndBairro.Name = "labelEndBairro";
            this.labelEndBairro.Size = new System.Drawing.Size(52, 21);
            this.labelEndBairro.TabIndex = 9;
            this.labelEndBairro.Text = "Bairro";
            // 
            // textBoxTomadorEndNum
            // 
            this.textBoxTomadorEndNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorEndNum.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorEndNum.Location = new System.Drawing.Point(773, 55);
            this.textBoxTomadorEndNum.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorEndNum.Name = "textBoxTomadorEndNum";
            this.textBoxTomadorEndNum.Size = new System.Drawing.Size(125, 28);
            this.textBoxTomadorEndNum.TabIndex = 3;
            // 
            // labelTomaEndCidade
            // 
            this.labelTomaEndCidade.AutoSize = true;
            this.labelTomaEndCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaEndCidade.ForeColor = System.Drawing.Color.Black;
            this.labelTomaEndCidade.Location = new System.Drawing.Point(24, 89);
            this.labelTomaEndCidade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaEndCidade.Name = "labelTomaEndCidade";
            this.labelTomaEndCidade.Size = new System.Drawing.Size(58, 21);
            this.labelTomaEndCidade.TabIndex = 4;
            this.labelTomaEndCidade.Text = "Cidade";
            // 
            // textBoxTomadorEndBairro
            // 
            this.textBoxTomadorEndBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorEndBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorEndBairro.Location = new System.Drawing.Point(28, 171);
            this.textBoxTomadorEndBairro.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorEndBairro.Name = "textBoxTomadorEndBairro";
            this.textBoxTomadorEndBairro.Size = new System.Drawing.Size(725, 28);
            this.textBoxTomadorEndBairro.TabIndex = 10;
            // 
            // labelTomaEndUF
            // 
            this.labelTomaEndUF.AutoSize = true;
            this.labelTomaEndUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaEndUF.ForeColor = System.Drawing.Color.Black;
            this.labelTomaEndUF.Location = new System.Drawing.Point(769, 89);
            this.labelTomaEndUF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaEndUF.Name = "labelTomaEndUF";
            this.labelTomaEndUF.Size = new System.Drawing.Size(29, 21);
            this.labelTomaEndUF.TabIndex = 7;
            this.labelTomaEndUF.Text = "UF";
            // 
            // maskedTextBoxTomadorEndCEP
            // 
            this.maskedTextBoxTomadorEndCEP.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxTomadorEndCEP.Location = new System.Drawing.Point(773, 171);
            this.maskedTextBoxTomadorEndCEP.Margin = new System.Windows.Forms.Padding(4);
            this.maskedTextBoxTomadorEndCEP.Mask = "00000-000";
            this.maskedTextBoxTomadorEndCEP.Name = "maskedTextBoxTomadorEndCEP";
            this.maskedTextBoxTomadorEndCEP.ResetOnSpace = false;
            this.maskedTextBoxTomadorEndCEP.Size = new System.Drawing.Size(125, 29);
            this.maskedTextBoxTomadorEndCEP.TabIndex = 12;
            // 
            // labelTomaEndCEP
            // 
            this.labelTomaEndCEP.AutoSize = true;
            this.labelTomaEndCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaEndCEP.ForeColor = System.Drawing.Color.Black;
            this.labelTomaEndCEP.Location = new System.Drawing.Point(769, 148);
            this.labelTomaEndCEP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaEndCEP.Name = "labelTomaEndCEP";
            this.labelTomaEndCEP.Size = new System.Drawing.Size(37, 21);
            this.labelTomaEndCEP.TabIndex = 11;
            this.labelTomaEndCEP.Text = "CEP";
            // 
            // groupBoxTomadorIdentificacao
            // 
            this.groupBoxTomadorIdentificacao.Controls.Add(this.buttonBuscaTomador);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.LabelTipo);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.textBoxTomadorRazaoSocial);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.comboBoxTomadorTipoDoc);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.maskedTextBoxTomadorCNPJ_CPF);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.labelTomaRazaoSocial);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.textBoxTomadorIE);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.textBoxTomadorFantasia);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.labelTomaFantasia);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.labelTomaCnpjCpf);
            this.groupBoxTomadorIdentificacao.Controls.Add(this.labelIEIdent);
            this.groupBoxTomadorIdentificacao.Enabled = false;
            this.groupBoxTomadorIdentificacao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTomadorIdentificacao.Location = new System.Drawing.Point(195, 122);
            this.groupBoxTomadorIdentificacao.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxTomadorIdentificacao.Name = "groupBoxTomadorIdentificacao";
            this.groupBoxTomadorIdentificacao.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxTomadorIdentificacao.Size = new System.Drawing.Size(929, 196);
            this.groupBoxTomadorIdentificacao.TabIndex = 41;
            this.groupBoxTomadorIdentificacao.TabStop = false;
            this.groupBoxTomadorIdentificacao.Text = "Identificação Tomador";
            // 
            // buttonBuscaTomador
            // 
            this.buttonBuscaTomador.BackColor = System.Drawing.Color.White;
            this.buttonBuscaTomador.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto;
            this.buttonBuscaTomador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonBuscaTomador.FlatAppearance.BorderSize = 0;
            this.buttonBuscaTomador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaTomador.Location = new System.Drawing.Point(872, 98);
            this.buttonBuscaTomador.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBuscaTomador.Name = "buttonBuscaTomador";
            this.buttonBuscaTomador.Size = new System.Drawing.Size(27, 25);
            this.buttonBuscaTomador.TabIndex = 62;
            this.buttonBuscaTomador.UseVisualStyleBackColor = false;
            this.buttonBuscaTomador.Click += new System.EventHandler(this.buttonBuscaTomador_Click);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(19, 22);
            this.LabelTipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(163, 20);
            this.LabelTipo.TabIndex = 54;
            this.LabelTipo.Text = "Tipo";
            // 
            // textBoxTomadorRazaoSocial
            // 
            this.textBoxTomadorRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorRazaoSocial.Location = new System.Drawing.Point(23, 97);
            this.textBoxTomadorRazaoSocial.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorRazaoSocial.Name = "textBoxTomadorRazaoSocial";
            this.textBoxTomadorRazaoSocial.Size = new System.Drawing.Size(876, 28);
            this.textBoxTomadorRazaoSocial.TabIndex = 43;
            // 
            // comboBoxTomadorTipoDoc
            // 
            this.comboBoxTomadorTipoDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTomadorTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTomadorTipoDoc.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTomadorTipoDoc.FormattingEnabled = true;
            this.comboBoxTomadorTipoDoc.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTomadorTipoDoc.Location = new System.Drawing.Point(23, 42);
            this.comboBoxTomadorTipoDoc.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTomadorTipoDoc.Name = "comboBoxTomadorTipoDoc";
            this.comboBoxTomadorTipoDoc.Size = new System.Drawing.Size(189, 28);
            this.comboBoxTomadorTipoDoc.TabIndex = 55;
            this.comboBoxTomadorTipoDoc.TabStop = false;
            this.comboBoxTomadorTipoDoc.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoDoc_SelectedIndexChanged);
            // 
            // maskedTextBoxTomadorCNPJ_CPF
            // 
            this.maskedTextBoxTomadorCNPJ_CPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxTomadorCNPJ_CPF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxTomadorCNPJ_CPF.Location = new System.Drawing.Point(248, 41);
            this.maskedTextBoxTomadorCNPJ_CPF.Margin = new System.Windows.Forms.Padding(4);
            this.maskedTextBoxTomadorCNPJ_CPF.Mask = "##,###,###/####-##";
            this.maskedTextBoxTomadorCNPJ_CPF.Name = "maskedTextBoxTomadorCNPJ_CPF";
            this.maskedTextBoxTomadorCNPJ_CPF.Size = new System.Drawing.Size(211, 28);
            this.maskedTextBoxTomadorCNPJ_CPF.TabIndex = 57;
            // 
            // labelTomaRazaoSocial
            // 
            this.labelTomaRazaoSocial.AutoSize = true;
            this.labelTomaRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTomaRazaoSocial.ForeColor = System.Drawing.Color.Black;
            this.labelTomaRazaoSocial.Location = new System.Drawing.Point(19, 75);
            this.labelTomaRazaoSocial.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelTomaRazaoSocial.Name = "labelTomaRazaoSocial";
            this.labelTomaRazaoSocial.Size = new System.Drawing.Size(105, 22);
            this.labelTomaRazaoSocial.TabIndex = 42;
            this.labelTomaRazaoSocial.Text = "Razão Social";
            // 
            // textBoxTomadorIE
            // 
            this.textBoxTomadorIE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTomadorIE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorIE.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorIE.Location = new System.Drawing.Point(495, 41);
            this.textBoxTomadorIE.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorIE.MaxLength = 14;
            this.textBoxTomadorIE.Name = "textBoxTomadorIE";
            this.textBoxTomadorIE.Size = new System.Drawing.Size(192, 28);
            this.textBoxTomadorIE.TabIndex = 59;
            this.textBoxTomadorIE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBoxTomadorFantasia
            // 
            this.textBoxTomadorFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTomadorFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxTomadorFantasia.Location = new System.Drawing.Point(23, 154);
            this.textBoxTomadorFantasia.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTomadorFantasia.Name = "textBoxTomadorFantasia";
            this.textBoxTomadorFantasia.Size = new System.Drawing.Size(876, 28);
            this.textBoxTomadorFantasia.TabIndex = 45;
            // 
            // labelTomaFantasia
            // 
            this.labelTomaFantasia.AutoSize = true;
            this.labelTomaFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaFantasia.ForeColor = System.Drawing.Color.Black;
            this.labelTomaFantasia.Location = new System.Drawing.Point(19, 133);
            this.labelTomaFantasia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaFantasia.Name = "labelTomaFantasia";
            this.labelTomaFantasia.Size = new System.Drawing.Size(114, 21);
            this.labelTomaFantasia.TabIndex = 44;
            this.labelTomaFantasia.Text = "Nome Fantasia";
            // 
            // labelTomaCnpjCpf
            // 
            this.labelTomaCnpjCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTomaCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTomaCnpjCpf.ForeColor = System.Drawing.Color.Black;
            this.labelTomaCnpjCpf.Location = new System.Drawing.Point(244, 21);
            this.labelTomaCnpjCpf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTomaCnpjCpf.Name = "labelTomaCnpjCpf";
            this.labelTomaCnpjCpf.Size = new System.Drawing.Size(191, 21);
            this.labelTomaCnpjCpf.TabIndex = 56;
            this.labelTomaCnpjCpf.Text = "CNPJ / CPF";
        }
    }
}
