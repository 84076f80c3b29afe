// Stands in for WooCommerceNET.WooCommerce.v3's product types (Product, ProductCategory, ProductCategoryLine, ProductImage, ProductAttributeLine, ProductDimension, ProductsTotals): the JSON of the store's products.
using System.Collections.Generic;

namespace WooCommerceNET.WooCommerce.v3
{
    public class Product
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string sku { get; set; }
        public string permalink { get; set; }
        public string description { get; set; }
        public string short_description { get; set; }
        public decimal? price { get; set; }
        public decimal? regular_price { get; set; }
        public bool? manage_stock { get; set; }
        public int? stock_quantity { get; set; }
        public string stock_status { get; set; }
        public decimal? weight { get; set; }
        public ProductDimension dimensions { get; set; }
        public List<ProductCategoryLine> categories { get; set; }
        public List<ProductImage> images { get; set; }
        public List<ProductAttributeLine> attributes { get; set; }
    }

    public class ProductCategory
    {
        public int? id { get; set; }
        public string name { get; set; }
    }

    public class ProductCategoryLine
    {
        public int? id { get; set; }
        public string name { get; set; }
    }

    public class ProductImage
    {
        public string src { get; set; }
    }

    public class ProductAttributeLine
    {
        public string name { get; set; }
        public bool? visible { get; set; }
        public bool? variation { get; set; }
        public List<string> options { get; set; }
    }

    public class ProductDimension
    {
        public string length { get; set; }
        public string width { get; set; }
        public string height { get; set; }
    }

    public class ProductsTotals
    {
        public string slug { get; set; }
        public string total { get; set; }
    }
}
