/*
 * Lists exchange vouchers (VendasValeTroca) filtered by period, product, company and status, shows
 * them in a grid coloured by status, and lets the user discard or reprint them or open one on a
 * detail tab. On load the form checks the license and access, sets today as both dates and the
 * configured company, and calls Pesquisar. Pesquisar either looks up a single code or builds
 * Dapper parameters for GetParam, and FormatarLista shows the grid or the "nothing found" label.
 * Grid selection rebuilds _listaValesSelecionados and restyles the action buttons. Discard and
 * reprint act on the grid selection on the list tab and on _valeSelecionado on the detail tab.
 */
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Telas.Pesquisas;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.Especiais
{
    public partial class TelaValesTroca : Form
    {
        #region Atributos

        /// <summary>
        /// Product filter. Null means no product filter; ButtonPesquisarProduto_Click sets and
        /// clears it.
        /// </summary>
        Produto _produtoSelecionado;
        /// <summary>
        /// Result of the last search and the grid's data source; each search replaces it.
        /// </summary>
        List<VendasValeTroca> _listaVales;
        /// <summary>
        /// Vouchers the discard and reprint actions work on. GerarListaSelecionada rebuilds it from
        /// the grid selection, and discard on the detail tab replaces it with the single detailed
        /// voucher.
        /// </summary>
        List<VendasValeTroca> _listaValesSelecionados;
        /// <summary>
        /// Filled by SelecionarPerfil when a profile is picked in the search dialog.
        /// </summary>
        AcessosPerfil _perfilSelecionado;
        /// <summary>
        /// Status filter: empty for all, or "Ativas", "Descartados" or "Utilizadas". Pesquisar maps
        /// it to one boolean query parameter.
        /// </summary>
        string _statusConsultar;
        /// <summary>
        /// Voucher shown on the detail tab, with its sale and item. It is set on double click and
        /// reloaded by GerarDetalhes.
        /// </summary>
        ValeTrocaSelecionado _valeSelecionado;
        /// <summary>
        /// Company filter. It starts as the system's selected company; null means all branches, and
        /// no company parameter is sent.
        /// </summary>
        EmpresaSelecionada empresaSelecionada;
        #endregion

        #region Eventos de tela

        /// <summary>
        /// Both action buttons start in the disabled style until a grid selection or the detail
        /// view restyles them.
        /// </summary>
        public TelaValesTroca()
        {
            InitializeComponent();

            Estilo.Estilo.BtnDesativado(buttonDescartar);
            Estilo.Estilo.BtnDesativado(buttonReimprimir);
        }

        #endregion

        #region Triggers

        /// <summary>
        /// The same button both picks and removes the product. With no product it opens the search
        /// dialog; otherwise it clears the filter. Icon and tooltip are swapped to match the next
        /// action, and the list only changes on the next search.
        /// </summary>
        private void ButtonPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (_produtoSelecionado == null)
                {
                    FormPesquisarProduto formPesquisarProduto = new FormPesquisarProduto("");
                    formPesquisarProduto.ShowDialog();

                    ProdutoSelecionado produtoSelecionado = formPesquisarProduto.ProdutoSelecionado;

                    if (produtoSelecionado == null)
                        return;

                    // A result without an IdProduto counts as a cancelled search, and the current
                    // state is kept.
                    if (string.IsNullOrEmpty(produtoSelecionado?.Produto?.IdProduto))
                        return;

                    _produtoSelecionado = produtoSelecionado.Produto;
                    this.TextBoxProduto.Text = this._produtoSelecionado.Descricao;

                    Estilo.Estilo.BtnImageRemover(ButtonPesquisarProduto, false);
                    toolTip1.SetToolTip(ButtonPesquisarProduto, "Remover produto do filtro");
                }
                else
                {
                    _produtoSelecionado = null;
                    this.TextBoxProduto.Text = string.Empty;

                    Estilo.Estilo.BtnImageBuscar(ButtonPesquisarProduto, false);
                    toolTip1.SetToolTip(ButtonPesquisarProduto, "Selecionar produto");
                }
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Caps the start editor at the end editor's current date, refreshed each time the start
        /// value changes.
        /// </summary>
        private void TextBoxDataInicio_EditValueChanged(object sender, EventArgs e)
        {
            TextBoxDataInicio.Properties.MaxValue = TextBoxDataFim.DateTime;
        }    

        #endregion

        #region Metodos

        /// <summary>
        /// If the Pro license is missing, the form disposes itself and returns, so no defaults are
        /// set and no query runs. Otherwise both dates become today and the end editor cannot go
        /// past today. The status filter becomes "all", with its legend highlighted. The configured
        /// company is preselected, so its button shows the remove icon. That button is hidden when
        /// Count reports one company or fewer. The first search runs only if ValidarForm grants
        /// access to this form.
        /// </summary>
        private void TelaHistoricoAuditoria_Load(object sender, EventArgs e)
        {
            if (!LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("Vale Troca");
                Dispose();

                return;
            }

            TextBoxDataInicio.EditValue = DateTime.Now.Date;

            TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataFim.EditValue = DateTime.Now.Date;
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
            textBoxEmpresaSelecioada.Text = empresaSelecionada.Filial + " - " + empresaSelecionada.Razao;
            Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
            int qtd = new Empresa().Count();
            buttonSelecionarEmpresa.Visible = qtd > 1;

            if (ValidarAcesso.ValidarForm(this))
                Pesquisar();
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// A non-empty code box overrides every other filter: only that voucher is looked up, and
        /// the wait screen is closed before the early return. Otherwise each filter becomes a query
        /// parameter only when it is set. The catch also closes the wait screen so it is not left
        /// open after a failure.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando...");

                if(!string.IsNullOrEmpty(this.textBoxCodigo.Text))
                {
                    BuscarPorCodigo();
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                DynamicParameters parans = new DynamicParameters();
                
                // Dates are sent only when the editor has text, and .Date drops the time, so an
                // end value of 14:30 is sent as midnight of that day.
                if (!string.IsNullOrEmpty(this.TextBoxDataInicio.Text))
                    parans.Add("@DataInicio", TextBoxDataInicio.DateTime.Date);

                if (!string.IsNullOrEmpty(this.TextBoxDataFim.Text))
                    parans.Add("@DataFim", TextBoxDataFim.DateTime.Date);

                if (this._produtoSelecionado != null && !string.IsNullOrEmpty(_produtoSelecionado.IdProduto))
                    parans.Add("@idProduto", this._produtoSelecionado.IdProduto);

                if (empresaSelecionada != null)
                    parans.Add("idEmpresa", empresaSelecionada.IdEmpresa);

                // At most one status flag is sent. An unknown value adds no flag, the same as
                // "all".
                if (!string.IsNullOrEmpty(this._statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Ativas":
                            parans.Add("@Ativas", true);
                            break;
                        case "Descartados":
                            parans.Add("@Descartados", true);
                            break;
                        case "Utilizadas":
                            parans.Add("@Utilizadas", true);
                            break;
                        default:
                            break;
                    }
                }

                _listaVales = new VendasValeTroca().GetParam(parans);

                FormatarLista();

                TelaEspera.TelaEspera.Fechar();
            }

            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// When the list is null or empty, the grid is hidden and the "nothing found" label takes
        /// its place, since both fill the same panel. The count is hidden and reset to "0".
        /// Otherwise the list is bound, the count shown (e.g. "12") and the columns formatted.
        /// </summary>
        private void FormatarLista()
        {
            try
            {
                if (_listaVales?.Count > 0)
                {
                    this.GridControlLista.Visible = true;
                    this.labelNadaEncontrado.Visible = false;

                    this.GridControlLista.DataSource = _listaVales;

                    LabelQtd.Text = string.Format("{0}", _listaVales.Count);
                    LabelQtd.Visible = true;

                    FormatarGrid();
                }

                else
                {
                    this.GridControlLista.Visible = false;
                    this.labelNadaEncontrado.Visible = true;

                    LabelQtd.Visible = false;
                    LabelQtd.Text = "0";
                }
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Hides every column, then shows columns 0, 2 and 4 by position. Which fields appear
        /// therefore depends on the order in which the grid generates columns from VendasValeTroca,
        /// and reordering that class's properties changes what is shown.
        /// </summary>
        private void FormatarGrid()
        {
            ExGrid.OcultarColunas(GridViewLista);
            ExGrid.BloquearEdicao(GridViewLista);

            GridViewLista.Columns[0].Visible = true;
            GridViewLista.Columns[2].Visible = true;
            GridViewLista.Columns[4].Visible = true;

            // Orders the three visible columns Code, Product, Date from left to right.
            GridViewLista.Columns[0].VisibleIndex = 1;
            GridViewLista.Columns[2].VisibleIndex = 2;
            GridViewLista.Columns[4].VisibleIndex = 3;

            Font f = new Font("Arial", 12);

            GridViewLista.Columns[0].AppearanceCell.Font = f;
            GridViewLista.Columns[2].AppearanceCell.Font = f;
            GridViewLista.Columns[4].AppearanceCell.Font = f;

            GridViewLista.Columns[0].Caption = "Código";
            GridViewLista.Columns[2].Caption = "Produto";
            GridViewLista.Columns[4].Caption = "Data";
        }

        /// <summary>
        /// Colours every cell of a row by its voucher's status. Discarded is checked first, so a
        /// voucher that is both discarded and used is red. Used is orange and the rest are green,
        /// in the same hues as the status legend.
        /// </summary>
        private void GridViewHistorico_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            VendasValeTroca vale = (VendasValeTroca)GridViewLista.GetRow(e.RowHandle);

            if (vale == null)
                return;

            if (vale.Descartado)
            {
                e.Appearance.ForeColor = Color.FromArgb(231, 76, 60);
            }
            else if(vale.Usado)
            {
                e.Appearance.ForeColor = Color.Orange;
            }
            else
            {
                e.Appearance.ForeColor = Color.Green;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape on the detail tab returns to the list, and the tab-change handler then hides the
        /// detail tab; on the list tab Escape closes the form. F3 runs the search from anywhere,
        /// because KeyPreview lets the form see keys first.
        /// </summary>
        private void TelaHistoricoAuditoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if(xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    xtraTabControlInfo.SelectedTabPageIndex = 0;
                }
                else
                {
                    this.Close();
                }
            }

            if (e.KeyCode == Keys.F3)
            {
                this.Pesquisar();
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens access administration for this form.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void ButtonSelecionarPerfil_Click(object sender, EventArgs e)
        {
            SelecionarPerfil();
        }

        /// <summary>
        /// Cancelling the profile dialog leaves any previously selected profile unchanged.
        /// </summary>
        private void SelecionarPerfil()
        {
            try
            {
                FormPesquisarPerfil telaPesquisarPerfil = new FormPesquisarPerfil();
                telaPesquisarPerfil.ShowDialog();

                AcessosPerfil perfilSelecionado = telaPesquisarPerfil.PerfilSelecionado;

                if (perfilSelecionado == null)
                    return;

                _perfilSelecionado = perfilSelecionado;
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// The four legend labels double as the status filter. Each sets the status, highlights
        /// itself and searches again at once.
        /// </summary>
        private void labelLegendaNormal_Click(object sender, EventArgs e)
        {
            this._statusConsultar = "Ativas";
            AcertarBordaLabel(labelLegendaNormal);
            this.Pesquisar();
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            this._statusConsultar = "Descartados";
            AcertarBordaLabel(labelLegendaCancelada);
            this.Pesquisar();
        }

        private void labelLegendaUtilizadas_Click(object sender, EventArgs e)
        {
            this._statusConsultar = "Utilizadas";
            AcertarBordaLabel(labelLegendaUtilizadas);
            this.Pesquisar();
        }

        /// <summary>
        /// An empty status means every status.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            this._statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            this.Pesquisar();
        }

        /// <summary>
        /// Clears all four legend borders before bordering the given label, so exactly one legend
        /// is highlighted.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaNormal.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            labelLegendaUtilizadas.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;

            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// With no grid rows selected, discard still goes on only on the detail tab. On the list
        /// tab the list comes from the grid selection, and the prompt is pluralised, e.g. 3 rows
        /// gives "descartar 3 vales troca?". On the detail tab only the detailed voucher is used.
        /// The order is: confirmation, then permission check, then the updates. Each voucher is
        /// marked discarded, stamped with the current time and the logged-in user in idUsuarioUso,
        /// and saved one at a time with Put. The details, if open, and the list are then reloaded.
        /// </summary>
        private void buttonDescartar_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridViewLista.GetSelectedRows().Length <= 0 && xtraTabControlInfo.SelectedTabPageIndex != 1)
                    return;

                string mensagem = "Deseja realmente descartar este vale troca?";

                if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                {
                    GerarListaSelecionada();

                    if (GridViewLista.GetSelectedRows().Length > 1)
                    {
                        mensagem = $"Deseja realmente descartar {GridViewLista.GetSelectedRows().Length} vales troca?";
                    }
                }
                else
                {
                    _listaValesSelecionados = new List<VendasValeTroca> { _valeSelecionado.VendasValeTroca };
                }

                if (MessageBoxPDV.Pergunta($"{mensagem}") != DialogResult.Yes)
                {
                    return;
                }

                if (!(_listaValesSelecionados?.Count > 0))
                {
                    return;
                }

                string item = $"{_listaValesSelecionados?.Count} vales troca";

                if (_listaValesSelecionados?.Count == 1)
                {
                    // The single-item audit text uses the VTRO prefix plus the id, e.g. id 15
                    // gives "Vale troca VTRO15".
                    item = $"Vale troca VTRO{_listaValesSelecionados.FirstOrDefault().IdVendasValeTroca}";
                }

                if (!ValidarAcesso.ValidarFuncao("ADM-LISTA-VALES-TROCA-DESCARTAR", item, false))
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem($"Descartando...");

                // The counter starts at 1 for the progress text, e.g. "Descartando...2/5".
                int i = 1;

                foreach (VendasValeTroca item2 in _listaValesSelecionados)
                {
                    item2.Descartado = true;
                    item2.DataHoraStatus = DateTime.Now;
                    item2.idUsuarioUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;

                    TelaEspera.TelaEspera.DefinirMensagem($"Descartando...{i}/{_listaValesSelecionados.Count}");

                    item2.Put();
                    i++;
                }

                TelaEspera.TelaEspera.Fechar();

                if (this.xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    GerarDetalhes();
                }

                this.Pesquisar();
            }

            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);

            }
        }

        private void GridViewLista_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ValidarLinhasSelecionadas();
        }

        /// <summary>
        /// With nothing selected, both buttons get the disabled style. Otherwise reprint is
        /// enabled, and discard is enabled only if no selected voucher is already discarded or
        /// used.
        /// </summary>
        private void ValidarLinhasSelecionadas()
        {
            try
            {
                if (GridViewLista.GetSelectedRows().Length <= 0)
                {
                    Estilo.Estilo.BtnDesativado(buttonReimprimir);
                    Estilo.Estilo.BtnDesativado(buttonDescartar);

                    return;
                }

                GerarListaSelecionada();

                Estilo.Estilo.BtnSelecionar(buttonReimprimir);

                if (!(_listaValesSelecionados?.Count > 0))
                {
                    return;
                }

                if ((_listaValesSelecionados.Any(n => n.Descartado) || _listaValesSelecionados.Any(n => n.Usado)))
                {
                    Estilo.Estilo.BtnDesativado(buttonDescartar);
                }
                else
                {
                    Estilo.Estilo.BtnCancelar(buttonDescartar);
                }
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Rebuilds the selection list from scratch on each call, in the order of the grid's
        /// selected row handles.
        /// </summary>
        private void GerarListaSelecionada()
        {
            try
            {
                _listaValesSelecionados = new List<VendasValeTroca>();

                int[] selectedRows = GridViewLista.GetSelectedRows();

                foreach (int i in selectedRows)
                {
                    VendasValeTroca produtoGrid = GridViewLista.GetRow(i) as VendasValeTroca;
                    _listaValesSelecionados.Add(produtoGrid);
                }
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// On the list tab, each selected voucher is printed one after another on the configured
        /// printer with an "i/n" progress message. On the detail tab only the detailed voucher is
        /// printed. ControleImpressao.Imprimir runs each print with the given failure message.
        /// </summary>
        private void buttonReimprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if(xtraTabControlInfo.SelectedTabPageIndex == 0)
                {
                    if (GridViewLista.GetSelectedRows().Length <= 0)
                        return;

                    GerarListaSelecionada();

                    if (!(_listaValesSelecionados?.Count > 0))
                        return;

                    TelaEspera.TelaEspera.Exibir();

                    int i = 1;

                    foreach (VendasValeTroca item in _listaValesSelecionados)
                    {
                        TelaEspera.TelaEspera.DefinirMensagem($"Imprimindo...{i}/{_listaValesSelecionados.Count}");

                        CupomValeTroca nota = new CupomValeTroca(item);

                        ControleImpressao.Imprimir(this, "Falha ao imprimir Vale Troca", () =>
                        {
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        });
                        i++;
                    }

                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    CupomValeTroca nota = new CupomValeTroca(_valeSelecionado.VendasValeTroca);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Vale Troca", () =>
                    {
                        nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }
            }

            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Only a double click opens the details. The focused row gives the id, and the full
        /// voucher with its sale and item is loaded again by id before GerarDetalhes fills the tab.
        /// </summary>
        private void GridViewLista_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                VendasValeTroca vale = GridViewLista.GetFocusedRow() as VendasValeTroca;

                if (vale == null)
                    return;

                ValeTrocaSelecionado valeSelecionado = new ValeTrocaSelecionado().Get(vale.IdVendasValeTroca);

                if (valeSelecionado == null)
                    return;

                _valeSelecionado = valeSelecionado;

                GerarDetalhes();
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Returning to the list hides the detail tab. The buttons are restyled from the grid
        /// selection, because the detail view styled them for a single voucher.
        /// </summary>
        private void xtraTabControlInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(xtraTabControlInfo.SelectedTabPageIndex == 0)
            {
                xtraTabControlInfo.TabPages[1].PageVisible = false;
                ValidarLinhasSelecionadas();
            }
        }

        /// <summary>
        /// Reloads the voucher by id so the tab shows current data, e.g. just after a discard. The
        /// value is price × quantity minus discount, with a null discount as 0: 25.00 × 2 − 5.00
        /// gives 45.00, formatted as currency in the current culture. Emission adds the sale's user
        /// login and, when a financial movement exists, the cash register number. Discard and use
        /// share DataHoraStatus, idUsuarioUso and idCaixaUso, so whichever status is set shows the
        /// same user and cash register lines.
        /// </summary>
        private void GerarDetalhes()
        {
            try
            {
                if (_valeSelecionado == null)
                    return;

                _valeSelecionado = _valeSelecionado.Get(this._valeSelecionado.VendasValeTroca.IdVendasValeTroca);

                xtraTabControlInfo.TabPages[1].Text = "Detalhes VTRO" + this._valeSelecionado.VendasValeTroca.IdVendasValeTroca;
                this.labelCodigo.Text = "VTRO" + _valeSelecionado.VendasValeTroca.IdVendasValeTroca;

                this.LabelProduto.Text = _valeSelecionado.VendasValeTroca.DescricaoProduto;
                this.labelValor.Text = ((_valeSelecionado.VendasItens.PrecoVenda * _valeSelecionado.VendasItens.Quantidade) - (_valeSelecionado.VendasItens.ValorDesconto ?? 0)).ToString("C");

                this.labelDataEmissao.Text = _valeSelecionado.VendasValeTroca.DataHora.ToString("dd/MM/yyyy HH:mm:ss");

                PessoaUsuario usuario = new PessoaUsuario().GetId(_valeSelecionado?.Vendas?.IdUsuario);

                if (usuario != null)
                {
                    this.labelDataEmissao.Text += "\nUsuário: " + usuario.Login;
                }

                FinanceiroMovimento movimento = new FinanceiroMovimento().GetidVenda(_valeSelecionado?.Vendas?.IdVendas);

                if (movimento != null)
                {
                    Caixa cx = new Caixa().GetIdCaixa(movimento?.idCaixa);

                    if (cx != null)
                    {
                        labelDataEmissao.Text += $"\nCaixa: {cx.NumeroCaixa}";
                    }
                }

                string descarteComplemento = string.Empty;

                // The user and cash register suffixes are built once and appended to whichever of
                // the discard or use labels applies.
                if (!string.IsNullOrEmpty(_valeSelecionado?.VendasValeTroca?.idUsuarioUso))
                {
                    PessoaUsuario usuarioDescarte = new PessoaUsuario().GetId(_valeSelecionado?.VendasValeTroca?.idUsuarioUso);
                    if (usuarioDescarte != null)
                    {
                        descarteComplemento = "\nUsuário: " + usuarioDescarte.Login;
                    }
                }

                string caixaDescarteComplemento = string.Empty;

                if (!string.IsNullOrEmpty(_valeSelecionado?.VendasValeTroca?.idCaixaUso))
                {
                    Caixa caixa = new Caixa().GetIdCaixa(_valeSelecionado?.VendasValeTroca?.idCaixaUso);

                    if (caixa != null)
                    {
                        caixaDescarteComplemento = $"\nCaixa: {caixa.NumeroCaixa}";
                    }
                }

                if (_valeSelecionado.VendasValeTroca.Descartado)
                {
                    this.labelDataDescarte.Text = _valeSelecionado.VendasValeTroca.DataHoraStatus.ToString("dd/MM/yyyy HH:mm:ss");
                    this.labelDataDescarte.Text += descarteComplemento;
                    this.labelDataDescarte.Text += caixaDescarteComplemento;

                    this.labelDataDescarte.ForeColor = Color.IndianRed;

                    Estilo.Estilo.BtnDesativado(buttonDescartar);
                }
                else
                {
                    this.labelDataDescarte.Text = "Este vale não foi descartado";
                    this.labelDataDescarte.ForeColor = Color.Gray;

                    // A voucher that is not discarded gets the active style on the discard button.
                    Estilo.Estilo.BtnFechar(buttonDescartar);
                }

                if (_valeSelecionado.VendasValeTroca.Usado)
                {
                    this.labelDataUtilizado.Text = _valeSelecionado.VendasValeTroca.DataHoraStatus.ToString("dd/MM/yyyy HH:mm:ss");
                    this.labelDataUtilizado.Text += descarteComplemento;
                    this.labelDataUtilizado.Text += caixaDescarteComplemento;
                    this.labelDataUtilizado.ForeColor = Color.Orange;
                }
                else
                {
                    this.labelDataUtilizado.Text = "Este vale não foi utilizado";
                    this.labelDataUtilizado.ForeColor = Color.Gray;
                }

                // Showing and then selecting the detail tab raises SelectedPageChanged, whose
                // handler does nothing for index 1.
                xtraTabControlInfo.TabPages[1].PageVisible = true;
                xtraTabControlInfo.SelectedTabPageIndex = 1;

                Estilo.Estilo.BtnSelecionar(buttonReimprimir);
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Enter in the code box runs the code lookup directly, without the wait screen.
        /// </summary>
        private void textBoxCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                BuscarPorCodigo();
            }
        }

        /// <summary>
        /// Strips the first four characters, the VTRO prefix shown on the detail tab, before the
        /// lookup; "VTRO15" becomes "15". The status filter and legend are switched to match the
        /// voucher found. Here used takes precedence over discarded. That status stays set for
        /// later searches once the code box is cleared. If no voucher is found the list is empty
        /// and the "nothing found" label appears.
        /// </summary>
        private void BuscarPorCodigo()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxCodigo.Text.Trim()))
                    return;

                VendasValeTroca vale = new VendasValeTroca().Get(textBoxCodigo.Text.Remove(0, 4));

                _listaVales = new List<VendasValeTroca>();

                if(vale != null)
                {
                    if (vale.Usado)
                    {
                        this._statusConsultar = "Utilizadas";
                        AcertarBordaLabel(labelLegendaUtilizadas);
                    }
                    else if (vale.Descartado)
                    {
                        this._statusConsultar = "Descartados";
                        AcertarBordaLabel(labelLegendaCancelada);
                    }
                    else
                    {
                        this._statusConsultar = "Ativas";
                        AcertarBordaLabel(labelLegendaNormal);
                    }

                    _listaVales.Add(vale);
                }

                FormatarLista();
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Toggles the company filter. With no company set, a search dialog opens. Choosing a
        /// company other than the system's own needs the LISTA-VALE-TROCA-FILIAL permission;
        /// choosing the same company does not. With a company set, clearing it to "all branches"
        /// needs the same permission. The change takes effect only on the next search.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (empresaSelecionada == null)
                {
                    FormPesquisarEmpresa telaPesquisar = new FormPesquisarEmpresa(true);
                    telaPesquisar.ShowDialog();

                    if (telaPesquisar.EmpresaSelecionada != null)
                    {
                        if (telaPesquisar.EmpresaSelecionada.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)
                        {
                            if (!ValidarAcesso.ValidarFuncao("LISTA-VALE-TROCA-FILIAL", $"Filial: {telaPesquisar.EmpresaSelecionada.Filial} ", false))
                            {
                                telaPesquisar.Dispose();
                                return;
                            }
                        }

                        empresaSelecionada = telaPesquisar.EmpresaSelecionada;
                        textBoxEmpresaSelecioada.Text = empresaSelecionada.Filial + " - " + empresaSelecionada.Razao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
                    }
                }
                else
                {
                    if (!ValidarAcesso.ValidarFuncao("LISTA-VALE-TROCA-FILIAL", $"Todas as filiais", false))
                    {
                        return;
                    }

                    empresaSelecionada = null;
                    textBoxEmpresaSelecioada.Text = "";
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarEmpresa, false);
                }
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }     


        #endregion

    }
}
