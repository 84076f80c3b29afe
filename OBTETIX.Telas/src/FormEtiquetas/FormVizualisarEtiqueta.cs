/*
 * Builds a preview of a label layout filled with one product's data. The constructor sizes the
 * white panel from the layout's centimetre dimensions and centres it on the backdrop. It then
 * loads the layout's lines and hands the drawing to EtiquetaUtil.DesenharEtiqueta. Escape closes
 * the form.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Etiquetas;
using OBTETIX.Model.Etiquetas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormEtiquetas
{
    public class FormVizualisarEtiqueta : Form
    {
        private IContainer components;
        private Label labelAtualizar;
        private Panel panelGrid;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanelConsultaLayoutEtiqueta;
        private Panel panelPreVizualizacao;
        private Panel panelEtiqueta;
        private Label label36;
        private Label label35;

        public FormVizualisarEtiqueta(EtiquetaLayout etiqueta, ProdutosEtiqueta produto)
        {
            InitializeComponent();
            GerarPreVisualizacao(etiqueta, produto);
        }

        private void FormConsultaLayoutEtiqueta_KeyDown(object sender, KeyEventArgs e)
        {
            // This works even when a child control has focus, because KeyPreview is set in
            // InitializeComponent.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
        private void GerarPreVisualizacao(EtiquetaLayout etiqueta, ProdutosEtiqueta produto)
        {
            try
            {
                int largura = EtiquetaUtil.CMToPixel(etiqueta?.Largura);
                int altura = EtiquetaUtil.CMToPixel(etiqueta?.Altura);
                panelEtiqueta.Size = new Size(largura, altura);
                // Clearing first leaves only the freshly drawn elements inside the panel.
                panelEtiqueta.Controls.Clear();
                panelEtiqueta.Location = new Point(panelPreVizualizacao.Width / 2 - panelEtiqueta.Size.Width / 2, panelPreVizualizacao.Height / 2 - panelEtiqueta.Size.Height / 2);

                List<ProdutosEtiqueta> l = new List<ProdutosEtiqueta>() { produto };
                // Lines are fetched by the layout's id. A null etiqueta throws here or earlier, so
                // nothing is drawn and the catch only logs the error.
                List<EtiquetaLayoutLinhas> linhasAuxiliares = new EtiquetaLayoutLinhas().Get(etiqueta.idEtiquetaLayout);
                // The single-item list makes FirstOrDefault return produto itself.
                EtiquetaUtil.DesenharEtiqueta(panelEtiqueta, largura, altura, etiqueta, linhasAuxiliares, l.FirstOrDefault());
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVizualisarEtiqueta));
            labelAtualizar = new Label();
            panelGrid = new Panel();
            panelPreVizualizacao = new Panel();
            panelEtiqueta = new Panel();
            label36 = new Label();
            label35 = new Label();
            toolTip1 = new ToolTip();
            tableLayoutPanelConsultaLayoutEtiqueta = new TableLayoutPanel();
            panelGrid.SuspendLayout();
            panelPreVizualizacao.SuspendLayout();
            tableLayoutPanelConsultaLayoutEtiqueta.SuspendLayout();
            SuspendLayout();

            labelAtualizar.AutoSize = true;
            labelAtualizar.Cursor = Cursors.Hand;
            labelAtualizar.Font = new Font("Segoe WP", 12f);
            labelAtualizar.ForeColor = Color.FromArgb(41, 128, 185);
            labelAtualizar.Location = new Point(701, 3);
            labelAtualizar.Name = "labelAtualizar";
            labelAtualizar.Size = new Size(102, 21);
            labelAtualizar.TabIndex = 3;
            labelAtualizar.Text = "[F5] Atualizar";

            panelGrid.Controls.Add(panelPreVizualizacao);
            panelGrid.Dock = DockStyle.Fill;
            panelGrid.Location = new Point(3, 3);
            panelGrid.Name = "panelGrid";
            panelGrid.Size = new Size(569, 470);
            panelGrid.TabIndex = 1;

            panelPreVizualizacao.BackColor = Color.FromArgb(52, 73, 94);
            panelPreVizualizacao.BackgroundImageLayout = ImageLayout.Center;
            panelPreVizualizacao.Controls.Add(panelEtiqueta);
            panelPreVizualizacao.Controls.Add(label36);
            panelPreVizualizacao.Controls.Add(label35);
            panelPreVizualizacao.Dock = DockStyle.Fill;
            panelPreVizualizacao.Location = new Point(0, 0);
            panelPreVizualizacao.Name = "panelPreVizualizacao";
            panelPreVizualizacao.Size = new Size(569, 470);
            panelPreVizualizacao.TabIndex = 31;

            panelEtiqueta.BackColor = Color.White;
            panelEtiqueta.Cursor = Cursors.Default;
            panelEtiqueta.Location = new Point(180, 171);
            panelEtiqueta.Name = "panelEtiqueta";
            panelEtiqueta.Size = new Size(200, 100);
            panelEtiqueta.TabIndex = 2;

            label36.Dock = DockStyle.Bottom;
            label36.Font = new Font("Segoe WP", 10f);
            label36.ForeColor = Color.White;
            label36.Location = new Point(0, 440);
            label36.Name = "label36";
            label36.Size = new Size(569, 30);
            label36.TabIndex = 1;
            label36.Text = "Imagem ilustrativa (Podem haver divergencias para a impressão real)";
            label36.TextAlign = ContentAlignment.MiddleCenter;

            label35.Dock = DockStyle.Top;
            label35.Font = new Font("Segoe WP", 13f);
            label35.ForeColor = Color.White;
            label35.Location = new Point(0, 0);
            label35.Name = "label35";
            label35.Size = new Size(569, 32);
            label35.TabIndex = 0;
            label35.Text = "PRÉ-VISUALIZAÇÃO DE ETIQUETA";
            label35.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanelConsultaLayoutEtiqueta.ColumnCount = 1;
            tableLayoutPanelConsultaLayoutEtiqueta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelConsultaLayoutEtiqueta.Controls.Add(panelGrid, 0, 0);
            tableLayoutPanelConsultaLayoutEtiqueta.Dock = DockStyle.Fill;
            tableLayoutPanelConsultaLayoutEtiqueta.Location = new Point(0, 0);
            tableLayoutPanelConsultaLayoutEtiqueta.Margin = new Padding(0);
            tableLayoutPanelConsultaLayoutEtiqueta.Name = "tableLayoutPanelConsultaLayoutEtiqueta";
            tableLayoutPanelConsultaLayoutEtiqueta.RowCount = 1;
            tableLayoutPanelConsultaLayoutEtiqueta.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelConsultaLayoutEtiqueta.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanelConsultaLayoutEtiqueta.Size = new Size(575, 476);
            tableLayoutPanelConsultaLayoutEtiqueta.TabIndex = 4;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(575, 476);
            Controls.Add(tableLayoutPanelConsultaLayoutEtiqueta);
            Controls.Add(labelAtualizar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVizualisarEtiqueta";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Layout Etiqueta";
            KeyDown += new KeyEventHandler(FormConsultaLayoutEtiqueta_KeyDown);
            panelGrid.ResumeLayout(false);
            panelPreVizualizacao.ResumeLayout(false);
            tableLayoutPanelConsultaLayoutEtiqueta.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
