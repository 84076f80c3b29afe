using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// IPI framing code (cEnq of the NFe), stored in the ProdutoEnquadramentoIPI table.
    /// </summary>
    public class ProdutoEnquadramentoIPI
    {
        public string idProdutoEnquadramentoIPI { get; set; }
        public int CodigoEnq { get; set; }
        public string Descricao { get; set; }
        public int Tipo { get; set; }

        /// <summary>
        /// Row used by the default tax profiles created at the first start.
        /// </summary>
        public const string DescricaoOutros = "Tributação normal IPI; Outros;";

        public override string ToString()
        {
            return Descricao;
        }

        /// <summary>
        /// Looks the row up by its id or by its code (e.g. "999"), as the callers pass either.
        /// </summary>
        public ProdutoEnquadramentoIPI Get(string idOuCodigo)
        {
            try
            {
                if (string.IsNullOrEmpty(idOuCodigo))
                    return null;
                return Conexao.Conexao.Query<ProdutoEnquadramentoIPI>(@"SELECT * FROM ProdutoEnquadramentoIPI
 WHERE idProdutoEnquadramentoIPI = @idOuCodigo OR CAST(CodigoEnq as varchar(10)) = @idOuCodigo
 ORDER BY IIF(idProdutoEnquadramentoIPI = @idOuCodigo, 0, 1)", new { idOuCodigo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoEnquadramentoIPI GetDescricao(string descricao)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEnquadramentoIPI>("SELECT * FROM ProdutoEnquadramentoIPI WHERE Descricao = @descricao", new { descricao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoEnquadramentoIPI> GetLista()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEnquadramentoIPI>("SELECT * FROM ProdutoEnquadramentoIPI ORDER BY CodigoEnq");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rows for combo boxes: Descricao carries the code in front, e.g. "999 - Outros".
        /// </summary>
        public List<ProdutoEnquadramentoIPI> GetCodigoNome()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEnquadramentoIPI>(@"SELECT idProdutoEnquadramentoIPI, CodigoEnq, Tipo,
 CONCAT(RIGHT(CONCAT('000', CodigoEnq), 3), ' - ', Descricao) as Descricao
 FROM ProdutoEnquadramentoIPI ORDER BY CodigoEnq");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Makes sure the "others" row (code 999) exists; the default tax profiles point at it.
        /// </summary>
        public void ValidarCadastro()
        {
            try
            {
                if (GetDescricao(DescricaoOutros) != null)
                    return;

                new ProdutoEnquadramentoIPI
                {
                    CodigoEnq = 999,
                    Descricao = DescricaoOutros,
                    Tipo = (int)TipoEnquadramento.Outros
                }.Post();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public ProdutoEnquadramentoIPI Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoEnquadramentoIPI))
                    idProdutoEnquadramentoIPI = GeradorCodigo.GerarCodigoID("ProdutoEnquadramentoIPI", "idProdutoEnquadramentoIPI");

                Conexao.Conexao.Insert(this, "ProdutoEnquadramentoIPI");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
