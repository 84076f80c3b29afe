/*
 * Maps the PessoaUsuario table of system users and handles their lookup, login check, token
 * creation and saving. The Senha column holds the UTF-8 bytes of the password as Base64. Post and
 * Put encode the password before writing, and most readers decode every returned row, so callers
 * normally see the plain value. GetLoginSenha encodes the typed password the same way, so the
 * comparison happens in SQL. Salvar chooses Post or Put depending on whether IdUsuario is set, and
 * both fill TokenIdentificacao from GerarToken when it is empty.
 */
using Dapper.Contrib.Extensions;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Model.Pessoa
{
    public class PessoaUsuario
    {
        /// <summary>
        /// The application supplies this key; Post generates it when it is empty.
        /// </summary>
        [ExplicitKey]
        public string IdUsuario { get; set; }
        public string IdPessoa { get; set; }
        public string Nome { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Caixa { get; set; }
        public bool Inativo { get; set; }
        public string TokenIdentificacao { get; set; }
        public string LayoutTileControl { get; set; }
        /// <summary>
        /// Nullable, so rows with no value load as null rather than false.
        /// </summary>
        public bool? Entrega { get; set; }
        public string FarmaciaPopular_Login { get; set; }
        public string FarmaciaPopular_Senha { get; set; }
        public string idVeiculoEmpresa { get; set; }
        /// <summary>
        /// Returns a fixed type label, not any user data.
        /// </summary>
        public override string ToString()
        {
            return "PessoaUsuario";
        }
        public List<PessoaUsuario> Get(string idusuario = null)
        {
            try
            {
                // The always-true condition lets the optional filter be appended with AND.
                var select = "SELECT * FROM PessoaUsuario Where IdUsuario is not null ";
                // A null or empty idusuario leaves the filter off, so every user is returned.
                if (!string.IsNullOrEmpty(idusuario))
                {
                    select += " AND IdUsuario = @IdUsuario ";
                }

                var listaretorno = Conexao.Conexao.Query<PessoaUsuario>(select, new { IdUsuario = idusuario }).ToList();
                foreach (var item in listaretorno)
                {
                    // A row with a null Senha makes FromBase64String throw, which fails the whole
                    // call rather than skipping that row.
                    byte[] b = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(b);
                }
                return listaretorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        internal List<PessoaUsuario> GetPerfilComissao(string idPrecificacao, bool filtrarInativo = false)
        {
            try
            {
                // The idPrecificacao filter sits inside the join, so only users linked to that
                // pricing come back. filtrarInativo adds a WHERE on the Inativo column of the link
                // row, not the user's own Inativo.
                var select = "select PessoaUsuario.* from PessoaUsuario " +
                    "INNER JOIN PrecificacaoComissaoUsuario on (PrecificacaoComissaoUsuario.idUsuario = PessoaUsuario.idUsuario and idPrecificacao = @idPrecificacao)";
                if (filtrarInativo)
                {
                    select += " WHERE PrecificacaoComissaoUsuario.Inativo = 0";
                }
                var listaretorno = OBTETIX.Conexao.Conexao.Query<PessoaUsuario>(select, new { idPrecificacao = idPrecificacao }).ToList();
                foreach (var item in listaretorno)
                {
                    byte[] b = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(b);
                }
                return listaretorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        internal List<PessoaUsuario> GetPerfilComissaoMaster(string idPerfil, bool filtrarInativo = false)
        {
            try
            {
                // Has the same shape as GetPerfilComissao but joins ComissaoUsuario by
                // IdComissaoPerfil. The inactive filter again applies to the link row.
                var select = "select PessoaUsuario.* from PessoaUsuario " +
                    "INNER JOIN ComissaoUsuario on (ComissaoUsuario.idUsuario = PessoaUsuario.idUsuario and ComissaoUsuario.IdComissaoPerfil = @idPerfil)";
                if (filtrarInativo)
                {
                    select += " WHERE ComissaoUsuario.Inativo = 0";
                }
                var listaretorno = OBTETIX.Conexao.Conexao.Query<PessoaUsuario>(select, new { idPerfil = idPerfil }).ToList();
                foreach (var item in listaretorno)
                {
                    byte[] b = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(b);
                }
                return listaretorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<PessoaUsuario> GetVendedoresVenda(string idEmpresa, string idVendas)
        {
            try
            {
                // Without distinct, a user who sold several non-cancelled items in the sale would
                // appear once per item. Items with a null Cancelado count as not cancelled.
                var Sql = @"select distinct pu.* from PessoaUsuario as pu
                            inner join Vendas as Ve on Ve.idVendas = @idVendas and Ve.idEmpresa = @idEmpresa
                            inner join VendasItens as Vi on vi.IdUsuario = pu.IdUsuario and Vi.idVendas = Ve.idVendas
                            WHERE isnull(Vi.Cancelado,0) = 0";

                // Unlike the other readers, this one leaves Senha in its stored Base64 form.
                var listaretorno = OBTETIX.Conexao.Conexao.Query<PessoaUsuario>(Sql, new
                {
                    idEmpresa = idEmpresa,
                    idVendas = idVendas
                }).ToList();

                return listaretorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario GetId(string idusuario, bool filtrarInativo = false)
        {
            try
            {
                // A null or empty id returns null without querying.
                if (string.IsNullOrEmpty(idusuario))
                    return null;

                var Select = "SELECT * FROM PessoaUsuario Where IdUsuario = @IdUsuario  ";
                if (filtrarInativo)
                {
                    Select += " AND Inativo = 0 ";
                }
                var Pessoas = OBTETIX.Conexao.Conexao.
                    Query<PessoaUsuario>(Select, new { IdUsuario = idusuario }).FirstOrDefault();
                if (Pessoas == null)
                    return null;

                // The empty-string fallback turns a null Senha into an empty password instead of
                // an exception.
                byte[] data = Convert.FromBase64String(Pessoas?.Senha ?? "");
                Pessoas.Senha = Encoding.UTF8.GetString(data);
                return Pessoas;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<PessoaUsuario> GetId(string[] idusuario, bool filtrarInativo = false)
        {
            try
            {
                // Dapper expands the array into a parameter list for IN, and each returned row
                // then has its Senha decoded.
                var Select = "SELECT * FROM PessoaUsuario Where IdUsuario in @idusuario  ";
                if (filtrarInativo)
                {
                    Select += " AND Inativo = 0 ";
                }
                var Pessoas = OBTETIX.Conexao.Conexao.
                    Query<PessoaUsuario>(Select, new { idusuario = idusuario }).ToList();

                if (Pessoas?.Count > 0)
                {
                    foreach (var item in Pessoas)
                    {
                        byte[] data = Convert.FromBase64String(item.Senha);
                        item.Senha = Encoding.UTF8.GetString(data);
                    }
                }
                return Pessoas;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<PessoaUsuario> GetPessoa(string idPessoa = null)
        {
            try
            {
                // Without idPessoa the query has no WHERE and returns every user.
                var Select = "SELECT * FROM PessoaUsuario ";
                if (!string.IsNullOrEmpty(idPessoa))
                {
                    Select += " Where IdPessoa = @IdPessoa";
                }
                var Pessoas = OBTETIX.Conexao.Conexao.
                    Query<PessoaUsuario>(Select, new { IdPessoa = idPessoa }).ToList();
                foreach (var item in Pessoas)
                {
                    byte[] data = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(data);
                }
                return Pessoas;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario GetLoginSenha(string login, string Senha)
        {
            try
            {
                // Encodes the typed password the way Post stores it, so "abc" becomes "YWJj" and
                // the match happens in SQL. A null Senha argument throws, and inactive users never
                // match.
                var SenhaBase = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Senha));
                var usu = OBTETIX.Conexao.Conexao.
                    Query<PessoaUsuario>("SELECT * FROM PessoaUsuario WHERE Login = @login and Senha = @senha and Inativo = 0",
                    new { senha = SenhaBase, login = login }).FirstOrDefault();
                if (usu == null)
                {
                    return null;
                }
                byte[] data = Convert.FromBase64String(usu.Senha);
                usu.Senha = Encoding.UTF8.GetString(data);
                return usu;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<PessoaUsuario> GetUsuariosAtivos()
        {
            try
            {
                // Returns only users with Inativo = 0, each with Senha decoded.
                var usuarios = OBTETIX.Conexao.Conexao.Query<PessoaUsuario>("SELECT * FROM PessoaUsuario WHERE Inativo = 0").ToList();
                foreach (var item in usuarios)
                {
                    byte[] data = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(data);
                }
                if (usuarios == null)
                {
                    return null;
                }
                return usuarios;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario GetToken(string token)
        {
            try
            {
                // When several rows share the token, the first row the database returns is used.
                var usu = OBTETIX.Conexao.Conexao.
                    Query<PessoaUsuario>("SELECT * FROM PessoaUsuario WHERE TokenIdentificacao = @token",
                    new { token = token }).FirstOrDefault();
                if (usu == null)
                {
                    return null;
                }
                byte[] data = Convert.FromBase64String(usu.Senha);
                usu.Senha = Encoding.UTF8.GetString(data);
                return usu;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public bool PossuiCadastrodeUsuario()
        {
            try
            {
                // COUNT(0) counts every row, so any user at all, active or not, gives true.
                var objretorno = OBTETIX.Conexao.Conexao.
                    Query<int>("SELECT COUNT(0) FROM PessoaUsuario").FirstOrDefault();
                if (objretorno > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario getLogin(string LoginUsuario)
        {
            try
            {
                // Returns the row as stored, so Senha is still Base64 here, and no inactive filter
                // applies.
                return OBTETIX.Conexao.Conexao.Query<PessoaUsuario>("Select * from PessoaUsuario WHERE Login = @Login",
                    new { Login = LoginUsuario }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario Put()
        {
            try
            {
                // Senha must not be null here, or GetBytes throws before anything is written.
                byte[] b = System.Text.Encoding.UTF8.GetBytes(Senha);
                Senha = Convert.ToBase64String(b);
                if (string.IsNullOrEmpty(TokenIdentificacao))
                    TokenIdentificacao = GerarToken(IdUsuario);
                // Updates by idUsuario with the encoded password, then decodes it again so the
                // instance keeps the plain value. If Update throws, Senha is left in its encoded
                // form on the instance.
                OBTETIX.Conexao.Conexao.Update(this, "PessoaUsuario", "idUsuario");
                byte[] data = Convert.FromBase64String(Senha);
                Senha = Encoding.UTF8.GetString(data);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaUsuario Post(bool integracao = true)
        {
            try
            {
                // The encoded value stays on the instance after the insert, so Senha is Base64
                // once Post returns.
                byte[] b = System.Text.Encoding.UTF8.GetBytes(Senha);
                Senha = System.Convert.ToBase64String(b);

                var item = this;
                // The key is generated before the token because GerarToken reads characters from
                // IdUsuario.
                if (string.IsNullOrEmpty(item.IdUsuario))
                {
                    item.IdUsuario = GeradorCodigo.GerarCodigoID("PessoaUsuario", "IdUsuario", false);
                }
                if (string.IsNullOrEmpty(TokenIdentificacao))
                    TokenIdentificacao = GerarToken(IdUsuario);
                // integracao is passed straight through to Insert, and Salvar always passes true.
                OBTETIX.Conexao.Conexao.Insert(item, "PessoaUsuario", integracao: integracao);
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds a token from IdUsuario and the current clock. The UTF-16 code of the last id
        /// character multiplies the hour, millisecond and minute, and the three products are joined
        /// in the order minutes, milliseconds, hour. For example, an id ending in '7' (code 55) at
        /// 10:20:30.123 gives 8800, 40590 and 2750, joined as "8800405902750". The second half then
        /// yields "59027", the first half yields "88004", and the token is "$" plus the first three
        /// id characters plus "5902788004".
        /// </summary>
        public string GerarToken(string id)
        {
            //prefixo
            //hora
            //milisegundos
            //minutos
            int repetir = 1;
            while (true)
            {
                try
                {
                    // Convert.ToInt32 on a char returns its character code, not its digit value. A
                    // null or empty id throws here, which counts as a failed attempt.
                    int numerosomavalida = Convert.ToInt32(id.Last());

                    Int32 hora = (DateTime.Now.Hour * numerosomavalida) * 5;
                    Int32 milisegundos = (DateTime.Now.Millisecond * numerosomavalida) * 6;
                    Int32 minutos = (DateTime.Now.Minute * numerosomavalida) * 8;


                    // An id shorter than three characters throws here and is retried like any
                    // other failure.
                    var prefixo = id.Substring(0, 3);
                    // When the joined string has fewer than 10 characters, for example at hour 0
                    // or minute 0, the loop runs again with a fresh clock reading. That pass does
                    // not count as an attempt. Requiring at least 10 characters guarantees that
                    // each half has the 5 characters taken below.
                    var primeiroPedaco = $"{minutos}{milisegundos}{hora}";
                    //parti a string em dois, pego o valor do meio para terminar a string de acordo com o valor da sum das strings 
                    //exemplo: int resultado = valor soma / 2 = 3; como texo seria: "318559241100be(2º parametro)" contando o (""), sao 23 caracteres
                    //tenho que alternar do indice 23/2 onde vai estar o ponto de partida no eixo x e alternar com (indice)
                    //onde o indice esta menos 1 / 2 que é resutado.Length / 2
                    if (primeiroPedaco.Length < 10)
                        continue;


                    // For odd lengths the half length rounds down, so the last character is
                    // dropped. A 13-character string gives two 6-character halves that start at 0
                    // and 6.
                    var segundoPedaco = primeiroPedaco.Substring(primeiroPedaco.Length / 2, primeiroPedaco.Length / 2);
                    var resultado = segundoPedaco.Substring(0, 5); //esse é o resultado do meio do segundo pedaço, pegando ate o 5º indice
                    var id3caracteres = primeiroPedaco.Substring(0, primeiroPedaco.Length / 2);
                    var RetorneApenas5Indices = id3caracteres.Substring(0, 5); //esse é o resultado das 5 primeiras letras do 3 caracteres

                    var token = "$" + prefixo + resultado + RetorneApenas5Indices;
                    return token;
                }
                catch (Exception)
                {
                    // Exceptions are retried for up to five attempts in all. After that null is
                    // returned, which leaves TokenIdentificacao empty in Post and Put.
                    if (repetir < 5)
                    {
                        repetir++;
                        continue;
                    }
                    return null;
                }
            }
        }
        public List<PessoaUsuario> GetUsuarios(string[] idUsuarios)
        {
            try
            {
                // Works like the array overload of GetId but has no inactive filter.
                var usuarios = OBTETIX.Conexao.Conexao.Query<PessoaUsuario>("SELECT * FROM PessoaUsuario Where IdUsuario in @idUsuarios ", new { idUsuarios }).ToList();
                foreach (var item in usuarios)
                {
                    byte[] data = Convert.FromBase64String(item.Senha);
                    item.Senha = Encoding.UTF8.GetString(data);
                }
                return usuarios;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Salvar()
        {
            // An empty id goes to Post, which generates the key. Any other id is treated as an
            // existing row and updated.
            if (string.IsNullOrEmpty(this.IdUsuario))
            {
                Post(true);
            }
            else
            {
                Put();
            }
        }
    }
}
