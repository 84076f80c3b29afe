/*
 * Builds a complementary ICMS NF-e that points back to an existing authorised note and records the
 * number it used. PrepararNfeProc assembles a version 4.00 nfeProc. It takes the identification
 * from the GetIdentificacao override and reuses the inherited emitter, item, total and payment
 * builders, copying the recipient from the referenced note. SalvarVendasNumero is a separate
 * static step that stores the online number and series of a saved complement, linked by its
 * IdComplementoNFeProc. GetCstIPI reads the CST from either IPI variant.
 */
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Total;
using OBTETIX.Model.ComplementoICMS;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DFe.Classes.Flags;
using DFe.Classes.Entidades;

namespace OBTETIX.NFeUtil
{
    public class NFeComplementar : NFeAvulsa
    {


        protected override ide GetIdentificacao(infNFe referenciada, ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual = null)
        {
            // Enum.Parse throws ArgumentException if the emitter's UF text is not a member name of
            // Estado.
            Estado UFEmitente = (Estado)Enum.Parse(typeof(Estado), _configuracoes.EnderecoEmitente.UF.ToString());
            // The returned value becomes nNF directly. It is turned into a string and parsed back
            // to long, so a non-numeric result would throw FormatException.
            var numeroOnline = new VendasNumero().GetMaxNumeroOnline(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, _configuracoes.SerieNFe).ToString();


            //2015-10-02T12:14:38-05:00
            ide IDE = new ide
            {
                cUF = UFEmitente,
                cNF = new Random().Next(11111111, 99999999).ToString().PadLeft(8),
                nNF = long.Parse(numeroOnline),
                serie = _configuracoes.SerieNFe,
                natOp = "Complemento de ICMS",
                mod = ModeloDocumento.NFe,
                dhEmi = DateTime.Now,
                tpNF = TipoNFe.tnSaida,
                cMunFG = _configuracoes.EnderecoEmitente.cMun, //impressao dava erro se não tivesse o UF no inicio
                tpImp = TipoImpressao.tiRetrato,
                tpEmis = TipoEmissao.teNormal,
                tpAmb = _configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnComplementar,
                procEmi = ProcessoEmissao.peAplicativoContribuinte,
                indFinal = ConsumidorFinal.cfConsumidorFinal,
                indPres = PresencaComprador.pcNao,
                verProc = "OBTETIX" + Application.ProductVersion,
                idDest = referenciada.ide.idDest,
                NFref = new List<NFref>()
            };

            // The standard infNFe Id is "NFe" followed by the 44-digit access key, so Substring(3)
            // leaves only the key that refNFe expects.
            IDE.NFref.Add(new NFref() { refNFe = referenciada.Id.Substring(3) });

            //tempo de tolerancia para voltar da contigência e no máximo 7 dias
            if (IDE.tpEmis != TipoEmissao.teNormal)
            {
                IDE.dhCont = DateTime.Now; //FUNCIONAMENTO EM CONTINGÊNCIA
                IDE.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }
            return IDE;
        }

        public nfeProc PrepararNfeProc(infNFe referenciada, List<ProdutosNotas> produtoNotas, string natOp, string infCpl)
        {
            nfeProc nfeProc = new nfeProc
            {
                NFe = new NFe.Classes.NFe()
                {
                    infNFe = new infNFe()
                    {
                        versao = "4.00"
                    }
                },
                versao = "4.00"
            };

            // GetIdentificacao sets natOp to a fixed text; the next line replaces it with the
            // caller's value, so the two lines must stay in this order.
            nfeProc.NFe.infNFe.ide = GetIdentificacao(referenciada, ModeloDocumento.NFe);
            nfeProc.NFe.infNFe.ide.natOp = natOp;

            nfeProc.NFe.infNFe.emit = GetEmitente();
            // The recipient is reused by reference from the referenced note rather than rebuilt.
            nfeProc.NFe.infNFe.dest = referenciada.dest;

            List<det> det = new List<det>();
            produtoNotas.ForEach(x =>
            {
                // Each ProdutosNotas becomes one det, in list order; an empty list yields a note
                // with no items.
                det.Add(GetDetalhe(x, nfeProc.NFe.infNFe));
            });

            nfeProc.NFe.infNFe.det = det;
            // Totals are derived from the item list, so det must be assigned first.
            nfeProc.NFe.infNFe.total = GetTotal(nfeProc.NFe.infNFe.det);
            // Payment receives infNFe after total is set.
            nfeProc.NFe.infNFe.pag = GetPagamento(nfeProc.NFe.infNFe);
            nfeProc.NFe.infNFe.transp = new NFe.Classes.Informacoes.Transporte.transp() { modFrete = NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete };
            nfeProc.NFe.infNFe.infAdic = new infAdic
            {
                infCpl = infCpl
            };
            return nfeProc;
        }

        public static void SalvarVendasNumero(ComplementoNFeProc complNfeProc)
        {

            VendasNumero vn = new VendasNumero();
            // The series is parsed from its trimmed text; a non-numeric series throws
            // FormatException before anything is saved.
            var serieOnline = int.Parse(complNfeProc.Serie.ToString().Trim());
            vn.NumeroOnline = complNfeProc.NNF;
            vn.ModeloDocumento = ModeloDocumento.NFe.ToString();
            vn.IdEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            vn.IdVendasNumero = null;
            vn.SerieOnline = serieOnline;
            // Online and offline use the same series, while the offline number is read fresh from
            // the store for that company, model and series.
            vn.SerieOfline = serieOnline;
            vn.NumeroOfline = vn.GetMaxNumeroOffline(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, serieOnline);
            vn.IdNFeAvulsaNFeProc = null;
            vn.IdComplementoNFeProc = complNfeProc.IdComplementoNFeProc;
            vn.Post(true);
        }

        public static CSTIPI? GetCstIPI(IPIBasico tipoIpi)
        {

            switch (tipoIpi)
            {
                // The null guards mean a null argument matches no case and reaches the default
                // throw, as does any other IPIBasico subtype.
                case IPITrib nc when nc != null:
                    return nc.CST;

                case IPINT nt when nt != null:
                    return nt.CST;

                default:
                    throw new ArgumentOutOfRangeException();
            }

        }


    }
}
