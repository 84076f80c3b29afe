/*
 * Assembles one benefit with all of its links. Get reads the Beneficios header and the client,
 * product, company and convenio link lists by idBeneficios, then builds selection objects for
 * products, clients and convenios from the ids in those links. Get returns a new object rather
 * than filling this one, so any throwaway instance can call it. ItensAtivos filters the Produtos
 * list already loaded, in memory, without touching the database.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBeneficio.NoDB
{
    public class BeneficioCompleto
    {
        public Beneficios Beneficios { get; set; }
        public List<BeneficiosClientes> Clientes { get; set; }
        public List<BeneficiosProdutos> Produtos { get; set; }
        public List<BeneficiosEmpresas> Empresas { get; set; }
        public List<BeneficiosConvenios> Convenios { get; set; }

        public List<ProdutoSelecionado> ProdutosSelecionados { get; set; }
        public List<ClienteSelecionado> ClientesSelecionados { get; set; }
        public List<ModelNoBD.ConvenioNoDB.ConvenioSelecionado> ConveniosSelecionados { get; set; }

        public BeneficioCompleto Get(string idBeneficios)
        {

            // Beneficios.GetId throws when the id is unknown, so Get fails before any link list is
            // read.
            var bene = new Beneficios().GetId(idBeneficios);
            var benecli = new BeneficiosClientes().GetId(idBeneficios);
            var beneprod = new BeneficiosProdutos().GetId(idBeneficios);
            var beneemp = new BeneficiosEmpresas().GetId(idBeneficios);
            var beneconv = new BeneficiosConvenios().GetId(idBeneficios);

            var prodSelecionados = new List<ProdutoSelecionado>();
            var clienteSelecionados = new List<ClienteSelecionado>();
            var conveniosSelecionados = new List<ModelNoBD.ConvenioNoDB.ConvenioSelecionado>();


            // Adds one ProdutoSelecionado per product line, looked up by IdProduto only; the
            // line's IdProdutoGrade is not passed.
            foreach (var p in beneprod)
            {
                prodSelecionados.Add(new ProdutoSelecionado().GetnaVendaidProduto(p.IdProduto));
            }

            // Each client selection keeps the link row it came from in BeneficioCliente.
            foreach (var c in benecli)
            {
                var cli = new ClienteSelecionado().GetBasico(c.IdCliente);
                cli.BeneficioCliente = c;
                clienteSelecionados.Add(cli);
            }

            // Convenio selections are looked up by the link's IdPessoa, not by IdPessoaConvenio.
            foreach (var c in beneconv)
            {
                conveniosSelecionados.Add(new ModelNoBD.ConvenioNoDB.ConvenioSelecionado().GetPessoa(c.IdPessoa));
            }

            return new BeneficioCompleto()
            {
                Beneficios = bene,
                Clientes = benecli,
                Produtos = beneprod,
                Empresas = beneemp,
                Convenios = beneconv,
                ProdutosSelecionados = prodSelecionados,
                ClientesSelecionados = clienteSelecionados,
                ConveniosSelecionados = conveniosSelecionados,
            };

        }
        /// <summary>
        /// Returns null when Produtos was never set, and also when the filter throws, after logging
        /// the error through LogPdv.
        /// </summary>
        public List<BeneficiosProdutos> ItensAtivos()
        {
            try
            {               
                return Produtos?.Where(n => n.Inativo == false).ToList();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
