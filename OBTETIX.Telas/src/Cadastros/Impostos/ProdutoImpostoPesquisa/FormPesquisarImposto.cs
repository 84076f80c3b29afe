/*
 * Lets the user pick a ProdutoImposto by typing part of its description, shows the focused entry's
 * fields in a side grid, and then loads the chosen one into ImpostoSelecionado before closing. The
 * constructor binds a list to the grid, either the one passed in or the one from GetLista. Each
 * text change filters that full list again and rebinds the grid. Moving the row focus refills the
 * detail grid. The PodeSelecionar flag is set on Load and switched by the filter, and it gates
 * selection by button, Enter or double-click. ImpostoSelecionado is only created or refilled when
 * a row is actually selected.
 */
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa
{
    public partial class FormPesquisarImposto : Form
    {
        /// <summary>
        /// Used only to call GetLista when the caller passes no list.
        /// </summary>
        ProdutoImposto _produtoimposto;
        public Model.ModelNoBD.ProdutoImpostoSelecionado ImpostoSelecionado;
        /// <summary>
        /// The full, unfiltered list. Every filter starts from this list, not from the grid's
        /// current data source.
        /// </summary>
        public List<ProdutoImposto> _imposto;
        /// <summary>
        /// Stays false until Load finds at least one entry. It is false again whenever the filter
        /// matches nothing, so the hidden grid's focused row cannot be selected.
        /// </summary>
        bool PodeSelecionar;
        public FormPesquisarImposto(List<ProdutoImposto> imposto = null)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSelecionar(ButtonSelecionarImposto);
            _produtoimposto = new ProdutoImposto();

            if (imposto == null)
            {
                _imposto = _produtoimposto.GetLista();
            }
            else
            {
                _imposto = imposto;
            }

            gridControlImpDesc.DataSource = _imposto;
            formatarDescricaoImposto();
        }

        void formatarDescricaoImposto()
        {
            try
            {
                // Descricao is then made visible, placed first and made read-only. If that column
                // is missing, the resulting exception is only logged.
                gridViewImpDesc.OcultarColunas();

                gridViewImpDesc.EfeitoZebra();
                gridViewImpDesc.Columns["Descricao"].Visible = true;
                gridViewImpDesc.Columns["Descricao"].VisibleIndex = 0;
                gridViewImpDesc.Columns["Descricao"].Caption = "Descricão";
                gridViewImpDesc.Columns["Descricao"].OptionsColumn.AllowEdit = false;


            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }
        void FormatarImpostos(ProdutoImposto imposto)
        {
            try
            {
                // Clearing first makes each focus change replace the rows rather than add to them.
                vGridControlDetImposto.Rows.Clear();
                vGridControlDetImposto.AddEditRow("CST Cofins", imposto.COFINS_CSTCOFINS);
                vGridControlDetImposto.AddEditRow("P.Cofins", imposto.COFINS_pCOFINS);
                vGridControlDetImposto.AddEditRow("CSOSN", imposto.ICMS_Csosnicms);
                vGridControlDetImposto.AddEditRow("CST.Icms", imposto.ICMS_Csticms);
                vGridControlDetImposto.AddEditRow("Mod.Bc.St", imposto.ICMS_modBCST);
                vGridControlDetImposto.AddEditRow("Mod.Icms", imposto.ICMS_modICMS);
                vGridControlDetImposto.AddEditRow("Origem de Mercadoria", imposto.ICMS_OrigemMercadoria);
                vGridControlDetImposto.AddEditRow("P.Icms", imposto.ICMS_pICMS);
                vGridControlDetImposto.AddEditRow("P.Icms.St", imposto.ICMS_pICMSST);
                vGridControlDetImposto.AddEditRow("PMVAST", imposto.ICMS_pMVAST);
                vGridControlDetImposto.AddEditRow("P.Red.B.C", imposto.ICMS_pRedBCST);
                vGridControlDetImposto.AddEditRow("Red.B.C.Icms", imposto.ICMS_redBCICMS);
                // Each CFOP row creates a new ProdutoCFOP and looks up the id. The ?. leaves the
                // value null when the lookup finds nothing, so a focus change costs five CFOP
                // lookups plus one IPI lookup.
                vGridControlDetImposto.AddEditRow("CFOP Devolucao Entrada", new ProdutoCFOP().GetidCFOP(imposto.idProdutoCFOPDevolucaoEntrada)?.CFOP);
                vGridControlDetImposto.AddEditRow("CFOP Devolucao Saída", new ProdutoCFOP().GetidCFOP(imposto.idProdutoCFOPDevolucaoSaida)?.CFOP);
                vGridControlDetImposto.AddEditRow("CFOP Entrada", new ProdutoCFOP().GetidCFOP(imposto.idProdutoCFOPEntrada)?.CFOP);
                vGridControlDetImposto.AddEditRow("CFOP Venda", new ProdutoCFOP().GetidCFOP(imposto.idProdutoCFOPVenda)?.CFOP);
                vGridControlDetImposto.AddEditRow("CFOP Venda Interestadual", new ProdutoCFOP().GetidCFOP(imposto.idProdutoCFOPVendaInterestadual)?.CFOP);
                vGridControlDetImposto.AddEditRow("Enquadramento IPI", new ProdutoEnquadramentoIPI().Get(imposto.idProdutoEnquadramentoIPI)?.CodigoEnq);
                vGridControlDetImposto.AddEditRow("IPI_cEnq", imposto.IPI_cEnq);
                vGridControlDetImposto.AddEditRow("CST IPI", imposto.IPI_CSTIPI);
                vGridControlDetImposto.AddEditRow("P.IPI", imposto.IPI_pIPI);
                vGridControlDetImposto.AddEditRow("CST PIS", imposto.PIS_CSTPIS);
                vGridControlDetImposto.AddEditRow("P. Pis", imposto.PIS_pPIS);

            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewImpDesc_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // GetRow gives null when no valid row is focused. In that case the detail grid keeps
            // its previous content.
            ProdutoImposto a = (ProdutoImposto)gridViewImpDesc.GetRow(gridViewImpDesc.FocusedRowHandle);
            if(a == null)
            {
                return;
            }
            FormatarImpostos(a);
        }

        private void ButtonSelecionarImposto_Click(object sender, EventArgs e)
        {
            SelecionarImposto();
        }
        void SelecionarImposto()
        {
            try
            {
                if (PodeSelecionar)
                {
                    // The focused row comes from the current data source, so after filtering it is
                    // an entry of the filtered list.
                    ProdutoImposto a = (ProdutoImposto)gridViewImpDesc.GetRow(gridViewImpDesc.FocusedRowHandle);

                    if (a == null)
                    {
                        return;
                    }
                    if (ImpostoSelecionado == null)
                    {
                        ImpostoSelecionado = new Model.ModelNoBD.ProdutoImpostoSelecionado();
                    }
                    // The entry is loaded by its idImposto before the form closes. Callers read
                    // ImpostoSelecionado after Close.
                    ImpostoSelecionado.Get(a.idImposto);
                    this.Close();

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the button, so a second Enter presses it. Down arrow moves
            // into the grid.
            if (e.KeyCode == Keys.Return)
            {
                ButtonSelecionarImposto.Focus();
            }
            if(e.KeyCode == Keys.Down)
            {
                gridViewImpDesc.Focus();
            }
        }

        private void gridViewImpDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            {
                SelecionarImposto();
            }
        }

        private void gridViewImpDesc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and spaces typed in the grid are appended to the search box, which
            // refilters through TextChanged. Backspace (char 8) only returns focus to the box and
            // deletes nothing.
            if (Char.IsDigit(e.KeyChar) || Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
            {
                TxtBoxDescricao.Text += e.KeyChar;
            }
            else if (e.KeyChar == (char)8) { TxtBoxDescricao.Focus(); }

        }

        private void FormPesquisarImposto_Enter(object sender, EventArgs e)
        {

        }

        private void FormPesquisarImposto_KeyDown(object sender, KeyEventArgs e)
        {
			// KeyPreview is on, so Escape closes the form from any control.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // The search text is trimmed and upper-cased, but Contains is case-sensitive. For
                // example, " icms " becomes "ICMS" and matches only descriptions holding "ICMS" in
                // capitals. Empty text matches every entry. An entry with a null Descricao throws,
                // and the exception is only logged.
                var dados = _imposto.Where(a => a.Descricao.Contains(TxtBoxDescricao.Text.ToUpper().Trim())).OrderBy(b => b.Descricao).ToList();
                if (dados.Count() > 0)
                {
                    (gridControlImpDesc.Visible, vGridControlDetImposto.Visible, labelNadaEncontrado.Visible, PodeSelecionar) = (true, true, false, true);

                    gridControlImpDesc.DataSource = dados;
                }
                else
                {
                    (gridControlImpDesc.Visible, vGridControlDetImposto.Visible, labelNadaEncontrado.Visible, PodeSelecionar) = (false, false, true, false);
                    // The label shows the raw text as typed, before trimming or upper-casing.
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormPesquisarImposto_Load(object sender, EventArgs e)
        {
            // With an empty list, PodeSelecionar stays false until a filter finds matches.
            if (_imposto.Count > 0)
            {
                PodeSelecionar = true;  
            }
        }

        private void gridViewImpDesc_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a double-click selects. A single click just moves the focus, which updates the
            // details.
            if(e.Clicks == 2)
            {
                SelecionarImposto();
            }
        }
    }
}
