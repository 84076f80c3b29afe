/*
 * Adds three certificate files from Util\CadeiaCertificadoRS under the application folder to four
 * Windows certificate stores. It runs certutil once per file and store, first with -enterprise and
 * then without. Each command and the text it returns are written to the console in color. Commands
 * run one after another, and the first exception stops the rest; it is printed, logged and
 * rethrown to the caller.
 */
using System;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Configuracao
{
    public class InstalarCertificadoRs
    {
        public static void Instalar()
        {
            try
            {
                // StartupPath is trimmed and given a trailing backslash so the relative
                // certificate paths below can be appended directly, e.g. C:\App becomes C:\App\
                // and the file path becomes C:\App\Util\CadeiaCertificadoRS\ followed by the file
                // name.
                string diretorio = Application.StartupPath.Trim() + "\\";
                Console.ForegroundColor = ConsoleColor.Blue;

                Console.WriteLine("Diretório = " + diretorio);

                // Twenty-four commands: three files times four stores (TrustedPeople,
                // CertificateAuthority, AuthRoot, AddressBook) times two scopes. The -f switch
                // makes certutil overwrite an existing entry, so running this again re-adds the
                // same certificates. Paths are quoted because the startup folder may contain
                // spaces.
                string[] comandos = new string[]{
                    $"certutil -addstore -enterprise -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -enterprise -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -enterprise -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -enterprise -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\ICP-Brasilv5.crt\" ",
                    $"certutil -addstore -enterprise -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -enterprise -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -enterprise -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -enterprise -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_Serpro_v4.crt\" ",
                    $"certutil -addstore -enterprise -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -enterprise -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -enterprise -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -enterprise -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -f \"TrustedPeople\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -f \"CertificateAuthority\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -f \"AuthRoot\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" ",
                    $"certutil -addstore -f \"AddressBook\" \"{diretorio}Util\\CadeiaCertificadoRS\\Autoridade_Certificadora_do_Serpro_Final_SSL.crt\" "
                };

                foreach (var comando in comandos)
                {
                    // Color is set back to blue on each pass because the previous pass left it
                    // green.
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("Executando = " + comando);
                    // The returned text is only printed, not checked, so the loop moves on to the
                    // next command whatever it says.
                    string retorno = ExecutarCmd.ExecuteCmd(comando);
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("Resposta = " + retorno, ConsoleColor.Blue);
                }
            }
            catch (Exception ex)
            {
                // Red marks the failure in the console before the exception text is written.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Erro = " + ex);
                LogPdv.Instance.Error(ex);
                // Rethrowing after logging tells the caller that installation stopped partway;
                // stores already updated by earlier commands keep their certificates.
                throw;
            }
        }
    }
}
