/*
 * Chooses which setup or sending window to open, depending on whether
 * IntegracaoUteis.ImportacaoArquivo accepts the key stored in the configuration; each entry point
 * loads the configuration again on every call.
 */
using System.Windows.Forms;

namespace RalsaVik.Domain
{
    public class UIController
    {

        /// <summary>
        /// Loads the configuration anew on each call and returns only its key.
        /// </summary>
        static string GetChave()
        {
            DadosConfiguracao cfg = ConfiguracaoHelper.Load();
            return cfg.Chave;
        }
        
        #region Telas

        /// <summary>
        /// Returns the folder-selection dialog's result when the key enables file import, otherwise
        /// the FrmConfig dialog's result.
        /// </summary>
        public static DialogResult AbrirConfig()
        {
            if (IntegracaoUteis.ImportacaoArquivo(GetChave()))
            {
                UI.FrmSelecionarPasta frm = new UI.FrmSelecionarPasta();
                return frm.ShowDialog();
            }
            else
            {
                UI.FrmConfig frm = new UI.FrmConfig();
                return frm.ShowDialog();
            }
        }

        public static void AbrirImportacao() 
        {
            if (IntegracaoUteis.ImportacaoArquivo(GetChave()))
            {
                UI.FrmEnvioArquivo frm = new UI.FrmEnvioArquivo();
                frm.ShowDialog();
            }
            else
            {
                UI.FrmEnvio frm = new UI.FrmEnvio();
                frm.ShowDialog();
            }
        }


        #endregion
    }
}
