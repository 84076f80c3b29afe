/*
 * Hosts a pivot grid whose named layouts ("scenarios") the user can load, save, clear, export and
 * print, delegating data and persistence to a RelatorioBI built around the grid, the SQL command
 * and its parameters. Loading a scenario stores it in BiLayout.Layout, restores the grid from its
 * serialized layout string and sets Carregado, which turns the search button into a clear button.
 * Each grid layout change runs through the GridLayout handler, which enables the save button and
 * can mark it red. Atualizar swaps in new SQL and parameters while keeping the user's current grid
 * arrangement.
 */
using DevExpress.PivotGrid;
using DevExpress.XtraPivotGrid;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;
using static DevExpress.XtraPivotGrid.PivotGridGroup;
using DevExpress.XtraPivotGrid.Data;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraReports.UI;
using OBTETIX.Model.Relatorios;
using OBTETIX.Relatorio.Properties;
using System.IO;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Relatorio
{
    public partial class UserControlBI : UserControl
    {
        /// <summary>
        /// Supplies idRelatorio to the scenario search dialog and to newly created scenarios;
        /// Atualizar replaces it.
        /// </summary>
        private OBTETIX.Model.RelatorioModel.Relatorio _relatorioSelecionado;

        public RelatorioBI BiLayout { get; set; }

        /// <summary>
        /// True after CarregarCenario and false after LimparCenario; it decides whether the top
        /// button searches for a scenario or clears the loaded one.
        /// </summary>
        public bool Carregado { get; private set; }

        /// <summary>
        /// Holds the latest serialized layout from CriarStream, captured only when BiLayout reports
        /// a change.
        /// </summary>
        public object LayoutAlterado { get; private set; }

        /// <summary>
        /// Set only by the parameterized constructor and handed back to BiLayout after the grid
        /// fields are rebuilt.
        /// </summary>
        private CalculatedFieldCollection CalcFields { get; }

        public UserControlBI(OBTETIX.Model.RelatorioModel.Relatorio relatorioSelecionado, Dapper.DynamicParameters @params, string commandoSql, CalculatedFieldCollection calculatedFields)
        {

            _relatorioSelecionado = relatorioSelecionado;
            InitializeComponent();

            // Built after InitializeComponent because RelatorioBI needs the grid instance that it
            // creates.
            BiLayout = new RelatorioBI(@params, commandoSql, pivotGridControlBI, _relatorioSelecionado);
            // Subscribed after BiLayout exists, since the handler calls BiLayout.FoiAlterado.
            pivotGridControlBI.GridLayout += pivotGridControlBI_GridLayout;
            CalcFields = calculatedFields;

        }

        /// <summary>
        /// BiLayout and CalcFields stay unset here; BiLayout can be assigned later through its
        /// public setter.
        /// </summary>
        public UserControlBI()
        {
            InitializeComponent();
            pivotGridControlBI.GridLayout += pivotGridControlBI_GridLayout;

        }


        void BtnCarregarCenario_Click(object sender, EventArgs e)
        {
            try
            {


                // Same button, two roles: with a scenario loaded, a click clears it instead of
                // opening the search.
                if (Carregado)
                {
                    LimparCenario();
                }
                else
                {
                    FormPesquisarCenario fp = new FormPesquisarCenario(_relatorioSelecionado.idRelatorio);
                    fp.ShowDialog();
                    // A null selection means the dialog closed without a choice, so nothing is
                    // loaded.
                    if (fp.RelatorioSelecionado != null)
                    {
                        CarregarCenario(fp.RelatorioSelecionado);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    fp.Dispose();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }




        }


        private void btnSalvarLayout_Click(object sender, EventArgs e)
        {
            try
            {


                // The grid is serialized once up front, so whichever branch runs saves the same
                // snapshot.
                string lay = BiLayout.CriarStream();
                // With no scenario loaded the user is always asked for a name; otherwise Yes
                // creates a new scenario and No overwrites the loaded one in place.
                if (BiLayout.Layout == null)
                    CriarCenario(lay);
                else if (MessageBoxPDV.Pergunta("Deseja criar um novo cenário?", default(string),
                    MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                    10, "Sim", "Não", "Cancelar").Equals(DialogResult.Yes))
                {
                    CriarCenario(lay);
                }
                else
                {
                    BiLayout.Layout.Layout = lay;
                    BiLayout.Salvar();
                    MessageBoxPDV.Sucesso("Cenário salvo com sucesso", default(string), 10, "Sim", "Não", "Cancelar");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }

        }

        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                BiLayout.ExportarPdf();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // After logging, the exception propagates out of the Click handler; the CSV, print
                // and edit handlers do the same.
                throw ex;
            }

        }

        private void btnExportarCSV_Click(object sender, EventArgs e)
        {
            try
            {
                BiLayout.ExportarCsv();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                throw ex;
            }

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                BiLayout.Imprimir();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                throw ex;
            }

        }


        public void CarregarCenario(LayoutPivot lp)
        {
            BiLayout.Layout = lp;
            textBoxCenario.Text = BiLayout.Layout.Nome;
            // The scenario keeps its layout as a string; ToStream turns it into the stream that
            // RestoreLayoutFromStream reads.
            pivotGridControlBI.RestoreLayoutFromStream(BiLayout.Layout.Layout.ToStream());
            // The icon change shows that the next click on this button clears the scenario.
            this.BtnCarregarCenario.Image = global::OBTETIX.Relatorio.Properties.Resources.IconRemoveMessageBox;
            this.btnSalvarLayout.BackColor = Estilo.Estilo.AzulEscuro;
            Carregado = true;
        }

        /// <summary>
        /// When the loaded scenario has no IdLayoutPivotIXBETIA, the user chooses between a new
        /// scenario and overwriting it. When it has one, a new scenario is always created.
        /// </summary>
        void SalvarLayout()
        {
            try
            {
                string lay = BiLayout.CriarStream();
                if (BiLayout.Layout == null)
                    CriarCenario(lay);
                else if (string.IsNullOrEmpty(BiLayout.Layout.IdLayoutPivotIXBETIA))
                {
                    if (MessageBoxPDV.Pergunta("Deseja criar um novo cenário?", default(string),
                    MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                    10, "Sim", "Não", "Cancelar").Equals(DialogResult.Yes))
                    {
                        CriarCenario(lay);
                    }
                    else
                    {
                        BiLayout.Layout.Layout = lay;
                        BiLayout.Salvar();
                        MessageBoxPDV.Sucesso("Cenário salvo com sucesso", default(string), 10, "Sim", "Não", "Cancelar");
                    }
                }
                else
                {
                    CriarCenario(lay);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }

        }

        void CriarCenario(string layout)
        {
            // Only a null result aborts the save; an empty name is not rejected and is stored as
            // it is.
            string nome = MessageBoxPDV.Input("Salvar Cenário", "Nome:", textoPadrao: "Salvar");
            if (nome == null) return;
            try
            {

                // The new record is stamped with the current report, the selected company, the
                // logged-in user and the local time.
                BiLayout.Layout = new LayoutPivot()
                {
                    Nome = nome,
                    Layout = layout,
                    IdRelatorio = _relatorioSelecionado.idRelatorio,
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Inativo = false
                };
                BiLayout.Salvar();

                // Reloading makes the new record the current scenario: it fills the text box,
                // swaps the icon and sets Carregado.
                CarregarCenario(BiLayout.Layout);
                MessageBoxPDV.Sucesso("Cenário salvo com sucesso", default(string), 10, "Sim", "Não", "Cancelar");
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }

        }

        public void LimparCenario()
        {
            try
            {
                // Guarded because the parameterless constructor leaves BiLayout unset.
                if (BiLayout != null)
                    BiLayout.Layout = null;

                // Clearing and then retrieving the fields rebuilds the default field set from the
                // data source, which drops the scenario's arrangement along with any calculated
                // fields; HerdaCamposCalculados at the end re-adds the calculated ones.
                this.pivotGridControlBI.Fields.Clear();
                this.pivotGridControlBI.RetrieveFields();
                this.pivotGridControlBI.RefreshData();
                this.BtnCarregarCenario.Image = global::OBTETIX.Relatorio.Properties.Resources.IconPesquisarTextBox;
                Carregado = false;
                this.textBoxCenario.Text = "";
                // Saving stays disabled until the next grid layout change re-enables it in
                // pivotGridControlBI_GridLayout.
                btnSalvarLayout.Enabled = false;

                btnSalvarLayout.BackColor = Estilo.Estilo.AzulEscuro;
                toolTipBiLayout.SetToolTip(btnSalvarLayout, "Novo Cenário");
                HerdaCamposCalculados();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void pivotGridControlBI_GridLayout(object sender, EventArgs e)
        {
            try
            {


                // With no change reported, the button's enabled state and color stay as they were.
                if (BiLayout.FoiAlterado())
                {
                    LayoutAlterado = BiLayout.CriarStream();
                    btnSalvarLayout.Enabled = true;
                    // With no scenario loaded, the right side is null, so any captured layout
                    // marks the button red as unsaved.
                    if (LayoutAlterado != BiLayout?.Layout?.Layout)
                    {
                        this.btnSalvarLayout.BackColor = Estilo.Estilo.VermelhoEscuro;
                        toolTipBiLayout.SetToolTip(btnSalvarLayout, "Salvar Cenário Atual");
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }

        }

        private void buttonEditaPivotGrid_Click_1(object sender, EventArgs e)
        {
            try
            {
                BiLayout.EditarPivotGrid();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                throw ex;
            }

        }

        public void HerdaCamposCalculados()
        {
            // Hands the calculated fields given to the constructor to RelatorioBI, which converts
            // and attaches them to the grid.
            BiLayout.ConverteCalculado(CalcFields);
        }

        public void Atualizar(Dapper.DynamicParameters parametrosSQL,
            string comandoSqlAtual, OBTETIX.Model.RelatorioModel.Relatorio relatorio)
        {
            _relatorioSelecionado = relatorio;
            BiLayout.Parametros = parametrosSQL;
            BiLayout.ComandoSQL = comandoSqlAtual;

            // The current arrangement is saved to memory first so that repopulating the data does
            // not discard the user's layout.
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Position = 0;
            pivotGridControlBI.SaveLayoutToStream(memoryStream);

            // Reloads the data with the new command and parameters, then re-adds the calculated
            // fields before the saved layout is restored.
            BiLayout.PopulaPivot();
            HerdaCamposCalculados();
            // SaveLayoutToStream leaves the position at the end, so it is rewound before reading
            // back.
            memoryStream.Position = 0;
            pivotGridControlBI.RestoreLayoutFromStream(memoryStream);
        }
    }
}
