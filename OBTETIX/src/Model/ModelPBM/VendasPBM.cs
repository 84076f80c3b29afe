/*
 * Records a sale made under a PBM program in the VendasPBM table. It stores the fiscal document,
 * terminal, NSU, authorization and cancellation data for that sale. `Validar` checks the sale
 * before it goes to an authorizer, with extra document rules for EPharma outside pre-authorization
 * and a payment-method rule for Pec. `TipoVenda` maps the fiscal document type to a numeric code.
 * `GetReceitasPendentes` and `GetCupomPendente` count work still to be sent, by joining sales with
 * their links in VendasPBMReceita and with ReceitaPBM.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace OBTETIX.Model.ModelPBM
{
    public class VendasPBM
    {
        public VendasPBM() { }

        public String IdVendasPBM { get; set; }

        public String IdVendas { get; set; }

        public String IdEmpresa { get; set; }

        public String IdUsuario { get; set; }

        public String IdClientePBM { get; set; }

        public String IdMedicoPBM { get; set; }

        public DateTime DataHora { get; set; }

        public DateTime? DataHoraAutorizacao { get; set; }

        public String CNPJ { get; set; }

        public String CodigoTerminal { get; set; }

        public String CupomFiscal { get; set; }

        public String NSU { get; set; }

        public TipoVendaPBM? Tipo { get; set; }

        public AutenticadoraPBM? Autenticadora { get; set; }

        public ModeloPBM? Modelo { get; set; }

        public String CodigoSolicitacao { get; set; }

        public String XMLRetorno { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public String IdUsuarioCancelamento { get; set; }

        public String Motivo { get; set; }

        public String CupomVinculado { get; set; }

        public Int64 NumeroCupom { get; set; }

        public Int32 SerieCupom { get; set; }

        public Boolean EnviarReceita { get; set; }
        public String IdConvenioPBM { get; set; }
        public String FormaPagamento { get; set; }
        public decimal ValorPago { get; set; }

        public VendasPBM(AutenticadoraPBM _Modelo)
        {
            this.Autenticadora = _Modelo;
        }

        /// <summary>
        /// Returns all problems as one string, with an empty string meaning valid. A null
        /// Autenticadora differs from any given general authorizer, so it is reported as
        /// incompatible. Under EPharma, the fiscal document checks run only when `preAutorizar` is
        /// false.
        /// </summary>
        public String Validar(AutenticadoraPBM AutenticadoraGeral, bool preAutorizar)
        {
            String Erros = "";

            if (Autenticadora != AutenticadoraGeral)
                Erros += "Autenticadora do PBM incompatível\r\n";
            else if (Autenticadora == AutenticadoraPBM.Nenhum)
                Erros += "Nenhum modelo do PBM foi definido\r\n";

            if (DataHora.Equals(null))
                Erros += "Data/Hora não preenchida\r\n";

            if (String.IsNullOrEmpty(CNPJ))
                Erros += "CNPJ não preenchido\r\n";

            // A CupomFiscal sale needs both the coupon and the terminal code. For NFe and CFeSat,
            // CupomFiscal must instead hold the access key.
            if (Autenticadora == AutenticadoraPBM.EPharma && !preAutorizar)
            {
                if (Tipo == TipoVendaPBM.CupomFiscal)
                {
                    if (String.IsNullOrEmpty(CupomFiscal))
                        Erros += "Cupom fiscal não preenchido\r\n";

                    if (String.IsNullOrEmpty(CodigoTerminal))
                        Erros += "Código terminal não preenchido\r\n";
                }
                else if (Tipo == TipoVendaPBM.NFe || Tipo == TipoVendaPBM.CFeSat)
                {

                    // A null key has a null length, which is not 44, so a missing key is reported
                    // as a size error rather than a content error.
                    if (this.CupomFiscal?.Length != 44)
                        Erros += "Tamanho da chave inválido\r\n";
                    else
                    {
                        // Checks that all 44 characters are ASCII digits 0–9; one letter or space
                        // gives "Conteudo da chave inválido".
                        Regex regex = new Regex(@"^[0-9]+$");

                        if (!regex.IsMatch(this.CupomFiscal))
                            Erros += "Conteudo da chave inválido\r\n";
                    }
                }


                // A null Tipo or any type outside these three fails here, even though the branches
                // above have already skipped it.
                if (Tipo != TipoVendaPBM.CupomFiscal && Tipo != TipoVendaPBM.NFe && Tipo != TipoVendaPBM.CFeSat)
                    Erros += "Tipo de venda inválido\r\n";
            }
            if (Autenticadora == AutenticadoraPBM.Pec)
            {
                if (string.IsNullOrEmpty(this.FormaPagamento))
                    Erros += "Selecione uma forma de pagamento";
            }

            return Erros;
        }

        /// <summary>
        /// Maps CupomFiscal to "100", NFe to "200" and CFeSat to "300". A null or unlisted Tipo
        /// falls back to "100".
        /// </summary>
        public String TipoVenda()
        {
            String retorno = "100";
            if (Tipo == TipoVendaPBM.CupomFiscal)
                retorno = "100";
            else if (Tipo == TipoVendaPBM.NFe)
                retorno = "200";
            else if (Tipo == TipoVendaPBM.CFeSat)
                retorno = "300";

            return retorno;
        }

        /// <summary>
        /// Returns the first PBM record for a sale id, or null when the sale has none.
        /// </summary>
        internal VendasPBM GetIdVenda(String idVendas)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<VendasPBM>($@"SELECT * FROM VendasPBM WHERE IdVendas = @idVendas",
                    new { idVendas }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasPBM> Get()
        {
            try
            {
                var retorno = Conexao.Conexao.Query<VendasPBM>($@"SELECT * FROM VendasPBM ").ToList();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keeps any preset IdVendasPBM. On a failure whose message contains "PK_", it clears the
        /// id and retries with a generated one. Any other failure ends the loop with a rethrow.
        /// </summary>
        public VendasPBM Post()
        {
            while (true)
            {
                try
                {
                    var self = this;
                    if (string.IsNullOrEmpty(self.IdVendasPBM))
                        self.IdVendasPBM = GeradorCodigo.GerarCodigoID("VendasPBM", "IdVendasPBM", false);

                    Conexao.Conexao.Insert(self, "VendasPBM",null,null, true);
                    return self;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdVendasPBM = null;
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        public VendasPBM Put()
        {
            try
            {
                var self = this;
                Conexao.Conexao.Update(self, "VendasPBM", "IdVendasPBM",null,null,true);
                return self;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasPBM GetId(string id)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<VendasPBM>("SELECT * FROM VendasPBM where idVendasPBM = @id ", new { id }).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Counts joined rows, not distinct sales. A sale marked EnviarReceita counts when it has
        /// no prescription link, or when a link to a prescription of type 0 (or with no type) has
        /// not been sent. A sale with two such unsent links counts twice. A null result is returned
        /// as 0.
        /// </summary>
        public long GetReceitasPendentes()
        {
            try
            {
                var sql = string.Empty;
                sql += "\n SELECT ";
                sql += "\n COUNT(0) as Erros";
                sql += "\n from VendasPBM as v";
                sql += "\n LEFT JOIN VendasPBMReceita AS vrec on(vrec.IdVendasPBM = v.IdVendasPBM)";
                sql += "\n LEFT JOIN ReceitaPBM AS rec on(rec.IdReceitaPBM = vrec.IdReceitaPBM)";
                sql += "\n where v.EnviarReceita = 1";
                sql += "\n AND isnull(rec.Tipo,0) = 0";
                sql += "\n and (vrec.IdReceitaPBM is null or isnull(vrec.Enviada,0) = 0)";

                var retorno = Conexao.Conexao.Query<long?>(sql).FirstOrDefault();
                return retorno ?? 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Requiring ISNULL(rec.Tipo,0) = 1 drops sales with no prescription link, because their
        /// null type becomes 0. Only sales with Autenticadora value 0 and an unsent link to a
        /// type-1 prescription are counted, once per link row.
        /// </summary>
        public long GetCupomPendente()
        {
            try
            {
                var sql = string.Empty;
                sql += "\n SELECT ";
                sql += "\n COUNT(0) as Erros";
                sql += "\n FROM VendasPBM as v";
                sql += "\n LEFT JOIN VendasPBMReceita AS vrec on(vrec.IdVendasPBM = v.IdVendasPBM)";
                sql += "\n LEFT JOIN ReceitaPBM AS rec on(rec.IdReceitaPBM = vrec.IdReceitaPBM)";
                sql += "\n WHERE v.Autenticadora = 0";
                sql += "\n AND ISNULL(rec.Tipo,0) = 1";
                sql += "\n AND ISNULL(vrec.Enviada,0) = 0";

                var retorno = Conexao.Conexao.Query<long?>(sql).FirstOrDefault();
                return retorno ?? 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
