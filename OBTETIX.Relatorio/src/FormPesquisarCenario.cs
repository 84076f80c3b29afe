namespace OBTETIX.Relatorio
{
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Model.Relatorios;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Lista os cenários (layouts do pivot) ativos do relatório; o escolhido fica em
    /// RelatorioSelecionado, que continua nulo se a tela for fechada sem escolha.
    /// </summary>
    public partial class FormPesquisarCenario : Form
    {
        public LayoutPivot RelatorioSelecionado { get; private set; }

        public FormPesquisarCenario(string idRelatorio)
        {
            InitializeComponent();
            try
            {
                List<LayoutPivot> cenarios = new LayoutPivot().Get(idRelatorio);
                listBoxCenarios.DisplayMember = nameof(LayoutPivot.Nome);
                listBoxCenarios.DataSource = cenarios;
                labelNadaEncontrado.Visible = cenarios.Count == 0;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                labelNadaEncontrado.Visible = true;
            }
        }

        void SelecionarSair()
        {
            RelatorioSelecionado = listBoxCenarios.SelectedItem as LayoutPivot;
            if (RelatorioSelecionado != null)
                Close();
        }

        void buttonSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        void listBoxCenarios_DoubleClick(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        void FormPesquisarCenario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelecionarSair();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
