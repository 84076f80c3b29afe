using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Collections.Specialized;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using OBTETIX.Model.Venda;
using OBTETIX.Model;
using OBTETIX.Recargas.Enums;
using OBTETIX.Recargas.Model;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Recargas
{
    public class ConectaRV
    {
        #region Variáveis públicas
        /// <summary>
        /// Assigned only by a successful Produtos_Disponiveis fetch, and null until then.
        /// </summary>
        public CellcardProdutosDisponiveis TodosProdutos;
        /// <summary>
        /// Credentials are read from configuration once, when the instance is built. A null setting
        /// becomes "teste", so AdicionarParametrosFixos only rejects a setting that is an empty
        /// string.
        /// </summary>
        public string CodigoLoja = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaLoja ?? "teste";
        public string CodigoUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaLogin ?? "teste";
        public string Senha = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaSenha ?? "teste";
        public string ID_Terminal = "1";
        public string UF_Terminal = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF ?? "RJ";
        /// <summary>
        /// Enum.Parse needs RecargaIP to hold a TipoConexaoRV member name (case-sensitive) or a
        /// number, and throws during construction otherwise. A number outside the named members
        /// parses, but then both ConectaWebService overloads return false without sending.
        /// </summary>
        public TipoConexaoRV Tipo_Conexao = (TipoConexaoRV)Enum.Parse(typeof(TipoConexaoRV), OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaIP);
        /// <summary>
        /// Every public method clears this before filling it, so fields from one transaction never
        /// reach the next.
        /// </summary>
        public NameValueCollection Parametros = new NameValueCollection();
        public string TelRecarga = "";
        #endregion
        public ConectaRV()
        {
            // These ServicePointManager settings are process-wide. Tls12 replaces any protocols
            // chosen elsewhere and applies to every later HTTP connection in the program.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }
        #region Métodos Públicos

        public RetornoProdutosDisponiveis Produtos_Disponiveis(DateTime DataReferencia)
        {
            if (DataReferencia >= DateTime.Today)
            {
                return RetornoProdutosDisponiveis.NaoFoiNecessario;
            }
            else
            {

                Parametros.Clear();
                Parametros.Add("codigo_transacao", ((int)(Transacao.ProdutosDisponiveis)).ToString());
                // If any fixed value is empty, the method stops before anything is posted.
                if (!AdicionarParametrosFixos())
                {
                    return RetornoProdutosDisponiveis.ErroParametroIndisponivel;
                }

                else if (ConectaWebService(Transacao.ProdutosDisponiveis))
                {
                    return RetornoProdutosDisponiveis.Sucesso;
                }
                else
                {
                    return RetornoProdutosDisponiveis.ErroConexao;
                }
            }
        }

        /// <summary>
        /// How identificacao is read depends on tipo. For TV it is a subscriber code. For Telesena
        /// it is ignored and aceite "S" is sent. Otherwise it must start with the two-digit area
        /// code followed by the number.
        /// </summary>
        public RetornoRecarga EfetuarRecarga(string CodigoProduto, decimal Valor, string identificacao, TipoRecarga tipo)
        {
            var retorno = new RetornoRecarga();

            // The purchase number is reserved before the request is built. It is sent as compra
            // and returned in CodigoCompra whether or not the sale succeeds.
            long CodigoCompra = ObterCodigoRecarga();

            Parametros.Clear();
            Parametros.Add("codigo_transacao", ((int)Transacao.VendaRECARGA).ToString());
            retorno.CodigoCompra = CodigoCompra.ToString();
            Parametros.Add("compra", retorno.CodigoCompra);
            Parametros.Add("produto", CodigoProduto);
            // Formatting uses the current culture, and any comma then becomes a dot. Under a
            // comma-decimal culture 15.50m gives "15,50", which is sent as "15.50". The decimal's
            // own scale is kept, so 20m is sent as "20".
            Parametros.Add("valor", string.Format("{0}", Valor).Replace(",", "."));
            if (tipo == TipoRecarga.TV)
            {
                Parametros.Add("codigoAssinante", identificacao.Trim());
            }
            else if (tipo == TipoRecarga.Telesena)
            {
                Parametros.Add("aceite", "S");
            }
            else
            {
                // "21987654321" sends ddd "21" and fone "987654321". An identificacao shorter than
                // two characters throws here, before any post.
                Parametros.Add("ddd", identificacao.Substring(0, 2));
                Parametros.Add("fone", identificacao.Remove(0, 2).Trim());
            }
            if (!AdicionarParametrosFixos())
            {

                retorno.Status = RetornoEfetuarRecarga.ErroParametroIndisponivel;
            }
            else if (ConectaWebService(Transacao.VendaRECARGA, ref retorno))
            {
                // ErroConexao is set after ConectaWebService returns false, so it also covers a
                // service error reply. In that case VerificaErro has already written the service's
                // code and message into retorno.Dados. CodigoRecarga is filled only on success.
                retorno.Status = RetornoEfetuarRecarga.Sucesso;
                retorno.CodigoRecarga = CodigoCompra;
            }
            else
            {
                retorno.Status = RetornoEfetuarRecarga.ErroConexao;
            }
            return retorno;
        }

        public RetornoRecarga EfetuarPIN(string CodigoProduto)
        {
            RetornoRecarga retorno = new RetornoRecarga();

            long CodigoCompra = ObterCodigoRecarga();
            Parametros.Clear();
            Parametros.Add("codigo_transacao", ((int)Transacao.VendaPIN).ToString());
            Parametros.Add("compra", CodigoCompra.ToString());
            retorno.CodigoCompra = CodigoCompra.ToString();
            Parametros.Add("produto", CodigoProduto);
            // The value is day, month, four-digit year, 24-hour hour and minute from the local
            // clock: twelve digits with no separators.
            Parametros.Add("dataHoraOperacao", DateTime.Now.ToString("ddMMyyyyHHmm"));
            if (!AdicionarParametrosFixos())
            {
                retorno.Status = RetornoEfetuarRecarga.ErroParametroIndisponivel;
            }
            else if (ConectaWebService(Transacao.VendaPIN, ref retorno))
            {
                retorno.Status = RetornoEfetuarRecarga.Sucesso;
                retorno.CodigoRecarga = CodigoCompra;
            }
            else
            {
                retorno.Status = RetornoEfetuarRecarga.ErroConexao;
            }
            return retorno;
        }
        /// <summary>
        /// Posts the confirmation for an earlier purchase, with cod_retorno fixed at "0". The
        /// caller's compra and dataHoraOperacao are sent as given. On success
        /// retorno.RetornoConfirmacao holds the parsed reply, and CodigoCompra and CodigoRecarga
        /// stay unset.
        /// </summary>
        public RetornoRecarga ConfirmarTransacao(string CodigoCompra, string dataHoraOperacao)
        {
            RetornoRecarga retorno = new RetornoRecarga();

            Parametros.Clear();
            Parametros.Add("codigo_transacao", ((int)Transacao.Confirmacaotransacao).ToString());
            Parametros.Add("compra", CodigoCompra);
            Parametros.Add("dataHoraOperacao", dataHoraOperacao);
            Parametros.Add("cod_retorno", "0");
            if (!AdicionarParametrosFixos())
            {
                retorno.Status = RetornoEfetuarRecarga.ErroParametroIndisponivel;
            }
            else if (ConectaWebService(Transacao.Confirmacaotransacao, ref retorno))
            {
                retorno.Status = RetornoEfetuarRecarga.Sucesso;
            }
            else
            {
                retorno.Status = RetornoEfetuarRecarga.ErroConexao;
            }
            return retorno;
        }


        #endregion

        #region Métodos Privados

        /// <summary>
        /// Address of the provider for a connection type: the appSetting UrlRecarga followed by
        /// the type's name (UrlRecargaHomologacao, UrlRecargaIpDinamico, UrlRecargaIpFixo) of the
        /// program's config file, the provider's own address when absent.
        /// </summary>
        private static string UrlConexao(TipoConexaoRV tipo, string padrao)
        {
            return ConfigurationManager.AppSettings["UrlRecarga" + tipo] ?? padrao;
        }

        /// <summary>
        /// EfetuarRecarga and EfetuarPIN call this once per sale to get the selected company's next
        /// purchase number.
        /// </summary>
        private long ObterCodigoRecarga()
        {
            VendasRecarga recarga = new VendasRecarga();
            return recarga.ProximoCodigoRecarga(OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
        }
        /// <summary>
        /// Serves the sale and confirmation calls. Only the post sits inside the try, so a network
        /// failure is logged and returns false.
        /// </summary>
        private bool ConectaWebService(Transacao CodigoTransacao, ref RetornoRecarga retorno)
        {
            string url = "";
            string content = "";
            #region Url
            // Each connection type reads its own appSetting and falls back to the built-in
            // address. Any other Tipo_Conexao sends nothing.
            if (Tipo_Conexao == TipoConexaoRV.Homologacao)
            {
                url = UrlConexao(TipoConexaoRV.Homologacao, "https://teste.cellcard.com.br/integracao_xml.php");
            }
            else if (Tipo_Conexao == TipoConexaoRV.IpDinamico)
            {
                url = UrlConexao(TipoConexaoRV.IpDinamico, "https://www.cellcard.com.br:4443/integracao_xml.php");
            }
            else if (Tipo_Conexao == TipoConexaoRV.IpFixo)
            {
                url = UrlConexao(TipoConexaoRV.IpFixo, "https://xml.cellcard.com.br/integracao_xml.php");
            }
            else { return false; }
            #endregion
            try
            {
                using (var wb = new WebClient())
                {
                    var response = wb.UploadValues(url, Parametros);
                    content = wb.Encoding.GetString(response);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
            // An error element in the reply takes precedence. A transaction with no parser here
            // returns true without reading the reply.
            if (VerificaErro(content, ref retorno))
                return false;
            else if (CodigoTransacao.Equals(Transacao.VendaRECARGA))
                return TratarRetorno_Venda_RECARGA(content, ref retorno);
            else if (CodigoTransacao.Equals(Transacao.VendaPIN))
                return TratarRetorno_Venda_PIN(content, ref retorno);
            else if (CodigoTransacao.Equals(Transacao.Confirmacaotransacao))
                return TratarRetornoConfirmacao(content, ref retorno);

            return true;
        }

        /// <summary>
        /// Returns false when the response fails to deserialize. The error is logged, and
        /// RetornoConfirmacao stays unset.
        /// </summary>
        private bool TratarRetornoConfirmacao(string text, ref RetornoRecarga retorno)
        {
            try
            {
                var sb = new StringBuilder();
                XmlSerializer serializer = new XmlSerializer(typeof(RetornoConfirmacao));
                TextReader reader = new StringReader(text);
                RetornoConfirmacao result = (RetornoConfirmacao)serializer.Deserialize(reader);
                retorno.RetornoConfirmacao = result;
                retorno.Status = RetornoEfetuarRecarga.Sucesso;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used for the product list. The whole exchange, parsing included, is inside the try, so a
        /// malformed reply is logged and yields false. Errors found by VerificaErro go into a
        /// throwaway RetornoRecarga that never reaches the caller, and any transaction other than
        /// ProdutosDisponiveis returns false.
        /// </summary>
        private bool ConectaWebService(Transacao CodigoTransacao)
        {
            try
            {

                string url = "";
                string content = "";
                #region Url
                if (Tipo_Conexao == TipoConexaoRV.Homologacao)
                {
                    url = UrlConexao(TipoConexaoRV.Homologacao, "https://teste.cellcard.com.br/integracao_xml.php");
                }
                else if (Tipo_Conexao == TipoConexaoRV.IpDinamico)
                {
                    url = UrlConexao(TipoConexaoRV.IpDinamico, "https://www.cellcard.com.br:4443/integracao_xml.php");
                }
                else if (Tipo_Conexao == TipoConexaoRV.IpFixo)
                {
                    url = UrlConexao(TipoConexaoRV.IpFixo, "https://xml.cellcard.com.br/integracao_xml.php");
                }
                else { return false; }
                #endregion
                using (var wb = new WebClient())
                {
                    var response = wb.UploadValues(url, Parametros);
                    content = wb.Encoding.GetString(response);
                }
                var retornoErro = new RetornoRecarga();
                if (VerificaErro(content, ref retornoErro))
                    return false;
                else if (CodigoTransacao.Equals(Transacao.ProdutosDisponiveis))
                    return TratarRetorno_Produtos_Disponiveis(content);

                return false;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }

        }

        /// <summary>
        /// Wraps words into lines, each padded with spaces to tamanho. A word joins the line while
        /// line length plus word length is below tamanho, so with the joining space a line reaches
        /// tamanho at most. With tamanho 5, "ab cd ef" becomes "ab cd" and "ef   ". A word longer
        /// than tamanho stands whole on its own line.
        /// </summary>
        StringBuilder QuebraEmLinhas(string text, int tamanho)
        {
            var sb = new StringBuilder();

            int tamanhoMaximoLinha = tamanho;
            // Runs of spaces split into empty words, and each adds one space to a non-empty line.
            var frase = text.Split(' ');

            Dictionary<int, string> palavras = new Dictionary<int, string>();
            string partial = string.Empty;
            int count = 0;

            foreach (var p in frase)
            {
                if ((partial.Length + p.Length) < tamanhoMaximoLinha)
                {
                    partial += string.IsNullOrEmpty(partial) ? p : " " + p;
                }
                else
                {
                    palavras.Add(count, partial);
                    partial = p;
                    count++;
                }
            }
            // The last line is added after the loop. An empty text yields one line of tamanho
            // spaces.
            palavras.Add(count, partial);
            foreach (var p in palavras)
            {
                sb.AppendLine(p.Value.PadRight(tamanho));
            }
            return sb;
        }

        /// <summary>
        /// Returns true only when the reply parses with an erro element, and then writes the code
        /// and message into retorno.Dados. Parse failures are swallowed and return false, so
        /// replies of another shape go on to the transaction parsers.
        /// </summary>
        private bool VerificaErro(string text, ref RetornoRecarga retorno)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Cellcard_Erro));

                TextReader reader = new StringReader(text);
                Cellcard_Erro retornoXml = (Cellcard_Erro)serializer.Deserialize(reader);
                if (retornoXml?.Erro != null)
                {
                    // The operator code is looked up in TratarErroOperadora and appended on a new
                    // line. With "N3", message "M" becomes "M", a line break, then "Valor não
                    // permitido".
                    if (!string.IsNullOrEmpty(retornoXml.erroOperadora))
                    {
                        var t = new TratarErroOperadora();
                        retornoXml.Erro.Mensagem = retornoXml.Erro.Mensagem + "\r\n" + t.Mensagem(retornoXml.erroOperadora);
                    }

                    var erro = "[CELLCARD] Falha ao efetuar a transação com o webservice. Erro: " +
                        retornoXml?.Erro?.Codigo + " " + retornoXml?.Erro?.Mensagem;
                    retorno.Dados = erro;

                    return true;
                }
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Each value is checked just before it is added, and the first empty one returns false.
        /// The values added before it stay in Parametros, but the caller does not post them and the
        /// next call clears them.
        /// </summary>
        private bool AdicionarParametrosFixos()
        {
            try
            {
                if (string.IsNullOrEmpty(CodigoLoja)) { return false; }
                Parametros.Add("loja_primaria", CodigoLoja);

                if (string.IsNullOrEmpty(CodigoUsuario)) { return false; }
                Parametros.Add("nome_primario", CodigoUsuario);

                if (string.IsNullOrEmpty(Senha)) { return false; }
                Parametros.Add("senha_primaria", Senha);

                if (string.IsNullOrEmpty(ID_Terminal)) { return false; }
                Parametros.Add("id_terminal", ID_Terminal);

                if (string.IsNullOrEmpty(UF_Terminal)) { return false; }
                Parametros.Add("uf_terminal", UF_Terminal);
                Parametros.Add("versao", "4.30");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }



            return true;
        }
        /// <summary>
        /// Deserializing outside the try means a malformed reply throws to
        /// ConectaWebService(Transacao), whose catch logs it and returns false.
        /// </summary>
        private bool TratarRetorno_Produtos_Disponiveis(string text)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CellcardProdutosDisponiveis));

            TextReader reader = new StringReader(text);
            CellcardProdutosDisponiveis result = (CellcardProdutosDisponiveis)serializer.Deserialize(reader);
            try
            {
                TodosProdutos = result;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return true;
        }

        /// <summary>
        /// Builds retorno.Dados from time, NSU and purchase number, then the service message
        /// unchanged. Each of the first three lines ends in an extra "\n" besides AppendLine's own
        /// line end. DataRV, UrlQrCode and the whole parsed reply are copied onto retorno.
        /// </summary>
        private bool TratarRetorno_Venda_RECARGA(string text, ref RetornoRecarga retorno)
        {
            var sb = new StringBuilder();

            XmlSerializer serializer = new XmlSerializer(typeof(Cellcard_Venda_RECARGA));

            TextReader reader = new StringReader(text);
            Cellcard_Venda_RECARGA result = (Cellcard_Venda_RECARGA)serializer.Deserialize(reader);
            try
            {
                sb.AppendLine("Horário:  " + result.DataRV + " \n");
                sb.AppendLine("NSU:  " + result.Nsu + " \n");
                sb.AppendLine("Compra Nº: " + result.Cod_online + "\n");
                sb.AppendLine(result.Mensagem);
                retorno.DataRv = result.DataRV;
                retorno.Recarga = result;

                retorno.UrlQrCode = result.UrlQrCode;

                retorno.Dados = sb.ToString();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }


            return true;
        }
        /// <summary>
        /// Uses the same layout as the recharge parser, led by the PIN, with the message
        /// reformatted by TratarMensagensPadronizadas. A missing message becomes empty, which comes
        /// out as one line of 48 spaces.
        /// </summary>
        private bool TratarRetorno_Venda_PIN(string text, ref RetornoRecarga retorno)
        {
            var sb = new StringBuilder();
            XmlSerializer serializer = new XmlSerializer(typeof(Cellcard_Venda_PIN));

            TextReader reader = new StringReader(text);
            Cellcard_Venda_PIN result = (Cellcard_Venda_PIN)serializer.Deserialize(reader);
            try
            {
                sb.AppendLine("PIN: " + result.Pin + "\n");
                sb.AppendLine("Horário:  " + result.DataRV + "\n");
                sb.AppendLine("Compra Nº:  " + result.Cod_online + "\n");
                sb.AppendLine(TratarMensagensPadronizadas(result.Mensagem ?? string.Empty));
                retorno.PIN = result;
                retorno.DataRv = result.DataRV;
                retorno.Dados = sb.ToString();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }


            return true;
        }

        /// <summary>
        /// Compares the message by exact ordinal equality with known fixed texts and substitutes a
        /// multi-line version of each. One family is matched by prefix and split with chained
        /// Replace calls, each acting only if its fragment is present. Any other message, including
        /// one differing only in spacing, is wrapped to 48 columns.
        /// </summary>
        private string TratarMensagensPadronizadas(string mensagem)
        {
            string stringRetorno = "";

            if (mensagem == "Credito para jogos e aplicativos compativeis com PAYMENTEZ  na internet. Clique emADQUIRIR MOEDAS    ou  similar esiga instrucoes na tela.        Mais info em www.paymentez.com")
            {
                stringRetorno = "Crédito para jogos e aplicativos compatíveis com\r\nPAYMENTEZ na internet. Clique em ADQUIRIR MOEDAS\r\nou similar e siga as instruções na tela.\r\nMais informações em: www.paymentez.com";
            }
            else if (mensagem == "Ligue *200 e  siga as instrucoes.Recarregue e ganhe R$7 em bonus de ligacoes.Bastainserir um valor maior do que a recarga do seu plano. Aproveite as vantagens do CLARO FIXO!")
            {
                stringRetorno = mensagem;
                stringRetorno = stringRetorno.Replace("Ligue *200 e  siga as instrucoes.", "Ligue *200 e siga as instruções.\r\n");
                stringRetorno = stringRetorno.Replace("Recarregue e ganhe R$7 em bonus de ligacoes.", "Recarregue e ganhe R$7 em bônus de ligações.\r\n");
                stringRetorno = stringRetorno.Replace("Bastainserir um valor maior do que a recarga do seu plano. ", "Basta inserir um valor maior do que a recarga\r\ndo seu plano.\r\n");
            }
            else if (mensagem == "1. Acesse sua Conta STEAM 2. Clique no Seu Saldo 3. Selecione ADICIONAR FUNDOS4. Selecione RESGATAR CODIGO    support.steampowered.com/       valvesoftware.com/legal.html")
            {
                stringRetorno = "1. Acesse sua Conta STEAM\r\n2. Clique no Seu Saldo\r\n3. Selecione ADICIONAR FUNDOS\r\n4. Selecione RESGATAR CÓDIGO\r\nsupport.steampowered.com/\r\nvalvesoftware.com/legal.html";
            }
            else if (mensagem == "1. Entre em sua conta STEAM     2. Clique em ADICIONAR JOGO     3. Ativar código produto4. Digite o código e baixe o jogo!                            www.codigosteam.com.br")
            {
                stringRetorno = "1. Entre em sua conta STEAM\r\n2. Clique em ADICIONAR JOGO\r\n3. Ativar código produto\r\n4. Digite o código e baixe o jogo!\r\nwww.codigosteam.com.br";
            }
            else if (mensagem.StartsWith("Este PIN e valido uma unica vez: Ragnarok:", StringComparison.Ordinal))
            {

                stringRetorno = mensagem;
                stringRetorno = stringRetorno.Replace("Este PIN e valido uma unica vez:", "Este PIN é válido uma única vez:");
                stringRetorno = stringRetorno.Replace(": Ragnarok:", ":\r\nRagnarok:");
                stringRetorno = stringRetorno.Replace(" / Grand Chase:", "\r\nGrand Chase:");
                stringRetorno = stringRetorno.Replace("o Perfect World:", "\r\nPerfect World:");
                stringRetorno = stringRetorno.Replace("o Combat Arms:", "\r\nCombat Arms:");
                stringRetorno = stringRetorno.Replace(" Outros:", "\r\nOutros:");

            }
            else if (mensagem == "Instrucoes para resgatar seu credito Google Play: g.co/resgateplaybr                                Termos de Servico:              g.co/termosplaybr")
            {
                stringRetorno = "Instruções para resgatar seu crédito GooglePlay:\r\ng.co/resgateplaybr\r\nTermos de Serviço: g.co/termosplaybr";
            }
            else
            {
                stringRetorno = QuebraEmLinhas(mensagem, 48).ToString();
            }
            return stringRetorno;
        }

        #endregion
    }

}
