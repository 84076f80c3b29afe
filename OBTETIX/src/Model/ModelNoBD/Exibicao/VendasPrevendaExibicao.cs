/*
 * Loads the open pre-sales of one company for display. It extends the pre-sale record with the
 * creator's name, the name of the user currently holding the pre-sale, a linked service order id
 * and the customer's trade name, all filled from a single joined query.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.Exibicao
{
    public class VendasPrevendaExibicao : Venda.VendasPreVenda
    {
        public string Nome { get; set; }
        public string NomeEmUso { get; set; }
        /// <summary>
        /// Declared with new, so it hides the inherited member of the same name; code that reads
        /// the object through the base type sees the base member instead.
        /// </summary>
        public new string idOrdemDeServico { get; set; }
        public string Cliente { get; set; }
        public List<VendasPrevendaExibicao> GetAbertas(string idempresa)
        {
            try
            {
                // Keeps only rows whose Baixada and Cancelada are null or 0 for the given company.
                // The inner joins drop pre-sales without a creator user or a Vendas row, and a
                // pre-sale with several Vendas rows appears once per row. The left joins leave
                // NomeEmUso, idOrdemDeServico and Cliente null when there is no match.
                return (Conexao.Conexao.Query<VendasPrevendaExibicao>("SELECT " +
                "\n pv.*," +
                "\n us.nome," +
                "\n usu.nome as NomeEmUso ," +
                "\n os.idOrdemDeServico," +
                "\n pcli.NomeFantasia as Cliente" +
                "\n FROM VendasPreVenda  as pv " +
                "\n inner join PessoaUsuario as us on us.IdUsuario = pv.idUsuario" +
                "\n left join PessoaUsuario as usu on usu.IdUsuario = pv.IdUsuarioEmUso" +
                "\n inner join Vendas as v on v.IdPreVenda = pv.IdPreVenda" +
                "\n left join OrdemDeServico as os on os.IdOrdemDeServico = v.IdOrdemDeServico" +
                "\n left join PessoaCliente as pc on (pc.idCliente = v.idCliente)" +
                "\n left join pessoa as pCli on (pCli.idpessoa = pc.idpessoa)" +
                "\n Where isnull(Baixada,0) = 0 " +
                "\n AND isnull(Cancelada,0) = 0 " +
                "\n AND pv.idEmpresa = @idEmpresa", new { idEmpresa = idempresa })).ToList();
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into null rather than an empty list, so callers
                // must check for null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
