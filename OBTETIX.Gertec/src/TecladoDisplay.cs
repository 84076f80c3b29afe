using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;

namespace OBTETIX.Gertec
{
    public static class TecladoDisplay
    {
        /// <summary>
        /// Atualiza o display do teclado gertec com até 2 linhas de 20 ou 40 carac.
        /// </summary>
        /// <param name="Linha1"></param>
        /// <param name="Linha2"></param>
        /// <param name="ColunasDisplay">Só há duas opções: 20 e 40 carac.</param>
        public static void AtualizarDisplayGertec(string Linha1, string Linha2, int ColunasDisplay = 40)
        {
            try
            {
                // Only the first character of ModeloTeclado is checked. A null model counts as
                // "0", so nothing is shown. An empty string makes Substring throw, and the catch
                // below logs it.
                if ((ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ModeloTeclado ?? "0").Substring(0, 1) != "2")
                    return;

                Linha1 = Linha1 ?? "";
                Linha2 = Linha2 ?? "";

                // Each line is padded or cut to exactly ColunasDisplay characters so it fully
                // covers the row. For example, "ABC" at 20 columns gets 17 trailing spaces, and a
                // 45-character line at 40 columns loses its last 5 characters.
                if (Linha1.Length <= ColunasDisplay)
                    Linha1 = Linha1.PadRight(ColunasDisplay, ' ');
                else
                    Linha1 = Linha1.Substring(0, ColunasDisplay);

                if (Linha2.Length <= ColunasDisplay)
                    Linha2 = Linha2.PadRight(ColunasDisplay, ' ');
                else
                    Linha2 = Linha2.Substring(0, ColunasDisplay);

                // The display is cleared first, then each row is written from column 1. Rows and
                // columns start at 1.
                Tecwin65.FormFeed();
                Tecwin65.GoToXY(1, 1);
                Tecwin65.DispStr(Linha1);
                Tecwin65.GoToXY(2, 1);
                Tecwin65.DispStr(Linha2);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Limpa o display do teclado gertec.
        /// </summary>
        public static void LimparDisplayGertec()
        {
            try
            {
                if ((ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ModeloTeclado ?? "0").Substring(0, 1) != "2")
                    return;

                Tecwin65.FormFeed();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Atualiza o display do teclado gertec para mostrar o ultimo troco.
        /// </summary>
        /// <param name="Troco"></param>
        public static void AtualizarTroco(string Troco)
        {
            try
            {
                // The header is 14 characters of label plus 21 of date and time, so 35 in total.
                // It fits in 40 columns, but at 20 columns it would be cut.
                AtualizarDisplayGertec("Último troco: " + DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss"), Troco, 40);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
