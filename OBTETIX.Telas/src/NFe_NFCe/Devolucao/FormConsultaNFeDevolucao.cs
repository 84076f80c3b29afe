using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Devolucao;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.Devolucao
{
    /// <summary>
    /// Lists the return invoices issued in the period: the sales returns when devolucaoVenda is
    /// set, otherwise the returns to suppliers.
    /// </summary>
    public partial class FormConsultaNFeDevolucao : Form
    {
        private readonly bool _devolucaoVenda;

        public FormConsultaNFeDevolucao(bool devolucaoVenda = false)
        {
            InitializeComponent();
            _devolucaoVenda = devolucaoVenda;
            Text = devolucaoVenda ? "Devoluções de venda" : "Devoluções ao fornecedor";
            // A new return to the supplier starts from the entered purchase invoices (their search in return mode).
            buttonNovo.Visible = !devolucaoVenda;
            dateTimePickerInicio.Value = DateTime.Today;
            dateTimePickerFim.Value = DateTime.Today;
        }

        private void Filtrar()
        {
            try
            {
                var parametros = new DynamicParameters();
                parametros.Add("DataInicio", dateTimePickerInicio.Value.Date);
                parametros.Add("DataFim", dateTimePickerFim.Value.Date);
                gridControlDevolucoes.DataSource = _devolucaoVenda
                    ? new DevolucaoNF().GetParamVendas(parametros)
                    : new DevolucaoNF().GetParamFornecedor(parametros);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormConsultaNFeDevolucao_Load(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            using (var pesquisa = new EntradaDeNotas.FormPesquisaNFeEntrada())
            {
                pesquisa.ShowDialog();
                if (pesquisa.DevolucaoIniciada) Filtrar();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormConsultaNFeDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5) Filtrar();
        }
    }
}
