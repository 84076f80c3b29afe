namespace OBTETIX.Telas.Cadastros.Impostos.NCM
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CadastroNCM : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroNCM));
            this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTFim = new System.Windows.Forms.Label();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTInicio = new System.Windows.Forms.Label();
            this.labelNCM = new System.Windows.Forms.Label();
            this.BtnPesquisarNcm = new System.Windows.Forms.Button();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonImportarTXT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.textBoxNCM = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateEditDataFim
            // 
            this.dateEditDataFim.EditValue = null;
            this.dateEditDataFim.Location = new System.Drawing.Point(302, 36);
            this.dateEditDataFim.Name = "dateEditDataFim";
            this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Size = new System.Drawing.Size(125, 26);
            this.dateEditDataFim.TabIndex = 3;
            // 
            // LabelDTFim
            // 
            this.LabelDTFim.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTFim.ForeColor = System.Drawing.Color.Black;
            this.LabelDTFim.Location = new System.Drawing.Point(299, 14);
            this.LabelDTFim.Name = "LabelDTFim";
            this.LabelDTFim.Size = new System.Drawing.Size(125, 21);
            this.LabelDTFim.TabIndex = 2;
            this.LabelDTFim.Text = "Dt. Fim";
            this.LabelDTFim.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = null;
            this.dateEditDataInicio.Location = new System.Drawing.Point(121, 36);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Size = new System.Drawing.Size(125, 26);
            this.dateEditDataInicio.TabIndex = 1;
            // 
            // LabelDTInicio
            // 
            this.LabelDTInicio.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTInicio.ForeColor = System.Drawing.Color.Black;
            this.LabelDTInicio.Location = new System.Drawing.Point(118, 14);
            this.LabelDTInicio.Name = "LabelDTInicio";
            this.LabelDTInicio.Size = new System.Drawing.Size(125, 21);
            this.LabelDTInicio.TabIndex = 0;
            this.LabelDTInicio.Text = "Dt. Início";
            this.LabelDTInicio.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelNCM
            // 
            this.labelNCM.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNCM.ForeColor = System.Drawing.Color.Black;
            this.labelNCM.Location = new System.Drawing.Point(8, 8);
            this.labelNCM.Name = "labelNCM";
            this.labelNCM.Size = new System.Drawing.Size(65, 14);
            this.labelNCM.TabIndex = 0;
            this.labelNCM.Text = "NCM";
            // 
            // BtnPesquisarNcm
            // 
            this.BtnPesquisarNcm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisarNcm.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisarNcm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarNcm.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarNcm.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarNcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarNcm.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnPesquisarNcm.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarNcm.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarNcm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarNcm.Location = new System.Drawing.Point(214, 149);
            this.BtnPesquisarNcm.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarNcm.Name = "BtnPesquisarNcm";
            this.BtnPesquisarNcm.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarNcm.Size = new System.Drawing.Size(110, 52);
            this.BtnPesquisarNcm.TabIndex = 7;
            this.BtnPesquisarNcm.TabStop = false;
            this.BtnPesquisarNcm.Text = "Pesquisar ";
            this.BtnPesquisarNcm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisarNcm.UseVisualStyleBackColor = false;
            this.BtnPesquisarNcm.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricao.Location = new System.Drawing.Point(133, 26);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(425, 24);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(130, 8);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(448, 149);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSalvar.Size = new System.Drawing.Size(110, 52);
            this.BtnSalvar.TabIndex = 5;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(11, 149);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(81, 52);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonImportarTXT
            // 
            this.buttonImportarTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportarTXT.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonImportarTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImportarTXT.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImportarTXT.FlatAppearance.BorderSize = 0;
            this.buttonImportarTXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportarTXT.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.buttonImportarTXT.ForeColor = System.Drawing.Color.White;
            this.buttonImportarTXT.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonImportarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportarTXT.Location = new System.Drawing.Point(98, 149);
            this.buttonImportarTXT.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImportarTXT.Name = "buttonImportarTXT";
            this.buttonImportarTXT.Padding = new System.Windows.Forms.Padding(10);
            this.buttonImportarTXT.Size = new System.Drawing.Size(110, 52);
            this.buttonImportarTXT.TabIndex = 8;
            this.buttonImportarTXT.TabStop = false;
            this.buttonImportarTXT.Text = "Importar";
            this.buttonImportarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportarTXT.UseVisualStyleBackColor = false;
            this.buttonImportarTXT.Click += new System.EventHandler(this.buttonImportarTXT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelDTInicio);
            this.groupBox1.Controls.Add(this.dateEditDataInicio);
            this.groupBox1.Controls.Add(this.dateEditDataFim);
            this.groupBox1.Controls.Add(this.LabelDTFim);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 78);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vigência";
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(332, 149);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(110, 52);
            this.ButtonNovo.TabIndex = 6;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // textBoxNCM
            // 
            this.textBoxNCM.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNCM.Location = new System.Drawing.Point(12, 26);
            this.textBoxNCM.Mask = "99999999";
            this.textBoxNCM.Name = "textBoxNCM";
            this.textBoxNCM.Size = new System.Drawing.Size(116, 23);
            this.textBoxNCM.TabIndex = 1;
            // 
            // CadastroNCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 215);
            this.Controls.Add(this.textBoxNCM);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonImportarTXT);
            this.Controls.Add(this.labelNCM);
            this.Controls.Add(this.BtnPesquisarNcm);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroNCM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de NCM";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroNCM_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Controles
        private DevExpress.XtraEditors.DateEdit dateEditDataFim;
        private System.Windows.Forms.Label LabelDTFim;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.Label LabelDTInicio;
        private System.Windows.Forms.Label labelNCM;
        private System.Windows.Forms.Button BtnPesquisarNcm;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonImportarTXT;
        private GroupBox groupBox1;
        private Button ButtonNovo;
        private MaskedTextBox textBoxNCM;
        #endregion
    }
}
