using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Dialogos.Model
{
    /// <summary>
    /// Describes one notice and shows it. The same instance is the key in Notificacoes.Lista, so
    /// showing one instance twice adds two entries.
    /// </summary>
    public class NotificacaoPDV
    {
        /// <summary>
        /// Posição da notificação: TOPO, CENTRO, RODAPE, DIREITA, ESQUERDA
        /// </summary>
        public PosicaoTela Posicao = PosicaoTela.TopoDireita;

        /// <summary>
        /// TelaPai is left null when no form is given, and Show and the positioning both need it.
        /// </summary>
        public NotificacaoPDV(System.Windows.Forms.Form pai = null)
        {
            if (pai != null)
                TelaPai = pai;
        }

        /// <summary>
        /// Título da notificação.
        /// </summary>
        public string Titulo { get; set; }
        /// <summary>
        /// Mensagem da notificação.
        /// </summary>
        public string Corpo { get; set; }
        /// <summary>
        /// Evento de Click.
        /// </summary>
        public EventHandler Click { get; set; }
        /// <summary>
        /// Evento apenas disparado quando fecha pelo X da notificação.
        /// </summary>
        public EventHandler UserClosing { get; set; }
        /// <summary>
        /// Tipos de notificação: Erro, Atenção, Sucesso, Info, Pergunta
        /// </summary>
        public MessageBoxIcon Tipo { get; set; }
        /// <summary>
        /// Tela que deverá aparecer a notifcicação seria interessante usar tela fullscreem.
        /// </summary>
        public System.Windows.Forms.Form TelaPai { get; set; }

        /// <summary>
        /// Define se o controle será um Propaganda ou Notificação.
        /// </summary>
        public bool Propaganda { get; set; }
        /// <summary>
        /// imagem a ser exibida na propaganda.
        /// </summary>
        public System.Drawing.Image Image { get; set; }
        /// <summary>
        /// Propriedade disponivel apenas para uso no evento Click.
        /// </summary>
        public string LinkPropaganda { get; set; }
        /// <summary>
        /// Disponivel apenas para inserir qualquer objeto. (quando estiver usando o Click)
        /// </summary>
        public object Tag { get; set; }
        /// <summary>
        /// Atributo não utilizado
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// Mostra uma notificação de Sucesso
        /// </summary>
        /// <param name="Tempo">Segundos que será exibido antes de fechar automaticamente.</param>
        /// <param name="Titulo">Titulo da notificação.</param>
        /// <param name="Corpo">Corpo da notificação.</param>
        public void Sucesso(int Tempo, string titulo, string corpo)
        {
            Titulo = titulo;
            Corpo = corpo;
            Tipo = MessageBoxIcon.None;
            Show(Tempo);
        }
        /// <summary>
        /// Mostra uma notificação de Error
        /// </summary>
        /// <param name="Tempo">Segundos que será exibido antes de fechar automaticamente.</param>
        /// <param name="Titulo">Titulo da notificação.</param>
        /// <param name="Corpo">Corpo da notificação.</param>
        public void Erro(int Tempo, string titulo, string corpo)
        {
            Titulo = titulo;
            Corpo = corpo;
            Tipo = MessageBoxIcon.Hand;
            Show(Tempo);
        }
        /// <summary>
        /// Mostra uma notificação de Aviso
        /// </summary>
        /// <param name="Tempo">Segundos que será exibido antes de fechar automaticamente.</param>
        /// <param name="Titulo">Titulo da notificação.</param>
        /// <param name="Corpo">Corpo da notificação.</param>
        public void Atencao(int Tempo, string titulo, string corpo)
        {
            Titulo = titulo;
            Corpo = corpo;
            Tipo = MessageBoxIcon.Exclamation;
            Show(Tempo);
        }
        /// <summary>
        /// Mostra uma notificação de Info
        /// </summary>
        /// <param name="Tempo">Segundos que será exibido antes de fechar automaticamente.</param>
        /// <param name="Titulo">Titulo da notificação.</param>
        /// <param name="Corpo">Corpo da notificação.</param>
        public void Info(int Tempo, string titulo, string corpo)
        {
            Titulo = titulo;
            Corpo = corpo;
            Tipo = MessageBoxIcon.Asterisk;
            Show(Tempo);
        }
        /// <summary>
        /// Mostra uma notificação de Pergunta
        /// </summary>
        /// <param name="Tempo">Segundos que será exibido antes de fechar automaticamente.</param>
        /// <param name="Titulo">Titulo da notificação.</param>
        /// <param name="Corpo">Corpo da notificação.</param>
        public void Pergunta(int Tempo, string titulo, string corpo)
        {
            Titulo = titulo;
            Corpo = corpo;
            Tipo = MessageBoxIcon.Question;
            Show(Tempo);
        }
        /// <summary>
        /// Exibe a notificação sobre a tela pai.
        /// </summary>
        /// <param name="Tempo">Tempo em segundos para que a notificação desapareça. Informando 0 apenas quando o usuário fechar manualmente.</param>
        public void Show(int Tempo)
        {
            try
            {
                // The control is built on the parent's thread through TelaPai.BeginInvoke.
                // Exceptions thrown inside the posted delegate do not reach the catch
                // below.
                TelaPai.BeginInvoke(new MethodInvoker(() =>
                {
                    var const_this = this;

                    System.Windows.Forms.UserControl notif = null;
                    // Closing is posted to the parent's thread. notif is assigned before the
                    // handler can run, because the constructor only stores the handler.
                    EventHandler eventHandler = (ee, ss) =>
                   {
                       const_this.TelaPai.BeginInvoke(new MethodInvoker(() =>
                       {
                           notif.Dispose();
                       }));
                   };

                    if (const_this.Propaganda)
                    {
                        notif = new Dialogos.UserControlPropaganda(const_this, Tempo, eventHandler);
                    }
                    else
                    {
                        notif = new Dialogos.UserControlNotificacao(const_this, Tempo, eventHandler);
                    }


                    // Taking the entry off the shared list when the control is disposed lets later
                    // notices stack from a lower count.
                    notif.Disposed += (ee, ss) =>
                    {
                        Notificacoes.Lista.Remove(const_this);
                    };

                    //criar o timer pra fechar a notificação
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    // With Tempo of 0 or less the timer is never given a Tick handler, so the
                    // notice stays until the user closes or clicks it.
                    if (Tempo > 0)
                    {
                        // Tempo is in seconds, so 5 gives an interval of 5000 ms.
                        timer.Interval = Tempo * 1000;
                        timer.Tick += (s, e) =>
                        {
                            notif.Dispose();
                            // The timer is stopped only once no notices remain listed. Until then
                            // it keeps ticking and calls Dispose again on the same control.
                            if (Notificacoes.Lista.Count == 0)
                            {
                                timer.Stop();
                                timer.Dispose();
                            }
                        };
                    }




                    if (!this.TelaPai.IsDisposed)
                    {
                        // Checked again because the parent may have closed while the control was
                        // being built.
                        if (const_this.TelaPai.IsDisposed || const_this.TelaPai.Disposing)
                            return;

                        const_this.TelaPai.BeginInvoke(new MethodInvoker(() =>
                        {
                            const_this.TelaPai.Controls.Add(notif);
                            notif.BringToFront();

                            // The timer starts only after the control is on the parent, so the
                            // delay is counted from when the notice appears.
                            if (timer != null)
                                timer.Start();
                        }));

                    }


                }));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }

    /// <summary>
    /// The Topo values stack downward and the Rodape values stack upward; the Centro values also
    /// stack downward.
    /// </summary>
    public enum PosicaoTela
    {
        TopoEsquerda,
        TopoCentro,
        TopoDireita,

        CentroEsquerda,
        Centro,
        CentroDireita,

        RodapeEsquerda,
        RodapeCentro,
        RodapeDireia,
    }

    /// <summary>
    /// One list shared by every parent form. It is changed from the constructor and from Disposed,
    /// both of which run on the UI thread.
    /// </summary>
    public static class Notificacoes
    {
        public static List<NotificacaoPDV> Lista = new List<NotificacaoPDV>();
    }
}
