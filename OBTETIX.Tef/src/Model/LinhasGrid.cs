/*
 * Pairs a text line with its creation time, formatted to the millisecond as yyyyMMddHHmmssfff, and
 * replaces null or empty text with a placeholder.
 */
using System;

namespace OBTETIX.Tef.Model
{
    public class LinhasGrid
    {
        public string TimeStamp { get; set; }
        public string Texto { get; set; }
        /// <param name="_Texto">Texto</param>
        public LinhasGrid(String _Texto)
        {
            TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            Texto = _Texto;
            if (string.IsNullOrEmpty(Texto))
                Texto = "_Sem informação_";
        }
    }
}
