/*
 * Validates the tax settings on the product tax form and marks each problem on the form.
 * ValidarImposto reads the CST and CSOSN combo boxes and four numeric text boxes. It then tests
 * the entry CFOP and sale CFOP text boxes against hard-coded code lists, each paired with the CST
 * or CSOSN codes it accepts, depending on whether the selected company's CRT equals
 * "SimplesNacional". A second phase requires the rate, mode and reduction fields that the chosen
 * code needs. Each failed check calls ErroProvider.Exibir and Focar and clears one shared ok flag,
 * so one call can mark many fields and returns true only if none failed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    public partial class CadastroProdutoImposto : Form
    {
        /// <summary>
        /// Returns true when every check passes and false otherwise. There is no early return, so
        /// all failing fields receive their marks in a single pass. The method assigns no fields of
        /// the form. It only reads controls and the static company configuration, and its only
        /// outputs are the error display and focus calls, so calling it again simply re-runs the
        /// same checks against the current control values.
        /// </summary>
        private bool ValidarImposto()
        {
            // Both codes are read up front even though each CFOP block consults only one of them,
            // picked by CRT. The two requirement chains at the end use both codes whatever the CRT
            // is.
            var cstIcms = comboBoxCSTICMS.Text.Trim();
            var cstCsosn = ComboBoxCSOSN.Text.Trim();

            // Starts true and is only ever set to false, so the result is the AND of every check
            // below. No check resets it back to true or leaves the method early.
            var ok = true;

            // The return value of TryParse is ignored. Empty or unparsable text leaves the
            // variable at 0, which the later "<= 0" tests treat like a missing value. Negative
            // numbers parse and fail those tests too. Parsing uses the current culture's
            // separators.
            decimal.TryParse(textBoxAliquotaICMS.Text, out var aliquotaIcms);
            // mva is only examined when the ST mode text is exactly "DbisMargemValorAgregado".
            // aliqIcmsSt is required by CST 10, 30, 70 and 90 and by CSOSN 201, 202 and 203.
            decimal.TryParse(textBoxMVASt.Text, out var mva);
            decimal.TryParse(textBoxAliqSt.Text, out var aliqIcmsSt);
            // redIcms is required only by the CST 20 and CST 70 branches, where a value of 0 or
            // blank text counts as missing.
            decimal.TryParse(TextBoxRedBCIcms.Text, out var redIcms);

            // Keeps only the last two characters of the CST text, so the combo's display text must
            // end with the code. For example, a 6-character text ending in "20" gives Substring(4,
            // 2) = "20". An empty text skips this step and stays empty, so it matches no accepted
            // code. A one-character text makes Substring throw ArgumentOutOfRangeException.
            if (!string.IsNullOrEmpty(cstIcms))
                cstIcms = cstIcms.Substring(cstIcms.Length - 2, 2);
            // Same idea with three characters for the CSOSN. A text of length 8 ending in "102"
            // yields Substring(5, 3) = "102". Texts shorter than three characters throw here, and
            // an empty text stays empty and matches nothing.
            if (!string.IsNullOrEmpty(cstCsosn))
                cstCsosn = cstCsosn.Substring(cstCsosn.Length - 3, 3);

            // Each list is rebuilt on every call and tested with List.Contains, an exact ordinal
            // string match against the trimmed CFOP text. So " 1102 " matches after Trim, but
            // "1.102" or "01102" do not. Every list down to the sale-CFOP section is matched
            // against TextBoxCFOPEntrada.
            List<string> cfopRemessaEntrada = new List<string>();
            cfopRemessaEntrada.Add("1101");
            cfopRemessaEntrada.Add("1102");
            cfopRemessaEntrada.Add("1111");
            cfopRemessaEntrada.Add("1113");
            cfopRemessaEntrada.Add("1116");
            cfopRemessaEntrada.Add("1117");
            cfopRemessaEntrada.Add("1118");
            cfopRemessaEntrada.Add("1120");
            cfopRemessaEntrada.Add("1121");
            cfopRemessaEntrada.Add("1122");

            cfopRemessaEntrada.Add("2101");
            cfopRemessaEntrada.Add("2102");
            cfopRemessaEntrada.Add("2111");
            cfopRemessaEntrada.Add("2113");
            cfopRemessaEntrada.Add("2116");
            cfopRemessaEntrada.Add("2117");
            cfopRemessaEntrada.Add("2118");
            cfopRemessaEntrada.Add("2120");
            cfopRemessaEntrada.Add("2121");
            cfopRemessaEntrada.Add("2122");

            cfopRemessaEntrada.Add("3101");
            cfopRemessaEntrada.Add("3102");

            // The CFOP blocks are independent if statements rather than an else-if chain, so a
            // CFOP present in more than one list would be checked against each list's rule. A CFOP
            // found in no list, including an empty one, adds no CFOP error at all.
            if (cfopRemessaEntrada.Contains(TextBoxCFOPEntrada.Text.Trim()))
            {
                // Chooses which code is checked. Any CRT string other than exactly
                // "SimplesNacional" (ordinal, case-sensitive) checks the CST, and otherwise the
                // CSOSN. This reads EmpresaSelecionada.Empresa without null checks, so a company
                // must be selected whenever a CFOP matches.
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // The chain of negated Equals is true only when cstIcms matches none of the
                    // six codes. Example: CFOP "1102" with CST "10" makes all six tests true and
                    // raises the error. CST "20" makes one test false, so the block is skipped. An
                    // empty CST always fails here.
                    if (!cstIcms.Equals("00")
                        && !cstIcms.Equals("20")
                        && !cstIcms.Equals("40")
                        && !cstIcms.Equals("41")
                        && !cstIcms.Equals("50")
                        && !cstIcms.Equals("51"))
                    {

                        // The CST label gets the suggestion text and the entry CFOP label gets the
                        // mismatch text, so both sides of the conflict are marked, and focus goes
                        // to the CST combo. The message strings are plain literals, so changing an
                        // accepted set also means updating the matching literal by hand.
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40, 41, 50 ou 51");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        // Only the flag changes. Execution continues, so later lists and the
                        // requirement phase still run and can add more marks.
                        ok = false;
                    }
                }
                else
                {
                    // In this branch the three-character CSOSN must be 101, 102, 103, 300, 400 or
                    // 900. Example: CSOSN "500" with entry CFOP "2102" fails, marks LabelCSOSN and
                    // the entry CFOP label, and focuses ComboBoxCSOSN.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                    {

                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 300, 400 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // A second entry-side list of four codes, whose non-Simples rule is much narrower than
            // the first list's.
            List<string> cfopExpRemessaEntrada = new List<string>();
            cfopExpRemessaEntrada.Add("1124");
            cfopExpRemessaEntrada.Add("1125");
            cfopExpRemessaEntrada.Add("2124");
            cfopExpRemessaEntrada.Add("2125");

            if (cfopExpRemessaEntrada.Contains(TextBoxCFOPEntrada.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // A single accepted CST. For example, entry CFOP "2124" with CST "00" is
                    // flagged, while CST "90" passes.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Compared with the first entry list, this set adds 201, 202 and 203 and does
                    // not include 300 or 400. So CSOSN "300" with CFOP "1125" is flagged here.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))
                    {

                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

                // Six entry codes; this block is tested against the entry CFOP text box like the
                // blocks above it, and it runs unconditionally at method level.
                List<string> cfopVendaForaEstDifIcms = new List<string>();

                cfopVendaForaEstDifIcms.Add("1126");
                cfopVendaForaEstDifIcms.Add("1128");
                cfopVendaForaEstDifIcms.Add("2126");
                cfopVendaForaEstDifIcms.Add("2128");
                cfopVendaForaEstDifIcms.Add("3126");
                cfopVendaForaEstDifIcms.Add("3128");

                if (cfopVendaForaEstDifIcms.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Accepts CST 00, 20, 40 or 41, the first list's set without 50 and 51. So
                        // CST "50" passes for CFOP "1102" but is flagged for CFOP "1128".
                        if (!cstIcms.Equals("00")
                            && !cstIcms.Equals("20")
                            && !cstIcms.Equals("40")
                            && !cstIcms.Equals("41"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40 ou 41");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // The CSOSN set here is the same as in the first entry list: 101, 102,
                        // 103, 300, 400 and 900.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                        {

                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 300, 400 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // The entry codes checked in this block, 37 entries, are all held to one shared
                // rule per CRT.
                List<string> cfopVendaAmbEndFirmFil = new List<string>();

                cfopVendaAmbEndFirmFil.Add("1150");
                cfopVendaAmbEndFirmFil.Add("1151");
                cfopVendaAmbEndFirmFil.Add("1152");
                cfopVendaAmbEndFirmFil.Add("1153");
                cfopVendaAmbEndFirmFil.Add("1154");
                cfopVendaAmbEndFirmFil.Add("1200");
                cfopVendaAmbEndFirmFil.Add("1201");
                cfopVendaAmbEndFirmFil.Add("1202");
                cfopVendaAmbEndFirmFil.Add("1203");
                cfopVendaAmbEndFirmFil.Add("1204");
                cfopVendaAmbEndFirmFil.Add("1205");
                cfopVendaAmbEndFirmFil.Add("1206");
                cfopVendaAmbEndFirmFil.Add("1207");
                cfopVendaAmbEndFirmFil.Add("1208");
                cfopVendaAmbEndFirmFil.Add("1209");
                cfopVendaAmbEndFirmFil.Add("2150");
                cfopVendaAmbEndFirmFil.Add("2151");
                cfopVendaAmbEndFirmFil.Add("2152");
                cfopVendaAmbEndFirmFil.Add("2153");
                cfopVendaAmbEndFirmFil.Add("2154");
                cfopVendaAmbEndFirmFil.Add("2200");
                cfopVendaAmbEndFirmFil.Add("2201");
                cfopVendaAmbEndFirmFil.Add("2202");
                cfopVendaAmbEndFirmFil.Add("2203");
                cfopVendaAmbEndFirmFil.Add("2204");
                cfopVendaAmbEndFirmFil.Add("2205");
                cfopVendaAmbEndFirmFil.Add("2206");
                cfopVendaAmbEndFirmFil.Add("2207");
                cfopVendaAmbEndFirmFil.Add("2208");
                cfopVendaAmbEndFirmFil.Add("2209");
                cfopVendaAmbEndFirmFil.Add("3200");
                cfopVendaAmbEndFirmFil.Add("3201");
                cfopVendaAmbEndFirmFil.Add("3020");
                cfopVendaAmbEndFirmFil.Add("3205");
                cfopVendaAmbEndFirmFil.Add("3206");
                cfopVendaAmbEndFirmFil.Add("3207");
                cfopVendaAmbEndFirmFil.Add("3211");

                if (cfopVendaAmbEndFirmFil.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST 00, 40 or 41 pass this test. Example: entry CFOP "1152" with
                        // CST "20" has all three inequalities true and is flagged.
                        if (!cstIcms.Equals("00")
                            && !cstIcms.Equals("40")
                            && !cstIcms.Equals("41"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40 ou 41");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Same CSOSN set as the first entry list. A CSOSN of "201" is flagged for
                        // these CFOPs even though several other lists accept it.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 300, 400 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // 33 entry codes that share the rule below.
                List<string> cfopVendaForaEstContribSt = new List<string>();

                cfopVendaForaEstContribSt.Add("1250");
                cfopVendaForaEstContribSt.Add("1251");
                cfopVendaForaEstContribSt.Add("1252");
                cfopVendaForaEstContribSt.Add("1253");
                cfopVendaForaEstContribSt.Add("1254");
                cfopVendaForaEstContribSt.Add("1255");
                cfopVendaForaEstContribSt.Add("1256");
                cfopVendaForaEstContribSt.Add("1257");
                cfopVendaForaEstContribSt.Add("1300");
                cfopVendaForaEstContribSt.Add("1301");
                cfopVendaForaEstContribSt.Add("1302");
                cfopVendaForaEstContribSt.Add("1303");
                cfopVendaForaEstContribSt.Add("1304");
                cfopVendaForaEstContribSt.Add("1305");
                cfopVendaForaEstContribSt.Add("1306");
                cfopVendaForaEstContribSt.Add("2250");
                cfopVendaForaEstContribSt.Add("2251");
                cfopVendaForaEstContribSt.Add("2252");
                cfopVendaForaEstContribSt.Add("2253");
                cfopVendaForaEstContribSt.Add("2254");
                cfopVendaForaEstContribSt.Add("2255");
                cfopVendaForaEstContribSt.Add("2256");
                cfopVendaForaEstContribSt.Add("2257");
                cfopVendaForaEstContribSt.Add("2300");
                cfopVendaForaEstContribSt.Add("2301");
                cfopVendaForaEstContribSt.Add("2302");
                cfopVendaForaEstContribSt.Add("2303");
                cfopVendaForaEstContribSt.Add("2304");
                cfopVendaForaEstContribSt.Add("2305");
                cfopVendaForaEstContribSt.Add("2306");
                cfopVendaForaEstContribSt.Add("3251");
                cfopVendaForaEstContribSt.Add("3300");
                cfopVendaForaEstContribSt.Add("3301");

                if (cfopVendaForaEstContribSt.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // CST 00, 20 or 90 pass. Example: entry CFOP "2300" with CST "10" is
                        // flagged, and with CST "90" it passes.
                        if (!cstIcms.Equals("00")
                            && !cstIcms.Equals("20")
                            && !cstIcms.Equals("90"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20 ou 90");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Nine accepted CSOSN codes: 101, 102, 103, 201, 202, 203, 300, 400 and
                        // 900. Empty text or any other code, such as "500", fails.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203, 300, 400 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // 31 entry codes sharing the rule below.
                List<string> cfopVendaForaEstSimulGenerico = new List<string>();

                cfopVendaForaEstSimulGenerico.Add("1350");
                cfopVendaForaEstSimulGenerico.Add("1351");
                cfopVendaForaEstSimulGenerico.Add("1352");
                cfopVendaForaEstSimulGenerico.Add("1353");
                cfopVendaForaEstSimulGenerico.Add("1354");
                cfopVendaForaEstSimulGenerico.Add("1355");
                cfopVendaForaEstSimulGenerico.Add("1356");
                cfopVendaForaEstSimulGenerico.Add("1360");
                cfopVendaForaEstSimulGenerico.Add("1400");
                cfopVendaForaEstSimulGenerico.Add("1401");
                cfopVendaForaEstSimulGenerico.Add("1403");
                cfopVendaForaEstSimulGenerico.Add("1406");
                cfopVendaForaEstSimulGenerico.Add("2350");
                cfopVendaForaEstSimulGenerico.Add("2351");
                cfopVendaForaEstSimulGenerico.Add("2352");
                cfopVendaForaEstSimulGenerico.Add("2353");
                cfopVendaForaEstSimulGenerico.Add("2354");
                cfopVendaForaEstSimulGenerico.Add("2355");
                cfopVendaForaEstSimulGenerico.Add("2356");
                cfopVendaForaEstSimulGenerico.Add("2360");
                cfopVendaForaEstSimulGenerico.Add("2400");
                cfopVendaForaEstSimulGenerico.Add("2401");
                cfopVendaForaEstSimulGenerico.Add("2403");
                cfopVendaForaEstSimulGenerico.Add("2406");
                cfopVendaForaEstSimulGenerico.Add("3350");
                cfopVendaForaEstSimulGenerico.Add("3351");
                cfopVendaForaEstSimulGenerico.Add("3352");
                cfopVendaForaEstSimulGenerico.Add("3353");
                cfopVendaForaEstSimulGenerico.Add("3354");
                cfopVendaForaEstSimulGenerico.Add("3355");
                cfopVendaForaEstSimulGenerico.Add("3356");

                if (cfopVendaForaEstSimulGenerico.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST 10, 20, 60 or 70 pass. For instance, entry CFOP "1403" with CST
                        // "00" is flagged.
                        if (!cstIcms.Equals("10")
                            && !cstIcms.Equals("20")
                            && !cstIcms.Equals("60")
                            && !cstIcms.Equals("70"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 20, 60 ou 70");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Ten CSOSN codes, the largest set in the method: the nine of the previous
                        // list plus 500.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("500")
                        && !cstCsosn.Equals("900"))
                        {

                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203, 300, 400, 500 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // Four entry codes held to single-code rules for both CRT cases.
                List<string> cfopVendaForaEstUsoConsumoImobAtivo = new List<string>();

                cfopVendaForaEstUsoConsumoImobAtivo.Add("1407");
                cfopVendaForaEstUsoConsumoImobAtivo.Add("1408");
                cfopVendaForaEstUsoConsumoImobAtivo.Add("2407");
                cfopVendaForaEstUsoConsumoImobAtivo.Add("2408");

                if (cfopVendaForaEstUsoConsumoImobAtivo.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Exactly one CST passes here: "60". Any other value, including an empty
                        // one, raises the error.
                        if (!cstIcms.Equals("60"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 60");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Exactly one CSOSN passes: "500". For example, CSOSN "102" with entry
                        // CFOP "1407" is flagged.
                        if (!cstCsosn.Equals("500"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 500");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }

                }

                // Six entry codes sharing the rule below.
                List<string> cfopVendaForaEstContribStSimulGenerico = new List<string>();

                cfopVendaForaEstContribStSimulGenerico.Add("1409");
                cfopVendaForaEstContribStSimulGenerico.Add("1410");
                cfopVendaForaEstContribStSimulGenerico.Add("1411");
                cfopVendaForaEstContribStSimulGenerico.Add("2409");
                cfopVendaForaEstContribStSimulGenerico.Add("2410");
                cfopVendaForaEstContribStSimulGenerico.Add("2411");

                if (cfopVendaForaEstContribStSimulGenerico.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // CST 10, 30, 60 or 70 pass. CST "00" with CFOP "2410" is flagged.
                        if (!cstIcms.Equals("10")
                            && !cstIcms.Equals("30")
                            && !cstIcms.Equals("60")
                            && !cstIcms.Equals("70"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 30, 60 ou 70");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Only CSOSN 201, 202, 203 or 500 pass. The 1xx codes and 900 are all
                        // flagged for these CFOPs.
                        if (!cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("500"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 201, 202, 203 ou 500");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // 15 entry codes sharing the rule below.
                List<string> cfopVendaForaDbisNTributaria = new List<string>();

                cfopVendaForaDbisNTributaria.Add("1414");
                cfopVendaForaDbisNTributaria.Add("1415");
                cfopVendaForaDbisNTributaria.Add("1450");
                cfopVendaForaDbisNTributaria.Add("1451");
                cfopVendaForaDbisNTributaria.Add("1452");
                cfopVendaForaDbisNTributaria.Add("1500");
                cfopVendaForaDbisNTributaria.Add("1501");
                cfopVendaForaDbisNTributaria.Add("1503");

                cfopVendaForaDbisNTributaria.Add("2414");
                cfopVendaForaDbisNTributaria.Add("2415");
                cfopVendaForaDbisNTributaria.Add("2500");
                cfopVendaForaDbisNTributaria.Add("2501");
                cfopVendaForaDbisNTributaria.Add("2503");
                cfopVendaForaDbisNTributaria.Add("3500");
                cfopVendaForaDbisNTributaria.Add("3503");

                if (cfopVendaForaDbisNTributaria.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // CST 40, 41 or 90 pass. CST "00" with CFOP "1500" is flagged.
                        if (!cstIcms.Equals("40")
                            && !cstIcms.Equals("41")
                            && !cstIcms.Equals("90"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 40, 41, ou 90");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // The same nine-code CSOSN set used for the 1250 group; only 500 or empty
                        // text among the usual codes fails.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203, 300, 400 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // Nine entry codes sharing the rule below.
                List<string> cfopVendaForaDbis = new List<string>();

                cfopVendaForaDbis.Add("1504");
                cfopVendaForaDbis.Add("1505");
                cfopVendaForaDbis.Add("1506");
                cfopVendaForaDbis.Add("1550");
                cfopVendaForaDbis.Add("2504");
                cfopVendaForaDbis.Add("2505");
                cfopVendaForaDbis.Add("2506");
                cfopVendaForaDbis.Add("2550");
                cfopVendaForaDbis.Add("3550");

                if (cfopVendaForaDbis.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Five CST codes pass: 00, 20, 40, 41 and 90. CST "60" with CFOP "2505" is
                        // flagged.
                        if (!cstIcms.Equals("00")
                        && !cstIcms.Equals("20")
                        && !cstIcms.Equals("40")
                        && !cstIcms.Equals("41")
                        && !cstIcms.Equals("90"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40, 41 ou 90");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Nine-code CSOSN set, identical to the one in the previous block.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203, 300, 400 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // Six entry codes sharing the rule below.
                List<string> cfopVendaForaDbisConsumIndividual = new List<string>();

                cfopVendaForaDbisConsumIndividual.Add("1557");
                cfopVendaForaDbisConsumIndividual.Add("1600");
                cfopVendaForaDbisConsumIndividual.Add("1601");
                cfopVendaForaDbisConsumIndividual.Add("1602");
                cfopVendaForaDbisConsumIndividual.Add("2557");
                cfopVendaForaDbisConsumIndividual.Add("2600");

                if (cfopVendaForaDbisConsumIndividual.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST "90" passes for these CFOPs.
                        if (!cstIcms.Equals("90"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Seven CSOSN codes pass: 101, 102, 103, 201, 202, 203 and 900. Both "300"
                        // and "500" are flagged.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // Two entry codes with single-code rules.
                List<string> cfopVendaForaDbisConsumIndividualImobAtivo = new List<string>();

                cfopVendaForaDbisConsumIndividualImobAtivo.Add("1603");
                cfopVendaForaDbisConsumIndividualImobAtivo.Add("2603");

                if (cfopVendaForaDbisConsumIndividualImobAtivo.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST "60" passes. CST "90" with CFOP "1603" is flagged.
                        if (!cstIcms.Equals("60"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 60");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Only CSOSN "500" passes.
                        if (!cstCsosn.Equals("500"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 500");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // Two entry codes sharing the rule below.
                List<string> cfopVendaForaCrediAtivoImobi = new List<string>();

                cfopVendaForaCrediAtivoImobi.Add("1604");
                cfopVendaForaCrediAtivoImobi.Add("1605");

                if (cfopVendaForaCrediAtivoImobi.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST "90" passes. For example, CFOP "1604" with CST "60" is flagged.
                        if (!cstIcms.Equals("90"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 20, 60 ou 70");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Seven CSOSN codes pass. A CSOSN of "500" with CFOP "1605" is flagged.
                        if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

                // 26 entry codes sharing the rule below.
                List<string> cfopVendaForaPresConsuNormais = new List<string>();

                cfopVendaForaPresConsuNormais.Add("1650");
                cfopVendaForaPresConsuNormais.Add("1651");
                cfopVendaForaPresConsuNormais.Add("1652");
                cfopVendaForaPresConsuNormais.Add("1653");
                cfopVendaForaPresConsuNormais.Add("1658");
                cfopVendaForaPresConsuNormais.Add("1659");
                cfopVendaForaPresConsuNormais.Add("1660");
                cfopVendaForaPresConsuNormais.Add("1661");
                cfopVendaForaPresConsuNormais.Add("1662");
                cfopVendaForaPresConsuNormais.Add("1663");
                cfopVendaForaPresConsuNormais.Add("1664");
                cfopVendaForaPresConsuNormais.Add("2650");
                cfopVendaForaPresConsuNormais.Add("2651");
                cfopVendaForaPresConsuNormais.Add("2652");
                cfopVendaForaPresConsuNormais.Add("2653");
                cfopVendaForaPresConsuNormais.Add("2658");
                cfopVendaForaPresConsuNormais.Add("2659");
                cfopVendaForaPresConsuNormais.Add("2660");
                cfopVendaForaPresConsuNormais.Add("2661");
                cfopVendaForaPresConsuNormais.Add("2662");
                cfopVendaForaPresConsuNormais.Add("2663");
                cfopVendaForaPresConsuNormais.Add("2664");
                cfopVendaForaPresConsuNormais.Add("3650");
                cfopVendaForaPresConsuNormais.Add("3651");
                cfopVendaForaPresConsuNormais.Add("3652");
                cfopVendaForaPresConsuNormais.Add("3653");

                if (cfopVendaForaPresConsuNormais.Contains(TextBoxCFOPEntrada.Text.Trim()))
                {
                    if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                    {
                        // Only CST "60" passes for these CFOPs.
                        if (!cstIcms.Equals("60"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 60");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                            OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                            ok = false;
                        }
                    }
                    else
                    {
                        // Only CSOSN "500" passes. Example: CFOP "2651" with CSOSN "101" is
                        // flagged.
                        if (!cstCsosn.Equals("500"))
                        {
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 500");
                            OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                            OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                            ok = false;
                        }
                    }
                }

            // The last entry-side list, 64 codes, all held to the rule below.
            List<string> cfopRemessaEntradaDiferenteVenda = new List<string>();

            cfopRemessaEntradaDiferenteVenda.Add("1900");
            cfopRemessaEntradaDiferenteVenda.Add("1901");
            cfopRemessaEntradaDiferenteVenda.Add("1902");
            cfopRemessaEntradaDiferenteVenda.Add("1903");
            cfopRemessaEntradaDiferenteVenda.Add("1904");
            cfopRemessaEntradaDiferenteVenda.Add("1905");
            cfopRemessaEntradaDiferenteVenda.Add("1906");
            cfopRemessaEntradaDiferenteVenda.Add("1907");
            cfopRemessaEntradaDiferenteVenda.Add("1908");
            cfopRemessaEntradaDiferenteVenda.Add("1909");
            cfopRemessaEntradaDiferenteVenda.Add("1910");
            cfopRemessaEntradaDiferenteVenda.Add("1911");
            cfopRemessaEntradaDiferenteVenda.Add("1912");
            cfopRemessaEntradaDiferenteVenda.Add("1913");
            cfopRemessaEntradaDiferenteVenda.Add("1914");
            cfopRemessaEntradaDiferenteVenda.Add("1915");
            cfopRemessaEntradaDiferenteVenda.Add("1916");
            cfopRemessaEntradaDiferenteVenda.Add("1917");
            cfopRemessaEntradaDiferenteVenda.Add("1918");
            cfopRemessaEntradaDiferenteVenda.Add("1919");
            cfopRemessaEntradaDiferenteVenda.Add("1920");
            cfopRemessaEntradaDiferenteVenda.Add("1921");
            cfopRemessaEntradaDiferenteVenda.Add("1922");
            cfopRemessaEntradaDiferenteVenda.Add("1923");
            cfopRemessaEntradaDiferenteVenda.Add("1924");
            cfopRemessaEntradaDiferenteVenda.Add("1925");
            cfopRemessaEntradaDiferenteVenda.Add("1926");
            cfopRemessaEntradaDiferenteVenda.Add("1931");
            cfopRemessaEntradaDiferenteVenda.Add("1932");
            cfopRemessaEntradaDiferenteVenda.Add("1933");
            cfopRemessaEntradaDiferenteVenda.Add("1949");
            cfopRemessaEntradaDiferenteVenda.Add("2900");
            cfopRemessaEntradaDiferenteVenda.Add("2901");
            cfopRemessaEntradaDiferenteVenda.Add("2902");
            cfopRemessaEntradaDiferenteVenda.Add("2903");
            cfopRemessaEntradaDiferenteVenda.Add("2904");
            cfopRemessaEntradaDiferenteVenda.Add("2905");
            cfopRemessaEntradaDiferenteVenda.Add("2906");
            cfopRemessaEntradaDiferenteVenda.Add("2907");
            cfopRemessaEntradaDiferenteVenda.Add("2908");
            cfopRemessaEntradaDiferenteVenda.Add("2909");
            cfopRemessaEntradaDiferenteVenda.Add("2910");
            cfopRemessaEntradaDiferenteVenda.Add("2911");
            cfopRemessaEntradaDiferenteVenda.Add("2912");
            cfopRemessaEntradaDiferenteVenda.Add("2913");
            cfopRemessaEntradaDiferenteVenda.Add("2914");
            cfopRemessaEntradaDiferenteVenda.Add("2915");
            cfopRemessaEntradaDiferenteVenda.Add("2916");
            cfopRemessaEntradaDiferenteVenda.Add("2917");
            cfopRemessaEntradaDiferenteVenda.Add("2918");
            cfopRemessaEntradaDiferenteVenda.Add("2919");
            cfopRemessaEntradaDiferenteVenda.Add("2920");
            cfopRemessaEntradaDiferenteVenda.Add("2921");
            cfopRemessaEntradaDiferenteVenda.Add("2922");
            cfopRemessaEntradaDiferenteVenda.Add("2923");
            cfopRemessaEntradaDiferenteVenda.Add("2924");
            cfopRemessaEntradaDiferenteVenda.Add("2925");
            cfopRemessaEntradaDiferenteVenda.Add("2931");
            cfopRemessaEntradaDiferenteVenda.Add("2932");
            cfopRemessaEntradaDiferenteVenda.Add("2933");
            cfopRemessaEntradaDiferenteVenda.Add("2949");
            cfopRemessaEntradaDiferenteVenda.Add("3900");
            cfopRemessaEntradaDiferenteVenda.Add("3930");
            cfopRemessaEntradaDiferenteVenda.Add("3949");

            // Tested against the entry CFOP like every block above. The sale-side checks start
            // after this block.
            if (cfopRemessaEntradaDiferenteVenda.Contains(TextBoxCFOPEntrada.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "90" passes. CFOP "1949" with CST "00" is flagged.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Seven CSOSN codes pass, the same set used for the 1557 and 1604 groups.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPEntrada, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // From here each list is matched against TextBoxCFOPVenda, and failures mark
            // LabelCFOPVenda instead of LabelCFOPEntrada. The CST and CSOSN values are the same
            // ones tested on the entry side.
            List<string> cfopRemessaDeVender = new List<string>();
            cfopRemessaDeVender.Add("5101");
            cfopRemessaDeVender.Add("5102");
            cfopRemessaDeVender.Add("5111");
            cfopRemessaDeVender.Add("5113");
            cfopRemessaDeVender.Add("5116");
            cfopRemessaDeVender.Add("5117");
            cfopRemessaDeVender.Add("5118");
            cfopRemessaDeVender.Add("5120");
            cfopRemessaDeVender.Add("5122");
            cfopRemessaDeVender.Add("5123");
            cfopRemessaDeVender.Add("6101");
            cfopRemessaDeVender.Add("6102");
            cfopRemessaDeVender.Add("6111");
            cfopRemessaDeVender.Add("6113");
            cfopRemessaDeVender.Add("6116");
            cfopRemessaDeVender.Add("6117");
            cfopRemessaDeVender.Add("6118");
            cfopRemessaDeVender.Add("6120");
            cfopRemessaDeVender.Add("6122");
            cfopRemessaDeVender.Add("7101");
            cfopRemessaDeVender.Add("6102");

            // Both sides are evaluated. Example: entry CFOP "1102" and sale CFOP "5102" with CST
            // "10" produce two errors, one on each CFOP label. Both set ok to false and both focus
            // the CST combo.
            if (cfopRemessaDeVender.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // The accepted CST set mirrors the first entry list: 00, 20, 40, 41, 50 and
                    // 51.
                    if (!cstIcms.Equals("00")
                        && !cstIcms.Equals("20")
                        && !cstIcms.Equals("40")
                        && !cstIcms.Equals("41")
                        && !cstIcms.Equals("50")
                        && !cstIcms.Equals("51"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40, 41, 50 ou 51");
                        // This failure marks the sale CFOP label, not the entry one.
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // The accepted CSOSN set mirrors the first entry list: 101, 102, 103, 300, 400
                    // and 900.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 300, 400 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // Four sale codes sharing the rule below.
            List<string> cfopRemessaPraFoaVender = new List<string>();
            cfopRemessaPraFoaVender.Add("5124");
            cfopRemessaPraFoaVender.Add("5125");
            cfopRemessaPraFoaVender.Add("6124");
            cfopRemessaPraFoaVender.Add("6125");

            if (cfopRemessaPraFoaVender.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "90" passes. Sale CFOP "6124" with CST "00" is flagged.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Seven CSOSN codes pass. "300" and "400" are flagged for these CFOPs.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // 31 sale codes sharing the rule below.
            List<string> cfopVendaForaEstabAmbEndMesmaFirma = new List<string>();
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5150");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5151");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5152");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5153");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5200");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5201");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5202");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5205");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5206");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5207");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5208");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("5209");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6150");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6151");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6152");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6153");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6200");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6201");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6202");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6205");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6206");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6207");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6208");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("6209");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7200");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7201");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7202");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7205");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7206");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7207");
            cfopVendaForaEstabAmbEndMesmaFirma.Add("7211");

            if (cfopVendaForaEstabAmbEndMesmaFirma.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST 00, 40 or 41 pass. Sale CFOP "5152" with CST "20" is flagged.
                    if (!cstIcms.Equals("00")
                        && !cstIcms.Equals("40")
                        && !cstIcms.Equals("41"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 00, 20, 40 ou 41");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Six CSOSN codes pass: 101, 102, 103, 300, 400 and 900.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 300, 400 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // 19 sale codes sharing the rule below.
            List<string> cfopVendaForaEstContStSulcJurAtiv = new List<string>();
            cfopVendaForaEstContStSulcJurAtiv.Add("5401");
            cfopVendaForaEstContStSulcJurAtiv.Add("5402");
            cfopVendaForaEstContStSulcJurAtiv.Add("5405");
            cfopVendaForaEstContStSulcJurAtiv.Add("5408");
            cfopVendaForaEstContStSulcJurAtiv.Add("5409");
            cfopVendaForaEstContStSulcJurAtiv.Add("5410");
            cfopVendaForaEstContStSulcJurAtiv.Add("5411");
            cfopVendaForaEstContStSulcJurAtiv.Add("5412");
            cfopVendaForaEstContStSulcJurAtiv.Add("5413");
            cfopVendaForaEstContStSulcJurAtiv.Add("6401");
            cfopVendaForaEstContStSulcJurAtiv.Add("6402");
            cfopVendaForaEstContStSulcJurAtiv.Add("6403");
            cfopVendaForaEstContStSulcJurAtiv.Add("6404");
            cfopVendaForaEstContStSulcJurAtiv.Add("6408");
            cfopVendaForaEstContStSulcJurAtiv.Add("6409");
            cfopVendaForaEstContStSulcJurAtiv.Add("6410");
            cfopVendaForaEstContStSulcJurAtiv.Add("6411");
            cfopVendaForaEstContStSulcJurAtiv.Add("6412");
            cfopVendaForaEstContStSulcJurAtiv.Add("6413");

            if (cfopVendaForaEstContStSulcJurAtiv.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // CST 10, 30, 60 or 70 pass. Sale CFOP "5405" with CST "00" is flagged.
                    if (!cstIcms.Equals("10")
                        && !cstIcms.Equals("30")
                        && !cstIcms.Equals("60")
                        && !cstIcms.Equals("70"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 30, 60 ou 70 ");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Only CSOSN 201, 202, 203 or 500 pass.
                    if (!cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("500"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 201, 202, 203 ou 500");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // A list holding the single code "5403". It still goes through List.Contains like the
            // other blocks.
            List<string> cfopVendaForaEstContStSulcJurAtivSimGenerico = new List<string>();

            cfopVendaForaEstContStSulcJurAtivSimGenerico.Add("5403");

            if (cfopVendaForaEstContStSulcJurAtivSimGenerico.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Same CST set as the previous block: 10, 30, 60 or 70.
                    if (!cstIcms.Equals("10")
                        && !cstIcms.Equals("30")
                        && !cstIcms.Equals("60")
                        && !cstIcms.Equals("70"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 30, 60 ou 70 ");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Only 201, 202 or 203 pass. CSOSN "500", accepted for the previous sale
                    // group, is flagged for "5403".
                    if (!cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 201, 202 ou 203");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // 11 sale codes sharing the rule below.
            List<string> cfopVendaForaDbisNTribSuspEntregFutSim = new List<string>();
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("5414");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("5415");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("5451");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("5501");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("5503");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("6414");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("6415");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("6501");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("6503");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("7500");
            cfopVendaForaDbisNTribSuspEntregFutSim.Add("7503");

            if (cfopVendaForaDbisNTribSuspEntregFutSim.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // CST 40, 41 or 90 pass. CST "00" with sale CFOP "5501" is flagged.
                    if (!cstIcms.Equals("40")
                        && !cstIcms.Equals("41")
                        && !cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 40, 41, ou 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Nine CSOSN codes pass. "500" and an empty CSOSN are flagged.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("300")
                        && !cstCsosn.Equals("400")
                        && !cstCsosn.Equals("900"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203, 300, 400 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // Six sale codes sharing the rule below.
            List<string> cfopVendaForaDbisConsumIndividualSim = new List<string>();

            cfopVendaForaDbisConsumIndividualSim.Add("5557");
            cfopVendaForaDbisConsumIndividualSim.Add("5600");
            cfopVendaForaDbisConsumIndividualSim.Add("5601");
            cfopVendaForaDbisConsumIndividualSim.Add("5602");
            cfopVendaForaDbisConsumIndividualSim.Add("6557");
            cfopVendaForaDbisConsumIndividualSim.Add("6600");

            if (cfopVendaForaDbisConsumIndividualSim.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "90" passes for these sale CFOPs.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Seven CSOSN codes pass: 101, 102, 103, 201, 202, 203 and 900.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // Two sale codes with single-code rules.
            List<string> cfopVendaForaDbisConsumIndividualImobAtivoSim = new List<string>();

            cfopVendaForaDbisConsumIndividualImobAtivoSim.Add("5603");
            cfopVendaForaDbisConsumIndividualImobAtivoSim.Add("6603");

            if (cfopVendaForaDbisConsumIndividualImobAtivoSim.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "60" passes. Sale CFOP "6603" with CST "90" is flagged.
                    if (!cstIcms.Equals("60"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 60");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Only CSOSN "500" passes.
                    if (!cstCsosn.Equals("500"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 500");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // A list holding the single sale code "5605".
            List<string> cfopVendaForaPresEnviaImobICMSOrigDestinat = new List<string>();

            cfopVendaForaPresEnviaImobICMSOrigDestinat.Add("5605");

            if (cfopVendaForaPresEnviaImobICMSOrigDestinat.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "90" passes. Any other CST with sale CFOP "5605" is flagged.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 10, 20, 60 ou 70");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Seven CSOSN codes pass, the same set as the 5557 group.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // The last sale-side list, 63 codes, sharing the rule below.
            List<string> cfopRemessaAfiliado = new List<string>();

            cfopRemessaAfiliado.Add("5900");
            cfopRemessaAfiliado.Add("5902");
            cfopRemessaAfiliado.Add("5903");
            cfopRemessaAfiliado.Add("5904");
            cfopRemessaAfiliado.Add("5905");
            cfopRemessaAfiliado.Add("5906");
            cfopRemessaAfiliado.Add("5907");
            cfopRemessaAfiliado.Add("5908");
            cfopRemessaAfiliado.Add("5909");
            cfopRemessaAfiliado.Add("5910");
            cfopRemessaAfiliado.Add("5911");
            cfopRemessaAfiliado.Add("5912");
            cfopRemessaAfiliado.Add("5913");
            cfopRemessaAfiliado.Add("5914");
            cfopRemessaAfiliado.Add("5915");
            cfopRemessaAfiliado.Add("5916");
            cfopRemessaAfiliado.Add("5917");
            cfopRemessaAfiliado.Add("5918");
            cfopRemessaAfiliado.Add("5919");
            cfopRemessaAfiliado.Add("5920");
            cfopRemessaAfiliado.Add("5921");
            cfopRemessaAfiliado.Add("5922");
            cfopRemessaAfiliado.Add("5923");
            cfopRemessaAfiliado.Add("5924");
            cfopRemessaAfiliado.Add("5925");
            cfopRemessaAfiliado.Add("5926");
            cfopRemessaAfiliado.Add("5931");
            cfopRemessaAfiliado.Add("5932");
            cfopRemessaAfiliado.Add("5933");
            cfopRemessaAfiliado.Add("5949");
            cfopRemessaAfiliado.Add("6900");
            cfopRemessaAfiliado.Add("6901");
            cfopRemessaAfiliado.Add("6902");
            cfopRemessaAfiliado.Add("6903");
            cfopRemessaAfiliado.Add("6904");
            cfopRemessaAfiliado.Add("6905");
            cfopRemessaAfiliado.Add("6906");
            cfopRemessaAfiliado.Add("6907");
            cfopRemessaAfiliado.Add("6908");
            cfopRemessaAfiliado.Add("6909");
            cfopRemessaAfiliado.Add("6910");
            cfopRemessaAfiliado.Add("6911");
            cfopRemessaAfiliado.Add("6912");
            cfopRemessaAfiliado.Add("6913");
            cfopRemessaAfiliado.Add("6914");
            cfopRemessaAfiliado.Add("6915");
            cfopRemessaAfiliado.Add("6916");
            cfopRemessaAfiliado.Add("6917");
            cfopRemessaAfiliado.Add("6918");
            cfopRemessaAfiliado.Add("6919");
            cfopRemessaAfiliado.Add("6920");
            cfopRemessaAfiliado.Add("6921");
            cfopRemessaAfiliado.Add("6922");
            cfopRemessaAfiliado.Add("6923");
            cfopRemessaAfiliado.Add("6924");
            cfopRemessaAfiliado.Add("6925");
            cfopRemessaAfiliado.Add("6931");
            cfopRemessaAfiliado.Add("6932");
            cfopRemessaAfiliado.Add("6933");
            cfopRemessaAfiliado.Add("6949");
            cfopRemessaAfiliado.Add("7900");
            cfopRemessaAfiliado.Add("7930");
            cfopRemessaAfiliado.Add("7949");

            // After this block every CFOP rule has been applied, and the method moves on to field
            // requirements.
            if (cfopRemessaAfiliado.Contains(TextBoxCFOPVenda.Text.Trim()))
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT != "SimplesNacional")
                {
                    // Only CST "90" passes. Sale CFOP "6949" with CST "00" is flagged.
                    if (!cstIcms.Equals("90"))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSTicms, "Sugerimos: 90");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CST");
                        OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxCSTICMS);
                        ok = false;
                    }
                }
                else
                {
                    // Seven CSOSN codes pass. "500" with sale CFOP "5949" is flagged.
                    if (!cstCsosn.Equals("101")
                        && !cstCsosn.Equals("102")
                        && !cstCsosn.Equals("103")
                        && !cstCsosn.Equals("201")
                        && !cstCsosn.Equals("202")
                        && !cstCsosn.Equals("203")
                        && !cstCsosn.Equals("900"))

                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCSOSN, "Sugerimos: 101, 102, 103, 201, 202, 203 ou 900");
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCFOPVenda, "CFOP incompatível com CSOSN");
                        OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxCSOSN);
                        ok = false;
                    }
                }
            }

            // This phase does not depend on the CFOPs: each CST that has an else-if branch demands
            // its own fields. CST codes without a branch, such as 40, 41, 50, 51 and 60, and an
            // empty CST add no requirement. The chain runs whatever the CRT is.
            if (cstIcms.Equals("00"))
            {
                // For CST 00, a zero, negative or unparsable rate counts as missing, but it is
                // only reported outside Simples Nacional. That is decided by parsing the CRT into
                // the NFe library's enum.
                if (aliquotaIcms <= 0)
                {
                    // Enum.Parse takes a Type, and this typeof value is that argument.
                    var crt = typeof(NFe.Classes.Informacoes.Emitente.CRT);

                    // A null company or CRT falls back to "SimplesNacional", which parses to
                    // SimplesNacional and skips the rate requirement. Enum.Parse is case-sensitive
                    // by default and throws ArgumentException when the text names no member.
                    if ((NFe.Classes.Informacoes.Emitente.CRT)System.Enum.Parse(crt, OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "SimplesNacional") != NFe.Classes.Informacoes.Emitente.CRT.SimplesNacional)
                    {
                        // Requirement messages go on the field's own label and focus moves to that
                        // field's input. The CFOP checks instead mark two labels.
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                        OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                        ok = false;
                    }

                }


                // The ICMS mode must be non-empty for CST 00 under any CRT. Only emptiness is
                // tested, not which entry is chosen.
                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }
            }
            else if (cstIcms.Equals("10"))
            {
                // CST 10 needs the ICMS rate, both mode combos, the ST rate and, for the
                // margin-based ST mode, an MVA. Unlike CST 00, the ICMS rate here is required
                // under every CRT.
                if (aliquotaIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                    ok = false;
                }

                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }

                // An empty ST mode is flagged here. The next test then skips its MVA check,
                // because it requires non-empty mode text.
                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                // An MVA is demanded only when the raw ST mode text equals
                // "DbisMargemValorAgregado" exactly. The comparison uses the untrimmed Text, so
                // surrounding spaces bypass it. Example: that mode with a blank MVA box gives mva
                // 0 and the error.
                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
                // The ST rate must be positive. "0", "-1" and unparsable text all fail.
                if (aliqIcmsSt <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelAliqIcmsSt, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliqSt);
                    ok = false;
                }
            }
            else if (cstIcms.Equals("20"))
            {

                // CST 20 needs the ICMS mode, the ICMS rate and a positive base reduction, and no
                // ST fields.
                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }

                if (aliquotaIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                    ok = false;
                }

                // A reduction of 0 counts as missing. For example, "10" passes and "" fails.
                if (redIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelRedBcICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(TextBoxRedBCIcms);
                    ok = false;
                }

            }
            else if (cstIcms.Equals("30"))
            {

                // CST 30 asks only for the ST fields. The ICMS rate and ICMS mode are not examined
                // for this code.
                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                // Same MVA rule as in the CST 10 branch: exact mode text and a positive mva.
                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
                // The ST rate must be positive for CST 30 as well.
                if (aliqIcmsSt <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelAliqIcmsSt, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliqSt);
                    ok = false;
                }
            }
            else if (cstIcms.Equals("70"))
            {

                // CST 70 combines the CST 20 requirements (mode, reduction, rate) with the full ST
                // set. With six tests, it has the most checks of any branch.
                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }
                // A reduction of 0 or blank text is flagged, as for CST 20.
                if (redIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelRedBcICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(TextBoxRedBCIcms);
                    ok = false;
                }
                if (aliquotaIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                    ok = false;
                }
                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                // The MVA check again depends on the exact raw ST mode text.
                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
                if (aliqIcmsSt <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelAliqIcmsSt, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliqSt);
                    ok = false;
                }
            }
            else if (cstIcms.Equals("90"))
            {

                // CST 90 requires the same fields as CST 10: ICMS mode and rate, plus the ST mode,
                // the conditional MVA and the ST rate. It does not require a base reduction.
                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }
                if (aliquotaIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                    ok = false;
                }

                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                // Same exact-text MVA rule as the other ST branches.
                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
                if (aliqIcmsSt <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelAliqIcmsSt, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliqSt);
                    ok = false;
                }
            }


            // A separate chain keyed on the CSOSN, run after and apart from the CST chain. Both
            // chains can add marks in the same call when both combos hold codes. CSOSN 201, 202
            // and 203 need the ST mode, the conditional MVA and the ST rate.
            if (cstCsosn.Equals("201") || cstCsosn.Equals("202") || cstCsosn.Equals("203"))
            {
                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                // For these CSOSN codes the MVA is checked only in the margin-based ST mode, using
                // the same exact raw-text match.
                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
                // The ST rate must be positive. A blank box parses to 0 and is flagged.
                if (aliqIcmsSt <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelAliqIcmsSt, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliqSt);
                    ok = false;
                }
            }
            else if (cstCsosn.Equals("900"))
            {
                // CSOSN 900 tests the ICMS rate and mode plus the ST mode and conditional MVA.
                // This branch has no ST rate test. CSOSN codes outside 201, 202, 203 and 900 add
                // no requirement.
                if (aliquotaIcms <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelAliquotaICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxAliquotaICMS);
                    ok = false;
                }

                if (string.IsNullOrEmpty(ComboBoxModICMS.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelModICMS, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(ComboBoxModICMS);
                    ok = false;
                }

                // An empty ST mode is flagged, and the MVA test below is then skipped.
                if (string.IsNullOrEmpty(comboBoxModSt.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelModST, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(comboBoxModSt);
                    ok = false;
                }

                if (!string.IsNullOrEmpty(comboBoxModSt.Text.Trim()) && comboBoxModSt.Text == "DbisMargemValorAgregado" && mva <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMVA, "Preencha este campo");
                    OBTETIX.ErroProvider.ErroProvider.Focar(textBoxMVASt);
                    ok = false;
                }
            }

            // True only if no check above assigned false. The caller gets a single flag, while the
            // individual reasons stay on the form labels through ErroProvider.
            return ok;
        }
    }
}
