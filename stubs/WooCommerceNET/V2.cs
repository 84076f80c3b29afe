// Stands in for WooCommerceNET.WooCommerce.v2's OrderMeta and ProductCategory, which the parts use beside the v3 types.
namespace WooCommerceNET.WooCommerce.v2
{
    public class OrderMeta
    {
        public int? id { get; set; }
        public string key { get; set; }
        public object value { get; set; }
    }

    public class ProductCategory
    {
        public int? id { get; set; }
        public string name { get; set; }
    }
}
