/*
 * Hosts the dashboard user control for one dashboard type, opened only when the product is Pro. On
 * Load it checks access, reads the stored layouts, imports them from XML when none exist and reads
 * them again. If layouts are then present it builds the control and starts a background comparison
 * of the stored layouts against those returned by ControleDashboard. When any differ, a
 * notification offers to reimport them and then calls EventoAtualizar, which rebuilds the
 * control's buttons and layout. The control's GerarLayout event is answered by opening
 * FormSalvarDashBoard modally and handing the edited layout back to the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.BiDashboard;
using OBTETIX.BiDashboard.UserControls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Properties;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.TelasDashBoard
{
    public partial class FormDashBoard : Form
    {
        /// <summary>
        /// Set once in the constructor and passed to both the dashboard control and
        /// FormSalvarDashBoard, so layouts edited from here carry this type.
        /// </summary>
        public TipoDashBoard TipoSelecionado { get;}

        /// <summary>
        /// Filled from LayoutDashBoard().Get() during Load and read again by the background check
        /// before it compares.
        /// </summary>
        public List<LayoutDashBoard> Dashboards { get; private set; }
        /// <summary>
        /// Assigned in AbrirDashBoard. Load starts ValidarDashBoards only after AbrirDashBoard, so
        /// the notification click can invoke it directly.
        /// </summary>
        public EventHandler EventoAtualizar { get; set; }

        public FormDashBoard(TipoDashBoard tipo)
        {
            InitializeComponent();
            // Without the Pro licence the form shows the unavailable message and disposes itself,
            // and TipoSelecionado keeps its default value.
            if (!LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel();
                Dispose();
                return;
            }
            TipoSelecionado = tipo;
        }

        private void AbrirDashBoard()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dashboard...", false);
                // The control starts hidden and is shown only after its handlers are wired and it
                // has been added to Controls.
                var vendas = new UserControlDashBoard(Conexao.Conexao.Con, this, TipoSelecionado)
                {
                    Dock = DockStyle.Fill,
                    Visible = false
                };
                EventoAtualizar = (ee, ss) =>
                                      {
                                          vendas.GerarBotoes();
                                          vendas.CarregarLayout();
                                      };
                // Opens the save dialog on the control's current layout and writes back whatever
                // comes out. That can be null when the dialog threw an exception.
                vendas.GerarLayout += (ee, ss) =>
                                      {
                                          var layout = GerarLayout(vendas.LayoutSelecionado);
                                          vendas.LayoutSelecionado = layout;
                                      };
                // The form forwards its closing and key events to the control. KeyPreview is
                // enabled, so keys reach the form first.
                FormClosing += vendas.FechandoTela;
                KeyDown += vendas.UserControlBiVenda_KeyDown;
                Controls.Add(vendas);
                vendas.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the dialog modally and returns its LayoutAtual. That is the passed layout edited
        /// in place, a new layout, or the original layout unchanged if the user left without
        /// saving.
        /// </summary>
        private LayoutDashBoard GerarLayout(LayoutDashBoard layoutSelecionado)
        {
            try
            {
                var tela = new FormSalvarDashBoard(layoutSelecionado, TipoSelecionado);
                tela.ShowDialog();
                return tela.LayoutAtual;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        private void FormDashBoard_Load(object sender, EventArgs e)
        {
            // When ValidarForm returns false, nothing is loaded.
            if(!ValidarAcesso.ValidarForm(this))
                return;

            Dashboards = new LayoutDashBoard().Get();
            // An empty or null list triggers an XML import. The second Get below runs in every
            // case, so the count test reflects the state after any import.
            if (Dashboards == null || Dashboards?.Count <= 0)
                ControleDashboard.ImportarXml(true);
            
            Dashboards = new LayoutDashBoard().Get();

            // If the list is still empty after the import, the user is warned and the form closes.
            if (Dashboards?.Count > 0)
            {
                AbrirDashBoard();
                // The comparison runs on a thread-pool task and is not awaited, so loading does
                // not wait for it.
                Task.Factory.StartNew(() => ValidarDashBoards());
            }
            else
            {
                MessageBoxPDV.Atencao("Ocorreu uma falha ao importar os dashboards, por favor, tente novamente!");
                Close();
            }
        }

        private void ValidarDashBoards()
        {
            try
            {
                // For each remote layout, the stored layout with the same IdLayoutDashBoard must
                // exist and match in Layout, Nome, Descricao and Icone. The first mismatch stops
                // the loop. For example, remote id 3 with Nome "Vendas" against a stored Nome
                // "Venda" sets temerro. Stored layouts that are absent from ds are not flagged,
                // and a null ds ends the check.
                var ds = ControleDashboard.BuscarDashBoards();
                Dashboards = new LayoutDashBoard().Get();
                if(ds == null) return;
                bool temerro = false;
                foreach (LayoutDashBoard dw in ds)
                {
                    var dc = Dashboards.FirstOrDefault(n => n.IdLayoutDashBoard == dw.IdLayoutDashBoard);
                    if (dc == null)
                    {
                        temerro = true;
                        break;
                    }
                    if (dc.Layout != dw.Layout)
                    {
                        temerro = true;
                        break;
                    }
                    if (dc.Nome != dw.Nome)
                    {
                        temerro = true;
                        break;
                    }
                    if (dc.Descricao != dw.Descricao)
                    {
                        temerro = true;
                        break;
                    }
                    if (dc.Icone != dw.Icone)
                    {
                        temerro = true;
                        break;
                    }
                }
                if (temerro)
                {
                    // Clicking the notification reimports the XML and then refreshes the control
                    // through EventoAtualizar.
                    new NotificacaoPDV(this){Click = (ee, ss) =>
                                                         {
                                                             ControleDashboard.ImportarXml(true);
                                                             EventoAtualizar.Invoke(null,null);
                                                         }}.Info(10, "Novidades", "Clique aqui para atualizar seus dashboards!");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and no notification appears.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
