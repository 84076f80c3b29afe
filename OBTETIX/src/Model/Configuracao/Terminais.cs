/*
 * Maps rows of the Terminais table, including optional Tef settings, and reads and writes them
 * through the static Conexao.Conexao helpers. Lookups return the first match or null, and Post and
 * Put save the current instance keyed by IdTerminais. Every failure is rethrown as a new Exception
 * with only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Configuracao
{
    public class Terminais
    {
        public string IdTerminais { get; set; }
        public string Identificacao { get; set; }
        public string Nome { get; set; }
        public string IdComputador { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool? Tef_Habilitado { get; set; }
        public string Tef_IdTerminal { get; set; }
        public string Tef_PortaSerial { get; set; }

        public List<Terminais> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Terminais>("SELECT * FROM Terminais").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        public Terminais GetIdentificacao(string volumeHd)
        {
            try
            {
                // One value is compared against both Identificacao and idComputador. With no ORDER
                // BY, if different rows match each column, which one FirstOrDefault returns is not
                // fixed.
                return Conexao.Conexao.Query<Terminais>(@"SELECT * FROM Terminais where Identificacao = @volumeHd or idComputador = @volumeHd", new { volumeHd = volumeHd }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public Terminais GetTerminalTef(string terminal)
        {
            try
            {
                // Returns null when no terminal has that Tef_IdTerminal.
                return Conexao.Conexao.Query<Terminais>(@"SELECT * FROM Terminais where Tef_IdTerminal = @terminal", new { terminal = terminal }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public Terminais Post()
        {
            try
            {
                var obj = this;

                if (string.IsNullOrEmpty(obj.IdTerminais))
                    obj.IdTerminais = Conexao.GeradorCodigo.GerarCodigoID("Terminais", "IdTerminais");

                // Unlike the other saves in this document, Insert here gets three extra arguments:
                // null, null and false. Update in Put gets the same three.
                Conexao.Conexao.Insert(obj, "Terminais", null, null, false);
                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Terminais Put()
        {
            try
            {
                var obj = this;

                Conexao.Conexao.Update(obj, "Terminais", "IdTerminais", null, null, false);
                return obj;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
