/*
 * Property bag for a customer row: IdCliente, RazaoSocial, CNPJ_CPF, Inativo and a Color for
 * display.
 */
using System.Drawing;

namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class ClienteViewModel
    {
        public string IdCliente { get; set; }
        public string RazaoSocial { get; set; }
        public string CNPJ_CPF { get; set; }
        public bool Inativo { get; set; }
        public Color Color { get; set; }
    }
}
