/*
 * Pairs a product tax record with its company and display-ready tax data. Flat read-only
 * properties read through the three wrapped objects. GerarListaFormatada builds these pairs from
 * raw ProdutoImpostoEmpresa rows and drops rows whose company is inactive or not found.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ImpostoEmpresaSelecionado
    {
        public ProdutoImpostoSelecionado Imposto { get; set; }
        public ProdutoImpostoEmpresa ImpostoEmpresa { get; set; }
        public EmpresaSelecionada Empresa { get; set; }

        /// <summary>
        /// These getters dereference the wrapped objects directly, so Imposto, ImpostoEmpresa and
        /// Empresa must all be set before any of them is read.
        /// </summary>
        public string idImposto { get { return ImpostoEmpresa.idImposto; } }
        public string idEmpresa { get { return ImpostoEmpresa.idEmpresa; } }
        public string NomeEmpresa { get { return Empresa.Empresa.Filial + " - " + Empresa.pessoa.RazaoSocial; } }
        public string Descricao { get { return Imposto.ProdutoImposto.Descricao; } }
        public int CFOP { get { return Imposto.ProdutoCFOPVenda.CFOP; } }
        /// <summary>
        /// Lowercasing first makes the prefix removal ignore case, so "CST00" becomes "00".
        /// </summary>
        public string CST { get { return Imposto.ProdutoImposto.ICMS_Csticms.ToLower().Replace("cst", ""); } }

        public List<ImpostoEmpresaSelecionado> GerarListaFormatada(List<ProdutoImpostoEmpresa> impostos)
        {
            try
            {
                List<ImpostoEmpresaSelecionado> itens = new List<ImpostoEmpresaSelecionado>();
                foreach (var item in impostos)
                {
                    // A company that Get cannot find yields null, which ?? true treats as
                    // inactive, so its row is skipped.
                    if (!(new Empresa().Get(item.idEmpresa).FirstOrDefault()?.Inativo ?? true))
                    {
                        itens.Add(
                            new ImpostoEmpresaSelecionado
                            {
                                Empresa = new EmpresaSelecionada().Get(item.idEmpresa),
                                Imposto = new ProdutoImpostoSelecionado().Get(item.idImposto),
                                ImpostoEmpresa = item
                            }
                            );
                    }
                }

                return itens;
            }
            catch (Exception ex)
            {
                // Any failure is logged and yields null rather than a partial list.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
