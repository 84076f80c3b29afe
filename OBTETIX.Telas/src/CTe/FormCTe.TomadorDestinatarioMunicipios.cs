/*
 * Copies the form's identification and service-taker fields into a CT-e object, and runs the
 * screen events that fill, enable or clear the participant, municipality and cargo sections.
 * PreencherIde and PreencherTomador read control text and the shared listaMunicipios to build
 * infCte.ide, turning city names into municipality codes. The client and municipality search
 * dialogs feed the recipient, service-taker and location text boxes that those builders later
 * read. PreencherDadosDestinatario fills the recipient fields from ClienteSelecionado when a
 * client was picked, and otherwise from the loaded Cte. The "Com ..." combo handlers enable a
 * participant's groups or disable and empty them.
 */
using CTe.Classes.Informacoes.Tipos;
using DFe.Classes.Flags;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.Municipio;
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
        /// Sets the service taker on ide. A taker of type Outros gets a full toma4 record built
        /// from the taker fields. Remetente, Expedidor, Recebedor and Destinatario only get a toma3
        /// naming that role, because that participant's data is already filled elsewhere in the
        /// document.
        /// </summary>
        private void PreencherTomador(DFe.Classes.Entidades.Estado estado, global::CTe.Classes.CTe cteEletronico)
        {
            //Tipo de tomador
            cteEletronico.infCte.ide.indIEToma = (indIEToma)Enum.Parse(typeof(indIEToma),comboBoxIndPapelTomador?.SelectedItem?.ToString() ?? indIEToma.ContribuinteIsento.ToString());

            //Tomador
            toma tomador = (toma)Enum.Parse(typeof(toma), comboBoxTomadorServico.SelectedItem.ToString());

            // Both taker slots are cleared first, so a second call after the user changes the
            // taker leaves at most one of them set. A taker value that is not handled below leaves
            // both null.
            cteEletronico.infCte.ide.toma4 = null;
            cteEletronico.infCte.ide.tomaBase3 = null;

            switch (tomador)
            {
                case toma.Outros:
                    cteEletronico.infCte.ide.toma4 = new global::CTe.Classes.Informacoes.Identificacao.toma4
                    {
                        // The document type combo decides which field gets the digits. "Jurídica"
                        // fills CNPJ, "Física" fills CPF and drops the IE, and any other text
                        // fills neither CNPJ nor CPF.
                        toma = toma.Outros,
                        CNPJ = comboBoxTomadorTipoDoc.Text.Equals("Jurídica") ? maskedTextBoxTomadorCNPJ_CPF.Text.ApenasNumero() : null,
                        CPF = comboBoxTomadorTipoDoc.Text.Equals("Física") ? maskedTextBoxTomadorCNPJ_CPF.Text.ApenasNumero() : null,
                        IE = comboBoxTomadorTipoDoc.Text.Equals("Física") ? null : textBoxTomadorIE.Text.ApenasLetrasENumeros(),
                        xNome = textBoxTomadorRazaoSocial.Text.ApenasLetra().Length > 60 ? textBoxTomadorRazaoSocial.Text.ApenasLetra().Substring(0, 60).Trim() : textBoxTomadorRazaoSocial.Text.ApenasLetra().Trim(),
                        xFant = textBoxTomadorFantasia.Text.Length > 60 ? textBoxTomadorFantasia.Text.Substring(0, 60).Trim() : textBoxTomadorFantasia.Text.Trim(),
                        enderToma = new global::CTe.Classes.Informacoes.Identificacao.enderToma
                        {
                            // The name is cut to its first 60 characters before trimming, so a
                            // 70-letter name keeps letters 1 to 60. The address fields below are
                            // copied as typed, apart from the municipality code and the CEP.
                            xLgr = textBoxTomadorEndLogradouro.Text,
                            nro = textBoxTomadorEndNum.Text,
                            xBairro = textBoxTomadorEndBairro.Text,
                            cMun = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxTomadorEndCidade.Text) && x.UF.Equals(textBoxTomadorEndUF.Text))?.idMunicipio ?? 0,
                            xMun = textBoxTomadorEndCidade.Text,
                            UF = DFe.Classes.Extensoes.ExtEstadoUF.SiglaParaEstado(estado, textBoxTomadorEndUF.Text),
                            CEP = long.Parse(maskedTextBoxTomadorEndCEP.Text.Replace("-", "").Trim())
                        }
                    };
                    break;
                case toma.Remetente:
                    // The remaining roles only record which participant is the taker.
                    cteEletronico.infCte.ide.tomaBase3 = new global::CTe.Classes.Informacoes.Identificacao.toma3 { toma = toma.Remetente };
                    break;
                case toma.Expedidor:
                    cteEletronico.infCte.ide.tomaBase3 = new global::CTe.Classes.Informacoes.Identificacao.toma3 { toma = toma.Expedidor };
                    break;
                case toma.Recebedor:
                    cteEletronico.infCte.ide.tomaBase3 = new global::CTe.Classes.Informacoes.Identificacao.toma3 { toma = toma.Recebedor };
                    break;
                case toma.Destinatario:
                    cteEletronico.infCte.ide.tomaBase3 = new global::CTe.Classes.Informacoes.Identificacao.toma3 { toma = toma.Destinatario };
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the ide group for a new emission from configuration, fixed values and the form
        /// controls. Any cCT and nCT already on ide are kept, so they must be set before this call.
        /// </summary>
        private void PreencherIde(DFe.Classes.Entidades.Estado estado, global::CTe.Classes.CTe cteEletronico)
        {
            // An existing infCte without ide gets an empty one, so the assignments below have an
            // object to write to. When infCte itself is null, nothing is written.
            if(cteEletronico?.infCte?.ide == null && cteEletronico != null && cteEletronico.infCte != null)
            {
                cteEletronico.infCte.ide = new global::CTe.Classes.Informacoes.Identificacao.ide { };
            }
            if (cteEletronico?.infCte != null)
            {
                // The issuing UF comes from the emitter address in the shared configuration, not
                // from the form.
                cteEletronico.infCte.ide.cUF = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF;
                // These two lines write back the values ide already holds; the null-conditional
                // chain only changes the expression's type before the cast.
                cteEletronico.infCte.ide.cCT = (int)cteEletronico.infCte?.ide?.cCT;
                cteEletronico.infCte.ide.nCT = (long)cteEletronico.infCte?.ide?.nCT;
                // An empty CFOP box stores 0. Any other text must parse as an integer.
                cteEletronico.infCte.ide.CFOP = !string.IsNullOrEmpty(comboBoxCFOP.Text) ? int.Parse(comboBoxCFOP.Text) : 0;
                // Operation nature is capped at 60 characters, with no trimming.
                cteEletronico.infCte.ide.natOp = textBoxNatOp.Text.Length > 60 ? textBoxNatOp.Text.Substring(0, 60) : textBoxNatOp.Text;
                cteEletronico.infCte.ide.mod = ModeloDocumento.CTe;
                // dhEmi is the local machine time at the moment the ide is filled.
                cteEletronico.infCte.ide.dhEmi = DateTime.Now;
                cteEletronico.infCte.ide.tpImp = tpImp.Retrato;
                cteEletronico.infCte.ide.tpEmis = tpEmis.teNormal;
                // The environment (production or homologation) comes from the service
                // configuration, not from the form.
                cteEletronico.infCte.ide.tpAmb = Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
                // The purpose, modal and service type combos must hold item text equal to enum
                // member names, because each is parsed with Enum.Parse.
                cteEletronico.infCte.ide.tpCTe = (tpCTe)Enum.Parse(typeof(tpCTe), comboBoxFinalidadeEmissao.SelectedItem.ToString());
                cteEletronico.infCte.ide.procEmi = procEmi.AplicativoContribuinte;
                cteEletronico.infCte.ide.modal = (modal)Enum.Parse(typeof(modal), comboBoxModal.SelectedItem.ToString());
                cteEletronico.infCte.ide.tpServ = (tpServ)Enum.Parse(typeof(tpServ), comboBoxTipoServico.SelectedItem.ToString());
                // The issue, start and end municipalities use the same exact name-and-UF lookup in
                // listaMunicipios. Each gets code 0 when no entry matches. The UF text is
                // converted separately with SiglaParaEstado.
                cteEletronico.infCte.ide.cMunEnv = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxLocalEmissMuniciCTe.Text) && x.UF.Equals(textBoxLocalEmissUFCTe.Text))?.idMunicipio ?? 0;
                cteEletronico.infCte.ide.xMunEnv = textBoxLocalEmissMuniciCTe.Text;
                cteEletronico.infCte.ide.UFEnv = DFe.Classes.Extensoes.ExtEstadoUF.SiglaParaEstado(estado, textBoxLocalEmissUFCTe.Text);
                cteEletronico.infCte.ide.cMunIni = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxLocalInicPrestMuniciCTe.Text) && x.UF.Equals(textBoxLocalInicPrestUFCTe.Text))?.idMunicipio ?? 0;
                cteEletronico.infCte.ide.xMunIni = textBoxLocalInicPrestMuniciCTe.Text;
                cteEletronico.infCte.ide.UFIni = DFe.Classes.Extensoes.ExtEstadoUF.SiglaParaEstado(estado, textBoxLocalInicPrestUFCTe.Text);
                cteEletronico.infCte.ide.cMunFim = listaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxLocalTerminoPrestMuniciCTe.Text) && x.UF.Equals(textBoxLocalTerminoPrestUFCTe.Text))?.idMunicipio ?? 0;
                cteEletronico.infCte.ide.xMunFim = textBoxLocalTerminoPrestMuniciCTe.Text;
                cteEletronico.infCte.ide.UFFim = DFe.Classes.Extensoes.ExtEstadoUF.SiglaParaEstado(estado, textBoxLocalTerminoPrestUFCTe.Text);
                // Withdrawal is always set to Nao, and the process version is the product version
                // prefixed with "OBTETIX".
                cteEletronico.infCte.ide.retira = retira.Nao;
                cteEletronico.infCte.ide.verProc = "OBTETIX" + Application.ProductVersion;
            }
        }

        /// <summary>
        /// A chosen client becomes the shared ClienteSelecionado, and the recipient fields are
        /// refilled from it. Cancelling the search leaves both unchanged.
        /// </summary>
        private void buttonBuscaDest_Click(object sender, EventArgs e)
        {
            var cli = SelecionarEmpresa();
            if (cli != null)
            {
                ClienteSelecionado = cli;
                PreencherDadosDestinatario();
            }
        }

        /// <summary>
        /// Opens the client search as a modal dialog and returns its selection. A cancelled search
        /// returns null, and any exception is written to the console and also returns null.
        /// </summary>
        private ClienteSelecionado SelecionarEmpresa()
        {
            try
            {
                var form = new Cadastros.CadCliente.FormPesquisarCliente(true, false);
                form.ShowDialog();

                if (form.ClienteSelecionado == null)
                    return null;

                return form.ClienteSelecionado;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// With a selected client, the recipient fields and the end-of-service location are filled
        /// from that client. Otherwise they are loaded from the recipient stored in Cte, which can
        /// be null and then empties the fields.
        /// </summary>
        private void PreencherDadosDestinatario()
        {
            if (ClienteSelecionado != null)
            {
                // A document with 14 digits is treated as a company (CNPJ), any other length as a
                // person. If the combo has no item whose upper-cased text matches, FindIndex gives
                // -1, which leaves no item selected.
                if (ClienteSelecionado.Pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14))
                {
                    comboBoxDestTipoDoc.SelectedIndex = comboBoxDestTipoDoc.Items.Cast<object>().ToList().FindIndex(item => item.ToString().ToUpper() == "JURÍDICA");

                }
                else
                {
                    comboBoxDestTipoDoc.SelectedIndex = comboBoxDestTipoDoc.Items.Cast<object>().ToList().FindIndex(item => item.ToString().ToUpper() == "FÍSICA");
                }

                // The recipient's municipality and UF also become the end-of-service location,
                // overwriting any earlier choice.
                textBoxLocalTerminoPrestMuniciCTe.Text = ClienteSelecionado.PessoaEndereco.Municipio;
                textBoxLocalTerminoPrestUFCTe.Text = ClienteSelecionado.PessoaEndereco.UF;
                maskedTextBoxDestCnpjCpf.Text = ClienteSelecionado.Pessoa.CNPJ_CPF.ApenasNumero();
                textBoxDestIE.Text = ClienteSelecionado.Pessoa.InscricaoEstadual;
                maskedTextBoxDestTel.Text = ClienteSelecionado.Pessoa.Telefone.ApenasNumero();
                // The company and trade names are cut to 60 characters, without the letter
                // filtering that PreencherTomador applies.
                textBoxDestRazaoSocial.Text = ClienteSelecionado.Pessoa.RazaoSocial.Length > 60 ? ClienteSelecionado.Pessoa.RazaoSocial.Substring(0, 60) : ClienteSelecionado.Pessoa.RazaoSocial;
                textBoxDestFantasia.Text = ClienteSelecionado.Pessoa.NomeFantasia.Length > 60 ? ClienteSelecionado.Pessoa.NomeFantasia.Substring(0, 60) : ClienteSelecionado.Pessoa.NomeFantasia;
                textBoxDestEndLogradouro.Text = ClienteSelecionado.PessoaEndereco.Logradouro;
                textBoxDestEndNumero.Text = ClienteSelecionado.PessoaEndereco.Numero;
                textBoxDestEndCidade.Text = ClienteSelecionado.PessoaEndereco.Municipio;
                textBoxDestEndUF.Text = ClienteSelecionado.PessoaEndereco.UF;
                textBoxDestEndBairro.Text = ClienteSelecionado.PessoaEndereco.Bairro;
                // Only the hyphen is removed here; the masked box supplies its own separator.
                maskedTextBoxDestEndCEP.Text = ClienteSelecionado.PessoaEndereco.CEP.Replace("-", string.Empty);
                return;
            }

            // If any part of the chain is null, the null-conditional operators give null, and the
            // boxes are emptied.
            textBoxLocalTerminoPrestMuniciCTe.Text = Cte?.infCte?.ide?.xMunFim;
            textBoxLocalTerminoPrestUFCTe.Text = Cte?.infCte?.ide?.UFFim.ToString();
            // The person type follows the stored number, as for the shipper and the receiver, so a
            // CPF comes back in its own layout and is written again as a CPF.
            if (Cte?.infCte?.dest != null)
                comboBoxDestTipoDoc.SelectedIndex = Cte.infCte.dest.CNPJ != null ? 1 : 0;
            // CNPJ takes precedence over CPF; if both are null the box is emptied.
            maskedTextBoxDestCnpjCpf.Text = Cte?.infCte?.dest?.CNPJ ?? Cte?.infCte?.dest?.CPF ?? string.Empty;
            textBoxDestIE.Text = Cte?.infCte?.dest?.IE;
            maskedTextBoxDestTel.Text = Cte?.infCte?.dest?.fone ?? string.Empty;
            textBoxDestRazaoSocial.Text = Cte?.infCte?.dest?.xNome;
            // The stored recipient has no separate trade name here, so the trade name box repeats
            // xNome.
            textBoxDestFantasia.Text = Cte?.infCte?.dest?.xNome;
            textBoxDestEndLogradouro.Text = Cte?.infCte?.dest?.enderDest?.xLgr;
            textBoxDestEndNumero.Text = Cte?.infCte?.dest?.enderDest?.nro;
            textBoxDestEndCidade.Text = Cte?.infCte?.dest?.enderDest?.xMun;
            textBoxDestEndUF.Text = Cte?.infCte?.dest?.enderDest?.UF.ToString();
            textBoxDestEndBairro.Text = Cte?.infCte?.dest?.enderDest?.xBairro;
            // With no stored address the CEP chain yields null, which becomes an empty string.
            maskedTextBoxDestEndCEP.Text = Cte?.infCte?.dest?.enderDest?.CEP.ToString() ?? string.Empty;
        }

        private void buttonCancelar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the cargo quantity dialog. If it returns an entry, the entry is appended to
        /// listaInfQtdCarga, which is created on first use.
        /// </summary>
        private void buttonIncluirInfQ_Click(object sender, EventArgs e)
        {
            FormQtdCarga carga = new FormQtdCarga();
            carga.Abrir(this);
            if (carga.InfQtdCarga != null)
            {
                if (listaInfQtdCarga == null) listaInfQtdCarga = new List<global::CTe.Classes.Informacoes.infCTeNormal.infCargas.infQ>();
                listaInfQtdCarga.Add(carga.InfQtdCarga);

                // The list is bound again and refreshed because a plain List gives the grid no
                // notice of added items. The grid is then reformatted after the rebind.
                gridControlQtdCarga.DataSource = listaInfQtdCarga;
                gridControlQtdCarga.RefreshDataSource();
                gridViewQtdCarga.RefreshData();
                FormatarGridQtdCarga();
            }
        }

        /// <summary>
        /// Next excludes its upper bound, so the result lies between 11111111 and 99999998. A new
        /// Random is created on each call.
        /// </summary>
        private static int GetRandom()
        {
            Random rnd = new Random();
            return rnd.Next(11111111, 99999999);
        }

        /// <summary>
        /// The combo items are compared with toma.Outros.ToString(), so they must be enum name
        /// strings. Only Outros unlocks the taker identification, address and search controls,
        /// matching the one case PreencherTomador reads them.
        /// </summary>
        private void comboBoxTomadorServico_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTomadorServico.SelectedItem.Equals(toma.Outros.ToString()))
            {
                groupBoxTomadorIdentificacao.Enabled = true;
                groupBoxTomadorEndereco.Enabled = true;
                buttonTomadorBuscaEndereco.Enabled = true;
                buttonBuscaTomador.Enabled = true;
            }
            else
            {
                groupBoxTomadorIdentificacao.Enabled = false;
                groupBoxTomadorEndereco.Enabled = false;
                buttonTomadorBuscaEndereco.Enabled = false;
                buttonBuscaTomador.Enabled = false;

                // The taker fields are emptied, so choosing Outros again starts from blank fields.
                maskedTextBoxTomadorCNPJ_CPF.Clear();
                textBoxTomadorIE.Clear();
                textBoxTomadorRazaoSocial.Clear();
                textBoxTomadorFantasia.Clear();
                textBoxTomadorEndLogradouro.Clear();
                textBoxTomadorEndNum.Clear();
                textBoxTomadorEndCidade.Clear();
                textBoxTomadorEndUF.Clear();
                textBoxTomadorEndBairro.Clear();
                maskedTextBoxTomadorEndCEP.Clear();
            }
        }

        /// <summary>
        /// "Com Remetente" unlocks the shipper controls. Any other choice locks them and empties
        /// every shipper field, including the phone.
        /// </summary>
        private void comboBoxRemetente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRemetente.SelectedItem.Equals("Com Remetente"))
            {
                groupBoxRemeIdentificacao.Enabled = true;
                groupBoxRemeEnd.Enabled = true;
                buttonBuscaRemetente.Enabled = true;
                buttonRemetenteBuscaEndereco.Enabled = true;
            }
            else
            {
                groupBoxRemeIdentificacao.Enabled = false;
                groupBoxRemeEnd.Enabled = false;
                buttonBuscaRemetente.Enabled = false;
                buttonRemetenteBuscaEndereco.Enabled = false;

                maskedTextBoxRemetenteCNPJ_CPF.Clear();
                textBoxRemetenteIE.Clear();
                maskedTextBoxRemetenteTel.Clear();
                textBoxRemetenteRazaoSocial.Clear();
                textBoxRemetenteFantasia.Clear();
                textBoxRemetenteEndLogradouro.Clear();
                textBoxRemetenteEndNum.Clear();
                textBoxRemetenteEndCidade.Clear();
                textBoxRemetenteEndUf.Clear();
                textBoxRemetenteEndBairro.Clear();
                maskedTextBoxRemetenteEndCep.Clear();
            }
        }

        /// <summary>
        /// "Com Recebedor" unlocks the receiver controls. Any other choice locks them and empties
        /// the receiver fields.
        /// </summary>
        private void comboBoxRecebedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRecebedor.SelectedItem.Equals("Com Recebedor"))
            {
                groupBoxRecebIdentificacao.Enabled = true;
                groupBoxReceEnd.Enabled = true;
                buttonBuscaRecebedor.Enabled = true;
                buttonRecebedorBuscaEndereco.Enabled = true;
            }
            else
            {
                groupBoxRecebIdentificacao.Enabled = false;
                groupBoxReceEnd.Enabled = false;
                buttonBuscaRecebedor.Enabled = false;
                buttonRecebedorBuscaEndereco.Enabled = false;

                maskedTextBoxRecebedorCNPJ_CPF.Clear();
                textBoxRecebedorIE.Clear();
                maskedTextBoxRecebedorTel.Clear();
                textBoxRecebedorRazaoSocial.Clear();
                textBoxRecebedorFantasia.Clear();
                textBoxRecebedorEndLogradouro.Clear();
                textBoxRecebedorEndNum.Clear();
                textBoxRecebedorEndCidade.Clear();
                textBoxRecebedorEndUF.Clear();
                textBoxRecebedorEndBairro.Clear();
                maskedTextBoxRecebedorCEP.Clear();
            }
        }

        /// <summary>
        /// "Com Expedidor" unlocks the dispatcher controls. Any other choice locks them and empties
        /// the dispatcher fields.
        /// </summary>
        private void comboBoxExpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxExpe.SelectedItem.Equals("Com Expedidor"))
            {
                groupBoxExpeIdentificao.Enabled = true;
                groupBoxExpeEnd.Enabled = true;
                buttonBuscaExpedidor.Enabled = true;
                buttonExpedidorBuscaEndereco.Enabled = true;
            }
            else
            {
                groupBoxExpeIdentificao.Enabled = false;
                groupBoxExpeEnd.Enabled = false;
                buttonBuscaExpedidor.Enabled = false;
                buttonExpedidorBuscaEndereco.Enabled = false;

                maskedTextBoxExpedidorCNPJ_CPF.Clear();
                textBoxExpedidorIE.Clear();
                maskedTextBoxExpedidorTel.Clear();
                textBoxExpedidorRazaoSocial.Clear();
                textBoxExpedidorFantasia.Clear();
                textBoxExpedidorEndLogradouro.Clear();
                textBoxExpedidorEndNum.Clear();
                textBoxExpedidorEndCidade.Clear();
                textBoxExpedidorEndUF.Clear();
                textBoxExpedidorEndBairro.Clear();
                maskedTextBoxExpedidorEndCEP.Clear();
            }
        }

        /// <summary>
        /// Enabling the recipient also refills its fields from ClienteSelecionado or from the
        /// loaded Cte.
        /// </summary>
        private void comboBoxDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDest.SelectedItem.Equals("Com Destinatário"))
            {
                groupBoxDestidentificacao.Enabled = true;
                groupBoxDestEnd.Enabled = true;
                buttonBuscaDest.Enabled = true;
                buttonDestBuscaEndereco.Enabled = true;
                PreencherDadosDestinatario();
            }
            else
            {
                groupBoxDestidentificacao.Enabled = false;
                groupBoxDestEnd.Enabled = false;
                buttonBuscaDest.Enabled = false;
                buttonDestBuscaEndereco.Enabled = false;
                // The end-of-service location is cleared too, because PreencherDadosDestinatario
                // writes it from the recipient's address.
                textBoxLocalTerminoPrestMuniciCTe.Clear();
                textBoxLocalTerminoPrestUFCTe.Clear();
                maskedTextBoxDestCnpjCpf.Clear();
                textBoxDestIE.Clear();
                maskedTextBoxDestTel.Clear();
                textBoxDestRazaoSocial.Clear();
                textBoxDestFantasia.Clear();
                textBoxDestEndLogradouro.Clear();
                textBoxDestEndNumero.Clear();
                textBoxDestEndCidade.Clear();
                textBoxDestEndUF.Clear();
                textBoxDestEndBairro.Clear();
                maskedTextBoxDestEndCEP.Clear();
            }
        }

        /// <summary>
        /// Opens the municipality search as a modal dialog and returns the chosen entry. A cancel
        /// returns null, and exceptions are logged through LogPdv and also return null.
        /// </summary>
        private Municipios SelecionarCidade()
        {
            try
            {
                var form = new PesquisarMunicipio(null);
                form.ShowDialog();

                if (form.MunicipioSelecionado == null)
                    return null;

                return form.MunicipioSelecionado;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }

        }

        /// <summary>
        /// Each of the municipality buttons below writes the chosen city's name and UF into its own
        /// pair of text boxes. Those boxes are what the exact-match code lookup in PreencherIde and
        /// PreencherTomador reads later, and a cancelled search leaves them untouched.
        /// </summary>
        private void buttonLocalEmissMuniciCTe_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxLocalEmissMuniciCTe.Text = city.NomeMunicipio;
                textBoxLocalEmissUFCTe.Text = city.UF;
            }
        }

        private void buttonLocalInicPrestMuniciCTe_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxLocalInicPrestMuniciCTe.Text = city.NomeMunicipio;
                textBoxLocalInicPrestUFCTe.Text = city.UF;
            }
        }

        private void buttonTerminoPrestMuniciCTe_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxLocalTerminoPrestMuniciCTe.Text = city.NomeMunicipio;
                textBoxLocalTerminoPrestUFCTe.Text = city.UF;
            }
        }

        private void buttonDestBuscaEndereco_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxDestEndCidade.Text = city.NomeMunicipio;
                textBoxDestEndUF.Text = city.UF;
            }
        }

        private void ButtonEmitentePesquisarMunicipio_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxEmitenteEndCidade.Text = city.NomeMunicipio;
                textBoxEmitenteEndUF.Text = city.UF;
            }
        }

        private void buttonTomadorBuscaEndereco_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxTomadorEndCidade.Text = city.NomeMunicipio;
                textBoxTomadorEndUF.Text = city.UF;
            }
        }

        private void buttonRemetenteBuscaEndereco_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxRemetenteEndCidade.Text = city.NomeMunicipio;
                textBoxRemetenteEndUf.Text = city.UF;
            }
        }

        private void buttonExpedidorBuscaEndereco_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxExpedidorEndCidade.Text = city.NomeMunicipio;
                textBoxExpedidorEndUF.Text = city.UF;
            }
        }

        private void buttonRecebedorBuscaEndereco_Click(object sender, EventArgs e)
        {
            var city = SelecionarCidade();
            if (city != null)
            {
                textBoxRecebedorEndCidade.Text = city.NomeMunicipio;
                textBoxRecebedorEndUF.Text = city.UF;
            }
        }

        /// <summary>
        /// One handler serves all five document type combos. It finds the role from the control
        /// name, so comboBoxDestTipoDoc gives "Dest". A combo whose name matches no case does
        /// nothing.
        /// </summary>
        private void comboBoxTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            string direction = combo.Name.Replace("comboBox", string.Empty).Replace("TipoDoc", string.Empty);
            switch (direction)
            {
                case "Dest":
                    // LayoutPessoa receives the combo and the caption label, and adapts that
                    // participant's document box to the chosen person type.
                    maskedTextBoxDestCnpjCpf.LayoutPessoa(combo, labelDestCnpjCpf);
                    break;

                case "Tomador":
                    maskedTextBoxTomadorCNPJ_CPF.LayoutPessoa(combo, labelTomaCnpjCpf);
                    break;

                case "Remetente":
                    maskedTextBoxRemetenteCNPJ_CPF.LayoutPessoa(combo, labelRemeCnpjCpf);
                    break;

                case "Expedidor":
                    // The dispatcher uses the label named labelCnpjCpf, unlike the role-prefixed
                    // labels of the other cases.
                    maskedTextBoxExpedidorCNPJ_CPF.LayoutPessoa(combo, labelCnpjCpf);
                    break;

                case "Recebedor":
                    maskedTextBoxRecebedorCNPJ_CPF.LayoutPessoa(combo, labelReceCnpjCpf);
                    break;
            }
        }

        /// <summary>
        /// Fills the taker fields from a chosen client. Here the combo is set by fixed position:
        /// index 1 for a 14-digit document and index 0 otherwise.
        /// </summary>
        private void buttonBuscaTomador_Click(object sender, EventArgs e)
        {
            var cli = SelecionarEmpresa();
            if (cli != null)
            {
                if (cli.Pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14))
                {
                    comboBoxTomadorTipoDoc.SelectedIndex = 1;
                    // The mask layout is applied before the digits are written, so the digits go
                    // in under the layout for their length.
                    LayoutPessoaJuridica(maskedTextBoxTomadorCNPJ_CPF);
                }
                else
                {
                    comboBoxTomadorTipoDoc.SelectedIndex = 0;
                    LayoutPessoaFisica(maskedTextBoxTomadorCNPJ_CPF);
                }
                maskedTextBoxTomadorCNPJ_CPF.Text = cli.Pessoa.CNPJ_CPF.ApenasNumero();
                textBoxTomadorIE.Text = cli.Pessoa.InscricaoEstadual;
                // Names are cut to 60 characters, as for the recipient. The CEP loses its hyphen
                // before going into the masked box.
                textBoxTomadorRazaoSocial.Text = cli.Pessoa.RazaoSocial.Length > 60 ? cli.Pessoa.RazaoSocial.Substring(0, 60) : cli.Pessoa.RazaoSocial;
                textBoxTomadorFantasia.Text = cli.Pessoa.NomeFantasia.Length > 60 ? cli.Pessoa.NomeFantasia.Substring(0, 60) : cli.Pessoa.NomeFantasia;
                textBoxTomadorEndLogradouro.Text = cli.PessoaEndereco.Logradouro;
                textBoxTomadorEndNum.Text = cli.PessoaEndereco.Numero;
                textBoxTomadorEndCidade.Text = cli.PessoaEndereco.Municipio;
                textBoxTomadorEndUF.Text = cli.PessoaEndereco.UF;
                textBoxTomadorEndBairro.Text = cli.PessoaEndereco.Bairro;
                maskedTextBoxTomadorEndCEP.Text = cli.PessoaEndereco.CEP.Replace("-", string.Empty);
            }
        }
    }
}
