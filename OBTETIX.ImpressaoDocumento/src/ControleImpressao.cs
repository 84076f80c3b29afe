/*
 * Runs a print action after validating the configured printers, and turns failures into a user
 * dialog and a log entry. Executar loops through the printer configuration screen until the
 * printers validate or the user gives up. The three Imprimir overloads differ only in how the
 * caller is described in the log: a control's Name, an object's ToString, or nothing. None of them
 * lets an exception propagate. InvalidPrinterException shows its message and is logged as a
 * warning. Any other exception shows only the caller's message and is logged as an error.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace OBTETIX.ImpressaoDocumento
{
    public class ControleImpressao
    {
        /// <summary>
        /// A Control argument binds to this overload rather than the object one, so the log records
        /// the form's Name. form must not be null, because Name is read in the catch blocks.
        /// </summary>
        public static void Imprimir(Control form, string errorMessage, Action eventoDeImpressao)
        {
            try
            {
                Executar(eventoDeImpressao);
            }
            catch (InvalidPrinterException ex)
            {
                // The InvalidPrinterException catch comes before the general one. Printer problems
                // therefore get the exception message appended for the user and are logged at
                // warning level.
                MessageBoxPDV.Atencao($"{errorMessage}{Environment.NewLine}{ex.Message}", DetalheErro: $"{ex}");
                LogPdv.Instance.Warn($"[FALHA EM IMPRESSÃO] Form: {form.Name}  Mensagem: {errorMessage} Exception: {ex}");
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao(errorMessage, DetalheErro: $"{ex}");
                LogPdv.Instance.Error($"[FALHA EM IMPRESSÃO] Form: {form.Name}  Mensagem: {errorMessage} Exception: {ex}");
            }
        }

        public static void Imprimir(object form, string errorMessage, Action eventoDeImpressao)
        {
            try
            {
                Executar(eventoDeImpressao);
            }
            catch (InvalidPrinterException ex)
            {
                MessageBoxPDV.Atencao($"{errorMessage}{Environment.NewLine}{ex.Message}", DetalheErro: $"{ex}");
                // form must not be null here, because ToString is called on it when logging.
                LogPdv.Instance.Warn($"[FALHA EM IMPRESSÃO] Object: {form.ToString()}  Mensagem: {errorMessage} Exception: {ex}");
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao(errorMessage, DetalheErro: $"{ex}");
                LogPdv.Instance.Error($"[FALHA EM IMPRESSÃO] Object: {form.ToString()}  Mensagem: {errorMessage} Exception: {ex}");
            }
        }

        public static void Imprimir(string errorMessage, Action eventoDeImpressao)
        {
            try
            {
                Executar(eventoDeImpressao);
            }
            catch (InvalidPrinterException ex)
            {
                MessageBoxPDV.Atencao($"{errorMessage}{Environment.NewLine}{ex.Message}", DetalheErro: $"{ex}");
                LogPdv.Instance.Warn($"[FALHA EM IMPRESSÃO] Mensagem: {errorMessage} Exception: {ex}");
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao(errorMessage, DetalheErro: $"{ex}");
                LogPdv.Instance.Error($"[FALHA EM IMPRESSÃO] Mensagem: {errorMessage} Exception: {ex}");
            }
        }

        private static void Executar(Action eventoDeImpressao)
        {
            // The loop repeats until the printers validate and the action runs, or until the user
            // declines the configuration dialog. Printers are checked again after each
            // configuration dialog closes, so the user may be asked several times.
            while (true)
            {
                if (!Util.ValidarImpressoras())
                {
                    // Any answer other than Yes leaves the loop without running the action and
                    // without an exception, so Imprimir returns normally.
                    if (MessageBoxPDV.Pergunta("Impressora configurada é inválida, deseja abrir a configuração?", "Configurar impressora") != DialogResult.Yes)
                        break;

                    var frmConfiguracao = new Configuracao.Telas.FormConfiguracao("Impressora");
                    frmConfiguracao.ShowDialog();
                }
                else
                {
                    // A null action is allowed, and the loop still ends once validation succeeds.
                    if (eventoDeImpressao != null) eventoDeImpressao.Invoke();

                    break;
                }
            }

        }
    }
}
