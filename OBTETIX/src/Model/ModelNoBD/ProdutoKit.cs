/*
 * Declares ProdutoKit, a class that holds no fields, properties or methods.
 */
using Dapper;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoKit
    {
    }
}
