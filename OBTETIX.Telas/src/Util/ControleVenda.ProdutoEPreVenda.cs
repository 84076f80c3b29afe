/*
 * Turns what the operator types or scans at the point of sale into a ProdutoSelecionado, and also
 * creates and prints pre-sales, applies promotions, checks variant (grade) selection and opens
 * basic NF-e edits. BuscarProduto tries a fixed chain of lookups: call code, grade EAN, EAN,
 * reference, scale label, then description. It then settles the grade and may read a serial scale
 * for the quantity. ValidarPromocao adjusts prices and discounts on a ProdutoSelecionado like the
 * one BuscarProduto returns. All methods read shared static settings from ConfiguracaoSistema, and
 * each one catches its exceptions, logs them and returns null, false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using ACBrFramework.TEF;
using OBTETIX.Dialogos;
using ACBrFramework;
using ACBrFramework.BAL;
using OBTETIX.Model.Produto;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Telas.PreVenda;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        #region Feed
        /// <summary>
        /// Recebe o numero do produto e busca no banco de dados o mesmo, trazendo o mesmo para seu respectivo lugar na grid
        /// </summary>
        /// <param name="Pesquisar">Id do produto pra consulta</param>
        public static ProdutoSelecionado BuscarProduto(string Pesquisar = null, bool abrirBusca = false, bool exibirAviso = true)
        {
            // Any exception in the lookup, including an Enum.Parse failure on the scale model name
            // in the final scale step, is caught below, logged, and makes the method return null.
            try
            {
                // Set once the quantity has come from a weighed scale label, so that the serial
                // scale is not read again near the end of the method.
                var pesoBalanca = false;
                ProdutoSelecionado _prod = null;

                if (_prod == null)
                {
                    _prod = new ProdutoSelecionado();

                    // When true, no direct match is accepted and the search form opens in
                    // approximate mode. This happens when the reference lookup and a code or EAN
                    // lookup point at different products.
                    bool buscarAproximado = false;

                    if (string.IsNullOrEmpty(Pesquisar))
                    {
                        // Empty input only leads somewhere when abrirBusca is set, through the
                        // product search form; otherwise the method returns null without any
                        // warning.
                        if (abrirBusca)
                        {
                            var frm = new Cadastros.CadProduto.Pesquisas.FormPesquisarProduto(Pesquisar, true, true, buscarAproximado);
                            frm.ShowDialog();

                            if (frm.ProdutoSelecionado == null)
                            {
                                return null;
                            }
                            _prod = frm.ProdutoSelecionado;
                            frm.Dispose();
                        }
                        else
                        {
                            return null;
                        }
                    }

                    // The lookups below run in a fixed order, and each one is skipped when an
                    // earlier one has already matched, so a short numeric call code wins over an
                    // EAN.
                    if (_prod?.Produto == null)
                    {
                        ProdutoChamada chamada = null;
                        long chamd = 0;
                        // A non-numeric entry leaves chamd at 0. The call code lookup is tried
                        // only for positive numbers of at most eight characters, for example
                        // "1234" but not "123456789".
                        chamd = long.TryParse(Pesquisar, out chamd) ? chamd : 0;
                        if (Pesquisar.Trim().Length <= 8 && chamd > 0)
                        {
                            chamada = new ProdutoChamada().Get(chamd, true);
                        }

                        ProdutoGrade gradeean = null;
                        // Grade EANs are checked before plain product EANs, so a barcode
                        // registered on a variant selects that variant rather than the bare
                        // product.
                        if (chamada == null && Valida.ValidaEAN.Validar(Pesquisar))
                        {
                            gradeean = new ProdutoGrade().GetEanGrade(Pesquisar, true);
                        }

                        ProdutoEan ean = null;
                        if (gradeean == null && Valida.ValidaEAN.Validar(Pesquisar))
                        {
                            ean = new ProdutoEan().GetEan(Pesquisar, true);
                        }

                        // The reference lookup always runs. For inputs of five or more characters
                        // it receives the text with a trailing "%", for example "ABC12" becomes
                        // "ABC12%", while shorter inputs are passed unchanged.
                        ProdutoReferencia referencia = new ProdutoReferencia().Get(Pesquisar.Length >= 5 ? string.Concat(Pesquisar, "%") : Pesquisar, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                        if (referencia != null)
                        {
                            // If the reference match and any earlier match carry different product
                            // ids, the result is ambiguous, and buscarAproximado switches every
                            // direct branch below off.
                            if (gradeean != null || ean != null || chamada != null)
                            {
                                buscarAproximado = false;
                                if (!buscarAproximado)
                                {
                                    buscarAproximado = !string.IsNullOrEmpty(chamada?.IdProduto) && (referencia.IdProduto != chamada?.IdProduto);
                                }
                                if (!buscarAproximado)
                                {
                                    buscarAproximado = !string.IsNullOrEmpty(gradeean?.IdProduto) && (referencia.IdProduto != gradeean?.IdProduto);
                                }
                                if (!buscarAproximado)
                                {
                                    buscarAproximado = !string.IsNullOrEmpty(ean?.IdProduto) && (referencia.IdProduto != ean?.IdProduto);
                                }
                            }
                        }
                         
                        // A reference tied to a specific grade replaces any grade found by EAN, so
                        // the later branches load that variant.
                        if (!string.IsNullOrEmpty(referencia?.IdProdutoGrade))
                        {
                            gradeean = new ProdutoGrade().GetId(referencia?.IdProdutoGrade);
                        }

                        // Scale label branch: it applies only when no call code, EAN or grade
                        // matched and the input is a 13-digit number starting with "2" once spaces
                        // are removed. It takes priority over a reference match.
                        if (chamada == null && ean == null && gradeean == null && chamd > 0 && Pesquisar.StartsWith("2") && Pesquisar.Replace(" ", "").Trim().Length == 13)
                        {
                            var novaPesquisa = Pesquisar.Replace(" ", "").Trim();

                            int _codigoBalanca;
                            // The item code is characters 1 to 6. For example "2001234012508"
                            // gives "001234", which parses to 1234.
                            _codigoBalanca = int.TryParse(novaPesquisa.Substring(1, 6), out _codigoBalanca) ? _codigoBalanca : 0;
                            decimal _pesoBalanca;
                            _pesoBalanca = default(decimal);
                            Produto balancaPLU;
                            // With EtiquetaBalancaPeso the label carries a weight: "2001234012508"
                            // yields "01,250". Parsed under the current culture, a comma-decimal
                            // culture reads this as 1.250.
                            if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso == true)
                            {
                                _pesoBalanca = decimal.TryParse(string.Concat(novaPesquisa.Substring(7, 2), ",", novaPesquisa.Substring(9, 3)), out _pesoBalanca) ? _pesoBalanca : 0;
                            }
                            else
                            {
                                _pesoBalanca = decimal.TryParse(string.Concat(novaPesquisa.Substring(7, 3), ",", novaPesquisa.Substring(10, 2)), out _pesoBalanca) ? _pesoBalanca : 0;
                            }

                            // The item code is first searched as a scale code, and then as a call
                            // code if no product has that scale code.
                            balancaPLU = new Produto().GetCodigoBalanca(_codigoBalanca);
                            if (balancaPLU == null)
                            {
                                ProdutoChamada chamada2 = new ProdutoChamada().Get(_codigoBalanca, true);
                                if (chamada2 != null)
                                {
                                    balancaPLU = new Produto().GetProdutoId(chamada2.IdProduto);
                                }
                            }
                            
                            // The label is used only for an active product flagged
                            // SolicitarPesoBalanca with a parsed value above zero. Otherwise
                            // _prod.Produto stays empty and the method ends in the "not found"
                            // path.
                            if (balancaPLU != null && _pesoBalanca > decimal.Zero && balancaPLU.Inativo == false && balancaPLU.SolicitarPesoBalanca == true)
                            {
                                _prod.GetnaVenda(balancaPLU);

                                var Casas = _prod.ProdutoUnidade.CasasDecimais;                               

                                // When the unit has zero decimal places, characters 7 to 11 are
                                // read as a whole number instead. For example "01250" becomes
                                // 1250, and the quantity is that number rounded to 0 places.
                                if (Casas == 0)
                                {
                                    _pesoBalanca = decimal.TryParse(novaPesquisa.Substring(7, 5), out _pesoBalanca) ? _pesoBalanca : 0;
                                    _prod.Quantidade = NFe.Classes.Valor.Arredondar(_pesoBalanca, Casas);
                                }
                                else
                                {
                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso == true)
                                    {
                                        _prod.Quantidade = NFe.Classes.Valor.Arredondar(_pesoBalanca, Casas);
                                    }
                                    else
                                    {
                                        // Price labels are converted to a quantity by dividing by
                                        // the sale price. For example, 12.50 at a price of 25.00
                                        // with 3 decimal places gives 0.500.
                                        _prod.Quantidade = NFe.Classes.Valor.Arredondar(NFe.Classes.Valor.Arredondar(_pesoBalanca, Casas) / NFe.Classes.Valor.Arredondar(_prod.ProdutoPreco.PrecoVenda, Casas), Casas);
                                    }
                                }
                                pesoBalanca = true;
                            }
                        }
                        else if (buscarAproximado == false && chamada != null)
                        {
                            Produto produtoFormat = new Produto().GetProdutoId(chamada.IdProduto);
                            if (produtoFormat.Inativo == false)
                            {
                                _prod.GetnaVenda(produtoFormat);
                            }
                        }
                        else if (buscarAproximado == false && gradeean != null && !string.IsNullOrEmpty(Pesquisar))
                        {
                            Produto produtoFormat = new Produto().GetProdutoId(gradeean.IdProduto);
                            if (produtoFormat.Inativo == false)
                            {
                                _prod.GetnaVenda(produtoFormat, gradeean);
                            }
                        }
                        else if (buscarAproximado == false && ean != null && !string.IsNullOrEmpty(Pesquisar))
                        {
                            Produto produtoFormat = new Produto().GetProdutoId(ean.IdProduto);
                            if (produtoFormat.Inativo == false)
                            {
                                _prod.GetnaVenda(produtoFormat);
                            }
                        }
                        else if (buscarAproximado == false && referencia != null && !string.IsNullOrEmpty(Pesquisar))
                        {
                            Produto produtoFormat = new Produto().GetProdutoId(referencia.IdProduto);
                            if (produtoFormat.Inativo == false)
                            {
                                _prod.GetnaVenda(produtoFormat);
                            }
                        }
                        else
                        {
                            // Strips a trailing " R$" price suffix before the description search,
                            // so "ARROZ 5KG R$ 20,00" is searched as "ARROZ 5KG". When the suffix
                            // is absent, IndexOf returns -1 and the text is kept as it is.
                            var i = Pesquisar.IndexOf(" R$");
                            var restante = (Pesquisar.Length - i);
                            if (i > 0) { Pesquisar = Pesquisar.Remove(i, restante).Trim(); }
                            List<Produto> buscaProduto = new Produto().GetProdutoDescricao(Pesquisar);

                            // Exactly one description match is taken directly, but only if it is
                            // active and the search is not ambiguous.
                            if (!buscarAproximado && buscaProduto.Count() == 1)
                            {
                                if (buscaProduto.FirstOrDefault().Inativo == false)
                                {
                                    _prod.GetnaVenda(buscaProduto.FirstOrDefault());
                                }
                            }
                            else if ((buscaProduto == null || buscaProduto.Count > 0) || buscarAproximado)
                            {
                                var frm2 = new Cadastros.CadProduto.Pesquisas.FormPesquisarProduto(Pesquisar, true, true, buscarAproximado);
                                frm2.ShowDialog();

                                if (frm2.ProdutoSelecionado == null)
                                {
                                    return null;
                                }
                                _prod = frm2.ProdutoSelecionado;
                                frm2.Dispose();
                            }
                        }
                    }
                    // Every path that found nothing ends here. The warning is optional, and the
                    // result is null.
                    if (string.IsNullOrEmpty(_prod?.Produto?.IdProduto))
                    {
                        if (exibirAviso)
                        {
                            MessageBoxPDV.Atencao("Nenhum produto encontrado!");
                        }
                        return null;
                    }
                }

                // Stock for the selected company is loaded for every product found, before the
                // grade step.
                _prod.produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, _prod.Produto.IdProduto, true);

                // Grade handling only runs for products that have variants. In each branch the
                // variant description is appended to the product description and the variant's
                // sale price replaces the product price.
                if (_prod != null && _prod.ProdutoGrade?.Count > 0)
                {
                    if (_prod.GradeSelecionada == null)
                    {
                        // A single variant is chosen without asking; with several, the operator
                        // must pick one, and cancelling the form returns null.
                        if (_prod != null && _prod.ProdutoGrade?.Count == 1)
                        {
                            _prod.Produto.Descricao = _prod.Produto.Descricao + " " + _prod.ProdutoGrade?.FirstOrDefault().GetDescricao();
                            _prod.GradeSelecionada = _prod.ProdutoGrade?.FirstOrDefault();
                            _prod.ProdutoPreco.PrecoVenda = _prod.GradeSelecionada.PrecoVenda;
                        }
                        else
                        {
                            var frm = new OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormSelecionarGrade(_prod, _prod.GradeSelecionada);
                            frm.ShowDialog();


                            if (frm.GradeSelecionada == null)
                            {
                                return null;
                            }

                            _prod.Produto.Descricao = _prod.Produto.Descricao + " " + frm.DescricaoGradeSelecionada;
                            _prod.GradeSelecionada = frm.GradeSelecionada;
                            _prod.ProdutoPreco.PrecoVenda = _prod.GradeSelecionada.PrecoVenda;
                        }
                    }
                    else
                    {
                        // A variant chosen earlier, for example through a grade EAN or reference,
                        // still needs its description appended and its price applied here.
                        var Grade = new GradeSelecionada().GetDescricao(_prod.GradeSelecionada);
                        _prod.Produto.Descricao = _prod.Produto.Descricao + " " + Grade;
                        _prod.ProdutoPreco.PrecoVenda = _prod.GradeSelecionada.PrecoVenda;
                    }
                }


                //VENDA PESO BALANCA ************************************************************************
                if (!pesoBalanca)
                {
                    // The serial scale is read only when no label weight was used, a model other
                    // than Nenhum is configured, and the product asks for a weight. Serial
                    // parameters are set only when they are filled in or positive.
                    if (ConfiguracaoSistema._configuracoes.ModeloBalanca != null && (ModeloBal)Enum.Parse(typeof(ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca ?? "Nenhum") != ModeloBal.Nenhum && _prod.Produto.SolicitarPesoBalanca)
                    {
                        try
                        {
                            ACBrBAL bal = new ACBrBAL();
                            bal.Modelo = (ModeloBal)Enum.Parse(typeof(ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca);
                            bal.Porta = ConfiguracaoSistema._configuracoes.PortaBalanca;
                            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.SerialParityBalanca))
                            {
                                bal.Device.Parity = (SerialParity)Enum.Parse(typeof(SerialParity), ConfiguracaoSistema._configuracoes.SerialParityBalanca ?? "");
                            }
                            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.StopBitsBalanca))
                            {
                                bal.Device.StopBits = (SerialStopBits)Enum.Parse(typeof(SerialStopBits), ConfiguracaoSistema._configuracoes.StopBitsBalanca ?? "");
                            }
                            if (ConfiguracaoSistema._configuracoes.DataBitsBalanca > 0)
                            {
                                bal.Device.DataBits = ConfiguracaoSistema._configuracoes.DataBitsBalanca;
                            }
                            if (ConfiguracaoSistema._configuracoes.BaudBalanca > 0)
                            {
                                bal.Device.Baud = ConfiguracaoSistema._configuracoes.BaudBalanca;
                            }
                            // A failed reading is logged here without aborting the lookup, so the
                            // product is still returned with its previous quantity.
                            decimal peso = bal.LePeso(3000);
                            _prod.Quantidade = peso;
                        }
                        catch (Exception ex)
                        {
                            ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                        }
                    }
                }

                return _prod;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Registers the current sale as a pre-sale under a number typed in FormPreVenda, marks the
        /// linked quote as settled, and stores the new id in the configuration file. It returns
        /// false when pre-sales are disabled, the form is cancelled, the number already belongs to
        /// an open pre-sale, or an exception is logged.
        /// </summary>
        public static bool NovaPreVenda(VendaCompleta VendasCompleta)
        {
            try
            {
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda == false)
                {
                    MessageBoxPDV.Show("Pré-Venda não habilitada!");
                    return false;
                }

                var frmPreVendaMotivo = new FormPreVenda(false, VendasCompleta);
                frmPreVendaMotivo.ShowDialog();

                // A number of zero or less means the operator cancelled the form.
                if (frmPreVendaMotivo.NumeroPreVenda <= 0)
                {
                    frmPreVendaMotivo.Dispose();
                    return false;
                }

                // An open pre-sale that already uses this number blocks the new one, and the
                // method returns false without showing a message.
                var teste = new VendasPreVenda().GetAberto(frmPreVendaMotivo.NumeroPreVenda, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                if (teste != null)
                {
                    return false;
                }

                // The selected seller owns the pre-sale when there is one, and otherwise the
                // logged-in user does. The total is the sale's net total rounded to 2 places, and
                // the record starts as in use and neither settled nor cancelled.
                VendasCompleta.VendasPreVenda = new VendasPreVenda()
                {
                    Descricao = frmPreVendaMotivo.Descricao,
                    DataCadastro = DateTime.Now,
                    Baixada = false,
                    Cancelada = false,
                    idUsuario = ConfiguracaoSistema.VendedorSelecionado == null ? ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario : ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario?.IdUsuario,
                    idPreVenda = null,
                    Numero = frmPreVendaMotivo.NumeroPreVenda,
                    idEmpresa = VendasCompleta.EmpresaSelecionada.Empresa.IdEmpresa,
                    TotalVenda = NFe.Classes.Valor.Arredondar(VendasCompleta.TotalLiquido(), 2),
                    EmUso = true,
                    Ecommerce = false
                };

                VendasCompleta.VendasPreVenda.Post(); 

                // The quote is settled only if it is not settled yet. It is linked to whatever
                // idPreVenda holds after Post.
                if (VendasCompleta?.VendasOrcamento != null && VendasCompleta?.VendasOrcamento?.DataBaixa == null)
                {
                    VendasCompleta.VendasOrcamento.IdVendasPreVenda = VendasCompleta.VendasPreVenda.idPreVenda;
                    VendasCompleta.VendasOrcamento.DataBaixa = DateTime.Now;
                    VendasCompleta.VendasOrcamento.Baixado = true;
                    VendasCompleta.VendasOrcamento.Put();
                    ConexoesSignalr.ConexaoSignalR_PDV.AtualizarListaOrcamento();
                }


                // The last pre-sale id is persisted to the configuration file, and the lists on
                // other terminals are then refreshed through SignalR.
                ConfiguracaoSistema._configuracoes.IdUltimaPreVenda = VendasCompleta.VendasPreVenda?.idPreVenda;
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao);

                ConexoesSignalr.ConexaoSignalR_PDV.AtualizarPreVendas();
                frmPreVendaMotivo.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Printing happens only for users who are not cashiers and only when the sale has a
        /// pre-sale. naoImprimir skips it entirely, and the ImprimirPreVenda setting must be on.
        /// </summary>
        public static void ImprimirPreVenda(VendaCompleta venda, bool naoImprimir = false)
        {

            try
            {
                if (ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa == false && venda.VendasPreVenda != null)
                {
                    if (!naoImprimir)
                    {
                        bool ImprimirPedido = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVenda == true;
                        bool perguntarImprimir = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVendaPerguntar == true;
                        bool DefaultPerguntaImprimir = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirPreVendaDefaultPergunta == true;
                        if (ImprimirPedido)
                        {
                            bool imprimirPreVenda = true;
                            // When confirmation is configured, the default button follows
                            // ImprimirPreVendaDefaultPergunta: Yes when it is set, No otherwise.
                            if (perguntarImprimir)
                            {
                                imprimirPreVenda = MessageBoxPDV.Show("Imprimir Pré-Venda?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultPerguntaImprimir == true ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                            }

                            if (imprimirPreVenda)
                            {
                                try
                                {
                                    // ImprimirItensPreVenda chooses the itemised layout, otherwise
                                    // the summary layout is printed. Both go through
                                    // ControleImpressao.Imprimir with their own failure text and
                                    // the configured printer.
                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirItensPreVenda == true)
                                    {
                                        ImpressaoDocumento.NotaPreVenda preVenda = new ImpressaoDocumento.NotaPreVenda(venda);

                                        ImpressaoDocumento.ControleImpressao.Imprimir("Falha ao imprimir pré-venda detalhado", () =>
                                        {
                                            preVenda.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                        });
                                    }
                                    else
                                    {
                                        ImpressaoDocumento.NotaPreVendaResumida preVenda = new ImpressaoDocumento.NotaPreVendaResumida(venda);

                                        ImpressaoDocumento.ControleImpressao.Imprimir("Falha ao imprimir pré-venda resumido", () =>
                                        {
                                            preVenda.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                                }
                            }
                        }
                    }

                    naoImprimir = false;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Looks up the promotions for the item in the selected company and chooses one: a single
        /// promotion is taken automatically unless SempreConfirmarPromocao is set, and otherwise
        /// the operator picks from a form. Finally it refreshes the ExistePromocao flag.
        /// </summary>
        public static void ValidarPromocao(ProdutoSelecionado prodselecionado)
        {
            try
            {
                Model.PromocaoModel.PromocaoItens promocaoItem = new Model.PromocaoModel.PromocaoItens();
                List<Model.PromocaoModel.PromocaoItens> promocaoItens = new Model.PromocaoModel.PromocaoItens().BuscarPromocao(prodselecionado, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                if (promocaoItens?.Count > 0)
                {
                    if (promocaoItens?.Count == 1 && ConfiguracaoSistema.ConfiguracaoGeralSistema.SempreConfirmarPromocao != true)
                    {
                        promocaoItem = promocaoItens[0];
                    }
                    else
                    {
                        var frm = new Telas.TelaPromocao.FormSelecionarPromocaoVenda(promocaoItens, prodselecionado);
                        frm.ShowDialog();
                        if (frm.PromocaoSelecionada != null)
                        {
                            promocaoItem = frm.PromocaoSelecionada;
                            // A promotion picked in the form can raise the quantity. For example,
                            // with a promotion quantity of 3 and APartirDe true, a quantity of 1
                            // becomes 3 while 5 is kept. When APartirDe is not true, the quantity
                            // is always set to the promotion quantity.
                            if ((prodselecionado.Quantidade < promocaoItem.Quantidade || !promocaoItem?.APartirDe == true) && promocaoItem != null)
                            {
                                prodselecionado.Quantidade = promocaoItem.Quantidade;
                            }
                        }

                        frm.Dispose();
                    }

                    if (!string.IsNullOrEmpty(promocaoItem?.idPromocaoItens) && prodselecionado != null)
                    {
                        // An existing manual discount is removed when a promotion was chosen and
                        // the user lacks the VENDA-DESC-PROMOCAO permission.
                        if (prodselecionado.Desconto > 0 && ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-DESC-PROMOCAO", $"{prodselecionado.DescricaoProduto} - {prodselecionado.Desconto}") == false)
                        {
                            prodselecionado.ValorDesconto = 0;
                            prodselecionado.Desconto = 0;
                        }
                    }

                    bool aplicarPromocao = true;
                    // Unless APartirDe is false, a promotion whose quantity is not 1 applies only
                    // at that exact quantity or above it. For example, with a quantity of 3, a
                    // cart of 2 is not promoted while 3 or 4 are. With APartirDe false it always
                    // applies.
                    if (promocaoItem?.APartirDe != false)
                    {
                        if (prodselecionado.Quantidade > promocaoItem.Quantidade)
                        {
                            aplicarPromocao = promocaoItem?.APartirDe != false;
                        }
                        else if (promocaoItem.Quantidade != 1 && prodselecionado.Quantidade != promocaoItem.Quantidade)
                        {
                            aplicarPromocao = false;
                        }
                    }

                    // Applying a promotion clears the surcharge and copies the promotion prices.
                    // It also takes the previous promotion discount out of ValorDesconto before
                    // adding the new one, so repeated calls do not add the discount twice. For
                    // example, a gross total of 50.00 at 10% gives a promotion discount of 5.00.
                    if (!string.IsNullOrEmpty(promocaoItem?.idPromocaoItens) && aplicarPromocao)
                    {
                        prodselecionado.Acrescimo = 0;
                        prodselecionado.ValorAcrescimo = 0;
                        prodselecionado.ProdutoPreco.PrecoVenda = promocaoItem.PrecoVenda;
                        prodselecionado.ProdutoPreco.PrecoCusto = promocaoItem.PrecoCusto;
                        prodselecionado.PromocaoVenda = new Model.ModelNoBD.PromocaoNoDB.PromocaoVenda(promocaoItem);
                        prodselecionado.ValorDesconto -= prodselecionado.DescontoPromocao;
                        prodselecionado.DescontoPromocao = DFe.Classes.Valor.Arredondar(prodselecionado.TotalBrutoProduto * promocaoItem.PercentualPromocao / 100, 2);
                        prodselecionado.ValorDesconto += prodselecionado.DescontoPromocao;
                        prodselecionado.Desconto = prodselecionado.pDesconto;
                    }
                }
                // This flag is refreshed even when no promotion was applied, and it depends on the
                // product and the selected grade.
                prodselecionado.ExistePromocao = new Model.PromocaoModel.PromocaoItens().EstaEmPromocao(prodselecionado.Produto.IdProduto, prodselecionado?.GradeSelecionada?.idProdutoGrade, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        public static bool ValidarGrade(VendaCompleta VendasCompleta)
        {
            try
            {
                // Any item that is not cancelled, has variants and has none selected triggers a
                // warning and the form that links variants.
                if (VendasCompleta.ListaProdutoSelecionados.Any(n => n.Cancelado == false && n.ProdutoGrade?.Count > 0 && n.GradeSelecionada == null))
                {
                    MessageBoxPDV.Atencao("Alguns produtos foram transformados em produtos de grade após a criação desta pré venda, você deve selecionar a grade que será usada antes de continuar.");
                    var frm = new Telas.EntradaDeNotas.FormVincularGrade(VendasCompleta.ListaProdutoSelecionados, true);
                    frm.ShowDialog();
                    frm.Dispose();
                }

                // This check counts only items that are not cancelled, so a cancelled item still
                // without a variant does not make the result false.
                if (VendasCompleta.ListaProdutoSelecionados.Any(n => n.Cancelado == false && n.ProdutoGrade?.Count > 0 && n.GradeSelecionada == null))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the basic NF-e changes form modally for the sale. The using block disposes the
        /// form when it closes, and any error is logged.
        /// </summary>
        public static void AlteracoesBasicasNfe(VendaCompleta vendaCompleta)
        {
            try
            {
                using (Telas.NFe_NFCe.AlteracaoNFE.FormAlteracaoBasicasNFe frm = new Telas.NFe_NFCe.AlteracaoNFE.FormAlteracaoBasicasNFe(vendaCompleta))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }


        #endregion Feed
    }
}
