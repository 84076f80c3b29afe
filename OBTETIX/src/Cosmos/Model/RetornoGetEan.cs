/*
 * GetByEan's result. Newtonsoft.Json fills each property whose name matches a response field, so
 * renaming one silently leaves it at its default. Prices are nullable doubles, so an absent price
 * stays null. created_at and updated_at are non-nullable and fall back to DateTime.MinValue when
 * the field is absent.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.Cosmos.Model
{
    public class RetornoGetEan
    {
        public string description { get; set; }
        public string gtin { get; set; }
        public string thumbnail { get; set; }
        public string price { get; set; }
        public double? avg_price { get; set; }
        public double? max_price { get; set; }
        public double? min_price { get; set; }
        public string width { get; set; }
        public string height { get; set; }
        public string length { get; set; }
        public string net_weight { get; set; }
        public string gross_weight { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }
        public string barcode_image { get; set; }
        public Brand brand { get; set; }
        public Ncm ncm { get; set; }
        public Cest cest { get; set; }
        public List<Gtin> gtins { get; set; }
    }
}
