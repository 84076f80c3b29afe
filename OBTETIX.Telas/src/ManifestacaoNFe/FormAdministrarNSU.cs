/*
 * Shows and manages the NSU query records of one selected company. The constructor builds a
 * ControllerConsultaNSU for that company and loads data at once. The add and clear buttons each
 * call the controller, then reload through CarregarDados. CarregarDados updates the header,
 * fetches the company's records and passes them to FormatarGrid, which either binds and lays out
 * the grid or shows the empty-state label.
 */
using OBTETIX.Model.ManifestacaoModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.Util.ConsultaNSU;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Telas.ManifestacaoNFe
{
    public partial class FormAdministrarNSU : Form
    {
        private EmpresaSelecionada _empresaSelecionada;
        private ControllerConsultaNSU _controllerConsultaNSU;
        public FormAdministrarNSU(EmpresaSelecionada empresa)
        {
            InitializeComponent();
            _empresaSelecionada = empresa;
            _controllerConsultaNSU = new ControllerConsultaNSU(empresa);
            CarregarDados();
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAdicionarNSU_Click(object sender, EventArgs e)
        {
            try
            {
                _controllerConsultaNSU.AdicionarNSU();
                CarregarDados();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void buttonLimparNSUs_Click(object sender, EventArgs e)
        {
            try
            {
                _controllerConsultaNSU.LimparNSUs();
                CarregarDados();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The form sets KeyPreview, so this runs whichever control has focus and Escape closes the
        /// window from anywhere.
        /// </summary>
        private void FormAdministrarNSU_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void CarregarDados()
        {
            TelaEspera.TelaEspera.Exibir("Carregando dados...", "Por favor, aguarde...", false);
            labelInfoCab.Text = "As informações abaixo são referentes a empresa: " + _empresaSelecionada.Razao;
            List<ConsultasNSU> dados = _controllerConsultaNSU.GetByEmpresa();
            FormatarGrid(dados);
            TelaEspera.TelaEspera.Fechar();
        }

        private void FormatarGrid(List<ConsultasNSU> dados)
        {
            try
            {
                // A null list makes this comparison false, just like an empty one, so both cases
                // show the empty-state label.
                if(dados?.Count > 0)
                {
                    // The label was added to the group box before the grid, so while visible it is
                    // drawn on top of it; hiding it uncovers the grid.
                    labelNenhumNSU.Visible = false;
                    gridControlNSUs.DataSource = dados;

                    //Formatar grid:
                    ExGrid.OcultarColunas(gridViewNSUs);
                    ExGrid.EfeitoZebra(gridViewNSUs);
                    ExGrid.FontePadrao(gridViewNSUs, "Segoe WP", 10, System.Drawing.FontStyle.Regular);
                    ExGrid.BloquearEdicao(gridViewNSUs);
                    gridViewNSUs.Columns["DataConsulta"].Visible = true;
                    gridViewNSUs.Columns["NSU"].Visible = true;
                    // Pre-increment gives DataConsulta position 1 and NSU position 2, so the date
                    // appears before the NSU.
                    int index = 0;
                    gridViewNSUs.Columns["DataConsulta"].VisibleIndex = ++index;
                    gridViewNSUs.Columns["NSU"].VisibleIndex = ++index;
                    gridViewNSUs.Columns["DataConsulta"].Caption = "Data de Consulta";
                    gridViewNSUs.Columns["NSU"].Caption = "NSU";
                    gridViewNSUs.Columns["DataConsulta"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss"; //Vai transformar o datetime em string para a visualização
                    // Runs after captions and format are set, so column widths fit the final text.
                    gridViewNSUs.BestFitColumns();
                }
                else
                {
                    labelNenhumNSU.Visible = true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
