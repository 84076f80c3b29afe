/*
 * Lists internal production orders as cards in a scrolling panel, filtered by order date range,
 * optional status, optional product and optional sale number. On load it checks the Pro license
 * flag and access, shows the open-order count, sets both dates to today and runs the first load.
 * Every reload reads the filters fresh from the controls and the two selection fields, queries
 * through ProducaoInterna, and replaces all cards. Reloads come from the filter button, F3, or a
 * status registry dialog that reports changes.
 */
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Properties;
using System;
using System.Windows.Forms;
using OBTETIX.Estilo;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util;
using OBTETIX.ValidaProduto;
using Dapper;
using OBTETIX.Model.ProducaoModel;
using System.Collections.Generic;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Model;

namespace OBTETIX.Telas.TelasProducaoInterna
{
    public partial class FormProducaoInterna : Form
    {
        /// <summary>
        /// Null means no status filter; set and cleared only by the status button, which toggles
        /// between picking and clearing.
        /// </summary>
        public StatusProducao _statusSelecionado { get; private set; }
        /// <summary>
        /// Null means no product filter; toggled the same way by the product button.
        /// </summary>
        private ProdutoSelecionado _produtoSelecionado;

        public FormProducaoInterna()
        {
            InitializeComponent();
        }

        #region Métodos

        private void FormProducaoInterna_Load(object sender, EventArgs e)
        {
            // Without the Pro flag the form disposes itself inside Load and returns, so no query
            // runs.
            if (!LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("Produção Interna");
                Dispose();
                return;
            }

            // The open-order counter, the date defaults and the first load all happen only when
            // ValidarForm returns true.
            if (ValidarAcesso.ValidarForm(this))
            {
                labelQtdPedidos.Text = $"{new ProducaoInterna().ContarAbertos()}";

                TextBoxDataInicio.EditValue = DateTime.Now.Date;
                // The end date is capped at today; assigning its value next fires
                // TextBoxDataFim_EditValueChanged, which caps the start date at the end date.
                TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
                TextBoxDataFim.EditValue = DateTime.Now.Date;
                CarregarPedidos();
            }
        }

