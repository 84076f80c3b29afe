// LibBase's Windows service screen, written from its caller in RalsaVik (FrmAgentes): shows
// the state of one service and installs, starts, stops or removes it.
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using LibBase.Controles;

namespace LibBase.Forms
{
    public class FrmWindowsServiceManager : FormPadrao
    {
        readonly string NomeServico;
        readonly string ArquivoServico;
        readonly Label lblStatus = new Label { Left = 12, Top = 12, Width = 360 };

        public FrmWindowsServiceManager(string nomeServico, string arquivoServico)
        {
            NomeServico = nomeServico;
            ArquivoServico = arquivoServico;
            Text = nomeServico;
            ClientSize = new System.Drawing.Size(384, 84);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Controls.Add(lblStatus);
            AdicionarBotao("Instalar", 0, () => Executar("--install"));
            AdicionarBotao("Iniciar", 1, () => new ServiceController(NomeServico).Start());
            AdicionarBotao("Parar", 2, () => new ServiceController(NomeServico).Stop());
            AdicionarBotao("Desinstalar", 3, () => Executar("--uninstall"));
            AtualizarStatus();
        }

        void AdicionarBotao(string texto, int posicao, Action acao)
        {
            var bt = new Button { Text = texto, Left = 12 + posicao * 92, Top = 44, Width = 86 };
            bt.Click += (s, e) =>
            {
                try { acao(); }
                catch (Exception ex) { ExibirExcecao(ex); }
                AtualizarStatus();
            };
            Controls.Add(bt);
        }

        void AtualizarStatus()
        {
            try { lblStatus.Text = NomeServico + ": " + new ServiceController(NomeServico).Status; }
            catch (Exception) { lblStatus.Text = NomeServico + ": não instalado"; }
        }

        /// <summary>
        /// The service program is looked up in the Service and ServiceAtu folders beside the
        /// program, where the agents are installed from.
        /// </summary>
        void Executar(string argumento)
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string arquivo = Path.Combine(pasta, "Service", ArquivoServico);
            if (!File.Exists(arquivo))
                arquivo = Path.Combine(pasta, "ServiceAtu", ArquivoServico);
            using (var p = Process.Start(new ProcessStartInfo(arquivo, argumento) { UseShellExecute = false }))
                p.WaitForExit();
        }
    }
}
