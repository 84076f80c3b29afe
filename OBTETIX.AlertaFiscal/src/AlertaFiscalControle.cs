/*
 * Fetches tax data for a product from a remote fiscal SOAP service, compares it with what the
 * local database holds for the same product, and writes the service's values back when asked. The
 * constructor creates the production or homologation client from the selected company's flag and
 * reads token, client id, the company's state and the last-query date; every later call re-reads
 * the same flag to choose the client. Consultar (by EAN) and AnalisarTudo (by internal codes
 * changed since the last query) both fetch raw data per state, pass it to Analisar, and get back
 * an AlertaFiscalAnalise holding local/service pairs. AplicarAnaliseBancodeDados then copies the
 * service side onto the product. The Tributacoes classes describe an XML file read by
 * GetXMLAlertaFiscal.
 */
using DFe.Utils;
using OBTETIX.AlertaFiscal.Controles;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.AlertaFiscal.WsAlertaFiscalProducao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelAlertaFiscal;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBTETIX.AlertaFiscal
{
    public class AlertaFiscalControle
    {
        public List<ProdutoNCM> produtoNCMCadastro { get; private set; }
        public List<ProdutoCEST> produtoCESTCadastro { get; private set; }
        public List<ProdutoCFOP> produtoCFOPCadastro { get; private set; }
        public List<ProdutoEnquadramentoIPI> produtoENQIPI { get; private set; }
        public List<ProdutoImposto> produtoImpostoCadastro { get; private set; }
        public List<ImpostoBeneficio> beneficios { get; set; }
        /// <summary>
        /// Only the client matching the selected company's production flag is created in the
        /// constructor; the other one stays null, so every call re-checks the same flag before
        /// choosing.
        /// </summary>
        public WsIntegracaoSoap WsP { get; set; }
        public WsAlertaFiscalHomologacao.WsIntegracaoSoap WsH { get; set; }

        public string Token { get; set; }
        public int IdCliente { get; set; }
        public string UF { get; set; }
        /// <summary>
        /// Start date sent to the service when asking which internal codes changed; AnalisarTudo
        /// saves a new date to the configuration but does not update this property.
        /// </summary>
        public DateTime UltimaConsulta { get; private set; }
        public AlertaFiscalControle()
        {

            if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
            {
                WsP = new WsIntegracaoSoap();
            }
            else
            {
                WsH = new WsAlertaFiscalHomologacao.WsIntegracaoSoap();
            }
            // Only the last-query date is taken from this validated configuration; token and
            // client id come from the static configuration below.
            var AlertaFiscalConfiguracao = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

            Token = ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_Token;
            IdCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente;
            UF = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            // Without a stored date the search starts at midnight of the previous day, e.g.
            // constructing at 15:00 on any day gives 00:00 of the day before.
            UltimaConsulta = AlertaFiscalConfiguracao?.AlertaFiscal_UltimaConsulta ?? DateTime.Now.Date.AddDays(-1);
        }

        /// <summary>
        /// Returns the deserialized file, or null when the file does not exist, deserialization
        /// yields null, or reading throws (the exception is logged).
        /// </summary>
        public Tributacoes GetXMLAlertaFiscal(string arquivoXML)
        {
            try
            {
                if (File.Exists(arquivoXML))
                {
                    var tributacoes = FuncoesXml.ArquivoXmlParaClasse<Tributacoes>(arquivoXML);
                    if (tributacoes != null)
                    {
                        return tributacoes;
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Queries by EAN and an optional call code, then analyses the reply. Analisar is called
        /// without a code, so no local product is loaded and nothing is saved to the adjustment
        /// table: index 0 of every pair in the result is null. Errors are logged and shown to the
        /// user, and null is returned.
        /// </summary>
        public AlertaFiscalAnalise Consultar(string ean, long? chamada)
        {
            try
            {
                object dados = null;

                if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    dados = ConsultaEanProducao(ean, chamada);
                }
                else
                {
                    dados = ConsultaEanHomologacao(ean, chamada);
                }

                // A state outside RJ, MG and ES leaves dados null; Analisar then returns null.
                return Analisar(dados);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Atencao(e.Message, "Alerta Fiscal");
                return null;
            }
        }
        /// <summary>
        /// Builds the homologation request and calls the state-specific operation; the production
        /// method below mirrors this one with the other client.
        /// </summary>
        object ConsultaEanHomologacao(string ean, long? chamada)
        {
            try
            {
                object dados = null;
                var consulta = new WsAlertaFiscalHomologacao.WsIntegracaoConsulta()
                {
                    Id = IdCliente,
                    CodigoInterno = chamada > 0 ? chamada.ToString() : "",
                    Ean = ean,
                    Token = Token
                };

                // Only RJ, MG and ES have operations; any other state returns null without calling
                // the service.
                switch (UF)
                {
                    case "RJ":
                        dados = WsH.ConsultarTributacoesRJFinal(consulta);
                        break;
                    case "MG":
                        dados = WsH.ConsultarTributacoesMG(consulta);
                        break;
                    case "ES":
                        dados = WsH.ConsultarTributacoesES(consulta);
                        break;
                }

                return dados;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Atencao(e.Message, "Alerta Fiscal");
                return null;
            }

        }
        /// <summary>
        /// Production counterpart of ConsultaEanHomologacao; errors are logged, shown to the user
        /// and turned into null.
        /// </summary>
        object ConsultaEanProducao(string ean, long? chamada)
        {
            try
            {
                object dados = null;
                var consulta = new WsAlertaFiscalProducao.WsIntegracaoConsulta()
                {
                    CodigoInterno = chamada > 0 ? chamada.ToString() : "",
                    Id = IdCliente,
                    Ean = ean,
                    Token = Token
                };

                switch (UF)
                {
                    case "RJ":
                        dados = WsP.ConsultarTributacoesRJFinal(consulta);
                        break;
                    case "MG":
                        dados = WsP.ConsultarTributacoesMG(consulta);
                        break;
                    case "ES":
                        dados = WsP.ConsultarTributacoesES(consulta);
                        break;
                }

                return dados;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Atencao(e.Message, "Alerta Fiscal");
                return null;
            }

        }
        /// <summary>
        /// Builds the comparison for one product. When codigo is a positive number it first loads
        /// the locally stored product and its tax records (the *imendes locals); it then converts
        /// the service reply for the company's state, resolves or creates the matching local
        /// records (the *alertafiscal locals), saves the converted reply and returns both sides
        /// paired. Any exception, including a failed parse or a missing product, is logged and
        /// yields null.
        /// </summary>
        AlertaFiscalAnalise Analisar(object dados, string codigo = null)
        {
            try
            {
                AlertaFiscalProdutos ajusteAlertafiscal = null;
                AlertaFiscalProdutos alertaFiscalProduto = null;
                OBTETIX.Model.Produto.Produto produtoimendes = null;
                ProdutoImposto impostoimendes = null;
                ProdutoImposto impostoalertafiscal = null;

                ProdutoNCM ncmimendes = null;
                ProdutoNCM ncmalertafiscal = null;
                ProdutoCEST cestimendes = null;
                ProdutoCEST cestalertafiscal = null;

                ProdutoCFOP cfopVendaImendes = null;
                ProdutoCFOP cfopVendaAlertaFiscal = null;
                ProdutoCFOP cfopEntradaImendes = null;
                ProdutoCFOP cfopEntradaAlertaFiscal = null;
                ProdutoCFOP cfopDevolucaoEntraImendes = null;
                ProdutoCFOP cfopDevolucaoEntraAlertaFiscal = null;
                ProdutoCFOP cfopDevolucaoSaidaImendes = null;
                ProdutoCFOP cfopDevolucaoSaidaAlertaFiscal = null;

                ProdutoEnquadramentoIPI enquadramentoIPIImendes = null;
                ProdutoEnquadramentoIPI enquadramentoIPIAlertaFiscal = null;

                ImpostoBeneficio beneficiosImendes = null;
                ImpostoBeneficio beneficiosAlertaFiscal = null;


                // A null code counts as 0; e.g. "0042" parses to 42, while an empty or non-numeric
                // code throws and makes the whole call return null.
                var codigonumerico = long.Parse(codigo ?? "0");
                if (codigonumerico > 0)
                {
                    // The product for the code must exist: its IdProduto is read directly on the
                    // next lines, so a missing product ends in the catch and the method returns
                    // null.
                    produtoimendes = new OBTETIX.Model.Produto.Produto().GetProdutoChamada(codigonumerico);
                    // An existing stored reply for this company and code means the converted reply
                    // below is updated instead of inserted.
                    ajusteAlertafiscal = new AlertaFiscalProdutos().GetCodigo(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, codigo);
                    var prodImpostoEmp = new ProdutoImpostoEmpresa().Get(produtoimendes.IdProduto);
                    impostoimendes = new ProdutoImposto().Get(prodImpostoEmp?.idImposto);
                    ncmimendes = new ProdutoNCM().GetidNCM(produtoimendes?.idProdutoNCM);
                    cestimendes = new ProdutoCEST().GetidCEST(produtoimendes?.idProdutoCEST);
                    cfopVendaImendes = new ProdutoCFOP().GetidCFOP(impostoimendes?.idProdutoCFOPVenda);
                    cfopEntradaImendes = new ProdutoCFOP().GetidCFOP(impostoimendes?.idProdutoCFOPEntrada);
                    cfopDevolucaoEntraImendes = new ProdutoCFOP().GetidCFOP(impostoimendes?.idProdutoCFOPDevolucaoEntrada);
                    cfopDevolucaoSaidaImendes = new ProdutoCFOP().GetidCFOP(impostoimendes?.idProdutoCFOPDevolucaoSaida);
                    beneficiosImendes = new ImpostoBeneficio().GetId(produtoimendes?.idImpostoBeneficio);
                    enquadramentoIPIImendes = new ProdutoEnquadramentoIPI().Get(impostoimendes?.idProdutoEnquadramentoIPI);
                }



                // Each state's converter turns the raw service object into the same
                // AlertaFiscalProdutos shape; an unknown state leaves it null and the method
                // returns null.
                switch (UF)
                {
                    case "RJ":
                        alertaFiscalProduto = AlertaFiscalRJ.Preparar(dados);
                        break;
                    case "MG":
                        alertaFiscalProduto = AlertaFiscalMG.Preparar(dados);
                        break;
                    case "ES":
                        alertaFiscalProduto = AlertaFiscalES.Preparar(dados);
                        break;
                }

                if (alertaFiscalProduto != null)
                {
                    // Looks up the local tax record matching the converted reply; when found, its
                    // CFOP and IPI ids are copied onto the reply so they are stored with it, and
                    // CodigoProduto becomes the parsed code, e.g. "42", or "0" on the EAN path.
                    var imposto = new ProdutoImposto().GetImpostosAlertaFiscal(alertaFiscalProduto);

                    if (imposto != null)
                    {
                        impostoalertafiscal = imposto;
                        alertaFiscalProduto.idProdutoCFOPDevolucaoEntrada = imposto?.idProdutoCFOPDevolucaoEntrada;
                        alertaFiscalProduto.idProdutoCFOPDevolucaoSaida = imposto?.idProdutoCFOPDevolucaoSaida;
                        alertaFiscalProduto.idProdutoCFOPEntrada = imposto?.idProdutoCFOPEntrada;
                        alertaFiscalProduto.idProdutoCFOPVenda = imposto?.idProdutoCFOPVenda;
                        alertaFiscalProduto.idProdutoCFOPVendaInterestadual = imposto?.idProdutoCFOPVendaInterestadual;
                        alertaFiscalProduto.idProdutoEnquadramentoIPI = imposto?.idProdutoEnquadramentoIPI;
                        alertaFiscalProduto.CodigoProduto = $"{codigonumerico}";
                    }

                    // Update when a stored reply exists, insert when there is a positive code but
                    // none stored; with code 0 (the EAN path) nothing is written. Status is
                    // cleared in both writes.
                    if (ajusteAlertafiscal != null)
                    {
                        alertaFiscalProduto.idAlertaFiscalProdutos = ajusteAlertafiscal?.idAlertaFiscalProdutos;
                        alertaFiscalProduto.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                        alertaFiscalProduto.Status = string.Empty;
                        alertaFiscalProduto.Put();
                    }
                    else if (codigonumerico > 0)
                    {
                        alertaFiscalProduto.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                        alertaFiscalProduto.Status = string.Empty;
                        alertaFiscalProduto.Post();
                    }

                    // Re-reads the tax record by id, replacing the instance found above, so the
                    // service side holds the stored version.
                    impostoalertafiscal = new ProdutoImposto().Get(imposto?.idImposto);


                    // An NCM code not yet registered locally is created with a timestamped
                    // description and the current time as start of validity; an empty code leaves
                    // the service side null. CEST and benefit code follow the same rule below.
                    ncmalertafiscal = new ProdutoNCM().GetNCM(alertaFiscalProduto.NCM);
                    if (ncmalertafiscal == null && !string.IsNullOrEmpty(alertaFiscalProduto.NCM))
                    {
                        ncmalertafiscal = new ProdutoNCM()
                        {
                            NCM = alertaFiscalProduto.NCM,
                            Descricao = $"NCM Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}",
                            DataVigenciaInicio = DateTime.Now,
                        };
                        ncmalertafiscal.Post(true);
                    }

                    cestalertafiscal = new ProdutoCEST().GetCEST(alertaFiscalProduto?.CEST);
                    if (cestalertafiscal == null && !string.IsNullOrEmpty(alertaFiscalProduto.CEST))
                    {
                        cestalertafiscal = new ProdutoCEST()
                        {
                            CEST = alertaFiscalProduto.CEST,
                            Descricao = $"CEST Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}",
                            DataVigenciaInicio = DateTime.Now,
                        };
                        cestalertafiscal.Post(true);
                    }

                    beneficiosAlertaFiscal = new ImpostoBeneficio().GetCodigo(alertaFiscalProduto.CodBeneficio);
                    if (beneficiosAlertaFiscal == null && !string.IsNullOrEmpty(alertaFiscalProduto.CodBeneficio))
                    {
                        beneficiosAlertaFiscal = new ImpostoBeneficio()
                        {
                            codigo = alertaFiscalProduto.CodBeneficio,
                            descricao = $"BENEFICIO Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}"
                        };

                        // The new benefit gets "SIM" in the property whose name equals the
                        // lowercased ICMS CST of the matched tax record. If no property has that
                        // name nothing is set; if there is no CST, GetProperty receives null and
                        // throws ArgumentNullException, which is logged here so the benefit is
                        // still saved.
                        var cst = imposto?.ICMS_Csticms?.ToLower();
                        try
                        {
                            beneficiosAlertaFiscal?.GetType()?.GetProperty(cst)?.SetValue(beneficiosAlertaFiscal, "SIM", null);
                        }
                        catch (Exception e)
                        {
                            LogPdv.Instance.Error(e);
                        }

                        beneficiosAlertaFiscal.Post();
                    }

                    // Service-side CFOPs and IPI classification are resolved from the matched tax
                    // record's ids, not from the converted reply.
                    cfopVendaAlertaFiscal = new ProdutoCFOP().GetidCFOP(imposto?.idProdutoCFOPVenda);
                    cfopEntradaAlertaFiscal = new ProdutoCFOP().GetidCFOP(imposto?.idProdutoCFOPEntrada);
                    cfopDevolucaoEntraAlertaFiscal = new ProdutoCFOP().GetidCFOP(imposto?.idProdutoCFOPDevolucaoEntrada);
                    cfopDevolucaoSaidaAlertaFiscal = new ProdutoCFOP().GetidCFOP(imposto?.idProdutoCFOPDevolucaoSaida);
                    enquadramentoIPIAlertaFiscal = new ProdutoEnquadramentoIPI().Get(imposto?.idProdutoEnquadramentoIPI);

                    // Every list holds exactly two entries: index 0 is the local value, index 1
                    // the service value, and AplicarAnaliseBancodeDados reads index 1. Either
                    // entry may be null.
                    var analise = new AlertaFiscalAnalise()
                    {
                        Produto = produtoimendes,
                        ProdutoChamada = new ProdutoChamada().GetCodChamada(codigonumerico),
                        ProdutoAlertaFiscal = alertaFiscalProduto,
                        Impostos = new Impostos()
                        {
                            ProdutoNCM = new List<ProdutoNCM>() { ncmimendes, ncmalertafiscal },
                            ProdutoCEST = new List<ProdutoCEST>() { cestimendes, cestalertafiscal },
                            ProdutoImposto = new List<ProdutoImposto>() { impostoimendes, impostoalertafiscal },
                            CFOPDevolucaoEntrada = new List<ProdutoCFOP>() { cfopDevolucaoEntraImendes, cfopDevolucaoEntraAlertaFiscal },
                            CFOPDevolucaoSaida = new List<ProdutoCFOP>() { cfopDevolucaoSaidaImendes, cfopDevolucaoSaidaAlertaFiscal },
                            CFOPEntrada = new List<ProdutoCFOP>() { cfopEntradaImendes, cfopEntradaAlertaFiscal },
                            CFOPSaida = new List<ProdutoCFOP>() { cfopVendaImendes, cfopVendaAlertaFiscal },
                            EnquadramentoIPI = new List<ProdutoEnquadramentoIPI>() { enquadramentoIPIImendes, enquadramentoIPIAlertaFiscal },
                            ImpostoBeneficio = new List<ImpostoBeneficio>() { beneficiosImendes, beneficiosAlertaFiscal }
                        }
                    };
                    return analise;
                }
                return null;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Applies each analysis in order while showing progress. area is the number of items per
        /// progress step: the count itself up to 10, count/10 up to 100, count/100 above that,
        /// rounded half to even. E.g. 1000 items give area 10, so the shown value rises by 1 every
        /// 10 items up to 100%; 250 items give Decimal.Round(2.5) = 2; 8 items give area 8, so it
        /// moves only once, at the last item.
        /// </summary>
        public List<AlertaFiscalAnalise> AplicarAnaliseBancodeDados(List<AlertaFiscalAnalise> AlertaFiscalAnalise)
        {
            try
            {
                var area = Decimal.Round(AlertaFiscalAnalise.Count, 2);
                var contador = 0;
                var percent = 0;

                if (AlertaFiscalAnalise.Count > 100)
                {
                    area = Decimal.Round(area / 100, 0);
                }
                else if (AlertaFiscalAnalise.Count > 10)
                {
                    area = Decimal.Round(area / 10, 0);
                }

                TelaEspera.TelaEspera.Exibir("0%", $"Aplicando alterações...", false);
                foreach (var analise in AlertaFiscalAnalise)
                {
                    contador++;
                    if (contador == area)
                    {
                        percent++;
                        TelaEspera.TelaEspera.DefinirMensagem($"{percent}%", $"Aplicando alterações...");
                        contador = 0;
                    }
                    // The single-item overload logs and swallows its own errors and its return
                    // value is ignored, so a failing item does not stop the loop; the returned
                    // list is the same input list with its items changed in place.
                    AplicarAnaliseBancodeDados(analise);
                }
                TelaEspera.TelaEspera.Fechar();

                return AlertaFiscalAnalise;
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Copies the service side (index 1) of NCM, CEST, benefit and tax record onto the local
        /// product and its company tax link, marking ajuste on each difference. Produto and
        /// ProdutoImpostoEmpresa must be set; a null one throws, which is logged and gives null.
        /// </summary>
        public AlertaFiscalAnalise AplicarAnaliseBancodeDados(AlertaFiscalAnalise alertaFiscalAnalise)
        {
            try
            {
                var ajuste = false;
                if (alertaFiscalAnalise.Produto.idProdutoNCM != alertaFiscalAnalise?.Impostos?.ProdutoNCM[1]?.idProdutoNCM)
                {
                    alertaFiscalAnalise.Produto.idProdutoNCM = alertaFiscalAnalise?.Impostos?.ProdutoNCM[1].idProdutoNCM;
                    ajuste = true;
                }
                // For CEST, benefit and tax record, a null service-side entry counts as a
                // difference when the local id is set and clears that id; e.g. local benefit 7
                // against a null service benefit becomes null.
                if (alertaFiscalAnalise.Produto.idProdutoCEST != alertaFiscalAnalise?.Impostos?.ProdutoCEST[1]?.IdProdutoCEST)
                {
                    alertaFiscalAnalise.Produto.idProdutoCEST = alertaFiscalAnalise?.Impostos?.ProdutoCEST[1]?.IdProdutoCEST;
                    ajuste = true;
                }
                if (alertaFiscalAnalise.Produto.idImpostoBeneficio != alertaFiscalAnalise?.Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio)
                {
                    alertaFiscalAnalise.Produto.idImpostoBeneficio = alertaFiscalAnalise?.Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio;
                    ajuste = true;
                }
                if (alertaFiscalAnalise.ProdutoImpostoEmpresa.idImposto != alertaFiscalAnalise?.Impostos?.ProdutoImposto[1]?.idImposto)
                {
                    alertaFiscalAnalise.ProdutoImpostoEmpresa.idImposto = alertaFiscalAnalise?.Impostos?.ProdutoImposto[1]?.idImposto;
                    ajuste = true;
                }
                // The service's EAN is registered for the product when unknown, independently of
                // ajuste, so this insert happens even when nothing else changed.
                if (!string.IsNullOrEmpty(alertaFiscalAnalise?.ProdutoAlertaFiscal?.EAN))
                {
                    var ean = new ProdutoEan().GetEan(alertaFiscalAnalise?.ProdutoAlertaFiscal?.EAN);
                    if (ean == null)
                    {
                        new ProdutoEan()
                        {
                            EAN = alertaFiscalAnalise?.ProdutoAlertaFiscal?.EAN,
                            IdProduto = alertaFiscalAnalise.Produto.IdProduto,
                        }.Post(true);
                    }
                }
                // Both records are written only when at least one id changed; the update time is
                // stamped on the company tax link just before.
                if (ajuste)
                {
                    alertaFiscalAnalise.ProdutoImpostoEmpresa.DataAtualizacao = DateTime.Now;
                    alertaFiscalAnalise.ProdutoImpostoEmpresa.Put(true);
                    alertaFiscalAnalise.Produto.Put();
                }
                return alertaFiscalAnalise;
            }
            catch (Exception e)
            {
                // Closes the wait screen that the list overload shows around this call, then logs;
                // the caller receives null.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Asks the service for the internal codes changed since UltimaConsulta, analyses each one,
        /// then saves today's date as the new last query. Cancelling the wait screen returns null
        /// before the date is saved, so the same codes are requested again next time; an exception
        /// is logged, shown, and also leaves the date unchanged.
        /// </summary>
        public List<AlertaFiscalAnalise> AnalisarTudo()
        {
            try
            {
                List<AlertaFiscalAnalise> lista = new List<AlertaFiscalAnalise>();

                string codigos = string.Empty;
                if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    var indiceEmpresaAlertaFiscal = WsP.ConsultarCodigosInternosAtualizados(new WsAlertaFiscalProducao.WsIntegracaoConsulta()
                    {
                        DataFiltro = UltimaConsulta,
                        Token = Token,
                        Id = IdCliente,
                    });
                    if (indiceEmpresaAlertaFiscal != null)
                    {
                        codigos = indiceEmpresaAlertaFiscal.CodigosInternos;
                    }
                }
                else
                {
                    var indiceEmpresaAlertaFiscal = WsH.ConsultarCodigosInternosAtualizados(new WsAlertaFiscalHomologacao.WsIntegracaoConsulta()
                    {
                        DataFiltro = UltimaConsulta,
                        Token = Token,
                        Id = IdCliente,
                    });
                    if (indiceEmpresaAlertaFiscal != null)
                    {
                        codigos = indiceEmpresaAlertaFiscal.CodigosInternos;
                    }
                }
                if (!string.IsNullOrEmpty(codigos))
                {
                    // Codes arrive separated by semicolons; e.g. "12;34;" yields "12", "34" and
                    // "", and the empty one fails to parse in Analisar, so it yields null and is
                    // skipped.
                    var codigoINT = codigos.Split(';');
                    int cont = 1;
                    foreach (var codi in codigoINT)
                    {
                        // Checked before every code, so a cancel takes effect after the current
                        // code finishes.
                        if (TelaEspera.TelaEspera.Cancelado)
                        {
                            return null;
                        }
                        TelaEspera.TelaEspera.DefinirMensagem("Alerta Fiscal...", $"Carregando e analisando...\n{cont}/{codigoINT.Length}");
                        var analise = ConsultaIndividualInterna(codi);
                        // Codes whose analysis fails or has no data are left out, so the list can
                        // be shorter than the code count.
                        if (analise != null)
                        {
                            lista.Add(analise);
                        }
                        cont++;
                    }
                }

                // Stores midnight of today, so the next run's filter starts at the beginning of
                // this day.
                ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_UltimaConsulta = DateTime.Now.Date;
                ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                return lista;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Atencao(e.Message, "Alerta Fiscal");
                return null;
            }
        }
        /// <summary>
        /// Unlike Consultar, passes the internal code to Analisar, which loads the local product
        /// and stores the converted reply.
        /// </summary>
        AlertaFiscalAnalise ConsultaIndividualInterna(string codigo)
        {
            try
            {
                object dados = null;

                if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    dados = ConsultaIndividualProducao(codigo);
                }
                else
                {
                    dados = ConsultaIndividualHomologacao(codigo);
                }

                return Analisar(dados, codigo);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;

            }

        }
        /// <summary>
        /// Queries by internal code only, with no EAN; a state outside RJ, MG and ES returns null.
        /// Errors are logged but not shown, so one failing code does not interrupt AnalisarTudo
        /// with a dialog.
        /// </summary>
        object ConsultaIndividualProducao(string codigo)
        {
            try
            {
                object dados = null;
                var consulta = new WsAlertaFiscalProducao.WsIntegracaoConsulta()
                {
                    CodigoInterno = codigo,
                    Token = Token,
                    Id = IdCliente
                };

                switch (UF)
                {
                    case "RJ":
                        dados = WsP.ConsultarTributacoesRJFinal(consulta);
                        break;
                    case "MG":
                        dados = WsP.ConsultarTributacoesMG(consulta);
                        break;
                    case "ES":
                        dados = WsP.ConsultarTributacoesES(consulta);
                        break;
                }

                return dados;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }

        }
        /// <summary>
        /// Homologation counterpart of ConsultaIndividualProducao.
        /// </summary>
        object ConsultaIndividualHomologacao(string codigo)
        {
            try
            {
                object dados = null;
                var consulta = new WsAlertaFiscalHomologacao.WsIntegracaoConsulta()
                {
                    CodigoInterno = codigo,
                    Token = Token,
                    Id = IdCliente
                };

                switch (UF)
                {
                    case "RJ":
                        dados = WsH.ConsultarTributacoesRJFinal(consulta);
                        break;
                    case "MG":
                        dados = WsH.ConsultarTributacoesMG(consulta);
                        break;
                    case "ES":
                        dados = WsH.ConsultarTributacoesES(consulta);
                        break;
                }

                return dados;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }

        }
    }

    /// <summary>
    /// Shape of the XML file read by GetXMLAlertaFiscal through XmlSerializer: the root element is
    /// Tributacoes with no namespace, and each property maps to a child element of the same name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Tributacoes
    {

        private TributacoesCategoriaProduto[] categoriaProdutoField;

        private TributacoesExcecoesFiscais excecoesFiscaisField;

        private TributacoesImportados importadosField;

        /// <summary>
        /// ushort holds 0 to 65535; a total outside that range makes deserialization throw, which
        /// GetXMLAlertaFiscal turns into null.
        /// </summary>
        private ushort totalCategoriasProdutoField;

        private System.DateTime dataSolicitacaoField;

        /// <summary>
        /// XmlElement makes each category a repeated CategoriaProduto element directly under the
        /// root, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public TributacoesCategoriaProduto[] CategoriaProduto
        {
            get
            {
                return this.categoriaProdutoField;
            }
            set
            {
                this.categoriaProdutoField = value;
            }
        }

        public TributacoesExcecoesFiscais ExcecoesFiscais
        {
            get
            {
                return this.excecoesFiscaisField;
            }
            set
            {
                this.excecoesFiscaisField = value;
            }
        }

        public TributacoesImportados Importados
        {
            get
            {
                return this.importadosField;
            }
            set
            {
                this.importadosField = value;
            }
        }

        public ushort TotalCategoriasProduto
        {
            get
            {
                return this.totalCategoriasProdutoField;
            }
            set
            {
                this.totalCategoriasProdutoField = value;
            }
        }

        public System.DateTime DataSolicitacao
        {
            get
            {
                return this.dataSolicitacaoField;
            }
            set
            {
                this.dataSolicitacaoField = value;
            }
        }
    }

    /// <summary>
    /// One product category, grouping its tax review, details, federal, outgoing and incoming
    /// sections as child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TributacoesCategoriaProduto
    {

        private TributacoesCategoriaProdutoRevisaoFiscal revisaoFiscalField;

        private TributacoesCategoriaProdutoDetalhamento detalhamentoField;

        private TributacoesCategoriaProdutoFederal federalField;

        private TributacoesCategoriaProdutoSaida saidaField;

        private TributacoesCategoriaProdutoEntrada entradaField;

        public TributacoesCategoriaProdutoRevisaoFiscal RevisaoFiscal
        {
            get
            {
                return this.revisaoFiscalField;
            }
            set
            {
                this.revisaoFiscalField = value;
            }
        }

        public TributacoesCategoriaProdutoDetalhamento Detalhamento
        {
            get
            {
                return this.detalhamentoField;
            }
            set
            {
                this.detalhamentoField = value;
            }
        }

        public TributacoesCategoriaProdutoFederal Federal
        {
            get
            {
                return this.federalField;
            }
            set
            {
                this.federalField = value;
            }
        }

        public TributacoesCategoriaProdutoSaida Saida
        {
            get
            {
                return this.saidaField;
            }
            set
            {
                this.saidaField = value;
            }
        }

        public TributacoesCategoriaProdutoEntrada Entrada
        {
            get
            {
                return this.entradaField;
            }
            set
            {
                this.entradaField = value;
            }
        }
    }
}
