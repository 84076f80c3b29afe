// Stands in for WooCommerceNET.WooCommerce.v3's variation types (Variation, VariationAttribute, VariationDimension): the JSON of a product's variations.
using System.Collections.Generic;

namespace WooCommerceNET.WooCommerce.v3
{
    public class Variation
    {
        public int? id { get; set; }
        public string description { get; set; }
        public string sku { get; set; }
        public decimal? price { get; set; }
        public decimal? regular_price { get; set; }
        public bool? on_sale { get; set; }
        public bool? purchasable { get; set; }
        public bool? manage_stock { get; set; }
        public int? stock_quantity { get; set; }
        public string stock_status { get; set; }
        public bool? backorders_allowed { get; set; }
        public bool? backordered { get; set; }
        public decimal? weight { get; set; }
        public VariationDimension dimensions { get; set; }
        public List<VariationAttribute> attributes { get; set; }
        public int? menu_order { get; set; }
    }

    public class VariationAttribute
    {
        public string name { get; set; }
        public string option { get; set; }
    }

    public class VariationDimension
    {
        public string length { get; set; }
        public string width { get; set; }
        public string height { get; set; }
    }
}
