/*
 * Applies one repasse row to a product's records for the repasse company. It updates prices when
 * they differ, posts a promotion item when the promotional price is valid and not already matched,
 * posts a stock movement for nonzero stock, and reassigns the tax group. Each of the four writes
 * passes the integration switch state, and any exception stops the remaining steps.
 */
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses;

public partial class FormRepasseProdutoLayout : Form
{


    private void AtualizarCadastro(Produto produto, ProdutoRepasse p)
    {
        try
        {
            var preco = new ProdutoPreco().Get(produto, EmpresaRepasse.IdEmpresa);

            // The price record is written only when at least one of the four values differs, so an
            // unchanged row causes no Put.
            if (preco.PrecoVenda != p.PrecoVenda ||
                preco.PrecoCusto != p.PrecoCusto ||
                preco.PrecoCompra != p.PrecoCompra ||
                preco.PrecoMargem != p.MargemVenda)
            {
                preco.PrecoVenda = p.PrecoVenda;
                preco.PrecoCusto = p.PrecoCusto;
                preco.PrecoCompra = p.PrecoCompra;
                preco.PrecoMargem = p.MargemVenda;
                preco.Put(toggleSwitchIntegracao.IsOn);
            }

            // The promotion must be positive and below the sale price, which also makes the sale
            // price positive, so the percentage below never divides by zero.
            if (p.PrecoPromocao > 0 && p.PrecoPromocao < p.PrecoVenda)
            {
                var alterar = true;
                // Existing items are fetched with the selected company's id, while the checks
                // below compare against the repasse company.
                var promocoes = new Model.PromocaoModel.PromocaoItens().GetidProduto(produto.IdProduto, true, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, false);
                if (promocoes?.Count > 0)
                {
                    // Each field is checked separately, so posting is skipped when every field
                    // matches some item, even if different items match different fields.
                    if (promocoes.All(n => n.PrecoVenda != p.PrecoVenda) ||
                        promocoes.All(n => n.PrecoPromocao != p.PrecoPromocao) ||
                        promocoes.All(n => n.DescricaoProduto != produto.Descricao) ||
                        promocoes.All(n => n.PrecoCusto != p.PrecoCusto) ||
                        promocoes.All(n => n.Quantidade != 1) ||
                        promocoes.All(n => n.idEmpresa != EmpresaRepasse.IdEmpresa))
                    {
                        alterar = true;
                    }
                    else
                        alterar = false;
                }

                // This stays true when the lookup returns null or an empty list.
                if (alterar)
                    new Model.PromocaoModel.PromocaoItens
                    {
                        // For example, a sale price of 10 and a promotion of 8 give (10 - 8) / 10
                        // * 100 = 20 percent.
                        DataCadastro = DateTime.Now,
                        PrecoVenda = p.PrecoVenda,
                        PrecoPromocao = p.PrecoPromocao,
                        DescricaoProduto = produto.Descricao,
                        idEmpresa = EmpresaRepasse.IdEmpresa,
                        idProduto = produto.IdProduto,
                        idProdutoGrade = null,
                        idPromocao = PromocaoRepasse.idPromocao,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        Inativo = false,
                        PrecoCusto = p.PrecoCusto,
                        Quantidade = 1,
                        PercentualPromocao = Math.Round((p.PrecoVenda - p.PrecoPromocao) / p.PrecoVenda * 100, 2)
                    }.Post(toggleSwitchIntegracao.IsOn);

            }

            // Any nonzero quantity, negative included, is posted as a movement.
            if (p.Estoque != 0)
            {
                new ProdutoQtd
                {
                    Descricao = "Atualização de Estoque (Repasse)",
                    DataMovimentacao = DateTime.Now,
                    DataCadastro = DateTime.Now,
                    IdEmpresa = EmpresaRepasse.IdEmpresa,
                    IdProduto = produto.IdProduto,
                    Qtd = p.Estoque,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                }.Post(toggleSwitchIntegracao.IsOn);
            }

            var pImpostoEmpresa = new ProdutoImpostoEmpresa().GetProdutoEmpresa(produto.IdProduto, EmpresaRepasse.IdEmpresa);


            // The repasse tax label is mapped to a group id, and the selected tax's id is used
            // when no rule matches or its id is empty.
            var grupo = (string)_regrasDeImposto.FirstOrDefault(n => n.Imposto == p.Imposto)?.IdImposto;

            if (string.IsNullOrEmpty(grupo))
            {
                grupo = _impostoSelecionado.ProdutoImposto.idImposto;
            }

            var Pimposto = impostos.FirstOrDefault(n => n.idImposto.Equals(grupo)) ?? _impostoSelecionado.ProdutoImposto;

            // The tax group is written only when it changes.
            if (pImpostoEmpresa.idImposto != Pimposto.idImposto)
            {
                pImpostoEmpresa.idImposto = Pimposto.idImposto;
                pImpostoEmpresa.Put(toggleSwitchIntegracao.IsOn);
            }
        }
        catch (Exception e)
        {
            // The error is logged and swallowed, so the caller is not told, and writes already
            // made are not undone.
            LogPdv.Instance.Error(e);
        }
    }
}
