namespace OBTETIX.Telas.FormEtiquetas
{
    partial class FormSelecionarTipo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarTipo));
            this.buttonTexto = new System.Windows.Forms.Button();
            this.buttonLinha = new System.Windows.Forms.Button();
            this.buttonCaixa = new System.Windows.Forms.Button();
            this.buttonCodBarra = new System.Windows.Forms.Button();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.labelTipo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonTexto
            // 
            this.buttonTexto.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.buttonTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTexto.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.buttonTexto.Image = global::OBTETIX.Telas.Properties.Resources.iconTipoLinhaTexto;
            this.buttonTexto.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonTexto.Location = new System.Drawing.Point(224, 50);
            this.buttonTexto.Name = "buttonTexto";
            this.buttonTexto.Size = new System.Drawing.Size(156, 68);
            this.buttonTexto.TabIndex = 0;
            this.buttonTexto.Text = "Texto";
            this.buttonTexto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonTexto.UseVisualStyleBackColor = true;
            this.buttonTexto.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonLinha
            // 
            this.buttonLinha.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.buttonLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLinha.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.buttonLinha.Image = global::OBTETIX.Telas.Properties.Resources.iconTipoLinhaLinha;
            this.buttonLinha.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonLinha.Location = new System.Drawing.Point(224, 140);
            this.buttonLinha.Name = "buttonLinha";
            this.buttonLinha.Size = new System.Drawing.Size(156, 68);
            this.buttonLinha.TabIndex = 0;
            this.buttonLinha.Text = "Linha";
            this.buttonLinha.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonLinha.UseVisualStyleBackColor = true;
            this.buttonLinha.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonCaixa
            // 
            this.buttonCaixa.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.buttonCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCaixa.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.buttonCaixa.Image = global::OBTETIX.Telas.Properties.Resources.iconTipoLinhaCaixa;
            this.buttonCaixa.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCaixa.Location = new System.Drawing.Point(12, 140);
            this.buttonCaixa.Name = "buttonCaixa";
            this.buttonCaixa.Size = new System.Drawing.Size(156, 68);
            this.buttonCaixa.TabIndex = 0;
            this.buttonCaixa.Text = "Caixa";
            this.buttonCaixa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCaixa.UseVisualStyleBackColor = true;
            this.buttonCaixa.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonCodBarra
            // 
            this.buttonCodBarra.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.buttonCodBarra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCodBarra.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.buttonCodBarra.Image = global::OBTETIX.Telas.Properties.Resources.iconTipoLinhaEan;
            this.buttonCodBarra.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCodBarra.Location = new System.Drawing.Point(12, 50);
            this.buttonCodBarra.Name = "buttonCodBarra";
            this.buttonCodBarra.Size = new System.Drawing.Size(156, 68);
            this.buttonCodBarra.TabIndex = 0;
            this.buttonCodBarra.Text = "Barras";
            this.buttonCodBarra.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCodBarra.UseVisualStyleBackColor = true;
            this.buttonCodBarra.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSelecionar.FlatAppearance.BorderSize = 0;
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionar.Location = new System.Drawing.Point(224, 248);
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSelecionar.Size = new System.Drawing.Size(156, 48);
            this.buttonSelecionar.TabIndex = 2;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionar.UseVisualStyleBackColor = false;
            this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(18, 248);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(150, 48);
            this.buttonSair.TabIndex = 2;
            this.buttonSair.Text = "Cancelar";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // labelTipo
            // 
            this.labelTipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTipo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTipo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTipo.Location = new System.Drawing.Point(0, 0);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(392, 43);
            this.labelTipo.TabIndex = 1;
            this.labelTipo.Text = "Clique duas vezes para selecionar.";
            this.labelTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSelecionarTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 308);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonSelecionar);
            this.Controls.Add(this.labelTipo);
            this.Controls.Add(this.buttonTexto);
            this.Controls.Add(this.buttonLinha);
            this.Controls.Add(this.buttonCaixa);
            this.Controls.Add(this.buttonCodBarra);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarTipo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo de Linha de Etiqueta";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonCodBarra;
        private System.Windows.Forms.Button buttonTexto;
        private System.Windows.Forms.Button buttonCaixa;
        private System.Windows.Forms.Button buttonLinha;
        private System.Windows.Forms.Button buttonSelecionar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Label labelTipo;
    }
}
