/*
 * Holds one chart-of-accounts header and reads and writes it through the static Conexao.Conexao
 * helpers, taking new keys from GeradorCodigo.GerarCodigoID. GetLista and GetIdPlanoDeContas only
 * query, while Post and Put change the calling instance, fill an empty key first and return that
 * same object. Validar ties them together. It checks through GetLista whether the table is empty,
 * saves a default header with Post, and builds detail accounts that carry the new key. It then
 * derives each account's parent code from its own code and saves the details in list order. The
 * header key written by Post is the state the details share.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Financeiro.ContasAPagar
{
    /// <summary>
    /// Each row is one chart-of-accounts plan. Its detail accounts are PlanoDeContasDetalhe rows
    /// that point back through IdPlanoDeContas.
    /// </summary>
    public class PlanoDeContas
    {
        /// <summary>
        /// This is the key of the plan, stored as a string, and the detail rows reference it. When
        /// it is empty, Post fills it in.
        /// </summary>
        public string IdPlanoDeContas { get; set; }
        /// <summary>
        /// This is free text with no check on length, content or null here. Validar starts its
        /// default plan with a fixed value, and other plans get whatever the caller sets before
        /// Post or Put. Nothing in this class requires descriptions to be unique, so two plans may
        /// share one.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// This flag is stored as given. GetLista returns inactive plans as well.
        /// </summary>
        public bool Ativo { get; set; }

        /// <summary>
        /// This returns every plan, active or not, with no filter or ordering.
        /// </summary>
        public List<PlanoDeContas> GetLista()
        {
            // Every call reads the whole table. Validar calls this only to compare Count with
            // zero, so the full row set is loaded just to test whether the table is empty. A
            // filtered or ordered list needs a new query here, because callers get rows in
            // whatever order the database returns them.
            try
            {
                // Dapper maps columns to properties by name, so the columns idPlanoDeContas,
                // Descricao and Ativo fill the matching properties regardless of case. An empty
                // table gives an empty list, never null, which Validar relies on when it checks
                // Count.
                return Conexao.Conexao.Query<PlanoDeContas>("select * from PlanoDeContas").ToList();
            }
            catch (Exception ex)
            {
                // A new plain Exception is built from the message alone. The caller does not
                // receive the original exception type, its stack trace or an inner exception, so a
                // catch for a specific database exception type will not match here. When Validar
                // is the caller, this exception lands in Validar's own catch, where it is logged
                // and becomes a false result.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This looks up one plan by its key and returns null when it is not found.
        /// </summary>
        public PlanoDeContas GetIdPlanoDeContas(string idPlanoContas)
        {
            // No other method in this class calls this lookup, including Validar. The key is
            // compared as a string, so an empty idPlanoContas matches only a row whose stored key
            // is the empty string, not "any plan". Because FirstOrDefault takes the first row
            // returned, duplicate keys in the table would give one of them with no error.
            try
            {
                // The SQL parameter @idPlanoContas binds to the member of the anonymous object
                // with the same name, so the two names must stay equal. FirstOrDefault returns
                // null when no row matches, and callers must check for that.
                return Conexao.Conexao.Query<PlanoDeContas>("SELECT * FROM PlanoDeContas WHERE idPlanoDeContas = @idPlanoContas", new { idPlanoContas })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                // As in GetLista, only the message is carried forward in a plain Exception. A
                // query failure and a row not found are told apart by this throw versus the null
                // return above, and callers need both paths.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This stores the current instance as a new row, generating its key when empty, and
        /// returns the same instance.
        /// </summary>
        public PlanoDeContas Post()
        {
            // The key is assigned before Insert runs. If Insert then throws, the instance keeps
            // the generated key, because it was written onto this object. A retry of Post on the
            // same instance therefore skips generation, since the key is no longer empty, and
            // inserts with that same value.
            try
            {
                // This works on the current instance, not a copy. The generated id is written back
                // onto the caller's object, and the same object is returned.
                var planoDeContas = this;

                // An id is generated only when none is given. A caller-supplied id is kept and
                // inserted as is, so the caller must make sure it is not already used.
                if (String.IsNullOrEmpty(planoDeContas.IdPlanoDeContas))
                {
                    // GeradorCodigo is given the table and key column names and returns the value
                    // used as the new key.
                    planoDeContas.IdPlanoDeContas = GeradorCodigo.GerarCodigoID("PlanoDeContas", "idPlanoDeContas");
                }

                // Insert maps this object's properties to columns of the PlanoDeContas table, so
                // property names must match column names.
                Conexao.Conexao.Insert(planoDeContas, "PlanoDeContas");

                // Returning this lets the caller read the key that was just filled without another
                // query. Validar reads plano.IdPlanoDeContas straight after its Post call for
                // exactly that reason. It then copies that value into every detail row it builds.
                return planoDeContas;
            }
            catch (Exception ex)
            {
                // Any failure, from GeradorCodigo or from Insert, reaches the caller as a plain
                // Exception with only the original message. When Post is called from Validar, the
                // exception is caught there and logged, and the seed is reported as false.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This writes the current instance over the stored row with the same key and returns the
        /// same instance.
        /// </summary>
        public PlanoDeContas Put()
        {
            // Put has the same shape as Post but ends in Update instead of Insert. A caller who
            // wants to change a stored plan must therefore keep the key it was loaded with.
            // Loading through GetIdPlanoDeContas or GetLista gives an instance whose key is
            // already filled, so the generation branch below is skipped.
            try
            {
                // As in Post, the instance itself is modified and returned.
                var planoDeContas = this;

                // When the id is empty, a fresh one is generated before the update. Such an id
                // matches no stored row, and the object is returned with the new id set.
                if (String.IsNullOrEmpty(planoDeContas.IdPlanoDeContas))
                {
                    // A key generated here is never stored by this call, because Update only
                    // changes rows that already have that key. It stays on the instance, though. A
                    // later Post on the same object would insert it under that key instead of
                    // drawing another.
                    planoDeContas.IdPlanoDeContas = GeradorCodigo.GerarCodigoID("PlanoDeContas", "idPlanoDeContas");
                }

                // Rows are matched on idPlanoDeContas. An instance whose id matches no row changes
                // nothing in the table.
                Conexao.Conexao.Update(planoDeContas, "PlanoDeContas", "idPlanoDeContas");

                // The instance is returned whether or not a row was changed, because the result of
                // Update is not read. The return value alone does not tell the caller that the key
                // matched a stored plan. To confirm the change, the caller must query again, for
                // example with GetIdPlanoDeContas.
                return planoDeContas;
            }
            catch (Exception ex)
            {
                // Failures in key generation or Update surface as a plain Exception carrying only
                // the message, as in the other write method. Unlike Validar, this method leaves
                // logging to the caller and does not turn the error into a return value.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This creates the default plan and its standard account tree the first time it runs on an
        /// empty table. It returns true only in that case.
        /// </summary>
        public bool Validar()
        {
            // The try block covers the emptiness check as well as the inserts. A failure inside
            // GetLista, which rethrows, also ends in the catch at the bottom and becomes a false
            // result. A database that cannot be read therefore looks the same to the caller as a
            // table that already has plans.
            try
            {
                // Starting at false means every path that does not finish seeding returns false: a
                // table that already has rows, or an exception at any step. Only the full run
                // through the detail inserts sets it to true, and that assignment comes after the
                // last insert.
                bool validar = false;
                // Seeding happens only when the PlanoDeContas table has no rows at all. If any
                // plan already exists, nothing is created and the method returns false, even when
                // that plan has no detail accounts. A true result therefore means "seeded now",
                // not "valid".
                if (this.GetLista().Count == 0)
                {
                    // No id is set here, so Post always generates one for this header. The
                    // description and active flag are the only values the default plan starts
                    // with.
                    var plano = new PlanoDeContas
                    {
                        Descricao = "PADRÃO",
                        Ativo = true
                    };

                    // Post must run before the list below is built, because it fills
                    // plano.IdPlanoDeContas through GeradorCodigo. Each detail copies that id when
                    // its initializer runs, so moving this call after the list would leave every
                    // detail holding an empty id.
                    plano.Post();

                    List<PlanoDeContasDetalhe> lista = new List<PlanoDeContasDetalhe>
                    {
                        new PlanoDeContasDetalhe()
                        {
                            // Every entry repeats the header id set by the Post call above. All
                            // seeded accounts hang off that one default plan.
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.0.00.00",
                            Descricao = "DESPESAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.00.00",
                            Descricao = "PESSOAL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.00",
                            Descricao = "REMUNERACAO MAO DE OBRA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.01",
                            Descricao = "FOLHA DE PAGAMENTO / BOLSAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.02",
                            Descricao = "ADIANTAMENTOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.03",
                            Descricao = "I.N.S.S. ( RETIDO NA FOLHA )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.04",
                            Descricao = "I.R.R.F. ( RETIDO NA FOLHA )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.05",
                            Descricao = "EXTRAS (PLANTAO DE DOMINGOS E FERIADOS)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.06",
                            Descricao = "PREMIOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.07",
                            Descricao = "RESCISOES + GRRF (FGTS 50%)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.08",
                            Descricao = "13-¦ SALARIO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.09",
                            Descricao = "FERIAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.88",
                            Descricao = "JUDICIAIS TRABALHISTA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.01.99",
                            Descricao = "DIVERSOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.02.00",
                            Descricao = "ENCARGOS TRABALHISTAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.02.01",
                            Descricao = "I.N.S.S. ( EMPREGADOR )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.02.02",
                            Descricao = "FGTS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.02.04",
                            Descricao = "CONTRIBUICAO SINDICAL PATRONAL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.00",
                            Descricao = "BENEFICIOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.01",
                            Descricao = "ASSISTENCIA MEDICA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.02",
                            Descricao = "ASSISTENCIA ODONTOLOGICA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.03",
                            Descricao = "VALE REFEICAO ( ALIMENTACAO / LANCHES )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.04",
                            Descricao = "VALE TRANSPORTE"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.05",
                            Descricao = "PREVIDENCIA PRIVADA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.06",
                            Descricao = "CONVENIOS EM GERAL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.07",
                            Descricao = "SEGURO DE VIDA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.08",
                            Descricao = "UNIFORMES / CRACHAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.09",
                            Descricao = "CAPACITACAO TECNICA (TREINAMENTO)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.1.03.99",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.00.00",
                            Descricao = "TRIBUTOS FISCAIS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.01.00",
                            Descricao = "SIMPLES ( DAS )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.02.00",
                            Descricao = "P.I.S."
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.03.00",
                            Descricao = "COFINS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.04.00",
                            Descricao = "I.R.P.J."
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.05.00",
                            Descricao = "C.S.L.L."
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.06.00",
                            Descricao = "I.S.S."
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.07.00",
                            Descricao = "ICMS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.2.99.00",
                            Descricao = "OUTROS TRIBUTOS / IMPOSTOS INDIRETOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.00.00",
                            Descricao = "INSTALACOES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.01.00",
                            Descricao = "ALUGUEL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.02.00",
                            Descricao = "CONDOMINIO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.03.00",
                            Descricao = "IPTU"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.00",
                            Descricao = "CONCESSIONÁRIAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.01",
                            Descricao = "ENERGIA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.02",
                            Descricao = "GAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.03",
                            Descricao = "TELEFONIA FIXA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.04",
                            Descricao = "AGUA / ESGOTO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.04.05",
                            Descricao = "REDE DE DADOS ( INTERNET )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.05.00",
                            Descricao = "MANUTENÇAO E BENFEITORIAS PREDIAL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.06.00",
                            Descricao = "LIMPEZA E CONSERVACAO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.07.00",
                            Descricao = "MOVEIS  / UTENS+ìLIOS (NAO CONSUMIVEIS)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.08.00",
                            Descricao = "MANUTENCÃO EQUIPAMENTOS DE TECNOLOGIA E INFORMÁTICA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.3.99.00",
                            Descricao = "OUTROS ( DEDETIZACÃO, GRATIFICACÕES E ETC. )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.00.00",
                            Descricao = "ADMINISTRATIVAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.00",
                            Descricao = "SERVICOS ESPECIALIZADOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.01",
                            Descricao = "CONTABILIDADE"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.02",
                            Descricao = "JURÍDICO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.03",
                            Descricao = "DESPACHANTES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.04",
                            Descricao = "DESPESAS COM CARTÓRIOS/CORREIOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.05",
                            Descricao = "FEDERACÕES E ASSOCIACÕES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.06",
                            Descricao = "SISTEMAS INFORMATIZADOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.01.99",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.00",
                            Descricao = "INSTITUCIONAL / BRAND"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.01",
                            Descricao = "BRINDES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.02",
                            Descricao = "EVENTOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.03",
                            Descricao = "REPRESENTACÃO / VIAGENS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.04",
                            Descricao = "MIDIA EM GERAL ( RÁDIO, TELEVISÃO, JORNAIS, REVISTAS, ETC.)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.02.99",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.00",
                            Descricao = "TRANSPORTES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.01",
                            Descricao = "VEÍCULOS AUTOMOTORES (AQUISICÃO / MANUTENCÃO)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.02",
                            Descricao = "COMBUSTÍVEIS/ESTACIONAMENTO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.03",
                            Descricao = "SEGUROS P/ VEÍCULOS AUTOMOTORES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.04",
                            Descricao = "I.P.V.A. / DUDA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.05",
                            Descricao = "TAXIS / ONIBUS / VANS / METRO / BARCAS /TRENS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.06",
                            Descricao = "FRETES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.03.99",
                            Descricao = "OUTROS (ALUGUEL DE MOTOS/CARRO)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.04.00",
                            Descricao = "REFEICÕES  OPERACIONAIS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.05.00",
                            Descricao = "ASSINATURA JORNAIS E REVISTAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.4.99.00",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.00.00",
                            Descricao = "PROPAGANDA, MARKETING E APOIO A VENDAS NAS LOJAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.01.00",
                            Descricao = "ENCARTES E BANNERS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.02.00",
                            Descricao = "MATERIAL DE CAMPANHAS ( URNAS, FAIXAS E ETC )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.03.00",
                            Descricao = "CARTÃO PLÁSTICO DESCONTOS / FIDELIDADE"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.04.00",
                            Descricao = "EMBALAGENS SACOLAS PLÁSTICAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.05.00",
                            Descricao = "BOBINAS PARA MAQUINA REGISTRADORA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.06.00",
                            Descricao = "MATERIAL DE PRECIFICACÃO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.07.00",
                            Descricao = "MATERIAL DE CAMPANHAS ( URNAS, FAIXAS E ETC )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.08.00",
                            Descricao = "SINALIZACÕES E LETREIROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.09.00",
                            Descricao = "COMUNICACÃO MÍDIAS DIVERSAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.5.99.00",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.00.00",
                            Descricao = "FINANCEIRAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.00",
                            Descricao = "BANCÁRIAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.01",
                            Descricao = "TARIFAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.02",
                            Descricao = "COBRANCAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.03",
                            Descricao = "JUROS / CORRECÃO MONETÁRIA ( EMPRESTIMOS/ESPECIAL )"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.04",
                            Descricao = "IOF"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.01.99",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.02.00",
                            Descricao = "MULTAS/JUROS POR PAGAMENTO EM ATRASO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "1.6.99.00",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.0.00.00",
                            Descricao = "RECEITAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.00.00",
                            Descricao = "LICENCIADOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.00.02",
                            Descricao = "CARTÕES PLÁSTICOS DESCONTOS / FIDELIDADES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.00.03",
                            Descricao = "UNIFORMES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.00.04",
                            Descricao = "MATERIAIS DE CAMPANHAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.01.00",
                            Descricao = "MENSALIDADES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.01.05",
                            Descricao = "MATERIAL DE PRECIFICACAO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.01.06",
                            Descricao = "BRINDES DIVERSOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.1.01.99",
                            Descricao = "OUTROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.2.00.00",
                            Descricao = "INSTITUCIONAIS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.2.01.00",
                            Descricao = "RECEBIMENTOS DISTRIBUIDORES"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.2.02.00",
                            Descricao = "RECEBIMENTOS INDUSTRIAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.00.00",
                            Descricao = "PROPAGANDAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.01.00",
                            Descricao = "ENCARTE"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.01.01",
                            Descricao = "ESPACO VALOR FIXO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.01.02",
                            Descricao = "ESPACO VALOR VARIÁVEL"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.02.00",
                            Descricao = "BANNERS E ADESIVOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.03.00",
                            Descricao = "PONTA DE GONDOLAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.3.99.00",
                            Descricao = "DIVERSOS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.00.00",
                            Descricao = "FINANCEIRAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.01.00",
                            Descricao = "DESCONTOS CONSEGUIDOS (ANTECIPACAO DE PAGAMENTOS)"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.02.00",
                            Descricao = "MULTA POR RECEBIMENTO EM ATRASO"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.03.00",
                            Descricao = "BANCÁRIA"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.03.01",
                            Descricao = "APLICACÕES FINANCEIRAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.03.99",
                            Descricao = "OUTRAS RECEITAS BANCÁRIAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "2.4.99.00",
                            Descricao = "OUTRAS RECEITAS FINANCEIRAS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "3.0.00.00",
                            Descricao = "DESEMBOLSOS CONTABEIS /  NÃO FINANCEIROS"
                        },
                        new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = plano.IdPlanoDeContas,
                            CodigoConta = "4.0.00.00",
                            Descricao = "REEMBOLSOS   CONTÁBEIS  / NÃO FINANCEIROS TRANSITORIOS"
                        }
                    };

                    // Details are inserted one at a time, in list order. If one insert throws, the
                    // ones before it stay stored and the plan header is already saved. A later
                    // call then finds a non-empty table and skips seeding, so the remaining
                    // details are not added by this method.
                    lista.ForEach(x =>
                    {
                        // The parent account is the code with its last non-zero segment zeroed:
                        // 1.1.01.01 hangs from 1.1.01.00, which hangs from 1.1.00.00, and that
                        // from the root 1.0.00.00, which has none.
                        var segmentos = x.CodigoConta.Split('.');
                        var ultimo = Array.FindLastIndex(segmentos, n => n.Trim('0') != "");
                        if (ultimo > 0)
                        {
                            segmentos[ultimo] = new string('0', segmentos[ultimo].Length);
                            // Split returns a new array on every iteration, so changing segmentos
                            // leaves x.CodigoConta untouched. Joining with dots rebuilds the
                            // parent string, here 2.3.00.00. The parent is only computed, not
                            // looked up: a code whose parent is not in the list still gets a
                            // parent code that no seeded row carries.
                            x.CodigoContaPai = string.Join(".", segmentos);
                        }
                        // Each detail's own Post is called only after its parent code has been
                        // set. Whatever that call stores therefore sees CodigoContaPai already in
                        // place. If it throws, the exception leaves the ForEach at once. The
                        // details after that point are never attempted, and control goes to the
                        // catch below.
                        x.Post();

                    });

                    // This flag is set only after every detail insert has succeeded. Any exception
                    // skips it and ends in the catch below.
                    validar = true;
                }
            
                // This is false when plans already existed, so calling the method repeatedly does
                // not create duplicate default plans.
                return validar;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one does not rethrow. The error is logged and
                // false is returned, so a caller cannot tell a failed seed from "plans already
                // exist" by the return value alone.
                LogPdv.Instance.Error(ex);
                // False here has two meanings, and the return value cannot tell them apart. Either
                // the failure came before anything was written, or the header and some details
                // were already saved. In the second case the table is no longer empty, so a later
                // call will not finish the seed. The log entry is the only record of which case
                // happened.
                return false;
            }
        }
    }
}
