using System;
using System.Linq;

namespace OBTETIX.Tef.Model
{
    /// <summary>
    /// Opções de divisão de textos inseridos
    /// Formado
    /// Codigo[0]:Mensagem[1]:Grupo[2]:SubGrupo[3]
    /// </summary>
    public class OpcoesEscolha
    {
        /// <summary>
        /// Pode ser usado para comunicação com dispositivos automatizados. 
        /// Caso seja utilizado em automação comercial, deve ser igual à identificação informada no campo 009.001 Nome da opção escolhida para que a automação texto seja reconhecida e direcionada ao fluxo correto.
        /// </summary>
        public string Codigo { get; set; }
        public string Texto { get; set; }
        /// <summary>
        /// Pode ser usado para agrupar as opcoes existentes.
        /// </summary>
        public string Grupo { get; set; }
        /// <summary>
        /// Pode ser usado para agrupar as opcoes existentes.
        /// </summary>
        public string Subgrupo { get; set; }

        public OpcoesEscolha(String Opcoes)
        {
            // Empty pieces are kept, so "a::b" yields three entries and a field left empty keeps
            // its position.
            var Lista = Opcoes.Split(new char[] { ':' }, StringSplitOptions.None).ToList();
            // Four pieces fill every field, for example "1:Visa:G1:S1" gives Codigo "1", Texto
            // "Visa", Grupo "G1", Subgrupo "S1".
            if (Lista.Count == 4)
            {
                Codigo = Lista[0];
                Texto = Lista[1];
                Grupo = Lista[2];
                Subgrupo = Lista[3];
            }
            else if (Lista.Count == 3)
            {
                Codigo = Lista[0];
                Texto = Lista[1];
                Grupo = Lista[2];
                Subgrupo = "";
            }
            else if (Lista.Count == 2)
            {
                Codigo = Lista[0];
                Texto = Lista[1];
                Grupo = "";
                Subgrupo = "";
            }
            else
            {
                // Any other count, including one piece, leaves Codigo, Grupo and
                // Subgrupo null and shows the placeholder.
                Texto = "_Sem informação_";
            }
        }
    }
}
