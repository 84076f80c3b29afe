/*
 * Declares the two operations a CTe handler must provide, sending a stored sale record and
 * cancelling an authorized document, and gives subclasses two static helpers. One prepares folders
 * and copies the system settings into the CTe library's shared configuration. The other draws
 * random numeric codes.
 */
using CTe.Classes;
using CTe.Classes.Informacoes.Identificacao;
using CTe.Classes.Servicos.Evento;
using CTe.Servicos.EnviarCte;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using System;
using System.IO;

namespace OBTETIX.CTeUtil
{
    public abstract class AbstractCTe
    {
        public abstract RetornoEnviarCte Enviar(VendasCTeProc vendasCTeProc);

        public abstract retEventoCTe CancelarCTe(cteProc cteProc, string justificativa);

        protected static void SetarCTeConf()
        {
            // Schema path is the configured one with every "Schemas" replaced by "SchemasCTe",
            // e.g. "C:\App\Schemas" becomes "C:\App\SchemasCTe"; both folders are created when
            // missing so the library can read and write there.
            DirectoryInfo diretorioSchamas = new DirectoryInfo(ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSchemas.Replace("Schemas", "SchemasCTe"));
            if (!diretorioSchamas.Exists)
            {
                diretorioSchamas.Create();
            }
            DirectoryInfo diretorioSalavar = new DirectoryInfo(ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSalvarXml + @"\CTe");
            if (!diretorioSalavar.Exists)
            {
                diretorioSalavar.Create();
            }
            // These values go into the library's single shared instance, so every later call in
            // the process uses them.
            CTe.Classes.ConfiguracaoServico.Instancia.ConfiguracaoCertificado = ConfiguracaoSistema._configuracoes.CfgServico.Certificado;
            CTe.Classes.ConfiguracaoServico.Instancia.TimeOut = ConfiguracaoSistema._configuracoes.CfgServico.TimeOut;
            CTe.Classes.ConfiguracaoServico.Instancia.cUF = ConfiguracaoSistema._configuracoes.CfgServico.cUF;
            CTe.Classes.ConfiguracaoServico.Instancia.tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
            CTe.Classes.ConfiguracaoServico.Instancia.VersaoLayout = CTe.Classes.Servicos.Tipos.versao.ve300;
            CTe.Classes.ConfiguracaoServico.Instancia.DiretorioSchemas = diretorioSchamas.FullName;
            CTe.Classes.ConfiguracaoServico.Instancia.IsSalvarXml = true;
            CTe.Classes.ConfiguracaoServico.Instancia.IsAdicionaQrCode = true;
            CTe.Classes.ConfiguracaoServico.Instancia.DiretorioSalvarXml = diretorioSalavar.FullName;
        }

        protected static int GetRandom()
        {
            Random random = new Random();
            // Next's upper bound is exclusive, so the result is an eight-digit value from 11111111
            // to 99999998.
            return Convert.ToInt32(random.Next(11111111, 99999999));
        }
    }
}
