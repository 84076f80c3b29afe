/*
 * Holds a flat set of settable properties with no behavior, so whatever fills or reads it must
 * address each value by its exact property name. A few scalar fields come first, then three
 * base-reduction values, then a block of four nullable decimals repeated for each two-letter
 * suffix from AC to TO in alphabetical order. Every numeric field is decimal?, so null stays
 * distinct from zero and callers must handle both.
 */
using System;

namespace OBTETIX.AlertaFiscal.Model
{
    public class Entrada
    {
        /// <summary>
        /// Kept as a plain string with no format or length check, so any value is accepted as
        /// given.
        /// </summary>
        public string UfDestino { get; set; }
        public string SubItemST { get; set; }
        /// <summary>
        /// Typed as object rather than decimal?, so it can hold a value of any runtime type;
        /// consumers have to test that type before doing arithmetic with it, unlike every other
        /// numeric field here.
        /// </summary>
        public Object ValorPauta { get; set; }
        /// <summary>
        /// The Importado pair has Industria and Atacado variants, the same split the per-suffix
        /// block below uses.
        /// </summary>
        public decimal? MvaImportadoIndustria { get; set; }
        public decimal? MvaImportadoAtacado { get; set; }
        /// <summary>
        /// These two are independent nullable values; nothing in the class links them, so setting
        /// one leaves the other null.
        /// </summary>
        public decimal? BaseReduzidaStIndustria { get; set; }
        public decimal? BaseReduzidaSt { get; set; }

