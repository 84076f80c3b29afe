/*
 * Builds, sends and shows a correction letter event for an NF-e, starting from a sale, from a
 * parsed nfeProc, or from an event already stored. The three constructors fill the header fields,
 * and buttonNovo resets them through PreencherComponentes. Sending runs Validar, then Enviar.
 * Enviar briefly switches the shared service model to NFe, calls RecepcaoEventoCartaCorrecao and
 * reads the status codes it gets back. On the accepted path it calls Salvar and then Imprimir. The
 * _descartarAlteracoes flag, set by text edits, decides whether closing asks for confirmation.
 */
using System;
using DFe.Utils;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using System.Windows.Forms;
using OBTETIX.Util.Extendidos;
using NFe.Classes;
using NFe.Classes.Servicos.Consulta;
using NFe.Danfe.Base.NFe;
using DFe.Classes.Flags;
using NFe.Danfe.Fast.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.TelaEspera;
using NFe.Servicos;

namespace OBTETIX.Telas.NFe_NFCe.CartaCorrecao
{
    public partial class FormCartaCorrecao : Form
    {
        /// <summary>
        /// Set to true by TextChangeAlteracoes. While true, FormClosing asks before letting the
        /// form close.
        /// </summary>
        bool _descartarAlteracoes;
        /// <summary>
        /// Replaced with a new object on every send attempt, so after a retry it holds only the
        /// last attempt's data and protocol.
        /// </summary>
        private VendasNFeProcEvento _cartaCorrecao;
        private readonly VendaCompleta _vendaAtual;
        private bool visualizando;
        private readonly nfeProc _nfeProc;

        public FormCartaCorrecao(VendaCompleta vendaAtual)
        {
            InitializeComponent();
            _vendaAtual = vendaAtual;

            dateEditData.DateTime = DateTime.Now;
            // The sequence number comes from GetSequencia for this access key. It is read-only on
            // screen because the control is disabled.
            NumericUpDownSequencia.Value = new VendasNFeProcEvento().GetSequencia(_vendaAtual.VendasNFeProc.ChaveNFe);
            textBoxChave.Text = _vendaAtual.VendasNFeProc.ChaveNFe;
            textBoxNumProtocolo.Text = string.Empty;
            richTextBoxDescricao.Text = string.Empty;
            richTextBoxDescricao.Enabled = true;
            buttonEnviar.BtnAzulEscuro();
        }

        public FormCartaCorrecao(nfeProc nfeProc)
        {
            InitializeComponent();
            _nfeProc = nfeProc;
            // Strips the "NFE" or "NFe" prefix from the Id, so "NFe" followed by the key gives
            // just the key.
            textBoxChave.Text = nfeProc.NFe.infNFe.Id.Replace("NFE", string.Empty)
                .Replace("NFe", string.Empty);
            richTextBoxDescricao.Text = string.Empty;
            textBoxNumProtocolo.Text = string.Empty;
            dateEditData.DateTime = DateTime.Now;
            NumericUpDownSequencia.Value
                = new VendasNFeProcEvento().GetSequencia(nfeProc.NFe.infNFe.Id.Replace("NFE", string.Empty)
                    .Replace("NFe", string.Empty));
            buttonEnviar.BtnAzulEscuro();
        }

        public FormCartaCorrecao(VendasNFeProcEvento cartaCorrecao, VendaCompleta vendaAtual)
        {
            InitializeComponent();
            _cartaCorrecao = cartaCorrecao;
            _vendaAtual = vendaAtual;
            // The stored event XML is the source for the description, date and sequence shown, not
            // the entity's own fields.
            var procEvento = FuncoesXml.XmlStringParaClasse<procEventoNFe>(_cartaCorrecao.XML_ProcEventos);
            // A stored protocol number locks the form. The description can't be edited, and
            // sending or starting a new letter is disabled.
            if (_cartaCorrecao.NProt != null)
            {
                richTextBoxDescricao.Enabled = false;
                buttonEnviar.BtnDesativado();
                buttonNovo.BtnDesativado();
            }
            textBoxChave.Text = _cartaCorrecao.ChNFe;
            richTextBoxDescricao.Text = procEvento.evento.infEvento.detEvento.xCorrecao;
            textBoxNumProtocolo.Text = _cartaCorrecao.NProt;
            dateEditData.DateTime = DateTime.Parse(procEvento.evento.infEvento.dhEvento.ToString());
            NumericUpDownSequencia.Value = procEvento.evento.infEvento.nSeqEvento;
            // Setting textBoxChave and textBoxNumProtocolo above fires TextChangeAlteracoes.
            // Clearing the flag here keeps just opening a stored letter from asking to discard
            // changes.
            _descartarAlteracoes = false;
        }

