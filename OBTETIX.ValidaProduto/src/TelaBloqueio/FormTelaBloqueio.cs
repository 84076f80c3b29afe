using System;
using System.Windows.Forms;

namespace OBTETIX.ValidaProduto.TelaBloqueio
{
    /// <summary>
    /// Lock or warning screen of the licence check. With FecharSistema, closing it ends the
    /// program; with FecharTelaComTime it closes by itself after a while.
    /// </summary>
    public partial class FormTelaBloqueio : Form
    {
        private readonly EventoExecutar _evento;

        public FormTelaBloqueio(EventoExecutar evento, string titulo, string descricao, DateTime? dataAtualizacao = null)
        {
            InitializeComponent();
            _evento = evento;
            Text = titulo;
            labelTitulo.Text = titulo;
            labelDescricao.Text = descricao;
            labelDataAtualizacao.Text = "Última atualização da licença: " + (dataAtualizacao?.ToString("dd/MM/yyyy HH:mm") ?? "-");
            buttonFechar.Text = evento == EventoExecutar.FecharSistema ? "Fechar sistema" : "OK";
            if (evento == EventoExecutar.FecharTelaComTime)
            {
                timerFechar.Tick += (s, e) => Close();
                timerFechar.Start();
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormTelaBloqueio_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_evento == EventoExecutar.FecharSistema)
                Environment.Exit(0);
        }
    }
}
