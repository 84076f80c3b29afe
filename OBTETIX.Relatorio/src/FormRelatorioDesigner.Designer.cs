namespace OBTETIX.Relatorio
{
    partial class FormRelatorioDesigner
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
            this.labelNome = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelSubGrupo = new System.Windows.Forms.Label();
            this.comboBoxSubGrupo = new System.Windows.Forms.ComboBox();
            this.labelSql = new System.Windows.Forms.Label();
            this.richTextBoxSql = new System.Windows.Forms.RichTextBox();
            this.labelParametros = new System.Windows.Forms.Label();
            this.listBoxParametros = new System.Windows.Forms.ListBox();
            this.buttonAdicionarParametro = new System.Windows.Forms.Button();
            this.buttonEditarParametro = new System.Windows.Forms.Button();
            this.buttonRemoverParametro = new System.Windows.Forms.Button();
            this.buttonLayout = new System.Windows.Forms.Button();
            this.buttonPivot = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNome
            // 
            this.labelNome.Location = new System.Drawing.Point(12, 12);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(90, 20);
            this.labelNome.TabIndex = 0;
            this.labelNome.Text = "Nome:";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Location = new System.Drawing.Point(110, 10);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(460, 22);
            this.textBoxNome.TabIndex = 1;
            // 
            // labelDescricao
            // 
            this.labelDescricao.Location = new System.Drawing.Point(12, 40);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(90, 20);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição:";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Location = new System.Drawing.Point(110, 38);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(460, 22);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // labelSubGrupo
            // 
            this.labelSubGrupo.Location = new System.Drawing.Point(12, 68);
            this.labelSubGrupo.Name = "labelSubGrupo";
            this.labelSubGrupo.Size = new System.Drawing.Size(90, 20);
            this.labelSubGrupo.TabIndex = 4;
            this.labelSubGrupo.Text = "Subgrupo:";
            // 
            // comboBoxSubGrupo
            // 
            this.comboBoxSubGrupo.Location = new System.Drawing.Point(110, 66);
            this.comboBoxSubGrupo.Name = "comboBoxSubGrupo";
            this.comboBoxSubGrupo.Size = new System.Drawing.Size(460, 22);
            this.comboBoxSubGrupo.TabIndex = 5;
            this.comboBoxSubGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelSql
            // 
            this.labelSql.Location = new System.Drawing.Point(12, 96);
            this.labelSql.Name = "labelSql";
            this.labelSql.Size = new System.Drawing.Size(90, 20);
            this.labelSql.TabIndex = 6;
            this.labelSql.Text = "SQL:";
            // 
            // richTextBoxSql
            // 
            this.richTextBoxSql.Location = new System.Drawing.Point(12, 116);
            this.richTextBoxSql.Name = "richTextBoxSql";
            this.richTextBoxSql.Size = new System.Drawing.Size(558, 180);
            this.richTextBoxSql.TabIndex = 7;
            // 
            // labelParametros
            // 
            this.labelParametros.Location = new System.Drawing.Point(12, 304);
            this.labelParametros.Name = "labelParametros";
            this.labelParametros.Size = new System.Drawing.Size(90, 20);
            this.labelParametros.TabIndex = 8;
            this.labelParametros.Text = "Parâmetros:";
            // 
            // listBoxParametros
            // 
            this.listBoxParametros.Location = new System.Drawing.Point(12, 324);
            this.listBoxParametros.Name = "listBoxParametros";
            this.listBoxParametros.Size = new System.Drawing.Size(440, 110);
            this.listBoxParametros.TabIndex = 9;
            // 
            // buttonAdicionarParametro
            // 
            this.buttonAdicionarParametro.Location = new System.Drawing.Point(460, 324);
            this.buttonAdicionarParametro.Name = "buttonAdicionarParametro";
            this.buttonAdicionarParametro.Size = new System.Drawing.Size(110, 30);
            this.buttonAdicionarParametro.TabIndex = 10;
            this.buttonAdicionarParametro.Text = "Adicionar";
            this.buttonAdicionarParametro.Click += new System.EventHandler(this.buttonAdicionarParametro_Click);
            // 
            // buttonEditarParametro
            // 
            this.buttonEditarParametro.Location = new System.Drawing.Point(460, 364);
            this.buttonEditarParametro.Name = "buttonEditarParametro";
            this.buttonEditarParametro.Size = new System.Drawing.Size(110, 30);
            this.buttonEditarParametro.TabIndex = 11;
            this.buttonEditarParametro.Text = "Editar";
            this.buttonEditarParametro.Click += new System.EventHandler(this.buttonEditarParametro_Click);
            // 
            // buttonRemoverParametro
            // 
            this.buttonRemoverParametro.Location = new System.Drawing.Point(460, 404);
            this.buttonRemoverParametro.Name = "buttonRemoverParametro";
            this.buttonRemoverParametro.Size = new System.Drawing.Size(110, 30);
            this.buttonRemoverParametro.TabIndex = 12;
            this.buttonRemoverParametro.Text = "Remover";
            this.buttonRemoverParametro.Click += new System.EventHandler(this.buttonRemoverParametro_Click);
            // 
            // buttonLayout
            // 
            this.buttonLayout.Location = new System.Drawing.Point(12, 446);
            this.buttonLayout.Name = "buttonLayout";
            this.buttonLayout.Size = new System.Drawing.Size(170, 34);
            this.buttonLayout.TabIndex = 13;
            this.buttonLayout.Text = "Layout do relatório";
            this.buttonLayout.Click += new System.EventHandler(this.buttonLayout_Click);
            // 
            // buttonPivot
            // 
            this.buttonPivot.Location = new System.Drawing.Point(190, 446);
            this.buttonPivot.Name = "buttonPivot";
            this.buttonPivot.Size = new System.Drawing.Size(140, 34);
            this.buttonPivot.TabIndex = 14;
            this.buttonPivot.Text = "Layout do pivot";
            this.buttonPivot.Click += new System.EventHandler(this.buttonPivot_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Location = new System.Drawing.Point(370, 446);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new System.Drawing.Size(95, 34);
            this.buttonSalvar.TabIndex = 15;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(475, 446);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(95, 34);
            this.buttonCancelar.TabIndex = 16;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormRelatorioDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 492);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.textBoxNome);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.labelSubGrupo);
            this.Controls.Add(this.comboBoxSubGrupo);
            this.Controls.Add(this.labelSql);
            this.Controls.Add(this.richTextBoxSql);
            this.Controls.Add(this.labelParametros);
            this.Controls.Add(this.listBoxParametros);
            this.Controls.Add(this.buttonAdicionarParametro);
            this.Controls.Add(this.buttonEditarParametro);
            this.Controls.Add(this.buttonRemoverParametro);
            this.Controls.Add(this.buttonLayout);
            this.Controls.Add(this.buttonPivot);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormRelatorioDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelSubGrupo;
        private System.Windows.Forms.ComboBox comboBoxSubGrupo;
        private System.Windows.Forms.Label labelSql;
        private System.Windows.Forms.RichTextBox richTextBoxSql;
        private System.Windows.Forms.Label labelParametros;
        private System.Windows.Forms.ListBox listBoxParametros;
        private System.Windows.Forms.Button buttonAdicionarParametro;
        private System.Windows.Forms.Button buttonEditarParametro;
        private System.Windows.Forms.Button buttonRemoverParametro;
        private System.Windows.Forms.Button buttonLayout;
        private System.Windows.Forms.Button buttonPivot;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
