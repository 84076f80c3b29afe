/*
 * Gathers everything about an agreement (convênio) for display. This includes the agreement row,
 * its person, the first address and its city, the client links, the agreed price table and the
 * benefits. Each loader creates a new ConvenioSelecionado rather than filling this one, and each
 * loads a different amount of data. GetBasico and GetIdCliente leave the address, city, clients
 * and benefits empty. The read-only properties derive the display text from the loaded records and
 * fall back to "NÃO INFORMADO" or null when a record is absent.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.ModelBeneficio;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.ConvenioNoDB
{
    public class ConvenioSelecionado
    {
        public PessoaConvenio PessoaConvenio { get; set; }
        public Pessoa.Pessoa Pessoa { get; set; }
        public PessoaEndereco PessoaEndereco { get; set; }
        public Municipios Municipios { get; set; }
        public PessoaClientePreco PrecoPraticado { get; set; }
        public List<PessoaConvenioCliente> Clientes { get; set; }
        public PessoaConvenioCliente ConvenioCliente { get; set; }
        public BeneficiosConvenios BeneficioConvenio { get; set; }
        public List<BeneficiosConvenios> BeneficiosConvenios { get; set; }
        public string RazaoSocial { get => Pessoa?.RazaoSocial; }
        public string CodigoConvenio { get => ConvenioCliente?.Codigo; }
        /// <summary>
        /// Uses the card of ConvenioCliente, which only GetIdCliente sets, so the other loaders
        /// always show "NÃO INFORMADO".
        /// </summary>
        public string Cartao { get => ConvenioCliente?.Cartao ?? "NÃO INFORMADO"; }
        public string CNPJ { get => Pessoa?.CNPJ_CPF ?? "NÃO INFORMADO"; }
        /// <summary>
        /// Builds a multi-line block for printing. A document of 11 digits or fewer, after removing
        /// '.', '/' and '-', is treated as a CPF with an RG label; anything longer is treated as a
        /// CNPJ with an IE label. For example, "123.456.789-09" has 11 digits and gets the CPF
        /// label. A null CNPJ_CPF makes the comparison false, so it takes the CNPJ branch.
        /// </summary>
        public string ConvenioFormatado
        {
            get
            {
                if (Pessoa == null)
                    return null;
                string conveniado = Pessoa?.RazaoSocial + "\n";
                if (Pessoa?.CNPJ_CPF?.Replace(".", "").Replace("/", "").Replace("-", "").Length <= 11)
                {
                    if (!string.IsNullOrEmpty(Pessoa?.InscricaoEstadual))
                        conveniado += "RG: " + Pessoa?.InscricaoEstadual;
                    conveniado += "CPF: " + Pessoa?.CNPJ_CPF + "\n";
                }
                else
                {
                    if (!string.IsNullOrEmpty(Pessoa?.InscricaoEstadual))
                        conveniado += "IE: " + Pessoa?.InscricaoEstadual;
                    conveniado += "CNPJ: " + Pessoa?.CNPJ_CPF + "\n";
                }
                // Without an address these two lines still print, showing only their separators,
                // such as "," and " -  - ".
                conveniado += PessoaEndereco?.Logradouro + "," + PessoaEndereco?.Numero + "\n";
                conveniado += PessoaEndereco?.Bairro + " - " + PessoaEndereco?.Municipio + " - " + PessoaEndereco?.UF + "\n";
                conveniado += Pessoa?.Telefone + "\n";
                return conveniado;
            }
        }
        /// <summary>
        /// Full load by agreement id. An empty id returns null. The agreement and its person are
        /// then read without null checks, so a missing one throws; a person with no address loads
        /// without address or city.
        /// </summary>
        public ConvenioSelecionado Get(string idConvenio)
        {
            try
            {
                if (string.IsNullOrEmpty(idConvenio))
                    return null;

                PessoaConvenio pessoaConvenio = new PessoaConvenio().GetId(idConvenio);
                Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(pessoaConvenio.IdPessoa);
                // Takes the person's first address only. A person with several addresses shows
                // whichever one the query returns first.
                PessoaEndereco pessoaEndereco = new PessoaEndereco().get(pessoa?.IdPessoa).FirstOrDefault();
                Municipios municipio = new Municipios().GetIdMunicipio(pessoaEndereco?.CodigoMunicipio);
                // Client links are looked up by the agreement's own id, while the benefits below
                // are looked up by its person id.
                List<PessoaConvenioCliente> pessoaConvenioCliente = new PessoaConvenioCliente().GetIdConvenio(pessoaConvenio.IdPessoaConvenio);
                PessoaClientePreco precoPraticado = new PessoaClientePreco().GetId(pessoaConvenio?.idPessoaClientePreco);
                var beneficios = new BeneficiosConvenios().GetIdPessoa(pessoaConvenio.IdPessoa);
                return new ConvenioSelecionado()
                {
                    PessoaConvenio = pessoaConvenio,
                    Pessoa = pessoa,
                    PessoaEndereco = pessoaEndereco,
                    Municipios = municipio,
                    Clientes = pessoaConvenioCliente,
                    PrecoPraticado = precoPraticado,
                    BeneficiosConvenios = beneficios
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Starts from a person instead of an agreement id. It returns null when the person or
        /// their address is missing, which is unlike Get, where a missing address is allowed.
        /// </summary>
        public ConvenioSelecionado GetPessoa(string idPessoa)
        {
            try
            {

                Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(idPessoa);
                if (pessoa == null)
                    return null;
                PessoaConvenio pessoaConvenio = new PessoaConvenio().GetPessoa(pessoa?.IdPessoa);                
                PessoaEndereco pessoaEndereco = new PessoaEndereco().get(pessoa?.IdPessoa).FirstOrDefault();
                if (pessoaEndereco == null)
                    return null;
                Municipios municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                List<PessoaConvenioCliente> pessoaConvenioCliente = new PessoaConvenioCliente().GetIdConvenio(pessoaConvenio.IdPessoaConvenio);
                PessoaClientePreco precoPraticado = new PessoaClientePreco().GetId(pessoaConvenio?.idPessoaClientePreco);
                var beneficios = new BeneficiosConvenios().GetIdPessoa(pessoa?.IdPessoa);
                return new ConvenioSelecionado()
                {
                    PessoaConvenio = pessoaConvenio,
                    Pessoa = pessoa,
                    PessoaEndereco = pessoaEndereco,
                    Municipios = municipio,
                    Clientes = pessoaConvenioCliente,
                    PrecoPraticado = precoPraticado,
                    BeneficiosConvenios = beneficios
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Lighter load that covers only the agreement, its person and the price table. It is meant
        /// for callers that do not need the address, clients or benefits.
        /// </summary>
        public ConvenioSelecionado GetBasico(string idConvenio)
        {
            try
            {
                if (string.IsNullOrEmpty(idConvenio))
                    return null;

                PessoaConvenio pessoaConvenio = new PessoaConvenio().GetId(idConvenio);
                Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(pessoaConvenio.IdPessoa);
                PessoaClientePreco precoPraticado = new PessoaClientePreco().GetId(pessoaConvenio?.idPessoaClientePreco);
                return new ConvenioSelecionado()
                {
                    PessoaConvenio = pessoaConvenio,
                    Pessoa = pessoa,
                    PrecoPraticado = precoPraticado
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one entry for each agreement link of the client. ConvenioCliente is set on each
        /// entry, so CodigoConvenio and Cartao resolve. When there are no links, the result is null
        /// rather than an empty list.
        /// </summary>
        public List<ConvenioSelecionado> GetIdCliente(string idCliente)
        {
            try
            {
                List<PessoaConvenioCliente> pessoaConveniosClientes = new PessoaConvenioCliente().GetIdCliente(idCliente, true);
                if(pessoaConveniosClientes?.Count > 0)
                {
                    List<ConvenioSelecionado> convenios = new List<ConvenioSelecionado>();                    
                    foreach (PessoaConvenioCliente i in pessoaConveniosClientes)
                    {
                        PessoaConvenio pessoaConvenio = new PessoaConvenio().GetId(i.IdPessoaConvenio);
                        Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(pessoaConvenio.IdPessoa);
                        PessoaClientePreco precoPraticado = new PessoaClientePreco().GetId(pessoaConvenio?.idPessoaClientePreco);

                        convenios.Add(new ConvenioSelecionado()
                        {
                            PessoaConvenio = pessoaConvenio,
                            Pessoa = pessoa,
                            ConvenioCliente = i,
                            PrecoPraticado = precoPraticado
                        });
                    }
                    return convenios;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
