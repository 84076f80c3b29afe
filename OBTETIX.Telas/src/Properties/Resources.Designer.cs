namespace OBTETIX.Telas.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBTETIX.Telas.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Add16 {
            get {
                object obj = ResourceManager.GetObject("Add16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnEncerrarCaixa {
            get {
                object obj = ResourceManager.GetObject("BtnEncerrarCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCadastroProduto {
            get {
                object obj = ResourceManager.GetObject("ButtonCadastroProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonMais {
            get {
                object obj = ResourceManager.GetObject("ButtonMais", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonMenos {
            get {
                object obj = ResourceManager.GetObject("ButtonMenos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CadastroProduto {
            get {
                object obj = ResourceManager.GetObject("CadastroProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cadastros {
            get {
                object obj = ResourceManager.GetObject("Cadastros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CadastrosAtivo {
            get {
                object obj = ResourceManager.GetObject("CadastrosAtivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CadastrosIcon {
            get {
                object obj = ResourceManager.GetObject("CadastrosIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CadastrosIcon1 {
            get {
                object obj = ResourceManager.GetObject("CadastrosIcon1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check_salvar {
            get {
                object obj = ResourceManager.GetObject("check-salvar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cliente {
            get {
                object obj = ResourceManager.GetObject("Cliente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EanComNumero {
            get {
                object obj = ResourceManager.GetObject("EanComNumero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EanSemNumero {
            get {
                object obj = ResourceManager.GetObject("EanSemNumero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Empresa {
            get {
                object obj = ResourceManager.GetObject("Empresa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fabricante {
            get {
                object obj = ResourceManager.GetObject("Fabricante", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Funcionario {
            get {
                object obj = ResourceManager.GetObject("Funcionario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FundosEdit {
            get {
                object obj = ResourceManager.GetObject("FundosEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GloboObteTixSemLogo {
            get {
                object obj = ResourceManager.GetObject("GloboObteTixSemLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAcertoFiscal {
            get {
                object obj = ResourceManager.GetObject("iconAcertoFiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAdd {
            get {
                object obj = ResourceManager.GetObject("IconAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAdd1 {
            get {
                object obj = ResourceManager.GetObject("IconAdd1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAdd16 {
            get {
                object obj = ResourceManager.GetObject("IconAdd16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAddCadastro {
            get {
                object obj = ResourceManager.GetObject("IconAddCadastro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAddGrid {
            get {
                object obj = ResourceManager.GetObject("IconAddGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAddVerde {
            get {
                object obj = ResourceManager.GetObject("iconAddVerde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAdminitrarPerfil {
            get {
                object obj = ResourceManager.GetObject("IconAdminitrarPerfil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAdminitrarPerfil1 {
            get {
                object obj = ResourceManager.GetObject("IconAdminitrarPerfil1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAjustarPreco {
            get {
                object obj = ResourceManager.GetObject("IconAjustarPreco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAjustarPreco2 {
            get {
                object obj = ResourceManager.GetObject("IconAjustarPreco2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAlteracoes {
            get {
                object obj = ResourceManager.GetObject("IconAlteracoes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAlterados {
            get {
                object obj = ResourceManager.GetObject("IconAlterados", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAmbos {
            get {
                object obj = ResourceManager.GetObject("iconAmbos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAmexComboBox {
            get {
                object obj = ResourceManager.GetObject("iconAmexComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAnalise {
            get {
                object obj = ResourceManager.GetObject("IconAnalise", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAnalizar {
            get {
                object obj = ResourceManager.GetObject("IconAnalizar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAnexo {
            get {
                object obj = ResourceManager.GetObject("iconAnexo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconApagar {
            get {
                object obj = ResourceManager.GetObject("iconApagar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAparelhoGrid {
            get {
                object obj = ResourceManager.GetObject("IconAparelhoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconApresentacaoProduto {
            get {
                object obj = ResourceManager.GetObject("iconApresentacaoProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAtualizarTabela {
            get {
                object obj = ResourceManager.GetObject("iconAtualizarTabela", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAuditar {
            get {
                object obj = ResourceManager.GetObject("iconAuditar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAudittar {
            get {
                object obj = ResourceManager.GetObject("iconAudittar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAudittarTile {
            get {
                object obj = ResourceManager.GetObject("iconAudittarTile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAuraComboBox {
            get {
                object obj = ResourceManager.GetObject("iconAuraComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconAutomativo {
            get {
                object obj = ResourceManager.GetObject("iconAutomativo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBaixar {
            get {
                object obj = ResourceManager.GetObject("IconBaixar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBaixarCheque {
            get {
                object obj = ResourceManager.GetObject("iconBaixarCheque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBalanca {
            get {
                object obj = ResourceManager.GetObject("iconBalanca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBalanca1 {
            get {
                object obj = ResourceManager.GetObject("iconBalanca1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBandeiraCartao {
            get {
                object obj = ResourceManager.GetObject("iconBandeiraCartao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBeneficio {
            get {
                object obj = ResourceManager.GetObject("iconBeneficio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBeneficioTab {
            get {
                object obj = ResourceManager.GetObject("iconBeneficioTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnEncerrarCaixa {
            get {
                object obj = ResourceManager.GetObject("IconBtnEncerrarCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnEncerrarCaixa1 {
            get {
                object obj = ResourceManager.GetObject("IconBtnEncerrarCaixa1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconBtnExcel {
            get {
                object obj = ResourceManager.GetObject("iconBtnExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnRecebimento {
            get {
                object obj = ResourceManager.GetObject("IconBtnRecebimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnRecebimento1 {
            get {
                object obj = ResourceManager.GetObject("IconBtnRecebimento1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnSangria {
            get {
                object obj = ResourceManager.GetObject("IconBtnSangria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBtnSangria2 {
            get {
                object obj = ResourceManager.GetObject("IconBtnSangria2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBuscarGrid {
            get {
                object obj = ResourceManager.GetObject("IconBuscarGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconBuscaTextBox {
            get {
                object obj = ResourceManager.GetObject("IconBuscaTextBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconButtonCosmos {
            get {
                object obj = ResourceManager.GetObject("IconButtonCosmos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCabalCOmboBox {
            get {
                object obj = ResourceManager.GetObject("iconCabalCOmboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCabDetalhado {
            get {
                object obj = ResourceManager.GetObject("iconCabDetalhado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCabResumo {
            get {
                object obj = ResourceManager.GetObject("iconCabResumo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroImposto {
            get {
                object obj = ResourceManager.GetObject("IconCadastroImposto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroImposto2 {
            get {
                object obj = ResourceManager.GetObject("IconCadastroImposto2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroImposto3 {
            get {
                object obj = ResourceManager.GetObject("IconCadastroImposto3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroImposto4 {
            get {
                object obj = ResourceManager.GetObject("IconCadastroImposto4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroImposto5 {
            get {
                object obj = ResourceManager.GetObject("IconCadastroImposto5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadastroRapido {
            get {
                object obj = ResourceManager.GetObject("IconCadastroRapido", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadCli {
            get {
                object obj = ResourceManager.GetObject("IconCadCli", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadCli1 {
            get {
                object obj = ResourceManager.GetObject("IconCadCli1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadCli2 {
            get {
                object obj = ResourceManager.GetObject("IconCadCli2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCadConvenio {
            get {
                object obj = ResourceManager.GetObject("iconCadConvenio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadEmpresa {
            get {
                object obj = ResourceManager.GetObject("IconCadEmpresa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadEmpresa1 {
            get {
                object obj = ResourceManager.GetObject("IconCadEmpresa1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFabProd {
            get {
                object obj = ResourceManager.GetObject("IconCadFabProd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFabProd2 {
            get {
                object obj = ResourceManager.GetObject("IconCadFabProd2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFabProd3 {
            get {
                object obj = ResourceManager.GetObject("IconCadFabProd3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFabProd4 {
            get {
                object obj = ResourceManager.GetObject("IconCadFabProd4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFabricante {
            get {
                object obj = ResourceManager.GetObject("IconCadFabricante", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFormaPagamento {
            get {
                object obj = ResourceManager.GetObject("IconCadFormaPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFormaPagamento1 {
            get {
                object obj = ResourceManager.GetObject("IconCadFormaPagamento1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadFormPagamento {
            get {
                object obj = ResourceManager.GetObject("IconCadFormPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadInfoAdicional {
            get {
                object obj = ResourceManager.GetObject("IconCadInfoAdicional", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadProd {
            get {
                object obj = ResourceManager.GetObject("IconCadProd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadProd2 {
            get {
                object obj = ResourceManager.GetObject("IconCadProd2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadStatus {
            get {
                object obj = ResourceManager.GetObject("IconCadStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCadUsuario {
            get {
                object obj = ResourceManager.GetObject("IconCadUsuario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCancelar {
            get {
                object obj = ResourceManager.GetObject("iconCancelar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCancelarMessageBox {
            get {
                object obj = ResourceManager.GetObject("IconCancelarMessageBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCancelarNota {
            get {
                object obj = ResourceManager.GetObject("IconCancelarNota", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCancelNf {
            get {
                object obj = ResourceManager.GetObject("IconCancelNf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCancelNf1 {
            get {
                object obj = ResourceManager.GetObject("IconCancelNf1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCapturarPosicao {
            get {
                object obj = ResourceManager.GetObject("iconCapturarPosicao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCaracteristicas {
            get {
                object obj = ResourceManager.GetObject("IconCaracteristicas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCarregar {
            get {
                object obj = ResourceManager.GetObject("IconCarregar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCarrinho {
            get {
                object obj = ResourceManager.GetObject("IconCarrinho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCarrinhoVazio {
            get {
                object obj = ResourceManager.GetObject("IconCarrinhoVazio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCartaCorrecao {
            get {
                object obj = ResourceManager.GetObject("iconCartaCorrecao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCartaoCredito {
            get {
                object obj = ResourceManager.GetObject("iconCartaoCredito", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCartaoDebito {
            get {
                object obj = ResourceManager.GetObject("iconCartaoDebito", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCartaoOutros {
            get {
                object obj = ResourceManager.GetObject("iconCartaoOutros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCelularGrid {
            get {
                object obj = ResourceManager.GetObject("IconCelularGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconChangePrice {
            get {
                object obj = ResourceManager.GetObject("IconChangePrice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconChegouDaEntrega {
            get {
                object obj = ResourceManager.GetObject("IconChegouDaEntrega", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCheque {
            get {
                object obj = ResourceManager.GetObject("iconCheque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCleanEdit {
            get {
                object obj = ResourceManager.GetObject("IconCleanEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconClientePdv {
            get {
                object obj = ResourceManager.GetObject("IconClientePdv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconClientes {
            get {
                object obj = ResourceManager.GetObject("iconClientes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconClientesGrid {
            get {
                object obj = ResourceManager.GetObject("iconClientesGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCobranca {
            get {
                object obj = ResourceManager.GetObject("IconCobranca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCodFornecedor {
            get {
                object obj = ResourceManager.GetObject("IconCodFornecedor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconComandosEnviarMultLoja {
            get {
                object obj = ResourceManager.GetObject("iconComandosEnviarMultLoja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconComandosRecebidosMultLoja {
            get {
                object obj = ResourceManager.GetObject("iconComandosRecebidosMultLoja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconComissao {
            get {
                object obj = ResourceManager.GetObject("iconComissao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconComissaoAto {
            get {
                object obj = ResourceManager.GetObject("iconComissaoAto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconComissaoRecebimento {
            get {
                object obj = ResourceManager.GetObject("iconComissaoRecebimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCOmplementoNfE {
            get {
                object obj = ResourceManager.GetObject("iconCOmplementoNfE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCondicionalXTRA {
            get {
                object obj = ResourceManager.GetObject("IconCondicionalXTRA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCondutor {
            get {
                object obj = ResourceManager.GetObject("IconCondutor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConfigMini {
            get {
                object obj = ResourceManager.GetObject("iconConfigMini", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConfigParametros {
            get {
                object obj = ResourceManager.GetObject("iconConfigParametros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConfigSis {
            get {
                object obj = ResourceManager.GetObject("IconConfigSis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConfigSis1 {
            get {
                object obj = ResourceManager.GetObject("IconConfigSis1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConfigSis2 {
            get {
                object obj = ResourceManager.GetObject("IconConfigSis2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConfigSis3 {
            get {
                object obj = ResourceManager.GetObject("IconConfigSis3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConfigSis4 {
            get {
                object obj = ResourceManager.GetObject("IconConfigSis4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConsultaPreco {
            get {
                object obj = ResourceManager.GetObject("iconConsultaPreco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconConsultaRelatorio {
            get {
                object obj = ResourceManager.GetObject("IconConsultaRelatorio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconContagem {
            get {
                object obj = ResourceManager.GetObject("iconContagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconContasAPagar {
            get {
                object obj = ResourceManager.GetObject("IconContasAPagar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconControleDeAcesso {
            get {
                object obj = ResourceManager.GetObject("IconControleDeAcesso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConvenio {
            get {
                object obj = ResourceManager.GetObject("iconConvenio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConvenioGrid {
            get {
                object obj = ResourceManager.GetObject("iconConvenioGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConverirEstoque {
            get {
                object obj = ResourceManager.GetObject("iconConverirEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCracha {
            get {
                object obj = ResourceManager.GetObject("iconCracha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCreditoCliente {
            get {
                object obj = ResourceManager.GetObject("IconCreditoCliente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconCte {
            get {
                object obj = ResourceManager.GetObject("IconCte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDadosFilial {
            get {
                object obj = ResourceManager.GetObject("iconDadosFilial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDashboardEstoque {
            get {
                object obj = ResourceManager.GetObject("iconDashboardEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDashboardFinanceiro {
            get {
                object obj = ResourceManager.GetObject("iconDashboardFinanceiro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDashboardVenda {
            get {
                object obj = ResourceManager.GetObject("iconDashboardVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDataAberturaCaixa {
            get {
                object obj = ResourceManager.GetObject("IconDataAberturaCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDependenteGrid {
            get {
                object obj = ResourceManager.GetObject("IconDependenteGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDesligar {
            get {
                object obj = ResourceManager.GetObject("IconDesligar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDestinatario {
            get {
                object obj = ResourceManager.GetObject("IconDestinatario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDesver {
            get {
                object obj = ResourceManager.GetObject("iconDesver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDetalhes {
            get {
                object obj = ResourceManager.GetObject("iconDetalhes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDevolucaoDeNota {
            get {
                object obj = ResourceManager.GetObject("IconDevolucaoDeNota", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDevolucaoDeNota1 {
            get {
                object obj = ResourceManager.GetObject("IconDevolucaoDeNota1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDevolucaoVenda {
            get {
                object obj = ResourceManager.GetObject("IconDevolucaoVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDinersComboBox {
            get {
                object obj = ResourceManager.GetObject("iconDinersComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconDividirFracionado {
            get {
                object obj = ResourceManager.GetObject("iconDividirFracionado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDownloadXML {
            get {
                object obj = ResourceManager.GetObject("IconDownloadXML", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDownXml {
            get {
                object obj = ResourceManager.GetObject("IconDownXml", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDuplicarCadastro {
            get {
                object obj = ResourceManager.GetObject("IconDuplicarCadastro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconDuplicarCadastro1 {
            get {
                object obj = ResourceManager.GetObject("IconDuplicarCadastro1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeAdm {
            get {
                object obj = ResourceManager.GetObject("IconeAdm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconeAlertaFiscal {
            get {
                object obj = ResourceManager.GetObject("iconeAlertaFiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconeAlertaFiscalMenu {
            get {
                object obj = ResourceManager.GetObject("iconeAlertaFiscalMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxError {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxInfo {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxQuestion {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxQuestion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxSucesso {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxSucesso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxSucesso1 {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxSucesso1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxUpdate {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxUpdate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeBrancoMessageboxWarning {
            get {
                object obj = ResourceManager.GetObject("IconeBrancoMessageboxWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeCadastros {
            get {
                object obj = ResourceManager.GetObject("IconeCadastros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEcommerce {
            get {
                object obj = ResourceManager.GetObject("iconEcommerce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeConfiguracao {
            get {
                object obj = ResourceManager.GetObject("IconeConfiguracao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeDevolucaoVenda {
            get {
                object obj = ResourceManager.GetObject("IconeDevolucaoVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEdit {
            get {
                object obj = ResourceManager.GetObject("iconEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEditGrid {
            get {
                object obj = ResourceManager.GetObject("IconEditGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEditGridBranco {
            get {
                object obj = ResourceManager.GetObject("iconEditGridBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeDivirPagamento {
            get {
                object obj = ResourceManager.GetObject("IconeDivirPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeEspecial {
            get {
                object obj = ResourceManager.GetObject("IconeEspecial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeEstoque {
            get {
                object obj = ResourceManager.GetObject("IconeEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeFinanceiro {
            get {
                object obj = ResourceManager.GetObject("IconeFinanceiro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeImendes {
            get {
                object obj = ResourceManager.GetObject("IconeImendes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeInicio {
            get {
                object obj = ResourceManager.GetObject("IconeInicio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEloComboBox {
            get {
                object obj = ResourceManager.GetObject("iconEloComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEmail {
            get {
                object obj = ResourceManager.GetObject("IconEmail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEmailBranco {
            get {
                object obj = ResourceManager.GetObject("iconEmailBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeMenuSefaz {
            get {
                object obj = ResourceManager.GetObject("IconeMenuSefaz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEmitente {
            get {
                object obj = ResourceManager.GetObject("IconEmitente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEmpresaBranco {
            get {
                object obj = ResourceManager.GetObject("IconEmpresaBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEncarte {
            get {
                object obj = ResourceManager.GetObject("IconEncarte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEncerramentoDeCaixa {
            get {
                object obj = ResourceManager.GetObject("IconEncerramentoDeCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEndereco {
            get {
                object obj = ResourceManager.GetObject("IconEndereco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEnderecoTabPage {
            get {
                object obj = ResourceManager.GetObject("IconEnderecoTabPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntrada {
            get {
                object obj = ResourceManager.GetObject("IconEntrada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntradaDeNotas {
            get {
                object obj = ResourceManager.GetObject("IconEntradaDeNotas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntradasNfe {
            get {
                object obj = ResourceManager.GetObject("IconEntradasNfe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntradasNfe2 {
            get {
                object obj = ResourceManager.GetObject("IconEntradasNfe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntrar {
            get {
                object obj = ResourceManager.GetObject("IconEntrar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconEntregaBotao {
            get {
                object obj = ResourceManager.GetObject("iconEntregaBotao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntregador {
            get {
                object obj = ResourceManager.GetObject("IconEntregador", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEntregaMenu {
            get {
                object obj = ResourceManager.GetObject("IconEntregaMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconeOrdemDeServico {
            get {
                object obj = ResourceManager.GetObject("iconeOrdemDeServico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconePromocaoPesquisa {
            get {
                object obj = ResourceManager.GetObject("IconePromocaoPesquisa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeRelatorio {
            get {
                object obj = ResourceManager.GetObject("IconeRelatorio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeSefaz {
            get {
                object obj = ResourceManager.GetObject("IconeSefaz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEstorno {
            get {
                object obj = ResourceManager.GetObject("IconEstorno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeTelefone {
            get {
                object obj = ResourceManager.GetObject("IconeTelefone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEtiqueta {
            get {
                object obj = ResourceManager.GetObject("IconEtiqueta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconeTransferencia {
            get {
                object obj = ResourceManager.GetObject("iconeTransferencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconeTransportador {
            get {
                object obj = ResourceManager.GetObject("IconeTransportador", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconExcel {
            get {
                object obj = ResourceManager.GetObject("IconExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconExecutarFracao {
            get {
                object obj = ResourceManager.GetObject("IconExecutarFracao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconExibirInformacoes {
            get {
                object obj = ResourceManager.GetObject("IconExibirInformacoes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconFaixaDesconto {
            get {
                object obj = ResourceManager.GetObject("iconFaixaDesconto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFalhaNaConexão {
            get {
                object obj = ResourceManager.GetObject("IconFalhaNaConexão", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconFilialMultLoja {
            get {
                object obj = ResourceManager.GetObject("iconFilialMultLoja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFiltroBranco {
            get {
                object obj = ResourceManager.GetObject("IconFiltroBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFiltroPreco {
            get {
                object obj = ResourceManager.GetObject("IconFiltroPreco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconFiltroTabPage {
            get {
                object obj = ResourceManager.GetObject("iconFiltroTabPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFormaPagamentoInfo {
            get {
                object obj = ResourceManager.GetObject("IconFormaPagamentoInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFotoSemFoto {
            get {
                object obj = ResourceManager.GetObject("IconFotoSemFoto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFrete {
            get {
                object obj = ResourceManager.GetObject("IconFrete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFrete1 {
            get {
                object obj = ResourceManager.GetObject("IconFrete1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconGerarTXT {
            get {
                object obj = ResourceManager.GetObject("IconGerarTXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconGoogle {
            get {
                object obj = ResourceManager.GetObject("IconGoogle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconGrade {
            get {
                object obj = ResourceManager.GetObject("IconGrade", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGraficosTabControl {
            get {
                object obj = ResourceManager.GetObject("iconGraficosTabControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoCliente {
            get {
                object obj = ResourceManager.GetObject("iconGrupoCliente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoCrediario {
            get {
                object obj = ResourceManager.GetObject("iconGrupoCrediario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoEntrada {
            get {
                object obj = ResourceManager.GetObject("iconGrupoEntrada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoFinanceiro {
            get {
                object obj = ResourceManager.GetObject("iconGrupoFinanceiro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoProduto {
            get {
                object obj = ResourceManager.GetObject("iconGrupoProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconGrupoVenda {
            get {
                object obj = ResourceManager.GetObject("iconGrupoVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconHiperCardComboBox {
            get {
                object obj = ResourceManager.GetObject("iconHiperCardComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconHistorico {
            get {
                object obj = ResourceManager.GetObject("IconHistorico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconHistorico1 {
            get {
                object obj = ResourceManager.GetObject("IconHistorico1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconHistoricoAcessos {
            get {
                object obj = ResourceManager.GetObject("IconHistoricoAcessos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconHistoricoTabPage {
            get {
                object obj = ResourceManager.GetObject("IconHistoricoTabPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconIgualar {
            get {
                object obj = ResourceManager.GetObject("IconIgualar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImagem {
            get {
                object obj = ResourceManager.GetObject("IconImagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconImagemAnterior {
            get {
                object obj = ResourceManager.GetObject("iconImagemAnterior", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImendesButton {
            get {
                object obj = ResourceManager.GetObject("IconImendesButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImendesTela {
            get {
                object obj = ResourceManager.GetObject("IconImendesTela", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImportar {
            get {
                object obj = ResourceManager.GetObject("IconImportar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImportar1 {
            get {
                object obj = ResourceManager.GetObject("IconImportar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconInfo {
            get {
                object obj = ResourceManager.GetObject("IconInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconInfoAdicional {
            get {
                object obj = ResourceManager.GetObject("IconInfoAdicional", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconInfoGrid {
            get {
                object obj = ResourceManager.GetObject("IconInfoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconInformacoesEntrada {
            get {
                object obj = ResourceManager.GetObject("IconInformacoesEntrada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconInfoTransferencia {
            get {
                object obj = ResourceManager.GetObject("iconInfoTransferencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconIniciarOS {
            get {
                object obj = ResourceManager.GetObject("IconIniciarOS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconInverter {
            get {
                object obj = ResourceManager.GetObject("iconInverter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconKitMenu {
            get {
                object obj = ResourceManager.GetObject("iconKitMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaAzulClaro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaAzulClaro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaAzulEscuro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaAzulEscuro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaVerdeClaro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaVerdeClaro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaVerdeEscuro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaVerdeEscuro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaVermelhoClaro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaVermelhoClaro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLegendaVermelhoEscuro {
            get {
                object obj = ResourceManager.GetObject("iconLegendaVermelhoEscuro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLeitorCheque {
            get {
                object obj = ResourceManager.GetObject("iconLeitorCheque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLink {
            get {
                object obj = ResourceManager.GetObject("IconLink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLista {
            get {
                object obj = ResourceManager.GetObject("IconLista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLista1 {
            get {
                object obj = ResourceManager.GetObject("IconLista1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLista2 {
            get {
                object obj = ResourceManager.GetObject("IconLista2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconListaGrid {
            get {
                object obj = ResourceManager.GetObject("IconListaGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconListaTabControl {
            get {
                object obj = ResourceManager.GetObject("iconListaTabControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLixeira {
            get {
                object obj = ResourceManager.GetObject("IconLixeira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconLocalizarProduto {
            get {
                object obj = ResourceManager.GetObject("iconLocalizarProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconLoginApp {
            get {
                object obj = ResourceManager.GetObject("IconLoginApp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconMailXml {
            get {
                object obj = ResourceManager.GetObject("iconMailXml", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconManutencaoCadastro {
            get {
                object obj = ResourceManager.GetObject("iconManutencaoCadastro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconMasterCardCombo {
            get {
                object obj = ResourceManager.GetObject("iconMasterCardCombo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconMatrizMultLoja {
            get {
                object obj = ResourceManager.GetObject("iconMatrizMultLoja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMDFe {
            get {
                object obj = ResourceManager.GetObject("IconMDFe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenos {
            get {
                object obj = ResourceManager.GetObject("IconMenos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenu {
            get {
                object obj = ResourceManager.GetObject("IconMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenu1 {
            get {
                object obj = ResourceManager.GetObject("IconMenu1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenuContasAPagar {
            get {
                object obj = ResourceManager.GetObject("IconMenuContasAPagar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconMenuFiscal {
            get {
                object obj = ResourceManager.GetObject("iconMenuFiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenuNovo {
            get {
                object obj = ResourceManager.GetObject("IconMenuNovo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenuPrincipal {
            get {
                object obj = ResourceManager.GetObject("IconMenuPrincipal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconMenuTelaPrincipal {
            get {
                object obj = ResourceManager.GetObject("IconMenuTelaPrincipal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconMultiplicarFracao {
            get {
                object obj = ResourceManager.GetObject("iconMultiplicarFracao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNFCEBranco {
            get {
                object obj = ResourceManager.GetObject("IconNFCEBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNfceCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNfceCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNfeCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNfeCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNfeNfce {
            get {
                object obj = ResourceManager.GetObject("IconNfeNfce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNfeNfce1 {
            get {
                object obj = ResourceManager.GetObject("IconNfeNfce1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNfeNfce2 {
            get {
                object obj = ResourceManager.GetObject("IconNfeNfce2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNFeTabPage {
            get {
                object obj = ResourceManager.GetObject("IconNFeTabPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNotasReferenciadas {
            get {
                object obj = ResourceManager.GetObject("IconNotasReferenciadas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNovo {
            get {
                object obj = ResourceManager.GetObject("IconNovo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNovo1 {
            get {
                object obj = ResourceManager.GetObject("IconNovo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNovo11 {
            get {
                object obj = ResourceManager.GetObject("IconNovo11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNovo2 {
            get {
                object obj = ResourceManager.GetObject("IconNovo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconNumeroCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNumeroCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconObs {
            get {
                object obj = ResourceManager.GetObject("IconObs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconObservacao {
            get {
                object obj = ResourceManager.GetObject("iconObservacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOcultarInformacoes {
            get {
                object obj = ResourceManager.GetObject("IconOcultarInformacoes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOcultarInformacoes1 {
            get {
                object obj = ResourceManager.GetObject("IconOcultarInformacoes1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOk {
            get {
                object obj = ResourceManager.GetObject("IconOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOk1 {
            get {
                object obj = ResourceManager.GetObject("IconOk1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOk11 {
            get {
                object obj = ResourceManager.GetObject("IconOk11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOk2 {
            get {
                object obj = ResourceManager.GetObject("IconOk2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOk3 {
            get {
                object obj = ResourceManager.GetObject("IconOk3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOkMessageBox {
            get {
                object obj = ResourceManager.GetObject("IconOkMessageBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOkVerde {
            get {
                object obj = ResourceManager.GetObject("IconOkVerde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOperadorCaixa {
            get {
                object obj = ResourceManager.GetObject("IconOperadorCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOrcamento {
            get {
                object obj = ResourceManager.GetObject("IconOrcamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconOrientacaoEtiquetaDireitaBaixo {
            get {
                object obj = ResourceManager.GetObject("iconOrientacaoEtiquetaDireitaBaixo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconOrientacaoEtiquetaDireitaCima {
            get {
                object obj = ResourceManager.GetObject("iconOrientacaoEtiquetaDireitaCima", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconOrientacaoEtiquetaEsquerdaBaixo {
            get {
                object obj = ResourceManager.GetObject("iconOrientacaoEtiquetaEsquerdaBaixo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconOrientacaoEtiquetaNormal {
            get {
                object obj = ResourceManager.GetObject("iconOrientacaoEtiquetaNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPagamentoGrid {
            get {
                object obj = ResourceManager.GetObject("iconPagamentoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPagarComissao {
            get {
                object obj = ResourceManager.GetObject("iconPagarComissao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPdf {
            get {
                object obj = ResourceManager.GetObject("iconPdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPercentual {
            get {
                object obj = ResourceManager.GetObject("iconPercentual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPercentualGrid {
            get {
                object obj = ResourceManager.GetObject("iconPercentualGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPercurso {
            get {
                object obj = ResourceManager.GetObject("iconPercurso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPerfilComissao {
            get {
                object obj = ResourceManager.GetObject("iconPerfilComissao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPerfilComissao20px {
            get {
                object obj = ResourceManager.GetObject("iconPerfilComissao20px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPesquisarBranco {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPesquisarProduto {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPesquisarProduto1 {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarProduto1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPesquisarTextBox {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarTextBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPetGrid {
            get {
                object obj = ResourceManager.GetObject("IconPetGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPicPayMenu {
            get {
                object obj = ResourceManager.GetObject("iconPicPayMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPicture {
            get {
                object obj = ResourceManager.GetObject("IconPicture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPlanoDeContas {
            get {
                object obj = ResourceManager.GetObject("IconPlanoDeContas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPrecoGrid {
            get {
                object obj = ResourceManager.GetObject("iconPrecoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPrecoImagem {
            get {
                object obj = ResourceManager.GetObject("IconPrecoImagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPrecos {
            get {
                object obj = ResourceManager.GetObject("iconPrecos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPreDanfe {
            get {
                object obj = ResourceManager.GetObject("IconPreDanfe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPreVenda {
            get {
                object obj = ResourceManager.GetObject("IconPreVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPrint {
            get {
                object obj = ResourceManager.GetObject("IconPrint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPrint15px {
            get {
                object obj = ResourceManager.GetObject("iconPrint15px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconPrintNfe {
            get {
                object obj = ResourceManager.GetObject("iconPrintNfe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconProducaoInterna {
            get {
                object obj = ResourceManager.GetObject("IconProducaoInterna", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconProdutoIco {
            get {
                object obj = ResourceManager.GetObject("IconProdutoIco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconProdutos {
            get {
                object obj = ResourceManager.GetObject("IconProdutos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconProdutosEntrega {
            get {
                object obj = ResourceManager.GetObject("IconProdutosEntrega", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconProdutosEntrega1 {
            get {
                object obj = ResourceManager.GetObject("IconProdutosEntrega1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPromocao {
            get {
                object obj = ResourceManager.GetObject("IconPromocao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPromocaoBranco {
            get {
                object obj = ResourceManager.GetObject("IconPromocaoBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconProximaImagem {
            get {
                object obj = ResourceManager.GetObject("iconProximaImagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconQtdEstoque {
            get {
                object obj = ResourceManager.GetObject("IconQtdEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconQuantidadeEstoque {
            get {
                object obj = ResourceManager.GetObject("IconQuantidadeEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconQuantidadeEstoque1 {
            get {
                object obj = ResourceManager.GetObject("IconQuantidadeEstoque1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconQuantidadeEstoque2 {
            get {
                object obj = ResourceManager.GetObject("IconQuantidadeEstoque2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconQuantidadeEstoque21 {
            get {
                object obj = ResourceManager.GetObject("IconQuantidadeEstoque21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconOBTETIXBranco {
            get {
                object obj = ResourceManager.GetObject("IconOBTETIXBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconReabrirPreVenda {
            get {
                object obj = ResourceManager.GetObject("IconReabrirPreVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecarga {
            get {
                object obj = ResourceManager.GetObject("IconRecarga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaBoleto {
            get {
                object obj = ResourceManager.GetObject("IconRecargaBoleto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaPIN {
            get {
                object obj = ResourceManager.GetObject("IconRecargaPIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaTel {
            get {
                object obj = ResourceManager.GetObject("IconRecargaTel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaTelefone {
            get {
                object obj = ResourceManager.GetObject("IconRecargaTelefone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaTelefone2 {
            get {
                object obj = ResourceManager.GetObject("IconRecargaTelefone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaTelesena {
            get {
                object obj = ResourceManager.GetObject("IconRecargaTelesena", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRecargaTV {
            get {
                object obj = ResourceManager.GetObject("IconRecargaTV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconReferencia {
            get {
                object obj = ResourceManager.GetObject("IconReferencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRefresh {
            get {
                object obj = ResourceManager.GetObject("IconRefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRelatorioGerencial {
            get {
                object obj = ResourceManager.GetObject("IconRelatorioGerencial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemove {
            get {
                object obj = ResourceManager.GetObject("IconRemove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemove1 {
            get {
                object obj = ResourceManager.GetObject("IconRemove1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemove11 {
            get {
                object obj = ResourceManager.GetObject("IconRemove11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemove2 {
            get {
                object obj = ResourceManager.GetObject("IconRemove2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemoveClienteVenda {
            get {
                object obj = ResourceManager.GetObject("IconRemoveClienteVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemoveMessageBox {
            get {
                object obj = ResourceManager.GetObject("IconRemoveMessageBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconRemoverFiltro {
            get {
                object obj = ResourceManager.GetObject("iconRemoverFiltro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemoverGrid {
            get {
                object obj = ResourceManager.GetObject("IconRemoverGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemoverGridCinza {
            get {
                object obj = ResourceManager.GetObject("IconRemoverGridCinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconRemoverPromocao {
            get {
                object obj = ResourceManager.GetObject("iconRemoverPromocao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRepasse {
            get {
                object obj = ResourceManager.GetObject("IconRepasse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconReservaProduto {
            get {
                object obj = ResourceManager.GetObject("IconReservaProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconReservaTabPage {
            get {
                object obj = ResourceManager.GetObject("IconReservaTabPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurar {
            get {
                object obj = ResourceManager.GetObject("IconRestaurar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurar1 {
            get {
                object obj = ResourceManager.GetObject("IconRestaurar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurar11 {
            get {
                object obj = ResourceManager.GetObject("IconRestaurar11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurar2 {
            get {
                object obj = ResourceManager.GetObject("IconRestaurar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurarBranco {
            get {
                object obj = ResourceManager.GetObject("IconRestaurarBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconRestaurarLixeira {
            get {
                object obj = ResourceManager.GetObject("iconRestaurarLixeira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRestaurarVermelhoPng {
            get {
                object obj = ResourceManager.GetObject("IconRestaurarVermelhoPng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconRota {
            get {
                object obj = ResourceManager.GetObject("iconRota", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRoupa {
            get {
                object obj = ResourceManager.GetObject("IconRoupa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSaiuParaEntrega {
            get {
                object obj = ResourceManager.GetObject("IconSaiuParaEntrega", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSalvar {
            get {
                object obj = ResourceManager.GetObject("IconSalvar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSalvarCadastro {
            get {
                object obj = ResourceManager.GetObject("iconSalvarCadastro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSangriaSuprimento {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSangriaSuprimento1 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSangriaSuprimento2 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSangriaSuprimento3 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSangriaSuprimento4 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSemConexao {
            get {
                object obj = ResourceManager.GetObject("IconSemConexao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSendMail {
            get {
                object obj = ResourceManager.GetObject("iconSendMail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSendNfce {
            get {
                object obj = ResourceManager.GetObject("IconSendNfce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSendNfce1 {
            get {
                object obj = ResourceManager.GetObject("IconSendNfce1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSendNfce2 {
            get {
                object obj = ResourceManager.GetObject("IconSendNfce2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconServico {
            get {
                object obj = ResourceManager.GetObject("IconServico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSetaLogin {
            get {
                object obj = ResourceManager.GetObject("iconSetaLogin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSinalOs {
            get {
                object obj = ResourceManager.GetObject("iconSinalOs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSolicitarAutenticacao {
            get {
                object obj = ResourceManager.GetObject("IconSolicitarAutenticacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSomarMargem {
            get {
                object obj = ResourceManager.GetObject("IconSomarMargem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSoroCredComboBox {
            get {
                object obj = ResourceManager.GetObject("iconSoroCredComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconSubtrairMargem {
            get {
                object obj = ResourceManager.GetObject("IconSubtrairMargem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSugestaoCompra {
            get {
                object obj = ResourceManager.GetObject("iconSugestaoCompra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSugestaoDeCompra {
            get {
                object obj = ResourceManager.GetObject("iconSugestaoDeCompra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSugestaoVazia {
            get {
                object obj = ResourceManager.GetObject("iconSugestaoVazia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconSustarCheque {
            get {
                object obj = ResourceManager.GetObject("iconSustarCheque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTef {
            get {
                object obj = ResourceManager.GetObject("iconTef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTefGrid {
            get {
                object obj = ResourceManager.GetObject("iconTefGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTileTef {
            get {
                object obj = ResourceManager.GetObject("iconTileTef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTileTef1 {
            get {
                object obj = ResourceManager.GetObject("iconTileTef1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTipoLinhaCaixa {
            get {
                object obj = ResourceManager.GetObject("iconTipoLinhaCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTipoLinhaEan {
            get {
                object obj = ResourceManager.GetObject("iconTipoLinhaEan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTipoLinhaLinha {
            get {
                object obj = ResourceManager.GetObject("iconTipoLinhaLinha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTipoLinhaTexto {
            get {
                object obj = ResourceManager.GetObject("iconTipoLinhaTexto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTipoVisualizacaoBloco {
            get {
                object obj = ResourceManager.GetObject("IconTipoVisualizacaoBloco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTipoVisualizacaoLista {
            get {
                object obj = ResourceManager.GetObject("IconTipoVisualizacaoLista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTotais {
            get {
                object obj = ResourceManager.GetObject("IconTotais", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTransportadora {
            get {
                object obj = ResourceManager.GetObject("IconTransportadora", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTrash {
            get {
                object obj = ResourceManager.GetObject("iconTrash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTrocarUsuario {
            get {
                object obj = ResourceManager.GetObject("IconTrocarUsuario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTrocarUsuario2 {
            get {
                object obj = ResourceManager.GetObject("IconTrocarUsuario2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconTudoEntregue {
            get {
                object obj = ResourceManager.GetObject("IconTudoEntregue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconTXT {
            get {
                object obj = ResourceManager.GetObject("iconTXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconValePresente {
            get {
                object obj = ResourceManager.GetObject("IconValePresente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconValePresenteXTRA {
            get {
                object obj = ResourceManager.GetObject("IconValePresenteXTRA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconValeTrocaXTRA {
            get {
                object obj = ResourceManager.GetObject("IconValeTrocaXTRA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconValorAbertura {
            get {
                object obj = ResourceManager.GetObject("IconValorAbertura", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVeiculoEntrega {
            get {
                object obj = ResourceManager.GetObject("iconVeiculoEntrega", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconVeiculoGrid {
            get {
                object obj = ResourceManager.GetObject("IconVeiculoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconVeiculoSemFoto {
            get {
                object obj = ResourceManager.GetObject("IconVeiculoSemFoto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVendaCancelada {
            get {
                object obj = ResourceManager.GetObject("iconVendaCancelada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVendaCartao {
            get {
                object obj = ResourceManager.GetObject("iconVendaCartao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVendedor {
            get {
                object obj = ResourceManager.GetObject("iconVendedor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVendedorBalcao {
            get {
                object obj = ResourceManager.GetObject("iconVendedorBalcao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconVer {
            get {
                object obj = ResourceManager.GetObject("iconVer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IconVincularCadastros {
            get {
                object obj = ResourceManager.GetObject("IconVincularCadastros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVisaComboBox {
            get {
                object obj = ResourceManager.GetObject("iconVisaComboBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconVizualizacaoGrid {
            get {
                object obj = ResourceManager.GetObject("IconVizualizacaoGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconWebCam {
            get {
                object obj = ResourceManager.GetObject("IconWebCam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconWebCamBranco {
            get {
                object obj = ResourceManager.GetObject("IconWebCamBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconZerarEstoque {
            get {
                object obj = ResourceManager.GetObject("iconZerarEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap imendes {
            get {
                object obj = ResourceManager.GetObject("imendes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imposto {
            get {
                object obj = ResourceManager.GetObject("Imposto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar {
            get {
                object obj = ResourceManager.GetObject("Inutilizar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar1 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar2 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar21 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar3 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar4 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inutilizar5 {
            get {
                object obj = ResourceManager.GetObject("Inutilizar5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LayoutDashboardSugestao {
            get {
                return ResourceManager.GetString("LayoutDashboardSugestao", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ListaNfeNfceMenu {
            get {
                object obj = ResourceManager.GetObject("ListaNfeNfceMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LoginFormInicial {
            get {
                object obj = ResourceManager.GetObject("LoginFormInicial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LoginFormInicial1 {
            get {
                object obj = ResourceManager.GetObject("LoginFormInicial1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LoginFormInicialChave {
            get {
                object obj = ResourceManager.GetObject("LoginFormInicialChave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_alerta_fiscal_ot {
            get {
                object obj = ResourceManager.GetObject("logo-alerta-fiscal-ot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LOGO_PDV_PRO {
            get {
                object obj = ResourceManager.GetObject("LOGO_PDV_PRO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LOGO_OBTETIX {
            get {
                object obj = ResourceManager.GetObject("LOGO_OBTETIX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Logo_WooCommerce {
            get {
                object obj = ResourceManager.GetObject("Logo_WooCommerce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Logo_WooCommerce_Branco {
            get {
                object obj = ResourceManager.GetObject("Logo_WooCommerce_Branco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Logo_WooCommerce_Branco1 {
            get {
                object obj = ResourceManager.GetObject("Logo_WooCommerce_Branco1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Logo_WooCommerce1 {
            get {
                object obj = ResourceManager.GetObject("Logo_WooCommerce1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logoAcertoFiscal {
            get {
                object obj = ResourceManager.GetObject("logoAcertoFiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoNFEnfceVazio {
            get {
                object obj = ResourceManager.GetObject("LogoNFEnfceVazio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoNova {
            get {
                object obj = ResourceManager.GetObject("LogoNova", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoNovaVermelha {
            get {
                object obj = ResourceManager.GetObject("LogoNovaVermelha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoOrizontal {
            get {
                object obj = ResourceManager.GetObject("LogoOrizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPdvBranco {
            get {
                object obj = ResourceManager.GetObject("LogoPdvBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logoPdvMenu {
            get {
                object obj = ResourceManager.GetObject("logoPdvMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPDVOrizontalPro1 {
            get {
                object obj = ResourceManager.GetObject("LogoPDVOrizontalPro1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPdvProBranco {
            get {
                object obj = ResourceManager.GetObject("LogoPdvProBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPDVTransportador {
            get {
                object obj = ResourceManager.GetObject("LogoPDVTransportador", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPdvTransporteBranco {
            get {
                object obj = ResourceManager.GetObject("LogoPdvTransporteBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logoPicPay {
            get {
                object obj = ResourceManager.GetObject("logoPicPay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoIXBETIACinza {
            get {
                object obj = ResourceManager.GetObject("LogoIXBETIACinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoObteTixSemGlobo {
            get {
                object obj = ResourceManager.GetObject("LogoObteTixSemGlobo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logotipoAudittar {
            get {
                object obj = ResourceManager.GetObject("logotipoAudittar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogotipoGalnoLix {
            get {
                object obj = ResourceManager.GetObject("LogotipoGalnoLix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuItemDeslogar {
            get {
                object obj = ResourceManager.GetObject("MenuItemDeslogar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NfeNfce {
            get {
                object obj = ResourceManager.GetObject("NfeNfce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PadraoIXBETIA {
            get {
                object obj = ResourceManager.GetObject("PadraoIXBETIA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pagamento {
            get {
                object obj = ResourceManager.GetObject("Pagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PanelSobRet {
            get {
                object obj = ResourceManager.GetObject("PanelSobRet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap passwordImg {
            get {
                object obj = ResourceManager.GetObject("passwordImg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Produto {
            get {
                object obj = ResourceManager.GetObject("Produto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProdutoSemImagem {
            get {
                object obj = ResourceManager.GetObject("ProdutoSemImagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SangriaSuprimento {
            get {
                object obj = ResourceManager.GetObject("SangriaSuprimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sync16 {
            get {
                object obj = ResourceManager.GetObject("Sync16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ValePresente {
            get {
                object obj = ResourceManager.GetObject("ValePresente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
