/*
 * Holds the data for the monthly sales upload. GetFilei9 fills FileI9's three lists and StartI9
 * reads them. StartI9 repacks department and seller rows into FileI9Env batches, each carrying its
 * store, month, year and section name.
 */
using RalsaVik.Domain.WsVeldaLio;
using System.Collections.Generic;

namespace RalsaVik.Domain
{
    public class FileI9
    {
        public List<FileI9DadosVenda> Vendas { get; set; }
        public List<FileI9Dados> Departamento { get; set; }
        public List<FileI9Dados> Vendedor { get; set; }

        /// <summary>
        /// The lists are created here so GetFilei9 can add to them without null checks.
        /// </summary>
        public FileI9()
        {
            Vendas = new List<FileI9DadosVenda>();
            Departamento = new List<FileI9Dados>();
            Vendedor = new List<FileI9Dados>();
        }
    }

    public class FileI9Env
    {
        public string Loja { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public string Nome { get; set; }
        public List<SendFileI9Request> Info { get; set; }

        public FileI9Env()
        {
            Info = new List<SendFileI9Request>();
        }
    }

    /// <summary>
    /// For department rows, N1 to N3 hold department, category and subcategory; seller rows use
    /// only N1. GetFilei9 never sets Dia or QtdItens here.
    /// </summary>
    public class FileI9Dados
    {
        public int Dia { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public string Loja { get; set; }
        public string CodigoN1 { get; set; }
        public string NomeN1 { get; set; }
        public string CodigoN2 { get; set; }
        public string NomeN2 { get; set; }
        public string CodigoN3 { get; set; }
        public string NomeN3 { get; set; }
        public decimal Vendas { get; set; }
        public int QtdItens { get; set; }
    }

    /// <summary>
    /// There is one entry per store and calendar day; QtdItens sums each line's count after
    /// rounding to an integer.
    /// </summary>
    public class FileI9DadosVenda
    {
        public int Dia { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public string Loja { get; set; }
        public decimal Vendas { get; set; }
        public int QtdItens { get; set; }
    }
}
