/*
 * Search dialog that lists cash-register records in a DevExpress grid and hands the one the user
 * picks back to the caller through caixaselecionadoPesquisa. The constructor stores an optional
 * list; on Load the filters get defaults and that list is shown, or, when none was passed, one is
 * fetched with CaixaSelecionado().Get(false). Pesquisar turns the filter controls into Dapper
 * parameters and BuscarCaixas runs GetPesquisa, replaces _listaCaixa and rebinds the grid through
 * DefinirDatasouce. SelecionarSair maps the selected grid row back to _listaCaixa by idCaixa and
 * closes the form, so the caller reads the result after the dialog returns.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormPesquisarCaixa : Form
    {
        /// <summary>
        /// Source of the grid rows; SelecionarSair searches this list by idCaixa, so it has to be
        /// the list last bound by DefinirDatasouce. A search with no results hides the grid but
        /// leaves this list as it was.
        /// </summary>
        private List<CaixaSelecionado> _listaCaixa;
        /// <summary>
        /// Read by the caller after closing; stays null when the form is closed by Sair or Escape,
        /// or when no selected row matches an item in _listaCaixa.
        /// </summary>
        public CaixaSelecionado caixaselecionadoPesquisa;
        private UsuarioSelecionado usuarioSelecionado;
        private EmpresaSelecionada empresaSelecionada;

        /// <summary>
        /// Rebuilt at the start of each Pesquisar, so filters from an earlier search do not carry
        /// over.
        /// </summary>
        Dapper.DynamicParameters Parametro = new Dapper.DynamicParameters();

        /// <summary>
        /// When caixasAbertos is passed, Load displays it as is and runs no query at startup.
        /// </summary>
        public FormPesquisarCaixa(List<CaixaSelecionado> caixasAbertos = null)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSelecionar(ButtonSelecionar);
            Estilo.Estilo.BtnSelecionar(ButtonFiltrar);
            _listaCaixa = caixasAbertos;
        }

        private void FormPesquisarCaixa_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            // Both dates default to today. Setting the end date fires
            // TextBoxDataFim_EditValueChanged, which caps the start picker at today as well.
            TextBoxDataInicio.EditValue = DateTime.Now.Date;
            TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataFim.EditValue = DateTime.Now.Date;
            // The company's pessoa is read on the next line, so the configuration must already
            // hold a selected company when the form loads.
            empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
            textBoxEmpresa.Text = empresaSelecionada.pessoa.NomeFantasia;
            // The button shows its remove image because a company is already set; clicking it
            // while empresaSelecionada is non-null clears the filter.
            Estilo.Estilo.BtnImageRemover(buttonBuscarEmpresa);
            if (new Empresa().Count() == 1)
            {
                buttonBuscarEmpresa.Visible = false;
            }

            // BuscarCaixasAbertos binds the grid itself, so the return avoids binding a second
            // time.
            if (_listaCaixa == null)
            {
                this.BuscarCaixasAbertos();
                return;
            }

            this.DefinirDatasouce();
        }

        /// <summary>
        ///     Tráz todos os caixas abertos no sistema
        /// </summary>
        private void BuscarCaixasAbertos()
        {
            try
            {
                // The wait screen is closed on both the success and the error path; on error the
                // exception is only logged and the grid keeps its previous contents.
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Buscando Caixa...", "");
                _listaCaixa = new CaixaSelecionado().Get(false);
                DefinirDatasouce();
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);                
            }
        }

        /// <summary>
        ///     Lista os caixas conforme a consulta do Banco
        /// </summary>
        private void DefinirDatasouce()
        {
            // The order of fields in this anonymous type fixes the grid columns 0 to 5 that
            // FormatarGridCaixas addresses by index: idCaixa is 0, NumeroCaixa 1, Nome 2,
            // DataAbertura 3, DataFechamento 4, Empresa 5. Reordering the fields would give
            // columns the wrong captions.
            var dataSource = _listaCaixa.Select(a => new
            {
                idCaixa = a.caixa.idCaixa.ToString(),
                a.caixa.NumeroCaixa,
                a.pessoaUsuario.Nome,
                a.caixa.DataAbertura,
                a.caixa.DataFechamento,
                a.Empresa
            }).ToList();

            this.GridCaixas.DataSource = dataSource;
            this.FormatarGridCaixas();
            labelQuantidadeListada.Text = dataSource.Count.ToString();
        }

        /// <summary>
        ///     Formata o Grid
        /// </summary>
        private void FormatarGridCaixas()
        {
            try
            {
                ExGrid.OcultarColunas(this.gridViewCaixas);
                ExGrid.EfeitoZebra(this.gridViewCaixas);
                // No columns means nothing to format. With fewer than six columns the indexing
                // below throws, and the catch only logs it.
                if (gridViewCaixas.Columns.Count <= 0)
                    return;

                // Only columns 1 to 5 are changed here; column 0 (idCaixa) keeps whatever the
                // helpers set, yet SelecionarSair still reads it by name.
                gridViewCaixas.Columns[1].Visible = true;
                gridViewCaixas.Columns[2].Visible = true;
                gridViewCaixas.Columns[3].Visible = true;
                gridViewCaixas.Columns[4].Visible = true;
                gridViewCaixas.Columns[5].Visible = true;

                gridViewCaixas.Columns[1].VisibleIndex = 1;
                gridViewCaixas.Columns[2].VisibleIndex = 2;
                gridViewCaixas.Columns[3].VisibleIndex = 3;
                gridViewCaixas.Columns[4].VisibleIndex = 4;
                gridViewCaixas.Columns[5].VisibleIndex = 5;

                gridViewCaixas.Columns[1].OptionsColumn.AllowEdit = false;
                gridViewCaixas.Columns[2].OptionsColumn.AllowEdit = false;
                gridViewCaixas.Columns[3].OptionsColumn.AllowEdit = false;
                gridViewCaixas.Columns[4].OptionsColumn.AllowEdit = false;
                gridViewCaixas.Columns[5].OptionsColumn.AllowEdit = false;

                gridViewCaixas.Columns[1].Caption = "Número";
                gridViewCaixas.Columns[2].Caption = "Operador";
                gridViewCaixas.Columns[3].Caption = "Abertura";
                gridViewCaixas.Columns[4].Caption = "Fechamento";
                gridViewCaixas.Columns[5].Caption = "Empresa";
            }
            catch ( Exception ex )
            {
                LogPdv.Instance.Error(ex);                
            }
        }
        
        /// <summary>
        ///     Seleciona o caixa escolhido no Grid
        /// </summary>
        private void ButtonSelecionar_Click(object sender, EventArgs e)
        {
            this.SelecionarSair();
        }

        /// <summary>
        ///     Tráz a informação escolhida na Tela e fecha a tela
        /// </summary>
        private void SelecionarSair()
        {
            // Only the first selected row handle is used; with no selection the form simply stays
            // open.
            var row = this.gridViewCaixas.GetSelectedRows();
            if (row.Length == 0)
                return;

            // FirstOrDefault yields null when no id matches, and the form still closes, leaving
            // the result null.
            var caixa = _listaCaixa.Where(p => p.caixa.idCaixa == gridViewCaixas.GetRowCellValue(row[0], "idCaixa").ToString()).FirstOrDefault();

            caixaselecionadoPesquisa = caixa;
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The form sees these keys before its child controls do because KeyPreview is set to true.
        /// Escape closes the form and F3 runs the same search as the filter button.
        /// </summary>
        private void FormPesquisarCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode != Keys.F3)
                return;

            Pesquisar();
        }

        private void gridViewCaixas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single click only moves the grid selection; a double click confirms it, like the
            // Selecionar button.
            if (e.Clicks != 2)
                return;

            this.SelecionarSair();
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        ///     Pesquisa os caixas conforme os filtros 
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                this.Parametro = new Dapper.DynamicParameters();

                // An empty date editor adds no bound for that side, so either end of the range can
                // be left open.
                if (!string.IsNullOrEmpty(this.TextBoxDataInicio.Text))
                {
                    this.Parametro.Add("@DataAberturaInicio", this.TextBoxDataInicio.DateTime.Date);
                }

                if (!string.IsNullOrEmpty(this.TextBoxDataFim.Text))
                {
                    this.Parametro.Add("@DataAberturaFim", this.TextBoxDataFim.DateTime.Date);
                }

                // A value of 0 means any number; the number is sent as the editor's text, not as
                // the decimal value.
                if (TextBoxNumeroCaixa.Value > 0)
                {
                    Parametro.Add("@NumeroCaixa", TextBoxNumeroCaixa.Text);
                }

                if (usuarioSelecionado != null)
                {
                    Parametro.Add("@IdUsuario", usuarioSelecionado.PessoaUsuario.IdUsuario);
                }
                
                if (empresaSelecionada != null)
                {
                    Parametro.Add("@IdEmpresa", empresaSelecionada.Empresa.IdEmpresa);
                }
                
                // Abertos sends "0" and Fechados sends "1" as @DataFechamento; Ambos adds no such
                // parameter, so no status filter is applied.
                if(RadioButtonAbertos.Checked)
                {
                    Parametro.Add("@DataFechamento", "0");
                }

                if (RadioButtonFechados.Checked)
                {
                    Parametro.Add("@DataFechamento", "1");
                }


                this.BuscarCaixas(Parametro, true);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);                
            }
        }
        /// <summary>
        ///     Método para consultar os caixas
        /// </summary>
        private void BuscarCaixas(Dapper.DynamicParameters Param, bool motrarWaitForm = true)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Buscando...", "");
                var caixas = new CaixaSelecionado().GetPesquisa(Param);

                // A null or empty result hides the grid, shows the no-results label and sets the
                // counter to 0.
                if (caixas != null && caixas.Count > 0)
                {
                    GridCaixas.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    _listaCaixa = caixas;
                    this.DefinirDatasouce();
                }
                else
                {
                    GridCaixas.Visible = false;
                    GridCaixas.DataSource = null;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = "0";
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);                
            }
        }


        private void TextBoxDataFim_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the start picker from going past the end date. For example, an end date of the
            // 10th makes the 10th the latest day the start picker allows.
            TextBoxDataInicio.Properties.MaxValue = this.TextBoxDataFim.DateTime;
        }

        private void ButtonPesquisarOperador_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the operator filter: with none chosen, it opens the user search; with
                // one chosen, it clears the filter and restores the search image.
                if (usuarioSelecionado is null)
                {
                    var telaPesquisarUsuario = new Cadastros.Usuario.FormPesquisarUsuario(false);
                    telaPesquisarUsuario.ShowDialog();

                    // A cancelled search, or a user with no IdPessoa, leaves the filter unchanged.
                    if (telaPesquisarUsuario.UsuarioSelecionado == null)
                        return;

                    if (string.IsNullOrEmpty(telaPesquisarUsuario.UsuarioSelecionado.Pessoa.IdPessoa))
                        return;

                    this.usuarioSelecionado = telaPesquisarUsuario.UsuarioSelecionado;
                    this.TextBoxOperador.Text = this.usuarioSelecionado.PessoaUsuario.Nome;                   
                    Estilo.Estilo.BtnImageRemover(this.ButtonPesquisarOperador);
                }
                else
                {
                    this.usuarioSelecionado = null;
                    this.TextBoxOperador.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(this.ButtonPesquisarOperador);
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);                
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonBuscarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is hidden when exactly one company exists. The function check
                // CXA-FILTRAR-EMPRESA must also pass, otherwise the click does nothing.
                if (!buttonBuscarEmpresa.Visible || !buttonBuscarEmpresa.Enabled)
                    return;
                if (!ValidarAcesso.ValidarFuncao("CXA-FILTRAR-EMPRESA", "", false))
                    return;

                // Because Load already sets a company, the first click clears the filter and the
                // next click opens the company search.
                if (empresaSelecionada is null)
                {
                    var telaPesquisarEmpresa = new Cadastros.PessoaEmpresa.FormPesquisarEmpresa(false);
                    telaPesquisarEmpresa.ShowDialog();

                    if (telaPesquisarEmpresa.EmpresaSelecionada == null)
                        return;

                    if (string.IsNullOrEmpty(telaPesquisarEmpresa.EmpresaSelecionada.pessoa.IdPessoa))
                        return;

                    empresaSelecionada = telaPesquisarEmpresa.EmpresaSelecionada;
                    textBoxEmpresa.Text = empresaSelecionada.pessoa.NomeFantasia;
                    Estilo.Estilo.BtnImageRemover(buttonBuscarEmpresa);
                }
                else
                {
                    empresaSelecionada = null;
                    textBoxEmpresa.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonBuscarEmpresa);

                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);                
            }
        }
    }
}
