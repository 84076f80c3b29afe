#pragma warning disable 1591

namespace RalsaVik.Domain.WsVeldaLio {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MovimentoRequest", Namespace="http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    [System.SerializableAttribute()]
    public class MovimentoRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApiKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ComprasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConsumoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrupoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LojaCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumAtendimentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumDiasUteisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumPecasCompradasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumPecasEstoqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumPecasVendidasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumVendedoresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PedidosCompraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VendasField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((this.AnoField.Equals(value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiKey {
            get {
                return this.ApiKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiKeyField, value) != true)) {
                    this.ApiKeyField = value;
                    this.RaisePropertyChanged("ApiKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Compras {
            get {
                return this.ComprasField;
            }
            set {
                if ((this.ComprasField.Equals(value) != true)) {
                    this.ComprasField = value;
                    this.RaisePropertyChanged("Compras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Consumo {
            get {
                return this.ConsumoField;
            }
            set {
                if ((this.ConsumoField.Equals(value) != true)) {
                    this.ConsumoField = value;
                    this.RaisePropertyChanged("Consumo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EstoqueFinal {
            get {
                return this.EstoqueFinalField;
            }
            set {
                if ((this.EstoqueFinalField.Equals(value) != true)) {
                    this.EstoqueFinalField = value;
                    this.RaisePropertyChanged("EstoqueFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EstoqueInicial {
            get {
                return this.EstoqueInicialField;
            }
            set {
                if ((this.EstoqueInicialField.Equals(value) != true)) {
                    this.EstoqueInicialField = value;
                    this.RaisePropertyChanged("EstoqueInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrupoCodigo {
            get {
                return this.GrupoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupoCodigoField, value) != true)) {
                    this.GrupoCodigoField = value;
                    this.RaisePropertyChanged("GrupoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LojaCodigo {
            get {
                return this.LojaCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.LojaCodigoField, value) != true)) {
                    this.LojaCodigoField = value;
                    this.RaisePropertyChanged("LojaCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Mes {
            get {
                return this.MesField;
            }
            set {
                if ((this.MesField.Equals(value) != true)) {
                    this.MesField = value;
                    this.RaisePropertyChanged("Mes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumAtendimentos {
            get {
                return this.NumAtendimentosField;
            }
            set {
                if ((this.NumAtendimentosField.Equals(value) != true)) {
                    this.NumAtendimentosField = value;
                    this.RaisePropertyChanged("NumAtendimentos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDiasUteis {
            get {
                return this.NumDiasUteisField;
            }
            set {
                if ((this.NumDiasUteisField.Equals(value) != true)) {
                    this.NumDiasUteisField = value;
                    this.RaisePropertyChanged("NumDiasUteis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumPecasCompradas {
            get {
                return this.NumPecasCompradasField;
            }
            set {
                if ((this.NumPecasCompradasField.Equals(value) != true)) {
                    this.NumPecasCompradasField = value;
                    this.RaisePropertyChanged("NumPecasCompradas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumPecasEstoque {
            get {
                return this.NumPecasEstoqueField;
            }
            set {
                if ((this.NumPecasEstoqueField.Equals(value) != true)) {
                    this.NumPecasEstoqueField = value;
                    this.RaisePropertyChanged("NumPecasEstoque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumPecasVendidas {
            get {
                return this.NumPecasVendidasField;
            }
            set {
                if ((this.NumPecasVendidasField.Equals(value) != true)) {
                    this.NumPecasVendidasField = value;
                    this.RaisePropertyChanged("NumPecasVendidas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumVendedores {
            get {
                return this.NumVendedoresField;
            }
            set {
                if ((this.NumVendedoresField.Equals(value) != true)) {
                    this.NumVendedoresField = value;
                    this.RaisePropertyChanged("NumVendedores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PedidosCompra {
            get {
                return this.PedidosCompraField;
            }
            set {
                if ((this.PedidosCompraField.Equals(value) != true)) {
                    this.PedidosCompraField = value;
                    this.RaisePropertyChanged("PedidosCompra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Vendas {
            get {
                return this.VendasField;
            }
            set {
                if ((this.VendasField.Equals(value) != true)) {
                    this.VendasField = value;
                    this.RaisePropertyChanged("Vendas");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MovimentoDiaRequest", Namespace="http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    [System.SerializableAttribute()]
    public class MovimentoDiaRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApiKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConsumoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrupoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LojaCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumAtendimentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumPecasVendidasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VendasField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((this.AnoField.Equals(value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiKey {
            get {
                return this.ApiKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiKeyField, value) != true)) {
                    this.ApiKeyField = value;
                    this.RaisePropertyChanged("ApiKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Consumo {
            get {
                return this.ConsumoField;
            }
            set {
                if ((this.ConsumoField.Equals(value) != true)) {
                    this.ConsumoField = value;
                    this.RaisePropertyChanged("Consumo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Dia {
            get {
                return this.DiaField;
            }
            set {
                if ((this.DiaField.Equals(value) != true)) {
                    this.DiaField = value;
                    this.RaisePropertyChanged("Dia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrupoCodigo {
            get {
                return this.GrupoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupoCodigoField, value) != true)) {
                    this.GrupoCodigoField = value;
                    this.RaisePropertyChanged("GrupoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LojaCodigo {
            get {
                return this.LojaCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.LojaCodigoField, value) != true)) {
                    this.LojaCodigoField = value;
                    this.RaisePropertyChanged("LojaCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Mes {
            get {
                return this.MesField;
            }
            set {
                if ((this.MesField.Equals(value) != true)) {
                    this.MesField = value;
                    this.RaisePropertyChanged("Mes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumAtendimentos {
            get {
                return this.NumAtendimentosField;
            }
            set {
                if ((this.NumAtendimentosField.Equals(value) != true)) {
                    this.NumAtendimentosField = value;
                    this.RaisePropertyChanged("NumAtendimentos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumPecasVendidas {
            get {
                return this.NumPecasVendidasField;
            }
            set {
                if ((this.NumPecasVendidasField.Equals(value) != true)) {
                    this.NumPecasVendidasField = value;
                    this.RaisePropertyChanged("NumPecasVendidas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Vendas {
            get {
                return this.VendasField;
            }
            set {
                if ((this.VendasField.Equals(value) != true)) {
                    this.VendasField = value;
                    this.RaisePropertyChanged("Vendas");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendFileRequest", Namespace="http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    [System.SerializableAttribute()]
    public class SendFileRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChaveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersaoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Arquivo {
            get {
                return this.ArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoField, value) != true)) {
                    this.ArquivoField = value;
                    this.RaisePropertyChanged("Arquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chave {
            get {
                return this.ChaveField;
            }
            set {
                if ((object.ReferenceEquals(this.ChaveField, value) != true)) {
                    this.ChaveField = value;
                    this.RaisePropertyChanged("Chave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Estacao {
            get {
                return this.EstacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.EstacaoField, value) != true)) {
                    this.EstacaoField = value;
                    this.RaisePropertyChanged("Estacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Forma {
            get {
                return this.FormaField;
            }
            set {
                if ((object.ReferenceEquals(this.FormaField, value) != true)) {
                    this.FormaField = value;
                    this.RaisePropertyChanged("Forma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Versao {
            get {
                return this.VersaoField;
            }
            set {
                if ((object.ReferenceEquals(this.VersaoField, value) != true)) {
                    this.VersaoField = value;
                    this.RaisePropertyChanged("Versao");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
