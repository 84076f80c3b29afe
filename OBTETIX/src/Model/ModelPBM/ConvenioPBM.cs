/*
 * Keeps the PBM convênios for each authorizer in the ConvenioPBM table and loads and saves them. A
 * convênio is first built with its authorizer, which gives it a default name. `Validar` then
 * checks it against the authorizer in use, and `Post` or `Put` saves it. The lookups all return
 * null straight away for `AutenticadoraPBM.Nenhum` without reaching the database.
 * `InativarInvalidos` is used after a refresh to deactivate any convênio that did not get the new
 * refresh timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelPBM
{
    public class ConvenioPBM
    {
        public ConvenioPBM() { }
        public String IdConvenioPBM { get; set; }

        public String Codigo { get; set; }

        public String Nome { get; set; }

        public String Modelo { get; set; }

        public Decimal Porcentagem_Desconto { get; set; }

        public Decimal Porcentagem_Reembolso { get; set; }

        public AutenticadoraPBM Autenticadora { get; set; }

        public DateTime DataUltimaAtualizacao { get; set; }

        public TipoReceitaPBM? TipoReceita { get; set; }

        public String TipoTabelaPreco { get; set; }

        public int QtdDigitosCartao { get; set; }
        public String Observacao { get; set; }
        public bool Inativo { get; set; }
        public DateTime? DataUltimaUtilizacao { get; set; }

        /// <summary>
        /// Sets a default name only for EPharma and Farmácia Popular, so any other authorizer
        /// leaves Nome null and `Validar` reports it until a caller sets it.
        /// </summary>
        public ConvenioPBM(AutenticadoraPBM _Modelo)
        {
            Autenticadora = _Modelo;
            if (Autenticadora == AutenticadoraPBM.EPharma)
            {
                Nome = "EPharma";
            }
            else if (Autenticadora == AutenticadoraPBM.FarmaciaPopular)
            {
                Nome = "Farmácia Popular";
            }
        }


        /// <summary>
        /// Returns all problems as one string, one message per line ending in "\r\n", so an empty
        /// string means the convênio is valid. Codigo is required only when the general authorizer
        /// is EPharma. The percentages may be zero but not negative.
        /// </summary>
        public string Validar(AutenticadoraPBM AutenticadoraGeral)
        {
            string Erros = "";

            if (Autenticadora != AutenticadoraGeral)
                Erros += "Autenticadora do PBM incompatível\r\n";

            if (String.IsNullOrEmpty(Codigo))
                if (AutenticadoraGeral == AutenticadoraPBM.EPharma)
                    Erros += "Código não preenchido\r\n";

            if (String.IsNullOrEmpty(Nome))
                Erros += "Nome não preenchido\r\n";

            if (Porcentagem_Desconto < 0)
                Erros += "Porcentagem de desconto é inválida\r\n";

            if (Porcentagem_Reembolso < 0)
                Erros += "Porcentagem de reembolso é inválida\r\n";



            return Erros;
        }

        /// <summary>
        /// String concatenation treats null as empty, so a convênio with no Codigo named "EPharma"
        /// prints as " - EPharma".
        /// </summary>
        public override string ToString()
        {
            return Codigo + " - " + Nome;
        }

        /// <summary>
        /// Loads every row with no filter. Like the other data methods here, it rethrows any
        /// failure as a plain Exception that keeps only the message.
        /// </summary>
        public List<ConvenioPBM> Get()
        {
            try
            {
                var retorno = Conexao.Conexao.Query<ConvenioPBM>($@"SELECT * FROM ConvenioPBM ").ToList();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters on the Modelo and IdCliente columns and returns the first match or null.
        /// </summary>
        public ConvenioPBM GetIdCliente(String idCliente, AutenticadoraPBM modelo)
        {
            try
            {
                if (modelo == AutenticadoraPBM.Nenhum)
                    return null;

                var retorno = Conexao.Conexao.Query<ConvenioPBM>($@"SELECT * FROM ConvenioPBM WHERE Modelo = @modelo AND IdCliente = @idCliente",
                    new { idCliente, modelo}
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ConvenioPBM GetIdConvenioPBM(String idConvenioPBM)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<ConvenioPBM>($@"SELECT * FROM ConvenioPBM WHERE IdConvenioPBM = @idConvenioPBM",
                    new { idConvenioPBM }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// With a single argument, C# overload resolution picks this list-returning overload over
        /// the one whose second parameter is optional. The single-result overload below is
        /// therefore reached only when a code is passed explicitly.
        /// </summary>
        public List<ConvenioPBM> GetAutenticadora(AutenticadoraPBM autenticadora)
        {
            try
            {
                if (autenticadora == AutenticadoraPBM.Nenhum)
                    return null;

                var retorno = Conexao.Conexao.Query<ConvenioPBM>($@"SELECT * FROM ConvenioPBM WHERE Autenticadora = @autenticadora",
                    new { autenticadora}
                    ).ToList();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ConvenioPBM GetCodigoAutenticadora(AutenticadoraPBM autenticadora, String codigoConvenio)
        {
            try
            {
                if (autenticadora == AutenticadoraPBM.Nenhum)
                    return null;

                var retorno = Conexao.Conexao.Query<ConvenioPBM>($@"SELECT * FROM ConvenioPBM WHERE Codigo = @codigoConvenio AND Autenticadora = @autenticadora",
                    new { autenticadora,codigoConvenio }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The Codigo filter is appended only when a code is given. A null or empty code returns
        /// the first convênio of that authorizer in whatever order the database yields it. Both
        /// values are always passed as parameters, and an unused one is simply ignored by the
        /// query.
        /// </summary>
        public ConvenioPBM GetAutenticadora(AutenticadoraPBM autenticadora,String codigoConvenio = null)
        {
            try
            {
                if (autenticadora == AutenticadoraPBM.Nenhum)
                    return null;
                String filtroAntenticador = @"SELECT * FROM ConvenioPBM WHERE Autenticadora = @autenticadora";
                if (!String.IsNullOrEmpty(codigoConvenio))
                    filtroAntenticador += @" AND Codigo = @codigoConvenio";
                var retorno = Conexao.Conexao.Query<ConvenioPBM>(filtroAntenticador,
                    new { autenticadora,codigoConvenio }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Marks as inactive every convênio of the authorizer whose DataUltimaAtualizacao is not
        /// exactly `data`, time included. A refresh must stamp each row it keeps with this same
        /// value before calling this, or those rows are deactivated too.
        /// </summary>
        public void InativarInvalidos(AutenticadoraPBM autenticadora, DateTime data)
        {
            try
            {
                if (autenticadora == AutenticadoraPBM.Nenhum)
                    return;
                Conexao.Conexao.Execute("UPDATE ConvenioPBM SET Inativo = 1 WHERE Autenticadora = @autenticadora AND DataUltimaAtualizacao <> @data",
                    new { data, autenticadora });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Generates an id only if none is set, so a caller-supplied id is inserted as is. If the
        /// insert fails with a message containing "PK_", the id is cleared and the loop tries again
        /// with a freshly generated one. The loop ends only on success or on any other error, which
        /// is rethrown.
        /// </summary>
        public ConvenioPBM Post()
        {
            while (true)
            {
                try
                {
                    var self = this;
                    if (string.IsNullOrEmpty(self.IdConvenioPBM))
                        self.IdConvenioPBM = GeradorCodigo.GerarCodigoID("ConvenioPBM", "IdConvenioPBM", false);

                    Conexao.Conexao.Insert(self, "ConvenioPBM");

                    return self;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdConvenioPBM = null;
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the row keyed by IdConvenioPBM from this object's current properties and returns
        /// the same instance.
        /// </summary>
        public ConvenioPBM Put()
        {
            try
            {
                var self = this;
                Conexao.Conexao.Update(self, "ConvenioPBM", "IdConvenioPBM");
                return self;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
