using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTroca;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    /// <summary>
    /// Exchange of goods. The products the customer brings back (by exchange voucher "VTRO..." or
    /// by product) go back into stock and their value becomes the customer's store credit
    /// (VendasCredito.IdTroca); the products taken in their place are sold through the normal
    /// sale (ControleVenda.NovaVenda as an exchange), where that credit can pay. Troca and
    /// TrocaItens (Entrada true for the products coming back) record it. F3 and F4 open the
    /// history and the list of the exchanges made.
    /// </summary>
    public partial class FormTrocaDeMercadoria : Form
    {
        private readonly List<ProdutoSelecionado> _produtosEntrando = new List<ProdutoSelecionado>();
        private readonly List<ProdutoSelecionado> _produtosSaindo = new List<ProdutoSelecionado>();
        private readonly List<ValeTrocaSelecionado> _vales = new List<ValeTrocaSelecionado>();

        public FormTrocaDeMercadoria(VendasValeTroca valeTroca)
        {
            InitializeComponent();
            if (valeTroca != null)
                IncluirVale(valeTroca.IdVendasValeTroca);
            AtualizarGrids();
        }

        private decimal TotalEntrando => _produtosEntrando.Sum(n => n.TotalGeral);
        private decimal TotalSaindo => _produtosSaindo.Sum(n => n.TotalGeral);

        private void IncluirVale(string codigo)
        {
            var vale = new ValeTrocaSelecionado().Get(codigo);
            if (vale == null)
                MessageBoxPDV.Atencao("Vale troca inválido");
            else if (vale.VendasValeTroca.Usado || vale.VendasValeTroca.Descartado)
                MessageBoxPDV.Info($"Vale troca já utilizado ou descartado em {vale.VendasValeTroca.DataHoraStatus:dd/MM/yyyy HH:mm:ss}!");
            else if (_vales.Any(n => n.VendasValeTroca.IdVendasValeTroca == vale.VendasValeTroca.IdVendasValeTroca))
                MessageBoxPDV.Atencao("Este vale troca já foi incluso na troca!");
            else
            {
                var produto = new ProdutoSelecionado().FromVendasItens(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, vale.VendasItens);
                produto.ValeTroca = vale.VendasValeTroca;
                _vales.Add(vale);
                _produtosEntrando.Add(produto);
            }
        }

        private void IncluirProduto(string pesquisa, List<ProdutoSelecionado> lista)
        {
            var pesquisar = new FormPesquisarProduto(pesquisa, true, true);
            pesquisar.ShowDialog();
            var produto = pesquisar.ProdutoSelecionado;
            pesquisar.Dispose();
            if (produto == null) return;
            if (produto.Quantidade <= 0) produto.Quantidade = 1;
            lista.Add(produto);
        }

        private void textBoxEntrando_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            try
            {
                var texto = textBoxEntrando.Text.Trim();
                if (texto.ToUpper().StartsWith("VTRO"))
                    IncluirVale(texto);
                else
                    IncluirProduto(texto, _produtosEntrando);
                textBoxEntrando.Clear();
                AtualizarGrids();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxSaindo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            try
            {
                IncluirProduto(textBoxSaindo.Text.Trim(), _produtosSaindo);
                textBoxSaindo.Clear();
                AtualizarGrids();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Delete takes the focused product out of its list; a voucher taken out can be read again.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            var view = (GridView)sender;
            if (!(view.GetFocusedRow() is ProdutoSelecionado produto)) return;
            _produtosEntrando.Remove(produto);
            _produtosSaindo.Remove(produto);
            _vales.RemoveAll(n => n.VendasValeTroca == produto.ValeTroca && produto.ValeTroca != null);
            AtualizarGrids();
        }

        private void AtualizarGrids()
        {
            FormatarGrid(gridControlEntrando, gridViewEntrando, _produtosEntrando);
            FormatarGrid(gridControlSaindo, gridViewSaindo, _produtosSaindo);
            labelTotalEntrando.Text = string.Format("{0} / {1:C2}", _produtosEntrando.Sum(n => n.Quantidade), TotalEntrando);
            labelTotalSaindo.Text = string.Format("{0} / {1:C2}", _produtosSaindo.Sum(n => n.Quantidade), TotalSaindo);
            // Outgoing minus incoming: what the customer still pays in the sale (negative: credit
            // left over).
            labelTotalDiferenca.Text = string.Format("{0:C2}", TotalSaindo - TotalEntrando);
        }

        private void FormatarGrid(GridControl grid, GridView view, List<ProdutoSelecionado> lista)
        {
            grid.DataSource = null;
            grid.DataSource = lista.ToList();
            view.BloquearEdicao();
            view.OcultarColunas();
            view.FontePadrao("Segoe WP", 11, FontStyle.Regular);
            view.Columns["ChamadaProduto"].VisibleIndex = 1;
            view.Columns["DescricaoProduto"].VisibleIndex = 2;
            view.Columns["Quantidade"].VisibleIndex = 3;
            view.Columns["TotalGeral"].VisibleIndex = 4;
            view.Columns["ChamadaProduto"].Caption = "Código";
            view.Columns["DescricaoProduto"].Caption = "Descrição";
            view.Columns["TotalGeral"].Caption = "Total";
            view.BestFitColumns();
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_produtosEntrando.Count == 0)
                {
                    MessageBoxPDV.Atencao("Informe os produtos devolvidos pelo cliente!");
                    return;
                }

                // The returned value becomes a credit, which belongs to a customer.
                var pesquisarCliente = new FormPesquisarCliente(true);
                pesquisarCliente.ShowDialog();
                var cliente = pesquisarCliente.ClienteSelecionado;
                pesquisarCliente.Dispose();
                if (cliente?.PessoaCliente == null)
                {
                    MessageBoxPDV.Atencao("Informe o cliente que recebe o crédito da troca!");
                    return;
                }

                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                var idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                var troca = new Troca
                {
                    IdEmpresa = idEmpresa,
                    IdUsuario = idUsuario,
                    DataHora = DateTime.Now,
                    Observacao = textBoxObservacao.Text
                }.Post();

                string idCaixa = _vales.Count > 0 ? ValidarCaixa.ValidarCaixaAberto()?.idCaixa : null;
                foreach (var produto in _produtosEntrando)
                {
                    SalvarItem(troca, produto, true, produto.VendasItens?.idVendasItens);
                    var vale = _vales.FirstOrDefault(n => n.VendasValeTroca == produto.ValeTroca);
                    if (vale != null)
                    {
                        // Puts the sold quantity back into stock and marks the voucher used.
                        vale.Baixar(idCaixa, idUsuario);
                        continue;
                    }
                    new ProdutoQtd
                    {
                        DataMovimentacao = DateTime.Now,
                        IdEmpresa = idEmpresa,
                        IdProduto = produto.Produto.IdProduto,
                        Qtd = produto.Quantidade,
                        Descricao = "Troca " + troca.IdTroca,
                        idUsuario = idUsuario,
                        IdProdutoGrade = produto.GradeSelecionada?.idProdutoGrade
                    }.Post();
                }

                new VendasCredito
                {
                    DataHora = DateTime.Now,
                    Descricao = "Troca " + troca.IdTroca,
                    IdCliente = cliente.PessoaCliente.IdCliente,
                    IdEmpresa = idEmpresa,
                    Valor = TotalEntrando,
                    ValorRestante = TotalEntrando,
                    ValorUsado = 0,
                    idUsuario = idUsuario,
                    IdTroca = troca.IdTroca
                }.Post(true);

                var saindo = new List<ProdutoSelecionado>();
                if (_produtosSaindo.Count > 0)
                {
                    var venda = ControleVenda.NovaVenda(_produtosSaindo.ToList(), isTroca: true);
                    if (venda?.Vendas != null)
                    {
                        troca.IdVendas = venda.Vendas.IdVendas;
                        troca.Put();
                        foreach (var produto in _produtosSaindo)
                            SalvarItem(troca, produto, false, venda.VendasItens?.FirstOrDefault(n => n.nIten == produto.nIten)?.idVendasItens);
                        saindo = _produtosSaindo;
                    }
                    else
                        MessageBoxPDV.Atencao("A venda dos produtos levados não foi concluída: o valor devolvido ficou como crédito do cliente.");
                }

                var cupom = new CupomTroca(troca, saindo, _produtosEntrando);
                ControleImpressao.Imprimir(this, "Falha ao imprimir Comprovante de troca",
                    () => cupom.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao(ex.Message);
            }
        }

        private static void SalvarItem(Troca troca, ProdutoSelecionado produto, bool entrada, string idVendasItens)
        {
            new TrocaItens
            {
                IdTroca = troca.IdTroca,
                IdVendasItens = idVendasItens,
                idProduto = produto.Produto.IdProduto,
                DescricaoProduto = produto.DescricaoProduto,
                Quantidade = produto.Quantidade,
                PrecoVenda = produto.PrecoDeVenda,
                PrecoCusto = produto.PrecoDeCusto,
                ValorDesconto = produto.ValorDesconto,
                ValorAcrescimo = produto.ValorAcrescimo,
                ValorFrete = produto.ValorFrete,
                ValorOutro = produto.ValorOutro,
                idProdutoGrade = produto.GradeSelecionada?.idProdutoGrade,
                Entrada = entrada
            }.Post();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormTrocaDeMercadoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F2) buttonConfirmar_Click(sender, e);
            // The exchanges already made: their history (by period, customer or code, with the
            // items and the receipt) and their list.
            else if (e.KeyCode == Keys.F3) new FormHistoricoTroca().Abrir(this);
            else if (e.KeyCode == Keys.F4) new FormListaDeTrocas().Abrir(this);
        }
    }
}
