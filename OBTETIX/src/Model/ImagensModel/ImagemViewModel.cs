/*
 * Carries one image record's id, inactive flag, image text and description, with no behaviour.
 */
using OBTETIX.Conexao;

namespace OBTETIX.Model.ImagensModel
{
    public class ImagemViewModel
    {
        public string idImagens { get; set; }
        public bool Inativo { get; set; }
        public string Imagem { get; set; }
        public string Descricao { get; set; }
    }
}
