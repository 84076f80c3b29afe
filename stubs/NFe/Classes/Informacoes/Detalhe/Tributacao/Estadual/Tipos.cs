// Stands in for the ICMS base group and enums of the NFe library, the enums serialized to the layout codes.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos
{
    public abstract class ICMSBasico
    {
    }

    public enum OrigemMercadoria
    {
        [XmlEnum("0")] OmNacional = 0,
        [XmlEnum("1")] OmEstrangeiraImportacaoDireta = 1,
        [XmlEnum("2")] OmEstrangeiraAdquiridaBrasil = 2,
        [XmlEnum("3")] OmNacionalConteudoImportacaoSuperior40 = 3,
        [XmlEnum("4")] OmNacionalProcessosBasicos = 4,
        [XmlEnum("5")] OmNacionalConteudoImportacaoInferiorIgual40 = 5,
        [XmlEnum("6")] OmEstrangeiraImportacaoDiretaSemSimilar = 6,
        [XmlEnum("7")] OmEstrangeiraAdquiridaBrasilSemSimilar = 7,
        [XmlEnum("8")] OmNacionalConteudoImportacaoSuperior70 = 8
    }

    public enum Csticms
    {
        [XmlEnum("00")] Cst00 = 0,
        [XmlEnum("10")] Cst10 = 10,
        [XmlEnum("20")] Cst20 = 20,
        [XmlEnum("30")] Cst30 = 30,
        [XmlEnum("40")] Cst40 = 40,
        [XmlEnum("41")] Cst41 = 41,
        [XmlEnum("50")] Cst50 = 50,
        [XmlEnum("51")] Cst51 = 51,
        [XmlEnum("60")] Cst60 = 60,
        [XmlEnum("70")] Cst70 = 70,
        [XmlEnum("90")] Cst90 = 90,
        [XmlIgnore] CstPart10 = 1010,
        [XmlIgnore] CstPart90 = 1090,
        [XmlIgnore] CstRep41 = 1041,
        [XmlIgnore] CstRep60 = 1060
    }

    public enum Csosnicms
    {
        [XmlEnum("101")] Csosn101 = 101,
        [XmlEnum("102")] Csosn102 = 102,
        [XmlEnum("103")] Csosn103 = 103,
        [XmlEnum("201")] Csosn201 = 201,
        [XmlEnum("202")] Csosn202 = 202,
        [XmlEnum("203")] Csosn203 = 203,
        [XmlEnum("300")] Csosn300 = 300,
        [XmlEnum("400")] Csosn400 = 400,
        [XmlEnum("500")] Csosn500 = 500,
        [XmlEnum("900")] Csosn900 = 900
    }

    public enum DeterminacaoBaseIcms
    {
        [XmlEnum("0")] DbiMargemValorAgregado = 0,
        [XmlEnum("1")] DbiPauta = 1,
        [XmlEnum("2")] DbiPrecoTabelado = 2,
        [XmlEnum("3")] DbiValorOperacao = 3
    }

    public enum DeterminacaoBaseIcmsSt
    {
        [XmlEnum("0")] DbisPrecoTabelado = 0,
        [XmlEnum("1")] DbisListaNegativa = 1,
        [XmlEnum("2")] DbisListaPositiva = 2,
        [XmlEnum("3")] DbisListaNeutra = 3,
        [XmlEnum("4")] DbisMargemValorAgregado = 4,
        [XmlEnum("5")] DbisPauta = 5,
        [XmlEnum("6")] DbisValorOperacao = 6
    }

    public enum MotivoDesoneracaoIcms
    {
        [XmlEnum("1")] MdiTaxi = 1,
        [XmlEnum("2")] MdiDeficienteFisico = 2,
        [XmlEnum("3")] MdiProdutorAgropecuario = 3,
        [XmlEnum("4")] MdiFrotistaLocadora = 4,
        [XmlEnum("5")] MdiDiplomaticoConsular = 5,
        [XmlEnum("6")] MdiAmazoniaLivreComercio = 6,
        [XmlEnum("7")] MdiSuframa = 7,
        [XmlEnum("8")] MdiVendaOrgaosPublicos = 8,
        [XmlEnum("9")] MdiOutros = 9,
        [XmlEnum("10")] MdiDeficienteCondutor = 10,
        [XmlEnum("11")] MdiDeficienteNaoCondutor = 11,
        [XmlEnum("12")] MdiOrgaoFomento = 12,
        [XmlEnum("16")] MdiOlimpiadaRio2016 = 16,
        [XmlEnum("90")] MdiSolicitadoFisco = 90
    }

}
