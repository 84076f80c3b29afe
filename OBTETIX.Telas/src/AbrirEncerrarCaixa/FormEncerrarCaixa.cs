using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Telas.AbrirEncerrarCaixa
{
    /// <summary>
    /// Closes a cash register: shows its totals by payment method and by movement type when they
    /// are given (blind closing gives none), takes the closing amount counted by the operator and
    /// saves the register with its closing date and amount. caixaUsuario is the register as
    /// closed, and stays null when the operator leaves without closing.
    /// </summary>
    public partial class FormEncerrarCaixa : Form
    {
        private readonly CaixaSelecionado _caixaSelecionado;

        public Caixa caixaUsuario;

        public FormEncerrarCaixa(CaixaSelecionado caixaSelecionado, List<FinanceiroMovimentoFormaPagamento> financeiroPositivo, List<CaixaMovimentoFinanceiro> movimentoFinanceiro)
        {
            InitializeComponent();
            _caixaSelecionado = caixaSelecionado;
            labelCaixa.Text = $"Caixa {caixaSelecionado?.caixa?.NumeroCaixa} - {caixaSelecionado?.pessoaUsuario?.Nome} - aberto em {caixaSelecionado?.caixa?.DataAbertura:dd/MM/yyyy HH:mm}";
            gridControlFormasPagamento.DataSource = financeiroPositivo;
            gridControlMovimentos.DataSource = movimentoFinanceiro;
        }

        private void buttonEncerrar_Click(object sender, EventArgs e)
        {
            try
            {
                var caixa = _caixaSelecionado?.caixa;
                if (caixa == null || caixa.DataFechamento != null)
                {
                    Close();
                    return;
                }
                if (MessageBoxPDV.Pergunta($"Encerrar o caixa {caixa.NumeroCaixa} com {numericUpDownValorEncerramento.Value:C}?", Text) != DialogResult.Yes)
                    return;
                caixa.ValorEncerramento = numericUpDownValorEncerramento.Value;
                caixa.DataFechamento = DateTime.Now;
                caixaUsuario = caixa.Put();
                MessageBoxPDV.Sucesso($"Caixa {caixa.NumeroCaixa} encerrado!", Text);
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível encerrar o caixa!", Text, DetalheErro: ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
