/*
 * Shows a dialog where the user enters a 44-character fiscal key for a referenced note. On load,
 * the key is pre-filled from the clipboard when that text already passes the same checks. While
 * the user types, a counter label shows progress. The Confirmar button or Enter runs ValidarSair,
 * which sets ChaveRetorno and closes the dialog only for an accepted key; otherwise it shows an
 * error icon beside the label. Escape or Sair closes the dialog with ChaveRetorno left null.
 */
using System;
using System.Windows.Forms;
using OBTETIX.Telas.Properties;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Valida;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas
{
	public class NotasReferenciadas : Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox textBoxChave;
		private Label labelChaveDaNota;
		private Label labelQtdCaracteres;
		private Button BtnConfirmar;
		private Button buttonSair;

		public NotasReferenciadas()
		{
			InitializeComponent();

			Estilo.Estilo.BtnSalvar(BtnConfirmar);
			Estilo.Estilo.BtnFechar(buttonSair);
		}

		/// <summary>
		/// Stays null unless ValidarSair accepts a key, so callers can read it after the dialog
		/// closes to tell a confirmation from a cancel.
		/// </summary>
		public String ChaveRetorno { get; private set; }

		void BtnConfirmar_Click(object sender, EventArgs e)
		{
            ValidarSair(); 
        }

        /// <summary>
        /// The length is checked before ChaveFiscal.ChaveValida, so short input gets the 44-digit
        /// message rather than "Chave inválida". Trimmed text is used for every check and for the
        /// stored value. Any exception is logged and the dialog stays open.
        /// </summary>
        private void ValidarSair()
        {
            try
            {
		        if (textBoxChave.Text.Trim().Length == 44)
		        {
		            if (ChaveFiscal.ChaveValida(textBoxChave.Text.Trim()))
		            {
		                ChaveRetorno = textBoxChave.Text.Trim();
		                Close();
		            }
		            else ErroProvider.ErroProvider.Exibir(labelChaveDaNota, "Chave inválida", true, ErrorIconAlignment.MiddleRight);
		        }
		        else ErroProvider.ErroProvider.Exibir(labelChaveDaNota, "A chave deve conter 44 dígitos", true, ErrorIconAlignment.MiddleRight);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The counter uses the raw, untrimmed length: for example, 43 characters show "43/44" in
        /// IndianRed, 44 turns it green, and empty text resets it to black. Any non-empty text
        /// clears the error icon that ValidarSair may have set.
        /// </summary>
        void textBoxChave_TextChanged(object sender, EventArgs e)
		{
		    int quantidade = textBoxChave.Text.Length;
		    labelQtdCaracteres.Text = String.Format("{0}/44", textBoxChave.Text.Length);
		    if (quantidade > 0)
		    {
		        ErroProvider.ErroProvider.Remover(labelChaveDaNota);
                if (quantidade == 44)
                    labelQtdCaracteres.ForeColor = System.Drawing.Color.Green;
                else
                    labelQtdCaracteres.ForeColor = System.Drawing.Color.IndianRed;
            }
            else
                labelQtdCaracteres.ForeColor = System.Drawing.Color.Black;
        }

		/// <summary>
		/// Clipboard text is not trimmed here, so a copied key with surrounding whitespace fails
		/// the length test and is not pre-filled.
		/// </summary>
		private void NotasReferenciadas_Load(object sender, EventArgs e)
		{
		    string textoClipboard = Clipboard.GetText();
            if(textoClipboard.Length == 44 && ChaveFiscal.ChaveValida(textoClipboard))
                textBoxChave.Text = textoClipboard;
		}

        private void textBoxChave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ValidarSair();
            }
        }

        /// <summary>
        /// Escape reaches this handler even while the text box has focus because KeyPreview is set
        /// in InitializeComponent.
        /// </summary>
        private void NotasReferenciadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBoxChave_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotasReferenciadas));
            this.textBoxChave = new TextBox();
            this.labelChaveDaNota = new Label();
            this.labelQtdCaracteres = new Label();
            this.BtnConfirmar = new Button();
            this.buttonSair = new Button();
            this.SuspendLayout();
            // 
            // textBoxChave
            // 
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxChave.Location = new System.Drawing.Point(12, 28);
            this.textBoxChave.MaxLength = 44;
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(592, 38);
            this.textBoxChave.TabIndex = 0;
            this.textBoxChave.TextChanged += new EventHandler(this.textBoxChave_TextChanged);
            this.textBoxChave.KeyDown += new KeyEventHandler(this.textBoxChave_KeyDown);
            this.textBoxChave.KeyPress += new KeyPressEventHandler(this.textBoxChave_KeyPress);
            // 
            // labelChaveDaNota
            // 
            this.labelChaveDaNota.AutoSize = true;
            this.labelChaveDaNota.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelChaveDaNota.Location = new System.Drawing.Point(8, 4);
            this.labelChaveDaNota.Name = "labelChaveDaNota";
            this.labelChaveDaNota.Size = new System.Drawing.Size(109, 21);
            this.labelChaveDaNota.TabIndex = 1;
            this.labelChaveDaNota.Text = "Chave da nota";
            // 
            // labelQtdCaracteres
            // 
            this.labelQtdCaracteres.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdCaracteres.Location = new System.Drawing.Point(552, 4);
            this.labelQtdCaracteres.Name = "labelQtdCaracteres";
            this.labelQtdCaracteres.Size = new System.Drawing.Size(52, 21);
            this.labelQtdCaracteres.TabIndex = 2;
            this.labelQtdCaracteres.Tag = " ad";
            this.labelQtdCaracteres.Text = "0/44";
            this.labelQtdCaracteres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnConfirmar.BackgroundImageLayout = ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = Resources.IconOk3;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(438, 84);
            this.BtnConfirmar.Margin = new Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(166, 46);
            this.BtnConfirmar.TabIndex = 6;
            this.BtnConfirmar.Text = "Confirmar";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.buttonSair.BackgroundImageLayout = ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 84);
            this.buttonSair.Margin = new Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(87, 46);
            this.buttonSair.TabIndex = 7;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new EventHandler(this.buttonSair_Click);
            // 
            // NotasReferenciadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 141);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.labelQtdCaracteres);
            this.Controls.Add(this.labelChaveDaNota);
            this.Controls.Add(this.textBoxChave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotasReferenciadas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Adicionar nota Referenciada";
            this.Load += new EventHandler(this.NotasReferenciadas_Load);
            this.KeyDown += new KeyEventHandler(this.NotasReferenciadas_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
