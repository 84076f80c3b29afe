-- Database Comercio: every table that the program reads or writes, created on its first start
-- (017 Util.ValidarBancoExiste, through 011 ExecutarComandos: batches split by GO).
USE Comercio
GO
CREATE TABLE [dbo].[AcertoFiscalProdutos] (
    [IDCLIENTE] VARCHAR(50) NULL,
    [CODIGOPRODUTO] VARCHAR(50) NOT NULL,
    [CODIGOEAN] VARCHAR(255) NULL,
    [NCM] VARCHAR(255) NULL,
    [NCM_EX] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [CODIGOSEGMENTO] INT NULL,
    [NOMESEGMENTO] VARCHAR(255) NULL,
    [DESCRICAONCM] VARCHAR(255) NULL,
    [ICMS_ALIQUOTA] DECIMAL(18,4) NULL,
    [ICMS_CST] VARCHAR(255) NULL,
    [ICMS_ORIGEM_CST] VARCHAR(255) NULL,
    [ICMS_REDUCAOBASE] DECIMAL(18,4) NULL,
    [CSOSN] INT NULL,
    [ORIGEM] VARCHAR(255) NULL,
    [IPI_CST] VARCHAR(255) NULL,
    [IPI_ALIQUOTA] DECIMAL(18,4) NULL,
    [CFOP] VARCHAR(255) NULL,
    [PIS_CST] VARCHAR(255) NULL,
    [PIS_ALIQUOTA] DECIMAL(18,4) NULL,
    [COFINS_CST] VARCHAR(255) NULL,
    [COFINS_ALIQUOTA] DECIMAL(18,4) NULL,
    [NATUREZARECEITA] VARCHAR(255) NULL,
    [ICMS_SITUACAOTRIBUTARIA] VARCHAR(255) NULL,
    [ICMS_pFCP] DECIMAL(18,4) NULL,
    [ICMS_pMVAST] DECIMAL(18,4) NULL,
    [ICMS_modICMS] INT NULL,
    [ICMS_modBCST] VARCHAR(255) NULL,
    [DESONERACAO] VARCHAR(255) NULL,
    [MOTIVODESONERACAO] VARCHAR(255) NULL,
    [ALIQUOTADESONERACAO] VARCHAR(255) NULL,
    [CODIGOBENEFICIO] VARCHAR(255) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    CONSTRAINT [PK_AcertoFiscalProdutos] PRIMARY KEY ([CODIGOPRODUTO])
)
GO
CREATE TABLE [dbo].[Acessos] (
    [idAcessos] VARCHAR(50) NOT NULL,
    [CodigoAcesso] VARCHAR(255) NULL,
    [DescricaoAcesso] VARCHAR(255) NULL,
    [Sistema] VARCHAR(255) NULL,
    [Bloquear] BIT NULL,
    [PedeSenha] BIT NULL,
    [PermitirToken] BIT NULL,
    CONSTRAINT [PK_Acessos] PRIMARY KEY ([idAcessos])
)
GO
CREATE TABLE [dbo].[AcessosAuditoria] (
    [idAcessosAuditoria] VARCHAR(50) NOT NULL,
    [idAcessos] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [Aprovado] BIT NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    CONSTRAINT [PK_AcessosAuditoria] PRIMARY KEY ([idAcessosAuditoria])
)
GO
CREATE TABLE [dbo].[AcessosPerfil] (
    [idAcessosPerfil] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_AcessosPerfil] PRIMARY KEY ([idAcessosPerfil])
)
GO
CREATE TABLE [dbo].[AcessosPerfilPermitido] (
    [idAcessosPerfilPermitido] VARCHAR(50) NOT NULL,
    [idAcessosPerfil] VARCHAR(50) NULL,
    [idAcessos] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_AcessosPerfilPermitido] PRIMARY KEY ([idAcessosPerfilPermitido])
)
GO
CREATE TABLE [dbo].[AcessosUsuarios] (
    [idAcessosUsuarios] VARCHAR(50) NOT NULL,
    [idAcessosPerfil] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_AcessosUsuarios] PRIMARY KEY ([idAcessosUsuarios])
)
GO
CREATE TABLE [dbo].[AlertaFiscalProdutos] (
    [idAlertaFiscalProdutos] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [CodigoProduto] VARCHAR(255) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [NCM] VARCHAR(255) NULL,
    [EAN] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [CodBeneficio] VARCHAR(255) NULL,
    [idProdutoCFOPVenda] VARCHAR(50) NULL,
    [idProdutoCFOPVendaInterestadual] VARCHAR(50) NULL,
    [idProdutoCFOPEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoSaida] VARCHAR(50) NULL,
    [idProdutoEnquadramentoIPI] VARCHAR(50) NULL,
    [ICMS_Csosnicms] VARCHAR(255) NULL,
    [ICMS_Csticms] VARCHAR(255) NULL,
    [ICMS_pICMS] DECIMAL(18,4) NULL,
    [ICMS_pICMSST] DECIMAL(18,4) NULL,
    [ICMS_modICMS] VARCHAR(255) NULL,
    [ICMS_modBCST] VARCHAR(255) NULL,
    [ICMS_redBCICMS] DECIMAL(18,4) NULL,
    [ICMS_pRedBCST] DECIMAL(18,4) NULL,
    [ICMS_pMVAST] DECIMAL(18,4) NULL,
    [ICMS_OrigemMercadoria] VARCHAR(255) NULL,
    [COFINS_CSTCOFINS] VARCHAR(255) NULL,
    [COFINS_pCOFINS] DECIMAL(18,4) NULL,
    [PIS_CSTPIS] VARCHAR(255) NULL,
    [PIS_pPIS] DECIMAL(18,4) NULL,
    [IPI_cEnq] INT NULL,
    [IPI_CSTIPI] VARCHAR(255) NULL,
    [IPI_pIPI] DECIMAL(18,4) NULL,
    [pFCP] DECIMAL(18,4) NULL,
    [ICMS_pICMSInter] DECIMAL(18,4) NULL,
    [ICMS_pDif] DECIMAL(18,4) NULL,
    [ICMS_pCredSN] DECIMAL(18,4) NULL,
    [MotivoDesoneracao] INT NULL,
    [AliquotaDesoneracao] DECIMAL(18,4) NULL,
    [ICMS_ValorPauta] DECIMAL(18,4) NULL,
    [Status] VARCHAR(255) NULL,
    CONSTRAINT [PK_AlertaFiscalProdutos] PRIMARY KEY ([idAlertaFiscalProdutos])
)
GO
CREATE TABLE [dbo].[Aliquotainterestadual] (
    [idaliquotainterestadual] VARCHAR(50) NOT NULL,
    [Origem] VARCHAR(255) NULL,
    [Destino] VARCHAR(255) NULL,
    [Icms] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_Aliquotainterestadual] PRIMARY KEY ([idaliquotainterestadual])
)
GO
CREATE TABLE [dbo].[AudittarProdutos] (
    [idAudittarProdutos] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [CodigoProduto] VARCHAR(255) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [NCM] VARCHAR(255) NULL,
    [EAN] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [CodBeneficio] VARCHAR(255) NULL,
    [idProdutoCFOPVenda] VARCHAR(50) NULL,
    [idProdutoCFOPVendaInterestadual] VARCHAR(50) NULL,
    [idProdutoCFOPEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoSaida] VARCHAR(50) NULL,
    [idProdutoEnquadramentoIPI] VARCHAR(50) NULL,
    [ICMS_Csosnicms] VARCHAR(255) NULL,
    [ICMS_Csticms] VARCHAR(255) NULL,
    [ICMS_pICMS] DECIMAL(18,4) NULL,
    [ICMS_pICMSST] DECIMAL(18,4) NULL,
    [ICMS_modICMS] VARCHAR(255) NULL,
    [ICMS_modBCST] VARCHAR(255) NULL,
    [ICMS_redBCICMS] DECIMAL(18,4) NULL,
    [ICMS_pRedBCST] DECIMAL(18,4) NULL,
    [ICMS_pMVAST] DECIMAL(18,4) NULL,
    [ICMS_OrigemMercadoria] VARCHAR(255) NULL,
    [COFINS_CSTCOFINS] VARCHAR(255) NULL,
    [COFINS_pCOFINS] DECIMAL(18,4) NULL,
    [PIS_CSTPIS] VARCHAR(255) NULL,
    [PIS_pPIS] DECIMAL(18,4) NULL,
    [IPI_cEnq] INT NULL,
    [IPI_CSTIPI] VARCHAR(255) NULL,
    [IPI_pIPI] DECIMAL(18,4) NULL,
    [pFCP] DECIMAL(18,4) NULL,
    [ICMS_pICMSInter] DECIMAL(18,4) NULL,
    [ICMS_pDif] DECIMAL(18,4) NULL,
    [ICMS_pCredSN] DECIMAL(18,4) NULL,
    [MotivoDesoneracao] INT NULL,
    [AliquotaDesoneracao] DECIMAL(18,4) NULL,
    [ICMS_ValorPauta] DECIMAL(18,4) NULL,
    [Status] VARCHAR(255) NULL,
    CONSTRAINT [PK_AudittarProdutos] PRIMARY KEY ([idAudittarProdutos])
)
GO
CREATE TABLE [dbo].[Banco] (
    [IdBanco] VARCHAR(50) NOT NULL,
    [Codigo] VARCHAR(10) NULL,
    [Nome] VARCHAR(100) NULL,
    [Sigla] VARCHAR(255) NULL,
    [WebSite] VARCHAR(100) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_Banco] PRIMARY KEY ([IdBanco])
)
GO
CREATE TABLE [dbo].[Beneficios] (
    [idBeneficios] VARCHAR(50) NOT NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Descricao] VARCHAR(255) NULL,
    [DataInicio] DATETIME NULL,
    [DataFim] DATETIME NULL,
    [Termos] VARCHAR(MAX) NULL,
    [Codigo] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_Beneficios] PRIMARY KEY ([idBeneficios])
)
GO
CREATE TABLE [dbo].[BeneficiosClientes] (
    [IdBeneficiosClientes] VARCHAR(50) NOT NULL,
    [IdBeneficios] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    [Codigo] VARCHAR(255) NULL,
    [Cartao] VARCHAR(255) NULL,
    CONSTRAINT [PK_BeneficiosClientes] PRIMARY KEY ([IdBeneficiosClientes])
)
GO
CREATE TABLE [dbo].[BeneficiosConvenios] (
    [IdBeneficiosConvenios] VARCHAR(50) NOT NULL,
    [IdBeneficios] VARCHAR(50) NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [IdPessoaConvenio] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_BeneficiosConvenios] PRIMARY KEY ([IdBeneficiosConvenios])
)
GO
CREATE TABLE [dbo].[BeneficiosEmpresas] (
    [IdBeneficiosEmpresas] VARCHAR(50) NOT NULL,
    [IdBeneficios] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_BeneficiosEmpresas] PRIMARY KEY ([IdBeneficiosEmpresas])
)
GO
CREATE TABLE [dbo].[BeneficiosProdutos] (
    [IdBeneficiosProdutos] VARCHAR(50) NOT NULL,
    [idBeneficios] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [Desconto] DECIMAL(18,4) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_BeneficiosProdutos] PRIMARY KEY ([IdBeneficiosProdutos])
)
GO
CREATE TABLE [dbo].[Caixa] (
    [idCaixa] VARCHAR(50) NOT NULL,
    [NumeroCaixa] INT NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [DataAbertura] DATETIME NULL,
    [DataFechamento] DATETIME NULL,
    [ValorAbertura] DECIMAL(18,4) NULL,
    [ValorEncerramento] DECIMAL(18,4) NULL,
    [idComputador] VARCHAR(50) NULL,
    CONSTRAINT [PK_Caixa] PRIMARY KEY ([idCaixa])
)
GO
CREATE TABLE [dbo].[CartaoBandeira] (
    [IdCartaoBandeira] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(60) NULL,
    [IndicadorPagamento] VARCHAR(255) NULL,
    [BandeiraCartaoNFe] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [DataCadastro] DATETIME NULL,
    [Editavel] BIT NULL,
    [Taxa] DECIMAL(18,4) NULL,
    [ParcelasMaximas] DECIMAL(18,4) NULL,
    [IdConta] VARCHAR(50) NULL,
    CONSTRAINT [PK_CartaoBandeira] PRIMARY KEY ([IdCartaoBandeira])
)
GO
CREATE TABLE [dbo].[CartaoBandeiraPagamento] (
    [IdCartaoBandeiraPagamento] VARCHAR(50) NOT NULL,
    [IdFinanceiroPagamento] VARCHAR(50) NULL,
    [IdCartaoBandeira] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [Parcelas] INT NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Inativo] BIT NULL,
    [idFinanceiroPagamentoParcial] VARCHAR(50) NULL,
    [TipoMovimento] INT NULL,
    [idFinanceiroPagamentoDevolucao] VARCHAR(50) NULL,
    [Baixado] BIT NULL,
    [DataBaixa] DATETIME NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_CartaoBandeiraPagamento] PRIMARY KEY ([IdCartaoBandeiraPagamento])
)
GO
CREATE TABLE [dbo].[Cheque] (
    [IdCheque] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdConta] VARCHAR(50) NULL,
    [IdFinanceiroMovimento] VARCHAR(50) NULL,
    [IdFinanceiroPagamento] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Numero] BIGINT NULL,
    [Compensacao] BIGINT NULL,
    [Digito] VARCHAR(255) NULL,
    [DataVencimento] DATETIME NULL,
    [DataBaixa] DATETIME NULL,
    [Data] DATETIME NULL,
    [Inativo] BIT NULL,
    [Cancelado] BIT NULL,
    [C1] BIGINT NULL,
    [C2] BIGINT NULL,
    [C3] BIGINT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [Telefone] VARCHAR(255) NULL,
    [Status] INT NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [Motivo] VARCHAR(255) NULL,
    [TipoMovimento] INT NULL,
    [IdFinanceiroPagamentoDevolucao] VARCHAR(50) NULL,
    [DataCancelamento] DATETIME NULL,
    [ObservacaoBaixa] VARCHAR(MAX) NULL,
    [Destino] VARCHAR(100) NULL,
    [SemFundo] BIT NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataDevolvido] DATETIME NULL,
    [IdFinanceiroPagamentoParcial] VARCHAR(50) NULL,
    CONSTRAINT [PK_Cheque] PRIMARY KEY ([IdCheque])
)
GO
CREATE TABLE [dbo].[ClienteNFceVenda] (
    [idClienteNFceVenda] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    CONSTRAINT [PK_ClienteNFceVenda] PRIMARY KEY ([idClienteNFceVenda])
)
GO
CREATE TABLE [dbo].[ClientePBM] (
    [IdClientePBM] VARCHAR(50) NOT NULL,
    [IdCliente] VARCHAR(50) NULL,
    [Codigo] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [CPF] VARCHAR(255) NULL,
    [Endereco] VARCHAR(255) NULL,
    [CartaoConvenio] VARCHAR(255) NULL,
    [Autenticadora] INT NULL,
    [CodigoConvenio] VARCHAR(255) NULL,
    CONSTRAINT [PK_ClientePBM] PRIMARY KEY ([IdClientePBM])
)
GO
CREATE TABLE [dbo].[CodigosFornecedor] (
    [idCodigosFornecedor] VARCHAR(50) NOT NULL,
    [idFornecedor] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [Codigo] VARCHAR(60) NULL,
    [Inativo] BIT NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    CONSTRAINT [PK_CodigosFornecedor] PRIMARY KEY ([idCodigosFornecedor])
)
GO
CREATE TABLE [dbo].[Colecao] (
    [idColecao] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [DescricaoColecao] VARCHAR(200) NULL,
    [DataLancamento] DATETIME NULL,
    [Encarte] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_Colecao] PRIMARY KEY ([idColecao])
)
GO
CREATE TABLE [dbo].[ComissaoFaixaDesconto] (
    [idComissaoFaixaDesconto] VARCHAR(50) NOT NULL,
    [idComissaoPerfil] VARCHAR(50) NULL,
    [DescontoDe] DECIMAL(18,4) NULL,
    [DescontoAte] DECIMAL(18,4) NULL,
    [Percentual] DECIMAL(18,4) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ComissaoFaixaDesconto] PRIMARY KEY ([idComissaoFaixaDesconto])
)
GO
CREATE TABLE [dbo].[ComissaoPaga] (
    [IdComissaoPaga] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Data] DATETIME NULL,
    [DataAte] DATETIME NULL,
    [Estornado] BIT NULL,
    [DataEstorno] DATETIME NULL,
    [MotivoEstorno] VARCHAR(255) NULL,
    [IdUsuarioEstorno] VARCHAR(50) NULL,
    CONSTRAINT [PK_ComissaoPaga] PRIMARY KEY ([IdComissaoPaga])
)
GO
CREATE TABLE [dbo].[ComissaoPerfil] (
    [idComissaoPerfil] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [PagarComissao] INT NULL,
    [PagarPromocao] BIT NULL,
    CONSTRAINT [PK_ComissaoPerfil] PRIMARY KEY ([idComissaoPerfil])
)
GO
CREATE TABLE [dbo].[ComissaoProduto] (
    [idComissaoProduto] VARCHAR(50) NOT NULL,
    [idProduto] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idComissaoPerfil] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    CONSTRAINT [PK_ComissaoProduto] PRIMARY KEY ([idComissaoProduto])
)
GO
CREATE TABLE [dbo].[ComissaoUsuario] (
    [idComissaoUsuario] VARCHAR(50) NOT NULL,
    [idComissaoPerfil] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ComissaoUsuario] PRIMARY KEY ([idComissaoUsuario])
)
GO
CREATE TABLE [dbo].[ComplementoNFeProc] (
    [IdComplementoNFeProc] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [ChaveNFe] VARCHAR(255) NULL,
    [ModeloDocumento] VARCHAR(255) NULL,
    [TpEmis] VARCHAR(255) NULL,
    [TpAmb] VARCHAR(255) NULL,
    [TpImp] VARCHAR(255) NULL,
    [TpNF] VARCHAR(255) NULL,
    [CNF] VARCHAR(255) NULL,
    [ProtocoloNFe] VARCHAR(255) NULL,
    [DataGerado] DATETIME NULL,
    [XML_NFeProc] VARCHAR(MAX) NULL,
    [XML_NFeProcRef] VARCHAR(MAX) NULL,
    [NNF] BIGINT NULL,
    [Serie] BIGINT NULL,
    [dhEmi] DATETIME NULL,
    [Cancelado] BIT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [IdVenda] VARCHAR(50) NULL,
    [IdNFeAvulsaProcNFe] VARCHAR(50) NULL,
    [Retorno] VARCHAR(MAX) NULL,
    [ComplementoDeNota] BIT NULL,
    [InfCpl] VARCHAR(1000) NULL,
    [IdPessoaDestinatario] VARCHAR(50) NULL,
    CONSTRAINT [PK_ComplementoNFeProc] PRIMARY KEY ([IdComplementoNFeProc])
)
GO
CREATE TABLE [dbo].[ComplementoNFeProcItens] (
    [Unid] VARCHAR(255) NULL,
    [NCM] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [IdComplementoNFeProcItens] VARCHAR(50) NOT NULL,
    [IdComplementoNFeProc] VARCHAR(50) NULL,
    [CProd] VARCHAR(255) NULL,
    [Descricao] VARCHAR(255) NULL,
    [VUnit] DECIMAL(18,4) NULL,
    [Qtd] DECIMAL(18,4) NULL,
    [Orig] VARCHAR(255) NULL,
    [ModBc] VARCHAR(255) NULL,
    [ModBcSt] VARCHAR(255) NULL,
    [Cfop] INT NULL,
    [CstIcms] VARCHAR(255) NULL,
    [Csosn] VARCHAR(255) NULL,
    [VBc] DECIMAL(18,4) NULL,
    [PIcms] DECIMAL(18,4) NULL,
    [vIcms] DECIMAL(18,4) NULL,
    [VBcSt] DECIMAL(18,4) NULL,
    [PIcmsSt] DECIMAL(18,4) NULL,
    [VIcmsSt] DECIMAL(18,4) NULL,
    [CstIpi] VARCHAR(255) NULL,
    [PIpi] DECIMAL(18,4) NULL,
    [VIpi] DECIMAL(18,4) NULL,
    [cEnqIpi] INT NULL,
    [Cancelado] BIT NULL,
    [nItem] INT NULL,
    [vBCIpi] DECIMAL(18,4) NULL,
    [EAN] VARCHAR(255) NULL,
    [vBCFCP] DECIMAL(18,4) NULL,
    [pFCP] DECIMAL(18,4) NULL,
    [vFCP] DECIMAL(18,4) NULL,
    [vBCFCPST] DECIMAL(18,4) NULL,
    [pFCPST] DECIMAL(18,4) NULL,
    [vFCPST] DECIMAL(18,4) NULL,
    [vBCFCPSTRet] DECIMAL(18,4) NULL,
    [pFCPSTRet] DECIMAL(18,4) NULL,
    [vFCPSTRet] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_ComplementoNFeProcItens] PRIMARY KEY ([IdComplementoNFeProcItens])
)
GO
CREATE TABLE [dbo].[ConfiguracaoGeralSistema] (
    [SegundaViaNFCe] BIT NULL,
    [idConfiguracaoGeralSistema] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [UsarCaixaUnico] BIT NULL,
    [SolicitarUsuarioFimVenda] BIT NULL,
    [TrabalharComValeTroca] BIT NULL,
    [HostAPI] VARCHAR(255) NULL,
    [TrabalharComValePresente] BIT NULL,
    [ValidadeValeTroca] INT NULL,
    [TrabalharComPreVenda] BIT NULL,
    [TrabalharComCondicional] BIT NULL,
    [PortaServico] BIGINT NULL,
    [ImprimirPreVenda] BIT NULL,
    [ImprimirItensPreVenda] BIT NULL,
    [TrabalharComRetaguarda] BIT NULL,
    [HostServidorIntegracao] VARCHAR(255) NULL,
    [PortaServidorIntegracao] BIGINT NULL,
    [SegundosEnviarServidorIntegracao] BIGINT NULL,
    [TokenAcessoCosmos] VARCHAR(255) NULL,
    [TokenAcessoAPILormeNo] VARCHAR(255) NULL,
    [TokenAcessoAPIRCAMais] VARCHAR(255) NULL,
    [TituloCondicional] VARCHAR(255) NULL,
    [InfoAdicionalCondicional] VARCHAR(MAX) NULL,
    [DescontoMaximoFinal] DECIMAL(18,4) NULL,
    [SolicitarPreVendaFimVenda] BIT NULL,
    [LogoNFe] VARCHAR(MAX) NULL,
    [LogoTelaPDV] VARCHAR(MAX) NULL,
    [ServidorIntegracao] BIT NULL,
    [ManifestarNFeSefaz] BIT NULL,
    [IdPlanoDeContasDetalhe] VARCHAR(50) NULL,
    [IdConta] VARCHAR(50) NULL,
    [TrabalharComControleDeMesa] BIT NULL,
    [TrabalharComRecarga] BIT NULL,
    [RecargaLogin] VARCHAR(255) NULL,
    [RecargaSenha] VARCHAR(255) NULL,
    [RecargaIP] VARCHAR(255) NULL,
    [RecargaLoja] VARCHAR(255) NULL,
    [ImendesCnpj] VARCHAR(255) NULL,
    [ImendesSenha] VARCHAR(255) NULL,
    [ImendesDiasVerificar] INT NULL,
    [ImendesQtdProdutoEnviar] INT NULL,
    [ImprimirServicoSemCusto] BIT NULL,
    [EtiquetaBalancaPeso] BIT NULL,
    [ImprimirPreVendaPerguntar] BIT NULL,
    [ImprimirPreVendaDefaultPergunta] BIT NULL,
    [SolicitarQuantidadeVenda] BIT NULL,
    [TrabalharComOrcamento] BIT NULL,
    [AlterarPrecoNaVenda] BIT NULL,
    [AlterarDescontoNaVenda] BIT NULL,
    [TrabalharComOrdemDeServico] BIT NULL,
    [ImprimirCupomGerencialFinalVenda] BIT NULL,
    [PreviewOrcamentoeOS] BIT NULL,
    [ConfigEmail_email] VARCHAR(255) NULL,
    [ConfigEmail_senha] VARCHAR(255) NULL,
    [ConfigEmail_assunto] VARCHAR(255) NULL,
    [ConfigEmail_mensagem] VARCHAR(MAX) NULL,
    [ConfigEmail_servidorSmtp] VARCHAR(255) NULL,
    [ConfigEmail_porta] INT NULL,
    [ConfigEmail_ssl] BIT NULL,
    [ConfigEmail_mensagemHtml] BIT NULL,
    [ConfigEmail_timeout] INT NULL,
    [ConfigEmail_assincrono] BIT NULL,
    [EnviarEmailFinalVenda] BIT NULL,
    [ConfigEmail_EmailEnvioLote] VARCHAR(255) NULL,
    [DescontoMaximoFinalRecebimento] DECIMAL(18,4) NULL,
    [SolicitarUsuarioFimOrcamento] BIT NULL,
    [SempreConfirmarPromocao] BIT NULL,
    [SolicitarDocumentoFimVendaNFCe] BIT NULL,
    [UsarPrecoCompraCalcularVenda] BIT NULL,
    [Danfe_ImprimirVendedorNFe] BIT NULL,
    [Danfe_ImprimirVendedorNFCe] BIT NULL,
    [Danfe_DuasLinhas] BIT NULL,
    [Danfe_QuebrarLinhasObservacao] BIT NULL,
    [Danfe_ExibirResumoCanhoto] BIT NULL,
    [Danfe_ImprimirISSQN] BIT NULL,
    [Danfe_ImprimirDescPorc] BIT NULL,
    [Danfe_ImprimirTotalLiquido] BIT NULL,
    [Danfe_ImprimirUnidQtdeValor] INT NULL,
    [Danfe_ExibirTotalTributos] BIT NULL,
    [IdInfoAdicionalPadraoNFCe] VARCHAR(50) NULL,
    [ControlarBandeiraCartao] BIT NULL,
    [Danfe_CartaoInfoNFCe] BIT NULL,
    [Danfe_CartaoInfoNFe] BIT NULL,
    [TrabalharComReservaDeMercadoria] BIT NULL,
    [DepartamentoPadraoToledo] INT NULL,
    [ControlarCheque] BIT NULL,
    [Danfe_ChequeInfoNFCe] BIT NULL,
    [Danfe_ChequeInfoNFe] BIT NULL,
    [SolicitarUsuarioFimPreVenda] BIT NULL,
    [ComandosServidorIntegracao] INT NULL,
    [EncerramentoCaixaCego] BIT NULL,
    [UsarCaixaUnicoPorComputador] BIT NULL,
    [ParcelasMaximasCrediario] INT NULL,
    [DiasVencimentoCrediario] INT NULL,
    [Danfe_NFCeComprimida] BIT NULL,
    [PosicaoLogReplicacao] BIGINT NULL,
    [MostrarDebitoAtualVendaCrediario] INT NULL,
    [ImpressaoComprovanteDevolucao] INT NULL,
    [Danfe_MostrarDesconto] BIT NULL,
    [Danfe_MostrarAcrecimo] BIT NULL,
    [ExibirTotalListaVenda] BIT NULL,
    [ExibirListaVendaSimples] BIT NULL,
    [SolicitarVendedorVenda] BIT NULL,
    [DiasToleranciaCrediario] INT NULL,
    [ImprimirNotaManual] INT NULL,
    [ImprimirTalaoCrediario] INT NULL,
    [ImprimirDuplicataCrediario] INT NULL,
    [InfoAdicionalDuplicataCrediario] VARCHAR(MAX) NULL,
    [ExibirNotificacoes] BIT NULL,
    [CobrarJurosCrediario] INT NULL,
    [PercentualJurosCrediario] DECIMAL(18,4) NULL,
    [ImprimirGerencialCrediario] INT NULL,
    [Tef_Trabalhar] BIT NULL,
    [Tef_IpServidor] VARCHAR(255) NULL,
    [Tef_SenhaSupervisor] VARCHAR(255) NULL,
    [Tef_IdLoja] VARCHAR(255) NULL,
    [VendaAcumularProdutos] BIT NULL,
    [AudittarToken] VARCHAR(255) NULL,
    [AudittarIdCliente] VARCHAR(255) NULL,
    [CadastroClienteCrediario] BIT NULL,
    [Danfe_NFCePreVizualisar] BIT NULL,
    [Danfe_NFCeA4] BIT NULL,
    [ValidarDivergenciaPeso] BIT NULL,
    [ToleranciaDivergenciaPeso] DECIMAL(18,4) NULL,
    [AcrescimoMaximoFinalVenda] DECIMAL(18,4) NULL,
    [ImprimirTarjaPretaCupom] BIT NULL,
    [DiasToleranciaCrediarioJuros] INT NULL,
    [AudittarDiasVerificar] INT NULL,
    [AplicarAlteracaoPrecoFilial] INT NULL,
    [AplicarAlteracaoPrecoFilialProd] INT NULL,
    [Dominio_Host] VARCHAR(255) NULL,
    [Dominio_Usuario] VARCHAR(255) NULL,
    [Dominio_Senha] VARCHAR(255) NULL,
    [API_SSL] BIT NULL,
    [ImpressaoViaClienteTef] INT NULL,
    [ImpressaoViaCaixaTef] INT NULL,
    [Entrega_ValidarEntregadorOcupado] BIT NULL,
    [Entrega_ObrigarPrevisao] BIT NULL,
    [InfoTalaoCrediario] VARCHAR(MAX) NULL,
    [WooCommerceURL] VARCHAR(255) NULL,
    [WooCommerceChave] VARCHAR(255) NULL,
    [WooCommerceSegredo] VARCHAR(255) NULL,
    [WooCommerceFormaPagamento] VARCHAR(255) NULL,
    [AbcFarma_Senha] VARCHAR(255) NULL,
    [AlertaFiscal_Token] VARCHAR(255) NULL,
    [AlertaFiscal_IdCliente] INT NULL,
    [AlertaFiscal_DiasVerificar] INT NULL,
    [AlertaFiscal_UltimaConsulta] DATETIME NULL,
    [SolicitarVendedorFimPreVenda] BIT NULL,
    [PermitirEntrega_PreVenda] BIT NULL,
    [SolicitarQtdCompCrediario] BIT NULL,
    [QtdCompCrediario] INT NULL,
    [QtdItensMaximoVenda] INT NULL,
    [QuestionarRetiradoPor] BIT NULL,
    [PicPayToken] VARCHAR(255) NULL,
    [PicPaySeller] VARCHAR(255) NULL,
    [PicPayFormaPagamento] VARCHAR(255) NULL,
    [Mega_Senha] VARCHAR(255) NULL,
    [Mega_Email] VARCHAR(255) NULL,
    [PermitirEntrega_Orcamento] BIT NULL,
    [DescricaoValePresente] VARCHAR(255) NULL,
    [ValidarCaixaAbertoDiaAnterior] BIT NULL,
    CONSTRAINT [PK_ConfiguracaoGeralSistema] PRIMARY KEY ([idConfiguracaoGeralSistema])
)
GO
CREATE TABLE [dbo].[ConfiguracaoPBM] (
    [IdConfiguracaoPBM] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Epharma_Habilitado] BIT NULL,
    [Epharma_NSU] INT NULL,
    [Epharma_Login] VARCHAR(255) NULL,
    [Epharma_Senha] VARCHAR(255) NULL,
    [Epharma_Loja] VARCHAR(255) NULL,
    [Epharma_Producao] BIT NULL,
    [Epharma_HomologacaoURL] VARCHAR(255) NULL,
    [Epharma_ProducaoURL] VARCHAR(255) NULL,
    [Epharma_FTP_Link] VARCHAR(255) NULL,
    [Epharma_FTP_Usuario] VARCHAR(255) NULL,
    [Epharma_FTP_Senha] VARCHAR(255) NULL,
    [Epharma_FTP_Caminho] VARCHAR(255) NULL,
    [FarmaciaPopular_Habilitado] BIT NULL,
    [FarmaciaPopular_Login] VARCHAR(255) NULL,
    [FarmaciaPopular_Senha] VARCHAR(255) NULL,
    [FarmaciaPopular_CaminhoEXE] VARCHAR(255) NULL,
    [FarmaciaPopular_CaminhoReceitas] VARCHAR(255) NULL,
    [FarmaciaPopular_Producao] BIT NULL,
    [FarmaciaPopular_NSU] INT NULL,
    [Vidalink_Habilitado] BIT NULL,
    [Vidalink_Producao] BIT NULL,
    [Vidalink_CaminhoReceitas] VARCHAR(255) NULL,
    [FuncionalCard_Habilitado] BIT NULL,
    [FuncionalCard_Producao] BIT NULL,
    [FuncionalCard_KeyProducao] BIT NULL,
    [FuncionalCard_Login] VARCHAR(255) NULL,
    [FuncionalCard_Senha] VARCHAR(255) NULL,
    [FuncionalCard_HomologacaoURL] VARCHAR(255) NULL,
    [FuncionalCard_ProducaoURL] VARCHAR(255) NULL,
    [FuncionalCard_Key] VARCHAR(255) NULL,
    [FuncionalCard_DataExpiracao] DATETIME NULL,
    [Pec_Habilitado] BIT NULL,
    [Pec_Producao] BIT NULL,
    [Pec_Login] VARCHAR(255) NULL,
    [Pec_Senha] VARCHAR(255) NULL,
    [Pec_ProducaoURL] VARCHAR(255) NULL,
    [Pec_HomologacaoURL] VARCHAR(255) NULL,
    [Pec_TokenURL] VARCHAR(255) NULL,
    [Pec_Token] VARCHAR(255) NULL,
    [Pec_DataExpiracao] DATETIME NULL,
    [Pec_IdentificadorIntegracao] VARCHAR(255) NULL,
    [Trn_Habilitado] BIT NULL,
    [Trn_Producao] BIT NULL,
    [Trn_NSU] INT NULL,
    [Geral_QtdCupom] INT NULL,
    [Geral_SolicitarQtdCupom] BIT NULL,
    CONSTRAINT [PK_ConfiguracaoPBM] PRIMARY KEY ([IdConfiguracaoPBM])
)
GO
CREATE TABLE [dbo].[ConsultasNSU] (
    [IdConsultaNSU] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [DataConsulta] DATETIME NULL,
    [NSU] BIGINT NULL,
    CONSTRAINT [PK_ConsultasNSU] PRIMARY KEY ([IdConsultaNSU])
)
GO
CREATE TABLE [dbo].[Conta] (
    [IdConta] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [IdBanco] VARCHAR(50) NULL,
    [Agencia] VARCHAR(255) NULL,
    [Numero] BIGINT NULL,
    [Digito] BIGINT NULL,
    [Inativo] BIT NULL,
    [Nome] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [ContaEmpresa] BIT NULL,
    CONSTRAINT [PK_Conta] PRIMARY KEY ([IdConta])
)
GO
CREATE TABLE [dbo].[Contagem] (
    [IdContagem] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Identificador] BIGINT NULL,
    [Descricao] VARCHAR(100) NULL,
    [DataCriacao] DATETIME NULL,
    [DataInicio] DATETIME NULL,
    [DataFim] DATETIME NULL,
    [Status] INT NULL,
    [Cancelado] BIT NULL,
    [App] BIT NULL,
    CONSTRAINT [PK_Contagem] PRIMARY KEY ([IdContagem])
)
GO
CREATE TABLE [dbo].[ContagemItem] (
    [IdContagemItem] VARCHAR(50) NOT NULL,
    [IdContagem] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [DataHoraContado] DATETIME NULL,
    [Cancelado] BIT NULL,
    [QtdContada] DECIMAL(18,4) NULL,
    [QtdAnterior] DECIMAL(18,4) NULL,
    [App] BIT NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    CONSTRAINT [PK_ContagemItem] PRIMARY KEY ([IdContagemItem])
)
GO
CREATE TABLE [dbo].[ContaMovimentacao] (
    [IdContaMov] VARCHAR(50) NOT NULL,
    [IdConta] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [idFinanceiroMovimento] VARCHAR(50) NULL,
    [IdFormaPagamento] VARCHAR(50) NULL,
    [Data] DATETIME NULL,
    [Documento] VARCHAR(255) NULL,
    [IdCheque] VARCHAR(50) NULL,
    [IdContasAPagar] VARCHAR(50) NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [DC] VARCHAR(255) NULL,
    [Conciliado] BIT NULL,
    [Origem] INT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ContaMovimentacao] PRIMARY KEY ([IdContaMov])
)
GO
CREATE TABLE [dbo].[ContasAPagar] (
    [IdContasAPagar] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdFornecedor] VARCHAR(50) NULL,
    [IdEntradaNF] VARCHAR(50) NULL,
    [NumeroDocumento] VARCHAR(255) NULL,
    [Descricao] VARCHAR(255) NULL,
    [DataVencimento] DATETIME NULL,
    [DataPagamento] DATETIME NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Taxa] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [ValorTotal] DECIMAL(18,4) NULL,
    [ValorPago] DECIMAL(18,4) NULL,
    [ValorJuros] DECIMAL(18,4) NULL,
    [Acrescimo] DECIMAL(18,4) NULL,
    [DataEmissao] DATETIME NULL,
    [idPlanoDeContasDetalhe] VARCHAR(50) NULL,
    [idContasAPagarPai] VARCHAR(50) NULL,
    [Estornado] BIT NULL,
    [MotivoEstornado] VARCHAR(255) NULL,
    [Cancelado] BIT NULL,
    [idFormaPagamento] VARCHAR(50) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [idConta] VARCHAR(50) NULL,
    CONSTRAINT [PK_ContasAPagar] PRIMARY KEY ([IdContasAPagar])
)
GO
CREATE TABLE [dbo].[ConvenioPBM] (
    [IdConvenioPBM] VARCHAR(50) NOT NULL,
    [Codigo] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [Modelo] VARCHAR(255) NULL,
    [Porcentagem_Desconto] DECIMAL(18,4) NULL,
    [Porcentagem_Reembolso] DECIMAL(18,4) NULL,
    [Autenticadora] INT NULL,
    [DataUltimaAtualizacao] DATETIME NULL,
    [TipoReceita] INT NULL,
    [TipoTabelaPreco] VARCHAR(255) NULL,
    [QtdDigitosCartao] INT NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [Inativo] BIT NULL,
    [DataUltimaUtilizacao] DATETIME NULL,
    CONSTRAINT [PK_ConvenioPBM] PRIMARY KEY ([IdConvenioPBM])
)
GO
CREATE TABLE [dbo].[DevolucaoNF] (
    [idDevolucaoNF] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idFornecedor] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [id] VARCHAR(50) NULL,
    [NomeFornecedor] VARCHAR(255) NULL,
    [cNF] VARCHAR(255) NULL,
    [natOp] VARCHAR(255) NULL,
    [nNF] BIGINT NULL,
    [serie] INT NULL,
    [dhEmi] DATETIMEOFFSET NULL,
    [dhSaiEnt] DATETIMEOFFSET NULL,
    [vBC] DECIMAL(18,4) NULL,
    [vICMS] DECIMAL(18,4) NULL,
    [vICMSDeson] DECIMAL(18,4) NULL,
    [vFCPUFDest] DECIMAL(18,4) NULL,
    [vICMSUFDest] DECIMAL(18,4) NULL,
    [vICMSUFRemet] DECIMAL(18,4) NULL,
    [vFCP] DECIMAL(18,4) NULL,
    [vBCST] DECIMAL(18,4) NULL,
    [vST] DECIMAL(18,4) NULL,
    [vFCPST] DECIMAL(18,4) NULL,
    [vFCPSTRet] DECIMAL(18,4) NULL,
    [vProd] DECIMAL(18,4) NULL,
    [vFrete] DECIMAL(18,4) NULL,
    [vSeg] DECIMAL(18,4) NULL,
    [vDesc] DECIMAL(18,4) NULL,
    [vII] DECIMAL(18,4) NULL,
    [vIPI] DECIMAL(18,4) NULL,
    [vIPIDevol] DECIMAL(18,4) NULL,
    [vPis] DECIMAL(18,4) NULL,
    [vCOFINS] DECIMAL(18,4) NULL,
    [vOutro] DECIMAL(18,4) NULL,
    [vNF] DECIMAL(18,4) NULL,
    [vTotTrib] DECIMAL(18,4) NULL,
    [ProtocoloNFe] VARCHAR(255) NULL,
    [DescricaoMotivo] VARCHAR(MAX) NULL,
    [XMLNFeProc] VARCHAR(MAX) NULL,
    [Inativo] BIT NULL,
    [Cancelado] BIT NULL,
    [Descartado] BIT NULL,
    [idFinanceiroMovimento] VARCHAR(50) NULL,
    [DigestValue] VARCHAR(255) NULL,
    [EmEdicao] BIT NULL,
    CONSTRAINT [PK_DevolucaoNF] PRIMARY KEY ([idDevolucaoNF])
)
GO
CREATE TABLE [dbo].[DevolucaoNFItem] (
    [IdDevolucaoNFItem] VARCHAR(50) NOT NULL,
    [IdDevolucaoNF] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [NItem] INT NULL,
    [InfAdProduto] VARCHAR(MAX) NULL,
    [NCM] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [CFOP] BIGINT NULL,
    [CEAN] VARCHAR(255) NULL,
    [CProd] VARCHAR(255) NULL,
    [QCom] DECIMAL(18,4) NULL,
    [UCom] VARCHAR(255) NULL,
    [VDesc] DECIMAL(18,4) NULL,
    [VFrete] DECIMAL(18,4) NULL,
    [VOutro] DECIMAL(18,4) NULL,
    [VProd] DECIMAL(18,4) NULL,
    [VSeg] DECIMAL(18,4) NULL,
    [VUnCom] DECIMAL(18,4) NULL,
    [XPed] VARCHAR(255) NULL,
    [XProd] VARCHAR(255) NULL,
    [Fracionado] DECIMAL(18,4) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [idEntradaNFItem] VARCHAR(50) NULL,
    [idVendasItens] VARCHAR(50) NULL,
    [IdComissaoPaga] VARCHAR(50) NULL,
    [vICMS] DECIMAL(18,4) NULL,
    [pICMS] DECIMAL(18,4) NULL,
    [pIPI] DECIMAL(18,4) NULL,
    [vIPI] DECIMAL(18,4) NULL,
    [vBC] DECIMAL(18,4) NULL,
    [vBCst] DECIMAL(18,4) NULL,
    [vICMSret] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_DevolucaoNFItem] PRIMARY KEY ([IdDevolucaoNFItem])
)
GO
CREATE TABLE [dbo].[EmailEnviadosContabilidade] (
    [idEmailEnviadosContabilidade] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Destinos] VARCHAR(MAX) NULL,
    [anexos] VARCHAR(MAX) NULL,
    [DataEnvio] DATETIME NULL,
    [DataInicioConsulta] DATETIME NULL,
    [DataFimConsulta] DATETIME NULL,
    [Mes] INT NULL,
    CONSTRAINT [PK_EmailEnviadosContabilidade] PRIMARY KEY ([idEmailEnviadosContabilidade])
)
GO
CREATE TABLE [dbo].[Empresa] (
    [IdEmpresa] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [CRT] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    [CSOSN] INT NULL,
    [Filial] VARCHAR(3) NULL,
    [Inativo] BIT NULL,
    [Enquadramento] INT NULL,
    [RegimeEspecial] INT NULL,
    [CNAE] VARCHAR(7) NULL,
    CONSTRAINT [PK_Empresa] PRIMARY KEY ([IdEmpresa])
)
GO
CREATE TABLE [dbo].[EmpresaAutXML] (
    [idEmpresaAutXML] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [Nome] VARCHAR(255) NULL,
    CONSTRAINT [PK_EmpresaAutXML] PRIMARY KEY ([idEmpresaAutXML])
)
GO
CREATE TABLE [dbo].[EntradaNF] (
    [idEntradaNF] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idFornecedor] VARCHAR(50) NULL,
    [id] VARCHAR(50) NULL,
    [NomeFornecedor] VARCHAR(255) NULL,
    [cNF] VARCHAR(255) NULL,
    [natOp] VARCHAR(255) NULL,
    [nNF] BIGINT NULL,
    [serie] INT NULL,
    [dhEmi] DATETIMEOFFSET NULL,
    [dhSaiEnt] DATETIMEOFFSET NULL,
    [vBC] DECIMAL(18,4) NULL,
    [vBCST] DECIMAL(18,4) NULL,
    [vCOFINS] DECIMAL(18,4) NULL,
    [vDesc] DECIMAL(18,4) NULL,
    [vFrete] DECIMAL(18,4) NULL,
    [vICMS] DECIMAL(18,4) NULL,
    [vII] DECIMAL(18,4) NULL,
    [vIPI] DECIMAL(18,4) NULL,
    [vNF] DECIMAL(18,4) NULL,
    [cOutro] DECIMAL(18,4) NULL,
    [vPis] DECIMAL(18,4) NULL,
    [vProd] DECIMAL(18,4) NULL,
    [vST] DECIMAL(18,4) NULL,
    [vSeg] DECIMAL(18,4) NULL,
    [vTotTrib] DECIMAL(18,4) NULL,
    [XMLNFeProc] VARCHAR(MAX) NULL,
    [DataHoraEntrada] DATETIMEOFFSET NULL,
    [NotaManual] BIT NULL,
    [Cancelado] BIT NULL,
    [EmEdicao] BIT NULL,
    CONSTRAINT [PK_EntradaNF] PRIMARY KEY ([idEntradaNF])
)
GO
CREATE TABLE [dbo].[EntradaNFItem] (
    [idEntradaNFItem] VARCHAR(50) NOT NULL,
    [idEntradaNF] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [nItem] INT NULL,
    [infAdProduto] VARCHAR(MAX) NULL,
    [NCM] VARCHAR(255) NULL,
    [CEST] VARCHAR(255) NULL,
    [CFOP] BIGINT NULL,
    [cEAN] VARCHAR(255) NULL,
    [cProd] VARCHAR(255) NULL,
    [qCom] DECIMAL(18,4) NULL,
    [qComNota] DECIMAL(18,4) NULL,
    [uCom] VARCHAR(255) NULL,
    [vDesc] DECIMAL(18,4) NULL,
    [vFrete] DECIMAL(18,4) NULL,
    [vOutro] DECIMAL(18,4) NULL,
    [vProd] DECIMAL(18,4) NULL,
    [vSeg] DECIMAL(18,4) NULL,
    [vUnCom] DECIMAL(18,4) NULL,
    [xPed] VARCHAR(255) NULL,
    [xProd] VARCHAR(255) NULL,
    [Fracionado] DECIMAL(18,4) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [vST] DECIMAL(18,4) NULL,
    [vPIS] DECIMAL(18,4) NULL,
    [vICMS] DECIMAL(18,4) NULL,
    [pICMS] DECIMAL(18,4) NULL,
    [pIPI] DECIMAL(18,4) NULL,
    [vBC] DECIMAL(18,4) NULL,
    [vBCST] DECIMAL(18,4) NULL,
    [CST] VARCHAR(255) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [qDevolvido] DECIMAL(18,4) NULL,
    [Cancelado] BIT NULL,
    [DividirFracao] BIT NULL,
    CONSTRAINT [PK_EntradaNFItem] PRIMARY KEY ([idEntradaNFItem])
)
GO
CREATE TABLE [dbo].[EntregaProdutos] (
    [idEntregaProdutos] VARCHAR(50) NOT NULL,
    [idEntregas] VARCHAR(50) NULL,
    [idVendasEntrega] VARCHAR(50) NULL,
    [idVendasItens] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [Cancelado] BIT NULL,
    [Finalizado] BIT NULL,
    CONSTRAINT [PK_EntregaProdutos] PRIMARY KEY ([idEntregaProdutos])
)
GO
CREATE TABLE [dbo].[Entregas] (
    [idEntregas] VARCHAR(50) NOT NULL,
    [idUsuarioEntrega] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idVeiculoEmpresa] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Data] DATETIME NULL,
    [DataEntrega] DATETIME NULL,
    [DataSaida] DATETIME NULL,
    [Numero] BIGINT NULL,
    [DataPrevisaoEntrega] DATETIME NULL,
    [DataPrevisaoSaida] DATETIME NULL,
    [Cancelada] BIT NULL,
    [Finalizada] BIT NULL,
    [DataCancelamento] DATETIME NULL,
    [RetiradoPor] VARCHAR(255) NULL,
    [Retirada] BIT NULL,
    [Distancia] DECIMAL(18,4) NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [EmUso] BIT NULL,
    CONSTRAINT [PK_Entregas] PRIMARY KEY ([idEntregas])
)
GO
CREATE TABLE [dbo].[EntregasVendas] (
    [idEntregasVendas] VARCHAR(50) NOT NULL,
    [idVendasEntrega] VARCHAR(50) NULL,
    [idEntregas] VARCHAR(50) NULL,
    [Cancelado] BIT NULL,
    [Rota] INT NULL,
    CONSTRAINT [PK_EntregasVendas] PRIMARY KEY ([idEntregasVendas])
)
GO
CREATE TABLE [dbo].[EtiquetaLayout] (
    [idEtiquetaLayout] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [linguagem] VARCHAR(255) NULL,
    [Temperatura] INT NULL,
    [QtdColuna] INT NULL,
    [MargemColuna1] DECIMAL(18,4) NULL,
    [MargemColuna2] DECIMAL(18,4) NULL,
    [MargemColuna3] DECIMAL(18,4) NULL,
    [MargemColuna4] DECIMAL(18,4) NULL,
    [MargemColuna5] DECIMAL(18,4) NULL,
    [MargemColuna6] DECIMAL(18,4) NULL,
    [AjusteHorizontal] DECIMAL(18,4) NULL,
    [AjusteVertical] DECIMAL(18,4) NULL,
    [Largura] DECIMAL(18,4) NULL,
    [Altura] DECIMAL(18,4) NULL,
    [ArredondamentoCanto] INT NULL,
    [Inativo] BIT NULL,
    [Orientacao] INT NULL,
    [PontosPmm] INT NULL,
    [EspacamentoLinha] DECIMAL(18,4) NULL,
    [Avanco] INT NULL,
    CONSTRAINT [PK_EtiquetaLayout] PRIMARY KEY ([idEtiquetaLayout])
)
GO
CREATE TABLE [dbo].[EtiquetaLayoutLinhas] (
    [idEtiquetaLayoutLinhas] VARCHAR(50) NOT NULL,
    [idEtiquetaLayout] VARCHAR(50) NULL,
    [TipoLinha] VARCHAR(255) NULL,
    [Fonte] INT NULL,
    [Orientacao] VARCHAR(255) NULL,
    [MultiplicadorH] INT NULL,
    [MultiplicadorV] INT NULL,
    [Vertical] DECIMAL(18,4) NULL,
    [Horizontal] DECIMAL(18,4) NULL,
    [TipoBarras] VARCHAR(255) NULL,
    [LarguraBarraLarga] INT NULL,
    [LarguraBarraFina] INT NULL,
    [AlturaCodBarras] INT NULL,
    [ETQBarraExibeCodigo] VARCHAR(255) NULL,
    [Largura] DECIMAL(18,4) NULL,
    [Altura] DECIMAL(18,4) NULL,
    [EspessuraVertical] INT NULL,
    [EspessuraHorizontal] INT NULL,
    [Texto] VARCHAR(255) NULL,
    [SubFonte] INT NULL,
    [ImprimirReverso] BIT NULL,
    [TamanhoLimiteCampo] INT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_EtiquetaLayoutLinhas] PRIMARY KEY ([idEtiquetaLayoutLinhas])
)
GO
CREATE TABLE [dbo].[FinanceiroMovimento] (
    [idFinanceiroMovimento] VARCHAR(50) NOT NULL,
    [idFinanceiroMovimentoTipo] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [TotalDesconto] DECIMAL(18,4) NULL,
    [TotalAcrescimo] DECIMAL(18,4) NULL,
    [TotalBruto] DECIMAL(18,4) NULL,
    [TotalLiquido] DECIMAL(18,4) NULL,
    [ValorPago] DECIMAL(18,4) NULL,
    [Descricao] VARCHAR(255) NULL,
    [Data] DATETIME NULL,
    [idVendasRecarga] VARCHAR(50) NULL,
    [idOrdemDeServico] VARCHAR(50) NULL,
    CONSTRAINT [PK_FinanceiroMovimento] PRIMARY KEY ([idFinanceiroMovimento])
)
GO
CREATE TABLE [dbo].[FinanceiroMovimentoTipo] (
    [idFinanceiroMovimentoTipo] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Entrada] BIT NULL,
    CONSTRAINT [PK_FinanceiroMovimentoTipo] PRIMARY KEY ([idFinanceiroMovimentoTipo])
)
GO
CREATE TABLE [dbo].[FinanceiroPagamento] (
    [idFinanceiroPagamento] VARCHAR(50) NOT NULL,
    [idFinanceiroMovimento] VARCHAR(50) NULL,
    [idFormaPagamento] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Troco] DECIMAL(18,4) NULL,
    [IdVendasValePresente] VARCHAR(50) NULL,
    CONSTRAINT [PK_FinanceiroPagamento] PRIMARY KEY ([idFinanceiroPagamento])
)
GO
CREATE TABLE [dbo].[FinanceiroPagamentoParcial] (
    [idFinanceiroPagamentoParcial] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [idPreVenda] VARCHAR(50) NULL,
    [idFormaPagamento] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Troco] DECIMAL(18,4) NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_FinanceiroPagamentoParcial] PRIMARY KEY ([idFinanceiroPagamentoParcial])
)
GO
CREATE TABLE [dbo].[FrmPagamento] (
    [idFormaPagamento] VARCHAR(50) NOT NULL,
    [DescricaoFormaPagamento] VARCHAR(60) NULL,
    [IndicadorPagamento] VARCHAR(255) NULL,
    [FormaPagamentoNFe] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [Editavel] BIT NULL,
    [TotalizarCaixa] BIT NULL,
    [Atalho] VARCHAR(255) NULL,
    [LancarMovBancario] BIT NULL,
    CONSTRAINT [PK_FrmPagamento] PRIMARY KEY ([idFormaPagamento])
)
GO
CREATE TABLE [dbo].[HistoricoAtualizacaoTabela] (
    [IdHistoricoAtualizacaoTabela] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Tipo] INT NULL,
    [DataHora] DATETIME NULL,
    [LinhasAntes] INT NULL,
    [LinhasDepois] INT NULL,
    [InicioAtualizacao] DATETIME NULL,
    [FimAtualizacao] DATETIME NULL,
    [Inativo] BIT NULL CONSTRAINT [DF_HistoricoAtualizacaoTabela_Inativo] DEFAULT (0),
    CONSTRAINT [PK_HistoricoAtualizacaoTabela] PRIMARY KEY ([IdHistoricoAtualizacaoTabela])
)
GO
CREATE TABLE [dbo].[HistoricoProdutoPreco] (
    [idHistoricoProdutoPreco] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idProdutoPreco] VARCHAR(50) NULL,
    [PrecoVenda_old] DECIMAL(18,4) NULL,
    [PrecoVenda_new] DECIMAL(18,4) NULL,
    [PrecoCusto_old] DECIMAL(18,4) NULL,
    [PrecoCusto_new] DECIMAL(18,4) NULL,
    [PrecoDesconto_old] DECIMAL(18,4) NULL,
    [PrecoDesconto_new] DECIMAL(18,4) NULL,
    [PrecoCompra_old] DECIMAL(18,4) NULL,
    [PrecoCompra_new] DECIMAL(18,4) NULL,
    [PrecoMargem_old] DECIMAL(18,4) NULL,
    [PrecoMargem_new] DECIMAL(18,4) NULL,
    [DataAlteracao] DATETIME NULL,
    [idEntradaNF] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [EstoqueMinimo_old] DECIMAL(18,4) NULL,
    [EstoqueMinimo_new] DECIMAL(18,4) NULL,
    [EstoqueMaximo_old] DECIMAL(18,4) NULL,
    [EstoqueMaximo_new] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_HistoricoProdutoPreco] PRIMARY KEY ([idHistoricoProdutoPreco])
)
GO
CREATE TABLE [dbo].[Imagens] (
    [idImagens] VARCHAR(50) NOT NULL,
    [Inativo] BIT NULL,
    [Imagen] VARCHAR(MAX) NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_Imagens] PRIMARY KEY ([idImagens])
)
GO
CREATE TABLE [dbo].[ImendesProduto] (
    [idImendesProduto] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [Id] BIGINT NULL,
    [DtRev] DATETIMEOFFSET NULL,
    [Ncm] VARCHAR(255) NULL,
    [Cest] VARCHAR(255) NULL,
    [Lista] VARCHAR(255) NULL,
    [Tipo] VARCHAR(255) NULL,
    [CstEnt] VARCHAR(255) NULL,
    [CstSai] VARCHAR(255) NULL,
    [Nri] VARCHAR(255) NULL,
    [PIpi] DECIMAL(18,4) NULL,
    [PIcmspdv] DECIMAL(18,4) NULL,
    [SimbPdv] VARCHAR(255) NULL,
    [CfopCompra] BIGINT NULL,
    [CfopVenda] BIGINT NULL,
    [Cst] VARCHAR(255) NULL,
    [Csosn] BIGINT NULL,
    [ModBc] BIGINT NULL,
    [PIcms] DECIMAL(18,4) NULL,
    [PRedBcicms] DECIMAL(18,4) NULL,
    [PRedBcicmsst] DECIMAL(18,4) NULL,
    [ModBcst] VARCHAR(255) NULL,
    [PIcmsst] DECIMAL(18,4) NULL,
    [PMvast] DECIMAL(18,4) NULL,
    [VPautaSt] DECIMAL(18,4) NULL,
    [PFcp] DECIMAL(18,4) NULL,
    [CodBenef] VARCHAR(255) NULL,
    [CstIpi] VARCHAR(255) NULL,
    [pDifer] DECIMAL(18,4) NULL,
    [Antecipado] VARCHAR(255) NULL,
    [IcmsDeson] DECIMAL(18,4) NULL,
    [AliqPis] DECIMAL(18,4) NULL,
    [AliqCofins] DECIMAL(18,4) NULL,
    [CodAnp] VARCHAR(255) NULL,
    [Codenq] VARCHAR(255) NULL,
    CONSTRAINT [PK_ImendesProduto] PRIMARY KEY ([idImendesProduto])
)
GO
CREATE TABLE [dbo].[ImpostoAliquotainterestadual] (
    [IdImpostoAliquotainterestadual] VARCHAR(50) NOT NULL,
    [IdImposto] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [UF] VARCHAR(255) NULL,
    [Aliquota] DECIMAL(18,4) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ImpostoAliquotainterestadual] PRIMARY KEY ([IdImpostoAliquotainterestadual])
)
GO
CREATE TABLE [dbo].[ImpostoBeneficio] (
    [idImpostoBeneficio] VARCHAR(50) NOT NULL,
    [codigo] VARCHAR(255) NULL,
    [cst00] VARCHAR(255) NULL,
    [cst10] VARCHAR(255) NULL,
    [cst20] VARCHAR(255) NULL,
    [cst30] VARCHAR(255) NULL,
    [cst40] VARCHAR(255) NULL,
    [cst41] VARCHAR(255) NULL,
    [cst50] VARCHAR(255) NULL,
    [cst51] VARCHAR(255) NULL,
    [cst60] VARCHAR(255) NULL,
    [cst70] VARCHAR(255) NULL,
    [cst90] VARCHAR(255) NULL,
    [datainicio] DATETIME NULL,
    [datafim] DATETIME NULL,
    [descricao] VARCHAR(MAX) NULL,
    [observacao] VARCHAR(MAX) NULL,
    [Estado] VARCHAR(255) NULL,
    CONSTRAINT [PK_ImpostoBeneficio] PRIMARY KEY ([idImpostoBeneficio])
)
GO
CREATE TABLE [dbo].[ImpostosIBPT] (
    [idImpostosIBPT] VARCHAR(50) NOT NULL,
    [codigo] VARCHAR(255) NULL,
    [ex] VARCHAR(255) NULL,
    [tipo] VARCHAR(255) NULL,
    [descricao] VARCHAR(MAX) NULL,
    [nacionalfederal] VARCHAR(255) NULL,
    [importadosfederal] VARCHAR(255) NULL,
    [estadual] VARCHAR(255) NULL,
    [municipal] VARCHAR(255) NULL,
    [vigenciainicio] VARCHAR(255) NULL,
    [vigenciafim] VARCHAR(255) NULL,
    [chave] VARCHAR(255) NULL,
    [versao] VARCHAR(255) NULL,
    [fonte] VARCHAR(255) NULL,
    [Estado] VARCHAR(255) NULL,
    CONSTRAINT [PK_ImpostosIBPT] PRIMARY KEY ([idImpostosIBPT])
)
GO
CREATE TABLE [dbo].[InformacoesAdicionais] (
    [idInformacoesAdicionais] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Informacoes] VARCHAR(1000) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_InformacoesAdicionais] PRIMARY KEY ([idInformacoesAdicionais])
)
GO
CREATE TABLE [dbo].[Kit] (
    [IdKit] VARCHAR(50) NOT NULL,
    [DataCadastro] DATETIME NULL,
    [Descricao] VARCHAR(100) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    [Codigo] VARCHAR(100) NULL,
    [DataInicio] DATETIME NULL,
    [DataFim] DATETIME NULL,
    [Alerta] BIT NULL,
    [IncluirSobras] BIT NULL,
    CONSTRAINT [PK_Kit] PRIMARY KEY ([IdKit])
)
GO
CREATE TABLE [dbo].[KitEmpresas] (
    [IdKitEmpresas] VARCHAR(50) NOT NULL,
    [IdKit] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_KitEmpresas] PRIMARY KEY ([IdKitEmpresas])
)
GO
CREATE TABLE [dbo].[KitProdutos] (
    [IdKitProdutos] VARCHAR(50) NOT NULL,
    [IdKit] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoKit] DECIMAL(18,4) NULL,
    [PercentualDesconto] DECIMAL(18,4) NULL,
    [PercentualAcrescimo] DECIMAL(18,4) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_KitProdutos] PRIMARY KEY ([IdKitProdutos])
)
GO
CREATE TABLE [dbo].[LayoutDashBoard] (
    [IdLayoutDashBoard] VARCHAR(50) NOT NULL,
    [Tipo] INT NULL,
    [Nome] VARCHAR(255) NULL,
    [Descricao] VARCHAR(MAX) NULL,
    [Icone] VARCHAR(MAX) NULL,
    [Layout] VARCHAR(MAX) NULL,
    [DataHora] DATETIME NULL,
    CONSTRAINT [PK_LayoutDashBoard] PRIMARY KEY ([IdLayoutDashBoard])
)
GO
CREATE TABLE [dbo].[LayoutPivot] (
    [IdLayoutPivot] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdRelatorio] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [Nome] VARCHAR(255) NULL,
    [Layout] VARCHAR(MAX) NULL,
    [Inativo] BIT NULL,
    [IdLayoutPivotIXBETIA] VARCHAR(50) NULL,
    CONSTRAINT [PK_LayoutPivot] PRIMARY KEY ([IdLayoutPivot])
)
GO
CREATE TABLE [dbo].[MedicoPBM] (
    [IdMedicoPBM] VARCHAR(50) NOT NULL,
    [IdMedico] VARCHAR(50) NULL,
    [CodigoConselho] VARCHAR(255) NULL,
    [UF] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [Autenticadora] INT NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [DataReceita] DATETIME NULL,
    [NumeroReceita] INT NULL,
    CONSTRAINT [PK_MedicoPBM] PRIMARY KEY ([IdMedicoPBM])
)
GO
CREATE TABLE [dbo].[Municipios] (
    [idMunicipio] BIGINT NOT NULL,
    [iduf] INT NULL,
    [UF] VARCHAR(255) NULL,
    [NomeMunicipio] VARCHAR(255) NULL,
    CONSTRAINT [PK_Municipios] PRIMARY KEY ([idMunicipio])
)
GO
CREATE TABLE [dbo].[NaturezaDeOperacao] (
    [IdNaturezaDeOperacao] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Descricao] VARCHAR(60) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_NaturezaDeOperacao] PRIMARY KEY ([IdNaturezaDeOperacao])
)
GO
CREATE TABLE [dbo].[NFeAvulsaNFeProc] (
    [idNFeAvulsaNFeProc] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [ChaveNFe] VARCHAR(255) NULL,
    [ModeloDocumento] VARCHAR(255) NULL,
    [TpEmis] VARCHAR(255) NULL,
    [TpAmb] VARCHAR(255) NULL,
    [TpImp] VARCHAR(255) NULL,
    [TpNF] VARCHAR(255) NULL,
    [CNF] VARCHAR(255) NULL,
    [DescricaoMotivo] VARCHAR(MAX) NULL,
    [ProtocoloNFe] VARCHAR(255) NULL,
    [DataGerado] DATETIME NULL,
    [XML_NFeProc] VARCHAR(MAX) NULL,
    [NNF] BIGINT NULL,
    [Serie] BIGINT NULL,
    [dhEmi] DATETIME NULL,
    [Cancelado] BIT NULL,
    [idNaturezaDeOperacao] VARCHAR(50) NULL,
    [MovimentaEstoque] BIT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [ValorLiquido] DECIMAL(18,4) NULL,
    [ValorBruto] DECIMAL(18,4) NULL,
    [idCliente] VARCHAR(50) NULL,
    [EmUso] BIT NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [MostraDesconto] BIT NULL,
    CONSTRAINT [PK_NFeAvulsaNFeProc] PRIMARY KEY ([idNFeAvulsaNFeProc])
)
GO
CREATE TABLE [dbo].[NFeAvulsaNFeProcItens] (
    [IdNFeAvulsaNFeProcItens] VARCHAR(50) NOT NULL,
    [IdNFeAvulsaNFeProc] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [CProd] VARCHAR(255) NULL,
    [NItem] INT NULL,
    [Descricao] VARCHAR(255) NULL,
    [CBenef] VARCHAR(255) NULL,
    [VUnit] DECIMAL(18,4) NULL,
    [Qtd] DECIMAL(18,4) NULL,
    [PDesc] DECIMAL(18,4) NULL,
    [VDesc] DECIMAL(18,4) NULL,
    [VOutro] DECIMAL(18,4) NULL,
    [VFrete] DECIMAL(18,4) NULL,
    [VTotal] DECIMAL(18,4) NULL,
    [Orig] VARCHAR(255) NULL,
    [ModBc] VARCHAR(255) NULL,
    [ModBcSt] VARCHAR(255) NULL,
    [MotIcmsDeson] INT NULL,
    [Cfop] INT NULL,
    [CstIcms] VARCHAR(255) NULL,
    [Csosn] VARCHAR(255) NULL,
    [VPauta] DECIMAL(18,4) NULL,
    [VBc] DECIMAL(18,4) NULL,
    [PRedBc] DECIMAL(18,4) NULL,
    [PIcms] DECIMAL(18,4) NULL,
    [PDesoneracao] DECIMAL(18,4) NULL,
    [PDif] DECIMAL(18,4) NULL,
    [VBcSt] DECIMAL(18,4) NULL,
    [PRedBcSt] DECIMAL(18,4) NULL,
    [PIcmsSt] DECIMAL(18,4) NULL,
    [PMvaSt] DECIMAL(18,4) NULL,
    [PFcp] DECIMAL(18,4) NULL,
    [PFcpSt] DECIMAL(18,4) NULL,
    [PCredSn] DECIMAL(18,4) NULL,
    [CstPis] VARCHAR(255) NULL,
    [PPis] DECIMAL(18,4) NULL,
    [CstCofins] VARCHAR(255) NULL,
    [PCofins] DECIMAL(18,4) NULL,
    [CstIpi] VARCHAR(255) NULL,
    [PIpi] DECIMAL(18,4) NULL,
    [cEnqIpi] INT NULL,
    [Cancelado] BIT NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [xPed] VARCHAR(255) NULL,
    [nItemPed] INT NULL,
    [vICMS] DECIMAL(18,4) NULL,
    [vIPI] DECIMAL(18,4) NULL,
    [vICMSst] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_NFeAvulsaNFeProcItens] PRIMARY KEY ([IdNFeAvulsaNFeProcItens])
)
GO
CREATE TABLE [dbo].[OrdemDeServico] (
    [IdOrdemDeServico] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [DataInicio] DATETIME NULL,
    [HoraInicio] DATETIME NULL,
    [DataPrevisao] DATETIME NULL,
    [HoraPrevisao] DATETIME NULL,
    [Finalizado] BIT NULL,
    [Cancelado] BIT NULL,
    [Numero] BIGINT NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [DataFinalizacao] DATETIME NULL,
    [IdPessoaCaracteristica] VARCHAR(50) NULL,
    [DataPrevisaoInicio] DATETIME NULL,
    [EmUso] BIT NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    CONSTRAINT [PK_OrdemDeServico] PRIMARY KEY ([IdOrdemDeServico])
)
GO
CREATE TABLE [dbo].[OrdemDeServicoProduto] (
    [IdOrdemDeServicoProduto] VARCHAR(50) NOT NULL,
    [IdOrdemDeServico] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PercentualDesconto] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [PercentualAcrescimo] DECIMAL(18,4) NULL,
    [ValorAcrescimo] DECIMAL(18,4) NULL,
    [Cancelado] BIT NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [IdPromocaoItens] VARCHAR(50) NULL,
    [IdVendasItens] VARCHAR(50) NULL,
    [IdVendasOrcamento] VARCHAR(50) NULL,
    CONSTRAINT [PK_OrdemDeServicoProduto] PRIMARY KEY ([IdOrdemDeServicoProduto])
)
GO
CREATE TABLE [dbo].[OrdemDeServicoProdutoServico] (
    [IdOrdemDeServicoProdutoServico] VARCHAR(50) NOT NULL,
    [IdOrdemDeServico] VARCHAR(50) NULL,
    [IdProdutoServico] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    [DataHora] DATETIME NULL,
    [DataInicio] DATETIME NULL,
    [HoraInicio] DATETIME NULL,
    [DataPrevisao] DATETIME NULL,
    [HoraPrevisao] DATETIME NULL,
    [Finalizado] BIT NULL,
    [Cancelado] BIT NULL,
    [Valor] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PercentualDesconto] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [PercentualAcrescimo] DECIMAL(18,4) NULL,
    [ValorAcrescimo] DECIMAL(18,4) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_OrdemDeServicoProdutoServico] PRIMARY KEY ([IdOrdemDeServicoProdutoServico])
)
GO
CREATE TABLE [dbo].[OrdemDeServicoSinal] (
    [IdOrdemDeServicoSinal] VARCHAR(50) NOT NULL,
    [IdOrdemDeServico] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdFinanceiroMovimento] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [Valor] DECIMAL(18,4) NULL,
    [ValorDevolvido] DECIMAL(18,4) NULL,
    [ValorUsado] DECIMAL(18,4) NULL,
    [ValorRestante] DECIMAL(18,4) NULL,
    [Descricao] VARCHAR(200) NULL,
    [Estornado] BIT NULL,
    [DataEstorno] DATETIME NULL,
    [MotivoEstorno] VARCHAR(255) NULL,
    [IdUsuarioEstorno] VARCHAR(50) NULL,
    CONSTRAINT [PK_OrdemDeServicoSinal] PRIMARY KEY ([IdOrdemDeServicoSinal])
)
GO
CREATE TABLE [dbo].[Pessoa] (
    [IdPessoa] VARCHAR(50) NOT NULL,
    [RazaoSocial] VARCHAR(120) NULL,
    [NomeFantasia] VARCHAR(120) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [InscricaoEstadual] VARCHAR(20) NULL,
    [Email] VARCHAR(100) NULL,
    [Telefone] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [Foto] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_Pessoa] PRIMARY KEY ([IdPessoa])
)
GO
CREATE TABLE [dbo].[PessoaCaracteristica] (
    [IdPessoaCaracteristica] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [Marca] VARCHAR(255) NULL,
    [Modelo] VARCHAR(255) NULL,
    [Cor] VARCHAR(255) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [Placa] VARCHAR(255) NULL,
    [Renavam] VARCHAR(255) NULL,
    [Imei] VARCHAR(255) NULL,
    [NumeroDeSerie] VARCHAR(255) NULL,
    [Senha] VARCHAR(255) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [DataHora] DATETIMEOFFSET NULL,
    [IdImagem] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PessoaCaracteristica] PRIMARY KEY ([IdPessoaCaracteristica])
)
GO
CREATE TABLE [dbo].[PessoaCliente] (
    [IdCliente] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [DataUltimaCompra] DATETIME NULL,
    [LimiteCompra] DECIMAL(18,4) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [Crediario] BIT NULL,
    [idPessoaClientePreco] VARCHAR(50) NULL,
    [ToleranciaJurosCrediario] INT NULL,
    [ProdutorRural] BIT NULL,
    [DataNascimento] DATETIME NULL,
    CONSTRAINT [PK_PessoaCliente] PRIMARY KEY ([IdCliente])
)
GO
CREATE TABLE [dbo].[PessoaClientePreco] (
    [idPessoaClientePreco] VARCHAR(50) NOT NULL,
    [Nome] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [DataCadastro] DATETIME NULL,
    [IdUsuario] VARCHAR(50) NULL,
    CONSTRAINT [PK_PessoaClientePreco] PRIMARY KEY ([idPessoaClientePreco])
)
GO
CREATE TABLE [dbo].[PessoaClientePrecoGrupo] (
    [idPessoaClientePrecoGrupo] VARCHAR(50) NOT NULL,
    [idGrupo] VARCHAR(50) NULL,
    [idPessoaClientePreco] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    [Acrescimo] BIT NULL,
    [Percentual] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_PessoaClientePrecoGrupo] PRIMARY KEY ([idPessoaClientePrecoGrupo])
)
GO
CREATE TABLE [dbo].[PessoaConvenio] (
    [IdPessoaConvenio] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Obs] VARCHAR(MAX) NULL,
    [Inativo] BIT NULL,
    [idPessoaClientePreco] VARCHAR(50) NULL,
    CONSTRAINT [PK_PessoaConvenio] PRIMARY KEY ([IdPessoaConvenio])
)
GO
CREATE TABLE [dbo].[PessoaConvenioCliente] (
    [IdPessoaConvenioCliente] VARCHAR(50) NOT NULL,
    [IdPessoaConvenio] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Codigo] VARCHAR(100) NULL,
    [Cartao] VARCHAR(100) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PessoaConvenioCliente] PRIMARY KEY ([IdPessoaConvenioCliente])
)
GO
CREATE TABLE [dbo].[PessoaEndereco] (
    [IdEndereco] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [Logradouro] VARCHAR(150) NULL,
    [Numero] VARCHAR(10) NULL,
    [Bairro] VARCHAR(150) NULL,
    [CodigoMunicipio] BIGINT NULL,
    [Municipio] VARCHAR(255) NULL,
    [UF] VARCHAR(255) NULL,
    [CEP] VARCHAR(255) NULL,
    [CodigoPais] VARCHAR(255) NULL,
    [Pais] VARCHAR(255) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [Latitude] VARCHAR(255) NULL,
    [Longitude] VARCHAR(255) NULL,
    [ObservacaoEntrega] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_PessoaEndereco] PRIMARY KEY ([IdEndereco])
)
GO
CREATE TABLE [dbo].[PessoaFornecedor] (
    [IdFornecedor] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PessoaFornecedor] PRIMARY KEY ([IdFornecedor])
)
GO
CREATE TABLE [dbo].[PessoaMedico] (
    [IdMedico] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [CRM] VARCHAR(255) NULL,
    [TipoCRM] INT NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PessoaMedico] PRIMARY KEY ([IdMedico])
)
GO
CREATE TABLE [dbo].[PessoaTransportadora] (
    [IdTransportadora] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    [DataCadastro] DATETIME NULL,
    CONSTRAINT [PK_PessoaTransportadora] PRIMARY KEY ([IdTransportadora])
)
GO
CREATE TABLE [dbo].[PessoaTransportadoraVeiculo] (
    [IdTransportadoraVeiculo] VARCHAR(50) NOT NULL,
    [IdTransportadora] VARCHAR(50) NULL,
    [Placa] VARCHAR(7) NULL,
    [UF] VARCHAR(255) NULL,
    [RNTC] VARCHAR(20) NULL,
    [Reboque] BIT NULL,
    [Renavam] VARCHAR(11) NULL,
    [Tara] DECIMAL(18,4) NULL,
    [CapM3] DECIMAL(18,4) NULL,
    [CapKG] DECIMAL(18,4) NULL,
    [TipodeRodado] VARCHAR(255) NULL,
    [TipodeCarroceria] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [idProprietarioVeiculo] VARCHAR(50) NULL,
    [CodInt] VARCHAR(10) NULL,
    CONSTRAINT [PK_PessoaTransportadoraVeiculo] PRIMARY KEY ([IdTransportadoraVeiculo])
)
GO
CREATE TABLE [dbo].[PessoaUsuario] (
    [IdUsuario] VARCHAR(50) NOT NULL,
    [IdPessoa] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [Login] VARCHAR(255) NULL,
    [Senha] VARCHAR(MAX) NULL,
    [DataCadastro] DATETIME NULL,
    [Caixa] BIT NULL,
    [Inativo] BIT NULL,
    [TokenIdentificacao] VARCHAR(255) NULL,
    [LayoutTileControl] VARCHAR(MAX) NULL,
    [Entrega] BIT NULL,
    [FarmaciaPopular_Login] VARCHAR(255) NULL,
    [FarmaciaPopular_Senha] VARCHAR(255) NULL,
    [idVeiculoEmpresa] VARCHAR(50) NULL,
    CONSTRAINT [PK_PessoaUsuario] PRIMARY KEY ([IdUsuario])
)
GO
CREATE TABLE [dbo].[PessoaUsuarioEmpresa] (
    [idPessoaUsuarioEmpresa] VARCHAR(50) NOT NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PessoaUsuarioEmpresa] PRIMARY KEY ([idPessoaUsuarioEmpresa])
)
GO
CREATE TABLE [dbo].[PlanoDeContas] (
    [IdPlanoDeContas] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Ativo] BIT NULL,
    CONSTRAINT [PK_PlanoDeContas] PRIMARY KEY ([IdPlanoDeContas])
)
GO
CREATE TABLE [dbo].[PlanoDeContasDetalhe] (
    [IdPlanoDeContasDetalhe] VARCHAR(50) NOT NULL,
    [IdPlanoDeContas] VARCHAR(50) NULL,
    [CodigoConta] VARCHAR(255) NULL,
    [CodigoContaPai] VARCHAR(255) NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_PlanoDeContasDetalhe] PRIMARY KEY ([IdPlanoDeContasDetalhe])
)
GO
CREATE TABLE [dbo].[PrecificacaoComissaoUsuario] (
    [idPrecificacao] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Inativo] BIT NULL
)
GO
CREATE TABLE [dbo].[ProducaoInterna] (
    [idProducaoInterna] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idSubGrupo] VARCHAR(50) NULL,
    [idStatusProducao] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [Obs] VARCHAR(MAX) NULL,
    [Finalizado] BIT NULL,
    [Cancelado] BIT NULL,
    [DataHoraFinalizado] DATETIME NULL,
    CONSTRAINT [PK_ProducaoInterna] PRIMARY KEY ([idProducaoInterna])
)
GO
CREATE TABLE [dbo].[Produto] (
    [IdProduto] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(200) NULL,
    [DescricaoEcommerce] VARCHAR(200) NULL,
    [idGrupo] VARCHAR(50) NULL,
    [idSubGrupo] VARCHAR(50) NULL,
    [idFabricante] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [idProdutoUnidade] VARCHAR(50) NULL,
    [SolicitarPesoBalanca] BIT NULL,
    [Fracionado] DECIMAL(18,4) NULL,
    [idProdutoNCM] VARCHAR(50) NULL,
    [idProdutoCEST] VARCHAR(50) NULL,
    [EstoqueMinimo] DECIMAL(18,4) NULL,
    [EstoqueMaximo] DECIMAL(18,4) NULL,
    [CodigoBalanca] BIGINT NULL,
    [idImagens] VARCHAR(50) NULL,
    [DiasValidadeBalanca] BIGINT NULL,
    [infAdicProd] VARCHAR(500) NULL,
    [DividirFracao] BIT NULL,
    [idProdutoANP] VARCHAR(50) NULL,
    [idProdutoLocalizacao] VARCHAR(50) NULL,
    [Apresentacao] VARCHAR(MAX) NULL,
    [idImpostoBeneficio] VARCHAR(50) NULL,
    [ICMS_ValorPauta] DECIMAL(18,4) NULL,
    [id_ProdutoWooCommerce] INT NULL,
    [Peso] DECIMAL(18,4) NULL,
    [Altura] DECIMAL(18,4) NULL,
    [Largura] DECIMAL(18,4) NULL,
    [Comprimento] DECIMAL(18,4) NULL,
    [idProdutoPrincipioAtivo] VARCHAR(50) NULL,
    [IdPrecificacao] VARCHAR(50) NULL,
    CONSTRAINT [PK_Produto] PRIMARY KEY ([IdProduto])
)
GO
CREATE TABLE [dbo].[ProdutoANP] (
    [idProdutoANP] VARCHAR(50) NOT NULL,
    [CodigoANP] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_ProdutoANP] PRIMARY KEY ([idProdutoANP])
)
GO
CREATE TABLE [dbo].[ProdutoCEST] (
    [IdProdutoCEST] VARCHAR(50) NOT NULL,
    [CEST] VARCHAR(255) NULL,
    [Descricao] VARCHAR(MAX) NULL,
    [DataVigenciaInicio] DATETIME NULL,
    [DataVigenciaFim] DATETIME NULL,
    CONSTRAINT [PK_ProdutoCEST] PRIMARY KEY ([IdProdutoCEST])
)
GO
CREATE TABLE [dbo].[ProdutoCFOP] (
    [idProdutoCFOP] VARCHAR(50) NOT NULL,
    [CFOP] INT NULL,
    [Descricao] VARCHAR(MAX) NULL,
    [DataVigenciaInicio] DATETIME NULL,
    [DataVigenciaFim] DATETIME NULL,
    CONSTRAINT [PK_ProdutoCFOP] PRIMARY KEY ([idProdutoCFOP])
)
GO
CREATE TABLE [dbo].[ProdutoChamada] (
    [IdProdutoChamada] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Chamada] BIGINT NULL,
    CONSTRAINT [PK_ProdutoChamada] PRIMARY KEY ([IdProdutoChamada])
)
GO
CREATE TABLE [dbo].[ProdutoColecao] (
    [idProdutoColecao] VARCHAR(50) NOT NULL,
    [idColecao] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [DataInclusao] DATETIME NULL,
    [Pagina] VARCHAR(10) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoColecao] PRIMARY KEY ([idProdutoColecao])
)
GO
CREATE TABLE [dbo].[ProdutoEan] (
    [IdProdutoEan] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [EAN] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoEan] PRIMARY KEY ([IdProdutoEan])
)
GO
CREATE TABLE [dbo].[ProdutoEnquadramentoIPI] (
    [idProdutoEnquadramentoIPI] VARCHAR(50) NOT NULL,
    [CodigoEnq] INT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    CONSTRAINT [PK_ProdutoEnquadramentoIPI] PRIMARY KEY ([idProdutoEnquadramentoIPI])
)
GO
CREATE TABLE [dbo].[ProdutoFabricante] (
    [idFabricante] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Email] VARCHAR(255) NULL,
    [Contato] VARCHAR(255) NULL,
    [Telefone] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [CNPJ] VARCHAR(50) NULL,
    [Inativo] BIT NULL DEFAULT (0),
    CONSTRAINT [PK_ProdutoFabricante] PRIMARY KEY ([idFabricante])
)
GO
CREATE TABLE [dbo].[ProdutoGaleriaFoto] (
    [idProdutoGaleriaFoto] VARCHAR(50) NOT NULL,
    [idProduto] VARCHAR(50) NULL,
    [idImagens] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoGaleriaFoto] PRIMARY KEY ([idProdutoGaleriaFoto])
)
GO
CREATE TABLE [dbo].[ProdutoGrade] (
    [idProdutoGrade] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [idProdutoGradeLinha] VARCHAR(50) NULL,
    [idProdutoGradeColuna] VARCHAR(50) NULL,
    [EAN] VARCHAR(50) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PrecoCompra] DECIMAL(18,4) NULL,
    [Qtd] DECIMAL(18,4) NULL,
    [EstoqueMinimo] DECIMAL(18,4) NULL,
    [EstoqueMaximo] DECIMAL(18,4) NULL,
    [idImagens] VARCHAR(50) NULL,
    [id_ProdutoWooCommerce] INT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoGrade] PRIMARY KEY ([idProdutoGrade])
)
GO
CREATE TABLE [dbo].[ProdutoGradeColuna] (
    [idProdutoGradeColuna] VARCHAR(50) NOT NULL,
    [idProdutoGradeTipo] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [Ordem] INT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoGradeColuna] PRIMARY KEY ([idProdutoGradeColuna])
)
GO
CREATE TABLE [dbo].[ProdutoGradeLinha] (
    [idProdutoGradeLinha] VARCHAR(50) NOT NULL,
    [idProdutoGradeTipo] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [Ordem] INT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoGradeLinha] PRIMARY KEY ([idProdutoGradeLinha])
)
GO
CREATE TABLE [dbo].[ProdutoGradeTipo] (
    [idProdutoGradeTipo] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [DescricaoLinha] VARCHAR(255) NULL,
    [DescricaoColuna] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoGradeTipo] PRIMARY KEY ([idProdutoGradeTipo])
)
GO
CREATE TABLE [dbo].[ProdutoGrupo] (
    [idGrupo] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [AlterarDescontoNaVenda] BIT NULL,
    [id_CategoriaWooCommerce] INT NULL,
    [Inativo] BIT NULL DEFAULT (0),
    CONSTRAINT [PK_ProdutoGrupo] PRIMARY KEY ([idGrupo])
)
GO
CREATE TABLE [dbo].[ProdutoImposto] (
    [idImposto] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idProdutoCFOPVenda] VARCHAR(50) NULL,
    [idProdutoCFOPVendaInterestadual] VARCHAR(50) NULL,
    [idProdutoCFOPEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoEntrada] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoSaida] VARCHAR(50) NULL,
    [idProdutoCFOPDevolucaoInterestadual] VARCHAR(50) NULL,
    [idProdutoEnquadramentoIPI] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    [ICMS_Csosnicms] VARCHAR(255) NULL,
    [ICMS_Csticms] VARCHAR(255) NULL,
    [ICMS_pICMS] DECIMAL(18,5) NULL,
    [ICMS_pICMSST] DECIMAL(18,5) NULL,
    [ICMS_modICMS] VARCHAR(255) NULL,
    [ICMS_modBCST] VARCHAR(255) NULL,
    [ICMS_redBCICMS] DECIMAL(18,5) NULL,
    [ICMS_pRedBCST] DECIMAL(18,5) NULL,
    [ICMS_pMVAST] DECIMAL(18,5) NULL,
    [ICMS_OrigemMercadoria] VARCHAR(255) NULL,
    [COFINS_CSTCOFINS] VARCHAR(255) NULL,
    [COFINS_pCOFINS] DECIMAL(18,5) NULL,
    [PIS_CSTPIS] VARCHAR(255) NULL,
    [PIS_pPIS] DECIMAL(18,5) NULL,
    [IPI_cEnq] INT NULL,
    [IPI_CSTIPI] VARCHAR(255) NULL,
    [IPI_pIPI] DECIMAL(18,5) NULL,
    [pFCP] DECIMAL(18,5) NULL,
    [ICMS_pICMSInter] DECIMAL(18,5) NULL,
    [ICMS_pDif] DECIMAL(18,5) NULL,
    [ICMS_pCredSN] DECIMAL(18,5) NULL,
    [MotivoDesoneracao] INT NULL,
    [AliquotaDesoneracao] DECIMAL(18,5) NULL,
    [FCPST] DECIMAL(18,5) NULL,
    [idProdutoCFOPRemCons] VARCHAR(50) NULL,
    [idProdutoCFOPRemConsInterestadual] VARCHAR(50) NULL,
    [RemCons_CSTIPI] VARCHAR(255) NULL,
    [RemCons_CSTICMS] VARCHAR(255) NULL,
    [RemCons_CSTPIS] VARCHAR(255) NULL,
    [RemCons_CSTCofins] VARCHAR(255) NULL,
    [RemCons_CSOSN] VARCHAR(255) NULL,
    CONSTRAINT [PK_ProdutoImposto] PRIMARY KEY ([idImposto])
)
GO
CREATE TABLE [dbo].[ProdutoImpostoEmpresa] (
    [idProdutoImpostoEmpresa] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idImposto] VARCHAR(50) NULL,
    [DataAtualizacao] DATETIME NULL,
    CONSTRAINT [PK_ProdutoImpostoEmpresa] PRIMARY KEY ([idProdutoImpostoEmpresa])
)
GO
CREATE TABLE [dbo].[ProdutoLocalizacao] (
    [idProdutoLocalizacao] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_ProdutoLocalizacao] PRIMARY KEY ([idProdutoLocalizacao])
)
GO
CREATE TABLE [dbo].[ProdutoNCM] (
    [idProdutoNCM] VARCHAR(50) NOT NULL,
    [NCM] VARCHAR(255) NULL,
    [Descricao] VARCHAR(MAX) NULL,
    [DataVigenciaInicio] DATETIME NULL,
    [DataVigenciaFim] DATETIME NULL,
    CONSTRAINT [PK_ProdutoNCM] PRIMARY KEY ([idProdutoNCM])
)
GO
CREATE TABLE [dbo].[ProdutoPreco] (
    [IdProdutoPreco] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PrecoDesconto] DECIMAL(18,4) NULL,
    [PrecoCompra] DECIMAL(18,4) NULL,
    [PrecoMargem] DECIMAL(18,4) NULL,
    [PrecoMedioCompra] DECIMAL(18,4) NULL,
    [PrecoMedioCusto] DECIMAL(18,4) NULL,
    [EstoqueMinimo] DECIMAL(18,4) NULL,
    [EstoqueMaximo] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_ProdutoPreco] PRIMARY KEY ([IdProdutoPreco])
)
GO
CREATE TABLE [dbo].[ProdutoQtd] (
    [IdProdutoQtd] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [DataMovimentacao] DATETIME NULL,
    [Qtd] DECIMAL(18,4) NULL,
    [Descricao] VARCHAR(255) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    [idVendasItens] VARCHAR(50) NULL,
    [idEntradaNFItem] VARCHAR(50) NULL,
    [idDevolucaoNFItem] VARCHAR(50) NULL,
    CONSTRAINT [PK_ProdutoQtd] PRIMARY KEY ([IdProdutoQtd])
)
GO
CREATE TABLE [dbo].[ProdutoReferencia] (
    [IdProdutoReferencia] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [Referencia] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [IdProdutoGrade] VARCHAR(50) NULL,
    CONSTRAINT [PK_ProdutoReferencia] PRIMARY KEY ([IdProdutoReferencia])
)
GO
CREATE TABLE [dbo].[ProdutoServico] (
    [IdProdutoServico] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [TempoDeExecucao] INT NULL,
    [Garantia] INT NULL,
    [TermosDeGarantia] VARCHAR(MAX) NULL,
    [ISS] DECIMAL(18,4) NULL,
    [Inativo] BIT NULL,
    [DataHora] DATETIME NULL,
    CONSTRAINT [PK_ProdutoServico] PRIMARY KEY ([IdProdutoServico])
)
GO
CREATE TABLE [dbo].[ProdutoSubGrupo] (
    [idSubGrupo] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [ProducaoInterna] BIT NULL,
    [SolicitarVendedorVenda] BIT NULL,
    [id_CategoriaWooCommerce] INT NULL,
    [Inativo] BIT NULL DEFAULT (0),
    CONSTRAINT [PK_ProdutoSubGrupo] PRIMARY KEY ([idSubGrupo])
)
GO
CREATE TABLE [dbo].[ProdutoUnidade] (
    [idProdutoUnidade] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Unidade] VARCHAR(6) NULL,
    [CasasDecimais] INT NULL,
    [Editavel] BIT NULL,
    CONSTRAINT [PK_ProdutoUnidade] PRIMARY KEY ([idProdutoUnidade])
)
GO
CREATE TABLE [dbo].[Promocao] (
    [idPromocao] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idImagens] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Descricao] VARCHAR(100) NULL,
    [DataInicio] DATETIME NULL,
    [DataFim] DATETIME NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [Termos] VARCHAR(1000) NULL,
    [Editavel] BIT NULL,
    CONSTRAINT [PK_Promocao] PRIMARY KEY ([idPromocao])
)
GO
CREATE TABLE [dbo].[PromocaoEmpresa] (
    [idPromocaoEmpresa] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idPromocao] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PromocaoEmpresa] PRIMARY KEY ([idPromocaoEmpresa])
)
GO
CREATE TABLE [dbo].[PromocaoFormaPagamento] (
    [IdPromocaoFormaPagamento] VARCHAR(50) NOT NULL,
    [idPromocao] VARCHAR(50) NULL,
    [IdFormaPagamento] VARCHAR(50) NULL,
    [DescricaoFormaPagamento] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_PromocaoFormaPagamento] PRIMARY KEY ([IdPromocaoFormaPagamento])
)
GO
CREATE TABLE [dbo].[PromocaoItens] (
    [idPromocaoItens] VARCHAR(50) NOT NULL,
    [idPromocao] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Inativo] BIT NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoPromocao] DECIMAL(18,4) NULL,
    [PercentualPromocao] DECIMAL(18,4) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [APartirDe] BIT NULL,
    CONSTRAINT [PK_PromocaoItens] PRIMARY KEY ([idPromocaoItens])
)
GO
CREATE TABLE [dbo].[ProprietarioVeiculo] (
    [IdProprietarioVeiculo] VARCHAR(50) NOT NULL,
    [Nome] VARCHAR(255) NULL,
    [CNPJ_CPF] VARCHAR(255) NULL,
    [RNTRC] VARCHAR(255) NULL,
    [InscricaoEstadual] VARCHAR(255) NULL,
    [UF] VARCHAR(255) NULL,
    [TipodeProprietario] VARCHAR(255) NULL,
    CONSTRAINT [PK_ProprietarioVeiculo] PRIMARY KEY ([IdProprietarioVeiculo])
)
GO
CREATE TABLE [dbo].[ReceitaPBM] (
    [IdReceitaPBM] VARCHAR(50) NOT NULL,
    [IdVendasPBM] VARCHAR(50) NULL,
    [ImagemBase64] VARCHAR(MAX) NULL,
    [CaminhoImagem] VARCHAR(255) NULL,
    [NomeImagem] VARCHAR(255) NULL,
    [Autenticadora] INT NULL,
    [DataReceita] DATETIME NULL,
    [Enviada] BIT NULL,
    [CPF] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [NumeroReceita] INT NULL,
    CONSTRAINT [PK_ReceitaPBM] PRIMARY KEY ([IdReceitaPBM])
)
GO
CREATE TABLE [dbo].[Relatorio] (
    [idRelatorio] VARCHAR(50) NOT NULL,
    [idRelatorioSubGrupo] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    [DescricaoRelatorio] VARCHAR(255) NULL,
    [Layout] VARCHAR(MAX) NULL,
    [SQL] VARCHAR(MAX) NULL,
    [ParametrosSQL] VARCHAR(MAX) NULL,
    [Inativo] BIT NULL,
    [LayoutPivot] VARCHAR(MAX) NULL,
    [UltimaAtualizacao] DATETIME NULL,
    CONSTRAINT [PK_Relatorio] PRIMARY KEY ([idRelatorio])
)
GO
CREATE TABLE [dbo].[RelatorioGrupo] (
    [idRelatorioGrupo] VARCHAR(50) NOT NULL,
    [Nome] VARCHAR(255) NULL,
    CONSTRAINT [PK_RelatorioGrupo] PRIMARY KEY ([idRelatorioGrupo])
)
GO
CREATE TABLE [dbo].[RelatorioSubGrupo] (
    [idRelatorioSubGrupo] VARCHAR(50) NOT NULL,
    [idRelatorioGrupo] VARCHAR(50) NULL,
    [Nome] VARCHAR(255) NULL,
    CONSTRAINT [PK_RelatorioSubGrupo] PRIMARY KEY ([idRelatorioSubGrupo])
)
GO
CREATE TABLE [dbo].[SefazEventoNFe] (
    [idSefazEventoNFe] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [tpAmb] INT NULL,
    [verAplic] VARCHAR(255) NULL,
    [cOrgao] INT NULL,
    [cStat] INT NULL,
    [xMotivo] VARCHAR(255) NULL,
    [chNFe] VARCHAR(255) NULL,
    [tpEvento] BIGINT NULL,
    [xEvento] VARCHAR(255) NULL,
    [nSeqEvento] INT NULL,
    [CNPJDest] VARCHAR(255) NULL,
    [emailDest] VARCHAR(255) NULL,
    [dhRegEvento] DATETIME NULL,
    [nProt] VARCHAR(255) NULL,
    CONSTRAINT [PK_SefazEventoNFe] PRIMARY KEY ([idSefazEventoNFe])
)
GO
CREATE TABLE [dbo].[SefazNFeProc] (
    [idNFeProc] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [NSU] BIGINT NULL,
    [chNFe] VARCHAR(255) NULL,
    [nNf] BIGINT NULL,
    [XMLNFeProc] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_SefazNFeProc] PRIMARY KEY ([idNFeProc])
)
GO
CREATE TABLE [dbo].[SefazResumoNFe] (
    [idResumoNFeSefaz] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [NSU] BIGINT NULL,
    [CNPJ] VARCHAR(255) NULL,
    [CPF] VARCHAR(255) NULL,
    [IE] VARCHAR(255) NULL,
    [cSiteNFe] INT NULL,
    [chNFe] VARCHAR(255) NULL,
    [dhEmi] DATETIME NULL,
    [dhRecbto] DATETIME NULL,
    [digVal] VARCHAR(255) NULL,
    [nProt] VARCHAR(255) NULL,
    [tpNf] VARCHAR(255) NULL,
    [vNF] DECIMAL(18,4) NULL,
    [versao] DECIMAL(18,4) NULL,
    [xNome] VARCHAR(255) NULL,
    CONSTRAINT [PK_SefazResumoNFe] PRIMARY KEY ([idResumoNFeSefaz])
)
GO
CREATE TABLE [dbo].[Seguradora] (
    [idSeguradora] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [NomeSeguradora] VARCHAR(255) NULL,
    [CnpjSeguradora] VARCHAR(255) NULL,
    [NumeroApolice] VARCHAR(255) NULL,
    [RespSeg] VARCHAR(255) NULL,
    [CnpjCpf] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_Seguradora] PRIMARY KEY ([idSeguradora])
)
GO
CREATE TABLE [dbo].[ServidoresIntegracao] (
    [idServidoresIntegracao] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idComputador] VARCHAR(50) NULL,
    [uidComputador] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [DataUltimoAcesso] DATETIME NULL,
    CONSTRAINT [PK_ServidoresIntegracao] PRIMARY KEY ([idServidoresIntegracao])
)
GO
CREATE TABLE [dbo].[StatusProducao] (
    [idStatusProducao] VARCHAR(50) NOT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [Cor] VARCHAR(255) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_StatusProducao] PRIMARY KEY ([idStatusProducao])
)
GO
CREATE TABLE [dbo].[SugestaoCompra] (
    [idSugestaoCompra] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [DataCriacao] DATETIME NULL,
    [FiltroDataInicio] DATETIME NULL,
    [FiltroDataFim] DATETIME NULL,
    [TipoSugestao] INT NULL,
    [Inativo] BIT NULL,
    [Numero] VARCHAR(50) NULL,
    CONSTRAINT [PK_SugestaoCompra] PRIMARY KEY ([idSugestaoCompra])
)
GO
CREATE TABLE [dbo].[SugestaoCompraEmpresa] (
    [idSugestaoCompraEmpresa] VARCHAR(50) NOT NULL,
    [idSugestaoCompra] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    CONSTRAINT [PK_SugestaoCompraEmpresa] PRIMARY KEY ([idSugestaoCompraEmpresa])
)
GO
CREATE TABLE [dbo].[SugestaoCompraItens] (
    [idSugestaoCompraItens] VARCHAR(50) NOT NULL,
    [idSugestaoCompra] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [Chamada] BIGINT NULL,
    [nItem] INT NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PrecoCompra] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [Estoque] DECIMAL(18,4) NULL,
    [QuantidadeVendida] DECIMAL(18,4) NULL,
    [EstoqueMinimo] DECIMAL(18,4) NULL,
    [EstoqueMaximo] DECIMAL(18,4) NULL,
    [QuantidadeBruta] DECIMAL(18,4) NULL,
    [QuantidadeOriginal] DECIMAL(18,4) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [CasasDecimais] INT NULL,
    [Unidade] VARCHAR(6) NULL,
    [Fracionado] DECIMAL(18,4) NULL,
    [DividirFracao] BIT NULL,
    [Inativo] BIT NULL,
    [DataHora] DATETIME NULL,
    [Manual] BIT NULL,
    CONSTRAINT [PK_SugestaoCompraItens] PRIMARY KEY ([idSugestaoCompraItens])
)
GO
CREATE TABLE [dbo].[TeltaRia] (
    [idTeltaRia] VARCHAR(50) NOT NULL,
    [Titulo] VARCHAR(255) NULL,
    [Mensagem] VARCHAR(MAX) NULL,
    [Imagem] VARCHAR(MAX) NULL,
    [Link] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [DataInicio] DATETIME NULL,
    [DataFim] DATETIME NULL,
    [Inativo] BIT NULL,
    [Ambiente] INT NULL,
    [Programa] INT NULL,
    [Duracao] INT NULL,
    [ImagemUrl] VARCHAR(255) NULL,
    CONSTRAINT [PK_TeltaRia] PRIMARY KEY ([idTeltaRia])
)
GO
CREATE TABLE [dbo].[Terminais] (
    [IdTerminais] VARCHAR(50) NOT NULL,
    [Identificacao] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [IdComputador] VARCHAR(50) NULL,
    [DataCadastro] DATETIME NULL,
    [Tef_Habilitado] BIT NULL,
    [Tef_IdTerminal] VARCHAR(255) NULL,
    [Tef_PortaSerial] VARCHAR(255) NULL,
    CONSTRAINT [PK_Terminais] PRIMARY KEY ([IdTerminais])
)
GO
CREATE TABLE [dbo].[Transferencia] (
    [idTransferencia] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idEmpresaOrigen] VARCHAR(50) NULL,
    [idEmpresaDestino] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idUsuarioAceite] VARCHAR(50) NULL,
    [DataCriado] DATETIME NULL,
    [DataFinalizado] DATETIME NULL,
    [StatusTransferencia] INT NULL,
    [Inativo] BIT NULL,
    [Cancelado] BIT NULL,
    [Numero] BIGINT NULL,
    [idNFeAvulsaNFeProc] VARCHAR(50) NULL,
    [Motivo] VARCHAR(MAX) NULL,
    [EmUso] BIT NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    CONSTRAINT [PK_Transferencia] PRIMARY KEY ([idTransferencia])
)
GO
CREATE TABLE [dbo].[TransferenciaItens] (
    [idTransferenciaItens] VARCHAR(50) NOT NULL,
    [idTransferencia] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [QtdTransferida] DECIMAL(18,4) NULL,
    [QtdAceita] DECIMAL(18,4) NULL,
    [Cancelado] BIT NULL,
    [Inativo] BIT NULL,
    [idUsuario] VARCHAR(50) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PrecoCompra] DECIMAL(18,4) NULL,
    [PrecoMargem] DECIMAL(18,4) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [nIten] INT NULL,
    [Descricao] VARCHAR(255) NULL,
    CONSTRAINT [PK_TransferenciaItens] PRIMARY KEY ([idTransferenciaItens])
)
GO
CREATE TABLE [dbo].[TransportadoraCondutor] (
    [IdTransportadoraCondutor] VARCHAR(50) NOT NULL,
    [IdTransportadora] VARCHAR(50) NULL,
    [Nome] VARCHAR(60) NULL,
    [CPF] VARCHAR(14) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_TransportadoraCondutor] PRIMARY KEY ([IdTransportadoraCondutor])
)
GO
CREATE TABLE [dbo].[Troca] (
    [IdTroca] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [IdVendas] VARCHAR(50) NULL,
    CONSTRAINT [PK_Troca] PRIMARY KEY ([IdTroca])
)
GO
CREATE TABLE [dbo].[TrocaItens] (
    [IdTrocaItens] VARCHAR(50) NOT NULL,
    [IdTroca] VARCHAR(50) NULL,
    [IdVendasItens] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PercentualDesconto] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [PercentualAcrescimo] DECIMAL(18,4) NULL,
    [ValorAcrescimo] DECIMAL(18,4) NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [ValorFrete] DECIMAL(18,4) NULL,
    [ValorOutro] DECIMAL(18,4) NULL,
    [Entrada] BIT NULL,
    CONSTRAINT [PK_TrocaItens] PRIMARY KEY ([IdTrocaItens])
)
GO
CREATE TABLE [dbo].[VeiculoEmpresa] (
    [idVeiculoEmpresa] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Marca] VARCHAR(255) NULL,
    [Modelo] VARCHAR(255) NULL,
    [Placa] VARCHAR(255) NULL,
    [UF] VARCHAR(255) NULL,
    [Renavam] VARCHAR(255) NULL,
    [Cor] VARCHAR(255) NULL,
    [Inativo] BIT NULL,
    [DataCadastro] DATETIME NULL,
    [IdImagens] VARCHAR(50) NULL,
    CONSTRAINT [PK_VeiculoEmpresa] PRIMARY KEY ([idVeiculoEmpresa])
)
GO
CREATE TABLE [dbo].[Vendas] (
    [IdVendas] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdPreVenda] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdCaixa] VARCHAR(50) NULL,
    [ModeloDocumento] VARCHAR(255) NULL,
    [Cancelado] BIT NULL,
    [DataEncerramento] DATETIME NULL,
    [idVendasCondicional] VARCHAR(50) NULL,
    [IdTransportadora] VARCHAR(50) NULL,
    [IdTransportadoraVeiculo] VARCHAR(50) NULL,
    [ModalidadeFrete] VARCHAR(255) NULL,
    [idVendasOrcamento] VARCHAR(50) NULL,
    [IdOrdemDeServico] VARCHAR(50) NULL,
    [InformacoesAdicionaisManual] VARCHAR(MAX) NULL,
    [IdPessoaConvenioCliente] VARCHAR(50) NULL,
    CONSTRAINT [PK_Vendas] PRIMARY KEY ([IdVendas])
)
GO
CREATE TABLE [dbo].[VendasCanceladas] (
    [IdVendasCanceladas] VARCHAR(50) NOT NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [DataCancelamento] DATETIME NULL,
    [MotivoCancelamento] VARCHAR(255) NULL,
    [ChNFe] VARCHAR(255) NULL,
    [NProtEvento] VARCHAR(255) NULL,
    [NProtRetorno] VARCHAR(255) NULL,
    [IdEvento] VARCHAR(50) NULL,
    [XMotivo] VARCHAR(255) NULL,
    [IdComissaoPaga] VARCHAR(50) NULL,
    [XML_Evento] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_VendasCanceladas] PRIMARY KEY ([IdVendasCanceladas])
)
GO
CREATE TABLE [dbo].[VendasCondicional] (
    [idVendasCondicional] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idCliente] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Baixado] BIT NULL,
    [Inativo] BIT NULL,
    [Validade] DATETIME NULL,
    [RetiradoPor] VARCHAR(255) NULL,
    [DataBaixa] DATETIME NULL,
    [Cancelado] BIT NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [EmUso] BIT NULL,
    CONSTRAINT [PK_VendasCondicional] PRIMARY KEY ([idVendasCondicional])
)
GO
CREATE TABLE [dbo].[VendasCrediario] (
    [IdVendasCrediario] VARCHAR(50) NOT NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [DataPagamento] DATETIME NULL,
    [ValorPagar] DECIMAL(18,2) NULL,
    [ValorPago] DECIMAL(18,2) NULL,
    [ValorRestante] DECIMAL(18,2) NULL,
    [ValorJuros] DECIMAL(18,2) NULL,
    [ValorDesconto] DECIMAL(18,2) NULL,
    [LimiteCompra] DECIMAL(18,2) NULL,
    [TotalCrediario] DECIMAL(18,2) NULL,
    [Cancelado] BIT NULL,
    [ValorDevolvido] DECIMAL(18,2) NULL,
    [Historico] VARCHAR(MAX) NULL,
    [RetiradoPor] VARCHAR(255) NULL,
    [DiasVencimento] INT NULL,
    [Parcelas] INT NULL,
    [NumeroParcela] INT NULL,
    [IdOrdemDeServico] VARCHAR(50) NULL,
    [IdVendasCrediarioRestante] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasCrediario] PRIMARY KEY ([IdVendasCrediario])
)
GO
CREATE TABLE [dbo].[VendasCrediarioItens] (
    [idVendasCrediarioItens] VARCHAR(50) NOT NULL,
    [idVendasCrediario] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idVendasItens] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [idCliente] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [ChamadaProduto] BIGINT NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [PrecoVendaOriginal] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [ValorPagar] DECIMAL(18,4) NULL,
    [ValorPago] DECIMAL(18,4) NULL,
    [ValorRestante] DECIMAL(18,4) NULL,
    [ValorJuros] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [ValorDevolvido] DECIMAL(18,4) NULL,
    [RetiradoPor] VARCHAR(255) NULL,
    [DiasVencimento] INT NULL,
    [DataAtualizacaoPreco] DATETIME NULL,
    [Cancelado] BIT NULL,
    CONSTRAINT [PK_VendasCrediarioItens] PRIMARY KEY ([idVendasCrediarioItens])
)
GO
CREATE TABLE [dbo].[VendasCrediarioRecebido] (
    [IdVendasCrediarioRecebido] VARCHAR(50) NOT NULL,
    [IdVendasCrediario] VARCHAR(50) NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdCliente] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [DataRecebimento] DATETIME NULL,
    [ValorPagar] DECIMAL(18,2) NULL,
    [ValorPago] DECIMAL(18,2) NULL,
    [ValorRestante] DECIMAL(18,2) NULL,
    [ValorJuros] DECIMAL(18,2) NULL,
    [ValorDesconto] DECIMAL(18,2) NULL,
    [idFinanceiroMovimento] VARCHAR(50) NULL,
    [Estornado] BIT NULL,
    [Motivo] VARCHAR(255) NULL,
    [DataEstorno] DATETIME NULL,
    [idVendasCredito] VARCHAR(50) NULL,
    [DiasJurosPagos] INT NULL,
    [Cancelado] BIT NULL,
    [ValorJurosAcumulado] DECIMAL(18,2) NULL,
    CONSTRAINT [PK_VendasCrediarioRecebido] PRIMARY KEY ([IdVendasCrediarioRecebido])
)
GO
CREATE TABLE [dbo].[VendasCredito] (
    [IdVendasCredito] VARCHAR(50) NOT NULL,
    [IdCliente] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdFinanceiroMovimento] VARCHAR(50) NULL,
    [IdFinanceiroMovimentoEstorno] VARCHAR(50) NULL,
    [Descricao] VARCHAR(255) NULL,
    [DataHora] DATETIME NULL,
    [Inativo] BIT NULL,
    [Valor] DECIMAL(18,4) NULL,
    [IdDevolucaoNF] VARCHAR(50) NULL,
    [Usado] BIT NULL,
    [DataHoraUsado] DATETIME NULL,
    [ValorUsado] DECIMAL(18,4) NULL,
    [ValorRestante] DECIMAL(18,4) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [IdTroca] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasCredito] PRIMARY KEY ([IdVendasCredito])
)
GO
CREATE TABLE [dbo].[VendasCTeProc] (
    [idVendasCTeProc] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idCliente] VARCHAR(50) NULL,
    [id] VARCHAR(50) NULL,
    [cUF] VARCHAR(255) NULL,
    [cCT] VARCHAR(255) NULL,
    [CFOP] VARCHAR(255) NULL,
    [natOp] VARCHAR(255) NULL,
    [serie] INT NULL,
    [nCT] BIGINT NULL,
    [dhEmi] DATETIMEOFFSET NULL,
    [tpCTe] VARCHAR(255) NULL,
    [cMunEnv] BIGINT NULL,
    [xMunEnv] VARCHAR(255) NULL,
    [UFEnv] VARCHAR(255) NULL,
    [modal] VARCHAR(255) NULL,
    [cMunIni] BIGINT NULL,
    [xMunIni] VARCHAR(255) NULL,
    [UFIni] VARCHAR(255) NULL,
    [cMunFim] BIGINT NULL,
    [xMunFim] VARCHAR(255) NULL,
    [UFFim] VARCHAR(255) NULL,
    [ProtocoloCTe] VARCHAR(255) NULL,
    [DescricaoMotivo] VARCHAR(MAX) NULL,
    [XMLCTeProc] VARCHAR(MAX) NULL,
    [Cancelado] BIT NULL,
    CONSTRAINT [PK_VendasCTeProc] PRIMARY KEY ([idVendasCTeProc])
)
GO
CREATE TABLE [dbo].[VendasEntrega] (
    [idVendasEntrega] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idVendas] VARCHAR(50) NULL,
    [idCliente] VARCHAR(50) NULL,
    [idEndereco] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [DataEntrega] DATETIME NULL,
    [NomeCliente] VARCHAR(255) NULL,
    [Cidade] VARCHAR(255) NULL,
    [Bairro] VARCHAR(255) NULL,
    [Endereco] VARCHAR(255) NULL,
    [Complemento] VARCHAR(255) NULL,
    [Observacao] VARCHAR(MAX) NULL,
    [UF] VARCHAR(255) NULL,
    [Telefone] VARCHAR(255) NULL,
    [Pendente] BIT NULL,
    [Finalizada] BIT NULL,
    [NumeroEndereco] VARCHAR(255) NULL,
    [CEP] VARCHAR(255) NULL,
    [Taxa] DECIMAL(18,4) NULL,
    [TrocoPara] DECIMAL(18,4) NULL,
    [idFormaPagamento] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_VendasEntrega] PRIMARY KEY ([idVendasEntrega])
)
GO
CREATE TABLE [dbo].[VendasInformacoesAdicionais] (
    [idVendasInformacoesAdicionais] VARCHAR(50) NOT NULL,
    [idVendas] VARCHAR(50) NULL,
    [idInformacoesAdicionais] VARCHAR(50) NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_VendasInformacoesAdicionais] PRIMARY KEY ([idVendasInformacoesAdicionais])
)
GO
CREATE TABLE [dbo].[VendasItens] (
    [idVendasItens] VARCHAR(50) NOT NULL,
    [nIten] INT NULL,
    [idVendas] VARCHAR(50) NULL,
    [idProduto] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [Quantidade] DECIMAL(18,4) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoCusto] DECIMAL(18,4) NULL,
    [PercentualDesconto] DECIMAL(18,4) NULL,
    [ValorDesconto] DECIMAL(18,4) NULL,
    [PercentualAcrescimo] DECIMAL(18,4) NULL,
    [ValorAcrescimo] DECIMAL(18,4) NULL,
    [Cancelado] BIT NULL,
    [idProdutoGrade] VARCHAR(50) NULL,
    [ValorFrete] DECIMAL(18,4) NULL,
    [ValorOutro] DECIMAL(18,4) NULL,
    [ValorIpi] DECIMAL(18,4) NULL,
    [QtdEntrega] DECIMAL(18,4) NULL,
    [idPromocaoItens] VARCHAR(50) NULL,
    [IdComissaoPaga] VARCHAR(50) NULL,
    [ValorComissao] DECIMAL(18,4) NULL,
    [ValorComissaoDescontada] DECIMAL(18,4) NULL,
    [idPessoaClientePrecoGrupo] VARCHAR(50) NULL,
    [PrecoVendaCadastro] DECIMAL(18,4) NULL,
    [ICMS_ValorPauta] DECIMAL(18,4) NULL,
    [IdKitProdutos] VARCHAR(50) NULL,
    [IdBeneficiosProdutos] VARCHAR(50) NULL,
    [pipi] DECIMAL(18,4) NULL,
    [vicms] DECIMAL(18,4) NULL,
    [picms] DECIMAL(18,4) NULL,
    [vbc] DECIMAL(18,4) NULL,
    [vbcst] DECIMAL(18,4) NULL,
    [vicmsst] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_VendasItens] PRIMARY KEY ([idVendasItens])
)
GO
CREATE TABLE [dbo].[VendasMDFeProc] (
    [idVendasMDFeProc] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [id] VARCHAR(50) NULL,
    [cUF] VARCHAR(255) NULL,
    [cMDF] VARCHAR(255) NULL,
    [serie] INT NULL,
    [nMDF] BIGINT NULL,
    [dhEmi] DATETIME NULL,
    [cMunEnv] BIGINT NULL,
    [xMunEnv] VARCHAR(255) NULL,
    [modal] VARCHAR(255) NULL,
    [UFIni] VARCHAR(255) NULL,
    [UFFim] VARCHAR(255) NULL,
    [ProtocoloMDFe] VARCHAR(255) NULL,
    [ProtocoloMDFeEncerramento] VARCHAR(255) NULL,
    [DescricaoMotivo] VARCHAR(MAX) NULL,
    [XMLMDFeProc] VARCHAR(MAX) NULL,
    [NRec] VARCHAR(255) NULL,
    [Cancelado] BIT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_VendasMDFeProc] PRIMARY KEY ([idVendasMDFeProc])
)
GO
CREATE TABLE [dbo].[VendasNFeProc] (
    [idVendasNFeProc] VARCHAR(50) NOT NULL,
    [idVendas] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [ChaveNFe] VARCHAR(255) NULL,
    [ModeloDocumento] VARCHAR(255) NULL,
    [TpEmis] VARCHAR(255) NULL,
    [TpAmb] VARCHAR(255) NULL,
    [TpImp] VARCHAR(255) NULL,
    [TpNF] VARCHAR(255) NULL,
    [CNF] VARCHAR(255) NULL,
    [DescricaoMotivo] VARCHAR(MAX) NULL,
    [ProtocoloNFe] VARCHAR(255) NULL,
    [vNF] DECIMAL(18,4) NULL,
    [DataGerado] DATETIME NULL,
    [DataAutorizacao] DATETIME NULL,
    [nRec] VARCHAR(255) NULL,
    [DigestValue] VARCHAR(255) NULL,
    [XML_NFeProc] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_VendasNFeProc] PRIMARY KEY ([idVendasNFeProc])
)
GO
CREATE TABLE [dbo].[VendasNFeProcEvento] (
    [IdVendasNFeProcEvento] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdVendas] VARCHAR(50) NULL,
    [NumeroSequencial] BIGINT NULL,
    [DataCriacao] DATETIME NULL,
    [ChNFe] VARCHAR(255) NULL,
    [NProt] VARCHAR(255) NULL,
    [XEvento] VARCHAR(255) NULL,
    [XMotivo] VARCHAR(255) NULL,
    [XML_ProcEventos] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_VendasNFeProcEvento] PRIMARY KEY ([IdVendasNFeProcEvento])
)
GO
CREATE TABLE [dbo].[VendasNumero] (
    [IdVendasNumero] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdDevolucaoNF] VARCHAR(50) NULL,
    [SerieOnline] INT NULL,
    [NumeroOnline] BIGINT NULL,
    [SerieOfline] INT NULL,
    [NumeroOfline] BIGINT NULL,
    [ModeloDocumento] VARCHAR(255) NULL,
    [IdVendasMDFeProc] VARCHAR(50) NULL,
    [IdNFeAvulsaNFeProc] VARCHAR(50) NULL,
    [IdVendasCTeProc] VARCHAR(50) NULL,
    [IdComplementoNFeProc] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasNumero] PRIMARY KEY ([IdVendasNumero])
)
GO
CREATE TABLE [dbo].[VendasNumeroInutilizado] (
    [idVendasNumeroInutilizado] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Numero] BIGINT NULL,
    [Modelo] VARCHAR(255) NULL,
    [Serie] BIGINT NULL,
    [Justificativa] VARCHAR(255) NULL,
    [DataHora] DATETIME NULL,
    [NProt] VARCHAR(255) NULL,
    CONSTRAINT [PK_VendasNumeroInutilizado] PRIMARY KEY ([idVendasNumeroInutilizado])
)
GO
CREATE TABLE [dbo].[VendasOrcamento] (
    [idVendasOrcamento] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [idCliente] VARCHAR(50) NULL,
    [DataVenda] DATETIME NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Baixado] BIT NULL,
    [Inativo] BIT NULL,
    [Validade] DATETIME NULL,
    [RetiradoPor] VARCHAR(255) NULL,
    [DataBaixa] DATETIME NULL,
    [Cancelado] BIT NULL,
    [Obs] VARCHAR(MAX) NULL,
    [Numero] BIGINT NULL,
    [EmUso] BIT NULL,
    [IdVendasPreVenda] VARCHAR(50) NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasOrcamento] PRIMARY KEY ([idVendasOrcamento])
)
GO
CREATE TABLE [dbo].[VendasPacotes] (
    [idVendasPacotes] VARCHAR(50) NOT NULL,
    [idVendasItens] VARCHAR(50) NULL,
    [Quantidade] INT NULL,
    [Tipo] VARCHAR(255) NULL,
    [Cancelado] BIT NULL,
    CONSTRAINT [PK_VendasPacotes] PRIMARY KEY ([idVendasPacotes])
)
GO
CREATE TABLE [dbo].[VendasPBM] (
    [IdVendasPBM] VARCHAR(50) NOT NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdClientePBM] VARCHAR(50) NULL,
    [IdMedicoPBM] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [DataHoraAutorizacao] DATETIME NULL,
    [CNPJ] VARCHAR(255) NULL,
    [CodigoTerminal] VARCHAR(255) NULL,
    [CupomFiscal] VARCHAR(255) NULL,
    [NSU] VARCHAR(255) NULL,
    [Tipo] INT NULL,
    [Autenticadora] INT NULL,
    [Modelo] INT NULL,
    [CodigoSolicitacao] VARCHAR(255) NULL,
    [XMLRetorno] VARCHAR(MAX) NULL,
    [DataCancelamento] DATETIME NULL,
    [IdUsuarioCancelamento] VARCHAR(50) NULL,
    [Motivo] VARCHAR(255) NULL,
    [CupomVinculado] VARCHAR(255) NULL,
    [NumeroCupom] BIGINT NULL,
    [SerieCupom] INT NULL,
    [EnviarReceita] BIT NULL,
    [IdConvenioPBM] VARCHAR(50) NULL,
    [FormaPagamento] VARCHAR(255) NULL,
    [ValorPago] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_VendasPBM] PRIMARY KEY ([IdVendasPBM])
)
GO
CREATE TABLE [dbo].[VendasPBMProduto] (
    [IdVendasPBMProduto] VARCHAR(50) NOT NULL,
    [IdProduto] VARCHAR(50) NULL,
    [IdVendasPBM] VARCHAR(50) NULL,
    [nItemVenda] INT NULL,
    [CodigoInterno] VARCHAR(255) NULL,
    [CodigoBarras] VARCHAR(255) NULL,
    [Descricao] VARCHAR(255) NULL,
    [PrecoVenda] DECIMAL(18,4) NULL,
    [PrecoDataSus] DECIMAL(18,4) NULL,
    [PrecoMaximoConsumidor] DECIMAL(18,4) NULL,
    [PrecoFabricaUnitario] DECIMAL(18,4) NULL,
    [PrecoRepasseVarejo] DECIMAL(18,4) NULL,
    [QuantidadeVendida] INT NULL,
    [QuantidadeEmbalagem] INT NULL,
    [QuantidadeAprovada] INT NULL,
    [ValorEnviado] DECIMAL(18,4) NULL,
    [ValorDescontoConvenio] DECIMAL(18,4) NULL,
    [ValorCliente] DECIMAL(18,4) NULL,
    [ValorPagoConvenio] DECIMAL(18,4) NULL,
    [QuantidadePermitida] INT NULL,
    [Tipo] INT NULL,
    [Autenticadora] INT NULL,
    [Inativo] BIT NULL,
    [Unidade] VARCHAR(255) NULL,
    [QuantidadeUsoDiario] DECIMAL(18,4) NULL,
    [Motivo] VARCHAR(255) NULL,
    [OrigemDesconto] INT NULL,
    [PrecoLiquido] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_VendasPBMProduto] PRIMARY KEY ([IdVendasPBMProduto])
)
GO
CREATE TABLE [dbo].[VendasPBMReceita] (
    [IdVendasPBMReceita] VARCHAR(50) NOT NULL,
    [IdReceitaPBM] VARCHAR(50) NULL,
    [IdVendasPBM] VARCHAR(50) NULL,
    [Enviada] BIT NULL,
    [Inativo] BIT NULL,
    CONSTRAINT [PK_VendasPBMReceita] PRIMARY KEY ([IdVendasPBMReceita])
)
GO
CREATE TABLE [dbo].[VendasPicPay] (
    [IdVendasPicPay] VARCHAR(50) NOT NULL,
    [IdEmpresa] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [IdFinanceiroPagamento] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [CPF_CNPJ] VARCHAR(255) NULL,
    [Email] VARCHAR(255) NULL,
    [Nome] VARCHAR(255) NULL,
    [Sobrenome] VARCHAR(255) NULL,
    [Telefone] VARCHAR(255) NULL,
    [CallbackUrl] VARCHAR(255) NULL,
    [ReturnUrl] VARCHAR(255) NULL,
    [ReferenceId] VARCHAR(255) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [AuthorizationId] VARCHAR(255) NULL,
    [CancellationId] VARCHAR(255) NULL,
    [DataHoraCancelado] DATETIME NULL,
    [QrCode] VARCHAR(MAX) NULL,
    [TipoMovimentoPDV] INT NULL,
    [idFinanceiroPagamentoCancelado] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasPicPay] PRIMARY KEY ([IdVendasPicPay])
)
GO
CREATE TABLE [dbo].[VendasPreVenda] (
    [idPreVenda] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [Numero] BIGINT NULL,
    [DataCadastro] DATETIME NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Baixada] BIT NULL,
    [Cancelada] BIT NULL,
    [TotalVenda] DECIMAL(18,4) NULL,
    [EmUso] BIT NULL,
    [SolicitarFechamento] BIT NULL,
    [Descricao] VARCHAR(255) NULL,
    [Ecommerce] BIT NULL,
    [id_VendaWooCommerce] INT NULL,
    [StatusVendaWooCommerce] INT NULL,
    [NomeComputadorEmUso] VARCHAR(255) NULL,
    [IdUsuarioEmUso] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasPreVenda] PRIMARY KEY ([idPreVenda])
)
GO
CREATE TABLE [dbo].[VendasRecarga] (
    [idVendasRecarga] VARCHAR(50) NOT NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [idCaixa] VARCHAR(50) NULL,
    [idUsuario] VARCHAR(50) NULL,
    [Codigo] VARCHAR(255) NULL,
    [Descricao] VARCHAR(255) NULL,
    [PrCompra] DECIMAL(18,4) NULL,
    [PrVenda] DECIMAL(18,4) NULL,
    [Validade] DATETIME NULL,
    [Modelo] VARCHAR(255) NULL,
    [VrMinimo] DECIMAL(18,4) NULL,
    [VrMaximo] DECIMAL(18,4) NULL,
    [VrIncremento] DECIMAL(18,4) NULL,
    [Atualizacao] DATETIME NULL,
    [PrVariavel] BIT NULL,
    [IdentificacaoCliente] VARCHAR(255) NULL,
    [TipoConexao] VARCHAR(255) NULL,
    [CodigoRecarga] BIGINT NULL,
    [DataHora] DATETIMEOFFSET NULL,
    [RetornoRV] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_VendasRecarga] PRIMARY KEY ([idVendasRecarga])
)
GO
CREATE TABLE [dbo].[VendasTef] (
    [IdVendasTef] VARCHAR(50) NOT NULL,
    [IdFinanceiroPagamento] VARCHAR(50) NULL,
    [idFinanceiroPagamentoCancelado] VARCHAR(50) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    [IdTerminais] VARCHAR(50) NULL,
    [IdUsuario] VARCHAR(50) NULL,
    [Identificador] VARCHAR(255) NULL,
    [Operador] VARCHAR(255) NULL,
    [DataHora] DATETIME NULL,
    [Valor] DECIMAL(18,4) NULL,
    [TipoTransacao] INT NULL,
    [TipoMovimentoPDV] INT NULL,
    [Sucesso] BIT NULL,
    [ModalidadePagamento] VARCHAR(255) NULL,
    [DataHoraTransacao] VARCHAR(255) NULL,
    [IndiceTipoCartao] VARCHAR(255) NULL,
    [NSU_SiTef] VARCHAR(255) NULL,
    [NSU_Host] VARCHAR(255) NULL,
    [NSU_TransacaoCancelada] VARCHAR(255) NULL,
    [CodigoAutorizacao] VARCHAR(255) NULL,
    [Bin] VARCHAR(255) NULL,
    [Bin_Embosso] VARCHAR(255) NULL,
    [Embosso] VARCHAR(255) NULL,
    [NomeInstituicao] VARCHAR(255) NULL,
    [NomePortadorCartao] VARCHAR(255) NULL,
    [DataValidadeCartao] VARCHAR(255) NULL,
    [ViaCliente] VARCHAR(MAX) NULL,
    [ViaCaixa] VARCHAR(MAX) NULL,
    [Cancelado] BIT NULL,
    [DataCancelado] DATETIME NULL,
    [IdUsuarioCancelado] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasTef] PRIMARY KEY ([IdVendasTef])
)
GO
CREATE TABLE [dbo].[VendasValePresente] (
    [IdVendasValePresente] VARCHAR(50) NOT NULL,
    [IdFinanceiroMovimento] VARCHAR(50) NULL,
    [Valor] DECIMAL(18,4) NULL,
    [Descricao] VARCHAR(255) NULL,
    [DataHora] DATETIME NULL,
    [Usado] BIT NULL,
    [DataHoraUsado] DATETIME NULL,
    [Inativo] BIT NULL,
    [IdVendas] VARCHAR(50) NULL,
    [IdVendasValePresenteOrigem] VARCHAR(50) NULL,
    [Estornado] BIT NULL,
    [CodigoImpressao] VARCHAR(255) NULL,
    [IdFinanceiroMovimentoEstorno] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasValePresente] PRIMARY KEY ([IdVendasValePresente])
)
GO
CREATE TABLE [dbo].[VendasValeTroca] (
    [IdVendasValeTroca] VARCHAR(50) NOT NULL,
    [IdVendasItens] VARCHAR(50) NULL,
    [DescricaoProduto] VARCHAR(255) NULL,
    [IdProduto] VARCHAR(50) NULL,
    [DataHora] DATETIME NULL,
    [DataHoraStatus] DATETIME NULL,
    [Usado] BIT NULL,
    [Descartado] BIT NULL,
    [Inativo] BIT NULL,
    [idCaixaUso] VARCHAR(50) NULL,
    [idUsuarioUso] VARCHAR(50) NULL,
    [IdVendas] VARCHAR(50) NULL,
    CONSTRAINT [PK_VendasValeTroca] PRIMARY KEY ([IdVendasValeTroca])
)
GO
CREATE TABLE [dbo].[VersaoSistema] (
    [idVersaoSistema] VARCHAR(50) NOT NULL,
    [VersaoAtualBancoDeDados] VARCHAR(255) NULL,
    [VersaoAtualSistema] VARCHAR(255) NULL,
    [idEmpresa] VARCHAR(50) NULL,
    CONSTRAINT [PK_VersaoSistema] PRIMARY KEY ([idVersaoSistema])
)
GO
CREATE TABLE [dbo].[VolumeTransportadoraNumeroLacre] (
    [idVolumeTransportadoraNumeroLacre] VARCHAR(50) NOT NULL,
    [idVolumeTransportadoraVendas] VARCHAR(50) NULL,
    [nLacre] VARCHAR(60) NULL,
    CONSTRAINT [PK_VolumeTransportadoraNumeroLacre] PRIMARY KEY ([idVolumeTransportadoraNumeroLacre])
)
GO
CREATE TABLE [dbo].[VolumeTransportadoraVendas] (
    [idVolumeTransportadoraVendas] VARCHAR(50) NOT NULL,
    [idVendas] VARCHAR(50) NULL,
    [idTransportadora] VARCHAR(50) NULL,
    [qVol] INT NULL,
    [esp] VARCHAR(60) NULL,
    [marca] VARCHAR(60) NULL,
    [nVol] VARCHAR(60) NULL,
    [pesoL] DECIMAL(18,4) NULL,
    [pesoB] DECIMAL(18,4) NULL,
    CONSTRAINT [PK_VolumeTransportadoraVendas] PRIMARY KEY ([idVolumeTransportadoraVendas])
)
GO
CREATE FUNCTION [dbo].[ESTOQUE_ATUAL_PRODUTO] (@idProduto VARCHAR(50), @idEmpresa VARCHAR(50), @idProdutoGrade VARCHAR(50))
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT ISNULL(SUM([Qtd]), 0) FROM [dbo].[ProdutoQtd]
            WHERE [IdProduto] = @idProduto
              AND [IdEmpresa] = @idEmpresa
              AND ((@idProdutoGrade IS NULL AND [IdProdutoGrade] IS NULL) OR [IdProdutoGrade] = @idProdutoGrade))
END
GO
