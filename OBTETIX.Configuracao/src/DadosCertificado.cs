/*
 * Lets the user choose a digital certificate from the store and records its type, serial and
 * expiry in ConfiguracaoSistema._configuracoes. CarregaDadosCertificado loads the configuration
 * file when none is loaded, then asks CertificadoDigitalUtils for a certificate. It compares the
 * CNPJ that ExtrairCnpjDoCertificado reads from the certificate with the selected company's, and
 * repeats while the user chooses to pick again.
 */
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util.Extendidos;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OBTETIX.Configuracao
{
    public class DadosCertificado
    {
        public static void CarregaDadosCertificado()
        {
            try
            {
                X509Certificate2 cert;
                // The loop ends with break on a match, or returns on a null pick or when the user
                // declines to retry. A match needs a CNPJ from the certificate and, when a company
                // is selected, the same first eight digits; for example, "12345678000199" matches
                // a company "12345678000270".
                while (true)
                {
                    if (ConfiguracaoSistema._configuracoes == null)
                        ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();

                    cert = CertificadoDigitalUtils.ListareObterDoRepositorio();

                    if (cert == null)
                        return;

                    var cnpj_certificado = ExtrairCnpjDoCertificado(cert);

                    string cnpj_empresa_selecionada = null;
                    if (ConfiguracaoSistema.EmpresaSelecionada != null && !string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF))
                        cnpj_empresa_selecionada = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();

                    if (!string.IsNullOrEmpty(cnpj_certificado) && (ConfiguracaoSistema.EmpresaSelecionada == null || cnpj_certificado.Substring(0, 8) == cnpj_empresa_selecionada.Substring(0, 8)))
                        break;
                    else if (MessageBoxPDV.Show("O CNPJ do certificado selecionado é diferente do CNPJ da empresa selecionada!\n\nDeseja selecionar outro certificado?", "Selecionar Certificado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        return;
                }

                // Only a CSP-backed RSA key reports its container. Any other key type, or a missing
                // key, is treated as neither removable nor hardware.
                var chaveCsp = cert.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider;
                var removable = chaveCsp != null && chaveCsp.CspKeyContainerInfo.Removable;
                var hardwareDevice = chaveCsp != null && chaveCsp.CspKeyContainerInfo.HardwareDevice;
                // A chosen certificate is not recorded when CfgServico.Certificado is null.
                if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado == null)
                    return;

                // Only a key that is both removable and on a hardware device becomes A3 with
                // cached data. Every other key, including one that is not CSP-backed RSA, becomes
                // A1Repositorio with its password cleared.
                if (removable && hardwareDevice)
                {
                    ConfiguracaoSistema._configuracoes.CfgServico.Certificado.TipoCertificado = TipoCertificado.A3;
                    ConfiguracaoSistema._configuracoes.CfgServico.Certificado.ManterDadosEmCache = true;
                }
                else
                {
                    ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Senha = string.Empty;
                    ConfiguracaoSistema._configuracoes.CfgServico.Certificado.TipoCertificado = TipoCertificado.A1Repositorio;
                }

                // The expiry is the certificate's expiration string read back by
                // Convert.ToDateTime using the current culture.
                ConfiguracaoSistema._configuracoes.ValidadeCertificado = Convert.ToDateTime(cert.GetExpirationDateString());
                ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial = cert.SerialNumber;
            }
            catch (Exception ex)
            {
                // The "no certificate selected" message is logged as a warning and every other
                // error as an error, and nothing is rethrown.
                if (ex.Message == "Nenhum certificado foi selecionado!")
                    LogPdv.Instance.Warn(ex);
                else
                    LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Extensions are checked in order, and the first one holding a line that starts with
        /// "2.16.76.1.3.3=" supplies the result. If none has it, the method returns an empty
        /// string.
        /// </summary>
        public static string ExtrairCnpjDoCertificado(X509Certificate2 certificado)
        {
            string cnpj = string.Empty;

            X509ExtensionEnumerator enume = certificado.Extensions.GetEnumerator();

            while (enume.MoveNext())
            {
                // Mono formats the otherName as "Unknown (160)=<hex>" (OID 2.16.76.1.3.3, then [0] and its length):
                // written as Windows does, "2.16.76.1.3.3=04 0e 31 ...".
                string formatado = Regex.Replace(enume.Current.Format(true), "Unknown \\(160\\)=0605604C010303A0[0-9A-F]{2}([0-9A-F]*)", m => "2.16.76.1.3.3=" + Regex.Replace(m.Groups[1].Value, "..", "$0 "));
                string[] arrLinhas = formatado.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var linha in arrLinhas)
                {
                    if (linha.Trim().StartsWith("2.16.76.1.3.3="))
                    {
                        // After '=', the tokens are space-separated hex bytes. The first two, tag
                        // and length, are skipped and the next 14 are read as UTF-8 text; for
                        // example, "04 0e 31 32 ..." skips 04 and 0e and turns 31 32 into "12". A
                        // line with fewer than 16 tokens throws an index exception to the caller.
                        var arrDados = linha.Split('=')[1].Split(' ');
                        Byte[] bytCpfCnpj = new Byte[14];
                        for (int i = 0; i < bytCpfCnpj.Length; i++)
                            bytCpfCnpj[i] = Convert.ToByte(arrDados[i + 2], 16);

                        cnpj = Encoding.UTF8.GetString(bytCpfCnpj);
                        break;
                    }
                }

                if (!string.IsNullOrEmpty(cnpj))
                    break;
            }

            return cnpj;
        }
    }
}
