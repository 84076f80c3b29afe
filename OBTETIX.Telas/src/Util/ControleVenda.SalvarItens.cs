/*
 * Checks a sale's recipient before a fiscal document is issued, then writes the sale's item rows,
 * stock movements, package records and internal production orders to the database.
 * ValidarClienteSefaz runs its checks in a fixed order against the configured document model (NF-e
 * or NFC-e). It opens client selection or the client registration dialog when data is missing, and
 * it can switch the model to NF-e itself. SalvarVendasItens walks the selected products, updating
 * the stored row with the same item number or inserting a new one, and posts stock movements whose
 * sign and text depend on whether the sale comes from a budget, a pre-sale or a conditional. The
 * static SalvandoVendasItens dictionary marks sales whose items are being saved and raises
 * EventoNotificar once no entry is still true, while _itensOrcamentoBaixados stops budget items
 * from being taken out of stock twice while the process runs.
 */
using DFe.Classes.Flags;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.eCommerce;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ProducaoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        // Item rows of budget sales whose full quantity has already been taken out of stock.
        private static readonly HashSet<string> _itensOrcamentoBaixados = new HashSet<string>();
        /// <summary>
        /// Valida os dados do cliente para possível emissão de nota fiscal
        /// </summary>
        public static bool ValidarClienteSefaz(VendaCompleta vendasCompleta, bool notaManual)
        {
            // Every exception from the checks below, including those raised by dialogs or by
            // reading the configuration, is logged and turned into false, so a caller cannot tell
            // a failed check from an error.
            try
            {
                #region Cliente pra NF-e
                //NFe
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFe)
                {
                    // For NF-e the recipient must have a Pessoa record, so the user is sent to
                    // client selection if there is none.
                    if (vendasCompleta?.ClienteSelecionado == null || vendasCompleta.ClienteSelecionado?.Pessoa == null)
                    {
                        // SelecionarCliente returning false means the user gave up, and validation
                        // stops at once.
                        if (!SelecionarCliente(vendasCompleta, false))
                            return false;
                        // Selection can succeed and still leave no Pessoa, so the result is
                        // checked again rather than trusted.
                        if (vendasCompleta?.ClienteSelecionado == null || vendasCompleta.ClienteSelecionado?.Pessoa == null)
                            return false;
                    }
                }
                #endregion

                #region Limite de venda para NFC-e
                // The 200000 limit applies only to NFC-e and only when the company is not MEI. For
                // example, a total of 250000 opens the prompt and 150000 skips this block.
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFCe &&
                    vendasCompleta.TotalLiquido() > 200000M && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    // Answering No ends validation with false, because the sale cannot go out as
                    // an NFC-e above the limit.
                    if (MessageBoxPDV.Show("Total da venda superior ao limite estabelecido pela SEFAZ: R$200,000.00\n\n" +
                        "Deseja emitir uma NF-e?"
                        , "Finalizar Vendas"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1
                          ) == DialogResult.Yes)
                    {
                        // Switching the model here also changes every later check in this method:
                        // the NFC-e blocks below no longer run because the model is now NF-e.
                        ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;
                        // The switch is written to the configuration file, so it lasts beyond this
                        // one sale.
                        ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
                        // Selection is offered only when a client is chosen but has no Pessoa. If
                        // no client is chosen at all, control goes straight to the message below.
                        if (vendasCompleta?.ClienteSelecionado != null && vendasCompleta?.ClienteSelecionado?.Pessoa == null)
                        {
                            if (!SelecionarCliente(vendasCompleta, false))
                                return false;
                        }
                        // NF-e needs a recipient, so a missing Pessoa at this point ends
                        // validation with a warning.
                        if (vendasCompleta?.ClienteSelecionado?.Pessoa == null)
                        {
                            MessageBoxPDV.Show("Por favor, selecione o destinatário!"
                        , "Finalizar Vendas"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);
                            return false;
                        }


                    }
                    else
                        return false;
                }
                #endregion

                #region Valida cliente para NFC-e acima de R$ 10.000,00
                //NFC-e acima de R$ 10000,00 exige a identificação do cliente
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFCe)
                {
                    // A total of 10000 or more with no recipient Pessoa requires identification,
                    // for example 12000 with no client selected. MEI companies are exempt.
                    if (vendasCompleta?.ClienteSelecionado?.Pessoa == null && vendasCompleta.TotalLiquido() >= 10000 && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        MessageBoxPDV.Show("Em vendas acima de R$10.000,00 é obrigatório a identificação do destinatário para a emissão da NFC-e."
                        , "Finalizar Vendas"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);
                        // The warning is shown first and selection opened next. Cancelling or
                        // still having no Pessoa afterwards returns false.
                        if (!SelecionarCliente(vendasCompleta, false))
                            return false;
                        if (vendasCompleta?.ClienteSelecionado == null || vendasCompleta?.ClienteSelecionado?.Pessoa == null)
                            return false;
                    }
                }
                #endregion

                #region Edita cliente se cpf/cnpj vazio
                // The empty CPF/CNPJ check is skipped for manual notes and for MEI companies. It
                // applies only when a recipient Pessoa exists.
                if (!notaManual && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    if( vendasCompleta?.ClienteSelecionado?.Pessoa != null )
                    {
                        // ApenasNumero is applied before the emptiness test, so a value made only
                        // of separators counts as empty here.
                        if( string.IsNullOrEmpty(vendasCompleta.ClienteSelecionado?.Pessoa?.CNPJ_CPF?.ApenasNumero()))
                        {
                            // A non-delivery client always gets the prompt. A delivery client gets
                            // it only when the total is 10000 or more.
                            var mostraMsg = !(vendasCompleta?.ClienteSelecionado?.Entrega ?? false);
                            var msgAvisoEntrega = string.Empty;
                            if (!mostraMsg)
                            {
                                // For a delivery client, a total of 8000 sets no prompt and the
                                // method goes on. A total of 12000 prompts and adds the
                                // identification notice in front of the question.
                                mostraMsg = vendasCompleta.TotalLiquido() >= 10000;
                                if (mostraMsg)
                                    msgAvisoEntrega = "Em vendas acima de R$10.000,00 é obrigatório a identificação do destinatário!\n";
                            }
                               
                            if (mostraMsg)
                            {
                                // The default button is No, so pressing Enter does not open the
                                // registration dialog.
                                if (MessageBoxPDV.Show(msgAvisoEntrega + "CPF/CNPJ do cliente selecionado está vazio!\n\n\nDeseja editar o cadastro do cliente?"
                                        , "Finalizar Vendas"
                                        , MessageBoxButtons.YesNo
                                        , MessageBoxIcon.Warning
                                        , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // The registration dialog is opened with the selected client
                                    // and shown modally. Its ClienteAtual is read only after it
                                    // closes.
                                    var cadCliente = new CadastroDeCliente(vendasCompleta.ClienteSelecionado);
                                    cadCliente.ShowDialog();

                                    // A null ClienteAtual keeps the selected client unchanged.
                                    // Otherwise the edited client replaces it, carrying over the
                                    // Entrega flag, which the dialog result would not otherwise
                                    // keep.
                                    if( cadCliente.ClienteAtual != null )
                                    {
                                        cadCliente.ClienteAtual.Entrega = vendasCompleta.ClienteSelecionado.Entrega;
                                        vendasCompleta.ClienteSelecionado = cadCliente.ClienteAtual;
                                    }
                                    // The dialog is disposed explicitly because it was shown with
                                    // ShowDialog.
                                    cadCliente.Dispose();
                                }
                                else if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFe) {
                                    // Declining the edit blocks an NF-e, but with NFC-e validation
                                    // goes on to the next check.
                                    return false;
                                }
                                   
                            }
                        }
                    }
                   
                }
                #endregion

                #region Valida destinatario NFC-e
                //NFC-e não emite fora do estado
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFCe)
                {
                    // The state check runs only when the client has an address. A client without
                    // PessoaEndereco passes.
                    if(vendasCompleta?.ClienteSelecionado != null)
                    {
                        if(vendasCompleta.ClienteSelecionado?.PessoaEndereco != null)
                        {
                            // The client's UF is compared with the company's UF, and any
                            // difference counts as out of state.
                            if(vendasCompleta.ClienteSelecionado?.PessoaEndereco?.UF  != ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF )
                            {
                                // With a null EmpresaSelecionada the lifted negation gives null
                                // and the ?? gives false, so the sale passes. A company that is
                                // not MEI is blocked, and an MEI company passes.
                                if (!ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false)
                                {
                                    MessageBoxPDV.Show("Não é possível emitir NFC-e para fora do estado.\n\n" +
                                    "\nObs: O estado do destinatário selecionado é: " + vendasCompleta.ClienteSelecionado.PessoaEndereco.UF + " ."
                                    , "Finalizar Vendas"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning
                                    , MessageBoxDefaultButton.Button1);
                                    return false;
                                }
                              
                            }
                        }
                    }
                }
                #endregion

                // Reached only when every applicable check passed or was skipped.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged and validation reports failure.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Salvar os itens das vendas no banco
        /// </summary>
        public static bool SalvarVendasItens(VendaCompleta VendasCompleta, bool _gerandoOrcamento, bool _gerandoCondicional)
        {
            // The outer try covers setup, notification, the WooCommerce update and backup.
            // Item-level failures are handled inside the loop.
            try
            {
                // The shared dictionary is created on first use.
                if (SalvandoVendasItens == null)
                    SalvandoVendasItens = new Dictionary<string, bool>();

                // itensSalvos starts true and becomes false when any item throws. It is the
                // method's result.
                var itensSalvos = true;
                if (VendasCompleta?.ListaProdutoSelecionados != null)
                {
                    // The sale id is registered as being saved. Dictionary.Add throws if that id
                    // is already present, and the outer catch then returns false before any item
                    // is written.
                    SalvandoVendasItens.Add(VendasCompleta.Vendas.IdVendas,true);

                    foreach (var ps in VendasCompleta?.ListaProdutoSelecionados)
                    {
                        // Each item has its own try, so one failing item is logged and skipped
                        // while the rest of the sale is still saved; the method then returns false.
                        try
                        {
                            // The stored row is matched by item number. The lookup gives null when
                            // VendasItens is null or empty, or when no row has that nIten, and a
                            // null result sends the product to the insert branch.
                            var vendasItens = VendasCompleta?.VendasItens?.Count > 0 ? VendasCompleta?.VendasItens?.
                            FirstOrDefault(new Func<VendasItens, bool>((VendasItens a) => {
                                if (a == null)
                                    return false;
                                return a.nIten.Equals(ps?.nIten); })) : null;
                        // A missing discount is stored as 0. The same value is used by both
                        // branches.
                        var ValorDesconto = ps?.ValorDesconto ?? 0;
                        if (vendasItens != null)
                        {
                            
                            // Prices, discounts, surcharges and descriptive fields are refreshed
                            // from the selected product. Quantidade is left at its stored value
                            // until the stock movement below has compared old and new quantities.
                            vendasItens.idCaixa = VendasCompleta?.Caixa?.idCaixa;
                            vendasItens.ValorAcrescimo = ps?.ValorAcrescimo;
                            vendasItens.PercentualAcrescimo = ps?.Acrescimo;
                            vendasItens.ValorDesconto = ValorDesconto;
                            vendasItens.PercentualDesconto = ps?.Desconto;
                            vendasItens.DescricaoProduto = ps?.Produto?.Descricao;
                            vendasItens.PrecoCusto = ps?.ProdutoPreco?.PrecoCusto ?? 0;
                            vendasItens.PrecoVenda = ps?.ProdutoPreco?.PrecoVenda ?? 0;
                            vendasItens.ValorFrete = ps?.ValorFrete ?? 0;
                            vendasItens.ValorOutro = ps?.ValorOutro ?? 0;
                            vendasItens.idPessoaClientePrecoGrupo = ps?.PrecoGrupo?.idPessoaClientePrecoGrupo;
                            vendasItens.PrecoVendaCadastro = ps?.PrecoVendaCadastro ?? 0;
                            vendasItens.ICMS_ValorPauta = ps?.Produto?.ICMS_ValorPauta ?? 0;
                            vendasItens.IdKitProdutos = ps?.ProdutoKit?.IdKitProdutos;
                            vendasItens.IdBeneficiosProdutos = ps?.Beneficio?.IdBeneficiosProdutos;


                            //Dando Baixa em produto
                            if (string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.idVendasOrcamento) && vendasItens.Quantidade != ps.Quantidade)
                            {
                                // The movement is stored minus new, so a drop from 5 to 3 posts +2
                                // back into stock, and a rise from 3 to 5 posts -2.
                                var subtraiAdiciona = (vendasItens?.Quantidade ?? 0) - (ps?.Quantidade ?? 0);
                                var msg = $"Alterar produto da Pre-Venda {VendasCompleta?.VendasPreVenda?.idPreVenda} Antes:{vendasItens?.Quantidade} Depois:{ps?.Quantidade} - {VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial ?? ""}";
                                // The description names the pre-sale by default and the
                                // conditional when there is one.
                                if (!string.IsNullOrEmpty(VendasCompleta?.VendasCondicional?.idVendasCondicional))
                                {
                                    msg = $"Alterar produto em condicional {VendasCompleta?.VendasCondicional?.idVendasCondicional} Antes:{vendasItens?.Quantidade} Depois:{ps?.Quantidade} - {VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial ?? ""}";
                                }
                                new ProdutoQtd
                                {
                                    DataMovimentacao = DateTime.Now
                                    ,
                                    IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa
                                    ,
                                    IdProduto = vendasItens?.idProduto
                                    ,
                                    IdProdutoQtd = null
                                    ,
                                    Qtd = subtraiAdiciona
                                    ,
                                    Descricao = msg
                                    ,
                                    idUsuario = VendasCompleta?.Vendas?.IdUsuario
                                    ,
                                    IdProdutoGrade = vendasItens?.idProdutoGrade
                                    ,
                                    idVendasItens = vendasItens?.idVendasItens
                                }.Post(true);
                            }

                            // For a budget sale, the full quantity leaves stock once per item id.
                            // The check is skipped while the budget itself is being generated, and
                            // ids already in the set are not deducted again.
                            if (!string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.idVendasOrcamento) && !_gerandoOrcamento && !_itensOrcamentoBaixados.Contains(vendasItens.idVendasItens))
                            {
                                // The lifted negation gives true only for a non-null product that
                                // is not cancelled, so cancelled items post no movement and are
                                // not added to the set.
                                if (!ps?.Cancelado ?? false)
                                {
                                    new ProdutoQtd
                                    {
                                        DataMovimentacao = DateTime.Now
                                   ,
                                        IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa
                                   ,
                                        IdProduto = vendasItens?.idProduto
                                   ,
                                        IdProdutoQtd = null
                                   ,
                                        Qtd = (ps?.Quantidade ?? 0) * -1

                                   ,
                                        Descricao = $"Venda por Orçamento Nº{VendasCompleta?.VendasOrcamento?.Numero} - {VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial ?? ""}"
                                   ,
                                        idUsuario = VendasCompleta?.Vendas?.IdUsuario
                                   ,
                                        IdProdutoGrade = vendasItens?.idProdutoGrade
                                        ,idVendasItens= vendasItens.idVendasItens
                                    }.Post(true);
                                    // The id is recorded only after the movement is posted, so a
                                    // failed Post leaves the item eligible on a later save.
                                    _itensOrcamentoBaixados.Add(vendasItens.idVendasItens);
                                }
                            }


                            // Quantidade is overwritten only here, after the stock movements above
                            // have read the old value.
                            vendasItens.Quantidade = ps?.Quantidade ?? 0;


                            vendasItens.Cancelado = ps?.Cancelado ?? false;
                            if (vendasItens?.idUsuario != ps?.Vendedor?.IdUsuario)
                                vendasItens.idUsuario = ps?.Vendedor?.IdUsuario;
                            // The row is persisted before its packages are saved, and the packages
                            // receive the row's cancel flag.
                            vendasItens.Put();

                            //Salva Pacotes
                            SalvarPacotes(vendasItens?.idVendasItens, ps.Pacotes, ps?.PacotesDescricao, vendasItens.Cancelado);
                        }
                        else
                        {
                            // A new row starts with no id and zero delivery and commission values.
                            // The surcharge is rounded to two places, and vbc is unit price times
                            // quantity, for example 12.50 × 3 = 37.50.
                            var vendasItensSave = new VendasItens
                            {
                                idVendas = VendasCompleta?.Vendas?.IdVendas,
                                idProduto = ps?.Produto?.IdProduto,
                                idUsuario = ps?.Vendedor?.IdUsuario,
                                Cancelado = ps?.Cancelado ?? false,
                                ValorAcrescimo = ((ps?.ValorAcrescimo ?? 0).Arredondar(2)),
                                PercentualAcrescimo = ps?.Acrescimo ?? 0,
                                ValorDesconto = ValorDesconto,
                                PercentualDesconto = ps?.Desconto ?? 0,
                                nIten = ps?.nIten ?? 0,
                                PrecoCusto = ps?.ProdutoPreco?.PrecoCusto ?? 0,
                                PrecoVenda = ps?.ProdutoPreco?.PrecoVenda ?? 0,
                                Quantidade = ps?.Quantidade ?? 0,
                                idVendasItens = null,
                                idCaixa = VendasCompleta?.Caixa?.idCaixa,
                                DescricaoProduto = ps?.Produto?.Descricao,
                                idProdutoGrade = ps?.GradeSelecionada?.idProdutoGrade,
                                ValorFrete = (ps?.ValorFrete ?? 0),
                                ValorOutro = (ps?.ValorOutro ?? 0),
                                idPromocaoItens = ps?.PromocaoVenda?.PromocaoItens?.idPromocaoItens,
                                QtdEntrega = 0,
                                IdComissaoPaga = null,
                                ValorComissao = 0,
                                ValorComissaoDescontada = 0,
                                idPessoaClientePrecoGrupo = ps?.PrecoGrupo?.idPessoaClientePrecoGrupo,
                                PrecoVendaCadastro = (ps?.PrecoVendaCadastro ?? 0),
                                ICMS_ValorPauta = ps?.Produto?.ICMS_ValorPauta ?? 0,
                                IdKitProdutos = ps?.ProdutoKit?.IdKitProdutos,
                                IdBeneficiosProdutos = ps?.Beneficio?.IdBeneficiosProdutos,
                                pipi = ps?.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_pIPI,
                                vicms = ps?.vICMS,
                                picms = ps?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS,
                                vbc = ps.ProdutoPreco.PrecoVenda * ps.Quantidade,
                                vbcst = ps.TotalProduto,
                                vicmsst = ps.vICMSST

                            };
                            // SalvarPacotes and the stock movement below read idVendasItens from
                            // this object, so they run only after Post.
                            vendasItensSave?.Post();
                            //Salva Pacotes
                            SalvarPacotes(vendasItensSave?.idVendasItens, ps.Pacotes, ps.PacotesDescricao, vendasItensSave.Cancelado);

                            //Dando Baixa em produto
                            var msg = string.Empty;
                            // The description is chosen in order: conditional first, then a
                            // pre-sale with a number above 0, then plain sale. The empty msg
                            // leaves a trailing space, which is followed by the client's name when
                            // there is one.
                            if (_gerandoCondicional)
                                msg = $"Saida em Condicional {msg}";
                            else if (VendasCompleta?.VendasPreVenda != null && (VendasCompleta?.VendasPreVenda?.Numero ?? 0) > 0)
                                msg = $"Pré-Venda Nº {VendasCompleta?.VendasPreVenda?.Numero} {msg}";
                            else
                                msg = $"Venda {msg}";

                            if (!string.IsNullOrEmpty(VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial))
                                msg += " - " + VendasCompleta.ClienteSelecionado.Pessoa.RazaoSocial;

                            // New rows move stock only when no budget is being generated and the
                            // item is not cancelled. The full quantity is then posted as negative.
                            if (!_gerandoOrcamento)
                            {
                                if (!ps?.Cancelado ?? false)
                                {
                                    new ProdutoQtd
                                    {
                                        DataMovimentacao = DateTime.Now
                           ,
                                        IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa
                           ,
                                        IdProduto = ps?.Produto?.IdProduto
                           ,
                                        IdProdutoQtd = null
                           ,
                                        Qtd = (ps?.Quantidade ?? 0) * -1

                           ,
                                        Descricao = msg
                           ,
                                        idUsuario = VendasCompleta?.Vendas?.IdUsuario
                           ,
                                        IdProdutoGrade = ps?.GradeSelecionada?.idProdutoGrade
                                        ,idVendasItens = vendasItensSave.idVendasItens
                                    }.Post(true);
                                }
                            }

                            // The new row is added to the sale's list, so a later save finds it by
                            // nIten and takes the update branch instead of inserting it again.
                            VendasCompleta.VendasItens.Add(vendasItensSave);
                            // The stored discount is copied back to the selected product so both
                            // hold the same value.
                            ps.ValorDesconto = vendasItensSave?.ValorDesconto ?? 0;
                        }
                        //Salva venda com produção interna
                        if (!_gerandoOrcamento)
                        {
                            // Production orders are kept only outside budget generation and only
                            // for products whose subgroup is marked ProducaoInterna.
                            if (ps?.ProdutoSubGrupo?.ProducaoInterna ?? false)
                            {
                                // An existing order is looked up by sale and product. If one
                                // exists, only its cancel flag and user are updated.
                                var _producaoInterna = new ProducaoInterna().GetidProdutoVendas(VendasCompleta?.Vendas?.IdVendas, ps?.Produto?.IdProduto);
                                if (_producaoInterna != null)
                                {
                                    _producaoInterna.Cancelado = ps?.Cancelado ?? false;
                                    _producaoInterna.idUsuario = VendasCompleta?.Vendas?.IdUsuario;
                                    _producaoInterna.Put();
                                }
                                else
                                {
                                    // A new order starts unfinished, stamped with the current
                                    // time, carrying the item's observation, with the first status
                                    // whose description matches AGUARDANDO. If no status matches,
                                    // idStatusProducao is null.
                                    _producaoInterna = new ProducaoInterna
                                    {
                                        idProducaoInterna = null
                                        ,
                                        idUsuario = VendasCompleta?.Vendas?.IdUsuario
                                        ,
                                        idEmpresa = VendasCompleta?.Vendas?.IdEmpresa
                                        ,
                                        idProduto = ps?.Produto?.IdProduto
                                        ,
                                        idSubGrupo = ps?.ProdutoSubGrupo?.idSubGrupo
                                        ,
                                        idVendas = VendasCompleta?.Vendas?.IdVendas
                                        ,
                                        idStatusProducao = new StatusProducao().GetDescricao("AGUARDANDO")?.FirstOrDefault()?.idStatusProducao
                                        ,
                                        Cancelado = ps?.Cancelado ?? false
                                        ,
                                        DataHora = DateTime.Now
                                        ,
                                        DataHoraFinalizado = null
                                        ,
                                        Finalizado = false
                                        ,
                                        Obs = ps?.Observacao
                                    };
                                    _producaoInterna.Post();
                                }
                            }
                        }
                        }
                        catch (Exception ex)
                        {
                            // The failure is recorded and the loop moves on to the next product.
                            itensSalvos = false;
                            LogPdv.Instance.Error(ex);
                        }
                    }
                }



                // The sale is removed from the shared dictionary even when items failed.
                if (SalvandoVendasItens.ContainsKey(VendasCompleta.Vendas.IdVendas))
                {
                    SalvandoVendasItens.Remove(VendasCompleta.Vendas.IdVendas);
                    // The notification fires only when no other entry is still marked true and
                    // AvisarAoTerminar is set. It is raised with null sender and arguments.
                    if (!SalvandoVendasItens.Any(n => n.Value) && AvisarAoTerminar)
                        EventoNotificar?.Invoke(null, null);
                }

                #region Atualiza Estoque no WooCommerce
                // Runs whenever the integration is enabled, even if an item failed. It sends every
                // selected product that has a WooCommerce id, including cancelled ones.
                if (Woo.Habilitado)
                {
                    var produtos = VendasCompleta
                    ?.ListaProdutoSelecionados
                    ?.Where(n => n.Produto != null && n.Produto.id_ProdutoWooCommerce != null)
                    ?.ToList();

                    if (produtos?.Count > 0)
                    {
                        Woo.Produtos.AtualizarEstoque(produtos?.Select(n => n?.Produto)?.ToList());
                    }
                }
                #endregion

                //Backup
                Backup(VendasCompleta);
                // A failed item closes the waiting screen, as a failure of the whole save does.
                if (!itensSalvos)
                    TelaEspera.TelaEspera.Fechar();
                // Returns true only when no item threw.
                return itensSalvos;
            }
            catch (Exception ex)
            {
                // An error outside the item loop closes the waiting screen, is logged and makes
                // the method return false.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #region Metodos Comuns Usados Nas Vendas
        /// <summary>
        /// Salva o vendasItens pacotes
        /// </summary>
        private static void SalvarPacotes(string idVendasItens, int pacotes, string pacotesDescricao, bool cancelado)
        {
            // Failures here are logged and not rethrown, so SalvarVendasItens still counts the
            // item as saved.
            try
            {
                // Packages are stored only for more than one package, or for exactly one with a
                // description. Zero packages, or one with no description, write nothing, and an
                // existing record is then left as it was.
                if (pacotes > 1 || (pacotes == 1 && !string.IsNullOrEmpty(pacotesDescricao)))
                {
                    // At most one package record per item row is used: an existing record found by
                    // item id is updated, and otherwise a new one is inserted.
                    var vendasPacotes = new VendasPacotes().Get(idVendasItens);
                    if (vendasPacotes != null)
                    {
                        vendasPacotes.Quantidade = pacotes;
                        vendasPacotes.Tipo = pacotesDescricao;
                        vendasPacotes.Cancelado = cancelado;
                        vendasPacotes.Put();
                    }
                    else
                    {
                        vendasPacotes = new VendasPacotes()
                        {
                            idVendasItens = idVendasItens,
                            Quantidade = pacotes,
                            Tipo = pacotesDescricao,
                            Cancelado = cancelado
                        };
                        vendasPacotes.Post();
                    }

                }
            }
            catch (Exception ex)
            {
                // A package error also closes the waiting screen, as the callers' own failures do.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }

        }
        #endregion
    }
}
