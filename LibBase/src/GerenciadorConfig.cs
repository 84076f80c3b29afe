// LibBase's configuration reader, written from its caller in RalsaVik (FrmConfig): a value of
// the program's appSettings, named after the enum member.
using System;
using System.Configuration;

namespace LibBase
{
    public enum ConfigAppCadastroEnum
    {
        ALIAS_BASE_DADOS
    }

    public static class GerenciadorConfig
    {
        public static T ReceberConfig<T>(ConfigAppCadastroEnum config)
        {
            string valor = ConfigurationManager.AppSettings[config.ToString()];
            if (valor == null)
                return default(T);
            return (T)Convert.ChangeType(valor, typeof(T));
        }
    }
}
