using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Telas.Cadastros.CadBanco;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using Dapper;
using OBTETIX.Valida;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.ConsultaChequeModel;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.MovimentacaoBancaria;
using System.Data;
using DevExpress.Data;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using System.Drawing;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Telas.TelasCheque
{
    public partial class FormConsultaCheque : Form
    {
        /// <summary>
        /// Result of the last completed Pesquisar and the grid's data source. Load searches it for
        /// the sale to highlight.
        /// </summary>
        private List<ConsultaCheque> cheques;
        private string _statusConsultar;
        /// <summary>
        /// Bank chosen through the picker. Null means no bank filter, and the picker button toggles
        /// between choosing and clearing it.
        /// </summary>
        private Banco bancoSelecionado;
        /// <summary>
        /// Movement types to filter on. Null or empty adds no filter. The picker's selection
        /// handler fills it live while its dialog is open.
        /// </summary>
        private List<TipoMovimentoPDV> tipoMovimentoSelecionado;
        /// <summary>
        /// Cheque objects built from the checked grid rows on each selection change. Estornar,
        /// Devolver and Remover change and Put these objects, and Novo duplicates one of them.
        /// </summary>
        private List<Cheque> _listaSelecionada;
        /// <summary>
        /// The checked grid rows themselves, kept beside their Cheque copies because printing takes
        /// ConsultaCheque rows.
        /// </summary>
        private List<ConsultaCheque> _listaConsultaSelecionada;


        /// <summary>
        /// Optional sale whose date bounds the first search and whose cheque row is highlighted
        /// after it.
        /// </summary>
        public Vendas VendaFocar { get; }

        public FormConsultaCheque(Vendas venda = null)
        {
            // The combo is filled before Load runs, so the company EditValue that Pesquisar splits
            // is set by the first search.
            InitializeComponent();
            PreencherComboboxFiliais();
            VendaFocar = venda;
            DesativarBotoes();
        }

        /// <summary>
        /// Puts all five selection-dependent buttons in the disabled style. Pesquisar and
        /// SelectionChanged call it first, and then re-enable only what the current selection
        /// allows. Novo is not included because it works with or without a selection.
        /// </summary>
        private void DesativarBotoes()
        {
            buttonRemover.BtnDesativado();
            buttonEstornar.BtnDesativado();
            buttonDevolvido.BtnDesativado();
            buttonBaixar.BtnDesativado();
            buttonImprimir.BtnDesativado();
        }

        private void FormConsultaCheque_Load(object sender, EventArgs e)
        {
            AplicarStatusConsulta(labelTodos);

            if (VendaFocar != null)
            {
                // Start and end are both the sale's date, so the search is narrowed to that one
                // day.
                DateEditInicio.EditValue = VendaFocar.DataVenda;
                DateEditFim.EditValue = VendaFocar.DataVenda;
            }
            else
            {
                // Default window runs from 15 days before today's midnight up to today's midnight.
                // For example, on day 20 of a month the range starts on day 5.
                DateEditInicio.EditValue = DateTime.Now.Date.AddDays(-15);
                DateEditFim.EditValue = DateTime.Now.Date;
            }

            Pesquisar();

            if (VendaFocar != null)
            {
                // Null when no listed cheque carries this sale's id. It is passed to
                // SinalizarLinha as it is.
                var ls = cheques.FirstOrDefault(n => n.idVendas == VendaFocar.IdVendas);

                ExGrid.SinalizarLinha(gridViewConsultaCheque, ls);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so these keys arrive here whatever control has focus.
        /// Ctrl+N and Ctrl+P call Novo and Imprimir, and the F-keys match the captions on the
        /// buttons. The handlers get null arguments. Every handler except Novo first checks its own
        /// button's Enabled and Visible, so a shortcut does no more than a click on that button
        /// could.
        /// </summary>
        private void FormConsultaCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                switch (e.KeyCode)
                {
                    case Keys.N:
                        buttonNovo_Click(null, null);
                        break;
                    case Keys.P:
                        buttonImprimir_Click(null, null);
                        break;
                }
            else
                switch (e.KeyCode)
                {
                    case Keys.F3:
                        Pesquisar();
                        break;
                    case Keys.F4:
                        buttonRemover_Click(null, null);
                        break;
                    case Keys.F5:
                        buttonBaixar_Click(null, null);
                        break;
                    case Keys.F6:
                        buttonDevolver_Click(null, null);
                        break;
                    case Keys.F7:
                        buttonEstornar_Click(null, null);
                        break;
                    case Keys.Escape:
                        Close();
                        break;
                }
        }

        private void PreencherComboboxFiliais()
        {
            try
            {
                // The projected anonymous type keeps the property names IdEmpresa and
                // DisplayCombo. The nameof expressions below rely on that match for the value and
                // display members.
                var empresas = new EmpresaSelecionada().GetListaEmpresa().Select(a => new { a.IdEmpresa, a.DisplayCombo });
                checkedComboBoxEditEmpresas.Properties.DataSource = empresas;
                checkedComboBoxEditEmpresas.Properties.ValueMember = nameof(EmpresaSelecionada.IdEmpresa);
                checkedComboBoxEditEmpresas.Properties.DisplayMember = nameof(EmpresaSelecionada.DisplayCombo);
                // The current system company is checked by default, so a first search without user
                // changes covers only that company. Any failure here is logged and the combo is
                // left as it was.
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelLegendaAbertos_Click(object sender, EventArgs e)
        {
            // All five legend labels share this handler. The label's own Text becomes the status
            // key.
            AplicarStatusConsulta((Label)sender);
        }

        private void AplicarStatusConsulta(Label lbl)
        {
            try
            {
                // Renaming a legend label's Text would change which status filter it selects,
                // because Pesquisar compares these exact strings.
                _statusConsultar = lbl.Text;

                labelAbertos.BorderStyle = BorderStyle.None;
                labelBaixados.BorderStyle = BorderStyle.None;
                labelCancelados.BorderStyle = BorderStyle.None;
                labelDevolvido.BorderStyle = BorderStyle.None;
                labelTodos.BorderStyle = BorderStyle.None;
                // Only the active legend label keeps a border. The four others are reset first so
                // exactly one stays marked.
                lbl.BorderStyle = BorderStyle.FixedSingle;

                Pesquisar();
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonSelecionarBanco_Click(object sender, EventArgs e)
        {
            try
            {
                // One button does two jobs: with no bank chosen it opens the picker, and with one
                // chosen it clears the choice. Its image is swapped to show which click comes
                // next. Neither path re-runs the search.
                if (bancoSelecionado == null)
                {
                    var frm = new FormPesquisarBanco();
                    frm.ShowDialog();

                    // Closing the picker without a choice leaves BancoSelecionado null, and the
                    // filter stays empty.
                    if (frm?.BancoSelecionado != null)
                    {
                        bancoSelecionado = frm.BancoSelecionado;

                        textEditBanco.Text = bancoSelecionado.Sigla;

                        buttonSelecionarBanco.BtnImageRemover();
                    }

                    frm.Dispose();
                }
                else
                {
                    this.bancoSelecionado = null;
                    textEditBanco.Text = string.Empty;
                    buttonSelecionarBanco.BtnImageBuscar();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Resets the selection-dependent UI, builds the query parameters and reloads the grid.
        /// Each optional filter adds its key only when it has a value and also shows the "Limpar
        /// filtros" link. An invalid CPF/CNPJ aborts the search before the query runs, and the grid
        /// keeps its previous rows.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                var sqlSemMov = new DynamicParameters();


                // Hidden up front; any optional filter added below shows the link again.
                labelRemoverFiltro.Visible = false;

                buttonNovo.Text = "Novo";
                buttonNovo.Image = Properties.Resources.IconNovo11;
                buttonNovo.BtnAmareloEscuro();

                // A new result set drops the previous selection, so the selected count and total
                // start at zero. N2 is formatted in the current culture.
                labelTotalSelecionado.Text = string.Format("{0:N2}", 0);
                labelChequesSelecionados.Text = "0";

                DesativarBotoes();

                // The checked combo's EditValue is a comma-separated string of the checked ids.
                // For example, "1, 3" becomes ["1","3"], which Dapper expands into a list
                // parameter.
                var empresaSelecionada = checkedComboBoxEditEmpresas.EditValue.ToString().Split(',').Select(p => p.Trim()).ToArray();

                sqlSemMov.Add("idEmpresa", empresaSelecionada);
                sqlSemMov.Add("DataInicio", DateEditInicio.EditValue);
                sqlSemMov.Add("DataFim", DateEditFim.EditValue);


                // CampoData tells the query which date column the De/Até range applies to: Entrada
                // maps to "Data", Baixa to "DataBaixa", and otherwise to "DataVencimento".
                if (radioButtonEntrada.Checked)
                {
                    sqlSemMov.Add("CampoData", "Data");
                }
                else if (radioButtonBaixa.Checked)
                {
                    sqlSemMov.Add("CampoData", "DataBaixa");
                }
                else
                {
                    sqlSemMov.Add("CampoData", "DataVencimento");
                }

                if (!string.IsNullOrEmpty(textEditCPFCNPJ.Text.Trim()))
                {
                    // The editor's mask allows up to 14 digits. A value that fails the CPF-or-CNPJ
                    // check marks the group box and ends the search here.
                    if (!ValidaCPFCNPJ.CPFouCNPJ(textEditCPFCNPJ.Text.Trim()))
                    {
                        ErroProvider.ErroProvider.Exibir(groupBoxCPFCNPJ, "Inválido!", true);
                        return;
                    }
                    sqlSemMov.Add("CPF", textEditCPFCNPJ.Text.Trim()); // CPF ou CNPJ
                    labelRemoverFiltro.Visible = true;
                }
                if (!string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    // The trailing % makes a prefix match. For example, "abc" is sent as "abc%".
                    sqlSemMov.Add("Nome", textBoxNome.Text.Trim() + "%");
                    labelRemoverFiltro.Visible = true;
                }

                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    // Unlike the other keys, this one is written with an @ prefix and carries the
                    // whole enum list.
                    sqlSemMov.Add("@TipoMovimento", tipoMovimentoSelecionado);
                    labelRemoverFiltro.Visible = true;
                }

                if (bancoSelecionado != null)
                {
                    sqlSemMov.Add("Banco", bancoSelecionado.IdBanco);
                    labelRemoverFiltro.Visible = true;
                }

                if (!string.IsNullOrEmpty(textEditAgencia.Text.Trim()))
                {
                    // The masks allow digits only, so long.Parse gets a numeric string. Leading
                    // zeros are lost: "0012" is sent as 12.
                    sqlSemMov.Add("Agencia", long.Parse(textEditAgencia.Text.Trim()));
                    labelRemoverFiltro.Visible = true;
                }

                // The account filter is added only when both the number and the check digit are
                // filled in. An account number alone is ignored.
                if (!string.IsNullOrEmpty(textEditConta.Text.Trim())
                    && !string.IsNullOrEmpty(textEditDigitoConta.Text.Trim()))
                {
                    sqlSemMov.Add("Conta", long.Parse(textEditConta.Text.Trim()));
                    sqlSemMov.Add("Digito", long.Parse(textEditDigitoConta.Text.Trim()));
                    labelRemoverFiltro.Visible = true;
                }

                if (!string.IsNullOrEmpty(textEditNumeroCheque.Text.Trim()))
                {
                    // The mask limits the cheque number to six digits.
                    sqlSemMov.Add("Numero", long.Parse(textEditNumeroCheque.Text.Trim()));
                    labelRemoverFiltro.Visible = true;
                }

                switch (_statusConsultar)
                {
                    // These strings must equal the legend labels' Text for the status filter to
                    // apply.
                    case "Abertos":
                        sqlSemMov.Add("Status", StatusCheque.Aberto);
                        break;
                    case "Baixados":
                        sqlSemMov.Add("Status", StatusCheque.Baixado);
                        break;
                    case "Cancelados":
                        sqlSemMov.Add("Status", StatusCheque.Cancelado);
                        break;
                    case "Sustados":
                        sqlSemMov.Add("Status", StatusCheque.Sustado);
                        break;
                    case "Devolvidos":
                        sqlSemMov.Add("Status", StatusCheque.Devolvido);
                        break;
                    default:
                        break;
                }
                // Only the "on" state adds SemFundo. Off sends no key at all rather than false.
                if (toggleSwitchSemFundo.IsOn)
                {
                    sqlSemMov.Add("SemFundo", true);
                    labelRemoverFiltro.Visible = true;
                }


                cheques = new ConsultaCheque().GetParam(sqlSemMov);

                // For example, three cheques of 10, 20.50 and 30 show "3" and 60.50 formatted with
                // N2.
                labelQtdCheques.Text = $"{cheques?.Count}";
                labelTotalGeral.Text = $"{cheques?.Sum(n => n.Valor):N2}";

                // An empty result hides the grid and shows the "no result" label in its place. The
                // grid's old DataSource stays bound underneath.
                if (cheques?.Count > 0)
                {
                    gridControlConsultaCheque.DataSource = cheques;
                    FormatarGrid();
                    gridControlConsultaCheque.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridControlConsultaCheque.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception o)
            {
                LogPdv.Instance.Error(o);
                return;
            }
        }

        private void FormatarGrid()
        {
            try
            {
                // Hides every column, so only the columns given a VisibleIndex below are shown.
                // New ConsultaCheque properties stay hidden unless they are added here.
                ExGrid.OcultarColunas(gridViewConsultaCheque);
                ExGrid.BloquearEdicao(gridViewConsultaCheque);
                ExGrid.FontePadrao(gridViewConsultaCheque, "Segoe WP", 10);

                // aux starts at 1 and grows after each assignment: Numero gets 1, Nome 2, and so
                // on up to Valor at 11.
                int aux = 1;

                // Column names must match ConsultaCheque property names. If a lookup fails, the
                // exception is logged and the columns after it keep their hidden state.
                gridViewConsultaCheque.Columns["Numero"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Numero"].Caption = "Número";

                gridViewConsultaCheque.Columns["Nome"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Nome"].Caption = "Nome";

                gridViewConsultaCheque.Columns["Cliente"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Cliente"].Caption = "Cliente";

                gridViewConsultaCheque.Columns["TipoMovimento"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["TipoMovimento"].Caption = "Tipo";

                gridViewConsultaCheque.Columns["Data"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Data"].Caption = "Cadastro";

                gridViewConsultaCheque.Columns["DataVencimento"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["DataVencimento"].Caption = "Vencimento";

                gridViewConsultaCheque.Columns["DataBaixa"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["DataBaixa"].Caption = "Baixado";

                gridViewConsultaCheque.Columns["Banco"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Banco"].Caption = "Banco";

                gridViewConsultaCheque.Columns["Agencia"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Agencia"].Caption = "Agência";

                gridViewConsultaCheque.Columns["Conta"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Conta"].Caption = "Conta";

                gridViewConsultaCheque.Columns["Valor"].VisibleIndex = aux++;
                gridViewConsultaCheque.Columns["Valor"].Caption = "Valor";
                gridViewConsultaCheque.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewConsultaCheque.Columns["Valor"].DisplayFormat.FormatString = "N2";

                gridViewConsultaCheque.BestFitColumns();
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void labelRemoverFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the error marks across the form, including the CPF/CNPJ mark left by a
                // failed search.
                ErroProvider.ErroProvider.Resetar(this.Controls);

                labelRemoverFiltro.Visible = false;

                buttonSelecionarBanco.BtnImageBuscar();
                buttonSelecionarTipoMovimento.BtnImageBuscar();

                // Only the bank and movement-type selections and their picker images are reset
                // here. The grid changes on the next search.
                bancoSelecionado = null;
                tipoMovimentoSelecionado = null;

            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // The two editors bound each other, so the start date can never be picked after the
            // end date, and the end date can never be picked before the start date.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void gridViewConsultaCheque_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Each cell gets the colour of its cheque's status, taken from the matching legend
                // label. The legend therefore doubles as the colour key. Statuses without a case
                // keep the grid's default colour.
                var ls = (ConsultaCheque)gridViewConsultaCheque.GetRow(e.RowHandle);

                switch (ls.Status)
                {
                    case StatusCheque.Aberto:
                        e.Appearance.ForeColor = labelAbertos.ForeColor;
                        break;
                    case StatusCheque.Baixado:
                        e.Appearance.ForeColor = labelBaixados.ForeColor;
                        break;
                    case StatusCheque.Cancelado:
                        e.Appearance.ForeColor = labelCancelados.ForeColor;
                        break;
                    case StatusCheque.Devolvido:
                        e.Appearance.ForeColor = labelDevolvido.ForeColor;
                        break;
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void gridViewConsultaCheque_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double-click opens the cheque form, in edit mode (false). The grid is
                // reloaded only when that form reports Confirmado.
                if (e.Clicks == 2)
                {
                    FormCadastroChequeVenda form = new FormCadastroChequeVenda(new Cheque((ConsultaCheque)gridViewConsultaCheque.GetFocusedRow()), false);
                    form.ShowDialog();

                    if (form.Confirmado)
                    {
                        Pesquisar();
                    }
                    form.Dispose();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                Cheque la = null;
                // With exactly one cheque checked, it is handed to the form as a template. This
                // matches the "Duplicar" caption that SelectionChanged gives the button. Any other
                // selection opens a blank cheque form.
                if (_listaSelecionada?.Count == 1)
                {
                    la = _listaSelecionada.FirstOrDefault();
                }

                FormCadastroChequeVenda form = new FormCadastroChequeVenda(la, true);
                form.ShowDialog();

                if (form.Confirmado)
                {
                    Pesquisar();
                }
                form.Dispose();
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonSelecionarTipoMovimento_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the bank button, a second click clears an existing movement-type filter
                // instead of reopening the picker.
                if (tipoMovimentoSelecionado == null)
                {
                    // Snapshot of the filter before the dialog opens, restored below if the dialog
                    // is not confirmed.
                    List<TipoMovimentoPDV> movAux = tipoMovimentoSelecionado.Copiar();

                    var form = new AdmCartao.FormSelecionarTipoEnum();

                    List<dynamic> lista = new List<dynamic>();

                    foreach (var item in Enum.GetNames(typeof(TipoMovimentoPDV)))
                    {
                        var en = (TipoMovimentoPDV)Enum.Parse(typeof(TipoMovimentoPDV), item);

                        // PicPay is left out of the choices. Every other TipoMovimentoPDV value
                        // becomes one row with a single Tipo property.
                        if (en != TipoMovimentoPDV.PicPay)
                        {
                            lista.Add(new { Tipo = en });
                        }
                    }

                    form.gridControlTipo.DataSource = lista;

                    // An empty list is created before the handler is attached, so the handler's
                    // Clear and Add calls have a target.
                    if (tipoMovimentoSelecionado == null)
                        tipoMovimentoSelecionado = new List<TipoMovimentoPDV>();

                    form.gridViewTipo.Columns["Tipo"].Caption = "Tipo";

                    // Rows for types already chosen are selected before the SelectionChanged
                    // handler is attached below, so this preselection does not fire it.
                    if (tipoMovimentoSelecionado?.Count > 0)
                    {
                        foreach (var item in tipoMovimentoSelecionado)
                        {
                            form.gridViewTipo.SelectRow(form.gridViewTipo.FindRow(lista.FirstOrDefault(n => n.Tipo == item)));
                        }
                    }

                    // While the dialog is open, every selection change rebuilds the filter from
                    // the checked rows and updates the text box, for example "A,B" for two types.
                    // No checked rows leaves an empty list and the search icon.
                    form.gridViewTipo.SelectionChanged += (ee, ss) =>
                    {
                        int[] linhaSelecionada = form.gridViewTipo.GetSelectedRows();
                        tipoMovimentoSelecionado.Clear();

                        if (linhaSelecionada.Length > 0)
                        {
                            foreach (var linha in linhaSelecionada)
                            {
                                dynamic row = form.gridViewTipo.GetRow(linha);

                                tipoMovimentoSelecionado.Add(row.Tipo);
                            }

                            buttonSelecionarTipoMovimento.BtnImageRemover();
                        }
                        else
                        {
                            buttonSelecionarTipoMovimento.BtnImageBuscar();
                        }
                        textEditTipoMovimento.Text = string.Join(",", tipoMovimentoSelecionado);
                    };

                    // Only DialogResult.Yes keeps what was checked. Any other close puts back the
                    // snapshot and the matching text and icon.
                    if (form.ShowDialog() != DialogResult.Yes)
                    {
                        if (movAux == null)
                        {
                            this.tipoMovimentoSelecionado = null;
                            textEditTipoMovimento.Text = string.Empty;
                            buttonSelecionarTipoMovimento.BtnImageBuscar();
                        }
                        else
                        {
                            this.tipoMovimentoSelecionado = movAux;
                            textEditTipoMovimento.Text = string.Join(",", tipoMovimentoSelecionado);
                            buttonSelecionarTipoMovimento.BtnImageRemover();
                        }
                    }
                }
                else
                {
                    this.tipoMovimentoSelecionado = null;
                    textEditTipoMovimento.Text = string.Empty;
                    buttonSelecionarTipoMovimento.BtnImageBuscar();
                }

                // Both branches end in a search, so adding or clearing the type filter updates the
                // grid at once.
                Pesquisar();
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void gridViewConsultaCheque_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // Buttons are reset to disabled and "Novo" on each change, and the rules below
                // re-enable them. The rules use All, so each rule must hold for every checked
                // cheque.
                DesativarBotoes();

                buttonNovo.Text = "Novo";
                buttonNovo.Image = Properties.Resources.IconNovo11;
                buttonNovo.BtnAmareloEscuro();

                if (gridViewConsultaCheque.SelectedRowsCount > 0)
                {
                    // GetSelectedRows returns row handles. Each handle is turned into its
                    // ConsultaCheque row, and each row is copied into a Cheque for the actions.
                    _listaConsultaSelecionada = gridViewConsultaCheque.GetSelectedRows().Select(h => (ConsultaCheque)gridViewConsultaCheque.GetRow(h)).ToList();

                    _listaSelecionada = _listaConsultaSelecionada.Select(n => new Cheque(n)).ToList();

                    labelTotalSelecionado.Text = $"{_listaSelecionada?.Sum(n => n.Valor):N2}";
                    labelChequesSelecionados.Text = $"{_listaSelecionada?.Count}";

                    buttonImprimir.BtnAzulEscuro();

                    // Remover is offered only when none of the checked cheques has a financial
                    // movement id.
                    if (_listaSelecionada.All(n => string.IsNullOrEmpty(n.IdFinanceiroMovimento)))
                    {
                        buttonRemover.BtnFechar();
                    }

                    // Estornar needs every checked cheque to be outside Cancelado, Sustado and
                    // Aberto, for example all Baixado or all Devolvido. A mix of one Aberto and
                    // one Baixado enables neither Estornar nor Baixar.
                    if (_listaSelecionada.All(n => n.Status != StatusCheque.Cancelado
                                                   && n.Status != StatusCheque.Sustado
                                                   && n.Status != StatusCheque.Aberto))
                    {
                        buttonEstornar.BtnRoxoEscuro();
                    }

                    // Baixar and Devolvido both require every checked cheque to be Aberto.
                    if (_listaSelecionada.All(n => n.Status == StatusCheque.Aberto))
                    {
                        buttonBaixar.BtnVerdeEscuro();
                        buttonDevolvido.BtnLaranjaClaro();
                    }

                    // A single checked cheque turns Novo into Duplicar, which buttonNovo_Click
                    // honours by passing that cheque on.
                    if (_listaSelecionada.Count == 1)
                    {
                        this.buttonNovo.Text = "Duplicar";
                        buttonNovo.BtnLaranjaEscuro();
                        buttonNovo.Image = Properties.Resources.IconDuplicarCadastro1;
                    }
                }
                else
                {
                    labelTotalSelecionado.Text = $"{0:N2}";
                    labelChequesSelecionados.Text = "0";
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            try
            {
                // Guard for calls from the F7 shortcut, which bypass the button itself.
                if (!this.buttonEstornar.Enabled || !this.buttonEstornar.Visible)
                    return;

                if (_listaSelecionada?.Count > 0)
                {
                    string msg = $"Deseja realmente estornar {_listaSelecionada?.Count} cheques?";

                    if (_listaSelecionada?.Count == 1) msg = "Deseja realmente estornar este cheque!";

                    string listagemChequeMotivo = string.Empty;

                    var fm = new NFe_NFCe.FormMotivoCancelamento("Insira o motivo para o estorno", "Motivo para estornar");
                    fm.ShowDialog();

                    // An empty reason cancels the whole reversal before any access check or save.
                    if (string.IsNullOrEmpty(fm.Motivo))
                        return;

                    string motivo = fm.Motivo;

                    fm.Dispose();

                    // The audit text lists the cheque numbers and the reason, for example "123,456
                    // Motivo:..." for two cheques.
                    listagemChequeMotivo = string.Join(",", _listaSelecionada.Select(n => n.Numero));

                    // Permission check for this function code. A refusal ends the action with
                    // nothing saved.
                    if (!ValidarAcesso.ValidarFuncao("ESTORNAR-CHEQUE", listagemChequeMotivo + " Motivo:" + motivo))
                    {
                        return; // Validar liberação chefe
                    }

                    foreach (var item in _listaSelecionada)
                    {
                        // Reversal puts the cheque back to Aberto. When it has an account entry, a
                        // "D" movement for the same amount is posted before the cheque is saved.
                        item.Status = StatusCheque.Aberto;
                        item.Motivo = motivo;

                        // Looks up the account movement linked to this cheque. When one exists, it
                        // is put back through ForcarConciliacao and Put after the cheque itself is
                        // saved.
                        var movimentoConta = new ContaMovimentacao().GetIdCheque(item.IdCheque);

                        if (movimentoConta != null)
                        {
                            var mov = new ContaMovimentacao(movimentoConta.IdConta, item.IdEmpresa, item.IdFinanceiroMovimento, null, DateTime.Now
                           , item.IdFinanceiroMovimento, item.IdCheque, null, item.IdPessoa, item.Observacao, item.Valor
                           , "D", EnumOrigemMovimentacao.CheckList);

                            try
                            {
                                mov?.Post();
                            }
                            finally
                            {
                                mov = null;
                            }

                            item.Put();

                            movimentoConta?.ForcarConciliacao();
                            movimentoConta?.Put();
                        }
                        else
                        {
                            item.Put();
                        }

                        movimentoConta = null;
                    }

                    msg = $"{_listaSelecionada?.Count} cheques estornados com sucesso!";

                    if (_listaSelecionada?.Count == 1) msg = "Cheque estornado com sucesso!";

                    // Shown only after every cheque in the loop has been saved. A failure part way
                    // through goes to the catch block instead.
                    MessageBoxPDV.Sucesso(msg);

                    Pesquisar();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                MessageBoxPDV.Erro(p.Message);
                // Searching again after an error makes the grid show the cheques that were already
                // saved before the failure.
                Pesquisar();
                return;
            }
        }

        private void buttonBaixar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonBaixar.Enabled || !this.buttonBaixar.Visible)
                    return;

                if (_listaSelecionada?.Count > 0)
                {
                    // The baixa itself is done by FormBaixarCheque on the selected list. The grid
                    // is reloaded afterwards whatever that form did.
                    new FormBaixarCheque(_listaSelecionada).Abrir(this);
                    Pesquisar();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonDevolver_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonDevolvido.Enabled || !this.buttonDevolvido.Visible)
                    return;

                if (_listaSelecionada?.Count > 0)
                {
                    string msg = $"Deseja realmente marcar {_listaSelecionada?.Count} cheques como devolvidos?";

                    if (_listaSelecionada?.Count == 1) msg = "Deseja realmente marcar este cheque como devolvido?";

                    string listagemChequeMotivo = string.Empty;

                    var fm = new NFe_NFCe.FormMotivoCancelamento("Insira o motivo para a devolução", "Motivo para marcar como devolvido");
                    fm.ShowDialog();

                    // As with reversal, an empty reason cancels before the access check.
                    if (string.IsNullOrEmpty(fm.Motivo))
                        return;

                    string motivo = fm.Motivo;

                    fm.Dispose();

                    listagemChequeMotivo = string.Join(",", _listaSelecionada.Select(n => n.Numero));

                    if (!ValidarAcesso.ValidarFuncao("DEVOLVER-CHEQUE", listagemChequeMotivo + " Motivo:" + motivo))
                    {
                        return; // Validar liberação chefe
                    }

                    foreach (var item in _listaSelecionada)
                    {
                        // Each cheque gets the Devolvido status, the current time as its
                        // devolution date, and the shared reason, and is saved one at a time.
                        item.Status = StatusCheque.Devolvido;
                        item.DataDevolvido = DateTime.Now;
                        item.Motivo = motivo;

                        item.Put();
                    }

                    msg = $"Sucesso!\n{_listaSelecionada?.Count} cheques marcados como devolvidos!";

                    if (_listaSelecionada?.Count == 1) msg = "Sucesso!\nCheque marcado como devovido!";

                    MessageBoxPDV.Sucesso(msg);

                    Pesquisar();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonRemover_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonRemover.Enabled || !this.buttonRemover.Visible)
                    return;

                if (_listaSelecionada?.Count > 0)
                {
                    string msg = $"Deseja realmente remover {_listaSelecionada?.Count} cheques?";

                    if (_listaSelecionada?.Count == 1) msg = "Deseja realmente remover este cheque!";

                    // Only removal asks for a Yes/No confirmation before the access check.
                    if (MessageBoxPDV.Pergunta(msg, null) != DialogResult.Yes)
                        return;

                    string listagemChequeRemover = string.Empty;

                    listagemChequeRemover = string.Join(",", _listaSelecionada.Select(n => n.Numero));

                    if (!ValidarAcesso.ValidarFuncao("REMOVER-CHEQUE", listagemChequeRemover)) return; // Validar liberação chefe

                    foreach (var item in _listaSelecionada)
                    {
                        // Removal is a soft delete: Inativo is set and saved. Cheques that carry a
                        // financial movement id are skipped and keep their state.
                        if (string.IsNullOrEmpty(item.IdFinanceiroMovimento))
                        {
                            item.Inativo = true;
                            item.Put();
                        }
                    }

                    msg = $"{_listaSelecionada?.Count} cheques removidos com sucesso!";

                    if (_listaSelecionada?.Count == 1) msg = "Cheque removido com sucesso!";

                    MessageBoxPDV.Sucesso(msg);

                    Pesquisar();
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Guard for the Ctrl+P shortcut, which reaches here even when nothing printable is
                // selected.
                if (!this.buttonImprimir.Enabled || !this.buttonImprimir.Visible)
                    return;

                if (_listaSelecionada?.Count > 0)
                {
                    // The print document takes the raw ConsultaCheque rows rather than their
                    // Cheque copies.
                    var ln = new OBTETIX.ImpressaoDocumento.ChequeNota.NotaListaCartao(_listaConsultaSelecionada);
                    // Visualizar chooses between an on-screen preview and printing to the printer
                    // named in the system configuration. ControleImpressao wraps printing with the
                    // failure message given here.
                    if (ln.Visualizar)
                    {
                        ln.Preview();
                    }
                    else
                    {
                        OBTETIX.ImpressaoDocumento.ControleImpressao.Imprimir(this, "Falha ao imprimir lista de cheques", () => ln.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                    }
                }
            }
            catch (Exception p)
            {
                LogPdv.Instance.Error(p);
                return;
            }
        }
    }
}
