/*
 * Builds a supplier view by loading the linked Pessoa, PessoaFornecedor, PessoaEndereco and
 * Municipios records into this instance's properties. Each lookup method starts from a different
 * key (CNPJ, supplier id or person id), fills the properties in dependency order and returns this,
 * or null when a required record is missing. GetLista creates a fresh instance for each supplier
 * row through GetIdFornecedor. Any failure is rethrown as a plain Exception that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Model.ModelNoBD
{
    public class FornecedorSelecionado
    {
        public string NomeFantasia
        {
            // Reads pessoa directly, so it can be used only after a lookup has assigned pessoa.
            get { return pessoa.RazaoSocial; }
        }
        public PessoaFornecedor pessoaFornecedor { get; set; }
        public Pessoa.Pessoa pessoa { get; set; }
        public PessoaEndereco pessoaEndereco { get; set; }
        public Municipios Municipios { get; set; }

        /// <summary>
        /// Starts from the person and then requires a supplier row for that person. If there is no
        /// supplier, it returns null but leaves pessoa assigned on this instance. Municipios is not
        /// loaded on this path.
        /// </summary>
        public FornecedorSelecionado Getcnpj(string CNPJ)
        {
            try
            {
                if (string.IsNullOrEmpty(CNPJ)) return null;

                pessoa = new Pessoa.Pessoa().GetCnpj(CNPJ);
                if (pessoa == null) return null;
                pessoaFornecedor = new PessoaFornecedor().GetIdPessoa(pessoa.IdPessoa);
                if (pessoaFornecedor == null) return null;
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoa.IdPessoa);
                return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public FornecedorSelecionado GetIdFornecedor(string idfornecedor)
        {
            try
            {
                // The supplier row supplies IdPessoa for the person and address lookups. The
                // address has to be loaded before Municipios because the municipality code comes
                // from it.
                pessoaFornecedor = new PessoaFornecedor().GetId(idfornecedor);
                if (pessoaFornecedor == null) return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaFornecedor.IdPessoa);
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoaFornecedor.IdPessoa);
                Municipios = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A lighter load for accounts payable: it fills only the supplier and person and leaves
        /// the address and municipality unset.
        /// </summary>
        internal FornecedorSelecionado GetContasAPagar(string idFornecedor)
        {
            try
            {
                pessoaFornecedor = new PessoaFornecedor().GetId(idFornecedor);
                if (pessoaFornecedor == null) return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaFornecedor.IdPessoa);
                return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<FornecedorSelecionado> GetLista()
        {
            try
            {
                List<FornecedorSelecionado> listaRetorno = new List<FornecedorSelecionado>();
                List<PessoaFornecedor> lista = new PessoaFornecedor().Get();
                // Returns null rather than an empty list when no supplier rows exist.
                if (lista?.Count == 0) return null;
                foreach (PessoaFornecedor p in lista)
                {
                    listaRetorno.Add(new FornecedorSelecionado().GetIdFornecedor(p.IdFornecedor));
                }
                return listaRetorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public FornecedorSelecionado GetIdPessoa(string idPessoa)
        {
            try
            {
                // The supplier is found by person id, and the person is then reloaded through the
                // supplier's own IdPessoa.
                pessoaFornecedor = new PessoaFornecedor().GetIdPessoa(idPessoa);
                if (pessoaFornecedor == null) return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaFornecedor.IdPessoa);
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoaFornecedor.IdPessoa);
                Municipios = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
