using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaNFENFCe
{
    /// <summary>
    /// Link of a sale to an additional-information text, stored in the
    /// VendasInformacoesAdicionais table.
    /// </summary>
    public class VendasInformacoesAdicionais
    {
        public string idVendasInformacoesAdicionais { get; set; }
        public string idVendas { get; set; }
        public string idInformacoesAdicionais { get; set; }
        public bool Inativo { get; set; }

        public List<VendasInformacoesAdicionais> GetidVendas(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<VendasInformacoesAdicionais>("SELECT * FROM VendasInformacoesAdicionais WHERE idVendas = @idVendas", new { idVendas });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasInformacoesAdicionais Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idVendasInformacoesAdicionais))
                    idVendasInformacoesAdicionais = GeradorCodigo.GerarCodigoID("VendasInformacoesAdicionais", "idVendasInformacoesAdicionais");

                Conexao.Conexao.Insert(this, "VendasInformacoesAdicionais");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
