/*
 * Runs a point-of-sale's side of a headquarters/branch integration. It works out the multi-store
 * status from the license, the configuration and a live connection test. It can re-queue a whole
 * table as integration insert commands. It processes commands received from headquarters, confirms
 * them and reports queue counters over SignalR. RenviarTabelaIntegracao maps a table name to an
 * entity, and ReenviarTabelaParaIntegracao reads every row of that entity and queues an insert for
 * it. AtualizarComandosEnviados and VoltarComandosEnviados mark queued commands as sent or roll
 * that mark back. AtualizarComandosRecebidosVersao and EnviarStatus both send the same status
 * message, and every method logs exceptions instead of throwing them.
 */
using DFe.Classes.Pessoa;
using Microsoft.CSharp.RuntimeBinder;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Apis;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.IntegracaoPDVModel;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.ValidaProduto;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using OBTETIX.Model.ModelConexaoSignal;
using OBTETIX.Model.Financeiro;

namespace OBTETIX.ConexoesSignalr
{
    /// <summary>
    /// Static class with no instance state: everything it reads comes from the global
    /// ConfiguracaoSistema, Conexao and license objects, so results change whenever those globals
    /// change.
    /// </summary>
    public static class ControlleIntegracaoPDV
    {
        public static bool Desconectar = false;

        public static ObservableCollection<ConexoesHub> conexoesHub = new ObservableCollection<ConexoesHub>();

        /// <summary>
        /// Lista de status de todas as filiais conectadas com a matriz
        /// </summary>
        static ObservableCollection<StatusIntegracao> listaStatusIntegracao { get; set; }
        public static event EventHandler EventoHandlerStatusConexão;
        public static event EventHandler EventoHandlerStatusIntegracao;

        #region Propriedades
        /// <summary>
        /// Verifica a licença
        /// Verifica se é servidor
        /// Verifica se a conexão foi estabelecida
        /// </summary>
        public static StatusMultiLoja StatusMultiLoja
        {
            // Checks run in a fixed order. The license comes first, so an unlicensed matrix still
            // reports SemLicenca. The server flag and the host come next, and the network test
            // comes last. Example: licensed, not a server, host filled in, test fails gives
            // FalhaConexao; the same with the test passing gives Filial.
            get
            {
                //Verifica se é licença
                if (!LicencaAtivacao.ProdutoApi)
                    return StatusMultiLoja.SemLicenca;

                //se for matriz
                var Servidor = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao == true;

                //verificar se não digitou o endereço da matriz
                if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
                    return Servidor ? StatusMultiLoja.Matriz : StatusMultiLoja.NaoConfigurado;

                //se for matriz
                if (Servidor)
                    return StatusMultiLoja.Matriz;

                //verificar se a filial está conectada com o servidor
                if (!ConexaoAtiva)
                    return StatusMultiLoja.FalhaConexao;

                return StatusMultiLoja.Filial;
            }
        }
        /// <summary>
        /// Liberar o cadastro de cliente e outros cadastros que não podem dar erro de duplicado
        /// </summary>
        public static bool LiberarCadastro
        {
            get
            {
                // Read once into a local because every read of StatusMultiLoja can trigger a
                // network test, and its result could differ between two reads.
                var statusMutiloja = StatusMultiLoja;

                //caso o status seja de falha de conexão impossibilitar
                if (statusMutiloja == StatusMultiLoja.FalhaConexao)
                {
                    LogPdv.Instance.Warn($"[CADASTRO IMPEDIDO] Falha na conexão com a matriz! Status = {statusMutiloja}");
                    MessageBoxPDV.Atencao($"Status da conexão com a matriz, Status = {statusMutiloja}\nVerifique a conexão e tente novamente.");
                    return false;
                }

                return true;
            }
        }

        #region Matriz
        public static bool ConexaoAtiva
        {
            get
            {
                // A new controller is created on every read and nothing is cached. An exception
                // thrown by TestartConexao is not caught here and reaches whoever read
                // StatusMultiLoja or LiberarCadastro.
                if (new WebServiceIntegracaoController().TestartConexao())
                    return true;

                return false;
            }
        }
        #endregion
        #endregion

