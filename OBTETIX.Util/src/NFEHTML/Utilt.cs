using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Util.NFEHTML
{
    /// <summary>
    /// Reads the fields of the invoice page of the tax portal. Each field there is a table cell
    /// holding a label with the field's name and a span with its value:
    /// &lt;td&gt;&lt;label&gt;Número&lt;/label&gt;&lt;span&gt;1234&lt;/span&gt;&lt;/td&gt;.
    /// </summary>
    public static class Utilt
    {
        /// <summary>
        /// The text of the span of the first cell, inside the element, whose label is the name
        /// given (compared without blanks around it); null when there is none.
        /// </summary>
        public static object FindElementTableSpan(HtmlElement elemento, string rotulo)
        {
            if (elemento == null) return null;
            foreach (HtmlElement celula in elemento.GetElementsByTagName("td"))
            {
                var label = celula.GetElementsByTagName("label").OfType<HtmlElement>().FirstOrDefault();
                if (label == null || !string.Equals(label.InnerText?.Trim(), rotulo, StringComparison.Ordinal)) continue;
                return celula.GetElementsByTagName("span").OfType<HtmlElement>().FirstOrDefault()?.InnerText?.Trim();
            }
            return null;
        }

        /// <summary>
        /// The text of the span of the first cell, inside the element, with the class given;
        /// null when there is none.
        /// </summary>
        public static object FindElementTableSpanClassName(HtmlElement elemento, string classe)
        {
            if (elemento == null) return null;
            foreach (HtmlElement celula in elemento.GetElementsByTagName("td"))
            {
                if (!(celula.GetAttribute("className") ?? string.Empty).Split(' ').Contains(classe)) continue;
                var span = celula.GetElementsByTagName("span").OfType<HtmlElement>().FirstOrDefault();
                return (span ?? celula).InnerText?.Trim();
            }
            return null;
        }

        /// <summary>
        /// Only the digits of the text.
        /// </summary>
        public static string ValuesNumeric(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
