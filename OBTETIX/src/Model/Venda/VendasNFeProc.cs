/*
 * Each instance is one stored electronic invoice row for a sale, and it reads and writes itself
 * through Conexao.Conexao queries, inserts and updates. The XML is kept in the XML_NFeProc column,
 * either as plain text starting with "<nfe" or as compressed text, and XMLNFeProc gives the
 * readable form of either. Post and Put exclude XMLNFeProc, so only the column value is written.
 * AjusteXMLNfeProc migrates rows still holding plain XML by loading them with GetXMLAntigo and
 * saving each with Put. Several readers tell the two storage forms apart by checking for the
 * "<nfe" prefix.
 */
using DFe.Utils;
using NFe.Classes;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace OBTETIX.Model.Venda
{
    /// <summary>
    /// Stored electronic invoice record for a sale; its XML is held compressed in XML_NFeProc.
    /// </summary>
    public class VendasNFeProc
    {
        public string idVendasNFeProc { get; set; }
        public string idVendas { get; set; }
        public string idEmpresa { get; set; }
        public string ChaveNFe { get; set; }
        public string ModeloDocumento { get; set; }
        public string TpEmis { get; set; }
        public string TpAmb { get; set; }
        public string TpImp { get; set; }
        public string TpNF { get; set; }
        public string CNF { get; set; }
        public string DescricaoMotivo { get; set; }
        public string ProtocoloNFe { get; set; }
        public decimal? vNF { get; set; }
        public DateTime DataGerado { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string nRec { get; set; }
        public string DigestValue { get; set; }

        /// <summary>
        /// This single backing store holds whatever text is stored for the row, compressed or
        /// plain, and both public XML properties read from it.
        /// </summary>
        private string _XML_NFeProc { get; set; }

        /// <summary>
        /// This is the property that maps to the stored column, and it is the only XML value Post
        /// and Put write. Its setter is private, so code outside the class assigns XML through
        /// XMLNFeProc.
        /// </summary>
        public string XML_NFeProc
        {
            get { return _XML_NFeProc; }
            // Plain XML starting with "<nfe" is compressed on assignment; anything else is stored
            // as given, so an already compressed value is kept as it is.
            private set { _XML_NFeProc = value.StartsWith("<nfe") ? StringToBase64PDV.CompressText(value) : value; }
        }

        /// <summary>
        /// This is the readable form of the XML. Its setter forwards to XML_NFeProc, so assigning
        /// plain XML here stores it compressed.
        /// </summary>
        public string XMLNFeProc
        {
            get
            {
                // Rows still holding plain XML are returned as they are, and compressed rows are
                // decompressed on read.
                if (XML_NFeProc != null && XML_NFeProc.StartsWith("<nfe"))
                    return XML_NFeProc;

                // A null stored value stays null; any other value that lacks the "<nfe" prefix is
                // treated as compressed.
                return XML_NFeProc == null ? null : StringToBase64PDV.DecompressText(XML_NFeProc);
            }
            set { this.XML_NFeProc = value; }
        }

        /// <summary>
        /// Valid means the XML parses as nfeProc and includes the authorization protocol.
        /// </summary>
        public bool IsXmlValido()
        {
            try
            {
                // Parsing goes through XMLNFeProc, so compressed rows are decompressed first. Any
                // exception while parsing or decompressing makes the method return false.
                var x = FuncoesXml.XmlStringParaClasse<nfeProc>(XMLNFeProc);
                // XML that parses but has no protNFe element counts as not valid.
                return x.protNFe != null;
            }
            catch
            {
                return false;
            }
        }

        public List<VendasNFeProc> Get()
        {
            try
            {
                // This loads every row in the table, including the full stored XML text of each.
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasNFeProc> GetXMLAntigo()
        {
            try
            {
                // Picks rows whose XML is still stored uncompressed, oldest first.
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc WHERE CharIndex('<nfe', XML_NFeProc) = 1 order by DataGerado").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// This returns null when no row has the key; if several rows share it, the first one
        /// returned by the query is used.
        /// </summary>
        public VendasNFeProc GetChaveNFe(string ChaveNFe)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc WHERE ChaveNFe = @ChaveNFe",
                    new
                    {
                        ChaveNFe = ChaveNFe
                    }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only the first matching record for the sale is returned, while GetListaidVenda returns
        /// all of them.
        /// </summary>
        public VendasNFeProc GetIdVendas(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc WHERE IdVendas = @idvendas",
                    new
                    {
                        idvendas = idVendas
                    }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasNFeProc GetDigestValue(string DigestValue)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc WHERE DigestValue = @DigestValue",
                    new
                    {
                        DigestValue = DigestValue
                    }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasNFeProc> GetListaidVenda(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNFeProc>("SELECT * FROM VendasNFeProc WHERE IdVendas = @idvendas",
                    new
                    {
                        idvendas = idVendas
                    }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public string GetXMLNFeProc(string idVendas)
        {
            try
            {
                // Only the XML column of the first matching row is read; with no row, xml is null.
                var xml = Conexao.Conexao.Query<string>("SELECT XML_NFeProc FROM VendasNFeProc WHERE IdVendas = @idvendas",
                    new
                    {
                        idvendas = idVendas
                    }).FirstOrDefault();

                // Stored text may be plain or compressed, so it is decompressed only when it does
                // not start with "<nfe".
                if (!String.IsNullOrEmpty(xml) && !xml.StartsWith("<nfe"))
                {
                    xml = StringToBase64PDV.DecompressText(xml);
                }

                // Encoding.UTF8 preserva os caracteres acentuados.
                var ascii = Encoding.UTF8;
                // A null XML becomes an empty string.
                var encodedBytes = ascii.GetBytes(xml ?? "");
                // Encoding and then decoding with the same UTF-8 instance gives back the same
                // characters for well-formed text.
                return ascii.GetString(encodedBytes, 0, encodedBytes.Length);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasNFeProc Post(bool integracao = true)
        {
            try
            {
                // The id is assigned on this instance, so the caller's object carries the
                // generated id after the call.
                var vendasNFeProc = this;
                if (string.IsNullOrEmpty(vendasNFeProc.idVendasNFeProc))
                {
                    // The generator is given the table and key column names.
                    vendasNFeProc.idVendasNFeProc = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasNFeProc", "IdVendasNFeProc");
                }

                // XMLNFeProc is excluded so only the stored, compressed XML_NFeProc column is
                // written.
                Conexao.Conexao.Insert(vendasNFeProc, "VendasNFeProc", new string[] { "XMLNFeProc" });
                return vendasNFeProc;
            }
            catch (Exception ex)
            {
                // The clash is detected only by the constraint name appearing in the exception
                // message.
                if (ex.Message != null && ex.Message.Contains("PK_VendasNFeProc"))
                {
                    // On a primary key clash, insertion is retried with a newly generated id; each
                    // retry can recurse again.
                    this.idVendasNFeProc = null;
                    // The retry calls Post with no argument, so integracao takes its default of
                    // true.
                    return this.Post(); 
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        public VendasNFeProc Put()
        {
            try
            {
                var vendasNFeProc = this;
                // The update is keyed on idVendasNFeProc. XMLNFeProc is excluded, so the
                // XML_NFeProc value held in memory is what gets written.
                Conexao.Conexao.Update(vendasNFeProc, "VendasNFeProc", "idVendasNFeProc", new string[] { "XMLNFeProc" });
                return vendasNFeProc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike GetChaveNFe and GetIdVendas, which take the first match, this overload returns
        /// the last row of the result.
        /// </summary>
        public VendasNFeProc Get(string idVendasNFeProc)
        {
            try
            {
                var comando = "SELECT * FROM VendasNFeProc ";
                if (!string.IsNullOrEmpty(idVendasNFeProc))
                {
                    comando += " Where idVendasNFeProc = @IdVendasNFeProc";
                }

                // With an empty id every row is read and the last one returned.
                return Conexao.Conexao.Query<VendasNFeProc>(comando, new { IdVendasNFeProc = idVendasNFeProc }).LastOrDefault();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public long ContarNotasPendentes()
        {
            try
            {
                // A record counts as pending while it has no ProtocoloNFe. COUNT yields one row,
                // so LastOrDefault returns that count.
                return Conexao.Conexao.Query<long>("SELECT COUNT(0) FROM VendasNFeProc WHERE ProtocoloNFe is null", null).LastOrDefault();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saving each record through Put sends the XML through the XML_NFeProc setter, which
        /// compresses it.
        /// </summary>
        public void AjusteXMLNfeProc()
        {
            try
            {
                var lista = GetXMLAntigo();
                // An empty list returns early. A null list does not, because null <= 0 is false,
                // but the null-conditional ForEach below then does nothing.
                if (lista?.Count <= 0)
                    return;

                // Rows are saved one at a time, so if one Put throws, the rows already saved stay
                // converted and the rest are skipped.
                lista?.ForEach(nfe => { nfe.Put(); });
            }
            catch (Exception ex)
            {
                // Failures are only logged and never reach the caller.
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Pages are numbered from 1, ordered by idvendasnfeproc; for example, page 3 with 50 rows
        /// per page returns rows 101 to 150.
        /// </summary>
        public List<VendasNFeProc> GetPaginado(int NumeroPagina, int LinhasPorPagina)
        {
            try
            {
                // Page 1 with 50 rows per page selects numbers 1 to 50. Page 0 gives the range -49
                // to 0, which matches no row, so the result is empty.
                return Conexao.Conexao.Query<VendasNFeProc>(String.Empty +
                                                              "\n select * " +
                                                              "\n from( " +
                                                              "\n select ROW_NUMBER() OVER(ORDER BY idvendasnfeproc) as numero, " +
                                                              "\n * " +
                                                              "\n from VendasNFeProc " +
                                                              "\n ) as q " +
                                                              "\n where " +
                                                              "\n numero BETWEEN ((@NumeroPagina - 1) * @LinhasPorPagina + 1) AND (@NumeroPagina * @LinhasPorPagina)",
                    new
                    {
                        NumeroPagina = NumeroPagina,
                        LinhasPorPagina = LinhasPorPagina
                    }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The method returns whatever Conexao.Conexao.Execute reports for the DBCC command.
        /// </summary>
        public int LimparEspacoBanco()
        {
            try
            {
                // Shrinks the database named Comercio.
                return Conexao.Conexao.Execute("DBCC SHRINKDATABASE(N'Comercio' )");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }

}
