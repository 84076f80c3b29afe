/*
 * Holds the event handlers and designer layout for a small dialog: a headerless grid docked over a
 * same-sized "Nenhuma diferença" label, plus an OK button. Both the button and the Escape key only
 * close the form.
 */
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas : Form
    {
        /// <summary>
        /// Despite its name, this handler saves nothing; it only closes the form.
        /// </summary>
        private void ButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormDiferencas_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires even when the grid has focus, because InitializeComponent sets KeyPreview.
            if (e.KeyCode.Equals(Keys.Escape))
                this.Close();
        }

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
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiferencas));
            this.gridControAnalise = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalise = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.labelNenhumaDiferenca = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControAnalise
            // 
            this.gridControAnalise.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControAnalise.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControAnalise.Location = new System.Drawing.Point(0, 0);
            this.gridControAnalise.MainView = this.gridViewAnalise;
            this.gridControAnalise.Margin = new System.Windows.Forms.Padding(2);
            this.gridControAnalise.Name = "gridControAnalise";
            this.gridControAnalise.Size = new System.Drawing.Size(383, 495);
            this.gridControAnalise.TabIndex = 4;
            this.gridControAnalise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnalise});
            // 
            // gridViewAnalise
            // 
            this.gridViewAnalise.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewAnalise.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewAnalise.Appearance.Row.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewAnalise.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAnalise.Appearance.Row.Options.UseBackColor = true;
            this.gridViewAnalise.Appearance.Row.Options.UseFont = true;
            this.gridViewAnalise.GridControl = this.gridControAnalise;
            this.gridViewAnalise.Name = "gridViewAnalise";
            this.gridViewAnalise.OptionsNavigation.UseTabKey = false;
            this.gridViewAnalise.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewAnalise.OptionsView.ShowColumnHeaders = false;
            this.gridViewAnalise.OptionsView.ShowGroupPanel = false;
            this.gridViewAnalise.OptionsView.ShowIndicator = false;
            // 
            // ButtonSalvarAlteracoes
            // 
            this.ButtonSalvarAlteracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSalvarAlteracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSalvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvarAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSalvarAlteracoes.FlatAppearance.BorderSize = 0;
            this.ButtonSalvarAlteracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvarAlteracoes.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonSalvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvarAlteracoes.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.ButtonSalvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(216, 504);
            this.ButtonSalvarAlteracoes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvarAlteracoes.Name = "ButtonSalvarAlteracoes";
            this.ButtonSalvarAlteracoes.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSalvarAlteracoes.Size = new System.Drawing.Size(155, 53);
            this.ButtonSalvarAlteracoes.TabIndex = 5;
            this.ButtonSalvarAlteracoes.Text = "OK";
            this.ButtonSalvarAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvarAlteracoes.UseVisualStyleBackColor = false;
            this.ButtonSalvarAlteracoes.Click += new System.EventHandler(this.ButtonSalvarAlteracoes_Click);
            // 
            // labelNenhumaDiferenca
            // 
            this.labelNenhumaDiferenca.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumaDiferenca.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaDiferenca.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaDiferenca.Name = "labelNenhumaDiferenca";
            this.labelNenhumaDiferenca.Size = new System.Drawing.Size(383, 495);
            this.labelNenhumaDiferenca.TabIndex = 6;
            this.labelNenhumaDiferenca.Text = "Nenhuma diferença";
            this.labelNenhumaDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormDiferencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 571);
            this.Controls.Add(this.ButtonSalvarAlteracoes);
            this.Controls.Add(this.gridControAnalise);
            this.Controls.Add(this.labelNenhumaDiferenca);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiferencas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diferenças";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDiferencas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
