// The store the fiscal tests run in: what the start leaves (Sistema), its certificate in the tests' own store and the
// fiscal settings as the configuration screen saves them; products, the till and sales made through the program's
// own routines (the PDV's test mode finishing a sale), and a supplier's invoice authorised by the local tax
// authority for the store.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Transporte;
using NFe.Servicos;
using NFe.Utils;
using NFe.Utils.NFe;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Telas;
using Testes.Comum;

namespace NotasFiscais.Tests
{
    internal static class Loja
    {
        public const string CnpjFornecedor = "45723174000110";
        private static readonly object _trava = new object();
        private static bool _pronta;
        private static string _pfxFornecedor;
        private static int _numeroFornecedor = 4500;
        private static FormPdv _pdv;

        /// <summary>The folder where the store saves XML, and so where the local tax authority keeps the store's notes.</summary>
        public static readonly string PastaXml = Path.Combine(Ambiente.Pasta, "xml");

        public static string IdEmpresa => ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;

        public static void Preparar()
        {
            lock (_trava)
            {
                if (_pronta) return;
                // The window thread first: Mono's WinForms context sends every await's continuation to the thread
                // that made the process's first control (else the wait screen's thread, gone once it closes).
                Tela.Na(() => { });
                Sistema.Iniciar();
                var pfx = Path.Combine(Ambiente.Pasta, "loja.pfx");
                Executar("makecert", $"-r -# 7340033 -n \"CN=LOJA DE TESTE LTDA:11222333000181\" -sky exchange -p12 \"{pfx}\" 1234");
                Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");
                _pfxFornecedor = Path.Combine(Ambiente.Pasta, "fornecedor.pfx");
                Executar("makecert", $"-r -# 7340034 -n \"CN=DISTRIBUIDORA FORNECEDORA LTDA:{CnpjFornecedor}\" -sky exchange -p12 \"{_pfxFornecedor}\" 1234");

                // The company registration screen with its state registration typed in.
                var pessoa = ConfiguracaoSistema.EmpresaSelecionada.pessoa;
                pessoa.InscricaoEstadual = "12345678";
                pessoa.Put();

                // As the configuration screen saves them: homologation, the certificate with its expiry, series and CSC.
                var c = ConfiguracaoSistema._configuracoes;
                c.CfgServico.tpAmb = TipoAmbiente.Homologacao;
                c.CfgServico.tpEmis = TipoEmissao.teNormal;
                c.CfgServico.ModeloDocumento = ModeloDocumento.NFCe;
                var certificado = new X509Certificate2(pfx, "1234");
                c.CfgServico.Certificado.Serial = certificado.SerialNumber;
                c.CfgServico.Certificado.TipoCertificado = TipoCertificado.A1Repositorio;
                c.ValidadeCertificado = certificado.NotAfter;
                c.CfgServico.DiretorioSalvarXml = PastaXml;
                c.SerieNFCe = 1;
                c.SerieNFe = 1;
                c.ConfiguracaoCsc.CIdToken = "000001";
                c.ConfiguracaoCsc.Csc = "CSC0123456789";
                c.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
                _pronta = true;
            }
        }

        /// <summary>A product as the product register saves it: price, the default full-tax profile, stock and its EAN.</summary>
        public static string Produto(string descricao, string ean, decimal custo, decimal venda, decimal estoque)
        {
            var produto = new ProdutoSelecionado
            {
                Produto = new Produto { Descricao = descricao, DataCadastro = DateTime.Now, Inativo = false, idProdutoUnidade = "0000000001", idProdutoNCM = Ncm("10063021") },
                ProdutoPreco = new ProdutoPreco { IdEmpresa = IdEmpresa, PrecoCompra = custo, PrecoCusto = custo, PrecoVenda = venda },
                produtoQtd = new ProdutoQtd { DataMovimentacao = DateTime.Now, IdEmpresa = IdEmpresa, Qtd = estoque, Descricao = "Estoque inicial" },
                listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa> { new ProdutoImpostoEmpresa { idEmpresa = IdEmpresa, idImposto = "0000000002" } },
                ProdutoEan = new List<ProdutoEan> { new ProdutoEan { EAN = ean, Inativo = false } }
            }.Salvar();
            // The product search lists what the program's background refresh has read: one started after the save.
            ConfiguracaoSistema.taskpesquisarProdutosAux?.Wait();
            _ = ConfiguracaoSistema.ProdutoPesquisaAuxiliar;
            ConfiguracaoSistema.taskpesquisarProdutosAux.Wait();
            return produto.Produto.IdProduto;
        }

