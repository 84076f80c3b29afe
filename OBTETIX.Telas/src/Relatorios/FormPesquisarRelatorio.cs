/*
 * A report picker dialog: on load it reads every report, report group and subgroup through the
 * model's Get methods, importing reports first when the report list comes back empty, and
 * reselects the group whose id is stored in ConfiguracaoSistema settings. The chosen group tile
 * and the search text together filter the reports, which are then split by subgroup name into a
 * detailed grid and a summary grid, each with a count label. Enter or a double-click on a row
 * stores the focused report in _relatoriosSelecionado and closes the form, so callers read it
 * after the dialog closes. PodeSelecionar, set by each filter pass, gates that selection.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Relatorio;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Relatorios
{
    public partial class FormPesquisarRelatorio : Form
    {
        /// <summary>
        /// Stays null unless ConsultarSair finds a focused row before closing.
        /// </summary>
        public Model.RelatorioModel.Relatorio _relatoriosSelecionado;
        public RelatorioGrupo GrupoSelecionado { get; private set; }
        public List<RelatorioSubGrupo> SubGruposSelecionados { get; private set; }
        List<Model.RelatorioModel.Relatorio> _relatorios;
        List<RelatorioGrupo> _grupos;
        List<RelatorioSubGrupo> _subGrupos;

        Model.RelatorioModel.Relatorio _relatorioABuscar;
        /// <summary>
        /// True only while the last filter pass matched at least one report, or after Load found
        /// any reports; ConsultarSair does nothing while it is false.
        /// </summary>
        bool PodeSelecionar = false;
        public FormPesquisarRelatorio()
        {
            InitializeComponent();
        }
        //Funcoes
        void CarregarRelatorios()
        {
            try
            {
                _relatorios = new Model.RelatorioModel.Relatorio().Get();
                // A null result from Get makes this comparison false, so only an empty, non-null
                // list triggers the import and the second read.
                if(_relatorios?.Count == 0)
                {
                    ControleRelatorio.ImportarRelatorios(true);
                    _relatorios = new Model.RelatorioModel.Relatorio().Get();
                }
                _relatorioABuscar = new Model.RelatorioModel.Relatorio();
                _subGrupos = new RelatorioSubGrupo().Get();
                _grupos = new RelatorioGrupo().Get();

                // With no saved group id, the first group's id is stored; if _grupos is empty,
                // FirstOrDefault gives null, the member access throws, and the catch below logs
                // it.
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ParametrosRelatorio?.IdUltimoGrupo))
                {
                    ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoGrupo = _grupos.FirstOrDefault().idRelatorioGrupo;
                }

                GrupoSelecionado = _grupos.FirstOrDefault(n => n.idRelatorioGrupo == ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoGrupo);

                // Must be set before the filter call below, because the filter reads
                // SubGruposSelecionados.
                SubGruposSelecionados = _subGrupos.Where(n => n.idRelatorioGrupo == GrupoSelecionado.idRelatorioGrupo).ToList();

                TxtBoxDescricao_TextChanged(null, null);

                // Checks the tile whose caption equals the group name, ignoring case, so the
                // restored group shows as selected.
                foreach (DevExpress.XtraEditors.TileItem tileFilho in tileControlCadastrosMenu.Groups[0].Items)
                {
                    if (tileFilho.Text.Equals(GrupoSelecionado.Nome, StringComparison.CurrentCultureIgnoreCase))
                    {
                        tileFilho.Checked = true;
                    }
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        private void formatarGrid(GridView grid)
        {
            try
            {
                grid.EfeitoZebra();
                grid.OcultarColunas();
                grid.BloquearEdicao();
                grid.FontePadrao("Segoe WP", 12, FontStyle.Regular);
                // Any failure here, such as a grid without a "Nome" column, is swallowed and
                // leaves the grid partly formatted.
                grid.Columns["Nome"].VisibleIndex = 1;
                grid.Columns["Nome"].Caption = "Descrição";
            }
            catch (Exception)
            {
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A report passes when its subgroup id is among the selected subgroups; if
                // SubGruposSelecionados is null, the ?. chain yields null, and null != false is
                // true, so every report passes that test. The text is upper-cased and trimmed, so
                // typing " vend " searches for "VEND" with a case-sensitive Contains on Nome.
                List<Model.RelatorioModel.Relatorio> lista = _relatorios.Where(a =>
                SubGruposSelecionados?.Select(n => n.idRelatorioSubGrupo)?.Contains(a.idRelatorioSubGrupo) != false && 
                a.Nome.Contains(textBoxDescricao.Text.ToUpper().Trim())).ToList().OrderBy(b => b.DescricaoRelatorio).ToList();

                if (lista.Count() > 0)
                {
                    // The split depends on subgroup names matching "DETALHADO" and "RESUMIDO"
                    // exactly.
                    var subDetalhado = SubGruposSelecionados?.FirstOrDefault(n => n.Nome == "DETALHADO");
                    var subResumo = SubGruposSelecionados?.FirstOrDefault(n => n.Nome == "RESUMIDO");

                    // A deferred query: each Count call and the grid binding enumerate it again
                    // over lista.
                    var listaDetalhados = lista.Where(n => n.idRelatorioSubGrupo == subDetalhado?.idRelatorioSubGrupo);
                    labelQtdDetalhado.Text = string.Format("{0}", listaDetalhados?.Count());
                    if (listaDetalhados != null && listaDetalhados.Count() > 0)
                    {
                        gridControlRelatoriosDetalhados.DataSource = listaDetalhados;
                        formatarGrid(gridViewDetalhado);
                        labelNenhumRelatorioDetalhado.Visible = false;
                        gridControlRelatoriosDetalhados.Visible = true;
                    }
                    else
                    {
                        gridControlRelatoriosDetalhados.Visible = false;
                        labelNenhumRelatorioDetalhado.Visible = true;
                    }

                    var listaResumidos = lista.Where(n => n.idRelatorioSubGrupo == subResumo?.idRelatorioSubGrupo);
                    labelQtdResumidos.Text = string.Format("{0}", listaResumidos?.Count());
                    if (listaResumidos != null && listaResumidos.Count() > 0)
                    {
                        gridControlRelatoriosResumidos.DataSource = listaResumidos;
                        formatarGrid(gridViewRelatoriosResumidos);
                        labelNenhumRelatorioResumido.Visible = false;
                        gridControlRelatoriosResumidos.Visible = true;
                    }
                    else
                    {
                        labelNenhumRelatorioResumido.Visible = true;
                        gridControlRelatoriosResumidos.Visible = false;
                    }

                    // Reached whenever lista is non-empty, even if its reports belong to neither
                    // named subgroup and both grids show their empty labels.
                    panelRelatorios.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    PodeSelecionar = true;

                }
                else
                {
                    panelRelatorios.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    PodeSelecionar = false;
                    // Echoes the raw text as typed, not the trimmed search term.
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + textBoxDescricao.Text + "\"";
                }
            }
            catch (Exception)
            {
            }
        }
        void ConsultarSair()
        {
            try
            {
                if (PodeSelecionar)
                {
                    var relato = (Model.RelatorioModel.Relatorio)null;

                    // Only focus on the detailed grid picks that grid; in every other case the
                    // summary grid's focused row is used.
                    if (gridControlRelatoriosDetalhados.Focused)
                    {
                        relato = (Model.RelatorioModel.Relatorio)gridViewDetalhado.GetFocusedRow();
                    }
                    else
                    {
                        relato = (Model.RelatorioModel.Relatorio)gridViewRelatoriosResumidos.GetFocusedRow();
                    }

                    // A grid with no focused row gives null, and the form stays open.
                    if (relato == null)
                    {
                        return;
                    }

                    _relatoriosSelecionado = relato;
                                        
                    Close();
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        //Eventos
        private void FormPesquisarRelatorio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves from the search box into the detailed grid.
            if (e.KeyCode == Keys.Down)
            {
                gridViewDetalhado.Focus();
            }
        }
        private void gridViewGrupos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing a letter, digit or space in a grid appends it to the search box, which
            // refilters through TextChanged; char 8 (backspace) only moves focus back to the box
            // without deleting.
            if (Char.IsDigit(e.KeyChar) || Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
            {
                this.textBoxDescricao.Text += e.KeyChar;
            }
            else if (e.KeyChar == 8)
            {
                this.textBoxDescricao.Focus();
            }
        }
        private void gridViewGrupos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultarSair();
            }
            else
            {
                // Down on the last detailed row moves to the summary grid, and Up on the first
                // summary row moves back, so the two grids behave like one list.
                if (e.KeyCode.Equals(Keys.Down) && gridControlRelatoriosDetalhados.Focused && gridViewDetalhado.IsLastRow)
                {
                    gridViewRelatoriosResumidos.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Up) && gridControlRelatoriosResumidos.Focused && gridViewRelatoriosResumidos.IsFirstRow)
            {
                gridViewDetalhado.Focus();
            }
        }
        private void gridViewRelatorios_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double-click selects; single clicks just move the focused row.
            if (e.Clicks != 2)
                return;

            ConsultarSair();
        }
        private void FormPesquisarGrupo_Load(object sender, EventArgs e)
        {
            CarregarRelatorios();

            // Runs after the filter pass inside CarregarRelatorios, so any loaded report leaves
            // PodeSelecionar true whatever that pass found.
            if (_relatorios?.Count > 0)
            {
                PodeSelecionar = true;
            }
        }
        private void buttonImportar_Click(object sender, EventArgs e)
        {
            // Forces an import, then reloads all lists and resets the group to the stored id.
            ControleRelatorio.ImportarRelatorios(true);
            CarregarRelatorios();
        }
        private void tileItemGrupoVenda_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                e.Item.Checked = true;
                // The group is matched by the tile caption; if no group name matches,
                // GrupoSelecionado becomes null and the next line throws, which is logged.
                GrupoSelecionado = _grupos.FirstOrDefault(n => n.Nome.Equals(e.Item.Text, StringComparison.CurrentCultureIgnoreCase));

                SubGruposSelecionados = _subGrupos.Where(n => n.idRelatorioGrupo == GrupoSelecionado.idRelatorioGrupo).ToList();

                // Stores the choice in the shared settings object, which CarregarRelatorios reads
                // to restore the group.
                ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoGrupo = GrupoSelecionado.idRelatorioGrupo;

                TxtBoxDescricao_TextChanged(null, null);
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        private void FormPesquisarGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if(e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.I))
                {
                    ControleRelatorio.ImportarRelatorios(true);
                    CarregarRelatorios();
                }
            }
        }
    }
}
