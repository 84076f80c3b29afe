/*
 * Pairs a Descricao text with an EventHandler kept in Funcao.
 */
using System;

namespace OBTETIX.Model.ModelRepasse
{
    public class ErroRepasse
    {
        public string Descricao { get; set; }

        public EventHandler Funcao { get; set; }

    }
}
