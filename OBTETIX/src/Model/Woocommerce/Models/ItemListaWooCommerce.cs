/*
 * Builds rows of a list that compares products between the WooCommerce store and the local system,
 * with each row filled from one side only. The store constructor fills the Woo id, SKU, name,
 * stock and price and sets Status to "Online". The local constructor fills the local id, name,
 * stock, price and call code, reuses the local id as Sku, and sets Status to "Adicionar". The
 * other side's numbers start at zero.
 */
using System;

namespace OBTETIX.Model.Woocommerce.Models
{
    /// <summary>
    /// Row of the product sync list, comparing store (Woo) stock and price with local (IXBETIA) stock
    /// and price.
    /// </summary>
    [Serializable]
    public class ItemListaWooCommerce
    {
        public int IdWoo { get; set; }
        public string IdIxbetia { get; set; }        
        public string CodigoChamada { get; set; }
        public string Sku { get; set; }
        public string Nome { get; set; }
        public int EstoqueWoo { get; set; }
        public int EstoqueIXBETIA { get; set; }
        public decimal PrecoWoo { get; set; }
        public decimal PrecoIXBETIA { get; set; }
        public string Status { get; set; }

        public ItemListaWooCommerce(int _IdWoo, string _Sku, string _Nome, int _EstoqueWoo, decimal _PrecoWoo)
        {
            IdWoo = _IdWoo;
            IdIxbetia = "";                    
            Sku = _Sku;
            Nome = _Nome;
            EstoqueWoo = _EstoqueWoo;
            EstoqueIXBETIA = 0;
            PrecoWoo = _PrecoWoo;
            PrecoIXBETIA = 0;
            Status = "Online";
            CodigoChamada = "";
        }

        public ItemListaWooCommerce(string _IdIxbetia, string _Nome, int _EstoqueIXBETIA, decimal _PrecoIXBETIA, string _CodigoChamada)
        {
            // IdWoo is not set here, so it keeps its default of 0.
            Sku = _IdIxbetia;
            IdIxbetia = _IdIxbetia;            
            Nome = _Nome;
            EstoqueWoo = 0;
            EstoqueIXBETIA = _EstoqueIXBETIA;
            PrecoWoo = 0;
            PrecoIXBETIA = _PrecoIXBETIA;
            Status = "Adicionar";
            CodigoChamada = _CodigoChamada;
        }
    }
}
