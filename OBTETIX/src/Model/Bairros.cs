/*
 * Reads the distinct Bairro values of the VendasEntrega table as one Bairros object each, and
 * rethrows any failure as a plain Exception carrying the original message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model
{
    public class Bairros
    {
        public string Bairro { get; set; }

        public List<Bairros> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Bairros>("select distinct Bairro from VendasEntrega").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
