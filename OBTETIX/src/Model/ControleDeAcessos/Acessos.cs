/*
 * Keeps the Acessos permission table in step with a built-in catalogue and makes sure the ADM
 * profile holds every access and has a user. ListaPadrao builds the catalogue in memory, with ids
 * taken from each entry's position. ValidarAcessos reads the stored rows through Get, inserts
 * missing codes with Post and rewrites changed descriptions with Put. It then links the stored
 * accesses to the ADM profile through AcessosPerfilPermitido and links a first user through
 * AcessosUsuarios. Get, GetDescricaoAcesso, Post, Put and GetCountTabela each call Conexao.Conexao
 * and rethrow any failure as a new Exception carrying only the message, which ValidarAcessos
 * inspects when an insert fails. GetDescricaoAcesso and GetCountTabela play no part in the sync.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Pessoa;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.ControleDeAcessos
{
    /// <summary>
    /// Permission record for the access catalogue. Rows are matched to the standard catalogue by
    /// CodigoAcesso, and idAcessos is the key used for updates and for the profile and user links.
    /// </summary>
    public class Acessos
    {
        /// <summary>
        /// Held as a string. ListaPadrao fills it with the entry's position padded to ten digits,
        /// for example 0000000001, and Post swaps an empty value for one from GeradorCodigo.
        /// </summary>
        public string idAcessos { get; set; }
        /// <summary>
        /// The only field ValidarAcessos matches on. The comparison is exact character by
        /// character, so codes with accents or dots, such as ALTERAÇÃO-DE-VENDEDOR or
        /// O.S-DESCONTO-MAXIMO, must be stored exactly as written.
        /// </summary>
        public string CodigoAcesso { get; set; }
        /// <summary>
        /// The one column the sync changes on an existing row, and the column GetDescricaoAcesso
        /// filters on.
        /// </summary>
        public string DescricaoAcesso { get; set; }
        /// <summary>
        /// Set per catalogue entry to OBTETIX or FARMA. Nothing in this class reads it back or
        /// filters on it.
        /// </summary>
        public string Sistema { get; set; }
        /// <summary>
        /// Bloquear, PedeSenha and PermitirToken are set together in the standard list, with one
        /// exception (VENDA-ORCAMENTO-SEM-ESTOQUE, which has PermitirToken false). The sync in
        /// ValidarAcessos never rewrites these flags on existing rows, so changing a default here
        /// affects only rows created after the change.
        /// </summary>
        public bool Bloquear { get; set; }
        /// <summary>
        /// In the catalogue this takes the same value as Bloquear on every entry.
        /// </summary>
        public bool PedeSenha { get; set; }
        /// <summary>
        /// Like the other flags, it is written by Post on insert. When the sync calls Put, it does
        /// so on the stored object, so the stored value goes back unchanged.
        /// </summary>
        public bool PermitirToken { get; set; }


        /// <summary>
        /// A null or empty idAcessos returns the whole table. Otherwise it returns at most the
        /// matching rows. The parameter object is always passed, and when the WHERE clause is
        /// absent the parameter is simply not referenced.
        /// </summary>
        public List<Acessos> Get(string idAcessos = null)
        {
            // The filter is appended only for a non-empty id, so Get() and Get("") both return
            // every row.
            try
            {
                string sSQL = "SELECT * FROM Acessos";
                if (!string.IsNullOrEmpty(idAcessos))
                {
                    sSQL += " WHERE idAcessos = @idAcessos";
                }
                // The rows are materialised into a List before returning, which ValidarAcessos
                // needs because it calls Add on the result.
                return Conexao.Conexao.Query<Acessos>(sSQL, new { idAcessos = idAcessos }).ToList();
            }
            catch (Exception ex)
            {
                // Only the message is carried forward, so the original exception type and stack
                // trace do not reach the caller. ValidarAcessos depends on this message text to
                // detect a primary-key clash.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty or null description drops the filter, and the result becomes the first row of
        /// the whole table rather than null.
        /// </summary>
        public Acessos GetDescricaoAcesso(string descricao)
        {
            // Same SQL-building pattern as Get, but it filters on the description text and keeps a
            // single row.
            try
            {
                string sSQL = "SELECT * FROM Acessos";
                if (!string.IsNullOrEmpty(descricao))
                {
                    sSQL += " WHERE DescricaoAcesso = @descricao";
                }
                // FirstOrDefault gives null when no row has this exact description. If several
                // rows share it, the query has no ORDER BY, so which one comes back is up to the
                // database.
                return Conexao.Conexao.Query<Acessos>(sSQL, new
                {
                    descricao = descricao
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mutates and returns this instance. The id is generated only when none is set, so a
        /// preset id (such as the positional one from ListaPadrao) is inserted as is and can
        /// collide with an existing key.
        /// </summary>
        public Acessos Post()
        {
            try
            {
                // acessos is this very object, so an id generated below is visible to the caller
                // afterwards. ValidarAcessos relies on that when it adds the item to listaAtual.
                Acessos acessos = this;
                if (string.IsNullOrEmpty(acessos.idAcessos))
                {
                    // The generator is consulted only here. ValidarAcessos clears idAcessos after
                    // a primary-key failure so that the retry comes through this path.
                    acessos.idAcessos = Conexao.GeradorCodigo.GerarCodigoID("Acessos", "idAcessos", false);
                }
                // The id must be set by this point because it is the key the row is inserted
                // under. A failure here reaches the caller as a message-only exception.
                Conexao.Conexao.Insert(acessos, "Acessos", null, null, true);
                // Returning this lets a caller read the final id, whether it was preset or
                // generated.
                return acessos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The row is located by idAcessos, so whatever id this instance holds decides which row is
        /// overwritten.
        /// </summary>
        public Acessos Put()
        {
            try
            {
                // Nothing is checked before the update. An instance with a null or empty id
                // reaches Update as is.
                Acessos acessos = this;
                
                // idAcessos is named as the key column, which is why the id this instance holds
                // decides the row.
                Conexao.Conexao.Update(acessos, "Acessos", "idAcessos", null, null, true);
                return acessos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// count(0) always yields one row, so an empty table gives 0 rather than the FirstOrDefault
        /// default.
        /// </summary>
        public int GetCountTabela()
        {
            try
            {
                // A string constant, so the query text is fixed and takes no parameters.
                const string sql = "SELECT count(0) as cont FROM Acessos ";
                // For a table holding 200 rows the single count row reads 200.
                return Conexao.Conexao.Query<int>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Brings the database in line with ListaPadrao, then makes sure the ADM profile holds
        /// every access and that at least one user belongs to it. Returns true if anything was
        /// written. Any exception is logged and the method returns false, in which case the wait
        /// screen is not closed here.
        /// </summary>
        public bool ValidarAcessos()
        {
            try
            {
                // Rebuilt on every call, so each entry carries a fresh positional id. For an entry
                // whose code is already stored, that id is ignored and the stored row keeps its
                // own.
                var listapadrao = ListaPadrao();
                // A new instance is used only to reach Get. The fields of the object
                // ValidarAcessos is called on play no part in the sync.
                var listaAtual = new Acessos().Get();

                // Set by inserts, by creating the ADM profile, by adding missing profile links and
                // by linking a user. A description update alone leaves it false.
                bool houveMudanca = false;

                // Walks the catalogue in list order, so position 1 is handled first. An exception
                // from Put in the description branch is not caught per item and ends the whole
                // method through the outer catch.
                foreach (var iten in listapadrao)
                {
                    // Matching is by CodigoAcesso only, with a case- and culture-sensitive ordinal
                    // Equals. A stored row with a different code is never matched and so is left
                    // untouched.
                    var acesso = (listaAtual != null) ? listaAtual.FirstOrDefault(a => a.CodigoAcesso.Equals(iten.CodigoAcesso)) : null;

                    // No stored row has this code, so the entry is inserted. The first catalogue
                    // entry, for example, tries id 0000000001 first.
                    if (acesso == null)
                    {
                        if (string.IsNullOrEmpty(acesso?.idAcessos))
                        {
                            // Retries only on a primary-key violation. The check is on the
                            // localized SQL Server message text, so a server reporting errors in
                            // another language falls through to the single-attempt break. Any
                            // other failure is logged and the entry is skipped, so one bad item
                            // does not stop the rest.
                            while (true)
                            {
                                try
                                {
                                    // Post keeps the id already set, so the first attempt uses the
                                    // positional id. After a key clash idAcessos is null and Post
                                    // generates a new one.
                                    iten.Post();
                                    houveMudanca = true;
                                    // Adding the new item keeps later entries with the same
                                    // CodigoAcesso from being posted a second time in this run.
                                    listaAtual.Add(iten);
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // Written for every failed attempt, retried ones included, so
                                    // a key clash shows in the log as a warning followed by a
                                    // successful insert.
                                    LogPdv.Instance.Warn("Falha na criação do acesso " + ((iten != null) ? iten.DescricaoAcesso : null));
                                    if (iten != null && ex.Message.Contains("Violação da restrição PRIMARY KEY"))
                                    {
                                        // Clearing the positional id makes Post ask GeradorCodigo
                                        // for a fresh one on the next pass.
                                        iten.idAcessos = null;
                                        continue;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else if (acesso.DescricaoAcesso != iten.DescricaoAcesso || acesso.CodigoAcesso != iten.CodigoAcesso)
                    {
                        // Only the description is synchronized. The flags and Sistema of an
                        // existing row stay as stored.
                        acesso.DescricaoAcesso = iten.DescricaoAcesso;
                        // Put selects the row by its stored id.
                        acesso.Put();
                        continue;
                    }
                }

                // Re-read after inserts so the profile links below use the ids actually stored,
                // including any generated during retries.
                var listaDepois = new Acessos().Get();
                // Looked up by the exact description ADM. If nothing is found, a new ADM profile
                // is created below.
                var perfilATUAL = new AcessosPerfil().GetDescricao("ADM");

                // A missing ADM profile is created and given every access in one pass. The
                // profile's Post is expected to fill idAcessosPerfil before the links use it.
                if (perfilATUAL == null)
                {
                    // Inativo false keeps the new profile active. Any other profile fields stay at
                    // their defaults.
                    var perfilAdm = new AcessosPerfil
                    {
                        Descricao = "ADM",
                        Inativo = false,
                    };
                    // Must run before the loop, because each link below reads
                    // perfilAdm.idAcessosPerfil.
                    perfilAdm.Post();
                    // Links every row Get returned, including stored rows whose codes are not in
                    // the catalogue.
                    foreach (var itenAcesso in listaDepois)
                    {
                        // Each link is posted on its own. If one fails, the exception goes to the
                        // outer catch and the links posted before it stay in place.
                        new AcessosPerfilPermitido
                        {
                            idAcessos = itenAcesso.idAcessos,
                            idAcessosPerfil = perfilAdm.idAcessosPerfil,
                            Inativo = false
                        }.Post();
                    }
                    houveMudanca = true;
                }
                else
                {
#pragma warning disable CS0618
                    var acessosPermitidos = new AcessosPerfilPermitido().GetIdPerfil(perfilATUAL.idAcessosPerfil);
                    // The count comparison is only a cheap guard. The per-item Any below decides
                    // which links are actually missing. If the profile already has as many links
                    // as there are accesses, nothing is added, even if some of those links point
                    // to other ids.
                    if (acessosPermitidos.Count < listaDepois.Count)
                    {
                        // With 250 accesses and 240 links, this loop visits all 250 and posts a
                        // link for each id that has none.
                        foreach (var acessoAdd in listaDepois)
                        {
                            // A linear scan of the loaded links for each access, so the work grows
                            // with accesses times links. Ids are compared exactly with Equals.
                            if (!acessosPermitidos.Any(n => n.idAcessos.Equals(acessoAdd.idAcessos)))
                            {
                                new AcessosPerfilPermitido
                                {
                                    idAcessos = acessoAdd.idAcessos,
                                    idAcessosPerfil = perfilATUAL.idAcessosPerfil,
                                    Inativo = false
                                }.Post();

                            }
                        }
                        // Set once the count guard passes, even if every access already had a link
                        // and nothing was posted.
                        houveMudanca = true;
                    }
#pragma warning restore CS0618
                }

                // Read again so that a profile created above is found with its stored id.
                var perfilAtualizado = new AcessosPerfil().GetDescricao("ADM");
                // Only when the ADM profile has no users is the first user returned by
                // PessoaUsuario.Get linked to it. With no users at all, nothing is linked and the
                // result is unaffected.
                if (new AcessosUsuarios().GetIdPerfil(perfilAtualizado.idAcessosPerfil).Count == 0)
                {
                    // Get is called with no filter, and the user taken is whichever one it returns
                    // first.
                    var user = new PessoaUsuario().Get().FirstOrDefault();
                    if (user != null)
                    {
                        new AcessosUsuarios
                        {
                            // Uses perfilAtualizado rather than perfilATUAL, because perfilATUAL
                            // is still null when the profile was created in this call.
                            idAcessosPerfil = perfilAtualizado.idAcessosPerfil,
                            idUsuario = user.IdUsuario,
                            Inativo = false
                        }.Post();

                        houveMudanca = true;
                    }

                }
                // Reached only when every step above succeeded.
                TelaEspera.TelaEspera.Fechar();
                return houveMudanca;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log. Failures from Get, Post or Put arrive here
                // already rewrapped with only their message.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }


        /// <summary>
        /// Builds the standard catalogue. Each id comes from the entry's position: cont starts at 1
        /// and is padded to 10 digits, so the first entry is "0000000001" and the tenth is
        /// "0000000010". Inserting or removing an entry shifts the id of every entry after it, so
        /// new entries belong at the end. Duplicate codes in the list resolve to the first
        /// occurrence during sync, because matching is by CodigoAcesso.
        /// </summary>
        public List<Acessos> ListaPadrao()
        {
            // Post-incremented in each initializer, so the first entry reads 1 and cont ends one
            // past the last entry's number.
            var cont = 1;

            // Entries are appended in source order and never sorted, which keeps each id tied to
            // its place in this list.
            var listaPadrao = new List<Acessos>();

            // Position 1, so a missing row for this code is first inserted as 0000000001.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "FINANCEIRO-IXBETIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Visualizar a parte financeira das informações da licença do Sistema"
            });

            // Position 2 gives 0000000002. The flags below reach the table only when this row is
            // first created.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ALT-QTDE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Alteração de quantidade em estoque"
            });

            // Position 3, id 0000000003, used only when no stored row has this code.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-GRADE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de tipo de Grade"
            });

            // Position 4 gives 0000000004. If the stored description differs, only that
            // description is rewritten.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-GRADE-REMOVER",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Produto - Grade - Inativar"
            });

            // Position 5, id 0000000005. On a key clash Post is retried with a generated id.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de produto - Inativar"
            });


            // Position 6 gives 0000000006. Its code is a prefix of several others, but matching is
            // on the whole code, so they stay separate.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Produto"
            });


            // Position 7, id 0000000007, used only when this code is missing.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-ALTERAR-PRECO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Produto - Alterar preço"
            });



            // Position 8 gives 0000000008 on a first insert.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-IMPOSTO-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Produto - Alterar imposto de outra loja"
            });

            // Position 9, id 0000000009. Any existing row keeps its own id.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-PRECO-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Produto - Alterar preço de outra loja"
            });

            // Position 10 pads to 0000000010.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-ESTOQUE-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Produto - Alterar estoque de outra loja"
            });

            // Position 11 gives 0000000011 when the code is absent.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-TIPO-GRADE-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de tipo de grade - Inativar"
            });

            // Position 12, id 0000000012. These flags are not rewritten on a stored row.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-SUB-GRUPO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Subgrupo"
            });

            // Position 13 gives 0000000013.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-GRUPO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Grupo"
            });

            // Position 14, id 0000000014, used only for a new row.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-FABRICANTE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro Fabricante"
            });

            // Position 15 gives 0000000015.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-TRANSPORTADORA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Transportadora"
            });

            // Position 16, id 0000000016. Its code differs from CAD-TRANSPORTADORA, so it is
            // matched on its own.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-TRANSPORTADORA-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Transportadora - Inativar"
            });


            // Position 17 gives 0000000017.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-TRANSPORTE-VEICULO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Transportadora - Veiculos"
            });

            // Position 18, id 0000000018, used when this code is not yet stored.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-TRANSPORTE-CONDUTOR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Transportadora - Condutores"
            });

            // Position 19 gives 0000000019.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-IMPOSTO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Imposto"
            });

            // Position 20, id 0000000020.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-UNIDADE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Unidade"
            });

            // Position 21 gives 0000000021. A changed description text here triggers a Put on the
            // stored row.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-INFO-ADICIONAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de informações adicionais da NF-e/NFC-e"
            });

            // Position 22, id 0000000022.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-INFO-ADICIONAL-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de informações adicionais da NF-e - Inativar"
            });

            // Position 23 gives 0000000023 for a first insert.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-FORNECEDOR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Fornecedor"
            });

            // Position 24, id 0000000024.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-FORNECEDOR-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Fornecedor - Inativar"
            });

            // Position 25 gives 0000000025.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-EMPR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Empresa"
            });

            // Position 26, id 0000000026. The accent in the description is compared exactly when
            // deciding on Put.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-USUARIO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Usuário"
            });

            // Position 27 gives 0000000027.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-COD-FORNECEDOR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Código de Fornecedor"
            });

            // Position 28, id 0000000028.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-NATOP",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Natureza de Operação"
            });

            // Position 29 gives 0000000029 when absent.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PERFIL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Perfil"
            });

            // Position 30, id 0000000030.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-FRMPAG",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro Forma Pagamento"
            });

            // Position 31 gives 0000000031.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-BAND-CARTAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro Bandeira de Cartão"
            });

            // Position 32, id 0000000032.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-BAND-CARTAO-DESATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro Bandeira de Cartão - Desativar"
            });

            // Position 33 gives 0000000033.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "BAIXAR-CARTAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Vendas em Cartão - Baixar"
            });

            // Position 34, id 0000000034, used only if this code is missing.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-FRMPAG-DESATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro Forma Pagamento - Inativar"
            });

            // Position 35 gives 0000000035.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-EMPR-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Empresa - Inativar"
            });

            // Position 36, id 0000000036.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-USUARIO-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Usuario - Inativar"
            });

            // Position 37 gives 0000000037.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CADASTRO-VEICULO-EMPRESA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Veiculo da Empresa"
            });

            // Position 38, id 0000000038. These flags apply to a newly created row only.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CLIENTE-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Cliente - Inativar"
            });


            // Position 39 gives 0000000039.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CLI-CREDIARIO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Cliente - Ativar/Desativar Crediario"
            });


            // Position 40, id 0000000040.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CLIENTE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Cliente"
            });

            // Position 41 gives 0000000041.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CLIENTE-PERFIL",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Cliente - Perfil"
            });

            // Position 42, id 0000000042, for a first insert.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "EXCLUIR-DEBITO-MANUAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Excluir débito manual"
            });

            // Position 43 gives 0000000043.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADICIONAR-CREDIARIO-CLIENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Adicionar crediário manual"
            });

            // Position 44, id 0000000044.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADICIONAR-CREDITO-CLIENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Adicionar Crédito Cliente"
            });

            // Position 45 gives 0000000045. The code is matched exactly as spelled here.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "RECIMENTO-UTILIZAR-CREDITO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Utilizar Crédito Recebimento"
            });

            // Position 46, id 0000000046.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "RECIMENTO-ESTORNO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Estorno de Recebimento"
            });

            // Position 47 gives 0000000047.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CREDIARIO-DIAS-MAX",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Data de vencimento além dos dias máximos configurados"
            });

            // Position 48, id 0000000048.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CREDIARIO-DIVISAO-MAX",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Divisão além das parcelas máximas configuradas"
            });

            // Position 49 gives 0000000049 when the code is absent.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CFG-LOCAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Configuração"
            });

            // Position 50, id 0000000050.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CFG-LOCAL-EMISSAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Configuração - Alterar tipo de emissao"
            });

            // Position 51 gives 0000000051.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "HIS-PRODU",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Histórico de Produto"
            });

            // Position 52, id 0000000052.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Transferências"
            });

            // Position 53 gives 0000000053.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-EDITAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência"
            });

            // Position 54, id 0000000054.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência - Cancelar"
            });

            // Position 55 gives 0000000055.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-ACEITAR-DIVERGENCIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência - Aceitar divergência"
            });

            // Position 56, id 0000000056.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-RECUSAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência - Recusar"
            });

            // Position 57 gives 0000000057.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-ACEITAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência - Aceitar"
            });

            // Position 58, id 0000000058.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSF-ALTERAR-ITEM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência - Alterar Item"
            });

            // Position 59 gives 0000000059.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TRANSFERENCIA-ESTOQUE-ZERADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transferência de produto sem estoque"
            });

            // Position 60, id 0000000060, used only for a missing code.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-INFO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Informações de Entrada"
            });

            // Position 61 gives 0000000061.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria"
            });

            // Position 62, id 0000000062.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "XML-CONTADOR-ENVIO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Envio de XML"
            });

            // Position 63 gives 0000000063.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA-ALTERAR-COBRANCA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria - Alterar Cobrança"
            });

            // Position 64, id 0000000064.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA-COBRANCA-DIVERGENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria - Cobrança Divergente"
            });

            // Position 65 gives 0000000065.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA-NAO-ALTERAR-PRECO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria - Finalizar Entrada sem Alteração de Preço"
            });

            // Position 66, id 0000000066.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ALT-PREC",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Alteração de Preços"
            });


            // Position 67 gives 0000000067.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ALT-PREC-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Alteração de Preços - Alterar preço de outra loja"
            });

            // Position 68, id 0000000068.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA-ALT-QTD",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria - Alteração de Quantidade"
            });

            // Position 69 gives 0000000069.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENT-NOTA-ALT-DESC",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada Mercadoria - Alteração de Desconto"
            });

            // Position 70, id 0000000070.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAS-A-PAGAR-NOVO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de contas a pagar"
            });

            // Position 71 gives 0000000071.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAS-A-PAGAR-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contas a Pagar"
            });

            // Position 72, id 0000000072. The trailing comma in the initializer is allowed in C#
            // and changes nothing.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VALE-PRESENTE-NOVO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Vale presente - Novo",
            });

            // Position 73 gives 0000000073.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-RECEBIMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário"
            });

            // Position 74, id 0000000074.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-FINALIZAR-RECEBIMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Finalizar Recebimento"
            });

            // Position 75 gives 0000000075.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "DESCONTO-MAXIMO-RECEBIMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Finalizar Recebimento - Desconto Máximo"
            });

            // Position 76, id 0000000076.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-ENCERRAMENTO-INFO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Encerramento de Caixa"
            });

            // Position 77 gives 0000000077.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-FILTRAR-EMPRESA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Caixa - Filtrar empresa"
            });

            // Position 78, id 0000000078.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-ENCERRAR-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Caixa - Encerrar caixa de outra filial"
            });

            // Position 79 gives 0000000079.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-ENCERRAMENTO-FINALIZAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Encerramento de Caixa - Finalizar"
            });

            // Position 80, id 0000000080.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-SANGRIA-SUPRIMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sangria / Suprimento"
            });

            // Position 81 gives 0000000081. Its flags are all false and, like any flags, take
            // effect only on insert.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-ABERTURA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Abertura de Caixa"
            });

            // Position 82, id 0000000082.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-PESQUISAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Pesquisar Caixa"
            });

            // Position 83 gives 0000000083.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-SANGRIA-SEM-SALDO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sangria / Suprimento - Sangria sem saldo"
            });

            // Position 84, id 0000000084.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CXA-ESTORNO-SEM-SALDO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Estorno sem saldo"
            });

            // Position 85 gives 0000000085.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ORDEM-SERVICO-EDITAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço"
            });

            // Position 86, id 0000000086.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ORDEM-SERVICO-ZERAR-SERVICOS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Zerar valor dos serviços ao receber"
            });

            // Position 87 gives 0000000087.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ORDEM-SERVICO-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Ordem de Serviço"
            });

            // Position 88, id 0000000088.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-PROMOCAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Promoção"
            });

            // Position 89 gives 0000000089.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PROMO-PRECO-CUSTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Promoção abaixo do preço de custo"
            });

            // Position 90, id 0000000090. It is a separate code from VENDA-ABRIR-GAVETA further
            // down.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ABRIR-GAVETA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Abertura de gaveta"
            });

            // Position 91 gives 0000000091.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-INFO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Informações da Venda"
            });

            // Position 92, id 0000000092.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-LIMITE-ESTOURADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Crediário acima do limite"
            });

            // Position 93 gives 0000000093.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-CONTA-VENCIDA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Crediário vencido"
            });

            // Position 94, id 0000000094.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-REMOVER-ITEM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Remover item"
            });

            // Position 95 gives 0000000095.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Cancelar"
            });

            // Position 96, id 0000000096.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESCONTO-MAXIMO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Desconto acima do máximo por item"
            });

            // Position 97 gives 0000000097.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESCONTO-FINAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Desconto no final da venda"
            });

            // Position 98, id 0000000098.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESCONTO-MAXIMO-FINAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Desconto acima do máximo no final da venda"
            });

            // Position 99 gives 0000000099.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ALTERAR-ITEM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Alterar Item na Venda"
            });

            // Position 100 pads to 0000000100.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESC-PROD",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Alterar descrição do item na Venda"
            });

            // Position 101 gives 0000000101.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ESTOQUE-ZERADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Produto sem estoque"
            });

            // Position 102, id 0000000102.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-PRE-VENDA-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Cancelar Pré-Venda"
            });

            // Position 103 gives 0000000103.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-PRE-VENDA-REABRIR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Reabrir Pré-Venda"
            });

            // Position 104, id 0000000104.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-CONDICIONAL-FINALIZAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Finalizar Condicional"
            });

            // Position 105 gives 0000000105.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-CONDICIONAL-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Condicional - Cancelar"
            });

            // Position 106, id 0000000106.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-CONDICIONAL-VENCIDA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Finalizar Condicional - Vencida"
            });

            // Position 107 gives 0000000107.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESC-PROMOCAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Desconto para produto em promoção"
            });

            // Position 108, id 0000000108.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DESC-PROMOCAO-FINAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Desconto para produto em promoção no final da venda"
            });

            // Position 109 gives 0000000109.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ORCAMENTO-FINALIZAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Finalizar Orçamento"
            });

            // Position 110, id 0000000110.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ORCAMENTO-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Orçamento - Cancelar"
            });

            // Position 111 gives 0000000111.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ORCAMENTO-VENCIDA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Finalizar Orçamento - Vencida"
            });

            // Position 112, id 0000000112.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ORCAMENTO-SEM-ESTOQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = false,
                DescricaoAcesso = "Finalizar Orçamento - Produtos Sem Estoque"
            });

            // Position 113 gives 0000000113.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DEVOLUCAO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Venda - Devolução"
            });

            // Position 114, id 0000000114.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ABRIR-GAVETA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Venda - Abrir Gaveta"
            });

            // Position 115 gives 0000000115.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-EFETUAR-RECARGA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Efetuar Recarga"
            });

            // Position 116, id 0000000116.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-CREDITOS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Créditos"
            });

            // Position 117 gives 0000000117.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-CART-CREDITO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Vendas em Cartão"
            });

            // Position 118, id 0000000118.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-ACESSOS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Administrar Perfis de Acesso"
            });

            // Position 119 gives 0000000119.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-HISTACESSOS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Histórico de Acessos"
            });

            // Position 120, id 0000000120.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-TROCA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Troca"
            });

            // Position 121 gives 0000000121.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-TROCA-DESCARTAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Troca - Descartar"
            });

            // Position 122, id 0000000122.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-PRESENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Presente"
            });

            // Position 123 gives 0000000123.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-PRESENTE-DESCARTAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Presente - Inutilizar"
            });

            // Position 124, id 0000000124.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-PRESENTE-ESTORNAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Presente - Estornar"
            });

            // Position 125 gives 0000000125.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-CONDICIONAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Condicionais"
            });

            // Position 126, id 0000000126.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Orçamentos"
            });

            // Position 127 gives 0000000127.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-IMENDES",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Administração Imendes"
            });

            // Position 128, id 0000000128.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADMINISTRATIVO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Acesso ao Menu e ao Retaguarda"
            });

            // Position 129 gives 0000000129.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CHEQUE-SEM-CLIENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastrar cheque de um cliente não cadastrado"
            });

            // Position 130, id 0000000130.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CHEQUE-SEM-RESPONSAVEL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastrar cheque sem informar o responsável"
            });

            // Position 131 gives 0000000131.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CHEQUE-JA-CADASTRADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastrar cheque já existente no sistema"
            });

            // Position 132, id 0000000132.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CADASTRAR-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastrar cheque"
            });

            // Position 133 gives 0000000133.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "REMOVER-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Remover cheque"
            });

            // Position 134, id 0000000134.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ESTORNAR-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Estornar cheque"
            });

            // Position 135 gives 0000000135.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "BAIXAR-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Baixar cheque"
            });

            // Position 136, id 0000000136.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "SUSTAR-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sustar cheque"
            });

            // Position 137 gives 0000000137.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "DEVOLVER-CHEQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Marcar cheque como devolvido"
            });

            // Position 138, id 0000000138.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NOVA-ENTREGA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Nova Entrega"
            });

            // Position 139 gives 0000000139.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENTREGA-REABRIR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Reabrir entrega para edição"
            });

            // Position 140, id 0000000140.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENTREGAS-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Entregas"
            });

            // Position 141 gives 0000000141.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "RETIRADA-RESERVA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Vendas Reservadas"
            });

            // Position 142, id 0000000142.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TELA-CONTAGEM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contagem de Produtos"
            });

            // Position 143 gives 0000000143.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TELA-CONTAGEM-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Contagem"
            });

            // Position 144, id 0000000144.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAGEM-ZERAR-ESTOQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contagem de Produtos - Zerar Estoque"
            });


            // Position 145 gives 0000000145.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAGEM-CONFERENCIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contagem de Produtos - Conferencia"
            });

            // Position 146, id 0000000146.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAGEM-ACERTAR-ESTOQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contagem de Produtos - Acertar Estoque"
            });

            // Position 147 gives 0000000147.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-PROD-INTERNO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Produção Interna - Administração"
            });

            // Position 148, id 0000000148.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-STATUS-PROD-INTERNO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Status de Produção Interna"
            });

            // Position 149 gives 0000000149.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-INUT",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Inutilização NF-e / NFC-e"
            });

            // Position 150, id 0000000150.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "LISTA-NFE-MOSTRAR-TOTAIS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vendas - Exibir Totais"
            });

            // Position 151 gives 0000000151.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vendas - Cancelar"
            });

            // Position 152, id 0000000152.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-CANCELAR-C-ENTREGA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vendas - Cancelar venda com entrega"
            });

            // Position 153 gives 0000000153.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-LIST",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Vendas"
            });

            // Position 154, id 0000000154.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-LIST-AVANCADA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vendas - Visualização avançada com parametro desmarcado"
            });

            // Position 155 gives 0000000155.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-ENVIAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Vendas - Enviar"
            });

            // Position 156, id 0000000156.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-ENVIAR-EMAIL-LOTE",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Vendas - Enviar NFe NFCe por Email"
            });

            // Position 157 gives 0000000157.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-AVULSA-LISTA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista NFe"
            });

            // Position 158, id 0000000158.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-ENTRADA-LISTA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista NF-e Entrada Mercadoria"
            });

            // Position 159 gives 0000000159.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-DEVOLUCAO-FORNECEDOR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "NF-e Devoluçao - Novo"
            });

            // Position 160, id 0000000160.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-DEVOLUCAO-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista NF-e Devolução"
            });

            // Position 161 gives 0000000161.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-DEVOLUCAO-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista NF-e Devolução - Cancelar"
            });

            // Position 162, id 0000000162.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "NFE-DEVOLUCAO-ITENS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "NF-e Devolução Fornecedor - Itens"
            });

            // Position 163 gives 0000000163.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "MDF-E-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista MDF-e"
            });

            // Position 164, id 0000000164.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "MDF-E-LISTA-NFE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista NF-e"
            });

            // Position 165 gives 0000000165.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CT-E-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista CT-e"
            });

            // Position 166, id 0000000166.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "RELATORIO-FILTRAR-EMPRESA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Consulta Relatório - Filtrar Empresa"
            });

            // Position 167 gives 0000000167.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "DASH-BOARD",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "OBTETIX Dashboard"
            });



            // Position 168, id 0000000168.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONSULTAR-RELATORIO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Consulta Relatório"
            });

            // Position 169 gives 0000000169.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PERFIL-COMISSAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Cadastro de Perfil"
            });

            // Position 170, id 0000000170.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-ADM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão"
            });

            // Position 171 gives 0000000171.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-NOVO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Gerar"
            });

            // Position 172, id 0000000172.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-PAGAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Pagar"
            });

            // Position 173 gives 0000000173.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Gerar comissão de outra Filial"
            });

            // Position 174, id 0000000174.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VER-COMISSAO-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Ver comissão de outra Filial"
            });

            // Position 175 gives 0000000175.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-VISUALIZAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Visualizar comissão paga"
            });

            // Position 176, id 0000000176.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-VISUALIZAR-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Visualizar comissão paga de outra filial"
            });

            // Position 177 gives 0000000177. The vertical bar in the description is stored as
            // ordinary text.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "COMISSAO-ESTORNAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Visualizar | Estornar"
            });

            // Position 178, id 0000000178.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PROD-IMG-GALERIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Produto - Editar Galeria"
            });

            // Position 179 gives 0000000179.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PROD-REM-IMG-GALERIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Produto - Remover imagem da Galeria"
            });

            // Position 180, id 0000000180.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "RECEBIMENTO-NAO-COBRAR-JUROS",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Não cobrar juros"
            });

            // Position 181 gives 0000000181.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "SUGESTAO-COMPRA-LISTA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sugestão de Compra - Lista"
            });

            // Position 182, id 0000000182.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "SUGESTAO-COMPRA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sugestão de Compra"
            });

            // Position 183 gives 0000000183.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PRECO-PRATICADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Preço Praticado - Cadastro"
            });

            // Position 184, id 0000000184.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CLI-ALT-PRECO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Cliente - Alterar preço praticado"
            });

            // Position 185 gives 0000000185.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-PRE-VENDA-USUARIO",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Venda - Reabrir Pré-Venda de Outro Usuário"
            });

            // Position 186, id 0000000186.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PERFIL-COMISSAO-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Comissão - Editar perfil de outra filial"
            });

            // Position 187 gives 0000000187.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TEF-ADIAR-CANCELAMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Tef - Adiar cancelamento"
            });

            // Position 188, id 0000000188.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TEF-CANCELAR-TRANSACAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Tef - Cancelar transação"
            });

            // Position 189 gives 0000000189.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TEF-ADMINISTRATIVO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Tef - Menu administrativo"
            });
            // Position 190, id 0000000190.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TEF-PROSSEGUIR-SEM-VINCULAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Tef - Prosseguir sem vincular"
            });

            // Position 191 gives 0000000191.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CONVENIO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Convênio"
            });

            // Position 192, id 0000000192.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CONVENIO-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Convênio - Inativar"
            });

            // Position 193 gives 0000000193.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CONVENIO-CLIENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Convênio - Cliente"
            });

            // Position 194, id 0000000194.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CONVENIO-CLIENTE-REMOVER",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Convênio - Remover Cliente"
            });

            // Position 195 gives 0000000195.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-CONV-ALT-PRECO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Convênio - Alterar Preço"
            });

            // Position 196, id 0000000196.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TROCA-DE-MERCADORIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Troca de Mercadoria"
            });

            // Position 197 gives 0000000197.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TROCA-DE-MERCADORIA-IGNORAR-DIF",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Troca de Mercadoria - Ignorar Diferença"
            });

            // Position 198, id 0000000198.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-AUDITTAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Administração Audittar"
            });

            // Position 199 gives 0000000199.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TEF-TRANSACOES",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transações Tef"
            });

            // Position 200, id 0000000200.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-DIV-PESO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Prosseguir com divergência de peso no produto"
            });

            // Position 201 gives 0000000201.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONTAS-A-PAGAR-BAIXA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contas a pagar - Baixa"
            });

            // Position 202, id 0000000202.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ACRESCIMO-MAXIMO-FINAL",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Venda - Acréscimo acima do máximo no final da venda"
            });

            // Position 203 gives 0000000203.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "REPLICAR-PRECO-ENTRADA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada - Replicar Alteração de preços para outras filiais"
            });

            // Position 204, id 0000000204.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "LISTA-CONDICIONAL-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Condicionais - Visualizar outra filial"
            });

            // Position 205 gives 0000000205.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "LISTA-VALE-TROCA-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Troca - Visualizar outra filial"
            });

            // Position 206, id 0000000206.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-VALES-PRESENTE-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Vale Presente - Visualizar outra filial"
            });

            // Position 207 gives 0000000207.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-USUARIO-ALOCADO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Usuário - Alterar filiais do usuário"
            });

            // Position 208, id 0000000208.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "SUGESTAO-COMPRA-LISTA-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sugestão de Compra - Lista - Ver outras filiais"
            });
            // Position 209 gives 0000000209.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PROD-SALVAR-SEM-REFERENCIA",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastrar produto sem referência"
            });

            // Position 210, id 0000000210. The same code appears again two entries further on.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "OS-SINAL-ESTORNAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Estornar Sinal"
            });

            // Position 211 gives 0000000211. This code also appears again two entries further on.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "OS-SINAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Sinal"
            });

            // Position 212 repeats the code of position 210 with the same description. Once the
            // earlier one is stored or matched, this one is matched to it and nothing is written,
            // but it still uses up id 0000000212.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "OS-SINAL-ESTORNAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Estornar Sinal"
            });

            // Position 213 repeats the code of position 211 with the same description, so after
            // that one is handled it is matched and id 0000000213 goes unused.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "OS-SINAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Sinal"
            });

            // Position 214 gives 0000000214. The next entry, CAD-PRINC-ATIVO, takes position 215.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENTREGAS-LISTA-FILIAL",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Lista de Entregas - Ver outras filiais"
            });

            // From here on, some entries use Sistema "FARMA" instead of "OBTETIX". The sync does
            // not filter on Sistema, so both sets are written to every database.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-PRINC-ATIVO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Princípio Ativo"
            });

            // Position 216, id 0000000216, with Sistema FARMA. That value plays no part in
            // matching or in the id.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ABC-FARMA-REPASSE-PRINC-ATIVO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Abc Farma - Repasse de Princípio Ativo"
            });

            // Position 217 gives 0000000217.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ABC-FARMA-REPASSE-PRECO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Abc Farma - Repasse de Preços"
            });

            // Position 218, id 0000000218.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ABC-FARMA-IMPORTAR",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Abc Farma - Importar"
            });

            // Position 219 gives 0000000219.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ATUALIZACAO-PRECO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Atualização de Preços - Lista"
            });

            // Position 220, id 0000000220.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ATUALIZACAO-PRECO-REVERTER",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Atualização de Preços - Reverter"
            });

            // Position 221 gives 0000000221.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ATUALIZACAO-PRECO-REPASSE",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Atualização de Preços - Repasse"
            });

            // Position 222, id 0000000222. Sistema switches back to OBTETIX here, which shows that
            // order, not Sistema, sets the id.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "WOOCOMMERCE-ADM",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "WooCommerce - Administrativo"
            });

            // Position 223 gives 0000000223.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-MEDICO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Médico"
            });

            // Position 224, id 0000000224.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-MEDICO-INATIVAR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro de Médico - Inativar"
            });

            // Position 225 gives 0000000225. The same code appears again four entries later.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PRECIFICACAO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Precificação"
            });

            // Position 226, id 0000000226. This code also recurs four entries later.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PRECIFICACAO-DESC-ADICIONAL",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Precificação - Desconto a cima do adicional"
            });

            // Position 227 gives 0000000227.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PBM-CANCELAR",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "PBM - Cancelar"
            });

            // Position 228, id 0000000228.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PBM-LISTA",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Transações PBM"
            });

            // Position 229 repeats the code of position 225 with the same description, so it is
            // matched to that row and id 0000000229 is not used for it.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PRECIFICACAO",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Precificação"
            });

            // Position 230 repeats the code of position 226 with the same description, so it is
            // matched there and id 0000000230 goes unused.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PRECIFICACAO-DESC-ADICIONAL",
                Sistema = "FARMA",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Precificação - Desconto a cima do adicional"
            });

            // Position 231 gives 0000000231.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONVENIO-QUITACAO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Quitação de Convênio"
            });

            // Position 232, id 0000000232.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONVENIO-QUITACAO-ESTORNO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Quitação de Convênio - Estorno"
            });

            // Position 233 gives 0000000233.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONVENIO-QUITACAO-CANCELAMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Quitação de Convênio - Cancelamento"
            });

            // Position 234, id 0000000234.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-PRE-VENDA-SUBSTITUIR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Venda - Selecionar uma Pré-Venda substituindo a venda atual"
            });

            // Position 235 gives 0000000235. The accented code must match the stored text exactly,
            // or the sync inserts a second row for it.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ALTERAÇÃO-DE-VENDEDOR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Controle de acesso para adição e troca de vendedor"
            });

            // Position 236, id 0000000236.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CREDIARIO-EDITAR-VENCIMENTO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Crediário - Editar vencimento para titulos já lançados"
            });

            // Position 237 gives 0000000237.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO-ATIVAS",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Orçamentos - Filtrar Ativos"
            });

            // Position 238, id 0000000238.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO-CANCELADAS",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Orçamentos - Filtrar Canceladas"
            });

            // Position 239 gives 0000000239.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO-UTILIZADAS",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Orçamentos - Filtrar Finalizadas"
            });

            // Position 240, id 0000000240.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO-TODAS",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Lista de Orçamentos - Filtrar Todas"
            });

            // Position 241 gives 0000000241.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CAD-KIT",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Cadastro de Kit"
            });

            // Position 242, id 0000000242.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PICPAY-TRANSACOES",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Transações PicPay"
            });

            // Position 243 gives 0000000243.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "PICPAY-TRANSACOES-CANCELAR",
                Sistema = "OBTETIX",
                Bloquear = false,
                PedeSenha = false,
                PermitirToken = false,
                DescricaoAcesso = "Transações PicPay - Cancelar"
            });

            // Position 244, id 0000000244.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-ORCAMENTO-REABRIR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Orçamento - Reabrir"
            });

            // Position 245 gives 0000000245.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "SUGESTAO-COMPRA-EXCLUIR",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Sugestão de Compra - Excluir"
            });

            // Position 246, id 0000000246.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "DFE-EDITAR-NUMERO-SERIE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "DFe - Editar Número/Série"
            });

            // Position 247 gives 0000000247.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENTRADA-ALTERAR-EMPRESA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Entrada - Alterar empresa"
            });

            // Position 248, id 0000000248.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADM-LISTA-ORCAMENTO-LUCRO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Orçamento - Exibir Lucro"
            });

            // Position 249 gives 0000000249. The dot inside the code is part of the exact match.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "O.S-DESCONTO-MAXIMO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "O.S - Desconto acima do máximo por item"
            });

            // Position 250, id 0000000250.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CRIACAO-NFE-DESMARCAR-EM-USO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Criação NF-e - Desmarcar em uso"
            });

            // Position 251 gives 0000000251.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ENTREGAS-DESMARCAR-EM-USO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Criação Entrega - Desmarcar em uso"
            });

            // Position 252, id 0000000252.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "OS-PRODUTO-SEM-QUANTIDADE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Ordem de Serviço - Produto sem Estoque"
            });

            // Position 253 gives 0000000253.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "TELA-CONTAGEM-LISTAR-ESTOQUE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Contagem de Produtos - Listar estoque atual"
            });

            // Position 254, id 0000000254.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "VENDA-PRE-VENDA-DESMARCAR-EM-USO",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Venda - Pré-Venda - Desmarcar em uso"
            });

            // Position 255 gives 0000000255.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "ADICIONAR-NSU-MANUALMENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Manifestação NFe - Adicionar NSU manualmente"
            });

            // Position 256, id 0000000256.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "LIMPAR-TODOS-NSU",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Manifestação NFe - Limpar NSUs consultados"
            });

            // Position 257 gives 0000000257.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CONCILIACAO-BANCARIA",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Conciliação Bancária"
            });

            // Position 258 is the last entry, so it gives 0000000258 and leaves cont at 259. An
            // entry added after it would get 0000000259.
            listaPadrao.Add(new Acessos()
            {
                idAcessos = (cont++).ToString().PadLeft(10, '0'),
                CodigoAcesso = "CADASTRO-CONTACORRENTE",
                Sistema = "OBTETIX",
                Bloquear = true,
                PedeSenha = true,
                PermitirToken = true,
                DescricaoAcesso = "Cadastro - Conta corrente/poupança"
            });

            // The order of the returned list drives insert order and id assignment in
            // ValidarAcessos.
            return listaPadrao;
        }


        public string addnovoacesso()
        {
            return "Só para achar no código";
        }

    }
}
