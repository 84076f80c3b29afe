// Stands in for the payment group (pag, detPag, card) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using System.ComponentModel;

namespace NFe.Classes.Informacoes.Pagamento
{
    public class pag
    {
        [XmlElement("tPag")] public FormaPagamento? tPag { get; set; }
        public bool ShouldSerializetPag() => tPag.HasValue;
        [XmlIgnore] public decimal? vPag { get; set; }
        [XmlElement("vPag")] public string ProxyvPag { get => FormatoXml.Decimal(vPag, "0.00"); set => vPag = FormatoXml.DecimalNulo(value); }
        [XmlElement("detPag")] public List<detPag> detPag { get; set; }
        [XmlIgnore] public decimal? vTroco { get; set; }
        [XmlElement("vTroco")] public string ProxyvTroco { get => FormatoXml.Decimal(vTroco, "0.00"); set => vTroco = FormatoXml.DecimalNulo(value); }
    }

    public class detPag
    {
        [XmlElement("indPag")] public IndicadorPagamento? indPag { get; set; }
        public bool ShouldSerializeindPag() => indPag.HasValue;
        [XmlElement("tPag")] public FormaPagamento tPag { get; set; }
        [XmlElement("xPag")] public string xPag { get; set; }
        [XmlIgnore] public decimal vPag { get; set; }
        [XmlElement("vPag")] public string ProxyvPag { get => FormatoXml.Decimal(vPag, "0.00"); set => vPag = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlElement("card")] public card card { get; set; }
    }

    public class card
    {
        [XmlElement("tpIntegra")] public TipoIntegracaoPagamento tpIntegra { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("tBand")] public BandeiraCartao? tBand { get; set; }
        public bool ShouldSerializetBand() => tBand.HasValue;
    }

    public enum FormaPagamento
    {
        [Description("Dinheiro")] [XmlEnum("01")] fpDinheiro = 1,
        [Description("Cheque")] [XmlEnum("02")] fpCheque = 2,
        [Description("Cartão de Crédito")] [XmlEnum("03")] fpCartaoCredito = 3,
        [Description("Cartão de Débito")] [XmlEnum("04")] fpCartaoDebito = 4,
        [Description("Crédito Loja")] [XmlEnum("05")] fpCreditoLoja = 5,
        [Description("Vale Alimentação")] [XmlEnum("10")] fpValeAlimentacao = 10,
        [Description("Vale Refeição")] [XmlEnum("11")] fpValeRefeicao = 11,
        [Description("Vale Presente")] [XmlEnum("12")] fpValePresente = 12,
        [Description("Vale Combustível")] [XmlEnum("13")] fpValeCombustivel = 13,
        [Description("Duplicata Mercantil")] [XmlEnum("14")] fpDuplicataMercantil = 14,
        [Description("Boleto Bancário")] [XmlEnum("15")] fpBoletoBancario = 15,
        [Description("Depósito Bancário")] [XmlEnum("16")] fpDepositoBancario = 16,
        [Description("Pagamento Instantâneo (PIX)")] [XmlEnum("17")] fpPagamentoInstantaneoPIX = 17,
        [Description("Transferência bancária ou Carteira Digital")] [XmlEnum("18")] fpTransferenciaBancaria = 18,
        [Description("Programa de fidelidade ou Cashback ou Crédito Virtual")] [XmlEnum("19")] fpProgramaFidelidade = 19,
        [Description("Pagamento Instantâneo (PIX) Estático")] [XmlEnum("20")] fpPagamentoInstantaneoPIXEstatico = 20,
        [Description("Crédito em Loja")] [XmlEnum("21")] fpCreditoEmLoja = 21,
        [Description("Pagamento Eletrônico não Informado")] [XmlEnum("22")] fpPagamentoEletronicoNaoInformado = 22,
        [Description("Sem Pagamento")] [XmlEnum("90")] fpSemPagamento = 90,
        [Description("Outros")] [XmlEnum("99")] fpOutro = 99
    }

    public enum BandeiraCartao
    {
        [Description("Visa")] [XmlEnum("01")] bcVisa = 1,
        [Description("Mastercard")] [XmlEnum("02")] bcMasterCard = 2,
        [Description("American Express")] [XmlEnum("03")] bcAmericanExpress = 3,
        [Description("Sorocred")] [XmlEnum("04")] bcSorocred = 4,
        [Description("Diners Club")] [XmlEnum("05")] bcDinersClub = 5,
        [Description("Elo")] [XmlEnum("06")] bcElo = 6,
        [Description("Hipercard")] [XmlEnum("07")] bcHipercard = 7,
        [Description("Aura")] [XmlEnum("08")] bcAura = 8,
        [Description("Cabal")] [XmlEnum("09")] bcCabal = 9,
        [Description("Outros")] [XmlEnum("99")] bcOutros = 99
    }

    public enum TipoIntegracaoPagamento
    {
        [XmlEnum("1")] TipIntegradoAutomacao = 1,
        [XmlEnum("2")] TipNaoIntegrado = 2
    }

}
