/*
 * Lists paid commissions for a date range, a status and a set of companies in a DevExpress grid.
 * Load sets the defaults (first of the month to now, status "Todas", the configured company) and
 * calls Filtrar. Filtrar sends the dates, the status and the company ids to
 * ConsultaComissaoPaga.GetParam. The fields _statusAtual and Empresas are state shared between
 * handlers: clicking a legend label changes the status and re-queries at once, while the company
 * picker only changes Empresas, which the next Filtrar call uses. After the new-commission or
 * view-commission form's Abrir returns, the list is reloaded.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Comissao.Consulta;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.TelaComissao
{
    public partial class FormListaComissao : Form
    {
        /// <summary>
        /// Name of the query parameter that Filtrar sets to true. It is "Todas" after load and
        /// later the clicked legend label's text passed through ApenasLetra.
        /// </summary>
        private string _statusAtual;

        /// <summary>
        /// Companies whose ids filter the query. It starts as the configured company and is
        /// replaced only through the company picker.
        /// </summary>
        private List<EmpresaSelecionada> Empresas { get; set; }

        /// <summary>
        /// When the license lacks the Pro product, shows the unavailable-option message and
        /// disposes the form right after its controls are built.
        /// </summary>
        public FormListaComissao()
        {
            InitializeComponent();
            if (!LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("Comissão");
                Dispose();
                return;
            }
        }

        private void FormComissao_Load(object sender, EventArgs e)
        {
            // If ValidarForm returns false, loading stops, so the dates, status and company list
            // stay unset and no query runs.
            if (!ValidarAcesso.ValidarForm(this)) return;
            _statusAtual = "Todas";
            // Highlights the "Todas" legend so it matches the initial status.
            labelLegendaTodas.BorderStyle = BorderStyle.FixedSingle;
            // Setting the end date first fires DateEditFim_EditValueChanged, which caps the start
            // editor's MaxValue at now; the start date set next (first of the month) falls within
            // that cap.
            DateEditFim.DateTime = DateTime.Now;
            // Subtracting (Day - 1) days lands on the first of the current month, e.g. the 17th
            // minus 16 days gives the 1st; the time of day starts at midnight.
            DateEditInicio.DateTime = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
            Empresas = new List<EmpresaSelecionada>() {
                ConfiguracaoSistema.EmpresaSelecionada
            };
            // Fills the company label and tooltip before the first query.
            AplicarEmpresasSelecionadas();
            Filtrar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonCadastroPerfil_Click(object sender, EventArgs e)
        {
            new FormCadastroPerfilComissao(false).Abrir(this);
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            new FormComissao().Abrir(this);
            // Reloads the list once Abrir returns, so the grid reflects changes made in the
            // new-commission form.
            Filtrar();
        }

        /// <summary>
        /// Receives keys from any child control because KeyPreview is on; the shortcuts call the
        /// click handlers with null arguments, which those handlers never read. F4 does nothing.
        /// </summary>
        private void FormListaComissao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    buttonNovo_Click(null, null);
                    break;

                case Keys.F2:
                    buttonCadastroPerfil_Click(null, null);
                    break;

                case Keys.F3:
                    buttonFiltrar_Click(null, null);
                    break;

                case Keys.F4:
                    break;
            }
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Builds Dapper parameters: DataInicio, DataFim, a flag named after _statusAtual set to
        /// true (for example "Todas" = true after load) and Empresa as an id array. A null or empty
        /// result hides the grid and shows the "no commission" label. Exceptions are only logged,
        /// so the grid keeps its previous rows.
        /// </summary>
        private void Filtrar()
        {
            try
            {
                var parans = new Dapper.DynamicParameters();
                parans.Add("DataInicio", DateEditInicio.DateTime);
                parans.Add("DataFim", DateEditFim.DateTime);
                var idsEmpresa = Empresas.Select(n => n.Empresa.IdEmpresa).ToArray();
                parans.Add(_statusAtual, true);
                parans.Add("Empresa", idsEmpresa);
                var list = new ConsultaComissaoPaga().GetParam(parans);
                if (list?.Count > 0)
                {
                    gridControlComissao.Visible = true;
                    labelNenhumaComissao.Visible = false;
                    gridControlComissao.DataSource = list;
                    // DataSource was just reassigned, so editing lock, column hiding, font, order
                    // and captions are applied again on every query.
                    gridViewComissao.BloquearEdicao();
                    gridViewComissao.OcultarColunas();
                    gridViewComissao.FontePadrao("Segoe WP", 12, System.Drawing.FontStyle.Regular);
                    gridViewComissao.Columns["Data"].VisibleIndex = 1;
                    gridViewComissao.Columns["DataAte"].VisibleIndex = 2;
                    gridViewComissao.Columns["NomeUsuario"].VisibleIndex = 3;
                    gridViewComissao.Columns["Empresa"].VisibleIndex = 4;
                    gridViewComissao.Columns["Data"].Caption = "Pagamento";
                    gridViewComissao.Columns["DataAte"].Caption = "Vendas até:";
                    gridViewComissao.Columns["NomeUsuario"].Caption = "Usuário";
                    gridViewComissao.Columns["Empresa"].Caption = "Empresa";
                    gridViewComissao.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // Only Data gets the date-and-time format; DataAte keeps the grid's default
                    // display.
                    gridViewComissao.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                }
                else
                {
                    gridControlComissao.Visible = false;
                    labelNenhumaComissao.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the company search modally. If any chosen company differs from the configured one,
        /// the VER-COMISSAO-FILIAL permission is checked with the joined branch list as detail; on
        /// denial the dialog is disposed and Empresas stays as it was. An empty selection also
        /// leaves Empresas unchanged. No query runs here.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarEmpresa formEmpresas = new FormPesquisarEmpresa(false, null, true);
                formEmpresas.ShowDialog();
                if (formEmpresas?.EmpresasSelecionadas?.Count > 0)
                {
                    if (formEmpresas.EmpresasSelecionadas.Any(n => n.Empresa.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa))
                    {
                        string filiais = string.Join(",", formEmpresas.EmpresasSelecionadas.Select(n => n.Empresa.Filial));
                        if (!ValidarAcesso.ValidarFuncao("VER-COMISSAO-FILIAL", $"Filiais: {filiais}", false))
                        {
                            formEmpresas.Dispose();
                            return;
                        }
                    }
                    Empresas = formEmpresas?.EmpresasSelecionadas;
                    AplicarEmpresasSelecionadas();
                }
                formEmpresas.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// With exactly one company the label shows "Filial - RazaoSocial"; otherwise it shows the
        /// count, e.g. "3 empresas". The tooltip lists every company on its own line with the
        /// branch in bold HTML.
        /// </summary>
        private void AplicarEmpresasSelecionadas()
        {
            try
            {
                if (Empresas?.Count == 1)
                {
                    var empPrincipal = Empresas.FirstOrDefault();
                    labelEmpresasAfetadas.Text = empPrincipal.Empresa.Filial + " - " + empPrincipal.pessoa.RazaoSocial;
                }
                else
                {
                    labelEmpresasAfetadas.Text = string.Format($"{Empresas?.Count} empresas");
                }

                toolTipControllerComissao.AllowHtmlText = true;
                toolTipControllerComissao.Appearance.Font = new Font("Segoe WP", 12);
                toolTipControllerComissao.SetTitle(labelEmpresasAfetadas, "Empresas filtradas:");
                var mensagemClientes = string.Join("\n", Empresas.Select(n => ("<b>" + n.Empresa.Filial + "</b>" + " - " + n.pessoa.RazaoSocial)));
                toolTipControllerComissao.SetToolTip(labelEmpresasAfetadas, mensagemClientes);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Keeps the end date from going before the start date.
        /// </summary>
        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        /// <summary>
        /// Keeps the start date from going after the end date.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        private void gridViewComissao_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Acts only on a double click, on the focused row.
                if (e.Clicks == 2)
                {
                    var comissao = (ConsultaComissaoPaga)gridViewComissao.GetFocusedRow();
                    // For a reversed commission, looks up the reversing user and shows the date,
                    // name and reason instead of opening it.
                    if (comissao.Estornado)
                    {
                        var usuarioEstorno = new PessoaUsuario().GetId(comissao.IdUsuarioEstorno, false);
                        MessageBoxPDV.Atencao($"Comissão estornada em : {comissao.DataEstorno:dd/MM/yyyy} por {usuarioEstorno.Nome}\nMotivo: {comissao.MotivoEstorno}");
                    }
                    else
                    {
                        new FormVisualizarComissao(comissao.IdComissaoPaga).Abrir(this);
                        // Reloads after the view form so any change made there appears.
                        Filtrar();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs for each cell painted, so every cell of a reversed row gets the dark yellow text.
        /// </summary>
        private void gridViewComissao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ConsultaComissaoPaga comissao = (ConsultaComissaoPaga)gridViewComissao.GetRow(e.RowHandle);
                if (comissao.Estornado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.AmareloEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared by both legend labels. Clears the border of every child of the legend group (each
        /// child is cast to Label), outlines the clicked label, takes the new status from its text
        /// and re-queries.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in groupBoxLegenda.Controls)
                {
                    ((Label)item).BorderStyle = BorderStyle.None;
                }

                Label labelLegenda = (Label)sender;
                labelLegenda.BorderStyle = BorderStyle.FixedSingle;
                _statusAtual = labelLegenda.Text.ApenasLetra();
                Filtrar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
