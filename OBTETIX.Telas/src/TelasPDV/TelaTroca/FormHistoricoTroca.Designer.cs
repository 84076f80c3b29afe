#region

using System.Drawing;
using System.Windows.Forms;
using OBTETIX.Telas.Properties;

#endregion

namespace OBTETIX.Telas.TelasPDV.TelaTroca {
    partial class FormHistoricoTroca {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            panelPrincipal = new Panel();
            panelEntrandoSaindo = new Panel();
            panelEntrando = new Panel();
            gridControlTroca = new DevExpress.XtraGrid.GridControl();
            gridViewTroca = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelNenhum = new Label();
            panelFiltro = new Panel();
            groupBoxDestinatario = new GroupBox();
            ButtonPesquisarCliente = new Button();
            TextBoxDestinatario = new TextBox();
            groupBoxPeriodo = new GroupBox();
            label2 = new Label();
            DateEditFim = new DevExpress.XtraEditors.DateEdit();
            DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            label1 = new Label();
            ButtonFiltrar = new Button();
            panel1 = new Panel();
            buttonImprimir = new Button();
            panelSair = new Panel();
            BtnSair = new Button();
            LabelAdministrarAcessos = new LinkLabel();
            textBoxCodigoTroca = new TextBox();
            labelCodigoTroca = new Label();
            panelPrincipal.SuspendLayout();
            panelEntrandoSaindo.SuspendLayout();
            panelEntrando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlTroca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewTroca)).BeginInit();
            panelFiltro.SuspendLayout();
            groupBoxDestinatario.SuspendLayout();
            groupBoxPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditInicio.Properties)).BeginInit();
            panel1.SuspendLayout();
            panelSair.SuspendLayout();
            SuspendLayout();
            // 
            // panelPrincipal
            // 
            panelPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelPrincipal.Controls.Add(panelEntrandoSaindo);
            panelPrincipal.Controls.Add(panelFiltro);
            panelPrincipal.Location = new Point(0, 2);
            panelPrincipal.Name = "panelPrincipal";
            panelPrincipal.Size = new Size(684, 528);
            panelPrincipal.TabIndex = 0;
            // 
            // panelEntrandoSaindo
            // 
            panelEntrandoSaindo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelEntrandoSaindo.Controls.Add(panelEntrando);
            panelEntrandoSaindo.Location = new Point(3, 115);
            panelEntrandoSaindo.Name = "panelEntrandoSaindo";
            panelEntrandoSaindo.Size = new Size(678, 416);
            panelEntrandoSaindo.TabIndex = 1;
            // 
            // panelEntrando
            // 
            panelEntrando.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelEntrando.Controls.Add(gridControlTroca);
            panelEntrando.Controls.Add(labelNenhum);
            panelEntrando.Location = new Point(3, 3);
            panelEntrando.Name = "panelEntrando";
            panelEntrando.Size = new Size(672, 413);
            panelEntrando.TabIndex = 0;
            // 
            // gridControlTroca
            // 
            gridControlTroca.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControlTroca.Location = new Point(0, 0);
            gridControlTroca.LookAndFeel.SkinName = "The Bezier";
            gridControlTroca.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControlTroca.MainView = gridViewTroca;
            gridControlTroca.Name = "gridControlTroca";
            gridControlTroca.Size = new Size(672, 413);
            gridControlTroca.TabIndex = 13;
            gridControlTroca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewTroca });
            gridControlTroca.Visible = false;
            gridControlTroca.Enter += gridControlTroca_Enter;
            // 
            // gridViewTroca
            // 
            gridViewTroca.ActiveFilterEnabled = false;
            gridViewTroca.Appearance.Empty.BackColor = SystemColors.Control;
            gridViewTroca.Appearance.Empty.Options.UseBackColor = true;
            gridViewTroca.Appearance.Row.Font = new Font("Tahoma", 15F);
            gridViewTroca.Appearance.Row.Options.UseFont = true;
            gridViewTroca.Appearance.ViewCaption.Font = new Font("Tahoma", 12F);
            gridViewTroca.Appearance.ViewCaption.Options.UseFont = true;
            gridViewTroca.GridControl = gridControlTroca;
            gridViewTroca.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            gridViewTroca.Name = "gridViewTroca";
            gridViewTroca.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            gridViewTroca.OptionsMenu.EnableColumnMenu = false;
            gridViewTroca.OptionsMenu.EnableFooterMenu = false;
            gridViewTroca.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewTroca.OptionsMenu.ShowAutoFilterRowItem = false;
            gridViewTroca.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridViewTroca.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewTroca.OptionsMenu.ShowSplitItem = false;
            gridViewTroca.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewTroca.OptionsView.ShowDetailButtons = false;
            gridViewTroca.OptionsView.ShowGroupPanel = false;
            gridViewTroca.OptionsView.ShowIndicator = false;
            gridViewTroca.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            gridViewTroca.RowClick += gridViewTroca_RowClick;
            gridViewTroca.KeyDown += gridViewTroca_KeyDown;
            gridViewTroca.DoubleClick += gridViewTroca_DoubleClick;
            // 
            // labelNenhum
            // 
            labelNenhum.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelNenhum.BackColor = SystemColors.Control;
            labelNenhum.Font = new Font("Segoe WP", 14F);
            labelNenhum.ForeColor = Color.IndianRed;
            labelNenhum.Location = new Point(0, 0);
            labelNenhum.Name = "labelNenhum";
            labelNenhum.Size = new Size(675, 410);
            labelNenhum.TabIndex = 71;
            labelNenhum.Text = "Nenhum resultado para este filtro";
            labelNenhum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelFiltro
            // 
            panelFiltro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelFiltro.Controls.Add(labelCodigoTroca);
            panelFiltro.Controls.Add(textBoxCodigoTroca);
            panelFiltro.Controls.Add(groupBoxDestinatario);
            panelFiltro.Controls.Add(groupBoxPeriodo);
            panelFiltro.Controls.Add(ButtonFiltrar);
            panelFiltro.Location = new Point(3, 3);
            panelFiltro.Name = "panelFiltro";
            panelFiltro.Size = new Size(678, 106);
            panelFiltro.TabIndex = 0;
            // 
            // groupBoxDestinatario
            // 
            groupBoxDestinatario.Controls.Add(ButtonPesquisarCliente);
            groupBoxDestinatario.Controls.Add(TextBoxDestinatario);
            groupBoxDestinatario.Font = new Font("Microsoft Sans Serif", 9.15F);
            groupBoxDestinatario.Location = new Point(186, 3);
            groupBoxDestinatario.Name = "groupBoxDestinatario";
            groupBoxDestinatario.Size = new Size(188, 53);
            groupBoxDestinatario.TabIndex = 10;
            groupBoxDestinatario.TabStop = false;
            groupBoxDestinatario.Text = "Destinatário";
            // 
            // ButtonPesquisarCliente
            // 
            ButtonPesquisarCliente.BackColor = Color.White;
            ButtonPesquisarCliente.BackgroundImage = Resources.IconPesquisarTextBox;
            ButtonPesquisarCliente.BackgroundImageLayout = ImageLayout.Center;
            ButtonPesquisarCliente.FlatAppearance.BorderSize = 0;
            ButtonPesquisarCliente.FlatStyle = FlatStyle.Flat;
            ButtonPesquisarCliente.Location = new Point(150, 22);
            ButtonPesquisarCliente.Name = "ButtonPesquisarCliente";
            ButtonPesquisarCliente.Size = new Size(30, 20);
            ButtonPesquisarCliente.TabIndex = 1;
            ButtonPesquisarCliente.UseVisualStyleBackColor = false;
            ButtonPesquisarCliente.Click += ButtonPesquisarCliente_Click;
            // 
            // TextBoxDestinatario
            // 
            TextBoxDestinatario.CharacterCasing = CharacterCasing.Upper;
            TextBoxDestinatario.Enabled = false;
            TextBoxDestinatario.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            TextBoxDestinatario.Location = new Point(6, 21);
            TextBoxDestinatario.Name = "TextBoxDestinatario";
            TextBoxDestinatario.Size = new Size(176, 22);
            TextBoxDestinatario.TabIndex = 0;
            // 
            // groupBoxPeriodo
            // 
            groupBoxPeriodo.Controls.Add(label2);
            groupBoxPeriodo.Controls.Add(DateEditFim);
            groupBoxPeriodo.Controls.Add(DateEditInicio);
            groupBoxPeriodo.Controls.Add(label1);
            groupBoxPeriodo.Font = new Font("Microsoft Sans Serif", 9.15F);
            groupBoxPeriodo.Location = new Point(3, 3);
            groupBoxPeriodo.Name = "groupBoxPeriodo";
            groupBoxPeriodo.Size = new Size(177, 95);
            groupBoxPeriodo.TabIndex = 9;
            groupBoxPeriodo.TabStop = false;
            groupBoxPeriodo.Text = "Período";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = SystemColors.Control;
            label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label2.Location = new Point(6, 61);
            label2.Name = "label2";
            label2.Size = new Size(38, 20);
            label2.TabIndex = 2;
            label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            DateEditFim.EditValue = null;
            DateEditFim.Location = new Point(44, 60);
            DateEditFim.Name = "DateEditFim";
            DateEditFim.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 11F);
            DateEditFim.Properties.Appearance.Options.UseFont = true;
            DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateEditFim.Size = new Size(120, 24);
            DateEditFim.TabIndex = 3;
            // 
            // DateEditInicio
            // 
            DateEditInicio.AllowDrop = true;
            DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            DateEditInicio.Location = new Point(44, 21);
            DateEditInicio.Name = "DateEditInicio";
            DateEditInicio.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 11F);
            DateEditInicio.Properties.Appearance.Options.UseFont = true;
            DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateEditInicio.Size = new Size(120, 24);
            DateEditInicio.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = SystemColors.Control;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(11, 23);
            label1.Name = "label1";
            label1.Size = new Size(34, 20);
            label1.TabIndex = 0;
            label1.Text = "De:";
            // 
            // ButtonFiltrar
            // 
            ButtonFiltrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonFiltrar.BackColor = Color.FromArgb(41, 128, 185);
            ButtonFiltrar.BackgroundImageLayout = ImageLayout.Center;
            ButtonFiltrar.FlatAppearance.BorderSize = 0;
            ButtonFiltrar.FlatStyle = FlatStyle.Flat;
            ButtonFiltrar.Font = new Font("Microsoft Sans Serif", 11F);
            ButtonFiltrar.ForeColor = Color.White;
            ButtonFiltrar.Image = Resources.IconFiltroPreco;
            ButtonFiltrar.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonFiltrar.Location = new Point(508, 44);
            ButtonFiltrar.Margin = new Padding(3, 7, 3, 5);
            ButtonFiltrar.Name = "ButtonFiltrar";
            ButtonFiltrar.Padding = new Padding(5);
            ButtonFiltrar.Size = new Size(163, 46);
            ButtonFiltrar.TabIndex = 8;
            ButtonFiltrar.Text = "Filtrar [F3]";
            ButtonFiltrar.TextAlign = ContentAlignment.MiddleRight;
            ButtonFiltrar.UseVisualStyleBackColor = false;
            ButtonFiltrar.Click += ButtonFiltrar_Click;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(buttonImprimir);
            panel1.Controls.Add(panelSair);
            panel1.Location = new Point(1, 536);
            panel1.Name = "panel1";
            panel1.Size = new Size(683, 61);
            panel1.TabIndex = 1;
            // 
            // buttonImprimir
            // 
            buttonImprimir.BackColor = Color.FromArgb(41, 128, 185);
            buttonImprimir.BackgroundImageLayout = ImageLayout.None;
            buttonImprimir.Dock = DockStyle.Right;
            buttonImprimir.FlatAppearance.BorderColor = SystemColors.Control;
            buttonImprimir.FlatAppearance.BorderSize = 2;
            buttonImprimir.FlatStyle = FlatStyle.Flat;
            buttonImprimir.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            buttonImprimir.ForeColor = Color.White;
            buttonImprimir.Image = Resources.IconPrint;
            buttonImprimir.ImageAlign = ContentAlignment.MiddleLeft;
            buttonImprimir.Location = new Point(510, 0);
            buttonImprimir.Margin = new Padding(3, 7, 3, 5);
            buttonImprimir.Name = "buttonImprimir";
            buttonImprimir.Padding = new Padding(5);
            buttonImprimir.Size = new Size(173, 61);
            buttonImprimir.TabIndex = 7;
            buttonImprimir.Text = "[F2]\r\nImprimir";
            buttonImprimir.TextAlign = ContentAlignment.MiddleRight;
            buttonImprimir.UseVisualStyleBackColor = false;
            buttonImprimir.Click += buttonImprimir_Click;
            // 
            // panelSair
            // 
            panelSair.Controls.Add(BtnSair);
            panelSair.Controls.Add(LabelAdministrarAcessos);
            panelSair.Location = new Point(3, 3);
            panelSair.Name = "panelSair";
            panelSair.Size = new Size(130, 66);
            panelSair.TabIndex = 1;
            // 
            // BtnSair
            // 
            BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            BtnSair.BackgroundImageLayout = ImageLayout.None;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.Font = new Font("Segoe WP", 11F);
            BtnSair.ForeColor = Color.White;
            BtnSair.Image = Resources.IconRemove11;
            BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            BtnSair.Location = new Point(3, 1);
            BtnSair.Margin = new Padding(3, 7, 3, 5);
            BtnSair.Name = "BtnSair";
            BtnSair.Padding = new Padding(5);
            BtnSair.Size = new Size(109, 38);
            BtnSair.TabIndex = 1;
            BtnSair.Text = "Sair";
            BtnSair.TextAlign = ContentAlignment.MiddleRight;
            BtnSair.UseVisualStyleBackColor = false;
            BtnSair.Click += BtnSair_Click;
            // 
            // LabelAdministrarAcessos
            // 
            LabelAdministrarAcessos.AutoSize = true;
            LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            LabelAdministrarAcessos.Location = new Point(3, 41);
            LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            LabelAdministrarAcessos.Size = new Size(111, 16);
            LabelAdministrarAcessos.TabIndex = 2;
            LabelAdministrarAcessos.TabStop = true;
            LabelAdministrarAcessos.Text = "Administrar acessos";
            LabelAdministrarAcessos.LinkClicked += LabelAdministrarAcessos_LinkClicked;
            // 
            // textBoxCodigoTroca
            // 
            textBoxCodigoTroca.CharacterCasing = CharacterCasing.Upper;
            textBoxCodigoTroca.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            textBoxCodigoTroca.Location = new Point(192, 76);
            textBoxCodigoTroca.Name = "textBoxCodigoTroca";
            textBoxCodigoTroca.Size = new Size(176, 22);
            textBoxCodigoTroca.TabIndex = 11;
            // 
            // labelCodigoTroca
            // 
            labelCodigoTroca.AutoSize = true;
            labelCodigoTroca.Font = new Font("Segoe WP", 10F);
            labelCodigoTroca.ForeColor = Color.Black;
            labelCodigoTroca.Location = new Point(188, 57);
            labelCodigoTroca.Name = "labelCodigoTroca";
            labelCodigoTroca.Size = new Size(107, 19);
            labelCodigoTroca.TabIndex = 12;
            labelCodigoTroca.Text = "Código de troca";
            labelCodigoTroca.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormHistoricoTroca
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(686, 603);
            Controls.Add(panel1);
            Controls.Add(panelPrincipal);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormHistoricoTroca";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Histórico de Troca";
            KeyDown += FormHistoricoTroca_KeyDown;
            panelPrincipal.ResumeLayout(false);
            panelEntrandoSaindo.ResumeLayout(false);
            panelEntrando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlTroca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewTroca)).EndInit();
            panelFiltro.ResumeLayout(false);
            panelFiltro.PerformLayout();
            groupBoxDestinatario.ResumeLayout(false);
            groupBoxDestinatario.PerformLayout();
            groupBoxPeriodo.ResumeLayout(false);
            groupBoxPeriodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditInicio.Properties)).EndInit();
            panel1.ResumeLayout(false);
            panelSair.ResumeLayout(false);
            panelSair.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelEntrandoSaindo;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Panel panelEntrando;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBoxPeriodo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Panel panelSair;
        private Button BtnSair;
        private LinkLabel LabelAdministrarAcessos;
        private DevExpress.XtraGrid.GridControl gridControlTroca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTroca;
        private Label labelNenhum;
        private Button buttonImprimir;
        private GroupBox groupBoxDestinatario;
        private Button ButtonPesquisarCliente;
        private TextBox TextBoxDestinatario;
        private TextBox textBoxCodigoTroca;
        private Label labelCodigoTroca;
    }
}
