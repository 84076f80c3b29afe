/*
 * Reads and writes TeltaRia rows through the shared Conexao helper. Each method either builds its
 * own SQL or hands the current instance to the helper's insert, update or execute routines. Post
 * and Put persist the object they are called on, so callers fill the inherited properties first.
 * Foto turns the stored Imagem text into an Image, and LimparTabela empties the table. The data
 * methods rethrow failures as a plain Exception carrying only the original message, while Foto
 * logs and returns null.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.SharedModel.ModelPropaganda;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace OBTETIX.Model.ModelPropaganda
{
    public class TeltaRia : ModelTeltaRia
    {
        /// <summary>
        /// Returns every row, or only rows with Estornado = 0 when filtrarEstornado is true; the
        /// filter goes on its own line after the base SELECT.
        /// </summary>
        public List<TeltaRia> Get( bool filtrarEstornado = false, string idEmpresa = null)
        {
            try
            {
                string sSql = "SELECT * FROM TeltaRia";

                if (filtrarEstornado)
                {
                    sSql += "\n WHERE Estornado = 0 ";
                }

                return Conexao.Conexao.Query<TeltaRia>(sSql, new
                {
                    idEmpresa
                }).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public List<TeltaRia> GetAbertas(bool filtrarEstornado = false, string idEmpresa = null)
        {
            try
            {
                //pega as propagandas online
                return Conexao.Conexao.Query<TeltaRia>(
                    "SELECT * FROM TeltaRia WHERE DataInicio <= getDate() and DataFim >= getDate() and Inativo = 0"
                    ,new
                    {
                        idEmpresa = idEmpresa
                    }
                ).ToList();

            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }
        public TeltaRia GetId(string idTeltaRia)
        {
            try
            {
                // FirstOrDefault yields null when no row has the given id.
                return Conexao.Conexao.Query<TeltaRia>(
                    "SELECT * FROM TeltaRia WHERE idTeltaRia = @idTeltaRia",
                    new
                    {
                        idTeltaRia
                    }
                    ).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public TeltaRia Post()
        {
            try
            {
                var modelInsert = this;

                // An id already set by the caller is kept; only a null or empty one is replaced
                // before the insert.
                if (string.IsNullOrEmpty(modelInsert.idTeltaRia))
                {
                    modelInsert.idTeltaRia =
                        GeradorCodigo.GerarCodigoID("TeltaRia",
                            "idTeltaRia", false);
                }

                Conexao.Conexao.Insert(modelInsert, nameof(TeltaRia));

                return modelInsert;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public int Put()
        {
            try
            {
                // Matches the row by idTeltaRia, so that property must already be set.
                return Conexao.Conexao.Update(this, nameof(TeltaRia), nameof(idTeltaRia));

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public Image Foto()
        {
            try
            {
                // Writes the stripped text back to Imagem, so later calls see the bare base64; a
                // header not in this list stays in place.
                Imagem = Imagem.Replace("data:image/png;base64,", "")
                    .Replace("data:image/gif;base64,", "")
                    .Replace("data:image/jpeg;base64,", "")
                    .Replace("data:image/jpg;base64,", "")
                    .Replace("data:image/svg;base64,", "")
                    .Replace("data:image/bmp;base64,", "");

                return ImageUtil.ImageUtil.FromBase64(Imagem);
            }

            catch (System.Exception e)
            {
                // A null Imagem also lands here, since Replace on null throws.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        public void LimparTabela()
        {
            try
            {
                // Removes every row, with no filter.
                Conexao.Conexao.Execute("DELETE FROM TeltaRia");
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
}