        #region Métodos
        /// <summary>
        /// The argument is used only for its runtime type and its field values are ignored. For the
        /// matching type a fresh instance loads every row, and each row is turned by StringInsert
        /// into an insert aimed at "Comercio", the same name CriarStatusIntegracao uses for the
        /// main database size. The result is then handed to GravarIntegracao with false.
        /// </summary>
        static void ReenviarTabelaParaIntegracao(object obj)
        {
            try
            {
                // The type tests are separate ifs rather than else-if, and each matching block
                // reads its entire table, so the time taken grows with the table size.
                if (obj is VendasPreVenda)
                {
                    VendasPreVenda venda = new VendasPreVenda();
                    // Only pre-sales of the selected company's IdEmpresa are re-queued. If
                    // EmpresaSelecionada or its Empresa is null, the NullReferenceException lands
                    // in the catch below and nothing is queued.
                    foreach (VendasPreVenda item in venda.GetLista(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa))
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasPreVenda), "Comercio"), item, false);
                }

                if (obj is Vendas)
                {
                    Vendas venda = new Vendas();
                    // Sorting by DataVenda queues the sales in chronological order. A sale dated
                    // the 1st is written before one dated the 3rd, whatever order GetListaVendas
                    // returned them in.
                    foreach (Vendas item in venda.GetListaVendas(true).OrderBy(a => a.DataVenda))
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Vendas), "Comercio"), item, false);
                }

                if (obj is VendasItens)
                {
                    VendasItens venda = new VendasItens();
                    foreach (VendasItens item in venda.Get(null, true))
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasItens), "Comercio"), item, false);
                }

                if (obj is Acessos)
                {
                    Acessos acessos = new Acessos();
                    foreach (Acessos item in acessos.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Acessos), "Comercio"), item, false);
                }

                if (obj is Produto)
                {
                    Produto produto = new Produto();
                    // RenviarTabelaIntegracao reaches this block only with the literal "Produtos",
                    // not with nameof(Produto).
                    foreach (Produto item in produto.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Produto), "Comercio"), item, false);
                }

                if (obj is ProdutoChamada)
                {
                    ProdutoChamada produto = new ProdutoChamada();
                    foreach (ProdutoChamada item in produto.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoChamada), "Comercio"), item, false);
                }

                if (obj is ProdutoPreco)
                {
                    ProdutoPreco produto = new ProdutoPreco();
                    foreach (ProdutoPreco item in produto.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoPreco), "Comercio"), item, false);
                }

                if (obj is ProdutoQtd)
                {
                    ProdutoQtd produto = new ProdutoQtd();
                    foreach (ProdutoQtd item in produto.Getprodutoqtd())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoQtd), "Comercio"), item, false);
                }

                if (obj is ProdutoImpostoEmpresa)
                {
                    ProdutoImpostoEmpresa produtoImpostoEmpresa = new ProdutoImpostoEmpresa();
                    foreach (ProdutoImpostoEmpresa item in produtoImpostoEmpresa.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoImpostoEmpresa), "Comercio"), item, false);
                }

                if (obj is ProdutoEan)
                {
                    ProdutoEan produtoImpostoEmpresa = new ProdutoEan();
                    foreach (ProdutoEan item in produtoImpostoEmpresa.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoEan), "Comercio"), item, false);
                }

                if (obj is CodigosFornecedor)
                {
                    CodigosFornecedor codigosFornecedor = new CodigosFornecedor();
                    foreach (CodigosFornecedor item in codigosFornecedor.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(CodigosFornecedor), "Comercio"), item, false);
                }

                if (obj is ProdutoReferencia)
                {
                    ProdutoReferencia produtoReferencia = new ProdutoReferencia();
                    foreach (ProdutoReferencia item in produtoReferencia.GetLista(false))
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoReferencia), "Comercio"), item, false);
                }

                if (obj is ProdutoGrade)
                {
                    ProdutoGrade produtoGrade = new ProdutoGrade();
                    foreach (ProdutoGrade item in produtoGrade.GetLista(false))
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(ProdutoGrade), "Comercio"), item, false);
                }

                if (obj is Caixa)
                {
                    Caixa caixa = new Caixa();
                    foreach (Caixa item in caixa.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Caixa), "Comercio"), item, false);
                }

                // The entity types here are written fully qualified, and the same qualified names
                // are used in the switch of RenviarTabelaIntegracao so that both resolve to the
                // same classes.
                if (obj is OBTETIX.Model.ModelEntregas.VendasEntrega)
                {
                    OBTETIX.Model.ModelEntregas.VendasEntrega vendasEntrega = new OBTETIX.Model.ModelEntregas.VendasEntrega();
                    foreach (OBTETIX.Model.ModelEntregas.VendasEntrega item in vendasEntrega.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(OBTETIX.Model.ModelEntregas.VendasEntrega), "Comercio"), item, false);
                }

                if (obj is OBTETIX.Model.ModelEntregas.Entregas)
                {
                    OBTETIX.Model.ModelEntregas.Entregas entregas = new  OBTETIX.Model.ModelEntregas.Entregas();
                    foreach (OBTETIX.Model.ModelEntregas.Entregas item in entregas.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(OBTETIX.Model.ModelEntregas.Entregas), "Comercio"), item, false);
                }

                if (obj is Pessoa)
                {
                    Pessoa pessoa = new Pessoa();
                    foreach (Pessoa item in pessoa.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Pessoa), "Comercio"), item, false);
                }

                if (obj is PessoaCliente)
                {
                    PessoaCliente pessoa = new PessoaCliente();
                    foreach (PessoaCliente item in pessoa.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(PessoaCliente), "Comercio"), item, false);
                }

                if (obj is PessoaUsuario)
                {
                    PessoaUsuario pessoaUsuario = new PessoaUsuario();
                    foreach (PessoaUsuario item in pessoaUsuario.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(PessoaUsuario), "Comercio"), item, false);
                }

                if (obj is VendasOrcamento)
                {
                    VendasOrcamento vo = new VendasOrcamento();
                    foreach (VendasOrcamento item in vo.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasOrcamento), "Comercio"), item, false);
                }

                if (obj is VendasCrediario)
                {
                    VendasCrediario vo = new VendasCrediario();
                    foreach (VendasCrediario item in vo.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasCrediario), "Comercio"), item, false);
                }

                if (obj is VendasCrediarioRecebido)
                {
                    VendasCrediarioRecebido vo = new VendasCrediarioRecebido();
                    foreach (VendasCrediarioRecebido item in vo.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasCrediarioRecebido), "Comercio"), item,false);
                }

                if (obj is VendasValePresente)
                {
                    VendasValePresente vo = new VendasValePresente();
                    foreach (VendasValePresente item in vo.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(VendasValePresente), "Comercio"), item, false);
                }

                if (obj is PessoaEndereco)
                {
                    PessoaEndereco pessoa = new PessoaEndereco();
                    foreach (PessoaEndereco item in pessoa.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(PessoaEndereco), "Comercio"), item, false);
                }

                if (obj is Transferencia)
                {
                    Transferencia transferencia = new Transferencia();
                    foreach (Transferencia item in transferencia.GetLista())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(Transferencia), "Comercio"), item, false);
                }

                if (obj is TransferenciaItens)
                {
                    TransferenciaItens transferencia = new TransferenciaItens();
                    foreach (TransferenciaItens item in transferencia.Get())
                        OBTETIX.Conexao.Conexao.GravarIntegracao(Conexao.Conexao.StringInsert(item, nameof(TransferenciaItens), "Comercio"), item, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception while fetching or writing ends the whole pass. Rows queued before
                // the failure stay queued, later rows are never queued, and the caller receives no
                // error.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Delegates the cleanup of received-command logs to LimparLogAnalisandoFiliais on a branch
        /// and does nothing on the integration server. Errors are only logged.
        /// </summary>
        public static void ApagarLogsAntigos()
        {
            try
            {
                //caso seja servidor então não faz a limpeza do log que ficam as configurações de filiais
                if(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao == true )
                    return;

                IntegracaoComandosRecebidos integracaoComandosRecebidos = new IntegracaoComandosRecebidos();
                integracaoComandosRecebidos.LimparLogAnalisandoFiliais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Pushes the current queue counters and the not-yet-fetched received commands to the
        /// SignalR hub, identifying this installation by the matrix id, name and CNPJ held in
        /// Conexao.
        /// </summary>
        public static void EnviarStatus()
        {

            try
            {
                var statusIntegracao = CriarStatusIntegracao();
                List<object> integracaoComandosRecebidos = new IntegracaoComandosRecebidos().GetNaoBuscados();
                // CriarStatusIntegracao returns null on failure, and the null-coalescing then
                // reports 0 for both counters, so a broken status still sends a message with
                // zeroed counts.
                ConexaoSignalr.ConexaoSignalrPdvCore.EnviarStatusAPIServico(OBTETIX.Conexao.Conexao.idEmpresaMatriz, OBTETIX.Conexao.Conexao.nomeMatriz, OBTETIX.Conexao.Conexao.cnpjMatriz, Configuracao.ServicoOBTETIX.VerificarServico(), statusIntegracao?.NaoEnviados ?? 0, statusIntegracao?.NaoExecutados ?? 0, integracaoComandosRecebidos, ConfiguracaoSistema.EmpresaSelecionada?.Filial);
            }
            catch (InvalidOperationException ex)
            {
                // This exception is logged only as a warning, while every other exception falls
                // through to the generic handler below and is logged as an error.
                LogPdv.Instance.Warn(ex); //ignora, esse expeção é causada quando fecha o sistema e existe conexões em andamento
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Gathers a snapshot of this machine's integration state: the highest received log number,
        /// company identity, configuration, application version, the pending counts in both
        /// directions and the size of the two databases.
        /// </summary>
        public static StatusIntegracao CriarStatusIntegracao()
        {
            try
            {
                // The size list is fetched once and searched twice below, which avoids a second
                // query for the integration database size.
                List<TamanhoBancoDeDados> TamanhoDadosBancos = new TamanhoBancoDeDados().Get();
                IntegracaoComandosRecebidos integracaoComandosRecebidos = new IntegracaoComandosRecebidos();

                StatusIntegracao statusIntegracao = new StatusIntegracao()
                {
                    idComputador = ConfiguracaoSistema.idComputador,
                    PosicaoLog = integracaoComandosRecebidos.GetMaxNumero(),
                    Filial = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Filial,
                    RazaoSocial = ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.RazaoSocial,
                    HostServidorIntegracao = ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao,
                    ServidorIntegracao = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao == true,
                    ProductVersion = System.Windows.Forms.Application.ProductVersion,
                    NaoEnviados = new IntegracaoComandos().GetCountComandosnaoEnviados(),
                    NaoExecutados = integracaoComandosRecebidos.GetNaoExecutados(),
                    TamanhoBaseComercio = TamanhoDadosBancos?.FirstOrDefault(a => a?.BancoDados?.Equals("Comercio") == true)?.Tamanho ?? 0,
                    TamanhoBaseIntegracao = TamanhoDadosBancos?.FirstOrDefault(a => a?.BancoDados?.Equals("IntegracaoPDV") == true)?.Tamanho ?? 0
                };

                return statusIntegracao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any failure in one of the queries gives null instead of a partial object, so
                // callers must handle null, as EnviarStatus does.
                return null;
            }
        }

        /// <summary>
        /// Processes a batch of commands received from headquarters. Each command is stored or
        /// retried, the uIds of the whole batch are confirmed back, and then a fresh status is sent
        /// through SignalR.
        /// </summary>
        public static void AtualizarComandosRecebidosVersao(List<IntegracaoComandosRecebidos> retorno)
        {
            try
            {
                // With a null list, null?.Count is null and "null <= 0" evaluates to false, so
                // null passes this check and is stopped by the null test below. An empty list
                // returns here, and then no confirmation and no status are sent.
                if (retorno?.Count <= 0)
                    return;

                if (retorno != null)
                {
                    List<string> uIds = new List<string>();

                    foreach (IntegracaoComandosRecebidos item in retorno)
                    {
                        // The uId lookup deduplicates deliveries. An unknown uId is stored with
                        // Post. A known one that is not yet executed is retried. A known one that
                        // is already executed is skipped but still confirmed.
                        var comandoRecebido = new IntegracaoComandosRecebidos().GetExists(item.uId);
                        if (comandoRecebido == null)
                        {
                            // verificar se já foi executado esse comando, caso ja tenha sido executado ele grava como já executado.
                            // DECISÃO: Apesar de já foi executado esse comando, ele irá executar novamente para evitar erro se caso foi deletado da tabela de integração.
                            var ExecutarComandoSQL = true;

                            //valida se o comando foi executado na empresa que gerou o comando
                            if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != item.idEmpresa)
                                ExecutarComandoSQL = OBTETIX.Conexao.Conexao.ExecutarIntegracao(item.ComandoSQL, item.ObjSerializado);

                            // A failed execution is stored too, with Executado false, so a later
                            // delivery of the same uId goes into the retry branch instead of being
                            // inserted twice.
                            item.Executado = ExecutarComandoSQL;
                            item.DataExecutado = DateTime.Now;
                            item.Post();
                        }
                        else
                        {
                            if (comandoRecebido.Executado == false)
                            {
                                // verificar se já foi executado esse comando, caso ja tenha sido executado ele grava como já executado.
                                // DECISÃO: Apesar de já foi executado esse comando, ele irá executar novamente para evitar erro se caso foi deletado da tabela de integração.
                                var ExecutarComandoSQL = true;

                                //valida se o comando foi executado na empresa que gerou o comando
                                if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != item.idEmpresa)
                                    ExecutarComandoSQL = OBTETIX.Conexao.Conexao.ExecutarIntegracao(item.ComandoSQL, item.ObjSerializado);

                                //se foi executado o comando atualiza a data
                                comandoRecebido.Executado = ExecutarComandoSQL;
                                comandoRecebido.DataExecutado = DateTime.Now;

                                // Only a successful retry is persisted, through PutExecutado. On
                                // failure the in-memory changes are dropped, and the stored row
                                // stays not executed for the next delivery.
                                if (ExecutarComandoSQL)
                                    comandoRecebido.PutExecutado(item.uId);
                            }
                        }

                        // Every uId is added whatever happened to it, so the confirmation also
                        // covers commands whose execution failed and that remain recorded locally
                        // as not executed.
                        uIds.Add(item.uId); //todos o comandos recebidos enviar de volta para a filial.
                    }

                    // The confirmation is sent once, after the loop. An exception in the middle of
                    // the batch skips it completely, even for commands already stored before the
                    // failure.
                    new WebServiceIntegracaoController().PostConfirmarLinhasGravadas(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa, uIds.ToArray());

                    // The counters are recomputed after the batch has been processed, so the
                    // status that is sent reflects the commands executed above.
                    long countComandos = new IntegracaoComandos().GetCountComandosnaoEnviados();
                    long countRecebidosNaoExecuados = new IntegracaoComandosRecebidos().GetNaoExecutados();

                    #region EnviarComandosRecebidosEmpresa
                    List<object> integracaoComandosRecebidos = new IntegracaoComandosRecebidos().GetNaoBuscados();
                    ConexaoSignalr.ConexaoSignalrPdvCore.EnviarStatusAPIServico(OBTETIX.Conexao.Conexao.idEmpresaMatriz, OBTETIX.Conexao.Conexao.nomeMatriz, OBTETIX.Conexao.Conexao.cnpjMatriz, Configuracao.ServicoOBTETIX.VerificarServico(), countComandos, countRecebidosNaoExecuados, integracaoComandosRecebidos, ConfiguracaoSistema.EmpresaSelecionada?.Filial);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Called with the uIds of commands that reached the destination. They are marked as sent
        /// and the sent-command log is then cleaned with the argument 1. A null or empty list skips
        /// both steps.
        /// </summary>
        public static void AtualizarComandosEnviados(List<string> uIds)
        {
            try
            {
                if (uIds?.Count > 0)
                {
                    IntegracaoComandos integracaoComandos = new IntegracaoComandos();
                    integracaoComandos.PutComandosEnviados(uIds);
                    // The cleanup runs only after at least one command has been marked, so it
                    // never runs without a preceding mark of sent commands.
                    integracaoComandos.LimparLogEnviados(1);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Counterpart of AtualizarComandosEnviados that reverts the sent mark of the given uIds
        /// through PutComandosEnviadosVoltar. It does no log cleanup, and a null or empty list does
        /// nothing.
        /// </summary>
        public static void VoltarComandosEnviados(List<string> uIds)
        {
            try
            {
                if (uIds?.Count > 0)
                {
                    IntegracaoComandos integracaoComandos = new IntegracaoComandos();
                    integracaoComandos.PutComandosEnviadosVoltar(uIds);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Entry point for resending a whole table. The selected name is mapped to an empty entity
        /// instance, and ReenviarTabelaParaIntegracao uses only that instance's type.
        /// </summary>
        public static void RenviarTabelaIntegracao(string Selecionado)
        {
            try
            {
                // A name that matches no case does nothing and reports nothing. A misspelled table
                // name, for example, is ignored silently.
                switch (Selecionado)
                {
                    case nameof(VendasPreVenda):
                        ReenviarTabelaParaIntegracao(new VendasPreVenda());
                        break;
                    case nameof(Vendas):
                        ReenviarTabelaParaIntegracao(new Vendas());
                        break;
                    case nameof(VendasItens):
                        ReenviarTabelaParaIntegracao(new VendasItens());
                        break;
                    case nameof(Acessos):
                        ReenviarTabelaParaIntegracao(new Acessos());
                        break;
                    // Products use the literal "Produtos", so a caller that passes
                    // nameof(Produto), which is "Produto", falls through every case and nothing is
                    // resent.
                    case "Produtos":
                        ReenviarTabelaParaIntegracao(new Produto());
                        break;
                    case nameof(ProdutoChamada):
                        ReenviarTabelaParaIntegracao(new ProdutoChamada());
                        break;
                    case nameof(ProdutoImpostoEmpresa):
                        ReenviarTabelaParaIntegracao(new ProdutoImpostoEmpresa());
                        break;
                    case nameof(ProdutoEan):
                        ReenviarTabelaParaIntegracao(new ProdutoEan());
                        break;
                    case nameof(ProdutoPreco):
                        ReenviarTabelaParaIntegracao(new ProdutoPreco());
                        break;
                    case nameof(ProdutoQtd):
                        ReenviarTabelaParaIntegracao(new ProdutoQtd());
                        break;
                    case nameof(CodigosFornecedor):
                        ReenviarTabelaParaIntegracao(new CodigosFornecedor());
                        break;
                    case nameof(ProdutoReferencia):
                        ReenviarTabelaParaIntegracao(new ProdutoReferencia());
                        break;
                    case nameof(ProdutoGrade):
                        ReenviarTabelaParaIntegracao(new ProdutoGrade());
                        break;
                    case nameof(Caixa):
                        ReenviarTabelaParaIntegracao(new Caixa());
                        break;
                    case nameof(OBTETIX.Model.ModelEntregas.VendasEntrega):
                        ReenviarTabelaParaIntegracao(new OBTETIX.Model.ModelEntregas.VendasEntrega());
                        break;
                    case nameof(OBTETIX.Model.ModelEntregas.Entregas):
                        ReenviarTabelaParaIntegracao(new OBTETIX.Model.ModelEntregas.Entregas());
                        break;
                    // The case label is the string "Pessoa", and the instance is created with the
                    // fully qualified model type so that the type test in
                    // ReenviarTabelaParaIntegracao matches.
                    case nameof(Pessoa):
                        ReenviarTabelaParaIntegracao(new OBTETIX.Model.Pessoa.Pessoa());
                        break;
                    case nameof(PessoaCliente):
                        ReenviarTabelaParaIntegracao(new PessoaCliente());
                        break;
                    case nameof(PessoaUsuario):
                        ReenviarTabelaParaIntegracao(new PessoaUsuario());
                        break;
                    case nameof(VendasOrcamento):
                        ReenviarTabelaParaIntegracao(new VendasOrcamento());
                        break;
                    case nameof(VendasCrediario):
                        ReenviarTabelaParaIntegracao(new VendasCrediario());
                        break;
                    case nameof(VendasCrediarioRecebido):
                        ReenviarTabelaParaIntegracao(new VendasCrediarioRecebido());
                        break;
                    case nameof(VendasValePresente):
                        ReenviarTabelaParaIntegracao(new VendasValePresente());
                        break;
                    case nameof(PessoaEndereco):
                        ReenviarTabelaParaIntegracao(new PessoaEndereco());
                        break;
                    case nameof(Transferencia):
                        ReenviarTabelaParaIntegracao(new Transferencia());
                        break;
                    case nameof(TransferenciaItens):
                        ReenviarTabelaParaIntegracao(new TransferenciaItens());
                        break;
                }
            }
            catch (Exception ex)
            {
                // ReenviarTabelaParaIntegracao catches its own exceptions, so only a failure in an
                // entity constructor reaches this handler.
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
    }
}
