-- Database IntegracaoPDV: the commands kept for the integration between stores (011 Conexao.GravarIntegracao).
USE IntegracaoPDV
GO
CREATE TABLE [dbo].[IntegracaoComandos] (
    [idEmpresa] VARCHAR(50) NULL,
    [ComandoSQL] VARCHAR(MAX) NULL,
    [ObjSerializado] VARCHAR(MAX) NULL,
    [IdComputador] VARCHAR(50) NULL,
    [Enviado] BIT NULL,
    [uId] VARCHAR(50) NOT NULL,
    [Data] DATETIME NULL,
    CONSTRAINT [PK_IntegracaoComandos] PRIMARY KEY ([uId])
)
GO

CREATE TABLE [dbo].[IntegracaoComandosRecebidos] (
    [idEmpresa] VARCHAR(50) NULL,
    [ComandoSQL] VARCHAR(MAX) NULL,
    [ObjSerializado] VARCHAR(MAX) NULL,
    [IdComputador] VARCHAR(50) NULL,
    [Enviado] BIT NULL,
    [uId] VARCHAR(50) NULL,
    [Data] DATETIME NULL,
    [Executado] BIT NULL,
    [DataExecutado] DATETIME NULL,
    [Numero] BIGINT IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_IntegracaoComandosRecebidos] PRIMARY KEY ([Numero])
)
GO
