// Stands in for NFe.Utils.Tributacao.Estadual.ICMSGeral of the NFe library: every ICMS field in one object, turned into the group that the CST or CSOSN asks for.
using System;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Emitente;

namespace NFe.Utils.Tributacao.Estadual
{
    public class ICMSGeral
    {
        public OrigemMercadoria orig { get; set; }
        public Csticms CST { get; set; }
        public Csosnicms CSOSN { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal? vICMSOp { get; set; }
        public decimal? pDif { get; set; }
        public decimal? vICMSDif { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vBCFCP { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vBCFCPST { get; set; }
        public decimal? pFCPST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vICMSDeson { get; set; }
        public MotivoDesoneracaoIcms? motDesICMS { get; set; }
        public decimal? pBCOp { get; set; }
        public string UFST { get; set; }
        public decimal? vBCSTRet { get; set; }
        public decimal? pST { get; set; }
        public decimal? vICMSSubstituto { get; set; }
        public decimal? vICMSSTRet { get; set; }
        public decimal? vBCFCPSTRet { get; set; }
        public decimal? pFCPSTRet { get; set; }
        public decimal? vFCPSTRet { get; set; }
        public decimal? vBCSTDest { get; set; }
        public decimal? vICMSSTDest { get; set; }
        public decimal? pRedBCEfet { get; set; }
        public decimal? vBCEfet { get; set; }
        public decimal? pICMSEfet { get; set; }
        public decimal? vICMSEfet { get; set; }
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }

        /// <summary>The Simples Nacional regime picks the group by CSOSN, the others by CST.</summary>
        public ICMSBasico ObterICMSBasico(CRT crt)
        {
            ICMSBasico icms;
            if (crt == CRT.SimplesNacional)
            {
                switch (CSOSN)
                {
                    case Csosnicms.Csosn101: icms = new ICMSSN101(); break;
                    case Csosnicms.Csosn102:
                    case Csosnicms.Csosn103:
                    case Csosnicms.Csosn300:
                    case Csosnicms.Csosn400: icms = new ICMSSN102(); break;
                    case Csosnicms.Csosn201: icms = new ICMSSN201(); break;
                    case Csosnicms.Csosn202:
                    case Csosnicms.Csosn203: icms = new ICMSSN202(); break;
                    case Csosnicms.Csosn500: icms = new ICMSSN500(); break;
                    case Csosnicms.Csosn900: icms = new ICMSSN900(); break;
                    default: throw new ArgumentOutOfRangeException(nameof(CSOSN), CSOSN, "CSOSN sem grupo de ICMS");
                }
            }
            else
            {
                switch (CST)
                {
                    case Csticms.Cst00: icms = new ICMS00(); break;
                    case Csticms.Cst10: icms = new ICMS10(); break;
                    case Csticms.Cst20: icms = new ICMS20(); break;
                    case Csticms.Cst30: icms = new ICMS30(); break;
                    case Csticms.Cst40:
                    case Csticms.Cst41:
                    case Csticms.Cst50: icms = new ICMS40(); break;
                    case Csticms.Cst51: icms = new ICMS51(); break;
                    case Csticms.Cst60: icms = new ICMS60(); break;
                    case Csticms.Cst70: icms = new ICMS70(); break;
                    case Csticms.Cst90: icms = new ICMS90(); break;
                    case Csticms.CstPart10:
                    case Csticms.CstPart90: icms = new ICMSPart(); break;
                    case Csticms.CstRep41:
                    case Csticms.CstRep60: icms = new ICMSST(); break;
                    default: throw new ArgumentOutOfRangeException(nameof(CST), CST, "CST sem grupo de ICMS");
                }
            }
            Campos.Copiar(this, icms);
            return icms;
        }
    }

    /// <summary>Copies the same-named fields of a general tax object onto its group, nullable or not; an enum onto a text field as its layout code.</summary>
    internal static class Campos
    {
        public static void Copiar(object origem, object destino)
        {
            foreach (var alvo in destino.GetType().GetProperties())
            {
                var fonte = origem.GetType().GetProperty(alvo.Name);
                if (fonte == null || !alvo.CanWrite)
                    continue;
                var valor = fonte.GetValue(origem, null);
                if (alvo.PropertyType == typeof(string) && valor is Enum codigo)
                    valor = EnumExt.ObterAtributo<System.Xml.Serialization.XmlEnumAttribute>(codigo)?.Name ?? codigo.ToString();
                var tipoAlvo = Nullable.GetUnderlyingType(alvo.PropertyType) ?? alvo.PropertyType;
                if (valor == null && alvo.PropertyType.IsValueType && Nullable.GetUnderlyingType(alvo.PropertyType) == null)
                    valor = Activator.CreateInstance(tipoAlvo);
                alvo.SetValue(destino, valor, null);
            }
        }
    }
}
