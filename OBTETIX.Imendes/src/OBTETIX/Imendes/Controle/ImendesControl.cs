/*
 * Sends a company's products to the iMendes tax service and turns its answers into local tax
 * records. EnviarImendes checks the license, the company CNPJ and the account status, then splits
 * the products into packages and hands each one to EnviarSincrono and Enviar. Enviar builds the
 * request header from the company's regime data in PrepararObjetoEnviar, posts the package, maps
 * the reply back to local product ids in RepassarObjeto and writes ImendesProduto rows in
 * ProcessarRetornoBancoDeDados. AnalisarProdutos later pairs each stored iMendes row with the
 * product's current NCM, CEST, benefit, ANP, tax and CFOP records, and AplicarAnaliseBancodeDados
 * writes the iMendes side onto the product. All HTTP calls share one HttpClient rebuilt by
 * LoadCliente, and every method reads the selected company from ConfiguracaoSistema.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Imendes.Model.EnvioAPI;
using OBTETIX.Imendes.Model.MethodosSOAP;
using OBTETIX.Imendes.Model.RetornoAPI;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Acentuacao;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace OBTETIX.Imendes.Controle
{
    using TelaEspera = OBTETIX.TelaEspera.TelaEspera;

    /// <summary>
    /// Keeps per-run state (PacotesRejeitados, TotalPacotes) between a send and its caller, and the
    /// EnviarImendes overloads overwrite it at the start of each run. Every network call blocks on
    /// Task.Result, and progress is reported through the static TelaEspera window.
    /// </summary>
    public class ImendesControl
    {
        /// <summary>
        /// Holds packages whose POST to RegrasFiscais got no success response. Enviar appends the
        /// package it sent in that case, and each EnviarImendes overload starts a fresh list. Its
        /// shape is the list of packages that the second EnviarImendes overload accepts.
        /// </summary>
        public List<List<Model.EnvioAPI.Produto>> PacotesRejeitados { get; set; }
        /// <summary>
        /// Number of packages in the current run, shown as the denominator of the "n de total"
        /// progress text. The product overload computes it by ceiling division, and the package
        /// overload takes the outer list's count.
        /// </summary>
        public int TotalPacotes { get; private set; }

        /// <summary>
        /// CNPJ de login na Imendes
        /// </summary>
        private readonly string _cnpjLoginImendes = "<CNPJ_LOGIN_IMENDES>";
        /// <summary>
        /// Address of the iMendes API: the appSetting UrlImendes of the program's config file,
        /// the service's own address when absent.
        /// </summary>
        private static readonly string _URLApi = ConfigurationManager.AppSettings["UrlImendes"] ?? "http://consultatributos.com.br:8080/api/v1/public/";
        /// <summary>
        /// URL PARA ENVIAR OS DADOS PARA SANEAMENTO
        /// </summary>
        private readonly string _URLSaneamento = _URLApi + "Saneamento";

        /// <summary>
        /// URL PARA CONSULTAR SE A CONTA ESTA ATIVA E RETORNA A DATA DA ULTIMA REVISÃO
        /// </summary>
        private readonly string _URLStatus = _URLApi + "GetStatusCliente/";
        /// <summary>
        /// OBJETO PARA REQUISICOES
        /// </summary>
        private HttpClient Client = new HttpClient();
        /// <summary>
        /// Inicializacao padrão do cliente de envio
        /// </summary>
        public ImendesControl()
        {
            // Builds the configured HttpClient at construction, replacing the one from the field
            // initializer, so EnviarSincrono can post with login headers even when StatusCliente
            // has not run first.
            LoadCliente();
        }

        /// <summary>
        /// Enviar para o fisco somente os produtos que não estão saneados na Imendes.
        /// </summary>
        /// <param name="idProduto">Caso null faz para todos produtos, caso NotNull faz somente para o Id passado</param>
        public void EnviarImendes(string idProduto = null)
        {
            // Any exception in the checks, the product query or the packaging is logged and the
            // wait window is closed. The method returns nothing, so callers learn of failures only
            // through the log and PacotesRejeitados.
            try
            {
                // Without the iMendes license the method closes the wait window and shows the
                // unavailable-option message before any query or network call.
                if (LicencaAtivacao.ProdutoImendes == false)
                {
                    TelaEspera.Fechar();
                    MessageBoxPDV.OpcaoIndisponivel("Imendes");
                    return;
                }
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))//Verifica para qual cnpj foi emitida e se foi emitida para teste
                {
                    TelaEspera.Fechar();
                    // The warning is shown and the method returns without contacting the service,
                    // so no package is built for a company without a CNPJ.
                    MessageBoxPDV.Atencao("Verifique a configuração!", null, 10, "Sim", "Não", "Cancelar");
                    return;
                }
                else
                {
                    // The account status is checked before any product is read. A null reply (a
                    // non-2xx answer or an exception inside StatusCliente) is handled the same way
                    // as a reply whose Sucesso is not true.
                    var responseStatus = StatusCliente();
                    if (responseStatus?.Sucesso != true)
                    {
                        TelaEspera.Fechar();
                        // Returns before sending anything. The iMendes message, which may be null,
                        // is passed to the dialog and logged as a warning.
                        MessageBoxPDV.Erro("Falha na comunicação com a iMendes\nSerão mostrados os produtos já saneados anteriormente.", null, 10, "Sim", "Não", "Cancelar", responseStatus?.mensagem);
                        LogPdv.Instance.Warn($"Imendes Retornou Erro {responseStatus?.mensagem}");
                        return;
                    }
                }
                // Reset here so that rejected packages from an earlier run on this instance are
                // not mixed into this one.
                PacotesRejeitados = new List<List<Model.EnvioAPI.Produto>>();
                // The product list comes from ImendesConsultaPDV for the selected company. With
                // idProduto set, only that product is requested; otherwise every product the query
                // returns is sent.
                var produtos = new ImendesConsultaPDV().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idProduto: idProduto);
                List<Model.EnvioAPI.Produto> pacoteEnvio = new List<Model.EnvioAPI.Produto>();
                int cont = 0;
                int totalEnviado = 0;

                int QtdProdutoOferecido;
                // Package size is the configured ImendesQtdProdutoEnviar, or 1000 products when
                // that setting is unset.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.ImendesQtdProdutoEnviar == null)
                    QtdProdutoOferecido = 1000;
                else
                    QtdProdutoOferecido = ConfiguracaoSistema.ConfiguracaoGeralSistema.ImendesQtdProdutoEnviar.Value;

                // Capping the size at the product count makes a small run a single package. For
                // example, 300 products with size 1000 become one package of 300.
                if (produtos.Count <= QtdProdutoOferecido)
                    QtdProdutoOferecido = produtos.Count;

                // Example: 2500 products with size 1000 give TotalPacotes = ceiling(2500 / 1000) =
                // 3. Two full packages are sent inside the loop and the remaining 500 after it.
                TotalPacotes = (int)Math.Ceiling((decimal)(produtos?.Count ?? 0) / QtdProdutoOferecido);
                // One-based number of the package about to be sent, shown against TotalPacotes.
                int pacotesenviados = 1;


                // Declared outside the loop but reset for every product, so one product's code or
                // code type never carries over into the next.
                string EAN = "";
                int tipoCodigoEAN = 0;
                foreach (var prod in produtos)
                {
                    // Checked before each product, so a cancel takes effect at the next product.
                    // Packages already posted stay posted, and the partly filled package is
                    // dropped without being sent.
                    if (TelaEspera.Cancelado == true)
                        return;
                    cont++;
                    totalEnviado++;

                    // A product with an EAN is sent with that EAN as its code and TipoCodigo 0.
                    EAN = prod?.EAN ?? "";
                    tipoCodigoEAN = 0;
                    //Caso o produto não tenha EAN
                    if (string.IsNullOrEmpty(EAN))
                    {
                        // Without an EAN, the product's Chamada number is sent as the code, or "0"
                        // when Chamada is null. RepassarObjeto later left-pads sent codes to 14
                        // zeros to match the reply, so Chamada 57 is sent as "57" and matched
                        // against "00000000000057".
                        EAN = (prod?.Chamada ?? 0).ToString();
                        //Define dessa forma para quando buscar no banco consiga ser feito o de/para dos pacotes
                        tipoCodigoEAN = 1;// 1 - Interno
                    }

                    // Each entry carries the local idProduto because the reply identifies products
                    // only by code; the id is needed to map the answer back. Refeicao is always
                    // sent as "N".
                    pacoteEnvio.Add(new Model.EnvioAPI.Produto { Codigo = EAN, Descricao = prod.Descricao.TratarDescricaoIMendes(), TipoCodigo = tipoCodigoEAN, Refeicao = "N", idProduto = prod.idProduto });
                    // cont counts the products in the open package. When it reaches the package
                    // size, the package is posted and a new list is started, so a list already
                    // handed to EnviarSincrono is never added to again.
                    if (cont == QtdProdutoOferecido) //Envia a cada pacote completo
                    {
                        // The progress text shows the package number before the send, so "3 de 3"
                        // is on screen while the last package is in flight.
                        TelaEspera.DefinirMensagem("Imendes...", $"{pacotesenviados} de {TotalPacotes}");
                        pacotesenviados++;
                        // The returned products are ignored here because
                        // ProcessarRetornoBancoDeDados has already stored them, and a failed
                        // package has already been added to PacotesRejeitados.
                        EnviarSincrono(pacoteEnvio);
                        cont = 0;
                        pacoteEnvio = new List<Model.EnvioAPI.Produto>();
                    }
                }
                // Sends the remainder that did not fill a whole package. It is empty when the
                // count is an exact multiple, for example 2000 products with size 1000.
                if (pacoteEnvio.Count > 0)
                {
                    TelaEspera.DefinirMensagem("Imendes...", $"{pacotesenviados} de {TotalPacotes}");
                    EnviarSincrono(pacoteEnvio);
                }
                // Closes the wait window only after the last package has been answered.
                TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Closes the wait window so the screen is not left blocked after an error; the
                // exception is only logged.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Utilizar essa função quando possuir o pacote de produtos já formatado para enviar
        /// </summary>
        /// <param name="lista"></param>
        public void EnviarImendes(List<List<Model.EnvioAPI.Produto>> lista)
        {
            // Same gatekeeping as the product overload, but the packages arrive already built,
            // with the same shape as PacotesRejeitados. Package sizes are kept as given and are
            // not resized to ImendesQtdProdutoEnviar.
            try
            {
                if (LicencaAtivacao.ProdutoImendes == false)
                {
                    TelaEspera.Fechar();
                    MessageBoxPDV.OpcaoIndisponivel("Imendes");
                    return;
                }
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))//Verifica para qual cnpj foi emitida e se foi emitida para teste
                {
                    TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Verifique a configuracao!", null, 10, "Sim", "Não", "Cancelar");
                    return;
                }
                else
                {
                    // Unlike the product overload, this overload shows a status message while the
                    // account check runs.
                    TelaEspera.DefinirMensagem("iMendes", "Verificando status de conexão...");
                    var responseStatus = StatusCliente();
                    if (responseStatus?.Sucesso != true)
                    {
                        TelaEspera.Fechar();
                        MessageBoxPDV.Erro("Falha na comunicação com a iMendes\nSerão mostrados os produtos já saneados anteriormente.", null, 10, "Sim", "Não", "Cancelar", responseStatus?.mensagem);
                        LogPdv.Instance.Warn($"Imendes Retornou Erro {responseStatus?.mensagem}");
                        return;
                    }
                }

                // A new list is assigned rather than the old one cleared. If a caller passes
                // PacotesRejeitados itself as lista, the loop still walks the old list object
                // while new rejections go into the fresh one.
                PacotesRejeitados = new List<List<Model.EnvioAPI.Produto>>();

                // One progress step is shown per inner list.
                TotalPacotes = lista.Count;
                int pacotesenviados = 1;
                foreach (var listaProdutos in lista)
                {
                    // Cancel is checked between packages, so a package that is already posting
                    // completes first.
                    if (TelaEspera.Cancelado == true)
                        return;

                    TelaEspera.DefinirMensagem("Imendes...", $"{pacotesenviados} de {TotalPacotes}");
                    pacotesenviados++;
                    // Each inner list goes straight to EnviarSincrono, which logs entries without
                    // an idProduto but still sends them.
                    EnviarSincrono(listaProdutos);
                }
                TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enviar por via síncrona os produtos que já retornaram do imendes 
        /// </summary>
        /// <returns>Produtos Retornados</returns>
        public List<ImendesAnalise> AnalisarProdutos(List<ImendesProduto> produtosImendes = null)
        {
            // Returns null when Enquadramento is missing or when any exception occurs. Otherwise
            // it returns one ImendesAnalise for each iMendes row whose product still exists
            // locally.
            try
            {
                // GetImpostosImendes needs the company's Enquadramento to choose the tax record,
                // so the analysis refuses to start without it.
                if (ConfiguracaoSistema.EmpresaSelecionada?.Enquadramento == null)
                {
                    MessageBoxPDV.Atencao("Por favor, preencha o campo Enquadramento de sua Empresa!", "Cadastro de Empresa", 10, "Sim", "Não", "Cancelar");
                    return null;
                }

                TelaEspera.Exibir("Imendes", "Analisando dados Imendes", false);
                List<ImendesAnalise> listaImendesAnalise = new List<ImendesAnalise>();
                // Without an argument, every stored ImendesProduto row is analysed.
                if (produtosImendes == null)
                {
                    produtosImendes = new ImendesProduto().Get();
                }
                // Reference tables are loaded once before the loop so each product is matched in
                // memory. Records created during the loop are appended to these lists, so later
                // products with the same code reuse them instead of inserting duplicates.
                List<ProdutoNCM> listaNCMAtuais = new ProdutoNCM().Get();
                List<ProdutoCEST> listaCESTAtuais = new ProdutoCEST().Get();
                List<ProdutoCFOP> listaCFOPAtuais = new ProdutoCFOP().Get();
                List<ProdutoEnquadramentoIPI> listaEnquadramentoIPIAtuais = new ProdutoEnquadramentoIPI().GetLista();
                List<ProdutoImposto> listaImpostosAtuais = new ProdutoImposto().GetLista();
                List<ProdutoANP> listaANPAtuais = new ProdutoANP().GetLista();

                List<ImpostoBeneficio> listaBeneficiosAtuais = new ImpostoBeneficio().Get();

                int contadorTodos = 1;
                int contadorIntervalo = 0;
                // Step size for the percentage label. Example: 2500 rows give contadorIntervalo
                // 25, so the label rises by one for every 25 products found. With 10 rows or fewer
                // the step stays 0; because intervalo is incremented before the comparison, it
                // never equals 0 and the label stays at "0%".
                if (produtosImendes.Count > 100)
                {
                    contadorIntervalo = produtosImendes.Count / 100;
                }
                else if (produtosImendes.Count > 10)
                {
                    contadorIntervalo = produtosImendes.Count / 10;
                }

                int intervalo = 0;
                int porcentagem = 0;

                TelaEspera.Exibir(null, null, false);
                TelaEspera.DefinirMensagem("0%", "Analisando produtos...");
                foreach (var imendes in produtosImendes) //Percorre todos os retornos imendes
                {
                    // One database lookup per row. Rows whose product no longer exists are skipped
                    // and are not counted for progress.
                    var produto = new OBTETIX.Model.Produto.Produto().Get(imendes.idProduto).FirstOrDefault(); //Obtem qual é o produto que foi retornado da imendes
                    if (produto != null)
                    {
                        intervalo++;
                        // The cap stops updates once 100 is reached. For example, 250 rows give
                        // step 2, so the label reaches 100% at the 200th product and stays there.
                        if (intervalo == contadorIntervalo && porcentagem < 100)
                        {
                            porcentagem++;
                            TelaEspera.DefinirMensagem($"{porcentagem}%", "Analisando...");
                            intervalo = 0;
                        }

                        // These four are the records the product currently points to. They become
                        // element 0 of the matching pairs built below.
                        var _produtoNCM = listaNCMAtuais.FirstOrDefault(a => a.idProdutoNCM.Equals(produto.idProdutoNCM));
                        var _produtoCEST = listaCESTAtuais.FirstOrDefault(a => a.IdProdutoCEST == produto.idProdutoCEST);
                        var _impostoBeneficio = listaBeneficiosAtuais.FirstOrDefault(n => n.idImpostoBeneficio == produto.idImpostoBeneficio);
                        var _produtoANP = listaANPAtuais.FirstOrDefault(n => n.idProdutoANP == produto.idProdutoANP);
                        //Simulacao para preparar gravacao de NCMs
                        var NCMSimulado = listaNCMAtuais.FirstOrDefault(a => a.NCM == imendes.Ncm.Replace(".", "").Replace(",", "").Trim()); //Obtem qual é o NCM utilizando
                        if (NCMSimulado == null)
                        {
                            // An NCM that is not found is saved at once with the normalised code
                            // and a timestamped description. It is then added to the cached list,
                            // so it is stored even if the analysis is never applied.
                            NCMSimulado = new ProdutoNCM()
                            {
                                idProdutoNCM = null,
                                DataVigenciaInicio = DateTime.Now,
                                Descricao = $"NCM Criado pela Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}",
                                NCM = imendes.Ncm.Replace(".", "").Replace(",", "").Trim()
                            };
                            NCMSimulado.Post(true);
                            listaNCMAtuais.Add(NCMSimulado);
                        }
                        // Starts as an empty ProdutoCEST, so a row without a CEST still gives a
                        // non-null element 1 with a null id. AplicarAnaliseBancodeDados then
                        // writes that null id onto the product.
                        var CESTSimulado = new ProdutoCEST();
                        //Apenas caso exista o CEST
                        if (!string.IsNullOrEmpty(imendes.Cest))
                        {
                            // Matching uses the trimmed, digits-only iMendes CEST. A CEST that is
                            // not found is saved and cached in the same way as NCMs.
                            CESTSimulado = listaCESTAtuais.FirstOrDefault(a => a.CEST == imendes.Cest?.Trim().ApenasNumero()); //Obtem qual é o CEST utilizando
                            if (CESTSimulado == null)
                            {
                                CESTSimulado = new ProdutoCEST()
                                {
                                    IdProdutoCEST = null,
                                    Descricao = $"CEST Criado pela Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}",
                                    CEST = imendes.Cest.Replace(".", "").Replace(",", ""),
                                    DataVigenciaInicio = DateTime.Now
                                };
                                CESTSimulado.Post(true);
                                listaCESTAtuais.Add(CESTSimulado);
                            }
                        }


                        // Uses the same empty-object default as the CEST: without a CodBenef,
                        // element 1 has a null id and applying the analysis clears the product's
                        // benefit.
                        ImpostoBeneficio _impostoBeneficioSimulado = new ImpostoBeneficio();
                        #region Incluir quando não encontra // Sempre deve ser feito primeiro esses dois pois são dependentes um do outro
                        if (!string.IsNullOrEmpty(imendes.CodBenef))
                        {
                            // Matches on the exact benefit codigo. Records with a null codigo
                            // never match because the null-conditional chain falls back to false.
                            _impostoBeneficioSimulado = listaBeneficiosAtuais.FirstOrDefault(a => a?.codigo?.Equals(imendes?.CodBenef) ?? false);
                            // The property name is built from the CST characters after the first
                            // one. For example, Cst "040" gives "cst40", and an empty Cst gives
                            // "cst00"; that column on the new benefit is set to "SIM".
                            var property = $"cst{(string.IsNullOrEmpty(imendes.Cst) ? "00" : imendes.Cst.Substring(1, 2))}";
                            if (_impostoBeneficioSimulado == null)
                            {
                                _impostoBeneficioSimulado = new ImpostoBeneficio
                                {
                                    codigo = imendes.CodBenef,
                                    descricao = $"Cadastro Imendes - {DateTime.Now:dd/MM/yyyy hh:mm}",
                                    Estado = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF
                                };
                                try
                                {
                                    // If the benefit type has no such property, GetProperty
                                    // returns null and SetValue throws. The inner catch logs the
                                    // error, and the benefit is still saved without the flag.
                                    _impostoBeneficioSimulado.GetType().GetProperty(property).SetValue(_impostoBeneficioSimulado, "SIM", null);
                                }
                                catch (Exception ex)
                                {
                                    LogPdv.Instance.Error(ex);
                                }
                                // The new benefit carries the company's UF and a timestamped
                                // description. It is saved and then cached for later rows with the
                                // same code.
                                _impostoBeneficioSimulado.Post();
                                listaBeneficiosAtuais.Add(_impostoBeneficioSimulado);
                            }
                        }
                        #endregion
                        ProdutoANP _produtoANPSimulado = new ProdutoANP();
                        #region Incluir quando não encontra
                        // ANP is handled only when CodAnp has non-blank content. Otherwise element
                        // 1 stays an empty ProdutoANP, and applying the analysis clears the
                        // product's ANP.
                        if (!string.IsNullOrEmpty(imendes?.CodAnp?.Trim()))
                        {
                            _produtoANPSimulado = listaANPAtuais.FirstOrDefault(a => a?.CodigoANP.Equals(imendes?.CodAnp) ?? false); //Obtem qual é o ANP utilizando 
                            if (_produtoANPSimulado == null)
                            {
                                _produtoANPSimulado = new ProdutoANP
                                {
                                    CodigoANP = imendes.CodAnp,
                                    Descricao = $"Código ANP Cadastrado via importação Imendes dia - {DateTime.Now:dd/MM/yyyy hh:mm}",
                                };
                                _produtoANPSimulado.Post();
                                listaANPAtuais.Add(_produtoANPSimulado);
                            }
                        }
                        #endregion
                        // The iMendes-side tax record is chosen by GetImpostosImendes from the row
                        // and the company's Enquadramento. Its CFOP and IPI ids are then looked up
                        // in the cached lists to fill element 1 of those pairs.
                        ProdutoImposto produtoImpostoImendes = new ProdutoImposto().GetImpostosImendes(imendes, ConfiguracaoSistema.EmpresaSelecionada?.Enquadramento);
                        ProdutoCFOP CfopDeSaidaImendes = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoImendes.idProdutoCFOPVenda));
                        ProdutoCFOP CfopDeEntradaImendes = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoImendes.idProdutoCFOPEntrada));
                        ProdutoCFOP CfopDevolucaoDeSaidaImendes = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoImendes.idProdutoCFOPDevolucaoSaida));
                        ProdutoCFOP CfopDevolucaoDeEntradaImendes = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoImendes.idProdutoCFOPDevolucaoEntrada));
                        ProdutoEnquadramentoIPI ipiImendes = listaEnquadramentoIPIAtuais.FirstOrDefault(n => n.idProdutoEnquadramentoIPI.Equals(produtoImpostoImendes.idProdutoEnquadramentoIPI));
                        // The current side runs from the product's ProdutoImpostoEmpresa to its
                        // idImposto, then to the current tax record and, through that record, to
                        // the current CFOPs and IPI. The null-conditionals keep a product without
                        // a tax link from throwing.
                        var produtoImpostEmpresaSelecionada = new ProdutoImpostoEmpresa().Get(produto.IdProduto);
                        ProdutoImposto produtoImpostoAtual = listaImpostosAtuais.FirstOrDefault(a => a.idImposto.Equals(produtoImpostEmpresaSelecionada?.idImposto));
                        ProdutoCFOP CfopDeSaidaAtual = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual?.idProdutoCFOPVenda));
                        ProdutoCFOP CfopDeEntradaAtual = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual?.idProdutoCFOPEntrada));
                        ProdutoCFOP CfopDevolucaoDeSaidaAtual = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual?.idProdutoCFOPDevolucaoSaida));
                        ProdutoCFOP CfopDevolucaoDeEntradaAtual = listaCFOPAtuais.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual?.idProdutoCFOPDevolucaoEntrada));
                        ProdutoEnquadramentoIPI ipiAtual = listaEnquadramentoIPIAtuais.FirstOrDefault(n => n.idProdutoEnquadramentoIPI.Equals(produtoImpostoAtual?.idProdutoEnquadramentoIPI));

                        // Each Impostos list is a pair in fixed order: index 0 is the current
                        // record and index 1 is the iMendes-derived one.
                        // AplicarAnaliseBancodeDados reads only index 1, so this order must be
                        // kept.
                        listaImendesAnalise.Add(new ImendesAnalise
                        {
                            Produto = produto,
                            IMendes = imendes,
                            produtoImpostoImendes = produtoImpostoImendes?.idImposto,
                            idImpostoBeneficio = _impostoBeneficioSimulado?.idImpostoBeneficio,
                            idProdutoCEST = CESTSimulado?.IdProdutoCEST,
                            idProdutoNCM = NCMSimulado?.idProdutoNCM,
                            idProdutoANP = _produtoANP?.idProdutoANP,
                            ProdutoChamada = new ProdutoChamada().GetIdProduto(imendes.idProduto),
                            Impostos = new OBTETIX.Model.ImendesNoDB.Impostos
                            {

                                ProdutoNCM = new List<ProdutoNCM> { _produtoNCM, NCMSimulado },
                                ProdutoANP = new List<ProdutoANP> { _produtoANP, _produtoANPSimulado },
                                ProdutoCEST = new List<ProdutoCEST> { _produtoCEST, CESTSimulado },
                                ProdutoImposto = new List<ProdutoImposto>
                                {
                                        produtoImpostoAtual,
                                        produtoImpostoImendes
                                },
                                CFOPDevolucaoEntrada = new List<ProdutoCFOP> { CfopDevolucaoDeEntradaAtual, CfopDevolucaoDeEntradaImendes },
                                CFOPDevolucaoSaida = new List<ProdutoCFOP> { CfopDevolucaoDeSaidaAtual, CfopDevolucaoDeSaidaImendes },
                                CFOPEntrada = new List<ProdutoCFOP> { CfopDeEntradaAtual, CfopDeEntradaImendes },
                                CFOPSaida = new List<ProdutoCFOP> { CfopDeSaidaAtual, CfopDeSaidaImendes },
                                EnquadramentoIPI = new List<ProdutoEnquadramentoIPI> { ipiAtual, ipiImendes },
                                ImpostoBeneficio = new List<ImpostoBeneficio> { _impostoBeneficio, _impostoBeneficioSimulado },
                            }
                        });

                        ImendesComparar compararImendes = new ImendesComparar
                        {
                            idImposto = produtoImpostEmpresaSelecionada?.idImposto,
                            idImpostoBeneficio = produto.idImpostoBeneficio,
                            idProdutoCEST = produto.idProdutoCEST,
                            idProdutoNCM = produto.idProdutoNCM,
                            idProdutoANP = produto.idProdutoANP
                        };

                        ImendesComparar compararInterno = new ImendesComparar
                        {
                            idImposto = produtoImpostoImendes.idImposto,
                            idImpostoBeneficio = _impostoBeneficioSimulado.idImpostoBeneficio,
                            idProdutoCEST = CESTSimulado.IdProdutoCEST,
                            idProdutoNCM = NCMSimulado.idProdutoNCM,
                            idProdutoANP = _produtoANPSimulado.idProdutoANP
                        };

                        contadorTodos++;
                    }
                }
                TelaEspera.Fechar();
                // Nothing on the product itself has changed at this point. Only missing reference
                // records (NCM, CEST, benefit, ANP) have been inserted.
                return listaImendesAnalise;
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }

        }
        /// <summary>
        /// Applies every analysis in order, using the same progress step rule as AnalisarProdutos.
        /// Each item goes through the single-item overload, which catches its own errors, so a
        /// failed item is logged and the loop continues. The input list itself is returned, with
        /// its entries changed in place.
        /// </summary>
        public List<ImendesAnalise> AplicarAnaliseBancodeDados(List<ImendesAnalise> ImendesAnalise)
        {
            try
            {
                int intervalo = 0;
                if (ImendesAnalise.Count > 100)
                {
                    // Example: 500 analyses give a step of 5, so the label rises by one after
                    // every fifth item.
                    intervalo = ImendesAnalise.Count / 100;
                }
                else if (ImendesAnalise.Count > 10)
                {
                    intervalo = ImendesAnalise.Count / 10;
                }
                int tamIntervalo = 0;
                int porcentagem = 0;

                TelaEspera.Exibir("0%", "Aplicando alterações...", false);
                foreach (var imendesanalise in ImendesAnalise)
                {
                    tamIntervalo++;
                    if (tamIntervalo == intervalo)
                    {
                        porcentagem++;
                        TelaEspera.DefinirMensagem($"{porcentagem}%", "Aplicando alterações...");
                        tamIntervalo = 0;
                    }
                    // The return value is ignored because the single-item overload changes
                    // imendesAnalise.Produto, an object shared with the input list.
                    AplicarAnaliseBancodeDados(imendesanalise);
                }
                TelaEspera.Fechar();
                return ImendesAnalise;
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Writes the iMendes choices (index 1 of each pair) onto the product and its company tax
        /// link. It needs ProdutoImpostoEmpresa to be set and each pair to hold two elements. Any
        /// exception is logged, the wait window is closed and null is returned.
        /// </summary>
        public ImendesAnalise AplicarAnaliseBancodeDados(ImendesAnalise imendesAnalise)
        {
            try
            {
                // Both comparison objects, one for the product's current ids and one for the
                // iMendes-side ids, are used only by the console trace below.
                ImendesComparar compararProduto = new ImendesComparar
                {
                    idImposto = imendesAnalise.ProdutoImpostoEmpresa.idImposto,
                    idImpostoBeneficio = imendesAnalise.Produto.idImpostoBeneficio,
                    idProdutoCEST = imendesAnalise.Produto.idProdutoCEST,
                    idProdutoNCM = imendesAnalise.Produto.idProdutoNCM,
                    idProdutoANP = imendesAnalise.Produto.idProdutoANP
                };

                ImendesComparar compararImendes = new ImendesComparar
                {
                    idImposto = imendesAnalise.Impostos.ProdutoImposto[1].idImposto,
                    idImpostoBeneficio = imendesAnalise.Impostos.ImpostoBeneficio[1].idImpostoBeneficio,
                    idProdutoCEST = imendesAnalise.Impostos.ProdutoCEST[1].IdProdutoCEST,
                    idProdutoNCM = imendesAnalise.Impostos.ProdutoNCM[1].idProdutoNCM,
                    idProdutoANP = imendesAnalise.Impostos.ProdutoANP[1].idProdutoANP
                };

                // The trace lists both id sets and whether their GeraString texts differ. It is
                // written for every item, changed or not, and the values are saved regardless.
                Console.WriteLine($"Salvando {imendesAnalise.Produto.IdProduto} - " + $"Diferente: {compararImendes.GeraString() != compararProduto.GeraString()} - " + "Imendes:" + compararImendes.GeraString() + " | Produto:" + compararProduto.GeraString());

                // The product receives the NCM, CEST, benefit and ANP ids from element 1, nulls
                // included. An iMendes row without a CEST, benefit or ANP therefore clears those
                // fields on the product.
                imendesAnalise.Produto.idProdutoNCM = imendesAnalise.Impostos?.ProdutoNCM[1]?.idProdutoNCM;
                imendesAnalise.Produto.idProdutoCEST = imendesAnalise.Impostos?.ProdutoCEST[1]?.IdProdutoCEST;
                imendesAnalise.Produto.idImpostoBeneficio = imendesAnalise.Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio;
                imendesAnalise.Produto.idProdutoANP = imendesAnalise.Impostos?.ProdutoANP[1]?.idProdutoANP;

                // The product is saved before the tax link. If the second save fails, the product
                // change is kept and the method returns null.
                imendesAnalise.Produto.Put();

                // The tax link receives the iMendes-side idImposto and the current timestamp, and
                // is saved with Put(true).
                imendesAnalise.ProdutoImpostoEmpresa.DataAtualizacao = DateTime.Now;
                imendesAnalise.ProdutoImpostoEmpresa.idImposto = imendesAnalise.Impostos?.ProdutoImposto[1]?.idImposto;

                imendesAnalise.ProdutoImpostoEmpresa.Put(true);

                return imendesAnalise;
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        #region Metodos Soap
        /// <summary>
        /// Consulta por web service a data da ultima revisão e se o cnpj esta ativo
        /// </summary>
        /// <returns></returns>
        public Model.Status.ImendesStatus StatusCliente()
        {
            // Returns the deserialised status on a 2xx answer, and null on any other status or on
            // an exception. Both EnviarImendes overloads treat null as a failed check.
            try
            {
                // The client is rebuilt on every call, so the password header always reflects the
                // current ImendesSenha setting.
                LoadCliente();
                // The status URL is absolute and ends with the company's CNPJ digits, so the
                // client's BaseAddress is not used. Task.Result blocks the calling thread until
                // the answer arrives or the five-minute timeout expires.
                var httpResponse = Client.GetAsync($"{_URLStatus}{ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()}").Result;
                if (httpResponse.IsSuccessStatusCode) //Obteve resposta da API
                {
                    httpResponse.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<Model.Status.ImendesStatus>(httpResponse.Content.ReadAsStringAsync().Result);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }
        /// <summary>
        /// Histórico de acesso do cnpj utilizado
        /// </summary>
        /// <returns></returns>
        public ImendesHistoricoAcessos HistoricoAcesso()
        {
            // The SOAP methods create a new generated client for each call, separate from the
            // HttpClient. The first argument to EnviaRecebeDados names the operation, and the
            // second is the payload, here the CNPJ digits.
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                    return null;
                // The wait window is shown only after the CNPJ check and is closed on every later
                // path, including errors.
                TelaEspera.Exibir("Imendes", "Buscando Histórico Imendes", false);
                Imendes.ImendesSOAP.ConsultaProdutosSoapClient client = new ImendesSOAP.ConsultaProdutosSoapClient();
                string jsonRetorno = client.EnviaRecebeDados("HISTORICOACESSO", ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero());
                // An empty reply and a reply that deserialises to null both lead to a null result.
                if (!string.IsNullOrEmpty(jsonRetorno))
                {
                    ImendesHistoricoAcessos imendesHistorico = JsonConvert.DeserializeObject<ImendesHistoricoAcessos>(jsonRetorno);
                    if (imendesHistorico != null)
                    {
                        TelaEspera.Fechar();
                        return imendesHistorico;
                    }
                }
                TelaEspera.Fechar();
                return null;
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Retorno do endpoint ALTERADOS para saber quais produtos foram retornados do fisco no período do histórico de acesso ao web service da imendes
        /// </summary>
        /// <returns></returns>
        public ImendesAlterados Alterados()
        {
            // Same pattern as HistoricoAcesso, using the ALTERADOS operation with the CNPJ digits
            // as payload.
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                    return null;
                TelaEspera.Exibir("Imendes", "Buscando Alterados", false);
                Imendes.ImendesSOAP.ConsultaProdutosSoapClient client = new ImendesSOAP.ConsultaProdutosSoapClient();
                string jsonRetorno = client.EnviaRecebeDados("ALTERADOS", ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero());
                if (!string.IsNullOrEmpty(jsonRetorno))
                {
                    ImendesAlterados imendesAlterados = JsonConvert.DeserializeObject<ImendesAlterados>(jsonRetorno);
                    if (imendesAlterados != null)
                    {
                        TelaEspera.Fechar();
                        return imendesAlterados;
                    }
                }
                TelaEspera.Fechar();
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.Fechar();
                return null;
            }
        }
        /// <summary>
        /// Detalhamento dos produtos pelo Web Service
        /// </summary>
        /// <returns></returns>
        public ImendesDescrprodutos Descrprodutos(string Descricao)
        {
            // The DESCRPRODUTOS payload is the CNPJ digits and the description joined by "|", for
            // example the digits followed by "|ARROZ 5KG". The description is passed as-is, so any
            // "|" inside it goes into the payload unchanged. No wait window is shown here.
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                    return null;
                Imendes.ImendesSOAP.ConsultaProdutosSoapClient client = new ImendesSOAP.ConsultaProdutosSoapClient();
                string jsonRetorno = client.EnviaRecebeDados("DESCRPRODUTOS", ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero() + "|" + Descricao);
                if (!string.IsNullOrEmpty(jsonRetorno))
                {
                    ImendesDescrprodutos imendesDescrprodutos = JsonConvert.DeserializeObject<ImendesDescrprodutos>(jsonRetorno);
                    if (imendesDescrprodutos != null)
                    {
                        return imendesDescrprodutos;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Retorna os IdProdutos que não existem na imendes
        /// </summary>
        /// <param name="idProdutosRemover"></param>
        /// <returns></returns>
        public ImendesRemoveDevolvidosResposta Removedevolvidos(List<long> idProdutosRemover)
        {
            // Each id is wrapped in a ProdutoRemover and serialised with the CNPJ into one JSON
            // object, which is sent as the REMOVEDEVOLVIDOS payload. An empty list sends an empty
            // Produtos array; a null list throws at ForEach, which is logged and returns null.
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                    return null;
                List<ProdutoRemover> produtosremover = new List<ProdutoRemover>();
                idProdutosRemover.ForEach(a =>
                {
                    produtosremover.Add(new ProdutoRemover { Id = a });
                });
                ImendesRemoveDevolvidos remove = new ImendesRemoveDevolvidos
                {
                    Cnpj = ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero(),
                    Produtos = produtosremover
                };


                Imendes.ImendesSOAP.ConsultaProdutosSoapClient client = new ImendesSOAP.ConsultaProdutosSoapClient();
                string dadosSerializados = JsonConvert.SerializeObject(remove);
                string jsonRetorno = client.EnviaRecebeDados("REMOVEDEVOLVIDOS", dadosSerializados);
                if (!string.IsNullOrEmpty(jsonRetorno))
                {
                    ImendesRemoveDevolvidosResposta imendesRemoveDevolvidos = JsonConvert.DeserializeObject<ImendesRemoveDevolvidosResposta>(jsonRetorno);
                    if (imendesRemoveDevolvidos != null)
                    {
                        return imendesRemoveDevolvidos;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion

        #region Metodos e funções da API
        /// <summary>
        /// Envia Produtos para a Imendes
        /// </summary>
        /// <param name="produtos"></param>
        /// <returns></returns>
        public List<Imendes.Model.Retorno.Produto> EnviarSincrono(List<Model.EnvioAPI.Produto> produtos)
        {
            // Logs every entry without an idProduto but still sends the whole package. Such
            // entries are never stored: RepassarObjeto keeps only non-null ids, and
            // ProcessarRetornoBancoDeDados skips empty ones.
            try
            {
                foreach (var itemP in produtos)
                {
                    if (string.IsNullOrEmpty(itemP.idProduto))
                    {
                        LogPdv.Instance.Error("Imendes - Produto com IdProduto nulo ou vazio Codigo: " + itemP.Codigo + " - Descricao: " + itemP.Descricao);
                    }
                }

                return Enviar(produtos);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Carregar padrões de envio no Client
        /// </summary>
        private void LoadCliente()
        {
            // Replaces the shared client with a new one carrying JSON Accept, the fixed login CNPJ
            // and the configured password as headers. The constructor and StatusCliente both call
            // this method.
            try
            {
                // BaseAddress points at the Saneamento endpoint, but both requests in this class
                // use absolute URLs, and an absolute URL takes precedence over BaseAddress.
                Client = new HttpClient { BaseAddress = new Uri(_URLSaneamento) };
                Client.DefaultRequestHeaders.Accept.Clear();
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));// DEFINE O PADRÃO POR JSON
                Client.DefaultRequestHeaders.Add("Login", _cnpjLoginImendes);//ADICIONA O LOGIN PARA IMENDES
                Client.DefaultRequestHeaders.Add("Senha", ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImendesSenha);//ADICIONA A SENHA PARA IMENDES
                // Allows response buffers up to int.MaxValue bytes and sets the timeout to five
                // minutes for the blocking calls.
                Client.MaxResponseContentBufferSize = Int32.MaxValue;
                Client.Timeout = new TimeSpan(0, 5, 0);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Enviar produtos e capturar resposta da imendes
        /// </summary>
        /// <param name="produtos"></param>
        /// <returns></returns>
        private List<Model.Retorno.Produto> Enviar(List<Model.EnvioAPI.Produto> produtos)
        {
            // Returns the mapped products when the reply succeeds and contains at least one group.
            // Otherwise it returns null.
            try
            {
                // Repeats the CNPJ check because EnviarSincrono is public and can reach this point
                // without the checks in EnviarImendes.
                if (string.IsNullOrEmpty((ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero() ?? "").ApenasNumero()))//Verifica para qual cnpj foi emitida e se foi emitida para teste
                    return null;
                // The request body is the header plus the product array, serialised to UTF-8 JSON.
                var content = new StringContent(JsonConvert.SerializeObject(PrepararObjetoEnviar(produtos)), Encoding.UTF8, "application/json");
                var url = _URLApi + "RegrasFiscais";//metodo post, enviar envio
                // The URL is absolute and Task.Result blocks until the reply arrives. If Client is
                // null, result is null and the package is treated as rejected.
                var result = Client?.PostAsync(url, content).Result;
                // A cancel that arrives after posting discards the reply. The package is then
                // neither stored nor recorded as rejected, even though the service received it.
                if (TelaEspera.Cancelado == true)
                    return null;
                PacotesRejeitados = new List<List<Model.EnvioAPI.Produto>>();

                if (result != null && result.IsSuccessStatusCode) //Obteve resposta da API 
                {
                    ImendesRetornoApi imendesretorno = JsonConvert.DeserializeObject<ImendesRetornoApi>(result.Content.ReadAsStringAsync().Result);
                    // A success reply without groups returns null and stores nothing.
                    if (imendesretorno?.Grupo?.Count > 0)
                    {
                        //Aplicar aqui a gravação no banco de dados, e retorno da data da revisão.
                        Model.Retorno.ImendesRetorno imendesRetorno = RepassarObjeto(imendesretorno, produtos);
                        // The reply is stored before the products are returned, so callers that
                        // ignore the return value still get the data saved.
                        ProcessarRetornoBancoDeDados(produtos, imendesRetorno.Produto);
                        return imendesRetorno.Produto;
                    }
                    return null;
                }
                else //Não obteve resposta da API
                {
                    PacotesRejeitados.Add(produtos);
                    return null;
                }
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Transformar objeto de retorno da imendes em objeto local
        /// </summary>
        /// <param name="objetoRetornado"></param>
        /// <returns></returns>
        private Model.Retorno.ImendesRetorno RepassarObjeto(ImendesRetornoApi objetoRetornado, List<Model.EnvioAPI.Produto> produtos)
        {
            // Copies the reply header, converting Transacao to long, then flattens the groups.
            // Each product code in a group that has at least one rule becomes one local product,
            // with tax values taken only from the group's first rule (Regra[0]). Groups without
            // rules and codes that match no sent product are skipped. Any exception is logged and
            // null is returned.
            try
            {
                Model.Retorno.ImendesRetorno imendesRetorno = new Model.Retorno.ImendesRetorno();
                imendesRetorno.Cabecalho = new Model.Retorno.Cabecalho
                {
                    Cnpj = objetoRetornado.Cabecalho.Cnpj,
                    Dthr = objetoRetornado.Cabecalho.Dthr,
                    Mensagem = objetoRetornado.Cabecalho.Mensagem,
                    ProdEnv = objetoRetornado.Cabecalho.ProdEnv,
                    ProdRet = objetoRetornado.Cabecalho.ProdRet,
                    Transacao = Convert.ToInt64(objetoRetornado.Cabecalho.Transacao),
                };
                imendesRetorno.Produto = new List<Model.Retorno.Produto>();
                foreach (Grupo grupo in objetoRetornado.Grupo)
                {
                    foreach (string produto in grupo.Produto)
                    {
                        if (grupo.Regra.Count > 0)
                        {
                            // The sent code is left-padded with zeros to 14 characters before
                            // comparing, so a code sent as "789" matches a reply of
                            // "00000000000789". When two sent entries share a code, the first one
                            // supplies the idProduto.
                            var produtoEnviado = produtos.Where(x => x.Codigo.PadLeft(14, '0') == produto.ToString()).FirstOrDefault()?.idProduto;
                            if (produtoEnviado != null)
                            {
                                // PIS/COFINS values come from Piscofins, IPI values from Ipi, and
                                // ICMS values from the first rule, some cast to decimal. ModBc,
                                // ModBcst and VPautaSt are always 0, "" and 0. DtRev is the
                                // header's Dthr, so every product in one reply shares the same
                                // revision date.
                                imendesRetorno.Produto.Add(new Model.Retorno.Produto
                                {
                                    idProduto = produtoEnviado,
                                    Id = grupo.Codigo,
                                    Ncm = grupo.Ncm,
                                    Cest = grupo.Cest,
                                    Lista = grupo.Lista,
                                    Tipo = grupo.Tipo,
                                    CodAnp = grupo.Codanp,

                                    CstEnt = grupo.Piscofins.CstEnt,
                                    CstSai = grupo.Piscofins.CstSai,
                                    AliqPis = grupo.Piscofins.AliqPis,
                                    AliqCofins = grupo.Piscofins.AliqCofins,
                                    Nri = grupo.Piscofins.Nri,

                                    CstIpi = grupo.Ipi.CstSai,
                                    PIpi = grupo.Ipi.AliqIpi,
                                    Codenq = grupo.Ipi.Codenq,

                                    PIcmspdv = (decimal)grupo.Regra[0].PIcmspdv,
                                    SimbPdv = grupo.Regra[0].SimbPdv,
                                    Cst = grupo.Regra[0].Cst,
                                    Csosn = grupo.Regra[0].Csosn,
                                    PIcms = grupo.Regra[0].Aliqicms,
                                    PRedBcicms = (decimal)grupo.Regra[0].Reducaobcicms,
                                    PRedBcicmsst = (decimal)grupo.Regra[0].Reducaobcicmsst,
                                    PIcmsst = grupo.Regra[0].Aliqicmsst,
                                    PMvast = grupo.Regra[0].Iva,
                                    PFcp = grupo.Regra[0].Fcp,
                                    CodBenef = grupo.Regra[0].CodBenef,
                                    pDifer = grupo.Regra[0].PDifer,
                                    Antecipado = grupo.Regra[0].Antecipado,
                                    CfopCompra = grupo.Regra[0].CfopCompra,
                                    CfopVenda = grupo.Regra[0].CfopVenda,
                                    IcmsDeson = (decimal)grupo.Regra[0].Icmsdeson,
                                    ModBc = 0,
                                    ModBcst = "",
                                    VPautaSt = 0,
                                    DtRev = objetoRetornado.Cabecalho.Dthr,
                                });
                            }
                        }
                    }
                }
                return imendesRetorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Atualizar base de dados com conteudo da imendes
        /// </summary>
        /// <param name="produtosEnviados"></param>
        /// <param name="produtosRetornados"></param>
        private void ProcessarRetornoBancoDeDados(List<Model.EnvioAPI.Produto> produtosEnviados, List<Model.Retorno.Produto> produtosRetornados)
        {
            // For each returned product, finds the sent entry with the same idProduto, updates or
            // inserts its ImendesProduto row for the selected company, and stamps the company tax
            // link's update date. Cancel is checked between products, and rows already written
            // remain.
            try
            {
                ImendesProduto imendesProduto = new ImendesProduto();
                foreach (Model.Retorno.Produto produtoRetornado in produtosRetornados)
                {
                    if (TelaEspera.Cancelado == true)
                        return;
                    var produtoInterno = produtosEnviados.FirstOrDefault(a => a.idProduto.Equals(produtoRetornado.idProduto));
                    if (produtoInterno != null && !string.IsNullOrEmpty(produtoInterno.idProduto))
                    {
                        // Looks up the row by product and company. An existing row is overwritten
                        // field by field and saved with Put, which keeps its own id.
                        ImendesProduto imendesLocal = imendesProduto.GetidProduto(produtoInterno.idProduto, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                        if (imendesLocal != null)
                        {
                            long csosn;
                            // The Csosn text is parsed to a long, falling back to 0. For example,
                            // "102" gives 102, and an empty or non-numeric text gives 0.
                            csosn = long.TryParse(produtoRetornado.Csosn, out csosn) ? csosn : 0;
                            imendesLocal.DtRev = produtoRetornado.DtRev;
                            imendesLocal.CstSai = produtoRetornado.CstSai;
                            imendesLocal.CstEnt = produtoRetornado.CstEnt;
                            imendesLocal.Cst = produtoRetornado.Cst;
                            imendesLocal.Csosn = csosn;
                            imendesLocal.CfopVenda = produtoRetornado.CfopVenda;
                            imendesLocal.CfopCompra = produtoRetornado.CfopCompra;
                            imendesLocal.Cest = produtoRetornado.Cest;
                            imendesLocal.idProduto = produtoRetornado.idProduto;
                            imendesLocal.Lista = produtoRetornado.Lista;
                            imendesLocal.ModBc = produtoRetornado.ModBc;
                            imendesLocal.ModBcst = produtoRetornado.ModBcst;
                            imendesLocal.Ncm = produtoRetornado.Ncm;
                            imendesLocal.Nri = produtoRetornado.Nri;
                            imendesLocal.PFcp = produtoRetornado.PFcp;
                            imendesLocal.PIcms = produtoRetornado.PIcms;
                            imendesLocal.PIcmspdv = produtoRetornado.PIcmspdv;
                            imendesLocal.PIcmsst = produtoRetornado.PIcmsst;
                            imendesLocal.PIpi = produtoRetornado.PIpi;
                            imendesLocal.PMvast = produtoRetornado.PMvast;
                            imendesLocal.PRedBcicms = produtoRetornado.PRedBcicms;
                            imendesLocal.PRedBcicmsst = produtoRetornado.PRedBcicmsst;
                            imendesLocal.SimbPdv = produtoRetornado.SimbPdv;
                            imendesLocal.Tipo = produtoRetornado.Tipo;
                            imendesLocal.VPautaSt = produtoRetornado.VPautaSt;
                            imendesLocal.Antecipado = produtoRetornado.Antecipado;
                            imendesLocal.CodBenef = produtoRetornado.CodBenef;
                            imendesLocal.CstIpi = produtoRetornado.CstIpi;
                            imendesLocal.IcmsDeson = produtoRetornado.IcmsDeson;
                            imendesLocal.pDifer = produtoRetornado.pDifer;
                            imendesLocal.AliqPis = produtoRetornado.AliqPis;
                            imendesLocal.AliqCofins = produtoRetornado.AliqCofins;
                            imendesLocal.CodAnp = produtoRetornado.CodAnp;
                            imendesLocal.Codenq = produtoRetornado.Codenq;
                            imendesLocal.Put();
                        }
                        else
                        {
                            // With no existing row, a new one is built by ParseRetornoParaProduto
                            // and inserted with Post.
                            imendesLocal = ParseRetornoParaProduto(produtoRetornado, produtoInterno.idProduto);
                            imendesLocal.Post();
                        }
                        // The update date is stamped for every stored product, whether its row was
                        // updated or inserted.
                        new ProdutoImpostoEmpresa().AtualizarDataAtualizacao(produtoInterno.idProduto, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    }
                }
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Processar o retorno que foi atualizado no banco de dados e transformar em interno
        /// </summary>
        /// <param name="produtoRetornado"></param>
        /// <returns></returns>
        public ImendesProduto ParseRetornoParaProduto(Model.Retorno.Produto produtoRetornado, string idProduto)
        {
            // Builds an unsaved ImendesProduto. idImendesProduto is null so the caller's Post
            // inserts a new row. idEmpresa comes from the selected company, Cest is passed through
            // ApenasNumero, and Csosn uses the same parse-or-0 rule as the update path. Any
            // exception is logged and null is returned.
            try
            {
                long csosn;
                csosn = long.TryParse(produtoRetornado.Csosn, out csosn) ? csosn : 0;

                return new ImendesProduto
                {
                    VPautaSt = produtoRetornado.VPautaSt,
                    Tipo = produtoRetornado.Tipo,
                    SimbPdv = produtoRetornado.SimbPdv,
                    PRedBcicmsst = produtoRetornado.PRedBcicmsst,
                    PRedBcicms = produtoRetornado.PRedBcicms,
                    PMvast = produtoRetornado.PMvast,
                    Cest = produtoRetornado.Cest.ApenasNumero(),
                    CfopCompra = produtoRetornado.CfopCompra,
                    CfopVenda = produtoRetornado.CfopVenda,
                    Csosn = csosn,
                    Cst = produtoRetornado.Cst,
                    CstEnt = produtoRetornado.CstEnt,
                    CstSai = produtoRetornado.CstSai,
                    DtRev = produtoRetornado.DtRev,
                    idProduto = produtoRetornado.idProduto,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idImendesProduto = null,
                    Lista = produtoRetornado.Lista,
                    ModBc = produtoRetornado.ModBc,
                    ModBcst = produtoRetornado.ModBcst,
                    Ncm = produtoRetornado.Ncm,
                    Nri = produtoRetornado.Nri,
                    PFcp = produtoRetornado.PFcp,
                    PIcms = produtoRetornado.PIcms,
                    PIcmspdv = produtoRetornado.PIcmspdv,
                    PIcmsst = produtoRetornado.PIcmsst,
                    PIpi = produtoRetornado.PIpi,
                    Antecipado = produtoRetornado.Antecipado,
                    pDifer = produtoRetornado.pDifer,
                    CodBenef = produtoRetornado.CodBenef,
                    IcmsDeson = produtoRetornado.IcmsDeson,
                    CstIpi = produtoRetornado.CstIpi,
                    AliqPis = produtoRetornado.AliqPis,
                    AliqCofins = produtoRetornado.AliqCofins,
                    CodAnp = produtoRetornado.CodAnp,
                    Codenq = produtoRetornado.Codenq
                };

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Traduz o CRT para verificar qual é o Código de regime tributário conforme a empresa.
        /// </summary>
        /// <returns>0: Vazio | 1: Simples Nacional | 2: Simples Nacional, excesso de sublimite de receita bruta | 3: Regime Normal</returns>
        private long ObterCRT()
        {
            // Maps the company's CRT name to the numeric code sent to iMendes. Any other name, or
            // null, gives 0, and an exception (for example, with no selected company) is logged
            // and also gives 0.
            try
            {
                long codigoCRT = 0;
                switch (ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT)
                {
                    case "SimplesNacional":
                        codigoCRT = 1;
                        break;
                    case "SimplesNacionalExcessoSublimite":
                        codigoCRT = 2;
                        break;
                    case "RegimeNormal":
                        codigoCRT = 3;
                        break;
                }
                return codigoCRT;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }
        /// <summary>
        /// Obtem qual é o regime especial de tributação
        /// </summary>
        /// <returns>N: Não União Estadual | A: União Estadual </returns>
        private string ObterRegimeEspecial()
        {
            // The stored RegimeEspecial value is cast to ImendesRegimeEspecial and the member's
            // name is sent. With no stored value the result stays "N". A value with no matching
            // member makes Enum.GetName return null, and that null is returned.
            try
            {
                var regimeEspecial = "N";
                if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.RegimeEspecial != null)
                {
                    var imendesRegimeEspecial = (Model.RegimeEspecial.ImendesRegimeEspecial)ConfiguracaoSistema.EmpresaSelecionada.Empresa.RegimeEspecial;
                    regimeEspecial = Enum.GetName(typeof(Model.RegimeEspecial.ImendesRegimeEspecial), imendesRegimeEspecial);
                }
                return regimeEspecial;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return "N";
            }
        }
        /// <summary>
        /// Obtem o código de faixa conforme regra e tabela 1.9-1. Só usar quando o CRT é SN.
        /// | Simples_Argo_TAB1.9 e TAB1.9.1
        /// </summary>
        /// <returns></returns>
        private string ObtercodFaixaSN()
        {
            try
            {
                // Sends the company's Enquadramento as text whenever it is set, whatever the CRT.
                // Only the default differs: 101 when the CRT code is 1, 99 otherwise. For example,
                // a null Enquadramento with "SimplesNacional" gives "101", and Enquadramento 4
                // gives "4".
                if (ObterCRT() == 1) //O CRT = SN - preencher somente se o CRT = SN - validado antes por regra de negocio
                {
                    return (ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Enquadramento ?? 101).ToString();
                }
                else
                {
                    return (ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Enquadramento ?? 99).ToString();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return "0";
            }
        }
        /// <summary>
        /// Transformar produtos em objeto para enviar.
        /// </summary>
        /// <param name="produtos"></param>
        /// <returns></returns>
        private Model.EnvioAPI.ImendesEnvioApi PrepararObjetoEnviar(List<Model.EnvioAPI.Produto> produtos)
        {
            try
            {
                // CRT is computed once here for the header, but ObterRegimeTrib and
                // ObtercodFaixaSN each call ObterCRT again.
                var CRT = ObterCRT();
                var regimeEspecial = ObterRegimeEspecial();
                var UF = ObterUF();
                return new Model.EnvioAPI.ImendesEnvioApi
                {
                    Cabecalho = new Model.EnvioAPI.Cabecalho
                    {
                        Cnpj = ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero(),
                        Cnae = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CNAE ?? "",
                        Crt = CRT,
                        RegimeEspecial = regimeEspecial,
                        RegimeTrib = ObterRegimeTrib(),
                        CodFaixa = ObtercodFaixaSN(),
                        Amb = 2    //SEMPRE FAZ ENVIO DE HOMOLOGAÇÃO, PADRÃO FIXO
                    },
                    Uf = UF,
                    Produto = produtos.ToArray()
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Obtém a UF e retorna um array de estados
        /// </summary>
        /// <returns></returns>
        private string[] ObterUF()
        {
            // A one-element array, so every request carries a single UF. If the company or its
            // address is missing, the element stays null and that array is still returned.
            var UF = new string[1];
            try
            {
                UF[0] = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                return UF;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return UF;
            }
        }
        /// <summary>
        /// Obtém o Regime Tributário
        /// </summary>
        /// <returns></returns>
        private string ObterRegimeTrib()
        {
            // Returns "S" when the CRT code is 1, otherwise "R" when Enquadramento is exactly 99,
            // and "P" in every other case, including a null Enquadramento. An exception is logged
            // and gives "S".
            string regimeTipo;
            try
            {
                if (ObterCRT() == 1)//Obtem verificação do CRT
                {
                    regimeTipo = "S";
                }
                else
                {
                    if (ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Enquadramento == 99)
                    {
                        regimeTipo = "R";
                    }
                    else
                    {
                        regimeTipo = "P";
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                regimeTipo = "S";
            }

            return regimeTipo;
        }
        #endregion
    }
}
