// Stands in for the DevExpress report layout files: a layout is this stand-in's own XML, one element a report part
// (named after its type) with its simple properties as attributes and its parts (calculated fields, parameters,
// bands, controls) as child elements.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    internal static class Layout
    {
        /// <summary>Replaces the report's structure with the one in the stream; an empty stream leaves an empty report.</summary>
        public static void Carregar(XtraReport relatorio, Stream stream)
        {
            relatorio.Bands.Clear();
            relatorio.Parameters.Clear();
            relatorio.CalculatedFields.Clear();
            if (stream == null || (stream.CanSeek && stream.Length - stream.Position == 0))
                return;
            Preencher(relatorio, XElement.Load(stream));
        }

        public static void Salvar(XtraReport relatorio, Stream stream) => new XDocument(Elemento(relatorio)).Save(stream);

        private static XElement Elemento(object parte)
        {
            var elemento = new XElement(parte.GetType().Name);
            var padrao = Activator.CreateInstance(parte.GetType());
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(parte))
            {
                if (p.IsReadOnly || !p.IsBrowsable)
                    continue;
                var valor = p.GetValue(parte);
                if (valor == null || Equals(valor, p.GetValue(padrao)))
                    continue;
                var texto = valor is Image imagem ? ParaBase64(imagem)
                    : p.PropertyType == typeof(object) ? Convert.ToString(valor, CultureInfo.InvariantCulture)
                    : p.Converter.CanConvertTo(typeof(string)) && p.Converter.CanConvertFrom(typeof(string)) ? p.Converter.ConvertToInvariantString(valor)
                    : null;
                if (texto != null)
                    elemento.SetAttributeValue(p.Name, texto);
            }
            if (parte is XtraReport relatorio)
            {
                elemento.Add(relatorio.CalculatedFields.Select(Elemento));
                elemento.Add(relatorio.Parameters.Select(Elemento));
            }
            if (parte is XRControl controle)
                elemento.Add(controle.Filhos.Select(Elemento));
            return elemento;
        }

        private static void Preencher(object parte, XElement elemento)
        {
            var propriedades = TypeDescriptor.GetProperties(parte);
            foreach (var atributo in elemento.Attributes())
            {
                var p = propriedades.Find(atributo.Name.LocalName, false);
                if (p == null || p.IsReadOnly)
                    continue;
                p.SetValue(parte, typeof(Image).IsAssignableFrom(p.PropertyType) ? DeBase64(atributo.Value)
                    : p.PropertyType == typeof(object) ? atributo.Value
                    : p.Converter.ConvertFromInvariantString(atributo.Value));
            }
            foreach (var filho in elemento.Elements())
            {
                var nova = Criar(filho.Name.LocalName);
                Preencher(nova, filho);
                switch (nova)
                {
                    case Parameter parametro: ((XtraReport)parte).Parameters.Add(parametro); break;
                    case CalculatedField campo: ((XtraReport)parte).CalculatedFields.Add(campo); break;
                    case Band banda when parte is XtraReportBase pai: pai.Bands.Add(banda); break;
                    case XRControl controle: ((XRControl)parte).Controls.Add(controle); break;
                }
            }
        }

        /// <summary>A part of the type the element names; a type this stand-in lacks becomes a plain band or control.</summary>
        private static object Criar(string nome)
        {
            var assembly = typeof(XRControl).Assembly;
            var tipo = assembly.GetType("DevExpress.XtraReports.UI." + nome) ?? assembly.GetType("DevExpress.XtraReports.Parameters." + nome);
            if (tipo != null)
                return Activator.CreateInstance(tipo);
            if (nome.EndsWith("Band"))
                return new Band { Kind = Enum.TryParse(nome.Substring(0, nome.Length - 4), out BandKind kind) ? kind : BandKind.Detail };
            return new XRControl();
        }

        private static string ParaBase64(Image imagem)
        {
            using (var ms = new MemoryStream())
            {
                imagem.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private static Image DeBase64(string texto) => Image.FromStream(new MemoryStream(Convert.FromBase64String(texto)));
    }
}
