/*
 * Shows a white panel the size of a label, centred on a dark backdrop. As the mouse moves over it,
 * the cursor's pixel position is converted to centimetres and measured from the corner named by
 * the chosen EtiquetaOrientacao. The constructor sizes and centres the panel and draws the
 * orientation icon. Mouse moves on the panel, or on children present when the form loads, run
 * EscreverPosicao, which stores the reading in _orizontalTmp and _verticalTmp. Clicks are
 * forwarded to EventoClick, and confirming copies _orizontal and _vertical into Orizontal and
 * Vertical before closing.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Etiquetas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using OBTETIX.Etiquetas;
using OBTETIX.Telas.Properties;

namespace OBTETIX.Telas.FormEtiquetas
{
    public class FormCapturaPosicalEtiqueta : Form
    {
        /// <summary>
        /// Set once in the constructor; both the icon and the corner that EscreverPosicao measures
        /// from depend on it.
        /// </summary>
        private EtiquetaOrientacao OrientacaoAtual;
        private IContainer components;
        private Label labelOrizontal;
        private Label labelVertical;
        private ToolTip toolTip1;
        private Label labelTipoOrientacao;
        public Panel panelEtiqueta;
        public Label labelHorizontalSelecionado;
        public Label labelVerticalSelecionado;
        public Panel panelPrincipal;
        /// <summary>
        /// Live position under the cursor in centimetres, overwritten on every mouse move.
        /// </summary>
        public decimal _orizontalTmp { get; set; }
        public decimal _verticalTmp { get; set; }
        /// <summary>
        /// Values that SelecionarSair publishes as Orizontal and Vertical when the form is
        /// confirmed.
        /// </summary>
        public decimal _orizontal { get; set; }
        public decimal _vertical { get; set; }
        public decimal Orizontal { get; set; }
        public decimal Vertical { get; set; }

        /// <summary>
        /// Invoked with a null sender and null arguments for clicks on the label panel or on its
        /// children wired at load.
        /// </summary>
        public EventHandler EventoClick { get; internal set; }

        public FormCapturaPosicalEtiqueta(int largura, int altura, EtiquetaOrientacao orientacao)
        {
            InitializeComponent();
            OrientacaoAtual = orientacao;
            DesenharTipoOrientacao();

            // Width and height are in pixels, and centring uses integer halves. With the
            // designer's 683x453 backdrop, a 200x100 panel lands at (241, 176); a panel larger
            // than the backdrop gets a negative offset.
            panelEtiqueta.Size = new Size(largura, altura);
            panelEtiqueta.Location = new Point(panelPrincipal.Width / 2 - panelEtiqueta.Size.Width / 2, panelPrincipal.Height / 2 - panelEtiqueta.Size.Height / 2);
        }

        private void panelEtiqueta_MouseMove(object sender, MouseEventArgs e)
        {
            EscreverPosicao();
        }

        private void EscreverPosicao()
        {
            try
            {

                // Cursor.Position is in screen coordinates, and PointToClient makes it relative to
                // the panel's top-left corner. Moves relayed from child controls are therefore
                // measured on the same axes.
                Point pos = panelEtiqueta.PointToClient(Cursor.Position);
                decimal xOriginal = EtiquetaUtil.PixelToCM(pos.X);
                decimal yOriginal = EtiquetaUtil.PixelToCM(pos.Y);

                decimal xNovo = EtiquetaUtil.PixelToCM(pos.X);
                decimal yNovo = EtiquetaUtil.PixelToCM(pos.Y);

                // Flips axes so the reading is the distance from the chosen corner. For example,
                // if the panel width converts to 5 cm and the cursor is at 1.2 cm, DireitaBaixo
                // and DireitaCima report 3.8. EsquerdaCima and any other value keep the top-left
                // reading.
                switch (OrientacaoAtual)
                {
                    case EtiquetaOrientacao.DireitaBaixo:
                        {
                            xNovo = EtiquetaUtil.PixelToCM(panelEtiqueta.Width) - xOriginal;
                            yNovo = EtiquetaUtil.PixelToCM(panelEtiqueta.Height) - yOriginal;
                        }
                        break;
                    case EtiquetaOrientacao.EsquerdaBaixo:
                        {
                            yNovo = EtiquetaUtil.PixelToCM(panelEtiqueta.Height) - yOriginal;
                        }
                        break;
                    case EtiquetaOrientacao.DireitaCima:
                        {
                            xNovo = EtiquetaUtil.PixelToCM(panelEtiqueta.Width) - xOriginal;
                        }
                        break;
                }
                _orizontalTmp = xNovo;
                _verticalTmp = yNovo;
                labelOrizontal.Text = string.Format("Horizontal: {0}", xNovo);
                labelVertical.Text = string.Format("Vertical: {0}", yNovo);
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the labels keep their previous text.
                LogPdv.Instance.Error(ex);
            }
        }
        private void SelecionarSair()
        {
            try
            {
                // Publishes the confirmed pair, not the live _orizontalTmp and _verticalTmp
                // readings.
                Orizontal = this._orizontal;
                Vertical = this._vertical;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void DesenharTipoOrientacao()
        {
            try
            {
                // The icon's alignment inside the label points at the same corner that the
                // readings are measured from.
                switch (OrientacaoAtual)
                {

                    case EtiquetaOrientacao.DireitaBaixo:
                        {
                            labelTipoOrientacao.Image = (Image)Resources.iconOrientacaoEtiquetaDireitaBaixo;
                            labelTipoOrientacao.ImageAlign = ContentAlignment.BottomRight;
                        }
                        break;
                    case EtiquetaOrientacao.EsquerdaBaixo:
                        {
                            labelTipoOrientacao.Image = (Image)Resources.iconOrientacaoEtiquetaEsquerdaBaixo;
                            labelTipoOrientacao.ImageAlign = ContentAlignment.BottomLeft;
                        }
                        break;
                    case EtiquetaOrientacao.DireitaCima:
                        {
                            labelTipoOrientacao.Image = (Image)Resources.iconOrientacaoEtiquetaDireitaCima;
                            labelTipoOrientacao.ImageAlign = ContentAlignment.TopRight;

                        }
                        break;
                    case EtiquetaOrientacao.EsquerdaCima:
                        {
                            labelTipoOrientacao.Image = (Image)Resources.iconOrientacaoEtiquetaNormal;
                            labelTipoOrientacao.ImageAlign = ContentAlignment.TopLeft;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormCapturaPosicalEtiqueta_Load(object sender, EventArgs e)
        {
            try
            {
                // Child controls would otherwise take the mouse moves and clicks meant for the
                // panel, so each one gets the same handlers. Controls added after Load are not
                // wired.
                foreach (Control item in panelEtiqueta.Controls)
                {
                    item.MouseMove += panelEtiqueta_MouseMove;
                    item.Click += new EventHandler((ss, ee) =>
                    {
                        EventoClick.Invoke(null, null);
                    });
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void panelEtiqueta_Click(object sender, EventArgs e)
        {
            EventoClick.Invoke(null, null);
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCapturaPosicalEtiqueta));
            panelPrincipal = new Panel();
            labelTipoOrientacao = new Label();
            labelHorizontalSelecionado = new Label();
            labelVerticalSelecionado = new Label();
            labelOrizontal = new Label();
            labelVertical = new Label();
            panelEtiqueta = new Panel();
            toolTip1 = new ToolTip(components);
            panelPrincipal.SuspendLayout();
            SuspendLayout();

            panelPrincipal.BackColor = Color.FromArgb(44, 62, 80);
            panelPrincipal.Controls.Add(labelTipoOrientacao);
            panelPrincipal.Controls.Add(labelHorizontalSelecionado);
            panelPrincipal.Controls.Add(labelVerticalSelecionado);
            panelPrincipal.Controls.Add(labelOrizontal);
            panelPrincipal.Controls.Add(labelVertical);
            panelPrincipal.Controls.Add(panelEtiqueta);
            panelPrincipal.Dock = DockStyle.Fill;
            panelPrincipal.Location = new Point(0, 0);
            panelPrincipal.Name = "panelPrincipal";
            panelPrincipal.Size = new Size(683, 453);
            panelPrincipal.TabIndex = 1;

            labelTipoOrientacao.BackColor = Color.FromArgb(44, 62, 80);
            labelTipoOrientacao.BorderStyle = BorderStyle.FixedSingle;
            labelTipoOrientacao.Font = new Font("Segoe WP", 15f);
            labelTipoOrientacao.ForeColor = Color.White;
            labelTipoOrientacao.Image = Resources.iconOrientacaoEtiquetaNormal;
            labelTipoOrientacao.ImageAlign = ContentAlignment.TopLeft;
            labelTipoOrientacao.Location = new Point(559, 9);
            labelTipoOrientacao.Name = "labelTipoOrientacao";
            labelTipoOrientacao.Size = new Size(112, 51);
            labelTipoOrientacao.TabIndex = 21;
            toolTip1.SetToolTip(labelTipoOrientacao, "Tipo de Orientação");

            labelHorizontalSelecionado.Font = new Font("Segoe WP", 10f, FontStyle.Bold);
            labelHorizontalSelecionado.ForeColor = Color.White;
            labelHorizontalSelecionado.Location = new Point(13, 378);
            labelHorizontalSelecionado.Name = "labelHorizontalSelecionado";
            labelHorizontalSelecionado.Size = new Size(205, 33);
            labelHorizontalSelecionado.TabIndex = 2;
            labelHorizontalSelecionado.Text = "Horizontal: 0";
            labelHorizontalSelecionado.TextAlign = ContentAlignment.MiddleLeft;

            labelVerticalSelecionado.Font = new Font("Segoe WP", 10f, FontStyle.Bold);
            labelVerticalSelecionado.ForeColor = Color.White;
            labelVerticalSelecionado.Location = new Point(13, 411);
            labelVerticalSelecionado.Name = "labelVerticalSelecionado";
            labelVerticalSelecionado.Size = new Size(205, 33);
            labelVerticalSelecionado.TabIndex = 2;
            labelVerticalSelecionado.Text = "Vertical: 0";
            labelVerticalSelecionado.TextAlign = ContentAlignment.MiddleLeft;

            labelOrizontal.Font = new Font("Segoe WP", 10f);
            labelOrizontal.ForeColor = Color.White;
            labelOrizontal.Location = new Point(12, 9);
            labelOrizontal.Name = "labelOrizontal";
            labelOrizontal.Size = new Size(205, 33);
            labelOrizontal.TabIndex = 2;
            labelOrizontal.Text = "Horizontal: 0";
            labelOrizontal.TextAlign = ContentAlignment.MiddleLeft;

            labelVertical.Font = new Font("Segoe WP", 10f);
            labelVertical.ForeColor = Color.White;
            labelVertical.Location = new Point(12, 42);
            labelVertical.Name = "labelVertical";
            labelVertical.Size = new Size(205, 33);
            labelVertical.TabIndex = 2;
            labelVertical.Text = "Vertical: 0";
            labelVertical.TextAlign = ContentAlignment.MiddleLeft;

            panelEtiqueta.BackColor = Color.White;
            panelEtiqueta.Cursor = Cursors.Cross;
            panelEtiqueta.Location = new Point(237, 134);
            panelEtiqueta.Name = "panelEtiqueta";
            panelEtiqueta.Size = new Size(200, 100);
            panelEtiqueta.TabIndex = 0;
            panelEtiqueta.Click += new EventHandler(panelEtiqueta_Click);
            panelEtiqueta.MouseMove += new MouseEventHandler(panelEtiqueta_MouseMove);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(683, 453);
            Controls.Add(panelPrincipal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCapturaPosicalEtiqueta";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Capturar posição na etiquera";
            Load += new EventHandler(FormCapturaPosicalEtiqueta_Load);
            panelPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
