/*
 * Edits, saves and sends a complementary NF-e that points to an earlier note (the referenced
 * note). Each constructor loads that note from one source: a saved complement, a standalone note
 * record, a sale record, or a raw nfeProc. Only the saved-complement constructor loads the item
 * list. The Load event fills the text boxes, and buttonNovo edits the item list through
 * FormInclusaoProduto. Salvar stores the header and its items. Processar does the same, then sends
 * the note, stores what comes back, and lets ValidarRetorno decide whether the form closes.
 * DescartarAlteracoes, shared by these paths, controls whether closing asks the user to confirm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.CadNaturezaDeOperacao;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Exceptions;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using NFe.Classes;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    public partial class FormComplementacaoICMS : Form
    {
        /// <summary>
        /// Set only by the saved-complement constructor and then replaced on every
        /// PrepararComplementoNFeProc call, so other paths read it with ?. and find null until the
        /// first save.
        /// </summary>
        public ComplementoNFeProc ComplementoNFeProc { get; private set; }
        /// <summary>
        /// The note being complemented; its infNFe is the base PrepararComplementoNFeProc uses to
        /// build the new note.
        /// </summary>
        private nfeProc NfeProcReferenciada { get; set; }
        /// <summary>
        /// Source for the form fields. With the saved-complement constructor this is the
        /// complement's own XML; the other constructors set it to the same object as
        /// NfeProcReferenciada. CarregarTextBox relies on that object identity.
        /// </summary>
        private nfeProc NfeProcParaParsear { get; set; }
        /// <summary>
        /// Set only by its constructor. PrepararComplementoNFeProc checks it after NFeAvulsaNFeProc
        /// to decide how to link the record.
        /// </summary>
        public VendasNFeProc VendasNFeProc { get; }
        private NFeAvulsaNFeProc NFeAvulsaNFeProc { get; }
        /// <summary>
        /// Items of the complement, in the form's model. This stays null until CarregarProdutos or
        /// the item editor assigns it, and CamposValidos rejects null or empty.
        /// </summary>
        private List<ProdutosNotas> Produtos { get; set; }
        public bool EhComplementoDeNota { get; private set; }
        private const string MSG_EMITINDO = "Emitindo nota complementar...";

        /// <summary>
        /// Set by the search dialog, but only its Descricao is copied into textBoxNatOp; the text
        /// box is what gets sent.
        /// </summary>
        private NaturezaDeOperacao NaturezaDeOperacao { get; set; }

        /// <summary>
        /// Reopens a stored complement: loads its XML, finds the referenced note, works out the
        /// note-complement flag and loads the stored items.
        /// </summary>
        public FormComplementacaoICMS(ComplementoNFeProc complementoNFeProc)
        {
            ComplementoNFeProc = complementoNFeProc;
            NfeProcParaParsear = ComplementoNFeProc.GetXML_NFeProc();
            // Order of checks for the referenced note: the standalone note id first, then the sale
            // id, and otherwise the reference XML stored on the complement itself.
            if (ComplementoNFeProc.IdNFeAvulsaProcNFe != null)
            {
                var nfeProcAvulsa = new NFeAvulsaNFeProc().GetId(ComplementoNFeProc.IdNFeAvulsaProcNFe);
                NfeProcReferenciada = ExtNfeProc.CarregarDeXmlString(new nfeProc(), nfeProcAvulsa.XML_NFeProc);
            }
            else if (ComplementoNFeProc.IdVenda != null)
            {
                var vendasNFeProc = new VendasNFeProc().GetIdVendas(ComplementoNFeProc.IdVenda);
                NfeProcReferenciada = ExtNfeProc.CarregarDeXmlString(new nfeProc(), vendasNFeProc.XMLNFeProc);
            }
            else
            {
                NfeProcReferenciada = complementoNFeProc.GetXML_NFeProcRef();
            }
            // True when no complement item shares a cProd with any item of the referenced note.
            // Example: complement items A and B against referenced items C gives true; if the
            // referenced note also has B, the result is false. A missing NFe or infNFe in the
            // complement XML yields true through the ?? fallback.
            EhComplementoDeNota = !NfeProcParaParsear.NFe?.infNFe?.det.Any(x => NfeProcReferenciada?.NFe?.infNFe?.det.Any(y => y.prod?.cProd == x.prod?.cProd) ?? false) ?? true;
            // Runs before InitializeComponent; it does not touch any control, so the order is
            // harmless.
            CarregarProdutos(complementoNFeProc);
            
            InitializeComponent();
        }

        /// <summary>
        /// Starts a new complement. Produtos and ComplementoNFeProc stay null, so the user must add
        /// items with buttonNovo before validation passes.
        /// </summary>
        public FormComplementacaoICMS(NFeAvulsaNFeProc nfeAvulsaProc)
        {
            NFeAvulsaNFeProc = nfeAvulsaProc;
            NfeProcReferenciada = ExtNfeProc.CarregarDeXmlString(new nfeProc(), NFeAvulsaNFeProc.XML_NFeProc);
            NfeProcParaParsear = NfeProcReferenciada;
            InitializeComponent();
        }
        public FormComplementacaoICMS(VendasNFeProc nfeVendaProc)
        {
            NfeProcReferenciada = ExtNfeProc.CarregarDeXmlString(new nfeProc(), nfeVendaProc.XMLNFeProc);
            VendasNFeProc = nfeVendaProc;
            NfeProcParaParsear = NfeProcReferenciada;
            InitializeComponent();
        }

        /// <summary>
        /// Neither link field is set on this path, so PrepararComplementoNFeProc stores the
        /// reference XML inside the record.
        /// </summary>
        public FormComplementacaoICMS(nfeProc nfeProcReferenciada)
        {
            NfeProcReferenciada = nfeProcReferenciada;
            NfeProcParaParsear = NfeProcReferenciada;
            InitializeComponent();
        }

        /// <summary>
        /// Called from the Load handler. Any failure is only logged, which leaves the fields partly
        /// filled.
        /// </summary>
        public void ParseParaFormulario()
        {
            try
            {
                CarregarTextBox();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CarregarTextBox()
        {
            // The key box becomes editable only when the referenced note has no protocol key;
            // otherwise it shows that key read-only.
            if (NfeProcReferenciada.protNFe?.infProt?.chNFe == null)
            {
                textBoxChaveReferenciada.Text = "";
                textBoxChaveReferenciada.Enabled = true;
            }
            else
            {
                textBoxChaveReferenciada.Text = NfeProcReferenciada.protNFe?.infProt?.chNFe;
                textBoxChaveReferenciada.Enabled = false;
            }
            // Copies natOp only when the parsed note is a separate object, which happens only for
            // a reopened complement. On new complements the user must pick the nature of
            // operation.
            if (NfeProcParaParsear?.NFe?.infNFe?.ide?.natOp != null && NfeProcParaParsear != NfeProcReferenciada)
            {
                textBoxNatOp.Text = NfeProcParaParsear?.NFe?.infNFe?.ide?.natOp;
            }
            // For new complements ComplementoNFeProc is null, and assigning null to Text leaves
            // the box empty.
            textBoxInformacoesAdicionais.Text = ComplementoNFeProc?.InfCpl;
        }

        /// <summary>
        /// Converts the stored item rows to ProdutosNotas. If the lookup throws, Produtos stays
        /// null; if a conversion throws, the list is partial. In both cases the error is only
        /// logged.
        /// </summary>
        private void CarregarProdutos(ComplementoNFeProc complementoNFeProc)
        {
            try
            {
                var listaProdutosComplementoProc = new ComplementoNFeProcItens().GetIdComplementoNFeProc(complementoNFeProc.IdComplementoNFeProc);
                Produtos = new List<ProdutosNotas>();
                listaProdutosComplementoProc.ForEach(x =>
                {
                    Produtos.Add(ProdutoService.ParseComplementoProcItensParaProdutosNotas(x));
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts true, so closing asks for confirmation. Salvar and the closing branches of
        /// ValidarRetorno set it to false so their Close call or a later Close does not prompt.
        /// </summary>
        private bool DescartarAlteracoes = true;
        private void FormComplementacaoICMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes, including the third button, cancels the close.
            if (DescartarAlteracoes
                && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            Processar();
        }

        /// <summary>
        /// Saves the header before sending so that SalvarProdutos can read its id. After sending,
        /// the returned XML, key, protocol and reason are saved again, so a rejection is recorded
        /// too. If PrepararComplementoNFeProc returned null, the first Salvar call throws and the
        /// generic catch only logs it.
        /// </summary>
        private void Processar()
        {
            try
            {
                if (!CamposValidos())
                {
                    LogPdv.Instance.Warn("Erro na validação dos dados.");
                    return;
                }
                // Stays up during sending; PrepararComplementoNFeProc closes and reopens it around
                // the recipient lookup.
                TelaEspera.TelaEspera.Exibir(MSG_EMITINDO, null, false);
                var nfeProcComplementacaoICMS = PrepararComplementoNFeProc();
                nfeProcComplementacaoICMS.Salvar();
                SalvarProdutos(nfeProcComplementacaoICMS);
                var procRetornada = NFeUtil.NFeUtil.EnviarComplementoDeICMS(nfeProcComplementacaoICMS);
                nfeProcComplementacaoICMS.SetXML_NFeProc(procRetornada);
                // The infNFe Id is "NFe" followed by the 44-digit access key, so skipping three
                // characters leaves just the key.
                nfeProcComplementacaoICMS.ChaveNFe = procRetornada.NFe?.infNFe?.Id?.Substring(3);
                nfeProcComplementacaoICMS.ProtocoloNFe = procRetornada.protNFe?.infProt?.nProt;
                nfeProcComplementacaoICMS.Retorno = procRetornada.protNFe?.infProt?.xMotivo;
                nfeProcComplementacaoICMS.Salvar();
                ValidarRetorno(procRetornada);
            }
            catch (DestinatarioNaoCadastradoException ex)
            {
                // Closes the wait screen before the message box, so the message is not hidden
                // behind it; the finally block closes it again.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao("É preciso cadastrar o destinatário com documento " + ex.CpfCnpj + ".", "Destinatário não cadastrado.");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Merges the edited list into the stored rows by nItem. Example: stored rows 1, 2, 3 and
        /// edited items 1, 3, 4: rows 1 and 3 are replaced but keep their row ids, 4 is appended as
        /// new, and 2 is flagged Cancelado rather than deleted. All four rows are then saved.
        /// </summary>
        private void SalvarProdutos(ComplementoNFeProc nfeProcComplementar)
        {
            try
            {
                var listaProdutosComplementoProc = new ComplementoNFeProcItens().GetIdComplementoNFeProc(nfeProcComplementar.IdComplementoNFeProc);
                foreach (var produtoAlterado in Produtos)
                {
                    var produtoEncontrado = listaProdutosComplementoProc.FirstOrDefault(x => x.nItem == produtoAlterado.NItem);
                    if (produtoEncontrado == null)
                    {
                        var prodAdicionar = ProdutoService.ParseProdutosNotasParaComplementoProcItens(produtoAlterado);
                        listaProdutosComplementoProc.Add(prodAdicionar);
                    }
                    else
                    {
                        var index = listaProdutosComplementoProc.IndexOf(produtoEncontrado);
                        // The row id is kept because the parsed replacement comes without it;
                        // keeping it makes the save reuse the stored row.
                        var id = produtoEncontrado.IdComplementoNFeProcItens;
                        listaProdutosComplementoProc[index] = ProdutoService.ParseProdutosNotasParaComplementoProcItens(produtoAlterado);
                        listaProdutosComplementoProc[index].IdComplementoNFeProcItens = id;
                    }

                }
                listaProdutosComplementoProc
                    .Where(x => !Produtos.Any(y => y.NItem == x.nItem))
                    .ToList()
                    .ForEach(x =>
                {
                    x.Cancelado = true;
                });


                listaProdutosComplementoProc.ForEach(x =>
                {
                    // The parent id is read from the header, which both callers save before
                    // calling this method, and it is stamped on every row, including newly
                    // appended ones.
                    x.IdComplementoNFeProc = nfeProcComplementar.IdComplementoNFeProc;
                    x.Salvar();
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks every field instead of stopping at the first failure, so the user sees one
        /// message per problem. It returns false if any check failed.
        /// </summary>
        private bool CamposValidos()
        {
            var isValido = true;
            if (string.IsNullOrEmpty(textBoxNatOp.Text))
            {
                MessageBoxPDV.Atencao("Necessário informar uma Natureza de Operação.");
                isValido = false;
            }

            if (string.IsNullOrEmpty(textBoxChaveReferenciada.Text))
            {
                MessageBoxPDV.Atencao("Necessário informar uma chave de nota fiscal de referência.");
                isValido = false;
            }
            if (string.IsNullOrEmpty(textBoxChaveReferenciada.Text))
            {
                MessageBoxPDV.Atencao("Necessário informar uma chave de nota fiscal de referência.");
                isValido = false;
            }
            if (Produtos == null || !Produtos.Any())
            {
                MessageBoxPDV.Atencao("Nenhum complemento foi adicionado."); ;
                isValido = false;
            }
            if (string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
            {
                MessageBoxPDV.Atencao("Necessário informar uma informação complementar com o texto legal.");
                isValido = false;
            }

            return isValido;
        }

        /// <summary>
        /// cStat 100 means the note was authorized. Only then is the sale number stored, the DANFE
        /// printed and the form closed without a prompt. On other outcomes the form stays open
        /// unless the case below applies.
        /// </summary>
        private void ValidarRetorno(nfeProc procRetornada)
        {
            var infProt = procRetornada?.protNFe?.infProt;
            if (infProt != null && infProt.cStat == 100)
            {
                // Receives the record PrepararComplementoNFeProc just put in ComplementoNFeProc,
                // not the one the form was opened with.
                NFeComplementar.SalvarVendasNumero(ComplementoNFeProc);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("NFe criada com sucesso!", "NFe");
                NFeUtil.NFeUtil.ImprimirDanfenfCe(procRetornada);
                DescartarAlteracoes = false;
                Close();
            }
            else
            {
                TelaEspera.TelaEspera.Fechar();
                if(infProt != null)
                {
                    MessageBoxPDV.Atencao($"Ocorreu uma falha ao criar a NFe!\n{infProt.cStat} - {infProt.xMotivo}", "Criar NF-e");
                    LogPdv.Instance.Warn($"Ocorreu uma falha ao criar a NFe complementar!\n{infProt.cStat} - {infProt.xMotivo}");
                }

                if (procRetornada != null)
                {
                    // A returned entry note (tpNF entrada) closes the form even when cStat is not
                    // 100: the complement is already saved with its rejection, and the user is sent
                    // to the list, where it can be opened and sent again.
                    if (procRetornada.NFe?.infNFe?.ide?.tpNF == TipoNFe.tnEntrada)
                    {
                        MessageBoxPDV.Atencao("NFe salva, porém com rejeições fiscais.\nFavor verificar a lista de NF-e complementares!", "Criar NFe.");
                        DescartarAlteracoes = false;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the note from the referenced infNFe, the items, the nature text and the
        /// additional text. It then makes sure the recipient is registered and wraps everything in
        /// a new record that replaces ComplementoNFeProc. A missing recipient raises
        /// DestinatarioNaoCadastradoException to the caller; other errors are logged and null is
        /// returned.
        /// </summary>
        private ComplementoNFeProc PrepararComplementoNFeProc()
        {
            try
            {
                var nfeProcComplementar = new NFeComplementar().PrepararNfeProc(NfeProcReferenciada.NFe.infNFe, Produtos, textBoxNatOp.Text,
                    textBoxInformacoesAdicionais.Text);
                var infNfe = nfeProcComplementar.NFe.infNFe;
                // These values are read from the previous record before the property is replaced
                // below, so the new record keeps the same id, return text and links.
                var idComplementoNFeProc = ComplementoNFeProc?.IdComplementoNFeProc;
                var destinatario = infNfe.dest;
                // The wait screen is closed while the recipient lookup runs and reopened
                // afterwards.
                TelaEspera.TelaEspera.Fechar();
                var pessoaDestinatario = FormConsultaNFeComplementar.CadastrarSeNecessario(destinatario);
                if (pessoaDestinatario == null)
                {
                    throw new DestinatarioNaoCadastradoException("Destinatário não cadastrado", destinatario.CNPJ ?? destinatario.CPF);
                }
                TelaEspera.TelaEspera.Exibir(MSG_EMITINDO, null, false);
                var retorno = ComplementoNFeProc?.Retorno;
                // Prefers the Id of the note just built and falls back to the key stored on the
                // previous record.
                var chaveNFe = infNfe.Id ?? ComplementoNFeProc?.ChaveNFe;
                ComplementoNFeProc = new ComplementoNFeProc
                {
                    IdComplementoNFeProc = idComplementoNFeProc,
                    ModeloDocumento = infNfe.ide.mod.ToString(),
                    Cancelado = false,
                    ChaveNFe = chaveNFe,
                    CNF = infNfe.ide.cNF,
                    DataGerado = DateTime.Now,
                    dhEmi = infNfe.ide.dhEmi.DateTime,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdPessoa = ConfiguracaoSistema.UsuarioLogado.Pessoa.IdPessoa,
                    NNF = infNfe.ide.nNF,
                    Serie = infNfe.ide.serie,
                    TpAmb = infNfe.ide.tpAmb.ToString(),
                    TpEmis = infNfe.ide.tpEmis.ToString(),
                    TpImp = infNfe.ide.tpImp.ToString(),
                    TpNF = infNfe.ide.tpNF.ToString(),
                    ComplementoDeNota = EhComplementoDeNota,
                    InfCpl = textBoxInformacoesAdicionais.Text,
                    IdPessoaDestinatario = pessoaDestinatario.IdPessoa,

                    IdVenda = ComplementoNFeProc?.IdVenda,
                    ProtocoloNFe = ComplementoNFeProc?.ProtocoloNFe,
                    IdNFeAvulsaProcNFe = ComplementoNFeProc?.IdNFeAvulsaProcNFe,
                    Retorno = retorno,
                };
                // The XML is attached after construction through its setter instead of in the
                // initializer.
                ComplementoNFeProc.SetXML_NFeProc(nfeProcComplementar);

                // Link precedence: the standalone note, then the sale, and otherwise the reference
                // XML is stored inline. A reopened complement always takes the last branch, while
                // its old IdVenda or IdNFeAvulsaProcNFe are carried over by the initializer.
                if (NFeAvulsaNFeProc != null)
                {
                    ComplementoNFeProc.IdNFeAvulsaProcNFe = NFeAvulsaNFeProc.idNFeAvulsaNFeProc;
                }
                else if (VendasNFeProc != null)
                {
                    ComplementoNFeProc.IdVenda = VendasNFeProc.idVendas;
                }
                else
                {
                    ComplementoNFeProc.SetXML_NFeProcRef(NfeProcReferenciada);
                }

                return ComplementoNFeProc;
            }
            catch (DestinatarioNaoCadastradoException)
            {
                throw;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }


        private void FormComplementacaoICMS_Load(object sender, EventArgs e)
        {
            ParseParaFormulario();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even when a text box has
        /// focus. Escape goes through FormClosing and can still prompt.
        /// </summary>
        private void FormComplementacaoICMS_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.F5))
            {
                Processar();
            }
            if (e.KeyCode.Equals(Keys.F3))
            {
                Salvar();
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void labelCadastrarNatOp_Click(object sender, EventArgs e)
        {
            // Only opens the registration screen; it does not fill textBoxNatOp, so the user still
            // has to search for the new entry.
            new CadastroNaturezaOperacao(false).Abrir(this);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new FormPesquisarNaturezaOperacao())
                {
                    form.Abrir(this);
                    // Cancelling the search keeps the previously chosen nature and text.
                    if (form?.NatOpSelecionada == null)
                    {
                        return;
                    }
                    NaturezaDeOperacao = form.NatOpSelecionada;
                    textBoxNatOp.Text = NaturezaDeOperacao.Descricao;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Opens the item editor in one of three ways: with the first item and the referenced note
        /// in note-complement mode, with the whole list otherwise, or with just the referenced note
        /// when there are no items yet. The unbraced if/else wraps each using block. Results
        /// replace Produtos and the flag only when the editor returns a list.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (Produtos?.Any() == true)
                {
                    if (EhComplementoDeNota)
                    using (var tela = new FormInclusaoProduto(Produtos.FirstOrDefault(), NfeProcReferenciada))
                    {
                        tela.Abrir(this);
                        if (tela.ProdutosEditados != null)
                        {
                            Produtos = tela.ProdutosEditados;
                            EhComplementoDeNota = tela.EhComplementoDeNota;
                        }
                    }
                    else
                        using (var tela = new FormInclusaoProduto(Produtos))
                        {
                            tela.Abrir(this);
                            if (tela.ProdutosEditados != null)
                            {
                                Produtos = tela.ProdutosEditados;
                                EhComplementoDeNota = tela.EhComplementoDeNota;
                            }
                        }
                }
                else
                {
                    using (var tela = new FormInclusaoProduto(NfeProcReferenciada))
                    {
                        tela.Abrir(this);
                        if (tela.ProdutosEditados != null)
                        {
                            Produtos = tela.ProdutosEditados;
                            EhComplementoDeNota = tela.EhComplementoDeNota;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Same steps as the first half of Processar, without sending. Afterwards closing no longer
        /// asks for confirmation.
        /// </summary>
        private void Salvar()
        {
            try
            {
                if (!CamposValidos())
                {
                    return;
                }
                TelaEspera.TelaEspera.Exibir("Salvando nota.", null, false);
                var nfeProcComplementacaoICMS = PrepararComplementoNFeProc();
                nfeProcComplementacaoICMS.Salvar();
                SalvarProdutos(nfeProcComplementacaoICMS);
                MessageBoxPDV.Sucesso("Sua nota foi salva com sucesso!");
                DescartarAlteracoes = false;
            }
            catch (DestinatarioNaoCadastradoException ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao("É preciso cadastrar o destinatário com documento " + ex.CpfCnpj + ".", "Destinatário não cadastrado.");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            // The designer sets MaxLength to 1000, which caps typed input; the label only reports
            // the current length.
            var qtdCaracteres = textBoxInformacoesAdicionais.Text.Length;
            labelQtdCaracteresInfoAdic.Text = $"{qtdCaracteres}/1000";
        }
    }
}
