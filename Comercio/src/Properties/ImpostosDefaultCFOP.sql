-- CFOPs that the start writes when the table is empty (017 FormPdv ValidarImpostos): those that its default
-- taxes (ProdutoImposto) name by id, for sale, purchase and returns, in and out of the state.
INSERT INTO [dbo].[ProdutoCFOP] ([idProdutoCFOP], [CFOP], [Descricao], [DataVigenciaInicio]) VALUES
('0000000002', 1102, 'Compra para comercialização', '2000-01-01'),
('000000000J', 1202, 'Devolução de venda de mercadoria adquirida ou recebida de terceiros', '2000-01-01'),
('000000001C', 1403, 'Compra para comercialização em operação com mercadoria sujeita ao regime de substituição tributária', '2000-01-01'),
('000000003Q', 2202, 'Devolução de venda de mercadoria adquirida ou recebida de terceiros', '2000-01-01'),
('0000000070', 5102, 'Venda de mercadoria adquirida ou recebida de terceiros', '2000-01-01'),
('000000007R', 5202, 'Devolução de compra para comercialização', '2000-01-01'),
('000000008P', 5405, 'Venda de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária, na condição de contribuinte substituído', '2000-01-01'),
('00000000CL', 6102, 'Venda de mercadoria adquirida ou recebida de terceiros', '2000-01-01')
