/*
 * Searches past exchanges by period, client and exchange code, lists them in a grid, opens an
 * exchange's items, and reprints its receipt. ButtonFiltrar_Click (or F3) builds Dapper parameters
 * from the filter controls, BuscarDados fills the consultatroca list, and FormatarGrid binds that
 * list and lays out the grid. The chosen client lives in _clienteSelecionado, set and cleared by
 * ButtonPesquisarCliente_Click, and is read on the next filter. Double-click or Enter on a row
 * opens the items dialog, and F2 or the print button rebuilds the exchange's products from its
 * stored items and prints them.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTroca;
using OBTETIX.Model.ModelTroca.NoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;

#endregion

namespace OBTETIX.Telas.TelasPDV.TelaTroca {
    public partial class FormHistoricoTroca : Form {
        /// <summary>
        /// Null means no client filter; the search button toggles it between a chosen client and
        /// null.
        /// </summary>
        private ClienteSelecionado _clienteSelecionado;
        /// <summary>
        /// Holds the rows from the last search; stays null until a search succeeds, which makes
        /// FormatarGrid do nothing.
        /// </summary>
        private List<ConsultaTroca> consultatroca { get; set; }

        /// <summary>
        /// Replaced on every filter, so no filter from an earlier search carries over.
        /// </summary>
        private DynamicParameters _parametro = new DynamicParameters();

        public FormHistoricoTroca() {
            InitializeComponent();
            // The "no results" label covers the grid until a search returns rows.
            gridControlTroca.Visible = false;
            labelNenhum.Visible = true;
            // Default period runs from one month ago to today, both at midnight, and the end date
            // cannot be set past today.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            DateEditFim.EditValue = DateTime.Now.Date;
        }

        private void BtnSair_Click(object sender, EventArgs e) {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            //Abrir tela de Administrar
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e) {
            try {
                // A filter is added only when its control has a value; an empty field leaves that
                // parameter out of the query.
                _parametro = new DynamicParameters();

                if (!string.IsNullOrEmpty(DateEditInicio.Text)) {
                    // DateTime.Date drops the time part, so both ends of the period are whole
                    // days.
                    _parametro.Add("@DataInicio", DateEditInicio.DateTime.Date, null, null, null, null, null);
                }

                if (!string.IsNullOrEmpty(DateEditFim.Text)) {
                    _parametro.Add("@DataFim", DateEditFim.DateTime.Date, null, null, null, null, null);
                }

                if (_clienteSelecionado != null) {
                    _parametro.Add("@IdCliente", _clienteSelecionado.PessoaCliente.IdCliente, null, null, null, null, null);
                }


                //Código da troca
                if (!string.IsNullOrEmpty(textBoxCodigoTroca.Text)) {
                    // The first three characters of the trimmed code are dropped, so "XYZ42" is
                    // sent as "42"; text shorter than three characters makes Substring throw, the
                    // catch logs it and no search runs.
                    _parametro.Add("@IdTroca", textBoxCodigoTroca.Text.Trim().Substring(3), null, null, null, null, null);
                }



                BuscarDados(_parametro);
                FormatarGrid();
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormatarGrid() {
            try {
                if (consultatroca == null) return;

                // The focused row is read before the data source is replaced so the same position
                // can be focused again after the refresh.
                var selectedRow = gridViewTroca?.FocusedRowHandle ?? 0;

                if (consultatroca.Count() > 0) {
                    gridControlTroca.Visible = true;
                    labelNenhum.Visible = false;

                    // Newest exchanges come first.
                    gridControlTroca.DataSource = consultatroca?.OrderByDescending(x => x.DataHora).ToList();

                    string _colunaOnlineSerie = "SerieOnline";
                    string _colunaOnlineNumero = "NumeroOnline";

                    ExGrid.BloquearEdicao(gridViewTroca);
                    ExGrid.OcultarColunas(gridViewTroca);
                    ExGrid.FontePadrao(gridViewTroca);
                    ExGrid.EfeitoZebra(gridViewTroca);
                    // Four columns are given Portuguese captions, placed at visible positions 1 to
                    // 4 and given widths before BestFitColumns sizes them to their content.
                    gridViewTroca.Columns["DataHora"].Caption = "Data";
                    gridViewTroca.Columns[_colunaOnlineSerie].Caption = "Série";
                    gridViewTroca.Columns[_colunaOnlineNumero].Caption = "Número";
                    gridViewTroca.Columns["ModeloDocumento"].Caption = "Venda";
                    gridViewTroca.Columns["DataHora"].VisibleIndex = 1;
                    gridViewTroca.Columns[_colunaOnlineSerie].VisibleIndex = 2;
                    gridViewTroca.Columns[_colunaOnlineNumero].VisibleIndex = 3;
                    gridViewTroca.Columns["ModeloDocumento"].VisibleIndex = 4;

                    gridViewTroca.Columns["DataHora"].Width = 50;
                    gridViewTroca.Columns[_colunaOnlineSerie].Width = 100;
                    gridViewTroca.Columns[_colunaOnlineNumero].Width = 100;
                    gridViewTroca.Columns["ModeloDocumento"].Width = 50;
                    gridViewTroca.Columns["DataHora"].DisplayFormat.FormatType = FormatType.DateTime;
                    // Shows date and time to the second, e.g. 05/03/2024 14:07:09.
                    gridViewTroca.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                    gridViewTroca.BestFitColumns();
                }
                else {
                    gridControlTroca.Visible = false;
                    labelNenhum.Visible = true;
                }

                //Após filtrar, posicionar a foucsedRow na selectedRow caso a selectedRow seja menor ou igual a quantidade de linhas na RowCount.
                if (selectedRow > 0) {
                    if ((gridViewTroca?.RowCount ?? 0) >= selectedRow) {
                        gridViewTroca.FocusedRowHandle = selectedRow;
                    }
                }
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BuscarDados(DynamicParameters param) {
            try {
                consultatroca = new ConsultaTroca().Get(param);
                //Coloca nome padrão quando a troca não tem modelo de documento
                if (consultatroca?.Count > 0) {
                    foreach (var item in consultatroca) {
                        if (string.IsNullOrEmpty(item.ModeloDocumento)) {
                            item.ModeloDocumento = "Troca";
                        }
                    }
                }
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewTroca_DoubleClick(object sender, EventArgs e) {
        }

        private void gridViewTroca_RowClick(object sender, RowClickEventArgs e) {
            try {
                // RowClick also fires for single clicks; only the second click of a double-click
                // opens the items dialog.
                if (e.Clicks != 2) return;
                var consulta = (ConsultaTroca)gridViewTroca.GetFocusedRow();

                if (consulta != null) {
                    // The dialog is modal, and it is disposed once it closes.
                    FormHistoricoTrocaItens f = new FormHistoricoTrocaItens(consulta.IdTroca);
                    f.ShowDialog();
                    f.Dispose();
                }
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormHistoricoTroca_KeyDown(object sender, KeyEventArgs e) {
            try {
                // KeyPreview lets these keys work from any control: Esc closes, F3 filters, F2
                // prints, and Enter moves focus to the next control, or to the previous one with
                // Shift.
                if (e.KeyCode.Equals(Keys.Escape)) Close();
                else if (e.KeyCode.Equals(Keys.F3)) ButtonFiltrar_Click(sender, e);
                else if (e.KeyCode.Equals(Keys.Enter)) SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                else if (e.KeyCode.Equals(Keys.F2)) buttonImprimir_Click(sender, e);
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridControlTroca_Enter(object sender, EventArgs e) {
        }

        private void gridViewTroca_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Enter on a row opens the same items dialog as a double-click.
                if (e.KeyCode.Equals(Keys.Enter)) {
                    var consulta = (ConsultaTroca)gridViewTroca.GetFocusedRow();

                    if (consulta != null) {
                        FormHistoricoTrocaItens f = new FormHistoricoTrocaItens(consulta.IdTroca);
                        f.ShowDialog();
                        f.Dispose();
                    }
                }
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ImprimirComprovanteTroca(Troca troca, List<ProdutoSelecionado> produtosSaindo, List<ProdutoSelecionado> produtosEntrando) {
            try {
                var cupom = new CupomTroca(troca, produtosSaindo, produtosEntrando);

                // The print call is passed to ControleImpressao with the failure message to use,
                // and the cupom prints to the printer named in the system configuration.
                ControleImpressao.Imprimir(this,
                     "Falha ao imprimir Comprovante de troca",
                     () => cupom.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e) {
            try {
                ConsultaTroca consulta = (ConsultaTroca)gridViewTroca.GetFocusedRow();

                if (consulta != null) {
                    // Reloads the exchange header and all its stored items by the focused row's
                    // IdTroca.
                    var troca = new Troca().GetId(consulta.IdTroca);
                    List<TrocaItens> _trocaExcluir = new TrocaItens().GetIdTroca(consulta.IdTroca);

                    //Pegar produtos troca solicitada (entrando)
                    List<ProdutoSelecionado> _GradeEntrandoTroca = new List<ProdutoSelecionado>();
                    //Pegar produtos troca solicitada (Saindo)
                    List<ProdutoSelecionado> _GradeSaindoTroca = new List<ProdutoSelecionado>();
                    foreach (var item in _trocaExcluir) {
                        // Each item starts from the product's current record, then its discount,
                        // surcharge, other, freight and sale price are replaced with the values
                        // stored on the exchange item; nullable amounts become zero.
                        ProdutoSelecionado p = new ProdutoSelecionado().Get(item.idProduto);
                        p.ValorDesconto = item.ValorDesconto.GetValueOrDefault();
                        p.ValorAcrescimo = item.ValorAcrescimo.GetValueOrDefault();
                        p.ValorOutro = item.ValorOutro.GetValueOrDefault();
                        p.ValorFrete = item.ValorFrete.GetValueOrDefault();
                        // The quantity is rounded to the unit's decimal places by formatting and
                        // parsing it again, e.g. 2.3456 with two places becomes 2.35; a null
                        // quantity becomes 0.
                        p.Quantidade = decimal.Parse((item?.Quantidade ?? 0).ToString(string.Format("N{0}", p.ProdutoUnidade.CasasDecimais)));
                        p.ProdutoPreco.PrecoVenda = item.PrecoVenda;
                        // Items marked Entrada go to the incoming list and all others to the
                        // outgoing list.
                        if (item.Entrada) {
                            _GradeEntrandoTroca.Add(p);
                        }
                        else {
                            _GradeSaindoTroca.Add(p);
                        }
                    }

                    //Imprimir cupom Comprovante de Troca
                    ImprimirComprovanteTroca(troca, _GradeSaindoTroca, _GradeEntrandoTroca);
                }
            }
            catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonPesquisarCliente_Click(object sender, EventArgs e) {
            // The same button selects and clears: with no client it opens the search dialog, and a
            // chosen client fills the read-only text box and turns the icon into a remove icon;
            // with a client it clears both and restores the search icon.
            if (_clienteSelecionado == null) {
                FormPesquisarCliente _clientePesquisa = new FormPesquisarCliente(true);
                _clientePesquisa.ShowDialog();
                // Closing the search without choosing leaves the field null, so the filter stays
                // unset.
                _clienteSelecionado = _clientePesquisa.ClienteSelecionado;
                if (_clienteSelecionado != null) {
                    TextBoxDestinatario.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                    Estilo.Estilo.BtnImageRemover(ButtonPesquisarCliente);
                }
            }
            else {
                _clienteSelecionado = null;
                TextBoxDestinatario.Clear();
                Estilo.Estilo.BtnImageBuscar(ButtonPesquisarCliente);
            }
        }
    }
}
