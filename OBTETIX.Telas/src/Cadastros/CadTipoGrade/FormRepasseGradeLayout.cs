/*
 * Imports a color-and-size variation sheet for existing products and builds a new grade type from
 * it. Picking a file parses `||#||`-separated, semicolon-split records into `_listaGrade`, then
 * runs the analysis right away. The analysis looks up one product per distinct call code into
 * `_produtos` and fills `_erros`; double-clicking an error row shows the offending subset. The
 * repasse step creates the grade type and then one line per distinct color and one column per
 * distinct size. It then zeroes positive stock of every found product and saves each row through
 * `SalvarCadastro`, which relies on `_linhas`, `_colunas` and `_produtos` being filled first.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

namespace OBTETIX.Telas.Cadastros.CadTipoGrade
{
    public partial class FormRepasseGradeLayout : Form
    {
        #region Variáveis
        /// <summary>
        /// Rows parsed from the chosen file. It is replaced only when a file with a valid first
        /// record is loaded, and is read by both the analysis and the repasse.
        /// </summary>
        System.Collections.Generic.List<Model.Repasse.Produto.GradeRepasse> _listaGrade = null;
        /// <summary>
        /// Problems found by the last analysis, bound to the error grid. Each entry carries its own
        /// handler that shows the rows behind it.
        /// </summary>
        System.Collections.Generic.List<Model.ModelRepasse.ErroRepasse> _erros = null;
        /// <summary>
        /// Products found by the last analysis, at most one per distinct call code.
        /// `SalvarCadastro` matches rows against this list, so an unmatched row is skipped there.
        /// </summary>
        System.Collections.Generic.List<Model.Produto.ProdutoChamada> _produtos = null;
        /// <summary>
        /// Grade type created by the repasse. Its `idProdutoGradeTipo` is read after `Post` to link
        /// every line and column.
        /// </summary>
        Model.Produto.ProdutoGradeTipo _grade = null;
        /// <summary>
        /// Lines created by the repasse, one per distinct color. `SalvarCadastro` finds them by
        /// exact `Nome`.
        /// </summary>
        System.Collections.Generic.List<Model.Produto.ProdutoGradeLinha> _linhas = null;
        /// <summary>
        /// Columns created by the repasse, one per distinct size, looked up by exact `Nome` in the
        /// same way.
        /// </summary>
        System.Collections.Generic.List<Model.Produto.ProdutoGradeColuna> _colunas = null;
        /// <summary>
        /// Variations saved by `SalvarCadastro`, appended in file order.
        /// </summary>
        System.Collections.Generic.List<Model.Produto.ProdutoGrade> _gradesSalvas = null;
        #endregion

        #region Construtores
        public FormRepasseGradeLayout()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Carrega a lista com os EAN para Repasse;
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Defaults are checked before the dialog opens, because blank price and stock
                // fields in the file fall back to these form values.
                if (!ValidarDados())
                {
                    return;
                }

                // The filter lists both `.csv` and `.txt`. The content is split by the custom
                // separators below, not by line.
                OpenFileDialog openFileDialog = new OpenFileDialog() { Filter = "Arquivos(*.csv)|*.csv;*.txt" };
                System.Collections.Generic.List<string> EAN_ou_ERROS = new System.Collections.Generic.List<string>();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                    int count = 1;
                    // The whole file is read with `Encoding.Default` and split on the literal
                    // `||#||`, so record boundaries do not depend on line breaks. A trailing
                    // separator leaves an empty last element.
                    string[] arrOriginal = System.IO.File.ReadAllText(openFileDialog.FileName, System.Text.Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);

                    // The count shown is the raw element count and includes blank records that the
                    // loop skips.
                    labelInfoArquivo.Text = $"{openFileDialog.SafeFileName}\nLinhas:{arrOriginal?.Length}";

                    if (arrOriginal != null && arrOriginal.Length > 0)
                    {
                        // Only the first record decides whether the file is accepted. It must have
                        // exactly 10 fields, meaning 9 semicolons. Later records are read by
                        // position up to index 9 and are not checked here. A shorter record
                        // throws, and the outer catch logs that and shows it.
                        int arrQtd = arrOriginal[0].Split(';').Length;

                        if (arrQtd.Equals(10))
                        {
                            EAN_ou_ERROS.Clear();
                            _listaGrade = new System.Collections.Generic.List<Model.Repasse.Produto.GradeRepasse>();
                            int porcentagem = 0;
                            foreach (var item in arrOriginal)
                            {
                                // Blank records are skipped and do not advance `count`, such as
                                // the empty piece after a final separator.
                                if (!string.IsNullOrWhiteSpace(item))
                                {
                                    #region Carrega Porcentagem
                                    // The percentage is an integer and `count` starts at 1. With 4
                                    // records the loop shows 25, 50, 75 and 100. The message is
                                    // only pushed when the value rises, so there are at most 100
                                    // updates.
                                    int porcentagemAtual = ((count * 100) / arrOriginal.Length);
                                    if (porcentagemAtual > porcentagem)
                                    {
                                        porcentagem = porcentagemAtual;
                                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Carregando dados...");
                                    }
                                    #endregion;

                                    // Line breaks are removed before splitting, so a record
                                    // written on its own line does not carry `\r\n` into the call
                                    // code or the last field.
                                    var codigos = item.Replace("\n", "").Replace("\r", "").Split(';');

                                    // Field order is call code, color, size, EAN, cost, purchase,
                                    // sale, minimum stock, maximum stock and quantity.
                                    int indPosicao = 0;

                                    // A call code that does not parse becomes 0, which the
                                    // analysis then reports as "sem código de produto".
                                    long codChamada = long.TryParse(codigos[indPosicao], out long _chamada) ? _chamada : 0;
                                    indPosicao++;
                                    string cor = codigos[indPosicao];
                                    indPosicao++;
                                    string tamanho = codigos[indPosicao];
                                    indPosicao++;
                                    // The EAN field goes through `ApenasNumero`. A non-empty
                                    // result survives only if `ValidaEAN.Validar` accepts it and
                                    // no earlier row already holds it. Otherwise it is blanked, so
                                    // with duplicates the first row keeps the EAN.
                                    string ean = OBTETIX.Util.Extendidos.ExString.ApenasNumero(codigos[indPosicao]);
                                    if (!string.IsNullOrEmpty(ean))
                                    {
                                        if (Valida.ValidaEAN.Validar(ean))
                                        {
                                            if (_listaGrade.Any(n => n.EAN == ean))
                                            {
                                                ean = string.Empty;
                                            }
                                        }
                                        else
                                        {
                                            ean = string.Empty;
                                        }
                                    }
                                    indPosicao++;
                                    // These use `decimal.TryParse` with the current culture. A
                                    // blank or unparsable field takes the matching form value, so
                                    // a row `...;;;...` gets the form's cost, purchase and so on.
                                    decimal custo = decimal.TryParse(codigos[indPosicao], out decimal _custo) ? _custo : numericUpDownCusto.Value;
                                    indPosicao++;
                                    decimal compra = decimal.TryParse(codigos[indPosicao], out decimal _compra) ? _compra : numericUpDownCompra.Value;
                                    indPosicao++;
                                    decimal venda = decimal.TryParse(codigos[indPosicao], out decimal _venda) ? _venda : numericUpDownVenda.Value;
                                    indPosicao++;
                                    decimal minimo = decimal.TryParse(codigos[indPosicao], out decimal _minimo) ? _minimo : numericUpDownMinimo.Value;
                                    indPosicao++;
                                    decimal maximo = decimal.TryParse(codigos[indPosicao], out decimal _maximo) ? _maximo : numericUpDownMaximo.Value;
                                    indPosicao++;
                                    // Quantity has no form default. An unparsable value becomes
                                    // zero, and `SalvarCadastro` then posts no stock movement for
                                    // that row.
                                    decimal qtd = decimal.TryParse(codigos[indPosicao], out decimal _qtd) ? _qtd : decimal.Zero;

                                    _listaGrade.Add(new Model.Repasse.Produto.GradeRepasse
                                    {
                                        Chamada = codChamada,
                                        Compra = compra,
                                        Cor = cor,
                                        Custo = custo,
                                        EAN = ean,
                                        Qtd = qtd,
                                        EstoqueMaximo = maximo,
                                        EstoqueMinimo = minimo,
                                        Tamanho = tamanho,
                                        Venda = venda
                                    });
                                    count++;
                                }
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            Dialogos.MessageBoxPDV.Atencao("Arquivo inválido!");
                        }
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        Dialogos.MessageBoxPDV.Atencao("Arquivo vazio!");
                    }
                }

                // A null list lifts to false here. When the dialog is cancelled or the file is
                // rejected, a list from an earlier load is still present and is shown and analysed
                // again.
                if (_listaGrade?.Count > 0)
                {
                    gridControlCodigos.DataSource = _listaGrade;
                    gridControlCodigos.Visible = true;
                    labelNenhumErro.Visible = false;
                    labelNenhumaLinha.Visible = false;

                    Estilo.Estilo.BtnAzulEscuro(buttonAnalizar);

                    // The analysis runs straight away with null arguments, so `_erros` and
                    // `_produtos` always match the freshly loaded rows.
                    buttonAnalizar_Click(null, null);
                }
                else
                {
                    gridControlCodigos.Visible = false;
                    labelNenhumErro.Visible = true;
                    labelNenhumaLinha.Visible = true;
                    labelNenhumErro.Text = "Nada para repassar";

                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    Estilo.Estilo.BtnDesativado(buttonAnalizar);
                }
            }
            catch (Exception ex)
            {
                // This handler catches parse and read failures, including the index error from a
                // short record. They are logged and their message is shown.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                Dialogos.MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // The wait screen is closed on every path, even after the branches above have
                // already closed it.
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Evento de iniciar repasse;
        /// </summary>
        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                // Only reachable after an analysis with no errors has enabled the button. It
                // depends on _listaGrade and _produtos from that analysis. Each Post is committed
                // as it goes, so an exception partway leaves the grade type, rows and columns
                // already created, and it is logged and shown to the user.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Cadastrando tipo de grade...");

                // These counters drive the percentage text and are reset before each of the four
                // loops below.
                int porcentagem = 0;
                int contador = 0;

                _grade = new Model.Produto.ProdutoGradeTipo()
                {
                    Descricao = textBoxTipoGrade.Text.Trim(),
                    DescricaoColuna = textBoxColuna.Text.Trim(),
                    DescricaoLinha = textBoxLinha.Text.Trim()
                };
                // The grade type is posted first because each line and column below needs its
                // `idProdutoGradeTipo`.
                _grade.Post();

                // The distinct colors become lines and the distinct sizes become columns. For rows
                // (AZUL,P), (AZUL,M) and (VERDE,P) this gives 2 lines, AZUL and VERDE, and 2
                // columns, P and M. Empty strings count as one value each.
                var cores = _listaGrade.Select(n => n.Cor).Distinct().ToList();
                var tamanhos = _listaGrade.Select(n => n.Tamanho).Distinct().ToList();
                _linhas = new System.Collections.Generic.List<Model.Produto.ProdutoGradeLinha>();
                _colunas = new System.Collections.Generic.List<Model.Produto.ProdutoGradeColuna>();

                #region Linhas e Colunas

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Criando linhas...");
                foreach (var cor in cores)
                {
                    #region Carrega Porcentagem
                    // `contador` starts at 0 and rises after each item, so with 4 colors the shown
                    // values are 0, 25, 50 and 75. If there are no colors the loop body never
                    // runs, so there is no division by zero.
                    int porcentagemAtual = ((contador * 100) / cores.Count);
                    if (porcentagemAtual > porcentagem)
                    {
                        porcentagem = porcentagemAtual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Criando linhas...");
                    }
                    #endregion;

                    Model.Produto.ProdutoGradeLinha linha = new Model.Produto.ProdutoGradeLinha()
                    {
                        idProdutoGradeTipo = _grade.idProdutoGradeTipo,
                        Nome = cor
                    };
                    linha.Post();
                    // Each line is kept in posted form so `SalvarCadastro` can read its
                    // `idProdutoGradeLinha`.
                    _linhas.Add(linha);
                    contador++;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Criando colunas...");
                porcentagem = 0;
                contador = 0;
                foreach (var tam in tamanhos)
                {
                    #region Carrega Porcentagem
                    int porcentagemAtual = ((contador * 100) / tamanhos.Count);
                    if (porcentagemAtual > porcentagem)
                    {
                        porcentagem = porcentagemAtual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Criando colunas...");
                    }
                    #endregion;

                    Model.Produto.ProdutoGradeColuna coluna = new Model.Produto.ProdutoGradeColuna()
                    {
                        idProdutoGradeTipo = _grade.idProdutoGradeTipo,
                        Nome = tam
                    };
                    coluna.Post();
                    // Kept in the same way for `idProdutoGradeColuna`.
                    _colunas.Add(coluna);
                    contador++;
                }

                #endregion

                #region Lote de grades
                _gradesSalvas = new System.Collections.Generic.List<Model.Produto.ProdutoGrade>();

                porcentagem = 0;
                contador = 0;
                // Every found product has its stock reset before any variation is saved. A balance
                // of 15 gets a movement of -15. Zero or negative balances are left unchanged.
                foreach (var item in _produtos)
                {
                    #region Carrega Porcentagem
                    // This is nullable arithmetic. A null count makes the quotient null, and `??
                    // 0` turns that into 0.
                    int porcentagemAtual = ((contador * 100) / _produtos?.Count) ?? 0;
                    if (porcentagemAtual > porcentagem)
                    {
                        porcentagem = porcentagemAtual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Zerando estoques...");
                    }
                    #endregion;

                    // The balance is read for the selected company only, so other companies' stock
                    // is not touched.
                    var estoque = new Model.Produto.ProdutoQtd().GetQtdProdutoEmpresa(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, item.IdProduto, true);
                    if (estoque.Qtd > 0)
                    {
                        new Model.Produto.ProdutoQtd()
                        {
                            IdEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            IdProduto = item.IdProduto,
                            DataMovimentacao = DateTime.Now,
                            Descricao = "REPASSE Grade - Zerar estoque",
                            Qtd = estoque.Qtd * -1,
                            idUsuario = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                        }.Post(true);
                    }
                    contador++;
                }

                porcentagem = 0;
                contador = 0;
                // Rows are saved in file order. An exception from `SalvarCadastro` stops the loop,
                // and the rows already posted stay saved.
                foreach (var item in _listaGrade)
                {
                    #region Carrega Porcentagem
                    int porcentagemAtual = ((contador * 100) / _listaGrade?.Count) ?? 0;
                    if (porcentagemAtual > porcentagem)
                    {
                        porcentagem = porcentagemAtual;
                        TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Repassando informações...");
                    }
                    #endregion;

                    SalvarCadastro(item);
                    contador++;
                }
                #endregion

                // Only reached when every row was saved, because SalvarCadastro rethrows its
                // exceptions after logging them.
                Dialogos.MessageBoxPDV.Sucesso("Repasse efetuado com sucesso!");
                // The form closes only after success. On failure it stays open with the loaded
                // data.
                Close();
            }
            catch (Exception ex)
            {
                // Failures are logged, the wait screen is closed and the user sees the message.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                Dialogos.MessageBoxPDV.Erro(ex.Message);
            }
        }
        /// <summary>
        /// Saves one file row as a variation of its product. Rows whose call code matched no
        /// product are skipped silently. Any exception is logged and rethrown to the caller.
        /// </summary>
        private void SalvarCadastro(Model.Repasse.Produto.GradeRepasse grade)
        {
            try
            {
                // The first product with the row's call code is used. Call codes that were not
                // found in the analysis give null, and the row is skipped.
                var produto = _produtos.FirstOrDefault(n => n.Chamada == grade.Chamada);

                if (produto != null)
                {
                    // A match is always found here, because lines and columns were created from
                    // every distinct color and size in `_listaGrade`.
                    var linha = _linhas.FirstOrDefault(n => n.Nome == grade.Cor);
                    var coluna = _colunas.FirstOrDefault(n => n.Nome == grade.Tamanho);

                    // An existing EAN record with the same code is marked `Inativo` and saved
                    // before the new variation takes that code. Rows whose EAN was blanked during
                    // loading skip this step.
                    if (!string.IsNullOrEmpty(grade.EAN))
                    {
                        var ean = new Model.Produto.ProdutoEan().GetEan(grade.EAN, true);
                        if (ean != null)
                        {
                            ean.Inativo = true;
                            ean.Put();
                        }
                    }

                    // The variation joins the product to its line and column. Its prices and stock
                    // limits come from the row, which may already hold the form fallbacks.
                    Model.Produto.ProdutoGrade codigosEan = new Model.Produto.ProdutoGrade()
                    {
                        EAN = grade.EAN,
                        EstoqueMaximo = grade.EstoqueMaximo,
                        EstoqueMinimo = grade.EstoqueMinimo,
                        idProdutoGradeColuna = coluna.idProdutoGradeColuna,
                        idProdutoGradeLinha = linha.idProdutoGradeLinha,
                        PrecoCompra = grade.Compra,
                        PrecoCusto = grade.Custo,
                        PrecoVenda = grade.Venda,
                        IdProduto = produto.IdProduto
                    };
                    // `idProdutoGrade` is read after this `Post` by the reference and the stock
                    // movement below.
                    codigosEan.Post();

                    // The reference uses the new variation id both as its link and as its
                    // `Referencia` value.
                    new Model.Produto.ProdutoReferencia()
                    {
                        IdEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdProduto = produto.IdProduto,
                        IdProdutoGrade = codigosEan.idProdutoGrade,
                        Referencia = codigosEan.idProdutoGrade,
                        Inativo = false
                    }.Post();

                    // Only positive quantities create a movement, tied to the variation. A row
                    // AZUL P with Qtd 3 posts +3 described "Repasse Grade - AZUL P".
                    if (grade.Qtd > 0)
                    {
                        new Model.Produto.ProdutoQtd()
                        {
                            IdEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            IdProduto = produto.IdProduto,
                            DataMovimentacao = DateTime.Now,
                            Descricao = $"Repasse Grade - {grade.Cor} {grade.Tamanho}",
                            Qtd = grade.Qtd,
                            idUsuario = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = codigosEan?.idProdutoGrade
                        }.Post(true);
                    }

                    _gradesSalvas.Add(codigosEan);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // The rethrow lets `buttonEfetuarRepasse_Click` stop the loop and show the error
                // instead of reporting success.
                throw;
            }
        }
        /// <summary>
        /// Botão Sair
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Both action buttons start in the disabled style. Loading a file restyles Analisar, and a
        /// clean analysis restyles the repasse button.
        /// </summary>
        private void FormRepasseGradeLayout_Load(object sender, EventArgs e)
        {
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
            Estilo.Estilo.BtnDesativado(buttonAnalizar);
        }
        /// <summary>
        /// The designer sets `KeyPreview` to true, so these keys reach the form whatever control
        /// has focus. Only Escape and F2 are handled here.
        /// </summary>
        private void FormRepasseGradeLayout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F2))
            {
                labelInfoArquivo_Click(null, null);
            }
        }
        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewErros.RowClick += new RowClickEventHandler(GridViewErros_RowClick);
                // With no loaded rows the analysis does nothing beyond the subscription above, and
                // `_erros` keeps its previous value.
                if (_listaGrade?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Analisando dados...");

                    // The list is rebuilt on each run, so errors from an earlier file do not carry
                    // over.
                    _erros = new System.Collections.Generic.List<Model.ModelRepasse.ErroRepasse>();

                    #region Validar dados
                    // Rows whose call code was missing or unparsable hold 0 from the loader.
                    if (_listaGrade.Any(n => n.Chamada == 0))
                    {
                        var semChamada = _listaGrade.Where(n => n.Chamada == 0).ToList();
                        _erros.Add(new Model.ModelRepasse.ErroRepasse()
                        {
                            Descricao = $"Grades sem código de produto: {semChamada.Count}",
                            Funcao = new EventHandler((ee, ss) =>
                            {
                                gridControlCodigos.DataSource = semChamada;
                                FormatarGrid();
                            })
                        });
                    }

                    var semCor = _listaGrade.Where(n => string.IsNullOrEmpty(n.Cor)).ToList();
                    if (semCor?.Count > 0)
                    {
                        _erros.Add(new Model.ModelRepasse.ErroRepasse()
                        {
                            Descricao = $"Grades sem Cor: {semCor.Count}",
                            Funcao = new EventHandler((ee, ss) =>
                            {
                                gridControlCodigos.DataSource = semCor;
                                FormatarGrid();
                            })
                        });
                    }

                    // Rows with a quantity above 2,000,000,000 are counted as invalid. Quantities
                    // that failed to parse are already zero and are not caught here.
                    var estoqueInvalido = _listaGrade.Where(n => n.Qtd > 2000000000)?.ToList();
                    if (estoqueInvalido?.Count > 0)
                    {
                        _erros.Add(new Model.ModelRepasse.ErroRepasse()
                        {
                            Descricao = $"Quantidade Inválida: {estoqueInvalido.Count}",
                            Funcao = new EventHandler((ee, ss) =>
                            {
                                gridControlCodigos.DataSource = estoqueInvalido;
                                FormatarGrid();
                            })
                        });
                    }

                    var semTamanho = _listaGrade.Where(n => string.IsNullOrEmpty(n.Tamanho))?.ToList();
                    if (semTamanho?.Count > 0)
                    {
                        _erros.Add(new Model.ModelRepasse.ErroRepasse()
                        {
                            Descricao = $"Grades sem Tamanho: {semTamanho.Count}",
                            Funcao = new EventHandler((ee, ss) =>
                            {
                                gridControlCodigos.DataSource = semTamanho;
                                FormatarGrid();
                            })
                        });
                    }

                    // Call codes with no product are gathered here. The grid then shows these bare
                    // `long` values rather than file rows.
                    var semProduto = new System.Collections.Generic.List<long>();
                    var produtosGrade = _listaGrade.Select(n => n.Chamada)?.Distinct();

                    int porcentagem = 0;
                    int count = 0;

                    // One `GetCodChamada` lookup runs per distinct call code, so 500 rows spread
                    // across 20 codes make 20 lookups. This includes code 0 when present.
                    _produtos = new System.Collections.Generic.List<Model.Produto.ProdutoChamada>();
                    foreach (var item in produtosGrade)
                    {
                        #region Carrega Porcentagem
                        int porcentagemAtual = ((count * 100) / produtosGrade?.Count()) ?? 0;
                        if (porcentagemAtual > porcentagem)
                        {
                            porcentagem = porcentagemAtual;
                            TelaEspera.TelaEspera.DefinirMensagem($"{porcentagem}%", "Validando cadastros...");
                        }
                        #endregion;

                        Model.Produto.ProdutoChamada produto = new Model.Produto.ProdutoChamada().GetCodChamada(item);
                        count++;
                        if (produto != null)
                        {
                            _produtos.Add(produto);
                        }
                        else
                        {
                            semProduto.Add(item);
                        }
                    }

                    // Missing products are an error, so the repasse button stays disabled until
                    // every call code in the file resolves.
                    if (semProduto?.Count > 0)
                    {
                        _erros.Add(new Model.ModelRepasse.ErroRepasse()
                        {
                            Descricao = $"Produtos não encontrados: {semProduto.Count}",
                            Funcao = new EventHandler((ee, ss) =>
                            {
                                gridControlCodigos.DataSource = semProduto;
                                FormatarGrid();
                            })
                        });
                    }

                    #endregion

                    // When errors are present, the repasse button is disabled. It only changes to
                    // the save style on a clean analysis.
                    if (_erros?.Count > 0)
                    {
                        Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                        gridControlErros.DataSource = _erros;

                        // All columns of the error grid are hidden and editing is blocked. Only
                        // `Descricao` is shown again below.
                        OBTETIX.Util.Extendidos.ExGrid.OcultarColunas(gridViewErros);
                        OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(gridViewErros);

                        gridViewErros.Columns["Descricao"].Visible = true;

                        gridControlErros.Visible = true;
                        labelNenhumErro.Visible = false;
                    }
                    else
                    {
                        // A clean analysis shows "Nenhum erro" and applies the save style to the
                        // repasse button.
                        gridControlErros.Visible = false;
                        labelNenhumErro.Visible = true;
                        labelNenhumErro.Text = "Nenhum erro";
                        Estilo.Estilo.BtnSalvar(buttonEfetuarRepasse);
                    }
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Analysis failures are only logged and show the user no message. The finally
                // block still closes the wait screen.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns false when any default or text field is invalid. Every failing field gets its
        /// label marked, and focus moves to the first failing control in the order purchase, cost,
        /// sale, stock limits, grade type, line, column.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                bool valido = true;
                Control ctrlErro = null;

                // Marks from the previous run are cleared first, so only the current problems are
                // shown.
                ErroProvider.ErroProvider.Limpar(Controls);

                if (numericUpDownCompra.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelCompra, "Preencha este campo");
                    ctrlErro = numericUpDownCompra;
                }

                if (numericUpDownCusto.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelCusto, "Preencha este campo");
                    if (ctrlErro == null)
                    {
                        ctrlErro = numericUpDownCusto;
                    }
                }

                if (numericUpDownVenda.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelVenda, "Preencha este campo");
                    if (ctrlErro == null)
                    {
                        ctrlErro = numericUpDownVenda;
                    }
                }
                else if (numericUpDownVenda.Value <= numericUpDownCusto.Value || numericUpDownVenda.Value <= numericUpDownCompra.Value)
                {
                    // The sale price must be strictly above both cost and purchase. Cost 10,
                    // purchase 12 and sale 12 fail here, while sale 12.01 passes.
                    ErroProvider.ErroProvider.Exibir(labelVenda, "O preço de venda deve ser maior que que o preço de custo e de venda!");
                    if (ctrlErro == null)
                    {
                        ctrlErro = numericUpDownVenda;
                    }
                }

                // Equal minimum and maximum are accepted, so the zero defaults for both pass.
                if (numericUpDownMinimo.Value > numericUpDownMaximo.Value)
                {
                    ErroProvider.ErroProvider.Exibir(labelMaximo, "O estoque máximo deve ser maior que o mínimo!");
                    if (ctrlErro == null)
                    {
                        ctrlErro = numericUpDownMaximo;
                    }
                }

                if (string.IsNullOrEmpty(textBoxTipoGrade.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelTipo, "Preencha este campo");
                    if (ctrlErro == null)
                    {
                        ctrlErro = textBoxTipoGrade;
                    }
                }

                if (string.IsNullOrEmpty(textBoxLinha.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelLinha, "Preencha este campo");
                    if (ctrlErro == null)
                    {
                        ctrlErro = textBoxLinha;
                    }
                }

                if (string.IsNullOrEmpty(textBoxColuna.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelColuna, "Preencha este campo");
                    if (ctrlErro == null)
                    {
                        ctrlErro = textBoxColuna;
                    }
                }

                // Validity comes from whether any control was recorded, not from a separate flag.
                valido = ctrlErro == null;
                ctrlErro?.Focus();
                return valido;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // An exception counts as invalid, so no file dialog opens.
                return false;
            }
        }
        /// <summary>
        /// Called after an error handler swaps `gridControlCodigos.DataSource`, so the codes view
        /// redraws with the new subset.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewCodigos.RefreshData();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Only a double-click acts. The focused row is cast to `ErroRepasse` and its stored
        /// handler runs, and with no focused row nothing happens.
        /// </summary>
        private void GridViewErros_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                ((Model.ModelRepasse.ErroRepasse)gridViewErros.GetFocusedRow())?.Funcao?.Invoke(null, null);
            }
        }
        #endregion
    }
}
