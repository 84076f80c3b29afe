/*
 * Binds native functions in tec65_32.dll so managed code can drive the keyboard display, which
 * TecladoDisplay clears with FormFeed, positions with GoToXY, then fills with DispStr.
 */
using System.Runtime.InteropServices;

namespace OBTETIX.Gertec
{
    public static class Tecwin65
    {
        [DllImport("tec65_32.dll")]
        public static extern int OpenTec65();

        [DllImport("tec65_32.dll")]
        public static extern int CloseTec65();

        [DllImport("tec65_32.dll")]
        public static extern int FormFeed();

        [DllImport("tec65_32.dll")]
        public static extern int LineFeed();

        [DllImport("tec65_32.dll")]
        public static extern int CarRet();

        [DllImport("tec65_32.dll")]
        public static extern int SetEcho(int OnOff, int nPass);

        /// <summary>
        /// Takes line before column; TecladoDisplay passes (1,1) and (2,1) to start each row.
        /// </summary>
        [DllImport("tec65_32.dll")]
        public static extern int GoToXY(int Lin, int Col);

        /// <summary>
        /// Without a CharSet setting, the string is marshalled as ANSI.
        /// </summary>
        [DllImport("tec65_32.dll")]
        public static extern int DispStr(string Str);
    }
}
