using System.Windows.Forms;

namespace OBTETIX.Estilo
{
    /// <summary>
    /// The button styles of Estilo called on the button itself (botao.BtnSalvar()). Estilo keeps
    /// them as plain static methods, so screens that import it with "using static" call them by
    /// their bare names.
    /// </summary>
    public static class EstiloExtensoes
    {
        public static void BtnDesativado(this Control botao) => Estilo.BtnDesativado(botao);
        public static void BtnDesativadoLight(this Control botao) => Estilo.BtnDesativadoLight(botao);
        public static void BtnSalvar(this Control botao) => Estilo.BtnSalvar(botao);
        public static void BtnFechar(this Control botao) => Estilo.BtnFechar(botao);
        public static void BtnCancelar(this Control botao) => Estilo.BtnCancelar(botao);
        public static void BtnSelecionar(this Control botao) => Estilo.BtnSelecionar(botao);
        public static void BtnAzulEscuro(this Control botao) => Estilo.BtnAzulEscuro(botao);
        public static void BtnVerdeEscuro(this Control botao) => Estilo.BtnVerdeEscuro(botao);
        public static void BtnLaranjaEscuro(this Control botao) => Estilo.BtnLaranjaEscuro(botao);
        public static void BtnLaranjaClaro(this Control botao) => Estilo.BtnLaranjaClaro(botao);
        public static void BtnAmareloEscuro(this Control botao) => Estilo.BtnAmareloEscuro(botao);
        public static void BtnRoxoEscuro(this Control botao) => Estilo.BtnRoxoEscuro(botao);
        public static void BtnPretoClaro(this Control botao) => Estilo.BtnPretoClaro(botao);
        public static void BtnImageBuscar(this Control botao, bool colorir = true) => Estilo.BtnImageBuscar(botao, colorir);
        public static void BtnImageRemover(this Control botao, bool colorir = true) => Estilo.BtnImageRemover(botao, colorir);
    }
}
