-- CESTs that the start writes when the table is empty (017 FormPdv ValidarImpostos): those of the NCMs of
-- ImpostosDefaultNCM.sql sold under tax substitution.
INSERT INTO [dbo].[ProdutoCEST] ([IdProdutoCEST], [CEST], [Descricao], [DataVigenciaInicio]) VALUES
('0000000001', '0300100', 'Água mineral, gasosa ou não, ou potável, naturais, inclusive gaseificadas ou aromatizadas artificialmente, exceto os refrescos e refrigerantes, em embalagem com capacidade igual ou superior a 5.000 ml', '2000-01-01'),
('0000000002', '0300200', 'Água mineral, gasosa ou não, ou potável, naturais, inclusive gaseificadas ou aromatizadas artificialmente, exceto os refrescos e refrigerantes, em embalagem de vidro, retornável ou não, com capacidade de até 500 ml', '2000-01-01')
