using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelKit.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadKit;
using OBTETIX.Telas.TelasKit;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {

        /// <summary>
        /// Valida se pode montar o kit independente se o produto que bipou faz ou não parte
        /// </summary>
        public static bool ValidarKit(VendaCompleta vendasCompleta, ProdutoSelecionado produto, Kit kit = null, decimal qtd = 1, bool substituirQuantidade = false)
        {
            try
            {
                //Obtem o ultimo número de item
                int numero = (vendasCompleta?.ListaProdutoSelecionados?.Max(n => n?.nIten) ?? 0) + 1;

                //Verifica se tem um kit 

                KitCompleto kitCompleto = null;

                bool retorno = false;

                //FORÇA A INSERÇÃO DE KIT
                if(kit != null)
                {
                    // A kit passed in skips the offer dialog entirely, even when a product was
                    // also scanned.
                    kitCompleto = new KitCompleto().Get(kit.IdKit);
                    kitCompleto.PreencherExibicoes();
                }

                //Se não tem um kit e está bipando um produto
                if (kitCompleto == null && produto != null)
                {
                    // The kit offer is only looked for when no kit was forced, so a forced kit
                    // never opens the dialog.
                    List<KitProdutos> kitProdutosAlerta = new KitProdutos().GetAlertaProduto(produto.Produto.IdProduto, produto?.GradeSelecionada?.idProdutoGrade);

                    //Alerta e mostra se caso tenha algum kit
                    if (kitProdutosAlerta?.Count > 0)
                    {
                        //Abrir a tela para escolher o kit
                        FormOferecerKit form = new FormOferecerKit(produto, kitProdutosAlerta);
                        form.ShowDialog();

                        if (!string.IsNullOrEmpty(form?.KitSelecionado?.Kit?.IdKit))
                        {
                            kitCompleto = form.KitSelecionado;
                            // The kit quantity chosen in the dialog replaces the qtd argument;
                            // zero or less cancels the kit, and the method then returns false.
                            qtd = kitCompleto.Quantidade;
                            if (qtd <= 0)
                                kitCompleto = null;
                            form.Dispose();
                        }
                    }

                }

                if (kitCompleto != null)
                {
                    // Only active (not cancelled) lines of this same kit count as already in the
                    // sale; if any exist, those lines are updated and the new list is not added.
                    var itensJaExisentes = vendasCompleta?.ListaProdutoSelecionados?.Where(n => n.Cancelado == false && n?.ProdutoKit?.IdKit == kitCompleto?.Kit?.IdKit)?.ToList();


                    


                    List<ProdutoSelecionado> listaProduto = kitCompleto.PrepararParaVenda(numero, qtd);


                    if (listaProduto != null)
                    {
                      

                        //Verifica se existe algum produto sem estoque
                        if (listaProduto.Any(n => n.QtdEstoque <= 0) && !OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ESTOQUE-ZERADO",  "Kit: " + kitCompleto.Kit.Descricao, false))
                        {
                            return false;
                        }
                    }


                    //Itens do kit já existentes na venda atual
                    if (itensJaExisentes?.Count > 0)
                    {


                        //ATUALIZAR QUANTIDADES DO JA EXISTENTE
                        foreach (ProdutoSelecionado n in itensJaExisentes)
                        {
                            //Obtem o item 
                            ProdutoSelecionado novo = listaProduto.FirstOrDefault(x => x.ProdutoKit.IdKitProdutos == n.ProdutoKit.IdKitProdutos);

                            // Replacing sets quantity and discount value to the newly prepared
                            // values; otherwise they are summed onto the existing line.
                            if (substituirQuantidade)
                            {
                                n.Quantidade = novo.Quantidade;
                                n.ValorDesconto = novo.ValorDesconto;
                            }
                            else
                            {

                                

                                //Atualiza dos produtos já existentes
                                n.Quantidade += novo.Quantidade;
                                n.ValorDesconto += novo.ValorDesconto;
                            }


                            // The percentage is derived again from the updated values so it stays
                            // consistent with the new quantity and discount value.
                            n.Desconto = n.pDesconto;
                        }
                    }else
                  
                    if (listaProduto != null)
                        vendasCompleta.ListaProdutoSelecionados.AddRange(listaProduto);


                    retorno = true;
                }

                //Incluir as sobras
                if (retorno)
                {
                    if (kitCompleto?.Kit?.IncluirSobras == true && produto != null)
                    {
                        //Obtem o primeiro produto escolhido do kit
                        KitProdutos kitProduto = kitCompleto.Produtos?.FirstOrDefault(n => n.IdProduto == produto.Produto.IdProduto && (n?.IdProdutoGrade ?? "") == (produto?.GradeSelecionada?.idProdutoGrade ?? ""));
                        // Leftovers are what was scanned beyond what the kit uses: kit needs 2 per
                        // kit, qtd 3, scanned 8 gives 8 - 6 = 2 added as a plain item.
                        var qtdProduto = (kitProduto?.Quantidade ?? 0) * qtd;
                        var qtdAdicionado = produto.Quantidade;

                        if (qtdProduto < qtdAdicionado)
                        {
                            //Obtem quantidade das sobras
                            decimal resto = qtdAdicionado - qtdProduto;

                            ProdutoSelecionado prod = new ProdutoSelecionado().Get(produto.Produto.IdProduto);
                            prod.Vendedor = ConfiguracaoSistema.VendedorSelecionado.PessoaUsuario;
                            // Item number is read again here because the kit lines may already
                            // have been added above.
                            prod.nIten = (vendasCompleta?.ListaProdutoSelecionados?.Max(n => n.nIten) ?? 0) + 1;
                            prod.Quantidade = resto;

                            bool jaExiste = false;

                            //Verifica se deve acumular itens
                            if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.VendaAcumularProdutos ?? true)
                            {
                                var x = vendasCompleta?.ListaProdutoSelecionados?.FirstOrDefault(n => n.Identico(prod));

                                if(x != null) //Se já existe somar com o a digitado
                                {
                                    x.Quantidade += prod.Quantidade;
                                    x.ValorDesconto += prod.ValorDesconto;
                                    x.DescontoPromocao += prod.DescontoPromocao;
                                    x.ValorAcrescimo += prod.ValorAcrescimo;
                                    // Percentages are taken from the new item rather than summed,
                                    // while the values are accumulated.
                                    x.Desconto = prod.Desconto;
                                    x.Acrescimo = prod.Acrescimo;
                                    jaExiste = true;
                                }
                            }


                            //Incluir as sobras caso não exista
                            if (!jaExiste)
                            {
                                vendasCompleta.ListaProdutoSelecionados.Add(prod);
                            }
                           
                        }
                    }
                }


                return retorno;

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);

            }
            return false;
        }

        /// <summary>
        /// Busca o kit  
        /// </summary>
        public static Kit BuscarKit(string busca)
        {
            try
            {
                Kit kit = null;


                //Função para buscar o KIT
                if (!string.IsNullOrEmpty(busca))
                {
                    List<Kit> kits = new Kit().GetBusca(busca);

                    //Verifica se só tem 1 kyti e seleciona o mesmo
                    if (kits?.Count == 1)
                    {
                        kit = kits.FirstOrDefault();
                    }
                }

                //Se não localizar pesquisa na loupa
                if (kit == null)
                {
                    FormPesquisarKit form = new FormPesquisarKit(false, busca, true);
                    form.ShowDialog();
                    kit = form.KitSelecionado;
                    form.Dispose();
                }

                return kit;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return null;
        }

        /// <summary>
        /// Remove a promoção do produto 
        /// </summary>
        public static void RemoverPromocao(VendaCompleta venda, ProdutoSelecionado produto)
        {
            try
            {
                // The index is read before the change so the same position is written back
                // afterwards; if the item is not in the list, IndexOf gives -1 and the write
                // throws, which is caught and logged.
                int indice = venda.ListaProdutoSelecionados.IndexOf(produto);

                RemoverPromocao(produto, venda);

                venda.ListaProdutoSelecionados[indice] = produto;

                // Special conditions are applied again only after the promotion has been taken
                // off, so they are worked out on the price without it.
                AplicarCondicoesEspeciais(venda, produto);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Remover a promoção do produto 
        /// </summary>
        public static void RemoverPromocao(ProdutoSelecionado produto, VendaCompleta venda)
        {
            try
            {
                //Obtem vlor do desconto atual da promoção
                decimal descontoAtual = Valor.Arredondar(((produto.ProdutoPreco.PrecoVenda * produto.Quantidade) * (produto.PromocaoVenda?.PromocaoItens?.PercentualPromocao ?? 0)) / 100, 2);

                //Atualiza o desconto do produto
                produto.Desconto -= produto.PromocaoVenda?.PromocaoItens?.PercentualPromocao ?? 0;

                //Atualiza o desconto do produto na lista original
                if (venda != null)
                {
                    ProdutoVenda produtoOriginal = venda?.DescontoOriginal?.FirstOrDefault(x => x?.nIten == produto.nIten);

                    if (produtoOriginal != null)
                    {
                        produtoOriginal.Desconto -= produto.PromocaoVenda?.PromocaoItens?.PercentualPromocao ?? 0;
                        produtoOriginal.ValorDesconto -= descontoAtual;

                        // The original copy is clamped at zero for both fields; the item itself is
                        // clamped below only for Desconto, so its ValorDesconto can go negative.
                        if (produtoOriginal.Desconto < 0)
                        {
                            produtoOriginal.Desconto = 0;
                        }
                        if (produtoOriginal.ValorDesconto < 0)
                        {
                            produtoOriginal.ValorDesconto = 0;
                        }
                    }
                }

                //Limpa o percentual promocao se ficar com valor zerado e remove o desconto
                if (produto.Desconto < 0) //caso de problema
                {
                    produto.Desconto = 0;
                }

                produto.ValorDesconto -= descontoAtual;

                //Remover os valores da promoção
                produto.DescontoPromocao = 0;
                produto.PromocaoVenda = null;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

        }



        /// <summary>
        /// Verificar se o valor de desconto (livre-preco ou promocao) é maior que o permitido 
        /// </summary>
        /// <param name="perDesconto"> E o percentual que está passando no desconto</param>
        public static bool ValidarDescontoMaxFinal(VendaCompleta venda, decimal perDesconto)
        {
            decimal percentual = 100;
            try
            {
                //Obtem o valo do desconto máximo final
                decimal descMaxFinal = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal ?? 0;

                //Verifica a soma do valor desconto dos produtos não promocao
                decimal vlrDescAtual = venda?.DescontoOriginal?.Where(n => !(n?.Promocao ?? false))?.Sum(n => n.ValorDesconto) ?? 0;

                //Lista de produtos do TOTAL BRUTO DOS PRODUTOS, SEM DESCONTOS
                decimal? totalProdutos = venda?.TotalBruto();

                //Obtem o percentual de desconto atual
                decimal? percentFechamentoAtual = ((vlrDescAtual / totalProdutos) * percentual);


                // A maximum of zero or less turns the check off, so the method returns false (not
                // exceeded) whatever the discounts are.
                bool exedido = percentFechamentoAtual > descMaxFinal && descMaxFinal > 0;

                //Se não validar o tota do TAttoal verificar também o valor passado + o total
                if (!exedido && descMaxFinal > 0)
                {
                    // Turns the incoming percentage into a value on the gross total and adds the
                    // discount already given: gross 1000, 30 already given, 5% new gives (1000 /
                    // 100) * 5 + 30 = 80, which is then 8% of the gross.
                    decimal? perDescNovo = ((totalProdutos / percentual) * perDesconto) + vlrDescAtual;
                    var percentNovoFinal = (perDescNovo / totalProdutos) * percentual;

                    exedido = percentNovoFinal > descMaxFinal;
                }

                return exedido;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            // Any failure is treated as "limit exceeded", so an error blocks the discount instead
            // of letting it through.
            return true;
        }


        public static bool ValidarQtdEstoque(ProdutoSelecionado prodselecionado, decimal quantidade, bool gerandoOrcamento)
        {
            try
            {
                decimal estoqueAtual = 0;

                //Valida no banco o saldo em estoque
                estoqueAtual = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, prodselecionado?.Produto?.IdProduto, prodselecionado?.GradeSelecionada?.idProdutoGrade);


                // The stock read here is stored on the item even when validation fails afterwards.
                prodselecionado.QtdEstoque = estoqueAtual;


                //Valida se tem estoque
                if (estoqueAtual < quantidade)
                {
                    string permissao = prodselecionado?.ProdutoChamada?.Chamada.ToString();

                    if (string.IsNullOrEmpty(permissao))
                    {
                        // Falls back to the product id when the product has no call code, so the
                        // permission prompt always names the item.
                        permissao = prodselecionado.Produto.IdProduto;
                    }

                    // Budgets skip the stock block, but the quantity prompt below still runs.
                    if (!gerandoOrcamento && !OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ESTOQUE-ZERADO", permissao, false))
                    {
                        MessageBoxPDV.Atencao("Produto sem estoque!", "Venda");
                        return false;
                    }
                }

                // A quantity of 1000 or more needs confirmation; the default button is No, so just
                // pressing Enter cancels.
                if (quantidade >= 1000 && MessageBoxPDV.Pergunta("Você está incluindo uma grande quantidade deste produto, deseja continuar?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }


        /// <summary>
        /// Valida a venda e já finaliza a mesma para aparecer na tela de estoque e calendário
        /// </summary>
        public static bool ValidarVendaJaFinalizada(VendaCompleta vendaCompleta)
        {
            try
            {
                //Buscar o financeiro movimento  
                FinanceiroMovimento fm = new FinanceiroMovimento().GetidVenda(vendaCompleta?.Vendas?.IdVendas);

                List<FinanceiroPagamento> financeiroPagamento = new FinanceiroPagamento().GetidFinanceiroMovimento(fm?.idFinanceiroMovimento);

                int? numParc = financeiroPagamento?.Count();
                int vendCompPag = vendaCompleta?.financeiroPagamentoCompleto?.Count ?? 0;

                //Verifica se existe financeiro, se o financeiro é igual a quantidade de venda finaliza
                if (!string.IsNullOrEmpty(fm?.idFinanceiroMovimento) && numParc == vendCompPag && vendCompPag > 0)
                {

                    ValidarNFeProc(vendaCompleta);
                    ValidarVendasCartaoECheque(vendaCompleta, fm.idFinanceiroMovimento);
                    return true;
                }
                //Fazer válidação quando for crediário
                else if (!string.IsNullOrEmpty(fm?.idFinanceiroMovimento) && vendaCompleta?.VendasCrediario != null && numParc != vendCompPag && vendCompPag > 0)
                {
                    SalvarFinanceiro(vendaCompleta, true);
                    ValidarVendasCartaoECheque(vendaCompleta, fm.idFinanceiroMovimento);
                    ValidarNFeProc(vendaCompleta);
                    return true;

                }
                else if (!string.IsNullOrEmpty(fm?.idFinanceiroMovimento) && numParc != vendCompPag)
                {
                    SalvarFinanceiro(vendaCompleta, true);
                    ValidarVendasCartaoECheque(vendaCompleta, fm.idFinanceiroMovimento);
                    ValidarNFeProc(vendaCompleta);
                    return true;
                }

                return false;

            }
            catch (Exception e)
            {
                // Unlike the other methods, errors here are passed on to the caller instead of
                // being logged and swallowed.
                throw e;
            }
        }

        private static void SalvarBandeiraCartao(Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto fpCompleto, FinanceiroPagamento pagamento, VendaCompleta vendasCompleta)
        {
            try
            {
                if (fpCompleto.Cartao != null)
                {
                    var CartaoBandeiraPagamento = new Model.ModelBandeiraCartao.CartaoBandeiraPagamento().GetFinanceiroPagamento(pagamento.idFinanceiroPagamento);

                    // A card entry is created only once per payment; when one already exists it is
                    // updated, and no bank entries are posted again.
                    if (CartaoBandeiraPagamento == null)
                    {
                        var cartaoBandeiraPagamentoNew = new Model.ModelBandeiraCartao.CartaoBandeiraPagamento()
                        {
                            IdCartaoBandeira = fpCompleto.Cartao.IdCartaoBandeira,
                            IdFinanceiroPagamento = pagamento.idFinanceiroPagamento,
                            Parcelas = fpCompleto.Parcelas,
                            Valor = fpCompleto.Valor,
                            TipoMovimento = SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.Recebimento,
                            idVendas = vendasCompleta?.Vendas?.IdVendas,
                            Baixado = fpCompleto.Cartao.IndicadorPagamento.Equals("ipVista")
                        };

                        //Se baixar o cartão na venda, colocar a data da baixa
                        if (cartaoBandeiraPagamentoNew.Baixado == true)
                        {
                            cartaoBandeiraPagamentoNew.DataBaixa = DateTime.Now;
                        }

                        cartaoBandeiraPagamentoNew.Post();
                        vendasCompleta.CartaoBandeiraPagamento.Add(cartaoBandeiraPagamentoNew);

                        if (cartaoBandeiraPagamentoNew.Baixado == true)
                        {

                            //Lançar movimento na movimentação bancária caso tenha o parcela já recebida (de imediato)
                            string idCliente = vendasCompleta?.ClienteSelecionado?.Pessoa?.IdPessoa;

                            //Caso não tenha cliente, obtem o usuário logado
                            if (idCliente == null)
                            {
                                idCliente = ConfiguracaoSistema.UsuarioLogado?.Pessoa?.IdPessoa;
                            }

                            string idEmpresa = vendasCompleta.EmpresaSelecionada.IdEmpresa;
                            string idFinanceiroMovimento = vendasCompleta.financeiroMovimento.idFinanceiroMovimento;
                            string idForma = pagamento.idFormaPagamento;
                            string descr = vendasCompleta.financeiroMovimento.Descricao;

                            //Calcular valor líquido recebido nesta venda pois caso tenha troco tem que tirar do valor do recebimento
                            decimal valorSemTroco = fpCompleto.Valor - fpCompleto.Troco;
                            OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario(idCliente, idEmpresa, idFinanceiroMovimento, idFinanceiroMovimento, idForma, null, descr, DateTime.Now, valorSemTroco, "C", EnumOrigemMovimentacao.CARTAO_BANDEIRA, fpCompleto.Cartao.IdCartaoBandeira);


                            //Lança o desconto da taxa na movimentação bancária
                            if (fpCompleto.Cartao.Taxa > 0)
                            {
                                // Fee is a percentage of the net amount, after change: paying 200
                                // with 50 change at a 2.5 rate gives (150 / 100) * 2.5 = 3.75,
                                // posted as a debit ("D") against the 150 credit.
                                decimal valorTaxa = (valorSemTroco / 100) * fpCompleto.Cartao.Taxa;

                                OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario(idCliente, idEmpresa, idFinanceiroMovimento, idFinanceiroMovimento, idForma, null, "Taxa do cartão", DateTime.Now, valorTaxa, "D", EnumOrigemMovimentacao.CARTAO_BANDEIRA, fpCompleto.Cartao.IdCartaoBandeira);
                            }
                        }


                    }
                    else
                    {
                        CartaoBandeiraPagamento.Put();
                    }

                    // Backup runs for every card payment, whether the entry was created or
                    // updated.
                    Backup(vendasCompleta);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }




    }
}
