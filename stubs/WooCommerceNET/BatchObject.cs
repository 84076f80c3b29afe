// Stands in for WooCommerceNET.Base.BatchObject: the body and the answer of a batch request (items to create, update and delete).
using System.Collections.Generic;

namespace WooCommerceNET.Base
{
    public class BatchObject<T>
    {
        public List<T> create { get; set; }
        public List<T> update { get; set; }
        public List<int> delete { get; set; }
    }
}
