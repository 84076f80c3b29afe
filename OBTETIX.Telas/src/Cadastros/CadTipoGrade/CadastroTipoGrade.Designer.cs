namespace OBTETIX.Telas.Cadastros.CadTipoGrade
{
    partial class CadastroTipoGrade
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroTipoGrade));
            this.tableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ButtonAddColuna = new System.Windows.Forms.Button();
            this.labelAddColuna = new System.Windows.Forms.Label();
            this.textBoxAddColuna = new System.Windows.Forms.TextBox();
            this.gridControlColunas = new DevExpress.XtraGrid.GridControl();
            this.gridViewColunas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelNenhumaColuna = new System.Windows.Forms.Label();
            this.PanelGridGradeLinha = new System.Windows.Forms.Panel();
            this.ButtonAddLinha = new System.Windows.Forms.Button();
            this.gridControlLinhas = new DevExpress.XtraGrid.GridControl();
            this.gridViewLinhas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelAddLinha = new System.Windows.Forms.Label();
            this.textBoxAddLinha = new System.Windows.Forms.TextBox();
            this.labelNenhumaLinha = new System.Windows.Forms.Label();
            this.PanelFormGrade = new System.Windows.Forms.Panel();
            this.labelInfoInativar = new System.Windows.Forms.Label();
            this.CheckBoxInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelDescricaoColuna = new System.Windows.Forms.Label();
            this.textBoxDescricaoColuna = new System.Windows.Forms.TextBox();
            this.LabelDescricaoGrade = new System.Windows.Forms.Label();
            this.textBoxNomeDaGrade = new System.Windows.Forms.TextBox();
            this.LabelDescricaoLinha = new System.Windows.Forms.Label();
            this.textBoxDescricaoLinha = new System.Windows.Forms.TextBox();
            this.panelBotoesDoCadastro = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonPesquisar = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents2 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.tableLayoutPrincipal.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColunas)).BeginInit();
            this.PanelGridGradeLinha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinhas)).BeginInit();
            this.PanelFormGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxInativo.Properties)).BeginInit();
            this.panelBotoesDoCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPrincipal
            // 
            this.tableLayoutPrincipal.ColumnCount = 2;
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipal.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPrincipal.Controls.Add(this.PanelGridGradeLinha, 0, 1);
            this.tableLayoutPrincipal.Controls.Add(this.PanelFormGrade, 0, 0);
            this.tableLayoutPrincipal.Controls.Add(this.panelBotoesDoCadastro, 0, 2);
            this.tableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPrincipal.Name = "tableLayoutPrincipal";
            this.tableLayoutPrincipal.RowCount = 3;
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPrincipal.Size = new System.Drawing.Size(696, 558);
            this.tableLayoutPrincipal.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ButtonAddColuna);
            this.panel1.Controls.Add(this.labelAddColuna);
            this.panel1.Controls.Add(this.textBoxAddColuna);
            this.panel1.Controls.Add(this.gridControlColunas);
            this.panel1.Controls.Add(this.LabelNenhumaColuna);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(351, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 312);
            this.panel1.TabIndex = 2;
            // 
            // ButtonAddColuna
            // 
            this.ButtonAddColuna.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonAddColuna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonAddColuna.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonAddColuna.FlatAppearance.BorderSize = 0;
            this.ButtonAddColuna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddColuna.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonAddColuna.ForeColor = System.Drawing.Color.White;
            this.ButtonAddColuna.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo2;
            this.ButtonAddColuna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonAddColuna.Location = new System.Drawing.Point(226, 28);
            this.ButtonAddColuna.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddColuna.Name = "ButtonAddColuna";
            this.ButtonAddColuna.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonAddColuna.Size = new System.Drawing.Size(102, 29);
            this.ButtonAddColuna.TabIndex = 2;
            this.ButtonAddColuna.Text = "Adicionar";
            this.ButtonAddColuna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonAddColuna.UseVisualStyleBackColor = false;
            this.ButtonAddColuna.Click += new System.EventHandler(this.ButtonAddColuna_Click);
            // 
            // labelAddColuna
            // 
            this.labelAddColuna.AutoSize = true;
            this.labelAddColuna.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAddColuna.Location = new System.Drawing.Point(5, 8);
            this.labelAddColuna.Name = "labelAddColuna";
            this.labelAddColuna.Size = new System.Drawing.Size(107, 17);
            this.labelAddColuna.TabIndex = 0;
            this.labelAddColuna.Text = "Adicionar Coluna";
            this.labelAddColuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxAddColuna
            // 
            this.textBoxAddColuna.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAddColuna.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxAddColuna.Location = new System.Drawing.Point(8, 28);
            this.textBoxAddColuna.Name = "textBoxAddColuna";
            this.textBoxAddColuna.Size = new System.Drawing.Size(212, 29);
            this.textBoxAddColuna.TabIndex = 1;
            this.textBoxAddColuna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddColuna_KeyDown);
            // 
            // gridControlColunas
            // 
            this.gridControlColunas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlColunas.Location = new System.Drawing.Point(0, 63);
            this.gridControlColunas.MainView = this.gridViewColunas;
            this.gridControlColunas.Name = "gridControlColunas";
            this.gridControlColunas.Size = new System.Drawing.Size(342, 249);
            this.gridControlColunas.TabIndex = 4;
            this.gridControlColunas.TabStop = false;
            this.toolTip1.SetToolTip(this.gridControlColunas, "Use [SHIFT] + ↑ ou ↓ para alterar a ordem da lista.\r\n\r\nOu arraste a linha para substituir as posições.");
            this.gridControlColunas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColunas});
            // 
            // gridViewColunas
            // 
            this.behaviorManager1.SetBehaviors(this.gridViewColunas, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.gridViewColunas.GridControl = this.gridControlColunas;
            this.gridViewColunas.Name = "gridViewColunas";
            this.gridViewColunas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColunas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColunas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColunas.OptionsView.ShowGroupPanel = false;
            this.gridViewColunas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewColunasDaGrade_CellValueChanged);
            this.gridViewColunas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewColunasDaGrade_KeyDown);
            this.gridViewColunas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewColunasDaGrade_ValidatingEditor);
            // 
            // LabelNenhumaColuna
            // 
            this.LabelNenhumaColuna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNenhumaColuna.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNenhumaColuna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.LabelNenhumaColuna.Location = new System.Drawing.Point(0, 0);
            this.LabelNenhumaColuna.Name = "LabelNenhumaColuna";
            this.LabelNenhumaColuna.Size = new System.Drawing.Size(342, 312);
            this.LabelNenhumaColuna.TabIndex = 3;
            this.LabelNenhumaColuna.Text = "Nenhuma coluna nesta grade";
            this.LabelNenhumaColuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNenhumaColuna.Visible = false;
            // 
            // PanelGridGradeLinha
            // 
            this.PanelGridGradeLinha.Controls.Add(this.ButtonAddLinha);
            this.PanelGridGradeLinha.Controls.Add(this.gridControlLinhas);
            this.PanelGridGradeLinha.Controls.Add(this.labelAddLinha);
            this.PanelGridGradeLinha.Controls.Add(this.textBoxAddLinha);
            this.PanelGridGradeLinha.Controls.Add(this.labelNenhumaLinha);
            this.PanelGridGradeLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGridGradeLinha.Location = new System.Drawing.Point(3, 153);
            this.PanelGridGradeLinha.Name = "PanelGridGradeLinha";
            this.PanelGridGradeLinha.Size = new System.Drawing.Size(342, 312);
            this.PanelGridGradeLinha.TabIndex = 1;
            // 
            // ButtonAddLinha
            // 
            this.ButtonAddLinha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonAddLinha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonAddLinha.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonAddLinha.FlatAppearance.BorderSize = 0;
            this.ButtonAddLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddLinha.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonAddLinha.ForeColor = System.Drawing.Color.White;
            this.ButtonAddLinha.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo2;
            this.ButtonAddLinha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonAddLinha.Location = new System.Drawing.Point(226, 28);
            this.ButtonAddLinha.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddLinha.Name = "ButtonAddLinha";
            this.ButtonAddLinha.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonAddLinha.Size = new System.Drawing.Size(102, 29);
            this.ButtonAddLinha.TabIndex = 2;
            this.ButtonAddLinha.Text = "Adicionar";
            this.ButtonAddLinha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonAddLinha.UseVisualStyleBackColor = false;
            this.ButtonAddLinha.Click += new System.EventHandler(this.ButtonAddLinha_Click);
            // 
            // gridControlLinhas
            // 
            this.gridControlLinhas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlLinhas.Location = new System.Drawing.Point(0, 63);
            this.gridControlLinhas.MainView = this.gridViewLinhas;
            this.gridControlLinhas.Name = "gridControlLinhas";
            this.gridControlLinhas.Size = new System.Drawing.Size(342, 249);
            this.gridControlLinhas.TabIndex = 4;
            this.gridControlLinhas.TabStop = false;
            this.toolTip1.SetToolTip(this.gridControlLinhas, "Use [SHIFT] + ↑ ou ↓ para alterar a ordem da lista.\r\n\r\nOu arraste a linha para substituir as posições.");
            this.gridControlLinhas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLinhas});
            // 
            // gridViewLinhas
            // 
            this.behaviorManager1.SetBehaviors(this.gridViewLinhas, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents2)))});
            this.gridViewLinhas.GridControl = this.gridControlLinhas;
            this.gridViewLinhas.Name = "gridViewLinhas";
            this.gridViewLinhas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLinhas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLinhas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLinhas.OptionsView.ShowGroupPanel = false;
            this.gridViewLinhas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewLinhasDaGrade_CellValueChanged);
            this.gridViewLinhas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewLinhasDaGrade_KeyDown);
            this.gridViewLinhas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewLinhasDaGrade_ValidatingEditor);
            // 
            // labelAddLinha
            // 
            this.labelAddLinha.AutoSize = true;
            this.labelAddLinha.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAddLinha.Location = new System.Drawing.Point(6, 8);
            this.labelAddLinha.Name = "labelAddLinha";
            this.labelAddLinha.Size = new System.Drawing.Size(97, 17);
            this.labelAddLinha.TabIndex = 0;
            this.labelAddLinha.Text = "Adicionar Linha";
            this.labelAddLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxAddLinha
            // 
            this.textBoxAddLinha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAddLinha.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxAddLinha.Location = new System.Drawing.Point(8, 28);
            this.textBoxAddLinha.Name = "textBoxAddLinha";
            this.textBoxAddLinha.Size = new System.Drawing.Size(212, 29);
            this.textBoxAddLinha.TabIndex = 1;
            this.textBoxAddLinha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddLinha_KeyDown);
            // 
            // labelNenhumaLinha
            // 
            this.labelNenhumaLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaLinha.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumaLinha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelNenhumaLinha.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaLinha.Name = "labelNenhumaLinha";
            this.labelNenhumaLinha.Size = new System.Drawing.Size(342, 312);
            this.labelNenhumaLinha.TabIndex = 3;
            this.labelNenhumaLinha.Text = "Nenhuma linha nesta grade";
            this.labelNenhumaLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumaLinha.Visible = false;
            // 
            // PanelFormGrade
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelFormGrade, 21);
            this.PanelFormGrade.Controls.Add(this.labelInfoInativar);
            this.PanelFormGrade.Controls.Add(this.CheckBoxInativo);
            this.PanelFormGrade.Controls.Add(this.labelDescricaoColuna);
            this.PanelFormGrade.Controls.Add(this.textBoxDescricaoColuna);
            this.PanelFormGrade.Controls.Add(this.LabelDescricaoGrade);
            this.PanelFormGrade.Controls.Add(this.textBoxNomeDaGrade);
            this.PanelFormGrade.Controls.Add(this.LabelDescricaoLinha);
            this.PanelFormGrade.Controls.Add(this.textBoxDescricaoLinha);
            this.PanelFormGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFormGrade.Location = new System.Drawing.Point(3, 3);
            this.PanelFormGrade.Name = "PanelFormGrade";
            this.PanelFormGrade.Size = new System.Drawing.Size(690, 144);
            this.PanelFormGrade.TabIndex = 0;
            // 
            // labelInfoInativar
            // 
            this.labelInfoInativar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoInativar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelInfoInativar.Location = new System.Drawing.Point(9, 114);
            this.labelInfoInativar.Name = "labelInfoInativar";
            this.labelInfoInativar.Size = new System.Drawing.Size(672, 23);
            this.labelInfoInativar.TabIndex = 30;
            this.labelInfoInativar.Text = "Não é possivel inativar este tipo de grade, pois existem produtos vinculados a ele.";
            this.labelInfoInativar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelInfoInativar.Visible = false;
            // 
            // CheckBoxInativo
            // 
            this.CheckBoxInativo.EditValue = true;
            this.CheckBoxInativo.Location = new System.Drawing.Point(484, 77);
            this.CheckBoxInativo.Name = "CheckBoxInativo";
            this.CheckBoxInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.CheckBoxInativo.Properties.Appearance.Options.UseBackColor = true;
            this.CheckBoxInativo.Properties.Appearance.Options.UseBorderColor = true;
            this.CheckBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.CheckBoxInativo.Properties.Appearance.Options.UseForeColor = true;
            this.CheckBoxInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.CheckBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.CheckBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CheckBoxInativo.Properties.OffText = "Desativado";
            this.CheckBoxInativo.Properties.OnText = "Ativo";
            this.CheckBoxInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CheckBoxInativo.ShowToolTips = false;
            this.CheckBoxInativo.Size = new System.Drawing.Size(197, 34);
            this.CheckBoxInativo.TabIndex = 29;
            this.CheckBoxInativo.TabStop = false;
            this.CheckBoxInativo.Toggled += new System.EventHandler(this.CheckBoxInativo_Toggled);
            this.CheckBoxInativo.Validating += new System.ComponentModel.CancelEventHandler(this.CheckBoxInativo_Validating);
            // 
            // labelDescricaoColuna
            // 
            this.labelDescricaoColuna.AutoSize = true;
            this.labelDescricaoColuna.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricaoColuna.Location = new System.Drawing.Point(252, 62);
            this.labelDescricaoColuna.Name = "labelDescricaoColuna";
            this.labelDescricaoColuna.Size = new System.Drawing.Size(128, 17);
            this.labelDescricaoColuna.TabIndex = 4;
            this.labelDescricaoColuna.Text = "Descrição da Coluna";
            this.labelDescricaoColuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxDescricaoColuna
            // 
            this.textBoxDescricaoColuna.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricaoColuna.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxDescricaoColuna.Location = new System.Drawing.Point(255, 82);
            this.textBoxDescricaoColuna.Name = "textBoxDescricaoColuna";
            this.textBoxDescricaoColuna.Size = new System.Drawing.Size(223, 29);
            this.textBoxDescricaoColuna.TabIndex = 5;
            this.textBoxDescricaoColuna.TextChanged += new System.EventHandler(this.textBoxDescricaoColuna_TextChanged);
            // 
            // LabelDescricaoGrade
            // 
            this.LabelDescricaoGrade.AutoSize = true;
            this.LabelDescricaoGrade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricaoGrade.Location = new System.Drawing.Point(6, 8);
            this.LabelDescricaoGrade.Name = "LabelDescricaoGrade";
            this.LabelDescricaoGrade.Size = new System.Drawing.Size(124, 17);
            this.LabelDescricaoGrade.TabIndex = 0;
            this.LabelDescricaoGrade.Text = "Descrição da Grade";
            this.LabelDescricaoGrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxNomeDaGrade
            // 
            this.textBoxNomeDaGrade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeDaGrade.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxNomeDaGrade.Location = new System.Drawing.Point(9, 28);
            this.textBoxNomeDaGrade.Name = "textBoxNomeDaGrade";
            this.textBoxNomeDaGrade.Size = new System.Drawing.Size(672, 29);
            this.textBoxNomeDaGrade.TabIndex = 1;
            this.textBoxNomeDaGrade.TextChanged += new System.EventHandler(this.textBoxNomeDaGrade_TextChanged);
            // 
            // LabelDescricaoLinha
            // 
            this.LabelDescricaoLinha.AutoSize = true;
            this.LabelDescricaoLinha.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricaoLinha.Location = new System.Drawing.Point(5, 63);
            this.LabelDescricaoLinha.Name = "LabelDescricaoLinha";
            this.LabelDescricaoLinha.Size = new System.Drawing.Size(118, 17);
            this.LabelDescricaoLinha.TabIndex = 2;
            this.LabelDescricaoLinha.Text = "Descrição da Linha";
            this.LabelDescricaoLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxDescricaoLinha
            // 
            this.textBoxDescricaoLinha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricaoLinha.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxDescricaoLinha.Location = new System.Drawing.Point(8, 83);
            this.textBoxDescricaoLinha.Name = "textBoxDescricaoLinha";
            this.textBoxDescricaoLinha.Size = new System.Drawing.Size(223, 29);
            this.textBoxDescricaoLinha.TabIndex = 3;
            this.textBoxDescricaoLinha.TextChanged += new System.EventHandler(this.textBoxDescricaoLinha_TextChanged);
            // 
            // panelBotoesDoCadastro
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.panelBotoesDoCadastro, 2);
            this.panelBotoesDoCadastro.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoesDoCadastro.Controls.Add(this.buttonPesquisar);
            this.panelBotoesDoCadastro.Controls.Add(this.buttonNovo);
            this.panelBotoesDoCadastro.Controls.Add(this.BtnSair);
            this.panelBotoesDoCadastro.Controls.Add(this.BtnSalvar);
            this.panelBotoesDoCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoesDoCadastro.Location = new System.Drawing.Point(3, 471);
            this.panelBotoesDoCadastro.Name = "panelBotoesDoCadastro";
            this.panelBotoesDoCadastro.Size = new System.Drawing.Size(690, 84);
            this.panelBotoesDoCadastro.TabIndex = 3;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 66);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 22;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonPesquisar
            // 
            this.buttonPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonPesquisar.FlatAppearance.BorderSize = 0;
            this.buttonPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPesquisar.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.buttonPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisar.Location = new System.Drawing.Point(236, 21);
            this.buttonPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPesquisar.Name = "buttonPesquisar";
            this.buttonPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonPesquisar.Size = new System.Drawing.Size(152, 52);
            this.buttonPesquisar.TabIndex = 2;
            this.buttonPesquisar.TabStop = false;
            this.buttonPesquisar.Text = "Pesquisar [F2]";
            this.buttonPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPesquisar.UseVisualStyleBackColor = false;
            this.buttonPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo2;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(394, 21);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovo.Size = new System.Drawing.Size(138, 52);
            this.buttonNovo.TabIndex = 1;
            this.buttonNovo.TabStop = false;
            this.buttonNovo.Text = "Novo [F3]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 21);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 42);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair [ESC]");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(538, 21);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(143, 52);
            this.BtnSalvar.TabIndex = 0;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // dragDropEvents1
            // 
            this.dragDropEvents1.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEvents1_DragDrop);
            // 
            // dragDropEvents2
            // 
            this.dragDropEvents2.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEvents2_DragDrop);
            // 
            // CadastroTipoGrade
            // 
            this.AccessibleName = "CAD-PROD-GRADE";
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 558);
            this.Controls.Add(this.tableLayoutPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroTipoGrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de tipo de Grade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroTipoGrade_FormClosing);
            this.Load += new System.EventHandler(this.CadastroGrade_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroTipoGrade_KeyDown);
            this.tableLayoutPrincipal.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColunas)).EndInit();
            this.PanelGridGradeLinha.ResumeLayout(false);
            this.PanelGridGradeLinha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinhas)).EndInit();
            this.PanelFormGrade.ResumeLayout(false);
            this.PanelFormGrade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxInativo.Properties)).EndInit();
            this.panelBotoesDoCadastro.ResumeLayout(false);
            this.panelBotoesDoCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPrincipal;
        private System.Windows.Forms.Panel PanelGridGradeLinha;
        private System.Windows.Forms.Panel PanelFormGrade;
        private DevExpress.XtraGrid.GridControl gridControlLinhas;
        private System.Windows.Forms.Label LabelNenhumaColuna;
        private System.Windows.Forms.Label LabelDescricaoLinha;
        private System.Windows.Forms.TextBox textBoxDescricaoLinha;
        private System.Windows.Forms.TextBox textBoxNomeDaGrade;
        private System.Windows.Forms.Label LabelDescricaoGrade;
        private System.Windows.Forms.Label labelDescricaoColuna;
        private System.Windows.Forms.TextBox textBoxDescricaoColuna;
        private System.Windows.Forms.Label labelAddColuna;
        private System.Windows.Forms.TextBox textBoxAddColuna;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAddLinha;
        private System.Windows.Forms.TextBox textBoxAddLinha;
        private System.Windows.Forms.Label labelNenhumaLinha;
        private DevExpress.XtraGrid.GridControl gridControlColunas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColunas;
        private System.Windows.Forms.Panel panelBotoesDoCadastro;
        private System.Windows.Forms.Button buttonPesquisar;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button ButtonAddLinha;
        private System.Windows.Forms.Button ButtonAddColuna;
        private DevExpress.XtraEditors.ToggleSwitch CheckBoxInativo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelInfoInativar;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLinhas;
    }
}
