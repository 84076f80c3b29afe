/*
 * Reads and writes kit records in the Kit table through the Conexao.Conexao query, insert and
 * update helpers. Listar, Get and GetBusca only read. Post fills in a missing IdKit and Codigo
 * before it inserts. When an insert fails with a message containing "PK_", Post clears IdKit and
 * tries again with a new id. A Codigo is a branch prefix followed by a running number, one higher
 * than the highest code already stored for that prefix.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelKit
{
    public class Kit
    {
        public string IdKit { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        public string IdUsuario { get; set; }
        public bool Inativo { get; set; }
        public string Codigo { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public bool Alerta { get; set; }
        public bool? IncluirSobras { get; set; }

        /// <summary>
        /// By default only active kits are returned, because the filter Inativo = 0 is appended;
        /// passing false returns every row.
        /// </summary>
        public List<Kit> Listar(bool removerInativos = true)
        {
            try
            {
                string consulta = "SELECT * FROM Kit ";
                if (removerInativos)
                    consulta += " WHERE Inativo = 0 ";
                return Conexao.Conexao.Query<Kit>(consulta);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Kit Get(string idKit)
        {
            try
            {
                // Returns null when no kit has that id, because FirstOrDefault is applied to an
                // empty result.
                return Conexao.Conexao.Query<Kit>("SELECT * FROM Kit WHERE IdKit = @idKit", new { idKit = idKit }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<Kit> GetBusca(string buscar)
        {
            try
            {
                // The description is matched as a substring, while the code must match exactly.
                // For example, buscar "12" finds a description "Kit 12 itens" or a code equal to
                // "12".
                string buscarLike = '%' + buscar + '%';
                return Conexao.Conexao.Query<Kit>("SELECT * FROM Kit WHERE (Descricao like @buscarLike or Codigo = @buscar)", new { buscar = buscar, buscarLike = buscarLike });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loops until an insert succeeds or fails for a reason other than a "PK_" message. Such a
        /// failure clears IdKit, so the next pass generates a new id. Codigo is already set after
        /// the first pass, so it is kept. Any other error is thrown again as a new Exception that
        /// carries only the message.
        /// </summary>
        public Kit Post()
        {
            while (true)
            {
                try
                {
                    // entity is this same instance, so the generated IdKit and Codigo stay on the
                    // caller's object.
                    var entity = this;
                    if (string.IsNullOrEmpty(entity.IdKit))
                        entity.IdKit = GeradorCodigo.GerarCodigoID("Kit", "IdKit");
                    if (string.IsNullOrEmpty(entity.Codigo))
                        entity.Codigo = GerarCodigo();

                    Conexao.Conexao.Insert(entity, "Kit");
                    return entity;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null)
                    {
                        if (ex.Message.Contains("PK_"))
                        {
                            IdKit = null;
                            continue;
                        }
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        public Kit Put()
        {
            try
            {
                var entity = this;
                Conexao.Conexao.Update(entity, "Kit", colunaChavePrimaria: "IdKit");
                return entity;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// The branch prefix is compared against the first three characters of each code, and the
        /// query orders numerically by casting to bigint. The new number is the stored code with
        /// three characters removed, plus one. For example, branch "001" with last code "00141"
        /// gives 41 + 1, so the result is "00142". With no code yet for the branch, the result is
        /// "0011".
        /// </summary>
        private string GerarCodigo()
        {
            try
            {
                String filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial;
                var ultimoCodigo = Conexao.Conexao.Query<string>("SELECT TOP 1 Codigo FROM Kit WHERE SUBSTRING(Codigo,1,3) = @filial ORDER BY cast(Codigo as bigint) desc;", new { filial }).FirstOrDefault();
                string codigo;
                if (string.IsNullOrEmpty(ultimoCodigo))
                    codigo = filial + "1";
                else
                {
                    // int.Parse throws when the remaining text is not a number or exceeds the int
                    // range. The catch then rethrows that error with its message only.
                    int cod = int.Parse(ultimoCodigo.Remove(0, 3));
                    cod++;
                    codigo = string.Format("{0}{1}", filial, cod);
                }
                return codigo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
