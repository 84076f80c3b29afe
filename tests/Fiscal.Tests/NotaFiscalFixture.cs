using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.Configuracao;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Configuracao;
using OBTETIX.NFeUtil;

namespace Fiscal.Tests
{
    /// <summary>
    /// A store's fiscal setup in a folder of its own: a self-signed certificate in the tests' own
    /// certificate store (see Ambiente), and the configuration file the PDV loads, with the local tax
    /// authority keeping its records in the folder.
    /// </summary>
    public class NotaFiscalFixture : IDisposable
    {
        public const string Cnpj = "11222333000181";
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "Fiscal.Tests.NF." + Guid.NewGuid().ToString("N"));
        private readonly string _arquivo;
        private readonly string _serial;
        private int _numero;

        public NotaFiscalFixture()
        {
            Directory.CreateDirectory(Pasta);
            var pfx = Path.Combine(Pasta, "certificado.pfx");
            Executar("makecert", $"-r -# 7340033 -n \"CN=EMPRESA TESTE LTDA:{Cnpj}\" -sky exchange -p12 \"{pfx}\" 1234");
            Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");
            _serial = new X509Certificate2(pfx, "1234").SerialNumber;

            var configuracao = new ConfiguracaoApp { SerieNFCe = 1, SerieNFe = 1 };
            configuracao.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            configuracao.CfgServico.cUF = Estado.SP;
            configuracao.CfgServico.tpEmis = TipoEmissao.teNormal;
            configuracao.CfgServico.Certificado.Serial = _serial;
            configuracao.CfgServico.DiretorioSalvarXml = Path.Combine(Pasta, "xml");
            configuracao.Emitente = new emit
            {
                CNPJ = Cnpj, IE = "123456789012", xNome = "EMPRESA TESTE LTDA", xFant = "MERCADO TESTE", CRT = CRT.SimplesNacional,
                enderEmit = new enderEmit
                {
                    xLgr = "RUA DAS FLORES", nro = "100", xBairro = "CENTRO", cMun = 3550308, xMun = "SAO PAULO", UF = Estado.SP, CEP = "01001000"
                }
            };
            configuracao.EnderecoEmitente = configuracao.Emitente.enderEmit;
            configuracao.ConfiguracaoCsc.CIdToken = "000001";
            configuracao.ConfiguracaoCsc.Csc = "CSC0123456789";
            _arquivo = Path.Combine(Pasta, "Configuracao.PDV");
            configuracao.SalvarParaArquivo(_arquivo);
        }

        public void Dispose()
        {
            Directory.Delete(Pasta, true);
            Directory.Delete(Ambiente.Config, true);
        }

        /// <summary>The store's configuration as the PDV loads it at start.</summary>
        public void CarregarConfiguracao()
        {
            ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo(_arquivo, true);
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema();
        }

        /// <summary>
        /// The invoice of a sale of two products (one with a discount) paid in cash, laid out as the
        /// PDV's sale builder lays it out (that builder reads the products and their taxes from SQL
        /// Server, which can't run here); the totals come from the project's AbstractNFe.GetTotal.
        /// </summary>
        public NFe.Classes.NFe NotaDaVenda(ModeloDocumento modelo, decimal pago = 70m)
        {
            var cfg = ConfiguracaoSistema._configuracoes;
            var inf = new infNFe
            {
                versao = "4.00",
                ide = new ide
                {
                    cUF = Estado.SP, cNF = "12345678", natOp = "VENDA", mod = modelo, serie = 1, nNF = ++_numero, dhEmi = DateTimeOffset.Now,
                    tpNF = TipoNFe.tnSaida, idDest = DestinoOperacao.doInterna, cMunFG = 3550308,
                    tpImp = modelo == ModeloDocumento.NFCe ? TipoImpressao.tiNFCe : TipoImpressao.tiRetrato, tpEmis = TipoEmissao.teNormal,
                    tpAmb = cfg.CfgServico.tpAmb, finNFe = FinalidadeNFe.fnNormal, indFinal = ConsumidorFinal.cfConsumidorFinal,
                    indPres = PresencaComprador.pcPresencial, indIntermed = IndicadorIntermediador.iiSemIntermediador,
                    procEmi = ProcessoEmissao.peAplicativoContribuinte, verProc = "OBTETIX"
                },
                emit = cfg.Emitente,
                det = new List<det> { Item(1, "789100010010", "ARROZ TIPO 1 5KG", 2, 25.90m, 0), Item(2, "789100010027", "FEIJAO CARIOCA 1KG", 1, 8.50m, 0.50m) },
                transp = new transp { modFrete = ModalidadeFrete.mfSemFrete },
                infAdic = new infAdic { infCpl = "Nº Venda: 15;" }
            };
            inf.total = AbstractNFe.GetTotal(inf.det);
            inf.pag = new List<pag>
            {
                new pag { detPag = new List<detPag> { new detPag { tPag = FormaPagamento.fpDinheiro, vPag = pago } }, vTroco = pago - inf.total.ICMSTot.vNF }
            };
            return new NFe.Classes.NFe { infNFe = inf };
        }

        private static det Item(int n, string codigo, string descricao, decimal quantidade, decimal preco, decimal desconto)
        {
            return new det
            {
                nItem = n,
                prod = new prod
                {
                    cProd = codigo, cEAN = "SEM GTIN", xProd = descricao, NCM = "10063021", CFOP = 5102, uCom = "UN", qCom = quantidade,
                    vUnCom = preco, vProd = quantidade * preco, vDesc = desconto > 0 ? desconto : (decimal?)null, cEANTrib = "SEM GTIN", uTrib = "UN",
                    qTrib = quantidade, vUnTrib = preco, indTot = IndicadorTotal.ValorDoItemCompoeTotalNF
                },
                imposto = new imposto
                {
                    ICMS = new ICMS { TipoICMS = new ICMSSN102 { orig = OrigemMercadoria.OmNacional, CSOSN = Csosnicms.Csosn102 } },
                    PIS = new PIS { TipoPIS = new PISNT { CST = CSTPIS.pis07 } },
                    COFINS = new COFINS { TipoCOFINS = new COFINSNT { CST = CSTCOFINS.cofins07 } }
                }
            };
        }

        /// <summary>Signs the note and sends it to the tax authority through NFeUtil's public path that does both.</summary>
        public nfeProc Autorizar(NFe.Classes.NFe nfe)
        {
            var complemento = new ComplementoNFeProc { NNF = nfe.infNFe.ide.nNF };
            complemento.SetXML_NFeProc(new nfeProc { versao = "4.00", NFe = nfe });
            return NFeUtil.EnviarComplementoDeICMS(complemento);
        }

        private void Executar(string programa, string argumentos)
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
