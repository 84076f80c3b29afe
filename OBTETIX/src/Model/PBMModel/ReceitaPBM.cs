/*
 * Stores receita images for PBM sales in the ReceitaPBM table, keeping ImagemBase64 compressed in
 * the database through StringToBase64PDV. Every read decompresses the image after the query. Post
 * and Put compress it just before writing and decompress it right after, so the object callers
 * hold keeps the uncompressed text. GetIdVendaPBM reaches receitas through the VendasPBMReceita
 * link rows, and GerarArquivo writes the image to disk and records where it went.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ImageUtil;
using OBTETIX.Model.PBMModel.Enumns;

namespace OBTETIX.Model.PBMModel
{
    public class ReceitaPBM
    {
        public string IdReceitaPBM { get; set; }
        public string IdVendasPBM { get; set; }
        public string ImagemBase64 { get; set; }
        public string CaminhoImagem { get; set; }
        public string NomeImagem { get; set; }
        public AutenticadoraPBM Autenticadora { get; set; }
        public DateTime DataReceita { get; set; }
        public bool Enviada { get; set; }
        public string CPF { get; set; }
        /// <summary>
        /// GetParam treats a null Tipo like 0 and returns only those rows.
        /// </summary>
        public TipoDocumentoPBM? Tipo { get; set; }
        public int NumeroReceita { get; set; }
        public List<ReceitaPBM> Get()
        {
            try
            {
                var _resultado = Conexao.Conexao.Query<ReceitaPBM>("SELECT * FROM ReceitaPBM ").ToList();
                foreach (var item in _resultado)
                {
                    item.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(item.ImagemBase64);
                }
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds the WHERE clause from the names present in param. DataInicial, DataFinal and cpf
        /// each add one filter; any other name adds nothing to the SQL but is still sent along with
        /// param.
        /// </summary>
        public List<ReceitaPBM> GetParam(DynamicParameters param)
        {
            try
            {
                var sql = "SELECT * FROM ReceitaPBM WHERE IdReceitaPBM is not null AND ISNULL(Tipo,0) = 0";

                foreach (var parametro in param.ParameterNames)
                {
                    switch (parametro)
                    {
                        case "DataInicial":
                            // Both sides are cast to date, so the time of day is ignored and
                            // DataFinal takes in its whole day.
                            sql += "\n and cast(DataReceita as date) >= cast(@DataInicial as date)";
                            continue;
                        case "DataFinal":
                            sql += "\n and cast(DataReceita as date) <= cast(@DataFinal as date)";
                            continue;
                        case "cpf":
                            // Dashes, dots and slashes are removed from the stored CPF only, so
                            // @cpf must hold digits alone: a stored 111.222.333-44 matches
                            // 11122233344.
                            sql += "\n and replace(replace(replace(CPF,'-',''),'.',''),'/','') = @cpf";
                            continue;
                        default:
                            continue;
                    }
                }

                var _resultado = Conexao.Conexao.Query<ReceitaPBM>(sql, parameters: param).ToList();
                foreach (var item in _resultado)
                {
                    item.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(item.ImagemBase64);
                }
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        public List<ReceitaPBM> GetIdVendaPBM(string idvendapbm)
        {
            try
            {
                // Only links with Inativo = 0 are followed, so receitas whose link to the sale is
                // inactive are left out; a receita with two active links to the same sale comes
                // back twice.
                var _resultado = Conexao.Conexao.Query<ReceitaPBM>($@"SELECT rp.* FROM ReceitaPBM as rp
 INNER JOIN VendasPBMReceita as vpr on (vpr.IdReceitaPBM = rp.IdReceitaPBM AND vpr.Inativo = 0)
 WHERE vpr.IdVendasPBM = @idvendapbm",new { idvendapbm }).ToList();

                foreach (var item in _resultado)
                {
                    item.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(item.ImagemBase64);
                }

                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ReceitaPBM GetIdReceitaPBM(string idReceitaPBM)
        {
            try
            {
                var _resultado = Conexao.Conexao.Query<ReceitaPBM>("SELECT * FROM ReceitaPBM WHERE IdReceitaPBM = @idReceitaPBM", new
                {
                    idReceitaPBM
                }).FirstOrDefault();
                _resultado.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(_resultado.ImagemBase64);
                return _resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ReceitaPBM Post()
        {
            while (true)
            {
                var _imagemOriginal = ImagemBase64;
                try
                {
                    var _entidade = this;
                    if (string.IsNullOrEmpty(_entidade.IdReceitaPBM))
                        _entidade.IdReceitaPBM = GeradorCodigo.GerarCodigoID("ReceitaPBM", "IdReceitaPBM");
                    _entidade.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.CompressText(_entidade.ImagemBase64);
                    Conexao.Conexao.Insert(_entidade, "ReceitaPBM");
                    // If Insert fails after compression, ImagemBase64 is restored to the original
                    // text before retrying, so each pass compresses it only once.
                    _entidade.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(_entidade.ImagemBase64);
                    return _entidade;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        // Clearing the id makes the next pass generate a new one; there is no
                        // limit on retries.
                        IdReceitaPBM = null;
                        ImagemBase64 = _imagemOriginal;
                        continue;
                    }
                    else throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Compresses the image on this instance, updates the row keyed by IdReceitaPBM, then
        /// decompresses so the caller's object is back to plain text.
        /// </summary>
        public ReceitaPBM Put()
        {
            ReceitaPBM _receitas = this;
            try
            {
                _receitas.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.CompressText(_receitas.ImagemBase64);
                var _entidade = this;
                Conexao.Conexao.Update(_entidade, "ReceitaPBM", "IdReceitaPBM");
                _entidade.ImagemBase64 = ConexoesSignalrCore.StringToBase64PDV.DecompressText(_entidade.ImagemBase64);
                return _entidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves the image as .\Receitas\&lt;Autenticadora&gt;\&lt;arquivo&gt;.png relative to the
        /// process's current directory, creating each folder when it is missing. Errors are logged
        /// and swallowed, so on failure NomeImagem and CaminhoImagem keep their earlier values.
        /// </summary>
        public void GerarArquivo(string arquivo)
        {
            try
            {
                var _dir = $@".\Receitas\";
                if (!Directory.Exists(_dir))
                {
                    Directory.CreateDirectory(_dir);
                }
                _dir += $"\\{Autenticadora.ToString()}";
                if (!Directory.Exists(_dir))
                {
                    Directory.CreateDirectory(_dir);
                }
                _dir += "\\" + arquivo + ".png";
                Image _imagem = ImageUtil.ImageUtil.FromBase64(ImagemBase64);
                using (MemoryStream m = new MemoryStream())
                {
                    _imagem.Save(m, _imagem.RawFormat);
                    File.WriteAllBytes(_dir, m.ToArray());
                }
                // Name and path are recorded only once the file exists; CaminhoImagem keeps the
                // relative path built above.
                if (File.Exists(_dir))
                {
                    NomeImagem = arquivo + ".png";
                    CaminhoImagem = _dir;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

    }
}
