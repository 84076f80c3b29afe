/*
 * Marks a selection of card payments as settled on a chosen date and posts the matching bank
 * movements. The constructor keeps the list and shows its count and total. The confirm handler,
 * reached by the button or by F5, asks for confirmation and checks access. Then, for each card, it
 * saves the settled state and posts a credit for the card's value, plus a debit for the fee when
 * the card's brand has one. Callers read Baixado after the dialog closes to learn whether the run
 * finished.
 */
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.AdmCartao
{
    public partial class FormBaixarCartao : Form
    {
        /// <summary>
        /// True only once every card is processed; an exception is logged and shown, and leaves it false.
        /// </summary>
        public bool Baixado { get; set; }
        /// <summary>
        /// Holds the list passed in by reference, so the loop below changes the caller's own
        /// objects, which then carry the new date and flag.
        /// </summary>
        private List<CartaoBandeiraPagamento> _cartoes;

        public FormBaixarCartao(List<CartaoBandeiraPagamento> _listaSelecionada)
        {
            InitializeComponent();
            _cartoes = _listaSelecionada;
            // The null-conditional keeps a null list from throwing here; count and total then
            // format as empty text, and the total is shown as currency with two decimals.
            labelQtdCheques.Text = string.Format("Cartoes: {0}", _listaSelecionada?.Count);
            labelValorTotal.Text = string.Format("Total: {0:C2}", _listaSelecionada?.Sum(n => n.Valor));
            // Replaces the design-time date with the current moment as the default settlement
            // date.
            DateEditBaixa.DateTime = DateTime.Now;
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                var messagem = string.Format("Deseja realmente baixar estes {0} cartões?", _cartoes?.Count);
                // A single card gets singular wording instead of the count.
                if (_cartoes?.Count == 1)
                {
                    messagem = "Deseja relmente baixar este cartao?";
                }
                // Any answer other than Yes, including closing the prompt, stops before anything
                // is changed.
                if (MessageBoxPDV.Pergunta(messagem, null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10,
                    "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    return;

                // A failed access check for the "BAIXAR-CARTAO" function abandons the run with
                // nothing written.
                if (!ValidarAcesso.ValidarFuncao("BAIXAR-CARTAO",
                        string.Format("Cartoes: {0}", _cartoes?.Count))) return;
                // A null or empty list skips the loop but still falls through to the success path
                // below.
                if (_cartoes?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Efetuando baixa....");
                    // Each card is saved and its movements posted before the next card starts, so
                    // an exception part-way leaves earlier cards already written and skips the
                    // rest.
                    foreach (CartaoBandeiraPagamento cartao in _cartoes)
                    {
                        cartao.DataBaixa = DateEditBaixa.DateTime;
                        cartao.Baixado = true;                        
                        cartao.Put();                            

                        var idPessoa =ConfiguracaoSistema.UsuarioLogado?.Pessoa?.IdPessoa;
                        var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        // Posts a credit ("C") for the full card value, with the sale id as the
                        // document.
                        MovimentacaoBancaria.LancarMovimentoBancario(
                            idPessoa: idPessoa, 
                            idEmpresa:idEmpresa, 
                            idFinanceiro: null, documento:cartao.idVendas, idFormaPagamento: null, idCheque: null, observacao: null,
                            data:DateEditBaixa.DateTime, 
                            valor:cartao.Valor,
                            tipo: "C", 
                            origem: EnumOrigemMovimentacao.BaixaCartao);

                        // The fee rate is read from the card's brand afresh for every card and is
                        // applied as a percentage.
                        decimal taxa = ((CartaoBandeira) new CartaoBandeira().GetById(cartao.IdCartaoBandeira)).Taxa;
                        if ( taxa > 0 )
                        {
                            // Example: a value of 200.00 with a fee of 2.5 gives 200 / 100 * 2.5 =
                            // 5.00, posted as a debit ("D").
                            decimal valorTaxa = (cartao.Valor / 100) * taxa;
                            MovimentacaoBancaria.LancarMovimentoBancario(
                                idPessoa: idPessoa,
                                idEmpresa: idEmpresa,
                                idFinanceiro: null, documento: cartao.idVendas, idFormaPagamento: null, idCheque: null,
                                data: DateEditBaixa.DateTime,
                                valor: valorTaxa,
                                tipo: "D",
                                observacao: "Taxa do cartão",
                                origem: EnumOrigemMovimentacao.BaixaCartao);
                        }
                     }

                    TelaEspera.TelaEspera.Fechar();
                }
                Baixado = true;
                MessageBoxPDV.Sucesso("Baixa concluída com sucesso!", null, 10, "Sim", "Não", "Cancelar");
                Close();                
            }
            catch (Exception ex)
            {
                // Closes the wait screen here because the close after the loop is skipped when an
                // exception is thrown.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview on the form lets these keys arrive even while another control has focus.
        /// </summary>
        private void FormBaixarCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
                return;
            }
            if (e.KeyCode.Equals(Keys.F5))
            {
                // F5 runs the same confirm path; the handler never reads its arguments, so nulls
                // are passed.
                buttonConfirmar_Click(null, null);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
