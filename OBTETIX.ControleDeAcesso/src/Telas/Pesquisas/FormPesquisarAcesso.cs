/*
 * Lets the user pick one entry from the shared CarregarAcessos.AcessosDoSistema list, filtering by
 * description as they type, and returns it through AcessoSelecionado when the form closes. The
 * button, Enter in the grid and a double click all select through SelecionarSair. Escape closes
 * without selecting. The grid binds whatever the shared list holds at load time, so Carregar must
 * have run for entries to appear.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ControleDeAcesso.Telas.Pesquisas
{
    public partial class FormPesquisarAcesso : Form
    {

        /// <summary>
        /// Stays null unless SelecionarSair finds a focused row; read it after the form closes.
        /// </summary>
        public Acessos AcessoSelecionado;

        public FormPesquisarAcesso()
        {
            InitializeComponent();
        }

        private void FormPesquisarPerfil_Load(object sender, EventArgs e)
        {
            // Binds the shared list directly; each filter later swaps in a new filtered list.
            gridAcessos.DataSource = CarregarAcessos.AcessosDoSistema;
            FormatarGridAcesssosSistema();
        }

        /// <summary>
        /// Formatar grid dos acessos
        /// </summary>
        private void FormatarGridAcesssosSistema()
        {
            GridViewAcessosDoSistema.OcultarColunas();
            GridViewAcessosDoSistema.BloquearEdicao();

            // After every column is hidden, only the column at index 2 is shown and labelled. This
            // depends on the column order the grid builds for Acessos.
            GridViewAcessosDoSistema.Columns[2].Visible = true;
            GridViewAcessosDoSistema.Columns[2].OptionsColumn.AllowEdit = false;
            GridViewAcessosDoSistema.Columns[2].Caption = "Descrição";
            GridViewAcessosDoSistema.Columns[2].VisibleIndex = 1;
        }

        /// <summary>
        /// Filtra o grid de acordo com a descrição
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // The text box forces upper case, so only the description needs upper-casing: typing
            // "ven" arrives as "VEN" and matches "Vendas". Empty text matches every entry.
            List<Acessos> acessosDoSistema =
                CarregarAcessos.AcessosDoSistema.
                Where(a => a.DescricaoAcesso.ToUpper().Contains(TxtBoxDescricao.Text)).ToList();

            if (acessosDoSistema.Count > 0)
            {
                gridAcessos.Visible = true;
                labelNadaEncontrado.Visible = false;
                gridAcessos.DataSource = acessosDoSistema;
            }
            else
            {
                gridAcessos.Visible = false;
                // Binding the empty list clears the old rows, so there is no stale row to select.
                gridAcessos.DataSource = acessosDoSistema;
                labelNadaEncontrado.Visible = true;
                labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
            }
        }

        /// <summary>
        /// Botão para fechar e pegar o Acesso selecionado
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        /// <summary>
        /// Realizar o fechamento da tela e obter o Acesso selecionado
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                Acessos accessSelecionado = (Acessos)GridViewAcessosDoSistema.GetFocusedRow();
                // With no focused row, for example after an empty filter result, the form stays
                // open and AcessoSelecionado is left as it was.
                if (accessSelecionado == null) return;

                AcessoSelecionado = accessSelecionado;
                Close();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter only moves focus to the button, and a second Enter presses it.
                case Keys.Return:
                    BtnPesquisar.Focus();
                    break;

                case Keys.Down:
                    gridAcessos.Focus();
                    break;
            }
        }

        private void GridViewAcessosDoSistema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionarSair();
            }
        }

        private void FormPesquisarAcesso_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler from any child control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GridViewAcessosDoSistema_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            //Se a linha for clicada duas vezes seleciona e fecha a tela
            if (e.Clicks != 2) return;
            SelecionarSair();
        }
    }
}
