/*
 * Holds a category id and name paired with an integer WooCommerce id, and normalises both strings
 * when it is constructed.
 */
using System;

namespace OBTETIX.Model.Woocommerce.Models
{
    public class ItemCategoriaWooCommerce
    {
        public string IdCategoria { get; set; }
        public string NomeCategoria { get; set; }
        public int IdWoo { get; set; }

        public ItemCategoriaWooCommerce(string _IdCategoria, string _NomeCategoria)
        {
            // Both constructors upper-case and then trim, so " Roupas " becomes "ROUPAS". A null
            // argument throws.
            IdCategoria = _IdCategoria.ToUpper().Trim();
            NomeCategoria = _NomeCategoria.ToUpper().Trim();
            IdWoo = 0;
        }
        public ItemCategoriaWooCommerce(string _IdCategoria, string _NomeCategoria, int _idWoo)
        {
            IdCategoria = _IdCategoria.ToUpper().Trim();
            NomeCategoria = _NomeCategoria.ToUpper().Trim();
            IdWoo = _idWoo;
        }
    }
}
