using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Estilo
{
    /// <summary>
    /// The colours of the screens and the look of their buttons. Every Btn* gives the control a
    /// flat look in one colour and enables it; BtnDesativado greys it out and disables it, so a
    /// screen switches a button on and off by styling it.
    /// </summary>
    public static class Estilo
    {
        public static readonly Color VermelhoEscuro = Color.FromArgb(192, 57, 43);
        public static readonly Color VermelhoClaro = Color.FromArgb(231, 76, 60);
        public static readonly Color VerdeEscuro = Color.FromArgb(39, 174, 96);
        public static readonly Color VerdeClaro = Color.FromArgb(46, 204, 113);
        public static readonly Color VerdeTurquesaClaro = Color.FromArgb(26, 188, 156);
        public static readonly Color AzulEscuro = Color.FromArgb(41, 128, 185);
        public static readonly Color AzulClaro = Color.FromArgb(52, 152, 219);
        public static readonly Color AmareloEscuro = Color.FromArgb(243, 156, 18);
        public static readonly Color LaranjaEscuro = Color.FromArgb(211, 84, 0);
        public static readonly Color LaranjaClaro = Color.FromArgb(230, 126, 34);
        public static readonly Color RoxoEscuro = Color.FromArgb(142, 68, 173);
        public static readonly Color RoxoClaro = Color.FromArgb(155, 89, 182);
        public static readonly Color CinzaEscuro = Color.FromArgb(127, 140, 141);
        public static readonly Color CinzaClaro = Color.FromArgb(189, 195, 199);
        public static readonly Color PretoEscuro = Color.FromArgb(44, 62, 80);
        public static readonly Color PretoClaro = Color.FromArgb(52, 73, 94);
        public static readonly Color PretoPdv = Color.FromArgb(33, 33, 33);
        public static readonly Color BrancoClaro = Color.FromArgb(250, 250, 250);

        /// <summary>
        /// The palette that screens hand out in order, one colour per item.
        /// </summary>
        public static readonly List<Color> ListaDeCores = new List<Color>
        {
            AzulEscuro, VerdeEscuro, LaranjaClaro, RoxoEscuro, VermelhoEscuro, VerdeTurquesaClaro,
            AmareloEscuro, PretoClaro, AzulClaro, LaranjaEscuro, RoxoClaro, VermelhoClaro
        };

        private static void Aplicar(Control botao, Color fundo, Color texto, bool habilitado = true)
        {
            if (botao == null) return;
            botao.BackColor = fundo;
            botao.ForeColor = texto;
            if (botao is ButtonBase b)
            {
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.UseVisualStyleBackColor = false;
            }
            botao.Enabled = habilitado;
        }

        public static void BtnSalvar(Control botao) => Aplicar(botao, VerdeEscuro, Color.White);
        public static void BtnSalvarLight(Control botao) => Aplicar(botao, VerdeClaro, Color.White);
        public static void BtnFechar(Control botao) => Aplicar(botao, VermelhoEscuro, Color.White);
        public static void BtnCancelar(Control botao) => Aplicar(botao, VermelhoClaro, Color.White);
        public static void BtnSelecionar(Control botao) => Aplicar(botao, AzulEscuro, Color.White);
        public static void BtnNovo(Control botao) => Aplicar(botao, AzulClaro, Color.White);
        public static void BtnPesquisar(Control botao) => Aplicar(botao, AzulEscuro, Color.White);
        public static void BtnImportar(Control botao) => Aplicar(botao, RoxoEscuro, Color.White);
        public static void BtnDuplicar(Control botao) => Aplicar(botao, LaranjaClaro, Color.White);
        public static void BtnAzulEscuro(Control botao) => Aplicar(botao, AzulEscuro, Color.White);
        public static void BtnAzulClaro(Control botao) => Aplicar(botao, AzulClaro, Color.White);
        public static void BtnVerdeEscuro(Control botao) => Aplicar(botao, VerdeEscuro, Color.White);
        public static void BtnVermelhoEscuro(Control botao) => Aplicar(botao, VermelhoEscuro, Color.White);
        public static void BtnVermelhoClaro(Control botao) => Aplicar(botao, VermelhoClaro, Color.White);
        public static void BtnLaranjaEscuro(Control botao) => Aplicar(botao, LaranjaEscuro, Color.White);
        public static void BtnLaranjaClaro(Control botao) => Aplicar(botao, LaranjaClaro, Color.White);
        public static void BtnAmareloEscuro(Control botao) => Aplicar(botao, AmareloEscuro, Color.White);
        public static void BtnRoxoEscuro(Control botao) => Aplicar(botao, RoxoEscuro, Color.White);
        public static void BtnPretoClaro(Control botao) => Aplicar(botao, PretoClaro, Color.White);
        public static void BtnPretoPdv(Control botao) => Aplicar(botao, PretoPdv, Color.White);
        public static void BtnDesativado(Control botao) => Aplicar(botao, CinzaClaro, CinzaEscuro, false);
        public static void BtnDesativadoLight(Control botao) => Aplicar(botao, BrancoClaro, CinzaClaro, false);

        /// <summary>
        /// The search button beside a field: blue with the search image. With colorir false only
        /// the image changes and the button keeps its colours.
        /// </summary>
        public static void BtnImageBuscar(Control botao, bool colorir = true) => TrocarImagem(botao, AzulEscuro, colorir);

        /// <summary>
        /// The same button once something was chosen: red, with the remove image.
        /// </summary>
        public static void BtnImageRemover(Control botao, bool colorir = true) => TrocarImagem(botao, VermelhoEscuro, colorir);

        private static void TrocarImagem(Control botao, Color cor, bool colorir)
        {
            if (botao == null) return;
            if (colorir) Aplicar(botao, cor, Color.White);
            else botao.Enabled = true;
            if (botao is ButtonBase b)
                b.Image = new Bitmap(16, 16); // blank placeholder: the icons are not in the sources
        }
    }
}
