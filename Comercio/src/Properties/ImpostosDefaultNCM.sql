-- NCMs that the start writes when the NCM table is empty (017 FormPdv ValidarImpostos): a few goods of a shop.
INSERT INTO [dbo].[ProdutoNCM] ([idProdutoNCM], [NCM], [Descricao], [DataVigenciaInicio]) VALUES
('0000000001', '09012100', 'Café torrado, não descafeinado', '2000-01-01'),
('0000000002', '17019900', 'Outros açúcares de cana ou de beterraba', '2000-01-01'),
('0000000003', '19053100', 'Bolachas e biscoitos adicionados de edulcorante', '2000-01-01'),
('0000000004', '21069090', 'Outras preparações alimentícias', '2000-01-01'),
('0000000005', '22011000', 'Águas minerais e águas gaseificadas', '2000-01-01'),
('0000000006', '22021000', 'Águas, incluindo as águas minerais e as águas gaseificadas, adicionadas de açúcar ou de outros edulcorantes ou aromatizadas', '2000-01-01'),
('0000000007', '33051000', 'Xampus', '2000-01-01'),
('0000000008', '34011190', 'Outros sabões de toucador', '2000-01-01')
