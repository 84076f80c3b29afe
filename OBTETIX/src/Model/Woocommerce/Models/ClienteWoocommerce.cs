/*
 * Reads local Pessoa records, together with their address fields, into ClienteWoocommerce objects
 * built on the WooCommerce customer model.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.Woocommerce.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Woocommerce.Models
{
    public class ClienteWoocommerce : ClienteWoocommerceModel
    {
        public List<ClienteWoocommerce> GetClientes()
        {
            try
            {
                // The left join keeps people who have no address, and their address fields come
                // back null. A person with several addresses produces one row per address.
                var sql = @"select Pessoa.idPessoa as IdCliente, 
                Pessoa.RazaoSocial as RazaoSocial,
                Pessoa.NomeFantasia as NomeFantasia,
                Pessoa.CNPJ_CPF as CNPJ_CPF,
                Endereco.Logradouro as Logradouro,
                Endereco.Numero as Numero,
                Endereco.Bairro as Bairro, 
                Endereco.Municipio as Municipio, 
                Endereco.UF as UF, 
                Endereco.CEP as CEP
                from Pessoa
                left join PessoaEndereco as Endereco on (Endereco.idPessoa = Pessoa.idPessoa)";

                var consulta = Conexao.Conexao.Query<ClienteWoocommerce>(sql);
                return consulta.ToList();
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, so callers must check for null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
