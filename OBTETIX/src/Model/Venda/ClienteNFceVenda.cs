/*
 * Stores the customer named on a sale's NFC-e in the ClienteNFceVenda table, linked to the sale by
 * idVendas. The reads return all rows, the row for one sale, or the row that matches a CPF/CNPJ.
 * Post inserts with a generated string id, and Put updates the row with that id. Read and insert
 * failures are rethrown as plain exceptions, while Put logs through LogPdv and returns null
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Model.Venda
{
    public class ClienteNFceVenda
    {
        public string idClienteNFceVenda { get; set; }
        public string idEmpresa { get; set; }
        public string idVendas { get; set; }
        public string Nome { get; set; }
        public string CNPJ_CPF { get; set; }
        public DateTime DataCadastro { get; set; }

        public List<ClienteNFceVenda> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ClienteNFceVenda>("SELECT * FROM ClienteNFceVenda ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ClienteNFceVenda GetidVendas(string idVendas)
        {
            try
            {
                // If a sale has several rows, only the first one returned is used; no row gives
                // null.
                return Conexao.Conexao.Query<ClienteNFceVenda>("SELECT * FROM ClienteNFceVenda WHERE idVendas = @idVendas", new { idVendas = idVendas }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ClienteNFceVenda GetCPFCNPJ(string CpfCnpj)
        {
            // Example: a stored 111.222.333-44 matches the argument 11122233344, but the argument
            // 111.222.333-44 finds nothing.
            try
            {
                // Dots, commas, slashes and hyphens are removed from the stored value before comparing;
                // the argument is compared exactly as given.
                return Conexao.Conexao.Query<ClienteNFceVenda>("SELECT * FROM ClienteNFceVenda WHERE REPLACE(REPLACE(REPLACE(REPLACE(CNPJ_CPF,'.',''),',',''),'/',''),'-','') = @CpfCnpj", new { CpfCnpj = CpfCnpj }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ClienteNFceVenda Post()
        {
            try
            {
                var entidade = this;
                if (string.IsNullOrEmpty(entidade.idClienteNFceVenda))
                {
                    // The id is generated only when it is empty, so an id supplied by the caller
                    // is kept.
                    entidade.idClienteNFceVenda = GeradorCodigo.GerarCodigoID("ClienteNFceVenda", "IdClienteNFceVenda", false);
                }

                Conexao.Conexao.Insert(entidade, "ClienteNFceVenda");
                return entidade;
            }
            catch (Exception ex)
            {
                // A message containing "PK_" is treated as a key clash: the id is cleared and Post
                // runs again to generate a new one. Any other error is rethrown with the id left
                // as it was.
                if (ex.Message != null && ex.Message.Contains("PK_"))
                {
                    this.idClienteNFceVenda = null;
                    return Post();
                }
                throw new Exception(ex.Message);
            }
        }
        public ClienteNFceVenda Put()
        {
            try
            {
                var entidade = this;
                Conexao.Conexao.Update(entidade, "ClienteNFceVenda", colunaChavePrimaria: "idClienteNFceVenda");
                return entidade;
            }
            catch (Exception ex)
            {
                // A failed update returns null rather than throwing, so callers must check for
                // null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }

}
