/*
 * Maps rows of the Imagens table to objects and back through the shared Conexao.Conexao helper,
 * with the picture kept as a Base64 string in Imagen. Get, GetPesquisa and Getid read rows. Post
 * inserts this object and generates an id when none is set; Put updates the row matching
 * idImagens. ByURL downloads bytes, passes them through ImageUtil.TamanhoMaximoPDV, re-encodes the
 * result as PNG Base64 and stores it with Post. Most methods rethrow database errors as a plain
 * Exception carrying only the message, so the original exception type and stack are not kept.
 */
using Dapper;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;

namespace OBTETIX.Model.ImagensModel
{
    public class Imagens
    {
        /// <summary>
        /// Left out of JSON output; every instance gets its own four-slot array.
        /// </summary>
        [JsonIgnore]
        public string[] Info = new string[4];
        public string idImagens { get; set; }
        public bool Inativo { get; set; }
        public string Imagen { get; set; }
        public string Descricao { get; set; }

        /// <summary>
        /// Decodes Imagen into an Image with the FromBase64 extension, or returns null when Imagen
        /// is null or empty.
        /// </summary>
        public Image Img()
        {
            if (string.IsNullOrEmpty(Imagen)) return null;
            return Imagen.FromBase64();
        }
        public List<Imagens> Get()
        {
            try
            {
                var sql = "SELECT * FROM Imagens";
                return Conexao.Conexao.Query<Imagens>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<Imagens> GetPesquisa(string pesquisa, int limite)
        {
            try
            {
                // Only active images are searched, and limite goes into TOP to cap how many rows
                // come back.
                var sql = $"SELECT TOP {limite} * FROM Imagens WHERE Inativo = 0 ";
                var param = new DynamicParameters();
                if (!string.IsNullOrEmpty(pesquisa))
                {
                    // A search with inner spaces is split into words, and each word must appear in
                    // Descricao, in any order: "azul camisa" gives @p0 = %azul% and @p1 =
                    // %camisa%. Two spaces in a row give an empty word, whose pattern %% matches
                    // any non-null description.
                    if (pesquisa.Trim().Contains(" "))
                    {
                        var i = 0;
                        foreach (var item in pesquisa.Split(' '))
                        {
                            sql += $" AND Imagens.Descricao like @p{i} ";
                            param.Add($"p{i}", $"%{item}%");
                            i++;
                        }
                    }
                    else
                    {
                        // A single word becomes one LIKE with wildcards on both sides, so it
                        // matches anywhere in the description.
                        sql += " AND Descricao like @pesquisa ";
                        param.Add("pesquisa", $"%{pesquisa}%");
                    }
                }
                return Conexao.Conexao.Query<Imagens>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Imagens Getid(string idImagens)
        {
            try
            {
                // A null or empty id returns null at once, without querying.
                if (string.IsNullOrEmpty(idImagens)) return null;
                var sql = $"SELECT * FROM Imagens WHERE idImagens = @idImagens";
                var param = new { idImagens = idImagens };
                return Conexao.Conexao.Query<Imagens>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retries the insert for as long as the error message contains "PK_", clearing idImagens
        /// each time so that the next pass generates a fresh id. Any other error also clears
        /// idImagens before rethrowing, so the caller's object loses the id it had.
        /// </summary>
        public Imagens Post()
        {
            while (true)
            {
                try
                {
                    // a is this same object, so the generated id is written onto the caller's
                    // instance.
                    Imagens a = this;
                    if (string.IsNullOrEmpty(a.idImagens)) a.idImagens = GeradorCodigo.GerarCodigoID("Imagens", "idImagens");
                    Conexao.Conexao.Insert(a, "Imagens");
                    return a;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idImagens = null;
                        continue;
                    }
                    idImagens = null;
                    throw new Exception(ex.Message);
                }
            }
        }
        public Imagens Put()
        {
            try
            {
                Imagens a = this;
                Conexao.Conexao.Update(a, "Imagens", "idImagens");
                return a;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the stored image, or null when the download is empty or any step fails. Failures
        /// are logged, not thrown.
        /// </summary>
        public Imagens ByURL(string url)
        {
            try
            {
                string file = url;
                // Parsing the Uri before downloading rejects a malformed address, and it supplies
                // LocalPath for the description.
                var uri = new Uri(file);
                using (var webClient = new WebClient())
                {
                    byte[] fileBytes = webClient.DownloadData(file);
                    if (fileBytes.Length > 0)
                    {
                        // The bytes go to Base64 and back only to obtain an Image for
                        // ImageUtil.TamanhoMaximoPDV.
                        var imag = ImageUtil.ImageUtil.TamanhoMaximoPDV(Convert.ToBase64String(fileBytes).FromBase64());
                        // The description is the URL path cut to at most 50 characters: a
                        // 70-character path keeps its first 50, and a 20-character path is kept
                        // whole.
                        var img = new Imagens() { Descricao = uri.LocalPath.Substring(0, uri.LocalPath.Length < 50 ? uri.LocalPath.Length : 50), Imagen =  ImageUtil.ImageUtil.ToBase64(imag, System.Drawing.Imaging.ImageFormat.Png) };
                        img.Post();
                        return img;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
