namespace OBTETIX.Telas.FormsTransferencia
{
    partial class FormFinalizarTransferencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarTransferencia));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonRecusar = new System.Windows.Forms.Button();
            this.buttonAceitar = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.panelLista = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDadosTransferencia = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelOrigem = new System.Windows.Forms.Label();
            this.groupBoxNumero = new System.Windows.Forms.GroupBox();
            this.labelNumero = new System.Windows.Forms.Label();
            this.labelInfoQtd = new System.Windows.Forms.Label();
            this.toolTipControllerA = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelDadosTransferencia.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxNumero.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDadosTransferencia, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.labelInfoQtd, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(609, 581);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonCancelar);
            this.panelBotoes.Controls.Add(this.buttonSair);
            this.panelBotoes.Controls.Add(this.buttonRecusar);
            this.panelBotoes.Controls.Add(this.buttonAceitar);
            this.panelBotoes.Controls.Add(this.labelInfo);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 510);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(603, 68);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelar.FlatAppearance.BorderSize = 8;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelarNota;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(157, 0);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelar.Size = new System.Drawing.Size(143, 68);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar [F4]";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Visible = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 9);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(103, 50);
            this.buttonSair.TabIndex = 4;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // buttonRecusar
            // 
            this.buttonRecusar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonRecusar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRecusar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonRecusar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonRecusar.FlatAppearance.BorderSize = 8;
            this.buttonRecusar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRecusar.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.buttonRecusar.ForeColor = System.Drawing.Color.White;
            this.buttonRecusar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelarNota;
            this.buttonRecusar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRecusar.Location = new System.Drawing.Point(300, 0);
            this.buttonRecusar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRecusar.Name = "buttonRecusar";
            this.buttonRecusar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonRecusar.Size = new System.Drawing.Size(143, 68);
            this.buttonRecusar.TabIndex = 3;
            this.buttonRecusar.Text = "Rejeitar [F4]";
            this.buttonRecusar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRecusar.UseVisualStyleBackColor = false;
            this.buttonRecusar.Click += new System.EventHandler(this.buttonRecusar_Click);
            // 
            // buttonAceitar
            // 
            this.buttonAceitar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonAceitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAceitar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAceitar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAceitar.FlatAppearance.BorderSize = 8;
            this.buttonAceitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAceitar.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.buttonAceitar.ForeColor = System.Drawing.Color.White;
            this.buttonAceitar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAceitar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAceitar.Location = new System.Drawing.Point(443, 0);
            this.buttonAceitar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAceitar.Name = "buttonAceitar";
            this.buttonAceitar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAceitar.Size = new System.Drawing.Size(160, 68);
            this.buttonAceitar.TabIndex = 2;
            this.buttonAceitar.Text = "Aceitar [F5]";
            this.buttonAceitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAceitar.UseVisualStyleBackColor = false;
            this.buttonAceitar.Click += new System.EventHandler(this.buttonAceitar_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfo.ForeColor = System.Drawing.Color.DimGray;
            this.labelInfo.Location = new System.Drawing.Point(118, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(476, 50);
            this.labelInfo.TabIndex = 5;
            this.labelInfo.Text = "Apenas a empresa 001 pode aceitar ou recusar esta transferência.";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfo.Visible = false;
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.gridControlProdutos);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 113);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(603, 391);
            this.panelLista.TabIndex = 1;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(603, 391);
            this.gridControlProdutos.TabIndex = 7;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.ActiveFilterEnabled = false;
            this.gridViewProdutos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProdutos_ShowingEditor);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            // 
            // panelDadosTransferencia
            // 
            this.panelDadosTransferencia.Controls.Add(this.groupBox1);
            this.panelDadosTransferencia.Controls.Add(this.groupBoxNumero);
            this.panelDadosTransferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDadosTransferencia.Location = new System.Drawing.Point(3, 3);
            this.panelDadosTransferencia.Name = "panelDadosTransferencia";
            this.panelDadosTransferencia.Size = new System.Drawing.Size(603, 84);
            this.panelDadosTransferencia.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelOrigem);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox1.Location = new System.Drawing.Point(175, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origem";
            // 
            // labelOrigem
            // 
            this.labelOrigem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrigem.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelOrigem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelOrigem.Location = new System.Drawing.Point(3, 23);
            this.labelOrigem.Name = "labelOrigem";
            this.labelOrigem.Size = new System.Drawing.Size(413, 45);
            this.labelOrigem.TabIndex = 0;
            this.labelOrigem.Text = "001 - TESTE";
            this.labelOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxNumero
            // 
            this.groupBoxNumero.Controls.Add(this.labelNumero);
            this.groupBoxNumero.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxNumero.Location = new System.Drawing.Point(9, 4);
            this.groupBoxNumero.Name = "groupBoxNumero";
            this.groupBoxNumero.Size = new System.Drawing.Size(160, 70);
            this.groupBoxNumero.TabIndex = 0;
            this.groupBoxNumero.TabStop = false;
            this.groupBoxNumero.Text = "Número";
            // 
            // labelNumero
            // 
            this.labelNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNumero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelNumero.Location = new System.Drawing.Point(3, 23);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(154, 44);
            this.labelNumero.TabIndex = 0;
            this.labelNumero.Text = "0";
            this.labelNumero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoQtd
            // 
            this.labelInfoQtd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoQtd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfoQtd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelInfoQtd.Location = new System.Drawing.Point(3, 90);
            this.labelInfoQtd.Name = "labelInfoQtd";
            this.labelInfoQtd.Size = new System.Drawing.Size(603, 20);
            this.labelInfoQtd.TabIndex = 3;
            this.labelInfoQtd.Text = "Os produtos com a Qtd. Entregue diferente da Qtd. Transferida serão listados de v" +
    "ermelho.";
            this.labelInfoQtd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormFinalizarTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 581);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar transferência";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFinalizarTransferencia_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFinalizarTransferencia_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelDadosTransferencia.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxNumero.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelLista;
        private System.Windows.Forms.Panel panelDadosTransferencia;
        private System.Windows.Forms.Button buttonRecusar;
        private System.Windows.Forms.Button buttonAceitar;
        private System.Windows.Forms.Button buttonSair;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.GroupBox groupBoxNumero;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelOrigem;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelInfoQtd;
        private DevExpress.Utils.ToolTipController toolTipControllerA;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
