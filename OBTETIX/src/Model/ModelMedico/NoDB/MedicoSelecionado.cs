/*
 * Builds a doctor view from four separately loaded records: PessoaMedico, Pessoa, PessoaEndereco
 * and Municipios. Each loader fills the properties of the current instance and returns this, or
 * returns null when a required record is missing. Getcnpj does not set Municipios, and
 * GetContasAPagar loads only the doctor and the person. GetLista runs GetIdMedico once for every
 * doctor row.
 */
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelMedico.NoDB
{
    public class MedicoSelecionado
    {
        public PessoaMedico pessoaMedico { get; set; }
        public Pessoa.Pessoa pessoa { get; set; }
        public PessoaEndereco pessoaEndereco { get; set; }
        public Municipios Municipios { get; set; }
        /// <summary>
        /// Reads pessoa directly, so it throws when no person has been loaded.
        /// </summary>
        public string NomeFantasia { get => pessoa.RazaoSocial; }
        /// <summary>
        /// Lookup order is person by CNPJ, then the doctor record for that person, then the
        /// address. An empty CNPJ returns null without running any query. Municipios is left as it
        /// was.
        /// </summary>
        public MedicoSelecionado Getcnpj(string CNPJ)
        {
            try
            {
                if (string.IsNullOrEmpty(CNPJ))
                    return null;
                pessoa = new Pessoa.Pessoa().GetCnpj(CNPJ);
                if (pessoa == null)
                    return null;
                pessoaMedico = new PessoaMedico().GetIdPessoa(pessoa.IdPessoa);
                if (pessoaMedico == null)
                    return null;
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoa.IdPessoa);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public MedicoSelecionado GetIdMedico(string idMedico)
        {
            try
            {
                pessoaMedico = new PessoaMedico().GetId(idMedico);
                if (pessoaMedico == null)
                    return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaMedico.IdPessoa);
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoaMedico.IdPessoa);
                // A doctor with no address is loaded with no city.
                Municipios = pessoaEndereco == null ? null : new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Loads only the doctor record and the person. The address and city keep whatever values
        /// they already had.
        /// </summary>
        internal MedicoSelecionado GetContasAPagar(string idMedico)
        {
            try
            {
                pessoaMedico = new PessoaMedico().GetId(idMedico);
                if (pessoaMedico == null)
                    return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaMedico.IdPessoa);
                
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Each doctor row is loaded into a new instance through GetIdMedico. An entry is null when
        /// GetIdMedico finds no doctor for that id. An empty table gives null, not an empty list.
        /// </summary>
        public List<MedicoSelecionado> GetLista()
        {
            try
            {
                List<MedicoSelecionado> lista = new List<MedicoSelecionado>();
                List<PessoaMedico> listObjt = new PessoaMedico().Get(null);
                if (listObjt?.Count == 0)
                    return null;
                foreach(PessoaMedico i in listObjt)
                {
                    lista.Add(new MedicoSelecionado().GetIdMedico(i.IdMedico));
                }
                return lista;

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Follows the same steps as GetIdMedico but starts from the person id. It returns null
        /// when that person has no doctor record.
        /// </summary>
        public MedicoSelecionado GetIdPessoa(string idPessoa)
        {
            try
            {
                pessoaMedico = new PessoaMedico().GetIdPessoa(idPessoa);
                if (pessoaMedico == null)
                    return null;
                pessoa = new Pessoa.Pessoa().GetId(pessoaMedico.IdPessoa);
                pessoaEndereco = new PessoaEndereco().getidPessoa(pessoaMedico.IdPessoa);
                Municipios = pessoaEndereco == null ? null : new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
