/*
 * Access-denied dialog: the constructor shows the requested access's description and picks the
 * title, OK or Escape closes the dialog, and the admin button opens the profile administration
 * form for that same access.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Telas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.ControleDeAcesso.Telas
{
    public class FormAcessoNegado : Form
    {
        public FormAcessoNegado(object acesso, bool funcao = false)
        {
            this.InitializeComponent();
            this.acessoSolicitado = acesso;
            // acessoSolicitado is dynamic, so DescricaoAcesso is bound at run time, and an object
            // lacking that member throws here.
            this.LabelAviso.Text = string.Format("{0}", this.acessoSolicitado.DescricaoAcesso);
            if (funcao)
            {
                this.Text = "Você não tem permissão para executar essa função no sistema!";
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormAcessoNegado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Opens the profile form modally with the stored description and disposes it afterward;
        /// because this button's DialogResult is No, a modally shown denied dialog then closes too.
        /// </summary>
        private void ButtonAdminitrarAcessos_Click(object sender, EventArgs e)
        {
            var adm = new FormAdministrarPerfil(this.acessoSolicitado.DescricaoAcesso);
            adm.ShowDialog();
            adm.Dispose();
        }

        private dynamic acessoSolicitado;

        private IContainer components;
        private PictureBox pictureBox1;
        private Label label1;
        private Label LabelAviso;
        private Label label3;
        public Button ButtonOk;
        public Button ButtonAdminitrarAcessos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAcessoNegado));
            this.label1 = new Label();
            this.LabelAviso = new Label();
            this.label3 = new Label();
            this.ButtonOk = new Button();
            this.ButtonAdminitrarAcessos = new Button();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe WP", 20.25F);
            this.label1.ForeColor = Color.FromArgb(192, 57, 43);
            this.label1.Location = new Point(130, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(390, 48);
            this.label1.TabIndex = 0;
            this.label1.Text = "Acesso negado!";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelAviso
            // 
            this.LabelAviso.Font = new Font("Segoe WP", 11.25F);
            this.LabelAviso.ForeColor = Color.Black;
            this.LabelAviso.Location = new Point(130, 60);
            this.LabelAviso.Name = "LabelAviso";
            this.LabelAviso.Size = new Size(390, 49);
            this.LabelAviso.TabIndex = 1;
            this.LabelAviso.Text = "Venda - Crediario a cima do limite!";
            this.LabelAviso.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new Font("Segoe WP", 8.5F);
            this.label3.ForeColor = Color.Gray;
            this.label3.Location = new Point(130, 109);
            this.label3.Name = "label3";
            this.label3.Size = new Size(390, 48);
            this.label3.TabIndex = 2;
            this.label3.Text = "Contate o administrador do sistema para mais informações.";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonOk
            // 
            this.ButtonOk.BackColor = SystemColors.Control;
            this.ButtonOk.BackgroundImageLayout = ImageLayout.None;
            this.ButtonOk.DialogResult = DialogResult.No;
            this.ButtonOk.FlatAppearance.BorderColor = Color.FromArgb(192, 57, 43);
            this.ButtonOk.FlatStyle = FlatStyle.Flat;
            this.ButtonOk.Font = new Font("Microsoft Sans Serif", 9.5F);
            this.ButtonOk.ForeColor = Color.FromArgb(192, 57, 43);
            this.ButtonOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.ButtonOk.Location = new Point(402, 170);
            this.ButtonOk.Margin = new Padding(0);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Padding = new Padding(10, 0, 10, 0);
            this.ButtonOk.Size = new Size(121, 32);
            this.ButtonOk.TabIndex = 3;
            this.ButtonOk.Text = "OK";
            this.ButtonOk.UseVisualStyleBackColor = false;
            this.ButtonOk.Click += new EventHandler(this.ButtonOk_Click);
            // 
            // ButtonAdminitrarAcessos
            // 
            this.ButtonAdminitrarAcessos.BackColor = SystemColors.Control;
            this.ButtonAdminitrarAcessos.BackgroundImageLayout = ImageLayout.None;
            this.ButtonAdminitrarAcessos.DialogResult = DialogResult.No;
            this.ButtonAdminitrarAcessos.FlatStyle = FlatStyle.Flat;
            this.ButtonAdminitrarAcessos.Font = new Font("Microsoft Sans Serif", 9.5F);
            this.ButtonAdminitrarAcessos.ForeColor = Color.Black;
            this.ButtonAdminitrarAcessos.ImageAlign = ContentAlignment.MiddleLeft;
            this.ButtonAdminitrarAcessos.Location = new Point(12, 170);
            this.ButtonAdminitrarAcessos.Margin = new Padding(0);
            this.ButtonAdminitrarAcessos.Name = "ButtonAdminitrarAcessos";
            this.ButtonAdminitrarAcessos.Padding = new Padding(10, 0, 10, 0);
            this.ButtonAdminitrarAcessos.Size = new Size(185, 32);
            this.ButtonAdminitrarAcessos.TabIndex = 4;
            this.ButtonAdminitrarAcessos.TabStop = false;
            this.ButtonAdminitrarAcessos.Text = "Administrar Acessos";
            this.ButtonAdminitrarAcessos.UseVisualStyleBackColor = false;
            this.ButtonAdminitrarAcessos.Click += new EventHandler(this.ButtonAdminitrarAcessos_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = OBTETIX.ControleDeAcesso.Properties.Resources.IconAcessoNegado;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(112, 123);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FormAcessoNegado
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(532, 211);
            this.Controls.Add(this.ButtonAdminitrarAcessos);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabelAviso);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAcessoNegado";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Você não tem permissão para acessar esta parte do sistema!";
            this.KeyDown += new KeyEventHandler(this.FormAcessoNegado_KeyDown);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