        /// <summary>
        /// The three ReducaoBaseCalculo fields add a Varejo variant beside Atacado and Industria;
        /// Varejo has no counterpart anywhere in the per-suffix block.
        /// </summary>
        public decimal? ReducaoBaseCalculoVarejo { get; set; }
        public decimal? ReducaoBaseCalculoAtacado { get; set; }
        public decimal? ReducaoBaseCalculoIndustria { get; set; }
        /// <summary>
        /// From here each suffix gets four fields in a fixed order: CreditoIcmsAtacado,
        /// MvaExternoAtacado, CreditoIcmsIndustria, MvaExternoIndustria. For example, AC yields
        /// CreditoIcmsAtacadoAC through MvaExternoIndustriaAC. Code that builds property names by
        /// joining a prefix and a suffix depends on this exact spelling.
        /// </summary>
        public decimal? CreditoIcmsAtacadoAC { get; set; }
        public decimal? MvaExternoAtacadoAC { get; set; }
        public decimal? CreditoIcmsIndustriaAC { get; set; }
        public decimal? MvaExternoIndustriaAC { get; set; }
        public decimal? CreditoIcmsAtacadoAL { get; set; }
        public decimal? MvaExternoAtacadoAL { get; set; }
        public decimal? CreditoIcmsIndustriaAL { get; set; }
        public decimal? MvaExternoIndustriaAL { get; set; }
        public decimal? CreditoIcmsAtacadoAM { get; set; }
        public decimal? MvaExternoAtacadoAM { get; set; }
        public decimal? CreditoIcmsIndustriaAM { get; set; }
        public decimal? MvaExternoIndustriaAM { get; set; }
        public decimal? CreditoIcmsAtacadoAP { get; set; }
        public decimal? MvaExternoAtacadoAP { get; set; }
        public decimal? CreditoIcmsIndustriaAP { get; set; }
        public decimal? MvaExternoIndustriaAP { get; set; }
        public decimal? CreditoIcmsAtacadoBA { get; set; }
        public decimal? MvaExternoAtacadoBA { get; set; }
        public decimal? CreditoIcmsIndustriaBA { get; set; }
        public decimal? MvaExternoIndustriaBA { get; set; }
        public decimal? CreditoIcmsAtacadoCE { get; set; }
        public decimal? MvaExternoAtacadoCE { get; set; }
        public decimal? CreditoIcmsIndustriaCE { get; set; }
        public decimal? MvaExternoIndustriaCE { get; set; }
        public decimal? CreditoIcmsAtacadoDF { get; set; }
        public decimal? MvaExternoAtacadoDF { get; set; }
        public decimal? CreditoIcmsIndustriaDF { get; set; }
        public decimal? MvaExternoIndustriaDF { get; set; }
        public decimal? CreditoIcmsAtacadoES { get; set; }
        public decimal? MvaExternoAtacadoES { get; set; }
        public decimal? CreditoIcmsIndustriaES { get; set; }
        public decimal? MvaExternoIndustriaES { get; set; }
        public decimal? CreditoIcmsAtacadoGO { get; set; }
        public decimal? MvaExternoAtacadoGO { get; set; }
        public decimal? CreditoIcmsIndustriaGO { get; set; }
        public decimal? MvaExternoIndustriaGO { get; set; }
        public decimal? CreditoIcmsAtacadoMA { get; set; }
        public decimal? MvaExternoAtacadoMA { get; set; }
        public decimal? CreditoIcmsIndustriaMA { get; set; }
        public decimal? MvaExternoIndustriaMA { get; set; }
        public decimal? CreditoIcmsAtacadoMG { get; set; }
        public decimal? MvaExternoAtacadoMG { get; set; }
        public decimal? CreditoIcmsIndustriaMG { get; set; }
        public decimal? MvaExternoIndustriaMG { get; set; }
        public decimal? CreditoIcmsAtacadoMS { get; set; }
        public decimal? MvaExternoAtacadoMS { get; set; }
        public decimal? CreditoIcmsIndustriaMS { get; set; }
        public decimal? MvaExternoIndustriaMS { get; set; }
        public decimal? CreditoIcmsAtacadoMT { get; set; }
        public decimal? MvaExternoAtacadoMT { get; set; }
        public decimal? CreditoIcmsIndustriaMT { get; set; }
        public decimal? MvaExternoIndustriaMT { get; set; }
        public decimal? CreditoIcmsAtacadoPA { get; set; }
        public decimal? MvaExternoAtacadoPA { get; set; }
        public decimal? CreditoIcmsIndustriaPA { get; set; }
        public decimal? MvaExternoIndustriaPA { get; set; }
        public decimal? CreditoIcmsAtacadoPB { get; set; }
        public decimal? MvaExternoAtacadoPB { get; set; }
        public decimal? CreditoIcmsIndustriaPB { get; set; }
        public decimal? MvaExternoIndustriaPB { get; set; }
        public decimal? CreditoIcmsAtacadoPE { get; set; }
        public decimal? MvaExternoAtacadoPE { get; set; }
        public decimal? CreditoIcmsIndustriaPE { get; set; }
        public decimal? MvaExternoIndustriaPE { get; set; }
        public decimal? CreditoIcmsAtacadoPI { get; set; }
        public decimal? MvaExternoAtacadoPI { get; set; }
        public decimal? CreditoIcmsIndustriaPI { get; set; }
        public decimal? MvaExternoIndustriaPI { get; set; }
        public decimal? CreditoIcmsAtacadoPR { get; set; }
        public decimal? MvaExternoAtacadoPR { get; set; }
        public decimal? CreditoIcmsIndustriaPR { get; set; }
        public decimal? MvaExternoIndustriaPR { get; set; }
        /// <summary>
        /// RJ breaks the naming pattern: its two Mva fields are named MvaInterno rather than
        /// MvaExterno, so a name built as MvaExternoAtacado plus RJ matches no property, and
        /// lookups for RJ need the Interno spelling.
        /// </summary>
        public decimal? CreditoIcmsAtacadoRJ { get; set; }
        public decimal? MvaInternoAtacadoRJ { get; set; }
        public decimal? CreditoIcmsIndustriaRJ { get; set; }
        public decimal? MvaInternoIndustriaRJ { get; set; }
        /// <summary>
        /// The MvaExterno spelling resumes with RN and holds for each remaining suffix.
        /// </summary>
        public decimal? CreditoIcmsAtacadoRN { get; set; }
        public decimal? MvaExternoAtacadoRN { get; set; }
        public decimal? CreditoIcmsIndustriaRN { get; set; }
        public decimal? MvaExternoIndustriaRN { get; set; }
        public decimal? CreditoIcmsAtacadoRO { get; set; }
        public decimal? MvaExternoAtacadoRO { get; set; }
        public decimal? CreditoIcmsIndustriaRO { get; set; }
        public decimal? MvaExternoIndustriaRO { get; set; }
        public decimal? CreditoIcmsAtacadoRR { get; set; }
        public decimal? MvaExternoAtacadoRR { get; set; }
        public decimal? CreditoIcmsIndustriaRR { get; set; }
        public decimal? MvaExternoIndustriaRR { get; set; }
        public decimal? CreditoIcmsAtacadoRS { get; set; }
        public decimal? MvaExternoAtacadoRS { get; set; }
        public decimal? CreditoIcmsIndustriaRS { get; set; }
        public decimal? MvaExternoIndustriaRS { get; set; }
        public decimal? CreditoIcmsAtacadoSC { get; set; }
        public decimal? MvaExternoAtacadoSC { get; set; }
        public decimal? CreditoIcmsIndustriaSC { get; set; }
        public decimal? MvaExternoIndustriaSC { get; set; }
        public decimal? CreditoIcmsAtacadoSE { get; set; }
        public decimal? MvaExternoAtacadoSE { get; set; }
        public decimal? CreditoIcmsIndustriaSE { get; set; }
        public decimal? MvaExternoIndustriaSE { get; set; }
        public decimal? CreditoIcmsAtacadoSP { get; set; }
        public decimal? MvaExternoAtacadoSP { get; set; }
        public decimal? CreditoIcmsIndustriaSP { get; set; }
        public decimal? MvaExternoIndustriaSP { get; set; }
        public decimal? CreditoIcmsAtacadoTO { get; set; }
        public decimal? MvaExternoAtacadoTO { get; set; }
        public decimal? CreditoIcmsIndustriaTO { get; set; }
        /// <summary>
        /// TO closes the block: 27 suffixes with four fields each, 108 properties in total.
        /// </summary>
        public decimal? MvaExternoIndustriaTO { get; set; }
    }
}