        private void CarregarPedidos()
        {
            try
            {
                // Returns early while the filter button is hidden or disabled, so F3 does nothing
                // in that state.
                if (!buttonFiltrar.Visible || !buttonFiltrar.Enabled)
                {
                    return;
                }

                Estilo.Estilo.BtnDesativado(buttonFiltrar);

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carrregando pedidos...", false);

                var pedidos = BuscarPedidos();

                var statusGeral = new StatusProducao().Get(false);

                // A null result from a failed query and an empty list both fall through to the
                // "Nenhum pedido" state.
                if (pedidos?.Count > 0)
                {
                    labelPedidosFiltrados.Text = $"{pedidos?.Count}";
                    flowLayoutPanelPedidos.Visible = true;
                    labelNenhumPedido.Visible = false;

                    // Old cards are copied out before Clear so they can still be disposed
                    // afterwards. Their Disposed handler is detached first; otherwise each
                    // disposal would run ContarControls on the empty panel and hide it just before
                    // the new cards are added.
                    Control[] cardsAntigos = new Control[flowLayoutPanelPedidos.Controls.Count];
                    flowLayoutPanelPedidos.Controls.CopyTo(cardsAntigos, 0);
                    flowLayoutPanelPedidos.Controls.Clear();
                    foreach (var c in cardsAntigos)
                    {
                        c.Disposed -= ContarControls;
                        c.Dispose();
                    }
                    foreach (var p in pedidos)
                    {
                        var preVendaDoPedido = new VendasPreVenda().GetIdVenda(p.idVendas);
                        var vendaDoPedido = new Vendas().Get(p.idVendas);

                        // The status list is fetched once per reload and shared by every card.
                        UserControlPedido ucp = new UserControlPedido(p, preVendaDoPedido, statusGeral);
                        // Lets a card that is disposed later, such as one removed from the list,
                        // flip the form back to the empty message once it was the last one.
                        ucp.Disposed += ContarControls;

                        flowLayoutPanelPedidos.Controls.Add(ucp);
                    }
                }
                else
                {
                    labelPedidosFiltrados.Text = "0";
                    flowLayoutPanelPedidos.Visible = false;
                    labelNenhumPedido.Visible = true;
                }

                Estilo.Estilo.BtnSelecionar(buttonFiltrar);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Shows the empty message and hides the panel only when no cards remain; otherwise it
        /// changes nothing.
        /// </summary>
        private void ContarControls(object sender, EventArgs e)
        {
            try
            {
                if (flowLayoutPanelPedidos.Controls?.Count > 0)
                {
                    return;
                }

                labelNenhumPedido.Visible = true;
                flowLayoutPanelPedidos.Visible = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private List<ProducaoInterna> BuscarPedidos()
        {
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("DataInicio", TextBoxDataInicio.DateTime);
                param.Add("DataFim", TextBoxDataFim.DateTime);

                // Optional filters are added only when set, so the query receives no status,
                // idProduto or numeroVenda parameter for an unused filter.
                if (_statusSelecionado != null)
                {
                    param.Add("status", _statusSelecionado.idStatusProducao);
                }

                if (_produtoSelecionado != null)
                {
                    param.Add("idProduto", _produtoSelecionado.Produto.IdProduto);
                }

                // Zero, the spinner's lowest value, means no sale-number filter.
                if (numericUpDownNumeroVenda.Value > 0)
                {
                    param.Add("numeroVenda", numericUpDownNumeroVenda.Value);
                }

                return new ProducaoInterna().GetParam(param);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Null signals failure to CarregarPedidos, which then shows zero filtered orders.
                return null;
            }

        }

        #endregion

        #region Eventos

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormProducaoInterna_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode == Keys.F3)
            {
                CarregarPedidos();
            }
        }

        private void buttonCadastroStatus_Click(object sender, EventArgs e)
        {
            FormCadastroStatusProducao frm = new FormCadastroStatusProducao();
            frm.ShowDialog();
            // Cards are rebuilt only when the status dialog reports a change, since every card is
            // built from the status list.
            if (frm.Alterado)
            {
                CarregarPedidos();
            }

            frm.Dispose();
        }

        private void buttonPesquisarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                // With no status selected, the button opens the picker; with one selected, it
                // clears the filter and switches the icon back to search.
                if (_statusSelecionado == null)
                {
                    FormSelecionarStatus frm = new FormSelecionarStatus(true);
                    frm.ShowDialog();
                    if (frm.statusSelecionado != null)
                    {
                        _statusSelecionado = frm.statusSelecionado;
                        textBoxStatus.Text = _statusSelecionado.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonPesquisarStatus, false);
                    }

                    frm.Dispose();
                }
                else
                {
                    _statusSelecionado = null;
                    textBoxStatus.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonPesquisarStatus, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void buttonSelecionarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as the status button: pick through the product search dialog, or
                // clear the current product.
                if (_produtoSelecionado == null)
                {
                    FormPesquisarProduto frm = new FormPesquisarProduto("", true, false, false, false);
                    frm.ShowDialog();
                    if (frm.ProdutoSelecionado != null)
                    {
                        _produtoSelecionado = frm.ProdutoSelecionado;
                        textBoxProduto.Text = _produtoSelecionado.Produto.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarProduto, false);
                    }

                    frm.Dispose();
                }
                else
                {
                    _produtoSelecionado = null;
                    textBoxProduto.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarProduto, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            CarregarPedidos();
        }

        private void TextBoxDataFim_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the start date from passing the end date; for example, moving the end date to
            // the 10th makes the 10th the latest selectable start.
            TextBoxDataInicio.Properties.MaxValue = TextBoxDataFim.DateTime;
        }

        #endregion
    }
}
