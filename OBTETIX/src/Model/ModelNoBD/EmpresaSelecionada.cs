/*
 * Wraps a company record with its Pessoa, first address, municipality, tax bracket and the list of
 * parties allowed on its XML. These parts feed formatted text for headers and combo boxes. The
 * loaders differ in their starting key (company id, CNPJ, person id or a list of companies) and in
 * which parts they fill. Several computed flags read the global ConfiguracaoSistema state rather
 * than this instance. Most loaders catch failures and rethrow a plain Exception that keeps only
 * the original message.
 */
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class EmpresaSelecionada
    {
        public Empresa Empresa { get; set; }
        public Pessoa.Pessoa pessoa { get; set; }
        public Pessoa.PessoaEndereco PessoaEndereco { get; set; }
        public Municipios municipio { get; set; }
        public FaixasEnquadramento Enquadramento { get; set; }
        public List<EmpresaAutXML> EmpresaAutXML { get; set; }

        /// <summary>
        /// These accessors and DisplayCombo read Empresa and pessoa directly, so they need both
        /// filled by one of the loaders.
        /// </summary>
        public string IdEmpresa { get { return this.Empresa.IdEmpresa; } }
        public string Filial { get { return this.Empresa.Filial; } }
        public string Razao { get { return this.pessoa.RazaoSocial; } }
        public string RazaoSocial => Razao;
        public string DisplayCombo { get { return (this.Filial + " - " + this.Razao); } }

        /// <summary>
        /// Produces the multi-line block of name, IE when present, CNPJ, street and number,
        /// district, city and state, and phone. The trailing spaces after some line breaks are part
        /// of the output. It needs PessoaEndereco filled, which GetContasAPagar does not do.
        /// </summary>
        public string EmpresaFormatada
        {
            get
            {
                var empresa = this.pessoa.RazaoSocial + "\n ";

                if (!string.IsNullOrEmpty(this.pessoa.InscricaoEstadual))
                {
                    empresa += "IE: " + this.pessoa.InscricaoEstadual + " ";
                }

                empresa += "CNPJ: " + this.pessoa.CNPJ_CPF + "\n ";
                empresa += PessoaEndereco.Logradouro + "," + PessoaEndereco.Numero + " \n";
                empresa += PessoaEndereco.Bairro + " - " + PessoaEndereco.Municipio + " - " + PessoaEndereco.UF + " \n";
                empresa += pessoa.Telefone + "\n";
                return empresa;
            }
        }

        public string EmpresaSelecionadoFilial => Empresa.Filial + " - " + pessoa.RazaoSocial;
        /// <summary>
        /// Returning EmpresaFormatada makes any place that shows the object as text display the
        /// full formatted block.
        /// </summary>
        public override string ToString()
        {
            return this.EmpresaFormatada;
        }

        /// <summary>
        /// Reads the CRT of the globally selected company, not of this instance, so every
        /// EmpresaSelecionada answers the same.
        /// </summary>
        public bool EmpresaMei => ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT.Equals("MicroEmpreendedorIndividual");

        /// <summary>
        /// Defaults to true when no general configuration is loaded.
        /// </summary>
        public bool TarjaPreta => ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirTarjaPretaCupom ?? true;
        /// <summary>
        /// True only when the loaded service configuration targets the production environment. A
        /// missing configuration gives false.
        /// </summary>
        public bool Producao => ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb == DFe.Classes.Flags.TipoAmbiente.Producao ? true : false;
        public SharedModel.ConfigMobile.ConfigEmpresaMobile ConfiguracaoEmpresa { get; set; }
        public EmpresaSelecionada Get(string idEmpresa = null)
        {
            try
            {
                // The company is taken as the first result of GetEmpresa with false as its second
                // argument. A missing company is reported as "Empresa não selecionada".
                var empresa = new Empresa().GetEmpresa(idEmpresa, false).FirstOrDefault();

                if (empresa == null)
                    throw new Exception("Empresa não selecionada");

                var pessoa = new Pessoa.Pessoa().GetId(empresa.IdPessoa);
                var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                var municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                // A company with no Enquadramento is looked up with code 0.
                var enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);
                var xmlParceiros = new EmpresaAutXML().GetidEmpresa(empresa.IdEmpresa);

                EmpresaSelecionada empresaSelecionada = new EmpresaSelecionada
                {
                    Empresa = empresa,
                    pessoa = pessoa,
                    PessoaEndereco = pessoaEndereco,
                    municipio = municipio,
                    Enquadramento = enquadramento,
                    EmpresaAutXML = xmlParceiros,

                };

                return empresaSelecionada;
            }
            catch (Exception e)
            {

                // The new exception carries only the message, so callers lose the original
                // exception type and stack.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Builds one entry per company from Empresa.Get, without EmpresaAutXML. A null company
        /// list returns null.
        /// </summary>
        public List<EmpresaSelecionada> GetListaEmpresa(string idEmpresa = null)
        {
            try
            {
                var empresas = new Empresa().Get(idEmpresa);

                if (empresas == null)
                    return null;

                var empresasSelecionadas = new List<EmpresaSelecionada>();

                foreach (var empresa in empresas)
                {
                    var pessoa = new Pessoa.Pessoa().GetId(empresa.IdPessoa);
                    var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                    var municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                    var enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);

                    empresasSelecionadas.Add(new EmpresaSelecionada
                    {
                        Empresa = empresa,
                        pessoa = pessoa,
                        PessoaEndereco = pessoaEndereco,
                        municipio = municipio,
                        Enquadramento = enquadramento,
                    });
                }

                return empresasSelecionadas;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads only the company, its person and its bracket. PessoaEndereco and municipio stay
        /// null on the result.
        /// </summary>
        internal EmpresaSelecionada GetContasAPagar(string idEmpresa)
        {
            try
            {
                var empresa = new Empresa().GetEmpresa(idEmpresa, false).FirstOrDefault();

                if (empresa == null)
                    throw new Exception("Empresa não selecionada");

                var pessoa = new Pessoa.Pessoa().GetId(empresa.IdPessoa);
                var enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);

                EmpresaSelecionada empresaSelecionada = new EmpresaSelecionada
                {
                    Empresa = empresa,
                    pessoa = pessoa,
                    Enquadramento = enquadramento,
                };

                return empresaSelecionada;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }


        public EmpresaSelecionada GetEmpresaCNPJ(string cnpj)
        {
            try
            {
                // An empty CNPJ returns null, but a CNPJ with no company throws.
                if (string.IsNullOrEmpty(cnpj))
                    return null;

                var empresa = new Empresa().GetEmpresaCNPJ(cnpj);

                if (empresa == null)
                    throw new Exception("Empresa não selecionada");

                var pessoa = new Pessoa.Pessoa().GetId(empresa.IdPessoa);
                var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                var municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                var enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);

                EmpresaSelecionada empresaSelecionada = new EmpresaSelecionada
                {
                    Empresa = empresa,
                    pessoa = pessoa,
                    PessoaEndereco = pessoaEndereco,
                    municipio = municipio,
                    Enquadramento = enquadramento,
                };

                return empresaSelecionada;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// The company is reached from the person rather than the reverse. Unlike the other
        /// loaders, the catch rethrows the caught exception itself instead of wrapping its message.
        /// </summary>
        public EmpresaSelecionada GetPessoa(string idPessoa)
        {
            try
            {
                var pessoa = new Pessoa.Pessoa().GetId(idPessoa);


                var empresa = new Empresa().GetEmpresaPessoa(pessoa.IdPessoa);
                var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                var municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
                var enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);
                var xmlParceiros = new EmpresaAutXML().GetidEmpresa(empresa.IdEmpresa);

                EmpresaSelecionada empresaSelecionada = new EmpresaSelecionada
                {
                    Empresa = empresa,
                    pessoa = pessoa,
                    PessoaEndereco = pessoaEndereco,
                    municipio = municipio,
                    Enquadramento = enquadramento,
                    EmpresaAutXML = xmlParceiros
                };

                return empresaSelecionada;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
    }
}
