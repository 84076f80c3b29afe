// The program's databases made as its start makes them (Comercio FormPDV's load): Comercio and IntegracaoPDV
// created from the scripts in its resources, then the version check runs the update scripts.
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;

namespace Testes.Comum
{
    public static class BancoDoPrograma
    {
        private static readonly object _trava = new object();
        private static bool _criado;

        public static void Criar()
        {
            lock (_trava)
            {
                if (_criado)
                    return;
                string stringConexao = BancoDeTeste.Iniciar();
                // What the start takes from the configuration file (OBTETIX.Configuracao CarregarConfiguracaoArquivo).
                Conexao.BancoLocal = false;
                Conexao.stringConexao = stringConexao;
                ConfiguracaoSistema._configuracoes = new ConfiguracaoApp { BancoLocal = false, StringConexaoBancodeDados = stringConexao };
                new Conexao();
                Comercio.Util.Util.ValidarBancoExiste("Comercio");
                Comercio.Util.Util.ValidarBancoExiste("IntegracaoPDV");
                Comercio.Util.Util.ValidarVersaoBancodeDados(Conexao.CreateConnection());
                ConfiguracaoSistema.ListaSchema = new SchemaTabelas().Get();
                _criado = true;
            }
        }
    }
}
