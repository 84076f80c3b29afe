using System.ComponentModel;

namespace OBTETIX.Telas.FormEtiquetas
{
    partial class FormEtiquetaProduto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEtiquetaProduto));
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.groupBoxQtEtiqueta = new System.Windows.Forms.GroupBox();
            this.toggleSwitchQtdEtiqueta = new DevExpress.XtraEditors.ToggleSwitch();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalEtiquetas = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.ButtonIncluirProduto = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarLayout = new System.Windows.Forms.Button();
            this.textBoxLayout = new System.Windows.Forms.TextBox();
            this.buttonFonteImpressao = new System.Windows.Forms.Button();
            this.textBoxFonte = new System.Windows.Forms.TextBox();
            this.labelPorta = new System.Windows.Forms.Label();
            this.buttonImprimirEtiqueta = new System.Windows.Forms.Button();
            this.gridProdutosImprimir = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosImprimir = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonTestarA4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPortaRede = new System.Windows.Forms.TextBox();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.comboBoxPortaImpressao = new System.Windows.Forms.ComboBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.panelFiltro.SuspendLayout();
            this.groupBoxQtEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchQtdEtiqueta.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutosImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosImprimir)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.groupBoxQtEtiqueta);
            this.panelFiltro.Controls.Add(this.groupBox1);
            this.panelFiltro.Controls.Add(this.groupBox2);
            this.panelFiltro.Controls.Add(this.ButtonIncluirProduto);
            this.panelFiltro.Controls.Add(this.groupBox5);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltro.Location = new System.Drawing.Point(3, 3);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(981, 143);
            this.panelFiltro.TabIndex = 1;
            // 
            // groupBoxQtEtiqueta
            // 
            this.groupBoxQtEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQtEtiqueta.Controls.Add(this.toggleSwitchQtdEtiqueta);
            this.groupBoxQtEtiqueta.Controls.Add(this.button3);
            this.groupBoxQtEtiqueta.Controls.Add(this.textBox2);
            this.groupBoxQtEtiqueta.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxQtEtiqueta.Location = new System.Drawing.Point(588, 9);
            this.groupBoxQtEtiqueta.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxQtEtiqueta.Name = "groupBoxQtEtiqueta";
            this.groupBoxQtEtiqueta.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxQtEtiqueta.Size = new System.Drawing.Size(229, 63);
            this.groupBoxQtEtiqueta.TabIndex = 59;
            this.groupBoxQtEtiqueta.TabStop = false;
            this.groupBoxQtEtiqueta.Text = "Quantidade de Etiqueta";
            // 
            // toggleSwitchQtdEtiqueta
            // 
            this.toggleSwitchQtdEtiqueta.Location = new System.Drawing.Point(9, 22);
            this.toggleSwitchQtdEtiqueta.Name = "toggleSwitchQtdEtiqueta";
            this.toggleSwitchQtdEtiqueta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchQtdEtiqueta.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchQtdEtiqueta.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchQtdEtiqueta.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchQtdEtiqueta.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchQtdEtiqueta.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchQtdEtiqueta.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchQtdEtiqueta.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchQtdEtiqueta.Properties.OffText = "Estoque";
            this.toggleSwitchQtdEtiqueta.Properties.OnText = "Entrada de Notas";
            this.toggleSwitchQtdEtiqueta.ShowToolTips = false;
            this.toggleSwitchQtdEtiqueta.Size = new System.Drawing.Size(215, 28);
            this.toggleSwitchQtdEtiqueta.TabIndex = 49;
            this.toggleSwitchQtdEtiqueta.TabStop = false;
            this.toggleSwitchQtdEtiqueta.Toggled += new System.EventHandler(this.toggleSwitchQtdEtiqueta_Toggled);
            // 
            // button3
            // 
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(250, 73);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 29);
            this.button3.TabIndex = 48;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Enabled = false;
            this.textBox2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBox2.Location = new System.Drawing.Point(12, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(168, 29);
            this.textBox2.TabIndex = 47;
            this.textBox2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.toggleSwitchStatusProduto);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(391, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(193, 63);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parcelar";
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(12, 23);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Pr.Venda";
            this.toggleSwitchStatusProduto.Properties.OnText = "Pr.Promoção";
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(166, 28);
            this.toggleSwitchStatusProduto.TabIndex = 49;
            this.toggleSwitchStatusProduto.TabStop = false;
            this.toggleSwitchStatusProduto.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(250, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 29);
            this.button2.TabIndex = 48;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBox1.Location = new System.Drawing.Point(12, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(132, 29);
            this.textBox1.TabIndex = 47;
            this.textBox1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelTotalEtiquetas);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox2.Location = new System.Drawing.Point(821, 9);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(151, 63);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total de Etiquetas";
            // 
            // labelTotalEtiquetas
            // 
            this.labelTotalEtiquetas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalEtiquetas.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalEtiquetas.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTotalEtiquetas.Location = new System.Drawing.Point(2, 19);
            this.labelTotalEtiquetas.Name = "labelTotalEtiquetas";
            this.labelTotalEtiquetas.Size = new System.Drawing.Size(147, 42);
            this.labelTotalEtiquetas.TabIndex = 59;
            this.labelTotalEtiquetas.Text = "0";
            this.labelTotalEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotalEtiquetas.Click += new System.EventHandler(this.labelTotalEtiquetas_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(250, 73);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(35, 29);
            this.button4.TabIndex = 48;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Enabled = false;
            this.textBox3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBox3.Location = new System.Drawing.Point(12, 72);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(90, 29);
            this.textBox3.TabIndex = 47;
            this.textBox3.Visible = false;
            // 
            // ButtonIncluirProduto
            // 
            this.ButtonIncluirProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonIncluirProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonIncluirProduto.FlatAppearance.BorderSize = 0;
            this.ButtonIncluirProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonIncluirProduto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonIncluirProduto.ForeColor = System.Drawing.Color.White;
            this.ButtonIncluirProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.ButtonIncluirProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonIncluirProduto.Location = new System.Drawing.Point(751, 80);
            this.ButtonIncluirProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonIncluirProduto.Name = "ButtonIncluirProduto";
            this.ButtonIncluirProduto.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonIncluirProduto.Size = new System.Drawing.Size(221, 53);
            this.ButtonIncluirProduto.TabIndex = 4;
            this.ButtonIncluirProduto.Text = "Selecionar produtos [F2]";
            this.ButtonIncluirProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonIncluirProduto.UseVisualStyleBackColor = false;
            this.ButtonIncluirProduto.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonSelecionarLayout);
            this.groupBox5.Controls.Add(this.textBoxLayout);
            this.groupBox5.Controls.Add(this.buttonFonteImpressao);
            this.groupBox5.Controls.Add(this.textBoxFonte);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox5.Location = new System.Drawing.Point(10, 8);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(377, 64);
            this.groupBox5.TabIndex = 56;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Layout Etiqueta";
            // 
            // buttonSelecionarLayout
            // 
            this.buttonSelecionarLayout.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarLayout.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarLayout.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarLayout.Location = new System.Drawing.Point(319, 24);
            this.buttonSelecionarLayout.Name = "buttonSelecionarLayout";
            this.buttonSelecionarLayout.Size = new System.Drawing.Size(41, 25);
            this.buttonSelecionarLayout.TabIndex = 51;
            this.buttonSelecionarLayout.UseVisualStyleBackColor = false;
            this.buttonSelecionarLayout.Click += new System.EventHandler(this.buttonSelecionarLayout_Click);
            // 
            // textBoxLayout
            // 
            this.textBoxLayout.Enabled = false;
            this.textBoxLayout.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxLayout.Location = new System.Drawing.Point(8, 22);
            this.textBoxLayout.Name = "textBoxLayout";
            this.textBoxLayout.Size = new System.Drawing.Size(353, 29);
            this.textBoxLayout.TabIndex = 50;
            // 
            // buttonFonteImpressao
            // 
            this.buttonFonteImpressao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonFonteImpressao.FlatAppearance.BorderSize = 0;
            this.buttonFonteImpressao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFonteImpressao.Location = new System.Drawing.Point(250, 73);
            this.buttonFonteImpressao.Name = "buttonFonteImpressao";
            this.buttonFonteImpressao.Size = new System.Drawing.Size(35, 29);
            this.buttonFonteImpressao.TabIndex = 48;
            this.buttonFonteImpressao.UseVisualStyleBackColor = true;
            this.buttonFonteImpressao.Visible = false;
            // 
            // textBoxFonte
            // 
            this.textBoxFonte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFonte.Enabled = false;
            this.textBoxFonte.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFonte.Location = new System.Drawing.Point(12, 72);
            this.textBoxFonte.Name = "textBoxFonte";
            this.textBoxFonte.Size = new System.Drawing.Size(316, 29);
            this.textBoxFonte.TabIndex = 47;
            this.textBoxFonte.Visible = false;
            // 
            // labelPorta
            // 
            this.labelPorta.AutoSize = true;
            this.labelPorta.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPorta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPorta.Location = new System.Drawing.Point(124, 16);
            this.labelPorta.Name = "labelPorta";
            this.labelPorta.Size = new System.Drawing.Size(39, 17);
            this.labelPorta.TabIndex = 59;
            this.labelPorta.Text = "Porta";
            this.labelPorta.Click += new System.EventHandler(this.labelPorta_Click);
            // 
            // buttonImprimirEtiqueta
            // 
            this.buttonImprimirEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimirEtiqueta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirEtiqueta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirEtiqueta.FlatAppearance.BorderSize = 0;
            this.buttonImprimirEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirEtiqueta.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirEtiqueta.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirEtiqueta.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirEtiqueta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirEtiqueta.Location = new System.Drawing.Point(806, 7);
            this.buttonImprimirEtiqueta.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirEtiqueta.Name = "buttonImprimirEtiqueta";
            this.buttonImprimirEtiqueta.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirEtiqueta.Size = new System.Drawing.Size(159, 56);
            this.buttonImprimirEtiqueta.TabIndex = 2;
            this.buttonImprimirEtiqueta.Text = "Imprimir";
            this.buttonImprimirEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirEtiqueta.UseVisualStyleBackColor = false;
            this.buttonImprimirEtiqueta.Click += new System.EventHandler(this.buttonImprimirEtiqueta_Click);
            // 
            // gridProdutosImprimir
            // 
            this.gridProdutosImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdutosImprimir.Location = new System.Drawing.Point(0, 0);
            this.gridProdutosImprimir.MainView = this.gridViewProdutosImprimir;
            this.gridProdutosImprimir.Name = "gridProdutosImprimir";
            this.gridProdutosImprimir.Size = new System.Drawing.Size(981, 430);
            this.gridProdutosImprimir.TabIndex = 1;
            this.gridProdutosImprimir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutosImprimir});
            this.gridProdutosImprimir.Visible = false;
            // 
            // gridViewProdutosImprimir
            // 
            this.gridViewProdutosImprimir.ActiveFilterEnabled = false;
            this.gridViewProdutosImprimir.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutosImprimir.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProdutosImprimir.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutosImprimir.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutosImprimir.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutosImprimir.GridControl = this.gridProdutosImprimir;
            this.gridViewProdutosImprimir.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutosImprimir.Name = "gridViewProdutosImprimir";
            this.gridViewProdutosImprimir.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProdutosImprimir.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutosImprimir.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutosImprimir.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutosImprimir.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutosImprimir.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutosImprimir.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutosImprimir.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutosImprimir.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutosImprimir.OptionsView.ShowIndicator = false;
            this.gridViewProdutosImprimir.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutosImprimir.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutosImprimir_RowClick);
            this.gridViewProdutosImprimir.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutosImprimir_CellValueChanged);
            this.gridViewProdutosImprimir.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutosImprimir_CellValueChanging);
            this.gridViewProdutosImprimir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutosImprimir_KeyDown);
            this.gridViewProdutosImprimir.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutosImprimir_ValidatingEditor);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltro, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(987, 665);
            this.tableLayoutPanelPrincipal.TabIndex = 3;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridProdutosImprimir);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 152);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(981, 430);
            this.panelGrid.TabIndex = 3;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 23.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(981, 430);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonTestarA4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBoxPortaRede);
            this.panel3.Controls.Add(this.labelPorta);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Controls.Add(this.buttonImprimirEtiqueta);
            this.panel3.Controls.Add(this.comboBoxPortaImpressao);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 588);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(981, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonTestarA4
            // 
            this.buttonTestarA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTestarA4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonTestarA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTestarA4.FlatAppearance.BorderSize = 0;
            this.buttonTestarA4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestarA4.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonTestarA4.ForeColor = System.Drawing.Color.White;
            this.buttonTestarA4.Image = global::OBTETIX.Telas.Properties.Resources.iconSugestaoVazia;
            this.buttonTestarA4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTestarA4.Location = new System.Drawing.Point(643, 7);
            this.buttonTestarA4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTestarA4.Name = "buttonTestarA4";
            this.buttonTestarA4.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTestarA4.Size = new System.Drawing.Size(157, 56);
            this.buttonTestarA4.TabIndex = 62;
            this.buttonTestarA4.Text = "Impressão A4";
            this.buttonTestarA4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestarA4.UseVisualStyleBackColor = false;
            this.buttonTestarA4.Click += new System.EventHandler(this.buttonTestarA4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(286, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 17);
            this.label1.TabIndex = 61;
            this.label1.Text = "Rede";
            // 
            // textBoxPortaRede
            // 
            this.textBoxPortaRede.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPortaRede.Location = new System.Drawing.Point(289, 35);
            this.textBoxPortaRede.Name = "textBoxPortaRede";
            this.textBoxPortaRede.Size = new System.Drawing.Size(237, 29);
            this.textBoxPortaRede.TabIndex = 60;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // comboBoxPortaImpressao
            // 
            this.comboBoxPortaImpressao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPortaImpressao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPortaImpressao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxPortaImpressao.FormattingEnabled = true;
            this.comboBoxPortaImpressao.Items.AddRange(new object[] {
            "LPT1",
            "LPT2",
            "LPT3",
            "LPT4",
            "LPT5"});
            this.comboBoxPortaImpressao.Location = new System.Drawing.Point(127, 35);
            this.comboBoxPortaImpressao.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPortaImpressao.Name = "comboBoxPortaImpressao";
            this.comboBoxPortaImpressao.Size = new System.Drawing.Size(157, 29);
            this.comboBoxPortaImpressao.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(230, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(5);
            this.button1.Size = new System.Drawing.Size(181, 56);
            this.button1.TabIndex = 55;
            this.button1.Text = "Alteracao NF";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // FormEtiquetaProduto
            // 
            this.AccessibleName = "NFE-LIST";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(987, 665);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEtiquetaProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiqueta Produto";
            this.Load += new System.EventHandler(this.FormEtiquetaProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEtiquetaProduto_KeyDown);
            this.panelFiltro.ResumeLayout(false);
            this.groupBoxQtEtiqueta.ResumeLayout(false);
            this.groupBoxQtEtiqueta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchQtdEtiqueta.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutosImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosImprimir)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private DevExpress.XtraGrid.GridControl gridProdutosImprimir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutosImprimir;
        private System.Windows.Forms.Button buttonImprimirEtiqueta;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button ButtonIncluirProduto;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonFonteImpressao;
        private System.Windows.Forms.TextBox textBoxFonte;
        private System.Windows.Forms.Button buttonSelecionarLayout;
        private System.Windows.Forms.TextBox textBoxLayout;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label labelTotalEtiquetas;
        private System.Windows.Forms.Label labelPorta;
        private System.Windows.Forms.ComboBox comboBoxPortaImpressao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPortaRede;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.Button buttonTestarA4;
        private System.Windows.Forms.GroupBox groupBoxQtEtiqueta;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchQtdEtiqueta;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox2;
    }
}
