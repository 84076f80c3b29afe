/*
 * Fills a WinForms tile with one store's integration status. The constructor builds the layout and
 * then fills it through ParseClasseTela, which can be called again to refresh the same tile. The
 * tile shows log counters, company name, service version, computer id and database size, and its
 * header marks head office or branch. Any exception raised while filling is logged, and the tile
 * keeps what it showed before.
 */
using DevExpress.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Telas.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormsMultLoja
{
    public class UserControlFilial : UserControl
    {
        private IContainer components;
        private ToolTipController toolTipPrincipal;
        private Label labelRazao;
        private Label labelIdComputador;
        private Label labelVersao;
        private Panel panelInfoRodape;
        private Panel panelCab;
        private Label labelFilial;
        public Label labelImageLoja;
        public Label labelLog;
        private Label labelTamanhoBanco;

        public UserControlFilial(Model.IntegracaoPDVModel.StatusIntegracao status,
            long ultimoLog)
        {
            // This must run first, since ParseClasseTela writes to labels that are null until the
            // layout is built.
            InitializeComponent();

            ParseClasseTela(status, ultimoLog);
        }

        public void ParseClasseTela(Model.IntegracaoPDVModel.StatusIntegracao status, long ultimoLog)
        {
            try
            {
                // Shown as position / not sent / not executed, matching the label's tooltip order.
                labelLog.Text = string.Format("{0} / {1} / {2}",
                    status.PosicaoLog,
                    status.NaoEnviados,
                    status.NaoExecutados);

                // Amber means this store's log position is behind the latest known position; equal
                // or ahead shows green.
                if (status.PosicaoLog < ultimoLog)
                {
                    labelLog.BackColor = Estilo.Estilo.AmareloEscuro;
                }
                else
                {
                    labelLog.BackColor = Estilo.Estilo.VerdeEscuro;
                }

                // Null text fields become empty so the labels clear instead of keeping designer
                // sample text.
                labelRazao.Text = status.RazaoSocial ?? "";
                labelVersao.Text = status.ProductVersion ?? "";
                labelIdComputador.Text = status.idComputador ?? "";
                // No format specifier is given, so the number's digits and decimal separator
                // follow the current culture.
                labelTamanhoBanco.Text = $"{status.TamanhoBaseIntegracao} MB";

                // Only head office recolours the header; a branch keeps the panel colour it
                // already had, so reusing a tile that once showed head office leaves it red.
                if (status.ServidorIntegracao)
                {
                    labelImageLoja.Image = Resources.iconMatrizMultLoja;
                    panelCab.BackColor = Estilo.Estilo.VermelhoEscuro;
                    labelFilial.Text = "MATRIZ";
                }
                else
                {
                    labelImageLoja.Image = Resources.iconFilialMultLoja;
                    labelFilial.Text = $"FILIAL {status.Filial}";
                }
            }
            catch (Exception ex)
            {
                // A failure partway leaves the earlier assignments in place, so the tile can mix
                // new and old values.
                LogPdv.Instance.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only the tooltip controller; the labels and panels are disposed by
            // the base class through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is resolved from the last-added control first. The footer takes the bottom, then
        /// the company name and the log bar stack above it, and the header fills the top. The
        /// 1-pixel padding over black draws the border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipPrincipal = new DevExpress.Utils.ToolTipController(this.components);
            this.labelRazao = new System.Windows.Forms.Label();
            this.labelLog = new System.Windows.Forms.Label();
            this.labelIdComputador = new System.Windows.Forms.Label();
            this.labelVersao = new System.Windows.Forms.Label();
            this.labelFilial = new System.Windows.Forms.Label();
            this.labelImageLoja = new System.Windows.Forms.Label();
            this.panelInfoRodape = new System.Windows.Forms.Panel();
            this.panelCab = new System.Windows.Forms.Panel();
            this.labelTamanhoBanco = new System.Windows.Forms.Label();
            this.panelInfoRodape.SuspendLayout();
            this.panelCab.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRazao
            // 
            this.labelRazao.BackColor = System.Drawing.SystemColors.Control;
            this.labelRazao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRazao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRazao.Location = new System.Drawing.Point(1, 73);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new System.Drawing.Size(257, 71);
            this.labelRazao.TabIndex = 2;
            this.labelRazao.Text = "EMPRESA MODELO S/A";
            this.labelRazao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipPrincipal.SetTitle(this.labelRazao, "Razao social");
            // 
            // labelLog
            // 
            this.labelLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLog.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelLog.ForeColor = System.Drawing.Color.White;
            this.labelLog.Location = new System.Drawing.Point(1, 31);
            this.labelLog.Name = "labelLog";
            this.labelLog.Size = new System.Drawing.Size(257, 42);
            this.labelLog.TabIndex = 3;
            this.labelLog.Text = "1283";
            this.labelLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipPrincipal.SetTitle(this.labelLog, "Posição do Log / Não Enviados / Não Executados (Clique para Atualizar)");
            // 
            // labelIdComputador
            // 
            this.labelIdComputador.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelIdComputador.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIdComputador.ForeColor = System.Drawing.Color.White;
            this.labelIdComputador.Location = new System.Drawing.Point(187, 0);
            this.labelIdComputador.Name = "labelIdComputador";
            this.labelIdComputador.Size = new System.Drawing.Size(70, 28);
            this.labelIdComputador.TabIndex = 0;
            this.labelIdComputador.Text = "18988090";
            this.labelIdComputador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetTitle(this.labelIdComputador, "Id computador");
            // 
            // labelVersao
            // 
            this.labelVersao.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelVersao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelVersao.ForeColor = System.Drawing.Color.White;
            this.labelVersao.Location = new System.Drawing.Point(0, 0);
            this.labelVersao.Name = "labelVersao";
            this.labelVersao.Size = new System.Drawing.Size(80, 28);
            this.labelVersao.TabIndex = 1;
            this.labelVersao.Text = "1.0.0.147";
            this.labelVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipPrincipal.SetTitle(this.labelVersao, "Versão do Serviço");
            // 
            // labelFilial
            // 
            this.labelFilial.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelFilial.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelFilial.ForeColor = System.Drawing.Color.White;
            this.labelFilial.Location = new System.Drawing.Point(41, 0);
            this.labelFilial.Name = "labelFilial";
            this.labelFilial.Size = new System.Drawing.Size(216, 30);
            this.labelFilial.TabIndex = 3;
            this.labelFilial.Text = "FILIAL 001";
            this.labelFilial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetTitle(this.labelFilial, "Código da Filial");
            // 
            // labelImageLoja
            // 
            this.labelImageLoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelImageLoja.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelImageLoja.ForeColor = System.Drawing.Color.White;
            this.labelImageLoja.Image = global::OBTETIX.Telas.Properties.Resources.iconMatrizMultLoja;
            this.labelImageLoja.Location = new System.Drawing.Point(0, 0);
            this.labelImageLoja.Name = "labelImageLoja";
            this.labelImageLoja.Size = new System.Drawing.Size(41, 30);
            this.labelImageLoja.TabIndex = 4;
            this.labelImageLoja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInfoRodape
            // 
            this.panelInfoRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelInfoRodape.Controls.Add(this.labelTamanhoBanco);
            this.panelInfoRodape.Controls.Add(this.labelVersao);
            this.panelInfoRodape.Controls.Add(this.labelIdComputador);
            this.panelInfoRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInfoRodape.Location = new System.Drawing.Point(1, 144);
            this.panelInfoRodape.Name = "panelInfoRodape";
            this.panelInfoRodape.Size = new System.Drawing.Size(257, 28);
            this.panelInfoRodape.TabIndex = 0;
            // 
            // panelCab
            // 
            this.panelCab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCab.Controls.Add(this.labelImageLoja);
            this.panelCab.Controls.Add(this.labelFilial);
            this.panelCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCab.Location = new System.Drawing.Point(1, 1);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new System.Drawing.Size(257, 30);
            this.panelCab.TabIndex = 4;
            // 
            // labelTamanhoBanco
            // 
            this.labelTamanhoBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTamanhoBanco.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTamanhoBanco.ForeColor = System.Drawing.Color.White;
            this.labelTamanhoBanco.Location = new System.Drawing.Point(80, 0);
            this.labelTamanhoBanco.Name = "labelTamanhoBanco";
            this.labelTamanhoBanco.Size = new System.Drawing.Size(107, 28);
            this.labelTamanhoBanco.TabIndex = 2;
            this.labelTamanhoBanco.Text = "0.00 MB";
            this.labelTamanhoBanco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipPrincipal.SetTitle(this.labelTamanhoBanco, "Versão do Serviço");
            // 
            // UserControlFilial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelCab);
            this.Controls.Add(this.labelLog);
            this.Controls.Add(this.labelRazao);
            this.Controls.Add(this.panelInfoRodape);
            this.Name = "UserControlFilial";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(259, 173);
            this.panelInfoRodape.ResumeLayout(false);
            this.panelCab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
