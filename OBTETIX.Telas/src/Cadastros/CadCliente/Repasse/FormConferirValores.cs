/*
 * Shows a list of client records so a support user can type in each client's debit and compare it
 * with the debit already stored on the record. The constructor zeroes every record's checked value
 * and binds the grid to the same list, so typed values go straight into those objects. While the
 * grid paints, the row style handler colors each cell by whether the two values match. Confirming
 * (button or F5) asks for approval if every typed value is zero or any differs, then asks for a
 * support name. It then emails an HTML table of both values with the file attached. Conferido
 * becomes true only after the send returns; Escape or Sair close the form leaving it false.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Repasse.Cliente;
using OBTETIX.Util.Email;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadCliente.Repasse
{
    public partial class FormConferirValores : Form
    {
        /// <summary>
        /// Set to true only at the end of a completed confirm.
        /// </summary>
        public bool Conferido { get; set; }
        string ArquivoRepasse;
        public List<ClienteRepasse> ListaAtual { get; set; }
        public RepositoryItemTextEdit TextEditValor { get; set; }
        public FormConferirValores(List<ClienteRepasse> listaConferir, string arquivo)
        {
            InitializeComponent();
            ArquivoRepasse = arquivo;
            labelInfo.Text = string.Format("Confira o valor de crediário dos {0} clientes abaixo antes de continuar.\nOs valores devem ser idênticos aos valores apresentados no antigo sistema."
                , listaConferir.Count);



            // The caller's objects are changed in place: a checked value left blank counts as 0
            // and shows as a mismatch unless the stored debit is also 0.
            listaConferir.ForEach(n => { n.DebitoConferido = 0; });

            ListaAtual = listaConferir;
            gridControlClientes.Visible = true;
            gridControlClientes.DataSource = ListaAtual;

            // Built before FormatarGrid because FormatarGrid assigns it as the value column's
            // editor; with mask N2 a typed 1234.5 shows with two decimals as 1234.50.
            TextEditValor = new RepositoryItemTextEdit();
            TextEditValor.Appearance.Font = new Font("Segoe WP", 15);
            TextEditValor.Mask.MaskType = MaskType.Numeric;
            TextEditValor.Mask.EditMask = "N2";
            TextEditValor.Mask.UseMaskAsDisplayFormat = true;

            FormatarGrid();
        }



        void FormatarGrid()
        {
            try
            {
                gridViewClientes.OcultarColunas();
                gridViewClientes.BloquearOrdenacao();
                gridViewClientes.BloquearEdicao();
                gridViewClientes.FontePadrao("Segoe WP", 15, FontStyle.Regular);
                // A non-negative VisibleIndex shows a column, so these three appear in this order;
                // a missing column name throws and the catch below only logs it, leaving the grid
                // partly formatted.
                gridViewClientes.Columns["Codigo"].VisibleIndex = 1;
                gridViewClientes.Columns["RazaoSocial"].VisibleIndex = 2;
                gridViewClientes.Columns["DebitoConferido"].VisibleIndex = 3;

                gridViewClientes.Columns["Codigo"].Caption = "Código";
                gridViewClientes.Columns["RazaoSocial"].Caption = "Nome";
                gridViewClientes.Columns["DebitoConferido"].Caption = "Valor";

                // Set after BloquearEdicao so the value column's own edit setting is applied last.
                gridViewClientes.Columns["DebitoConferido"].OptionsColumn.AllowEdit = true;
                gridViewClientes.Columns["DebitoConferido"].ColumnEdit = TextEditValor;
                gridViewClientes.Columns["DebitoConferido"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewClientes.Columns["DebitoConferido"].DisplayFormat.FormatString = "N2";

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void FormConferirValores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
            {
                // Commits a value still open in the focused cell to the bound object, so the
                // checks in the confirm handler see it.
                gridViewClientes.CloseEditor();
                gridViewClientes.UpdateCurrentRow();
                buttonEfetuarRepasse_Click(null, null);
            }
            else if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                var erro = false;

                // All is also true for an empty list, so an empty list takes this prompt too.
                if (ListaAtual.All(n => n.DebitoConferido == 0))
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente prosseguir sem conferir nenhum valor?") != DialogResult.Yes)
                        return;

                    erro = true;
                }

                // Example: stored 150.00 and typed 150.00 pass; typed 149.99 asks here. With every
                // typed value 0 and some stored debit not 0, the user gets both prompts.
                if (ListaAtual.Any(n => n.DebitoAtual != n.DebitoConferido))
                {
                    if (MessageBoxPDV.Pergunta("Existem valores divergentes, deseja continuar?") != DialogResult.Yes)
                        return;

                    erro = true;
                }

                var suporte = MessageBoxPDV.Input("Identificação de Suporte", "Digite seu nome");

                // A blank or cancelled name returns before anything is sent, with the form still
                // open.
                if (string.IsNullOrEmpty(suporte))
                    return;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando informações...", false);

                var body = ($"Valores conferidos com o antigo sistema<br>");
                body += $"<table><tread><tr><th>Código</th><th>Razao social</th><th>Debito no Arquivo</th>\t<th>Débito Conferido</th></tr></tread><tbody>";

                // One table row per client, with both debits formatted N2.
                foreach (var item in ListaAtual)
                {
                    body += "<tr>";
                    body += $"<td>{ item.Codigo }</td>";
                    body += $"<td>{ item.RazaoSocial }</td>";
                    body += $"<td>{ item.DebitoAtual:N2}</td>";
                    body += $"<td>{ item.DebitoConferido:N2}</td>";
                    body += "</tr>";
                }
                body += "</tbody></table>";

                // Set when the user accepted either warning, so the email records that the checks
                // were overridden.
                if (erro)
                {
                    body += "<h4>O suporte prosseguiu com divergência!</h4>";
                }

                // The title joins the selected company's name with the support name just typed.
                var email = new EmailPDV()
                {
                    EmailDestino = new string[] { "conferencia@suporte.example" , "repasse@suporte.example"},
                    Titulo = "CONFIRMAÇÃO DE DADOS DO REPASSE - Cliente: " + Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial + " Suporte: " + suporte,
                    Mensagem = body,
                    AnexosPath = new string[] { ArquivoRepasse },
                    Assincrono = false,
                };
                // Assincrono is false, so the form closes only after sending returns; if it
                // throws, the catch below logs it, closes the wait screen and the form stays open
                // with Conferido false.
                email.Enviar();
                TelaEspera.TelaEspera.Fechar();

                Conferido = true;
                Close();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Closes the wait screen opened before the send, whichever step threw.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridViewClientes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Runs for each cell as the grid paints; any exception is logged and the cell
                // keeps its default color.
                var cliente = (ClienteRepasse)gridViewClientes.GetRow(e.RowHandle);

                if (cliente.DebitoAtual != cliente.DebitoConferido)
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                else
                    e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
    }
}
