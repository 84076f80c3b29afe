using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ErroProvider
{
    /// <summary>
    /// Marks controls of a form as in error, with the message beside them, on one shared Windows
    /// Forms ErrorProvider. Screens usually mark the label of a field and focus the field itself.
    /// </summary>
    public static class ErroProvider
    {
        private static readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>
        /// The controls that carry a mark. Only these are unmarked: Mono's ErrorProvider adds an
        /// icon window to a control's parent on any SetError/GetError, so unmarking every control
        /// of a form would add a window per control (and Limpar, walking the parent, would never end).
        /// </summary>
        private static readonly HashSet<Control> _marcados = new HashSet<Control>();

        /// <summary>
        /// Shows the message beside the control; piscar makes the icon blink.
        /// </summary>
        public static void Exibir(this Control controle, string mensagem = "Preencha este campo", bool piscar = false, ErrorIconAlignment alinhamento = ErrorIconAlignment.MiddleRight)
        {
            if (controle == null) return;
            _provider.BlinkStyle = piscar ? ErrorBlinkStyle.AlwaysBlink : ErrorBlinkStyle.NeverBlink;
            _provider.SetIconAlignment(controle, alinhamento);
            _provider.SetError(controle, mensagem ?? string.Empty);
            if (_marcados.Add(controle))
                controle.Disposed += (s, e) => _marcados.Remove(controle);
        }

        /// <summary>
        /// Focuses the control; a TextBox also gets its text selected.
        /// </summary>
        public static void Focar(Control controle)
        {
            if (controle == null) return;
            controle.Focus();
            if (controle is TextBoxBase texto) texto.SelectAll();
        }

        /// <summary>
        /// Points the user at a control found by a search: the icon blinks beside it.
        /// </summary>
        public static void Sinalizar(Control controle)
        {
            Exibir(controle, controle?.Text, true);
        }

        public static void Remover(this Control controle)
        {
            if (controle == null || !_marcados.Remove(controle)) return;
            _provider.SetError(controle, string.Empty);
        }

        /// <summary>
        /// Takes the marks off every control in the collection and in their children.
        /// </summary>
        public static void Limpar(this Control.ControlCollection controles)
        {
            if (controles == null) return;
            foreach (Control controle in controles.Cast<Control>().ToList())
            {
                Remover(controle);
                Limpar(controle.Controls);
            }
        }

        /// <summary>
        /// Like Limpar, and also empties the text boxes, so the form starts over.
        /// </summary>
        public static void Resetar(this Control.ControlCollection controles)
        {
            if (controles == null) return;
            foreach (Control controle in controles.Cast<Control>().ToList())
            {
                Remover(controle);
                if (controle is TextBoxBase texto) texto.Clear();
                Resetar(controle.Controls);
            }
        }

        /// <summary>
        /// Disables every control of the collection while a job runs.
        /// </summary>
        public static void Bloquear(Control.ControlCollection controles)
        {
            if (controles == null) return;
            foreach (Control controle in controles)
                controle.Enabled = false;
        }

        /// <summary>
        /// True when the field is empty or blank: the message goes on the label, and the field gets
        /// the focus when focar is set (callers pass false once an earlier field took it).
        /// </summary>
        public static bool ValidarVazio(this Control campo, Control label, string mensagem = "Preencha este campo", bool focar = true)
        {
            if (!string.IsNullOrWhiteSpace(campo?.Text))
            {
                Remover(label);
                return false;
            }
            Exibir(label, mensagem);
            if (focar) Focar(campo);
            return true;
        }

        /// <summary>
        /// ValidarVazio for a masked box: the mask's literals and prompt characters don't count.
        /// </summary>
        public static bool ValidarMaskVazio(MaskedTextBox campo, Control label, string mensagem, bool focar = true)
        {
            var formato = campo.TextMaskFormat;
            campo.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            var texto = campo.Text;
            campo.TextMaskFormat = formato;
            if (!string.IsNullOrWhiteSpace(texto))
            {
                Remover(label);
                return false;
            }
            Exibir(label, mensagem);
            if (focar) Focar(campo);
            return true;
        }
    }
}
