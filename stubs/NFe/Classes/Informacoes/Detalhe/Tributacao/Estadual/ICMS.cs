// Stands in for the ICMS groups of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual
{
    public class ICMS
    {
        /// <summary>The one ICMS group of the item, by CST or CSOSN.</summary>
        [XmlElement("ICMS00", typeof(ICMS00))]
        [XmlElement("ICMS10", typeof(ICMS10))]
        [XmlElement("ICMS20", typeof(ICMS20))]
        [XmlElement("ICMS30", typeof(ICMS30))]
        [XmlElement("ICMS40", typeof(ICMS40))]
        [XmlElement("ICMS51", typeof(ICMS51))]
        [XmlElement("ICMS60", typeof(ICMS60))]
        [XmlElement("ICMS70", typeof(ICMS70))]
        [XmlElement("ICMS90", typeof(ICMS90))]
        [XmlElement("ICMSPart", typeof(ICMSPart))]
        [XmlElement("ICMSST", typeof(ICMSST))]
        [XmlElement("ICMSSN101", typeof(ICMSSN101))]
        [XmlElement("ICMSSN102", typeof(ICMSSN102))]
        [XmlElement("ICMSSN201", typeof(ICMSSN201))]
        [XmlElement("ICMSSN202", typeof(ICMSSN202))]
        [XmlElement("ICMSSN500", typeof(ICMSSN500))]
        [XmlElement("ICMSSN900", typeof(ICMSSN900))]
        public ICMSBasico TipoICMS { get; set; }
    }

    public class ICMS00 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
    }

    public class ICMS10 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCP { get; set; }
        [XmlElement("vBCFCP")] public string ProxyvBCFCP { get => FormatoXml.Decimal(vBCFCP, "0.00"); set => vBCFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
    }

    public class ICMS20 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCP { get; set; }
        [XmlElement("vBCFCP")] public string ProxyvBCFCP { get => FormatoXml.Decimal(vBCFCP, "0.00"); set => vBCFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlElement("motDesICMS")] public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public bool ShouldSerializemotDesICMS() => motDesICMS.HasValue;
    }

    public class ICMS30 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlElement("motDesICMS")] public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public bool ShouldSerializemotDesICMS() => motDesICMS.HasValue;
    }

    public class ICMS40 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlElement("motDesICMS")] public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public bool ShouldSerializemotDesICMS() => motDesICMS.HasValue;
    }

    public class ICMS51 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal? pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSOp { get; set; }
        [XmlElement("vICMSOp")] public string ProxyvICMSOp { get => FormatoXml.Decimal(vICMSOp, "0.00"); set => vICMSOp = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pDif { get; set; }
        [XmlElement("pDif")] public string ProxypDif { get => FormatoXml.Decimal(pDif, "0.00##"); set => pDif = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSDif { get; set; }
        [XmlElement("vICMSDif")] public string ProxyvICMSDif { get => FormatoXml.Decimal(vICMSDif, "0.00"); set => vICMSDif = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCP { get; set; }
        [XmlElement("vBCFCP")] public string ProxyvBCFCP { get => FormatoXml.Decimal(vBCFCP, "0.00"); set => vBCFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
    }

    public class ICMS60 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlIgnore] public decimal? vBCSTRet { get; set; }
        [XmlElement("vBCSTRet")] public string ProxyvBCSTRet { get => FormatoXml.Decimal(vBCSTRet, "0.00"); set => vBCSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pST { get; set; }
        [XmlElement("pST")] public string ProxypST { get => FormatoXml.Decimal(pST, "0.00##"); set => pST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSSubstituto { get; set; }
        [XmlElement("vICMSSubstituto")] public string ProxyvICMSSubstituto { get => FormatoXml.Decimal(vICMSSubstituto, "0.00"); set => vICMSSubstituto = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSSTRet { get; set; }
        [XmlElement("vICMSSTRet")] public string ProxyvICMSSTRet { get => FormatoXml.Decimal(vICMSSTRet, "0.00"); set => vICMSSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCPSTRet { get; set; }
        [XmlElement("vBCFCPSTRet")] public string ProxyvBCFCPSTRet { get => FormatoXml.Decimal(vBCFCPSTRet, "0.00"); set => vBCFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPSTRet { get; set; }
        [XmlElement("pFCPSTRet")] public string ProxypFCPSTRet { get => FormatoXml.Decimal(pFCPSTRet, "0.00##"); set => pFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")] public string ProxyvFCPSTRet { get => FormatoXml.Decimal(vFCPSTRet, "0.00"); set => vFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCEfet { get; set; }
        [XmlElement("pRedBCEfet")] public string ProxypRedBCEfet { get => FormatoXml.Decimal(pRedBCEfet, "0.00##"); set => pRedBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCEfet { get; set; }
        [XmlElement("vBCEfet")] public string ProxyvBCEfet { get => FormatoXml.Decimal(vBCEfet, "0.00"); set => vBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMSEfet { get; set; }
        [XmlElement("pICMSEfet")] public string ProxypICMSEfet { get => FormatoXml.Decimal(pICMSEfet, "0.00##"); set => pICMSEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSEfet { get; set; }
        [XmlElement("vICMSEfet")] public string ProxyvICMSEfet { get => FormatoXml.Decimal(vICMSEfet, "0.00"); set => vICMSEfet = FormatoXml.DecimalNulo(value); }
    }

    public class ICMS70 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCP { get; set; }
        [XmlElement("vBCFCP")] public string ProxyvBCFCP { get => FormatoXml.Decimal(vBCFCP, "0.00"); set => vBCFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlElement("motDesICMS")] public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public bool ShouldSerializemotDesICMS() => motDesICMS.HasValue;
    }

    public class ICMS90 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CST")] public Csticms CST { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCP { get; set; }
        [XmlElement("vBCFCP")] public string ProxyvBCFCP { get => FormatoXml.Decimal(vBCFCP, "0.00"); set => vBCFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCP { get; set; }
        [XmlElement("pFCP")] public string ProxypFCP { get => FormatoXml.Decimal(pFCP, "0.00##"); set => pFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlElement("motDesICMS")] public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public bool ShouldSerializemotDesICMS() => motDesICMS.HasValue;
    }

    public class ICMSPart : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        /// <summary>CstPart10 or CstPart90, written as 10 or 90.</summary>
        [XmlIgnore] public Csticms CST { get; set; }
        [XmlElement("CST")] public string ProxyCST { get => CST == Csticms.CstPart90 ? "90" : "10"; set => CST = value == "90" ? Csticms.CstPart90 : Csticms.CstPart10; }
        /// <summary>The layout code of the base's method, as text.</summary>
        [XmlElement("modBC")] public string modBC { get; set; }
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        /// <summary>The layout code of the ST base's method, as text.</summary>
        [XmlElement("modBCST")] public string modBCST { get; set; }
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal pBCOp { get; set; }
        [XmlElement("pBCOp")] public string ProxypBCOp { get => FormatoXml.Decimal(pBCOp, "0.00##"); set => pBCOp = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlElement("UFST")] public string UFST { get; set; }
    }

    public class ICMSST : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        /// <summary>CstRep41 or CstRep60, written as 41 or 60.</summary>
        [XmlIgnore] public Csticms CST { get; set; }
        [XmlElement("CST")] public string ProxyCST { get => CST == Csticms.CstRep60 ? "60" : "41"; set => CST = value == "60" ? Csticms.CstRep60 : Csticms.CstRep41; }
        [XmlIgnore] public decimal vBCSTRet { get; set; }
        [XmlElement("vBCSTRet")] public string ProxyvBCSTRet { get => FormatoXml.Decimal(vBCSTRet, "0.00"); set => vBCSTRet = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? pST { get; set; }
        [XmlElement("pST")] public string ProxypST { get => FormatoXml.Decimal(pST, "0.00##"); set => pST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSSubstituto { get; set; }
        [XmlElement("vICMSSubstituto")] public string ProxyvICMSSubstituto { get => FormatoXml.Decimal(vICMSSubstituto, "0.00"); set => vICMSSubstituto = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vICMSSTRet { get; set; }
        [XmlElement("vICMSSTRet")] public string ProxyvICMSSTRet { get => FormatoXml.Decimal(vICMSSTRet, "0.00"); set => vICMSSTRet = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPSTRet { get; set; }
        [XmlElement("vBCFCPSTRet")] public string ProxyvBCFCPSTRet { get => FormatoXml.Decimal(vBCFCPSTRet, "0.00"); set => vBCFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPSTRet { get; set; }
        [XmlElement("pFCPSTRet")] public string ProxypFCPSTRet { get => FormatoXml.Decimal(pFCPSTRet, "0.00##"); set => pFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")] public string ProxyvFCPSTRet { get => FormatoXml.Decimal(vFCPSTRet, "0.00"); set => vFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCSTDest { get; set; }
        [XmlElement("vBCSTDest")] public string ProxyvBCSTDest { get => FormatoXml.Decimal(vBCSTDest, "0.00"); set => vBCSTDest = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSSTDest { get; set; }
        [XmlElement("vICMSSTDest")] public string ProxyvICMSSTDest { get => FormatoXml.Decimal(vICMSSTDest, "0.00"); set => vICMSSTDest = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? pRedBCEfet { get; set; }
        [XmlElement("pRedBCEfet")] public string ProxypRedBCEfet { get => FormatoXml.Decimal(pRedBCEfet, "0.00##"); set => pRedBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCEfet { get; set; }
        [XmlElement("vBCEfet")] public string ProxyvBCEfet { get => FormatoXml.Decimal(vBCEfet, "0.00"); set => vBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMSEfet { get; set; }
        [XmlElement("pICMSEfet")] public string ProxypICMSEfet { get => FormatoXml.Decimal(pICMSEfet, "0.00##"); set => pICMSEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSEfet { get; set; }
        [XmlElement("vICMSEfet")] public string ProxyvICMSEfet { get => FormatoXml.Decimal(vICMSEfet, "0.00"); set => vICMSEfet = FormatoXml.DecimalNulo(value); }
    }

    public class ICMSSN101 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
        [XmlIgnore] public decimal pCredSN { get; set; }
        [XmlElement("pCredSN")] public string ProxypCredSN { get => FormatoXml.Decimal(pCredSN, "0.00##"); set => pCredSN = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vCredICMSSN { get; set; }
        [XmlElement("vCredICMSSN")] public string ProxyvCredICMSSN { get => FormatoXml.Decimal(vCredICMSSN, "0.00"); set => vCredICMSSN = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class ICMSSN102 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
    }

    public class ICMSSN201 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal pCredSN { get; set; }
        [XmlElement("pCredSN")] public string ProxypCredSN { get => FormatoXml.Decimal(pCredSN, "0.00##"); set => pCredSN = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vCredICMSSN { get; set; }
        [XmlElement("vCredICMSSN")] public string ProxyvCredICMSSN { get => FormatoXml.Decimal(vCredICMSSN, "0.00"); set => vCredICMSSN = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class ICMSSN202 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
    }

    public class ICMSSN500 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
        [XmlIgnore] public decimal? vBCSTRet { get; set; }
        [XmlElement("vBCSTRet")] public string ProxyvBCSTRet { get => FormatoXml.Decimal(vBCSTRet, "0.00"); set => vBCSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pST { get; set; }
        [XmlElement("pST")] public string ProxypST { get => FormatoXml.Decimal(pST, "0.00##"); set => pST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSSubstituto { get; set; }
        [XmlElement("vICMSSubstituto")] public string ProxyvICMSSubstituto { get => FormatoXml.Decimal(vICMSSubstituto, "0.00"); set => vICMSSubstituto = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSSTRet { get; set; }
        [XmlElement("vICMSSTRet")] public string ProxyvICMSSTRet { get => FormatoXml.Decimal(vICMSSTRet, "0.00"); set => vICMSSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCPSTRet { get; set; }
        [XmlElement("vBCFCPSTRet")] public string ProxyvBCFCPSTRet { get => FormatoXml.Decimal(vBCFCPSTRet, "0.00"); set => vBCFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPSTRet { get; set; }
        [XmlElement("pFCPSTRet")] public string ProxypFCPSTRet { get => FormatoXml.Decimal(pFCPSTRet, "0.00##"); set => pFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")] public string ProxyvFCPSTRet { get => FormatoXml.Decimal(vFCPSTRet, "0.00"); set => vFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCEfet { get; set; }
        [XmlElement("pRedBCEfet")] public string ProxypRedBCEfet { get => FormatoXml.Decimal(pRedBCEfet, "0.00##"); set => pRedBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCEfet { get; set; }
        [XmlElement("vBCEfet")] public string ProxyvBCEfet { get => FormatoXml.Decimal(vBCEfet, "0.00"); set => vBCEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMSEfet { get; set; }
        [XmlElement("pICMSEfet")] public string ProxypICMSEfet { get => FormatoXml.Decimal(pICMSEfet, "0.00##"); set => pICMSEfet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSEfet { get; set; }
        [XmlElement("vICMSEfet")] public string ProxyvICMSEfet { get => FormatoXml.Decimal(vICMSEfet, "0.00"); set => vICMSEfet = FormatoXml.DecimalNulo(value); }
    }

    public class ICMSSN900 : ICMSBasico
    {
        [XmlElement("orig")] public OrigemMercadoria orig { get; set; }
        [XmlElement("CSOSN")] public Csosnicms CSOSN { get; set; }
        [XmlElement("modBC")] public DeterminacaoBaseIcms? modBC { get; set; }
        public bool ShouldSerializemodBC() => modBC.HasValue;
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBC { get; set; }
        [XmlElement("pRedBC")] public string ProxypRedBC { get => FormatoXml.Decimal(pRedBC, "0.00##"); set => pRedBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMS { get; set; }
        [XmlElement("pICMS")] public string ProxypICMS { get => FormatoXml.Decimal(pICMS, "0.00##"); set => pICMS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value); }
        [XmlElement("modBCST")] public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        [XmlIgnore] public decimal? pMVAST { get; set; }
        [XmlElement("pMVAST")] public string ProxypMVAST { get => FormatoXml.Decimal(pMVAST, "0.00##"); set => pMVAST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pRedBCST { get; set; }
        [XmlElement("pRedBCST")] public string ProxypRedBCST { get => FormatoXml.Decimal(pRedBCST, "0.00##"); set => pRedBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pICMSST { get; set; }
        [XmlElement("pICMSST")] public string ProxypICMSST { get => FormatoXml.Decimal(pICMSST, "0.00##"); set => pICMSST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSST { get; set; }
        [XmlElement("vICMSST")] public string ProxyvICMSST { get => FormatoXml.Decimal(vICMSST, "0.00"); set => vICMSST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vBCFCPST { get; set; }
        [XmlElement("vBCFCPST")] public string ProxyvBCFCPST { get => FormatoXml.Decimal(vBCFCPST, "0.00"); set => vBCFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPST { get; set; }
        [XmlElement("pFCPST")] public string ProxypFCPST { get => FormatoXml.Decimal(pFCPST, "0.00##"); set => pFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pCredSN { get; set; }
        [XmlElement("pCredSN")] public string ProxypCredSN { get => FormatoXml.Decimal(pCredSN, "0.00##"); set => pCredSN = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vCredICMSSN { get; set; }
        [XmlElement("vCredICMSSN")] public string ProxyvCredICMSSN { get => FormatoXml.Decimal(vCredICMSSN, "0.00"); set => vCredICMSSN = FormatoXml.DecimalNulo(value); }
    }

    public class ICMSUFDest
    {
        [XmlIgnore] public decimal vBCUFDest { get; set; }
        [XmlElement("vBCUFDest")] public string ProxyvBCUFDest { get => FormatoXml.Decimal(vBCUFDest, "0.00"); set => vBCUFDest = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vBCFCPUFDest { get; set; }
        [XmlElement("vBCFCPUFDest")] public string ProxyvBCFCPUFDest { get => FormatoXml.Decimal(vBCFCPUFDest, "0.00"); set => vBCFCPUFDest = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pFCPUFDest { get; set; }
        [XmlElement("pFCPUFDest")] public string ProxypFCPUFDest { get => FormatoXml.Decimal(pFCPUFDest, "0.00##"); set => pFCPUFDest = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal pICMSUFDest { get; set; }
        [XmlElement("pICMSUFDest")] public string ProxypICMSUFDest { get => FormatoXml.Decimal(pICMSUFDest, "0.00##"); set => pICMSUFDest = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSInter { get; set; }
        [XmlElement("pICMSInter")] public string ProxypICMSInter { get => FormatoXml.Decimal(pICMSInter, "0.00"); set => pICMSInter = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pICMSInterPart { get; set; }
        [XmlElement("pICMSInterPart")] public string ProxypICMSInterPart { get => FormatoXml.Decimal(pICMSInterPart, "0.00##"); set => pICMSInterPart = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vFCPUFDest { get; set; }
        [XmlElement("vFCPUFDest")] public string ProxyvFCPUFDest { get => FormatoXml.Decimal(vFCPUFDest, "0.00"); set => vFCPUFDest = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vICMSUFDest { get; set; }
        [XmlElement("vICMSUFDest")] public string ProxyvICMSUFDest { get => FormatoXml.Decimal(vICMSUFDest, "0.00"); set => vICMSUFDest = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMSUFRemet { get; set; }
        [XmlElement("vICMSUFRemet")] public string ProxyvICMSUFRemet { get => FormatoXml.Decimal(vICMSUFRemet, "0.00"); set => vICMSUFRemet = FormatoXml.DecimalNulo(value) ?? 0; }
    }

}
