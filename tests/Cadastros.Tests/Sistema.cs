using System.Collections.Generic;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;

namespace Cadastros.Tests
{
    /// <summary>
    /// What the program loads at start-up and the screens read: the column sizes of the tables and
    /// the company logged in.
    /// </summary>
    internal static class Sistema
    {
        public const string CnpjDaEmpresa = "11.222.333/0001-81";

        static Sistema()
        {
            ConfiguracaoSistema.ListaSchema = new List<SchemaTabelas>();
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada
            {
                Empresa = new Empresa { IdEmpresa = "0000000001" },
                pessoa = new Pessoa { CNPJ_CPF = CnpjDaEmpresa }
            };
        }

        public static void Iniciar() { }
    }
}
