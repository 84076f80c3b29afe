using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.ImpressaoDocumento.Ajustes
{
    partial class FormTipoImpressao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTipoImpressao));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.groupBoxTipo = new System.Windows.Forms.GroupBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.groupBoxImpressora = new System.Windows.Forms.GroupBox();
            this.comboBoxImpressoras = new System.Windows.Forms.ComboBox();
            this.groupBoxDocumento = new System.Windows.Forms.GroupBox();
            this.labelNumeroOrcamento = new System.Windows.Forms.Label();
            this.groupBoxModelo = new System.Windows.Forms.GroupBox();
            this.button80Colunas = new System.Windows.Forms.Button();
            this.button48Colunas = new System.Windows.Forms.Button();
            this.labelF4 = new System.Windows.Forms.Label();
            this.labelF3 = new System.Windows.Forms.Label();
            this.groupBoxCopias = new System.Windows.Forms.GroupBox();
            this.labelNumeroCopias = new System.Windows.Forms.Label();
            this.buttonMenosCopia = new System.Windows.Forms.Button();
            this.buttonMaisCopia = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.labelCab = new System.Windows.Forms.Label();
            this.buttonVizualizar = new System.Windows.Forms.Button();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.panelPrincipal.SuspendLayout();
            this.groupBoxTipo.SuspendLayout();
            this.groupBoxImpressora.SuspendLayout();
            this.groupBoxDocumento.SuspendLayout();
            this.groupBoxModelo.SuspendLayout();
            this.groupBoxCopias.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.Controls.Add(this.groupBoxTipo);
            this.panelPrincipal.Controls.Add(this.groupBoxImpressora);
            this.panelPrincipal.Controls.Add(this.groupBoxDocumento);
            this.panelPrincipal.Controls.Add(this.groupBoxModelo);
            this.panelPrincipal.Controls.Add(this.groupBoxCopias);
            this.panelPrincipal.Controls.Add(this.buttonCancelar);
            this.panelPrincipal.Controls.Add(this.labelCab);
            this.panelPrincipal.Controls.Add(this.buttonVizualizar);
            this.panelPrincipal.Controls.Add(this.buttonConfirmar);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(584, 533);
            this.panelPrincipal.TabIndex = 0;
            // 
            // groupBoxTipo
            // 
            this.groupBoxTipo.Controls.Add(this.comboBoxTipo);
            this.groupBoxTipo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTipo.Location = new System.Drawing.Point(6, 377);
            this.groupBoxTipo.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTipo.Name = "groupBoxTipo";
            this.groupBoxTipo.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxTipo.Size = new System.Drawing.Size(176, 71);
            this.groupBoxTipo.TabIndex = 3;
            this.groupBoxTipo.TabStop = false;
            this.groupBoxTipo.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Detalhado",
            "Resumido"});
            this.comboBoxTipo.Location = new System.Drawing.Point(12, 24);
            this.comboBoxTipo.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(154, 35);
            this.comboBoxTipo.TabIndex = 0;
            // 
            // groupBoxImpressora
            // 
            this.groupBoxImpressora.Controls.Add(this.comboBoxImpressoras);
            this.groupBoxImpressora.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxImpressora.Location = new System.Drawing.Point(187, 377);
            this.groupBoxImpressora.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxImpressora.Name = "groupBoxImpressora";
            this.groupBoxImpressora.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxImpressora.Size = new System.Drawing.Size(231, 71);
            this.groupBoxImpressora.TabIndex = 4;
            this.groupBoxImpressora.TabStop = false;
            this.groupBoxImpressora.Text = "Impressora";
            // 
            // comboBoxImpressoras
            // 
            this.comboBoxImpressoras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxImpressoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImpressoras.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxImpressoras.FormattingEnabled = true;
            this.comboBoxImpressoras.Location = new System.Drawing.Point(12, 24);
            this.comboBoxImpressoras.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxImpressoras.Name = "comboBoxImpressoras";
            this.comboBoxImpressoras.Size = new System.Drawing.Size(209, 35);
            this.comboBoxImpressoras.TabIndex = 0;
            this.comboBoxImpressoras.SelectedIndexChanged += new System.EventHandler(this.comboBoxImpressoras_SelectedIndexChanged);
            // 
            // groupBoxDocumento
            // 
            this.groupBoxDocumento.Controls.Add(this.labelNumeroOrcamento);
            this.groupBoxDocumento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDocumento.Location = new System.Drawing.Point(6, 49);
            this.groupBoxDocumento.Name = "groupBoxDocumento";
            this.groupBoxDocumento.Size = new System.Drawing.Size(569, 71);
            this.groupBoxDocumento.TabIndex = 1;
            this.groupBoxDocumento.TabStop = false;
            this.groupBoxDocumento.Text = "Documento";
            // 
            // labelNumeroOrcamento
            // 
            this.labelNumeroOrcamento.BackColor = System.Drawing.SystemColors.Window;
            this.labelNumeroOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumeroOrcamento.Font = new System.Drawing.Font("Segoe WP", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumeroOrcamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelNumeroOrcamento.Location = new System.Drawing.Point(3, 21);
            this.labelNumeroOrcamento.Name = "labelNumeroOrcamento";
            this.labelNumeroOrcamento.Size = new System.Drawing.Size(563, 47);
            this.labelNumeroOrcamento.TabIndex = 0;
            this.labelNumeroOrcamento.Text = "0";
            this.labelNumeroOrcamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNumeroOrcamento.Visible = false;
            // 
            // groupBoxModelo
            // 
            this.groupBoxModelo.Controls.Add(this.button80Colunas);
            this.groupBoxModelo.Controls.Add(this.button48Colunas);
            this.groupBoxModelo.Controls.Add(this.labelF4);
            this.groupBoxModelo.Controls.Add(this.labelF3);
            this.groupBoxModelo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxModelo.Location = new System.Drawing.Point(6, 121);
            this.groupBoxModelo.Name = "groupBoxModelo";
            this.groupBoxModelo.Size = new System.Drawing.Size(569, 253);
            this.groupBoxModelo.TabIndex = 2;
            this.groupBoxModelo.TabStop = false;
            this.groupBoxModelo.Text = "Modelo";
            // 
            // button80Colunas
            // 
            this.button80Colunas.BackgroundImage = global::OBTETIX.ImpressaoDocumento.Properties.Resources.IconImpressaoA4;
            this.button80Colunas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button80Colunas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.button80Colunas.FlatAppearance.BorderSize = 0;
            this.button80Colunas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button80Colunas.Location = new System.Drawing.Point(298, 24);
            this.button80Colunas.Name = "button80Colunas";
            this.button80Colunas.Size = new System.Drawing.Size(268, 191);
            this.button80Colunas.TabIndex = 2;
            this.button80Colunas.UseVisualStyleBackColor = true;
            this.button80Colunas.Click += new System.EventHandler(this.button80Colunas_Click);
            this.button80Colunas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTipoImpressao_KeyDown);
            // 
            // button48Colunas
            // 
            this.button48Colunas.BackColor = System.Drawing.Color.White;
            this.button48Colunas.BackgroundImage = global::OBTETIX.ImpressaoDocumento.Properties.Resources.IconImpressaoCupom;
            this.button48Colunas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button48Colunas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.button48Colunas.FlatAppearance.BorderSize = 2;
            this.button48Colunas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button48Colunas.Location = new System.Drawing.Point(8, 24);
            this.button48Colunas.Name = "button48Colunas";
            this.button48Colunas.Size = new System.Drawing.Size(273, 191);
            this.button48Colunas.TabIndex = 0;
            this.button48Colunas.UseVisualStyleBackColor = false;
            this.button48Colunas.Click += new System.EventHandler(this.button48Colunas_Click);
            this.button48Colunas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTipoImpressao_KeyDown);
            // 
            // labelF4
            // 
            this.labelF4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelF4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelF4.Location = new System.Drawing.Point(298, 218);
            this.labelF4.Name = "labelF4";
            this.labelF4.Size = new System.Drawing.Size(265, 28);
            this.labelF4.TabIndex = 3;
            this.labelF4.Text = "A4 [F4]";
            this.labelF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelF3
            // 
            this.labelF3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelF3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelF3.Location = new System.Drawing.Point(8, 218);
            this.labelF3.Name = "labelF3";
            this.labelF3.Size = new System.Drawing.Size(273, 28);
            this.labelF3.TabIndex = 1;
            this.labelF3.Text = "Cupom [F3]";
            this.labelF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCopias
            // 
            this.groupBoxCopias.Controls.Add(this.labelNumeroCopias);
            this.groupBoxCopias.Controls.Add(this.buttonMenosCopia);
            this.groupBoxCopias.Controls.Add(this.buttonMaisCopia);
            this.groupBoxCopias.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCopias.Location = new System.Drawing.Point(422, 377);
            this.groupBoxCopias.Name = "groupBoxCopias";
            this.groupBoxCopias.Size = new System.Drawing.Size(153, 71);
            this.groupBoxCopias.TabIndex = 5;
            this.groupBoxCopias.TabStop = false;
            this.groupBoxCopias.Text = "Cópias";
            // 
            // labelNumeroCopias
            // 
            this.labelNumeroCopias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumeroCopias.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.labelNumeroCopias.ForeColor = System.Drawing.Color.Gray;
            this.labelNumeroCopias.Location = new System.Drawing.Point(52, 21);
            this.labelNumeroCopias.Name = "labelNumeroCopias";
            this.labelNumeroCopias.Size = new System.Drawing.Size(51, 47);
            this.labelNumeroCopias.TabIndex = 1;
            this.labelNumeroCopias.Text = "1";
            this.labelNumeroCopias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonMenosCopia
            // 
            this.buttonMenosCopia.BackgroundImage = global::OBTETIX.ImpressaoDocumento.Properties.Resources.ButtonMenos;
            this.buttonMenosCopia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMenosCopia.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonMenosCopia.FlatAppearance.BorderSize = 0;
            this.buttonMenosCopia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMenosCopia.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMenosCopia.ForeColor = System.Drawing.Color.White;
            this.buttonMenosCopia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMenosCopia.Location = new System.Drawing.Point(3, 21);
            this.buttonMenosCopia.Name = "buttonMenosCopia";
            this.buttonMenosCopia.Size = new System.Drawing.Size(49, 47);
            this.buttonMenosCopia.TabIndex = 0;
            this.buttonMenosCopia.UseVisualStyleBackColor = false;
            this.buttonMenosCopia.Click += new System.EventHandler(this.buttonMenosCopia_Click);
            // 
            // buttonMaisCopia
            // 
            this.buttonMaisCopia.BackgroundImage = global::OBTETIX.ImpressaoDocumento.Properties.Resources.IconAddGrid;
            this.buttonMaisCopia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMaisCopia.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonMaisCopia.FlatAppearance.BorderSize = 0;
            this.buttonMaisCopia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMaisCopia.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonMaisCopia.ForeColor = System.Drawing.Color.White;
            this.buttonMaisCopia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMaisCopia.Location = new System.Drawing.Point(103, 21);
            this.buttonMaisCopia.Name = "buttonMaisCopia";
            this.buttonMaisCopia.Size = new System.Drawing.Size(47, 47);
            this.buttonMaisCopia.TabIndex = 2;
            this.buttonMaisCopia.UseVisualStyleBackColor = false;
            this.buttonMaisCopia.Click += new System.EventHandler(this.buttonMaisCopia_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonCancelar.FlatAppearance.BorderSize = 0;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.ImpressaoDocumento.Properties.Resources.IconRemove1;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(6, 462);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonCancelar.Size = new System.Drawing.Size(154, 55);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Sair [ESC]";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // labelCab
            // 
            this.labelCab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelCab.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCab.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelCab.ForeColor = System.Drawing.Color.White;
            this.labelCab.Image = global::OBTETIX.ImpressaoDocumento.Properties.Resources.iconConfigImpressao;
            this.labelCab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCab.Location = new System.Drawing.Point(0, 0);
            this.labelCab.Name = "labelCab";
            this.labelCab.Padding = new System.Windows.Forms.Padding(8);
            this.labelCab.Size = new System.Drawing.Size(584, 46);
            this.labelCab.TabIndex = 0;
            this.labelCab.Text = "Configuração de Impressão";
            this.labelCab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelCab_MouseDown);
            // 
            // buttonVizualizar
            // 
            this.buttonVizualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonVizualizar.FlatAppearance.BorderSize = 0;
            this.buttonVizualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVizualizar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonVizualizar.ForeColor = System.Drawing.Color.White;
            this.buttonVizualizar.Image = global::OBTETIX.ImpressaoDocumento.Properties.Resources.iconVisualizar;
            this.buttonVizualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVizualizar.Location = new System.Drawing.Point(166, 462);
            this.buttonVizualizar.Name = "buttonVizualizar";
            this.buttonVizualizar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonVizualizar.Size = new System.Drawing.Size(200, 55);
            this.buttonVizualizar.TabIndex = 7;
            this.buttonVizualizar.Text = "Visualizar [F6]";
            this.buttonVizualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonVizualizar.UseVisualStyleBackColor = false;
            this.buttonVizualizar.Click += new System.EventHandler(this.buttonVisualizar_Click);
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.ImpressaoDocumento.Properties.Resources.IconPrint1;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(372, 462);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonConfirmar.Size = new System.Drawing.Size(203, 55);
            this.buttonConfirmar.TabIndex = 8;
            this.buttonConfirmar.Text = "Imprimir [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // FormTipoImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.ClientSize = new System.Drawing.Size(590, 539);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormTipoImpressao";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo de Impressão";
            this.Load += new System.EventHandler(this.FormTipoImpressao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTipoImpressao_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.groupBoxTipo.ResumeLayout(false);
            this.groupBoxImpressora.ResumeLayout(false);
            this.groupBoxDocumento.ResumeLayout(false);
            this.groupBoxModelo.ResumeLayout(false);
            this.groupBoxCopias.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panelPrincipal;
        private Label labelCab;
        private Button buttonConfirmar;
        private GroupBox groupBoxModelo;
        private Button button80Colunas;
        private Button button48Colunas;
        private Label labelF4;
        private Label labelF3;
        private Button buttonCancelar;
        private Label labelNumeroOrcamento;
        private Button buttonMaisCopia;
        private Label labelNumeroCopias;
        private Button buttonMenosCopia;
        private GroupBox groupBoxCopias;
        private GroupBox groupBoxDocumento;
        private Button buttonVizualizar;
        private GroupBox groupBoxImpressora;
        private ComboBox comboBoxImpressoras;
        private GroupBox groupBoxTipo;
        private ComboBox comboBoxTipo;
    }
}
