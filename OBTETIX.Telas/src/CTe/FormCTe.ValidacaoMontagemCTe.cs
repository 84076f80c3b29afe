/*
 * Checks the CT-e form for required data and builds sections of a CT-e object from the form
 * controls and the selected company's settings. ValidarCampos runs each required-field check in
 * turn, with ValidarDestinatario covering the recipient fields. Every failing field is marked
 * through ErroProvider, and the result is true only if no check failed. Each Preencher method
 * writes one part of cteEletronico.infCte: the normal CT-e block, taxes, service values, sender,
 * dispatcher, receiver and emitter. The dispatcher and receiver methods read infCte.ide.tpAmb, so
 * ide must already be set when they run. The methods share form-level lists such as listaInfNfe,
 * listaInfQtdCarga, cteSeg, listaOcc, listaComp and listaMunicipios.
 */
using System;
using System.Linq;
using Dapper;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;


namespace OBTETIX.Telas.CTe
{
    using CTe = global::CTe;
    using ErroProvider = OBTETIX.ErroProvider.ErroProvider;

    public partial class FormCTe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes. A failing check never stops the ones after
        /// it, so the user sees every missing field at once rather than one per attempt.
        /// </summary>
        private bool ValidarCampos()
        {
            // Starts true and is only ever set to false; no later check can turn it back to true.
            bool retorno = true;

            // Clears the markers from the previous run first, so fields fixed since then lose
            // their error icon.
            ErroProvider.Limpar(this.Controls);
 
            // In this first group of checks, Focar is called on every failure without looking at
            // retorno. Later groups only call Focar while retorno is still true.
            if (string.IsNullOrEmpty(textBoxLocalEmissMuniciCTe.Text))
            {
                ErroProvider.Exibir(labelMunicipioEmissao, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelMunicipioEmissao);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxLocalInicPrestMuniciCTe.Text))
            {
                ErroProvider.Exibir(labelLocalInicioMunicipio, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelLocalInicioMunicipio);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxLocalTerminoPrestMuniciCTe.Text))
            {
                ErroProvider.Exibir(labelTerminoMunicipo, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelTerminoMunicipo);
                retorno = false;
            }
            // Checks the emitter CNPJ by its digits only, so a mask with no digits typed counts as
            // empty.
            if (string.IsNullOrEmpty(maskedTextBoxEmitenteCNPJ.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(LabelEmitCnpjCpf, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelEmitCnpjCpf);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteInscricaoEstadual.Text))
            {
                ErroProvider.Exibir(LabelEmitInscricaoEstadual, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelEmitInscricaoEstadual);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteRazaoSocial.Text))
            {
                ErroProvider.Exibir(LabelRazaoSocial, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelRazaoSocial);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteEndLogradouro.Text))
            {
                ErroProvider.Exibir(LabelLogradouro, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelLogradouro);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteEndNumero.Text))
            {
                ErroProvider.Exibir(labelEmitEndNum, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelEmitEndNum);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteEndBairro.Text))
            {
                ErroProvider.Exibir(labelEndBairro, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelEndBairro);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteEndUF.Text))
            {
                ErroProvider.Exibir(LabelUF, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelUF);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxEmitenteEndCidade.Text))
            {
                ErroProvider.Exibir(LabelCidade, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(LabelCidade);
                retorno = false;
            }
            // Passes the current result in and takes back the combined result, so an earlier
            // failure carries through the recipient checks.
            retorno = ValidarDestinatario(retorno);
            // A null list gives a null Count, and null > 0 is false, so both a null list and an
            // empty list land here. Example: listaInfNfe with 0 items gives !(false), which is
            // true.
            if (!(listaInfNfe?.Count > 0))
            {
                // Passes false where most checks pass true, and uses its own message instead of
                // "Preencha este campo".
                ErroProvider.Exibir(labeNFe, "Você deve informar pelo menos uma NF-e para continuar!", false,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                // Focuses the key text box, not the label, and only when no earlier check has
                // failed.
                if (retorno)
                {
                    // Takes focus only if this is the first failure found so far; the same guard
                    // repeats in the checks below.
                    ErroProvider.Focar(textBoxChaveNFe);
                }
                retorno = false;
            }
            if (comboBoxIndPapelTomador.SelectedItem == null)
            {
                ErroProvider.Exibir(labelTomaPapel, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(labelTomaPapel);
                }
                retorno = false;
            }
            // Trim makes a value of only spaces count as empty. The builder in PreencherCTeNormal
            // sends the same trimmed text.
            if (string.IsNullOrEmpty(textBoxRNTRC.Text.Trim()))
            {
                ErroProvider.Exibir(labelRntrc, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(labelRntrc);
                }
                retorno = false;
            }
            // Covers both an empty list and a null list, like the NF-e check above.
            if (listaInfQtdCarga?.Count == 0 || listaInfQtdCarga == null)
            {
                ErroProvider.Exibir(labelQtdCarga, "Preencha este campo", false,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(labelQtdCarga);
                }
                retorno = false;
            }
            if (comboBoxCFOP.SelectedItem == null)
            {
                ErroProvider.Exibir(labelCFOP, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(labelCFOP);
                }
                retorno = false;
            }
            // NumericUpDown.Value is a decimal, so zero and any negative value are rejected.
            // PreencherCTeNormal relies on this being positive when it sets vCarga.
            if (numericUpDownCargaValor.Value <= 0)
            {
                // The error is shown on the control itself rather than on a label, so Focar here
                // moves focus to the input.
                ErroProvider.Exibir(numericUpDownCargaValor, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(numericUpDownCargaValor);
                }
                retorno = false;
            }
            // The limit is 2000 characters of the observation text. 2000 passes and 2001 fails.
            if (textBoxObs.TextLength > 2000)
            {
                ErroProvider.Exibir(labelQtdCaracteresObs, "Ultrapassado limite de caracteres", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                if (retorno)
                {
                    ErroProvider.Focar(labelQtdCaracteresObs);
                }
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Takes the result so far and returns it, set to false if any recipient field is empty.
        /// The digits-only CNPJ/CPF check and the address checks call Focar without a guard. Only
        /// the razão social check skips focusing when an earlier failure exists.
        /// </summary>
        private bool ValidarDestinatario(bool retorno)
        {
            // ApenasNumero strips the mask, so an unfilled mask counts as empty.
            if (string.IsNullOrEmpty(maskedTextBoxDestCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelDestCnpjCpf, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestCnpjCpf);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestRazaoSocial.Text))
            {
                ErroProvider.Exibir(labelDestRazaoSocial, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                // Guarded by retorno, unlike the recipient checks around it.
                if (retorno)
                {
                    ErroProvider.Focar(labelDestRazaoSocial);
                }
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestEndLogradouro.Text))
            {
                ErroProvider.Exibir(labelDestEndLogr, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestEndLogr);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestEndNumero.Text))
            {
                ErroProvider.Exibir(labelDestEndNum, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestEndNum);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestEndBairro.Text))
            {
                ErroProvider.Exibir(labelDestEndBairro, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestEndBairro);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestEndUF.Text))
            {
                ErroProvider.Exibir(labelDestEndUF, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestEndUF);
                retorno = false;
            }
            if (string.IsNullOrEmpty(textBoxDestEndCidade.Text))
            {
                ErroProvider.Exibir(labelDestEndCidade, "Preencha este campo", true,
                    System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ErroProvider.Focar(labelDestEndCidade);
                retorno = false;
            }

            // False if the incoming value was false or any check here failed.
            return retorno;
        }
        /// <summary>
        /// Builds infCTeNorm from the cargo controls and the shared lists, then attaches it to
        /// infCte. Cargo, documents and the road modal are all created here. Empty optional values
        /// are sent as null so they are left out rather than sent blank.
        /// </summary>
        private void PreencherCTeNormal(CTe.Classes.CTe cteEletronico)
        {
            var infCte = cteEletronico.infCte;
            var infCteNormal = new CTe.Classes.Informacoes.infCTeNormal.infCTeNorm();

            // vCarga becomes null for 0; otherwise it takes the spinner value. Example: 1500.00
            // gives 1500.00 and 0 gives null. proPred and xOutCat become null when their text box
            // is empty.
            infCteNormal.infCarga = new CTe.Classes.Informacoes.infCTeNormal.infCarga()
            {
                vCarga = !numericUpDownCargaValor.Value.Equals(0) ? numericUpDownCargaValor.Value : (decimal?)null,
                proPred = !string.IsNullOrEmpty(textBoxCargaProdutoPredominante.Text) ? textBoxCargaProdutoPredominante.Text
                : null,
                xOutCat = !string.IsNullOrEmpty(textBoxCargaOutrasCaracDoProd.Text) ? textBoxCargaOutrasCaracDoProd.Text
                                                                                    : null,
                infQ = listaInfQtdCarga
            };
            // cteSeg?.Count > 0 is false for both null and empty, so seg is set only when at least
            // one insurance entry exists.
            infCteNormal.seg = cteSeg?.Count > 0 ? cteSeg : null;
            // listaInfNfe is assigned as is. ValidarCampos requires it to have at least one item.
            infCteNormal.infDoc = new CTe.Classes.Informacoes.infCTeNormal.infDoc()
            {
                infNFe = listaInfNfe
            };
            // Always builds a road modal (rodo) with version 3.00. The RNTRC is trimmed the same
            // way ValidarCampos checks it. occ is null unless listaOcc has items.
            infCteNormal.infModal = new CTe.Classes.Informacoes.infCTeNormal.infModal()
            {
                versaoModal = CTe.Classes.Informacoes.Tipos.versaoModal.veM300,
                ContainerModal = new CTe.Classes.Informacoes.infCTeNormal.infModals.rodo()
                {
                    RNTRC = textBoxRNTRC.Text.Trim(),
                    occ = listaOcc?.Count > 0 ? listaOcc : null,
                }
            };
            // Replaces any infCTeNorm already on infCte.
            infCte.infCTeNorm = infCteNormal;
        }
        /// <summary>
        /// Creates a new imp/ICMS pair each call, then picks the ICMS group from the text of the
        /// selected tax-situation item. comboBoxSitTrib must have a selection, because ToString is
        /// called on SelectedItem.
        /// </summary>
        private void PreencherImpostos(CTe.Classes.CTe cteEletronico)
        {
            cteEletronico.infCte.imp = new CTe.Classes.Informacoes.Impostos.imp();
            cteEletronico.infCte.imp.ICMS = new CTe.Classes.Informacoes.Impostos.Tributacao.ICMS();
            switch (comboBoxSitTrib.SelectedItem.ToString())
            {
                // The ICMSSN choice builds an ICMSSN object with CST ICMS90 and sets no indSN. The
                // default branch below is the one that sets indSN.
                case "ICMSSN":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMSSN()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS90
                    };
                    break;

                // Only the branches that carry values (00, 20 and 90) read the base, rate and
                // value spinners. pRedBC is read only for 20 and 90.
                case "ICMS00":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS00()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS00,
                        vBC = numericUpDownImpBaseCalculoIcms.Value,
                        pICMS = numericUpDownImpAliqIcms.Value,
                        vICMS = numericUpDownImpValorIcms.Value
                    };
                    break;
                case "ICMS20":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS20()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS20,
                        vBC = numericUpDownImpBaseCalculoIcms.Value,
                        pICMS = numericUpDownImpAliqIcms.Value,
                        vICMS = numericUpDownImpValorIcms.Value,
                        pRedBC = numericUpDownImpReducaoBaseCalculoIcms.Value
                    };
                    break;
                // The ICMS40, ICMS41 and ICMS51 choices all build an ICMS45 object and differ only
                // in the CST they set.
                case "ICMS40":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS45()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS40
                    };
                    break;
                case "ICMS41":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS45()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS41
                    };
                    break;
                case "ICMS51":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS45()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS51
                    };
                    break;
                case "ICMS60":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS60()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS60
                    };
                    break;
                case "ICMS90":
                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS90()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS90,
                        vBC = numericUpDownImpBaseCalculoIcms.Value,
                        pICMS = numericUpDownImpAliqIcms.Value,
                        pRedBC = numericUpDownImpReducaoBaseCalculoIcms.Value,
                        vICMS = numericUpDownImpValorIcms.Value
                    };
                    break;
                // Any other text, including an unknown code, builds an ICMSSN with CST ICMS90 and
                // indSN set to Nada.
                default:

                    cteEletronico.infCte.imp.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMSSN()
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.ICMS90,
                        indSN = CTe.Classes.Informacoes.Tipos.indSN.Nada
                    };
                    break;
            }
        }
        /// <summary>
        /// Fills vPrest from the component list and the total and receivable spinners. The values
        /// are read from the controls' Text, not from Value.
        /// </summary>
        private void PreencherValoresPrestacaoServico(CTe.Classes.CTe cteEletronico)
        {

            cteEletronico.infCte.vPrest = new CTe.Classes.Informacoes.Valores.vPrest();
            // listaComp is assigned as is, without a null or empty check.
            cteEletronico.infCte.vPrest.Comp = listaComp;
            // An empty Text becomes "0" before conversion. Convert.ToDecimal parses the text with
            // the current culture, so the spinner's display format must match that culture.
            cteEletronico.infCte.vPrest.vTPrest = Convert.ToDecimal(string.IsNullOrEmpty(numericUpDownVPrestTotal.Text) ?
                                                                    "0" : numericUpDownVPrestTotal.Text);
            cteEletronico.infCte.vPrest.vRec = Convert.ToDecimal(string.IsNullOrEmpty(numericUpDownVPrestRec.Text) ?
                                                                    "0" : numericUpDownVPrestRec.Text);
        }
        /// <summary>
        /// Builds rem only from the sender controls. CNPJ, phone and CEP are sent as digits only,
        /// and the address UF comes from estado.SiglaParaEstado.
        /// </summary>
        private void PreencherRemetente(Estado estado, CTe.Classes.CTe cteEletronico)
        {
            // xNome is cut to its first 60 characters and then trimmed. xFant is cut the same way
            // but not trimmed. Example: a 75-character name keeps characters 0 to 59.
            cteEletronico.infCte.rem = new CTe.Classes.Informacoes.Remetente.rem()
            {
                CNPJ = maskedTextBoxRemetenteCNPJ_CPF.Text.ApenasNumero(),
                IE = textBoxRemetenteIE.Text.ApenasLetrasENumeros(),
                xNome = textBoxRemetenteRazaoSocial.Text.Length > 60 ? textBoxRemetenteRazaoSocial.Text.Substring(0, 60).Trim() : textBoxRemetenteRazaoSocial.Text.Trim(),
                xFant = textBoxRemetenteFantasia.Text.Length > 60 ? textBoxRemetenteFantasia.Text.Substring(0, 60) : textBoxRemetenteFantasia.Text,
                fone = maskedTextBoxRemetenteTel.Text.ApenasNumero(),
                enderReme = new CTe.Classes.Informacoes.Remetente.enderReme()
                {
                    xLgr = textBoxRemetenteEndLogradouro.Text, 
                    nro = textBoxRemetenteEndNum.Text,
                    xBairro = textBoxRemetenteEndBairro.Text,

                    cMun = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxRemetenteEndCidade.Text) &&
                                                         x.UF.Equals(textBoxRemetenteEndUf.Text))?.idMunicipio ?? 0,
                    xMun = textBoxRemetenteEndCidade.Text,
                    CEP = long.Parse(maskedTextBoxRemetenteEndCep.Text.Replace("-", "").Trim()),
                    UF = estado.SiglaParaEstado(textBoxRemetenteEndUf.Text),
                }
            };
        }

        /// <summary>
        /// Builds exped only when "Com Expedidor" is selected; otherwise exped stays as it was. The
        /// document field is chosen from the person type: "Jurídica" fills CNPJ and "Física" fills
        /// CPF. Any other text leaves both null.
        /// </summary>
        private void PreencherExpedidor(Estado estado, CTe.Classes.CTe cteEletronico)
        {
            // Equals is called on SelectedItem, so the combo must have a selection.
            if (comboBoxExpe.SelectedItem.Equals("Com Expedidor"))
            {
                cteEletronico.infCte.exped = new CTe.Classes.Informacoes.Expedidor.exped()
                {
                    CNPJ = comboBoxExpedidorTipoDoc.Text.Equals("Jurídica")
                    ? maskedTextBoxExpedidorCNPJ_CPF.Text.ApenasNumero() : null,
                    CPF = comboBoxExpedidorTipoDoc.Text.Equals("Física")
                    ? maskedTextBoxExpedidorCNPJ_CPF.Text.ApenasNumero() : null,
                    IE = comboBoxExpedidorTipoDoc.Text.Equals("Física") ? null
                    : textBoxExpedidorIE.Text.ApenasLetrasENumeros(),
                    xNome = textBoxExpedidorRazaoSocial.Text.Length > 60 ? textBoxExpedidorRazaoSocial.Text.Substring(0, 60).Trim()
                          : textBoxExpedidorRazaoSocial.Text.Trim(),
                    enderExped = new CTe.Classes.Informacoes.Expedidor.enderExped()
                    {
                        xLgr = textBoxExpedidorEndLogradouro.Text,
                        nro = textBoxExpedidorEndNum.Text,
                        xBairro = textBoxExpedidorEndBairro.Text,
                        cMun = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxExpedidorEndCidade.Text) &&
                                                                   x.UF.Equals(textBoxExpedidorEndUF.Text))?.idMunicipio ?? 0,
                        xMun = textBoxExpedidorEndCidade.Text,
                        CEP = long.Parse(maskedTextBoxExpedidorEndCEP.Text.Replace("-", "").Trim()),
                        UF = estado.SiglaParaEstado(textBoxExpedidorEndUF.Text)
                    }
                };
                // Reads tpAmb from ide, so ide must be filled before this method runs. In
                // homologation the razão social just built is replaced with the fixed text.
                if (cteEletronico.infCte.ide.tpAmb.Equals(TipoAmbiente.Homologacao))
                {
                    cteEletronico.infCte.exped.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }
            }
        }
        /// <summary>
        /// Works the same way as PreencherExpedidor, but for receb: it runs only when "Com
        /// Recebedor" is selected, picks CNPJ or CPF by person type, and replaces xNome in
        /// homologation.
        /// </summary>
        private void PreencherRecebedor(Estado estado, CTe.Classes.CTe cteEletronico)
        {
            if (comboBoxRecebedor.SelectedItem.Equals("Com Recebedor"))
            {
                cteEletronico.infCte.receb = new CTe.Classes.Informacoes.Recebedor.receb()
                {
                    CNPJ = comboBoxRecebedorTipoDoc.Text.Equals("Jurídica")
                   ? maskedTextBoxRecebedorCNPJ_CPF.Text.ApenasNumero() : null,
                    CPF = comboBoxRecebedorTipoDoc.Text.Equals("Física")
                    ? maskedTextBoxRecebedorCNPJ_CPF.Text.ApenasNumero() : null,
                    IE = comboBoxRecebedorTipoDoc.Text.Equals("Física") ? null :
                          textBoxRecebedorIE.Text.ApenasLetrasENumeros(),

                    xNome = textBoxRecebedorRazaoSocial.Text.Length > 60 ? textBoxRecebedorRazaoSocial.Text.Substring(0, 60).Trim()
                          : textBoxRecebedorRazaoSocial.Text.Trim(),
           
                    enderReceb = new CTe.Classes.Informacoes.Recebedor.enderReceb()
                    {
                        xLgr = textBoxRecebedorEndLogradouro.Text,
                        nro = textBoxRecebedorEndNum.Text,
                        xBairro = textBoxRecebedorEndBairro.Text,
                        cMun = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxRecebedorEndCidade.Text) &&
                                                                   x.UF.Equals(textBoxRecebedorEndUF.Text))?.idMunicipio ?? 0,
                        xMun = textBoxRecebedorEndCidade.Text,
                        CEP = long.Parse(maskedTextBoxRecebedorCEP.Text.Replace("-", "").Trim()),
                        UF = estado.SiglaParaEstado(textBoxRecebedorEndUF.Text)
                    }
                };
                // Depends on infCte.ide already being set, like the dispatcher branch.
                if (cteEletronico.infCte.ide.tpAmb.Equals(TipoAmbiente.Homologacao))
                {
                    cteEletronico.infCte.receb.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }
            }
        }
        /// <summary>
        /// Static because it reads nothing from the form. All emitter data comes from
        /// ConfiguracaoSistema.EmpresaSelecionada, so the emitter text boxes checked in
        /// ValidarCampos do not feed this object. Razão social and fantasia are cut to 60
        /// characters and then trimmed.
        /// </summary>
        private static void PreencherEmit(CTe.Classes.CTe cteEletronico)
        {
            cteEletronico.infCte.emit = new CTe.Classes.Informacoes.Emitente.emit()
                {
                    CNPJ = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero(),
                    IE = ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual.ApenasLetrasENumeros(),
                    xNome = ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial.Length > 60
                        ? ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial.Substring(0, 60).Trim()
                        : ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial.Trim(),
                    xFant = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia.Length > 60
                        ? ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia.Substring(0, 60).Trim()
                        : ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia.Trim(),
                    enderEmit = new CTe.Classes.Informacoes.Emitente.enderEmit()
                    {
                        xLgr = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro,
                        nro = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero,
                        xBairro = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro,
                        cMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CodigoMunicipio,
                        xMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio,
                        CEP = long.Parse(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP.Replace("-", "").Trim()),
                        UF = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF,
                        fone = ConfiguracaoSistema.EmpresaSelecionada.pessoa.Telefone.ApenasNumero()
                    }
                };
        }
    }
}
