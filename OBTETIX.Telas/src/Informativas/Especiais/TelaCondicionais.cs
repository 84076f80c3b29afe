using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Venda;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.Especiais
{
    /// <summary>
    /// Lists the conditional sales of the period, only the given customer's when idCliente is
    /// set; with vencidas it lists the open ones already past their validity instead.
    /// </summary>
    public partial class TelaCondicionais : Form
    {
        private readonly bool _vencidas;
        private readonly string _idCliente;

        public TelaCondicionais(bool vencidas, string idCliente = null)
        {
            InitializeComponent();
            _vencidas = vencidas;
            _idCliente = idCliente;
            dateTimePickerInicio.Value = DateTime.Today;
            dateTimePickerFim.Value = DateTime.Today;
            panelFiltros.Visible = !vencidas;
        }

        private void Filtrar()
        {
            try
            {
                var parametros = new DynamicParameters();
                if (_vencidas)
                {
                    parametros.Add("Ativas", true);
                    parametros.Add("Vencidos", DateTime.Now);
                }
                else
                {
                    parametros.Add("DataInicio", dateTimePickerInicio.Value.Date);
                    parametros.Add("DataFim", dateTimePickerFim.Value.Date);
                }
                if (!string.IsNullOrEmpty(_idCliente))
                    parametros.Add("Cliente", _idCliente);
                gridControlCondicionais.DataSource = new VendasCondicional().GetParam(parametros);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TelaCondicionais_Load(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TelaCondicionais_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5) Filtrar();
        }
    }
}
