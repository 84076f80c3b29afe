/*
 * Holds a client record for a PBM authenticator, checks it against the authenticator in use, and
 * reads and writes it in the ClientePBM table through Conexao.Conexao. Validar gathers every
 * broken rule as a line of text instead of stopping at the first, so callers decide what to do
 * with the combined message. The lookups return null when nothing matches, and GetIdCliente and
 * GetChave also return null without querying when the authenticator is AutenticadoraPBM.Nenhum.
 * Post gives the record a generated IdClientePBM before inserting and tries again with a fresh one
 * on a primary-key clash.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.PBMModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace OBTETIX.Model.ModelPBM
{
    public class ClientePBM
    {
        public ClientePBM() { }

        public string IdClientePBM { get; set; }
        public string IdCliente { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Endereco { get; set; }
        public string CartaoConvenio { get; set; }
        public AutenticadoraPBM Autenticadora { get; set; }
        public string CodigoConvenio { get; set; }
        public ClientePBM(AutenticadoraPBM _autenticadora)
        {
            Autenticadora = _autenticadora;
        }

        /// <summary>
        /// Builds the result by appending one CRLF-terminated message per broken rule, so several
        /// problems are reported together. A client whose Autenticadora differs from
        /// AutenticadoraGeral is always flagged, but the other checks still run against the
        /// client's own authenticator. Name and CPF are required only in the popular case worked
        /// out just below.
        /// </summary>
        public string Validar(AutenticadoraPBM AutenticadoraGeral, ConvenioPBM convenio)
        {
            var _resultado = "";
            // A Vidalink client counts as popular only when the agreement name contains the
            // uppercase text FARMACIA POPULAR; the match is case-sensitive, and a null convenio or
            // name gives false.
            var _epop = Autenticadora == AutenticadoraPBM.Vidalink && convenio?.Nome?.Contains("FARMACIA POPULAR") == true;
            var _popular = (Autenticadora == AutenticadoraPBM.FarmaciaPopular || _epop);
            if (Autenticadora != AutenticadoraGeral)
            {
                _resultado += "Autenticadora do PBM incompatível\r\n";
            }
            if (string.IsNullOrEmpty(Nome) && _popular)
            {
                _resultado += "Nome não preenchido\r\n";
            }
            if (string.IsNullOrEmpty(CPF) && _popular)
            {
                _resultado += "CPF não preenchido\r\n";
            }

            // These branches exclude each other, so a popular Vidalink client takes this first
            // branch and is asked for a card, never for an address; the address rule only reaches
            // clients whose own authenticator is FarmaciaPopular.
            if (Autenticadora == AutenticadoraPBM.EPharma || Autenticadora == AutenticadoraPBM.FuncionalCard || Autenticadora == AutenticadoraPBM.Vidalink)
            {
                if (string.IsNullOrEmpty(CartaoConvenio))
                {
                    _resultado += "Cartão não preenchido\r\n";
                }
                else if (Autenticadora == AutenticadoraPBM.EPharma && CartaoConvenio.Length > 19)
                {
                    // Fixed limit, checked only when a card is present: a 19-character EPharma
                    // card passes, a 20-character one adds this message.
                    _resultado += "Tamanho do cartão é inválido ( máximo 19 caracteres )\r\n";
                }
                else if (Autenticadora == AutenticadoraPBM.Vidalink && AutenticadoraGeral == AutenticadoraPBM.Vidalink && (convenio?.QtdDigitosCartao ?? 0) < CartaoConvenio.Length)
                {
                    // The limit is the agreement's QtdDigitosCartao, or 0 when convenio is null,
                    // so with no agreement any non-empty card fails. Example: a limit of 16 and a
                    // 17-character card add this message with máximo 16.
                    _resultado += $"Tamanho do cartão é inválido ( máximo {convenio?.QtdDigitosCartao ?? 0} caracteres )\r\n";
                }
            }
            else if (_popular)
            {
                if (string.IsNullOrEmpty(Endereco))
                {
                    _resultado += "Endereço não preenchido\r\n";
                }
            }
            else if (AutenticadoraGeral == AutenticadoraPBM.Vidalink)
            {
                // Reached only when the client's own authenticator is none of the card ones and
                // the client is not popular, so the mismatch message is already in the result; an
                // empty card is accepted here and only the length of a present card is checked.
                if (!string.IsNullOrEmpty(CartaoConvenio))
                {
                    if ((convenio?.QtdDigitosCartao ?? 0) < CartaoConvenio.Length)
                    {
                        _resultado += $"Tamanho do cartão é inválido ( máximo {convenio?.QtdDigitosCartao ?? 0} caracteres )\r\n";
                    }
                }
            }
            // An empty string means every rule passed.
            return _resultado;
        }

        public List<ClientePBM> Get()
        {
            try
            {
                var _resultado = Conexao.Conexao.Query<ClientePBM>("SELECT * FROM ClientePBM ").ToList();
                return _resultado;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message; the
                // original exception type does not reach them.
                throw new Exception(ex.Message);
            }
        }

        public ClientePBM GetIdCliente(string idCliente, AutenticadoraPBM modelo)
        {
            try
            {
                // No query runs for Nenhum, so the caller sees the same null as when no row
                // matches; if several rows match, the first returned wins.
                if (modelo == AutenticadoraPBM.Nenhum) return null;

                var _resultado = Conexao.Conexao.Query<ClientePBM>("SELECT * FROM ClientePBM WHERE Autenticadora = @modelo AND IdCliente = @idCliente", new
                {
                    idCliente,
                    modelo
                }).FirstOrDefault();
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        public ClientePBM GetChave(string cartaoConvenio, string codigoConvenio, AutenticadoraPBM autenticadora)
        {
            try
            {
                if (autenticadora == AutenticadoraPBM.Nenhum) return null;
                // The lookup is skipped only when both keys are empty; if just one is empty, the
                // query still runs with that value as a filter next to the other two.
                if (string.IsNullOrEmpty(cartaoConvenio) && string.IsNullOrEmpty(codigoConvenio)) return null;
                var _resultado = Conexao.Conexao.Query<ClientePBM>("SELECT * FROM ClientePBM " +
                    " WHERE CartaoConvenio = @cartaoConvenio" +
                    " AND CodigoConvenio = @codigoConvenio" +
                    " AND Autenticadora = @autenticadora", new
                    {
                        cartaoConvenio,
                        codigoConvenio,
                        autenticadora
                    }).FirstOrDefault();
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        public ClientePBM GetIdClientePBM(string idclientepbm)
        {
            try
            {
                var _resultado = Conexao.Conexao.Query<ClientePBM>("SELECT * FROM ClientePBM WHERE IdClientePBM = @idclientepbm", new
                {
                    idclientepbm
                }).FirstOrDefault();
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// Loops until the insert succeeds or fails for a reason other than a key clash, with no
        /// limit on retries. A caller-supplied IdClientePBM is used on the first attempt only.
        /// </summary>
        public ClientePBM Post()
        {
            while (true)
            {
                try
                {
                    var _entidade = this;
                    if (string.IsNullOrEmpty(_entidade.IdClientePBM))
                        _entidade.IdClientePBM = GeradorCodigo.GerarCodigoID("ClientePBM", "IdClientePBM");

                    Conexao.Conexao.Insert(_entidade, "ClientePBM");
                    return _entidade;
                }
                catch (Exception ex)
                {
                    // A message containing PK_ is taken as a duplicate primary key: clearing the
                    // id makes the next pass call GerarCodigoID for a new one. Any other error is
                    // rethrown as a plain Exception.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdClientePBM = null;
                        continue;
                    }
                    else throw new Exception(ex.Message);
                }
            }
        }

        public ClientePBM Put()
        {
            try
            {
                var _entidade = this;
                // Writes this instance to the row keyed by IdClientePBM, so the id has to be set
                // already.
                Conexao.Conexao.Update(_entidade, "ClientePBM", "IdClientePBM");
                return _entidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
