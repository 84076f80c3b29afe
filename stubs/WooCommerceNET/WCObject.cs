// Stands in for WooCommerceNET.WooCommerce.v3.WCObject: the store's categories, products (with variations) and orders (with notes) over the REST API.
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WooCommerceNET.Base;

namespace WooCommerceNET.WooCommerce.v3
{
    public class WCObject
    {
        public WCObject(RestAPI api)
        {
            Category = new WCItem<ProductCategory>(api, "products/categories");
            Product = new WCProduto(api);
            Order = new WCPedido(api);
        }

        public WCItem<ProductCategory> Category { get; }
        public WCProduto Product { get; }
        public WCPedido Order { get; }

        public class WCItem<T>
        {
            protected readonly RestAPI Api;
            protected readonly string Endpoint;

            internal WCItem(RestAPI api, string endpoint)
            {
                Api = api;
                Endpoint = endpoint;
            }

            /// <summary>
            /// The item with that id; with a null id, the first item that the filter finds.
            /// </summary>
            public Task<T> Get(object id, Dictionary<string, string> parms = null)
            {
                return Api.Enviar<T>(HttpMethod.Get, id == null ? Endpoint : $"{Endpoint}/{id}", parms, null);
            }

            public Task<List<T>> GetAll(Dictionary<string, string> parms = null)
            {
                return Api.Enviar<List<T>>(HttpMethod.Get, Endpoint, parms, null);
            }

            public Task<T> Update(int id, T item)
            {
                return Api.Enviar<T>(HttpMethod.Put, $"{Endpoint}/{id}", null, item);
            }

            public Task<BatchObject<T>> AddRange(BatchObject<T> items)
            {
                return Api.Enviar<BatchObject<T>>(HttpMethod.Post, Endpoint + "/batch", null, items);
            }

            public Task<BatchObject<T>> UpdateRange(BatchObject<T> items)
            {
                return Api.Enviar<BatchObject<T>>(HttpMethod.Post, Endpoint + "/batch", null, items);
            }

            public Task<BatchObject<T>> DeleteRange(BatchObject<T> items, Dictionary<string, string> parms = null)
            {
                return Api.Enviar<BatchObject<T>>(HttpMethod.Post, Endpoint + "/batch", parms, items);
            }
        }

        public class WCProduto : WCItem<Product>
        {
            internal WCProduto(RestAPI api) : base(api, "products")
            {
                Variations = new WCVariacoes(api);
            }

            public WCVariacoes Variations { get; }
        }

        public class WCVariacoes
        {
            private readonly RestAPI _api;

            internal WCVariacoes(RestAPI api)
            {
                _api = api;
            }

            public Task<BatchObject<Variation>> UpdateRange(int productId, BatchObject<Variation> items)
            {
                return _api.Enviar<BatchObject<Variation>>(HttpMethod.Post, $"products/{productId}/variations/batch", null, items);
            }
        }

        public class WCPedido : WCItem<Order>
        {
            internal WCPedido(RestAPI api) : base(api, "orders")
            {
                Notes = new WCNotas(api);
            }

            public WCNotas Notes { get; }
        }

        public class WCNotas
        {
            private readonly RestAPI _api;

            internal WCNotas(RestAPI api)
            {
                _api = api;
            }

            public Task<OrderNote> Add(OrderNote note, int orderId)
            {
                return _api.Enviar<OrderNote>(HttpMethod.Post, $"orders/{orderId}/notes", null, note);
            }

            public Task<List<OrderNote>> GetAll(int orderId, Dictionary<string, string> parms = null)
            {
                return _api.Enviar<List<OrderNote>>(HttpMethod.Get, $"orders/{orderId}/notes", parms, null);
            }
        }
    }
}
