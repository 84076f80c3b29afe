namespace OBTETIX.WebCam
{
    partial class FormCapturaWebCam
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCapturaWebCam));
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonCapturar = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.pictureBoxCaptura = new System.Windows.Forms.PictureBox();
            this.pbWebcam = new System.Windows.Forms.PictureBox();
            this.labelAguardandoCaptura = new System.Windows.Forms.Label();
            this.labelNenhumaCamera = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWebcam)).BeginInit();
            this.SuspendLayout();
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
            this.BtnSair.Image = global::OBTETIX.WebCam.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 301);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Cancelar";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonCapturar
            // 
            this.buttonCapturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCapturar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonCapturar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCapturar.FlatAppearance.BorderSize = 0;
            this.buttonCapturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCapturar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonCapturar.ForeColor = System.Drawing.Color.White;
            this.buttonCapturar.Image = global::OBTETIX.WebCam.Properties.Resources.IconCamera;
            this.buttonCapturar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCapturar.Location = new System.Drawing.Point(272, 301);
            this.buttonCapturar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCapturar.Name = "buttonCapturar";
            this.buttonCapturar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCapturar.Size = new System.Drawing.Size(149, 52);
            this.buttonCapturar.TabIndex = 20;
            this.buttonCapturar.Text = "Capturar [F5]";
            this.buttonCapturar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCapturar.UseVisualStyleBackColor = false;
            this.buttonCapturar.Click += new System.EventHandler(this.buttonCapturar_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.WebCam.Properties.Resources.IconOk11;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(543, 301);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnConfirmar.Size = new System.Drawing.Size(149, 52);
            this.BtnConfirmar.TabIndex = 20;
            this.BtnConfirmar.Text = "Confirmar";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // pictureBoxCaptura
            // 
            this.pictureBoxCaptura.Location = new System.Drawing.Point(377, 12);
            this.pictureBoxCaptura.Name = "pictureBoxCaptura";
            this.pictureBoxCaptura.Size = new System.Drawing.Size(312, 279);
            this.pictureBoxCaptura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCaptura.TabIndex = 0;
            this.pictureBoxCaptura.TabStop = false;
            // 
            // pbWebcam
            // 
            this.pbWebcam.Location = new System.Drawing.Point(12, 12);
            this.pbWebcam.Name = "pbWebcam";
            this.pbWebcam.Size = new System.Drawing.Size(312, 279);
            this.pbWebcam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWebcam.TabIndex = 0;
            this.pbWebcam.TabStop = false;
            // 
            // labelAguardandoCaptura
            // 
            this.labelAguardandoCaptura.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelAguardandoCaptura.ForeColor = System.Drawing.Color.Gray;
            this.labelAguardandoCaptura.Location = new System.Drawing.Point(377, 12);
            this.labelAguardandoCaptura.Name = "labelAguardandoCaptura";
            this.labelAguardandoCaptura.Size = new System.Drawing.Size(312, 279);
            this.labelAguardandoCaptura.TabIndex = 22;
            this.labelAguardandoCaptura.Text = "Aguardando captura...";
            this.labelAguardandoCaptura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNenhumaCamera
            // 
            this.labelNenhumaCamera.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhumaCamera.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaCamera.Location = new System.Drawing.Point(12, 12);
            this.labelNenhumaCamera.Name = "labelNenhumaCamera";
            this.labelNenhumaCamera.Size = new System.Drawing.Size(312, 279);
            this.labelNenhumaCamera.TabIndex = 23;
            this.labelNenhumaCamera.Text = "Nenhuma camera detectada...";
            this.labelNenhumaCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCapturaWebCam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 361);
            this.Controls.Add(this.labelNenhumaCamera);
            this.Controls.Add(this.labelAguardandoCaptura);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonCapturar);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.pictureBoxCaptura);
            this.Controls.Add(this.pbWebcam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCapturaWebCam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Capturar Imagem Webcam";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCapturaWebCam_FormClosing);
            this.Load += new System.EventHandler(this.FormCapturaWebCam_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCapturaWebCam_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWebcam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbWebcam;
        private System.Windows.Forms.PictureBox pictureBoxCaptura;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonCapturar;
        private System.Windows.Forms.Label labelAguardandoCaptura;
        private System.Windows.Forms.Label labelNenhumaCamera;
    }
}
