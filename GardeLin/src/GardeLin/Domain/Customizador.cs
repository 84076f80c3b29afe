/*
 * Decides which brand layout a request belongs to and hands back that brand's settings. GetLayout
 * turns a request URI, client, company name or partner into an eLayout; GetDados then fills a
 * fresh CustomDados with defaults and overwrites part of them in at most one layout branch. Each
 * Get* helper calls GetDados again and reads a single field, so nothing is cached or shared
 * between calls and the layout has to be resolved first. Fields a branch doesn't touch keep the
 * defaults, and FavIcon stays null wherever no branch sets it.
 */
using PrireLor.Base;
using PrireLor.Domain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeLin.Domain
{
    /// <summary>
    /// Stateless: every member is static and rebuilds its data on each call.
    /// </summary>
    public class Customizador
    {
        /// <summary>
        /// Any eModeloLogo other than the three handled values throws NotImplementedException
        /// rather than falling back to the default logo.
        /// </summary>
        public static string GetLogo(eLayout layout, eModeloLogo modelo)
        {
            CustomDados dados = GetDados(layout);

            if (modelo == eModeloLogo.Default)
                return dados.LogoDefault;
            if (modelo == eModeloLogo.Branco)
                return dados.LogoBranca;
            if (modelo == eModeloLogo.ReduzidoBranco)
                return dados.LogoReduzidaBranca;

            throw new NotImplementedException();
        }
        /// <summary>
        /// Every branch in GetDados that sets this keeps the default file except Solrilix, which
        /// has its own background.
        /// </summary>
        public static string GetBackgroundHome(eLayout layout)
        {
            CustomDados dados = GetDados(layout);

            return dados.ImgInicioBg;
        }
        public static string GetProductName(eLayout layout)
        {
            CustomDados dados = GetDados(layout);

            return dados.ProductName;
        }
        /// <summary>
        /// Null for layouts whose GetDados branch doesn't set it, such as Eac, LansaTec, RendaNor,
        /// veldaLio and NaoIdentificado.
        /// </summary>
        public static string GetFavIcon(eLayout layout)
        {
            return GetDados(layout).FavIcon;
        }
        /// <summary>
        /// Only the Conceito layout replaces the default icon file.
        /// </summary>
        public static string GetLoadingIcon(eLayout layout)
        {
            return GetDados(layout).IconLoading;
        }
        public static string GetLoadingIconColor(eLayout layout)
        {
            return GetDados(layout).IconLoadingColor;
        }
        /// <summary>
        /// Only Compras and Estoque are consulted, and only the Elvirix branch sets either flag, so
        /// this returns true only for Elvirix with those two modules.
        /// </summary>
        public static bool HideModulo(eLayout layout, eModulo modulo)
        {
            if (modulo == eModulo.Compras)
                return GetDados(layout).HideCompras;

            if (modulo == eModulo.Estoque)
                return GetDados(layout).HideEstoque;

            return false;
        }
        /// <summary>
        /// Returns the address and its password as Item1 and Item2; layouts that don't override the
        /// mail fields get the default accounts, and any other eModeloEmail throws
        /// NotImplementedException.
        /// </summary>
        public static Tuple<string, string> GetEmail(eLayout layout, eModeloEmail modelo)
        {
            CustomDados dados = GetDados(layout);

            if (modelo == eModeloEmail.Comercial)
                return new Tuple<string, string>(dados.EmailComercial, dados.EmailComercialSenha);

            if (modelo == eModeloEmail.Financeiro)
                return new Tuple<string, string>(dados.EmailFinanceiro, dados.EmailFinanceiroSenha);

            if (modelo == eModeloEmail.Webmaster)
                return new Tuple<string, string>(dados.EmailWebMaster, dados.EmailWebMasterSenha);

            throw new NotImplementedException();
        }
        public static string GetLinkSite(eLayout layout)
        {
            return GetDados(layout).DominioPrincipal;
        }
        public static string GetLinkApp(eLayout layout)
        {
            return GetDados(layout).DominioApp;
        }
        /// <summary>
        /// The URI is only tested for null inside GetDados; a non-null one makes the default and
        /// uri-guarded branches build their Css list, while a null one can leave the result null.
        /// </summary>
        public static List<string> GetCustomCss(eLayout layout, Uri url)
        {
            return GetDados(layout, url).Css;
        }
        /// <summary>
        /// Passes no client, name or partner, so in practice only the host and whole-URI tests of
        /// the full overload decide the layout.
        /// </summary>
        public static eLayout GetLayout(Uri uri)
        {
            return GetLayout(uri, eCliente.NaoIdentificado, null, eParceiro.NaoIdentificado);
        }
        /// <summary>
        /// Tests run top to bottom and the first match wins, so order is precedence: with host
        /// "web.conceito.example" and partner RendaNor the result is Conceito, because the
        /// "conceito" host test comes before the RendaNor partner test. A null name never matches,
        /// since the null-conditional yields null and null == true is false.
        /// </summary>
        public static eLayout GetLayout(Uri uri, eCliente cliente, string nome, eParceiro parceiro)
        {
            // System.Uri lowercases the host of DNS names, so the lowercase substrings match
            // however the address was typed; they are substring tests, so any host containing
            // "eac" anywhere resolves to Eac.
            string host = uri.Host;

            if (cliente == eCliente.RalriVel
            || cliente == eCliente.RalriVelGeral
            || cliente == eCliente.WeldaVia
            || nome?.ToLower().Contains("rede conceito") == true)
                return eLayout.Conceito;
            else if (host.Contains("elvirix"))
                return eLayout.Elvirix;
            else if (host.Contains("garrivio"))
                return eLayout.GarriVio;
            else if (host.Contains("avanco"))
                return eLayout.Avanco;
            else if (host.Contains("eac"))
                return eLayout.Eac;
            else if (host.Contains("linear"))
                return eLayout.Linear;
            else if (host.Contains("solrilix"))
                return eLayout.Solrilix;
            else if (host.Contains("lansatec") || nome?.ToLower().Contains("lansatec") == true)
                return eLayout.LansaTec;
            else if (host.Contains("conceito"))
                return eLayout.Conceito;
            else if (parceiro == eParceiro.RendaNor || host.Contains("rendanor"))
                return eLayout.RendaNor;
            else if (parceiro == eParceiro.Ixbetia || host.Contains("lormeno"))
                return eLayout.Ixbetia;
            else if (parceiro == eParceiro.Norvara || host.Contains("norvara"))
                return eLayout.Norvara;
            else if (parceiro == eParceiro.SyviNix)
                return eLayout.SyviNix;
            else if (parceiro == eParceiro.CalreLia || host.Contains("calrelia"))
                return eLayout.CalreLia;
            else if (parceiro == eParceiro.MelleTia || host.Contains("melletia"))
                return eLayout.MelleTia;
            else if (parceiro == eParceiro.BelbeTec)
                return eLayout.BelbeTec;
            else if (parceiro == eParceiro.FullScreen)
                return eLayout.FullScreen;
            else if (parceiro == eParceiro.LannoVan
            || parceiro == eParceiro.LannoVanMelnelio
            || cliente.ToString().Contains("LannoVan")
            || nome?.ToLower().Contains("lannovan sp") == true)
                return eLayout.LannoVan;
            else if (uri.ToString().Contains("://vendor.example") 
             || uri.ToString().Contains("www.vendor.example"))
                return eLayout.veldaLio;
            else if (parceiro == eParceiro.Objetiva
            || host.Contains("objetiva"))
                return eLayout.Objetiva;
            else if (parceiro == eParceiro.Seldelin)
                return eLayout.Seldelin;
            else if (host.Contains("belritia")
            || nome?.ToLower().Contains("rede legitima") == true)
                return eLayout.RedeLegitima;
            else
                return eLayout.NaoIdentificado;
        }
        /// <summary>
        /// Partner-only mapping. It has no entry for LansaTec, RedeLegitima or Ixbetia2, which are
        /// reachable only through the other overload or directly.
        /// </summary>
        public static eLayout GetLayout(eParceiro parceiro)
        {
            // Both LannoVan partner values fold into one layout, and unlisted partners return
            // NaoIdentificado, for which GetDados keeps every default; eLayout.Seldelin also has
            // no GetDados branch, so it too gets defaults.
            if (parceiro == eParceiro.Elvirix)
                return eLayout.Elvirix;
            else if (parceiro == eParceiro.GarriVio)
                return eLayout.GarriVio;
            else if (parceiro == eParceiro.Eac)
                return eLayout.Eac;
            else if (parceiro == eParceiro.Avanco)
                return eLayout.Avanco;
            else if (parceiro == eParceiro.Linear)
                return eLayout.Linear;
            else if (parceiro == eParceiro.Solrilix)
                return eLayout.Solrilix;
            else if (parceiro == eParceiro.Conceito)
                return eLayout.Conceito;
            else if (parceiro == eParceiro.RendaNor)
                return eLayout.RendaNor;
            else if (parceiro == eParceiro.LannoVan || parceiro == eParceiro.LannoVanMelnelio)
                return eLayout.LannoVan;
            else if (parceiro == eParceiro.Ixbetia)
                return eLayout.Ixbetia;
            else if (parceiro == eParceiro.Norvara)
                return eLayout.Norvara;
            else if (parceiro == eParceiro.SyviNix)
                return eLayout.SyviNix;
            else if (parceiro == eParceiro.CalreLia)
                return eLayout.CalreLia;
            else if (parceiro == eParceiro.BelbeTec)
                return eLayout.BelbeTec;
            else if (parceiro == eParceiro.MelleTia)
                return eLayout.MelleTia;
            else if (parceiro == eParceiro.FullScreen)
                return eLayout.FullScreen;
            else if (parceiro == eParceiro.Objetiva)
                return eLayout.Objetiva;
            else if (parceiro == eParceiro.Seldelin)
                return eLayout.Seldelin;
            else
                return eLayout.NaoIdentificado;
        }
        /// <summary>
        /// Builds a new object per call, sets the defaults, then at most one branch overwrites a
        /// subset. A branch that assigns Css replaces the list instead of appending, so the default
        /// stylesheet is dropped for that layout. Layouts with no branch, or the empty veldaLio
        /// one, return exactly the defaults.
        /// </summary>
        public static CustomDados GetDados(eLayout parceiro, Uri uri = null)
        {
            // A fresh instance means callers can change the result without affecting later calls.
            CustomDados dados = new CustomDados();
            dados.Smtp = "mail.vendor.example";
            dados.EmailFinanceiro = "financeiro@vendor.example";
            dados.EmailFinanceiroSenha = "";
            dados.EmailComercial = "comercial@vendor.example";
            dados.EmailComercialSenha = "";
            dados.EmailWebMaster = "webmaster@vendor.example";
            dados.EmailWebMasterSenha = "<SENHA_WEBMASTER>";
            dados.DominioPrincipal = "http://vendor.example";
            dados.DominioApp = "https://web.vendor.example";
            dados.LogoDefault = "LogoCompleto.png";
            dados.LogoBranca = "LogoBranco.png";
            dados.LogoReduzidaBranca = "LogoReduzido.png";
            dados.ImgInicioBg = "bgHome.jpg";
            dados.ProductName = "veldaLio";

            // No branch below changes the PagSeguro settings, so every layout gets the same
            // payment configuration.
            dados.PagSeguroXml = @"h:\root\home\vendor-001\www\vendorweb\PagSeguroConfig.xml";
            dados.PagSeguroSucessoAssinaturaUrl = "https://web.vendor.example/Pagamento/SucessoAssinatura";
            dados.PagSeguroAssinaturaReviewUrl = "https://web.vendor.example";
            dados.PagSeguroAssinaturaNotificacaoUrl = "http://adm.vendor.example/Pagamento/Notificacao";

            // The loading color is overridden by LansaTec, Conceito, RendaNor, Ixbetia, Norvara,
            // FullScreen and RedeLegitima; all others keep this one.
            dados.IconLoading = "loadingIcon80.svg";
            dados.IconLoadingColor = "#3278b5";

            bool customizacaoInicio = false;

            // Without a URI the default list is never created, so Css stays null for veldaLio,
            // unknown layouts and the uri-guarded branches unless a branch sets it
            // unconditionally.
            if (uri != null)
            {
                dados.Css = new List<string>();
                dados.Css.Add("customEd.min.css?v=4");
            }

            // Empty on purpose in effect: this layout keeps every default assigned above.
            if (parceiro == eLayout.veldaLio)
            {

            }
            else if (parceiro == eLayout.Elvirix)
            {
                // The only branch that sets HideCompras and HideEstoque, which HideModulo reads.
                dados.Smtp = "mail.partner1.example";
                dados.EmailFinanceiro = "financeiro@partner1.example";
                dados.EmailFinanceiroSenha = "<SENHA_PARCEIRO>";
                dados.EmailComercial = "contato@partner1b.example";
                dados.EmailComercialSenha = "";
                dados.EmailWebMaster = "webmaster@partner1.example";
                dados.EmailWebMasterSenha = "<SENHA_PARCEIRO>";
                dados.DominioPrincipal = "http://partner1.example";
                dados.DominioApp = "http://web.partner1.example";
                dados.LogoDefault = "LogoCompletoD1.png";
                dados.LogoBranca = "LogoBrancoD1.png";
                dados.LogoReduzidaBranca = "LogoReduzidoD1.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Elvirix";
                dados.HideCompras = true;
                dados.HideEstoque = true;
                dados.FavIcon = "favicond1";

                if (uri != null)
                {
                    // Replaces the list created for the default, so Elvirix pages get only their
                    // own stylesheet.
                    dados.Css = new List<string>();
                    dados.Css.Add("customElvirix.min.css?v=1");

                    if (customizacaoInicio)
                        dados.Css.Add("customDash1Inicio.min.css?v=1");
                }
            }
            else if (parceiro == eLayout.Eac)
            {
                // Shares the SMTP host and the financial and webmaster addresses with Elvirix but
                // has its own domains and logos.
                dados.Smtp = "mail.partner1.example";
                dados.EmailFinanceiro = "financeiro@partner1.example";
                dados.EmailFinanceiroSenha = "";
                dados.EmailComercial = "comercial@partner1.example";
                dados.EmailComercialSenha = "";
                dados.EmailWebMaster = "webmaster@partner1.example";
                dados.EmailWebMasterSenha = "";
                dados.DominioPrincipal = "http://partner2.vendor.example";
                dados.DominioApp = "http://web.partner2.vendor.example";
                dados.LogoDefault = "LogoCompletoEac.png";
                dados.LogoBranca = "LogoBrancoEac.png";
                dados.LogoReduzidaBranca = "LogoReduzidoEac.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Eac Manager";

                if (uri != null)
                {
                    dados.Css = new List<string>();
                    dados.Css.Add("customEac.min.css");

                    if (customizacaoInicio)
                        dados.Css.Add("customEacInicio.min.css");
                }
            }
            else if (parceiro == eLayout.Avanco)
            {
                // Overrides every mail, domain, logo and product field, leaving only the icons,
                // PagSeguro values and flags at their defaults.
                dados.Smtp = "mail.partner3.example";
                dados.EmailFinanceiro = "financeiro@partner3.example";
                dados.EmailFinanceiroSenha = "<SENHA_PARCEIRO>";
                dados.EmailComercial = "comercial@partner3.example";
                dados.EmailComercialSenha = "<SENHA_PARCEIRO>";
                dados.EmailWebMaster = "webmaster@partner3.example";
                dados.EmailWebMasterSenha = "<SENHA_PARCEIRO>";
                dados.DominioPrincipal = "http://partner3.vendor.example";
                dados.DominioApp = "http://web.partner3.vendor.example";
                dados.LogoDefault = "LogoCompletoAvanco.png";
                dados.LogoBranca = "LogoBrancoAvanco.png";
                dados.LogoReduzidaBranca = "LogoReduzidoAvanco.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Avanco Manager";

                if (uri != null)
                {
                    dados.Css = new List<string>();
                    dados.Css.Add("customAvanco.min.css");

                    if (customizacaoInicio)
                        dados.Css.Add("customAvancoInicio.min.css");
                }
            }
            else if (parceiro == eLayout.Linear)
            {
                // Same set of overrides as the Avanco branch, with Linear-specific values.
                dados.Smtp = "mail.partner4.example";
                dados.EmailFinanceiro = "financeiro@partner4.example";
                dados.EmailFinanceiroSenha = "<SENHA_PARCEIRO>";
                dados.EmailComercial = "comercial@partner4.example";
                dados.EmailComercialSenha = "<SENHA_PARCEIRO>";
                dados.EmailWebMaster = "webmaster@partner4.example";
                dados.EmailWebMasterSenha = "<SENHA_PARCEIRO>";
                dados.DominioPrincipal = "http://partner4.vendor.example";
                dados.DominioApp = "http://web.partner4.vendor.example";
                dados.LogoDefault = "LogoCompletoLinear.png";
                dados.LogoBranca = "LogoBrancoLinear.png";
                dados.LogoReduzidaBranca = "LogoReduzidoLinear.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Linear Manager";

                if (uri != null)
                {
                    dados.Css = new List<string>();
                    dados.Css.Add("customLinear.min.css");

                    if (customizacaoInicio)
                        dados.Css.Add("customLinearInicio.min.css");
                }

            }
            else if (parceiro == eLayout.GarriVio)
            {
                // Site and app domain are the same here, so GetLinkSite and GetLinkApp return the
                // same address; the logos are JPEG files.
                dados.Smtp = "mail.partner5.example";
                dados.EmailFinanceiro = "financeiro@partner5.example";
                dados.EmailFinanceiroSenha = "";
                dados.EmailComercial = "comercial@partner5.example";
                dados.EmailComercialSenha = "";
                dados.EmailWebMaster = "webmaster@partner5.example";
                dados.EmailWebMasterSenha = "";
                dados.DominioPrincipal = "http://partner5.vendor.example";
                dados.DominioApp = "http://partner5.vendor.example";
                dados.LogoDefault = "LogoCompletoEcho.jpg";
                dados.LogoBranca = "LogoBrancoEcho.jpg";
                dados.LogoReduzidaBranca = "LogoReduzidoEcho.jpg";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Echo+";

                if (uri != null)
                {
                    dados.Css = new List<string>();
                    dados.Css.Add("customEcho.min.css");

                    if (customizacaoInicio)
                        dados.Css.Add("CustomEchoInicio.min.css");
                }
            }
            else if (parceiro == eLayout.Solrilix)
            {
                // The only branch with its own background image; the product name stays equal to
                // the default.
                dados.Smtp = "mail.partner6.example";
                dados.EmailFinanceiro = "financeiro@partner6.example";
                dados.EmailFinanceiroSenha = "";
                dados.EmailComercial = "comercial@partner6.example";
                dados.EmailComercialSenha = "";
                dados.EmailWebMaster = "webmaster@partner6.example";
                dados.EmailWebMasterSenha = "";
                dados.DominioPrincipal = "http://partner6.vendor.example";
                dados.DominioApp = "http://partner6.vendor.example";
                dados.LogoDefault = "LogoCompletoSolrilix.png";
                dados.LogoBranca = "LogoBrancoSolrilix.png";
                dados.LogoReduzidaBranca = "LogoReduzidoSolrilix.png";
                dados.ImgInicioBg = "bgHomeSolrilix.jpg";
                dados.ProductName = "veldaLio";

                if (uri != null)
                {
                    dados.Css = new List<string>();
                    dados.Css.Add("customSolrilix.min.css");

                    if (customizacaoInicio)
                        dados.Css.Add("customSolrilixInicio.min.css?v_1");
                }
            }
            else if (parceiro == eLayout.LansaTec)
            {
                // Mail settings aren't touched, so GetEmail returns the default accounts for this
                // layout.
                dados.DominioPrincipal = "http://partner7.vendor.example";
                dados.DominioApp = "http://partner7.vendor.example";
                dados.LogoDefault = "LogoCompletoLansaTec.png";
                dados.LogoBranca = "LogoBrancoLansaTec.png";
                dados.LogoReduzidaBranca = "LogoReduzidoLansaTec.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "LansaTec+";
                dados.IconLoadingColor = "#da2433";

                if (uri != null)
                {
                    dados.Css = new List<string>() { "customLansaTec.min.css?v=3" };
                }
            }
            else if (parceiro == eLayout.Conceito)
            {
                // Also the layout GetLayout picks from certain clients or a company name, whatever
                // the host, and the only branch with its own loading icon file.
                dados.DominioPrincipal = "http://partner8.vendor.example";
                dados.DominioApp = "http://partner8.vendor.example";
                dados.LogoDefault = "LogoCompletoConceito.png";
                dados.LogoBranca = "LogoBrancoConceito.png";
                dados.LogoReduzidaBranca = "LogoReduzidoConceito.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "Conceito";
                dados.IconLoading = "loadingIcon80Conceito.svg";
                dados.IconLoadingColor = "#2c5aa7";
                dados.FavIcon = "faviconconceito";

                // Set even when uri is null, unlike the host-resolved branches above, so Css is
                // never null for this layout; the branches from Ixbetia onward behave the same.
                dados.Css = new List<string>() { "customConceito.min.css?v=4" };
            }
            else if (parceiro == eLayout.RendaNor)
            {
                // Like LansaTec, keeps the default mail accounts and only replaces Css when a URI
                // was given.
                dados.DominioPrincipal = "http://partner9.example";
                dados.DominioApp = "http://partner9.example";
                dados.LogoDefault = "LogoCompletoRendaNor.png";
                dados.LogoBranca = "LogoBrancoRendaNor.png";
                dados.LogoReduzidaBranca = "LogoReduzidoRendaNor.png";
                dados.ImgInicioBg = "bgHome.jpg";
                dados.ProductName = "RendaNor";
                dados.IconLoadingColor = "#da2433";

                if (uri != null)
                {
                    dados.Css = new List<string>() { "customRendaNor.min.css?v=3" };
                }
            }
            else if (parceiro == eLayout.LannoVan)
            {
                // Keeps default domains, mail accounts, background and loading icon and color;
                // only branding images, name, favicon and stylesheet change.
                dados.LogoDefault = "LogoCompletoLannoVan.png";
                dados.LogoBranca = "LogoBrancoLannoVan.png";
                dados.LogoReduzidaBranca = "LogoReduzidoLannoVan.png";
                dados.ProductName = "LannoVan";
                dados.FavIcon = "faviconlannovan";

                if (uri != null)
                {
                    dados.Css = new List<string>() { "customLannoVan.min.css?v=3" };
                }
            }
            else if (parceiro == eLayout.Ixbetia)
            {
                // Ixbetia and Ixbetia2 share every image and the product name; they differ in
                // stylesheet and in this branch's loading color, which Ixbetia2 leaves at the
                // default.
                dados.LogoDefault = "LogoCompletoIxbetia.png";
                dados.LogoBranca = "LogoBrancoIxbetia.png";
                dados.LogoReduzidaBranca = "LogoReduzidoIxbetia.png";
                dados.ProductName = "IXBETIA+";
                dados.FavIcon = "faviconrca";
                dados.IconLoadingColor = "#6381a9";

                dados.Css = new List<string>() { "customIxbetia.min.css?v=1" };
            }
            else if (parceiro == eLayout.Ixbetia2)
            {
                dados.LogoDefault = "LogoCompletoIxbetia.png";
                dados.LogoBranca = "LogoBrancoIxbetia.png";
                dados.LogoReduzidaBranca = "LogoReduzidoIxbetia.png";
                dados.ProductName = "IXBETIA+";
                dados.FavIcon = "faviconrca";

                dados.Css = new List<string>() { "customIxbetia2.min.css?v=1" };
            }
            else if (parceiro == eLayout.Norvara)
            {
                // This and the branches after it set Css unconditionally, so Css is never null for
                // them even when GetDados gets no URI.
                dados.LogoDefault = "LogoCompletoNorvara.png";
                dados.LogoBranca = "LogoBrancoNorvara.png";
                dados.LogoReduzidaBranca = "LogoReduzidoNorvara.png";
                dados.ProductName = "Norvara";
                dados.FavIcon = "faviconopytex";
                dados.IconLoadingColor = "#4197d3";

                dados.Css = new List<string>() { "customNorvara.min.css?v=2" };
            }
            else if (parceiro == eLayout.FullScreen)
            {
                // The white logo uses a file name without the "Branco" part used by the other
                // layouts.
                dados.LogoDefault = "LogoCompletoFullScreen.png";
                dados.LogoBranca = "LogoFullScreen.png";
                dados.LogoReduzidaBranca = "LogoReduzidoFullScreen.png";
                dados.ProductName = "Full Manager";
                dados.FavIcon = "faviconfullscreen";
                dados.IconLoadingColor = "#337AB7";

                dados.Css = new List<string>() { "customFullScreen.min.css?v=1" };
            }
            else if (parceiro == eLayout.BelbeTec)
            {
                // Product name differs from the layout name and is what GetProductName returns.
                dados.LogoDefault = "LogoCompletoBelbeTec.png";
                dados.LogoBranca = "LogoBrancoBelbeTec.png";
                dados.LogoReduzidaBranca = "LogoReduzidoBelbeTec.png";
                dados.ProductName = "SP Gestor";
                dados.FavIcon = "faviconbelbetec";

                dados.Css = new List<string>() { "customBelbeTec.min.css?v=1" };
            }
            else if (parceiro == eLayout.SyviNix)
            {
                // Only reachable from the partner value, as GetLayout has no host test for it.
                dados.LogoDefault = "LogoCompletoSyviNix.png";
                dados.LogoBranca = "LogoBrancoSyviNix.png";
                dados.LogoReduzidaBranca = "LogoReduzidoSyviNix.png";
                dados.ProductName = "Gestor SyviNix";
                dados.FavIcon = "faviconsyvinix";

                dados.Css = new List<string>() { "customSyviNix.min.css?v=1" };
            }
            else if (parceiro == eLayout.CalreLia)
            {
                // Reached from the partner value or a host containing "calrelia".
                dados.LogoDefault = "LogoCompletoCalreLia.png";
                dados.LogoBranca = "LogoBrancoCalreLia.png";
                dados.LogoReduzidaBranca = "LogoReduzidoCalreLia.png";
                dados.ProductName = "CalreLia";
                dados.FavIcon = "faviconcalrelia";

                dados.Css = new List<string>() { "customCalreLia.min.css?v=1" };
            }
            else if (parceiro == eLayout.MelleTia)
            {
                // Reached from the partner value or a host containing "melletia".
                dados.LogoDefault = "LogoCompletoMelleTia.png";
                dados.LogoBranca = "LogoBrancoMelleTia.png";
                dados.LogoReduzidaBranca = "LogoReduzidoMelleTia.png";
                dados.ProductName = "eTrade Gestor";
                dados.FavIcon = "faviconmelletia";

                dados.Css = new List<string>() { "customMelleTia.min.css?v=1" };
            }
            else if (parceiro == eLayout.Objetiva)
            {
                // The white logo points at the same file as the default logo, so GetLogo returns
                // one file for both.
                dados.LogoDefault = "LogoCompletoObjetiva.png";
                dados.LogoBranca = "LogoCompletoObjetiva.png";
                dados.LogoReduzidaBranca = "LogoReduzidaBrancaObjetiva.png";
                dados.ProductName = "Objetiva Diretor";
                dados.FavIcon = "faviconobjetiva";

                dados.Css = new List<string>() { "customObjetiva.min.css?v=1" };
            }
            else if (parceiro == eLayout.RedeLegitima)
            {
                // Reached only through the full GetLayout overload, by host or by company name.
                dados.LogoDefault = "LogoCompletoLegitima.png";
                dados.LogoBranca = "LogoBrancoLegitima.png";
                dados.LogoReduzidaBranca = "LogoReduzidoLegitima.png";
                dados.ProductName = "Legítima";
                dados.FavIcon = "faviconlegitima";
                dados.IconLoadingColor = "#6381a9";

                dados.Css = new List<string>() { "customLegitima.min.css?v=1" };
            }

            // Css may still be null here, depending on layout and whether a URI was given.
            return dados;
        }
    }
    /// <summary>
    /// Plain settings holder filled only by GetDados; unset strings are null and the two flags
    /// default to false.
    /// </summary>
    public class CustomDados
    {
        /// <summary>
        /// Stylesheet names with cache-busting query strings; null when GetDados ran without a URI
        /// for a layout that guards on it.
        /// </summary>
        public List<string> Css { get; set; }
        public string Smtp { get; set; }
        public string EmailFinanceiro { get; set; }
        public string EmailFinanceiroSenha { get; set; }
        public string EmailComercial { get; set; }
        public string EmailComercialSenha { get; set; }
        public string EmailWebMaster { get; set; }
        public string EmailWebMasterSenha { get; set; }
        public string DominioPrincipal { get; set; }
        public string DominioApp { get; set; }
        public string LogoDefault { get; set; }
        public string LogoBranca { get; set; }
        public string LogoReduzidaBranca { get; set; }
        public string ImgInicioBg { get; set; }
        public string ProductName { get; set; }

        public string PagSeguroXml { get; set; }
        public string PagSeguroSucessoAssinaturaUrl { get; set; }
        public string PagSeguroAssinaturaReviewUrl { get; set; }
        public string PagSeguroAssinaturaNotificacaoUrl { get; set; }

        public string IconLoading { get; set; }
        public string IconLoadingColor { get; set; }
        public string FavIcon { get; set; }
        public bool HideCompras { get; set; }
        public bool HideEstoque { get; set; }
    }
}
