namespace OBTETIX.Conexao.Properties {
    /// <summary>
    ///   A classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder.
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBTETIX.Conexao.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AtualizacaoNCMCESTProduto {
            get {
                return ResourceManager.GetString("AtualizacaoNCMCESTProduto", resourceCulture);
            }
        }
        
        internal static string CompactarBanco {
            get {
                return ResourceManager.GetString("CompactarBanco", resourceCulture);
            }
        }
        
        internal static string Schema_1677_30072021 {
            get {
                return ResourceManager.GetString("Schema_1677_30072021", resourceCulture);
            }
        }
        
        internal static string Schema_1725_30082021 {
            get {
                return ResourceManager.GetString("Schema_1725_30082021", resourceCulture);
            }
        }
        
        internal static string Schema_1738_14092021 {
            get {
                return ResourceManager.GetString("Schema_1738_14092021", resourceCulture);
            }
        }
        
        internal static string Schema_1746_24092021 {
            get {
                return ResourceManager.GetString("Schema_1746_24092021", resourceCulture);
            }
        }

        internal static string Schema_1754_14102021 {
            get {
                return ResourceManager.GetString("Schema_1754_14102021", resourceCulture);
            }
        }
        
        internal static string Schema_1760_08102021 {
            get {
                return ResourceManager.GetString("Schema_1760_08102021", resourceCulture);
            }
        }
        
        internal static string Schema_1822_16112021 {
            get {
                return ResourceManager.GetString("Schema_1822_16112021", resourceCulture);
            }
        }
        
        internal static string Schema_1829_17112021 {
            get {
                return ResourceManager.GetString("Schema_1829_17112021", resourceCulture);
            }
        }
        
        internal static string Schema_1834_22112021 {
            get {
                return ResourceManager.GetString("Schema_1834_22112021", resourceCulture);
            }
        }
        
        internal static string Schema_1834_24112021 {
            get {
                return ResourceManager.GetString("Schema_1834_24112021", resourceCulture);
            }
        }
        
        internal static string Schema_1857_20122021 {
            get {
                return ResourceManager.GetString("Schema_1857_20122021", resourceCulture);
            }
        }
        
        internal static string Schema_1881_27122021 {
            get {
                return ResourceManager.GetString("Schema_1881_27122021", resourceCulture);
            }
        }
        
        internal static string Schema_1899_08022022 {
            get {
                return ResourceManager.GetString("Schema_1899_08022022", resourceCulture);
            }
        }
        
        internal static string Schema_1907_16022022 {
            get {
                return ResourceManager.GetString("Schema_1907_16022022", resourceCulture);
            }
        }
        
        internal static string Schema_1910_28042022 {
            get {
                return ResourceManager.GetString("Schema_1910_28042022", resourceCulture);
            }
        }
        
        internal static string Schema_1943_04042022 {
            get {
                return ResourceManager.GetString("Schema_1943_04042022", resourceCulture);
            }
        }
        
        internal static string ScriptAcertoFiscal {
            get {
                return ResourceManager.GetString("ScriptAcertoFiscal", resourceCulture);
            }
        }
        
        internal static string ScriptAtualizacaoBanco {
            get {
                return ResourceManager.GetString("ScriptAtualizacaoBanco", resourceCulture);
            }
        }
        
        internal static string ScriptIntegracao {
            get {
                return ResourceManager.GetString("ScriptIntegracao", resourceCulture);
            }
        }
    }
}
