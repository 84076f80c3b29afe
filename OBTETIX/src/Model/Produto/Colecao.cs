/*
 * Maps a product collection row of the Colecao table and reads and writes it: one by id, a list
 * that can be limited to active rows, an insert with a generated id, and an update by idColecao.
 * DateFormatConverter sets the date format used by Json.NET's ISO converter.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.Produto
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    using System.Windows.Forms;
    using Conexao;
    using Dapper;
    using Dialogos;

    public class Colecao
    {
        /// <summary>
        /// Key used by Get and Put. Post fills it only when it is empty, so an id the caller sets
        /// is kept.
        /// </summary>
        public string idColecao { get; set; }

        public string idEmpresa { get; set; }

        public string DescricaoColecao { get; set; }

        public System.Nullable<System.DateTime> DataLancamento { get; set; }

        public string Encarte { get; set; }

        public bool Inativo { get; set; }

        /// <summary>
        /// Busca uma coleção
        /// </summary>
        /// <returns>Coleção</returns>
        public Colecao Get(string idColecao)
        {
            try
            {
                // FirstOrDefault yields null when no row has this id, so callers must check before
                // use.
                return Conexao.Query<Colecao>("SELECT * FROM Colecao where idColecao = @idColecao ", new { idColecao }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Retorna todas as coleções disponíveis
        /// </summary>
        /// <param name="filtrarInativo">True: Ignora as inativas</param>
        /// <returns>Todas as coleções</returns>
        public List<Colecao> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sql = "SELECT * FROM Colecao";
                // With true, only rows with Inativo = 0 are returned; the default false returns
                // all of them, inactive ones included.
                if(filtrarInativo)
                {
                    sql += " WHERE Inativo = 0";
                }
                return Conexao.Query<Colecao>(sql).ToList();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// gravarIntegracao goes to Conexao.Insert as its integracao argument and defaults to true.
        /// The id is generated only when empty, and unlike VendasPBMProduto.Post a key error is not
        /// retried; it is rethrown as a plain Exception with the original message.
        /// </summary>
        public Colecao Post(bool gravarIntegracao = true)
        {
            try
            {
                var Modelo = this;

                if (string.IsNullOrEmpty(Modelo.idColecao))
                    Modelo.idColecao = GeradorCodigo.GerarCodigoID("Colecao", "idColecao");

                Conexao.Insert(Modelo, "Colecao", integracao: gravarIntegracao);
                return Modelo;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Overwrites the row matching idColecao with every property of this instance; errors reach
        /// the caller as the original exception.
        /// </summary>
        public Colecao Put()
        {
            try
            {
                Colecao Modelo = this;
                Conexao.Update(Modelo, "Colecao", "idColecao");
                return Modelo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

    /// <summary>
    /// The constructor's format string becomes DateTimeFormat, which IsoDateTimeConverter uses both
    /// to write and to read date values.
    /// </summary>
    public class DateFormatConverter : IsoDateTimeConverter
    {
        public DateFormatConverter(string format)
        {
            DateTimeFormat = format;
        }
    }
}
