namespace OBTETIX.Telas.CTe
{
    partial class FormConsultaMDFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaMDFe));
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaRejeicao = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaPendentes = new System.Windows.Forms.Label();
            this.labelLegendaAutotizada = new System.Windows.Forms.Label();
            this.labelLegendaEncerradas = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonIncluirCondutor = new System.Windows.Forms.Button();
            this.buttonEncerrar = new System.Windows.Forms.Button();
            this.buttonExcluir = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonEnviar = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlMDFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewMDFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.comboBoxUFDescarregamento = new System.Windows.Forms.ComboBox();
            this.groupBoxUfDescarregamento = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMDFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMDFe)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            this.groupBoxUfDescarregamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(867, 13);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFiltrar.Size = new System.Drawing.Size(130, 66);
            this.buttonFiltrar.TabIndex = 4;
            this.buttonFiltrar.Text = "[F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(214, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(16, 19);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(14, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 25);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(58, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(125, 28);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(58, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(125, 28);
            this.DateEditInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(14, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 25);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1002, 63);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxUfDescarregamento);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxSerie);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.buttonFiltrar);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 137);
            this.panel2.TabIndex = 1;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(866, 95);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(129, 27);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxSerie.Location = new System.Drawing.Point(343, 9);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(123, 55);
            this.groupBoxSerie.TabIndex = 2;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(16, 18);
            this.TextBoxSerieNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxSerieNota.Name = "TextBoxSerieNota";
            this.TextBoxSerieNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxSerieNota.TabIndex = 1;
            this.TextBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaRejeicao);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaPendentes);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAutotizada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaEncerradas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(214, 70);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(567, 55);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCancelada.Location = new System.Drawing.Point(208, 22);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(86, 21);
            this.labelLegendaCancelada.TabIndex = 11;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaRejeicao
            // 
            this.labelLegendaRejeicao.AutoSize = true;
            this.labelLegendaRejeicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeicao.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaRejeicao.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaRejeicao.Location = new System.Drawing.Point(309, 21);
            this.labelLegendaRejeicao.Name = "labelLegendaRejeicao";
            this.labelLegendaRejeicao.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeicao.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaRejeicao.TabIndex = 10;
            this.labelLegendaRejeicao.Text = "Rejeitada(s)";
            this.labelLegendaRejeicao.Click += new System.EventHandler(this.labelLegendaRejeicao_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(503, 20);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(47, 21);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaPendentes
            // 
            this.labelLegendaPendentes.AutoSize = true;
            this.labelLegendaPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaPendentes.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaPendentes.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaPendentes.Location = new System.Drawing.Point(404, 20);
            this.labelLegendaPendentes.Name = "labelLegendaPendentes";
            this.labelLegendaPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaPendentes.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaPendentes.TabIndex = 8;
            this.labelLegendaPendentes.Text = "Pendente(s)";
            this.labelLegendaPendentes.Click += new System.EventHandler(this.labelLegendaPendentes_Click);
            // 
            // labelLegendaAutotizada
            // 
            this.labelLegendaAutotizada.AutoSize = true;
            this.labelLegendaAutotizada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutotizada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaAutotizada.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutotizada.Location = new System.Drawing.Point(6, 21);
            this.labelLegendaAutotizada.Name = "labelLegendaAutotizada";
            this.labelLegendaAutotizada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutotizada.Size = new System.Drawing.Size(89, 21);
            this.labelLegendaAutotizada.TabIndex = 7;
            this.labelLegendaAutotizada.Text = "Autorizada(s)";
            this.labelLegendaAutotizada.Click += new System.EventHandler(this.labelLegendaAutorizadas_Click);
            // 
            // labelLegendaEncerradas
            // 
            this.labelLegendaEncerradas.AutoSize = true;
            this.labelLegendaEncerradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaEncerradas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaEncerradas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelLegendaEncerradas.Location = new System.Drawing.Point(114, 21);
            this.labelLegendaEncerradas.Name = "labelLegendaEncerradas";
            this.labelLegendaEncerradas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaEncerradas.Size = new System.Drawing.Size(85, 21);
            this.labelLegendaEncerradas.TabIndex = 7;
            this.labelLegendaEncerradas.Text = "Encerrada(s)";
            this.labelLegendaEncerradas.Click += new System.EventHandler(this.labelLegendaEncerradas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonIncluirCondutor);
            this.panel3.Controls.Add(this.buttonEncerrar);
            this.panel3.Controls.Add(this.buttonExcluir);
            this.panel3.Controls.Add(this.buttonCancelar);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonEnviar);
            this.panel3.Controls.Add(this.buttonGerarXML);
            this.panel3.Controls.Add(this.buttonSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 400);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(114, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(110, 55);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Novo MDF-e";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Novo MDF-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(897, 9);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(100, 55);
            this.buttonImprimir.TabIndex = 56;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimir, "Imprimir MDF-e(s) selecionada(s)");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.ButtonImprimir_Click);
            // 
            // buttonIncluirCondutor
            // 
            this.buttonIncluirCondutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonIncluirCondutor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonIncluirCondutor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonIncluirCondutor.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirCondutor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonIncluirCondutor.FlatAppearance.BorderSize = 0;
            this.buttonIncluirCondutor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirCondutor.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIncluirCondutor.ForeColor = System.Drawing.Color.White;
            this.buttonIncluirCondutor.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonIncluirCondutor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonIncluirCondutor.Location = new System.Drawing.Point(362, 9);
            this.buttonIncluirCondutor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirCondutor.Name = "buttonIncluirCondutor";
            this.buttonIncluirCondutor.Padding = new System.Windows.Forms.Padding(5);
            this.buttonIncluirCondutor.Size = new System.Drawing.Size(100, 55);
            this.buttonIncluirCondutor.TabIndex = 55;
            this.buttonIncluirCondutor.Text = "Incluir \r\nCondutor";
            this.buttonIncluirCondutor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonIncluirCondutor, "Incluir condutor MDF-e");
            this.buttonIncluirCondutor.UseVisualStyleBackColor = false;
            this.buttonIncluirCondutor.Click += new System.EventHandler(this.ButtonIncluirCondutor_Click);
            // 
            // buttonEncerrar
            // 
            this.buttonEncerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEncerrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonEncerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEncerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEncerrar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEncerrar.FlatAppearance.BorderSize = 0;
            this.buttonEncerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEncerrar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEncerrar.ForeColor = System.Drawing.Color.White;
            this.buttonEncerrar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonEncerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEncerrar.Location = new System.Drawing.Point(257, 9);
            this.buttonEncerrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEncerrar.Name = "buttonEncerrar";
            this.buttonEncerrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEncerrar.Size = new System.Drawing.Size(100, 55);
            this.buttonEncerrar.TabIndex = 55;
            this.buttonEncerrar.Text = "Encerrar";
            this.buttonEncerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonEncerrar, "Encerrar MDF-e");
            this.buttonEncerrar.UseVisualStyleBackColor = false;
            this.buttonEncerrar.Click += new System.EventHandler(this.ButtonEncerrar_Click);
            // 
            // buttonExcluir
            // 
            this.buttonExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExcluir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonExcluir.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonExcluir.FlatAppearance.BorderSize = 0;
            this.buttonExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcluir.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExcluir.ForeColor = System.Drawing.Color.White;
            this.buttonExcluir.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluir.Location = new System.Drawing.Point(467, 9);
            this.buttonExcluir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExcluir.Name = "buttonExcluir";
            this.buttonExcluir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExcluir.Size = new System.Drawing.Size(100, 55);
            this.buttonExcluir.TabIndex = 55;
            this.buttonExcluir.Text = "Excluir";
            this.buttonExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExcluir.UseVisualStyleBackColor = false;
            this.buttonExcluir.Click += new System.EventHandler(this.ButtonExcluir_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelar.FlatAppearance.BorderSize = 0;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(572, 9);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelar.Size = new System.Drawing.Size(100, 55);
            this.buttonCancelar.TabIndex = 55;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonCancelar, "Cancelar MDF-e");
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.ButtonCancelar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEnviar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEnviar.FlatAppearance.BorderSize = 0;
            this.buttonEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnviar.ForeColor = System.Drawing.Color.White;
            this.buttonEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.buttonEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviar.Location = new System.Drawing.Point(677, 9);
            this.buttonEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEnviar.Size = new System.Drawing.Size(100, 55);
            this.buttonEnviar.TabIndex = 4;
            this.buttonEnviar.Text = "Enviar";
            this.buttonEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonEnviar, "Enviar para a sefaz a(s) MDF-e(s) selecionada(s)");
            this.buttonEnviar.UseVisualStyleBackColor = false;
            this.buttonEnviar.Click += new System.EventHandler(this.ButtonEnviar_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(782, 9);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(110, 55);
            this.buttonGerarXML.TabIndex = 3;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonGerarXML, "Salvar XMLs da(s) MDF-e(s) selecionada(s)");
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.ButtonGerarXML_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 7);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(99, 45);
            this.buttonSair.TabIndex = 7;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonSair, "Sair");
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.ButtonSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControlMDFe);
            this.panelGrid.Controls.Add(this.panel3);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 137);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1008, 474);
            this.panelGrid.TabIndex = 3;
            // 
            // gridControlMDFe
            // 
            this.gridControlMDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMDFe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMDFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlMDFe.MainView = this.gridViewMDFe;
            this.gridControlMDFe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMDFe.Name = "gridControlMDFe";
            this.gridControlMDFe.Size = new System.Drawing.Size(1008, 400);
            this.gridControlMDFe.TabIndex = 5;
            this.gridControlMDFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMDFe});
            // 
            // gridViewMDFe
            // 
            this.gridViewMDFe.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridViewMDFe.Appearance.Row.Options.UseFont = true;
            this.gridViewMDFe.GridControl = this.gridControlMDFe;
            this.gridViewMDFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMDFe.Name = "gridViewMDFe";
            this.gridViewMDFe.OptionsSelection.MultiSelect = true;
            this.gridViewMDFe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMDFe.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMDFe.OptionsView.ShowGroupPanel = false;
            this.gridViewMDFe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMDFe_RowClick);
            this.gridViewMDFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMDFe_RowCellStyle);
            this.gridViewMDFe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewMDFe_SelectionChanged);
            this.gridViewMDFe.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMDFe_ShowingEditor);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.panelGrid);
            this.panelPrincipal.Controls.Add(this.panel2);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(1008, 611);
            this.panelPrincipal.TabIndex = 6;
            // 
            // comboBoxUFDescarregamento
            // 
            this.comboBoxUFDescarregamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUFDescarregamento.Enabled = false;
            this.comboBoxUFDescarregamento.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUFDescarregamento.FormattingEnabled = true;
            this.comboBoxUFDescarregamento.Location = new System.Drawing.Point(17, 20);
            this.comboBoxUFDescarregamento.Name = "comboBoxUFDescarregamento";
            this.comboBoxUFDescarregamento.Size = new System.Drawing.Size(114, 25);
            this.comboBoxUFDescarregamento.TabIndex = 14;
            // 
            // groupBoxUfDescarregamento
            // 
            this.groupBoxUfDescarregamento.Controls.Add(this.comboBoxUFDescarregamento);
            this.groupBoxUfDescarregamento.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxUfDescarregamento.Location = new System.Drawing.Point(472, 9);
            this.groupBoxUfDescarregamento.Name = "groupBoxUfDescarregamento";
            this.groupBoxUfDescarregamento.Size = new System.Drawing.Size(150, 55);
            this.groupBoxUfDescarregamento.TabIndex = 15;
            this.groupBoxUfDescarregamento.TabStop = false;
            this.groupBoxUfDescarregamento.Text = "UF Descarregamento";
            // 
            // FormConsultaMDFe
            // 
            this.AccessibleName = "MDF-E-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 611);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaMDFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista MDF-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConsultaMDFe_FormClosing);
            this.Load += new System.EventHandler(this.FormConsultaMDFe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaMDFe_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMDFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMDFe)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.groupBoxUfDescarregamento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxSerie;
        private System.Windows.Forms.NumericUpDown TextBoxSerieNota;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaPendentes;
        private System.Windows.Forms.Label labelLegendaEncerradas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button buttonEnviar;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaRejeicao;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Button buttonEncerrar;
        private System.Windows.Forms.Button buttonIncluirCondutor;
        private DevExpress.XtraGrid.GridControl gridControlMDFe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMDFe;
        private System.Windows.Forms.Label labelLegendaAutotizada;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Button buttonExcluir;
        private System.Windows.Forms.GroupBox groupBoxUfDescarregamento;
        private System.Windows.Forms.ComboBox comboBoxUFDescarregamento;
    }
}
