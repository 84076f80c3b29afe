/*
 * Header of an Envio request; Crt and Amb default to 0 when unset, whereas Cnae and codFaixaSN
 * stay null.
 */
namespace OBTETIX.Imendes.Model.Envio
{
    public class Cabecalho
    {
        public string Cnpj { get; set; }
        public string Uf { get; set; }
        public long Crt { get; set; }
        public long? Cnae { get; set; }
        public string regimeEspecial { get; set; }
        public long? codFaixaSN { get; set; }
        public long Amb { get; set; }
        public string Ver { get; set; }
    }
}
