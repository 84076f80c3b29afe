/*
 * Reads and writes NCM tax-rate rows in the ImpostosIBPT table and imports them from
 * semicolon-separated IBPT text. ImportarIBPTResource loads all existing rows once and parses each
 * line into a new instance. It then calls Put on that instance when a row with the same codigo and
 * Estado already exists, or Post when none does. A wait screen shows percentage progress while the
 * import runs. Errors during the import are logged instead of thrown.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Model.ModelNoBD
{
    public class ImpostosIBPT
    {
        #region Propriedades
        public string idImpostosIBPT { get; set; } 
        public string codigo { get; set; } 
        public string ex { get; set; } 
        public string tipo { get; set; } 
        public string descricao { get; set; } 
        public string nacionalfederal { get; set; } 
        public string importadosfederal { get; set; } 
        public string estadual { get; set; } 
        public string municipal { get; set; } 
        public string vigenciainicio { get; set; } 
        public string vigenciafim { get; set; } 
        public string chave { get; set; } 
        public string versao { get; set; } 
        public string fonte { get; set; } 
        public string Estado { get; set; }
        #endregion

        public List<ImpostosIBPT> Get()
        {
            try
            {
                // Loads the whole table. ImportarIBPTResource uses this list as its lookup of
                // existing rows.
                return Conexao.Conexao.Query<ImpostosIBPT>("SELECT * FROM ImpostosIBPT").ToList();
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public ImpostosIBPT GetCodigoNCM(string codigoNCM)
        {
            try
            {
                // A null or empty code returns null without querying. Otherwise the first matching
                // Codigo row is returned, or null when there is none.
                if (string.IsNullOrEmpty(codigoNCM)) return null;

                return Conexao.Conexao.Query<ImpostosIBPT>("SELECT * FROM ImpostosIBPT WHERE Codigo = @codigoNCM", new { codigoNCM }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public ImpostosIBPT Post()
        {
            try
            {
                ImpostosIBPT i = this;

                // An id is generated only when none is set, so an id copied from an existing row
                // is kept.
                if (string.IsNullOrEmpty(i.idImpostosIBPT))
                    i.idImpostosIBPT = GeradorCodigo.GerarCodigoID("ImpostosIBPT", "idImpostosIBPT");

                Conexao.Conexao.Insert(i, nameof(ImpostosIBPT));

                return i;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public ImpostosIBPT Put()
        {
            try
            {
                ImpostosIBPT i = this;
                // Updates the row whose idImpostosIBPT matches this instance, so the id has to be
                // set first.
                Conexao.Conexao.Update(i, nameof(ImpostosIBPT), nameof(idImpostosIBPT));
                return i;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Retorna a contagem de registros da tabela ImpostosIBPT (NCM)
        /// </summary>
        /// <returns></returns>
        public int GetCountTabela()
        {
            try
            {
                // FirstOrDefault takes the single count value from the query result.
                return Conexao.Conexao.Query<int>("SELECT count(0) as cont FROM ImpostosIBPT ").FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void ImportarIBPTResource(StringBuilder strFile,string UF )
        {
            try
            {
                // Existing rows are read once before the loop. Matching is therefore done against
                // rows that existed before the import, and rows inserted during the import are not
                // included.
                List<ImpostosIBPT> listNCM = new ImpostosIBPT().Get();
                List<ImpostosIBPT> lisibpt = new List<ImpostosIBPT>();

                // Validar o NCM;
                if (!strFile.ToString().Contains("codigo;ex;tipo;descricao"))
                {   
                    MessageBoxPDV.Show("NCM não encontrado", "NCM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1
                , 10, "Sim", "Não", "Cancelar"); ; ;                
                    return;
                }
                
                // Splitting on both separators handles CRLF and LF line endings. A blank trailing
                // line becomes a one-element row that the Length check skips.
                string[] lines = strFile.ToString().Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None);
                if (lines != null && lines.Length == 0) return;
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Importando NCM IBPT");
                
                // Each time part lines are processed, the percentage goes up by one. For example,
                // 10,000 lines give part = 100, so every 100 lines add 1%. With fewer than 100
                // lines, part is 0 and the counter never matches it, so the display stays at 0%.
                var part = lines.Length / 100;
                var hundredPartCount = 0;
                var porcentagem = 0;
                TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Populando tabela IBPT...");
                foreach (var s in lines)
                {
                    hundredPartCount++;
                    if (hundredPartCount == part)
                    {
                        porcentagem++;
                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Populando tabela IBPT...");
                        hundredPartCount = 0;
                    }
                    ImpostosIBPT prdibpt;
                    string[] row = s.Split(';');
                    // Skips the header row, whose first cell is "codigo", and any line that has no
                    // separator.
                    if (row[0] != "codigo" && row.Length > 1)
                    {
                        prdibpt = new ImpostosIBPT()
                        {
                            codigo = row[0],
                            ex = row[1],
                            tipo = row[2],
                            descricao = row[3].Replace("\"", ""),
                            nacionalfederal = row[4],
                            importadosfederal = row[5],
                            estadual = row[6],
                            municipal = row[7],
                            vigenciainicio = row[8],
                            vigenciafim = row[9],
                            chave = row[10],
                            versao = row[11],
                            fonte = row[12],
                            Estado = UF
                        };

                        // Only codes of exactly 8 characters are stored. Every other row is
                        // dropped.
                        if (prdibpt.codigo.Length.Equals(8))
                        {
                            lisibpt.Add(prdibpt);

                            var existente = listNCM.FirstOrDefault(a => a.codigo == prdibpt.codigo && a.Estado == prdibpt.Estado);
                            if (existente != null)
                            {
                                // Reusing the existing id makes Put update that row instead of
                                // inserting a duplicate for the same code and UF.
                                prdibpt.idImpostosIBPT = existente.idImpostosIBPT;
                                prdibpt.Put();
                            }
                            else
                            {
                                prdibpt.Post();
                            }
                        }
                    }
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
 }
