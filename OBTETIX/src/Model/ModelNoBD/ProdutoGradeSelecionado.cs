/*
 * Bundles a grid type with its row and column lists. Get fills all three from one grid type id and
 * returns the same instance, and Validar reports whether every public property ended up non-null.
 */
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoGradeSelecionado
    {
        public ProdutoGradeTipo produtoGradeTipo { get; set; }
        public List<ProdutoGradeLinha> produtoGradeLinhas { get; set; }
        public List<ProdutoGradeColuna> produtoGradeColunas { get; set; }

        /// <summary>
        /// Verifica se os Objetos / Propriedades da classe foram preenchidos
        /// </summary>
        /// <returns>Se True = todos os valores foram preenchidos</returns>
        public bool Validar()
        {
            try
            {
                bool valido = true;
                // Reflection reads every public property, which here means the three grid members.
                // Only a null value fails the check, so an empty row or column list still counts
                // as filled.
                PropertyInfo[] propertiesObject = this.GetType().GetProperties();

                foreach (PropertyInfo item in propertiesObject)
                {
                    if(item.GetValue(this, null) == null)
                    {
                        valido = false;
                    }
                }
                return valido;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override string ToString()
        {
            return "ProdutoSelecionado";
        }

        public ProdutoGradeSelecionado Get(string idProdutoGradeTipo)
        {
            try
            {
                // FirstOrDefault gives null when no type matches the id. The next line then
                // throws, and the catch rethrows it. The row and column lookups use the loaded
                // type's own id.
                this.produtoGradeTipo = new ProdutoGradeTipo().Get(idProdutoGradeTipo).FirstOrDefault();
                this.produtoGradeLinhas = new ProdutoGradeLinha().GetIdTipo(this.produtoGradeTipo.idProdutoGradeTipo);
                this.produtoGradeColunas = new ProdutoGradeColuna().GetIdTipo(this.produtoGradeTipo.idProdutoGradeTipo);
                return this;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