        void PreencherComponentes()
        {
            dateEditData.DateTime = DateTime.Now;
            // With no sale, the key and sequence come from the nfeProc given to the constructor.
            if (_vendaAtual == null)
            {
                NumericUpDownSequencia.Value =
                    new VendasNFeProcEvento().GetSequencia(
                        _nfeProc.NFe.infNFe.Id.Replace("NFE", string.Empty).Replace("NFe", string.Empty));
                textBoxChave.Text = _nfeProc.NFe.infNFe.Id.Replace("NFE", string.Empty).Replace("NFe", string.Empty);
            }
            else
            {
                NumericUpDownSequencia.Value
                    = new VendasNFeProcEvento().GetSequencia(_vendaAtual.VendasNFeProc.ChaveNFe);
                textBoxChave.Text = _vendaAtual.VendasNFeProc.ChaveNFe;
            }

            if (_vendaAtual != null)
            {
                NumericUpDownSequencia.Value = new VendasNFeProcEvento().GetSequencia(
                    _vendaAtual.VendasNFeProc.ChaveNFe);
            }
            textBoxNumProtocolo.Text = string.Empty;
            richTextBoxDescricao.Text = string.Empty;
            richTextBoxDescricao.Enabled = true;
            buttonEnviar.BtnAzulEscuro();
        }

        #region Eventos
        private void FormCartaCorrecao_Load(object sender, EventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
        }

        private void FormCartaCorrecao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead when nothing is marked changed, or when the question returns Yes.
            // Any other answer cancels the close.
            e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alteracoes?", 
                TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar") != DialogResult.Yes;
        }

