/*
 * Lists processed NF-e records filtered by issue date range and note number, and lets the user
 * either pick one or import an NF-e XML file, exposing the result through two public properties
 * the caller reads after the form closes. On load a one-month range is set, BuscarDados queries
 * and binds the list, and FormatarGrid then shapes the columns. F3 and the filter button re-run
 * the query; the Selecionar button, Enter in the grid and a double-click all go through
 * ConsultarSair. _NfeProcVm is shared: BuscarDados fills it and ConsultarSair looks the focused
 * row up in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using OBTETIX.Estilo;
using OBTETIX.TelaEspera;
using DevExpress.XtraGrid.Views.Grid;

namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    public partial class FormPesquisarNFe : Form
    {
        #region Properties

        /// <summary>
        /// Set by ConsultarSair only when the focused row's IdNFeProc matches an item; stays null
        /// if the form is closed by Esc, Sair or the XML import.
        /// </summary>
        public NFeProcViewModel NfeProcSelecionado { get; private set; }
		/// <summary>
		/// Set only by the XML import, independently of NfeProcSelecionado.
		/// </summary>
		public nfeProc nfeProcImportada { get; private set; }

		/// <summary>
		/// Last query result and grid data source; it must stay the list the grid shows, or
		/// ConsultarSair will not find the focused id.
		/// </summary>
		List<NFeProcViewModel> _NfeProcVm;

		#endregion

		public FormPesquisarNFe()
        {
            InitializeComponent();
		}

        #region Metodos

        /// <summary>
        /// Hides every column, then re-shows five with fixed order and captions. Widths are set
        /// after BestFitColumns so they override it. Any exception is ignored, so a missing column
        /// leaves the grid partly formatted.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewNFeProc.OcultarColunas();
                gridViewNFeProc.EfeitoZebra();
                gridViewNFeProc.Columns["ChaveNFe"].Visible = true;
                gridViewNFeProc.Columns["ChaveNFe"].VisibleIndex = 1;
                gridViewNFeProc.Columns["ChaveNFe"].Caption = "Chave NFe";
                gridViewNFeProc.Columns["ChaveNFe"].OptionsColumn.AllowEdit = false;

                gridViewNFeProc.Columns["ProtocoloNFe"].Visible = true;
                gridViewNFeProc.Columns["ProtocoloNFe"].VisibleIndex = 2;
                gridViewNFeProc.Columns["ProtocoloNFe"].Caption = "Protocolo";
                gridViewNFeProc.Columns["ProtocoloNFe"].OptionsColumn.AllowEdit = false;

                gridViewNFeProc.Columns["Serie"].Visible = true;
                gridViewNFeProc.Columns["Serie"].VisibleIndex = 3;
                gridViewNFeProc.Columns["Serie"].Caption = "Série";
                gridViewNFeProc.Columns["Serie"].OptionsColumn.AllowEdit = false;

                gridViewNFeProc.Columns["Numero"].Visible = true;
                gridViewNFeProc.Columns["Numero"].VisibleIndex = 4;
                gridViewNFeProc.Columns["Numero"].Caption = "Número";
                gridViewNFeProc.Columns["Numero"].OptionsColumn.AllowEdit = false;

                gridViewNFeProc.Columns["Data"].Visible = true;
                gridViewNFeProc.Columns["Data"].VisibleIndex = 5;
                gridViewNFeProc.Columns["Data"].Caption = "Emissão";
                gridViewNFeProc.Columns["Data"].OptionsColumn.AllowEdit = false;

                gridViewNFeProc.BestFitColumns();
				gridViewNFeProc.Columns["ChaveNFe"].Width = 270;
				gridViewNFeProc.Columns["ProtocoloNFe"].Width = 120;
                gridViewNFeProc.Columns["Serie"].Width = 50;
                gridViewNFeProc.Columns["Numero"].Width = 50;
                gridViewNFeProc.Columns["Data"].Width = 80;

            }
            catch (Exception) { }
        }

        private void ConsultarSair()
        {
            try
            {
                var row = gridViewNFeProc.GetSelectedRows();
                // Matches the focused row by the text of its IdNFeProc; a null cell value makes
                // ToString throw, which the catch logs while the form stays open.
                NfeProcSelecionado = _NfeProcVm.FirstOrDefault(p => p.IdNFeProc == gridViewNFeProc.GetFocusedRowCellValue("IdNFeProc").ToString());

                // With no match the form stays open.
                if (NfeProcSelecionado == null)
                    return;

                Close();
            }
            catch (Exception e1) { LogPdv.Instance.Error(e1); }
        }

        #endregion

        #region Eventos

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void FormPesquisarCEST_Load(object sender, EventArgs e)
        {
            // Default range runs from one month before the current moment up to now.
            dateEditDe.DateTime = DateTime.Now.AddMonths(-1);
            DateEditAte.DateTime = DateTime.Now;

            BuscarDados();

            // Runs after BuscarDados because the columns it configures come from binding the data.
            FormatarGrid();
            dateEditDe.Focus();
			Estilo.Estilo.BtnSelecionar(BtnSelecionar);
		}

        private void BuscarDados()
        {
			// The wait screen is closed whether the query returns or throws.
			TelaEspera.TelaEspera.Exibir("Carregando dados", null, false);

			try
			{
				// The number filter is passed as the NumericUpDown value's text, so an untouched
				// field sends "0". Results are sorted newest first by Data.
				_NfeProcVm = new NFeProcViewModel().GetDateRange(dateEditDe.DateTime, DateEditAte.DateTime, TextBoxNumeroNota.Value.ToString()).OrderByDescending(x => x.Data).ToList();
			}
			finally
			{
				TelaEspera.TelaEspera.Fechar();
			}

			// Binding happens only after a successful query; if the query throws, the exception
			// reaches the caller and the grid keeps its previous source.
			gridControlNFeProc.DataSource = _NfeProcVm;
		}

        private void gridViewCEST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultarSair();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before child controls. F3 re-queries but
        /// skips the empty-result display done in AoAlterarFiltragem.
        /// </summary>
        private void FormPesquisarCEST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.KeyCode == Keys.F3)
            {
                BuscarDados();
            }
        }

        /// <summary>
        /// Enter moves on to the end date; Down jumps into the grid.
        /// </summary>
        private void DateEditDe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DateEditAte.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.gridViewNFeProc.Focus();
            }
        }

        /// <summary>
        /// Enter on the end date moves focus to Selecionar instead of re-querying.
        /// </summary>
        private void DateEditAte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.BtnSelecionar.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.gridViewNFeProc.Focus();
            }
        }

        /// <summary>
        /// Backspace in the grid returns focus to the start date.
        /// </summary>
        private void gridViewCEST_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
                this.dateEditDe.Focus();
        }

        private void gridViewCEST_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                ConsultarSair();
            }
        }

		private void buttonGerarXML_Click(object sender, EventArgs e)
		{
			try
			{
				using (var saf = new OpenFileDialog
				{
					Filter = "NF-e XML (*.xml)|*.xml",
					RestoreDirectory = true,
				})
				if (saf.ShowDialog() == DialogResult.OK)
				{
					// Any load failure is logged by the catch and the form stays open.
					nfeProcImportada = ExtNfeProc.CarregarDeArquivoXml(new nfeProc(), saf.FileName);
					Close();
				}
			}
			catch (Exception e1) { LogPdv.Instance.Error(e1); }
		}

		#endregion

		private void AoAlterarFiltragem(object sender, EventArgs e)
		{
			try
			{
				BuscarDados();
				// A non-empty result restores the grid and hides the label; an empty one hides the
				// grid and shows the red message instead.
				if (_NfeProcVm.Count > 0)
				{
					labelNadaEncontrado.Visible = false;
					gridControlNFeProc.Visible = true;
					gridControlNFeProc.DataSource = _NfeProcVm;
				}
				else
				{
					labelNadaEncontrado.Visible = true;
					gridControlNFeProc.Visible = false;
					labelNadaEncontrado.Text = "Nada encontrado nesse filtro.";
				}
			}
			catch (Exception) { }
		}

		private void buttonSair_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
