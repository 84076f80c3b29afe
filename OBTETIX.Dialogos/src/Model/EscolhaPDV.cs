using System.ComponentModel;

namespace OBTETIX.Dialogos.Model
{
    /// <summary>
    /// Opção de escolha (Sim ou Não) com aparência personalizável.
    /// </summary>
    public class OpcaoEscolha
    {
        /// <summary>
        /// Texto Sim ou Não.
        /// </summary>
        public string Opcao { get; set; }
        /// <summary>
        /// Fonte Personalizada do botão sim e não.
        /// </summary>
        public System.Drawing.Font Fonte { get; set; }
        /// <summary>
        /// Ícone personalizado do botão sim e não.
        /// </summary>
        public System.Drawing.Image Image { get; set; }
        /// <summary>
        /// Cor da fonte do botão sim e não.
        /// </summary>
        public System.Drawing.Color CorFonte { get; set; }
        /// <summary>
        /// Cor de fundo do botão sim e não.
        /// </summary>
        public System.Drawing.Color CorFundo { get; set; }
    }

    /// <summary>
    /// Tipo de comportamento do alerta/pergunta.
    /// </summary>
    public enum TipoDecisaoPDV
    {
        /// <summary>
        /// Nunca será exibido o alerta, e será considerado como se o usuario escolheu Não.
        /// </summary>
        [Description("Nunca")]
        Nunca,

        /// <summary>
        /// Sempre será exibido o alerta sem refletir a escolha do cliente Sim ou Não.
        /// </summary>
        [Description("Sempre")]
        Sempre,

        /// <summary>
        /// Será exibido a pergunta, e será focado no Sim.
        /// </summary>
        [Description("Perguntar (Focado no Sim)")]
        PerguntarPadraoSim,

        /// <summary>
        /// Será exibido a pergunta, e será focado no Não.
        /// </summary>
        [Description("Perguntar (Focado no Não)")]
        PerguntarPadraoNao
    }

    /// <summary>
    /// Settings for a row-selection window. Campos gives the grid columns, CampoBusca the column
    /// searched, and MultiSelect allows more than one row to be picked.
    /// </summary>
    public class SelecaoPDV
    {
        /// <summary>
        /// Título da janela
        /// </summary>
        public string Titulo { get; set; }
        /// <summary>
        /// Colunas do DataGrid
        /// </summary>
        public string[] Campos { get; set; }
        /// <summary>
        /// Campo de busca
        /// </summary>
        public string CampoBusca { get; set; }
        /// <summary>
        /// Define se pode selecionar varias linhas ou apenas uma
        /// </summary>
        public bool MultiSelect { get; set; }
    }
}
