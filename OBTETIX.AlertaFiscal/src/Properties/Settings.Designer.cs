namespace OBTETIX.AlertaFiscal.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.5.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://soap.alertafiscalintranet.com.br/WSIntegracaoSoap.asmx")]
        public string OBTETIX_AlertaFiscal_WsAlertaFiscalProducao_WsIntegracaoSoap {
            get {
                return ((string)(this["OBTETIX_AlertaFiscal_WsAlertaFiscalProducao_WsIntegracaoSoap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://homologacao.soap.alertafiscalintranet.com.br/WSIntegracaoSoap.asmx")]
        public string OBTETIX_AlertaFiscal_WsAlertaFiscaoHomologacao_WsIntegracaoSoap {
            get {
                return ((string)(this["OBTETIX_AlertaFiscal_WsAlertaFiscaoHomologacao_WsIntegracaoSoap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://soap.alertafiscalintranet.com.br/WsSolicitacaoCadastro.asmx")]
        public string OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroProducao_WsSolicitacaoCadastro {
            get {
                return ((string)(this["OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroProducao_WsSolicitacaoCadastro"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://homologacao.soap.alertafiscalintranet.com.br/WsSolicitacaoCadastro.asmx")]
        public string OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroHomologacao_WsSolicitacaoCadastro {
            get {
                return ((string)(this["OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroHomologacao_WsSolicitacaoCadastro"]));
            }
        }
    }
}
