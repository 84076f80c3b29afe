/*
 * Shows one production order as a card with its product, note, table number, a running
 * elapsed-time clock and a status selector whose colour tints the card. The constructor fills
 * every label once from the order, the pre-sale, a product lookup by id and the status list, then
 * starts a one-second timer that redraws the clock. The three buttons write back through the
 * order's own Put: finish and cancel set their flags and then dispose the card, while the status
 * change swaps the status id and recolours. Errors from these actions are logged via LogPdv, but
 * only a failed status change also shows a message.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.ProducaoModel;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasProducaoInterna
{
    /// <summary>
    /// One card per production order; the order, its pre-sale and the status list are all supplied
    /// by the caller.
    /// </summary>
    public class UserControlPedido : UserControl
    {
        /// <summary>
        /// The order is edited in place and saved with Put by each button handler, so the caller's
        /// object sees these changes too.
        /// </summary>
        private Model.ProducaoModel.ProducaoInterna _pedido;
        private List<StatusProducao> _status;
        private VendasPreVenda _preVenda;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label labelNumeroMesa;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelTempoProducao;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.Label labelObs;
        private System.Windows.Forms.Label labelNomeProduto;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonPronto;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonAlterarStatus;

        /// <summary>
        /// The order must not be null, since its fields are read unconditionally; preVenda may be
        /// null and status may be null or empty.
        /// </summary>
        public UserControlPedido(Model.ProducaoModel.ProducaoInterna pedido, VendasPreVenda preVenda, List<StatusProducao> status)
        {
            InitializeComponent();
            _pedido = pedido;
            _status = status;
            _preVenda = preVenda;

            // Assumes the product exists, since its Descricao is read without a null check.
            var produto = new Model.Produto.Produto().GetProdutoId(_pedido.idProduto);

            // A null or empty note shows a grey placeholder, so the label never stays blank.
            if (!string.IsNullOrEmpty(_pedido.Obs))
            {
                labelObs.Text = _pedido.Obs;
                labelObs.ForeColor = Color.Black;
            }
            else
            {
                labelObs.Text = "Nenhuma observação";
                labelObs.ForeColor = Color.Gray;
            }

            labelNomeProduto.Text = produto.Descricao;

            // With a null or empty status list the combo and the change button are disabled, so no
            // status can be chosen.
            if (status?.Count > 0)
            {
                // DataSource is set before SelectedItem below, because selecting an item only
                // works once the combo holds the bound list.
                comboBoxStatus.DataSource = status;
                comboBoxStatus.DisplayMember = "Descricao";

                if (!string.IsNullOrEmpty(pedido.idStatusProducao))
                {
                    // Matching is by id, not by reference, because the status list and the order
                    // come from separate loads; an unmatched id leaves the combo on its first item
                    // and the designer colour.
                    var statusProducao = status.FirstOrDefault(n => n.idStatusProducao.Equals(pedido.idStatusProducao));

                    if (statusProducao != null)
                    {
                        // The found status is an element of the bound list, so this selection
                        // takes effect.
                        comboBoxStatus.SelectedItem = statusProducao;
                        // Cor is stored without the leading '#', so a stored "2ECC71" becomes
                        // "#2ECC71" for ColorTranslator.
                        this.BackColor = ColorTranslator.FromHtml("#" + statusProducao.Cor);
                    }
                }
            }
            else
            {
                comboBoxStatus.Enabled = false;
                Estilo.Estilo.BtnDesativado(buttonAlterarStatus);
            }

            if (_preVenda != null)
            {
                // Without a pre-sale the table label is left blank.
                labelNumeroMesa.Text = string.Format("{0}", _preVenda.Numero);
            }
            else
            {
                labelNumeroMesa.Text = string.Empty;
            }

            // Each tick runs on the UI thread, so updating the label directly needs no Invoke.
            Timer timerPedidoPronto = new Timer(components) { Interval = 1000 };
            timerPedidoPronto.Tick += (ss, e) =>
            {
                // The timer is added to components, so it is disposed with the card; the span is
                // recomputed from DataHora each second rather than accumulated.
                var tempo = DateTime.Now - _pedido.DataHora;
                // Hours is the hours component only, so at 25h03m10s the clock shows 01:03:10;
                // elapsed days are not displayed.
                var hours = tempo.Hours.ToString().PadLeft(2, '0');
                var minutes = tempo.Minutes.ToString().PadLeft(2, '0');
                var seconds = tempo.Seconds.ToString().PadLeft(2, '0');

                // The first tick comes one second after construction, so until then the label
                // keeps its designer text.
                labelTempoProducao.Text = hours + ":" + minutes + ":" + seconds;
            };

            timerPedidoPronto.Start();
        }

        /// <summary>
        /// Marks the order finished and removes the card; answering anything but Yes changes
        /// nothing.
        /// </summary>
        private void buttonPronto_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente marcar este pedido como concluído?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    return;

                // The finish time is set before Put so the saved record carries it; if Put throws,
                // the card stays on screen and the error is only logged.
                _pedido.DataHoraFinalizado = DateTime.Now;
                _pedido.Finalizado = true;
                _pedido.Put();

                // Disposing removes the card from its parent, which is how a finished order leaves
                // the queue.
                Dispose();
            }
            catch (Exception erro)
            {
                // Only logged, with no message to the user, unlike a failed status change.
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Same flow as buttonPronto_Click, but sets Cancelado instead of Finalizado.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente marcar este pedido como cancelado?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    return;

                // Cancelling also fills DataHoraFinalizado, so that field alone does not tell a
                // finished order from a cancelled one.
                _pedido.DataHoraFinalizado = DateTime.Now;
                _pedido.Cancelado = true;
                _pedido.Put();

                Dispose();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Saves the status chosen in the combo and tints the card with that status colour.
        /// </summary>
        private void buttonAlterarStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when the combo is empty or disabled, and then nothing is
                // saved.
                var selectedStatus = comboBoxStatus.SelectedItem as StatusProducao;
                if (selectedStatus != null)
                {
                    // The card is recoloured only after Put succeeds; on failure the previous
                    // status is restored on the order.
                    var cor = ColorTranslator.FromHtml("#" + selectedStatus.Cor);
                    // The colour was parsed before the id is swapped, so a Cor that FromHtml
                    // cannot read throws while the order is still unchanged.
                    var idStatusAnterior = _pedido.idStatusProducao;
                    _pedido.idStatusProducao = selectedStatus.idStatusProducao;
                    try
                    {
                        _pedido.Put();
                    }
                    catch
                    {
                        _pedido.idStatusProducao = idStatusAnterior;
                        // Rethrowing skips the recolour and lets the outer catch log the error and
                        // tell the user.
                        throw;
                    }
                    this.BackColor = cor;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Erro("Não foi possível alterar o status do pedido.");
            }
        }

        /// <summary>
        /// components holds toolTip1 and the clock timer, so disposing the card stops the timer and
        /// its ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Positions, sizes and texts come from the resource file through ApplyResources; the
        /// card's BackColor set here stays in place when the order's status id matches no listed
        /// status.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPedido));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.buttonAlterarStatus = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.labelNumeroMesa = new System.Windows.Forms.Label();
            this.labelTempoProducao = new System.Windows.Forms.Label();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.labelObs = new System.Windows.Forms.Label();
            this.labelNomeProduto = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonPronto = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.SystemColors.Control;
            this.panelPrincipal.Controls.Add(this.buttonAlterarStatus);
            this.panelPrincipal.Controls.Add(this.panelDados);
            this.panelPrincipal.Controls.Add(this.comboBoxStatus);
            this.panelPrincipal.Controls.Add(this.labelObs);
            this.panelPrincipal.Controls.Add(this.labelNomeProduto);
            this.panelPrincipal.Controls.Add(this.panelBotoes);
            resources.ApplyResources(this.panelPrincipal, "panelPrincipal");
            this.panelPrincipal.Name = "panelPrincipal";
            // 
            // buttonAlterarStatus
            // 
            this.buttonAlterarStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            resources.ApplyResources(this.buttonAlterarStatus, "buttonAlterarStatus");
            this.buttonAlterarStatus.FlatAppearance.BorderSize = 0;
            this.buttonAlterarStatus.ForeColor = System.Drawing.Color.White;
            this.buttonAlterarStatus.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAlterarStatus.Name = "buttonAlterarStatus";
            this.toolTip1.SetToolTip(this.buttonAlterarStatus, resources.GetString("buttonAlterarStatus.ToolTip"));
            this.buttonAlterarStatus.UseVisualStyleBackColor = false;
            this.buttonAlterarStatus.Click += new System.EventHandler(this.buttonAlterarStatus_Click);
            // 
            // panelDados
            // 
            this.panelDados.Controls.Add(this.labelNumeroMesa);
            this.panelDados.Controls.Add(this.labelTempoProducao);
            resources.ApplyResources(this.panelDados, "panelDados");
            this.panelDados.Name = "panelDados";
            // 
            // labelNumeroMesa
            // 
            resources.ApplyResources(this.labelNumeroMesa, "labelNumeroMesa");
            this.labelNumeroMesa.ForeColor = System.Drawing.Color.Black;
            this.labelNumeroMesa.Name = "labelNumeroMesa";
            this.toolTip1.SetToolTip(this.labelNumeroMesa, resources.GetString("labelNumeroMesa.ToolTip"));
            // 
            // labelTempoProducao
            // 
            resources.ApplyResources(this.labelTempoProducao, "labelTempoProducao");
            this.labelTempoProducao.ForeColor = System.Drawing.Color.Black;
            this.labelTempoProducao.Name = "labelTempoProducao";
            this.toolTip1.SetToolTip(this.labelTempoProducao, resources.GetString("labelTempoProducao.ToolTip"));
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxStatus, "comboBoxStatus");
            this.comboBoxStatus.ForeColor = System.Drawing.Color.Black;
            this.comboBoxStatus.FormattingEnabled = true;
            this.comboBoxStatus.Name = "comboBoxStatus";
            // 
            // labelObs
            // 
            resources.ApplyResources(this.labelObs, "labelObs");
            this.labelObs.ForeColor = System.Drawing.Color.Black;
            this.labelObs.Name = "labelObs";
            // 
            // labelNomeProduto
            // 
            resources.ApplyResources(this.labelNomeProduto, "labelNomeProduto");
            this.labelNomeProduto.ForeColor = System.Drawing.Color.Black;
            this.labelNomeProduto.Name = "labelNomeProduto";
            // 
            // panelBotoes
            // 
            this.panelBotoes.BackColor = System.Drawing.Color.White;
            this.panelBotoes.Controls.Add(this.buttonPronto);
            this.panelBotoes.Controls.Add(this.BtnSair);
            resources.ApplyResources(this.panelBotoes, "panelBotoes");
            this.panelBotoes.Name = "panelBotoes";
            // 
            // buttonPronto
            // 
            this.buttonPronto.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonPronto, "buttonPronto");
            this.buttonPronto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonPronto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonPronto.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonPronto.Name = "buttonPronto";
            this.toolTip1.SetToolTip(this.buttonPronto, resources.GetString("buttonPronto.ToolTip"));
            this.buttonPronto.UseVisualStyleBackColor = false;
            this.buttonPronto.Click += new System.EventHandler(this.buttonPronto_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.BtnSair, "BtnSair");
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.BtnSair.Name = "BtnSair";
            this.toolTip1.SetToolTip(this.BtnSair, resources.GetString("BtnSair.ToolTip"));
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // UserControlPedido
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelPrincipal);
            this.Name = "UserControlPedido";
            this.panelPrincipal.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
