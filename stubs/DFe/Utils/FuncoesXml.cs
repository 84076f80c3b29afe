// Stands in for DFe.Utils.FuncoesXml of the DFe library: XmlSerializer to and from strings and files.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DFe.Utils
{
    public static class FuncoesXml
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, XmlSerializer> Serializadores =
            new System.Collections.Concurrent.ConcurrentDictionary<Type, XmlSerializer>();

        private static XmlSerializer Serializador(Type tipo)
        {
            return Serializadores.GetOrAdd(tipo, t => new XmlSerializer(t));
        }

        /// <summary>Serializes without XML declaration, indentation or the xsi/xsd prefixes, the root's namespace as default,
        /// so that a signed part reads back to the same bytes.</summary>
        public static string ClasseParaXmlString<T>(T objeto)
        {
            var tipo = objeto == null ? typeof(T) : objeto.GetType();
            var raiz = (XmlRootAttribute)Attribute.GetCustomAttribute(tipo, typeof(XmlRootAttribute));
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, raiz?.Namespace ?? string.Empty);
            var configuracao = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = false, Encoding = new UTF8Encoding(false) };
            using (var sw = new StringWriter())
            using (var writer = XmlWriter.Create(sw, configuracao))
            {
                Serializador(tipo).Serialize(writer, objeto, namespaces);
                writer.Flush();
                return sw.ToString();
            }
        }

        public static T XmlStringParaClasse<T>(this string input) where T : class
        {
            if (string.IsNullOrWhiteSpace(input))
                throw new ArgumentException("O XML informado está vazio");
            using (var reader = new StringReader(input))
                return (T)Serializador(typeof(T)).Deserialize(reader);
        }

        public static T ArquivoXmlParaClasse<T>(string arquivo) where T : class
        {
            if (!File.Exists(arquivo))
                throw new FileNotFoundException("Arquivo " + arquivo + " não encontrado!", arquivo);
            using (var stream = File.OpenRead(arquivo))
                return (T)Serializador(typeof(T)).Deserialize(stream);
        }

        public static void ClasseParaArquivoXml<T>(this T objeto, string arquivo)
        {
            SalvarStringXmlParaArquivoXml(ClasseParaXmlString(objeto), arquivo);
        }

        public static void SalvarStringXmlParaArquivoXml(string xml, string arquivo)
        {
            var pasta = Path.GetDirectoryName(arquivo);
            if (!string.IsNullOrEmpty(pasta) && !Directory.Exists(pasta))
                Directory.CreateDirectory(pasta);
            File.WriteAllText(arquivo, xml ?? string.Empty, new UTF8Encoding(false));
        }
    }
}
