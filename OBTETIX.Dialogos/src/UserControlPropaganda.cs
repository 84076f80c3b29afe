/*
 * Shows a clickable notice card laid over a parent screen. The constructor takes a NotificacaoPDV
 * and fills the card from it, or, when the notice has no image, keeps the designer's default look
 * and points the link at Divulgacao.UrlProdDivulgue. It then places the card and adds the notice
 * to the shared Notificacoes.Lista. That list's size shifts the next card, so each new card lands
 * 60 pixels further from the anchor. A click on the card, title, body or icon opens the link and
 * closes the card. The close button runs the notice's UserClosing first, then the close handler.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos.Estaticos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Dialogos
{
    public partial class UserControlPropaganda : UserControl
    {
        public NotificacaoPDV NotificacaoAtual;
        public EventHandler eventoUserClosing;
       
        /// <summary>
        /// Defaults to disposing this control when the owner passes no eventoFechar.
        /// </summary>
        public EventHandler FecharPropaganda;
        public UserControlPropaganda(NotificacaoPDV notificacao , int tempo = 0 , EventHandler eventoFechar = null)
        {
            InitializeComponent();
            NotificacaoAtual = notificacao;
            FecharPropaganda = eventoFechar ?? ((s, e) => Dispose());
            
            // With an image, the icon is resized to 101x96 and the title and body come from the
            // notice. Without one, the designer's text and icon stay.
            if (notificacao.Image != null)
            {
                pictureBoxIcone.BackgroundImage = ImageUtil.ImageUtil.Redimensionar(notificacao.Image, 101, 96);
                labelTitulo.Text = notificacao.Titulo;
                labelCorpo1.Text = notificacao.Corpo;
                Text = notificacao.Titulo;
            }
            else
            {
                notificacao.LinkPropaganda = Divulgacao.UrlProdDivulgue;
            }
            
            // Positioning runs before the Add below, so the card does not count itself. The first
            // card, with an empty list, gets no offset.
            DefinirPosicao(notificacao);
            eventoUserClosing = notificacao.UserClosing;
            Notificacoes.Lista.Add(NotificacaoAtual);
        }

        /// <summary>
        /// Places the card from the width and height of TelaPai. A Posicao outside the listed cases
        /// leaves xx and yy at 0, the top-left corner, before the stacking offset.
        /// </summary>
        private void DefinirPosicao(NotificacaoPDV notificacao)
        {
            var larguraTela = notificacao.TelaPai.Width;
            var alturaTela = notificacao.TelaPai.Height;
            var rodape = false;
            var xx = 0;
            var yy = 0;
            switch (notificacao.Posicao)
            {
                // For a 1024x768 parent, Centro gives xx = 512 - 162 = 350 and yy = 384 - 138 =
                // 246.
                case PosicaoTela.Centro:
                    xx = (int)decimal.Round((larguraTela / 2) - 162);
                    yy = (int)decimal.Round((alturaTela / 2) - 138);
                    break;
                case PosicaoTela.CentroDireita:
                    yy = (int)decimal.Round((alturaTela / 2) - 52);
                    xx = (int)decimal.Round(larguraTela - 440);
                    break;
                case PosicaoTela.CentroEsquerda:
                    yy = (int)decimal.Round((alturaTela / 2) - 138);
                    xx = 6;
                    break;
                case PosicaoTela.TopoCentro:
                    xx = (int)decimal.Round((larguraTela / 2) - 162);
                    yy = 6;
                    break;
                case PosicaoTela.TopoDireita:
                    xx = (int)decimal.Round(larguraTela - 440);
                    yy = 6;
                    break;
                case PosicaoTela.TopoEsquerda:
                    xx = 6;
                    yy = 6;
                    break;
                case PosicaoTela.RodapeCentro:
                    xx = (int)decimal.Round((larguraTela / 2) - 162);
                    yy = (int)decimal.Round(alturaTela - 190);
                    rodape = true;
                    break;
                // For a 1280x720 parent this gives xx = 840 and yy = 530. It is also marked as a
                // footer, so stacked cards grow upward.
                case PosicaoTela.RodapeDireia:
                    xx = (int)decimal.Round(larguraTela - 440);
                    yy = (int)decimal.Round(alturaTela - 190);
                    rodape = true;
                    break;
                case PosicaoTela.RodapeEsquerda:
                    xx = 6;
                    yy = (int)decimal.Round(alturaTela - 190);
                    rodape = true;
                    break;
            }
            // Each notice already listed pushes this one 60 pixels further: up for footer
            // positions, down otherwise. With two listed, yy moves 120. A single listed notice
            // adds 60.
            var quantidade = Notificacoes.Lista.Count();

            if (quantidade > 0)
            {
                if (rodape) yy -= 60 * quantidade;
                else yy += 60 * quantidade;
            }
            Location = new System.Drawing.Point(xx, yy);
        }

        private void DefinirCorImagem(NotificacaoPDV notificacao)
        {
            switch (notificacao.Tipo)
            {
                case MessageBoxIcon.Error:
                    BackColor = Estilo.Estilo.VermelhoEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxError;
                    break;
                case MessageBoxIcon.Warning:
                    BackColor = Estilo.Estilo.AmareloEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxWarning;
                    break;
                case MessageBoxIcon.Asterisk:
                    BackColor = Estilo.Estilo.AzulClaro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxInfo;
                    break;
                case MessageBoxIcon.Question:
                    BackColor = Estilo.Estilo.AzulEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxQuestion;
                    break;
                case MessageBoxIcon.None:
                    BackColor = Estilo.Estilo.VerdeEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxSucesso;
                    break;
            }
        }

        #region EVENTOS
        private void buttonSair_Click(object sender, EventArgs e)
        {
            ClickSair();
        }

        private void ClickSair()
        {
            try
            {
                // The notification's own closing handler runs first, then the owner's close
                // handler. A control built without eventoFechar just disposes itself.
                if (NotificacaoAtual.UserClosing == null)
                    FecharPropaganda(null, null);
                else
                {
                    NotificacaoAtual.UserClosing(null, null);
                    FecharPropaganda(null, null);
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// An empty link only closes the card. Otherwise Process.Start opens the link before
        /// closing. If Process.Start throws, the error is logged and the card stays open.
        /// </summary>
        private void ClickUsuario()
        {
            try
            {
                if (string.IsNullOrEmpty(NotificacaoAtual.LinkPropaganda))
                {
                    FecharPropaganda(null, null);
                    return;
                }

                System.Diagnostics.Process.Start(NotificacaoAtual.LinkPropaganda);
                FecharPropaganda(null, null);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The title and body labels are both wired to this handler, so either one behaves like the
        /// icon and the card itself.
        /// </summary>
        private void labelTitulo_Click(object sender, EventArgs e)
        {
            ClickUsuario();
        }

        private void FormNotificacao_Click(object sender, EventArgs e)
        {
            ClickUsuario();
        }

        private void pictureBoxIcone_Click(object sender, EventArgs e)
        {
            ClickUsuario();
        }

        #endregion
    }
}
