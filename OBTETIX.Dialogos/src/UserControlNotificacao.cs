/*
 * Builds and drives one notification panel shown over a form. The constructor colours the panel by
 * the notification's Tipo and places it inside TelaPai by counting the entries in the shared
 * Notificacoes.Lista. It then fills the texts and adds the notification to that list, so later
 * panels stack past it. Clicks on the panel, title, body or icon run the notification's Click
 * handler, and the close label runs UserClosing. Both then call FecharPropaganda, which
 * NotificacaoPDV.Show supplies to dispose the panel; its Disposed hook removes the list entry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;

namespace OBTETIX.Dialogos
{
    public partial class UserControlNotificacao : UserControl
    {
        public NotificacaoPDV NotificacaoAtual;
        public EventHandler eventoClick;

        /// <summary>
        /// TelaPai must be set before this runs, because positioning reads its size. DefinirPosicao
        /// has to run before the list Add: it counts only the panels already listed, so this one
        /// takes the next free slot, and adding first would push it one slot further out.
        /// </summary>
        public UserControlNotificacao(NotificacaoPDV notificacao, int tempo, EventHandler eventoFechar)
        {
            InitializeComponent();
            FecharPropaganda = eventoFechar;
            NotificacaoAtual = notificacao;
            DefinirCorImagem(notificacao);
            DefinirPosicao(notificacao);

            labelTitulo.Text = notificacao.Titulo;
            labelCorpo1.Text = notificacao.Corpo;
            this.Text = notificacao.Titulo;

            Model.Notificacoes.Lista.Add(NotificacaoAtual);
        }
        private void ClickGeral(object sender, EventArgs e)
        {
            ClickUsuario();
        }
        private void DefinirPosicao(NotificacaoPDV notificacao)
        {
            int larguraTela = notificacao.TelaPai.Width;
            int alturaTela = notificacao.TelaPai.Height;
            bool crescerNegativo = false;

            //DefinePosição X  
            int posicaoX = 0, posicaoY = 0;
            // Sizes use integer division. For a 1024 by 768 parent, Centro gives x = 512 - 162 =
            // 350 and y = 384 - 52 = 332, and TopoDireita gives x = 684, y = 6. The Rodape cases
            // start at height - 140, here 628, and stack upward.
            switch (notificacao.Posicao)
            {
                case PosicaoTela.Centro:
                    posicaoX = (int)Decimal.Round((larguraTela / 2) - (324 / 2));
                    posicaoY = (int)Decimal.Round((alturaTela / 2) - (104 / 2));
                    break;
                case PosicaoTela.CentroDireita:
                    posicaoY = (int)Decimal.Round((alturaTela / 2) - (104 / 2));
                    posicaoX = (int)Decimal.Round((larguraTela - 330));
                    break;
                case PosicaoTela.CentroEsquerda:
                    posicaoY = (int)Decimal.Round((alturaTela / 2) - (104 / 2));
                    posicaoX = 6;
                    break;
                case PosicaoTela.TopoCentro:
                    posicaoX = (int)Decimal.Round((larguraTela / 2) - (324 / 2));
                    posicaoY = 6;
                    break;
                case PosicaoTela.TopoDireita:
                    posicaoX = (int)Decimal.Round((larguraTela - 340));
                    posicaoY = 6;
                    break;
                case PosicaoTela.TopoEsquerda:
                    posicaoX = 6;
                    posicaoY = 6;
                    break;
                //Decima em diante, é contado pra cima. então a posicao Y começa a partir do rodapé.
                case PosicaoTela.RodapeCentro:
                    posicaoX = (int)Decimal.Round((larguraTela / 2) - (324 / 2));
                    posicaoY = (int)Decimal.Round(alturaTela - 140);
                    crescerNegativo = true;
                    break;
                case PosicaoTela.RodapeDireia:
                    posicaoX = (int)Decimal.Round((larguraTela - 340));
                    posicaoY = (int)Decimal.Round(alturaTela - 140);
                    crescerNegativo = true;
                    break;
                case PosicaoTela.RodapeEsquerda:
                    posicaoX = 6;
                    posicaoY = (int)Decimal.Round(alturaTela - 140);
                    crescerNegativo = true;
                    break;
            }

            //Faz a contagem de notificações, e sobe para que apareça a próxima abaixo da anterior, ou desce para isso, se está no Meio ou Baixo.
            int contaNotificacoes = Model.Notificacoes.Lista.Count() + 1;
            // Each panel already listed shifts this one by 112 pixels, 4 more than the designer
            // height of 108. With two panels listed, the count is 3 and the offset is 224, so
            // TopoDireita lands at y = 230 and a bottom position at 628 - 224 = 404. The list is
            // shared by every notification, whatever its parent or position.
            if (contaNotificacoes > 1)
            {
                if (crescerNegativo)
                {
                    posicaoY -= ((112 * contaNotificacoes) - 112);
                }
                else
                {
                    posicaoY += ((112 * contaNotificacoes) - 112);
                }
            }

            //seta a posição do control.
            this.Location = new Point(posicaoX, posicaoY);
        }
        /// <summary>
        /// Only the background and the icon change here. Error and Stop share Hand's value, Warning
        /// shares Exclamation's, and Information shares Asterisk's, so they fall into those cases.
        /// Any other value keeps the designer's red background and error icon, and only Question
        /// reveals the Sim and Não labels.
        /// </summary>
        private void DefinirCorImagem(NotificacaoPDV notificacao)
        {
            switch (notificacao.Tipo)
            {
                case MessageBoxIcon.Hand:
                    this.BackColor = Estilo.Estilo.VermelhoEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxError;
                    break;
                case MessageBoxIcon.Exclamation:
                    this.BackColor = Estilo.Estilo.AmareloEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxWarning;
                    break;
                case MessageBoxIcon.Asterisk:
                    this.BackColor = Estilo.Estilo.AzulClaro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxInfo;
                    break;
                case MessageBoxIcon.Question:
                    this.BackColor = Estilo.Estilo.AzulEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxQuestion;
                    labelSim.Visible = true;
                    labelNao.Visible = true;
                    break;
                case MessageBoxIcon.None:
                    this.BackColor = Estilo.Estilo.VerdeEscuro;
                    pictureBoxIcone.BackgroundImage = Properties.Resources.IconeBrancoMessageboxSucesso;
                    break;
                default:
                    break;
            }
        }
        private void buttonFecharNotificacao_Click(object sender, EventArgs e)
        {
            ClickSair();
        }
        /// <summary>
        /// UserClosing fires only on this path, never after a body click. If it throws, the
        /// exception is logged and FecharPropaganda is skipped, so the panel stays open.
        /// </summary>
        private void ClickSair()
        {
            try
            {
                NotificacaoAtual?.UserClosing?.Invoke(null, null);
                this.FecharPropaganda.Invoke(null, null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Handlers receive a null sender and null args, so a Click handler cannot identify the
        /// notification from its arguments.
        /// </summary>
        private void ClickUsuario()
        {
            try
            {
                NotificacaoAtual?.Click?.Invoke(null, null);
                this.FecharPropaganda.Invoke(null, null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Supplied by NotificacaoPDV.Show; it posts the panel's Dispose to the parent's thread,
        /// and that Dispose removes the notification from the shared list.
        /// </summary>
        public EventHandler FecharPropaganda;
        public EventHandler eventoUserClosing;

        private void labelSim_Click(object sender, EventArgs e)
        {

        }

        private void labelNao_Click(object sender, EventArgs e)
        {
            LogPdv.Instance.Error("[NOTIFICAÇÃO] Resposta cliente: NÃO");
        }

        /// <summary>
        /// The designer wires this to the small close image at the top right.
        /// </summary>
        private void labelFechar_Click(object sender, EventArgs e)
        {
            ClickSair();
        }
    }
}
