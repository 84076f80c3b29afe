/*
 * Maps rows of the VendasPreVenda table to an entity that reads, inserts and updates itself
 * through the static Conexao.Conexao helpers. Most lookups are scoped by a company id, which is
 * either passed in or read from ConfiguracaoSistema.EmpresaSelecionada. A pre-sale counts as open
 * while Baixada and Cancelada are both false, and the open-record lookups, the number allocator
 * and the cancellation routine all depend on those two flags. Post assigns a generated id and
 * retries on primary-key clashes, and Put writes every property back by idPreVenda.
 * CancelarPreVenda carries a cancellation from the pre-sale into its linked sale, service order,
 * items, stock, vouchers and deliveries, and data-layer errors are rethrown as a plain Exception
 * carrying only the original message.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.SharedModel.PreVenda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    /// <summary>
    /// Classe principal de vendas para o modo: Oficina, Salão, Loja, ecommerce etc...
    /// </summary>
    public class VendasPreVenda
    {
        /// <summary>
        /// Primary key; Post fills it from GeradorCodigo when it is empty, and Put uses it to find
        /// the row to update.
        /// </summary>
        public string idPreVenda { get; set; }
        public string idEmpresa { get; set; }
        /// <summary>
        /// Número visível do pedido da venda a ser mostrado para o cliente.
        /// </summary>
        public Int64 Numero { get; set; }
        /// <summary>
        /// Data de criação do pedido.
        /// </summary>
        public DateTime DataCadastro { get; set; }
        public string idUsuario { get; set; }
        /// <summary>
        /// Pré-venda finalizada
        /// </summary>
        public bool Baixada { get; set; }
        /// <summary>
        /// Cancelada no caixa.
        /// </summary>
        public bool Cancelada { get; set; }
        /// <summary>
        /// Valor total da venda
        /// </summary>
        public decimal TotalVenda { get; set; }

        /// <summary>
        /// Venda que está em aberto.
        /// </summary>
        public bool? EmUso { get; set; }

        /// <summary>
        /// Solicitar a transferência desta venda para o caixa.
        /// </summary>
        public bool? SolicitarFechamento { get; set; }
        /// <summary>
        /// Descrição Auxiliar, como: nome do cliente ou identificação do local da venda, sendo digitada pelo usuário
        /// </summary>
        public string Descricao { get; set; }

        public bool Ecommerce { get; set; }

        /// <summary>
        /// Links the record to a WooCommerce order; GetWooCommerce searches by this value.
        /// </summary>
        public int? id_VendaWooCommerce { get; set; }

        public StatusVendaWooCommerce? StatusVendaWooCommerce { get; set; }

        /// <summary>
        /// Set by MarcarUso, together with IdUsuarioEmUso, to record which machine and user last
        /// changed the in-use flag.
        /// </summary>
        public string NomeComputadorEmUso { get; set; }
        public string IdUsuarioEmUso { get; set; }


        public VendasPreVenda Get(string idPrevenda = null)
        {
            try
            {
                // An empty id returns null without querying, so whenever the query does run, the
                // WHERE filter below is always added.
                if (string.IsNullOrEmpty(idPrevenda))
                    return null;

                string sql = "SELECT * FROM VendasPreVenda ";

                if (!string.IsNullOrEmpty(idPrevenda))
                    sql += " Where IdPreVenda = @IdPreVenda";


                var listavendas = Conexao.Conexao.Query<VendasPreVenda>(sql, new
                {
                    IdPreVenda = idPrevenda
                });

                return listavendas?.FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasPreVenda GetUltima()
        {
            try
            {
                var emp = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;

                // Picks the most recently created open pre-sale of the selected company, treating
                // NULL Cancelada or Baixada as false; the result is null when none is open.
                return Conexao.Conexao.Query<VendasPreVenda>("SELECT TOP 1 * FROM VendasPreVenda WHERE idEmpresa = @idempresa AND isnull(Cancelada,0) = 0 AND ISNULL(Baixada,0) = 0 ORDER BY DataCadastro DESC", new { idempresa = emp }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasPreVenda GetNumeroAberto(string numero)
        {
            try
            {
                if (string.IsNullOrEmpty(numero))
                    return null;

                // Unlike GetPreVendasAbertas, this filter uses plain equality, so rows whose
                // Baixada or Cancelada is NULL do not match; the number arrives as text and is
                // bound as a parameter against the Numero column.
                var listavendas = Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where Baixada = 0 and Cancelada = 0 and Numero = @numero and idEmpresa = @idEmpresa", new
                {
                    numero = numero,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                });

                return listavendas?.FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna o próximo Numero disponivel de acordo com a situação dos pedidos.
        /// </summary>
        /// <returns></returns>
        public int GetNumeroDisponivel(string empresa)
        {
            try
            {
                // Reuses numbers by taking the smallest Numero among the company's closed or
                // cancelled pre-sales that no open pre-sale currently holds. For example, with 1
                // closed, 2 open and 3 cancelled, the candidates are 1 and 3, and 1 is returned.
                // ISNULL turns an empty result into 0.
                int numeroDisponivel = Conexao.Conexao.Query<int>("SELECT ISNULL(MIN(Numero),0) as ProxNumero FROM VendasPreVenda Where idEmpresa = @empresa AND (Baixada = 1 or Cancelada = 1) AND Numero not in (SELECT Numero from VendasPreVenda where Cancelada = 0 and Baixada = 0) ", new
                {
                    empresa
                }).FirstOrDefault();

                // A result of 0 means nothing can be reused, so the next number is the company's
                // highest plus one: with only 1 and 2, both open, this gives 3, and a company with
                // no rows at all gets 1.
                if (numeroDisponivel == 0)
                {
                    numeroDisponivel = Conexao.Conexao.Query<int>("SELECT ISNULL(MAX(Numero),0) + 1 as ProxNumero FROM VendasPreVenda Where idEmpresa = @empresa ", new { empresa = empresa }).FirstOrDefault();
                }

                return numeroDisponivel;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        

        public VendasPreVenda GetWooCommerce(int id)
        {
            try
            {
                var listavendas = Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where id_VendaWooCommerce = @id AND idEmpresa = @idEmpresa ORDER BY DataCadastro", new
                {
                    id = id,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                });

                // Rows come oldest first by DataCadastro, so LastOrDefault returns the most
                // recently created pre-sale for that WooCommerce order, or null if there is none.
                return listavendas?.LastOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasPreVenda GetAberto(Int64 numeroPreVenda, string idempresa)
        {
            try
            {
                // Matches an open pre-sale by its visible number within the given company; only
                // open rows are searched, because GetNumeroDisponivel hands out the numbers of
                // closed pre-sales again.
                var listavendas = Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where Numero = @Numero AND Baixada = 0 AND Cancelada = 0 AND idEmpresa = @idEmpresa", new
                {
                    Numero = numeroPreVenda,
                    idEmpresa = idempresa
                });

                return listavendas?.FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasPreVenda> GetPreVendasAbertas(string idempresa)
        {
            try
            {
                // Returns every open pre-sale of the company, treating NULL flags as false; the
                // list is empty when there are none.
                return Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where isnull(Baixada,0) = 0 AND isnull(Cancelada,0) = 0 AND idEmpresa = @idempresa",new
                {
                    idempresa
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasPreVenda> GetLista(string idempresa)
        {
            try
            {
                // Returns all pre-sales of the company, whatever their status.
                return Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where idEmpresa = @idEmpresa", new
                {
                    idEmpresa = idempresa
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasPreVenda> GetId(string[] ids)
        {
            try
            {
                // The array is bound to the IN list, so any number of ids is matched in one query.
                return Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where idPreVenda in @ids", new
                {
                    ids = ids
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasPreVenda GetId(string id)
        {
            try
            {
                // An empty id returns null before any query runs.
                if (string.IsNullOrEmpty(id))
                    return null;

                return Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda Where idPreVenda = @id", new
                {
                    id = id
                }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<PreVendaViewModel> GetPreVendasAbertasMobile(string idempresa)
        {
            try
            {
                // The left join keeps pre-sales that have no sale yet; SELECT * from both tables
                // feeds PreVendaViewModel, and a pre-sale linked to several sales appears once for
                // each sale.
                return Conexao.Conexao.Query<PreVendaViewModel>(@"SELECT * FROM VendasPreVenda 
                    left join Vendas on (VendasPreVenda.idPreVenda = Vendas.idPreVenda)
                    Where isnull(Baixada,0) = 0 AND isnull(Cancelada,0) = 0 AND VendasPreVenda.idEmpresa = @idEmpresa", new
                {
                    idEmpresa = idempresa
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasPreVenda GetIdVenda(string idVendas)
        {
            try
            {
                // Goes from a sale back to the pre-sale it came from; the result is null when no
                // pre-sale matches the sale id.
                return Conexao.Conexao.Query<VendasPreVenda>("SELECT * FROM VendasPreVenda inner join Vendas on VendasPreVenda.IdPreVenda = Vendas.IdPreVenda where Vendas.idVendas = @idVendas", new
                {
                    idVendas = idVendas
                }).FirstOrDefault();

            }catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public VendasPreVenda Post()
        {
            // Loops until the insert succeeds or fails for a reason other than a key clash.
            while (true)
            {
                try
                {
                    var obj = this;

                    // An id is generated only when it is empty, so a caller may supply its own.
                    if (string.IsNullOrEmpty(obj.idPreVenda))
                        obj.idPreVenda = GeradorCodigo.GerarCodigoID("VendasPreVenda","IdPreVenda",false);

                    Conexao.Conexao.Insert(obj, "VendasPreVenda");

                    // Returns this same instance, which now holds the id used for the row.
                    return obj;
                }
                catch (Exception e)
                {
                    // A message containing PK_ is taken as a primary-key clash, and clearing the
                    // id makes the next pass generate a fresh one, even if the caller had supplied
                    // it.
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        //reseta o id para tentar novamente
                        idPreVenda = null;
                    }
                    else
                        throw new Exception(e.Message);
                }
            }
        }

        public VendasPreVenda Put()
        {
            try
            {
                VendasPreVenda obj = this;
                // Writes all mapped properties of this instance to the row whose idPreVenda
                // matches.
                Conexao.Conexao.Update(obj, "VendasPreVenda", "idPreVenda");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasPreVenda CancelarPreVenda(string escolha = "")
        {
            try
            {
                var obj = this;

                // Without an id there is nothing to cancel, and null is returned instead of the
                // object.
                if (string.IsNullOrEmpty(obj?.idPreVenda))
                    return null;

                // The pre-sale is flagged and saved before the linked sale is looked up, so it
                // stays cancelled even when no sale exists.
                obj.Cancelada = true;
                obj.Put();

                var vendaManager = new Vendas().GetVendasIdPreVenda(obj?.idPreVenda);

                // Without a sale linked to this pre-sale there is nothing more to reverse.
                if (vendaManager == null)
                    return obj;

                vendaManager.Cancelado = true;
                vendaManager.Put();

                #region Limpa a OS caso a venda seja de uma OS.
                // When the sale came from a service order, the order is reactivated if escolha is
                // "Reabrir" and cancelled for any other value, including the default empty string,
                // and then saved.
                if (vendaManager.IdOrdemDeServico != null)
                {
                    var ordemDeServicoManager = new OrdemDeServico().GetId(vendaManager.IdOrdemDeServico);

                    if (ordemDeServicoManager != null)
                    {
                        if (escolha == "Reabrir")
                            ordemDeServicoManager.Ativo();
                        else
                            ordemDeServicoManager.Cancelar();
                        ordemDeServicoManager.Put();
                    }
                }
                #endregion

                // Each item not yet cancelled gets a stock movement for its quantity, is marked
                // cancelled and has any exchange voucher linked to it inactivated with a status
                // timestamp. Skipping items that are already cancelled means a repeated call does
                // not move stock twice.
                foreach (VendasItens item in new VendasItens().Get(vendaManager?.IdVendas, true))
                {
                    if (!item.Cancelado)
                    {
                        var prodmov = new ProdutoQtd()
                        {
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            IdProduto = item.idProduto,
                            DataMovimentacao = DateTime.Now,
                            Descricao = $"Cancelamento de Pré Venda Nº: {obj.Numero}",
                            Qtd = item.Quantidade,
                            idUsuario = item.idUsuario,
                            IdProdutoGrade = item?.idProdutoGrade,
                            idVendasItens = item?.idVendasItens
                        };
                        prodmov.Post(true);

                        item.Cancelado = true;
                        item.Put();

                        var VendaValeTrocaManager = new VendasValeTroca().GetIdVendasItens(item.idVendasItens);
                        if (VendaValeTrocaManager != null)
                        {
                            VendaValeTrocaManager.Inativo = true;
                            VendaValeTrocaManager.DataHoraStatus = DateTime.Now;
                            VendaValeTrocaManager.Put();
                        }
                    }
                }

                // The ValeTrocaSelecionado record found for the sale, if there is one, is
                // reversed.
                var valeDescontoManager = new ValeTrocaSelecionado().Get(vendaManager?.IdVendas);

                if (valeDescontoManager != null)
                {
                    valeDescontoManager.Extornar();
                }

                // Every gift voucher linked to the sale is reversed through Extornar, which marks
                // it unused again.
                var valePresenteManager = new VendasValePresente().GetidVendas(vendaManager?.IdVendas);
                
                if (valePresenteManager != null)
                {
                    foreach (var valepresente in valePresenteManager)
                    {
                        valepresente.Extornar();
                    }
                }

                var mmvendaentrega = new VendasEntrega();
                // The sale's deliveries are cancelled as the final step.
                mmvendaentrega.CancelarEntregas(vendaManager?.IdVendas);

                return obj;
            }
            catch (Exception e)
            {
                
                throw new Exception(e.Message);
            }
        }

        public void MarcarUso(bool status, string idUsuario = null)
        {
            if (string.IsNullOrEmpty(idUsuario))
            {
                // When no user is given, the logged-in user is recorded.
                IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            }
            else
            {
                IdUsuarioEmUso = idUsuario;
            }
            // The machine name is stored whether the flag is being set or cleared, and Put saves
            // the whole object, not only these fields.
            NomeComputadorEmUso = Environment.MachineName;

            EmUso = status;

            Put();
        }

        public List<VendasPreVenda> GetIdsVendas(string[] idsVendas)
        {
            try
            {
                // An empty array returns null without querying, while a null array still goes on
                // to the query.
                if (idsVendas != null && idsVendas.Length == 0)
                    return null;

                string sql = "";
                // Joins each sale to its pre-sale, so each result is the pre-sale behind one of
                // the given sale ids.
                sql += string.Empty +
                "SELECT vp.* FROM Vendas as v\n" +
                "inner join VendasPreVenda as vp on v.idPreVenda = vp.idPreVenda\n" +
                "where v.idVendas in @idsVendas\n";

                return Conexao.Conexao.Query<VendasPreVenda>(sql, new { idsVendas = idsVendas });

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
