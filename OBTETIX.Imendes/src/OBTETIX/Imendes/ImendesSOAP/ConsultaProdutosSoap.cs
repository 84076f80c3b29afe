#pragma warning disable 1591

namespace OBTETIX.Imendes.ImendesSOAP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ImendesSOAP.ConsultaProdutosSoap")]
    public interface ConsultaProdutosSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaProduto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MetodoConsultaProduto(string chave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaProduto", ReplyAction="*")]
        System.Threading.Tasks.Task<string> MetodoConsultaProdutoAsync(string chave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaProdutoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MetodoConsultaProdutoXML(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaProdutoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<string> MetodoConsultaProdutoXMLAsync(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaNCMXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MetodoConsultaNCMXML(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MetodoConsultaNCMXML", ReplyAction="*")]
        System.Threading.Tasks.Task<string> MetodoConsultaNCMXMLAsync(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnviaRecebeDados", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EnviaRecebeDados(string nomeServico, string dados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnviaRecebeDados", ReplyAction="*")]
        System.Threading.Tasks.Task<string> EnviaRecebeDadosAsync(string nomeServico, string dados);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ConsultaProdutosSoapChannel : ConsultaProdutosSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConsultaProdutosSoapClient : System.ServiceModel.ClientBase<ConsultaProdutosSoap>, ConsultaProdutosSoap {
        
        public ConsultaProdutosSoapClient() {
        }
        
        public ConsultaProdutosSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConsultaProdutosSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsultaProdutosSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsultaProdutosSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string MetodoConsultaProduto(string chave) {
            return base.Channel.MetodoConsultaProduto(chave);
        }
        
        public System.Threading.Tasks.Task<string> MetodoConsultaProdutoAsync(string chave) {
            return base.Channel.MetodoConsultaProdutoAsync(chave);
        }
        
        public string MetodoConsultaProdutoXML(string xml) {
            return base.Channel.MetodoConsultaProdutoXML(xml);
        }
        
        public System.Threading.Tasks.Task<string> MetodoConsultaProdutoXMLAsync(string xml) {
            return base.Channel.MetodoConsultaProdutoXMLAsync(xml);
        }
        
        public string MetodoConsultaNCMXML(string xml) {
            return base.Channel.MetodoConsultaNCMXML(xml);
        }
        
        public System.Threading.Tasks.Task<string> MetodoConsultaNCMXMLAsync(string xml) {
            return base.Channel.MetodoConsultaNCMXMLAsync(xml);
        }
        
        public string EnviaRecebeDados(string nomeServico, string dados) {
            return base.Channel.EnviaRecebeDados(nomeServico, dados);
        }
        
        public System.Threading.Tasks.Task<string> EnviaRecebeDadosAsync(string nomeServico, string dados) {
            return base.Channel.EnviaRecebeDadosAsync(nomeServico, dados);
        }
    }
}
#pragma warning restore 1591
