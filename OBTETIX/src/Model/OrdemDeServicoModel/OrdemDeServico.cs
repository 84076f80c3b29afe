/*
 * Holds one service order row and saves it through the shared Conexao helpers, with GeradorCodigo
 * supplying the id and a per-company number on insert. Cancelar, Ativo and MarcarUso record the
 * current user and machine name in the in-use fields. Only MarcarUso writes to the database
 * itself; the other two change the object and need a later Salvar or Put. Queries return rows by
 * id, by client or by a batch of ids.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.OrdemDeServicoModel
{
    /// <summary>
    /// OBJETO COM INFORMAÇÕES DA ORDEM DE SERVIÇO 
    /// </summary>
    public class OrdemDeServico
    {
        public string IdOrdemDeServico { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdCliente { get; set; }
        public DateTime DataHora { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? HoraInicio { get; set; }
        public DateTime? DataPrevisao { get; set; }
        public DateTime? HoraPrevisao { get; set; }
        public bool Finalizado { get; set; } = false;
        /// <summary>
        /// Outside the class, Cancelado can only be changed through Cancelar and Ativo.
        /// </summary>
        public bool Cancelado { get; private set; } = false;
        public long Numero { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataFinalizacao { get; set; }
        public string IdPessoaCaracteristica { get; set; }
        public DateTime? DataPrevisaoInicio { get; set; }
        public bool EmUso { get; set; }
        public string NomeComputadorEmUso { get; set; }
        public string IdUsuarioEmUso { get; set; }

        /// <summary>
        /// Marks the order cancelled in memory, sets DataFinalizacao to the current local time and
        /// clears EmUso. It needs a logged-in user for the IdUsuarioEmUso value.
        /// </summary>
        public void Cancelar()
        {
            this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            this.NomeComputadorEmUso = Environment.MachineName;
            this.DataFinalizacao = (DateTime?)DateTime.Now;
            this.EmUso = false;
            this.Cancelado = true;
        }

        /// <summary>
        /// Returns the order to an open state by clearing finalisation, cancellation and DataInicio
        /// and releasing EmUso, while recording who made the change.
        /// </summary>
        public void Ativo()
        {
            this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            this.NomeComputadorEmUso = Environment.MachineName;
            this.DataFinalizacao = null;
            this.EmUso = false;
            this.Cancelado = false;
            this.Finalizado = false;
            this.DataInicio = null;
        }

        /// <summary>
        /// A null id is inserted by Post and then updated by Put in the same call. Any other id,
        /// including an empty string, goes straight to Put.
        /// </summary>
        public virtual void Salvar()
        {
            if (this.IdOrdemDeServico == null)
                this.Post();
            this.Put();
        }

        public List<OrdemDeServico> Get()
        {
            try
            {
                // Reads every row, with no company or status filter.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServico>("SELECT * FROM OrdemDeServico").ToList<OrdemDeServico>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServico GetId(string idOrdemDeServico)
        {
            try
            {
                // A null or empty id returns null without querying, and an unknown id also gives
                // null through FirstOrDefault.
                if (string.IsNullOrEmpty(idOrdemDeServico))
                    return null;
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServico>("SELECT * FROM OrdemDeServico where IdOrdemDeServico = @idOrdemDeServico", 
                    new{ idOrdemDeServico = idOrdemDeServico}).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServico Post()
        {
            try
            {
                OrdemDeServico item = this;
                if (string.IsNullOrEmpty(item.IdOrdemDeServico))
                    item.IdOrdemDeServico = GeradorCodigo.GerarCodigoID("OrdemDeServico", "IdOrdemDeServico", false);
                // Numero is generated only when it is zero and is scoped by IdEmpresa, so
                // IdEmpresa should be set before the first save.
                if (item.Numero == 0L)
                    item.Numero = GeradorCodigo.GerarCodigoChamada("OrdemDeServico", "Numero", item.IdEmpresa);
                OBTETIX.Conexao.Conexao.Insert(item, "OrdemDeServico");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets or releases the in-use flag and writes the whole object at once. An order with no
        /// id yet is left untouched.
        /// </summary>
        public void MarcarUso(bool status)
        {
            try
            {
                if (string.IsNullOrEmpty(this.IdOrdemDeServico))
                    return;
                this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                this.NomeComputadorEmUso = Environment.MachineName;
                this.EmUso = status;
                this.Put();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OrdemDeServico Put()
        {
            try
            {
                OrdemDeServico item = this;
                // Every mapped property is written, keyed by IdOrdemDeServico.
                OBTETIX.Conexao.Conexao.Update(this, "OrdemDeServico", "IdOrdemDeServico");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<OrdemDeServico> GetIdCliente(string IdCliente)
        {
            try
            {
                // An empty client id returns null, not an empty list.
                if (string.IsNullOrEmpty(IdCliente))
                    return null;
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServico>("SELECT * FROM OrdemDeServico where IdCliente = @IdCliente", 
                    new {IdCliente= IdCliente }).ToList<OrdemDeServico>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<OrdemDeServico> GetIds(string[] IdsOrdServico)
        {
            try
            {
                List<OrdemDeServico> ordemDeServicoList = new List<OrdemDeServico>();
                List<List<string>> llIdsVendas = new List<List<string>>();
                int quantidade = IdsOrdServico.Count<string>();
                for (int i = 0; i <= quantidade; ++i)
                {
                    List<string> list = IdsOrdServico.Skip<string>(i * 2000).Take<string>(2000).ToList<string>();
                    if (list.Count <= 0)
                        break;
                    llIdsVendas.Add(list);
                }
                foreach (List<string> source in llIdsVendas)
                {
                    string[] array = source.ToArray();
                    string sql = string.Empty + "select * from OrdemDeServico\n" + "where IdOrdemDeServico in @ids\n";
                    object Parametros = new
                    {
                        ids = array
                    };
                    List<OrdemDeServico> collection = OBTETIX.Conexao.Conexao.Query<OrdemDeServico>(sql, Parametros).ToList<OrdemDeServico>();
                    ordemDeServicoList.AddRange(collection);
                }
                return ordemDeServicoList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
