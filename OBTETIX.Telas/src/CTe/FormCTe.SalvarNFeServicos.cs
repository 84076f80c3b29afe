/*
 * Collects the data for a CT-e on this form and saves it or previews its DACTE. Three lookup
 * buttons copy a chosen client's document, names and address into the sender, dispatcher and
 * receiver fields. The NF-e grid is fed from a search dialog or a typed key, and both paths share
 * listaInfNfe. Service components are summed into the service totals, and ICMS is recalculated
 * whenever one of its inputs changes. Salvar rebuilds Cte.infCte from the controls through the
 * Preencher steps and hands Cte to cteUtil together with a VendasCTeProc that is created once per
 * form.
 */
using CTe.Classes;
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.Complemento;
using CTe.Classes.Informacoes.Imposto;
using CTe.Classes.Informacoes.infCTeNormal;
using CTe.Classes.Informacoes.infCTeNormal.infCargas;
using CTe.Classes.Informacoes.infCTeNormal.infDocumentos;
using CTe.Classes.Informacoes.Valores;
using CTe.Servicos.Enderecos.Helpers;
using DFe.Classes.Entidades;
using DFe.Utils;
using OBTETIX.CTeUtil;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.NFe_NFCe;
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
        /// Does nothing when SelecionarEmpresa returns null. A document of 14 digits after
        /// ApenasNumero is treated as a CNPJ and sets combo index 1 with the company mask; any
        /// other length is treated as a CPF with index 0. The layout call must come before the text
        /// is set, because it changes the mask and clears the box.
        /// </summary>
        private void buttonBuscaRemetente_Click(object sender, EventArgs e)
        {
            ClienteSelecionado result = SelecionarEmpresa();
            if (result != null)
            {
                if (result.Pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14))
                {
                    comboBoxRemetenteTipoDoc.SelectedIndex = 1;
                    LayoutPessoaJuridica(maskedTextBoxRemetenteCNPJ_CPF);
                }
                else
                {
                    comboBoxRemetenteTipoDoc.SelectedIndex = 0;
                    LayoutPessoaFisica(maskedTextBoxRemetenteCNPJ_CPF);
                }

                maskedTextBoxRemetenteCNPJ_CPF.Text = result.Pessoa.CNPJ_CPF.ApenasNumero();
                textBoxRemetenteIE.Text = result.Pessoa.InscricaoEstadual;
                maskedTextBoxRemetenteTel.Text = result.Pessoa.Telefone.ApenasNumero();
                // Names are cut to their first 60 characters, so a 75-character corporate name
                // keeps only characters 1 to 60; shorter names pass unchanged.
                textBoxRemetenteRazaoSocial.Text = result.Pessoa.RazaoSocial.Length > 60 ? result.Pessoa.RazaoSocial.Substring(0, 60) : result.Pessoa.RazaoSocial;
                textBoxRemetenteFantasia.Text = result.Pessoa.NomeFantasia.Length > 60 ? result.Pessoa.NomeFantasia.Substring(0, 60) : result.Pessoa.NomeFantasia;
                textBoxRemetenteEndLogradouro.Text = result.PessoaEndereco.Logradouro;
                textBoxRemetenteEndNum.Text = result.PessoaEndereco.Numero;
                textBoxRemetenteEndCidade.Text = result.PessoaEndereco.Municipio;
                textBoxRemetenteEndUf.Text = result.PessoaEndereco.UF;
                textBoxRemetenteEndBairro.Text = result.PessoaEndereco.Bairro;
                // The hyphen is removed so that the masked CEP box receives only the digits it
                // expects.
                maskedTextBoxRemetenteEndCep.Text = result.PessoaEndereco.CEP.Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Uses the same flow as the sender lookup, but writes to the dispatcher controls.
        /// </summary>
        private void buttonBuscaExpedidor_Click(object sender, EventArgs e)
        {
            ClienteSelecionado result = SelecionarEmpresa();
            if (result != null)
            {
                if (result.Pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14))
                {
                    comboBoxExpedidorTipoDoc.SelectedIndex = 1;
                    LayoutPessoaJuridica(maskedTextBoxExpedidorCNPJ_CPF);
                }
                else
                {
                    comboBoxExpedidorTipoDoc.SelectedIndex = 0;
                    LayoutPessoaFisica(maskedTextBoxExpedidorCNPJ_CPF);
                }

                maskedTextBoxExpedidorCNPJ_CPF.Text = result.Pessoa.CNPJ_CPF.ApenasNumero();
                textBoxExpedidorIE.Text = result.Pessoa.InscricaoEstadual;
                maskedTextBoxExpedidorTel.Text = result.Pessoa.Telefone.ApenasNumero();
                textBoxExpedidorRazaoSocial.Text = result.Pessoa.RazaoSocial.Length > 60 ? result.Pessoa.RazaoSocial.Substring(0, 60) : result.Pessoa.RazaoSocial;
                textBoxExpedidorFantasia.Text = result.Pessoa.NomeFantasia.Length > 60 ? result.Pessoa.NomeFantasia.Substring(0, 60) : result.Pessoa.NomeFantasia;
                textBoxExpedidorEndLogradouro.Text = result.PessoaEndereco.Logradouro;
                textBoxExpedidorEndNum.Text = result.PessoaEndereco.Numero;
                textBoxExpedidorEndCidade.Text = result.PessoaEndereco.Municipio;
                textBoxExpedidorEndUF.Text = result.PessoaEndereco.UF;
                textBoxExpedidorEndBairro.Text = result.PessoaEndereco.Bairro;
                maskedTextBoxExpedidorEndCEP.Text = result.PessoaEndereco.CEP.Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Uses the same flow as the sender lookup, but writes to the receiver controls.
        /// </summary>
        private void buttonBuscaRecebedor_Click(object sender, EventArgs e)
        {
            ClienteSelecionado result = SelecionarEmpresa();
            if (result != null)
            {
                if (result.Pessoa.CNPJ_CPF.ApenasNumero().Length.Equals(14))
                {
                    comboBoxRecebedorTipoDoc.SelectedIndex = 1;
                    LayoutPessoaJuridica(maskedTextBoxRecebedorCNPJ_CPF);
                }
                else
                {
                    comboBoxRecebedorTipoDoc.SelectedIndex = 0;
                    LayoutPessoaFisica(maskedTextBoxRecebedorCNPJ_CPF);
                }

                maskedTextBoxRecebedorCNPJ_CPF.Text = result.Pessoa.CNPJ_CPF.ApenasNumero();
                textBoxRecebedorIE.Text = result.Pessoa.InscricaoEstadual;
                maskedTextBoxRecebedorTel.Text = result.Pessoa.Telefone.ApenasNumero();
                textBoxRecebedorRazaoSocial.Text = result.Pessoa.RazaoSocial.Length > 60 ? result.Pessoa.RazaoSocial.Substring(0, 60) : result.Pessoa.RazaoSocial;
                textBoxRecebedorFantasia.Text = result.Pessoa.NomeFantasia.Length > 60 ? result.Pessoa.NomeFantasia.Substring(0, 60) : result.Pessoa.NomeFantasia;
                textBoxRecebedorEndLogradouro.Text = result.PessoaEndereco.Logradouro;
                textBoxRecebedorEndNum.Text = result.PessoaEndereco.Numero;
                textBoxRecebedorEndCidade.Text = result.PessoaEndereco.Municipio;
                textBoxRecebedorEndUF.Text = result.PessoaEndereco.UF;
                textBoxRecebedorEndBairro.Text = result.PessoaEndereco.Bairro;
                maskedTextBoxRecebedorCEP.Text = result.PessoaEndereco.CEP.Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Removes the focused quantity row from the list behind the grid, then refreshes the view
        /// so it shows the shorter list; nothing happens when no row has focus.
        /// </summary>
        private void buttonExcluirInfQ_Click(object sender, EventArgs e)
        {
            var row = (infQ)gridViewQtdCarga.GetFocusedRow();
            if (row != null)
            {
                listaInfQtdCarga.Remove(row);
                gridViewQtdCarga.RefreshData();
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Cte is reused if it already exists, but infCte is always replaced, so every save
        /// rebuilds the document from the current controls. The emitter's UF is read once and
        /// passed to each party and identification step. Any exception shows a generic warning and
        /// is logged, and the form stays open with its data.
        /// </summary>
        private void Salvar()
        {
            try
            {
                Estado estado = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF;
                if (Cte == null)
                    Cte = new global::CTe.Classes.CTe();

                Cte.infCte = new infCte();
                Cte.infCte.versao = global::CTe.Classes.Servicos.Tipos.versao.ve300;
                PreencherIde(estado, Cte);
                PreencherEmit(Cte);
                PreencherRemetente(estado, Cte);
                PreencherTomador(estado, Cte);
                PreencherExpedidor(estado, Cte);
                PreencherRecebedor(estado, Cte);
                PreencherDestinatario(estado, Cte);
                PreencherValoresPrestacaoServico(Cte);
                PreencherImpostos(Cte);
                PreencherCTeNormal(Cte);
                PreencherObs();
                // Created only on the first save, using the selected company and the selected
                // client's id, which is null when no client is selected; later saves reuse the
                // same object.
                if (vendasCTeProc == null)
                    vendasCTeProc = new VendasCTeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ClienteSelecionado?.PessoaCliente?.IdCliente);
                cteUtil.Salvar(Cte, vendasCTeProc);
                MessageBoxPDV.Sucesso("CT-e Salvo com sucesso!");
                // Closing raises FormClosing, which still asks for confirmation unless enviado is
                // set.
                Close();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar CT-e!");
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Obs is null here if the observation box never raised TextChanged, because only
        /// ParsearObs creates it.
        /// </summary>
        private void PreencherObs()
        {
            Cte.infCte.compl = Obs;
        }

        /// <summary>
        /// Mask for an 11-digit CPF. Clear empties the box so the digits typed under the previous
        /// mask do not stay misplaced.
        /// </summary>
        private void LayoutPessoaFisica(MaskedTextBox textBox)
        {
            textBox.Mask = "000,000,000-00";
            textBox.Clear();
        }

        /// <summary>
        /// Mask for a 14-digit CNPJ, cleared for the same reason as the CPF layout.
        /// </summary>
        private void LayoutPessoaJuridica(MaskedTextBox textBox)
        {
            textBox.Mask = "00,000,000/0000-00";
            textBox.Clear();
        }

        /// <summary>
        /// Lets through only digits, letters, Enter and Backspace. Spaces, punctuation and other
        /// control characters are swallowed by setting Handled.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsLetter(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Reads listaConsultaNFe from the search form after Abrir returns and merges it into the
        /// grid.
        /// </summary>
        private void buttonAddNFe_Click(object sender, EventArgs e)
        {
            FormPesquisaNFeSaida formPesquisaNFeSaida = new FormPesquisaNFeSaida();
            formPesquisaNFeSaida.Abrir(this);
            AdicionarInfNFeCTe(formPesquisaNFeSaida.listaConsultaNFe);
        }

        /// <summary>
        /// On the first call, creates listaInfNfe and binds the grid to it. The DataSource is reset
        /// to DBNull first so the grid drops any earlier binding. Failures are only logged, and the
        /// lists keep whatever was added before the error.
        /// </summary>
        private void AdicionarInfNFeCTe(List<Consulta_NFe_NFCe> _listaConsultaNFe)
        {
            try
            {
                if (listaInfNfe == null)
                {
                    gridControlNFe.DataSource = System.DBNull.Value;
                    listaInfNfe = new List<infNFe>();
                    gridControlNFe.DataSource = listaInfNfe;
                    gridViewNFe.RefreshData();
                }

                if (_listaConsultaNFe?.Count > 0)
                {
                    if (listaConsultaNfeNfCe == null)
                        listaConsultaNfeNfCe = new List<Consulta_NFe_NFCe>();
                    // Adds to the running list only the NF-e whose key is not already in it, so
                    // picking the same note again does not count it twice.
                    listaConsultaNfeNfCe.AddRange(_listaConsultaNFe.Where(n => !listaConsultaNfeNfCe.Any(x => x.ChaveNFe == n.ChaveNFe)));

                    // The cargo value is overwritten with the sum of TotalBruto over every
                    // accumulated NF-e, which replaces any value typed by hand.
                    numericUpDownCargaValor.Value = listaConsultaNfeNfCe.Sum(x => x.TotalBruto);
                    foreach (var item in listaConsultaNfeNfCe)
                    {
                        // Keys in the grid may carry an "NFe" prefix, so it is stripped before
                        // comparing; "NFe3519…" matches "3519…". NF-e without stored XML still
                        // count in the cargo value above but are never added to the grid.
                        if (!listaInfNfe.Any(x => x.chave.Replace("NFe", string.Empty).Equals(item.ChaveNFe)) && !string.IsNullOrEmpty(item.XML_NFeProc))
                            listaInfNfe.Add(new infNFe() { chave = item.ChaveNFe });
                    }

                    gridViewNFe.RefreshData();
                    FormatarGridNFe();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Adds a key typed by hand; an empty key is ignored. Unlike the search path, it leaves
        /// listaConsultaNfeNfCe and the cargo value untouched. The grid is bound only when it has
        /// no DataSource yet, and then both the control and the view are refreshed so the new row
        /// appears.
        /// </summary>
        private void AdicionarInfNFeCTeChave(String stringChave)
        {
            try
            {
                if (!string.IsNullOrEmpty(stringChave))
                {
                    if (listaInfNfe == null)
                        listaInfNfe = new List<infNFe>();

                    if (!listaInfNfe.Any(x => x.chave.Replace("NFe", string.Empty).Equals(stringChave)))
                        listaInfNfe.Add(new infNFe() { chave = stringChave });

                    if (gridControlNFe.DataSource == null)
                        gridControlNFe.DataSource = listaInfNfe;
                    gridControlNFe.RefreshDataSource();
                    gridViewNFe.RefreshData();
                    FormatarGridNFe();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears old errors, then checks both fields before deciding, so an empty name and a zero
        /// value are flagged at the same time. On success it appends the component, rebinds and
        /// formats the grid, updates the totals and resets the inputs for the next entry.
        /// </summary>
        private void buttonIncluirServico_Click(object sender, EventArgs e)
        {
            var passou = true;
            ErroProvider.ErroProvider.Limpar(Controls);

            if (string.IsNullOrEmpty(textBoxCompNome.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelCompServico, "Preencha este campo", true);
                passou = false;
            }

            if (NumericUpDownCompValor.Value.Equals(decimal.Zero))
            {
                ErroProvider.ErroProvider.Exibir(labelCompValor, "Preencha este campo", true);
                passou = false;
            }

            if (passou)
            {
                if (listaComp == null)
                    listaComp = new List<Comp>();
                listaComp.Add(new Comp() { xNome = textBoxCompNome.Text, vComp = NumericUpDownCompValor.Value });

                gridControlCompValorPrestServ.DataSource = listaComp;
                gridControlCompValorPrestServ.RefreshDataSource();
                gridViewCompValorPrestServ.RefreshData();
                FormatarGridComp();
                SomarServicos();
                textBoxCompNome.Text = string.Empty;
                NumericUpDownCompValor.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Sets both the total and the receivable amount to the component sum, so components of
        /// 100.00 and 50.25 give 150.25 in each, replacing any hand-typed amount. It relies on
        /// listaComp already existing, which the include button ensures.
        /// </summary>
        private void SomarServicos()
        {
            numericUpDownVPrestTotal.Value = listaComp.Sum(x => x.vComp);
            numericUpDownVPrestRec.Value = listaComp.Sum(x => x.vComp);
        }

        /// <summary>
        /// Applies the reduction percentage to the base, then the rate to the reduced base. For a
        /// base of 1000, a reduction of 20 and a rate of 12, the reduced base is 800 and the ICMS
        /// is 96.
        /// </summary>
        private void CalcularTotaisIcms()
        {
            var bc = numericUpDownImpBaseCalculoIcms.Value;
            var red = numericUpDownImpReducaoBaseCalculoIcms.Value;
            var al = numericUpDownImpAliqIcms.Value;
            var bcCalculada = bc - ((bc * red) / 100);

            var ecalc = (bcCalculada * al) / 100;
            numericUpDownImpValorIcms.Value = ecalc;
        }

        /// <summary>
        /// Copies the base into the totals field before recalculating, so both stay equal.
        /// </summary>
        private void numericUpDownImpBaseCalculoIcms_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownTotBcIcms.Value = numericUpDownImpBaseCalculoIcms.Value;
            CalcularTotaisIcms();
        }

        /// <summary>
        /// Mirrors the ICMS value into the totals field. The recalculation writes the value box
        /// again, but a NumericUpDown raises ValueChanged only when its value actually changes, so
        /// the loop stops once the computed value is in place. A value typed here is replaced by
        /// the computed one.
        /// </summary>
        private void numericUpDownImpValorIcms_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownTotValorIcms.Value = numericUpDownImpValorIcms.Value;
            CalcularTotaisIcms();
        }

        private void numericUpDownImpReducaoBaseCalculoIcms_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotaisIcms();
        }

        private void numericUpDownImpAliqIcms_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotaisIcms();
        }

        /// <summary>
        /// When no Cte exists yet, the fields are validated and the method returns if they fail. It
        /// then fills, signs and attaches the QR code supplement built with the configured
        /// certificate and service URL. On every call it then fills and signs again before printing
        /// the preview. When Cte already exists, no validation is done.
        /// </summary>
        private void buttonPreDacte_Click(object sender, EventArgs e)
        {
            if (Cte == null)
            {
                if (!ValidarCampos())
                    return;

                PreencherCTe();
                global::CTe.Utils.CTe.ExtCTe.Assina(Cte, null);
                Cte.infCTeSupl = global::CTe.Utils.CTe.ExtCTe.QrCode(Cte, ConfiguracaoServico.Instancia.X509Certificate2,
                    System.Text.Encoding.UTF8, ConfiguracaoServico.Instancia.IsAdicionaQrCode,
                    UrlHelper.ObterUrlServico(ConfiguracaoServico.Instancia).QrCode);
            }
            PreencherCTe();
            global::CTe.Utils.CTe.ExtCTe.Assina(Cte, null);
            cteUtil.PreDacte(Cte);
        }

        /// <summary>
        /// Esc closes the form, still through the confirmation in FormClosing. F5 sends only after
        /// validation passes; otherwise it closes the wait screen and warns the user. F3 saves.
        /// </summary>
        private void FormCTe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.F5)
            {
                if (ValidarCampos())
                    Enviar();
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Algumas informações necessárias não foram preenchidas");
                }
            }
            if (e.KeyCode == Keys.F3)
                Salvar();
        }

        /// <summary>
        /// Once the CT-e has been sent, the form closes without asking. Otherwise any answer other
        /// than Yes cancels the close.
        /// </summary>
        private void FormCTe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!enviado && MessageBoxPDV.Pergunta("Deseja realmente sair?", Text) != DialogResult.Yes)
                e.Cancel = true;
        }

        /// <summary>
        /// Builds a person, an address and a client from the recipient of the first NF-e's stored
        /// XML. It prefers the CPF over the CNPJ and upper-cases the text fields. The address and
        /// client rows take pessoa.IdPessoa, so the person must be posted first. Country fields are
        /// fixed to 1058 and Brasil. Any failure is only logged, and rows posted before the error
        /// stay in place.
        /// </summary>
        private void CadastrarCliente(List<OBTETIX.Model.ConsultaNFENFCe.Consulta_NFe_NFCe> listaConsultaNfeNfCe)
        {
            try
            {
                var nfeProc = FuncoesXml.XmlStringParaClasse<global::NFe.Classes.nfeProc>(listaConsultaNfeNfCe.FirstOrDefault()?.XML_NFeProc);
                Pessoa pessoa = new Pessoa
                {
                    IdPessoa = null,
                    CNPJ_CPF = nfeProc.NFe.infNFe.dest.CPF ?? nfeProc.NFe.infNFe.dest.CNPJ,
                    DataCadastro = DateTime.Now,
                    Email = nfeProc.NFe.infNFe.dest.email?.ToUpper(),
                    InscricaoEstadual = nfeProc.NFe.infNFe.dest.IE?.ToUpper(),
                    NomeFantasia = nfeProc.NFe.infNFe.dest.xNome.Trim().ToUpper(),
                    RazaoSocial = nfeProc.NFe.infNFe.dest.xNome.Trim().ToUpper(),
                    Telefone = nfeProc.NFe.infNFe.dest.enderDest.fone?.ToString()
                };
                pessoa.Post(true);
                PessoaEndereco enderecoNfe = new PessoaEndereco
                {
                    IdEndereco = null,
                    IdPessoa = pessoa.IdPessoa,
                    Logradouro = nfeProc.NFe.infNFe.dest.enderDest.xLgr.Trim().ToUpper(),
                    Bairro = nfeProc.NFe.infNFe.dest.enderDest.xBairro.Trim().ToUpper(),
                    CEP = nfeProc.NFe.infNFe.dest.enderDest.CEP.Trim().ToUpper(),
                    CodigoMunicipio = nfeProc.NFe.infNFe.dest.enderDest.cMun,
                    CodigoPais = "1058",
                    Municipio = nfeProc.NFe.infNFe.dest.enderDest.xMun ?? "",
                    Numero = nfeProc.NFe.infNFe.dest.enderDest.nro,
                    Pais = "Brasil",
                    UF = nfeProc.NFe.infNFe.dest.enderDest.UF ?? "",
                    DataCadastro = DateTime.Now
                };
                enderecoNfe.Post(true);
                PessoaCliente cliente = new PessoaCliente
                {
                    IdCliente = null,
                    IdPessoa = pessoa.IdPessoa,
                    DataUltimaCompra = null,
                    LimiteCompra = 0,
                    DataCadastro = DateTime.Now,
                    Crediario = false
                };
                cliente.Post(true);
                // Reloads the selected client from the new person id, so the later save can use
                // its client id.
                ClienteSelecionado = new ClienteSelecionado().Get(pessoa.IdPessoa);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The key is trimmed and reduced to digits, and it must be exactly 44 characters before
        /// ChaveValida runs. An exception thrown by the validation is handled like an invalid key.
        /// The text box is cleared only after the key passes.
        /// </summary>
        private void buttonAdicionarChaveCTE_Click(object sender, EventArgs e)
        {
            try
            {
                string chave = textBoxChaveNFe.Text.Trim().ApenasNumero();
                if (string.IsNullOrEmpty(chave) || chave.Length != 44)
                {
                    MessageBoxPDV.Atencao("Informe a chave da NF-e válida!");
                    return;
                }
                try
                {
                    if (!ChaveFiscal.ChaveValida(chave))
                    {
                        MessageBoxPDV.Atencao("Informe a chave da NF-e válida!");
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBoxPDV.Atencao("Informe a chave da NF-e válida!");
                    return;
                }

                textBoxChaveNFe.Text = string.Empty;
                AdicionarInfNFeCTeChave(chave);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxObs_TextChanged(object sender, EventArgs e)
        {
            ParsearObs();
        }

        /// <summary>
        /// Creates Obs if needed, copies the current text into it and refreshes the character
        /// counter, so Obs always matches the box after each change.
        /// </summary>
        private void ParsearObs()
        {
            GarantirInstanciaObs();
            Obs.xObs = textBoxObs.Text;
            TratarLabelQuantidade();
        }

        /// <summary>
        /// Only colours and updates the counter and never blocks input; 2050 characters show
        /// "2050/2000" in red, and 2000 or fewer show in gray.
        /// </summary>
        private void TratarLabelQuantidade()
        {
            int tamanho = Obs.xObs.Length;
            if (tamanho > 2000)
                labelQtdCaracteresObs.ForeColor = System.Drawing.Color.IndianRed;
            else
                labelQtdCaracteresObs.ForeColor = System.Drawing.Color.Gray;
            labelQtdCaracteresObs.Text = string.Format("{0}/2000", tamanho);
        }

        private void GarantirInstanciaObs()
        {
            if (Obs == null)
                Obs = new compl();
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
