// LibBase's standard controls, written from the designer code of RalsaVik: the properties the
// designers set, on the WinForms controls they extend.
using System.Windows.Forms;

namespace LibBase.Controles
{
    public enum TipoControle
    {
        NORMAL
    }

    public class GroupBoxPadrao : GroupBox
    {
    }

    public class LabelPadrao : Label
    {
    }

    public class TextBoxPadrao : TextBox
    {
        public int CasasDecimais { get; set; }
        public bool IgnoraKeyUp { get; set; }
        public bool IniciarDesabilitado { get; set; }
        public string Mascara { get; set; }
        public TipoControle Modelo { get; set; }
        public bool RecuperaInformacoes { get; set; }
    }

    public class CmbPadrao : ComboBox
    {
        public bool IniciarDesabilitado { get; set; }
        public bool RecuperaInformacoes { get; set; }
    }
}

namespace LibBase.Controles.BotoesPadrao
{
    public class BtPadrao : Button
    {
        public string AtalhoTeclado { get; set; }
        public bool IniciarDesabilitado { get; set; }
    }

    public class BtGravar : BtPadrao
    {
    }

    public class BtSair : BtPadrao
    {
    }
}
