using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TileControlHelpers;

namespace OBTETIX.Telas.Cadastros.Imagem
{
    partial class FormSelecionarImagem : Form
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
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelPesquisa;
        private Panel panelImagens;
        private TextBox textBoxPesquisa;
        private Button ButtonPesquisarImagem;
        private Panel panelOpcoes;
        private Button BtnSair;
        private Button buttonNovaImagemArquivo;
        private TileControl tileControlImagens;
        private TileGroup tileGroup;
        private Label labelNenhuma;
        private Button buttonNovaImagemUrl;
        private ToolTip toolTipImagem;
        private Button buttonWebCam;
        private Button buttonImageGoogle;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarImagem));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonWebCam = new System.Windows.Forms.Button();
            this.buttonImageGoogle = new System.Windows.Forms.Button();
            this.buttonNovaImagemUrl = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonNovaImagemArquivo = new System.Windows.Forms.Button();
            this.panelPesquisa = new System.Windows.Forms.Panel();
            this.ButtonPesquisarImagem = new System.Windows.Forms.Button();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            this.panelImagens = new System.Windows.Forms.Panel();
            this.tileControlImagens = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.labelNenhuma = new System.Windows.Forms.Label();
            this.toolTipImagem = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            this.panelPesquisa.SuspendLayout();
            this.panelImagens.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelPesquisa, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelImagens, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(798, 522);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelOpcoes
            // 
            this.panelOpcoes.Controls.Add(this.buttonWebCam);
            this.panelOpcoes.Controls.Add(this.buttonImageGoogle);
            this.panelOpcoes.Controls.Add(this.buttonNovaImagemUrl);
            this.panelOpcoes.Controls.Add(this.BtnSair);
            this.panelOpcoes.Controls.Add(this.buttonNovaImagemArquivo);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 455);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(792, 64);
            this.panelOpcoes.TabIndex = 2;
            // 
            // buttonWebCam
            // 
            this.buttonWebCam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWebCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonWebCam.FlatAppearance.BorderSize = 0;
            this.buttonWebCam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWebCam.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonWebCam.ForeColor = System.Drawing.Color.White;
            this.buttonWebCam.Image = global::OBTETIX.Telas.Properties.Resources.IconWebCamBranco;
            this.buttonWebCam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWebCam.Location = new System.Drawing.Point(506, 7);
            this.buttonWebCam.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonWebCam.Name = "buttonWebCam";
            this.buttonWebCam.Padding = new System.Windows.Forms.Padding(10);
            this.buttonWebCam.Size = new System.Drawing.Size(135, 52);
            this.buttonWebCam.TabIndex = 22;
            this.buttonWebCam.Text = "Webcam";
            this.buttonWebCam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWebCam.UseVisualStyleBackColor = false;
            this.buttonWebCam.Click += new System.EventHandler(this.buttonWebCam_Click);
            // 
            // buttonImageGoogle
            // 
            this.buttonImageGoogle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImageGoogle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImageGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImageGoogle.FlatAppearance.BorderSize = 0;
            this.buttonImageGoogle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImageGoogle.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonImageGoogle.ForeColor = System.Drawing.Color.White;
            this.buttonImageGoogle.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto1;
            this.buttonImageGoogle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImageGoogle.Location = new System.Drawing.Point(224, 7);
            this.buttonImageGoogle.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImageGoogle.Name = "buttonImageGoogle";
            this.buttonImageGoogle.Padding = new System.Windows.Forms.Padding(10);
            this.buttonImageGoogle.Size = new System.Drawing.Size(135, 52);
            this.buttonImageGoogle.TabIndex = 22;
            this.buttonImageGoogle.Text = "Pesquisar";
            this.buttonImageGoogle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipImagem.SetToolTip(this.buttonImageGoogle, "Busca de imagens na Internet");
            this.buttonImageGoogle.UseVisualStyleBackColor = false;
            this.buttonImageGoogle.Click += new System.EventHandler(this.buttonImageGoogle_Click);
            // 
            // buttonNovaImagemUrl
            // 
            this.buttonNovaImagemUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovaImagemUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonNovaImagemUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovaImagemUrl.FlatAppearance.BorderSize = 0;
            this.buttonNovaImagemUrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovaImagemUrl.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonNovaImagemUrl.ForeColor = System.Drawing.Color.White;
            this.buttonNovaImagemUrl.Image = global::OBTETIX.Telas.Properties.Resources.IconLink;
            this.buttonNovaImagemUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovaImagemUrl.Location = new System.Drawing.Point(365, 7);
            this.buttonNovaImagemUrl.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovaImagemUrl.Name = "buttonNovaImagemUrl";
            this.buttonNovaImagemUrl.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovaImagemUrl.Size = new System.Drawing.Size(135, 52);
            this.buttonNovaImagemUrl.TabIndex = 22;
            this.buttonNovaImagemUrl.Text = "URL";
            this.buttonNovaImagemUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipImagem.SetToolTip(this.buttonNovaImagemUrl, "Informar a URL da Imagem");
            this.buttonNovaImagemUrl.UseVisualStyleBackColor = false;
            this.buttonNovaImagemUrl.Click += new System.EventHandler(this.buttonNovaImagemUrl_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonNovaImagemArquivo
            // 
            this.buttonNovaImagemArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovaImagemArquivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonNovaImagemArquivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovaImagemArquivo.FlatAppearance.BorderSize = 0;
            this.buttonNovaImagemArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovaImagemArquivo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonNovaImagemArquivo.ForeColor = System.Drawing.Color.White;
            this.buttonNovaImagemArquivo.Image = global::OBTETIX.Telas.Properties.Resources.IconImagem;
            this.buttonNovaImagemArquivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovaImagemArquivo.Location = new System.Drawing.Point(647, 7);
            this.buttonNovaImagemArquivo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovaImagemArquivo.Name = "buttonNovaImagemArquivo";
            this.buttonNovaImagemArquivo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovaImagemArquivo.Size = new System.Drawing.Size(135, 52);
            this.buttonNovaImagemArquivo.TabIndex = 20;
            this.buttonNovaImagemArquivo.Text = "Arquivo";
            this.buttonNovaImagemArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipImagem.SetToolTip(this.buttonNovaImagemArquivo, "Importar uma imagem selecionar um arquivo do computador");
            this.buttonNovaImagemArquivo.UseVisualStyleBackColor = false;
            this.buttonNovaImagemArquivo.Click += new System.EventHandler(this.buttonNovaImagemArquivo_Click);
            // 
            // panelPesquisa
            // 
            this.panelPesquisa.Controls.Add(this.ButtonPesquisarImagem);
            this.panelPesquisa.Controls.Add(this.textBoxPesquisa);
            this.panelPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPesquisa.Location = new System.Drawing.Point(3, 3);
            this.panelPesquisa.Name = "panelPesquisa";
            this.panelPesquisa.Size = new System.Drawing.Size(792, 54);
            this.panelPesquisa.TabIndex = 1;
            // 
            // ButtonPesquisarImagem
            // 
            this.ButtonPesquisarImagem.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarImagem.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarImagem.Location = new System.Drawing.Point(747, 10);
            this.ButtonPesquisarImagem.Name = "ButtonPesquisarImagem";
            this.ButtonPesquisarImagem.Size = new System.Drawing.Size(35, 36);
            this.ButtonPesquisarImagem.TabIndex = 16;
            this.ButtonPesquisarImagem.UseVisualStyleBackColor = false;
            this.ButtonPesquisarImagem.Click += new System.EventHandler(this.ButtonPesquisarImagem_Click);
            // 
            // textBoxPesquisa
            // 
            this.textBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxPesquisa.Location = new System.Drawing.Point(9, 9);
            this.textBoxPesquisa.Name = "textBoxPesquisa";
            this.textBoxPesquisa.Size = new System.Drawing.Size(774, 38);
            this.textBoxPesquisa.TabIndex = 0;
            this.textBoxPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPesquisa_KeyDown);
            // 
            // panelImagens
            // 
            this.panelImagens.Controls.Add(this.tileControlImagens);
            this.panelImagens.Controls.Add(this.labelNenhuma);
            this.panelImagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImagens.Location = new System.Drawing.Point(3, 63);
            this.panelImagens.Name = "panelImagens";
            this.panelImagens.Size = new System.Drawing.Size(792, 386);
            this.panelImagens.TabIndex = 0;
            // 
            // tileControlImagens
            // 
            this.tileControlImagens.AllowDrag = false;
            this.tileControlImagens.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlImagens.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlImagens.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlImagens.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.tileControlImagens.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlImagens.BackColor = System.Drawing.Color.White;
            this.tileControlImagens.ColumnCount = 6;
            this.tileControlImagens.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.AnimateWithText;
            this.tileControlImagens.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlImagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlImagens.Groups.Add(this.tileGroup);
            this.tileControlImagens.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlImagens.Location = new System.Drawing.Point(0, 0);
            this.tileControlImagens.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlImagens.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlImagens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlImagens.MaxId = 27;
            this.tileControlImagens.Name = "tileControlImagens";
            this.tileControlImagens.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlImagens.Padding = new System.Windows.Forms.Padding(20);
            this.tileControlImagens.ScrollButtonFadeAnimationTime = 1;
            this.tileControlImagens.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlImagens.Size = new System.Drawing.Size(792, 386);
            this.tileControlImagens.TabIndex = 2;
            this.tileControlImagens.Text = "tileControl1";
            this.tileControlImagens.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlImagens.ItemDoubleClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlImagens_ItemDoubleClick);
            // 
            // tileGroup
            // 
            this.tileGroup.Name = "tileGroup";
            // 
            // labelNenhuma
            // 
            this.labelNenhuma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhuma.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhuma.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhuma.Location = new System.Drawing.Point(0, 0);
            this.labelNenhuma.Name = "labelNenhuma";
            this.labelNenhuma.Size = new System.Drawing.Size(792, 386);
            this.labelNenhuma.TabIndex = 3;
            this.labelNenhuma.Text = "Nenhuma imagem encontrada";
            this.labelNenhuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSelecionarImagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 522);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarImagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Imagem";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarImagem_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelOpcoes.ResumeLayout(false);
            this.panelPesquisa.ResumeLayout(false);
            this.panelPesquisa.PerformLayout();
            this.panelImagens.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
