using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace OBTETIX.Util.Extendidos
{
    public static class ExObject
    {
        private static readonly JsonSerializerSettings _configuracao = new JsonSerializerSettings
        {
            ContractResolver = new ResolverComSetPrivado(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            TypeNameHandling = TypeNameHandling.Auto,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        /// <summary>
        /// A deep copy of the object, through its public properties (private setters included),
        /// so changing the copy leaves the original as it was.
        /// </summary>
        public static T Copiar<T>(this T objeto)
        {
            if (objeto == null) return default(T);
            var json = JsonConvert.SerializeObject(objeto, typeof(T), _configuracao);
            return (T)JsonConvert.DeserializeObject(json, objeto.GetType(), _configuracao);
        }

        private class ResolverComSetPrivado : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var propriedade = base.CreateProperty(member, memberSerialization);
                if (!propriedade.Writable && member is PropertyInfo info && info.GetSetMethod(true) != null)
                    propriedade.Writable = true;
                return propriedade;
            }
        }
    }
}
