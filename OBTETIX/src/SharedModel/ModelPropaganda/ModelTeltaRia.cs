/*
 * Property bag for a notice: Titulo, Mensagem, Imagem and ImagemUrl, Link, a TipoAviso, a
 * DataInicio to DataFim window, an integer Duracao, Inativo, and AmbientePDV and ProgramaExibir
 * targets.
 */
using System;

namespace OBTETIX.SharedModel.ModelPropaganda
{
    public class ModelTeltaRia
    {
        public string idTeltaRia { get; set; }
        public string Titulo { get; set; }
        public string Mensagem { get; set; }
        public string Imagem { get; set; }
        public string Link { get; set; }
        public TipoAviso Tipo { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public bool Inativo { get; set; }
        public AmbientePDV Ambiente { get; set; }
        public ProgramaExibir Programa { get; set; }
        public int Duracao { get; set; }
        public string ImagemUrl { get; set; }
    }
}
