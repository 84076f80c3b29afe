// Stands in for WooCommerceNET.WooCommerce.v3's order types (Order, OrderBilling, OrderShipping, OrderLineItem, OrderShippingLine, OrderNote, OrdersTotals): the JSON of the store's orders.
using System;
using System.Collections.Generic;
using WooCommerceNET.WooCommerce.v2;

namespace WooCommerceNET.WooCommerce.v3
{
    public class Order
    {
        public int? id { get; set; }
        public string number { get; set; }
        public string status { get; set; }
        public DateTime? date_created { get; set; }
        public decimal? shipping_total { get; set; }
        public decimal? total { get; set; }
        public OrderBilling billing { get; set; }
        public OrderShipping shipping { get; set; }
        public List<OrderMeta> meta_data { get; set; }
        public List<OrderLineItem> line_items { get; set; }
        public List<OrderShippingLine> shipping_lines { get; set; }
    }

    public class OrderBilling
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }

    public class OrderShipping
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
    }

    public class OrderLineItem
    {
        public int? variation_id { get; set; }
        public decimal? quantity { get; set; }
        public string sku { get; set; }
        public decimal? total { get; set; }
    }

    public class OrderShippingLine
    {
        public string method_title { get; set; }
    }

    public class OrderNote
    {
        public int? id { get; set; }
        public DateTime? date_created { get; set; }
        public string note { get; set; }
        public bool? customer_note { get; set; }
    }

    public class OrdersTotals
    {
        public string slug { get; set; }
        public string total { get; set; }
    }
}
