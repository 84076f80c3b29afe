namespace OBTETIX.ControleDeAcesso.Telas
{
    partial class FormAdministrarPerfil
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdministrarPerfil));
            this.PanelPerfis = new System.Windows.Forms.Panel();
            this.PanelPerfisCadastrados = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelHeaderPerfis = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtonCadastrarPerfil = new System.Windows.Forms.Button();
            this.GridControlPerfisDeAcesso = new DevExpress.XtraGrid.GridControl();
            this.GridViewPerfisDeAcesso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelUsuariosDoPerfil = new System.Windows.Forms.Panel();
            this.PanelHeaderUsuariosDoPerfil = new System.Windows.Forms.Panel();
            this.ButtonRemoverUsuariosDoPerfil = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ButtonAddUsuario = new System.Windows.Forms.Button();
            this.pictureBoxUsuarios = new System.Windows.Forms.PictureBox();
            this.LabelNenhumUsuarioNoPerfil = new System.Windows.Forms.Label();
            this.GridControlUsuariosDoPerfil = new DevExpress.XtraGrid.GridControl();
            this.GridViewUsuariosDoPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelAdmAcessos = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelAcessosDoPerfil = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.LabelAcessosDoPerfil = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.LabelNenhumAcessoNoPerfil = new System.Windows.Forms.Label();
            this.PanelOpcoesAcessoPerfil = new System.Windows.Forms.Panel();
            this.ButtonRemoverAcessos = new System.Windows.Forms.Button();
            this.LabelSelecioneParaRemover = new System.Windows.Forms.Label();
            this.TextBoxFiltroAcessosDoPerfil = new System.Windows.Forms.TextBox();
            this.GridControlAcessosDoPerfil = new DevExpress.XtraGrid.GridControl();
            this.GridViewAcessosDoPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelAcessosDoSistema = new System.Windows.Forms.Panel();
            this.LabelNadaEncontradoParaAcesso = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelRestaurarPadrao = new System.Windows.Forms.Label();
            this.LabelAcessosDoSistema = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PanelModificarAcesso = new System.Windows.Forms.Panel();
            this.groupBoxPermitirToken = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPermitirToken = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPedirSenha = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPedirSenha = new DevExpress.XtraEditors.ToggleSwitch();
            this.ButtonIncluirAcessos = new System.Windows.Forms.Button();
            this.toggleSwitchBloquear = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelSelecioneParaIncluir = new System.Windows.Forms.Label();
            this.TextBoxFiltroAcessosDoSistema = new System.Windows.Forms.TextBox();
            this.GridControlAcessosDoSistema = new DevExpress.XtraGrid.GridControl();
            this.GridViewAcessosDoSistema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelPerfilEditado = new System.Windows.Forms.Panel();
            this.LabelPerfilSelecionado = new System.Windows.Forms.Label();
            this.PanelBotoesSalvar = new System.Windows.Forms.Panel();
            this.BtnSalvarProduto = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.PanelPerfis.SuspendLayout();
            this.PanelPerfisCadastrados.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelHeaderPerfis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPerfisDeAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPerfisDeAcesso)).BeginInit();
            this.PanelUsuariosDoPerfil.SuspendLayout();
            this.PanelHeaderUsuariosDoPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlUsuariosDoPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUsuariosDoPerfil)).BeginInit();
            this.TableLayoutPrincipal.SuspendLayout();
            this.PanelAdmAcessos.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelAcessosDoPerfil.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.PanelOpcoesAcessoPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlAcessosDoPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAcessosDoPerfil)).BeginInit();
            this.PanelAcessosDoSistema.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.PanelModificarAcesso.SuspendLayout();
            this.groupBoxPermitirToken.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPermitirToken.Properties)).BeginInit();
            this.groupBoxPedirSenha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPedirSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchBloquear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlAcessosDoSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAcessosDoSistema)).BeginInit();
            this.PanelPerfilEditado.SuspendLayout();
            this.PanelBotoesSalvar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPerfis
            // 
            this.PanelPerfis.Controls.Add(this.PanelPerfisCadastrados);
            this.PanelPerfis.Controls.Add(this.PanelUsuariosDoPerfil);
            this.PanelPerfis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPerfis.Location = new System.Drawing.Point(3, 3);
            this.PanelPerfis.Name = "PanelPerfis";
            this.PanelPerfis.Size = new System.Drawing.Size(225, 508);
            this.PanelPerfis.TabIndex = 1;
            // 
            // PanelPerfisCadastrados
            // 
            this.PanelPerfisCadastrados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelPerfisCadastrados.Controls.Add(this.panel1);
            this.PanelPerfisCadastrados.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPerfisCadastrados.Location = new System.Drawing.Point(0, 0);
            this.PanelPerfisCadastrados.Name = "PanelPerfisCadastrados";
            this.PanelPerfisCadastrados.Size = new System.Drawing.Size(225, 226);
            this.PanelPerfisCadastrados.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.PanelHeaderPerfis);
            this.panel1.Controls.Add(this.GridControlPerfisDeAcesso);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, -5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 229);
            this.panel1.TabIndex = 1;
            // 
            // PanelHeaderPerfis
            // 
            this.PanelHeaderPerfis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.PanelHeaderPerfis.Controls.Add(this.label1);
            this.PanelHeaderPerfis.Controls.Add(this.pictureBox1);
            this.PanelHeaderPerfis.Controls.Add(this.ButtonCadastrarPerfil);
            this.PanelHeaderPerfis.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelHeaderPerfis.Location = new System.Drawing.Point(0, 0);
            this.PanelHeaderPerfis.Margin = new System.Windows.Forms.Padding(0);
            this.PanelHeaderPerfis.Name = "PanelHeaderPerfis";
            this.PanelHeaderPerfis.Size = new System.Drawing.Size(223, 33);
            this.PanelHeaderPerfis.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 33);
            this.label1.TabIndex = 14;
            this.label1.Text = "Perfis";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconPerfilAcesso;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 33);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // ButtonCadastrarPerfil
            // 
            this.ButtonCadastrarPerfil.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconAdd1;
            this.ButtonCadastrarPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonCadastrarPerfil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCadastrarPerfil.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonCadastrarPerfil.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarPerfil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarPerfil.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonCadastrarPerfil.ForeColor = System.Drawing.Color.White;
            this.ButtonCadastrarPerfil.Location = new System.Drawing.Point(198, 0);
            this.ButtonCadastrarPerfil.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonCadastrarPerfil.Name = "ButtonCadastrarPerfil";
            this.ButtonCadastrarPerfil.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonCadastrarPerfil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonCadastrarPerfil.Size = new System.Drawing.Size(25, 33);
            this.ButtonCadastrarPerfil.TabIndex = 0;
            this.ButtonCadastrarPerfil.TabStop = false;
            this.ButtonCadastrarPerfil.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonCadastrarPerfil, "Adicionar perfil");
            this.ButtonCadastrarPerfil.UseVisualStyleBackColor = false;
            this.ButtonCadastrarPerfil.Click += new System.EventHandler(this.ButtonCadastrarPerfil_Click);
            // 
            // GridControlPerfisDeAcesso
            // 
            this.GridControlPerfisDeAcesso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridControlPerfisDeAcesso.Location = new System.Drawing.Point(0, 30);
            this.GridControlPerfisDeAcesso.MainView = this.GridViewPerfisDeAcesso;
            this.GridControlPerfisDeAcesso.Name = "GridControlPerfisDeAcesso";
            this.GridControlPerfisDeAcesso.Size = new System.Drawing.Size(223, 199);
            this.GridControlPerfisDeAcesso.TabIndex = 1;
            this.GridControlPerfisDeAcesso.TabStop = false;
            this.GridControlPerfisDeAcesso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPerfisDeAcesso});
            // 
            // GridViewPerfisDeAcesso
            // 
            this.GridViewPerfisDeAcesso.GridControl = this.GridControlPerfisDeAcesso;
            this.GridViewPerfisDeAcesso.Name = "GridViewPerfisDeAcesso";
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableColumnMenu = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableFooterMenu = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewPerfisDeAcesso.OptionsView.ShowGroupPanel = false;
            this.GridViewPerfisDeAcesso.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewPerfisDeAcesso_RowClick);
            this.GridViewPerfisDeAcesso.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GridViewPerfisDeAcesso_FocusedRowObjectChanged);
            // 
            // PanelUsuariosDoPerfil
            // 
            this.PanelUsuariosDoPerfil.BackColor = System.Drawing.SystemColors.Control;
            this.PanelUsuariosDoPerfil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUsuariosDoPerfil.Controls.Add(this.PanelHeaderUsuariosDoPerfil);
            this.PanelUsuariosDoPerfil.Controls.Add(this.LabelNenhumUsuarioNoPerfil);
            this.PanelUsuariosDoPerfil.Controls.Add(this.GridControlUsuariosDoPerfil);
            this.PanelUsuariosDoPerfil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelUsuariosDoPerfil.Location = new System.Drawing.Point(0, 232);
            this.PanelUsuariosDoPerfil.Name = "PanelUsuariosDoPerfil";
            this.PanelUsuariosDoPerfil.Size = new System.Drawing.Size(225, 276);
            this.PanelUsuariosDoPerfil.TabIndex = 0;
            // 
            // PanelHeaderUsuariosDoPerfil
            // 
            this.PanelHeaderUsuariosDoPerfil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.PanelHeaderUsuariosDoPerfil.Controls.Add(this.ButtonRemoverUsuariosDoPerfil);
            this.PanelHeaderUsuariosDoPerfil.Controls.Add(this.label2);
            this.PanelHeaderUsuariosDoPerfil.Controls.Add(this.ButtonAddUsuario);
            this.PanelHeaderUsuariosDoPerfil.Controls.Add(this.pictureBoxUsuarios);
            this.PanelHeaderUsuariosDoPerfil.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelHeaderUsuariosDoPerfil.Location = new System.Drawing.Point(0, 0);
            this.PanelHeaderUsuariosDoPerfil.Margin = new System.Windows.Forms.Padding(0);
            this.PanelHeaderUsuariosDoPerfil.Name = "PanelHeaderUsuariosDoPerfil";
            this.PanelHeaderUsuariosDoPerfil.Size = new System.Drawing.Size(223, 27);
            this.PanelHeaderUsuariosDoPerfil.TabIndex = 17;
            // 
            // ButtonRemoverUsuariosDoPerfil
            // 
            this.ButtonRemoverUsuariosDoPerfil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.ButtonRemoverUsuariosDoPerfil.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconRemove11;
            this.ButtonRemoverUsuariosDoPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonRemoverUsuariosDoPerfil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRemoverUsuariosDoPerfil.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonRemoverUsuariosDoPerfil.FlatAppearance.BorderSize = 0;
            this.ButtonRemoverUsuariosDoPerfil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoverUsuariosDoPerfil.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonRemoverUsuariosDoPerfil.ForeColor = System.Drawing.Color.White;
            this.ButtonRemoverUsuariosDoPerfil.Location = new System.Drawing.Point(171, 0);
            this.ButtonRemoverUsuariosDoPerfil.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonRemoverUsuariosDoPerfil.Name = "ButtonRemoverUsuariosDoPerfil";
            this.ButtonRemoverUsuariosDoPerfil.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonRemoverUsuariosDoPerfil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonRemoverUsuariosDoPerfil.Size = new System.Drawing.Size(27, 27);
            this.ButtonRemoverUsuariosDoPerfil.TabIndex = 19;
            this.ButtonRemoverUsuariosDoPerfil.TabStop = false;
            this.ButtonRemoverUsuariosDoPerfil.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonRemoverUsuariosDoPerfil, "Remover usuário do Perfil");
            this.ButtonRemoverUsuariosDoPerfil.UseVisualStyleBackColor = false;
            this.ButtonRemoverUsuariosDoPerfil.Visible = false;
            this.ButtonRemoverUsuariosDoPerfil.Click += new System.EventHandler(this.ButtonRemoverUsuariosDoPerfil_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 19);
            this.label2.TabIndex = 18;
            this.label2.Text = "Usuários do Perfil";
            // 
            // ButtonAddUsuario
            // 
            this.ButtonAddUsuario.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconAdd1;
            this.ButtonAddUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonAddUsuario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAddUsuario.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonAddUsuario.FlatAppearance.BorderSize = 0;
            this.ButtonAddUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddUsuario.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonAddUsuario.ForeColor = System.Drawing.Color.White;
            this.ButtonAddUsuario.Location = new System.Drawing.Point(198, 0);
            this.ButtonAddUsuario.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddUsuario.Name = "ButtonAddUsuario";
            this.ButtonAddUsuario.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonAddUsuario.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonAddUsuario.Size = new System.Drawing.Size(25, 27);
            this.ButtonAddUsuario.TabIndex = 17;
            this.ButtonAddUsuario.TabStop = false;
            this.ButtonAddUsuario.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonAddUsuario, "Adicionar usuário");
            this.ButtonAddUsuario.UseVisualStyleBackColor = false;
            this.ButtonAddUsuario.Click += new System.EventHandler(this.ButtonAddUsuario_Click);
            // 
            // pictureBoxUsuarios
            // 
            this.pictureBoxUsuarios.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconUsuario;
            this.pictureBoxUsuarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxUsuarios.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxUsuarios.Name = "pictureBoxUsuarios";
            this.pictureBoxUsuarios.Size = new System.Drawing.Size(23, 22);
            this.pictureBoxUsuarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxUsuarios.TabIndex = 16;
            this.pictureBoxUsuarios.TabStop = false;
            // 
            // LabelNenhumUsuarioNoPerfil
            // 
            this.LabelNenhumUsuarioNoPerfil.BackColor = System.Drawing.SystemColors.Control;
            this.LabelNenhumUsuarioNoPerfil.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNenhumUsuarioNoPerfil.ForeColor = System.Drawing.Color.IndianRed;
            this.LabelNenhumUsuarioNoPerfil.Location = new System.Drawing.Point(0, 28);
            this.LabelNenhumUsuarioNoPerfil.Name = "LabelNenhumUsuarioNoPerfil";
            this.LabelNenhumUsuarioNoPerfil.Size = new System.Drawing.Size(226, 80);
            this.LabelNenhumUsuarioNoPerfil.TabIndex = 16;
            this.LabelNenhumUsuarioNoPerfil.Text = "Não há usuarios neste pefil.";
            this.LabelNenhumUsuarioNoPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNenhumUsuarioNoPerfil.Visible = false;
            // 
            // GridControlUsuariosDoPerfil
            // 
            this.GridControlUsuariosDoPerfil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridControlUsuariosDoPerfil.Location = new System.Drawing.Point(0, 26);
            this.GridControlUsuariosDoPerfil.MainView = this.GridViewUsuariosDoPerfil;
            this.GridControlUsuariosDoPerfil.Name = "GridControlUsuariosDoPerfil";
            this.GridControlUsuariosDoPerfil.Size = new System.Drawing.Size(223, 248);
            this.GridControlUsuariosDoPerfil.TabIndex = 11;
            this.GridControlUsuariosDoPerfil.TabStop = false;
            this.GridControlUsuariosDoPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewUsuariosDoPerfil});
            // 
            // GridViewUsuariosDoPerfil
            // 
            this.GridViewUsuariosDoPerfil.GridControl = this.GridControlUsuariosDoPerfil;
            this.GridViewUsuariosDoPerfil.Name = "GridViewUsuariosDoPerfil";
            this.GridViewUsuariosDoPerfil.OptionsMenu.EnableColumnMenu = false;
            this.GridViewUsuariosDoPerfil.OptionsMenu.EnableFooterMenu = false;
            this.GridViewUsuariosDoPerfil.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewUsuariosDoPerfil.OptionsSelection.MultiSelect = true;
            this.GridViewUsuariosDoPerfil.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewUsuariosDoPerfil.OptionsView.ShowGroupPanel = false;
            this.GridViewUsuariosDoPerfil.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewUsuariosDoPerfil_SelectionChanged);
            // 
            // TableLayoutPrincipal
            // 
            this.TableLayoutPrincipal.ColumnCount = 3;
            this.TableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.07693F));
            this.TableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.46154F));
            this.TableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.46154F));
            this.TableLayoutPrincipal.Controls.Add(this.PanelAdmAcessos, 1, 0);
            this.TableLayoutPrincipal.Controls.Add(this.PanelBotoesSalvar, 0, 1);
            this.TableLayoutPrincipal.Controls.Add(this.PanelPerfis, 0, 0);
            this.TableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPrincipal.Name = "TableLayoutPrincipal";
            this.TableLayoutPrincipal.RowCount = 2;
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TableLayoutPrincipal.Size = new System.Drawing.Size(1003, 584);
            this.TableLayoutPrincipal.TabIndex = 0;
            // 
            // PanelAdmAcessos
            // 
            this.PanelAdmAcessos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TableLayoutPrincipal.SetColumnSpan(this.PanelAdmAcessos, 2);
            this.PanelAdmAcessos.Controls.Add(this.tableLayoutPanel1);
            this.PanelAdmAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelAdmAcessos.Location = new System.Drawing.Point(234, 3);
            this.PanelAdmAcessos.Name = "PanelAdmAcessos";
            this.PanelAdmAcessos.Size = new System.Drawing.Size(766, 508);
            this.PanelAdmAcessos.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.95535F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.04465F));
            this.tableLayoutPanel1.Controls.Add(this.PanelAcessosDoPerfil, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PanelAcessosDoSistema, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PanelPerfilEditado, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(761, 506);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // PanelAcessosDoPerfil
            // 
            this.PanelAcessosDoPerfil.BackColor = System.Drawing.SystemColors.Control;
            this.PanelAcessosDoPerfil.Controls.Add(this.panel4);
            this.PanelAcessosDoPerfil.Controls.Add(this.LabelNenhumAcessoNoPerfil);
            this.PanelAcessosDoPerfil.Controls.Add(this.PanelOpcoesAcessoPerfil);
            this.PanelAcessosDoPerfil.Controls.Add(this.TextBoxFiltroAcessosDoPerfil);
            this.PanelAcessosDoPerfil.Controls.Add(this.GridControlAcessosDoPerfil);
            this.PanelAcessosDoPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelAcessosDoPerfil.Location = new System.Drawing.Point(3, 48);
            this.PanelAcessosDoPerfil.Name = "PanelAcessosDoPerfil";
            this.PanelAcessosDoPerfil.Size = new System.Drawing.Size(282, 455);
            this.PanelAcessosDoPerfil.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panel4.Controls.Add(this.LabelAcessosDoPerfil);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 27);
            this.panel4.TabIndex = 0;
            // 
            // LabelAcessosDoPerfil
            // 
            this.LabelAcessosDoPerfil.AutoSize = true;
            this.LabelAcessosDoPerfil.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelAcessosDoPerfil.ForeColor = System.Drawing.Color.White;
            this.LabelAcessosDoPerfil.Location = new System.Drawing.Point(32, 4);
            this.LabelAcessosDoPerfil.Name = "LabelAcessosDoPerfil";
            this.LabelAcessosDoPerfil.Size = new System.Drawing.Size(127, 21);
            this.LabelAcessosDoPerfil.TabIndex = 18;
            this.LabelAcessosDoPerfil.Text = "Acessos do Perfil";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconAcessosDoPerfil;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(3, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // LabelNenhumAcessoNoPerfil
            // 
            this.LabelNenhumAcessoNoPerfil.BackColor = System.Drawing.SystemColors.Control;
            this.LabelNenhumAcessoNoPerfil.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNenhumAcessoNoPerfil.ForeColor = System.Drawing.Color.IndianRed;
            this.LabelNenhumAcessoNoPerfil.Location = new System.Drawing.Point(3, 54);
            this.LabelNenhumAcessoNoPerfil.Name = "LabelNenhumAcessoNoPerfil";
            this.LabelNenhumAcessoNoPerfil.Size = new System.Drawing.Size(273, 36);
            this.LabelNenhumAcessoNoPerfil.TabIndex = 21;
            this.LabelNenhumAcessoNoPerfil.Text = "Não há acessos neste pefil.";
            this.LabelNenhumAcessoNoPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNenhumAcessoNoPerfil.Visible = false;
            // 
            // PanelOpcoesAcessoPerfil
            // 
            this.PanelOpcoesAcessoPerfil.BackColor = System.Drawing.SystemColors.Control;
            this.PanelOpcoesAcessoPerfil.Controls.Add(this.ButtonRemoverAcessos);
            this.PanelOpcoesAcessoPerfil.Controls.Add(this.LabelSelecioneParaRemover);
            this.PanelOpcoesAcessoPerfil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelOpcoesAcessoPerfil.Location = new System.Drawing.Point(0, 400);
            this.PanelOpcoesAcessoPerfil.Name = "PanelOpcoesAcessoPerfil";
            this.PanelOpcoesAcessoPerfil.Padding = new System.Windows.Forms.Padding(10);
            this.PanelOpcoesAcessoPerfil.Size = new System.Drawing.Size(282, 55);
            this.PanelOpcoesAcessoPerfil.TabIndex = 20;
            // 
            // ButtonRemoverAcessos
            // 
            this.ButtonRemoverAcessos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.ButtonRemoverAcessos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonRemoverAcessos.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonRemoverAcessos.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonRemoverAcessos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoverAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonRemoverAcessos.ForeColor = System.Drawing.Color.White;
            this.ButtonRemoverAcessos.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconRemove11;
            this.ButtonRemoverAcessos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonRemoverAcessos.Location = new System.Drawing.Point(63, 9);
            this.ButtonRemoverAcessos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonRemoverAcessos.Name = "ButtonRemoverAcessos";
            this.ButtonRemoverAcessos.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonRemoverAcessos.Size = new System.Drawing.Size(157, 41);
            this.ButtonRemoverAcessos.TabIndex = 7;
            this.ButtonRemoverAcessos.Text = "Remover";
            this.ButtonRemoverAcessos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonRemoverAcessos, "Remover do perfil, os acessos selecionados acima.");
            this.ButtonRemoverAcessos.UseVisualStyleBackColor = false;
            this.ButtonRemoverAcessos.Visible = false;
            this.ButtonRemoverAcessos.Click += new System.EventHandler(this.ButtonRemoverAcessos_Click);
            // 
            // LabelSelecioneParaRemover
            // 
            this.LabelSelecioneParaRemover.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LabelSelecioneParaRemover.ForeColor = System.Drawing.Color.Gray;
            this.LabelSelecioneParaRemover.Location = new System.Drawing.Point(8, 9);
            this.LabelSelecioneParaRemover.Name = "LabelSelecioneParaRemover";
            this.LabelSelecioneParaRemover.Size = new System.Drawing.Size(262, 35);
            this.LabelSelecioneParaRemover.TabIndex = 8;
            this.LabelSelecioneParaRemover.Text = "Selecione acessos para remover";
            this.LabelSelecioneParaRemover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBoxFiltroAcessosDoPerfil
            // 
            this.TextBoxFiltroAcessosDoPerfil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFiltroAcessosDoPerfil.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBoxFiltroAcessosDoPerfil.Location = new System.Drawing.Point(0, 28);
            this.TextBoxFiltroAcessosDoPerfil.Name = "TextBoxFiltroAcessosDoPerfil";
            this.TextBoxFiltroAcessosDoPerfil.Size = new System.Drawing.Size(287, 23);
            this.TextBoxFiltroAcessosDoPerfil.TabIndex = 13;
            this.TextBoxFiltroAcessosDoPerfil.TextChanged += new System.EventHandler(this.TextBoxFiltroAcessosDoPerfil_TextChanged);
            // 
            // GridControlAcessosDoPerfil
            // 
            this.GridControlAcessosDoPerfil.Location = new System.Drawing.Point(0, 54);
            this.GridControlAcessosDoPerfil.MainView = this.GridViewAcessosDoPerfil;
            this.GridControlAcessosDoPerfil.Name = "GridControlAcessosDoPerfil";
            this.GridControlAcessosDoPerfil.Size = new System.Drawing.Size(287, 348);
            this.GridControlAcessosDoPerfil.TabIndex = 12;
            this.GridControlAcessosDoPerfil.TabStop = false;
            this.GridControlAcessosDoPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewAcessosDoPerfil});
            // 
            // GridViewAcessosDoPerfil
            // 
            this.GridViewAcessosDoPerfil.GridControl = this.GridControlAcessosDoPerfil;
            this.GridViewAcessosDoPerfil.Name = "GridViewAcessosDoPerfil";
            this.GridViewAcessosDoPerfil.OptionsMenu.EnableColumnMenu = false;
            this.GridViewAcessosDoPerfil.OptionsMenu.EnableFooterMenu = false;
            this.GridViewAcessosDoPerfil.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewAcessosDoPerfil.OptionsSelection.MultiSelect = true;
            this.GridViewAcessosDoPerfil.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewAcessosDoPerfil.OptionsView.ShowGroupPanel = false;
            this.GridViewAcessosDoPerfil.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewAcessosDoPerfil_SelectionChanged);
            this.GridViewAcessosDoPerfil.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GridViewAcessosDoPerfil_FocusedRowObjectChanged);
            // 
            // PanelAcessosDoSistema
            // 
            this.PanelAcessosDoSistema.BackColor = System.Drawing.SystemColors.Control;
            this.PanelAcessosDoSistema.Controls.Add(this.LabelNadaEncontradoParaAcesso);
            this.PanelAcessosDoSistema.Controls.Add(this.panel5);
            this.PanelAcessosDoSistema.Controls.Add(this.PanelModificarAcesso);
            this.PanelAcessosDoSistema.Controls.Add(this.TextBoxFiltroAcessosDoSistema);
            this.PanelAcessosDoSistema.Controls.Add(this.GridControlAcessosDoSistema);
            this.PanelAcessosDoSistema.Location = new System.Drawing.Point(291, 48);
            this.PanelAcessosDoSistema.Name = "PanelAcessosDoSistema";
            this.PanelAcessosDoSistema.Size = new System.Drawing.Size(467, 455);
            this.PanelAcessosDoSistema.TabIndex = 1;
            // 
            // LabelNadaEncontradoParaAcesso
            // 
            this.LabelNadaEncontradoParaAcesso.BackColor = System.Drawing.SystemColors.Control;
            this.LabelNadaEncontradoParaAcesso.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelNadaEncontradoParaAcesso.ForeColor = System.Drawing.Color.IndianRed;
            this.LabelNadaEncontradoParaAcesso.Location = new System.Drawing.Point(3, 54);
            this.LabelNadaEncontradoParaAcesso.Name = "LabelNadaEncontradoParaAcesso";
            this.LabelNadaEncontradoParaAcesso.Size = new System.Drawing.Size(457, 36);
            this.LabelNadaEncontradoParaAcesso.TabIndex = 24;
            this.LabelNadaEncontradoParaAcesso.Text = "Nada encontrado para...";
            this.LabelNadaEncontradoParaAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelNadaEncontradoParaAcesso.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panel5.Controls.Add(this.labelRestaurarPadrao);
            this.panel5.Controls.Add(this.LabelAcessosDoSistema);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(468, 27);
            this.panel5.TabIndex = 23;
            // 
            // labelRestaurarPadrao
            // 
            this.labelRestaurarPadrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRestaurarPadrao.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRestaurarPadrao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRestaurarPadrao.ForeColor = System.Drawing.Color.White;
            this.labelRestaurarPadrao.Location = new System.Drawing.Point(332, 0);
            this.labelRestaurarPadrao.Name = "labelRestaurarPadrao";
            this.labelRestaurarPadrao.Size = new System.Drawing.Size(136, 27);
            this.labelRestaurarPadrao.TabIndex = 21;
            this.labelRestaurarPadrao.Text = "Restaurar Padrão";
            this.labelRestaurarPadrao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelRestaurarPadrao, "Restaurar acessos para padrão do sistema");
            this.labelRestaurarPadrao.Click += new System.EventHandler(this.labelRestaurarPadrao_Click);
            // 
            // LabelAcessosDoSistema
            // 
            this.LabelAcessosDoSistema.AutoSize = true;
            this.LabelAcessosDoSistema.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelAcessosDoSistema.ForeColor = System.Drawing.Color.White;
            this.LabelAcessosDoSistema.Location = new System.Drawing.Point(32, 2);
            this.LabelAcessosDoSistema.Name = "LabelAcessosDoSistema";
            this.LabelAcessosDoSistema.Size = new System.Drawing.Size(144, 21);
            this.LabelAcessosDoSistema.TabIndex = 20;
            this.LabelAcessosDoSistema.Text = "Acessos do sistema";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconAcessosSistema;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(3, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // PanelModificarAcesso
            // 
            this.PanelModificarAcesso.BackColor = System.Drawing.SystemColors.Control;
            this.PanelModificarAcesso.Controls.Add(this.groupBoxPermitirToken);
            this.PanelModificarAcesso.Controls.Add(this.groupBoxPedirSenha);
            this.PanelModificarAcesso.Controls.Add(this.ButtonIncluirAcessos);
            this.PanelModificarAcesso.Controls.Add(this.toggleSwitchBloquear);
            this.PanelModificarAcesso.Controls.Add(this.LabelSelecioneParaIncluir);
            this.PanelModificarAcesso.Location = new System.Drawing.Point(0, 400);
            this.PanelModificarAcesso.Name = "PanelModificarAcesso";
            this.PanelModificarAcesso.Padding = new System.Windows.Forms.Padding(10);
            this.PanelModificarAcesso.Size = new System.Drawing.Size(467, 55);
            this.PanelModificarAcesso.TabIndex = 1;
            // 
            // groupBoxPermitirToken
            // 
            this.groupBoxPermitirToken.Controls.Add(this.toggleSwitchPermitirToken);
            this.groupBoxPermitirToken.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxPermitirToken.Location = new System.Drawing.Point(357, 7);
            this.groupBoxPermitirToken.Name = "groupBoxPermitirToken";
            this.groupBoxPermitirToken.Size = new System.Drawing.Size(103, 45);
            this.groupBoxPermitirToken.TabIndex = 32;
            this.groupBoxPermitirToken.TabStop = false;
            this.groupBoxPermitirToken.Text = "Permitir Token";
            this.groupBoxPermitirToken.Visible = false;
            // 
            // toggleSwitchPermitirToken
            // 
            this.toggleSwitchPermitirToken.EditValue = true;
            this.toggleSwitchPermitirToken.Location = new System.Drawing.Point(6, 16);
            this.toggleSwitchPermitirToken.Name = "toggleSwitchPermitirToken";
            this.toggleSwitchPermitirToken.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 7.25F);
            this.toggleSwitchPermitirToken.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchPermitirToken.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchPermitirToken.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPermitirToken.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchPermitirToken.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.toggleSwitchPermitirToken.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPermitirToken.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPermitirToken.Properties.OffText = "Nao";
            this.toggleSwitchPermitirToken.Properties.OnText = "Sim";
            this.toggleSwitchPermitirToken.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchPermitirToken.ShowToolTips = false;
            this.toggleSwitchPermitirToken.Size = new System.Drawing.Size(87, 23);
            this.toggleSwitchPermitirToken.TabIndex = 31;
            this.toggleSwitchPermitirToken.TabStop = false;
            this.toggleSwitchPermitirToken.Toggled += new System.EventHandler(this.toggleSwitchPermitirToken_Toggled);
            // 
            // groupBoxPedirSenha
            // 
            this.groupBoxPedirSenha.Controls.Add(this.toggleSwitchPedirSenha);
            this.groupBoxPedirSenha.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxPedirSenha.Location = new System.Drawing.Point(238, 5);
            this.groupBoxPedirSenha.Name = "groupBoxPedirSenha";
            this.groupBoxPedirSenha.Size = new System.Drawing.Size(104, 45);
            this.groupBoxPedirSenha.TabIndex = 32;
            this.groupBoxPedirSenha.TabStop = false;
            this.groupBoxPedirSenha.Text = "Pedir Senha";
            this.groupBoxPedirSenha.Visible = false;
            // 
            // toggleSwitchPedirSenha
            // 
            this.toggleSwitchPedirSenha.EditValue = true;
            this.toggleSwitchPedirSenha.Location = new System.Drawing.Point(-1, 16);
            this.toggleSwitchPedirSenha.Name = "toggleSwitchPedirSenha";
            this.toggleSwitchPedirSenha.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 7.25F);
            this.toggleSwitchPedirSenha.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchPedirSenha.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchPedirSenha.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPedirSenha.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchPedirSenha.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.toggleSwitchPedirSenha.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPedirSenha.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPedirSenha.Properties.OffText = "Nao";
            this.toggleSwitchPedirSenha.Properties.OnText = "Sim";
            this.toggleSwitchPedirSenha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchPedirSenha.ShowToolTips = false;
            this.toggleSwitchPedirSenha.Size = new System.Drawing.Size(102, 23);
            this.toggleSwitchPedirSenha.TabIndex = 31;
            this.toggleSwitchPedirSenha.TabStop = false;
            this.toggleSwitchPedirSenha.Toggled += new System.EventHandler(this.CheckBoxPedirSenha_Toggled);
            // 
            // ButtonIncluirAcessos
            // 
            this.ButtonIncluirAcessos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.ButtonIncluirAcessos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonIncluirAcessos.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonIncluirAcessos.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonIncluirAcessos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonIncluirAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonIncluirAcessos.ForeColor = System.Drawing.Color.White;
            this.ButtonIncluirAcessos.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.SetaParaEsquerdaBranca;
            this.ButtonIncluirAcessos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonIncluirAcessos.Location = new System.Drawing.Point(7, 12);
            this.ButtonIncluirAcessos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonIncluirAcessos.Name = "ButtonIncluirAcessos";
            this.ButtonIncluirAcessos.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonIncluirAcessos.Size = new System.Drawing.Size(86, 34);
            this.ButtonIncluirAcessos.TabIndex = 6;
            this.ButtonIncluirAcessos.Text = "Incluir";
            this.ButtonIncluirAcessos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonIncluirAcessos, "Adicionar ao perfil, os acessos selecionados acima.");
            this.ButtonIncluirAcessos.UseVisualStyleBackColor = false;
            this.ButtonIncluirAcessos.Visible = false;
            this.ButtonIncluirAcessos.Click += new System.EventHandler(this.ButtonIncluirAcessos_Click);
            // 
            // toggleSwitchBloquear
            // 
            this.toggleSwitchBloquear.Location = new System.Drawing.Point(99, 16);
            this.toggleSwitchBloquear.Name = "toggleSwitchBloquear";
            this.toggleSwitchBloquear.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.toggleSwitchBloquear.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchBloquear.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchBloquear.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchBloquear.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchBloquear.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.toggleSwitchBloquear.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchBloquear.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchBloquear.Properties.OffText = "Liberado";
            this.toggleSwitchBloquear.Properties.OnText = "Bloqueado";
            this.toggleSwitchBloquear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchBloquear.ShowToolTips = false;
            this.toggleSwitchBloquear.Size = new System.Drawing.Size(124, 25);
            this.toggleSwitchBloquear.TabIndex = 0;
            this.toggleSwitchBloquear.TabStop = false;
            this.toggleSwitchBloquear.Visible = false;
            this.toggleSwitchBloquear.Toggled += new System.EventHandler(this.CheckBoxAcessoBloqueado_Toggled);
            // 
            // LabelSelecioneParaIncluir
            // 
            this.LabelSelecioneParaIncluir.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LabelSelecioneParaIncluir.ForeColor = System.Drawing.Color.Gray;
            this.LabelSelecioneParaIncluir.Location = new System.Drawing.Point(36, 10);
            this.LabelSelecioneParaIncluir.Name = "LabelSelecioneParaIncluir";
            this.LabelSelecioneParaIncluir.Size = new System.Drawing.Size(392, 35);
            this.LabelSelecioneParaIncluir.TabIndex = 33;
            this.LabelSelecioneParaIncluir.Text = "Selecione acessos para incluir ou alterar";
            this.LabelSelecioneParaIncluir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBoxFiltroAcessosDoSistema
            // 
            this.TextBoxFiltroAcessosDoSistema.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFiltroAcessosDoSistema.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBoxFiltroAcessosDoSistema.Location = new System.Drawing.Point(0, 28);
            this.TextBoxFiltroAcessosDoSistema.Name = "TextBoxFiltroAcessosDoSistema";
            this.TextBoxFiltroAcessosDoSistema.Size = new System.Drawing.Size(463, 23);
            this.TextBoxFiltroAcessosDoSistema.TabIndex = 14;
            this.TextBoxFiltroAcessosDoSistema.TextChanged += new System.EventHandler(this.TextBoxFiltroAcessosDoSistema_TextChanged);
            // 
            // GridControlAcessosDoSistema
            // 
            this.GridControlAcessosDoSistema.Location = new System.Drawing.Point(0, 54);
            this.GridControlAcessosDoSistema.MainView = this.GridViewAcessosDoSistema;
            this.GridControlAcessosDoSistema.Name = "GridControlAcessosDoSistema";
            this.GridControlAcessosDoSistema.Size = new System.Drawing.Size(463, 348);
            this.GridControlAcessosDoSistema.TabIndex = 0;
            this.GridControlAcessosDoSistema.TabStop = false;
            this.GridControlAcessosDoSistema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewAcessosDoSistema});
            // 
            // GridViewAcessosDoSistema
            // 
            this.GridViewAcessosDoSistema.GridControl = this.GridControlAcessosDoSistema;
            this.GridViewAcessosDoSistema.Name = "GridViewAcessosDoSistema";
            this.GridViewAcessosDoSistema.OptionsMenu.EnableColumnMenu = false;
            this.GridViewAcessosDoSistema.OptionsMenu.EnableFooterMenu = false;
            this.GridViewAcessosDoSistema.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewAcessosDoSistema.OptionsSelection.MultiSelect = true;
            this.GridViewAcessosDoSistema.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewAcessosDoSistema.OptionsView.ShowGroupPanel = false;
            this.GridViewAcessosDoSistema.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewAcessosDoSistema_SelectionChanged);
            this.GridViewAcessosDoSistema.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewAcessosDoSistema_CellValueChanging);
            // 
            // PanelPerfilEditado
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.PanelPerfilEditado, 2);
            this.PanelPerfilEditado.Controls.Add(this.LabelPerfilSelecionado);
            this.PanelPerfilEditado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPerfilEditado.Location = new System.Drawing.Point(3, 3);
            this.PanelPerfilEditado.Name = "PanelPerfilEditado";
            this.PanelPerfilEditado.Size = new System.Drawing.Size(755, 39);
            this.PanelPerfilEditado.TabIndex = 2;
            // 
            // LabelPerfilSelecionado
            // 
            this.LabelPerfilSelecionado.BackColor = System.Drawing.SystemColors.Control;
            this.LabelPerfilSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelPerfilSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPerfilSelecionado.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.LabelPerfilSelecionado.ForeColor = System.Drawing.Color.Black;
            this.LabelPerfilSelecionado.Location = new System.Drawing.Point(0, 0);
            this.LabelPerfilSelecionado.Name = "LabelPerfilSelecionado";
            this.LabelPerfilSelecionado.Size = new System.Drawing.Size(755, 39);
            this.LabelPerfilSelecionado.TabIndex = 0;
            this.LabelPerfilSelecionado.Text = "Perfil de Acesso";
            this.LabelPerfilSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelBotoesSalvar
            // 
            this.TableLayoutPrincipal.SetColumnSpan(this.PanelBotoesSalvar, 3);
            this.PanelBotoesSalvar.Controls.Add(this.BtnSalvarProduto);
            this.PanelBotoesSalvar.Controls.Add(this.BtnSair);
            this.PanelBotoesSalvar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBotoesSalvar.Location = new System.Drawing.Point(3, 517);
            this.PanelBotoesSalvar.Name = "PanelBotoesSalvar";
            this.PanelBotoesSalvar.Size = new System.Drawing.Size(997, 64);
            this.PanelBotoesSalvar.TabIndex = 3;
            // 
            // BtnSalvarProduto
            // 
            this.BtnSalvarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSalvarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarProduto.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconOk3;
            this.BtnSalvarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarProduto.Location = new System.Drawing.Point(821, 7);
            this.BtnSalvarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarProduto.Name = "BtnSalvarProduto";
            this.BtnSalvarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarProduto.Size = new System.Drawing.Size(167, 52);
            this.BtnSalvarProduto.TabIndex = 4;
            this.BtnSalvarProduto.Text = "Salvar Alterações";
            this.BtnSalvarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvarProduto, "Salvar as alterações feitas nos acessos do sistema e sair da tela.");
            this.BtnSalvarProduto.UseVisualStyleBackColor = false;
            this.BtnSalvarProduto.Click += new System.EventHandler(this.BtnSalvarProduto_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(-11, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(115, 52);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.TabStop = false;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormAdministrarPerfil
            // 
            this.AccessibleName = "ADM-ACESSOS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 584);
            this.Controls.Add(this.TableLayoutPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdministrarPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administrar Perfis de Acesso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdministrarPerfil_FormClosing);
            this.Load += new System.EventHandler(this.FormAdministrarPerfil_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdministrarPerfil_KeyDown);
            this.PanelPerfis.ResumeLayout(false);
            this.PanelPerfisCadastrados.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PanelHeaderPerfis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPerfisDeAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPerfisDeAcesso)).EndInit();
            this.PanelUsuariosDoPerfil.ResumeLayout(false);
            this.PanelHeaderUsuariosDoPerfil.ResumeLayout(false);
            this.PanelHeaderUsuariosDoPerfil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlUsuariosDoPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUsuariosDoPerfil)).EndInit();
            this.TableLayoutPrincipal.ResumeLayout(false);
            this.PanelAdmAcessos.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PanelAcessosDoPerfil.ResumeLayout(false);
            this.PanelAcessosDoPerfil.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.PanelOpcoesAcessoPerfil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlAcessosDoPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAcessosDoPerfil)).EndInit();
            this.PanelAcessosDoSistema.ResumeLayout(false);
            this.PanelAcessosDoSistema.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.PanelModificarAcesso.ResumeLayout(false);
            this.groupBoxPermitirToken.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPermitirToken.Properties)).EndInit();
            this.groupBoxPedirSenha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPedirSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchBloquear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlAcessosDoSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewAcessosDoSistema)).EndInit();
            this.PanelPerfilEditado.ResumeLayout(false);
            this.PanelBotoesSalvar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel PanelPerfis;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPrincipal;
        private System.Windows.Forms.Panel PanelBotoesSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel PanelAcessosDoPerfil;
        private System.Windows.Forms.Panel PanelAcessosDoSistema;
        private System.Windows.Forms.Panel PanelPerfisCadastrados;
        private System.Windows.Forms.Panel PanelUsuariosDoPerfil;
        private DevExpress.XtraGrid.GridControl GridControlUsuariosDoPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewUsuariosDoPerfil;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl GridControlPerfisDeAcesso;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewPerfisDeAcesso;
        private System.Windows.Forms.Button ButtonCadastrarPerfil;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.GridControl GridControlAcessosDoPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewAcessosDoPerfil;
        private DevExpress.XtraGrid.GridControl GridControlAcessosDoSistema;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewAcessosDoSistema;
        private System.Windows.Forms.TextBox TextBoxFiltroAcessosDoPerfil;
        private System.Windows.Forms.TextBox TextBoxFiltroAcessosDoSistema;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelModificarAcesso;
        private System.Windows.Forms.Button BtnSalvarProduto;
        private System.Windows.Forms.Panel PanelOpcoesAcessoPerfil;
        private System.Windows.Forms.Button ButtonIncluirAcessos;
        private System.Windows.Forms.Button ButtonRemoverAcessos;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchBloquear;
        private System.Windows.Forms.Label LabelNenhumUsuarioNoPerfil;
        private System.Windows.Forms.Label LabelNenhumAcessoNoPerfil;
        private System.Windows.Forms.Panel PanelHeaderPerfis;
        private System.Windows.Forms.Panel PanelHeaderUsuariosDoPerfil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ButtonAddUsuario;
        private System.Windows.Forms.PictureBox pictureBoxUsuarios;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label LabelAcessosDoPerfil;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label LabelAcessosDoSistema;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button ButtonRemoverUsuariosDoPerfil;
        private System.Windows.Forms.Label LabelNadaEncontradoParaAcesso;
        private System.Windows.Forms.Panel PanelAdmAcessos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PanelPerfilEditado;
        private System.Windows.Forms.Label LabelPerfilSelecionado;
        private System.Windows.Forms.GroupBox groupBoxPedirSenha;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPedirSenha;
        private System.Windows.Forms.Label LabelSelecioneParaRemover;
        private System.Windows.Forms.Label LabelSelecioneParaIncluir;
        private System.Windows.Forms.Label labelRestaurarPadrao;
        private System.Windows.Forms.GroupBox groupBoxPermitirToken;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPermitirToken;
    }
}
