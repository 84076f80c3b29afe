// The store behind the licence check (Sistema.Iniciar) with its fiscal setup as the configuration screen saves it: a
// test certificate in the tests' own store, the homologation environment, the XML folder and the series; and the
// invoices the tests start from, authorised by the NFe stand-in's local tax authority.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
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
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Utils.NFe;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using Testes.Comum;
using Xunit;

namespace DocumentosFiscais.Tests
{
    internal static class Loja
    {
        private static readonly object _trava = new object();
        private static bool _pronta;
        private static int _numero = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 100000) * 10;

        public static void Iniciar(params string[] produtos)
        {
            lock (_trava)
            {
                Sistema.Iniciar(produtos);
                if (_pronta)
                    return;
                var pfx = Path.Combine(Ambiente.Pasta, "certificado.pfx");
                Executar("makecert", $"-r -# 7340077 -n \"CN=LOJA DE TESTE LTDA:{Sistema.Cnpj}\" -sky exchange -p12 \"{pfx}\" 1234");
                Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");

                // The company registration screen with its state registration typed in.
                var pessoa = ConfiguracaoSistema.EmpresaSelecionada.pessoa;
                pessoa.InscricaoEstadual = "12345678";
                pessoa.Put();
                var cfg = ConfiguracaoSistema._configuracoes;
                cfg.CfgServico.Certificado.Serial = new X509Certificate2(pfx, "1234").SerialNumber;
                cfg.CfgServico.tpAmb = TipoAmbiente.Homologacao;
                cfg.CfgServico.DiretorioSalvarXml = Path.Combine(Ambiente.Pasta, "xml");
                cfg.SerieMDFe = 1;
                cfg.SerieCTe = 1;
                cfg.SerieNFe = 1;
                cfg.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
                _pronta = true;
            }
        }

        /// <summary>An invoice of a supplier addressed to the store, authorised by the local tax authority.</summary>
        public static string NotaDoFornecedor(decimal preco)
        {
            var cfg = ConfiguracaoSistema._configuracoes;
            // The supplier's own emitter: its configuration names the certificate and the environment only.
            var fornecedor = new NFe.Utils.ConfiguracaoServico { tpAmb = cfg.CfgServico.tpAmb, cUF = Estado.SP, Certificado = cfg.CfgServico.Certificado, ModeloDocumento = ModeloDocumento.NFe };
            var nfe = Nota(Estado.SP, 3550308, new emit
            {
                CNPJ = "61585865000151", IE = "111111111111", xNome = "EMBALAGENS PAULISTA LTDA", CRT = CRT.SimplesNacional,
                enderEmit = new enderEmit { xLgr = "RUA A", nro = "1", xBairro = "BRAS", cMun = 3550308, xMun = "SAO PAULO", UF = Estado.SP, CEP = "01001000" }
            }, new dest { CNPJ = "11222333000181", xNome = "LOJA DE TESTE LTDA", indIEDest = indIEDest.ContribuinteICMS, IE = "12345678" }, preco);
            nfe.Assina(fornecedor);
            return Autorizar(new ServicosNFe(fornecedor), nfe).infProt.chNFe;
        }

        /// <summary>A sale's NFe of the store, authorised and kept as the sale keeps it (VendasNFeProc).</summary>
        public static string Venda(decimal preco)
        {
            var cfg = ConfiguracaoSistema._configuracoes;
            var nfe = Nota(Estado.RJ, 3304557, cfg.Emitente, new dest { CPF = "52998224725", xNome = "CLIENTE", indIEDest = indIEDest.NaoContribuinte }, preco);
            nfe.Assina(cfg.CfgServico);
            var protocolo = Autorizar(new ServicosNFe(cfg.CfgServico), nfe);
            new VendasNFeProc
            {
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                ChaveNFe = protocolo.infProt.chNFe,
                ModeloDocumento = "NFe",
                ProtocoloNFe = protocolo.infProt.nProt,
                DescricaoMotivo = protocolo.infProt.xMotivo,
                vNF = nfe.infNFe.total.ICMSTot.vNF,
                DataGerado = DateTime.Now,
                DataAutorizacao = DateTime.Now,
                XMLNFeProc = FuncoesXml.ClasseParaXmlString(new nfeProc { versao = "4.00", NFe = nfe, protNFe = protocolo }),
            }.Post();
            return protocolo.infProt.chNFe;
        }

        private static NFe.Classes.Protocolo.protNFe Autorizar(ServicosNFe servicos, NFe.Classes.NFe nfe)
        {
            var retorno = servicos.NFeAutorizacao(1, IndicadorSincronizacao.Sincrono, new List<NFe.Classes.NFe> { nfe });
            Assert.Equal(100, retorno.Retorno.protNFe.infProt.cStat);
            return retorno.Retorno.protNFe;
        }

        private static NFe.Classes.NFe Nota(Estado uf, long municipio, emit emitente, dest destinatario, decimal preco)
        {
            var numero = ++_numero;
            var item = new det
            {
                nItem = 1,
                prod = new prod
                {
                    cProd = "P" + numero, cEAN = "SEM GTIN", xProd = "CAIXA DE PAPELAO", NCM = "48191000", CFOP = 5102, uCom = "UN", qCom = 2, vUnCom = preco,
                    vProd = 2 * preco, cEANTrib = "SEM GTIN", uTrib = "UN", qTrib = 2, vUnTrib = preco, indTot = IndicadorTotal.ValorDoItemCompoeTotalNF
                },
                imposto = new imposto
                {
                    ICMS = new ICMS { TipoICMS = new ICMSSN102 { orig = OrigemMercadoria.OmNacional, CSOSN = Csosnicms.Csosn102 } },
                    PIS = new PIS { TipoPIS = new PISNT { CST = CSTPIS.pis07 } },
                    COFINS = new COFINS { TipoCOFINS = new COFINSNT { CST = CSTCOFINS.cofins07 } }
                }
            };
            var nfe = new NFe.Classes.NFe
            {
                infNFe = new infNFe
                {
                    versao = "4.00",
                    ide = new ide
                    {
                        cUF = uf, cNF = (10000000 + numero % 10000000).ToString(), natOp = "VENDA", mod = ModeloDocumento.NFe, serie = 1, nNF = numero,
                        dhEmi = DateTimeOffset.Now, tpNF = TipoNFe.tnSaida, idDest = DestinoOperacao.doInterna, cMunFG = municipio, tpImp = TipoImpressao.tiRetrato,
                        tpEmis = TipoEmissao.teNormal, tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb, finNFe = FinalidadeNFe.fnNormal,
                        indFinal = ConsumidorFinal.cfConsumidorFinal, indPres = PresencaComprador.pcPresencial, procEmi = ProcessoEmissao.peAplicativoContribuinte,
                        verProc = "TESTE"
                    },
                    emit = emitente,
                    dest = destinatario,
                    det = new List<det> { item },
                    transp = new transp { modFrete = ModalidadeFrete.mfSemFrete },
                }
            };
            nfe.infNFe.total = AbstractNFe.GetTotal(nfe.infNFe.det);
            nfe.infNFe.pag = new List<pag> { new pag { detPag = new List<detPag> { new detPag { tPag = FormaPagamento.fpDinheiro, vPag = nfe.infNFe.total.ICMSTot.vNF } } } };
            return nfe;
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
