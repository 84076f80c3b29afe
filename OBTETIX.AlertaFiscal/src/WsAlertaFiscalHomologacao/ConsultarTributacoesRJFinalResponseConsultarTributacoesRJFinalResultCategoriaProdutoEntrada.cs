using System.Xml.Serialization;

namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://soap.alertafiscalintranet.com.br")]
    public class ConsultarTributacoesRJFinalResponseConsultarTributacoesRJFinalResultCategoriaProdutoEntrada
    {
        private string ufDestinoField;

        private string subItemSTField;

        private decimal? valorPautaField;

        private decimal mvaImportadoIndustriaField;

        private decimal mvaImportadoAtacadoField;

        private decimal baseReduzidaStIndustriaField;

        private decimal baseReduzidaStField;

        private decimal? reducaoBaseCalculoVarejoField;

        private decimal? reducaoBaseCalculoAtacadoField;

        private decimal? reducaoBaseCalculoIndustriaField;

        private decimal? creditoIcmsAtacadoACField;

        private decimal? mvaExternoAtacadoACField;

        private decimal? creditoIcmsIndustriaACField;

        private decimal? mvaExternoIndustriaACField;

        private decimal? creditoIcmsAtacadoALField;

        private decimal? mvaExternoAtacadoALField;

        private decimal? creditoIcmsIndustriaALField;

        private decimal? mvaExternoIndustriaALField;

        private decimal? creditoIcmsAtacadoAMField;

        private decimal? mvaExternoAtacadoAMField;

        private decimal? creditoIcmsIndustriaAMField;

        private decimal? mvaExternoIndustriaAMField;

        private decimal? creditoIcmsAtacadoAPField;

        private decimal? mvaExternoAtacadoAPField;

        private decimal? creditoIcmsIndustriaAPField;

        private decimal? mvaExternoIndustriaAPField;

        private decimal? creditoIcmsAtacadoBAField;

        private decimal? mvaExternoAtacadoBAField;

        private decimal? creditoIcmsIndustriaBAField;

        private decimal? mvaExternoIndustriaBAField;

        private decimal? creditoIcmsAtacadoCEField;

        private decimal? mvaExternoAtacadoCEField;

        private decimal? creditoIcmsIndustriaCEField;

        private decimal? mvaExternoIndustriaCEField;

        private decimal? creditoIcmsAtacadoDFField;

        private decimal? mvaExternoAtacadoDFField;

        private decimal? creditoIcmsIndustriaDFField;

        private decimal? mvaExternoIndustriaDFField;

        private decimal? creditoIcmsAtacadoESField;

        private decimal? mvaExternoAtacadoESField;

        private decimal? creditoIcmsIndustriaESField;

        private decimal? mvaExternoIndustriaESField;

        private decimal? creditoIcmsAtacadoGOField;

        private decimal? mvaExternoAtacadoGOField;

        private decimal? creditoIcmsIndustriaGOField;

        private decimal? mvaExternoIndustriaGOField;

        private decimal? creditoIcmsAtacadoMAField;

        private decimal? mvaExternoAtacadoMAField;

        private decimal? creditoIcmsIndustriaMAField;

        private decimal? mvaExternoIndustriaMAField;

        private decimal? creditoIcmsAtacadoMGField;

        private decimal? mvaExternoAtacadoMGField;

        private decimal? creditoIcmsIndustriaMGField;

        private decimal? mvaExternoIndustriaMGField;

        private decimal? creditoIcmsAtacadoMSField;

        private decimal? mvaExternoAtacadoMSField;

        private decimal? creditoIcmsIndustriaMSField;

        private decimal? mvaExternoIndustriaMSField;

        private decimal? creditoIcmsAtacadoMTField;

        private decimal? mvaExternoAtacadoMTField;

        private decimal? creditoIcmsIndustriaMTField;

        private decimal? mvaExternoIndustriaMTField;

        private decimal? creditoIcmsAtacadoPAField;

        private decimal? mvaExternoAtacadoPAField;

        private decimal? creditoIcmsIndustriaPAField;

        private decimal? mvaExternoIndustriaPAField;

        private decimal? creditoIcmsAtacadoPBField;

        private decimal? mvaExternoAtacadoPBField;

        private decimal? creditoIcmsIndustriaPBField;

        private decimal? mvaExternoIndustriaPBField;

        private decimal? creditoIcmsAtacadoPEField;

        private decimal? mvaExternoAtacadoPEField;

        private decimal? creditoIcmsIndustriaPEField;

        private decimal? mvaExternoIndustriaPEField;

        private decimal? creditoIcmsAtacadoPIField;

        private decimal? mvaExternoAtacadoPIField;

        private decimal? creditoIcmsIndustriaPIField;

        private decimal? mvaExternoIndustriaPIField;

        private decimal? creditoIcmsAtacadoPRField;

        private decimal? mvaExternoAtacadoPRField;

        private decimal? creditoIcmsIndustriaPRField;

        private decimal? mvaExternoIndustriaPRField;

        private decimal? creditoIcmsAtacadoRJField;

        private decimal? mvaInternoAtacadoRJField;

        private decimal? creditoIcmsIndustriaRJField;

        private decimal? mvaInternoIndustriaRJField;

        private decimal? creditoIcmsAtacadoRNField;

        private decimal? mvaExternoAtacadoRNField;

        private decimal? creditoIcmsIndustriaRNField;

        private decimal? mvaExternoIndustriaRNField;

        private decimal? creditoIcmsAtacadoROField;

        private decimal? mvaExternoAtacadoROField;

        private decimal? creditoIcmsIndustriaROField;

        private decimal? mvaExternoIndustriaROField;

        private decimal? creditoIcmsAtacadoRRField;

        private decimal? mvaExternoAtacadoRRField;

        private decimal? creditoIcmsIndustriaRRField;

        private decimal? mvaExternoIndustriaRRField;

        private decimal? creditoIcmsAtacadoRSField;

        private decimal? mvaExternoAtacadoRSField;

        private decimal? creditoIcmsIndustriaRSField;

        private decimal? mvaExternoIndustriaRSField;

        private decimal? creditoIcmsAtacadoSCField;

        private decimal? mvaExternoAtacadoSCField;

        private decimal? creditoIcmsIndustriaSCField;

        private decimal? mvaExternoIndustriaSCField;

        private decimal? creditoIcmsAtacadoSEField;

        private decimal? mvaExternoAtacadoSEField;

        private decimal? creditoIcmsIndustriaSEField;

        private decimal? mvaExternoIndustriaSEField;

        private decimal? creditoIcmsAtacadoSPField;

        private decimal? mvaExternoAtacadoSPField;

        private decimal? creditoIcmsIndustriaSPField;

        private decimal? mvaExternoIndustriaSPField;

        private decimal? creditoIcmsAtacadoTOField;

        private decimal? mvaExternoAtacadoTOField;

        private decimal? creditoIcmsIndustriaTOField;

        private decimal? mvaExternoIndustriaTOField;

        public string UfDestino
        {
            get
            {
                return this.ufDestinoField;
            }
            set
            {
                this.ufDestinoField = value;
            }
        }

        public string SubItemST
        {
            get
            {
                return this.subItemSTField;
            }
            set
            {
                this.subItemSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ValorPauta
        {
            get
            {
                return this.valorPautaField;
            }
            set
            {
                this.valorPautaField = value;
            }
        }

        public decimal MvaImportadoIndustria
        {
            get
            {
                return this.mvaImportadoIndustriaField;
            }
            set
            {
                this.mvaImportadoIndustriaField = value;
            }
        }

        public decimal MvaImportadoAtacado
        {
            get
            {
                return this.mvaImportadoAtacadoField;
            }
            set
            {
                this.mvaImportadoAtacadoField = value;
            }
        }

        public decimal BaseReduzidaStIndustria
        {
            get
            {
                return this.baseReduzidaStIndustriaField;
            }
            set
            {
                this.baseReduzidaStIndustriaField = value;
            }
        }

        public decimal BaseReduzidaSt
        {
            get
            {
                return this.baseReduzidaStField;
            }
            set
            {
                this.baseReduzidaStField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ReducaoBaseCalculoVarejo
        {
            get
            {
                return this.reducaoBaseCalculoVarejoField;
            }
            set
            {
                this.reducaoBaseCalculoVarejoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ReducaoBaseCalculoAtacado
        {
            get
            {
                return this.reducaoBaseCalculoAtacadoField;
            }
            set
            {
                this.reducaoBaseCalculoAtacadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? ReducaoBaseCalculoIndustria
        {
            get
            {
                return this.reducaoBaseCalculoIndustriaField;
            }
            set
            {
                this.reducaoBaseCalculoIndustriaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoAC
        {
            get
            {
                return this.creditoIcmsAtacadoACField;
            }
            set
            {
                this.creditoIcmsAtacadoACField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoAC
        {
            get
            {
                return this.mvaExternoAtacadoACField;
            }
            set
            {
                this.mvaExternoAtacadoACField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaAC
        {
            get
            {
                return this.creditoIcmsIndustriaACField;
            }
            set
            {
                this.creditoIcmsIndustriaACField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaAC
        {
            get
            {
                return this.mvaExternoIndustriaACField;
            }
            set
            {
                this.mvaExternoIndustriaACField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoAL
        {
            get
            {
                return this.creditoIcmsAtacadoALField;
            }
            set
            {
                this.creditoIcmsAtacadoALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoAL
        {
            get
            {
                return this.mvaExternoAtacadoALField;
            }
            set
            {
                this.mvaExternoAtacadoALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaAL
        {
            get
            {
                return this.creditoIcmsIndustriaALField;
            }
            set
            {
                this.creditoIcmsIndustriaALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaAL
        {
            get
            {
                return this.mvaExternoIndustriaALField;
            }
            set
            {
                this.mvaExternoIndustriaALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoAM
        {
            get
            {
                return this.creditoIcmsAtacadoAMField;
            }
            set
            {
                this.creditoIcmsAtacadoAMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoAM
        {
            get
            {
                return this.mvaExternoAtacadoAMField;
            }
            set
            {
                this.mvaExternoAtacadoAMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaAM
        {
            get
            {
                return this.creditoIcmsIndustriaAMField;
            }
            set
            {
                this.creditoIcmsIndustriaAMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaAM
        {
            get
            {
                return this.mvaExternoIndustriaAMField;
            }
            set
            {
                this.mvaExternoIndustriaAMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoAP
        {
            get
            {
                return this.creditoIcmsAtacadoAPField;
            }
            set
            {
                this.creditoIcmsAtacadoAPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoAP
        {
            get
            {
                return this.mvaExternoAtacadoAPField;
            }
            set
            {
                this.mvaExternoAtacadoAPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaAP
        {
            get
            {
                return this.creditoIcmsIndustriaAPField;
            }
            set
            {
                this.creditoIcmsIndustriaAPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaAP
        {
            get
            {
                return this.mvaExternoIndustriaAPField;
            }
            set
            {
                this.mvaExternoIndustriaAPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoBA
        {
            get
            {
                return this.creditoIcmsAtacadoBAField;
            }
            set
            {
                this.creditoIcmsAtacadoBAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoBA
        {
            get
            {
                return this.mvaExternoAtacadoBAField;
            }
            set
            {
                this.mvaExternoAtacadoBAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaBA
        {
            get
            {
                return this.creditoIcmsIndustriaBAField;
            }
            set
            {
                this.creditoIcmsIndustriaBAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaBA
        {
            get
            {
                return this.mvaExternoIndustriaBAField;
            }
            set
            {
                this.mvaExternoIndustriaBAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoCE
        {
            get
            {
                return this.creditoIcmsAtacadoCEField;
            }
            set
            {
                this.creditoIcmsAtacadoCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoCE
        {
            get
            {
                return this.mvaExternoAtacadoCEField;
            }
            set
            {
                this.mvaExternoAtacadoCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaCE
        {
            get
            {
                return this.creditoIcmsIndustriaCEField;
            }
            set
            {
                this.creditoIcmsIndustriaCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaCE
        {
            get
            {
                return this.mvaExternoIndustriaCEField;
            }
            set
            {
                this.mvaExternoIndustriaCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoDF
        {
            get
            {
                return this.creditoIcmsAtacadoDFField;
            }
            set
            {
                this.creditoIcmsAtacadoDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoDF
        {
            get
            {
                return this.mvaExternoAtacadoDFField;
            }
            set
            {
                this.mvaExternoAtacadoDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaDF
        {
            get
            {
                return this.creditoIcmsIndustriaDFField;
            }
            set
            {
                this.creditoIcmsIndustriaDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaDF
        {
            get
            {
                return this.mvaExternoIndustriaDFField;
            }
            set
            {
                this.mvaExternoIndustriaDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoES
        {
            get
            {
                return this.creditoIcmsAtacadoESField;
            }
            set
            {
                this.creditoIcmsAtacadoESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoES
        {
            get
            {
                return this.mvaExternoAtacadoESField;
            }
            set
            {
                this.mvaExternoAtacadoESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaES
        {
            get
            {
                return this.creditoIcmsIndustriaESField;
            }
            set
            {
                this.creditoIcmsIndustriaESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaES
        {
            get
            {
                return this.mvaExternoIndustriaESField;
            }
            set
            {
                this.mvaExternoIndustriaESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoGO
        {
            get
            {
                return this.creditoIcmsAtacadoGOField;
            }
            set
            {
                this.creditoIcmsAtacadoGOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoGO
        {
            get
            {
                return this.mvaExternoAtacadoGOField;
            }
            set
            {
                this.mvaExternoAtacadoGOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaGO
        {
            get
            {
                return this.creditoIcmsIndustriaGOField;
            }
            set
            {
                this.creditoIcmsIndustriaGOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaGO
        {
            get
            {
                return this.mvaExternoIndustriaGOField;
            }
            set
            {
                this.mvaExternoIndustriaGOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoMA
        {
            get
            {
                return this.creditoIcmsAtacadoMAField;
            }
            set
            {
                this.creditoIcmsAtacadoMAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoMA
        {
            get
            {
                return this.mvaExternoAtacadoMAField;
            }
            set
            {
                this.mvaExternoAtacadoMAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaMA
        {
            get
            {
                return this.creditoIcmsIndustriaMAField;
            }
            set
            {
                this.creditoIcmsIndustriaMAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaMA
        {
            get
            {
                return this.mvaExternoIndustriaMAField;
            }
            set
            {
                this.mvaExternoIndustriaMAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoMG
        {
            get
            {
                return this.creditoIcmsAtacadoMGField;
            }
            set
            {
                this.creditoIcmsAtacadoMGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoMG
        {
            get
            {
                return this.mvaExternoAtacadoMGField;
            }
            set
            {
                this.mvaExternoAtacadoMGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaMG
        {
            get
            {
                return this.creditoIcmsIndustriaMGField;
            }
            set
            {
                this.creditoIcmsIndustriaMGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaMG
        {
            get
            {
                return this.mvaExternoIndustriaMGField;
            }
            set
            {
                this.mvaExternoIndustriaMGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoMS
        {
            get
            {
                return this.creditoIcmsAtacadoMSField;
            }
            set
            {
                this.creditoIcmsAtacadoMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoMS
        {
            get
            {
                return this.mvaExternoAtacadoMSField;
            }
            set
            {
                this.mvaExternoAtacadoMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaMS
        {
            get
            {
                return this.creditoIcmsIndustriaMSField;
            }
            set
            {
                this.creditoIcmsIndustriaMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaMS
        {
            get
            {
                return this.mvaExternoIndustriaMSField;
            }
            set
            {
                this.mvaExternoIndustriaMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoMT
        {
            get
            {
                return this.creditoIcmsAtacadoMTField;
            }
            set
            {
                this.creditoIcmsAtacadoMTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoMT
        {
            get
            {
                return this.mvaExternoAtacadoMTField;
            }
            set
            {
                this.mvaExternoAtacadoMTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaMT
        {
            get
            {
                return this.creditoIcmsIndustriaMTField;
            }
            set
            {
                this.creditoIcmsIndustriaMTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaMT
        {
            get
            {
                return this.mvaExternoIndustriaMTField;
            }
            set
            {
                this.mvaExternoIndustriaMTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoPA
        {
            get
            {
                return this.creditoIcmsAtacadoPAField;
            }
            set
            {
                this.creditoIcmsAtacadoPAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoPA
        {
            get
            {
                return this.mvaExternoAtacadoPAField;
            }
            set
            {
                this.mvaExternoAtacadoPAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaPA
        {
            get
            {
                return this.creditoIcmsIndustriaPAField;
            }
            set
            {
                this.creditoIcmsIndustriaPAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaPA
        {
            get
            {
                return this.mvaExternoIndustriaPAField;
            }
            set
            {
                this.mvaExternoIndustriaPAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoPB
        {
            get
            {
                return this.creditoIcmsAtacadoPBField;
            }
            set
            {
                this.creditoIcmsAtacadoPBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoPB
        {
            get
            {
                return this.mvaExternoAtacadoPBField;
            }
            set
            {
                this.mvaExternoAtacadoPBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaPB
        {
            get
            {
                return this.creditoIcmsIndustriaPBField;
            }
            set
            {
                this.creditoIcmsIndustriaPBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaPB
        {
            get
            {
                return this.mvaExternoIndustriaPBField;
            }
            set
            {
                this.mvaExternoIndustriaPBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoPE
        {
            get
            {
                return this.creditoIcmsAtacadoPEField;
            }
            set
            {
                this.creditoIcmsAtacadoPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoPE
        {
            get
            {
                return this.mvaExternoAtacadoPEField;
            }
            set
            {
                this.mvaExternoAtacadoPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaPE
        {
            get
            {
                return this.creditoIcmsIndustriaPEField;
            }
            set
            {
                this.creditoIcmsIndustriaPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaPE
        {
            get
            {
                return this.mvaExternoIndustriaPEField;
            }
            set
            {
                this.mvaExternoIndustriaPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoPI
        {
            get
            {
                return this.creditoIcmsAtacadoPIField;
            }
            set
            {
                this.creditoIcmsAtacadoPIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoPI
        {
            get
            {
                return this.mvaExternoAtacadoPIField;
            }
            set
            {
                this.mvaExternoAtacadoPIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaPI
        {
            get
            {
                return this.creditoIcmsIndustriaPIField;
            }
            set
            {
                this.creditoIcmsIndustriaPIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaPI
        {
            get
            {
                return this.mvaExternoIndustriaPIField;
            }
            set
            {
                this.mvaExternoIndustriaPIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoPR
        {
            get
            {
                return this.creditoIcmsAtacadoPRField;
            }
            set
            {
                this.creditoIcmsAtacadoPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoPR
        {
            get
            {
                return this.mvaExternoAtacadoPRField;
            }
            set
            {
                this.mvaExternoAtacadoPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaPR
        {
            get
            {
                return this.creditoIcmsIndustriaPRField;
            }
            set
            {
                this.creditoIcmsIndustriaPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaPR
        {
            get
            {
                return this.mvaExternoIndustriaPRField;
            }
            set
            {
                this.mvaExternoIndustriaPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoRJ
        {
            get
            {
                return this.creditoIcmsAtacadoRJField;
            }
            set
            {
                this.creditoIcmsAtacadoRJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaInternoAtacadoRJ
        {
            get
            {
                return this.mvaInternoAtacadoRJField;
            }
            set
            {
                this.mvaInternoAtacadoRJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaRJ
        {
            get
            {
                return this.creditoIcmsIndustriaRJField;
            }
            set
            {
                this.creditoIcmsIndustriaRJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaInternoIndustriaRJ
        {
            get
            {
                return this.mvaInternoIndustriaRJField;
            }
            set
            {
                this.mvaInternoIndustriaRJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoRN
        {
            get
            {
                return this.creditoIcmsAtacadoRNField;
            }
            set
            {
                this.creditoIcmsAtacadoRNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoRN
        {
            get
            {
                return this.mvaExternoAtacadoRNField;
            }
            set
            {
                this.mvaExternoAtacadoRNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaRN
        {
            get
            {
                return this.creditoIcmsIndustriaRNField;
            }
            set
            {
                this.creditoIcmsIndustriaRNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaRN
        {
            get
            {
                return this.mvaExternoIndustriaRNField;
            }
            set
            {
                this.mvaExternoIndustriaRNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoRO
        {
            get
            {
                return this.creditoIcmsAtacadoROField;
            }
            set
            {
                this.creditoIcmsAtacadoROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoRO
        {
            get
            {
                return this.mvaExternoAtacadoROField;
            }
            set
            {
                this.mvaExternoAtacadoROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaRO
        {
            get
            {
                return this.creditoIcmsIndustriaROField;
            }
            set
            {
                this.creditoIcmsIndustriaROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaRO
        {
            get
            {
                return this.mvaExternoIndustriaROField;
            }
            set
            {
                this.mvaExternoIndustriaROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoRR
        {
            get
            {
                return this.creditoIcmsAtacadoRRField;
            }
            set
            {
                this.creditoIcmsAtacadoRRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoRR
        {
            get
            {
                return this.mvaExternoAtacadoRRField;
            }
            set
            {
                this.mvaExternoAtacadoRRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaRR
        {
            get
            {
                return this.creditoIcmsIndustriaRRField;
            }
            set
            {
                this.creditoIcmsIndustriaRRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaRR
        {
            get
            {
                return this.mvaExternoIndustriaRRField;
            }
            set
            {
                this.mvaExternoIndustriaRRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoRS
        {
            get
            {
                return this.creditoIcmsAtacadoRSField;
            }
            set
            {
                this.creditoIcmsAtacadoRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoRS
        {
            get
            {
                return this.mvaExternoAtacadoRSField;
            }
            set
            {
                this.mvaExternoAtacadoRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaRS
        {
            get
            {
                return this.creditoIcmsIndustriaRSField;
            }
            set
            {
                this.creditoIcmsIndustriaRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaRS
        {
            get
            {
                return this.mvaExternoIndustriaRSField;
            }
            set
            {
                this.mvaExternoIndustriaRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoSC
        {
            get
            {
                return this.creditoIcmsAtacadoSCField;
            }
            set
            {
                this.creditoIcmsAtacadoSCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoSC
        {
            get
            {
                return this.mvaExternoAtacadoSCField;
            }
            set
            {
                this.mvaExternoAtacadoSCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaSC
        {
            get
            {
                return this.creditoIcmsIndustriaSCField;
            }
            set
            {
                this.creditoIcmsIndustriaSCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaSC
        {
            get
            {
                return this.mvaExternoIndustriaSCField;
            }
            set
            {
                this.mvaExternoIndustriaSCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoSE
        {
            get
            {
                return this.creditoIcmsAtacadoSEField;
            }
            set
            {
                this.creditoIcmsAtacadoSEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoSE
        {
            get
            {
                return this.mvaExternoAtacadoSEField;
            }
            set
            {
                this.mvaExternoAtacadoSEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaSE
        {
            get
            {
                return this.creditoIcmsIndustriaSEField;
            }
            set
            {
                this.creditoIcmsIndustriaSEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaSE
        {
            get
            {
                return this.mvaExternoIndustriaSEField;
            }
            set
            {
                this.mvaExternoIndustriaSEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoSP
        {
            get
            {
                return this.creditoIcmsAtacadoSPField;
            }
            set
            {
                this.creditoIcmsAtacadoSPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoSP
        {
            get
            {
                return this.mvaExternoAtacadoSPField;
            }
            set
            {
                this.mvaExternoAtacadoSPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaSP
        {
            get
            {
                return this.creditoIcmsIndustriaSPField;
            }
            set
            {
                this.creditoIcmsIndustriaSPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaSP
        {
            get
            {
                return this.mvaExternoIndustriaSPField;
            }
            set
            {
                this.mvaExternoIndustriaSPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsAtacadoTO
        {
            get
            {
                return this.creditoIcmsAtacadoTOField;
            }
            set
            {
                this.creditoIcmsAtacadoTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoAtacadoTO
        {
            get
            {
                return this.mvaExternoAtacadoTOField;
            }
            set
            {
                this.mvaExternoAtacadoTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CreditoIcmsIndustriaTO
        {
            get
            {
                return this.creditoIcmsIndustriaTOField;
            }
            set
            {
                this.creditoIcmsIndustriaTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? MvaExternoIndustriaTO
        {
            get
            {
                return this.mvaExternoIndustriaTOField;
            }
            set
            {
                this.mvaExternoIndustriaTOField = value;
            }
        }
    }
}
