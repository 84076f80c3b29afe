/*
 * Bundles one manifestation result: the NF-e summary, its status and the raw XML.
 */
namespace OBTETIX.Telas.Util.Manifestacao.Models
{
    public class RetornoManifestacao
    {
        public ResumoNfe Resumo { get; set; }
        public StatusManifestacao StatusManifestacao { get; set; }
        public string Xml { get; set; }
    }
}
