/*
 * Fills this instance with a person, then that person's address, then the municipality named by
 * the address's code, and returns it. A missing person gives null, and any exception is rethrown
 * with only its message.
 */
using OBTETIX.Model.Pessoa;
using System;

namespace OBTETIX.Model.ModelNoBD
{
    public class PessoaSelecionada
    {
        public Pessoa.Pessoa pessoa { get; set; }
        public PessoaEndereco pessoaEndereco { get; set; }
        public Municipios Municipios { get; set; }

        public PessoaSelecionada GetIdPessoa(string idPessoa) {
            try
            {
                this.pessoa = new Pessoa.Pessoa().GetId(idPessoa);

                if (this.pessoa == null)
                    return null;

                this.pessoaEndereco = new PessoaEndereco().getidPessoa(this.pessoa.IdPessoa);
                this.Municipios = new Municipios().GetIdMunicipio(this.pessoaEndereco?.CodigoMunicipio);

                return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
