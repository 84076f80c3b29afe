/*
 * Compares each product's local tax setup with the classification returned by the Audittar API or
 * read from a semicolon CSV file, and can write the Audittar values back. The entry points
 * (AnalisarTudo, Revisao, ImportarCSV and both ConsultarProduto overloads) collect AudittarRetorno
 * records and pass them to AnalisarProdutos or straight to Analisar. Analisar builds an
 * AudittarAnalise whose Impostos lists each pair the local value at index 0 with the Audittar
 * value at index 1. AplicarAnaliseBancodeDados later copies the index 1 values onto the product
 * and calls Sincronizar. Long loops report progress on the shared TelaEspera wait screen, and
 * every method catches and logs its exceptions, returning null where it has a result.
 */
namespace OBTETIX.Audittar
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
    using OBTETIX.Apis;
    using OBTETIX.Audittar.Model;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Dialogos;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.ImendesNoDB;
    using OBTETIX.Model.ModelAudittar;
    using OBTETIX.Model.ModelAudittar.NoDB;
    using OBTETIX.Model.Produto;
    using OBTETIX.Util;
    using OBTETIX.Util.Extendidos;
    using OBTETIX.Valida;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DFe.Utils;

    /// <summary>
    /// An instance keeps its lookup caches after AnalisarProdutos returns, so later single-item
    /// Analisar calls on the same instance reuse the loaded lists, including NCM rows appended to
    /// them during analysis.
    /// </summary>
    public class AudittarControl
    {
        /// <summary>
        /// Caches are null until AnalisarProdutos fills them; while they are null, Analisar falls
        /// back to one database query per lookup for most values.
        /// </summary>
        public List<ProdutoNCM> produtoNCMCadastro { get; private set; }
        public List<ProdutoCEST> produtoCESTCadastro { get; private set; }
        public List<ProdutoCFOP> produtoCFOPCadastro { get; private set; }
        public List<ProdutoEnquadramentoIPI> produtoENQIPI { get; private set; }
        public List<ProdutoImposto> produtoImpostoCadastro { get; private set; }
        public List<ImpostoBeneficio> beneficios { get; private set; }
        /// <summary>
        /// Reloads every cache, then runs Analisar on each record in order and keeps only non-null
        /// results, so a record that fails to convert is dropped instead of stopping the batch. The
        /// wait screen is closed on success and on failure. A null argument reaches the foreach,
        /// throws, and the catch returns null.
        /// </summary>
        public List<AudittarAnalise> AnalisarProdutos(List<AudittarRetorno> retornoAudittar = null)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Audittar...", "Analisando dados Audittar...", false);
                List<AudittarAnalise> ret = new List<AudittarAnalise>();
                // The caches are replaced on every call, so a batch always starts from the current
                // database rows rather than from lists left by an earlier run.
                produtoNCMCadastro = new ProdutoNCM().Get();
                produtoCESTCadastro = new ProdutoCEST().Get();
                produtoCFOPCadastro = new ProdutoCFOP().Get();
                produtoENQIPI = new ProdutoEnquadramentoIPI().GetLista();
                produtoImpostoCadastro = new ProdutoImposto().GetLista();
                beneficios = new ImpostoBeneficio().Get();

                int itemAudittar = 1;
                TelaEspera.TelaEspera.DefinirMensagem($"0%", "Analisando dados...");
                int enviados = 0;
                int percentualAtual = 0;
                foreach (var item in retornoAudittar)
                {
                    // enviados++ is a post-increment, so the first item reports 0%. With 8 records
                    // the second item gives 100/8 = 12 and the third 200/8 = 25. The message is
                    // rewritten only when this integer rises. The nullable Count makes the
                    // quotient int?, and GetValueOrDefault turns null into 0.
                    int percentual = (((enviados++ * 100) / (retornoAudittar?.Count))).GetValueOrDefault();
                    if (percentual > percentualAtual)
                    {
                        percentualAtual = percentual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{percentualAtual}%", "Analisando dados...");
                    }
                    // Analisar returns null on any failure, and that record is then left out of
                    // the result.
                    var itemConvertido = Analisar(item);
                    if (itemConvertido != null)
                        ret.Add(itemConvertido);
                    itemAudittar++;
                }
                TelaEspera.TelaEspera.Fechar();
                return ret;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Queries the API once per product that AudittarEnvio.Get returns for the selected
        /// company, passing the configured AudittarDiasVerificar, or 7 when no configuration is
        /// loaded. Successful answers are collected and analysed together at the end; error answers
        /// are saved through ArmazenarRetorno. Cancelling the wait screen returns null before any
        /// analysis.
        /// </summary>
        public List<AudittarAnalise> AnalisarTudo()
        {
            try
            {

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados para analise...", false);

                //prepara o pacote para enviar no buscador
                AudittarEnvio audittarEnvio = new AudittarEnvio();
                var dados = audittarEnvio.Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarDiasVerificar ?? 7);

                List<AudittarRetorno> dadosAudittar = new List<AudittarRetorno>();
                List<AudittarEnvio> dadosNaoEncontrados = new List<AudittarEnvio>();

                TelaEspera.TelaEspera.Exibir("0%", "Consutando audittar.com.br");

                // itemAudittar counts requests; it is read for the percentage before it is
                // incremented, so the first request shows 0%. With 200 products the display steps
                // by 1% every two requests.
                int itemAudittar = 0;
                int percentualAtual = 0;

                foreach (var item in dados)
                {
                    int percentual = (((itemAudittar * 100) / (dados?.Count))).GetValueOrDefault();
                    // Cancellation is checked only between requests, so a request already sent
                    // still completes. Answers collected so far are discarded, not analysed.
                    if (TelaEspera.TelaEspera.Cancelado)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        return null;
                    }
                    if (percentual > percentualAtual)
                    {
                        percentualAtual = percentual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{percentualAtual}%", $"Consutando audittar.com.br\nEnviados: {itemAudittar} Encontrados: {dadosAudittar.Count}");
                    }

                    itemAudittar++;

                    //monta na string de consulta
                    var retorno = new APIAudittar().Consultar(PrepararParametros(item));
                    // A null or empty answer skips both deserialisation and ArmazenarRetorno and
                    // goes straight to the not-found list.
                    if (!string.IsNullOrEmpty(retorno))
                    {
                        // A code already collected in this run is skipped with continue, so a
                        // duplicate from the source list is neither added again nor marked as not
                        // found. Its request has still been sent.
                        if (dadosAudittar.Any(n => n.ChamadaProduto == item.cod_interno))
                            continue;
                        // Any answer containing the quoted key "erro" is treated as an error
                        // and recorded through ArmazenarRetorno instead of being deserialized.
                        if (!retorno.Contains("\"erro\""))
                        {
                            var produtoArmazenar = JsonConvert.DeserializeObject<AudittarRetorno>(retorno);
                            // ChamadaProduto carries cod_interno into Analisar, which parses it as
                            // a long to load the local product. A non-numeric code leaves the
                            // local side empty.
                            produtoArmazenar.ChamadaProduto = item.cod_interno;
                            //se tiver algum erro não armaneza na base para fazer o envio depois novamente
                            if (!string.IsNullOrEmpty(produtoArmazenar?.nomeSegmento))
                            {
                                // A non-empty nomeSegmento is the only test for a usable answer.
                                // Removing the code from dadosNaoEncontrados undoes an earlier
                                // not-found mark for the same code.
                                dadosAudittar.Add(produtoArmazenar);
                                dadosNaoEncontrados.RemoveAll(n => n.cod_interno == item.cod_interno);
                                continue;
                            }
                        }
                        else
                        {
                            // After the error is saved, execution falls through and the item is
                            // also added to dadosNaoEncontrados.
                            ArmazenarRetorno(item, retorno);
                        }
                    }
                    //caso chegue aqui algum erro ou não encontrou na audittar está na mão para enviar depois
                    dadosNaoEncontrados.Add(item);
                }

                // AnalisarProdutos reloads the caches and closes the wait screen this method
                // opened.
                return AnalisarProdutos(dadosAudittar);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Saves the value of the erro key from a JSON answer as the Status of the company's
        /// AudittarProdutos row for this code. It updates the row when one exists and posts a new
        /// one otherwise. An answer that is not JSON makes JObject.Parse throw, and the failure is
        /// only logged. A missing key interpolates to an empty Status.
        /// </summary>
        private static void ArmazenarRetorno(AudittarEnvio p, string retorno)
        {
            try
            {
                var ret = new AudittarProdutos().GetCodigo(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, p.cod_interno);
                JObject res = JObject.Parse(retorno);
                if (ret != null)
                {
                    ret.Status = $"{res["erro"]}";
                    // On an existing row only Status and CodBeneficio change; the tax fields saved
                    // by an earlier successful analysis stay as they were.
                    ret.CodBeneficio = p.codigobeneficio;
                    ret.Put();
                }
                else
                {
                    // A new row holds only the code, description, company, error status and
                    // benefit code. Every tax field is null or empty, so the row records the
                    // failure without any tax data.
                    ret = new AudittarProdutos
                    {
                        CodigoProduto = p.cod_interno,
                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                        Status = $"{res["erro"]}",
                        DescricaoProduto = p.descricao,
                        AliquotaDesoneracao = null,
                        COFINS_pCOFINS = null,
                        ICMS_pCredSN = null,
                        ICMS_pDif = null,
                        ICMS_pICMS = null,
                        ICMS_pICMSInter = null,
                        ICMS_pICMSST = null,
                        ICMS_pMVAST = null,
                        CEST = null,
                        CodBeneficio = p.codigobeneficio,
                        COFINS_CSTCOFINS = string.Empty,
                        EAN = null,
                        ICMS_Csosnicms = string.Empty,
                        ICMS_Csticms = string.Empty,
                        ICMS_modBCST = string.Empty,
                        ICMS_modICMS = string.Empty,
                        ICMS_OrigemMercadoria = string.Empty,
                        ICMS_pRedBCST = null,
                        ICMS_redBCICMS = null,
                        ICMS_ValorPauta = null,
                        PIS_pPIS = null,
                        PIS_CSTPIS = string.Empty,
                        IPI_cEnq = null,
                        pFCP = null,
                        NCM = null,
                        MotivoDesoneracao = null,
                        IPI_pIPI = null,
                        IPI_CSTIPI = string.Empty
                    };
                    ret.Post();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Asks the API's Revisao endpoint for a whole list in one request instead of one request
        /// per product, and analyses the list it returns. When the answer is empty, is an error, or
        /// holds no items, the wait screen is closed here and null is returned; otherwise
        /// AnalisarProdutos closes it.
        /// </summary>
        public List<AudittarAnalise> Revisao()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados para analise...", false);

                AudittarEnvio audittarEnvio = new AudittarEnvio();
                var dados = audittarEnvio.Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarDiasVerificar ?? 7);
                List<AudittarRetorno> dadosAudittar = new List<AudittarRetorno>();
                List<AudittarEnvio> dadosNaoEncontrados = new List<AudittarEnvio>();


                TelaEspera.TelaEspera.Exibir("Aguarde...", "Consutando audittar.com.br");

                var _token = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarToken;
                var _idCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarIdCliente;
                // Only the idClient and token pair is sent, in the same form PrepararParametros
                // uses, with no product fields.
                var retorno = new APIAudittar().Revisao($"idClient={ _idCliente}&token={_token}");
                
                // An answer containing the quoted key "erro" is ignored without a message. Only an
                // empty but valid list shows "Nenhuma informação encontrada!".
                if (!string.IsNullOrEmpty(retorno) && !retorno.Contains("\"erro\""))
                {
                    // A JSON body that is not a list makes DeserializeObject throw, which the
                    // catch logs before it returns null.
                    List<AudittarRetorno> produtosArmazenar = JsonConvert.DeserializeObject<List<AudittarRetorno>>(retorno);
                    if (produtosArmazenar?.Count > 0)
                        dadosAudittar = produtosArmazenar;
                    else
                        MessageBoxPDV.Atencao("Nenhuma informação encontrada!");
                }

                if (dadosAudittar?.Count > 0)
                    return AnalisarProdutos(dadosAudittar);

                TelaEspera.TelaEspera.Fechar();
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the query string for one product. Code, EAN and description are percent-escaped.
        /// The NCM, CEST, CST and CSOSN values pass through ApenasNumero. Rate fields swap a comma
        /// for a dot, so a stored "12,5" is sent as "12.5". EAN and CEST are left out when
        /// ApenasNumero yields nothing; every other key is always present, possibly empty, as in
        /// "ncm=&amp;".
        /// </summary>
        private string PrepararParametros(AudittarEnvio p)
        {
            try
            {
                var _token = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarToken;
                var _idCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarIdCliente;
                string UrlParametros = string.Empty;
                UrlParametros += $"idClient={_idCliente}&";
                UrlParametros += $"token={_token}&";
                UrlParametros += $"codInterno={Uri.EscapeDataString(p.cod_interno ?? string.Empty)}&";
                // The EAN is tested through ApenasNumero but sent as stored, escaped.
                if (!string.IsNullOrEmpty(p?.ean?.ApenasNumero()))
                    UrlParametros += $"ean={Uri.EscapeDataString(p.ean)}&";
                UrlParametros += $"descricaoproduto={Uri.EscapeDataString(p.descricao ?? string.Empty)}&";
                UrlParametros += $"ncm={p?.ncm?.ApenasNumero()}&";
                if (!string.IsNullOrEmpty(p?.cest?.ApenasNumero()))
                    UrlParametros += $"cest={p?.cest?.ApenasNumero()}&";
                UrlParametros += $"cstpissaida={p?.cst_pis_saida?.ApenasNumero()}&";
                UrlParametros += $"cstcofinssaida={p?.cst_cofins_saida?.ApenasNumero()}&";
                UrlParametros += $"csticmssaida={p?.n_cst_icms_saida?.ApenasNumero()}&";
                UrlParametros += $"csosn={p?.csosn?.ApenasNumero()}&";
                UrlParametros += $"aliqpissaida={p?.aliq_pis_saida?.Replace(",", ".")}&";
                UrlParametros += $"fcp={p?.fcp?.Replace(",", ".")}&";
                UrlParametros += $"aliqcofinssaida={p?.aliq_cofins_saida?.Replace(",", ".")}&";
                UrlParametros += $"aliqicmssaida={p?.aliq_icms_saida?.Replace(",", ".")}&";
                UrlParametros += $"mvaexterno={p?.mva_ext?.Replace(",", ".")}&";
                UrlParametros += $"mvainterno={p?.mva_inter?.Replace(",", ".")}&";
                // The last pair has no trailing ampersand, unlike every pair before it.
                UrlParametros += $"mvaimportado={p?.mva_import?.Replace(",", ".")}";
                return UrlParametros;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one comparison from a single Audittar record. The local side is loaded only when
        /// ChamadaProduto parses to a positive long, while the Audittar side is always resolved,
        /// and any NCM, CEST, benefit or CFOP that the database lacks is created on the spot. The
        /// record is also converted into an AudittarProdutos row and saved for the company. Each
        /// Impostos list is ordered [local, Audittar], and AplicarAnaliseBancodeDados reads it by
        /// that index.
        /// </summary>
        public AudittarAnalise Analisar(AudittarRetorno p)
        {
            try
            {
                if (p == null) return null;

                ProdutoNCM impostoNCM = null;
                ProdutoNCM impostoNCMAudittar = null;

                ProdutoCEST impostoCEST = null;
                ProdutoCEST impostoCESTAudittar = null;

                ImpostoBeneficio promacaoImposto = null;
                ImpostoBeneficio promacaoImpostoAudittar = null;

                long chamadaCod;
                // "123" gives 123. An empty, null or non-numeric value gives 0, which leaves
                // produto, audittarRegistro and every local-side lookup null.
                chamadaCod = long.TryParse(p.ChamadaProduto, out chamadaCod) ? chamadaCod : 0;

                //retorna o produto ATUAL do sistema
                OBTETIX.Model.Produto.Produto produto = null;
                AudittarProdutos audittarRegistro = null;
                if (chamadaCod > 0)
                {
                    produto = new OBTETIX.Model.Produto.Produto().GetProdutoChamada(chamadaCod);
                    audittarRegistro = new AudittarProdutos().GetCodigo(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, $"{chamadaCod}");
                    // The local lookups use a cache only when it has items; a null or empty cache
                    // falls back to a query by id.
                    if (produtoNCMCadastro?.Count > 0)
                        impostoNCM = produtoNCMCadastro?.FirstOrDefault(a => a.idProdutoNCM.Equals(produto?.idProdutoNCM));
                    else
                        impostoNCM = new ProdutoNCM().GetidNCM(produto?.idProdutoNCM);
                    if (produtoCESTCadastro?.Count > 0)
                        impostoCEST = produtoCESTCadastro?.FirstOrDefault(a => a.IdProdutoCEST == produto?.idProdutoCEST);
                    else
                        impostoCEST = new ProdutoCEST().GetidCEST(produto?.idProdutoCEST);
                    if (beneficios?.Count > 0)
                        promacaoImposto = beneficios?.FirstOrDefault(n => n?.idImpostoBeneficio == produto?.idImpostoBeneficio);
                    else
                        promacaoImposto = new ImpostoBeneficio().GetId(produto?.idImpostoBeneficio);
                }

                //Impostos da audittar comparar
                if (produtoNCMCadastro != null)
                    impostoNCMAudittar = produtoNCMCadastro?.FirstOrDefault(a => a?.NCM == p?.ncm?.ApenasNumero());
                else
                    impostoNCMAudittar = new ProdutoNCM().GetNCM(p?.ncm?.ApenasNumero());
                // The Audittar-side lookups test the cache for null rather than for items, so a
                // loaded but empty cache finds nothing and causes a new NCM row to be created.
                if (impostoNCMAudittar == null)
                {
                    // The NCM is stored as digits only, like the lookup compares, and is added to
                    // the cache so later items find it.
                    impostoNCMAudittar = new ProdutoNCM() { idProdutoNCM = null, DataVigenciaInicio = DateTime.Now, Descricao = $"NCM Audittar {DateTime.Now:dd/MM/yyyy HH:mm}", NCM = p?.ncm?.ApenasNumero() };
                    impostoNCMAudittar.Post(true);
                    produtoNCMCadastro?.Add(impostoNCMAudittar);
                }

                // A CEST is looked up or created only when the record carries one; otherwise index
                // 1 of the CEST pair stays null.
                if (!string.IsNullOrEmpty(p?.cest))
                {
                    // The cache match strips dots and commas and trims, so "28.038.00" is compared
                    // as "2803800", while the query fallback passes the value through ApenasNumero
                    // instead.
                    if (produtoCESTCadastro != null)
                        impostoCESTAudittar = produtoCESTCadastro?.FirstOrDefault(a => a?.CEST == p?.cest?.Replace(".", "")?.Replace(",", "")?.Trim());
                    else
                        impostoCESTAudittar = new ProdutoCEST().GetCEST(p?.cest?.ApenasNumero());
                    if (impostoCESTAudittar == null)
                    {
                        impostoCESTAudittar = new ProdutoCEST() { IdProdutoCEST = null, Descricao = $"CEST Audittar ({DateTime.Now:dd/MM/yyyy HH:mm})", CEST = p?.cest?.Replace(".", "").Replace(",", ""), DataVigenciaInicio = DateTime.Now };
                        impostoCESTAudittar.Post(true);
                    }

                }
                // An empty benefit code becomes the literal "NULO", so a product with no benefit
                // is still linked to a benefit row with that code, which is created the first time
                // it is needed.
                string _cBenef = p?.estadual?.saida?.codigobeneficio;
                if (string.IsNullOrEmpty(_cBenef))
                {
                    _cBenef = "NULO";
                }
                // After that replacement, this branch runs for every record. The benefit found or
                // created replaces produto.idImpostoBeneficio in memory only. Analisar never saves
                // produto; the change reaches the database when AplicarAnaliseBancodeDados calls
                // Produto.Put.
                if (!string.IsNullOrEmpty(_cBenef))
                {
                    if (beneficios != null)
                        promacaoImpostoAudittar = beneficios?.FirstOrDefault(a => a?.codigo?.Equals(_cBenef) ?? false);
                    else
                        promacaoImpostoAudittar = new ImpostoBeneficio().GetCodigo(_cBenef);
                    if (promacaoImpostoAudittar == null)
                    {
                        string _cstSaida = p?.estadual?.saida?.icmsCstSaida;
                        // The benefit's CST column is chosen by property name: icmsCstSaida "60"
                        // gives cst60, and an empty value gives cst00. GetProperty returns null
                        // for a name that has no property, and the ?. chain then sets nothing.
                        string _Cst = $"cst{(string.IsNullOrEmpty(_cstSaida) ? "00" : _cstSaida)}";

                        promacaoImpostoAudittar = new ImpostoBeneficio() { codigo = _cBenef, descricao = $"Cadastro Audittar - {DateTime.Now:dd/MM/yyyy hh:mm}", Estado = ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF };
                        try
                        {
                            // SetValue throws when the property does not accept a string. The
                            // inner catch logs this, and the benefit is still posted without the
                            // flag.
                            promacaoImpostoAudittar?.GetType()?.GetProperty(_Cst)?.SetValue(promacaoImpostoAudittar, "SIM", null);
                        }
                        catch (Exception ex)
                        {
                            LogPdv.Instance.Error(ex);
                        }
                        promacaoImpostoAudittar.Post();
                    }
                    //seta o impsotbeneficio ATUAL da audittar no sistema
                    if (produto != null)
                        produto.idImpostoBeneficio = promacaoImpostoAudittar?.idImpostoBeneficio;
                }

                // AuditarParaAudittarProdutos converts the record into an AudittarProdutos row and
                // creates any missing CFOP. It returns null when conversion fails; when the
                // product code is known, the save below then throws, and Analisar returns null.
                var AudittarProdutosObtidos = AuditarParaAudittarProdutos(p);
                ///pega a aquestão dos CFOp ecnquadrametno ipi, ravalore devolução etc


                var produtoImpostoAudittar = new ProdutoImposto().GetImpostosAudittar(AudittarProdutosObtidos);
                // The CFOP and IPI ids come from the ProdutoImposto that GetImpostosAudittar
                // returns for the converted row, overwriting the CFOP ids set during conversion.
                // CodigoProduto becomes "0" when the code did not parse.
                if (AudittarProdutosObtidos != null)
                {
                    AudittarProdutosObtidos.idProdutoCFOPDevolucaoEntrada = produtoImpostoAudittar?.idProdutoCFOPDevolucaoEntrada;
                    AudittarProdutosObtidos.idProdutoCFOPDevolucaoSaida = produtoImpostoAudittar?.idProdutoCFOPDevolucaoSaida;
                    AudittarProdutosObtidos.idProdutoCFOPEntrada = produtoImpostoAudittar?.idProdutoCFOPEntrada;
                    AudittarProdutosObtidos.idProdutoCFOPVenda = produtoImpostoAudittar?.idProdutoCFOPVenda;
                    AudittarProdutosObtidos.idProdutoCFOPVendaInterestadual = produtoImpostoAudittar?.idProdutoCFOPVendaInterestadual;
                    AudittarProdutosObtidos.idProdutoEnquadramentoIPI = produtoImpostoAudittar?.idProdutoEnquadramentoIPI;
                    AudittarProdutosObtidos.CodigoProduto = $"{chamadaCod}";
                }

                //atuliza a chave do produto audittar
                if (audittarRegistro != null)
                {
                    // An existing row for this code keeps its key and is updated. Otherwise a row
                    // is posted only when the code is positive, so a record without a code is
                    // analysed but never stored. Both paths clear Status, replacing any error that
                    // ArmazenarRetorno saved.
                    AudittarProdutosObtidos.idAudittarProdutos = audittarRegistro?.idAudittarProdutos;
                    AudittarProdutosObtidos.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                    AudittarProdutosObtidos.Status = string.Empty;
                    AudittarProdutosObtidos.Put();
                }
                else if (chamadaCod > 0)
                {
                    AudittarProdutosObtidos.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                    AudittarProdutosObtidos.Status = string.Empty;
                    AudittarProdutosObtidos.Post();
                }
                // The analysis carries the row just built, not the one read from the database
                // before it.
                audittarRegistro = AudittarProdutosObtidos;

                // The Audittar-side CFOPs and IPI framing are resolved from the ids in
                // produtoImpostoAudittar, with one query per id when the cache is null.
                ProdutoCFOP cfopVenda;
                if (produtoCFOPCadastro != null)
                    cfopVenda = produtoCFOPCadastro?.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAudittar?.idProdutoCFOPVenda));
                else
                    cfopVenda = new ProdutoCFOP().GetidCFOP(produtoImpostoAudittar?.idProdutoCFOPVenda);

                ProdutoCFOP cfopEntrada;
                if (produtoCFOPCadastro != null)
                    cfopEntrada = produtoCFOPCadastro?.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAudittar?.idProdutoCFOPEntrada));
                else
                    cfopEntrada = new ProdutoCFOP().GetidCFOP(produtoImpostoAudittar?.idProdutoCFOPEntrada);

                ProdutoCFOP cfopDevSaida;
                if (produtoCFOPCadastro != null)
                    cfopDevSaida = produtoCFOPCadastro?.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAudittar?.idProdutoCFOPDevolucaoSaida));
                else
                    cfopDevSaida = new ProdutoCFOP().GetidCFOP(produtoImpostoAudittar?.idProdutoCFOPDevolucaoSaida);

                ProdutoCFOP cfopDevEntrada;
                if (produtoCFOPCadastro != null)
                    cfopDevEntrada = produtoCFOPCadastro?.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAudittar?.idProdutoCFOPDevolucaoEntrada));
                else
                    cfopDevEntrada = new ProdutoCFOP().GetidCFOP(produtoImpostoAudittar?.idProdutoCFOPDevolucaoEntrada);

                ProdutoEnquadramentoIPI produtoEnquadramentoIPI;
                if (produtoENQIPI != null)
                    produtoEnquadramentoIPI = produtoENQIPI.FirstOrDefault(n => n.idProdutoEnquadramentoIPI.Equals(produtoImpostoAudittar?.idProdutoEnquadramentoIPI));
                else
                    produtoEnquadramentoIPI = new ProdutoEnquadramentoIPI().Get(produtoImpostoAudittar?.idProdutoEnquadramentoIPI);

                //pega o produto imposto atual do sistema
                ProdutoImpostoEmpresa impEmpresa = new ProdutoImpostoEmpresa().Get(produto?.IdProduto);
                // The current tax profile comes from the product's ProdutoImpostoEmpresa. These
                // local-side lookups use only the caches and have no query fallback, so they are
                // null when there is no product or when Analisar runs before AnalisarProdutos has
                // filled the caches.
                ProdutoImposto produtoImpostoAtual = produtoImpostoCadastro?.FirstOrDefault(a => a?.idImposto?.Equals(impEmpresa?.idImposto) ?? false);
                ProdutoCFOP cfopSaida = produtoCFOPCadastro?.FirstOrDefault(n => n?.idProdutoCFOP?.Equals(produtoImpostoAtual?.idProdutoCFOPVenda) ?? false);
                ProdutoCFOP cfopEntradaInt = produtoCFOPCadastro?.FirstOrDefault(n => n?.idProdutoCFOP?.Equals(produtoImpostoAtual?.idProdutoCFOPEntrada) ?? false);
                ProdutoCFOP cfopDevSaidaInt = produtoCFOPCadastro?.FirstOrDefault(n => n?.idProdutoCFOP?.Equals(produtoImpostoAtual?.idProdutoCFOPDevolucaoSaida) ?? false);
                ProdutoCFOP cfopDevEntradaInt = produtoCFOPCadastro?.FirstOrDefault(n => n?.idProdutoCFOP?.Equals(produtoImpostoAtual?.idProdutoCFOPDevolucaoEntrada) ?? false);
                ProdutoEnquadramentoIPI produtoEnqIPI = produtoENQIPI?.FirstOrDefault(n => n?.idProdutoEnquadramentoIPI?.Equals(produtoImpostoAtual?.idProdutoEnquadramentoIPI) ?? false);


                // Index 0 of any list may be null (no product or no match), and index 1 of the
                // CEST list is null when the record had no CEST, so any consumer must allow for
                // both.
                return new AudittarAnalise
                {
                    Produto = produto,
                    ProdutoChamada = new ProdutoChamada().GetCodChamada(chamadaCod),
                    ProdutoAudittar = audittarRegistro,
                    Impostos = new Impostos
                    {
                        ProdutoNCM = new List<ProdutoNCM> { impostoNCM, impostoNCMAudittar },
                        ProdutoCEST = new List<ProdutoCEST> { impostoCEST, impostoCESTAudittar },
                        ProdutoImposto = new List<ProdutoImposto> { produtoImpostoAtual, produtoImpostoAudittar },
                        CFOPDevolucaoEntrada = new List<ProdutoCFOP> { cfopDevEntradaInt, cfopDevEntrada },
                        CFOPDevolucaoSaida = new List<ProdutoCFOP> { cfopDevSaidaInt, cfopDevSaida },
                        CFOPEntrada = new List<ProdutoCFOP> { cfopEntradaInt, cfopEntrada },
                        CFOPSaida = new List<ProdutoCFOP> { cfopSaida, cfopVenda },
                        EnquadramentoIPI = new List<ProdutoEnquadramentoIPI> { produtoEnqIPI, produtoEnquadramentoIPI },
                        ImpostoBeneficio = new List<ImpostoBeneficio> { promacaoImposto, promacaoImpostoAudittar },
                    }
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the selected company's layout rows to a semicolon CSV file the user picks, with
        /// the same 28-column header that ImportarCSV checks, and keeps one row per cod_interno
        /// (the first one seen). Returns the file path, or null when the dialog is cancelled or
        /// anything fails.
        /// </summary>
        public string ExportarLayout()
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter =
            "Csv Files | *.csv";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string fileName = save.FileName;
                    // The dialog is disposed as soon as the path has been read; the cancel branch
                    // disposes it as well.
                    save.Dispose();

                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados...", false);

                    //prepara o pacote para enviar no buscador

                    AudittarEnvio audittarEnvio = new AudittarEnvio();
                    var dados = audittarEnvio.GetLayout(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Exportando...", false);

                    // StreamWriter(path) overwrites any existing file and writes UTF-8 without a
                    // byte-order mark.
                    TextWriter file = new StreamWriter(fileName);
                    Dictionary<string, string> codigosAdionados = new Dictionary<string, string>();
                    // The header ends with a bare \n, while each row ends with WriteLine's
                    // Environment.NewLine; File.ReadAllLines in ImportarCSV splits on either
                    // ending.
                    file.Write("cod_interno;descricao;ean;ncm;csosn;cest;aliq_icms_saida;n_cst_icms_saida;aliq_pis_saida;cst_pis_saida;aliq_cofins_saida;cst_cofins_saida;cod_receita;cst_ipi_saida;aliq_ipi_saida;cfop_saida;mva_ext;mva_inter;mva_import;red_base;cfop_entrada;codigobeneficio;aliquotadesoneracao;motivodesoneracao;origem;fcp;cst_ipi_entrada;situacao_tributaria\n");

                    foreach (var item in dados)
                    {
                        // Dictionary.ContainsKey throws for a null cod_interno, and that ends the
                        // export through the catch.
                        if (!codigosAdionados.ContainsKey(item.cod_interno))
                        {
                            string linha = string.Empty;
                            linha += $"{item?.cod_interno};";
                            linha += $"{item?.descricao};";
                            linha += $"{item?.ean};";
                            linha += $"{item?.ncm};";
                            // The CSOSN and the ICMS, PIS and IPI saída CST columns pass through
                            // ApenasNumero, while cst_cofins_saida and every other column are
                            // written as stored.
                            linha += $"{item?.csosn?.ApenasNumero()};";
                            linha += $"{item?.cest};";
                            linha += $"{item?.aliq_icms_saida};";
                            linha += $"{item?.n_cst_icms_saida?.ApenasNumero()};";
                            linha += $"{item?.aliq_pis_saida};";
                            linha += $"{item?.cst_pis_saida?.ApenasNumero()};";
                            linha += $"{item?.aliq_cofins_saida};";
                            linha += $"{item?.cst_cofins_saida};";
                            linha += $"{item?.cod_receita};";
                            linha += $"{item?.cst_ipi_saida?.ApenasNumero()};";
                            linha += $"{item?.aliq_ipi_saida};";
                            linha += $"{item?.cfop_saida};";
                            linha += $"{item?.mva_ext};";
                            linha += $"{item?.mva_inter};";
                            linha += $"{item?.mva_import};";
                            linha += $"{item?.red_base};";
                            linha += $"{item?.cfop_entrada};";
                            linha += $"{item?.codigobeneficio};";
                            linha += $"{item?.aliquotadesoneracao};";
                            linha += $"{item?.motivodesoneracao};";
                            OrigemMercadoria _base;
                            // Enum.TryParse accepts either a member name or a numeric string, so
                            // origem "2" is written as 2. A null or unparsable value becomes
                            // default and is written as 0. A number with no matching member still
                            // parses and is written as that number.
                            _base = Enum.TryParse(item?.origem, out _base) ? _base : default;
                            linha += $"{(int)_base};";
                            linha += $"{item?.fcp};";
                            linha += $"{item?.cst_ipi_entrada};";
                            linha += $"{item?.situacao_tributaria}";
                            file.WriteLine(linha);
                            codigosAdionados.Add(item.cod_interno, item.cod_interno);
                        }
                    }
                    file.Close();
                    TelaEspera.TelaEspera.Fechar();
                    return fileName;
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    save.Dispose();
                    return null;
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Calls Sincronizar for every AudittarProdutos row of the selected company, one request
        /// each. A row counts as synchronised only when the answer contains the text
        /// &lt;Erro&gt;Ok&lt;/Erro&gt;. The method ends by showing both totals on the wait screen.
        /// </summary>
        public void SincronizarTudo()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados...", false);

                var produtos = new AudittarProdutos().Get(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

                var produtosSucesso = new List<AudittarProdutos>();

                TelaEspera.TelaEspera.DefinirMensagem("0%", $"Sincronizando {produtos.Count} produtos...");
                int percentualAtual = 0;
                int enviados = 0;
                foreach (var produto in produtos)
                {
                    // The count is read before it is incremented: 10 rows show 0, 10, 20 up to
                    // 90%, and 100% is never displayed.
                    int percentual = (((enviados * 100) / produtos?.Count)).GetValueOrDefault();
                    if (percentual > percentualAtual)
                    {
                        percentualAtual = percentual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{percentualAtual}%", $"Sincronizando {produtos.Count} cadastros...\nEnviados: {enviados} Sincronizados: {produtosSucesso.Count}");
                    }
                    enviados++;
                    var retorno = Sincronizar(produto.CodigoProduto);
                    if (!string.IsNullOrEmpty(retorno) && retorno.Contains("<Erro>Ok</Erro>"))
                    {
                        produtosSucesso.Add(produto);
                    }
                }

                TelaEspera.TelaEspera.Exibir($"Produtos enviados: {produtos.Count}\nProdutos sincronizados: {produtosSucesso.Count}", null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Maps the XML query shape AudittarConsulta into an AudittarRetorno and analyses it. The
        /// mapping does not set ChamadaProduto, so Analisar sees code 0 and fills only the Audittar
        /// side, without saving an AudittarProdutos row.
        /// </summary>
        public AudittarAnalise TratarRetorno(AudittarConsulta p)
        {
            try
            {

                var fiscalAuditar = AuditarConsultaParaRetorno(p);
                if (fiscalAuditar != null)
                    return Analisar(fiscalAuditar);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Copies p.Segmento field by field. Any missing level in a chain yields null, except
        /// desoneracao, which falls back to false. Saida and Federal fields that have no source
        /// here, such as pdif and natRec, keep their defaults.
        /// </summary>
        private AudittarRetorno AuditarConsultaParaRetorno(AudittarConsulta p)
        {
            try
            {
                AudittarRetorno audittarRetorno = new AudittarRetorno
                {
                    cest = p?.Segmento?.Detalhes?.Cest,
                    ncm = p?.Segmento?.Detalhes?.Ncm,
                    nomeSegmento = p?.Segmento?.Produto?.DescricaoProduto,
                    estadual = new Estadual
                    {
                        entrada = new Entrada
                        {
                            aliqIcmsEntrada = p?.Segmento?.Entrada?.aliqIcmsEntrada,
                            aliqIpiEntrada = p?.Segmento?.Entrada?.aliqIpiEntrada,
                            cfopEntrada = p?.Segmento?.Entrada?.cfopEntrada,
                            cstIpiEntrada = p?.Segmento?.Entrada?.cstIpiEntrada,
                            icmsLeiInterno = p?.Segmento?.Entrada?.icmsLeiInterno,
                            icmsLeiLinkInterno = p?.Segmento?.Entrada?.icmsLeiLinkInterno,
                            mvaExterno = p?.Segmento?.Entrada?.mvaExterno,
                            mvaImportado = p?.Segmento?.Entrada?.mvaImportado,
                            mvaInterno = p?.Segmento?.Entrada?.mvaInterno,
                            reducaoBaseEntrada = p?.Segmento?.Entrada?.reducaoBaseEntrada,
                        },
                        saida = new Saida
                        {
                            aliqIcmsSaida = p?.Segmento?.Saida?.aliqIcmsSaida,
                            aliqIpiSaida = p?.Segmento?.Saida?.aliqIpiSaida,
                            aliquotadesoneracao = p?.Segmento?.Saida?.aliquotadesoneracao,
                            cfopSaida = p?.Segmento?.Saida?.cfopSaida,
                            codigobeneficio = p?.Segmento?.Saida?.codigobeneficio,
                            csosn = p?.Segmento?.Saida?.csosn,
                            cstIpiSaida = p?.Segmento?.Saida?.cstIpiSaida,
                            descCstSaida = p?.Segmento?.Saida?.descCstSaida,
                            desoneracao = p?.Segmento?.Saida?.desoneracao ?? false,
                            fcp = p?.Segmento?.Saida?.fcp,
                            icmsCstSaida = p?.Segmento?.Saida?.icmsCstSaida,
                            icmsLeiLinkSaida = p?.Segmento?.Saida?.icmsLeiLinkSaida,
                            icmsLeiSaida = p?.Segmento?.Saida?.icmsLeiSaida,
                            icmsSituacao = p?.Segmento?.Saida?.icmsSituacao,
                            motivodesoneracao = p?.Segmento?.Saida?.motivodesoneracao,
                            origem = p?.Segmento?.Saida?.origem,
                            reducaoBaseSaida = p?.Segmento?.Saida?.reducaoBaseSaida,
                            situacaoTributaria = p?.Segmento?.Saida?.situacaoTributaria
                        }
                    },
                    federal = new Federal
                    {
                        entrada = new EntradaFederal
                        {
                            cofins = p?.Segmento?.Federal?.entrada?.cofins,
                            cofinsCst = p?.Segmento?.Federal?.entrada?.cofinsCst,
                            cofinsSituacao = p?.Segmento?.Federal?.entrada?.cofinsSituacao,
                            pis = p?.Segmento?.Federal?.entrada?.pis,
                            pisCst = p?.Segmento?.Federal?.entrada?.pisCst,
                            pisSituacao = p?.Segmento?.Federal?.entrada?.pisSituacao
                        },
                        saida = new SaidaFederal
                        {
                            cofins = p?.Segmento?.Federal?.saida?.cofins,
                            cofinsCst = p?.Segmento?.Federal?.saida?.cofinsCst,
                            cofinsSituacao = p?.Segmento?.Federal?.saida?.cofinsSituacao,
                            pis = p?.Segmento?.Federal?.saida?.pis,
                            pisCst = p?.Segmento?.Federal?.saida?.pisCst,
                            pisSituacao = p?.Segmento?.Federal?.saida?.pisSituacao
                        }
                    }
                };
                return audittarRetorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Converts the string fields of an Audittar record into typed AudittarProdutos values.
        /// Rates are parsed after '.' is replaced with ',', which relies on a current culture that
        /// uses a comma as the decimal separator, and unparsable text becomes 0. Codes become
        /// prefixed names such as Cst60, Csosn102, pis01, cofins01 and ipi50. A sale or entry CFOP
        /// that is missing from the database is created and posted.
        /// </summary>
        private AudittarProdutos AuditarParaAudittarProdutos(AudittarRetorno p)
        {
            try
            {
                // The ICMS base mode starts as DbiValorOperacao and changes to
                // DbiMargemValorAgregado further down when mvaInterno parses to more than 0.
                DeterminacaoBaseIcms mod = DeterminacaoBaseIcms.DbiValorOperacao;
                ProdutoCFOP cfopSaida = null;
                int CfopSaida = 0;
                // "5102" parses to 5102. An empty or non-numeric value leaves 0 and skips both
                // lookup and creation, so idProdutoCFOPVenda ends up null. The cache match
                // compares CFOP.ToString() with the raw text, while the query fallback uses the
                // parsed number.
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.cfopSaida))
                    CfopSaida = int.TryParse(p?.estadual?.saida?.cfopSaida ?? "0", out CfopSaida) ? CfopSaida : 0;
                if (CfopSaida > 0)
                {
                    if (produtoCFOPCadastro != null)
                        cfopSaida = produtoCFOPCadastro?.FirstOrDefault(n => n.CFOP.ToString().Equals(p?.estadual?.saida?.cfopSaida));
                    else
                        cfopSaida = new ProdutoCFOP().GetCFOP(CfopSaida);
                }
                if (cfopSaida == null && CfopSaida > 0)
                {
                    int _cfopSaida = 0;
                    _cfopSaida = int.TryParse(p?.estadual?.saida?.cfopSaida ?? "0", out _cfopSaida) ? _cfopSaida : 0;
                    cfopSaida = new ProdutoCFOP
                    {
                        CFOP = _cfopSaida,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Audittar {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };
                    cfopSaida.Post();
                }
                ProdutoCFOP cfopEntrada = null;

                int CfopEntrada = 0;
                // The entry CFOP follows the same rules, reading estadual.entrada.cfopEntrada.
                if (!string.IsNullOrEmpty(p?.estadual?.entrada?.cfopEntrada))
                    CfopEntrada = int.TryParse(p?.estadual?.entrada?.cfopEntrada ?? "0", out CfopEntrada) ? CfopEntrada : 0;
                if (CfopEntrada > 0)
                {
                    if (produtoCFOPCadastro != null)
                        cfopEntrada = produtoCFOPCadastro?.FirstOrDefault(n => n.CFOP.ToString().Equals(p?.estadual?.entrada?.cfopEntrada));
                    else
                        cfopEntrada = new ProdutoCFOP().GetCFOP(CfopEntrada);
                }
                if (cfopEntrada == null && CfopEntrada > 0)
                {
                    int _cfopEntrada = 0;
                    _cfopEntrada = int.TryParse(p?.estadual?.entrada?.cfopEntrada ?? "0", out _cfopEntrada) ? _cfopEntrada : 0;
                    cfopEntrada = new ProdutoCFOP
                    {
                        CFOP = _cfopEntrada,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Audittar {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };
                    cfopEntrada.Post();
                }

                string _csosnicms = null;
                // The prefix is added only when the record has a CSOSN, so a record without one
                // leaves ICMS_Csosnicms null, and "102" becomes Csosn102.
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.csosn))
                    _csosnicms = "Csosn" + (p?.estadual?.saida?.csosn ?? "102");

                decimal _aliqicms = 0;
                // For example, "12.5" becomes "12,5" and parses to 12.5 under a comma-decimal
                // culture; null, empty or unparsable text leaves 0.
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.aliqIcmsSaida))
                    _aliqicms = decimal.TryParse((p?.estadual?.saida?.aliqIcmsSaida ?? "0").Replace(".", ","), out _aliqicms) ? _aliqicms : 0;

                decimal _redBCICMS = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.reducaoBaseSaida))
                    _redBCICMS = decimal.TryParse((p.estadual?.saida?.reducaoBaseSaida ?? "0").Replace(".", ","), out _redBCICMS) ? _redBCICMS : 0;

                string _modBCST = string.Empty;
                // Only the exact texts "Positivo", "Negativo" and "Neutro" map to
                // DeterminacaoBaseIcmsSt member names; anything else, including a different letter
                // case, gives an empty string.
                switch (p?.estadual?.saida?.situacaoTributaria ?? "")
                {
                    case "Positivo": _modBCST = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString(); break;
                    case "Negativo": _modBCST = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString(); break;
                    case "Neutro": _modBCST = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString(); break;
                    default: _modBCST = ""; break;
                }

                decimal _pMVAST = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.entrada?.mvaInterno))
                    _pMVAST = decimal.TryParse((p?.estadual?.entrada?.mvaInterno ?? "0").Replace(".", ","), out _pMVAST) ? _pMVAST : 0;

                if (_pMVAST > 0)
                    mod = DeterminacaoBaseIcms.DbiMargemValorAgregado;

                decimal _pFCP = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.fcp))
                    _pFCP = decimal.TryParse((p?.estadual?.saida?.fcp ?? "0").Replace(".", ","), out _pFCP) ? _pFCP : 0;

                // icmsCstSaida "60" gives Cst60, and an empty value keeps Cst00.
                string _csticms = "Cst00";
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.icmsCstSaida))
                    _csticms = "Cst" + (string.IsNullOrEmpty(p?.estadual?.saida?.icmsCstSaida) ? "00" : p.estadual.saida.icmsCstSaida);

                // The PIS rate is read from federal.entrada, while the COFINS rate and both CSTs
                // come from federal.saida.
                decimal _pPIS = 0;
                if (!string.IsNullOrEmpty(p?.federal?.entrada?.pis))
                    _pPIS = decimal.TryParse((p?.federal?.entrada?.pis ?? "0").Replace(".", ","), out _pPIS) ? _pPIS : 0;

                // PadLeft turns "1" into "01", giving pis01. A null CST gives only the prefix
                // "pis"; the COFINS and IPI codes below follow the same rule.
                string _PISCST = p?.federal?.saida?.pisCst?.PadLeft(2, '0');
                string _CSTPIS = $"pis{_PISCST}";
                string _COFINSCST = p?.federal?.saida?.cofinsCst?.PadLeft(2, '0');
                string _CSTCOFINS = $"cofins{_COFINSCST}";

                decimal _pCOFINS = 0;
                if (!string.IsNullOrEmpty(p?.federal?.saida?.cofins))
                    _pCOFINS = decimal.TryParse((p?.federal?.saida?.cofins ?? "0").Replace(".", ","), out _pCOFINS) ? _pCOFINS : 0;

                // An empty motivodesoneracao, or the literal text "null", keeps the starting value
                // 9. Any other text is parsed, and unparsable text gives 0. The int is then cast
                // to MotivoDesoneracaoIcms without a range check.
                int _CSTMotDesonMod92 = 9;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.motivodesoneracao))
                {
                    if (p?.estadual?.saida?.motivodesoneracao != "null")
                        _CSTMotDesonMod92 = int.TryParse(p?.estadual?.saida?.motivodesoneracao ?? "0", out _CSTMotDesonMod92) ? _CSTMotDesonMod92 : 0;
                }
                MotivoDesoneracaoIcms _motDesoneracao = (MotivoDesoneracaoIcms)_CSTMotDesonMod92;

                decimal _aliqDesonerana = 0;

                if (!string.IsNullOrEmpty(p?.estadual?.saida?.aliquotadesoneracao))
                    _aliqDesonerana = decimal.TryParse((p?.estadual?.saida?.aliquotadesoneracao ?? "0").Replace(".", ","), out _aliqDesonerana) ? _aliqDesonerana : 0;

                // origem "2" becomes (OrigemMercadoria)2 and is stored further down as that
                // member's name through string interpolation; a number with no member is stored as
                // digits.
                int _modOrigem = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.origem))
                    _modOrigem = int.TryParse(p?.estadual?.saida?.origem ?? "0", out _modOrigem) ? _modOrigem : 0;
                OrigemMercadoria _modOrigemM = (OrigemMercadoria)_modOrigem;

                string _PDVCSTIPI = p?.estadual?.saida?.cstIpiSaida?.PadLeft(2, '0');
                string _PDVCSTIPINome = $"ipi{_PDVCSTIPI}";

                decimal _aliqIpi = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.aliqIpiSaida))
                    _aliqIpi = decimal.TryParse((p?.estadual?.saida?.aliqIpiSaida ?? "0").Replace(".", ","), out _aliqIpi) ? _aliqIpi : 0;

                // An empty benefit code is stored as null here, whereas Analisar uses "NULO" for
                // its benefit lookup.
                string _CodigoBeneficio = p?.estadual?.saida?.codigobeneficio;
                if (string.IsNullOrEmpty(_CodigoBeneficio))
                    _CodigoBeneficio = null;

                decimal _pDif = 0;
                if (!string.IsNullOrEmpty(p?.estadual?.saida?.pdif))
                    _pDif = decimal.TryParse((p?.estadual?.saida?.pdif ?? "0").Replace(".", ","), out _pDif) ? _pDif : 0;
                // DescricaoProduto takes nomeSegmento rather than the local description. EAN, the
                // return CFOP ids and the IPI framing id are not set here; Analisar fills the ids
                // afterwards from GetImpostosAudittar.
                return new AudittarProdutos
                {
                    DescricaoProduto = p.nomeSegmento,
                    AliquotaDesoneracao = _aliqDesonerana,
                    COFINS_CSTCOFINS = _CSTCOFINS,
                    COFINS_pCOFINS = _pCOFINS,
                    ICMS_Csosnicms = _csosnicms,
                    ICMS_Csticms = _csticms,
                    idProdutoCFOPEntrada = cfopEntrada?.idProdutoCFOP,
                    idProdutoCFOPVenda = cfopSaida?.idProdutoCFOP,
                    ICMS_pICMS = _aliqicms,
                    PIS_pPIS = _pPIS,
                    pFCP = _pFCP,
                    ICMS_redBCICMS = _redBCICMS,
                    ICMS_pMVAST = _pMVAST,
                    ICMS_OrigemMercadoria = $"{_modOrigemM}",
                    ICMS_modICMS = $"{mod}",
                    ICMS_modBCST = _modBCST,
                    IPI_CSTIPI = _PDVCSTIPINome,
                    IPI_pIPI = _aliqIpi,
                    MotivoDesoneracao = _motDesoneracao,
                    PIS_CSTPIS = _CSTPIS,
                    NCM = p.ncm.ApenasNumero(),
                    CEST = p.cest.ApenasNumero(),
                    CodBeneficio = _CodigoBeneficio,
                    ICMS_pDif = _pDif
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads a file in ExportarLayout's format and analyses its rows. After double quotes are
        /// removed, the header must match exactly; otherwise a message is shown and null is
        /// returned. An empty file makes the header check throw, so the method returns null. Rows
        /// whose first column matches no ProdutoChamada.Chamada are skipped, and the ean column is
        /// not read. A row with fewer than 28 fields throws, and the whole import returns null.
        /// </summary>
        public List<AudittarAnalise> ImportarCSV(string fileName)
        {
            try
            {
                var file = File.ReadAllLines(fileName);
                if (!file.FirstOrDefault().Replace("\"", "").Equals("cod_interno;descricao;ean;ncm;csosn;cest;aliq_icms_saida;n_cst_icms_saida;aliq_pis_saida;cst_pis_saida;aliq_cofins_saida;cst_cofins_saida;cod_receita;cst_ipi_saida;aliq_ipi_saida;cfop_saida;mva_ext;mva_inter;mva_import;red_base;cfop_entrada;codigobeneficio;aliquotadesoneracao;motivodesoneracao;origem;fcp;cst_ipi_entrada;situacao_tributaria"))
                {
                    MessageBoxPDV.Atencao("Arquivo inválido");
                    return null;
                }
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados do arquivo...", false);
                List<AudittarRetorno> retornoAudittar = new List<AudittarRetorno>();
                int percentualAtual = 0;
                var produtos = new ProdutoChamada().GetLista();
                // The header line is counted in the percentage but is skipped by the i != 0 test
                // below.
                for (int i = 0; i < file.Length; i++)
                {
                    int percentual = (((i * 100) / file?.Length)).GetValueOrDefault();
                    if (percentual > percentualAtual)
                    {
                        percentualAtual = percentual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{percentualAtual}%", "Carregando dados do arquivo...");
                    }

                    if (i != 0)
                    {
                        // Split keeps empty fields, so ";;" yields empty strings, which the
                        // converters treat as absent. Quotes are removed only from the header, so
                        // a quoted data field keeps its quotes.
                        string[] spl = file[i].Split(';');
                        AudittarRetorno objAdd = new AudittarRetorno();
                        objAdd.estadual = new Estadual();
                        objAdd.estadual.saida = new Saida();
                        objAdd.estadual.entrada = new Entrada();
                        objAdd.federal = new Federal();
                        objAdd.federal.saida = new SaidaFederal();
                        objAdd.ChamadaProduto = spl[0];
                        // Chamada is compared as interpolated text with the first column.
                        if (produtos.Any(n => $"{n.Chamada}" == objAdd.ChamadaProduto))
                        {
                            objAdd.nomeSegmento = spl[1];
                            objAdd.ncm = spl[3];
                            objAdd.estadual.saida.csosn = spl[4];
                            objAdd.cest = spl[5];
                            objAdd.estadual.saida.aliqIcmsSaida = spl[6];
                            objAdd.estadual.saida.icmsCstSaida = spl[7];
                            objAdd.federal.saida.pis = spl[8];
                            objAdd.federal.saida.pisCst = spl[9];
                            objAdd.federal.saida.cofins = spl[10];
                            objAdd.federal.saida.cofinsCst = spl[11];
                            objAdd.federal.natRec = spl[12];
                            objAdd.estadual.saida.cstIpiSaida = spl[13];
                            objAdd.estadual.saida.aliqIpiSaida = spl[14];
                            objAdd.estadual.saida.cfopSaida = spl[15];
                            objAdd.estadual.entrada.mvaExterno = spl[16];
                            objAdd.estadual.entrada.mvaInterno = spl[17];
                            objAdd.estadual.entrada.mvaImportado = spl[18];
                            objAdd.estadual.saida.reducaoBaseSaida = spl[19];
                            objAdd.estadual.entrada.cfopEntrada = spl[20];
                            objAdd.estadual.saida.codigobeneficio = spl[21];
                            objAdd.estadual.saida.aliquotadesoneracao = spl[22];
                            objAdd.estadual.saida.motivodesoneracao = spl[23];
                            objAdd.estadual.saida.origem = spl[24];
                            objAdd.estadual.saida.fcp = spl[25];
                            objAdd.estadual.entrada.cstIpiEntrada = spl[26];
                            objAdd.estadual.saida.situacaoTributaria = spl[27];
                            retornoAudittar.Add(objAdd);
                        }
                    }
                }
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Comparando informações...", false);
                // AnalisarProdutos reloads the caches and closes the wait screen.
                return AnalisarProdutos(retornoAudittar);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Applies each analysis in turn and returns the same list. An item whose apply fails is
        /// logged and returns null from the single-item overload, but it stays in the returned
        /// list.
        /// </summary>
        public List<AudittarAnalise> AplicarAnaliseBancodeDados(List<AudittarAnalise> AudittarFiscalAnalise)
        {
            try
            {
                // _percent is the number of items per progress step. For a Count of 300, 300/100 =
                // 3, so every third item adds 1% and the last item shows 100%. A Count from 11 to
                // 100 is divided by 10, and a Count of 10 or less uses the count itself.
                decimal _percent = decimal.Round(AudittarFiscalAnalise.Count, 2);
                int incremete = 0;
                int _pcent = 0;
                if (AudittarFiscalAnalise.Count > 100)
                    _percent = decimal.Round(_percent / 100, 0);
                else if (AudittarFiscalAnalise.Count > 10)
                    _percent = decimal.Round(_percent / 10, 0);
                TelaEspera.TelaEspera.Exibir("0%", "Aplicando alterações...");
                foreach (var item in AudittarFiscalAnalise)
                {
                    incremete++;
                    if (incremete == _percent)
                    {
                        _pcent++;
                        TelaEspera.TelaEspera.DefinirMensagem($"{_pcent}%", "Aplicando alterações...");
                        incremete = 0;
                    }
                    AplicarAnaliseBancodeDados(item);
                }
                TelaEspera.TelaEspera.Fechar();
                return AudittarFiscalAnalise;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Copies the Audittar side (index 1) of the NCM, CEST, benefit and tax profile onto the
        /// product and its ProdutoImpostoEmpresa; a null index 1 clears the matching field. If
        /// anything changed, it calls Sincronizar and then saves both. Produto and
        /// ProdutoImpostoEmpresa must be set on the analysis; if either is null, the code throws,
        /// and the catch closes the wait screen and returns null.
        /// </summary>
        public AudittarAnalise AplicarAnaliseBancodeDados(AudittarAnalise AudittarFiscalAnalise)
        {
            try
            {
                bool shouldSync = false;
                if (AudittarFiscalAnalise.Produto.idProdutoNCM != AudittarFiscalAnalise?.Impostos?.ProdutoNCM[1]?.idProdutoNCM)
                {
                    AudittarFiscalAnalise.Produto.idProdutoNCM = AudittarFiscalAnalise?.Impostos?.ProdutoNCM[1].idProdutoNCM;
                    shouldSync = true;
                }
                if (AudittarFiscalAnalise.Produto.idProdutoCEST != AudittarFiscalAnalise?.Impostos?.ProdutoCEST[1]?.IdProdutoCEST)
                {
                    AudittarFiscalAnalise.Produto.idProdutoCEST = AudittarFiscalAnalise?.Impostos?.ProdutoCEST[1]?.IdProdutoCEST;
                    shouldSync = true;
                }
                // Comparing the product field would find no difference, since Analisar already set
                // it to the Audittar benefit; index 0 holds the benefit the product had before.
                if (AudittarFiscalAnalise?.Impostos?.ImpostoBeneficio[0]?.idImpostoBeneficio != AudittarFiscalAnalise?.Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio)
                {
                    AudittarFiscalAnalise.Produto.idImpostoBeneficio = AudittarFiscalAnalise?.Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio;
                    shouldSync = true;
                }

                if (AudittarFiscalAnalise.ProdutoImpostoEmpresa.idImposto != AudittarFiscalAnalise?.Impostos?.ProdutoImposto[1]?.idImposto)
                {
                    AudittarFiscalAnalise.ProdutoImpostoEmpresa.idImposto = AudittarFiscalAnalise?.Impostos?.ProdutoImposto[1]?.idImposto;
                    shouldSync = true;
                }

                // An Audittar EAN that GetEan does not find is added to the product even when
                // nothing else changed and no sync follows.
                if (!string.IsNullOrEmpty(AudittarFiscalAnalise?.ProdutoAudittar?.EAN))
                    if (new ProdutoEan().GetEan(AudittarFiscalAnalise?.ProdutoAudittar?.EAN, true) == null)
                    {
                        var novoEan = new ProdutoEan { EAN = AudittarFiscalAnalise?.ProdutoAudittar?.EAN, IdProduto = AudittarFiscalAnalise.Produto.IdProduto, Inativo = false };
                        novoEan.Post(true);
                    }
                if (shouldSync)
                {
                    // The API sync is requested before the local saves, and its answer is not
                    // checked.
                    Sincronizar($"{AudittarFiscalAnalise.Chamada}");
                    AudittarFiscalAnalise.ProdutoImpostoEmpresa.DataAtualizacao = DateTime.Now;
                    AudittarFiscalAnalise.ProdutoImpostoEmpresa.Put(true);
                    AudittarFiscalAnalise.Produto.Put();
                }
                return AudittarFiscalAnalise;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up a product that need not exist locally. It requires an EAN that passes EAN-13
        /// validation and a description, calls the API's Buscar, and treats any answer containing
        /// "Excecao" as nothing found. Otherwise the XML is deserialised into AudittarConsulta and
        /// analysed through TratarRetorno, so the result has only the Audittar side. Each failed
        /// check shows a message and returns null.
        /// </summary>
        public AudittarAnalise ConsultarProduto(string ean, string descricao)
        {
            try
            {
                var _token = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarToken;
                var _idCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarIdCliente;
                if (string.IsNullOrEmpty(ean))
                {
                    MessageBoxPDV.Atencao("Você deve informar o EAN do produto");
                    return null;
                }
                if (!ValidaEAN.Validar(ean, ValidaEAN.TipoCodigoBarras.EAN13))
                {
                    MessageBoxPDV.Atencao("EAN inválido");
                    return null;
                }
                if (string.IsNullOrEmpty(descricao))
                {
                    MessageBoxPDV.Atencao("Você deve informar a descrição do produto");
                    return null;
                }
                var retorno = new APIAudittar().Buscar(_idCliente, _token, ean, descricao);
                if (!string.IsNullOrEmpty(retorno))
                {
                    if (!string.IsNullOrEmpty(retorno))
                    {
                        if (retorno.Contains("Excecao"))
                        {
                            MessageBoxPDV.Atencao("Nada encontrado!");
                            return null;
                        }
                        else
                        {
                            AudittarConsulta estado;

                            estado = FuncoesXml.XmlStringParaClasse<AudittarConsulta>(retorno);
                            return TratarRetorno(estado);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Nada encontrado!");
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends one product code to the API's Sincronizar call and returns the raw answer. It
        /// returns null when the token or client id is missing or when the call throws;
        /// SincronizarTudo decides success from the answer text.
        /// </summary>
        public string Sincronizar(string chamada)
        {
            try
            {
                var _token = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarToken;
                var _idCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarIdCliente;
                if (string.IsNullOrEmpty(_token) || string.IsNullOrEmpty(_idCliente))
                    return null;
                return new APIAudittar().Sincronizar($"idClient={_idCliente}&token={_token}&codInterno={chamada}");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Single-product version of the loop body in AnalisarTudo: loads the product's
        /// AudittarEnvio by code, queries the API, and either analyses the answer directly or saves
        /// the error through ArmazenarRetorno and shows a message. Analisar is called without
        /// AnalisarProdutos, so it reuses caches filled by an earlier batch on this instance and
        /// otherwise queries per item. No nomeSegmento is required before analysis.
        /// </summary>
        public AudittarAnalise ConsultarProduto(long chamada)
        {
            try
            {
                AudittarEnvio audittarEnvio = new AudittarEnvio();
                var dados = audittarEnvio.Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, $"{chamada}");
                if (dados != null)
                {
                    var retorno = new APIAudittar().Consultar(PrepararParametros(dados));
                    // A null answer makes Contains throw, and the catch returns null without
                    // showing any message.
                    if (!retorno.Contains("\"erro\""))
                    {
                        var produtoArmazenar = JsonConvert.DeserializeObject<AudittarRetorno>(retorno);
                        produtoArmazenar.ChamadaProduto = $"{chamada}";
                        return Analisar(produtoArmazenar);
                    }
                    else
                    {
                        ArmazenarRetorno(dados, retorno);
                        MessageBoxPDV.Atencao("Nenhuma informação encontrada!", "Audittar");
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
    }
}
