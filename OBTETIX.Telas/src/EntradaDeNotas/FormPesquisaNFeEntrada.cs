/*
 * Searches entry invoices (EntradaNF) and either starts a supplier return or hands one chosen note
 * back to the caller, depending on the constructor flags. On load it checks access (except in
 * select-only mode), presets a 30-day window and calls CarregarNotas, which turns the filter
 * controls into Dapper parameters and binds the result to the grid. Filtrar, F3 and the end of the
 * return dialog all reload through that same method. Grid selection drives the Confirm button:
 * select mode keeps a single row, and return mode narrows the grid to one supplier's notes. The
 * loaded list _listaEntradaNf and the chosen supplier are shared by the handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;
using OBTETIX.Model.EntradaDeNF;
using System.Collections.Generic;
using System.Data;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.NFeUtil.Exceptions;
using OBTETIX.Estilo;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Dialogos;
using OBTETIX.TelaEspera;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.NFe_NFCe.Devolucao;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormPesquisaNFeEntrada : Form
    {
        //-------------------//
        //---Classes--------//
        private List<EntradaNF> _listaEntradaNf;
        /// <summary>
        /// Result for the caller in select mode. Only SelecionarSair sets it, just before closing,
        /// so it stays null if the form is closed any other way.
        /// </summary>
        public EntradaNF EntradaNFSelecionada;
        //-------------------//
        //---Booleanas-------//
        private readonly bool _apenasSelecionar;
        /// <summary>
        /// Read only in CarregarNotas and only when _apenasSelecionar is true. If both this and
        /// _notamanual are set, this one wins and the manual flags are never sent.
        /// </summary>
        private readonly bool _notaautorizada;
        private readonly bool _notamanual;
        /// <summary>
        /// Set true just before the items dialog opens. It is reset to false only when that dialog
        /// reports no processed return, so it remains true when the form closes after a processed
        /// return.
        /// </summary>
        public bool DevolucaoIniciada;
        //-------------------//
        //---Outros---------//
        private FornecedorSelecionado _fornecedorSelecionado;
        public FormPesquisaNFeEntrada(bool apenasSelecionar = false, bool notaautorizada = false, bool notamanual = false)
        {
            // InitializeComponent must run first because PreencherComboboxFiliais writes into the
            // company combo it creates. The Confirm button starts in the disabled style until a
            // row is selected.
            InitializeComponent();
            PreencherComboboxFiliais();
            Estilo.Estilo.BtnDesativado(ButtonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _apenasSelecionar = apenasSelecionar;
            _notaautorizada = notaautorizada;
            _notamanual = notamanual;
            // Select-only mode relabels Confirm as "Selecionar", hides the access-admin link and
            // changes the title.
            if (_apenasSelecionar)
            {
                ButtonConfirmar.Text = "Selecionar";
                LabelAdministrarAcessos.Visible = false;
                Text = "Selecionar nota de entrada";
            }
        }
        //***********************************************************
        //*********** Metodos ***************************************
        //***********************************************************
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            CarregarNotas();
        }
        /// <summary>
        /// Called from the Filtrar button, F3, Load and again after the return dialog closes. Any
        /// exception is logged and the wait screen is closed, but the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void CarregarNotas()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                // The company filter comes from the checked combo's EditValue text split at commas
                // and trimmed, so "1, 3" becomes "1" and "3". DataEntrada carries whether the
                // Entrada radio is checked rather than Emissão.
                TelaEspera.TelaEspera.DefinirMensagem("Buscando notas...");
                //---Instancio os parametros--------//
                var pa = new DynamicParameters();

                //--Inicio os filtros----------------//
                string[] valoresempresas = checkedComboBoxEditEmpresas.EditValue.ToString().Split(',').Select(p => p.Trim()).ToArray();
                //--O sistema verificara as empresas selecionadas--//
                pa.Add("idEmpresa", valoresempresas);
                //--Qual campo de data gostaria de filtrar--//
                pa.Add("DataEntrada", radioButtonEntrada.Checked);

                // A date is only sent when its editor has text. Load fills both editors, so the
                // first search always has a range; clearing an editor removes that bound.
                if (!DateEditInicio.Text.IsEmpty())
                {
                    //--O sistema verificara se tem data de inicio preenchido a data sera usada no filtro--------//
                    pa.Add("DataInicio", DateEditInicio.DateTime);
                }

                if (!DateEditFim.Text.IsEmpty())
                {
                    //--O sistema verificara se tem data fim preenchido a data sera usada no filtro--------//
                    pa.Add("DataFim", DateEditFim.DateTime);
                }

                // Zero on the NumericUpDown means no note-number filter. Any other value is sent
                // as text, so 123 is sent as "123".
                if (TextBoxNumeroNota.Value > 0)
                {
                    //--O sistema verificara se tem numero de nota preenchido o numero sera usada no filtro--------//
                    pa.Add("nNF", TextBoxNumeroNota.Value.ToString());
                }

                // _fornecedorSelecionado is set and cleared only by the supplier button. Changing
                // it has no effect until the next reload.
                if (_fornecedorSelecionado != null)
                {
                    //--O sistema verificara se tem id fornecedor selecioando sera usado no filtro--------//
                    pa.Add("idFornecedor", _fornecedorSelecionado.pessoaFornecedor.IdFornecedor);
                }

                //--Verifico como esta sendo usado essa tela (devolução,entrada,xml...)--//
                if (!_apenasSelecionar)
                {
                    //--O sistema verificara se esta na tela de devolução e service tem que trazer apenas notas autorizadas--------//
                    pa.Add("@Autorizadas", true);
                }
                else if (_notaautorizada)
                {
                    //--O sistema verificara se esta na tela de entrada selecinado apenas notas autorizadas--------//
                    pa.Add("@Autorizadas", true);
                }
                else if (_notamanual)
                {
                    //--O sistema verificara se é nota manual onde nao tenha sido cancelada--------//
                    pa.Add("@Manuais", true);
                    // In manual mode both Manuais and NaoCancelada are sent. In select mode with
                    // neither flag set, no status parameter is added at all.
                    pa.Add("@NaoCancelada", true);
                }

                //--Pego o retorno da service---------------//
                _listaEntradaNf = new EntradaNF().GetParam(pa);
                //---Se tiver notas retornadas---//
                if (_listaEntradaNf?.Count > 0)
                {
                    //---O sistema joga a lista na grid---//
                    gridControlNotas.DataSource = _listaEntradaNf;
                    // labelNadaEncontrado fills the same panel underneath the grid, so the grid's
                    // visibility decides which of the two the user sees.
                    gridControlNotas.Visible = true;
                    //--Preencho label de quantidade com a quantidade de notas em lista---//
                    labelQtd.Text = $@"{_listaEntradaNf?.Count}";
                    //--Chamo Metodo para formatar a gird---//
                    FormatarGridNf();
                }
                else
                {
                    //--Se não retornou notas, oculta a grid e deixa a label de quantidade em zero--//
                    gridControlNotas.Visible = false;
                    // In the else branch the DataSource is not cleared. The old rows stay bound
                    // behind the hidden grid, while _listaEntradaNf already holds the new empty or
                    // null result.
                    labelQtd.Text = "0";
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Runs only after a non-empty load. After the OcultarColunas and EfeitoZebra extension
        /// calls, it shows and orders four columns by field name. A missing field name throws and
        /// is only logged.
        /// </summary>
        private void FormatarGridNf()
        {
            try
            {
                gridViewNotas.OcultarColunas();
                gridViewNotas.EfeitoZebra();

                // The guard skips formatting when the view has produced no columns.
                if (gridViewNotas.Columns.Count > 0)
                {
                    gridViewNotas.Columns["nNF"].Visible = true;
                    gridViewNotas.Columns["dhEmi"].Visible = true;
                    gridViewNotas.Columns["id"].Visible = true;
                    gridViewNotas.Columns["NomeFornecedor"].Visible = true;
                    gridViewNotas.Columns["id"].Visible = true;
                    gridViewNotas.Columns["nNF"].VisibleIndex = 1;
                    gridViewNotas.Columns["dhEmi"].VisibleIndex = 2;
                    gridViewNotas.Columns["id"].VisibleIndex = 3;
                    gridViewNotas.Columns["NomeFornecedor"].VisibleIndex = 4;
                    // This second VisibleIndex for "id" overrides the 3 set above, so the key
                    // column ends up last: nNF, dhEmi, NomeFornecedor, id.
                    gridViewNotas.Columns["id"].VisibleIndex = 5;
                    gridViewNotas.Columns["nNF"].Caption = "N Nota";
                    gridViewNotas.Columns["NomeFornecedor"].Caption = "Fornecedor";
                    gridViewNotas.Columns["dhEmi"].Caption = "Emissão";
                    gridViewNotas.Columns["id"].Caption = "Chave";
                    gridViewNotas.Columns["nNF"].Width = 50;
                    gridViewNotas.Columns["dhEmi"].Width = 55;
                    gridViewNotas.Columns["NomeFornecedor"].Width = 150;
                    gridViewNotas.Columns["id"].Width = 200;
                    gridViewNotas.Columns["dhEmi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        /// <summary>
        /// Access is validated only in full (return) mode. The dates set here replace the
        /// designer's fixed end date on every open.
        /// </summary>
        private void FormDevolucaoNFeFornecedor_Load(object sender, EventArgs e)
        {
            if (!_apenasSelecionar)
            {
                ValidarAcesso.ValidarForm(this);
            }

            DateEditInicio.DateTime = DateTime.Now.AddDays(-30);
            DateEditFim.DateTime = DateTime.Now;
            CarregarNotas();
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// This is the Confirm click. In return mode it gathers the selected rows, which
        /// SelectionChanged has limited to one supplier, into a list for FormDevolucaoNFeItens. In
        /// select mode it delegates to SelecionarSair.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_apenasSelecionar)
                {
                    if (gridViewNotas.SelectedRowsCount > 0)
                    {
                        var listaselecionadas = new List<EntradaNF>();
                        foreach (var itemSelec in gridViewNotas.GetSelectedRows())
                        {
                            var entradaNf = (EntradaNF)gridViewNotas.GetRow(itemSelec);
                            listaselecionadas.Add(entradaNf);
                        }
                        FormDevolucaoNFeItens telaItens;

                        telaItens = new FormDevolucaoNFeItens(listaselecionadas);
                        DevolucaoIniciada = true;
                        // The dialog is shown only if the items form has not already been disposed
                        // after its constructor ran.
                        if (!telaItens.IsDisposed)
                        {
                            telaItens.ShowDialog();
                        }

                        // The reload runs whether or not the return was processed, so status
                        // changes are reflected before the form decides to close.
                        CarregarNotas();
                         
                        // DevolucaoProcessada is read before Dispose is called on the items form.
                        var devolucaoProcessada = telaItens.DevolucaoProcessada;
                        telaItens.Dispose();
                        if (devolucaoProcessada)
                        {
                            Close();
                        }
                        else
                        {
                            DevolucaoIniciada = false;
                            // Clearing the filter brings back notes from every supplier after an
                            // abandoned return.
                            gridViewNotas.ActiveFilterCriteria = null;                            
                        }
                    }
                }
                else
                {
                    SelecionarSair();
                }
            }
            catch (SemCadastroFornecedorException SemCadFornecedor)
            {
                // A missing supplier registration shows its message, logs a warning and opens the
                // supplier registration form. The return is not retried afterwards.
                MessageBoxPDV.Atencao(SemCadFornecedor.Message);
                LogPdv.Instance.Warn(SemCadFornecedor);
                using (var cadFornecedor = new Cadastros.CadFornecedor.CadastroDeFornecedor())
                {
                    cadFornecedor.Abrir(this);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// In select mode, every selected row except the focused one is unselected, so ticking row
        /// 5 while row 2 is checked leaves only row 5. In return mode, the first selection filters
        /// the grid to the focused row's supplier, so only that supplier's notes can be added.
        /// </summary>
        private void gridViewNotas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            #region //---EntradaNF---//
            if (_apenasSelecionar)
            {
                if (gridViewNotas.SelectedRowsCount > 0)
                {
                    foreach (var item in gridViewNotas.GetSelectedRows())
                    {
                        if (gridViewNotas.IsRowSelected(item))
                        {
                            if (!gridViewNotas.FocusedRowHandle.Equals(item))
                            {
                                gridViewNotas.UnselectRow(item);
                            }
                        }
                    }
                    Estilo.Estilo.BtnSelecionar(ButtonConfirmar);
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(ButtonConfirmar);
                }
                return;
            }
            #endregion //---EntradaNF---//

            
            #region //---Devolução---//
            if (gridViewNotas.SelectedRowsCount > 0)
            {
                // The supplier comes from the focused row, which in checkbox mode is normally the
                // row just clicked.
                var itemNota = (EntradaNF)gridViewNotas.GetFocusedRow();
                gridViewNotas.ActiveFilterCriteria = new DevExpress.Data.Filtering.BinaryOperator("NomeFornecedor", itemNota.NomeFornecedor);
                ButtonConfirmar.Text = @"Confirmar";
                Estilo.Estilo.BtnSelecionar(ButtonConfirmar);
            }
            else
            {
                gridViewNotas.ActiveFilterCriteria = null;
                // Rebinding the full list also discards any subset left by the key search box.
                gridControlNotas.DataSource = _listaEntradaNf;
                gridViewNotas.RefreshData();
                Estilo.Estilo.BtnDesativado(ButtonConfirmar);
            }
            #endregion //---Devolução---//
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// </summary>
        private void FormDevolucaoNFeFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F3))
            {
                CarregarNotas();
            }
        }
        /// <summary>
        /// The button toggles. With no supplier, it opens the search dialog, and cancelling changes
        /// nothing. With a supplier, a click clears it and restores the search icon.
        /// </summary>
        private void ButtonSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fornecedorSelecionado == null)
                {
                    var pesquisaF = new Cadastros.CadFornecedor.FormPesquisarFornecedor();
                    pesquisaF.ShowDialog();
                    if (pesquisaF.FornecedorSelecionado == null)
                    {
                        return;
                    }
                    _fornecedorSelecionado = pesquisaF.FornecedorSelecionado;
                    TextBoxFornecedor.Text = _fornecedorSelecionado.pessoa.RazaoSocial;
                    ButtonSelecionarFornecedor.BtnImageRemover(false);
                }
                else
                {
                    ButtonSelecionarFornecedor.BtnImageBuscar(false);
                    _fornecedorSelecionado = null;
                    TextBoxFornecedor.Clear();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Uses the focused row, not the checkbox selection. If that row is not an EntradaNF, the
        /// form stays open and no result is set.
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                var entradaNf = gridViewNotas.GetFocusedRow() as EntradaNF;
                if (entradaNf == null)
                {
                    return;
                }
                EntradaNFSelecionada = entradaNf;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void textBoxChave_TextChanged(object sender, EventArgs e)
        {
            try
            { //Usar o regex para deixar o texto apenas numero "[^0-9]"
                // Assigning Text re-enters this handler. On that second pass the text is already
                // all digits, so nothing more is stripped.
                textBoxChave.Text = System.Text.RegularExpressions.Regex.Replace(textBoxChave.Text, "[^0-9]", "");


                // Filtering is a substring match on id over the last loaded list, without a new
                // query. Empty text matches every note, and a null list throws, which is logged.
                var notasbusca = _listaEntradaNf.Where(n => n.id.Contains(textBoxChave.Text)).ToList();
                if (notasbusca.Count > 0)
                {
                    panelGrid.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // Only the grid's data source is narrowed. _listaEntradaNf keeps the full
                    // result for later searches.
                    gridControlNotas.DataSource = notasbusca;
                }
                else
                {
                    panelGrid.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelNadaEncontrado.Text = "Nada encontrado para:'" + textBoxChave.Text + "'";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewNotas_RowClick(object sender, RowClickEventArgs e)
        {
                // Only a double click opens the detail form for the focused note.
                if (e.Clicks != 2)
                return;

                var nfe = gridViewNotas.GetFocusedRow() as EntradaNF;

                if (nfe == null)
                    return;

                Form nfinf = new Informativas.EntradaDeNotas.InformacoesEntradaDeNF(nfe);

                nfinf.Abrir(this);
        }
        private void PreencherComboboxFiliais()
        {
            try
            {
                var listaEmpresas = new EmpresaSelecionada().GetListaEmpresa();

                // The anonymous projection exposes IdEmpresa as the value, which CarregarNotas
                // later reads back as the comma-separated company filter.
                var empresas = listaEmpresas.Select(a => new { a.IdEmpresa, RazaoSocial = a.DisplayCombo });

                checkedComboBoxEditEmpresas.Properties.DataSource = empresas;
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "RazaoSocial";
                // Only the company from the current system configuration starts checked, so by
                // default the search covers that company alone.
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
