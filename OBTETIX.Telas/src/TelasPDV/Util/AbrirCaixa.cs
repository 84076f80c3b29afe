using OBTETIX.Model.Financeiro;

namespace OBTETIX.Telas.TelasPDV.Util
{
    public static class AbrirCaixa
    {
        /// <summary>
        /// Opens a till through the dialog, the same way ValidarCaixa does; null when the user
        /// already has an open till or the dialog closes without one.
        /// </summary>
        public static Caixa Abrir()
        {
            return ValidarCaixa.AbrirCaixa();
        }
    }
}
