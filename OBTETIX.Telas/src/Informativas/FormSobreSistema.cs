/*
 * Fills an About dialog from the static license data in `LicencaAtivacao`. The constructor picks a
 * product title, logo and version text from the license flags. It shows the owner's name and tax
 * id, and binds the product and billing-slip lists to two grids, but only when each list has
 * items. The grids hide their columns, then bring back a chosen few in a fixed order. At runtime,
 * overdue slips are painted red, the billing tab needs an access check, and either OK or Esc
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.Model.PeltaLin;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Informativas
{
    public class FormSobreSistema : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxLogo;
        private Label labelNomeSistema;
        private Label labelVersao;
        private GroupBox groupBoxLicenca;
        private Label labelCopy;
        private Label label2;
        private Label labelProprietarioLicenca;
        private Label labelCnpj;
        private Button buttonOk;
        private Panel panel1;
        private PictureBox pictureBoxIxbetia;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlSobre;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProduto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCobranca;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private GridView gridViewProdutos;
        private DevExpress.XtraGrid.GridControl gridControlBoletos;
        private GridView gridViewBoletos;

        public FormSobreSistema()
        {
            // Must run first: the branches below overwrite the designer's placeholder title, logo
            // and version text, and the control fields are null until it runs.
            InitializeComponent();

            if (LicencaAtivacao.ProdutoPro)
            {
                labelNomeSistema.Text    = "IXBETIA PDV PRO";
                pictureBoxLogo.Image     = Resources.LogoPdvProBranco;
                labelVersao.Text         = "Versão: " + Application.ProductVersion + " Pro";
            }
            else if (LicencaAtivacao.ProdutoModuloMDFe)
            {
                labelNomeSistema.Text    = "IXBETIA Transporte";
                pictureBoxLogo.Image     = Resources.LogoPdvTransporteBranco;
                labelVersao.Text         = "Versão: " + Application.ProductVersion;
            }
            else
            {
                labelNomeSistema.Text    = "IXBETIA PDV";
                pictureBoxLogo.Image     = Resources.LogoPdvBranco;
                labelVersao.Text         = "Versão: " + Application.ProductVersion;
            }

            // Info sobre a empresa e licenca utilizada
            labelCopy.Text                        = $"© {DateTime.Now.Year} IXBETIA Sistemas LTDA";
            labelProprietarioLicenca.Text         = LicencaAtivacao.RazaoSocialProprietario;
            labelCnpj.Text                        = LicencaAtivacao.CnpjProprietario;

            // `?.Count > 0` is false for both a null list and an empty one, so in either case the
            // grid keeps the `Visible = false` set in `InitializeComponent`.
            if (LicencaAtivacao.Produtos?.Count > 0)
            {
                gridControlProdutos.DataSource = LicencaAtivacao.Produtos;
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.FontePadrao("Segoe WP", 12f);

                // Setting `VisibleIndex` shows this column again after the columns were hidden.
                // The name lookups expect the bound items to have fields with these names.
                gridViewProdutos.Columns["NmProduto"].VisibleIndex = 1;
                gridViewProdutos.Columns["NmProduto"].AppearanceCell.ForeColor = Estilo.Estilo.PretoEscuro;

                gridControlProdutos.Visible = true;
            }

            if (LicencaAtivacao.Boletos?.Count > 0)
            {
                gridControlBoletos.DataSource   = LicencaAtivacao.Boletos;
                gridViewBoletos.OcultarColunas();
                gridViewBoletos.BloquearEdicao();
                gridViewBoletos.FontePadrao("Segoe WP", 12f);

                // Indices 1 to 4 fix the order shown: issue date, due date, title number, then
                // product complement.
                gridViewBoletos.Columns["DtEmissao"].VisibleIndex           = 1;
                gridViewBoletos.Columns["DtEmissao"].Caption                = "Emissão";
                gridViewBoletos.Columns["DtEmissao"].AppearanceCell.ForeColor = Estilo.Estilo.PretoEscuro;

                gridViewBoletos.Columns["DtVencimento"].VisibleIndex        = 2;
                gridViewBoletos.Columns["DtVencimento"].Caption             = "Vencimento";
                gridViewBoletos.Columns["DtVencimento"].AppearanceCell.ForeColor = Estilo.Estilo.PretoEscuro;

                gridViewBoletos.Columns["NrTitulo"].VisibleIndex            = 3;
                gridViewBoletos.Columns["NrTitulo"].Caption                 = "Nº Titulo";
                gridViewBoletos.Columns["NrTitulo"].AppearanceCell.ForeColor = Estilo.Estilo.PretoEscuro;

                gridViewBoletos.Columns["DsComplementoItem"].VisibleIndex   = 4;
                gridViewBoletos.Columns["DsComplementoItem"].Caption        = "Produto";
                gridViewBoletos.Columns["DsComplementoItem"].AppearanceCell.ForeColor = Estilo.Estilo.PretoEscuro;

                gridControlBoletos.Visible = true;
            }
        }

        // Action(s)
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBoxIxbetia_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.loja-software.example");
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://loja-software.example/produto/pdv-pro/");
        }

        /// <summary>
        /// Runs for each cell as it is drawn, so every cell of an overdue row turns red. The due
        /// date is compared with `DateTime.Now`, including the time of day: a slip due today at
        /// 00:00 turns red by 10:00 the same day. A null due date keeps the row colour. A cast or
        /// null error is logged instead of thrown, so drawing goes on.
        /// </summary>
        private void gridViewBoletos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var titulo = (AReceber)gridViewBoletos.GetRow(e.RowHandle);
                if (titulo.DtVencimento != null && titulo.DtVencimento < DateTime.Now)
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Switching to the Financeiro tab is cancelled when `ValidarFuncao` returns false. The
        /// other tab always opens.
        /// </summary>
        private void xtraTabControlSobre_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.Page == xtraTabPageCobranca)
            {
                e.Cancel = !ValidarAcesso.ValidarFuncao("FINANCEIRO-IXBETIA", "", false);
            }
        }

        /// <summary>
        /// This fires even when a grid or button has focus, because `KeyPreview` is true.
        /// </summary>
        private void FormSobreSistema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above. Both grids start hidden, and
        /// the constructor shows each one only when it has data.
        /// </summary>
        private void InitializeComponent()
        {
            var gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            var gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSobreSistema));
            pictureBoxLogo = new PictureBox();
            labelNomeSistema = new Label();
            labelVersao = new Label();
            groupBoxLicenca = new GroupBox();
            xtraTabControlSobre = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageProduto = new DevExpress.XtraTab.XtraTabPage();
            gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            gridViewProdutos = new GridView();
            xtraTabPageCobranca = new DevExpress.XtraTab.XtraTabPage();
            gridControlBoletos = new DevExpress.XtraGrid.GridControl();
            gridViewBoletos = new GridView();
            labelCnpj = new Label();
            labelProprietarioLicenca = new Label();
            labelCopy = new Label();
            label2 = new Label();
            buttonOk = new Button();
            panel1 = new Panel();
            pictureBoxIxbetia = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
            groupBoxLicenca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControlSobre).BeginInit();
            xtraTabControlSobre.SuspendLayout();
            xtraTabPageProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlProdutos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewProdutos).BeginInit();
            xtraTabPageCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlBoletos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBoletos).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIxbetia).BeginInit();
            SuspendLayout();
            // pictureBoxLogo
            pictureBoxLogo.Cursor = Cursors.Hand;
            pictureBoxLogo.Image = Resources.LogoPdvProBranco;
            pictureBoxLogo.Location = new Point(12, 10);
            pictureBoxLogo.Name = "pictureBoxLogo";
            pictureBoxLogo.Size = new Size(185, 146);
            pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxLogo.TabIndex = 0;
            pictureBoxLogo.TabStop = false;
            pictureBoxLogo.Click += pictureBoxLogo_Click;
            // labelNomeSistema
            labelNomeSistema.AutoSize = true;
            labelNomeSistema.Font = new Font("Segoe WP", 15f, FontStyle.Bold);
            labelNomeSistema.ForeColor = Color.White;
            labelNomeSistema.Location = new Point(202, 9);
            labelNomeSistema.Name = "labelNomeSistema";
            labelNomeSistema.Size = new Size(145, 27);
            labelNomeSistema.TabIndex = 1;
            labelNomeSistema.Text = "IXBETIA PDV PRO";
            // labelVersao
            labelVersao.AutoSize = true;
            labelVersao.Font = new Font("Segoe WP", 15f, FontStyle.Bold);
            labelVersao.ForeColor = Color.White;
            labelVersao.Location = new Point(201, 41);
            labelVersao.Name = "labelVersao";
            labelVersao.Size = new Size(184, 27);
            labelVersao.TabIndex = 1;
            labelVersao.Text = "Versão: 1.0.0.1 Pro";
            labelVersao.TextAlign = ContentAlignment.MiddleLeft;
            // groupBoxLicenca
            groupBoxLicenca.Controls.Add(xtraTabControlSobre);
            groupBoxLicenca.Controls.Add(labelCnpj);
            groupBoxLicenca.Controls.Add(labelProprietarioLicenca);
            groupBoxLicenca.Dock = DockStyle.Top;
            groupBoxLicenca.Font = new Font("Segoe WP", 12f);
            groupBoxLicenca.Location = new Point(0, 162);
            groupBoxLicenca.Name = "groupBoxLicenca";
            groupBoxLicenca.Size = new Size(602, 384);
            groupBoxLicenca.TabIndex = 2;
            groupBoxLicenca.TabStop = false;
            groupBoxLicenca.Text = "Dados da Licenca";
            // xtraTabControlSobre
            xtraTabControlSobre.AppearancePage.Header.Font = new Font("Segoe WP", 10f);
            xtraTabControlSobre.AppearancePage.Header.Options.UseFont = true;
            xtraTabControlSobre.Dock = DockStyle.Bottom;
            xtraTabControlSobre.Location = new Point(3, 84);
            xtraTabControlSobre.LookAndFeel.SkinName = "Office 2013";
            xtraTabControlSobre.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControlSobre.Name = "xtraTabControlSobre";
            xtraTabControlSobre.SelectedTabPage = xtraTabPageProduto;
            xtraTabControlSobre.Size = new Size(596, 297);
            xtraTabControlSobre.TabIndex = 7;
            xtraTabControlSobre.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageProduto, xtraTabPageCobranca });
            xtraTabControlSobre.SelectedPageChanging += xtraTabControlSobre_SelectedPageChanging;
            // xtraTabPageProduto
            xtraTabPageProduto.Controls.Add(gridControlProdutos);
            xtraTabPageProduto.Name = "xtraTabPageProduto";
            xtraTabPageProduto.Size = new Size(594, 268);
            xtraTabPageProduto.Text = "Produtos Autorizados";
            // gridControlProdutos
            gridControlProdutos.Dock = DockStyle.Fill;
            gridControlProdutos.Font = new Font("Segoe WP", 9.25f);
            gridLevelNode1.RelationName = "Level1";
            gridControlProdutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridControlProdutos.Location = new Point(0, 0);
            gridControlProdutos.LookAndFeel.SkinName = "DevExpress Dark Style";
            gridControlProdutos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            gridControlProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControlProdutos.MainView = gridViewProdutos;
            gridControlProdutos.Name = "gridControlProdutos";
            gridControlProdutos.Size = new Size(594, 268);
            gridControlProdutos.TabIndex = 3;
            gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewProdutos });
            gridControlProdutos.Visible = false;
            // gridViewProdutos
            gridViewProdutos.Appearance.Row.Font = new Font("Tahoma", 15f);
            gridViewProdutos.Appearance.Row.ForeColor = Color.FromArgb(41, 128, 185);
            gridViewProdutos.Appearance.Row.Options.UseFont = true;
            gridViewProdutos.Appearance.Row.Options.UseForeColor = true;
            gridViewProdutos.Appearance.RowSeparator.BackColor = SystemColors.Control;
            gridViewProdutos.Appearance.RowSeparator.BackColor2 = SystemColors.Control;
            gridViewProdutos.Appearance.RowSeparator.BorderColor = SystemColors.Control;
            gridViewProdutos.Appearance.RowSeparator.Options.UseBackColor = true;
            gridViewProdutos.Appearance.RowSeparator.Options.UseBorderColor = true;
            gridViewProdutos.Appearance.SelectedRow.BackColor = SystemColors.Control;
            gridViewProdutos.Appearance.SelectedRow.BackColor2 = SystemColors.Control;
            gridViewProdutos.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewProdutos.Appearance.ViewCaption.Font = new Font("Tahoma", 12f);
            gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            gridViewProdutos.BorderStyle = BorderStyles.NoBorder;
            gridViewProdutos.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewProdutos.GridControl = gridControlProdutos;
            gridViewProdutos.GroupRowHeight = 0;
            gridViewProdutos.Name = "gridViewProdutos";
            gridViewProdutos.OptionsBehavior.AllowSortAnimation = DefaultBoolean.False;
            gridViewProdutos.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            gridViewProdutos.OptionsCustomization.AllowSort = false;
            gridViewProdutos.OptionsFind.AllowFindPanel = false;
            gridViewProdutos.OptionsHint.ShowColumnHeaderHints = false;
            gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewProdutos.OptionsPrint.PrintHeader = false;
            gridViewProdutos.OptionsView.ShowColumnHeaders = false;
            gridViewProdutos.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewProdutos.OptionsView.ShowGroupPanel = false;
            gridViewProdutos.OptionsView.ShowIndicator = false;
            // xtraTabPageCobranca
            xtraTabPageCobranca.Controls.Add(gridControlBoletos);
            xtraTabPageCobranca.Name = "xtraTabPageCobranca";
            xtraTabPageCobranca.Size = new Size(594, 268);
            xtraTabPageCobranca.Text = "Financeiro";
            // gridControlBoletos
            gridControlBoletos.Dock = DockStyle.Fill;
            gridControlBoletos.Font = new Font("Segoe WP", 9.25f);
            gridLevelNode2.RelationName = "Level1";
            gridControlBoletos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridControlBoletos.Location = new Point(0, 0);
            gridControlBoletos.LookAndFeel.SkinName = "DevExpress Dark Style";
            gridControlBoletos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            gridControlBoletos.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControlBoletos.MainView = gridViewBoletos;
            gridControlBoletos.Name = "gridControlBoletos";
            gridControlBoletos.Size = new Size(594, 268);
            gridControlBoletos.TabIndex = 4;
            gridControlBoletos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewBoletos });
            gridControlBoletos.Visible = false;
            // gridViewBoletos
            gridViewBoletos.Appearance.Row.Font = new Font("Tahoma", 15f);
            gridViewBoletos.Appearance.Row.ForeColor = Color.FromArgb(41, 128, 185);
            gridViewBoletos.Appearance.Row.Options.UseFont = true;
            gridViewBoletos.Appearance.Row.Options.UseForeColor = true;
            gridViewBoletos.Appearance.RowSeparator.BackColor = SystemColors.Control;
            gridViewBoletos.Appearance.RowSeparator.BackColor2 = SystemColors.Control;
            gridViewBoletos.Appearance.RowSeparator.BorderColor = SystemColors.Control;
            gridViewBoletos.Appearance.RowSeparator.Options.UseBackColor = true;
            gridViewBoletos.Appearance.RowSeparator.Options.UseBorderColor = true;
            gridViewBoletos.Appearance.SelectedRow.BackColor = SystemColors.Control;
            gridViewBoletos.Appearance.SelectedRow.BackColor2 = SystemColors.Control;
            gridViewBoletos.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewBoletos.Appearance.ViewCaption.Font = new Font("Tahoma", 12f);
            gridViewBoletos.Appearance.ViewCaption.Options.UseFont = true;
            gridViewBoletos.BorderStyle = BorderStyles.NoBorder;
            gridViewBoletos.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewBoletos.GridControl = gridControlBoletos;
            gridViewBoletos.GroupRowHeight = 0;
            gridViewBoletos.Name = "gridViewBoletos";
            gridViewBoletos.OptionsBehavior.AllowSortAnimation = DefaultBoolean.False;
            gridViewBoletos.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            gridViewBoletos.OptionsCustomization.AllowSort = false;
            gridViewBoletos.OptionsFind.AllowFindPanel = false;
            gridViewBoletos.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewBoletos.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewBoletos.OptionsView.ShowGroupPanel = false;
            gridViewBoletos.OptionsView.ShowIndicator = false;
            gridViewBoletos.RowCellStyle += gridViewBoletos_RowCellStyle;
            // labelCnpj
            labelCnpj.Dock = DockStyle.Top;
            labelCnpj.Font = new Font("Segoe WP", 12f);
            labelCnpj.ForeColor = Color.FromArgb(44, 62, 80);
            labelCnpj.Location = new Point(3, 53);
            labelCnpj.Name = "labelCnpj";
            labelCnpj.Padding = new Padding(4, 0, 0, 0);
            labelCnpj.Size = new Size(596, 28);
            labelCnpj.TabIndex = 5;
            labelCnpj.Text = "CNPJ: 00000000000000";
            labelCnpj.TextAlign = ContentAlignment.MiddleLeft;
            // labelProprietarioLicenca
            labelProprietarioLicenca.Dock = DockStyle.Top;
            labelProprietarioLicenca.Font = new Font("Segoe WP", 12f);
            labelProprietarioLicenca.ForeColor = Color.FromArgb(44, 62, 80);
            labelProprietarioLicenca.Location = new Point(3, 25);
            labelProprietarioLicenca.Name = "labelProprietarioLicenca";
            labelProprietarioLicenca.Padding = new Padding(4, 0, 0, 0);
            labelProprietarioLicenca.Size = new Size(596, 28);
            labelProprietarioLicenca.TabIndex = 4;
            labelProprietarioLicenca.Text = "IXBETIA SISTEMAS LTDA";
            labelProprietarioLicenca.TextAlign = ContentAlignment.MiddleLeft;
            // labelCopy
            labelCopy.AutoSize = true;
            labelCopy.Font = new Font("Segoe WP", 15f);
            labelCopy.ForeColor = Color.White;
            labelCopy.Location = new Point(202, 108);
            labelCopy.Name = "labelCopy";
            labelCopy.Size = new Size(250, 27);
            labelCopy.TabIndex = 3;
            labelCopy.Text = "© 2019 IXBETIA Sistemas LTDA";
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Segoe WP", 12f);
            label2.ForeColor = Color.White;
            label2.Location = new Point(203, 135);
            label2.Name = "label2";
            label2.Size = new Size(211, 21);
            label2.TabIndex = 3;
            label2.Text = "Todos os direitos reservados.";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // buttonOk
            buttonOk.FlatStyle = FlatStyle.Flat;
            buttonOk.Font = new Font("Segoe WP", 10f);
            buttonOk.ForeColor = Color.FromArgb(44, 62, 80);
            buttonOk.Location = new Point(470, 554);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(120, 45);
            buttonOk.TabIndex = 4;
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // panel1
            panel1.BackColor = Color.FromArgb(15, 15, 15);
            panel1.Controls.Add(pictureBoxLogo);
            panel1.Controls.Add(labelNomeSistema);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(labelVersao);
            panel1.Controls.Add(labelCopy);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(602, 162);
            panel1.TabIndex = 5;
            // pictureBoxIxbetia
            pictureBoxIxbetia.Cursor = Cursors.Hand;
            pictureBoxIxbetia.Image = Resources.PadraoIXBETIA;
            pictureBoxIxbetia.Location = new Point(6, 546);
            pictureBoxIxbetia.Name = "pictureBoxIxbetia";
            pictureBoxIxbetia.Size = new Size(75, 61);
            pictureBoxIxbetia.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxIxbetia.TabIndex = 6;
            pictureBoxIxbetia.TabStop = false;
            pictureBoxIxbetia.Click += pictureBoxIxbetia_Click;
            // FormSobreSistema
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(602, 611);
            Controls.Add(pictureBoxIxbetia);
            Controls.Add(buttonOk);
            Controls.Add(groupBoxLicenca);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSobreSistema";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sobre o Sistema";
            KeyDown += FormSobreSistema_KeyDown;
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).EndInit();
            groupBoxLicenca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControlSobre).EndInit();
            xtraTabControlSobre.ResumeLayout(false);
            xtraTabPageProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlProdutos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewProdutos).EndInit();
            xtraTabPageCobranca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlBoletos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBoletos).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIxbetia).EndInit();
            ResumeLayout(false);
        }
    }
}
