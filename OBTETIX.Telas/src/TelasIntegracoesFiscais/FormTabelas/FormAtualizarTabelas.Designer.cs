namespace OBTETIX.Telas.TelasIntegracoesFiscais.FormTabelas
{
    partial class FormAtualizarTabelas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAtualizarTabelas));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelAtualizarIBPT = new System.Windows.Forms.Panel();
            this.labelUltimaAtualizacaoIbpt = new System.Windows.Forms.Label();
            this.buttonAtualizarIbpt = new System.Windows.Forms.Button();
            this.labelLinhasIbpt = new System.Windows.Forms.Label();
            this.panelCabIbpt = new System.Windows.Forms.Panel();
            this.labelCabIbpt = new System.Windows.Forms.Label();
            this.panelAtualizarCest = new System.Windows.Forms.Panel();
            this.labelHistCest = new System.Windows.Forms.Label();
            this.buttonAtualizarCest = new System.Windows.Forms.Button();
            this.labelLinhasCest = new System.Windows.Forms.Label();
            this.panelCabCest = new System.Windows.Forms.Panel();
            this.labelCest = new System.Windows.Forms.Label();
            this.panelAtualizarNCM = new System.Windows.Forms.Panel();
            this.labelHistNCM = new System.Windows.Forms.Label();
            this.buttonAtualizarNCM = new System.Windows.Forms.Button();
            this.labelLinhasNCM = new System.Windows.Forms.Label();
            this.panelCabNCM = new System.Windows.Forms.Panel();
            this.labelNCM = new System.Windows.Forms.Label();
            this.panelCFOP = new System.Windows.Forms.Panel();
            this.labelHistCFOP = new System.Windows.Forms.Label();
            this.buttonAtualizarCFOP = new System.Windows.Forms.Button();
            this.labelLinhasCFOP = new System.Windows.Forms.Label();
            this.panelCabCFOP = new System.Windows.Forms.Panel();
            this.labelCFOP = new System.Windows.Forms.Label();
            this.panelBeneficio = new System.Windows.Forms.Panel();
            this.labelHistBeneficio = new System.Windows.Forms.Label();
            this.buttonAtualizarBeneficios = new System.Windows.Forms.Button();
            this.labelLinhaBeneficio = new System.Windows.Forms.Label();
            this.panelCabBeneficio = new System.Windows.Forms.Panel();
            this.labelCabBeneficio = new System.Windows.Forms.Label();
            this.panelAliqXUF = new System.Windows.Forms.Panel();
            this.labelHistAliqXUF = new System.Windows.Forms.Label();
            this.buttonAliqXUf = new System.Windows.Forms.Button();
            this.labelLinhasAliqXUF = new System.Windows.Forms.Label();
            this.panelCabAliqXUF = new System.Windows.Forms.Panel();
            this.labelAliqXUF = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelAtualizarIBPT.SuspendLayout();
            this.panelCabIbpt.SuspendLayout();
            this.panelAtualizarCest.SuspendLayout();
            this.panelCabCest.SuspendLayout();
            this.panelAtualizarNCM.SuspendLayout();
            this.panelCabNCM.SuspendLayout();
            this.panelCFOP.SuspendLayout();
            this.panelCabCFOP.SuspendLayout();
            this.panelBeneficio.SuspendLayout();
            this.panelCabBeneficio.SuspendLayout();
            this.panelAliqXUF.SuspendLayout();
            this.panelCabAliqXUF.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 3;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelAtualizarIBPT, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelAtualizarCest, 1, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelAtualizarNCM, 2, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCFOP, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBeneficio, 1, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelAliqXUF, 2, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(675, 475);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelAtualizarIBPT
            // 
            this.panelAtualizarIBPT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAtualizarIBPT.Controls.Add(this.labelUltimaAtualizacaoIbpt);
            this.panelAtualizarIBPT.Controls.Add(this.buttonAtualizarIbpt);
            this.panelAtualizarIBPT.Controls.Add(this.labelLinhasIbpt);
            this.panelAtualizarIBPT.Controls.Add(this.panelCabIbpt);
            this.panelAtualizarIBPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAtualizarIBPT.Location = new System.Drawing.Point(3, 4);
            this.panelAtualizarIBPT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAtualizarIBPT.Name = "panelAtualizarIBPT";
            this.panelAtualizarIBPT.Size = new System.Drawing.Size(219, 229);
            this.panelAtualizarIBPT.TabIndex = 0;
            // 
            // labelUltimaAtualizacaoIbpt
            // 
            this.labelUltimaAtualizacaoIbpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUltimaAtualizacaoIbpt.Location = new System.Drawing.Point(0, 91);
            this.labelUltimaAtualizacaoIbpt.Name = "labelUltimaAtualizacaoIbpt";
            this.labelUltimaAtualizacaoIbpt.Size = new System.Drawing.Size(217, 99);
            this.labelUltimaAtualizacaoIbpt.TabIndex = 3;
            this.labelUltimaAtualizacaoIbpt.Text = "Sem Histórico";
            this.labelUltimaAtualizacaoIbpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelUltimaAtualizacaoIbpt, "Última atualização");
            // 
            // buttonAtualizarIbpt
            // 
            this.buttonAtualizarIbpt.BackColor = System.Drawing.Color.White;
            this.buttonAtualizarIbpt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAtualizarIbpt.FlatAppearance.BorderSize = 0;
            this.buttonAtualizarIbpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizarIbpt.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAtualizarIbpt.Location = new System.Drawing.Point(0, 190);
            this.buttonAtualizarIbpt.Name = "buttonAtualizarIbpt";
            this.buttonAtualizarIbpt.Size = new System.Drawing.Size(217, 37);
            this.buttonAtualizarIbpt.TabIndex = 2;
            this.buttonAtualizarIbpt.Text = "Atualizar";
            this.buttonAtualizarIbpt.UseVisualStyleBackColor = false;
            this.buttonAtualizarIbpt.Click += new System.EventHandler(this.buttonAtualizarIbpt_Click);
            // 
            // labelLinhasIbpt
            // 
            this.labelLinhasIbpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhasIbpt.Location = new System.Drawing.Point(0, 40);
            this.labelLinhasIbpt.Name = "labelLinhasIbpt";
            this.labelLinhasIbpt.Size = new System.Drawing.Size(217, 51);
            this.labelLinhasIbpt.TabIndex = 4;
            this.labelLinhasIbpt.Text = "Linhas: 0";
            this.labelLinhasIbpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLinhasIbpt, "Linhas na tabela agora");
            // 
            // panelCabIbpt
            // 
            this.panelCabIbpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabIbpt.Controls.Add(this.labelCabIbpt);
            this.panelCabIbpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabIbpt.Location = new System.Drawing.Point(0, 0);
            this.panelCabIbpt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabIbpt.Name = "panelCabIbpt";
            this.panelCabIbpt.Size = new System.Drawing.Size(217, 40);
            this.panelCabIbpt.TabIndex = 0;
            // 
            // labelCabIbpt
            // 
            this.labelCabIbpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCabIbpt.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelCabIbpt.ForeColor = System.Drawing.Color.White;
            this.labelCabIbpt.Location = new System.Drawing.Point(0, 0);
            this.labelCabIbpt.Name = "labelCabIbpt";
            this.labelCabIbpt.Size = new System.Drawing.Size(217, 40);
            this.labelCabIbpt.TabIndex = 0;
            this.labelCabIbpt.Text = "IBPT";
            this.labelCabIbpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAtualizarCest
            // 
            this.panelAtualizarCest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAtualizarCest.Controls.Add(this.labelHistCest);
            this.panelAtualizarCest.Controls.Add(this.buttonAtualizarCest);
            this.panelAtualizarCest.Controls.Add(this.labelLinhasCest);
            this.panelAtualizarCest.Controls.Add(this.panelCabCest);
            this.panelAtualizarCest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAtualizarCest.Location = new System.Drawing.Point(228, 4);
            this.panelAtualizarCest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAtualizarCest.Name = "panelAtualizarCest";
            this.panelAtualizarCest.Size = new System.Drawing.Size(219, 229);
            this.panelAtualizarCest.TabIndex = 1;
            // 
            // labelHistCest
            // 
            this.labelHistCest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistCest.Location = new System.Drawing.Point(0, 91);
            this.labelHistCest.Name = "labelHistCest";
            this.labelHistCest.Size = new System.Drawing.Size(217, 99);
            this.labelHistCest.TabIndex = 3;
            this.labelHistCest.Text = "Sem Histórico";
            this.labelHistCest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelHistCest, "Última atualização");
            // 
            // buttonAtualizarCest
            // 
            this.buttonAtualizarCest.BackColor = System.Drawing.Color.White;
            this.buttonAtualizarCest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAtualizarCest.FlatAppearance.BorderSize = 0;
            this.buttonAtualizarCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizarCest.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAtualizarCest.Location = new System.Drawing.Point(0, 190);
            this.buttonAtualizarCest.Name = "buttonAtualizarCest";
            this.buttonAtualizarCest.Size = new System.Drawing.Size(217, 37);
            this.buttonAtualizarCest.TabIndex = 2;
            this.buttonAtualizarCest.Text = "Atualizar";
            this.buttonAtualizarCest.UseVisualStyleBackColor = false;
            this.buttonAtualizarCest.Click += new System.EventHandler(this.buttonAtualizarCest_Click);
            // 
            // labelLinhasCest
            // 
            this.labelLinhasCest.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhasCest.Location = new System.Drawing.Point(0, 40);
            this.labelLinhasCest.Name = "labelLinhasCest";
            this.labelLinhasCest.Size = new System.Drawing.Size(217, 51);
            this.labelLinhasCest.TabIndex = 4;
            this.labelLinhasCest.Text = "Linhas: 0";
            this.labelLinhasCest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLinhasCest, "Linhas na tabela agora");
            // 
            // panelCabCest
            // 
            this.panelCabCest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabCest.Controls.Add(this.labelCest);
            this.panelCabCest.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabCest.Location = new System.Drawing.Point(0, 0);
            this.panelCabCest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabCest.Name = "panelCabCest";
            this.panelCabCest.Size = new System.Drawing.Size(217, 40);
            this.panelCabCest.TabIndex = 0;
            // 
            // labelCest
            // 
            this.labelCest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCest.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelCest.ForeColor = System.Drawing.Color.White;
            this.labelCest.Location = new System.Drawing.Point(0, 0);
            this.labelCest.Name = "labelCest";
            this.labelCest.Size = new System.Drawing.Size(217, 40);
            this.labelCest.TabIndex = 0;
            this.labelCest.Text = "CEST";
            this.labelCest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAtualizarNCM
            // 
            this.panelAtualizarNCM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAtualizarNCM.Controls.Add(this.labelHistNCM);
            this.panelAtualizarNCM.Controls.Add(this.buttonAtualizarNCM);
            this.panelAtualizarNCM.Controls.Add(this.labelLinhasNCM);
            this.panelAtualizarNCM.Controls.Add(this.panelCabNCM);
            this.panelAtualizarNCM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAtualizarNCM.Location = new System.Drawing.Point(453, 4);
            this.panelAtualizarNCM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAtualizarNCM.Name = "panelAtualizarNCM";
            this.panelAtualizarNCM.Size = new System.Drawing.Size(219, 229);
            this.panelAtualizarNCM.TabIndex = 1;
            // 
            // labelHistNCM
            // 
            this.labelHistNCM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistNCM.Location = new System.Drawing.Point(0, 91);
            this.labelHistNCM.Name = "labelHistNCM";
            this.labelHistNCM.Size = new System.Drawing.Size(217, 99);
            this.labelHistNCM.TabIndex = 3;
            this.labelHistNCM.Text = "Sem Histórico";
            this.labelHistNCM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelHistNCM, "Última atualização");
            // 
            // buttonAtualizarNCM
            // 
            this.buttonAtualizarNCM.BackColor = System.Drawing.Color.White;
            this.buttonAtualizarNCM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAtualizarNCM.FlatAppearance.BorderSize = 0;
            this.buttonAtualizarNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizarNCM.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAtualizarNCM.Location = new System.Drawing.Point(0, 190);
            this.buttonAtualizarNCM.Name = "buttonAtualizarNCM";
            this.buttonAtualizarNCM.Size = new System.Drawing.Size(217, 37);
            this.buttonAtualizarNCM.TabIndex = 2;
            this.buttonAtualizarNCM.Text = "Atualizar";
            this.buttonAtualizarNCM.UseVisualStyleBackColor = false;
            this.buttonAtualizarNCM.Click += new System.EventHandler(this.buttonAtualizarNCM_Click);
            // 
            // labelLinhasNCM
            // 
            this.labelLinhasNCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhasNCM.Location = new System.Drawing.Point(0, 40);
            this.labelLinhasNCM.Name = "labelLinhasNCM";
            this.labelLinhasNCM.Size = new System.Drawing.Size(217, 51);
            this.labelLinhasNCM.TabIndex = 4;
            this.labelLinhasNCM.Text = "Linhas: 0";
            this.labelLinhasNCM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLinhasNCM, "Linhas na tabela agora");
            // 
            // panelCabNCM
            // 
            this.panelCabNCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabNCM.Controls.Add(this.labelNCM);
            this.panelCabNCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabNCM.Location = new System.Drawing.Point(0, 0);
            this.panelCabNCM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabNCM.Name = "panelCabNCM";
            this.panelCabNCM.Size = new System.Drawing.Size(217, 40);
            this.panelCabNCM.TabIndex = 0;
            // 
            // labelNCM
            // 
            this.labelNCM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNCM.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelNCM.ForeColor = System.Drawing.Color.White;
            this.labelNCM.Location = new System.Drawing.Point(0, 0);
            this.labelNCM.Name = "labelNCM";
            this.labelNCM.Size = new System.Drawing.Size(217, 40);
            this.labelNCM.TabIndex = 0;
            this.labelNCM.Text = "NCM";
            this.labelNCM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCFOP
            // 
            this.panelCFOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCFOP.Controls.Add(this.labelHistCFOP);
            this.panelCFOP.Controls.Add(this.buttonAtualizarCFOP);
            this.panelCFOP.Controls.Add(this.labelLinhasCFOP);
            this.panelCFOP.Controls.Add(this.panelCabCFOP);
            this.panelCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCFOP.Location = new System.Drawing.Point(3, 241);
            this.panelCFOP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCFOP.Name = "panelCFOP";
            this.panelCFOP.Size = new System.Drawing.Size(219, 230);
            this.panelCFOP.TabIndex = 1;
            // 
            // labelHistCFOP
            // 
            this.labelHistCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistCFOP.Location = new System.Drawing.Point(0, 91);
            this.labelHistCFOP.Name = "labelHistCFOP";
            this.labelHistCFOP.Size = new System.Drawing.Size(217, 100);
            this.labelHistCFOP.TabIndex = 3;
            this.labelHistCFOP.Text = "Sem Histórico";
            this.labelHistCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelHistCFOP, "Última atualização");
            // 
            // buttonAtualizarCFOP
            // 
            this.buttonAtualizarCFOP.BackColor = System.Drawing.Color.White;
            this.buttonAtualizarCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAtualizarCFOP.FlatAppearance.BorderSize = 0;
            this.buttonAtualizarCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizarCFOP.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAtualizarCFOP.Location = new System.Drawing.Point(0, 191);
            this.buttonAtualizarCFOP.Name = "buttonAtualizarCFOP";
            this.buttonAtualizarCFOP.Size = new System.Drawing.Size(217, 37);
            this.buttonAtualizarCFOP.TabIndex = 2;
            this.buttonAtualizarCFOP.Text = "Atualizar";
            this.buttonAtualizarCFOP.UseVisualStyleBackColor = false;
            this.buttonAtualizarCFOP.Click += new System.EventHandler(this.buttonAtualizarCFOP_Click);
            // 
            // labelLinhasCFOP
            // 
            this.labelLinhasCFOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhasCFOP.Location = new System.Drawing.Point(0, 40);
            this.labelLinhasCFOP.Name = "labelLinhasCFOP";
            this.labelLinhasCFOP.Size = new System.Drawing.Size(217, 51);
            this.labelLinhasCFOP.TabIndex = 4;
            this.labelLinhasCFOP.Text = "Linhas: 0";
            this.labelLinhasCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLinhasCFOP, "Linhas na tabela agora");
            // 
            // panelCabCFOP
            // 
            this.panelCabCFOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabCFOP.Controls.Add(this.labelCFOP);
            this.panelCabCFOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabCFOP.Location = new System.Drawing.Point(0, 0);
            this.panelCabCFOP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabCFOP.Name = "panelCabCFOP";
            this.panelCabCFOP.Size = new System.Drawing.Size(217, 40);
            this.panelCabCFOP.TabIndex = 0;
            // 
            // labelCFOP
            // 
            this.labelCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCFOP.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelCFOP.ForeColor = System.Drawing.Color.White;
            this.labelCFOP.Location = new System.Drawing.Point(0, 0);
            this.labelCFOP.Name = "labelCFOP";
            this.labelCFOP.Size = new System.Drawing.Size(217, 40);
            this.labelCFOP.TabIndex = 0;
            this.labelCFOP.Text = "CFOP";
            this.labelCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBeneficio
            // 
            this.panelBeneficio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBeneficio.Controls.Add(this.labelHistBeneficio);
            this.panelBeneficio.Controls.Add(this.buttonAtualizarBeneficios);
            this.panelBeneficio.Controls.Add(this.labelLinhaBeneficio);
            this.panelBeneficio.Controls.Add(this.panelCabBeneficio);
            this.panelBeneficio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBeneficio.Location = new System.Drawing.Point(228, 241);
            this.panelBeneficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBeneficio.Name = "panelBeneficio";
            this.panelBeneficio.Size = new System.Drawing.Size(219, 230);
            this.panelBeneficio.TabIndex = 1;
            // 
            // labelHistBeneficio
            // 
            this.labelHistBeneficio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistBeneficio.Location = new System.Drawing.Point(0, 91);
            this.labelHistBeneficio.Name = "labelHistBeneficio";
            this.labelHistBeneficio.Size = new System.Drawing.Size(217, 100);
            this.labelHistBeneficio.TabIndex = 3;
            this.labelHistBeneficio.Text = "Sem Histórico";
            this.labelHistBeneficio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelHistBeneficio, "Última atualização");
            // 
            // buttonAtualizarBeneficios
            // 
            this.buttonAtualizarBeneficios.BackColor = System.Drawing.Color.White;
            this.buttonAtualizarBeneficios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAtualizarBeneficios.FlatAppearance.BorderSize = 0;
            this.buttonAtualizarBeneficios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizarBeneficios.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAtualizarBeneficios.Location = new System.Drawing.Point(0, 191);
            this.buttonAtualizarBeneficios.Name = "buttonAtualizarBeneficios";
            this.buttonAtualizarBeneficios.Size = new System.Drawing.Size(217, 37);
            this.buttonAtualizarBeneficios.TabIndex = 2;
            this.buttonAtualizarBeneficios.Text = "Atualizar";
            this.buttonAtualizarBeneficios.UseVisualStyleBackColor = false;
            this.buttonAtualizarBeneficios.Click += new System.EventHandler(this.buttonAtualizarBeneficios_Click);
            // 
            // labelLinhaBeneficio
            // 
            this.labelLinhaBeneficio.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhaBeneficio.Location = new System.Drawing.Point(0, 40);
            this.labelLinhaBeneficio.Name = "labelLinhaBeneficio";
            this.labelLinhaBeneficio.Size = new System.Drawing.Size(217, 51);
            this.labelLinhaBeneficio.TabIndex = 4;
            this.labelLinhaBeneficio.Text = "Linhas: 0";
            this.labelLinhaBeneficio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLinhaBeneficio, "Linhas na tabela agora");
            // 
            // panelCabBeneficio
            // 
            this.panelCabBeneficio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabBeneficio.Controls.Add(this.labelCabBeneficio);
            this.panelCabBeneficio.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabBeneficio.Location = new System.Drawing.Point(0, 0);
            this.panelCabBeneficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabBeneficio.Name = "panelCabBeneficio";
            this.panelCabBeneficio.Size = new System.Drawing.Size(217, 40);
            this.panelCabBeneficio.TabIndex = 0;
            // 
            // labelCabBeneficio
            // 
            this.labelCabBeneficio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCabBeneficio.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelCabBeneficio.ForeColor = System.Drawing.Color.White;
            this.labelCabBeneficio.Location = new System.Drawing.Point(0, 0);
            this.labelCabBeneficio.Name = "labelCabBeneficio";
            this.labelCabBeneficio.Size = new System.Drawing.Size(217, 40);
            this.labelCabBeneficio.TabIndex = 0;
            this.labelCabBeneficio.Text = "Benefício";
            this.labelCabBeneficio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAliqXUF
            // 
            this.panelAliqXUF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAliqXUF.Controls.Add(this.labelHistAliqXUF);
            this.panelAliqXUF.Controls.Add(this.buttonAliqXUf);
            this.panelAliqXUF.Controls.Add(this.labelLinhasAliqXUF);
            this.panelAliqXUF.Controls.Add(this.panelCabAliqXUF);
            this.panelAliqXUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAliqXUF.Location = new System.Drawing.Point(453, 241);
            this.panelAliqXUF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAliqXUF.Name = "panelAliqXUF";
            this.panelAliqXUF.Size = new System.Drawing.Size(219, 230);
            this.panelAliqXUF.TabIndex = 1;
            // 
            // labelHistAliqXUF
            // 
            this.labelHistAliqXUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistAliqXUF.Location = new System.Drawing.Point(0, 91);
            this.labelHistAliqXUF.Name = "labelHistAliqXUF";
            this.labelHistAliqXUF.Size = new System.Drawing.Size(217, 100);
            this.labelHistAliqXUF.TabIndex = 3;
            this.labelHistAliqXUF.Text = "Sem Histórico";
            this.labelHistAliqXUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAliqXUf
            // 
            this.buttonAliqXUf.BackColor = System.Drawing.Color.White;
            this.buttonAliqXUf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAliqXUf.FlatAppearance.BorderSize = 0;
            this.buttonAliqXUf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAliqXUf.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAliqXUf.Location = new System.Drawing.Point(0, 191);
            this.buttonAliqXUf.Name = "buttonAliqXUf";
            this.buttonAliqXUf.Size = new System.Drawing.Size(217, 37);
            this.buttonAliqXUf.TabIndex = 2;
            this.buttonAliqXUf.Text = "Atualizar";
            this.buttonAliqXUf.UseVisualStyleBackColor = false;
            this.buttonAliqXUf.Click += new System.EventHandler(this.buttonAliqXUf_Click);
            // 
            // labelLinhasAliqXUF
            // 
            this.labelLinhasAliqXUF.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinhasAliqXUF.Location = new System.Drawing.Point(0, 40);
            this.labelLinhasAliqXUF.Name = "labelLinhasAliqXUF";
            this.labelLinhasAliqXUF.Size = new System.Drawing.Size(217, 51);
            this.labelLinhasAliqXUF.TabIndex = 4;
            this.labelLinhasAliqXUF.Text = "Linhas: 0";
            this.labelLinhasAliqXUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabAliqXUF
            // 
            this.panelCabAliqXUF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabAliqXUF.Controls.Add(this.labelAliqXUF);
            this.panelCabAliqXUF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabAliqXUF.Location = new System.Drawing.Point(0, 0);
            this.panelCabAliqXUF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCabAliqXUF.Name = "panelCabAliqXUF";
            this.panelCabAliqXUF.Size = new System.Drawing.Size(217, 40);
            this.panelCabAliqXUF.TabIndex = 0;
            // 
            // labelAliqXUF
            // 
            this.labelAliqXUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAliqXUF.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelAliqXUF.ForeColor = System.Drawing.Color.White;
            this.labelAliqXUF.Location = new System.Drawing.Point(0, 0);
            this.labelAliqXUF.Name = "labelAliqXUF";
            this.labelAliqXUF.Size = new System.Drawing.Size(217, 40);
            this.labelAliqXUF.TabIndex = 0;
            this.labelAliqXUF.Text = "Aliquota Interestadual";
            this.labelAliqXUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAtualizarTabelas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 475);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAtualizarTabelas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualizar Tabelas";
            this.Load += new System.EventHandler(this.FormAtualizarTabelas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAtualizarTabelas_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelAtualizarIBPT.ResumeLayout(false);
            this.panelCabIbpt.ResumeLayout(false);
            this.panelAtualizarCest.ResumeLayout(false);
            this.panelCabCest.ResumeLayout(false);
            this.panelAtualizarNCM.ResumeLayout(false);
            this.panelCabNCM.ResumeLayout(false);
            this.panelCFOP.ResumeLayout(false);
            this.panelCabCFOP.ResumeLayout(false);
            this.panelBeneficio.ResumeLayout(false);
            this.panelCabBeneficio.ResumeLayout(false);
            this.panelAliqXUF.ResumeLayout(false);
            this.panelCabAliqXUF.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelAtualizarIBPT;
        private System.Windows.Forms.Panel panelCabIbpt;
        private System.Windows.Forms.Label labelCabIbpt;
        private System.Windows.Forms.Button buttonAtualizarIbpt;
        private System.Windows.Forms.Label labelUltimaAtualizacaoIbpt;
        private System.Windows.Forms.Label labelLinhasIbpt;
        private System.Windows.Forms.Panel panelAtualizarCest;
        private System.Windows.Forms.Label labelHistCest;
        private System.Windows.Forms.Button buttonAtualizarCest;
        private System.Windows.Forms.Label labelLinhasCest;
        private System.Windows.Forms.Panel panelCabCest;
        private System.Windows.Forms.Label labelCest;
        private System.Windows.Forms.Panel panelAtualizarNCM;
        private System.Windows.Forms.Label labelHistNCM;
        private System.Windows.Forms.Button buttonAtualizarNCM;
        private System.Windows.Forms.Label labelLinhasNCM;
        private System.Windows.Forms.Panel panelCabNCM;
        private System.Windows.Forms.Label labelNCM;
        private System.Windows.Forms.Panel panelCFOP;
        private System.Windows.Forms.Label labelHistCFOP;
        private System.Windows.Forms.Button buttonAtualizarCFOP;
        private System.Windows.Forms.Label labelLinhasCFOP;
        private System.Windows.Forms.Panel panelCabCFOP;
        private System.Windows.Forms.Label labelCFOP;
        private System.Windows.Forms.Panel panelBeneficio;
        private System.Windows.Forms.Label labelHistBeneficio;
        private System.Windows.Forms.Button buttonAtualizarBeneficios;
        private System.Windows.Forms.Label labelLinhaBeneficio;
        private System.Windows.Forms.Panel panelCabBeneficio;
        private System.Windows.Forms.Label labelCabBeneficio;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelAliqXUF;
        private System.Windows.Forms.Label labelHistAliqXUF;
        private System.Windows.Forms.Button buttonAliqXUf;
        private System.Windows.Forms.Label labelLinhasAliqXUF;
        private System.Windows.Forms.Panel panelCabAliqXUF;
        private System.Windows.Forms.Label labelAliqXUF;
    }
}
