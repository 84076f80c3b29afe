/*
 * Sets up the CT-e form's combo boxes and lookup lists, pre-fills the issuer and sender fields
 * from a loaded CT-e or from the selected company, and turns the form into a CT-e that is
 * serialized and sent. The send button validates the fields first. Enviar then shows the wait
 * screen and calls PreencherCTe to write each group of fields into the shared Cte object. It wraps
 * Cte in a cteProc, stores its XML on vendasCTeProc and passes that to cteUtil. A status of 100 on
 * the first returned protocol prints the DACTE, sets enviado and closes the form, while any other
 * result closes the wait screen and shows a warning. listaMunicipios must be loaded before a send,
 * because the recipient's municipality code is looked up in it.
 */
using CTe.Classes;
using CTe.Classes.Informacoes.Destinatario;
using CTe.Classes.Informacoes.Emitente;
using CTe.Classes.Informacoes.Expedidor;
using CTe.Classes.Informacoes.Identificacao;
using CTe.Classes.Informacoes.infCTeNorm;
using CTe.Classes.Informacoes.Recebedor;
using CTe.Classes.Informacoes.Remetente;
using CTe.Classes.Informacoes.Tomador;
using CTe.Classes.Informacoes.ValoresPrestacaoServico;
using CTe.Classes.Servicos.Tipos;
using CTe.Servicos;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.CTeUtil;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.CTe
{
    public partial class FormCTe : Form
    {
        /// <summary>
        /// Binds the modal, service type, CT-e type, taker and taker IE indicator combos to their
        /// enum member names, so each selection's text is a member name rather than a number. The
        /// four party combos start on their first entry, and the IE indicator and CFOP combos start
        /// with nothing selected.
        /// </summary>
        private void IniciarCombobox()
        {
            comboBoxModal.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.modal));
            comboBoxTipoServico.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.tpServ));
            comboBoxFinalidadeEmissao.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.tpCTe));
            comboBoxTomadorServico.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.toma));
            comboBoxIndPapelTomador.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.indIEToma));

            comboBoxRemetente.SelectedIndex = 0;
            comboBoxExpe.SelectedIndex = 0;
            comboBoxRecebedor.SelectedIndex = 0;
            comboBoxDest.SelectedIndex = 0;

            comboBoxIndPapelTomador.SelectedIndex = -1;

            comboBoxSitTrib.DataSource = Enum.GetNames(typeof(global::CTe.Classes.Informacoes.Tipos.CST));

            comboBoxCFOP.DataSource = new ProdutoCFOP().ComboCTe();
            comboBoxCFOP.DisplayMember = "CFOP";
            comboBoxCFOP.ValueMember = "Descricao";
            comboBoxCFOP.SelectedIndex = -1;
            // The handler is attached only after DataSource and SelectedIndex are set, so binding
            // the list and clearing the selection do not raise it and do not overwrite the
            // nature-of-operation text.
            comboBoxCFOP.SelectedIndexChanged += ComboBoxCFOP_SelectedIndexChanged;
        }

        /// <summary>
        /// Fills the form-level municipality and UF lists. PreencherDestinatario searches
        /// listaMunicipios for the municipality code, so this has to run before any send.
        /// </summary>
        private void IniciarListasMunicipiosUF()
        {
            listaMunicipios = new Municipios().Get();
            listaUf = new Municipios().ListaUF();
        }

        private void ComboBoxCFOP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxCFOP.SelectedItem != null)
            {
                // ValueMember is Descricao, so the CFOP's description, not its code, becomes the
                // nature-of-operation text.
                textBoxNatOp.Text = comboBoxCFOP.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Each field takes the value already in Cte when there is one and otherwise the selected
        /// company's data, so a loaded CT-e shows its own issuer and a new one shows the company.
        /// Any exception is logged and swallowed, and the fields set before the failure keep their
        /// values.
        /// </summary>
        private void PreencherComponentesEmitente()
        {
            try
            {
                textBoxLocalEmissMuniciCTe.Text = Cte?.infCte?.ide?.xMunEnv ?? String.Empty;
                // If ide is missing, the conditional chain yields null, IsNullOrEmpty is true and
                // the box is cleared; otherwise the UF enum name is shown.
                textBoxLocalEmissUFCTe.Text = String.IsNullOrEmpty(Cte?.infCte?.ide?.UFEnv.ToString()) ? String.Empty : Cte?.infCte?.ide?.UFEnv.ToString();
                textBoxLocalInicPrestMuniciCTe.Text = Cte?.infCte?.ide?.xMunIni ?? String.Empty;
                textBoxLocalInicPrestUFCTe.Text = String.IsNullOrEmpty(Cte?.infCte?.ide?.UFIni.ToString()) ? String.Empty : Cte?.infCte?.ide?.UFIni.ToString();

                maskedTextBoxEmitenteCNPJ.Text = Cte?.infCte?.emit?.CNPJ ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF;
                textBoxEmitenteInscricaoEstadual.Text = Cte?.infCte?.emit?.IE ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual;
                maskedTextBoxEmitenteTelefone.Text = Cte?.infCte?.emit?.enderEmit?.fone ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.Telefone.ApenasNumero();
                // The company name used as a fallback is cut to 60 characters, so a 75-character
                // company name shows only its first 60.
                textBoxEmitenteRazaoSocial.Text = Cte?.infCte?.emit?.xNome ?? (Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial.Length > 60 ? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial.Substring(0, 60) : Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial);
                textBoxEmitenteFantasia.Text = Cte?.infCte?.emit?.xFant ?? (Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia.Length > 60 ? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia.Substring(0, 60) : Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia);
                textBoxEmitenteEndLogradouro.Text = Cte?.infCte?.emit?.enderEmit?.xLgr ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                textBoxEmitenteEndNumero.Text = Cte?.infCte?.emit?.enderEmit?.nro ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                textBoxEmitenteEndCidade.Text = Cte?.infCte?.emit?.enderEmit?.xMun ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio;
                textBoxEmitenteEndBairro.Text = Cte?.infCte?.emit?.enderEmit?.xBairro ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                // The lifted comparison is false when any link in the chain is null, so both a
                // missing address and a CEP of 0 fall back to the company's CEP text.
                maskedTextBoxEmitenteEndCEP.Text = Cte?.infCte?.emit?.enderEmit?.CEP > 0 ? Cte?.infCte?.emit?.enderEmit?.CEP.ToString() : Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                textBoxEmitenteEndUF.Text = Cte?.infCte?.emit?.enderEmit?.UF.ToString() ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fills the sender group the same way as the issuer. The document type and mask, however,
        /// are always chosen from the company's document, even when a loaded CT-e supplies the
        /// sender.
        /// </summary>
        private void PreencherComponentesRemetente()
        {
            try
            {
                // Fourteen digits after stripping non-digits means a CNPJ. A formatted CNPJ such
                // as 12.345.678/0001-90 has 14 digits and selects index 1 with the legal-entity
                // layout; any other length, such as an 11-digit CPF, selects index 0.
                if (Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14)) 
                { 
                    comboBoxRemetenteTipoDoc.SelectedIndex = 1; 
                    LayoutPessoaJuridica(maskedTextBoxRemetenteCNPJ_CPF); 
                }
                else 
                { 
                    comboBoxRemetenteTipoDoc.SelectedIndex = 0; 
                    LayoutPessoaFisica(maskedTextBoxRemetenteCNPJ_CPF); 
                }

                // The company's document, IE and phone fallbacks have their punctuation removed
                // first, so the masked boxes receive bare characters.
                maskedTextBoxRemetenteCNPJ_CPF.Text = Cte?.infCte?.rem?.CNPJ ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasLetrasENumeros();
                textBoxRemetenteIE.Text = Cte?.infCte?.rem?.IE ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                maskedTextBoxRemetenteTel.Text = Cte?.infCte?.rem?.fone ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.Telefone.ApenasLetrasENumeros();
                textBoxRemetenteRazaoSocial.Text = Cte?.infCte?.rem?.xNome ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial;
                textBoxRemetenteFantasia.Text = Cte?.infCte?.rem?.xFant ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia;
                textBoxRemetenteEndLogradouro.Text = Cte?.infCte?.rem?.enderReme.xLgr ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                textBoxRemetenteEndNum.Text = Cte?.infCte?.rem?.enderReme.nro ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                textBoxRemetenteEndCidade.Text = Cte?.infCte?.rem?.enderReme.xMun ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio;
                textBoxRemetenteEndBairro.Text = Cte?.infCte?.rem?.enderReme.xBairro ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                // When rem is null, the chain yields null and the company's CEP text is used
                // instead.
                maskedTextBoxRemetenteEndCep.Text = Cte?.infCte?.rem?.enderReme.CEP.ToString() ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                textBoxRemetenteEndUf.Text = Cte?.infCte?.rem?.enderReme.UF.ToString() ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Validation runs before anything is sent. The catch covers exceptions thrown by
        /// ValidarCampos or by Enviar, closes the wait screen, logs the exception and shows its
        /// message.
        /// </summary>
        private void buttonEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarCampos())
                {
                    Enviar();
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Algumas informações necessárias não foram preenchidas");
                }
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
                MessageBoxPDV.Atencao($"Ocorreu uma falha ao processar CTe-e\n{exception.Message}");

            }
        }

        /// <summary>
        /// Every outcome closes the wait screen. Only the success path sets enviado and closes the
        /// form.
        /// </summary>
        private void Enviar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Enviando...");
                PreencherCTe();

                // The VendasCTeProc is created once per form, with the selected company and the
                // selected client's id when there is one. Later sends reuse the same object and
                // only replace its XML.
                if (vendasCTeProc == null)
                {
                    vendasCTeProc = new VendasCTeProc(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ClienteSelecionado?.PessoaCliente?.IdCliente);
                }

                // Version 3.00 matches the version that PreencherCTe sets on infCte.
                cteProc cteProc = new cteProc { CTe = Cte, versao = versao.ve300 };
                vendasCTeProc.XMLCTeProc = global::CTe.Utils.CTe.ExtCteProc.ObterXmlString(cteProc);


                var retorno = cteUtil.Enviar(vendasCTeProc);

                if (retorno != null)
                {
                    // Only the first protocol's status is checked. 100 is the authorization status
                    // of the CT-e web service, and any other value, or a null chain, goes to the
                    // warning branch with the returned reason.
                    if (retorno?.RetConsReciCTe?.protCTe?.FirstOrDefault()?.infProt.cStat == 100)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        // The returned protocol is attached to the local cteProc, so the DACTE is
                        // printed from the protocolled document.
                        cteProc.protCTe = retorno?.RetConsReciCTe?.protCTe?.FirstOrDefault();
                        cteUtil.ImprimirDacte(cteProc);
                        enviado = true;
                        this.Close();
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao($"Ocorreu um comportamento inesperado ao processar CTe-e\n{retorno?.RetConsReciCTe?.protCTe?.First()?.infProt?.xMotivo}");
                    }
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    // retorno is null in this branch, so the appended chain is empty and only the
                    // fixed text is shown.
                    MessageBoxPDV.Atencao($"Ocorreu uma falha ao processar CTe{retorno?.RetConsReciCTe?.protCTe?.First()?.infProt?.xMotivo}");
                }
            }
            catch (Exception exception)
            {
                // This handler closes the wait screen, like the other failure paths.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao($"Ocorreu uma falha ao processar CTe {exception.Message}");
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Cte and infCte are created only when absent, so a CT-e already loaded into the form
        /// keeps any data that the fill steps below do not replace. Each step then writes its own
        /// group into infCte.
        /// </summary>
        private void PreencherCTe()
        {
            // estado is passed to the party fill methods. In PreencherDestinatario it is the
            // receiver of SiglaParaEstado, which is given the UF text from the recipient's box.
            var estado = Estado.RJ;

            if (Cte is null)
                Cte = new global::CTe.Classes.CTe();

            if (Cte.infCte is null)
                Cte.infCte = new global::CTe.Classes.Informacoes.infCte();

            Cte.infCte.versao = versao.ve300;

            this.PreencherIde(estado, Cte);

            this.PreencherCTeNormal(Cte);

            PreencherEmit(Cte);

            this.PreencherRemetente(estado, Cte);

            this.PreencherTomador(estado, Cte);

            this.PreencherExpedidor(estado, Cte);

            this.PreencherRecebedor(estado, Cte);

            this.PreencherDestinatario(estado, Cte);

            this.PreencherValoresPrestacaoServico(Cte);

            this.PreencherImpostos(Cte);

            this.PreencherObs();
        }

        /// <summary>
        /// Replaces any previous dest with a new object built only from the recipient controls, so
        /// no value from a loaded recipient carries over.
        /// </summary>
        private void PreencherDestinatario(Estado estado, global::CTe.Classes.CTe cteEletronico)
        {
            // CNPJ or CPF is chosen by the combo text being exactly "Jurídica" or "Física", and
            // any other text leaves both null. IE is dropped only for "Física". xNome is cut to 60
            // characters and then trimmed. A phone with no digits becomes null. cMun is the id of
            // the municipality whose name and UF both match exactly, or 0 when none does. A CEP of
            // "20040-020" becomes 20040020, and an empty CEP becomes 0.
            cteEletronico.infCte.dest = new dest
            {
                CNPJ = comboBoxDestTipoDoc.Text.Equals("Jurídica") ? maskedTextBoxDestCnpjCpf.Text.ApenasNumero() : null,
                CPF = comboBoxDestTipoDoc.Text.Equals("Física") ? maskedTextBoxDestCnpjCpf.Text.ApenasNumero() : null,
                IE = comboBoxDestTipoDoc.Text.Equals("Física") ? null : textBoxDestIE.Text.ApenasLetrasENumeros(),
                xNome = textBoxDestRazaoSocial.Text.Length > 60 ? textBoxDestRazaoSocial.Text.Substring(0, 60).Trim() : textBoxDestRazaoSocial.Text.Trim(),
                fone = !string.IsNullOrEmpty(maskedTextBoxDestTel.Text.ApenasNumero()) ? maskedTextBoxDestTel.Text.ApenasNumero() : null,

                enderDest = new enderDest
                {
                    xLgr = textBoxDestEndLogradouro.Text,
                    nro = textBoxDestEndNumero.Text,
                    xBairro = textBoxDestEndBairro.Text,
                    cMun = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxDestEndCidade.Text) && x.UF.Equals(textBoxDestEndUF.Text))?.idMunicipio ?? 0,
                    xMun = textBoxDestEndCidade.Text,
                    CEP = !string.IsNullOrEmpty(maskedTextBoxDestEndCEP.Text.Replace("-", "").Trim()) ? long.Parse(maskedTextBoxDestEndCEP.Text.Replace("-", "").Trim()) : 0,
                    UF = estado.SiglaParaEstado(textBoxDestEndUF.Text)
                }
            };
        }
    }
}
