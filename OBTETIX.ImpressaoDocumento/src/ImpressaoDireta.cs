/*
 * Sends raw data straight to a Windows printer queue through winspool, without any report engine.
 * Each of the three public methods follows the same sequence: open the printer by name, start a
 * RAW document and page, write one string, then end the page, end the document and close the
 * printer. An empty printer name makes the method return at once. A write failure is logged, and
 * the job is still ended and closed. Any other failure is logged and swallowed, so callers never
 * see an exception. PrintDirect holds the P/Invoke declarations for this sequence.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace OBTETIX.ImpressaoDocumento
{
    public class ImpressaoDireta
    {
        public static void AbrirGaveta(string printerAddress)
        {
            try
            {
                if (string.IsNullOrEmpty(printerAddress))
                    return;

                // The control characters appended below are sent unchanged in one write; nothing
                // here interprets them.
                string cmd = "\r\n";

                cmd += Convert.ToChar(27) + "p";

                cmd += Convert.ToChar(27).ToString() + Convert.ToChar(118) +
                       Convert.ToChar(140);

                cmd += Convert.ToChar(27) + "p" + Convert.ToChar(0) + Convert.ToChar((100)) +
                    Convert.ToChar((200));

                // Handle filled in by OpenPrinter and passed to every later call in the sequence.
                IntPtr h = IntPtr.Zero;
                int returnValue = 0;
                var d = new DOCINFO();

                d.pDocName = "Gaveta";
                // The RAW data type makes the spooler pass the bytes to the printer without
                // rendering them.
                d.pDataType = "RAW";

                // The calls run in the order winspool expects: open, start document, start page,
                // then write, end page, end document, close.
                PrintDirect.OpenPrinter(printerAddress, ref h, 0);
                PrintDirect.StartDocPrinter(h, 1, ref d);
                PrintDirect.StartPagePrinter(h);

                try
                {
                    // The length passed is the character count; WritePrinter is declared Ansi, so
                    // the string is marshalled as an ANSI string before writing.
                    PrintDirect.WritePrinter(h, cmd, cmd.Length, ref returnValue);
                }
                catch (Exception ex)
                {
                    // Only logged, so the page, the document and the handle below are still ended
                    // and closed.
                    LogPdv.Instance.Error(ex);
                }

                PrintDirect.EndPagePrinter(h);
                PrintDirect.EndDocPrinter(h);
                PrintDirect.ClosePrinter(h);
            }
            catch (Exception e)
            {
                // Errors from opening or starting the job are only logged, and the method returns
                // normally.
                LogPdv.Instance.Error(e);
            }
        }
        public static void EnviarEtiqueta(string printerAddress, string[] etiquetas)
        {
            try
            {
                if (string.IsNullOrEmpty(printerAddress))
                    return;

                IntPtr h = IntPtr.Zero;
                int returnValue = 0;
                var d = new DOCINFO();

                d.pDocName = "Etiqueta";
                d.pDataType = "RAW";

                PrintDirect.OpenPrinter(printerAddress, ref h, 0);
                PrintDirect.StartDocPrinter(h, 1, ref d);
                PrintDirect.StartPagePrinter(h);

                try
                {
                    // All labels are joined with no separator into a single write; for example,
                    // "A" and "B" go out as "AB". A null array makes Join throw, which is only
                    // logged.
                    string texto = string.Join(string.Empty, etiquetas);
                    PrintDirect.WritePrinter(h, texto, texto.Length, ref returnValue);
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }

                PrintDirect.EndPagePrinter(h);
                PrintDirect.EndDocPrinter(h);
                PrintDirect.ClosePrinter(h);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// documento becomes the job name in the spooler; a null texto throws on Length inside the
        /// inner try, which logs it and still closes the job.
        /// </summary>
        public static void Imprimir(string printerAddress, string texto, string documento = "Documento")
        {
            try
            {
                if (string.IsNullOrEmpty(printerAddress))
                    return;

                IntPtr h = IntPtr.Zero;
                int returnValue = 0;
                var d = new DOCINFO();

                d.pDocName = documento;
                d.pDataType = "RAW";

                PrintDirect.OpenPrinter(printerAddress, ref h, 0);
                PrintDirect.StartDocPrinter(h, 1, ref d);
                PrintDirect.StartPagePrinter(h);

                try
                {
                    PrintDirect.WritePrinter(h, texto, texto.Length, ref returnValue);
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }

                PrintDirect.EndPagePrinter(h);
                PrintDirect.EndDocPrinter(h);
                PrintDirect.ClosePrinter(h);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
    /// <summary>
    /// winspool.drv entry points used by ImpressaoDireta; with ExactSpelling false, OpenPrinter and
    /// StartDocPrinter bind to their Unicode W exports.
    /// </summary>
    public class PrintDirect
    {
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern long OpenPrinter(string pPrinterName, ref IntPtr phPrinter, int pDefault);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern long StartDocPrinter(IntPtr hPrinter, Int32 Level, ref DOCINFO pDocInfo);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern long StartPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// Ansi here controls how the data string is marshalled; buf is the count to write, and
        /// pcWritten receives the count actually written.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern long WritePrinter(IntPtr hPrinter, string data, Int32 buf, ref Int32 pcWritten);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern long EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern long EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern long ClosePrinter(IntPtr hPrinter);
    }
}
