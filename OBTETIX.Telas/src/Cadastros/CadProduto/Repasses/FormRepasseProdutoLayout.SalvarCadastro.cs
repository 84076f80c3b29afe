/*
 * Imports one spreadsheet product row into the system and hosts the form's event handlers.
 * SalvarCadastro resolves each lookup (group, subgroup, manufacturer, location, CEST, NCM) against
 * in-memory lists, creating and caching missing ones. It then posts the product and, using its
 * IdProduto, the tax link, references, price, EANs, promotion, initial stock and call number. When
 * Integracao is set, the per-company records are posted once per branch in Filiais. The handlers
 * maintain the state SalvarCadastro reads: _unidadeSelecionada, the _regrasDeImposto rules list
 * and the code-generation checkboxes.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : Form
    {
        /// <summary>
        /// Every Post receives toggleSwitchIntegracao.IsOn. A failure after some Posts leaves the
        /// earlier records in place, because the catch only logs and reports.
        /// </summary>
        private void SalvarCadastro(ProdutoRepasse produto)
        {
            try
            {
                //primeiro vreifica se exste o grupo, subgrupo e fabricante e uma localizacao caso ja existam usa ele, caso não eles devem ser criados
                DateTimeOffset t1 = DateTimeOffset.Now;
                // The match is an exact, case-sensitive string comparison. A newly created group
                // is added to the cache, so later rows in the same import reuse it instead of
                // posting a duplicate.
                ProdutoGrupo grupoEscolhido = gruposCadastrados.FirstOrDefault(n => n.Descricao.Equals(produto.Grupo));
                if (grupoEscolhido == null)
                {
                    grupoEscolhido = new ProdutoGrupo { Descricao = produto.Grupo };
                    // The idGrupo read when the product is built comes from this same object,
                    // after this Post.
                    grupoEscolhido.Post(toggleSwitchIntegracao.IsOn);
                    gruposCadastrados.Add(grupoEscolhido);
                }

                ProdutoSubGrupo subGrupoEscolhido = subGruposCadastrados.FirstOrDefault(n => n.Descricao.Equals(produto.SubGrupo));
                if (subGrupoEscolhido == null)
                {
                    subGrupoEscolhido = new ProdutoSubGrupo { Descricao = produto.SubGrupo };
                    subGrupoEscolhido.Post(toggleSwitchIntegracao.IsOn);
                    subGruposCadastrados.Add(subGrupoEscolhido);
                }

                ProdutoFabricante fabricanteEscolhido = fabricantesCadastrados.FirstOrDefault(n => n.Descricao.Equals(produto.Fabricante));
                if (fabricanteEscolhido == null)
                {
                    fabricanteEscolhido = new ProdutoFabricante { Descricao = produto.Fabricante };
                    fabricanteEscolhido.Post(toggleSwitchIntegracao.IsOn);
                    fabricantesCadastrados.Add(fabricanteEscolhido);
                }

                ProdutoLocalizacao localizacaoEscolhida = null;
                // Location is optional: a row without one gives the product a null
                // idProdutoLocalizacao.
                if (!string.IsNullOrEmpty(produto?.Localizacao))
                {
                    localizacaoEscolhida = localizacoesCadastradas.FirstOrDefault(n => n.Descricao.Equals(produto.Localizacao));
                    if (localizacaoEscolhida == null)
                    {
                        localizacaoEscolhida = new ProdutoLocalizacao { Descricao = produto.Localizacao, Inativo = false };
                        localizacaoEscolhida.Post(toggleSwitchIntegracao.IsOn);
                        localizacoesCadastradas.Add(localizacaoEscolhida);
                    }
                }

                ProdutoCEST produtoCESTEscolhido = cadastroCEST.FirstOrDefault(n => n.CEST.Equals(produto.CEST));
                // A record is created only for a non-empty code, so a row with no CEST leaves
                // produtoCESTEscolhido null.
                if (produtoCESTEscolhido == null && !string.IsNullOrEmpty(produto.CEST))
                {
                    produtoCESTEscolhido = new ProdutoCEST
                    {
                        CEST = produto.CEST,
                        Descricao = "Cadastrado no repasse",
                        DataVigenciaInicio = DateTime.Now                        
                    };
                    produtoCESTEscolhido.Post(toggleSwitchIntegracao.IsOn);
                    cadastroCEST.Add(produtoCESTEscolhido);
                }

                ProdutoNCM ncmEscolhido = cadastroNCM.FirstOrDefault(n => n.NCM.Equals(produto.NCM));
                // Same rule as CEST: an empty NCM creates nothing and the product gets a null
                // idProdutoNCM.
                if (ncmEscolhido == null && !string.IsNullOrEmpty(produto.NCM))
                {
                    ncmEscolhido = new ProdutoNCM
                    {
                        NCM = produto.NCM,
                        Descricao = "Cadastrado no repasse",
                        DataVigenciaInicio = DateTime.Now
                    };
                    ncmEscolhido.Post(toggleSwitchIntegracao.IsOn);
                    cadastroNCM.Add(ncmEscolhido);
                }

                // An unknown unit falls back to the unit picked in the combo box; if none was
                // picked, reading idProdutoUnidade below throws and the row is logged and reported.
                ProdutoUnidade unidadeEscolhida = unidadesCadastradas.FirstOrDefault(n => n.Unidade.Equals(produto.Unidade));
                if (unidadeEscolhida == null)
                {
                    unidadeEscolhida = _unidadeSelecionada;
                }

                // The rules are anonymous objects built in buttonAddRegra_Click and compared
                // dynamically, so the comparison result is cast to bool. Example: a rule {Imposto
                // = "T18", IdImposto = "X"} maps a row whose Imposto is "T18" to "X". A row with
                // no matching rule falls back to the selected tax's id.
                string idImposto = ((string)_regrasDeImposto.FirstOrDefault(n => (bool)(n.Imposto == produto.Imposto))?.IdImposto);
                if (string.IsNullOrEmpty(idImposto))
                {
                    idImposto = _impostoSelecionado.ProdutoImposto.idImposto;
                }

                // Even with an id in hand, a tax missing from the loaded impostos list falls back
                // to the selected tax object.
                ProdutoImposto impostoEscolhido = impostos.FirstOrDefault(n => n.idImposto.Equals(idImposto));
                if (impostoEscolhido == null)
                {
                    impostoEscolhido = _impostoSelecionado.ProdutoImposto;
                }

                long codigoDaBalanca = 0;
                // Only scale products get a scale code. "00123" becomes 123, while a non-numeric
                // code such as "AB12" becomes 0.
                if (produto.Balanca)
                {
                    codigoDaBalanca = long.TryParse(produto?.Codigo ?? ("0"), out codigoDaBalanca) ? codigoDaBalanca : 0;
                }

                // The length test uses the trimmed text, but the cut is taken from the untrimmed
                // text and then trimmed. Leading spaces therefore count toward the 200 characters,
                // and the result can be shorter than 200.
                string descricaoProduto = produto.Descricao.Trim().Length > 200 ? produto.Descricao.Substring(0, 200).Trim() : produto.Descricao.Trim();
                // A non-numeric code throws here, before the product is posted. Lookup records
                // created above for this row stay posted.
                long chamadaProduto = checkBoxGerarCodigos.Checked ? 0 : long.Parse(produto.Codigo);
                Produto prod = new Produto
                {
                    Descricao = descricaoProduto,
                    idGrupo = grupoEscolhido.idGrupo,
                    idSubGrupo = subGrupoEscolhido.idSubGrupo,
                    idFabricante = fabricanteEscolhido.idFabricante,
                    idProdutoCEST = ValidarObrigacaoDoCest(impostoEscolhido) ? produtoCESTEscolhido?.IdProdutoCEST : null,
                    idProdutoNCM = ncmEscolhido?.idProdutoNCM,
                    idProdutoUnidade = unidadeEscolhida.idProdutoUnidade,
                    DataCadastro = DateTime.Now,
                    Inativo = produto.Inativo,
                    Fracionado = (decimal)produto.Fracionado,
                    CodigoBalanca = codigoDaBalanca,
                    SolicitarPesoBalanca = produto.Balanca,
                    DiasValidadeBalanca = produto.DiasValidadeBalanca,
                    idProdutoLocalizacao = localizacaoEscolhida?.idProdutoLocalizacao
                };
                // IdProduto, read after this Post, links every record posted below to this
                // product.
                prod.Post(toggleSwitchIntegracao.IsOn);

                ProdutoImpostoEmpresa impostoPdv = new ProdutoImpostoEmpresa
                {
                    idEmpresa = EmpresaRepasse.IdEmpresa,
                    idProdutoImpostoEmpresa = null,
                    idImposto = impostoEscolhido.idImposto,
                    idProduto = prod.IdProduto
                };

                // In integration mode the importing company receives this record only if it is
                // itself among Filiais, because idEmpresa is overwritten per branch.
                if (Integracao) //se for integracao, replicar para as empresas filiais
                {
                    foreach (Model.Pessoa.Empresa item in Filiais)
                    {
                        // One object is reused, so the id is cleared before each Post and an id
                        // left by the previous branch's Post is not carried into the next one.
                        impostoPdv.idProdutoImpostoEmpresa = null;
                        impostoPdv.idEmpresa = item.IdEmpresa;
                        impostoPdv.Post(toggleSwitchIntegracao.IsOn);
                    }
                }
                else
                {
                    impostoPdv.Post(toggleSwitchIntegracao.IsOn);
                }

                // The spreadsheet code is added as a reference only when no loaded product already
                // lists it as one.
                if (checkBoxCodigoRefencia.Checked && !_listaDeProdutos.Any(n => n.Referencias.Any(n2 => n2.Equals(produto.Codigo))))
                {
                    produto.Referencias.Add(produto.Codigo);
                }

                if (produto?.Referencias?.Count > 0)
                {

                    foreach (string item in produto?.Referencias)
                    {
                        ProdutoReferencia novaRef = new ProdutoReferencia
                        {
                            IdEmpresa = EmpresaRepasse.IdEmpresa,
                            IdProduto = prod.IdProduto,
                            Referencia = item
                        };
                        // In integration mode a reference already found in the database is
                        // skipped. Otherwise every reference is posted without a lookup.
                        if (Integracao) //caso seja integrado verifica se a referencia ja não existe
                        {
                            ProdutoReferencia existe = new ProdutoReferencia().GetReferencia(item);
                            if (existe == null)
                            {
                                novaRef.Post(toggleSwitchIntegracao.IsOn);
                            }
                        }
                        else
                        {
                            novaRef.Post(toggleSwitchIntegracao.IsOn);
                        }
                    }
                }

                // Cost is rounded to 6 decimal places, and the discount price always starts at
                // zero.
                ProdutoPreco proPreco = new ProdutoPreco
                {
                    IdEmpresa = EmpresaRepasse.IdEmpresa,
                    IdProduto = prod.IdProduto,
                    PrecoCusto = decimal.Round(produto.PrecoCusto, 6),
                    PrecoVenda = produto.PrecoVenda,
                    PrecoCompra = produto.PrecoCompra,
                    PrecoDesconto = default(decimal),
                    PrecoMargem = produto.MargemVenda,
                    EstoqueMaximo = produto.EstoqueMaximo,
                    EstoqueMinimo = produto.EstoqueMinimo                    
                };
                if (Integracao) //se for integracao, replicar para as empresas filiais
                {
                    foreach (Model.Pessoa.Empresa item in Filiais)
                    {
                        proPreco.IdProdutoPreco = null;
                        proPreco.IdEmpresa = item.IdEmpresa;
                        proPreco.Post(toggleSwitchIntegracao.IsOn);
                    }
                }
                else
                {
                    proPreco.Post(toggleSwitchIntegracao.IsOn);
                }

                // Up to two barcodes are recorded, each only when its column is non-empty.
                if (!string.IsNullOrEmpty(produto.EAN))
                {
                    ProdutoEan ean = new ProdutoEan
                    {
                        IdProduto = prod.IdProduto,
                        EAN = produto.EAN
                    };
                    ean.Post(toggleSwitchIntegracao.IsOn);
                }
                if (!string.IsNullOrEmpty(produto.EAN2))
                {
                    ProdutoEan ean = new ProdutoEan
                    {
                        IdProduto = prod.IdProduto,
                        EAN = produto.EAN2
                    };
                    ean.Post(toggleSwitchIntegracao.IsOn);
                }

                // A promotion is posted only when the promotional price is above zero and below
                // the sale price, which also keeps the percentage's divisor non-zero. Example:
                // sale 10.00 and promotion 8.50 give (1.50 / 10.00) × 100 = 15.00%.
                if (produto.PrecoPromocao > 0 && produto.PrecoPromocao < proPreco.PrecoVenda)
                {
                    var promocao = new OBTETIX.Model.PromocaoModel.PromocaoItens
                    {
                        DataCadastro = DateTime.Now,
                        PrecoVenda = proPreco.PrecoVenda,
                        PrecoPromocao = produto.PrecoPromocao,
                        DescricaoProduto = prod.Descricao,
                        idEmpresa = EmpresaRepasse.IdEmpresa,
                        idProduto = prod.IdProduto,
                        idProdutoGrade = null,
                        idPromocao = PromocaoRepasse.idPromocao,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        Inativo = false,
                        PrecoCusto = proPreco.PrecoCusto,
                        Quantidade = 1,
                        PercentualPromocao = Decimal.Round(((proPreco.PrecoVenda - produto.PrecoPromocao) / proPreco.PrecoVenda) * 100, 2)
                    };
                    promocao.Post(toggleSwitchIntegracao.IsOn);
                }

                ProdutoQtd qtd = new ProdutoQtd
                {
                    Descricao = "Estoque Inicial (Repasse)",
                    DataMovimentacao = DateTime.Now,
                    DataCadastro = DateTime.Now,
                    IdEmpresa = EmpresaRepasse.IdEmpresa,
                    IdProduto = prod.IdProduto,
                    Qtd = produto.Estoque,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                };
                if (Integracao) //se for integracao, replicar para as empresas filiais
                {//caso seja login, o estoque tem de ser o que está na planilha
                    foreach (Model.Pessoa.Empresa item in Filiais)
                    {
                        // Only the importing company gets the spreadsheet stock. With Filiais A
                        // (the importing company) and B, A receives produto.Estoque and B receives
                        // 0.
                        if (item.IdEmpresa != EmpresaRepasse.IdEmpresa)
                        {
                            qtd.Qtd = 0;
                        }
                        else
                        {
                            qtd.Qtd = produto.Estoque;
                        }
                        // Cleared for the same reason as the tax and price records, so each
                        // branch's Post starts without the previous branch's id.
                        qtd.IdProdutoQtd = null;
                        qtd.IdEmpresa = item.IdEmpresa;
                        qtd.Post(toggleSwitchIntegracao.IsOn);
                    }
                }
                else
                {
                    qtd.Post(toggleSwitchIntegracao.IsOn);
                }

                new ProdutoChamada
                {
                    // With generated codes the call number is sent as 0; otherwise the spreadsheet
                    // code must parse as a long, which is checked before the product is posted.
                    Chamada = chamadaProduto,
                    IdEmpresa = EmpresaRepasse.IdEmpresa,
                    IdProduto = prod.IdProduto
                }.Post(toggleSwitchIntegracao.IsOn);
                TimeSpan t2 = DateTimeOffset.Now - t1;
            }
            catch (Exception erro)
            {
                // Any failure is logged and shown to the user, and the import carries on with the
                // next product.
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Atencao("Falha ao importar o produto " + produto?.Descricao + ": " + erro.Message);
            }
        }

        /// <summary>
        /// This unit is the fallback SalvarCadastro uses for rows whose unit is not registered; a
        /// non-unit item leaves it null.
        /// </summary>
        private void comboBoxUnidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            _unidadeSelecionada = comboBoxUnidade.SelectedItem as ProdutoUnidade;
        }

        private void numericEnter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            // Selecting the first 15 characters highlights the whole displayed value, so typing
            // replaces it instead of appending.
            num.Select(0, 15);
        }

        private void buttonExportarResultado_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string[] files = Directory.GetFiles(fbd.SelectedPath);
                    // The export always uses the same file name inside the chosen folder, joined
                    // with a backslash.
                    gridViewProdutos.ExportToXlsx(fbd.SelectedPath + @"\RepassePDVProdutos.xlsx");
                }
            }
        }


        private void buttonAddRegra_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen tax the user is warned and asked to pick one. If
                // SelecionarImposto returns false, no rule is added.
                if (_impostoSelecionado == null)
                {
                    MessageBoxPDV.Show("Selecione um imposto", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!SelecionarImposto())
                    {
                        return;
                    }
                }

                if (comboBoxValorRegra.SelectedIndex < 0)
                {
                    // A rule needs a spreadsheet tax value selected in the combo; otherwise the
                    // field is flagged and nothing is added.
                    ErroProvider.ErroProvider.Exibir(labelValorRegra, "Preencha este campo");
                    return;
                }

                List<string> impostosCarregados = _listaDeProdutos.Select(x => x.Imposto).Distinct().ToList();

                // The rule pairs the spreadsheet value with the chosen tax's id. Adding the same
                // value twice keeps both entries, and SalvarCadastro's FirstOrDefault uses the
                // earliest.
                _regrasDeImposto.Add(new { Imposto = comboBoxValorRegra.SelectedItem, DescricaoPDV = _impostoSelecionado.ProdutoImposto.Descricao, IdImposto = _impostoSelecionado.ProdutoImposto.idImposto });
                ValidarRegraImposto();
            }
            catch (Exception ex)
            {
                // Failures here are only logged; the user sees no message.
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverRegra(object sender, EventArgs e)
        {
            //deleta a linha selecionada
            try
            {
                dynamic linha = gridViewRegraRepasse.GetFocusedRow();
                // Every rule with the focused row's spreadsheet value is removed, including
                // duplicates. With no focused row, the access to linha throws and is logged.
                _regrasDeImposto.RemoveAll(n => (bool)(n.Imposto == linha.Imposto));
                ValidarRegraImposto();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void checkBoxGerarCodigos_CheckedChanged(object sender, EventArgs e)
        {
            // Adding the spreadsheet code as a reference is offered only when call codes are
            // generated instead of read from the sheet.
            checkBoxCodigoRefencia.Visible = checkBoxGerarCodigos.Checked;
        }

        private void labelEansInvalidos_Click(object sender, EventArgs e)
        {
            if (_listaEanInvalido?.Count > 0)
            {
                // A throwaway modal window lists the invalid EANs in a searchable grid. KeyPreview
                // lets Esc reach the form's KeyDown handler and close it even while the grid has
                // focus.
                Form formLista = new Form();
                formLista.StartPosition = FormStartPosition.CenterScreen;
                // The window is 300 pixels wide and 50 pixels shorter than this form.
                formLista.Size = new Size(300, Height - 50);
                formLista.KeyDown += (ee, ss) =>
                {
                    if (ss.KeyCode.Equals(Keys.Escape))
                    {
                        formLista.Close();
                    }
                };
                formLista.MaximizeBox = false;
                formLista.MinimizeBox = false;
                formLista.KeyPreview = true;
                formLista.Text = "EANS Inválidos";
                formLista.Icon = Icon;
                formLista.ShowIcon = true;
                GridControl gridProblema = new GridControl();
                GridView gridViewProblema = new GridView();
                gridViewProblema.OptionsFind.AllowFindPanel = true;
                gridViewProblema.GridControl = gridProblema;
                gridProblema.AllowDrop = false;
                gridProblema.DataSource = _listaEanInvalido;
                gridProblema.Dock = DockStyle.Fill;
                formLista.Controls.Add(gridProblema);
                formLista.ShowDialog();
                // The window is disposed once ShowDialog returns, whether it was closed by Esc or
                // by the title bar.
                formLista.Dispose();
            }
        }

        private void buttonSelecionarLocalizacao_Click(object sender, EventArgs e)
        {
            SelecionarLocalizacao();
        }

        private void SelecionarLocalizacao()
        {
            try
            {

                List<ProdutoLocalizacao> localizacoes = new ProdutoLocalizacao().GetLista(false);
                // When no locations exist, the registration form is opened and the list is
                // reloaded. If the list is still empty, the user is told to register one.
                if (localizacoes.Count() == 0)
                {
                    ExForm.Abrir(new FormCadastroProdutoLocalizacao(false), this);
                    localizacoes = new ProdutoLocalizacao().GetLista(false);
                }
                if (localizacoes.Count > 0)
                {
                    FormPesquisarLocalizacao pesquisarLocalizacao = new FormPesquisarLocalizacao(false, false);
                    // The search dialog is shown only when there is a choice; a single location is
                    // taken without asking.
                    if (localizacoes.Count() > 1)
                    {
                        pesquisarLocalizacao.ShowDialog();
                    }
                    else
                    {
                        pesquisarLocalizacao.LocalizacaoSelecionada = localizacoes.FirstOrDefault();
                    }

                    // Cancelling, or a selection without an id, returns and keeps the previous
                    // _localizacaoSelecionada and text box value.
                    if (pesquisarLocalizacao.LocalizacaoSelecionada == null) { return; }
                    if (string.IsNullOrEmpty(pesquisarLocalizacao.LocalizacaoSelecionada.idProdutoLocalizacao)) { return; }
                    _localizacaoSelecionada = pesquisarLocalizacao.LocalizacaoSelecionada;
                    textBoxLocalizacao.Text = _localizacaoSelecionada.Descricao;
                    pesquisarLocalizacao.Dispose();
                }
                else
                {
                    MessageBoxPDV.Atencao("Você deve cadastrar uma Localização de Produto antes de continuar!");
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
    }
}