        /// <summary>The NCM's record, registered as the product register does when the table lacks it.</summary>
        public static string Ncm(string ncm) =>
            (new ProdutoNCM().GetNCM(ncm) ?? new ProdutoNCM { NCM = ncm, Descricao = ncm }.Post()).idProdutoNCM;

        /// <summary>The till open for the logged-in user, opened through its screen when there is none.</summary>
        public static OBTETIX.Model.Financeiro.Caixa Caixa()
        {
            OBTETIX.Model.Financeiro.Caixa caixa = null;
            var aberto = new OBTETIX.Model.Financeiro.Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, IdEmpresa);
            if (aberto != null) return aberto;
            Tela.Executar(() => caixa = ValidarCaixa.ValidarCaixaAberto(),
                Tela.Em("FormAbrirCaixa", f =>
                {
                    Tela.Controle<NumericUpDown>(f, "textBoxValorAbertura").Value = 100m;
                    Tela.Clicar(f, "Confirmar");
                }),
                Tela.Responder("Caixa aberto com sucesso", "OK"));
            return caixa;
        }

        /// <summary>
        /// A sale of the given products (id and quantity) made and finished by FormPdv as its test mode does (IniciarTeste):
        /// the products put in the sale, FinalizarVenda paying in cash and sending the NFCe. Returns the sale's id.
        /// </summary>
        public static string Vender(params (string idProduto, decimal quantidade)[] itens)
        {
            var caixa = Caixa();
            string idVendas = null;
            Tela.Executar(() =>
            {
                if (_pdv == null)
                {
                    _pdv = new FormPdv();
                    // As the PDV's start does: the configured certificate looked up in the store.
                    typeof(FormPdv).GetMethod("ValidarCertificado", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                        .Invoke(_pdv, new object[] { false });
                }
                Definir(_pdv, "caixa", caixa);
                _pdv.IniciarVenda(0, false);
                int n = 1;
                foreach (var (idProduto, quantidade) in itens)
                {
                    var produto = new ProdutoSelecionado().Get(new Produto().Get(idProduto).First());
                    Definir(_pdv, "prodselecionado", produto);
                    Campo<NumericUpDown>(_pdv, "numericUpDownPrUnitario").Value = produto.PrecoDeVenda;
                    produto.nIten = n++;
                    Campo<NumericUpDown>(_pdv, "numericUpDownQtdIncluir").Value = quantidade;
                    _pdv.InserirProdutoListaProdutosSelecionado();
                }
                Campo<RadioButton>(_pdv, "radioButtonNFce").Checked = true;
                Definir(_pdv, "TesteAtivado", true);
                try
                {
                    typeof(FormPdv).GetMethod("FinalizarVenda", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(_pdv, new object[] { false, null });
                }
                finally { Definir(_pdv, "TesteAtivado", false); }
                idVendas = ConfiguracaoSistema._configuracoes.IdUltimaVenda;
            });
            return idVendas;
        }

        /// <summary>
        /// An invoice of the supplier (São Paulo, normal regime) to the store, of the items (code, description, quantity,
        /// unit price) with two instalments, signed with the supplier's certificate and authorised by the local tax
        /// authority that the store's services see when their configuration names no folder.
        /// </summary>
        public static nfeProc NotaDoFornecedor(params (string codigo, string descricao, decimal quantidade, decimal preco)[] itens)
        {
            var cfg = new ConfiguracaoServico();
            Reflexao.CopiarPropriedades(cfg, ConfiguracaoSistema._configuracoes.CfgServico);
            cfg.cUF = Estado.SP;
            cfg.DiretorioSalvarXml = null;
            var certificado = new X509Certificate2(_pfxFornecedor, "1234", X509KeyStorageFlags.Exportable);
            var numero = ++_numeroFornecedor;
            var inf = new infNFe
            {
                versao = "4.00",
                ide = new ide
                {
                    cUF = Estado.SP, cNF = "3" + numero.ToString("D7"), natOp = "VENDA DE MERCADORIA", mod = ModeloDocumento.NFe, serie = 2, nNF = numero,
                    dhEmi = DateTimeOffset.Now.AddHours(-1), tpNF = TipoNFe.tnSaida, idDest = DestinoOperacao.doInterestadual, cMunFG = 3550308,
                    tpImp = TipoImpressao.tiRetrato, tpEmis = TipoEmissao.teNormal, tpAmb = TipoAmbiente.Homologacao, finNFe = FinalidadeNFe.fnNormal,
                    indFinal = ConsumidorFinal.cfNao, indPres = PresencaComprador.pcNao, procEmi = ProcessoEmissao.peAplicativoContribuinte, verProc = "ERP 1.0"
                },
                emit = new emit
                {
                    CNPJ = CnpjFornecedor, IE = "110042490114", xNome = "DISTRIBUIDORA FORNECEDORA LTDA", xFant = "DISTRIBUIDORA SP", CRT = CRT.RegimeNormal,
                    enderEmit = new enderEmit { xLgr = "AVENIDA DO ESTADO", nro = "5000", xBairro = "CAMBUCI", cMun = 3550308, xMun = "SAO PAULO", UF = Estado.SP, CEP = "01516000", cPais = 1058, xPais = "BRASIL" }
                },
                dest = new dest
                {
                    CNPJ = "11222333000181", xNome = "LOJA DE TESTE LTDA", indIEDest = indIEDest.NaoContribuinte,
                    enderDest = new enderDest { xLgr = "RUA PRIMEIRO DE MARCO", nro = "100", xBairro = "CENTRO", cMun = 3304557, xMun = "Rio de Janeiro", UF = "RJ", CEP = "20010000", cPais = 1058, xPais = "BRASIL" }
                },
                det = itens.Select((it, i) => new det
                {
                    nItem = i + 1,
                    prod = new prod
                    {
                        cProd = it.codigo, cEAN = "SEM GTIN", xProd = it.descricao, NCM = "10063021", CFOP = 6102, uCom = "UN", qCom = it.quantidade, vUnCom = it.preco,
                        vProd = it.quantidade * it.preco, cEANTrib = "SEM GTIN", uTrib = "UN", qTrib = it.quantidade, vUnTrib = it.preco, indTot = IndicadorTotal.ValorDoItemCompoeTotalNF
                    },
                    imposto = new imposto
                    {
                        ICMS = new ICMS { TipoICMS = new ICMS00 { orig = OrigemMercadoria.OmNacional, CST = Csticms.Cst00, modBC = DeterminacaoBaseIcms.DbiValorOperacao, vBC = it.quantidade * it.preco, pICMS = 12m, vICMS = Math.Round(it.quantidade * it.preco * 0.12m, 2) } },
                        PIS = new PIS { TipoPIS = new PISNT { CST = CSTPIS.pis07 } },
                        COFINS = new COFINS { TipoCOFINS = new COFINSNT { CST = CSTCOFINS.cofins07 } }
                    }
                }).ToList(),
                transp = new transp { modFrete = ModalidadeFrete.mfContaEmitenteOumfContaRemetente },
            };
            inf.total = AbstractNFe.GetTotal(inf.det);
            var vNF = inf.total.ICMSTot.vNF;
            var parcela = Math.Round(vNF / 2, 2);
            inf.pag = new List<pag> { new pag { detPag = new List<detPag> { new detPag { tPag = FormaPagamento.fpDuplicataMercantil, vPag = vNF } } } };
            inf.cobr = new cobr
            {
                fat = new fat { nFat = numero.ToString(), vOrig = vNF, vDesc = 0, vLiq = vNF },
                dup = new List<dup> { new dup { nDup = "001", dVenc = DateTime.Today.AddDays(30), vDup = parcela }, new dup { nDup = "002", dVenc = DateTime.Today.AddDays(60), vDup = vNF - parcela } }
            };
            var nota = new NFe.Classes.NFe { infNFe = inf }.Assina(cfg, certificado);
            var retorno = new ServicosNFe(cfg, certificado).NFeAutorizacao(1, NFe.Classes.Servicos.Tipos.IndicadorSincronizacao.Sincrono, new List<NFe.Classes.NFe> { nota });
            return new nfeProc { versao = "4.00", NFe = nota, protNFe = retorno.Retorno.protNFe };
        }

        public static T Campo<T>(object objeto, string nome) => (T)Membro(objeto, nome).GetValue(objeto);

        public static void Definir(object objeto, string nome, object valor) => Membro(objeto, nome).SetValue(objeto, valor);

        private static System.Reflection.FieldInfo Membro(object objeto, string nome)
        {
            for (var tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (campo != null) return campo;
            }
            throw new MissingFieldException(objeto.GetType().Name, nome);
        }

        private static void Executar(string programa, string argumentos)
        {
            var info = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var processo = Process.Start(info))
            {
                var saida = processo.StandardOutput.ReadToEnd() + processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                if (processo.ExitCode != 0)
                    throw new Exception($"{programa} {argumentos}: {saida}");
            }
        }
    }
}
