/*
 * Holds five id strings and flattens them by reflection into one text of "Name: value | " parts,
 * with asterisks for nulls, so that ImendesAnalise.VerificaDiferente can compare two instances by
 * plain string equality.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Model.ImendesNoDB
{
    public class ImendesComparar
    {
        public string idProdutoANP { get; set; }
        public string idProdutoCEST { get; set; }
        public string idProdutoNCM { get; set; }
        public string idImpostoBeneficio { get; set; }
        public string idImposto { get; set; }

        public ImendesComparar() { }
        public string GeraString()
        {
            string texto = "";
            foreach (var item in this.GetType().GetProperties())
            {
                texto += $"{item.Name}: {item.GetValue(this, null) ?? "**********"}" + " | ";
            }
            return texto;
        }
    }
}