        private void FormCartaCorrecao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves focus to the next control and Shift+Enter to the previous one,
                    // wrapping around at the ends.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            PreencherComponentes();
        }

        private void buttonEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Validar())
                {
                    this.Enviar();
                    // NProt is only filled when the event is registered (status 135). On rejection
                    // or a declined retry the form stays open.
                    if (!string.IsNullOrEmpty(_cartaCorrecao.NProt))
                    {
                        _descartarAlteracoes = false;
                        Close();
                    }
                }
            }
            catch (Exception error)
            {
                // Errors rethrown by Enviar end here. They are shown as a generic message and
                // logged.
                MessageBoxPDV.Atencao(Mensagem:"Ocorreu um comportamento inesperado ao tentar enviar a carta de correção!", 
                    TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar");
                LogPdv.Instance.Error(error);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void TextChangeAlteracoes(object sender, EventArgs e)
        {
            // Shared by the key and protocol boxes, so any change to either counts as unsaved.
            _descartarAlteracoes = true;
        }

        private void richTextBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            if (visualizando)
                return;

            // The counter turns red below 15 characters and green from 15 up, matching the minimum
            // Validar enforces.
            labelQtdCaracteres.Text = richTextBoxDescricao.Text.Length.ToString();
            if (richTextBoxDescricao.Text.Length < 15)
            {
                labelQtdCaracteres.ForeColor = System.Drawing.Color.IndianRed;
            }
            else
            {
                labelQtdCaracteres.ForeColor = System.Drawing.Color.Green;
            }
        }
        #endregion // Eventos
        #region Metodos
        void Enviar()
        {
            // The configured model is saved so it can be put back both after the call and in
            // finally.
            var modelo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            try
            {
                string cnpj;
                int idLote;

                TelaEspera.TelaEspera.Exibir("Enviando...");

                // IdVendas is null when the form was built from an nfeProc. The sequence is taken
                // from the on-screen control, which a retry increments.
                _cartaCorrecao = new VendasNFeProcEvento()
                {
                    //Validacoes campos obrigatórios na entidade
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    IdVendas = _vendaAtual?.VendasNFeProc?.idVendas,
                    ChNFe = textBoxChave.Text.Replace("NFe", string.Empty),
                    DataCriacao = DateTime.Now,
                    NumeroSequencial = Convert.ToInt64(NumericUpDownSequencia.Value),
                };

                // The shared service configuration is forced to NFe just for this call, since
                // ServicosNFe is built from it.
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;

                ServicosNFe servicoNFe = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico);

                idLote = 1;
                var xCorrecao = richTextBoxDescricao.Text.Trim();
                cnpj = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();

                // Convert.ToInt16 throws OverflowException for sequence numbers above 32767. The
                // catch below turns that into a plain Exception.
                var enviado = servicoNFe.RecepcaoEventoCartaCorrecao
                (Convert.ToInt32(idLote), (Int32)Convert.ToInt16(
                    _cartaCorrecao.NumeroSequencial), _cartaCorrecao.ChNFe, xCorrecao, cnpj);

                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;

                // Only batch status 128 leads to reading the per-event result. Any other status
                // shows a generic warning.
                if (enviado.Retorno.cStat.Equals(128))
                {
                    // The first returned event is serialized and its reason stored before its own
                    // status is checked, so a rejection still carries XML and XMotivo.
                    var eventoRetorno = FuncoesXml.ClasseParaXmlString(enviado.ProcEventosNFe[0]);

                    _cartaCorrecao.XMotivo = enviado.ProcEventosNFe[0].retEvento.infEvento.xMotivo;
                    _cartaCorrecao.XML_ProcEventos = eventoRetorno;

                    if (enviado.ProcEventosNFe[0].retEvento.infEvento.cStat.Equals(135))
                    {
                        _cartaCorrecao.NProt = enviado.ProcEventosNFe[0].retEvento.infEvento.nProt;
                        _cartaCorrecao.XEvento = enviado.ProcEventosNFe[0].retEvento.infEvento.xEvento;

                        // The save comes before printing, and Imprimir rebuilds the event from
                        // XML_ProcEventos set just above.
                        Salvar();
                        Imprimir();
                    }
                    else if (enviado.ProcEventosNFe[0].retEvento.infEvento.cStat.Equals(573))
                    {
                        TelaEspera.TelaEspera.Fechar();

                        MessageBoxPDV.Atencao(_cartaCorrecao.XMotivo, TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar");
                        /*
                         * Duplicidade de evento.
                         * A Sefaz fica ignorando as requisições da carta 
                         * Trantando esta implementação quando tem esse retorno deve ser incrementado o sequencial e reenviado
                         */
                        /*
                         * 573	Erro	Rejeição: Duplicidade de evento	O autor e chave de acesso do evento devem ser iguais aos da SCE já registrados na SEFAZ
                         */
                        if (MessageBoxPDV.Pergunta("Deseja tentar enviar novamente?",
                            TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar").Equals(DialogResult.Yes))
                        {
                            // A retry bumps the sequence by one and calls Enviar again. That
                            // builds a fresh event, so each further 573 asks again with the next
                            // number.
                            NumericUpDownSequencia.Value += 1;
                            Enviar();
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Atencao(_cartaCorrecao.XMotivo, 
                            TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar");
                    }
                }
                else
                {

                    TelaEspera.TelaEspera.Fechar();

                    MessageBoxPDV.Atencao(
                        "Ocorreu um comportamento inesperado ao enviar a carta de correção", 
                        TextBtn1:"Sim", TextBtn2:"Não", TextBtn3:"Cancelar");
                }

            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                // Only the message is kept. The caller's catch shows and logs it.
                throw new Exception(e.Message);
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;
                // Fechar can run more than once on a single send, because several branches above
                // also call it.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        void Imprimir()
        {
            nfeProc nfe;
            {
                // Outside the nfeProc constructor, the NF-e comes from the sale's stored XML,
                // which covers both the sale and stored-letter constructors.
                if (_nfeProc == null)
                {
                    nfe = FuncoesXml.XmlStringParaClasse<nfeProc>(_vendaAtual.VendasNFeProc.XMLNFeProc);
                }
                else
                {
                    nfe = _nfeProc;
                }
            }
            var procEvento = FuncoesXml.XmlStringParaClasse<procEventoNFe>(_cartaCorrecao.XML_ProcEventos);
            TelaEspera.TelaEspera.Fechar();

            // The DANFE setup reuses the NFC-e logo setting from the system configuration.
            new DanfeFrEvento(nfe, procEvento,
                new ConfiguracaoDanfeNfe(ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca, true, false, false)
                , "Exemplo Software").Visualizar(true);
        }

        bool Validar()
        {
            //Retira os espaços duplicados
            richTextBoxDescricao.Text = System.Text.RegularExpressions.Regex.Replace(richTextBoxDescricao.Text, @"\s+", " ");
            //TEM QUE TER ESSE ESPAÇO ENTRE "  "

            if (string.IsNullOrEmpty(richTextBoxDescricao.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo");
                return false;
            }

            if (richTextBoxDescricao.Text.Length < 15)
            {
                ErroProvider.ErroProvider.Exibir(labelDescricao, "O motivo do cancelamento deve conter no mínimo 15 caractéres!");
                return false;
            }

            return true;
        }

        void Salvar()
        {
            try
            {
                // With no stored id the event is inserted with Post; otherwise it is updated with
                // Put.
                if (string.IsNullOrEmpty(_cartaCorrecao?.IdVendasNFeProcEvento))
                {
                    _cartaCorrecao?.Post(true);
                }
                else
                {
                    _cartaCorrecao.Put();
                }
            }
            catch (Exception e)
            {
                // Only the message is kept. It flows up through Enviar to the button handler.
                throw new Exception(e.Message);
            }
        }

        #endregion // Metodos
    }
}
