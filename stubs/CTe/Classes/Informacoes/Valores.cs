// Stands in for the service values and taxes of the CTe library's transport document (vPrest, Comp, imp, ICMS and its groups
// ICMS00, ICMS20, ICMS45, ICMS60, ICMS90, ICMSSN), layout 3.00.
using System.Collections.Generic;
using System.Xml.Serialization;
using CTe.Classes.Informacoes.Impostos.ICMS;
using CTe.Classes.Informacoes.Tipos;

namespace CTe.Classes.Informacoes.Valores
{
    public class vPrest
    {
        [XmlElement("vTPrest")] public decimal vTPrest { get; set; }
        [XmlElement("vRec")] public decimal vRec { get; set; }
        [XmlElement("Comp")] public List<Comp> Comp { get; set; }
    }

    public class Comp
    {
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("vComp")] public decimal vComp { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos
{
    public class imp
    {
        [XmlElement("ICMS")] public Tributacao.ICMS ICMS { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos.Tributacao
{
    public class ICMS
    {
        /// <summary>The group of the tax situation (ICMS00, ICMS20, ICMS45, ICMS60, ICMS90 or ICMSSN).</summary>
        [XmlElement("ICMS00", typeof(ICMS00))]
        [XmlElement("ICMS20", typeof(ICMS20))]
        [XmlElement("ICMS45", typeof(ICMS45))]
        [XmlElement("ICMS60", typeof(ICMS60))]
        [XmlElement("ICMS90", typeof(ICMS90))]
        [XmlElement("ICMSSN", typeof(ICMSSN))]
        public object TipoICMS { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos.ICMS
{
    public class ICMS00
    {
        [XmlElement("CST")] public CST CST { get; set; }
        [XmlElement("vBC")] public decimal vBC { get; set; }
        [XmlElement("pICMS")] public decimal pICMS { get; set; }
        [XmlElement("vICMS")] public decimal vICMS { get; set; }
    }

    public class ICMS20
    {
        [XmlElement("CST")] public CST CST { get; set; }
        [XmlElement("pRedBC")] public decimal pRedBC { get; set; }
        [XmlElement("vBC")] public decimal vBC { get; set; }
        [XmlElement("pICMS")] public decimal pICMS { get; set; }
        [XmlElement("vICMS")] public decimal vICMS { get; set; }
    }

    /// <summary>Exempt, not taxed or deferred: CST 40, 41 or 51.</summary>
    public class ICMS45
    {
        [XmlElement("CST")] public CST CST { get; set; }
    }

    /// <summary>The ICMS45 group for CST 40 (the layout has no group of its own).</summary>
    public class ICMS40 : ICMS45 { }

    /// <summary>The ICMS45 group for CST 41.</summary>
    public class ICMS41 : ICMS45 { }

    /// <summary>The ICMS45 group for CST 51.</summary>
    public class ICMS51 : ICMS45 { }

    public class ICMS60
    {
        [XmlElement("CST")] public CST CST { get; set; }
    }

    public class ICMS90
    {
        [XmlElement("CST")] public CST CST { get; set; }
        [XmlElement("pRedBC")] public decimal? pRedBC { get; set; }
        public bool ShouldSerializepRedBC() => pRedBC.HasValue;
        [XmlElement("vBC")] public decimal vBC { get; set; }
        [XmlElement("pICMS")] public decimal pICMS { get; set; }
        [XmlElement("vICMS")] public decimal vICMS { get; set; }
    }

    public class ICMSSN
    {
        [XmlElement("CST")] public CST CST { get; set; }
        [XmlElement("indSN")] public indSN indSN { get; set; }
    }
}
