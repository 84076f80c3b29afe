/*
 * Manages unit-of-measure rows in ProdutoUnidade: lookups by id, description, product or sale
 * item, plus inserts and updates of the current instance. ValidarCadUnidade seeds a fixed list of
 * default units, calling Get to read the existing units and Post for each default that is not
 * present. Insert and Update take the instance itself as the record, and Post assigns a generated
 * id only when none is set.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace OBTETIX.Model.Produto
{
    public class ProdutoUnidade
    {
        public string idProdutoUnidade { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public int CasasDecimais { get; set; }
        public bool Editavel { get; set; }
        public override string ToString()
        {
            return "ProdutoUnidade";
        }
        public List<ProdutoUnidade> Get(string idProdutoUnidade = null)
        {
            try
            {
                string cSql = "SELECT * FROM ProdutoUnidade";

                // Without an id, all units are returned.
                if (!string.IsNullOrEmpty(idProdutoUnidade))
                {
                    cSql += " WHERE IdProdutoUnidade = @IdProdutoUnidade";
                }

                return Conexao.Conexao.Query<ProdutoUnidade>(cSql, new { idProdutoUnidade }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProdutoUnidade GetDescricao(string descricao)
        {
            try
            {
                // Null when no unit has exactly this description.
                return Conexao.Conexao.Query<ProdutoUnidade>("SELECT * FROM ProdutoUnidade WHERE Descricao = @Descricao", new { descricao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProdutoUnidade GetIdVendasItens(string idVendasItens)
        {
            try
            {
                string query = "";
                query += " SELECT * FROM ProdutoUnidade";
                // Follows the sale item to its product and then to that product's unit; null when
                // the item, its product or the unit row is missing.
                query += "\n INNER JOIN Produto as Prod on Prod.idProdutoUnidade = ProdutoUnidade.idProdutoUnidade ";
                query += "\n INNER JOIN VendasItens as ven on ven.IdProduto = Prod.IdProduto ";
                query += "\n WHERE ProdutoUnidade.IdProdutoUnidade is not null  ";
                query += "\n AND ven.idVendasItens = @idVendasItens ";

                return Conexao.Conexao.Query<ProdutoUnidade>(query, new { idVendasItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoUnidade Post()
        {
            try
            {
                ProdutoUnidade ProdutoUnidade = this;

                // Seeded units arrive with fixed ids and keep them; any other empty id gets a
                // generated one.
                if (string.IsNullOrEmpty(ProdutoUnidade.idProdutoUnidade))
                {
                    ProdutoUnidade.idProdutoUnidade = Conexao.GeradorCodigo.GerarCodigoID("ProdutoUnidade", "idProdutoUnidade");
                }

                Conexao.Conexao.Insert(ProdutoUnidade, "ProdutoUnidade");

                return ProdutoUnidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        public ProdutoUnidade ValidarCadUnidade()
        {
            try
            {
                ProdutoUnidade ProdutoUnidade = new ProdutoUnidade();
                var listUn = this.Get();
                // Seeding runs only while fewer than nine units exist, the size of the default
                // list; once nine or more rows exist, no default is checked, even if some are
                // absent.
                if (listUn.Count < 9)
                {
                    var listaCadUn = new List<ProdutoUnidade>(){
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000001", CasasDecimais = 0, Descricao = "UNIDADE", Unidade = "UN", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000002", CasasDecimais = 3, Descricao = "QUILO", Unidade = "KG", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000003", CasasDecimais = 2, Descricao = "METRO", Unidade = "MT", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000004", CasasDecimais = 3, Descricao = "LITRO", Unidade = "LT", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000005", CasasDecimais = 2, Descricao = "METRO CÚBICO", Unidade = "M³", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000006", CasasDecimais = 2, Descricao = "METRO QUADRADO", Unidade = "M²", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000007", CasasDecimais = 3, Descricao = "MILHEIRO", Unidade = "MIL", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000008", CasasDecimais = 2, Descricao = "CAIXA", Unidade = "CX", Editavel = false},
                        new ProdutoUnidade(){ idProdutoUnidade = "0000000009", CasasDecimais = 2, Descricao = "PACOTE", Unidade = "PAC", Editavel = false},
                    };
                    foreach (var cadUn in listaCadUn)
                    {
                        // Presence is judged by the uppercased Unidade code, not by id, so an
                        // existing 'kg' row blocks the default KG.
                        if (!listUn.Any(a => a.Unidade.ToUpper() == cadUn.Unidade))
                        {
                            cadUn.Post();
                        }
                    }
                }
                // The returned object is a new empty instance; the work is done by the inserts
                // above.
                return ProdutoUnidade;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object rather than wrapping its message as the other
                // methods do.
                throw ex;
            }
        }

        public ProdutoUnidade Put()
        {
            try
            {
                ProdutoUnidade ProdutoUnidade = this;

                // Updates by idProdutoUnidade with no id check, so the instance must already carry
                // its key.
                Conexao.Conexao.Update(ProdutoUnidade, "ProdutoUnidade", "idProdutoUnidade");

                return ProdutoUnidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public ProdutoUnidade GetIdProduto(string idProduto)
        {
            try
            {
                // Null when the product is missing or has no matching unit.
                return Conexao.Conexao.Query<ProdutoUnidade>(
                    "SELECT ProdutoUnidade.* FROM ProdutoUnidade " +
                    "INNER JOIN Produto on Produto.IdProdutoUnidade = ProdutoUnidade.IdProdutoUnidade" +
                    " WHERE Produto.idProduto = @idProduto", new { idProduto }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
