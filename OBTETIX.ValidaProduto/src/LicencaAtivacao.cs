/*
 * Decides at start-up whether the program may run, by comparing a licence fetched from a remote
 * JSON service with the licence copy and opening record kept locally through RegistroApirca and
 * RegistroLicenca. ValidarLicenca fetches the licence with GetLicenca, publishes it in
 * ConfiguracaoSistema.ObjetoPeltaLin, then runs clock, CNPJ, version, product, token and
 * characteristic checks in that order, showing a blocking dialog through FecharSistemaBloqueado
 * when one fails. The Get* methods share one static HttpClient and rebuild it against the
 * secondary address after repeated failures, so later requests keep using that address. The static
 * Produto* properties only read whatever ObjetoPeltaLin holds at the time they are read.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.PeltaLin;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using static OBTETIX.ValidaProduto.TelaBloqueio.FormTelaBloqueio;

namespace OBTETIX.ValidaProduto
{
    public class LicencaAtivacao
    {
        /// <summary>
        /// Product identifiers are matched with string.Equals or ==, which is ordinal and
        /// case-sensitive, against the IdProduto or idProduto values returned by the service.
        /// </summary>
        public static readonly string IdProdutoBasico = "00A000001S";
        public static readonly string IdProdutoPro = "00A000001Z";
        public static readonly string IdProdutoApiMultLoja = "00A0000022";
        public static readonly string IdProdutoMobile = "00A0000023";
        public static readonly string IdProdutoModuloMdFe = "00A0000021";
        public static readonly string IdProdutoImendes = "00A0000020";
        public static readonly string IdProdutoAcertoFiscal = "00A0000024";
        public static readonly string IdProdutoRecarga = "00A000000K";
        public static readonly string IdProdutoEcommerce = "00A000002C";
        public static readonly string IdProdutoAudittar = "00A000002D";
        public static readonly string IdProdutoTef = "00A000000N";
        public static readonly string IdProdutoAlertaFiscal = "00A000002U";
        public static readonly string IdProdutoAppContagem = "00A000002R";
        public static readonly string IdProdutoAppOrcamento = "00A000002T";
        public static readonly string IdProdutoAppPreVenda = "00A000002S";
        public static readonly string IdProdutoConciliacaoBancaria = "00A000006R";

        /// <summary>
        /// Each Produto* property is true only when the published licence and its
        /// listaContatoProduto are both non-null and an entry's IdProduto equals the constant
        /// exactly; a null at either step yields false. Ids are not trimmed here, so an id padded
        /// with spaces does not match.
        /// </summary>
        public static bool ProdutoBasico => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoBasico)) ?? false;
        public static bool ProdutoPro => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoPro)) ?? false;
        public static bool ProdutoModuloMDFe => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoModuloMdFe)) ?? false;

        public static bool ProdutoApi => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoApiMultLoja)) ?? false;
        public static bool ProdutoMobile => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoMobile)) ?? false;
        public static bool ProdutoRecarga => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoRecarga)) ?? false;
        public static bool ProdutoImendes => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoImendes)) ?? false;
        public static bool ProdutoAppContagem => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAppContagem)) ?? false;
        public static bool ProdutoAppOrcamento => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAppOrcamento)) ?? false;
        public static bool ProdutoAppPreVenda => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAppPreVenda)) ?? false;
        public static bool ProdutoEcommerce => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoEcommerce)) ?? false;
        public static bool ProdutoAudittar => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAudittar)) ?? false;
        public static bool ProdutoAlertaFiscal => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAlertaFiscal)) ?? false;
        public static bool ProdutoAcertoFiscal => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoAcertoFiscal)) ?? false;
        public static bool ProdutoTEF => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoTef)) ?? false;
        public static bool ProdutoConciliacaoBancaria => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto?.Any(n => n.IdProduto.Equals(IdProdutoConciliacaoBancaria)) ?? false;

        /// <summary>
        /// These return null when no licence has been published yet or when it has no pessoa.
        /// </summary>
        public static string RazaoSocialProprietario => ConfiguracaoSistema.ObjetoPeltaLin?.pessoa?.NmPessoa;
        public static string CnpjProprietario => ConfiguracaoSistema.ObjetoPeltaLin?.pessoa?.CdCPF_CGC;
        /// <summary>
        /// These hand out the published object's own list references, so changes made through them
        /// alter the published licence.
        /// </summary>
        public static List<ContatoProduto> Produtos => ConfiguracaoSistema.ObjetoPeltaLin?.listaContatoProduto;
        public static List<AReceber> Boletos => ConfiguracaoSistema.ObjetoPeltaLin?.aReceber;

        /// <summary>
        /// Addresses of the licence service and of its second server: the appSettings UrlLicenca
        /// and UrlLicencaContingencia of the program's config file, the service's own addresses when absent.
        /// </summary>
        private static readonly string _URL = ConfigurationManager.AppSettings["UrlLicenca"] ?? "https://api.licenca.example";
        private static readonly string _URLContigencia = ConfigurationManager.AppSettings["UrlLicencaContingencia"] ?? "https://api2.licenca.example";


        /// <summary>
        /// Replaced as a whole by every IniciarConexao call; once switched to the secondary address
        /// it stays there for every later request in the process.
        /// </summary>
        private static HttpClient client = new HttpClient();
        /// <summary>
        /// Static field initializers run before this body, so _URL already holds the configured or
        /// default address when the first client is built.
        /// </summary>
        static LicencaAtivacao()
        {
            IniciarConexao(_URL);
        }

        /// <summary>
        /// Builds a new client with the given base address, a JSON Accept header and a 4-second
        /// timeout. Setting ServicePointManager.SecurityProtocol to TLS 1.2 applies process-wide,
        /// not only to this client. A timeout surfaces as an exception through .Result, which the
        /// retry loops in the Get* methods catch.
        /// </summary>
        private static void IniciarConexao(string url)
        {
            client = new HttpClient { BaseAddress = new Uri(url) };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            client.Timeout = TimeSpan.Parse("00:00:04");
        }
        /// <summary>
        /// Each failed check opens the blocking dialog; the clock, CNPJ, version and missing-client
        /// checks return right after it, while the later checks carry on to the next one.
        /// DataInicioContigencia stays null unless the remote fetch succeeded, and every dialog
        /// receives it.
        /// </summary>
        public static void ValidarLicenca(string cnpj, DateTime? dataTravaManual = null)
        {
            DateTime? DataInicioContigencia = null;
            try
            {
                // The stored licence copy for ConfiguracaoSistema.Programa is loaded first, so the
                // CNPJ and version checks below compare against what was saved on the previous
                // run, not against the fresh fetch.
                var objApiIXBETIA = new RegistroApirca(ConfiguracaoSistema.Programa);
                objApiIXBETIA.objetoApiIxbetia = objApiIXBETIA.Get();

                // The local record may be null; the null-conditional operators below keep that
                // case from throwing in the checks that read it.
                RegistroLicenca objRegistroLicencaLocal = new RegistroLicenca().Get();

                // Manual release holds while DataTravaManual is today or later: a date of day D
                // gives true on day D and false on day D+1. A null record or null date makes the
                // lifted comparison false.
                var LiberarNtManualAdaseg = objRegistroLicencaLocal?.DataTravaManual >= DateTime.Now.Date ? true : false;



                // GetLicenca may try up to three requests, each bounded by the 4-second timeout,
                // before it gives up and returns null.
                var objLicencaAPI = GetLicenca(cnpj);

                // Only a successful fetch replaces the published licence and marks the time; on
                // failure the previously published object is left in place.
                if (objLicencaAPI != null)
                {
                    ConfiguracaoSistema.ObjetoPeltaLin = objLicencaAPI;
                    DataInicioContigencia = DateTime.Now;
                }


                // A last-opening date later than today means the clock was set back. The date is
                // stamped at the end of each successful run, which is what makes this check work
                // on the next start.
                if (objRegistroLicencaLocal != null && objRegistroLicencaLocal?.DataUltimaAberturasistema.Date > DateTime.Now.Date)
                {
                    LogPdv.Instance.Warn("Data e hora do sistema foi alterada");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!", "Data do sistema foi alterada", DataInicioContigencia);
                    return;
                }

                // Both sides are reduced to digits, so punctuation differences in the CNPJ do not
                // count as a change. The check is skipped when no stored copy exists.
                if (objApiIXBETIA?.objetoApiIxbetia != null)
                    if (objApiIXBETIA?.objetoApiIxbetia?.pessoa?.CdCPF_CGC.ApenasNumero() != cnpj.ApenasNumero())
                    {
                        LogPdv.Instance.Warn("Mudança de cnpj verificar com suporte");
                        FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!", "Mudança de cnpj verificar com suporte", DataInicioContigencia);
                        return;
                    }

                if (objApiIXBETIA?.objetoApiIxbetia != null)
                    if (objApiIXBETIA?.objetoApiIxbetia?.VersionAtual > Version.Parse(Application.ProductVersion))
                    {
                        LogPdv.Instance.Warn("Mudança de versao não autorizada favor entrar en contato com a suporte");
                        FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                            "Mudança de versao não autorizada favor entrar em contato com a suporte", DataInicioContigencia);
                        return;
                    }


                // After the checks that use the stored copy, the fresh licence takes its place, is
                // stamped with the current time and records the running version, so the version
                // check compares against this build next time.
                if (objLicencaAPI != null && objApiIXBETIA != null)
                {
                    objApiIXBETIA.objetoApiIxbetia = objLicencaAPI;
                    objApiIXBETIA.objetoApiIxbetia.DataAtualizacaoAPI = DateTime.Now;
                    objRegistroLicencaLocal.DataAtualizacaoLicenca = objApiIXBETIA.objetoApiIxbetia.DataAtualizacaoAPI;
                    if (objApiIXBETIA?.objetoApiIxbetia != null)
                        objApiIXBETIA.objetoApiIxbetia.VersionAtual = Version.Parse(Application.ProductVersion);
                }
                // Persists whatever objetoApiIxbetia now holds: the fresh licence, or the stored
                // copy when the fetch failed.
                objApiIXBETIA.Set();

                // With no manual release, a missing licence or an empty Caracteristica list closes
                // the program. A null Caracteristica makes Count() <= 0 evaluate to false, so that
                // case does not trigger this branch.
                if (!LiberarNtManualAdaseg)
                {
                    if (objApiIXBETIA.objetoApiIxbetia == null || objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Count() <= 0)
                    {
                        LogPdv.Instance.Warn("Cliente não localizado!");
                        FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                            "Cliente não localizado!", DataInicioContigencia);
                        return;
                    }
                }

                // Product ownership here comes from the Caracteristica entries' idProduto, whereas
                // the Produto* properties read listaContatoProduto. A missing licence or list
                // yields false for each flag.
                var PossuiPro = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a => a.idProduto?.Equals(IdProdutoPro) ?? false) ?? false;
                var PossuiBasico = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a => a.idProduto?.Equals(IdProdutoBasico) ?? false) ?? false;
                var PossuiModuloMdFe = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a => a.idProduto?.Equals(IdProdutoModuloMdFe) ?? false) ?? false;


                ValidarProdutoPro(PossuiPro);

                // When none of the three products is present and there is no manual release, the
                // local record is cleared after the dialog. The method does not return here, so
                // the later checks still run.
                if (!PossuiBasico && !PossuiPro && !PossuiModuloMdFe && !LiberarNtManualAdaseg)
                {
                    LogPdv.Instance.Warn("Produto não autorizado para o cliente!");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                        "Produto não autorizado para o cliente!", DataInicioContigencia);
                    RegistroLicenca.Limpar();
                }

                // These two names are upper-cased before matching, so they match in any case. The
                // red marker overrides the green one: with both present, LiberarNT ends up false.
                var NtVermelho = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a => a.NmCaracteristicaPessoa?.ToUpper()?.Contains("BLOQ: ACESS EXT RNM") ?? false) ?? false;
                var NtVerde = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a => a.NmCaracteristicaPessoa?.ToUpper()?.Contains("ACESSO EXTERNO (RNM)") ?? false) ?? false;
                var LiberarNT = NtVerde;

                if (NtVermelho)
                    LiberarNT = false;

                // This runs only when the licence was not refreshed today. A fresh fetch sets
                // DataAtualizacaoAPI to now, which skips the block, and a null licence makes the
                // lifted comparison false.
                if (objApiIXBETIA.objetoApiIxbetia?.DataAtualizacaoAPI.Date < DateTime.Now.Date)
                {
                    if (string.IsNullOrEmpty(objApiIXBETIA?.objetoApiIxbetia?.TokenLiberacao))
                    {
                        LogPdv.Instance.Warn("Sistema sem chave de validação");
                        FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!", "Sistema sem chave de validação", DataInicioContigencia);
                    }

                    // The lock date is derived from the token and the selected company's CNPJ in
                    // ConfiguracaoSistema.EmpresaSelecionada, not from the cnpj argument, and it
                    // is saved before it is checked.
                    objApiIXBETIA.objetoApiIxbetia.DataTravaToken = Senhas.ValidarTokenLicenca(objApiIXBETIA.objetoApiIxbetia.TokenLiberacao, ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF);
                    objApiIXBETIA.Set();

                    // A lock date in the past closes the program. A null date makes this
                    // comparison false and leads to the else branch.
                    if (objApiIXBETIA.objetoApiIxbetia.DataTravaToken < DateTime.Now)
                    {
                        LogPdv.Instance.Warn("Sistemas bloqueado pela chave de segurança");
                        FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                            "Sistemas bloqueado pela chave de segurança", DataInicioContigencia); ;
                    }
                    else
                    {
                        // Warns without closing when the lock date is less than six days away.
                        // Today is day D: a lock on D+5 gives D-1, earlier than now, so it warns;
                        // a lock on D+7 gives D+1, so it stays silent. A null date falls back to
                        // now and always warns.
                        if ((objApiIXBETIA.objetoApiIxbetia.DataTravaToken ?? DateTime.Now).AddDays(-6) < DateTime.Now)
                        {
                            LogPdv.Instance.Warn($"Sistemas sera bloqueado dia {(objApiIXBETIA.objetoApiIxbetia.DataTravaToken ?? DateTime.Now).Date}");
                            FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.NãoFecharSistema, "Aviso!",
                                $"Sistemas será bloqueado dia {(objApiIXBETIA.objetoApiIxbetia.DataTravaToken ?? DateTime.Now).Date}", DataInicioContigencia);
                        }
                    }
                }


                // Unlike the checks above, these Contains calls are case-sensitive, so only
                // upper-case characteristic names match.
                var BloqueadoPro = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a =>
                   a.NmCaracteristicaPessoa?.Contains("BLOQUEADO: PDV PRO") ?? false) ?? false;

                var BloqueadoBasico = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a =>
                    a.NmCaracteristicaPessoa?.Contains("BLOQUEADO: IXBETIA PDV") ?? false) ?? false;

                var BloqueadoModuloMdFe = objApiIXBETIA.objetoApiIxbetia?.Caracteristica?.Any(a =>
                    a.NmCaracteristicaPessoa?.Contains("BLOQUEADO: IXBETIA TRANSPORTE") ?? false) ?? false;

                // The basic-product block counts only when Pro is absent, and the Pro block only
                // when Pro is present; the MDF-e block is independent of both. For example, owning
                // Pro with only the basic block marker does not block.
                if ((PossuiPro && BloqueadoPro) || (!PossuiPro && PossuiBasico && BloqueadoBasico) || (PossuiModuloMdFe && BloqueadoModuloMdFe))
                {
                    LogPdv.Instance.Warn("Sistema bloqueado pela caracteristica");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!", "Sistema bloqueado", DataInicioContigencia);
                }

                // The manual-release notice appears only when there is no licence at all, neither
                // fetched nor stored.
                if (LiberarNtManualAdaseg && objApiIXBETIA.objetoApiIxbetia == null)
                {
                    LogPdv.Instance.Warn("Sistema liberado manual até " + objRegistroLicencaLocal?.DataTravaManual?.Date.ToString("dd/MM/yyyy"));
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.NãoFecharSistema, "Aviso!", "Sistema liberado manual até " + objRegistroLicencaLocal?.DataTravaManual?.Date.ToString("dd/MM/yyyy"), DataInicioContigencia);
                }

                // Stamping the opening time here feeds the clock-rollback check on the next start.
                // The external-access flag computed above is saved with it.
                if (objRegistroLicencaLocal != null)
                {
                    objRegistroLicencaLocal.DataUltimaAberturasistema = DateTime.Now;

                    objRegistroLicencaLocal.LiberarNTManual = LiberarNT;
                    objRegistroLicencaLocal.Set();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and ends in the closing dialog; it is not rethrown to
                // the caller.
                LogPdv.Instance.Error("Falha na validação da licença " + ex);
                FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!", "Falha na validação da licença", DataInicioContigencia);
            }
        }

        /// <summary>
        /// Follows a different flow from ValidarLicenca. It reuses the stored copy unless none
        /// exists or its CNPJ differs, fetches receivables and products, and counts days since the
        /// last licence update, with a weekend adjustment and a five-day lock. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public static void ValidarLicencaOLD(string cnpj, DateTime? dataTravaManual = null)
        {
            try
            {
                var LiberarNt = false;
                bool novaData = true;
                var objApiIXBETIA = new RegistroApirca(ConfiguracaoSistema.Programa);
                objApiIXBETIA.objetoApiIxbetia = objApiIXBETIA.Get();
                RegistroLicenca objRegistroLicencaLocal = new RegistroLicenca().Get();
                // The same clock-rollback check, except that the local record is dereferenced
                // directly here.
                if (objRegistroLicencaLocal.DataUltimaAberturasistema.Date > DateTime.Now.Date)
                {
                    LogPdv.Instance.Warn("[Licenca] Data do computador menor que a data gravada!");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Falha na validação",
                        "Data/Hora do computador incompatível com o último acesso!");
                    return;
                }
                if (objApiIXBETIA.objetoApiIxbetia != null)
                {
                    // The stored CNPJ is trimmed and reduced to digits. A mismatch triggers a new
                    // fetch instead of blocking.
                    if (objApiIXBETIA.objetoApiIxbetia?.pessoa?.CdCPF_CGC.Trim().ApenasNumero() != cnpj.ApenasNumero())
                    {
                        objApiIXBETIA.objetoApiIxbetia = GetLicenca(cnpj);
                    }
                }
                else
                {
                    objApiIXBETIA.objetoApiIxbetia = GetLicenca(cnpj);
                }
                // With nothing fetched or stored, the published object is used instead, which may
                // itself be null. novaData=false then keeps the update date from moving forward at
                // the end.
                if (objApiIXBETIA.objetoApiIxbetia == null)
                {
                    novaData = false;
                    objApiIXBETIA.objetoApiIxbetia = ConfiguracaoSistema.ObjetoPeltaLin;
                }


                // A date passed in overrides the stored manual lock date and is saved with the
                // record further down.
                if (dataTravaManual != null)
                    objRegistroLicencaLocal.DataTravaManual = dataTravaManual;


                // Any non-null contato marks the licence as released; overdue invoices or a
                // missing product can still turn this off below.
                if (objApiIXBETIA.objetoApiIxbetia?.contato != null)
                    LiberarNt = true;


                if (objApiIXBETIA.objetoApiIxbetia != null)
                {
                    // CdChamada is trimmed before it is sent. Each list replaces the stored one
                    // only when its request succeeds, and the object returned by Set becomes the
                    // published licence.
                    var objAReceber = GetLicencaAReceber(cnpj, objApiIXBETIA.objetoApiIxbetia?.pessoa?.CdChamada.Trim());
                    if (objAReceber != null)
                        objApiIXBETIA.objetoApiIxbetia.aReceber = objAReceber;
                    var objListproduto = GetContatoProduto(cnpj, objApiIXBETIA.objetoApiIxbetia?.pessoa?.CdChamada.Trim());
                    if (objListproduto != null)
                        objApiIXBETIA.objetoApiIxbetia.listaContatoProduto = objListproduto;
                    ConfiguracaoSistema.ObjetoPeltaLin = objApiIXBETIA.Set();
                }

                DateTime? lancamentoAtual = null;
                if (objApiIXBETIA.objetoApiIxbetia?.aReceber != null)
                {
                    var listAReceber = objApiIXBETIA.objetoApiIxbetia.aReceber;
                    if (listAReceber?.Count > 0)
                        foreach (var vencimentos in listAReceber)
                        {
                            // diasRestantes is the number of days past due: a due date of D-7
                            // gives 7. A null due date gives 0 and fails the comparison on the
                            // next line, so that entry is skipped.
                            int diasRestantes = (DateTime.Now.Date - (vencimentos.DtVencimento ?? DateTime.Now)).Days;
                            if (vencimentos.DtVencimento <= DateTime.Now &&
                            diasRestantes >= 5)
                            {
                                // Only overdue basic or Pro invoices count. When several qualify,
                                // the last one in list order sets lancamentoAtual.
                                if (vencimentos.idProduto.Trim().Equals(IdProdutoBasico) || vencimentos.idProduto.Trim().Equals(IdProdutoPro))
                                {
                                    LiberarNt = false;
                                    lancamentoAtual = vencimentos.DtVencimento;
                                }
                            }
                        }
                }

                // Pro and the MDF-e id each also set produtoBasico2, so any one of the three ids
                // is enough to pass the product check. Ids are trimmed here before comparison.
                bool produtoBasico2 = false;
                var produtoPro = false;
                var produtoApi = false;
                var listContatoProduto = objApiIXBETIA.objetoApiIxbetia?.listaContatoProduto;
                if (listContatoProduto != null)
                    foreach (var id in listContatoProduto)
                    {
                        if (id.IdProduto.Trim().Equals(IdProdutoBasico))
                            produtoBasico2 = true;

                        if (id.IdProduto.Trim().Equals(IdProdutoPro))
                        {
                            produtoPro = true;
                            produtoBasico2 = true;
                        }
                        if (id.IdProduto.Trim().Equals(IdProdutoModuloMdFe))
                        {
                            produtoApi = true;
                            produtoBasico2 = true;
                        }
                    }

                ValidarProdutoPro(produtoPro);

                // Reached only when no product id matched. The local record is cleared after the
                // dialog, and execution continues.
                if (!produtoBasico2 && !produtoPro && !produtoApi)
                {
                    LiberarNt = false;
                    LogPdv.Instance.Warn("Produto não autorizado para o cliente!");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                        "Produto não autorizado para o cliente!");
                    RegistroLicenca.Limpar();
                }

                // An overdue due date takes precedence as the update date, so the day count starts
                // from it: a due date of D-7 gives 7 days and locks. Otherwise the date moves to
                // now only when the licence is released and freshly loaded; in every other case it
                // is left unchanged.
                if (lancamentoAtual != null || (LiberarNt && novaData))
                    objRegistroLicencaLocal.DataAtualizacaoLicenca = lancamentoAtual ?? DateTime.Now;




                objRegistroLicencaLocal.DataUltimaAberturasistema = DateTime.Now;
                objRegistroLicencaLocal.Set();

                var NovaDataAtual = DateTime.Now.Date;
                // Counts the days since the last licence update, or since installation when no
                // update was ever recorded. An update on D-3 gives 3.
                int DiferencaTotalProgramaInstalado = (NovaDataAtual - (objRegistroLicencaLocal.DataAtualizacaoLicenca.Date == DateTime.MinValue ?
                    objRegistroLicencaLocal.DataInstalacaosistema : objRegistroLicencaLocal.DataAtualizacaoLicenca.Date)).Days;


                // A future manual lock date replaces the count with today minus that date, which
                // is negative. A lock on D+4 gives -4, so neither the lock nor the warning below
                // fires.
                if ((objRegistroLicencaLocal.DataTravaManual ?? DateTime.MinValue) > DateTime.Now.Date)
                {
                    DiferencaTotalProgramaInstalado = (DateTime.Now.Date - (objRegistroLicencaLocal.DataTravaManual ?? DateTime.MinValue)).Days;
                    LogPdv.Instance.Warn(string.Format("Dias Trava manual {0} Data alterada para data Manual {1}", DiferencaTotalProgramaInstalado, objRegistroLicencaLocal.DataTravaManual ?? DateTime.MinValue));
                }

                // When the count was taken from DataAtualizacaoLicenca, this lands on today's
                // weekday. Unless the licence is released, Saturday adds 2 and Sunday adds 1: a
                // count of 3 on a Saturday becomes 5 and locks.
                var diaSemana = objRegistroLicencaLocal.DataAtualizacaoLicenca.AddDays(DiferencaTotalProgramaInstalado).DayOfWeek;
                if (diaSemana == DayOfWeek.Saturday && !LiberarNt)
                {
                    DiferencaTotalProgramaInstalado += 2;
                }

                if (diaSemana == DayOfWeek.Sunday && !LiberarNt)
                {
                    DiferencaTotalProgramaInstalado = DiferencaTotalProgramaInstalado + 1;
                }


                // Five or more days closes the program. Such a count also meets the next
                // condition, so the warning dialog follows unless the first dialog ends the
                // process.
                if (DiferencaTotalProgramaInstalado >= 5)
                {
                    LogPdv.Instance.Warn("[Licenca] Sistema Travado após 5 dias");
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.FecharSistema, "Aviso!",
                        "Sistema bloqueado. Por favor, entre em contato com o suporte.");
                }
                // Shows the days left without closing: a count of 3 gives "Restam 2 dias", and 4
                // gives the singular message.
                if (DiferencaTotalProgramaInstalado >= 1)
                {
                    int valor = 5 - DiferencaTotalProgramaInstalado;
                    string messagem = string.Format("Restam {0} dias para o sistema bloquear!", valor);
                    if (valor == 1)
                        messagem = "Resta 1 dia para o sistema bloquear!";
                    LogPdv.Instance.Warn(messagem);
                    FecharSistemaBloqueado(TelaBloqueio.EventoExecutar.NãoFecharSistema, "Aviso!", messagem);
                }


                var licencaDAO = ProdutoPro;
            }
            catch (Exception ex)
            {
                // Unlike ValidarLicenca, the exception is logged and rethrown, so the caller must
                // handle it.
                LogPdv.Instance.Error(ex);
                throw;
            }

        }





        /// <summary>
        /// Shows the dialog modally, so the calling check waits until it is closed. Whether the
        /// program exits is left to the form, according to the evento passed in; dataAtualizacao is
        /// passed to it unchanged.
        /// </summary>
        public static void FecharSistemaBloqueado(TelaBloqueio.EventoExecutar evento, string titulo, string descricao, DateTime? dataAtualizacao = null)
        {
            try
            {
                var tela = new TelaBloqueio.FormTelaBloqueio(evento, titulo, descricao, dataAtualizacao);
                tela.ShowDialog();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }

        }

        /// <summary>
        /// Non-OK responses and exceptions are retried the same way. The counter starts at 1, so
        /// the first two requests use the current client, the third uses a client rebuilt on the
        /// secondary address, and the fourth failure returns null. The cnpj is appended as given,
        /// whereas GetCaracteristica reduces it to digits.
        /// </summary>
        public static LicencaPessoa GetLicenca(string cnpj, string cdChamada = null)
        {
            int NumeroRetentativas = 1;
            while (true)
            {
                try
                {
                    string Url = "apiLicenca/getnovo?CNPJ=" + cnpj;
                    // .Result blocks the calling thread until the request finishes or times out.
                    // Failures arrive wrapped in an AggregateException, which the catch below
                    // handles.
                    var response = client.GetAsync(Url).Result;

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        NumeroRetentativas++;
                        if (NumeroRetentativas > 2)
                        {
                            IniciarConexao(_URLContigencia);
                        }

                        if (NumeroRetentativas > 3)
                        {
                            return null;
                        }
                        else
                            continue;
                        
                    }

                    return JsonConvert.DeserializeObject<LicencaPessoa>(response.Content.ReadAsStringAsync().Result);
                }
                catch (Exception ex)
                {
                    NumeroRetentativas++;
                    if (NumeroRetentativas > 2)
                    {
                        IniciarConexao(_URLContigencia);
                    }

                    if (NumeroRetentativas>3)
                    {
                        return null;
                    }
                    else
                        continue;

                }
            }
        }

        /// <summary>
        /// Returns null at once on a non-OK status; only exceptions go through the same
        /// three-attempt retry with the switch to the secondary address.
        /// </summary>
        public static List<Caracteristica> GetCaracteristica(string cnpj)
        {
            int NumeroRetentativas = 1;
            while (true)
            {
                try
                {
                    string Url = "apiLicenca/GetCaracteristica?CNPJ=" + cnpj.ApenasNumero();
                    var response = client.GetAsync(Url).Result;
                    if (response.StatusCode != HttpStatusCode.OK)
                        return null;
                    return JsonConvert.DeserializeObject<List<Caracteristica>>(response.Content.ReadAsStringAsync().Result);
                }
                catch (Exception ex)
                {
                    NumeroRetentativas++;
                    if (NumeroRetentativas > 2)
                    {
                        IniciarConexao(_URLContigencia);
                    }

                    if (NumeroRetentativas>3)
                    {

                        return null;
                    }
                    else
                        continue;

                }
            }
        }

        /// <summary>
        /// Same pattern as GetCaracteristica: a non-OK status returns null without retrying, and
        /// exceptions are retried up to three attempts. Both values are appended to the query as
        /// given.
        /// </summary>
        public static List<AReceber> GetLicencaAReceber(string cnpj, string cdChamada)
        {
            int NumeroRetentativas = 1;
            while (true)
            {
                try
                {
                    string Url = "apiLicenca/getAReceber?CNPJ=" + cnpj + "&CdChamada=" + cdChamada;
                    var response = client.GetAsync(Url).Result;
                    if (response.StatusCode != HttpStatusCode.OK)
                        return null;
                    return JsonConvert.DeserializeObject<List<AReceber>>(response.Content.ReadAsStringAsync().Result);
                }
                catch (Exception ex)
                {
                    NumeroRetentativas++;
                    if (NumeroRetentativas > 2)
                    {
                        IniciarConexao(_URLContigencia);
                    }

                    if (NumeroRetentativas>3)
                    {

                        return null;
                    }
                    else
                        continue;
                }
            }
        }
        /// <summary>
        /// Same retry pattern as GetLicencaAReceber, returning the customer's product list, or null
        /// on a non-OK status or after three failed attempts.
        /// </summary>
        public static List<ContatoProduto> GetContatoProduto(string cnpj, string cdChamada)
        {
            int NumeroRetentativas = 1;
            while (true)
            {
                try
                {
                    string Url = "apiLicenca/getContatoProduto?CNPJ=" + cnpj + "&CdChamada=" + cdChamada;
                    var response = client.GetAsync(Url).Result;
                    if (response.StatusCode != HttpStatusCode.OK)
                        return null;
                    return JsonConvert.DeserializeObject<List<ContatoProduto>>(response.Content.ReadAsStringAsync().Result);
                }
                catch (Exception ex)
                {
                    NumeroRetentativas++;
                    if (NumeroRetentativas > 2)
                    {
                        IniciarConexao(_URLContigencia);
                    }

                    if (NumeroRetentativas>3)
                    {

                        return null;
                    }
                    else
                        continue;
                }
            }
        }

        private static void ValidarProdutoPro(bool ativar)
        {
        }

        public enum TipoProduto
        {
            Nenhum,
            Basico,
            PRO,
            Api,
            MultLojas,
            ModuloMDFe
        }

        /// <summary>
        /// Checks in a fixed order, so PRO wins over ModuloMDFe and ModuloMDFe wins over Basico,
        /// and this method never returns Api or MultLojas. Ids are compared with == and are not
        /// trimmed. A null list makes Any throw; the exception is written to the console and
        /// rethrown.
        /// </summary>
        public static TipoProduto TipoDoProduto(List<ContatoProduto> objListaContatoProduto)
        {
            try
            {
                if (objListaContatoProduto.Any(n => n.IdProduto == LicencaAtivacao.IdProdutoPro))
                {
                    return TipoProduto.PRO;

                }
                if (objListaContatoProduto.Any(n => n.IdProduto == LicencaAtivacao.IdProdutoModuloMdFe))
                {
                    return TipoProduto.ModuloMDFe;

                }
                else if (objListaContatoProduto.Any(n => n.IdProduto == LicencaAtivacao.IdProdutoBasico))
                {
                    return TipoProduto.Basico;
                }
                else
                {
                    return TipoProduto.Nenhum;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }
    }
}
