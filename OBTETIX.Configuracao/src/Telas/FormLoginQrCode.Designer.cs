namespace OBTETIX.Configuracao.Telas
{
    partial class FormLoginQrCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginQrCode));
            this.panelInfo = new System.Windows.Forms.Panel();
            this.pictureBoxGooglePlay = new System.Windows.Forms.PictureBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureBoxQrCode = new System.Windows.Forms.PictureBox();
            this.labelToken = new System.Windows.Forms.Label();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGooglePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panelInfo.Controls.Add(this.pictureBoxGooglePlay);
            this.panelInfo.Controls.Add(this.labelInfo);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelInfo.Location = new System.Drawing.Point(285, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(312, 304);
            this.panelInfo.TabIndex = 0;
            // 
            // pictureBoxGooglePlay
            // 
            this.pictureBoxGooglePlay.BackgroundImage = global::OBTETIX.Configuracao.Properties.Resources.IconGooglePlay;
            this.pictureBoxGooglePlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGooglePlay.Location = new System.Drawing.Point(84, 225);
            this.pictureBoxGooglePlay.Name = "pictureBoxGooglePlay";
            this.pictureBoxGooglePlay.Size = new System.Drawing.Size(154, 67);
            this.pictureBoxGooglePlay.TabIndex = 1;
            this.pictureBoxGooglePlay.TabStop = false;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.White;
            this.labelInfo.Location = new System.Drawing.Point(28, 25);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(257, 88);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Acesse o aplicativo, clique em conectar, e escaneie o QrCode  ao lado";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxQrCode
            // 
            this.pictureBoxQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxQrCode.Location = new System.Drawing.Point(45, 19);
            this.pictureBoxQrCode.Name = "pictureBoxQrCode";
            this.pictureBoxQrCode.Size = new System.Drawing.Size(190, 190);
            this.pictureBoxQrCode.TabIndex = 1;
            this.pictureBoxQrCode.TabStop = false;
            // 
            // labelToken
            // 
            this.labelToken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToken.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelToken.ForeColor = System.Drawing.Color.White;
            this.labelToken.Location = new System.Drawing.Point(12, 212);
            this.labelToken.Name = "labelToken";
            this.labelToken.Size = new System.Drawing.Size(267, 83);
            this.labelToken.TabIndex = 2;
            this.labelToken.Text = "token 64";
            this.labelToken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelToken.Click += new System.EventHandler(this.labelToken_Click);
            // 
            // FormLoginQrCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(597, 304);
            this.Controls.Add(this.labelToken);
            this.Controls.Add(this.pictureBoxQrCode);
            this.Controls.Add(this.panelInfo);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginQrCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login APP";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLoginQrCode_KeyDown);
            this.panelInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGooglePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.PictureBox pictureBoxQrCode;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.PictureBox pictureBoxGooglePlay;
        private System.Windows.Forms.Label labelToken;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
