/*
 * Holds one product line of a PBM sale and stores it in the VendasPBMProduto table. Validar
 * collects every broken rule into one message, with extra checks when the sale counts as Farmácia
 * Popular. TipoProduto turns the prescription type into a code. The data methods read the lines of
 * a sale or every line, insert with a generated id, and update by id.
 */
namespace OBTETIX.Model.ModelPBM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using ConexoesSignalrCore;
    using Conexao;
    using PBMModel.Enumns;
    using System.Linq;
    public class VendasPBMProduto
    {
        /// <summary>
        /// VendaPbmCompleta calls GetVenda through this constructor, on an otherwise empty
        /// instance.
        /// </summary>
        public VendasPBMProduto()
        {

        }

        public string IdVendasPBMProduto { get; set; }
        public string IdProduto { get; set; }
        public string IdVendasPBM { get; set; }
        public int nItemVenda { get; set; }
        public string CodigoInterno { get; set; }
        public string CodigoBarras { get; set; }
        public string Descricao { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoDataSus { get; set; }
        public decimal PrecoMaximoConsumidor { get; set; }
        public decimal PrecoFabricaUnitario { get; set; }
        public decimal PrecoRepasseVarejo { get; set; }
        public int QuantidadeVendida { get; set; }
        public int QuantidadeEmbalagem { get; set; }
        public int QuantidadeAprovada { get; set; }
        public decimal ValorEnviado { get; set; }
        public decimal ValorDescontoConvenio { get; set; }
        public decimal ValorCliente { get; set; }
        public decimal ValorPagoConvenio { get; set; }
        public int QuantidadePermitida { get; set; }
        public TipoReceitaPBM Tipo { get; set; }
        public AutenticadoraPBM Autenticadora { get; set; }
        public bool Inativo { get; set; }
        public string Unidade { get; set; }

        public decimal QuantidadeUsoDiario { get; set; }
        public string Motivo { get; set; }

        public OrigemDesconto OrigemDesconto { get; set; }

        public decimal PrecoLiquido { get; set; }

        public VendasPBMProduto(AutenticadoraPBM _Modelo)
        {
            this.Autenticadora = _Modelo;
            
        }

        /// <summary>
        /// Returns an empty string when the line is valid. Otherwise each failed check adds its own
        /// message ending in \r\n, so several problems come back together.
        /// </summary>
        public string Validar(AutenticadoraPBM ModeloGeral, ConvenioPBM convenio)
        {
            string msg = "";
            // A line counts as Farmácia Popular when its authenticator is FarmaciaPopular, or when
            // it is Vidalink and the convenio name contains "FARMACIA POPULAR" in upper case; a
            // null convenio or name makes the Vidalink case false.
            var isFarmaciaPopular = (Autenticadora == AutenticadoraPBM.Vidalink && convenio?.Nome?.Contains("FARMACIA POPULAR") == true) ||
                                    Autenticadora == AutenticadoraPBM.FarmaciaPopular;

            // The line's own authenticator must equal the one the caller gives for the whole sale.
            if (Autenticadora != ModeloGeral)
            {
                msg += $"Modelo do PBM incompatível\r\n";
            }
            if (string.IsNullOrEmpty(CodigoInterno))
            {
                msg += $"Código Interno não preenchido\r\n";
            }
            if (string.IsNullOrEmpty(CodigoBarras))
            {
                msg += $"Código de barras não preenchido\r\n";
            }
            if (string.IsNullOrEmpty(Descricao))
            {
                msg += $"Nome não preenchido\r\n";
            }
            if (PrecoVenda <= 0)
            {
                msg += $"Preço de venda inválido\r\n";
            }
            // The DataSus price and daily use quantity are required only for Farmácia Popular
            // lines.
            if (PrecoDataSus <= 0 && isFarmaciaPopular)
            {
                msg += $"Preço DataSus inválido\r\n";
            }
            if (QuantidadeUsoDiario <= 0 && isFarmaciaPopular)
            {
                msg += $"Quantidade de uso diário inválido\r\n";
            }
            // The allowed range is 1 to 999, and else-if gives one message at most: 0 is invalid
            // and 1000 is above the maximum.
            if (QuantidadeVendida <= 0)
            {
                msg += $"Quantidade vendida inválida\r\n";
            }
            else if (QuantidadeVendida > 999)
            {
                msg += $"Quantidade vendida acima do máximo\r\n";
            }

            // Package quantity uses the same 1 to 999 range but is checked only for Farmácia
            // Popular lines.
            if (isFarmaciaPopular)
            {
                if (QuantidadeEmbalagem <= 0)
                {
                    msg += $"Quantidade embalagem inválida\r\n";
                }
                else if (QuantidadeEmbalagem > 999)
                {
                    msg += $"Quantidade embalagem acima do máximo\r\n";
                }
            }

            return msg;
            
        }

        /// <summary>
        /// Starts at "61", so SemRequer and any Tipo value other than RequerReceita give "61"; only
        /// RequerReceita gives "62".
        /// </summary>
        public string TipoProduto()
        {
            var result = "61";
            switch (Tipo)
            {
                case TipoReceitaPBM.SemRequer:
                    result = "61";

                    break;

                case TipoReceitaPBM.RequerReceita:
                    result = "62";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns every line of the given sale. Errors are rethrown as a plain Exception that
        /// carries only the original message.
        /// </summary>
        public List<VendasPBMProduto> GetVenda(string idVendasPbm)
        {
            try
            {
                return Conexao.Query<VendasPBMProduto>("SELECT * FROM VendasPBMProduto WHERE IdVendasPBM = @idVendasPbm", new { idVendasPbm }).ToList();
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Reads every line of every sale, with no filter.
        /// </summary>
        public List<VendasPBMProduto> Get()
        {
            try
            {
                return Conexao.Query<VendasPBMProduto>("SELECT * FROM VendasPBMProduto ").ToList();
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Loops until the insert succeeds. An id is generated only when the id is empty. When the
        /// error message contains "PK_", the id is cleared so the next pass generates a new one,
        /// which also replaces an id the caller supplied. Any other error ends the loop by being
        /// rethrown. Since modelo is this instance, the id it returns is also kept on the caller's
        /// object.
        /// </summary>
        public VendasPBMProduto Post()
        {
            while (true)
            {
                try
                {
                    VendasPBMProduto modelo = this;
                    if (string.IsNullOrEmpty(modelo.IdVendasPBMProduto))
                    {
                        modelo.IdVendasPBMProduto = GeradorCodigo.GerarCodigoID("VendasPBMProduto", "IdVendasPBMProduto");
                    }

                    Conexao.Insert(modelo, "VendasPBMProduto");
                    return modelo;
                }
                catch (System.Exception e)
                {
                    if (e.Message != null && e.Message.Contains("PK_"))
                        IdVendasPBMProduto = null;
                    else
                        throw new System.Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Writes all of this instance's properties to the row whose IdVendasPBMProduto matches.
        /// </summary>
        public VendasPBMProduto Put()
        {
            try
            {
                VendasPBMProduto modelo = this;
                Conexao.Update(modelo, "VendasPBMProduto", "IdVendasPBMProduto");
                return modelo;
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }
    }
}
