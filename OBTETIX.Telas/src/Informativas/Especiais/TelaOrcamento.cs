using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ConsultaOrcamento;
using OBTETIX.Model.Venda;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.Especiais
{
    /// <summary>
    /// Lists the quotes of the period, only the given customer's when idCliente is set, or those
    /// in use when emUso. With selecionar the operator picks one (double click or Selecionar),
    /// which is left in OrcamentoSelecionado with Selecionado set.
    /// </summary>
    public partial class TelaOrcamento : Form
    {
        private readonly bool _emUso;
        private readonly string _idCliente;

        public bool Selecionado { get; private set; }
        public VendasOrcamento OrcamentoSelecionado { get; private set; }

        public TelaOrcamento(bool emUso, bool selecionar, string idCliente = null)
        {
            InitializeComponent();
            _emUso = emUso;
            _idCliente = idCliente;
            buttonSelecionar.Visible = selecionar;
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
                if (!string.IsNullOrEmpty(_idCliente))
                    parametros.Add("Cliente", _idCliente);
                gridControlOrcamentos.DataSource = new VendasOrcamento().GetParam(parametros, _emUso);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void Selecionar()
        {
            if (!buttonSelecionar.Visible || !(gridViewOrcamentos.GetFocusedRow() is OrcamentoConsulta orcamento))
                return;
            // The quote's own record, not the list row: the callers save it back (Put writes the
            // properties of the VendasOrcamento class only).
            OrcamentoSelecionado = new VendasOrcamento().GetId(orcamento.idVendasOrcamento);
            Selecionado = true;
            Close();
        }

        private void TelaOrcamento_Load(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void gridViewOrcamentos_DoubleClick(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TelaOrcamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5) Filtrar();
        }
    }
}
