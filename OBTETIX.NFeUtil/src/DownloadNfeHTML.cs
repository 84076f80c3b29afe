/*
 * Builds an nfeProc object model from an invoice page rendered in a WinForms browser control. It
 * finds each section by div id, or by fieldset text, and reads table cells by their label through
 * the Utilt lookups, filling ide, emit, dest, entrega, infAdic, cobr, pag, transp, det and total
 * in that order. Items need two passes: GerarClasseHTML fills a pending det from a summary table,
 * then hands it to BuscarProdutoHTML together with the following detail table, and GetTotal runs
 * last. The "Dados Gerais" block must run before the NFe block because cNF and cDV are cut from
 * the Id it sets. Errors are logged through LogPdv and rethrown, except in GetTotal, which returns
 * null.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util.NFEHTML;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Converts the invoice page shown in a browser control into an nfeProc by locating fixed
    /// section ids and labels; a change to the page labels silently leaves fields at defaults or
    /// throws.
    /// </summary>
    public class DownloadNfeHTML
    { 
        /// <summary>
        /// Configuration passed to the constructor. GerarClasseHTML reads the download and
        /// authorization versions from CfgServico. GetEmitente and GetEnderecoEmitente return the
        /// emitter and address objects held here and change them in place, so those changes reach
        /// every other holder of this configuration instance.
        /// </summary>
        private ConfiguracaoApp _configuracoes;

        /// <summary>
        /// The reference is stored as given, with no copy. A null configuration is only noticed
        /// when GerarClasseHTML first reads CfgServico, inside its try block, so it surfaces as a
        /// logged and rethrown exception.
        /// </summary>
        public DownloadNfeHTML(ConfiguracaoApp _config)
        {
            _configuracoes = _config; 
        }

        /// <summary>
        /// Entry point. Every section is optional: when its div or fieldset is absent, the related
        /// objects stay as created in the skeleton below, or stay unset for entrega, infAdic, pag
        /// and vol contents. Any exception from a parse or a lookup is logged and replaced by a new
        /// Exception that carries only the message, so callers lose the original exception type and
        /// stack trace.
        /// </summary>
        public nfeProc GerarClasseHTML(HtmlDocument documento)
        {
            try
            {
                // InnerText includes the text of descendants, so any fieldset that encloses the
                // "Dados Gerais" text also matches. FirstOrDefault keeps the first one in document
                // order.
                var FildsetDadosGerias = documento.GetElementsByTagName("fieldset").OfType<HtmlElement>().Where(l => l.InnerText.Contains("Dados Gerais")).FirstOrDefault();
                
                // Each section is located by an exact, case-sensitive Id match, and each query
                // rescans every div in the document. An id that is missing leaves the variable
                // null, and the matching block below is skipped.
                var DivnNfe = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id =="NFe").FirstOrDefault();
                var DivEmitente = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Emitente").FirstOrDefault();
                var DivDestinatarioRemetente = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "DestRem").FirstOrDefault();
                var DivTotais = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Totais").FirstOrDefault();
                var DivTransporte = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Transporte").FirstOrDefault();
                var DivCobranca = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Cobranca").FirstOrDefault();
                var DivInformacoesAditivas = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Inf").FirstOrDefault();
                var DivProdutos = documento.GetElementsByTagName("div").OfType<HtmlElement>().Where(l => l.Id == "Prod").FirstOrDefault();

                // The nested objects are created up front so the section blocks can assign
                // properties without null checks. The vol list starts empty, so a page without
                // volumes produces an empty list rather than null. entrega, infAdic and pag are
                // created only when their sections are found.
                nfeProc nfeProc = new nfeProc();
                nfeProc.NFe = new NFe.Classes.NFe();
                nfeProc.NFe.infNFe = new NFe.Classes.Informacoes.infNFe();
                nfeProc.NFe.infNFe.ide = new NFe.Classes.Informacoes.Identificacao.ide();
                nfeProc.NFe.infNFe.emit = new NFe.Classes.Informacoes.Emitente.emit();
                nfeProc.NFe.infNFe.emit.enderEmit = new NFe.Classes.Informacoes.Emitente.enderEmit();
                // The recipient is created with the version set for downloads, while GetTotal
                // below receives the authorization version.
                nfeProc.NFe.infNFe.dest = new NFe.Classes.Informacoes.Destinatario.dest(_configuracoes.CfgServico.VersaoNfeDownloadNF);
                nfeProc.NFe.infNFe.dest.enderDest = new NFe.Classes.Informacoes.Destinatario.enderDest();
                nfeProc.NFe.infNFe.transp = new NFe.Classes.Informacoes.Transporte.transp();
                nfeProc.NFe.infNFe.transp.transporta = new NFe.Classes.Informacoes.Transporte.transporta();
                nfeProc.NFe.infNFe.transp.veicTransp = new NFe.Classes.Informacoes.Transporte.veicTransp();
                nfeProc.NFe.infNFe.transp.vol = new List<NFe.Classes.Informacoes.Transporte.vol>();
                nfeProc.NFe.infNFe.cobr = new NFe.Classes.Informacoes.Cobranca.cobr();

                // Holds the item being assembled across two consecutive product tables. Its nItem
                // starts at 0, so detail tables that appear before any summary table are ignored
                // by the nItem > 0 guard in the product loop.
                var prodNFe = new det();
                prodNFe.prod = new prod();
                prodNFe.imposto = new NFe.Classes.Informacoes.Detalhe.Tributacao.imposto();

                if(FildsetDadosGerias != null)
                {
                    // The same XML version is written to both the process wrapper and infNFe.
                    nfeProc.versao = (Utilt.FindElementTableSpan(FildsetDadosGerias, "Versão XML") ?? "").ToString();
                    nfeProc.NFe.infNFe.versao = (Utilt.FindElementTableSpan(FildsetDadosGerias, "Versão XML") ?? "").ToString();
                    // ValuesNumeric is applied to the key cell so that the Id holds the key in a
                    // form the NFe block can index by position. When the key cell is missing, the
                    // Id is "NFe" followed by ValuesNumeric of an empty string, and the Substring
                    // calls in the NFe block then throw.
                    nfeProc.NFe.infNFe.Id = "NFe" + Utilt.ValuesNumeric((Utilt.FindElementTableSpan(FildsetDadosGerias, "Chave de Acesso") ?? "").ToString());
                    // A missing number defaults to 0; a non-numeric cell throws.
                    nfeProc.NFe.infNFe.ide.nNF = long.Parse((Utilt.FindElementTableSpan(FildsetDadosGerias, "Número") ?? 0).ToString());
                }

                if (DivnNfe != null)
                {
                    // The access key is taken from Id after removing the "NFe" prefix; characters
                    // 35 to 42 of the 44-digit key are read as cNF, so Id must already hold a full
                    // key, which means the "Dados Gerais" block has to be parsed first and this
                    // Substring throws when the key is shorter.
                    nfeProc.NFe.infNFe.ide.cNF = nfeProc.NFe.infNFe.Id.ToString().Replace("NFe", "").Substring(35, 8);
                    // Series and model are parsed as plain integers, with 0 as the fallback. The
                    // cast to ModeloDocumento never checks the value, so a number with no matching
                    // enum member is still stored.
                    nfeProc.NFe.infNFe.ide.serie = int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Série") ?? 0).ToString());
                    nfeProc.NFe.infNFe.ide.mod = (ModeloDocumento)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Modelo") ?? 0).ToString());
                    // Missing dates fall back to the current time, formatted and parsed back with
                    // the current culture.
                    nfeProc.NFe.infNFe.ide.dhEmi = DateTime.Parse((Utilt.FindElementTableSpan(DivnNfe, "Data de Emissão") ?? DateTime.Now).ToString());
                    nfeProc.NFe.infNFe.ide.dhSaiEnt = DateTime.Parse((Utilt.FindElementTableSpan(DivnNfe, "Data/Hora de Saída ou da Entrada") ?? DateTime.Now).ToString());
                    // Enum codes are read from the first character of cells shaped like "2 -
                    // description", so that example gives 2. The 0 fallback turns into "0" and
                    // yields enum value 0. An empty cell makes Substring(0, 1) throw, which ends
                    // the whole conversion.
                    nfeProc.NFe.infNFe.ide.idDest = (DestinoOperacao)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Destino da operação") ?? 0).ToString().Substring(0, 1));
                    nfeProc.NFe.infNFe.ide.tpEmis = (TipoEmissao)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Tipo de Emissão") ?? 0).ToString().Substring(0, 1));
                    // The last character of the 44-digit key (index 43) is the check digit; a
                    // shorter key makes Substring throw and the whole conversion fails through the
                    // outer catch.
                    nfeProc.NFe.infNFe.ide.cDV = int.Parse(nfeProc.NFe.infNFe.Id.ToString().Replace("NFe", "").Substring(43, 1));
                    nfeProc.NFe.infNFe.ide.indFinal = (ConsumidorFinal)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Consumidor final") ?? 0).ToString().Substring(0, 1));
                    nfeProc.NFe.infNFe.ide.indPres = (PresencaComprador)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Presença do Comprador") ?? 0).ToString().Substring(0, 1));
                    nfeProc.NFe.infNFe.ide.natOp = (Utilt.FindElementTableSpan(DivnNfe, "Natureza da Operação") ?? "").ToString();
                    // Trim comes before Substring here because the cell may start with spaces,
                    // otherwise the first character would not be the digit.
                    nfeProc.NFe.infNFe.ide.tpNF = (TipoNFe)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Tipo da Operação") ?? 0).ToString().Trim().Substring(0, 1));
                    nfeProc.NFe.infNFe.ide.procEmi = ProcessoEmissao.peAplicativoContribuinte;
                    // Processing type and environment are fixed values, not read from the page.
                    nfeProc.NFe.infNFe.ide.tpAmb = TipoAmbiente.Producao;
                    // Trim runs before Substring here as well. A leading space would otherwise be
                    // taken as the code and make int.Parse throw.
                    nfeProc.NFe.infNFe.ide.indPag = (IndicadorPagamento)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Forma de Pagamento") ?? 0).ToString().Trim().Substring(0, 1));
                    nfeProc.NFe.infNFe.ide.finNFe = (FinalidadeNFe)int.Parse((Utilt.FindElementTableSpan(DivnNfe, "Finalidade") ?? 0).ToString().Trim().Substring(0, 1));
                    // verProc keeps the page text after trimming. A missing cell leaves it as an
                    // empty string.
                    nfeProc.NFe.infNFe.ide.verProc = (Utilt.FindElementTableSpan(DivnNfe, "Versão do Processo") ?? "").ToString().Trim();
                }

                // Besides the emitter's own fields, this block also sets the ide fields cUF and
                // cMunFG. When the Emitente div is absent, those fields keep their defaults, and
                // emit.CRT keeps its default as well, which is the value later passed to
                // BuscarProdutoHTML for every item.
                if (DivEmitente != null)
                {
                    // Country and municipality cells are expected as "code - name"; with no hyphen
                    // the whole text is used as the name and the code falls back to 0 when it is
                    // not numeric.
                    var SplitPaisValue = (Utilt.FindElementTableSpan(DivEmitente, "País") ?? " - ").ToString().Split(new char[] { '-' });
                    var SplitMunicipio = (Utilt.FindElementTableSpan(DivEmitente, "Município") ?? " - ").ToString().Split(new char[] { '-' });
                    // The address cell is split at the first comma into street and number, e.g.
                    // "Rua A, 120" gives "Rua A" and " 120"; without a comma the number is empty.
                    var SplitEnder = (Utilt.FindElementTableSpan(DivEmitente, "Endereço") ?? "0,0").ToString().Split(new char[] { ',' });

                    int codPais = 0;
                    // int.TryParse accepts surrounding spaces, so "123 - Name" gives the code 123
                    // from "123 ". The " - " fallback splits into two blank pieces, so the code
                    // becomes 0 and the name becomes empty after the Trim below.
                    codPais = int.TryParse(SplitPaisValue[0], out codPais) ? codPais : 0;
                    // Despite its name, cPais holds the country name text. Only the second hyphen
                    // piece is kept, so for "123 - A-B" the name becomes " A" and "B" is dropped.
                    var cPais = SplitPaisValue.Length == 1 ? SplitPaisValue[0] : SplitPaisValue[1];
                    long codMunicipio = 0;
                    codMunicipio = long.TryParse(SplitMunicipio[0], out codMunicipio) ? codMunicipio : 0;
                    var xMunicipio = SplitMunicipio.Length == 1 ? SplitMunicipio[0] : SplitMunicipio[1];
                    // Only the first two comma pieces are used. "Rua A, 120, fundos" keeps " 120"
                    // as the number and drops "fundos". The "0,0" fallback gives street "0" and
                    // number "0".
                    var nroEmitente = SplitEnder.Length == 1 ? "" : SplitEnder[1];
                    var xLgrEmitente = SplitEnder[0] ?? "";

                    // The emitter texts are trimmed, and the null-conditional Trim only matters if
                    // ToString returns null, which the "" fallback does not.
                    nfeProc.NFe.infNFe.emit.CNPJ = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "CNPJ") ?? "").ToString()).Trim();
                    nfeProc.NFe.infNFe.emit.xNome = (Utilt.FindElementTableSpan(DivEmitente, "Nome / Razão Social") ?? "").ToString()?.Trim();
                    nfeProc.NFe.infNFe.emit.xFant = (Utilt.FindElementTableSpan(DivEmitente, "Nome Fantasia") ?? "").ToString()?.Trim();
                    // Registration numbers go through ValuesNumeric after trimming. A missing cell
                    // falls back to "" and leaves each field empty.
                    nfeProc.NFe.infNFe.emit.IE = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "Inscrição Estadual") ?? "").ToString().Trim());
                    nfeProc.NFe.infNFe.emit.IEST = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "Inscrição Estadual do Substituto Tributário") ?? "").ToString().Trim());
                    nfeProc.NFe.infNFe.emit.IM = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "Inscrição Municipal") ?? "").ToString().Trim());

                    nfeProc.NFe.infNFe.emit.enderEmit.CEP = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "CEP") ?? "").ToString().Trim());
                    nfeProc.NFe.infNFe.emit.enderEmit.xLgr = xLgrEmitente;
                    nfeProc.NFe.infNFe.emit.enderEmit.nro = nroEmitente.Trim();
                    nfeProc.NFe.infNFe.emit.enderEmit.xBairro = (Utilt.FindElementTableSpan(DivEmitente, "Bairro / Distrito") ?? "").ToString()?.Trim();
                    nfeProc.NFe.infNFe.emit.enderEmit.xMun = xMunicipio.Trim();
                    nfeProc.NFe.infNFe.emit.enderEmit.cMun = codMunicipio;
                    nfeProc.NFe.infNFe.emit.enderEmit.cPais = codPais;
                    nfeProc.NFe.infNFe.emit.enderEmit.xPais = cPais.Trim();
                    // This UF lookup has no fallback, so a missing UF cell throws here before the
                    // RJ default on the next line is ever reached.
                    nfeProc.NFe.infNFe.emit.enderEmit.UF = (Estado)Enum.Parse(typeof(Estado), ((Utilt.FindElementTableSpan(DivEmitente, "UF"))).ToString());
                    // The emitting state code comes from the UF abbreviation, falling back to RJ
                    // when the cell is missing.
                    nfeProc.NFe.infNFe.ide.cUF = ExtEstadoUF.SiglaParaEstado(Estado.RJ, (Utilt.FindElementTableSpan(DivEmitente, "UF") ?? "RJ").ToString().Trim());
                    // The municipality code is the first seven characters of the cell, so the cell
                    // must start with the seven-digit code or parsing throws.
                    nfeProc.NFe.infNFe.ide.cMunFG = int.Parse((Utilt.FindElementTableSpan(DivEmitente, "Município") ?? 0).ToString().Trim().Substring(0, 7));
                    // The phone defaults to 0 when missing; a cell with no digits leaves an empty
                    // string and long.Parse throws.
                    nfeProc.NFe.infNFe.emit.enderEmit.fone = long.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "Telefone") ?? 0).ToString()));

                    // The regime code is built from ValuesNumeric of the whole cell rather than
                    // its first character. "3 - Regime Normal" gives 3, but any digits in the
                    // description would be joined to the code before int.Parse. The cast does not
                    // check that the value is defined in CRT.
                    nfeProc.NFe.infNFe.emit.CRT = (CRT)int.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivEmitente, "Código de Regime Tributário") ?? 0).ToString().Trim()));
                    nfeProc.NFe.infNFe.emit.CNAE = (Utilt.FindElementTableSpan(DivEmitente, "CNAE Fiscal") ?? "").ToString();
                }

                // This block splits the recipient's country, municipality and address the same way
                // as the emitter block. Unlike that block, it does not trim names, so "123 - City"
                // stores " City" with its leading space.
                if (DivDestinatarioRemetente != null)
                {
                    var SplitPaisValue = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "País") ?? " - ").ToString().Split(new char[] { '-' });
                    var SplitMunicipio = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Município") ?? " - ").ToString().Split(new char[] { '-' });
                    var SplitEnder = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Endereço") ?? "0,0").ToString().Split(new char[] { ',' });

                    int codPais = 0;
                    codPais = int.TryParse(SplitPaisValue[0], out codPais) ? codPais : 0;
                    var cPais = SplitPaisValue.Length == 1 ? SplitPaisValue[0] : SplitPaisValue[1];
                    long codMunicipio = 0;
                    codMunicipio = long.TryParse(SplitMunicipio[0], out codMunicipio) ? codMunicipio : 0;
                    var xMunicipio = SplitMunicipio.Length == 1 ? SplitMunicipio[0] : SplitMunicipio[1];
                    // The recipient's house number goes through ValuesNumeric instead of only
                    // being trimmed as in the emitter block. The street keeps the raw first comma
                    // piece.
                    var nroEmitente = SplitEnder.Length == 1 ? "" : Utilt.ValuesNumeric(SplitEnder[1]);
                    var xLgrEmitente = SplitEnder[0] ?? "";

                    nfeProc.NFe.infNFe.dest.xNome = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Nome / Razão Social") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.CNPJ = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivDestinatarioRemetente, "CNPJ") ?? "").ToString());
                    nfeProc.NFe.infNFe.dest.enderDest.xLgr = xLgrEmitente;
                    nfeProc.NFe.infNFe.dest.enderDest.nro = nroEmitente;
                    nfeProc.NFe.infNFe.dest.enderDest.xBairro = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Bairro / Distrito") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.enderDest.CEP = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "CEP") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.enderDest.cMun = codMunicipio;
                    nfeProc.NFe.infNFe.dest.enderDest.xMun = xMunicipio;
                    nfeProc.NFe.infNFe.dest.enderDest.fone = long.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Telefone") ?? 0).ToString()));
                    // The recipient UF is stored as plain text, so any text is accepted here. The
                    // emitter UF, by contrast, is parsed into the Estado enum.
                    nfeProc.NFe.infNFe.dest.enderDest.UF = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "UF") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.enderDest.xPais = cPais;
                    nfeProc.NFe.infNFe.dest.enderDest.cPais = codPais;
                    // CPF and CNPJ are both assigned. Whichever cell the page lacks is set to an
                    // empty string rather than left unset.
                    nfeProc.NFe.infNFe.dest.CPF = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "CPF") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.IE = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Inscrição Estadual") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.ISUF = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Inscrição SUFRAMA") ?? "").ToString();
                    nfeProc.NFe.infNFe.dest.email = (Utilt.FindElementTableSpan(DivDestinatarioRemetente, "E-mail") ?? "").ToString();
                    // The IE indicator is read from the first two characters, e.g. "01 -
                    // Contribuinte" gives 1; the default "01" maps to the same value.
                    nfeProc.NFe.infNFe.dest.indIEDest = (indIEDest)int.Parse((Utilt.FindElementTableSpan(DivDestinatarioRemetente, "Indicador IE") ?? "01").ToString().Trim().Substring(0,2));

                    // Only a fieldset whose text starts with "Local de Entrega" fills the delivery
                    // address.
                    var fieldsetRetiradaCarga = DivDestinatarioRemetente.GetElementsByTagName("fieldset").OfType<HtmlElement>().Where(l => l.InnerText.StartsWith("Local de Entrega")).FirstOrDefault();
                    // The delivery object is created only when that fieldset exists. Otherwise
                    // entrega keeps whatever the skeleton left in it.
                    if (fieldsetRetiradaCarga != null)
                    {
                        // The delivery CNPJ keeps the raw cell text, without the ValuesNumeric
                        // step applied to dest.CNPJ.
                        var cnpj = (Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "CNPJ") ?? "").ToString();
                        var xLgr = (Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "Logradouro") ?? "").ToString();
                        // The number is taken as the digits found anywhere in the street text, so
                        // digits in the street name are joined with the house number.
                        var nro = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "Logradouro") ?? "").ToString());
                        var xBairro = (Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "Bairro") ?? "").ToString();
                        // The municipality code is the digits before the first hyphen; a missing
                        // cell leaves an empty string and long.Parse throws.
                        var codigo = long.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "Município") ?? "").ToString().Split(new char[] { '-' })[0]).ToString());
                        // xMun keeps the whole municipality cell, code included. For "123 - City",
                        // cMun above becomes 123 while xMun stores "123 - City".
                        var xMun = (Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "Município") ?? "").ToString();
                        var uf = (Utilt.FindElementTableSpan(fieldsetRetiradaCarga, "UF") ?? "").ToString();

                        nfeProc.NFe.infNFe.entrega = new NFe.Classes.Informacoes.entrega
                        {
                            CNPJ = cnpj,
                            xLgr = xLgr,
                            nro = nro,
                            xBairro = xBairro,
                            cMun = codigo,
                            xMun = xMun,
                            UF = uf
                        };
                    }                   
                }

                if (DivInformacoesAditivas != null)
                {
                    // This lookup has no fallback, so a missing print format cell throws and
                    // aborts the whole conversion.
                    nfeProc.NFe.infNFe.ide.tpImp = (TipoImpressao)int.Parse((Utilt.FindElementTableSpan(DivInformacoesAditivas, "Formato de Impressão DANFE")).ToString().Trim().Substring(0, 1));
                    // infAdic is replaced whenever this block runs. With no "Descrição" cell, the
                    // 0 fallback makes infCpl the text "0".
                    nfeProc.NFe.infNFe.infAdic = new NFe.Classes.Informacoes.Observacoes.infAdic() {infCpl = (Utilt.FindElementTableSpan(DivInformacoesAditivas, "Descrição") ?? 0).ToString()}; 
                }
                
                // Every fieldset under the div is tested against all three prefixes independently.
                // GetElementsByTagName also returns nested fieldsets, so a nested fieldset whose
                // text starts with one of the prefixes is processed on its own.
                if (DivCobranca != null)
                {
                    foreach (var fieldSetCobranca in DivCobranca.GetElementsByTagName("fieldset").OfType<HtmlElement>().ToList())
                    {
                        if (fieldSetCobranca.InnerText.StartsWith("Fatura"))
                        {
                            // The bill number keeps the raw cell text, and a missing cell gives an
                            // empty string.
                            var nFat = (Utilt.FindElementTableSpan(fieldSetCobranca, "Número") ?? "").ToString();
                            // Thousand separators are removed and the decimal text is parsed with
                            // the current culture; the second Replace finds no dot left, so for
                            // "1.234,56" this yields 1234,56 only under a culture whose decimal
                            // separator is a comma.
                            var vOrig = decimal.Parse((Utilt.FindElementTableSpan(fieldSetCobranca, "Valor Original") ?? 0).ToString().Replace(".", "").Replace(".", ","));
                            var vDesc = decimal.Parse((Utilt.FindElementTableSpan(fieldSetCobranca, "Valor do Desconto") ?? 0).ToString().Replace(".", "").Replace(".", ","));
                            var vLiq = decimal.Parse((Utilt.FindElementTableSpan(fieldSetCobranca, "Valor Líquido") ?? 0).ToString().Replace(".", "").Replace(".", ","));
                            // fat is replaced for each "Fatura" fieldset, so only the last one is
                            // kept.
                            nfeProc.NFe.infNFe.cobr.fat = new fat() { nFat = nFat, vDesc = vDesc, vLiq = vLiq, vOrig = vOrig };
                        }

                        if (fieldSetCobranca.InnerText.StartsWith("Duplicatas"))
                        {
                            // Columns are taken by position from each row's spans: number, due
                            // date, then value.
                            var duplicatas = fieldSetCobranca.GetElementsByTagName("tr").OfType<HtmlElement>().ToList();
                            // The list is recreated for each "Duplicatas" fieldset, so only the
                            // last such fieldset's installments are kept.
                            nfeProc.NFe.infNFe.cobr.dup = new List<dup>();
                            foreach (var trDuplicata in duplicatas)
                            {
                                var colunasDuplicata = trDuplicata.GetElementsByTagName("span").OfType<HtmlElement>().ToList();
                                // Rows without span cells, such as header rows, are skipped; a row
                                // with fewer than three spans throws when indexing.
                                if(colunasDuplicata != null && colunasDuplicata.Count > 0)
                                {
                                    // A null InnerText on the number span is turned into an empty
                                    // string, so nDup is never null.
                                    var nDup = (colunasDuplicata[0]) != null ? (colunasDuplicata[0]).InnerText ?? "".ToString() : "";
                                    // Convert.ToDateTime parses with the current culture, and an
                                    // empty string makes it throw. A due-date span without text
                                    // therefore aborts the conversion.
                                    var dVenc = Convert.ToDateTime((colunasDuplicata[1]) != null ? (colunasDuplicata[1]).InnerText ?? "" : "");
                                    var vDup = (colunasDuplicata[2]) != null ? (colunasDuplicata[2]).InnerText ?? "" : "";
                                    // vDup goes through decimal.Parse without removing dots. The
                                    // default number style allows group separators, so "1.234,56"
                                    // parses to 1234.56 under a comma-decimal culture such as
                                    // pt-BR.
                                    nfeProc.NFe.infNFe.cobr.dup.Add(new dup { nDup = nDup, dVenc = dVenc, vDup = decimal.Parse(vDup) });
                                }                                   
                            }
                        }

                        if (fieldSetCobranca.InnerText.StartsWith("Formas de Pagamento"))
                        {
                            // Only the first two spans are used: the payment code text and the
                            // amount.
                            var colunaDuplicatas = fieldSetCobranca.GetElementsByTagName("span").OfType<HtmlElement>().ToList();

                            // The payment code is the number before the first hyphen, e.g. "15 -
                            // Boleto" gives 15; codes not in the switch keep fpOutro.
                            var tpPag = int.Parse(colunaDuplicatas[0].InnerText.Trim().Split(new char[] { '-' })[0].Trim());
                            NFe.Classes.Informacoes.Pagamento.FormaPagamento TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpOutro;

                            switch (tpPag)
                            {
                                case 1:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpDinheiro;
                                    break;

                                case 2:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCheque;
                                    break;
                                case 3:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoCredito;
                                    break;
                                case 4:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoDebito;
                                    break;
                                case 5:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCreditoLoja;
                                    break;
                                case 10:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValeAlimentacao;
                                    break;
                                case 11:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValeRefeicao;
                                    break;
                                case 12:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValePresente;
                                    break;
                                case 13:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValeCombustivel;
                                    break;
                                case 14://Duplicata
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpDuplicataMercantil;
                                    break;
                                case 15://Boleto
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpBoletoBancario;
                                    break;
                                case 90:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpSemPagamento;
                                    break;
                                case 99:
                                    TipoPag = NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpOutro;
                                    break;
                            }

                            // Parsed like the invoice amounts above: dots removed, comma taken as
                            // the decimal mark under a comma-decimal culture.
                            var vPag = decimal.Parse(colunaDuplicatas[1].InnerText.ToString().Replace(".", "").Replace(".", ","));

                            // Only the first two spans of the payment fieldset are read, and pag
                            // is replaced on each matching fieldset, so the list holds a single
                            // detPag.
                            nfeProc.NFe.infNFe.pag = new List<NFe.Classes.Informacoes.Pagamento.pag>()
                            {
                                new NFe.Classes.Informacoes.Pagamento.pag()
                                {
                                    detPag = new List<NFe.Classes.Informacoes.Pagamento.detPag>()
                                    {
                                        new NFe.Classes.Informacoes.Pagamento.detPag()
                                        {
                                            tPag = TipoPag, vPag= vPag
                                        }
                                    }
                                }
                            };
                        }
                    }
                }
                 
                // Each fieldset under the Transporte div is handled according to its legend text.
                if (DivTransporte != null)
                {
                    foreach (var fieldsetTransporte in DivTransporte.GetElementsByTagName("fieldset").OfType<HtmlElement>().ToList())
                    {
                        // A fieldset without a legend makes FirstOrDefault return null and this
                        // access throws.
                        var legendTransporte = fieldsetTransporte.GetElementsByTagName("legend").OfType<HtmlElement>().FirstOrDefault().InnerText;
                        // The legend must equal a case label exactly. Any other text, including
                        // extra whitespace, matches no case and the fieldset is ignored.
                        switch (legendTransporte)
                        {
                            case "Dados do Transporte":
                                //0=Por conta do emitente, 1=Por conta do destinatário/remetente, 2=Por conta de terceiros, 3=Próprio por conta do remetente, 4=Próprio por conta do destinatário, 9=Sem frete.
                                switch ((Utilt.FindElementTableSpan(DivTransporte, "Modalidade do Frete")).ToString().Trim().Substring(0, 1))
                                {
                                    case "0":
                                        nfeProc.NFe.infNFe.transp.modFrete = ModalidadeFrete.mfContaEmitenteOumfContaRemetente;
                                        break;
                                    case "1":
                                        nfeProc.NFe.infNFe.transp.modFrete = ModalidadeFrete.mfContaDestinatario;
                                        break;
                                    case "2":
                                        nfeProc.NFe.infNFe.transp.modFrete = ModalidadeFrete.mfContaTerceiros;
                                        break;
                                    default:
                                        nfeProc.NFe.infNFe.transp.modFrete = ModalidadeFrete.mfSemFrete;
                                        break;
                                }

                                break;
                            // The CNPJ and IE go through ValuesNumeric, while the other fields
                            // keep their raw text. The "UF" label is also used in the Veículo
                            // fieldset, but each lookup receives only its own fieldset.
                            case "Transportador":
                                nfeProc.NFe.infNFe.transp.transporta.CNPJ = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(fieldsetTransporte, "CNPJ") ?? "").ToString());
                                nfeProc.NFe.infNFe.transp.transporta.xNome = (Utilt.FindElementTableSpan(fieldsetTransporte, "Razão Social / Nome") ?? "").ToString();
                                nfeProc.NFe.infNFe.transp.transporta.IE = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(fieldsetTransporte, "Inscrição Estadual") ?? "").ToString());
                                nfeProc.NFe.infNFe.transp.transporta.xEnder = (Utilt.FindElementTableSpan(fieldsetTransporte, "Endereço Completo") ?? "").ToString();
                                nfeProc.NFe.infNFe.transp.transporta.xMun = (Utilt.FindElementTableSpan(fieldsetTransporte, "Município") ?? "").ToString();
                                nfeProc.NFe.infNFe.transp.transporta.UF = (Utilt.FindElementTableSpan(fieldsetTransporte, "UF") ?? "").ToString();
                                break;
                            case "Veículo":
                                nfeProc.NFe.infNFe.transp.veicTransp.placa = (Utilt.FindElementTableSpan(fieldsetTransporte, "Placa") ?? "").ToString();
                                nfeProc.NFe.infNFe.transp.veicTransp.UF = (Utilt.FindElementTableSpan(fieldsetTransporte, "UF") ?? "").ToString();
                                nfeProc.NFe.infNFe.transp.veicTransp.RNTC = (Utilt.FindElementTableSpan(fieldsetTransporte, "RNTC") ?? "").ToString();
                                break; 
                            case "Volumes":
                                // GetElementsByTagName returns every table in the fieldset,
                                // including nested ones, and the loop below handles each of them.
                                var tables = fieldsetTransporte.GetElementsByTagName("table").OfType<HtmlElement>().ToList();
                            
                                // Each table inside the volumes fieldset becomes one vol entry.
                                foreach (var tableVolume in tables)
                                {
                                    // The quantity uses int.Parse with its default integer style,
                                    // which accepts no group separator, so a cell such as "1.000"
                                    // throws. The weights are parsed as decimals using the current
                                    // culture.
                                    var qVol = int.Parse((Utilt.FindElementTableSpan(tableVolume, "Quantidade") ?? 0).ToString());
                                    var esp = (Utilt.FindElementTableSpan(tableVolume, "Espécie") ?? "").ToString();
                                    var marca = (Utilt.FindElementTableSpan(tableVolume, "Marca dos Volumes") ?? "").ToString();
                                    var nVol = (Utilt.FindElementTableSpan(tableVolume, "Numeração") ?? "").ToString();
                                    var pesoL = decimal.Parse((Utilt.FindElementTableSpan(tableVolume, "Peso Líquido") ?? 0).ToString());
                                    var pesoB = decimal.Parse((Utilt.FindElementTableSpan(tableVolume, "Peso Bruto") ?? 0).ToString());

                                    var volume = new NFe.Classes.Informacoes.Transporte.vol
                                    {
                                        qVol = qVol,
                                        esp = esp,
                                        marca = marca,
                                        nVol = nVol,
                                        pesoL = pesoL,
                                        pesoB = pesoB
                                    };

                                    // Volumes are appended to the list created in the skeleton, in
                                    // table order.
                                    nfeProc.NFe.infNFe.transp.vol.Add(volume);
                                }
                                break;
                        }
                    }
                }

                // Items are built as pairs of tables: a summary table that carries the
                // fixo-prod-serv cells, followed by a detail table, which triggers
                // BuscarProdutoHTML.
                if (DivProdutos != null)
                {
                    // GetElementsByTagName also returns tables nested inside a detail table. After
                    // a detail table is handled, prodNFe is reset with nItem 0, so those nested
                    // tables fail the nItem > 0 check and are skipped until the next summary
                    // table.
                    foreach (HtmlElement htmlTableProduto in DivProdutos.GetElementsByTagName("TABLE"))
                    {
                        // A summary table is recognised by its inner HTML containing the class
                        // name text, not by reading any element's class attribute.
                        if (htmlTableProduto.InnerHtml.Contains("fixo-prod-serv-numero"))
                        {
                            int numero;
                            // TryParse skips summary tables whose number cell is not an integer,
                            // such as header rows, and leaves the pending item untouched.
                            if(int.TryParse((Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-numero")).ToString(), out numero))
                            {
                                prodNFe.nItem = int.Parse((Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-numero")).ToString());
                                prodNFe.prod.xProd = (Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-descricao")).ToString();
                                // qTrib and uCom set here from the summary are overwritten by
                                // BuscarProdutoHTML when the detail table has "Quantidade
                                // Tributável" and "Unidade Comercial". vProd comes only from this
                                // summary table.
                                prodNFe.prod.qTrib = decimal.Parse((Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-qtd")).ToString());
                                prodNFe.prod.uCom = (Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-uc")).ToString();
                                prodNFe.prod.vProd = decimal.Parse((Utilt.FindElementTableSpanClassName(htmlTableProduto, "fixo-prod-serv-vb")).ToString());
                            }
                        }
                        else if(prodNFe?.nItem > 0)
                        {
                            // The item is added to det only after BuscarProdutoHTML has filled it,
                            // then a fresh det is created so the next summary table does not
                            // overwrite an item already in the list.
                            prodNFe = BuscarProdutoHTML(htmlTableProduto, prodNFe, nfeProc.NFe.infNFe.emit.CRT);
                            nfeProc.NFe.infNFe.det.Add(prodNFe);
                            prodNFe = new det();
                            prodNFe.prod = new prod();
                            prodNFe.imposto = new NFe.Classes.Informacoes.Detalhe.Tributacao.imposto();
                        }

                    }
                }
                 
                // Totals are read after all items so det is complete; GetTotal returns null on any
                // parse failure rather than throwing, so the result can carry a null total.
                nfeProc.NFe.infNFe.total = GetTotal(_configuracoes.CfgServico.VersaoNFeAutorizacao, nfeProc.NFe.infNFe.det, DivTotais);

                
                return nfeProc;
            }
            catch (Exception ex)
            {
                // Logging happens here, and the new Exception keeps only the message. Any failure
                // inside BuscarProdutoHTML is therefore logged twice, once there and once here.
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Fills the given det from the tables inside htmlElement and returns that same instance.
        /// Product codes and amounts come from the product table; trade data and the tax fieldsets
        /// come from the table carrying the total-composition indicator. Taxes are gathered into
        /// locals across all tables and become a new imposto only at the end, so every exception
        /// leaves the det without its taxes and is rethrown.
        /// </summary>
        private det BuscarProdutoHTML(HtmlElement htmlElement, det prodNFe, CRT crt)
        {
            // These locals carry values across loop iterations, because the tax fieldsets can sit
            // in different tables. A tax that is never found stays null, and its wrapper in
            // imposto is then built with a null type.
            decimal vTotTrib = 0;
            string infAdProd = string.Empty;
            int cEnqIpi = 0;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico icmsBasico = null;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.PISBasico pisBasico = null;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.IPIBasico ipiBasico = null;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.COFINSBasico cofinsBasico = null;
            try
            {
                foreach (var htmlTable in htmlElement.GetElementsByTagName("TABLE").OfType<HtmlElement>().ToList())
                {
                    // IndexOf returns -1 when the label is absent. The tests below use > 0, so a
                    // table whose text begins exactly with the label is treated as not containing
                    // it.
                    int indiceInicialProduto = htmlTable.InnerText.IndexOf("Código do Produto");
                    int IndiceFinalIndicadorVendaNFC = htmlTable.InnerText.IndexOf("Indicador de Composição do Valor Total da NF-e");

                    // The product table is recognised by containing "Código do Produto" but not
                    // the total-composition indicator; a table holding both labels falls through
                    // to the branch below.
                    if (indiceInicialProduto > 0 && IndiceFinalIndicadorVendaNFC < 0)
                    {
                        prodNFe.prod.cProd = (Utilt.FindElementTableSpan(htmlTable, "Código do Produto") ?? "").ToString();
                        prodNFe.prod.NCM = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "Código NCM") ?? "").ToString());
                        prodNFe.prod.CEST = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "Código CEST") ?? "").ToString());
                        prodNFe.prod.EXTIPI = Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "Código EX da TIPI") ?? "").ToString());
                        prodNFe.prod.CFOP = int.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "CFOP") ?? 0).ToString()));
                        // Amounts drop dots before a current-culture parse. "1.234,56" becomes
                        // "1234,56", which gives 1234.56 under a comma-decimal culture. Under a
                        // dot-decimal culture the comma is read as a group separator, which gives
                        // 123456.
                        prodNFe.prod.vOutro = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Outras Despesas Acessórias") ?? 0).ToString().Replace(".", ""));
                        prodNFe.prod.vDesc = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor do Desconto") ?? 0).ToString().Replace(".", ""));
                        prodNFe.prod.vFrete = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor Total do Frete") ?? 0).ToString().Replace(".", ""));
                        prodNFe.prod.vSeg = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor do Seguro") ?? 0).ToString().Replace(".", ""));
                        // Enum.Parse accepts a numeric string, so the first character "1" yields
                        // the member whose value is 1. A digit with no defined member is still
                        // accepted. The 0 fallback gives value 0.
                        prodNFe.prod.indEscala = (indEscala)Enum.Parse(typeof(indEscala), (Utilt.FindElementTableSpan(htmlTable, "Indicador de Escala Relevante") ?? 0).ToString().Trim().Substring(0, 1));
                    }
                    else if (IndiceFinalIndicadorVendaNFC > 0)
                    {
                        prodNFe.prod.indTot = (IndicadorTotal)int.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "Indicador de Composição do Valor Total da NF-e") ?? 0).ToString().Substring(0, 1)));
                        prodNFe.prod.cEAN = (Utilt.FindElementTableSpan(htmlTable, "Código EAN Comercial") ?? "").ToString();
                        prodNFe.prod.uCom = (Utilt.FindElementTableSpan(htmlTable, "Unidade Comercial") ?? "").ToString();
                        // Quantities and unit values use a plain current-culture decimal.Parse
                        // without removing dots, so they depend on the page and the machine
                        // agreeing on separators.
                        prodNFe.prod.qCom = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Quantidade Comercial") ?? 0).ToString());
                        prodNFe.prod.cEANTrib = (Utilt.FindElementTableSpan(htmlTable, "Código EAN Tributável") ?? "").ToString();
                        prodNFe.prod.uTrib = (Utilt.FindElementTableSpan(htmlTable, "Unidade Tributável") ?? "").ToString();
                        prodNFe.prod.qTrib = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Quantidade Tributável") ?? 0).ToString());
                        prodNFe.prod.vUnCom = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor unitário de comercialização") ?? 0).ToString());
                        prodNFe.prod.vUnTrib = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor unitário de tributação") ?? 0).ToString());
                        prodNFe.prod.xPed = (Utilt.FindElementTableSpan(htmlTable, "Número do pedido de compra") ?? "").ToString();
                        prodNFe.prod.nItemPed = int.Parse(Utilt.ValuesNumeric((Utilt.FindElementTableSpan(htmlTable, "Item do pedido de compra") ?? 0).ToString()));
                        // The approximate tax value is kept in a local variable and written to
                        // imposto.vTotTrib only when the item is finished.
                        vTotTrib = decimal.Parse((Utilt.FindElementTableSpan(htmlTable, "Valor Aproximado dos Tributos") ?? 0).ToString().Replace(".", ""));
                        prodNFe.prod.nFCI = (Utilt.FindElementTableSpan(htmlTable, "Número da FCI") ?? "").ToString();

                        // Each fieldset is identified by the text of its first legend. A fieldset
                        // without a legend makes legend null, and the InnerText access throws.
                        foreach (var fieldsetSection in htmlTable.GetElementsByTagName("fieldset").OfType<HtmlElement>())
                        {
                            var legend = fieldsetSection.GetElementsByTagName("legend").OfType<HtmlElement>().FirstOrDefault();
                            // Legends are compared by exact text through the else-if chain, and a
                            // fieldset matching none of them is ignored. A later fieldset with the
                            // same legend replaces the value built from an earlier one.
                            if (legend.InnerText == "ICMS Normal e ST")
                            {
                                var origemMercadoria = (OrigemMercadoria)int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Origem da Mercadoria") ?? 0).ToString().Substring(0, 1));
                                var modalidadeInformada = (DeterminacaoBaseIcms)int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Modalidade") ?? 0).ToString().Substring(0, 1));
                                // Modality digits above 4 are not accepted as ICMS base modalities
                                // here and are replaced by the value-added margin modality.
                                var modalidade = (int)modalidadeInformada > 4 ? DeterminacaoBaseIcms.DbiMargemValorAgregado : modalidadeInformada;
                                var vBaseIcms = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Base de Cálculo") ?? 0).ToString().Replace(".", ""));
                                // This parse result is discarded; it only throws if the field
                                // holds non-numeric text, which aborts reading the invoice through the catch.
                                decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor do ICMS Normal") ?? 0).ToString().Replace(".", ""));
                                // Percentages swap the dot for a comma instead of removing it.
                                // "12.00" becomes "12,00", which gives 12 under a comma-decimal
                                // culture. Base and value amounts drop the dot instead.
                                var pICMSNormal = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Percentual Redução de BC do ICMS Normal") ?? 0).ToString().Replace(".", ","));
                                var aicms = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Alíquota") ?? 0).ToString());
                                var vrICMS = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor do ICMS") ?? 0).ToString());
                                // This lookup uses a label with HTML markup, so it matches against
                                // markup text rather than plain label text; when absent it falls
                                // back to "0".
                                var vICMSNormalSt = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "<label>Valor</label>") ?? "0").ToString());
                                var determinacaoBaseIcmsSt = (DeterminacaoBaseIcmsSt)int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Modalidade&nbsp;de&nbsp;Determinação&nbsp;da&nbsp;BC&nbsp;do&nbsp;ICMS&nbsp;ST") ?? 0).ToString().Substring(0, 1));
                                var MVA = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Percentual da MVA do ICMS ST") ?? 0).ToString().Replace(".", ","));
                                var PRedBSST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Percentual da Redução de BC do ICMS ST") ?? 0).ToString().Replace(".", ","));
                                // The same "Valor da BC do ICMS ST" label is also read into
                                // vBCICMsST further down. VBaseICMsSt feeds vBCST and vBCICMsST
                                // feeds vBCFCPST, so both fields receive the same number.
                                var VBaseICMsSt = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor da BC do ICMS ST") ?? 0).ToString().Replace(".", ""));
                                var aICMSST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Alíquota do Imposto do ICMS ST") ?? 0).ToString().Replace(".", ","));
                                var vICMSST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor do ICMS ST") ?? 0).ToString().Replace(".", ""));
                                var vBCICMsST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor da BC do ICMS ST") ?? 0).ToString().Replace(".", ""));
                                var pFCPST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Percentual do FCP retido por Substituição Tributária") ?? 0).ToString().Replace(".", ","));
                                var vFCPST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor do FCP retido por Substituição Tributária") ?? 0).ToString().Replace(".", ""));
                                // vBCFCPST is read from "Valor da Base de Cálculo do FCP" and is
                                // assigned to vBCFCP in the ICMS objects below.
                                var vBCFCPST = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor da Base de Cálculo do FCP") ?? 0).ToString().Replace(".", ""));
                                var pFCP = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Percentual do Fundo de Combate à Pobreza (FCP)") ?? 0).ToString().Replace(".", ","));
                                var vFCP = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor do Fundo de Combate à Pobreza (FCP)") ?? 0).ToString().Replace(".", ""));

                                // The CST enum name is built from the first two characters of the
                                // cell, e.g. "00 - Tributada integralmente" becomes "Cst00"; a
                                // missing cell defaults to "Cst90".
                                var spanCSTICMS = "Cst" + (Utilt.FindElementTableSpan(fieldsetSection, "Tributação do ICMS") ?? "90").ToString().Substring(0, 2);
                                // Enum.Parse throws when the built name is not a Csticms member.
                                // Only two characters are taken, so a longer code contributes just
                                // its first two digits.
                                var cst = (Csticms)Enum.Parse(typeof(Csticms), spanCSTICMS);

                                // Csticms members without a case here leave icmsBasico as it was,
                                // either null or the object built from an earlier ICMS fieldset.
                                switch (cst)
                                {
                                    case Csticms.Cst00:
                                        cst = Csticms.Cst00;
                                        // For CST 00, the normal ICMS fields are filled: base,
                                        // rate and value, plus FCP. The ST values read above are
                                        // not used in this case.
                                        icmsBasico = new ICMS00()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            vBC = vBaseIcms,
                                            pICMS = aicms,
                                            vICMS = vrICMS,
                                            pFCP = pFCP,
                                            vFCP = vFCP
                                        };
                                        break;
                                    case Csticms.Cst10:
                                        // CST 10 is stored as the partilha variant and CST 90
                                        // below likewise, so the CST written to the item differs
                                        // from the one shown on the page for those two codes.
                                        cst = Csticms.CstPart10;
                                        icmsBasico = new ICMS10()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            vBC = vBaseIcms,
                                            pICMS = aicms,
                                            vICMS = vrICMS,
                                            modBCST = determinacaoBaseIcmsSt,
                                            pMVAST = MVA,
                                            pRedBCST = PRedBSST,
                                            vBCST = VBaseICMsSt,
                                            pICMSST = aICMSST,
                                            vICMSST = vICMSST,
                                            vBCFCPST = vBCICMsST,
                                            vBCFCP = vBCFCPST,
                                            pFCP = pFCP,
                                            vFCP = vFCP,
                                            pFCPST = pFCPST,
                                            vFCPST = vFCPST
                                        };
                                        break;
                                    case Csticms.Cst20:
                                        cst = Csticms.Cst20;
                                        // For CST 20, when "Valor do ICMS" parses to zero, the
                                        // value from the markup-labelled "Valor" cell is used
                                        // instead. For example, 0,00 and 12,34 give vICMS 12.34.
                                        icmsBasico = new ICMS20()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            vBC = vBaseIcms,
                                            pICMS = aicms,
                                            vICMS = vrICMS != decimal.Zero ? vrICMS : vICMSNormalSt,
                                            pRedBC = pICMSNormal,
                                            vBCFCP = vBCFCPST,
                                            pFCP = pFCP,
                                            vFCP = vFCP
                                        };
                                        break;
                                    case Csticms.Cst30:
                                        cst = Csticms.Cst30;
                                        // For CST 30, only the ST and FCP-ST fields are filled.
                                        // The normal base, rate and value read above are not used.
                                        icmsBasico = new ICMS30()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBCST = determinacaoBaseIcmsSt,
                                            pMVAST = MVA,
                                            pRedBCST = PRedBSST,
                                            vBCST = VBaseICMsSt,
                                            pICMSST = aICMSST,
                                            vICMSST = vICMSST,
                                            pFCPST = pFCPST,
                                            vFCPST = vFCPST,
                                            vBCFCPST = vBCICMsST
                                        };
                                        break;
                                    case Csticms.Cst40:
                                        cst = Csticms.Cst40;
                                        icmsBasico = new ICMS40()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria
                                        };
                                        break;
                                    case Csticms.Cst41:
                                        // CST 41 is placed in an ICMS40 object, which carries no
                                        // base fields.
                                        cst = Csticms.Cst41;
                                        icmsBasico = new ICMS40()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria
                                        };
                                        break;
                                    // CST 50 is stored in an ICMS40 object too, with only origin
                                    // and CST set.
                                    case Csticms.Cst50:
                                        cst = Csticms.Cst50;
                                        icmsBasico = new ICMS40()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria
                                        };
                                        break;
                                    case Csticms.Cst51:
                                        cst = Csticms.Cst51;
                                        // For CST 51, base reduction, base, rate and value are
                                        // filled, along with the FCP fields.
                                        icmsBasico = new ICMS51()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            pRedBC = pICMSNormal,
                                            vBC = vBaseIcms,
                                            pICMS = aicms,
                                            vICMS = vrICMS,
                                            vBCFCP = vBCFCPST,
                                            pFCP = pFCP,
                                            vFCP = vFCP
                                        };
                                        break;
                                    case Csticms.Cst60:
                                        cst = Csticms.Cst60;
                                        // For CST 60, only the origin is set; none of the ST
                                        // amounts read above are carried.
                                        icmsBasico = new ICMS60()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria
                                        };
                                        break;
                                    case Csticms.Cst70:
                                        cst = Csticms.Cst70;
                                        icmsBasico = new ICMS70()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            pRedBC = pICMSNormal,
                                            vBC = vBaseIcms,

                                            pICMS = aicms,
                                            vICMS = vrICMS,

                                            modBCST = determinacaoBaseIcmsSt,
                                            pMVAST = MVA,
                                            pRedBCST = PRedBSST,
                                            vBCST = VBaseICMsSt,
                                            pICMSST = aICMSST,
                                            vICMSST = vICMSST,
                                            vBCFCPST = vBCICMsST,

                                            pFCPST = pFCPST,
                                            vFCPST = vFCPST,

                                            vBCFCP = vBCFCPST,
                                            pFCP = pFCP,
                                            vFCP = vFCP
                                        };
                                        break;
                                    case Csticms.Cst90:
                                        cst = Csticms.CstPart90;
                                        icmsBasico = new ICMS90()
                                        {
                                            CST = cst,
                                            orig = origemMercadoria,
                                            modBC = modalidade,
                                            pRedBC = pICMSNormal,
                                            vBC = vBaseIcms,
                                            pICMS = aicms,
                                            vICMS = vrICMS,

                                            modBCST = determinacaoBaseIcmsSt,
                                            pMVAST = MVA,
                                            pRedBCST = PRedBSST,
                                            vBCST = VBaseICMsSt,
                                            pICMSST = aICMSST,
                                            vICMSST = vICMSST,
                                            vBCFCPST = vBCICMsST,
                                            pFCPST = pFCPST,
                                            vFCPST = vFCPST,

                                            vBCFCP = vBCFCPST,
                                            pFCP = pFCP,
                                            vFCP = vFCP
                                        };
                                        break;
                                }
                            }
                            else if (legend.InnerText == "PIS")
                            {
                                // The first two characters are cast to CSTPIS without any range
                                // check, so "49 - ..." gives 49. With no CST cell, the fallback
                                // "0" is one character long and Substring(0, 2) throws.
                                var pissCST = (CSTPIS)int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "CST") ?? 0).ToString().Substring(0, 2));
                                var pissBaseCalc = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Base de Cálculo") ?? 0).ToString().Replace(".", ""));
                                var pissAliq = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Alíquota") ?? 0).ToString().Replace(".", ","));
                                var pissVal = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor") ?? 0).ToString().Replace(".", ""));

                                switch (pissCST)
                                {
                                    case CSTPIS.pis01:
                                    case CSTPIS.pis02:
                                        // CSTs 01 and 02 carry base, rate and value, all parsed
                                        // just above.
                                        pisBasico = new PISAliq() { CST = pissCST, vBC = pissBaseCalc, pPIS = pissAliq, vPIS = pissVal };
                                        break;
                                    case CSTPIS.pis03:
                                        // CST 03 sets only the CST; no quantity or amount fields
                                        // are assigned.
                                        pisBasico = new PISQtde() { CST = pissCST };
                                        break;
                                    case CSTPIS.pis04:
                                    case CSTPIS.pis05:
                                    case CSTPIS.pis06:
                                    case CSTPIS.pis07:
                                    case CSTPIS.pis08:
                                    case CSTPIS.pis09:
                                        pisBasico = new PISNT() { CST = pissCST };
                                        break;
                                    // Any PIS CST outside 01 to 09 becomes PISOutr carrying the
                                    // CST with its base, rate and value.
                                    default:
                                        pisBasico = new PISOutr() { CST = pissCST, vBC = pissBaseCalc, pPIS = pissAliq, vPIS = pissVal };
                                        break;
                                }
                            }
                            else if (legend.InnerText == "COFINS")
                            {
                                var cofinssCST = (CSTCOFINS)int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "CST") ?? 0).ToString().Substring(0, 2));
                                var cofinsBaseCalc = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Base de Cálculo") ?? 0).ToString().Replace(".", ""));
                                var cofinsAliq = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Alíquota") ?? 0).ToString().Replace(".", ","));
                                var cofinsVal = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor") ?? 0).ToString().Replace(".", ""));

                                // COFINS CSTs other than 01 to 09 become COFINSOutr with base,
                                // rate and value, like the PIS switch default.
                                switch (cofinssCST)
                                {
                                    case CSTCOFINS.cofins01:
                                    case CSTCOFINS.cofins02:
                                        cofinsBasico = new COFINSAliq() { CST = cofinssCST, pCOFINS = cofinsAliq, vBC = cofinsBaseCalc, vCOFINS = cofinsVal };
                                        break;
                                    case CSTCOFINS.cofins03:
                                        // Unlike the PIS quantity case, this sets the COFINS
                                        // quantity fields explicitly to zero.
                                        cofinsBasico = new COFINSQtde() { CST = cofinssCST, qBCProd = 0, vCOFINS = 0, vAliqProd = 0 };
                                        break;
                                    case CSTCOFINS.cofins04:
                                    case CSTCOFINS.cofins05:
                                    case CSTCOFINS.cofins06:
                                    case CSTCOFINS.cofins07:
                                    case CSTCOFINS.cofins08:
                                    case CSTCOFINS.cofins09:
                                        cofinsBasico = new COFINSNT() { CST = cofinssCST };
                                        break;
                                    default:
                                        cofinsBasico = new COFINSOutr() { CST = cofinssCST, vBC = cofinsBaseCalc, pCOFINS = cofinsAliq, vCOFINS = cofinsVal };
                                        break;
                                }
                            }
                            else if (legend.InnerText == "Imposto Sobre Produtos Industrializados")
                            {
                                // cEnq is parsed as a raw integer, with 0 when the cell is
                                // missing. It is written to the IPI wrapper at the end even when
                                // no IPI CST is read.
                                cEnqIpi = int.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Código de Enquadramento") ?? 0).ToString());
                                var bcIpi = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Base de Cálculo") ?? 0).ToString().Replace(".", ""));
                                var vIpiPagar = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Valor IPI") ?? 0).ToString().Replace(".", ""));
                                var aliqIpi = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Alíquota") ?? 0).ToString().Replace(".", ","));

                                // The IPI CST enum name is built as "ipi" plus the first two
                                // characters of the cell; a missing cell yields "0" and
                                // Substring(0, 2) throws.
                                var CodigoIpi = (CSTIPI)Enum.Parse(typeof(CSTIPI), "ipi" + (Utilt.FindElementTableSpan(fieldsetSection, "CST") ?? 0).ToString().Substring(0, 2));
                                switch (CodigoIpi)
                                {
                                    case CSTIPI.ipi00:
                                    case CSTIPI.ipi49:
                                    case CSTIPI.ipi50:
                                    case CSTIPI.ipi99:
                                        ipiBasico = new IPITrib()
                                        {
                                            CST = CodigoIpi,
                                            vBC = bcIpi,
                                            vIPI = vIpiPagar,
                                            pIPI = aliqIpi
                                        };
                                        break;
                                    case CSTIPI.ipi01:
                                    case CSTIPI.ipi02:
                                    case CSTIPI.ipi03:
                                    case CSTIPI.ipi04:
                                    case CSTIPI.ipi51:
                                    case CSTIPI.ipi52:
                                    case CSTIPI.ipi53:
                                    case CSTIPI.ipi54:
                                    case CSTIPI.ipi55:
                                        ipiBasico = new IPINT() { CST = CodigoIpi };
                                        break;
                                    // IPI CSTs not listed above are treated like taxed ones and
                                    // keep base, value and rate.
                                    default:
                                        ipiBasico = new IPITrib()
                                        {
                                            CST = CodigoIpi,
                                            vBC = bcIpi,
                                            vIPI = vIpiPagar,
                                            pIPI = aliqIpi
                                        };
                                        break;
                                }
                            }
                            else if (legend.InnerText == "Detalhamento específico dos medicamentos")
                            {
                                // The medicine fieldset becomes one med entry. The price fallback
                                // is an empty string, which decimal.Parse rejects, so a missing
                                // price cell throws. Missing dates fall back to the current time.
                                var nLote = (Utilt.FindElementTableSpan(fieldsetSection, "Nro. do Lote") ?? "").ToString();
                                var qLote = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Quantidade de produtos no lote") ?? 0).ToString());
                                var dFab = DateTime.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Data de fabricação") ?? DateTime.Now).ToString());
                                var dVal = DateTime.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Data de validade") ?? DateTime.Now).ToString());
                                var vPMC = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Preço Máximo Consumidor") ?? "").ToString());
                                var cpa = (Utilt.FindElementTableSpan(fieldsetSection, "Código de Produto da ANVISA") ?? "").ToString();

                                // The ProdutoEspecifico list is replaced rather than appended to,
                                // so only the last medicine fieldset is kept.
                                prodNFe.prod.ProdutoEspecifico = new List<ProdutoEspecifico>()
                                {
                                    new med()
                                    {
                                        nLote = nLote, qLote = qLote, dFab = dFab, dVal = dVal, vPMC = vPMC, cProdANVISA = cpa
                                    }
                                };
                            }
                            else if (legend.InnerText == "Informações adicionais do produto")
                            {
                                // A missing description cell stores the text "0" as infAdProd.
                                infAdProd = (Utilt.FindElementTableSpan(fieldsetSection, "Descrição") ?? 0).ToString();
                            }
                            else if (legend.InnerText == "Rastro")
                            {
                                // Missing manufacture or expiry dates fall back to the current
                                // time, formatted and parsed back with the current culture.
                                var dFab = DateTime.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Data de fabricação/ Produção") ?? DateTime.Now).ToString());
                                var dVal = DateTime.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Data de validade") ?? DateTime.Now).ToString());

                                prodNFe.prod.rastro = new List<rastro>()
                                {
                                    new rastro()
                                    {
                                        // The lot number and aggregation code fall back to the
                                        // text "0". qLote swaps the dot for a comma, so "10.000"
                                        // becomes "10,000", which gives 10 under a comma-decimal
                                        // culture.
                                        nLote = (Utilt.FindElementTableSpan(fieldsetSection, "Número do Lote do produto") ?? 0).ToString(),
                                        qLote = decimal.Parse((Utilt.FindElementTableSpan(fieldsetSection, "Quantidade de produto no Lote") ?? "0").ToString().Replace(".", ",")),
                                        dFab = dFab,
                                        dVal = dVal,
                                        cAgreg = (Utilt.FindElementTableSpan(fieldsetSection, "Código de Agregação") ?? 0).ToString()
                                    }
                                };
                            }
                        }
                    }
                }

                // infAdProd is always assigned, so an item without that fieldset gets an empty
                // string.
                prodNFe.infAdProd = infAdProd;
                // The tax object is rebuilt once after all sections are read, so only the last
                // ICMS, PIS, COFINS and IPI fieldset found in the item tables survives.
                prodNFe.imposto = new NFe.Classes.Informacoes.Detalhe.Tributacao.imposto
                {
                    vTotTrib = vTotTrib, 
                    ICMS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS { TipoICMS = icmsBasico },
                    COFINS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS { TipoCOFINS = cofinsBasico },
                    PIS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS { TipoPIS = pisBasico },
                    IPI = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPI { cEnq = cEnqIpi, TipoIPI = ipiBasico }
                };
                return prodNFe;
            }
            catch (Exception ex)
            {
                // Failures while reading an item are logged and rethrown, so a partially read
                // item is not added to det.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a default identification from configuration rather than from the page: fixed
        /// nature of operation, series 1 and a fixed cNF.
        /// </summary>
        private ide GetIdentificacao(int numero, ModeloDocumento modelo, VersaoServico versao)
        {
            // Identification is built from configured values: the UF and municipality come from
            // the configured emitter address, and the emission type and environment come from
            // CfgServico. Everything else is fixed, and tpImp starts as portrait.
            var ide = new ide
            {
                cUF = _configuracoes.EnderecoEmitente.UF,
                natOp = "VENDA",
                indPag = IndicadorPagamento.ipVista,
                mod = modelo,
                serie = 1,
                nNF = numero,
                tpNF = TipoNFe.tnSaida,
                cMunFG = _configuracoes.EnderecoEmitente.cMun,
                tpEmis = _configuracoes.CfgServico.tpEmis,
                tpImp = TipoImpressao.tiRetrato,
                cNF = "1234",
                tpAmb = _configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnNormal,
                verProc = "3.000",
            };

            // Any emission type other than normal gets a contingency timestamp and a fixed
            // justification text.
            if (ide.tpEmis != TipoEmissao.teNormal)
            {
                ide.dhCont = DateTime.Now;
                ide.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }

            // Version 2.00 uses date-only fields while 3.10 uses date-time fields; other versions
            // leave dates unset.
            switch (versao)
            {
                // Version 2.00 sets the date-only issue and exit fields to today.
                case VersaoServico.Versao200:
                    ide.dEmi = DateTime.Today;
                    ide.dSaiEnt = DateTime.Today;
                    break;
                case VersaoServico.Versao310:
                    {
                        ide.idDest = DestinoOperacao.doInterna;
                        ide.dhEmi = DateTime.Now;
                        // Only model NFe gets an exit date; other models switch the print type to
                        // the NFC-e layout instead.
                        if (ide.mod == ModeloDocumento.NFe)
                        {
                            ide.dhSaiEnt = DateTime.Now;
                        }
                        else
                        {
                            ide.tpImp = TipoImpressao.tiNFCe;
                        }
                        // The process type, final-consumer flag and presence indicator are set
                        // only for version 3.10.
                        ide.procEmi = ProcessoEmissao.peAplicativoContribuinte;
                        ide.indFinal = ConsumidorFinal.cfConsumidorFinal;
                        ide.indPres = PresencaComprador.pcPresencial;
                        break;
                    }
            }
            return ide;
        }

        /// <summary>
        /// Returns the configured emitter object itself, so its address is replaced on the shared
        /// configuration instance.
        /// </summary>
        private emit GetEmitente()
        {
            var emit = _configuracoes.Emitente;            
            // The address object returned by GetEnderecoEmitente is the configured one, so the
            // emitter and the configuration now share it.
            emit.enderEmit = GetEnderecoEmitente();
            return emit;
        }

        /// <summary>
        /// Returns the configured address object after setting its country code and country name,
        /// without making a copy.
        /// </summary>
        private enderEmit GetEnderecoEmitente()
        {
            // The configured address object is modified in place, setting the country to Brazil
            // for every later reader of the configuration.
            var enderEmit = _configuracoes.EnderecoEmitente;
            enderEmit.cPais = 1058;
            enderEmit.xPais = "BRASIL";
            return enderEmit;
        }
        
        /// <summary>
        /// Reads the totals block; the produtos and versao arguments are not used by the
        /// calculation, and a missing block or unparsable value returns null after logging.
        /// </summary>
        private total GetTotal(VersaoServico versao, List<det> produtos, HtmlElement htmlElementTotais)
        {
            try
            {
                // Totals are parsed with the current culture and without the dot removal used for
                // invoice amounts, so the page format and machine culture must agree.
                decimal vProd = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total dos Produtos") ?? 0).ToString());
                decimal vTotal = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total da NFe") ?? 0).ToString());
                decimal vDesc = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total dos Descontos") ?? 0).ToString());
                decimal vAproxTrib = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Aproximado dos Tributos") ?? 0).ToString());
                decimal vDesonICMS = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor do ICMS Desonerado") ?? 0).ToString());
                decimal vTotalIPI = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total do IPI") ?? 0).ToString());
                decimal vBcIcms = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Base de Cálculo ICMS") ?? 0).ToString());
                decimal vIcms = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor do ICMS") ?? 0).ToString());
                decimal vBcIcmsSt = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Base de Cálculo ICMS ST") ?? 0).ToString());
                decimal vIcmsSt = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor ICMS Substituição") ?? 0).ToString());
                decimal vPP = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor do PIS") ?? 0).ToString());
                decimal vCF = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor da COFINS") ?? 0).ToString());
                decimal vFCP = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total do FCP") ?? 0).ToString());
                decimal vFCPST = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total do FCP retido por ST") ?? 0).ToString());
                decimal vFCPSTRet = decimal.Parse((Utilt.FindElementTableSpan(htmlElementTotais, "Valor Total do FCP retido anteriormente por ST") ?? 0).ToString());

                // Only the listed totals are mapped. Freight, insurance and other-expense totals
                // are not assigned here.
                var totalIcms = new ICMSTot
                {
                    vProd = vProd,
                    vNF = vTotal,
                    vDesc = vDesc,
                    vTotTrib = vAproxTrib,
                    vBCST = vBcIcmsSt,
                    vST = vIcmsSt,
                    vPIS = vPP,
                    vCOFINS = vCF,
                    vFCPST = vFCPST,
                    vFCPSTRet = vFCPSTRet,
                    vFCP = vFCP
                };

                // The ICMS relief, IPI, ICMS base and ICMS value totals are assigned after the
                // initializer.
                totalIcms.vICMSDeson = vDesonICMS;

                totalIcms.vIPI = vTotalIPI;
                totalIcms.vBC = vBcIcms;
                totalIcms.vICMS = vIcms;
                totalIcms.vBC = vBcIcms;
                totalIcms.vICMS = vIcms;

                // The returned total carries only ICMSTot.
                var cobr = new total
                {
                    ICMSTot = totalIcms
                };

                return cobr;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // A parse failure, or a null totals element that makes a lookup throw, is logged,
                // and null is returned. GerarClasseHTML stores that null as infNFe.total without
                // raising an error.
                return null;
            }
        }
    }
}
