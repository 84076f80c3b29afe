/*
 * Lists operators so one can be picked. The chosen one is stored in OperadoraSelecionada and the
 * form closes. Typing in the search box narrows the grid by name. A double click, Enter on the
 * grid and the Selecionar button all go through SelecionarSair. Callers read OperadoraSelecionada
 * after the form closes. It stays null if the form is closed with Escape or if no operator row is
 * focused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Recargas.Model;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Recarga
{
    public partial class FormSelecionarOperadora : Form
    {
        public Operadora OperadoraSelecionada;

        /// <summary>
        /// This keeps the full list for filtering. The grid's data source is replaced with filtered
        /// lists, so this list itself is never narrowed.
        /// </summary>
        private List<Operadora> _operadoras;

        public FormSelecionarOperadora(List<Operadora> operadoras)
        {
            InitializeComponent();
            _operadoras = operadoras;
            gridOperadoras.DataSource = operadoras;
            ExGrid.OcultarColunas(gridViewOperadoras);
            ExGrid.BloquearEdicao(gridViewOperadoras);
            // After the ExGrid calls, only the code and name columns are given a position and a
            // caption here.
            gridViewOperadoras.Columns["CodigoOperadora"].VisibleIndex = 1;
            gridViewOperadoras.Columns["CodigoOperadora"].Caption = "Código";
            gridViewOperadoras.Columns["NomeOperadora"].VisibleIndex = 2;
            gridViewOperadoras.Columns["NomeOperadora"].Caption = "Operadora";
            // Selecionar takes the focused operator, as a double click or Enter on the list does.
            BtnPesquisar.Click += (s, e) => SelecionarSair();
        }

        private void gridViewOperadoras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Single clicks only move focus. A double click selects and closes.
            if (e.Clicks != 2) return;
            SelecionarSair();
        }

        private void SelecionarSair()
        {
            try
            {
                var itemSelecionado = gridViewOperadoras.GetFocusedRow();
                // If the focused row is not an Operadora, the form stays open and nothing is
                // stored.
                if (!(itemSelecionado is Operadora operadora)) return;
                OperadoraSelecionada = operadora;
                Close();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                BtnPesquisar.Focus();

            if (e.KeyCode.Equals(Keys.Down))
                gridViewOperadoras.Focus();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // The search box forces upper case, so upper-casing each name makes the match ignore
            // case. For example, typing "al" appears as "AL" and matches a name like "Alfa". Empty
            // text matches every operator, because Contains("") is true.
            var novaLista = _operadoras.Where(n => n.NomeOperadora.ToUpper().Contains(TxtBoxDescricao.Text)).ToList();
            if (novaLista?.Count > 0)
            {
                gridOperadoras.DataSource = novaLista;
                gridOperadoras.Visible = true;
                labelNadaEncontrado.Visible = false;
            }
            else
            {
                // When nothing matches, the grid is hidden but keeps its previous data source, so
                // Enter on it can still select a row that was focused before.
                gridOperadoras.Visible = false;
                labelNadaEncontrado.Visible = true;
                labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
            }
        }

        private void gridViewOperadoras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                SelecionarSair();
        }

        private void FormSelecionarOperadora_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.Equals(Keys.Escape))
                this.Close();
        }
    }
}
