using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.Recargas;
using OBTETIX.Recargas.Enums;
using OBTETIX.Recargas.Model;
using OBTETIX.Telas.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace OBTETIX.Telas.Recarga
{
    public partial class FormEfetuarRecarga : Form
    {
        private readonly Caixa _caixa;
        private ConectaRV Conecta;
        private List<Operadora> _listaDeOperadoras = new List<Operadora>();
        private List<ProdutoCellCard> _listaDeProdutos = new List<ProdutoCellCard>();
        private Operadora _operadoraSelecionada;
        private ProdutoCellCard ProdutoCellCardSelecionado;
        private TileControl _tileFocado;
        private int _indiceSelecionado;
        private string _identificacaoCliente;
        private bool _podeFinalizar = true;

        /// <summary>
        /// The card payment of the top-up while its TEF transaction stands; LiberarTef undoes it.
        /// </summary>
        private FinanceiroPagamentoCompleto PagamentoSelecionado;

        /// <summary>
        /// Sells phone, TV, PIN and Telesena top-ups on the open cash register given.
        /// </summary>
        public FormEfetuarRecarga(Caixa caixa)
        {
            InitializeComponent();
            _caixa = caixa;
            _tileFocado = tileControlTelefone;
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
            AplicarConfiguracoes();
        }

        private void buttonConfirmarRecarga_Click(object sender, EventArgs e)
        {
            ConfirmarRecarga();
        }

        private static decimal Valor(string texto)
        {
            decimal.TryParse(texto?.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out var valor);
            return valor;
        }

        /// <summary>
        /// Sells the chosen product: checks the payment, charges a card through TEF when the
        /// terminal works with it, asks the provider for the top-up and, when it is done, records
        /// it (top-up sale, RECARGA cash movement and its payment), confirms it with the provider
        /// and prints the receipt. Nothing is recorded when the provider refuses.
        /// </summary>
        private void ConfirmarRecarga()
        {
            try
            {
                if (ProdutoCellCardSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Selecione o produto da recarga!", Text);
                    return;
                }
                if (!(comboBoxFormaPagamento.SelectedItem is FrmPagamento forma))
                {
                    ErroProvider.ErroProvider.Exibir(labelFormaPagamento, "Selecione a forma de pagamento");
                    return;
                }
                ValidarTroco();
                if (!_podeFinalizar)
                    return;

                var total = numericUpDownTotalPagar.Value;
                if (total <= 0)
                {
                    MessageBoxPDV.Atencao("O valor da recarga não pode ser zero!", Text);
                    return;
                }
                if (MessageBoxPDV.Pergunta($"Confirma a recarga de {total:C2}?\n{labelProdutoSelecionado.Text}", Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                var pagamento = PagamentoSelecionado ?? new FinanceiroPagamentoCompleto
                {
                    Descricao = forma.DescricaoFormaPagamento,
                    PagamentoNfe = forma.FormaPagamentoNFe,
                    idFormaPagamento = forma.idFormaPagamento,
                    idCaixa = _caixa?.idCaixa,
                    Valor = numericUpDownValorPago.Value,
                    Troco = numericUpDownTroco.Value,
                };

                bool cartao = forma.FormaPagamentoNFe.Equals("fpCartaoCredito") || forma.FormaPagamentoNFe.Equals("fpCartaoDebito");
                bool tef = cartao && ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true && ConfiguracaoSistema.Terminal?.Tef_Habilitado == true;
                bool bandeira = cartao && (ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarBandeiraCartao ?? false);
                if (tef || bandeira)
                {
                    pagamento = TefUtil.ValidarCartao(pagamento, tef, bandeira);
                    if (pagamento == null)
                        return;
                    if (pagamento.Tef?.Sucesso == true)
                    {
                        PagamentoSelecionado = pagamento;
                        linkLabelCancelarTef.Visible = true;
                        comboBoxFormaPagamento.Enabled = false;
                    }
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Efetuando recarga...");
                RetornoRecarga retorno;
                try
                {
                    retorno = WebserviceRecarga();
                }
                finally
                {
                    TelaEspera.TelaEspera.Fechar();
                }
                if (retorno?.Status != RetornoEfetuarRecarga.Sucesso)
                {
                    MessageBoxPDV.Erro("A recarga não foi efetuada.", Text, DetalheErro: retorno?.Dados);
                    return;
                }

                var empresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                var venda = new VendasRecarga
                {
                    idEmpresa = empresa,
                    idCaixa = _caixa?.idCaixa,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario,
                    Codigo = ProdutoCellCardSelecionado.CodigoProduto,
                    Descricao = ProdutoCellCardSelecionado.NomeProduto,
                    PrCompra = Valor(ProdutoCellCardSelecionado.PrecocompraProduto),
                    PrVenda = total,
                    Modelo = ProdutoCellCardSelecionado.ModeloRecarga,
                    VrMinimo = Valor(ProdutoCellCardSelecionado.ValorMinimoProduto),
                    VrMaximo = Valor(ProdutoCellCardSelecionado.ValorMaximoProduto),
                    VrIncremento = Valor(ProdutoCellCardSelecionado.ValorIncrementoProduto),
                    PrVariavel = ProdutoCellCardSelecionado.PrecoVariavelProduto == "1",
                    IdentificacaoCliente = _identificacaoCliente,
                    TipoConexao = Conecta.Tipo_Conexao.ToString(),
                    CodigoRecarga = new VendasRecarga().ProximoCodigoRecarga(empresa),
                    DataHora = DateTimeOffset.Now,
                    Atualizacao = DateTime.Now,
                    Validade = DateTime.Now,
                    RetornoRV = retorno.Dados,
                }.Post();

                var movimento = new FinanceiroMovimento
                {
                    idCaixa = _caixa?.idCaixa,
                    idEmpresa = empresa,
                    idFinanceiroMovimentoTipo = "0000000002",
                    TotalBruto = total,
                    TotalLiquido = total,
                    ValorPago = pagamento.Valor,
                    Descricao = labelProdutoSelecionado.Text,
                    Data = DateTime.Now,
                    idVendasRecarga = venda.idVendasRecarga,
                    idFormaPagamento = forma.idFormaPagamento,
                };
                movimento.Post();

                pagamento.idFinanceiroMovimento = movimento.idFinanceiroMovimento;
                pagamento.idCaixa = movimento.idCaixa;
                // The payment row is saved as its own record (FinanceiroPagamento), as the sale
                // saves its payments; the complete payment keeps the card, TEF and description.
                var pagamentoSalvo = new FinanceiroPagamento
                {
                    idFinanceiroMovimento = pagamento.idFinanceiroMovimento,
                    idCaixa = pagamento.idCaixa,
                    idFormaPagamento = pagamento.idFormaPagamento,
                    Valor = pagamento.Valor,
                    Troco = pagamento.Troco,
                };
                pagamentoSalvo.Post();
                pagamento.idFinanceiroPagamento = pagamentoSalvo.idFinanceiroPagamento;
                if (pagamento.Tef != null)
                {
                    pagamento.Tef.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                    pagamento.Tef.Put();
                }

                var confirmacao = Conecta.ConfirmarTransacao(retorno.CodigoCompra, retorno.DataRv);
                if (confirmacao?.Status != RetornoEfetuarRecarga.Sucesso)
                    LogPdv.Instance.Warn($"Recarga {retorno.CodigoCompra} sem confirmação do provedor.");

                ControleImpressao.Imprimir(this, "Falha ao imprimir comprovante de recarga", () =>
                {
                    new ComprovanteRecarga(venda, retorno, pagamento).Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                });

                // The sale is closed: the card payment no longer blocks closing the screen.
                PagamentoSelecionado = null;
                MessageBoxPDV.Sucesso("Recarga efetuada com sucesso!", Text);
                ResetarFormularioTotal();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Erro ao efetuar a recarga.", Text, DetalheErro: ex.Message);
            }
        }
    }
}
