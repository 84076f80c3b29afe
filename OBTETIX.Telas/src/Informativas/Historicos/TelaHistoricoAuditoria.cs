using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ControleDeAcessos;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.Historicos
{
    /// <summary>
    /// Lists the access audit entries (screens and functions allowed or refused) of the period.
    /// </summary>
    public partial class TelaHistoricoAuditoria : Form
    {
        public TelaHistoricoAuditoria()
        {
            InitializeComponent();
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
                gridControlAuditoria.DataSource = new AcessosAuditoria().GetHistorico(parametros);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TelaHistoricoAuditoria_Load(object sender, EventArgs e)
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

        private void TelaHistoricoAuditoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5) Filtrar();
        }
    }
}
