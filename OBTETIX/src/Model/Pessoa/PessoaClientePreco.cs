/*
 * Keeps named customer price tables in PessoaClientePreco. GetId reads one table by key, and
 * GetLista reads all tables or only active ones. Post inserts with a generated id when none is
 * set, and Put updates by idPessoaClientePreco and returns the count from Update. Errors are
 * rethrown as a new Exception holding only the message.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Model.Pessoa
{
    /// <summary>
    /// Price table that agreement plans can point to.
    /// </summary>
    public class PessoaClientePreco
    {
        public string idPessoaClientePreco { get; set; }
        public string Nome { get; set; }
        public bool Inativo { get; set; }
        public DateTime DataCadastro { get; set; }
        public string IdUsuario { get; set; }

        public PessoaClientePreco GetId(string idPessoaClientePreco)
        {
            try
            {
                // A null or empty id gives null without querying.
                if (string.IsNullOrEmpty(idPessoaClientePreco))
                    return null;

                return Conexao.Conexao.Query<PessoaClientePreco>("SELECT * FROM PessoaClientePreco WHERE idPessoaClientePreco = @idPessoaClientePreco",
                     new
                     {
                         idPessoaClientePreco
                     }
                 ).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        /// <summary>
        /// The idPessoaClientePreco parameter is sent but unused by the query text.
        /// </summary>
        public List<PessoaClientePreco> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sSql = "SELECT * FROM PessoaClientePreco";
                // When filtrarInativo is true only active tables are kept; otherwise inactive ones
                // are listed too.
                if (filtrarInativo)
                {
                    sSql += "\n WHERE Inativo = 0";
                }
       
                return Conexao.Conexao.Query<PessoaClientePreco>(sSql, new
                {
                    idPessoaClientePreco
                }).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public PessoaClientePreco Post()
        {
            try
            {
                var model = this;

                // A caller-supplied id is kept. An id is generated only when the field is null or
                // empty.
                if (string.IsNullOrEmpty(model.idPessoaClientePreco))
                {
                    model.idPessoaClientePreco = GeradorCodigo.GerarCodigoID("PessoaClientePreco", "idPessoaClientePreco", false);
                }

                // This insert passes integracao: true, while Put calls Update without that
                // argument.
                Conexao.Conexao.Insert(model, nameof(PessoaClientePreco), integracao: true);

                return model;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public int Put()
        {
            try
            {

                // Returns whatever count Update gives, without checking it.
                return Conexao.Conexao.Update(this, nameof(PessoaClientePreco), nameof(idPessoaClientePreco));
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        
    }
}
