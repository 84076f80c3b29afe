using System;

namespace OBTETIX.Tef.Model
{
    /// <summary>
    /// Campo que armazenar a informação
    /// </summary>
    public class Armazenar
    {
        /// <summary>
        /// Tipo Campo
        /// </summary>
        public String TipoCampo { get; set; }
        /// <summary>
        /// o texto passado pelo campo
        /// </summary>
        public String Texto { get; set; }
        /// <param name="_TipoCampo">escolhe o qual a info pertence</param>
        /// <param name="_Texto">Texto</param>
        public Armazenar(string _TipoCampo, string _Texto)
        {
            TipoCampo = _TipoCampo;
            Texto = _Texto;
            // A null or empty text is replaced by a fixed placeholder, so Texto is never null or
            // empty after construction.
            if (string.IsNullOrEmpty(Texto))
                Texto = "_Sem informação_";
        }
    }
}
