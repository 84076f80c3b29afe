namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormConfigurarCaracteristicas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanelCaracteristicas = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.flowLayoutPanelCaracteristicas.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelCaracteristicas
            // 
            this.flowLayoutPanelCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelCaracteristicas.Name = "flowLayoutPanelCaracteristicas";
            this.flowLayoutPanelCaracteristicas.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonConfirmar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(320, 50);
            this.panelBotoes.TabIndex = 1;
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Location = new System.Drawing.Point(188, 6);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Size = new System.Drawing.Size(120, 38);
            this.buttonConfirmar.TabIndex = 0;
            this.buttonConfirmar.Text = "Confirmar";
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.UseVisualStyleBackColor = true;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Location = new System.Drawing.Point(8, 6);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 38);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormConfigurarCaracteristicas
            // 
            this.AcceptButton = this.buttonConfirmar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnSair;
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.flowLayoutPanelCaracteristicas);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "FormConfigurarCaracteristicas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Características da ordem de serviço";
            this.panelBotoes.ResumeLayout(false);
            this.flowLayoutPanelCaracteristicas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCaracteristicas;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button BtnSair;
    }
}
