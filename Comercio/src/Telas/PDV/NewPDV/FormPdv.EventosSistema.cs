/*
 * These handlers react to system events on the point-of-sale form by refreshing parts of the
 * screen: advertisements, notifications, the integration connection icon, product details and the
 * customer label. Handlers that touch controls from a callback first return if the form is
 * disposing or disposed, then queue their work with BeginInvoke. The file also fills the product
 * description autocomplete and holds predicates that compare list items with the prodselecionado
 * field, so that field must be set before the predicates are used.
 */
using ACBrLib.Core.PosPrinter;
using ACBrLib.PosPrinter;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Media;
using OBTETIX.Gertec;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using SharedVendasAPI.Models;

using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.ModelPropaganda;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using OBTETIX.Estilo;
using NFe.Classes.Informacoes;
using OBTETIX.Telas.Util;
using NFe.Classes.Servicos.Tipos;
using OBTETIX.SharedModel.PreVenda;
using OBTETIX.ImageUtil;
using NFe.Integracao.D1000;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Http;
using Microsoft.AspNet.SignalR.Client.Transports;
using OBTETIX.Util.Funcoes;
using Newtonsoft.Json;
using System.Net.Http;
using static System.Net.Mime.MediaTypeNames;
using System.Windows;
using Timer = System.Windows.Forms.Timer;
using Dapper;
using System.Data.Common;
using System.Linq;
using OBTETIX.Model.Configuracao;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using NFe.Classes;
using OBTETIX.Apis;
using SharedVendasAPI.Models.Moedas;
using OBTETIX.Conexao;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        private void EventoCuponsGerados(object o, EventArgs ss)
        {
            BuscarPropagandas();
        }

        private void BuscarNotificacoesCall()
        {
            BuscarNotificacoes(false);
        }

        private void EventoNotificacaoPDV(object o, EventArgs sende)
        {
            bool? existeConfigNotificacoes = ConfiguracaoSistema.ConfiguracaoGeralSistema
                .ExibirNotificacoes;
            // A null setting counts as enabled, so notifications appear unless the option is
            // explicitly false.
            if (existeConfigNotificacoes ?? true)
            {
                // The sender must be a NotificacaoPDV, or this cast throws InvalidCastException.
                var notificacaoApp = (NotificacaoPDV)o;

                // Only outside Retaguarda mode does a click load anything; the Tag must then hold
                // a PreVendaViewModel, whose id is used to fetch the pre-sale and pass it to
                // CarregarPreVenda.
                if (!ConfiguracaoSistema.Retaguarda)
                    notificacaoApp.Click = (ee, ss) =>
                    {
                        var preVendaObj = (PreVendaViewModel)notificacaoApp.Tag;

                        var preVenda = new VendasPreVenda().Get(preVendaObj.idPreVenda);

                        CarregarPreVenda(preVenda, true);
                    };

                // The notification is shown whether or not the click handler was attached.
                notificacaoApp.Show(5);
            }
        }

        private void EventoConectouConexaoIntegracao(object o, EventArgs sende)
        {
            if (!ImagemFalhaNaConexao.IsAccessible) return;
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            // BeginInvoke queues the update on the control's UI thread and returns without waiting
            // for it.
            this.ImagemFalhaNaConexao.BeginInvoke(
                (MethodInvoker)delegate
                {
                    // Only the Connected state hides the failure image; any other new state shows
                    // it.
                    this.ImagemFalhaNaConexao.Visible = (((StateChange)(o)).NewState ==
                                            Microsoft.AspNet.SignalR.Client.ConnectionState.Connected) ? false : true;

                    // The tooltip is set on every state change, whatever the new state is.
                    toolTipPDV.SetToolTip(this.ImagemFalhaNaConexao, "Cliente desconectado do Servidor Integração");
                });
        }

        private void AtualizarTelaDeOferta()
        {
            BuscarPropagandas();
        }

        private void EventoEditouCadastroProduto(object o, EventArgs arqs)
        {
            // Both branches reload the product details, and only a sender that is not true also
            // adjusts the customer label; a non-null sender that is not a bool makes the cast
            // throw.
            if (o != null && (bool)o)
                RecarregarInformacoesProdutoTela();
            else
            {
                RecarregarInformacoesProdutoTela();

                AjustarLabelCliente();
            }
        }

        private void EventoRecarregarProdutoEEtiquetaValores(object o, EventArgs arqs)
        {
            RecarregarInformacoesProdutoTela();
        }

        private void EventoAlterouCFOP(object o, EventArgs arqs)
        {
            AjustarLabelCliente();
        }

        private void EventoRecarregouCfops(object o, EventArgs arqs)
        {
            AjustarLabelCliente();
        }

        private void EventoAbrirTelaConsultaNfeNfCe(object sender, EventArgs e)
        {
            AbrirTelaConsultaNfeNfCe(false);
        }

        private void CarregarAutocompleteDescricaoProduto()
        {
            // The flag is cleared on both the null return and the normal exit, but it stays true
            // if GetListaDescricao throws.
            executandoBuscaProduto = true;
            var listaDeDescricoes = new OBTETIX.Model.Produto.Produto().GetListaDescricao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, "PrecoVenda");
            AutoCompleteStringCollection tabelaNomeProduto = new AutoCompleteStringCollection();

            if (listaDeDescricoes is null)
            {
                this.executandoBuscaProduto = false;

                return;
            }

            tabelaNomeProduto.AddRange(listaDeDescricoes?.ToArray());

            textBoxProdutoIncluir.AutoCompleteMode = AutoCompleteMode.Suggest;
            textBoxProdutoIncluir.AutoCompleteCustomSource = tabelaNomeProduto;
            this.executandoBuscaProduto = false;
        }

        #region PDV

        /// <summary>
        /// Static, so one value is shared by every FormPdv instance, and it starts as true.
        /// </summary>
        public static bool _carregandoPDV = true;

        #endregion

        /// <summary>
        /// A missing grade is compared as an empty string, so two non-cancelled items of the same
        /// product with no grade match each other, while a grade of "A" against no grade does not
        /// match.
        /// </summary>
        private bool ExisteEsteItemNaLista(ProdutoSelecionado n)
        {
            return !n.Cancelado &&
                   n.Produto.IdProduto == prodselecionado.Produto.IdProduto &&
                   (n?.GradeSelecionada?.idProdutoGrade ?? "") == (prodselecionado?.GradeSelecionada?.idProdutoGrade ?? "");
        }

        private bool ProdutoSelecionadoIdentico(ProdutoSelecionado a) => a.Identico(prodselecionado);

        /// <summary>
        /// Unlike ExisteEsteItemNaLista, this predicate has no empty-string fallback, so with no
        /// grade selected it matches only service-order items whose idProdutoGrade equals null.
        /// </summary>
        private bool ProdutoEstaNaOs(OrdemDeServicoProduto n) => n.IdProduto == prodselecionado.Produto.IdProduto
            && n.idProdutoGrade == prodselecionado.GradeSelecionada?.idProdutoGrade;

        private void EventoEncerouAguardeEnviarDados(object ee, EventArgs ss)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            // The discount text box only supplies the UI thread here; clicking the notification
            // closes the form.
            textBoxDesconto.BeginInvoke(
                (MethodInvoker)delegate
                {
                    var notificacaoGrid = new NotificacaoPDV(this);
                    notificacaoGrid.Click = (eee, sss) =>
                    {
                        this.Close();
                    };
                    notificacaoGrid.Corpo = "O sistema já pode ser encerrado com segurança!";
                    notificacaoGrid.Titulo = "Tarefas concluidas!";
                    notificacaoGrid.Posicao = PosicaoTela.CentroEsquerda;
                    notificacaoGrid.Show(5);

                    return;
                });

            // This line runs right after the work is queued, usually before the notification is
            // shown.
            ControleVenda.AvisarAoTerminar = false;
        }

        private void EventoSelecionouCliente(object o, EventArgs arqs)
        {
            RecarregarInformacoesProdutoTela();
        }
    }
}
