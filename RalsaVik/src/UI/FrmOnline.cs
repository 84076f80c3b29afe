/*
 * Small window that starts the online updater on a background task as soon as it is constructed.
 * Minimizing swaps the taskbar entry for the tray icon, double-clicking the icon restores the
 * window, and closing hides the icon.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace RalsaVik.UI
{
    public partial class FrmOnline : Form
    {
        /// <summary>
        /// Cancelling this token only stops the task if it has not started yet; the token is not
        /// passed into AtualizadorOnlineSR.
        /// </summary>
        CancellationTokenSource cts;

        public FrmOnline()
        {
            InitializeComponent();
            Iniciar();
        }

        private void Iniciar()
        {
            try
            {
                // A new token source is created on each start; the catch only reports exceptions
                // from creating or starting the task, not from the work it runs.
                cts = new CancellationTokenSource();
                var task = new System.Threading.Tasks.Task(IniciarOnline, cts.Token);
                task.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void IniciarOnline() 
        {
            // The updater is rooted at the executable's folder, not the current working directory.
            Domain.AtualizadorOnlineSR ao = new Domain.AtualizadorOnlineSR(AppDomain.CurrentDomain.BaseDirectory);
            ao.Iniciar();
        }
        
        private void btSair_Click(object sender, EventArgs e)
        {
            if (cts != null)
                cts.Cancel();

            this.Close();
        }
        
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Show comes before restoring the state, so Resize sees Normal and brings back the
            // taskbar entry.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void FrmOnline_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                notifyIcon.Visible = true;
                this.ShowInTaskbar = false;                
            }
            else if (WindowState == FormWindowState.Normal)
            {
                notifyIcon.Visible = false;
                this.ShowInTaskbar = true;
            }
        }
        
        private void btMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void FrmOnline_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hiding the icon on close keeps it from lingering in the notification area.
            notifyIcon.Visible = false;
        }
        

    }
}
