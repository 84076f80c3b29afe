/*
 * Reads and writes rows of the ProdutoNCM table, using the static Conexao.Conexao helper for every
 * query, insert, update and bulk insert. Post, PostRepasse and Put act on the current object,
 * while the getters ignore it and return fresh results. Importing is a two-step path.
 * FileToProdutoNCMJSON reads a JSON file into a ProdutoNCMJSON. AtualizarNCMBanco then compares
 * its Nomenclaturas with the stored rows and bulk-inserts the codes not yet present.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using OBTETIX.Conexao;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoNCM
    {
        public string idProdutoNCM { get; set; }

        public string NCM { get; set; }

        public string Descricao { get; set; }

        public DateTime? DataVigenciaInicio { get; set; }

        public DateTime? DataVigenciaFim { get; set; }

        /// <summary>
        /// Loads the whole table with no filter, which AtualizarNCMBanco relies on to know every
        /// stored code. Errors are rethrown as a plain Exception carrying only the message, so the
        /// original type and stack trace are lost; the other methods wrap errors the same way.
        /// </summary>
        public List<ProdutoNCM> Get()
        {
            try
            {
                string sql = "SELECT * FROM ProdutoNCM ";
                return Conexao.Conexao.Query<ProdutoNCM>(sql).ToList();
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty or null idProdutoNCM is replaced by a generated id before the insert, so the
        /// returned object carries the key actually stored.
        /// </summary>
        public ProdutoNCM Post(bool gravarIntegracao = true)
        {
            try
            {
                ProdutoNCM ncm = this;

                if (string.IsNullOrEmpty(ncm.idProdutoNCM))
                {
                    ncm.idProdutoNCM = GeradorCodigo.GerarCodigoID("ProdutoNCM", "idProdutoNCM");
                }

                // An end date left at its default value is stored as null rather than as the
                // minimum date, so it reads back as having no end.
                if(ncm.DataVigenciaFim == DateTime.MinValue)
                {
                    ncm.DataVigenciaFim = null;
                }
                Conexao.Conexao.Insert(ncm, "ProdutoNCM", null, null, gravarIntegracao);

                return ncm;
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same steps as Post, but always passes false where Post passes its gravarIntegracao flag.
        /// </summary>
        public ProdutoNCM PostRepasse()
        {
            try
            {
                ProdutoNCM ncm = this;

                if (string.IsNullOrEmpty(ncm.idProdutoNCM))
                {
                    ncm.idProdutoNCM = GeradorCodigo.GerarCodigoID("ProdutoNCM", "idProdutoNCM");
                }

                if (ncm.DataVigenciaFim == DateTime.MinValue)
                {
                    ncm.DataVigenciaFim = null;
                }
                Conexao.Conexao.Insert(ncm, "ProdutoNCM", null, null, false);

                return ncm;
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A null or empty id returns null without querying. Otherwise the result is the matching
        /// row, or null when none matches.
        /// </summary>
        public ProdutoNCM GetidNCM(string idProdutoNCM)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoNCM))
                {
                    return null;
                }

                string where = "SELECT * FROM ProdutoNCM ";


                if (!string.IsNullOrEmpty(idProdutoNCM))
                {
                    where += " WHERE idProdutoNCM = @idProdutoNCM";
                }
                return Conexao.Conexao.Query<ProdutoNCM>(where, new { idProdutoNCM }).FirstOrDefault();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The code is matched exactly as given, so text formatted differently from the stored NCM
        /// returns null.
        /// </summary>
        public ProdutoNCM GetNCM(string NCM)
        {
            try
            {
                if (string.IsNullOrEmpty(NCM))
                {
                    return null;
                }

                string where = "SELECT * FROM ProdutoNCM ";


                if (!string.IsNullOrEmpty(NCM))
                {
                    where += " WHERE NCM = @NCM";
                }
                return Conexao.Conexao.Query<ProdutoNCM>(where, new { NCM }).FirstOrDefault();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates by idProdutoNCM after the same end-date handling as Post. Unlike Post, the final
        /// argument is fixed to true.
        /// </summary>
        public ProdutoNCM Put()
        {
            try
            {
                ProdutoNCM ncm = this;

                if (ncm != null)
                {
                    if (ncm.DataVigenciaFim == DateTime.MinValue)
                    {
                        ncm.DataVigenciaFim = null;
                    }
                }

                Conexao.Conexao.Update(ncm, "ProdutoNCM", "idProdutoNCM", null, null, true);

                return ncm;
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// FirstOrDefault turns an empty result into 0.
        /// </summary>
        public int GetCountTabela()
        {
            try
            {
                string sql = "SELECT count(0) as cont FROM ProdutoNCM ";
                return Conexao.Conexao.Query<int>(sql).FirstOrDefault();
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null without opening the wait screen when the path does not exist.
        /// </summary>
        public ProdutoNCMJSON FileToProdutoNCMJSON(string arquivo, string UF)
        {
            try
            {
                FileInfo file = new FileInfo(arquivo);

                if (file.Exists)
                {

                    TelaEspera.TelaEspera.Exibir("Carregando NCMs...", "Por favor, aguarde");

                    String json = System.IO.File.ReadAllText(file.FullName);
                    // Dates are parsed day first, then month, then four-digit year. A date in
                    // another layout fails conversion, and the exception is rethrown by the catch
                    // below.
                    string dateFormat = "dd/MM/yyyy";
                    var dateConverter = new IsoDateTimeConverter { DateTimeFormat = dateFormat };
                    ProdutoNCMJSON ncm = JsonConvert.DeserializeObject<ProdutoNCMJSON>(json, dateConverter);

                    TelaEspera.TelaEspera.Fechar();
                    return ncm;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }

        public void AtualizarNCMBanco(ProdutoNCMJSON ncms)
        {
            List<ProdutoNCM> ncmDataBase = new ProdutoNCM().Get();
            List<ProdutoNCM> ncmList = new List<ProdutoNCM>();

            ncms.Nomenclaturas.ForEach(p =>
            {
                // Entries whose Codigo gives an empty ApNumero result are skipped. idProdutoNCM
                // stays unset on the entries built here.
                if (string.IsNullOrEmpty(p.Codigo.ApNumero()))
                    return;
                ncmList.Add(new ProdutoNCM
                {
                    NCM = p.Codigo.ApNumero(),
                    Descricao = p.Descricao.RemoveAcentuacao().ApLetrasENumerosEspaco(),
                    DataVigenciaInicio = p.Data_Inicio,
                    DataVigenciaFim = p.Data_Fim
                });
            });

            // A code counts as stored only when its text equals a stored NCM exactly. A new code
            // listed twice in the file appears twice in this list.
            List<ProdutoNCM> ncmNotExistsDataBase = ncmList.Where(x => !ncmDataBase.Any(n => n.NCM.Equals(x.NCM)) && !string.IsNullOrEmpty(x.NCM)).ToList();

            List<ProdutoNCM> ncmExistsDataBase = ncmList.Where(x => ncmDataBase.Any(n => n.NCM.Equals(x.NCM)) && !string.IsNullOrEmpty(x.NCM)).ToList();

            TelaEspera.TelaEspera.Exibir("Inserindo NCMS no Banco");
            TelaEspera.TelaEspera.DefinirMensagem("Importando NCM");
            // Stored entries take the id of the first stored row with the same code. The filter
            // above guarantees such a row exists.
            ncmExistsDataBase?.ForEach(x =>
            {
                x.idProdutoNCM = ncmDataBase.FirstOrDefault(n => n.NCM.Equals(x.NCM)).idProdutoNCM;
            });

            // Only codes not yet stored are written. Entries already present are not written by
            // this method.
            Conexao.Conexao.BulkInsert(ncmNotExistsDataBase, "idProdutoNCM", "Comercio", null);

            TelaEspera.TelaEspera.Fechar();

        }
    }
}
