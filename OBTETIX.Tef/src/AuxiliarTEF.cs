/*
 * Maps SiTef card-brand codes to card types and drives the point of sale's TEF operations: card
 * sale payment, PinPad test, cancellation and the administrative screen. ControleTef.Pagamento
 * routes a payment by its PagamentoNfe text to the credit or debit routine of OBTETIXTef.
 * CancelarTransacao picks the cancellation kind through AuxiliarTEF.ObterTipoPeloIndice, which
 * scans the table built by IndiceBadeiraTipo.Lista. Administrativo requires ValidarArquivos to
 * succeed first; that method writes a default CliSiTef.ini when absent and fetches the production
 * or homologation CliSiTef DLL through BaixarDLL when it is missing. Most public methods catch
 * exceptions and return a fallback value (Credito, null or false) instead of throwing.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Tef.Control;
using OBTETIX.Tef.Model;
using OBTETIX.Tef.Telas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Tef
{
    /// <summary>
    /// Auxiliar para determinar o tipo de bandeira.
    /// </summary>
    public static class AuxiliarTEF
    {
        /// <summary>
        /// Determina o tipo de bandeira TEF a partir do índice código informado pelo SiTef.
        /// </summary>
        /// <param name="Indice">Indicea duas casas decimais que representa o código da bandeira no SiTef.</param>
        /// <returns></returns>
        public static TipoCartaoTef ObterTipoPeloIndice(string Indice)
        {
            // Builds a fresh table on every call and looks the code up in it; any exception is
            // logged and the type falls back to Credito, the same default used for an unknown
            // code.
            try
            {
                // Credito is the answer for codes not in the table, including null or a code
                // padded differently, e.g. "1" instead of "00001".
                TipoCartaoTef Resposta = TipoCartaoTef.Credito;
                // Matching is exact, case-sensitive string equality, and FirstOrDefault keeps the
                // first match. So the repeated codes "00001" and "00003" resolve to the Credito
                // entries listed first, never to the Voucher or Gift entries that follow them.
                IndiceBadeiraTipo Encontrado = new IndiceBadeiraTipo().Lista().FirstOrDefault(x => x.Codigo == Indice);
                if (Encontrado != null)
                    Resposta = Encontrado.Tipo;
                return Resposta;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return TipoCartaoTef.Credito;
            }

        }
    }//Classe

    /// <summary>
    /// Classe usada para converter Bandeira em tipo de Cartão.
    /// </summary>
    public class IndiceBadeiraTipo
    {
        /// <summary>
        /// Five-digit SiTef code. In the table, codes starting with 10 are mostly Voucher and those
        /// starting with 20 mostly Debito, while the 00 block is mostly Credito.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// ObterTipoPeloIndice does not read this; it matches on Codigo alone, and several codes
        /// share one name with different types.
        /// </summary>
        public string Bandeira { get; set; }
        /// <summary>
        /// Card type returned by ObterTipoPeloIndice when this entry is the first with a matching
        /// code.
        /// </summary>
        public TipoCartaoTef Tipo { get; set; }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="_Codigo">Codigo SiTef da bandeira.</param>
        /// <param name="_Bandeira">Nome da Bandeira.</param>
        /// <param name="_Tipo">Tipo de Cartão.</param>
        public IndiceBadeiraTipo(string _Codigo, string _Bandeira, TipoCartaoTef _Tipo)
        {
            Codigo = _Codigo;
            Bandeira = _Bandeira;
            Tipo = _Tipo;
        }

        /// <summary>
        /// Lets callers create an instance only to call Lista, as ObterTipoPeloIndice does.
        /// </summary>
        public IndiceBadeiraTipo() { }

        /// <summary>
        /// Lista das Bandeiras SiTef.
        /// </summary>
        /// <returns></returns>
        public List<IndiceBadeiraTipo> Lista()
        {
            // A new list is allocated on each call, so a caller may change the result without
            // affecting later lookups. Entry order matters because lookups take the first entry
            // for a code, and codes are not unique: "00001" and "00003" each appear twice.
            List<IndiceBadeiraTipo> respostaCodigoMensagem = new List<IndiceBadeiraTipo>
             {
                new IndiceBadeiraTipo ("00000", "Débito Genérico",  TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("00001", "Visa", TipoCartaoTef.Credito), //CREDITO OU DEBITO,
                new IndiceBadeiraTipo("00001", "Voucher Genérico", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("00002", "Mastercard", TipoCartaoTef.Credito), //CREDITO OU DEBITO
                new IndiceBadeiraTipo("00003", "Diners", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00003", "Gift Pré - Pago", TipoCartaoTef.Gift),
                new IndiceBadeiraTipo("00004", "Amex", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00005","Sollo", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00006","Sidecard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00007","Private Label", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00008","Redeshop", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00009","Pão de Açucar", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00010","Fininvest", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00011","JCB", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00012","Hipercard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00013","Aura", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00014","Losango", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00015","Sorocred", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00030","Cabal", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00031","Elo", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00033","Policard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00035","Banescard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00038","Cetelem", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00041","Sicredi", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00043","Coopercred", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00045","A Vista", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00057","Credisystem", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00058","Banpará", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00060","Amazoncard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00061","Yamada", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00062","Goiascard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00063","Credpar", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00064","Boticario", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00065","Ascard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00066","Jetpar", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00067","Maxxcard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00068","Garantido", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00069","Amazon Prime", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00070","CredZ", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00071","Credishop", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00073","Libercard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00078","Peela", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00084","Banrisul", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00086","Verdecard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("00087","Refeisul", TipoCartaoTef.Credito),


                //10-Voucher
                new IndiceBadeiraTipo("10001","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10002","Visa Vale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10003","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10004","Nutricash", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10005","Greencard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10006","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10007","Banquet", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10008","Verocheque", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10009","Sapore", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10010","BNB Clube", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10011","Valecard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10012","Cabal", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10013","Elo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10014","Discovery", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10015","Goodcard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10016","Policard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10017","Cardsystem", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10018","Bonus CBA", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10019","Alelo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10020","Banescard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10021","Alelo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10022","Alelo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10023","Alelo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10024","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10025","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10026","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10027","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10028","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10029","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10030","Sodexo", TipoCartaoTef.Gift),
                new IndiceBadeiraTipo("10031","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10032","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10033","Sodexo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10037","Sorocred", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10039","Valemulti", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10040","Valefrota", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10044","Coopercred", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10046","Valefácil", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10047","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10048","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10049","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10050","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10051","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10052","Banrisul", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10053","Nutricash", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10054","Ticket", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10055","Valecard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10070","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10071","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10072","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10073","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10074","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10075","Planvale", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10076","Peela", TipoCartaoTef.Gift),
                new IndiceBadeiraTipo("10077","Libercard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10079","Up", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10080","Up", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10081","Up", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10082","Elo", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10083","VR", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10088","Refeisul", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("10089","Refeisul", TipoCartaoTef.Voucher),


                //20-Debito
                new IndiceBadeiraTipo("20001","Maestro", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20002","Visa Electron", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20003","Cabal", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20007","Private Label", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20012","Cabal", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20013","Elo", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20032","Elo", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20034","Policard", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20036","Banescard", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20037","Hipercard", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20042","Sicredi", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20059","Banpará", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20071","Sorocred", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20072","Maxxicard", TipoCartaoTef.Debito),
                new IndiceBadeiraTipo("20073","Maxxicard", TipoCartaoTef.Credito),
                new IndiceBadeiraTipo("20074","Maxxicard", TipoCartaoTef.Gift),
                new IndiceBadeiraTipo("20075","Maxxicard", TipoCartaoTef.Voucher),
                new IndiceBadeiraTipo("20085","Banrisul", TipoCartaoTef.Debito)
            };
            return respostaCodigoMensagem;
        }
    }


    /// <summary>
    /// Controlador de Transações TEF.
    /// </summary>
    public static class ControleTef
    {
        /// <summary>
        /// Runs the TEF sale for a card payment and returns the payment as updated by the
        /// OBTETIXTef routine. It returns null if anything throws, including a null pagamento or a
        /// null returned by that routine, because the Parcelas access below then throws.
        /// </summary>
        public static FinanceiroPagamentoCompleto Pagamento(FinanceiroPagamentoCompleto pagamento, TipoMovimentoPDV Tipo)
        {
            try
            {
                // Built from the movement type and passed to whichever sale routine is chosen
                // below.
                InformarcaoTransacaoTef informarcaoTef = new InformarcaoTransacaoTef(Tipo);

                // Routing depends only on this exact text. Any other value skips the TEF call and
                // returns the same object after the instalment adjustment below.
                switch (pagamento.PagamentoNfe)
                {
                    case "fpCartaoCredito":
                        pagamento = OBTETIXTef.VendaCartaoCredito(pagamento, informarcaoTef);
                        break;
                    case "fpCartaoDebito":
                        pagamento = OBTETIXTef.VendaCartaoDebito(pagamento, informarcaoTef);
                        break;
                    default:
                        break;
                }

                // Guarantees at least one instalment: 0 or a negative count becomes 1, while 3
                // stays 3.
                if (pagamento.Parcelas <= 0)
                    pagamento.Parcelas = 1;

                return pagamento;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Callers must treat null as failure; the exception itself reaches only the log.
                return null;
            }
        }

        /// <summary>
        /// Teste de PinPad com KeepAlivePinPad.
        /// </summary>
        /// <param name="PortaSerial">Porta do PinPad, Auto_USB ou Auto_COM.</param>
        /// <param name="IdTerminal">Código do Serial.</param>
        /// <param name="IpServidor">Ip do SiTef.</param>
        /// <param name="IdLoja">Código da Loja.</param>
        /// <returns></returns>
        public static bool TestarPinPad(string PortaSerial, string IdTerminal, string IpServidor, string IdLoja)
        {
            // Every path returns false, whether or not the PinPad answers; the outcome reaches the
            // operator only through the dialogs below.
            try
            {
                int retorno = 0;
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Efetuando teste...", false);
                //inicializar o servidor
                String servidorComParametros;

                // Strips the selected company's CNPJ/CPF down to digits, so that Validar.Empresa
                // can classify it and the digits can be embedded in the parameter string.
                string cnpj = OBTETIX.Util.Extendidos.ExString.ApenasNumero(OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF);

                // Starts the parameter block for the configuration call. For port Auto_USB and a
                // CNPJ it becomes "[[PortaPinPad=Auto_USB];[ParmsClient=1=" followed by the digits
                // and then the fixed suffix appended below.
                servidorComParametros = "[[PortaPinPad="+ PortaSerial+"];";
                TipoEmpresa _TipoEmpresa = OBTETIX.Tef.Model.Validar.Empresa(cnpj);
                // The ParmsClient prefix is 1 for a CNPJ and 3 for a CPF. Any other classification
                // only shows a message, and the string continues without ParmsClient.
                if (_TipoEmpresa == TipoEmpresa.CNPJ)
                {
                    servidorComParametros = servidorComParametros + "[ParmsClient=1=" + cnpj;
                }
                else if (_TipoEmpresa == TipoEmpresa.CPF)
                {
                    servidorComParametros = servidorComParametros + "[ ParmsClient=3=" + cnpj;
                }
                else
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Show("Tipo CNPF/CNPJ inválido");
                }

                // Appended in every branch and closes both brackets opened above.
                servidorComParametros += (";2=00000000000000]]");

                // Each argument is passed as null-terminated ASCII bytes for the native library.
                // The store code is left-padded to eight digits ("123" becomes "00000123"), and
                // the terminal becomes "RP" plus six digits ("45" becomes "RP000045").
                retorno = MetodosTef.TEF_ConfiguraIntSiTefInterativo(Encoding.ASCII.GetBytes(IpServidor + '\0'),
                                                Encoding.ASCII.GetBytes(IdLoja.PadLeft(8, '0') + '\0'),
                                                Encoding.ASCII.GetBytes("RP" + IdTerminal.PadLeft(6, '0') + '\0'), 0,
                                                Encoding.ASCII.GetBytes(servidorComParametros + '\0'));

                // Only this keep-alive result selects the message below: 1 means a PinPad is
                // present, 0 absent, -1 library missing, and any other value an unknown error.
                retorno = MetodosTef.TEF_KeepAlivePinPad();

                switch (retorno)
                {
                    case 1:
                        OBTETIX.Dialogos.MessageBoxPDV.Sucesso("Existe um PinPad operacional conectado ao micro.", null, 10, "Sim", "Não", "Cancelar");
                        break;

                    case 0:
                        OBTETIX.Dialogos.MessageBoxPDV.Info("Não existe um PinPad conectado ao micro.", null, 10, "Sim", "Não", "Cancelar");
                        break;

                    case -1:
                        OBTETIX.Dialogos.MessageBoxPDV.Erro("Biblioteca de acesso ao PinPad não encontrada.", null, 10, "Sim", "Não", "Cancelar", null);
                        break;

                    default:
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("Erro desconhecido ao tentar analisar a conexão com o PinPad.", null, 10, "Sim", "Não", "Cancelar", null);
                        break;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Logged and also shown to the operator, unlike the other catch blocks in this
                // class.
                LogPdv.Instance.Error(ex);
                OBTETIX.Dialogos.MessageBoxPDV.Show(ex.Message);                
                return false;
            }
        }

        

        /// <summary>
        /// Envia Transação de Cancelamento de Venda para Servidor TEF.
        /// </summary>
        /// <param name="objetoTef">Dados da Transação TEF.</param>
        /// <returns></returns>
        public static bool CancelarTransacao(VendasTef objetoTef)
        {
            try
            {
                bool Resposta = true;
                

                // Read before the loop; if there is no logged user this throws, and the catch
                // returns false.
                string Usuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login;

                // Each pass runs one cancellation attempt; the loop ends only through the return,
                // after a success or when the operator declines to retry.
                while (true)
                {
                    // The default covers Credito and codes absent from the table, since
                    // ObterTipoPeloIndice returns Credito for both; Voucher, Debito and Gift each
                    // select their own transaction kind.
                    var TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao.TEF_CancelamentoCredito;

                    if (AuxiliarTEF.ObterTipoPeloIndice(objetoTef.IndiceTipoCartao) == TipoCartaoTef.Voucher)
                    {
                        TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao.Voucher;
                    }
                    else if (AuxiliarTEF.ObterTipoPeloIndice(objetoTef.IndiceTipoCartao) == TipoCartaoTef.Debito)
                    {
                        TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao.TEF_CancelamentoDebito;
                    }
                    else if (AuxiliarTEF.ObterTipoPeloIndice(objetoTef.IndiceTipoCartao) == TipoCartaoTef.Gift)
                    {
                        TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao.Gift;
                    }

                    // Cleared on the same object before each attempt, retries included.
                    objetoTef.IdFinanceiroPagamento = null;
                    // The form performs the exchange modally, with the time and user fixed when
                    // each attempt's form is created; ResultadoTEF then tells whether the
                    // transaction succeeded.
                    FormTransacaoTEF Transacao = new FormTransacaoTEF(DateTime.Now, Usuario) { TipoTransacao = TipoTransacao, DadosTef = objetoTef };
                    Transacao.ShowDialog();
                    Resposta = Transacao.ResultadoTEF;
                    VendasTef DadosTef = Transacao.DadosTef;

                    // The question is asked only on failure. Yes starts another attempt with the
                    // same objetoTef, while No or a success falls through to dispose and return.
                    if (!Resposta && OBTETIX.Dialogos.MessageBoxPDV.Pergunta("Falha ao realizar a transação com o sistema SiTef.", "SiTef", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Tentar novamente", "Cancelar", "Cancelar") == DialogResult.Yes)
                    {
                        continue;
                    }

                    Transacao.Dispose();
                    return Resposta;
                }
            }
            catch (Exception ex)
            {
                // This catch writes to the console instead of LogPdv and reports false, the same
                // value as a failed cancellation the operator chose not to retry.
                Console.WriteLine("Erro: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Abre tela para operações Tef Administrativas.
        /// </summary>
        /// <returns></returns>
        public static VendasTef Administrativo()
        {
            // Returns null without opening the administrative screen when the INI or the CliSiTef
            // DLL cannot be ensured.
            if (!ValidarArquivos())
                return null;

            string Usuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login;
            // The returned VendasTef comes straight from OBTETIXTef.Administrativo.
            return OBTETIXTef.Administrativo(Usuario);            
        }




        /// <summary>
        /// Verifica se arquivos do sitef existem e baixa caso estejam faltando.
        /// </summary>
        /// <returns></returns>
        public static bool ValidarArquivos()
        {
            try
            {
                // Paths are relative to the working directory. A default INI is written only when
                // none exists, so an existing file is kept; if the x86 folder itself is missing,
                // WriteAllLines throws and the catch returns false.
                if (!System.IO.File.Exists(".\\x86\\CliSiTef.ini"))
                {
                    string[] arquivoTef = new string[] { "[PinPadCompartilhado]", "Porta=Auto_USB", "[Geral]", "TransacoesAdicionaisHabilitadas=29" };
                    System.IO.File.WriteAllLines(".\\x86\\CliSiTef.ini", arquivoTef);
                }

                // The selected company's Producao flag chooses the production DLL or the
                // homologation one with the H suffix; only the chosen file is checked.
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    if (!System.IO.File.Exists(@".\x86\CliSiTef32I.dll"))
                    {
                        // BaixarDLL swallows its own errors, so existence is checked again
                        // afterwards to decide success.
                        BaixarDLL("CliSiTef32I.dll");
                        if (!System.IO.File.Exists(@".\x86\CliSiTef32I.dll"))
                        {
                            OBTETIX.Dialogos.MessageBoxPDV.Atencao("Não encontramos a DLL CliSiTef de Produção!", null, 10, "Sim", "Não", "Cancelar", null);
                            return false;
                        }                                                                        
                    }
                }
                else
                {
                    if (!System.IO.File.Exists(@".\x86\CliSiTef32IH.dll"))
                    {
                        BaixarDLL("CliSiTef32IH.dll");
                        if (!System.IO.File.Exists(@".\x86\CliSiTef32IH.dll"))
                        {
                            OBTETIX.Dialogos.MessageBoxPDV.Atencao("Não encontramos a DLL CliSiTef de Homologação!", null, 10, "Sim", "Não", "Cancelar", null);
                            return false;
                        }
                    }
                }
                // Reached only when the INI was present or written and the chosen DLL exists.
                return true;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }         
        }

        /// <summary>
        /// Baixa DLL do Sitef da Nuvem para a maquina local.
        /// </summary>
        /// <param name="arquivo">Nome do arquivo DLL.</param>
        private static void BaixarDLL(string arquivo)
        {
            try
            {
                // The wait screen opened here is closed both after the download and in the catch,
                // so it does not stay open on either path.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Baixando DLL...", false);
                //obtendo DLL CliSiTef Produção ou Homologação na nuvem.                
                string url = "http://atualizador.example/Instaladores/PDV/TEF/" + arquivo;


                // The download is synchronous: DownloadFile blocks until the file is saved or an
                // exception is thrown.
                using (System.Net.WebClient wc = new System.Net.WebClient())
                {
                    // Saves into the x86 folder under the requested name, matching the paths
                    // ValidarArquivos checks.
                    System.IO.FileInfo local = new System.IO.FileInfo(@".\x86\" + arquivo);

                    // Creates the folder when absent, since saving into a missing folder would
                    // fail; the warning records that it had to be created.
                    if (local.Directory != null && !local.Directory.Exists)
                    {
                        local.Directory.Create();
                        LogPdv.Instance.Warn($"Pasta {local.Directory} não encontrada");
                    }

                    wc.DownloadFileCompleted += (o, sender) =>
                    {
                        TelaEspera.TelaEspera.Fechar();
                    };

                    wc.DownloadProgressChanged += (sender, o) =>
                    {
                        // Megabytes come from integer division: 3,500,000 bytes gives 3417 KB and
                        // then 3 MB.
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Baixando dll... {o.ProgressPercentage} % - {(o.BytesReceived / 1024) / 1024}MB");
                    };

                    Uri uri = new Uri(url);
                    string filename = uri.Segments[uri.Segments.Length - 1];
                    // A failed request throws into the catch, leaving the caller to notice that
                    // the file is still missing.
                    wc.DownloadFile(uri, local.FullName);
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception ex)
            {
                // No rethrow: the caller learns of a failure only by checking for the file.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);               
            }

        }

    } //Classe
}
