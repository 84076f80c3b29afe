/*
 * Lists purchase suggestions filtered by a date range, an optional company, an optional user and a
 * description fragment, and lets the user create, open or deactivate them. Load sets the defaults
 * (the last 30 days and the configured company) and runs Pesquisar. Pesquisar turns the filter
 * controls and the EmpresaSelecionada and UsuarioSelecionado properties into Dapper parameters for
 * SugestaoConsulta.GetParam, then shows either the grid or the empty-list label. The new, open and
 * delete actions each call Pesquisar afterwards so the grid shows their changes. Exceptions in the
 * handlers are only logged through LogPdv.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    public partial class FormListaSugestao : Form
    {
        /// <summary>
        /// Company filter. It is null when no company restriction applies, and then Pesquisar sends
        /// no idEmpresa parameter. Load sets it from the configuration, and afterwards only
        /// buttonSelecionarEmpresa_Click changes it.
        /// </summary>
        public EmpresaSelecionada EmpresaSelecionada { get; private set; }
        /// <summary>
        /// User filter. It starts null, so searches send no idUsuario parameter until a user is
        /// picked.
        /// </summary>
        public UsuarioSelecionado UsuarioSelecionado { get; private set; }
        public FormListaSugestao()
        {
            InitializeComponent();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormListaSugestao_Load(object sender, EventArgs e)
        {
            // When this check fails, no defaults are set and no search runs, so the designer state
            // stays: the grid is hidden and the empty-list label is shown.
            if (!ValidarAcesso.ValidarForm(this)) return;

            // The default window is the 30 days up to now, keeping the time of day. Opened on
            // March 31 at 10:00, the range starts March 1 at 10:00.
            DateEditInicio.DateTime = DateTime.Now.AddDays(-30);
            DateEditFim.DateTime = DateTime.Now;

            EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
            labelEmpresasSelecionadas.Text = EmpresaSelecionada.Filial + "-" + EmpresaSelecionada.Razao;
            // A company is already chosen, so the button shows the remove image; the first click
            // clears the filter instead of searching.
            Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa);

            // The selector is shown only when more than one company exists; otherwise the filter
            // stays on the configured company.
            int empresas = new Empresa().Count();
            buttonSelecionarEmpresa.Visible = empresas > 1;

            Pesquisar();
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // If the SUGESTAO-COMPRA function check fails, nothing opens.
                if (!ValidarAcesso.ValidarFuncao("SUGESTAO-COMPRA", "Sugestão de compra", false)) return;

                FormFiltroSugestaoCompra formFiltroMercadoria = new FormFiltroSugestaoCompra();
                if (formFiltroMercadoria?.Disposing == true || formFiltroMercadoria?.IsDisposed == true) return;
                formFiltroMercadoria.ShowDialog();
                // The editor opens only when the filter dialog yields both a FiltroSelecionado and
                // a SugestaoCompleta; in every other case the dialog is disposed and nothing else
                // happens.
                if (formFiltroMercadoria.FiltroSelecionado != null)
                {
                    if (formFiltroMercadoria.SugestaoCompleta != null)
                    {
                        formFiltroMercadoria.Dispose();

                        FormSugestaoDeCompra formSugestaoDeCompra = new FormSugestaoDeCompra(formFiltroMercadoria.SugestaoCompleta);
                        if (formSugestaoDeCompra?.Disposing == true || formSugestaoDeCompra?.IsDisposed == true) return;
                        formSugestaoDeCompra.ShowDialog();
                        // Reloads the list after the editor closes, so a newly saved suggestion
                        // appears.
                        Pesquisar();
                        formSugestaoDeCompra.Dispose();
                        return;
                    }
                    formFiltroMercadoria.Dispose();
                    return;
                }
                formFiltroMercadoria.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormListaSugestao_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true in the designer, so these keys work even when a child control has
            // focus. The called handlers ignore their null sender and arguments.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F5))
            {
                buttonNovo_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F3))
            {
                buttonFiltrar_Click(null, null);
            }
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                // Both dates are always sent. Company, user and description are added only when
                // set.
                DynamicParameters param = new DynamicParameters();

                param.Add("DataInicial", DateEditInicio.DateTime);
                param.Add("DataFinal", DateEditFim.DateTime);

                if (EmpresaSelecionada != null) param.Add("idEmpresa", EmpresaSelecionada?.IdEmpresa);
                // If the selected user has no PessoaUsuario, idUsuario is still added, with a null
                // value.
                if (UsuarioSelecionado != null) param.Add("idUsuario", UsuarioSelecionado?.PessoaUsuario?.IdUsuario);
                // Whitespace-only text counts as empty. Otherwise the trimmed text is wrapped in %
                // marks: "  arroz " is sent as "%arroz%".
                if (!string.IsNullOrEmpty(textBoxDescricao.Text.Trim())) param.Add("Descricao", $"%{textBoxDescricao.Text.Trim()}%");

                List<SugestaoConsulta> sugestoes = new SugestaoConsulta().GetParam(param);
                // A null result and an empty list both take the else branch. In that branch the
                // old DataSource is left in place, only hidden.
                if (sugestoes?.Count > 0)
                {
                    gridControlSugestao.DataSource = sugestoes;
                    FormatarGrid();
                    labelNenhumaSugestao.Visible = false;
                    gridControlSugestao.Visible = true;
                    Estilo.Estilo.BtnVermelhoEscuro(buttonExcluirSugestao);
                }
                else
                {
                    labelNenhumaSugestao.Visible = true;
                    gridControlSugestao.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonExcluirSugestao);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Applies the shared grid helpers, then gives the listed columns increasing VisibleIndex
        /// values so they appear in this order with Portuguese captions. It runs after each
        /// DataSource assignment, because the columns come from the bound SugestaoConsulta
        /// properties.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewSugestao.OcultarColunas();
                gridViewSugestao.EfeitoZebra();
                gridViewSugestao.BloquearEdicao();
                gridViewSugestao.FontePadrao("Segoe WP", 11, FontStyle.Regular);

                // The pre-increment starts numbering at 1: Numero 1, DataCriacao 2, Filial 3,
                // Usuario 4 and then 5, Descricao 6, TipoSugestao 7.
                int numColumn = 0;
                gridViewSugestao.Columns["Numero"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["Numero"].Caption = "Número";
                gridViewSugestao.Columns["DataCriacao"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["DataCriacao"].Caption = "Criação";
                gridViewSugestao.Columns["DataCriacao"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Shows day/month/year with 24-hour hours and minutes.
                gridViewSugestao.Columns["DataCriacao"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewSugestao.Columns["Filial"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["Filial"].Caption = "Filial";
                gridViewSugestao.Columns["Usuario"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["Usuario"].Caption = "Usuário";
                gridViewSugestao.Columns["Usuario"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["Usuario"].Caption = "Usuário";
                gridViewSugestao.Columns["Descricao"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["Descricao"].Caption = "Descrição";
                gridViewSugestao.Columns["TipoSugestao"].VisibleIndex = ++numColumn;
                gridViewSugestao.Columns["TipoSugestao"].Caption = "Tipo";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Acts as a toggle. With no company set, it opens the search dialog. Choosing a company
        /// other than the configured one needs the SUGESTAO-COMPRA-LISTA-FILIAL function, while
        /// choosing the configured one skips the check. With a company set, clearing it to mean all
        /// branches needs the same function. No search runs here; the grid changes only after
        /// Filtrar.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (EmpresaSelecionada == null)
                {
                    FormPesquisarEmpresa formPesquisarEmpresa = new FormPesquisarEmpresa(true);
                    formPesquisarEmpresa.ShowDialog();
                    if (formPesquisarEmpresa.EmpresaSelecionada != null)
                    {
                        if (formPesquisarEmpresa.EmpresaSelecionada.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa && !ValidarAcesso.ValidarFuncao("SUGESTAO-COMPRA-LISTA-FILIAL", formPesquisarEmpresa.EmpresaSelecionada.Razao, false)) return;
                        EmpresaSelecionada = formPesquisarEmpresa.EmpresaSelecionada;
                        labelEmpresasSelecionadas.Text = EmpresaSelecionada.Filial + "-" + EmpresaSelecionada.Razao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa);
                    }
                    formPesquisarEmpresa.Dispose();
                }
                else
                {
                    if (!ValidarAcesso.ValidarFuncao("SUGESTAO-COMPRA-LISTA-FILIAL", "Todas as filiais", false)) return;
                    EmpresaSelecionada = null;
                    labelEmpresasSelecionadas.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarEmpresa);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The same toggle for the user filter, but with no access check. The grid likewise waits
        /// for Filtrar.
        /// </summary>
        private void buttonSelecionarUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                if (UsuarioSelecionado == null)
                {
                    FormPesquisarUsuario formPesquisarUsuario = new FormPesquisarUsuario(true);
                    formPesquisarUsuario.ShowDialog();
                    if (formPesquisarUsuario.UsuarioSelecionado != null)
                    {
                        UsuarioSelecionado = formPesquisarUsuario.UsuarioSelecionado;
                        // A null login is shown as an empty label.
                        labelUsuarioSelecionado.Text = UsuarioSelecionado.PessoaUsuario.Login ?? "";
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarUsuario);
                    }
                    formPesquisarUsuario.Dispose();
                }
                else
                {
                    UsuarioSelecionado = null;
                    labelUsuarioSelecionado.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarUsuario);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonLimparDescricao_Click(object sender, EventArgs e)
        {
            textBoxDescricao.Clear();
        }

        private void textBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // The clear button is shown only while the box holds non-whitespace text.
            buttonLimparDescricao.Visible = !string.IsNullOrEmpty(textBoxDescricao.Text.Trim());
        }

        private void gridViewSugestao_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double click opens a suggestion. The editor gets the id of the focused
                // row, and the list reloads after it closes.
                if (e.Clicks == 2)
                {
                    SugestaoConsulta sugestaoConsulta = (SugestaoConsulta)gridViewSugestao.GetFocusedRow();
                    FormSugestaoDeCompra formSugestaoDeCompra = new FormSugestaoDeCompra(sugestaoConsulta.idSugestaoCompra);
                    if (formSugestaoDeCompra?.Disposing == true || formSugestaoDeCompra?.IsDisposed == true) return;
                    formSugestaoDeCompra.ShowDialog();

                    formSugestaoDeCompra.Dispose();
                    Pesquisar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // The two handlers keep the range consistent: the start cannot be set after the end,
            // and the end cannot be set before the start.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void gridViewSugestao_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key inside the grid does the same as the Excluir button.
            if (e.KeyCode.Equals(Keys.Delete))
            {
                ExcluirSugestao();
            }
        }

        /// <summary>
        /// A soft delete. Nothing happens without a focused row. The user confirms first, then the
        /// SUGESTAO-COMPRA-EXCLUIR check runs with the suggestion number. The full SugestaoCompra
        /// record is loaded, marked Inativo and saved with Put, and the list is searched again.
        /// </summary>
        private void ExcluirSugestao()
        {
            try
            {
                SugestaoConsulta sugestaoConsulta = (SugestaoConsulta)gridViewSugestao.GetFocusedRow();
                if (sugestaoConsulta == null) return;
                if (MessageBoxPDV.Pergunta("Você quer mesmo excluir esta sugestão de compra?") != DialogResult.Yes) return;
                if (!ValidarAcesso.ValidarFuncao("SUGESTAO-COMPRA-EXCLUIR", sugestaoConsulta.Numero, false)) return;

                SugestaoCompra Sugestao = new SugestaoCompra().Get(sugestaoConsulta.idSugestaoCompra);
                Sugestao.Inativo = true;
                Sugestao.Put();
                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExcluirSugestao_Click(object sender, EventArgs e)
        {
            ExcluirSugestao();
        }
    }
}
