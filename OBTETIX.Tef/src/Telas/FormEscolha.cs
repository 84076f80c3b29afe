namespace OBTETIX.Tef.Telas
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Menu de opções do SiTef: a opção é escolhida com a tecla do seu número (ou letra), com
    /// Enter sobre a opção marcada ou com duplo clique.
    /// </summary>
    public partial class FormEscolha : Form
    {
        /// <summary>
        /// Número da opção escolhida (1 para a primeira), 0 se nenhuma
        /// </summary>
        public int Numero_Resposta { get; set; }

        /// <summary>
        /// Texto da opção escolhida
        /// </summary>
        public string Resposta { get; set; } = string.Empty;

        /// <summary>
        /// Resultado do diálogo
        /// </summary>
        public DialogResult DR { get; set; } = DialogResult.Cancel;

        private readonly bool MenuNumerico;

        public FormEscolha(List<string> Opcoes, bool MenuNumerico, bool SuprimirOpcaoUnica)
        {
            InitializeComponent();
            this.MenuNumerico = MenuNumerico;
            listBoxOpcoes.Items.AddRange(Opcoes.ToArray());
            if (listBoxOpcoes.Items.Count > 0)
                listBoxOpcoes.SelectedIndex = 0;
        }

        void Escolher(int indice)
        {
            if (indice < 0 || indice >= listBoxOpcoes.Items.Count)
                return;
            Numero_Resposta = indice + 1;
            Resposta = listBoxOpcoes.Items[indice].ToString();
            DR = DialogResult.OK;
            DialogResult = DialogResult.OK;
        }

        void listBoxOpcoes_DoubleClick(object sender, EventArgs e)
        {
            Escolher(listBoxOpcoes.SelectedIndex);
        }

        void listBoxOpcoes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Escolher(listBoxOpcoes.SelectedIndex);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DR = DialogResult.Cancel;
                DialogResult = DialogResult.Cancel;
            }
        }

        void listBoxOpcoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // As opções vêm numeradas de 1 a 9 e depois de A a Z (10 a 35).
            if (!MenuNumerico)
                return;
            char tecla = char.ToUpper(e.KeyChar);
            if (tecla >= '1' && tecla <= '9')
                Escolher(tecla - '1');
            else if (tecla >= 'A' && tecla <= 'Z')
                Escolher(tecla - 55 - 1);
        }
    }
}
