/*
 * Checks the products loaded for the repasse before the transfer can run, and fixes some of them
 * on the way. It reloads the registered catalogs and runs a fixed sequence of checks over
 * _listaDeProdutos. Some checks first overwrite bad fields with values the user picked on the
 * form, depending on checkboxes, then count whatever is still bad. Each remaining problem becomes
 * an ErroRepasse holding a text and a handler that passes the offending products to ValidarErro.
 * Because the list is changed in place, a later run analyses already-corrected data. The result is
 * shown in the error grid or the "Nenhum erro" label, and it decides how buttonEfetuarRepasse is
 * styled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using static DevExpress.Utils.Drawing.Helpers.NativeMethods;
using Buffer = System.Buffer;
using Control = System.Windows.Forms.Control;
using CRH = DevExpress.XtraEditors.ControlsRepository.ColumnRepositoryHelper;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes. It returns false when the analyse button is
        /// hidden or disabled, when ValidarInformacaoesPadrao fails, when any error was collected,
        /// or when an exception is caught. It replaces the erros field on each run that gets past
        /// the two guards.
        /// </summary>
        private bool AnalisarProdutos()
        {
            try
            {
                // This exit happens before the wait screen opens and before erros is replaced, so
                // the previous error list stays as it was.
                if (!buttonAnalizar.Visible || !buttonAnalizar.Enabled)
                {
                    return false;
                }

                // Also exits before the wait screen opens, so no Fechar call is needed on this
                // path.
                if (!ValidarInformacaoesPadrao())
                {
                    return false;
                }
                // From here on, every path reaches TelaEspera.Fechar, either just before the
                // result is shown or inside the catch.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Buscando erros...", false);
                // A new list is built on each run so errors from an earlier analysis do not pile
                // up. The error grid is later bound to this instance.
                erros = new List<ErroRepasse>();
                ErroProvider.ErroProvider.Limpar(Controls);
                //*** CADASTROS EM BANCO ***//

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando cadastros...");
                // The catalogs are read again on every analysis. Of these fields, only
                // unidadesCadastradas is read within this method.
                cadastroNCM = new ProdutoNCM().Get();
                cadastroCEST = new ProdutoCEST().Get();
                gruposCadastrados = new ProdutoGrupo().GetLista();
                subGruposCadastrados = new ProdutoSubGrupo().GetLista();
                fabricantesCadastrados = new ProdutoFabricante().GetLista();
                localizacoesCadastradas = new ProdutoLocalizacao().GetLista();
                unidadesCadastradas = new ProdutoUnidade().Get();

                //*** PRODUTOS SEM DESCRICAO ***//

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando produtos sem descrição...");
                // RemoveAll changes _listaDeProdutos itself, so products without a description are
                // dropped for good, not just skipped by this check. With the box checked, the
                // check below can never match.
                if (checkBoxIgnorarSemDescricao.Checked)
                {
                    _listaDeProdutos.RemoveAll(n => string.IsNullOrEmpty(n.Descricao));
                }
                if (_listaDeProdutos.Any(n => string.IsNullOrEmpty(n.Descricao)))
                {

                    string descricao = string.Format("Produtos com descrição vazia:{0}", _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Descricao)).Count());
                    // The handler captures _listaDeProdutos and runs the query again when it is
                    // invoked. It shows the list as it is at click time, which may differ from the
                    // count written in descricao.
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Descricao)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                //*** UNIDADE ***//

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando unidades não cadastradas...");
                // Except gives the distinct unit strings that are missing from the registered
                // units, using default case-sensitive string equality. Example: products with UN,
                // UN, KG and registered units UN, CX give ["KG"]. The check is skipped when
                // checkBoxUsarUnidadeSelecionada is checked.
                if (_listaDeProdutos.Select(n => n.Unidade).Except(unidadesCadastradas.Select(n => n.Unidade)).Count() > 0 && !checkBoxUsarUnidadeSelecionada.Checked)
                {
                    var unidadesErradas = _listaDeProdutos.Select(n => n.Unidade).Except(unidadesCadastradas.Select(n => n.Unidade)).ToList();
                    string unidades = string.Empty;
                    foreach (var item in unidadesErradas)
                    {
                        // Builds a space-separated text with a trailing space, for example "KG CX
                        // " for two missing units.
                        unidades += item + " ";
                    }
                    string descricao = "Unidades não cadastradas: " + unidades;
                    EventHandler funcao = delegate
                    {
                        // Unlike the other handlers, this one lists no products. It switches to
                        // the first tab and shows a message asking the user to register the units.
                        tabControlPrincipal.SelectedIndex = 0;
                        LabelUnidade.Exibir("Você deve cadastrar todas as unidades antes de continuar",true);
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                //*** NCM ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando NCMS vazios...");
                // An empty NCM is only reported here. Unlike a wrong-length NCM below, it is never
                // filled in automatically.
                if (_listaDeProdutos.Any(n => string.IsNullOrEmpty(n.NCM)))
                {
                    string descricao = string.Format("Produtos com NCM em banco:{0}", _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.NCM)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => string.IsNullOrEmpty(n.NCM)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando NCM inválidos vazios...");
                // This replacement has no checkbox: every non-empty NCM whose length is not 8
                // takes produtoNCMSelecionado.NCM. If produtoNCMSelecionado is null, the access
                // throws and the catch returns false.
                if (_listaDeProdutos.Any(n => !string.IsNullOrEmpty(n.NCM) && !n.NCM.Length.Equals(8)))
                {
                    _listaDeProdutos.Where(n => !string.IsNullOrEmpty(n.NCM) && !n.NCM.Length.Equals(8)).ToList().ForEach(n2 =>
                    {
                        n2.NCM = produtoNCMSelecionado.NCM;
                    });
                }
                // This runs after the replacement above. It therefore reports products only when
                // the selected NCM is itself non-empty and not 8 characters long.
                if (_listaDeProdutos.Any(n => !string.IsNullOrEmpty(n.NCM) && !n.NCM.Length.Equals(8)))
                {
                    string descricao = string.Format("Produtos com NCM inválidos:{0}", _listaDeProdutos.Where(n => !string.IsNullOrEmpty(n.NCM) && !n.NCM.Length.Equals(8)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => !string.IsNullOrEmpty(n.NCM) && !n.NCM.Length.Equals(8)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                //*** CEST ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando CESTS inválidos...");
                if (_listaDeProdutos.Any(n => ListaNCMsCest.Contains(n.NCM)))
                {
                    _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.CEST) || !n.CEST.Length.Equals(7)).ToList().ForEach(n2 =>
                    {
                        n2.CEST = produtoCESTSelecionado.CEST;
                    });

                }
                // This runs after the CEST fill above. Products whose NCM is in ListaNCMsSemCest
                // end up with an empty CEST even if the fill had just set one.
                if (_listaDeProdutos.Any(n => ListaNCMsSemCest.Contains(n.NCM)))
                {
                    _listaDeProdutos.Where(n => ListaNCMsSemCest.Contains(n.NCM)).ToList().ForEach(n2 =>
                    {
                        n2.CEST = string.Empty;
                    });

                }
                // An empty CEST is accepted. Only a non-empty CEST whose length is not 7 counts as
                // an error.
                if (_listaDeProdutos.Any(n => !string.IsNullOrEmpty(n.CEST) && !n.CEST.Length.Equals(7)))
                {
                    string descricao = string.Format("Produtos com CEST inválido:{0}", _listaDeProdutos.Where(n => !string.IsNullOrEmpty(n.CEST) && !n.CEST.Length.Equals(7)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => !string.IsNullOrEmpty(n.CEST) && !n.CEST.Length.Equals(7)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                //*** PRECO CUSTO MAIOR QUE PRECO VENDA ***//

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Custo maior que Venda...");
                // Cost is corrected before sale price. Example: cost 10, sale 8 and
                // numericPrecocusto 5 gives cost 5, which is below 8, so the sale-price step below
                // leaves that product alone. With numericPrecocusto 9, cost becomes 9, which is
                // still at least 8, so the sale price is then replaced if that box is checked.
                if (checkBoxAplicarPrecoCusto.Checked)
                {
                    _listaDeProdutos.Where(n => n.PrecoCusto >= n.PrecoVenda).ToList().ForEach(n2 =>
                    {
                        n2.PrecoCusto = numericPrecocusto.Value;
                    });

                }
                if (checkBoxAplicarPrecoVenda.Checked)
                {
                    if (_listaDeProdutos.Any(n => n.PrecoCusto >= n.PrecoVenda))
                    {
                        _listaDeProdutos.Where(n => n.PrecoCusto >= n.PrecoVenda).ToList().ForEach(n2 =>
                        {
                            n2.PrecoVenda = numericPrecoVenda.Value;
                        });

                    }

                }
                // Equal prices count as an error: cost 5 and sale 5 are reported.
                if (_listaDeProdutos.Any(n => n.PrecoCusto >= n.PrecoVenda))
                {
                    string descricao = string.Format("Produtos com Custo maior ou igual Venda:{0}", _listaDeProdutos.Where(n => n.PrecoCusto >= n.PrecoVenda).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoCusto >= n.PrecoVenda).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                //*** PRECO CUSTO ZERO ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Custos zerados...");
                // Products corrected by the cost-versus-sale step already carry
                // numericPrecocusto.Value. Only products whose cost is still zero or negative are
                // filled here.
                if (checkBoxAplicarPrecoCusto.Checked)
                {
                    _listaDeProdutos.Where(n => n.PrecoCusto <= 0).ToList().ForEach(n2 =>
                    {
                        n2.PrecoCusto = numericPrecocusto.Value;
                    });

                }
                if (_listaDeProdutos.Any(n => n.PrecoCusto <= 0))
                {
                    string descricao = string.Format("Produtos com Pr.Custo menor ou igual a zero:{0}", _listaDeProdutos.Where(n => n.PrecoCusto <= 0).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoCusto <= 0).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                //*** PRECO VENDA ZERO ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Vendas zerados...");
                // The sale-price fill for zero or negative values has the same shape as the cost
                // fill above. It is driven by checkBoxAplicarPrecoVenda and numericPrecoVenda.
                if (checkBoxAplicarPrecoVenda.Checked)
                {
                    _listaDeProdutos.Where(n => n.PrecoVenda <= 0).ToList().ForEach(n2 =>
                    {
                        n2.PrecoVenda = numericPrecoVenda.Value;
                    });

                }
                if (_listaDeProdutos.Any(n => n.PrecoVenda <= 0))
                {
                    string descricao = string.Format("Produtos com Pr.Venda menor ou igual a zero:{0}", _listaDeProdutos.Where(n => n.PrecoVenda <= 0).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoVenda <= 0).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }


                //*** CODIGO ***//

                //***CODIGO DUPLICADO ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Código duplicado...");
                // Only codes that long.TryParse accepts are grouped, and they are grouped by
                // numeric value, so "007" and "7" count as the same code. Codigo keeps the text of
                // the first product in each group. Codes that fail to parse are left to the
                // invalid-code check below.
                var grupo = _listaDeProdutos.Where(n => long.TryParse(n.Codigo, out long codigoValido)).ToList().GroupBy(n => long.Parse(n.Codigo)).Select(n => new { Count = n.Count(), Codigo = n.FirstOrDefault().Codigo }).ToList();
                // The duplicate check is skipped when checkBoxGerarCodigos is checked.
                if (grupo.Any(n => n.Count > 1) && !checkBoxGerarCodigos.Checked)
                {
                    var result = grupo.Where(n => n.Count > 1).ToList();
                    List<ProdutoRepasse> listaDuplicada = new List<ProdutoRepasse>();

                    foreach (var item in result)
                    {
                        // Collects every product whose numeric code equals a duplicated value, so
                        // the count is of products, not of distinct codes. Example: codes 1, 1, 2,
                        // 2, 2 give 5. Unlike the other handlers, listaDuplicada is fixed at
                        // analysis time.
                        listaDuplicada.AddRange(_listaDeProdutos.Where(n => long.TryParse(n.Codigo, out long codigo) && codigo.Equals(long.Parse(item.Codigo))));
                    }

                    string descricao = string.Format("Produtos com Código Duplicado:{0}", listaDuplicada?.Count);
                    EventHandler funcao = delegate
                    {
                        ValidarErro(listaDuplicada);
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                //***CODIGO INVALIDO***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Código inválido...");
                if (!checkBoxGerarCodigos.Checked)
                {
                    // Codes that long.TryParse rejects are reported here: null, empty,
                    // non-numeric, or beyond the long range. This check is also skipped when codes
                    // are to be generated.
                    if (_listaDeProdutos.Any(n => !long.TryParse(n.Codigo, out long cpf)))
                    {
                        string descricao = string.Format("Produtos com código inválido:{0}", _listaDeProdutos.Where(n => !long.TryParse(n.Codigo, out long crt)).Count());
                        EventHandler funcao = delegate
                        {
                            ValidarErro(_listaDeProdutos.Where(n => !long.TryParse(n.Codigo, out long cst)).ToList());
                        };
                        erros.Add(new ErroRepasse()
                        {
                            Descricao = descricao,
                            Funcao = funcao,
                        });

                    }
                }


                //*** GRUPO ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Grupo em branco...");
                // Grupo, SubGrupo and Fabricante are only checked for blank values. They are not
                // compared with the catalogs loaded above.
                if (_listaDeProdutos.Any(n => string.IsNullOrEmpty(n.Grupo)))
                {
                    string descricao = string.Format("Produtos com Grupo em Branco:{0}", _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Grupo)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Grupo)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                //*** SUBGRUPO ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Subgrupo em branco...");
                if (_listaDeProdutos.Any(n => string.IsNullOrEmpty(n.SubGrupo)))
                {
                    string descricao = string.Format("Produtos com SubGrupo em Branco:{0}", _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.SubGrupo)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => string.IsNullOrEmpty(n.SubGrupo)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                //*** FABRICANTE ***//
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando Fabricante em branco...");
                if (_listaDeProdutos.Any(n => string.IsNullOrEmpty(n.Fabricante)))
                {
                    string descricao = string.Format("Produtos com Fabricante em Branco:{0}", _listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Fabricante)).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => string.IsNullOrEmpty(n.Fabricante)).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando Regras de Imposto...");
                // Called after the field checks and before erros is counted for the result.
                ValidarRegraImposto();

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando Preços...");
                // Takes the part of ToString() before the first comma as the integer part, so it
                // relies on the current culture using a comma as decimal separator. Example:
                // 1234567890123,45 has 13 digits before the comma, which is more than 12, so it is
                // reported.
                if (_listaDeProdutos.Any(n => n.PrecoCompra.ToString().Split(',')[0].Length > 12))
                {
                    string descricao = string.Format("Produtos com Preço de Custo inválidos:{0}", _listaDeProdutos.Where(n => n.PrecoCompra.ToString().Split(',')[0].Length > 12).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoCompra.ToString().Split(',')[0].Length > 12).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                if (_listaDeProdutos.Any(n => n.PrecoCusto.ToString().Split(',')[0].Length > 12))
                {
                    string descricao = string.Format("Produtos com Preço de Custo inválidos:{0}", _listaDeProdutos.Where(n => n.PrecoCusto.ToString().Split(',')[0].Length > 12).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoCusto.ToString().Split(',')[0].Length > 12).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }
                if (_listaDeProdutos.Any(n => n.PrecoVenda.ToString().Split(',')[0].Length > 12))
                {
                    string descricao = string.Format("Produtos com Preço de Venda inválidos:{0}", _listaDeProdutos.Where(n => n.PrecoVenda.ToString().Split(',')[0].Length > 12).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.PrecoVenda.ToString().Split(',')[0].Length > 12).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando Estoque...");
                // Stock above the literal 2000000000 is reported. The value is compared as it is,
                // with no correction.
                if (_listaDeProdutos.Any(n => n.Estoque > 2000000000))
                {
                    string descricao = string.Format("Produtos com Estoque inválidos:{0}", _listaDeProdutos.Where(n => n.Estoque > 2000000000).Count());
                    EventHandler funcao = delegate
                    {
                        ValidarErro(_listaDeProdutos.Where(n => n.Estoque > 2000000000).ToList());
                    };
                    erros.Add(new ErroRepasse()
                    {
                        Descricao = descricao,
                        Funcao = funcao,
                    });
                }

                // The wait screen is closed before the result is shown, whether or not errors were
                // found.
                TelaEspera.TelaEspera.Fechar();
                // Each error is logged as a warning with its description before the grid is
                // filled.
                if (erros?.Count > 0)
                {
                    foreach (var item in erros)
                    {
                        LogPdv.Instance.Warn("[REPASSE PRODUTO] Erro:" + item.Descricao);
                    }
                    // The columns are cleared before rebinding so the grid builds them from
                    // ErroRepasse. After OcultarColunas, only Descricao is made visible, so the
                    // Funcao handler is not shown as a column.
                    gridViewErros.Columns.Clear();
                    gridControlErros.DataSource = erros;
                    gridViewErros.OcultarColunas();
                    gridViewErros.BloquearEdicao();
                    gridViewErros.EfeitoZebra();
                    gridViewErros.Columns["Descricao"].Visible = true;
                    labelErros.Text = string.Format("Erros: {0}", erros?.Count);
                    (buttonEfetuarRepasse).BtnDesativado();
                    // Rebinding the product grid shows the in-place changes made above: filled NCM
                    // and CEST values, replaced prices and removed products. The success path does
                    // not rebind it.
                    gridControlProdutos.DataSource = _listaDeProdutos;
                    gridViewProdutos.RefreshData();
                    return false;
                }
                
                (buttonEfetuarRepasse).BtnVerdeEscuro();
                // Shown only when no error was collected. This method does not hide it again on a
                // run that finds errors.
                labelNenhumErro.Visible = true;
                labelNenhumErro.BringToFront();
                labelNenhumErro.Text = "Nenhum erro";


                return true;
            }
            catch (Exception er)
            {
                // Any exception, for example from loading a catalog or from a null selected NCM or
                // CEST, is logged, the wait screen is closed, and false is returned. erros may be
                // partly filled, but the error grid is not updated.
                LogPdv.Instance.Error(er);
                TelaEspera.TelaEspera.Fechar();
                return false;
            }
        }


    }
}
