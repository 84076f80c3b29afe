/*
 * Declares the MDF-e operations that subclasses implement (send, cancel, close and save) and
 * shares two static helpers with them. SetarMDFeConf copies the system's service settings (schema
 * folder, certificate, timeout, environment and issuer state) into the static MDFeConfiguracao
 * that the MDFe library reads. GetRandom supplies an eight-digit number.
 */
using MDFe.Classes.Retorno;
using MDFe.Classes.Retorno.MDFeEvento;
using MDFe.Classes.Retorno.MDFeRetRecepcao;
using MDFe.Utils.Configuracoes;
using MDFe.Utils.Flags;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;

namespace OBTETIX.MDFeUtil
{
    public abstract class AbstractMDFe
    {
        public abstract MDFeRetConsReciMDFe Enviar(Model.Venda.VendasMDFeProc mdfe);

        public abstract MDFeRetEventoMDFe CancelarMDFe(MDFeProcMDFe mdfeProc, string justificativa);

        public abstract MDFeRetEventoMDFe Encerrar(Model.Venda.VendasMDFeProc vendasMdFeProc);

        public abstract void Salvar(MDFe.Classes.Informacoes.MDFe mdfe, Model.Venda.VendasMDFeProc VendasMDFeProc);

        protected static void SetarMDFeConf()
        {
            try
            {
                // An exception at any step is logged and the steps after it are skipped, so the
                // configuration can be left partly applied.
                MDFeConfiguracao.NaoSalvarXml();
                MDFeConfiguracao.IsAdicionaQrCode = true;
                // Every "Schemas" in the configured path is replaced, so "C:\App\Schemas" becomes
                // "C:\App\SchemasMDFe". The folder is created if it is absent.
                var diretorioSchemas = new System.IO.DirectoryInfo(ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSchemas.Replace("Schemas", "SchemasMDFe"));
                if (!diretorioSchemas.Exists)
                {
                    diretorioSchemas.Create();
                }

                MDFeConfiguracao.CaminhoSchemas = diretorioSchemas.FullName;


                MDFeConfiguracao.ConfiguracaoCertificado = ConfiguracaoSistema._configuracoes.CfgServico.Certificado;

                MDFeConfiguracao.VersaoWebService = new MDFeVersaoWebService
                {
                    VersaoLayout = VersaoServico.Versao300,
                    TimeOut = ConfiguracaoSistema._configuracoes.CfgServico.TimeOut,
                    TipoAmbiente = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                    UfEmitente = (DFe.Classes.Entidades.Estado)Enum.Parse(typeof(DFe.Classes.Entidades.Estado), ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF.ToString())
                };
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        protected static int GetRandom()
        {

            var r = new Random();
            // The upper bound is exclusive, so results run from 11111111 to 99999998.
            return r.Next(11111111, 99999999);
            
        }

    }
}
