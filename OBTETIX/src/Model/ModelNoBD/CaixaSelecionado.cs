/*
 * Builds display rows for cash registers by joining each Caixa with its operator's PessoaUsuario,
 * that user's Pessoa and the owning company. Both lookups load the whole user list once and then
 * match each register to its user in memory. Pessoa and company are then fetched separately for
 * every matched register. Registers whose idUsuario matches no user are left out of the result. A
 * null register list yields null, while an empty one yields an empty list.
 */
using Dapper;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class CaixaSelecionado
    {
        public Caixa caixa { get; set; }
        public PessoaUsuario pessoaUsuario { get; set; }
        public Pessoa.Pessoa pessoa { get; set; }
        public EmpresaSelecionada EmpresaSelecionada { get; set; }

        /// <summary>
        /// Yields null rather than throwing when no company was loaded for this row.
        /// </summary>
        public string Empresa { get { return EmpresaSelecionada?.EmpresaFormatada; } }

        public List<CaixaSelecionado> Get(bool cxAbertos)
        {
            try
            {
                var pessoaUsuario = new PessoaUsuario().Get(null);
                var caixas = new Caixa().Get(null);
                var retorno = new List<CaixaSelecionado>();

                if (caixas == null) return null;

                // With cxAbertos true every register is listed; with false only registers with no
                // DataFechamento that belong to the globally selected company are kept. Both
                // branches sort by DataAbertura, oldest first.
                foreach (var iten in cxAbertos ? caixas.OrderBy(a => a.DataAbertura).ToList() : caixas.Where(x => x.DataFechamento == null && x.idEmpresa.Equals(Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)).OrderBy(a => a.DataAbertura).ToList())
                {
                    // The first user whose IdUsuario equals the register's idUsuario is taken, so
                    // duplicate user ids resolve to the earliest match.
                    var pessoaCaixa = pessoaUsuario?.Where(a => a.IdUsuario == iten.idUsuario)?.FirstOrDefault();

                    if (pessoaCaixa != null)
                    {
                        var pessoa = new Pessoa.Pessoa().GetId(pessoaCaixa?.IdPessoa);
                        var empresa = new EmpresaSelecionada().Get(iten.idEmpresa);

                        retorno.Add(new CaixaSelecionado { caixa = iten, pessoaUsuario = pessoaCaixa, pessoa = pessoa, EmpresaSelecionada = empresa });
                    }

                }
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<CaixaSelecionado> GetPesquisa(DynamicParameters param)
        {
            try
            {
                var pessoaUsuario = new PessoaUsuario().Get(null);
                // Unlike Get, the register filter comes entirely from the caller's Dapper
                // parameters, and the rows keep the order Caixa.GetParam returns.
                var caixas = new Caixa().GetParam(param);
                var retorno = new List<CaixaSelecionado>();

                if (caixas == null) return null;

                foreach (var iten in caixas)
                {
                    var pessoaCaixa = pessoaUsuario?.Where(a => a.IdUsuario == iten.idUsuario)?.FirstOrDefault();

                    if (pessoaCaixa != null)
                    {
                        var pessoa = new Pessoa.Pessoa().GetId(pessoaCaixa?.IdPessoa);
                        var empresa = new EmpresaSelecionada().Get(iten.idEmpresa);

                        retorno.Add(new CaixaSelecionado { caixa = iten, pessoaUsuario = pessoaCaixa, pessoa = pessoa, EmpresaSelecionada = empresa });
                    }

                }
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
