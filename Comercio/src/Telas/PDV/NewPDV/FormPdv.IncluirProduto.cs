/*
 * Turns what the operator types in the PDV product box, or an item already chosen, into a sale
 * line, or handles the typed text as some other sale-related code. Lookups are tried in a fixed
 * order: internal call number, EAN, grade EAN, reference, a scale label that starts with 2, and
 * finally a description search with a picker dialog. When none of these yields a product, the text
 * is matched by prefix and length against voucher, conditional, pre-sale, budget, transfer and
 * installment codes, or against a CPF/CNPJ that selects the customer. A found item then goes
 * through grade choice, optional weight checks against the scale, and on-screen field filling.
 * Last, it is either inserted at once or left for the operator to confirm a quantity.
 */
using ACBrFramework;
using ACBrFramework.BAL;
using NFe.Classes;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Gertec;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedTransferencia;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.FormsTransferencia;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Telas.TelasPDV.TelaTroca;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv
    {




        /// <summary>
        /// Returns the item that was filled in and shown, or null when nothing was added: a special
        /// code was handled, a dialog was cancelled, a check failed, or an exception was logged.
        /// When produtoselecionado is passed in, every lookup is skipped and only the grade, weight
        /// and screen steps run. Pesquisar may carry a "quantity*code" prefix. The item is also
        /// stored in the form field prodselecionado, and later steps write through either reference
        /// to the same object.
        /// </summary>
        public OBTETIX.Model.ModelNoBD.ProdutoSelecionado IncluirProduto(string Pesquisar = null, OBTETIX.Model.ModelNoBD.ProdutoSelecionado produtoselecionado = null)
        {
            // Any exception in the whole flow is logged and turns into a null return; see the
            // catch at the end.
            try
            {
                // Set only when a scale label was decoded below. It later switches on the weight
                // divergence check and switches off both the live scale read and the quantity
                // prompt.
                var pesoBalanca = false;
                // Quantity typed before a '*' in the search text. When positive it overrides any
                // quantity the lookups set.
                var PesoUnitario = 0M;

                if (produtoselecionado == null)
                {
                    // Set when the reference lookup matches a product other than the one found by
                    // call number or grade. The branches below then skip the direct add and open
                    // the search dialog in classification mode.
                    var ClassificarProduto = false;
                    if (string.IsNullOrEmpty(Pesquisar))
                    {
                        return null;
                    }

                    // "3*7891234567895" gives PesoUnitario 3 and the search becomes
                    // "7891234567895". "2*R$ 10,00" keeps the full text and sets PesoUnitario back
                    // to 0, because a part holding R$ is treated as a price and not as a product
                    // code.
                    var dadosinformados = Pesquisar.Split('*');

                    if (dadosinformados.Length > 1)
                    {
                        // A first part that does not parse as a decimal leaves 0 here, which sends
                        // the flow to the else branch and keeps the original text.
                        PesoUnitario = decimal.TryParse(dadosinformados[0].Trim(), out PesoUnitario) ? PesoUnitario : 0;
                        if (PesoUnitario > 0 && !dadosinformados[1].Contains("R$"))
                        {
                            Pesquisar = dadosinformados[1].Trim();
                        }
                        else
                        {
                            PesoUnitario = 0;
                        }

                    }

                    if (produtoselecionado == null)
                    {
                        produtoselecionado = new ProdutoSelecionado();
                    }

                    var produtoChamada = (ProdutoChamada)null;
                    // A failed parse gives 0. The parse runs on the untrimmed text, while the
                    // length test below uses the trimmed one.
                    var chamada = Int64.TryParse(Pesquisar, out var pesquisaInt) ? pesquisaInt : 0;
                    // Only short positive numbers are tried as call numbers. "123" is looked up as
                    // call 123, while a 13-digit barcode is not.
                    if (Pesquisar.Trim().Length <= 8 && chamada > 0)
                    {
                        produtoChamada = new ProdutoChamada().Get(chamada, true);
                    }

                    var produtoEan = (ProdutoEan)null;
                    // The EAN lookup runs only when the text passes ValidaEAN as an EAN barcode.
                    if (ValidaEAN.Validar(Pesquisar, ValidaEAN.TipoCodigoBarras.EAN))
                    {
                        produtoEan = new ProdutoEan().GetEan(Pesquisar, true);
                    }

                    var produtoGrade = (ProdutoGrade)null;

                    // The grade barcode table is searched only when neither the call number nor
                    // the product EAN table matched the same valid EAN.
                    if (produtoChamada == null && produtoEan == null && ValidaEAN.Validar(Pesquisar, ValidaEAN.TipoCodigoBarras.EAN))
                    {
                        produtoGrade = new ProdutoGrade().GetEanGrade(Pesquisar, true);
                    }

                    // Reference search runs for every input. From 5 characters on it is a prefix
                    // search: "AB123" is sent as "AB123%", while "AB1" must match exactly. Only
                    // the selected company's products are searched.
                    var produtoReferencia = new ProdutoReferencia().Get(Pesquisar.Length >= 5 ? $"{Pesquisar}%" : Pesquisar, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, true);

                    if (produtoReferencia != null)
                    {
                        // A conflict is checked only when some other lookup also matched. The
                        // reference match wins silently when it is the only hit.
                        if (produtoGrade != null ||
                            produtoEan != null ||
                            produtoChamada != null)
                        {
                            ClassificarProduto = false;

                            if (!ClassificarProduto)
                            {
                                // The reference product is compared with the call-number product
                                // and then with the grade product. Each check runs only while no
                                // conflict has been found yet.
                                ClassificarProduto = !string.IsNullOrEmpty(produtoChamada?.IdProduto) && produtoReferencia.IdProduto != produtoChamada?.IdProduto;
                            }
                            if (!ClassificarProduto)
                            {
                                ClassificarProduto = !string.IsNullOrEmpty(produtoGrade?.IdProduto) && produtoReferencia.IdProduto != produtoGrade?.IdProduto;
                            }
                            if (!ClassificarProduto)
                            {
                                ClassificarProduto = !string.IsNullOrEmpty(produtoChamada?.IdProduto) && produtoReferencia.IdProduto != produtoChamada?.IdProduto;
                            }
                        }
                    }

                    // A reference that points to a grade reloads that grade by id, replacing any
                    // grade found by EAN above. The grade branch below then uses it.
                    if (!string.IsNullOrEmpty(produtoReferencia?.IdProdutoGrade))
                    {
                        produtoGrade = new ProdutoGrade().GetId(produtoReferencia?.IdProdutoGrade);
                    }

                    // Scale label path: 13 characters after removing spaces, starting with 2, and
                    // no call number, EAN or grade match. chamada > 0 also requires the whole text
                    // to parse as a number.
                    if (produtoChamada == null && produtoEan == null && produtoGrade == null && chamada > 0 && Pesquisar.StartsWith("2") && Pesquisar.Replace(" ", "").Trim().Length == 13 && Pesquisar.Replace(" ", "").Trim().Length == 13)
                    {
                        var Pesquisa = Pesquisar.Replace(" ", "").Trim();
                        // Characters 1 to 6 hold the scale code. In "2001234012505" they are
                        // "001234", giving code 1234.
                        var codBalanca = Int32.TryParse(Pesquisa.Substring(1, 6), out var codBalInt) ? codBalInt : 0;
                        // The scale code is looked up first as the product's scale code, then as a
                        // call number.
                        var produto = new Produto().GetCodigoBalanca(codBalanca);
                        if (produto == null)
                        {
                            var ProdutoChama = new ProdutoChamada().Get(codBalanca, true);
                            if (ProdutoChama != null)
                            {
                                produto = new Produto().GetProdutoId(ProdutoChama.IdProduto);
                            }
                        }

                        // Only active products flagged to ask for scale weight are decoded. Any
                        // other product leaves produtoselecionado empty, and the code falls
                        // through to the special code checks further down.
                        var peso = 0.00M;
                        if (produto != null && !produto.Inativo)
                        {
                            if (produto.SolicitarPesoBalanca)
                            {
                                // Loads the product before the unit's decimal places and the sale
                                // price are read, because both are read from produtoselecionado.
                                produtoselecionado.GetnaVenda(produto, null);

                                // A unit with no decimal places. With EtiquetaBalancaPeso set,
                                // characters 7 to 11 are read as a whole weight, so "01250" gives
                                // 1250. Otherwise they are read as a price "012,50" = 12.50.
                                if (produtoselecionado.ProdutoUnidade.CasasDecimais == 0)
                                {
                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso ?? false)
                                    {
                                        peso = decimal.TryParse(Pesquisa.Substring(7, 5), out peso) ? peso : 0;
                                    }
                                    else
                                    {
                                        // The comma inside the built string must be the current
                                        // culture's decimal separator for decimal.TryParse to read
                                        // 12.50; if it is not, the parsed value is different.
                                        peso = decimal.TryParse($"{Pesquisa.Substring(7, 3)},{Pesquisa.Substring(10, 2)}", out peso) ? peso : 0;
                                    }


                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso ?? false)
                                    {
                                        produtoselecionado.Quantidade = peso.Arredondar(produtoselecionado.ProdutoUnidade.CasasDecimais);
                                    }
                                    else
                                    {
                                        // The label carries a price, so quantity is price over
                                        // unit price. With a label of 12.50 and a price of 25.00,
                                        // the quantity is the Truncar result of 0.5.
                                        produtoselecionado.Quantidade = (peso / produtoselecionado.PrecoDeVenda).Truncar();
                                    }
                                }
                                else
                                {
                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso ?? false)
                                    {

                                        // A unit with decimal places and a weight label: "01250"
                                        // is read as "01,250" = 1.250.
                                        peso = decimal.TryParse($"{Pesquisa.Substring(7, 2)},{Pesquisa.Substring(9, 3)}", out peso) ? peso : 0;
                                    }
                                    else
                                    {
                                        peso = decimal.TryParse($"{Pesquisa.Substring(7, 3)},{Pesquisa.Substring(10, 2)}", out peso) ? peso : 0;
                                    }

                                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso ?? false)
                                    {
                                        produtoselecionado.Quantidade = peso.Arredondar(produtoselecionado.ProdutoUnidade.CasasDecimais);
                                    }
                                    else
                                    {
                                        // Price label on a unit with decimals. The first promotion
                                        // price is used when it is above zero, otherwise
                                        // PrecoDeVenda. Both the label value and the price are
                                        // rounded to the unit's decimal places first. Example:
                                        // 12.50 / 25.00 with 3 places gives 0.500.
                                        produtoselecionado.Quantidade = Valor.Arredondar(Valor.Arredondar(peso, produtoselecionado.ProdutoUnidade.CasasDecimais) / Valor.Arredondar((produtoselecionado?.PromocaoItens?.FirstOrDefault()?.PrecoPromocao ?? 0) <= 0 ? produtoselecionado.PrecoDeVenda : produtoselecionado?.PromocaoItens?.FirstOrDefault()?.PrecoPromocao ?? 0, produtoselecionado.ProdutoUnidade.CasasDecimais), produtoselecionado.ProdutoUnidade.CasasDecimais);
                                    }
                                }

                                // From here on the weight is known to come from the label. That
                                // decides the divergence check and skips both the live scale read
                                // and the quantity prompt.
                                pesoBalanca = true;
                            }
                        }
                    }
                    else if (!ClassificarProduto && produtoChamada != null)
                    {
                        var produto = new Produto().GetProdutoId(produtoChamada.IdProduto);
                        if (!produto.Inativo)
                        {
                            produtoselecionado.GetnaVenda(produto, null);
                        }
                    }
                    else if (!ClassificarProduto && produtoGrade != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var produto = new Produto().GetProdutoId(produtoGrade.IdProduto);
                        if (!produto.Inativo)
                        {
                            // A grade match passes the grade along, so that grade is already
                            // chosen on the item.
                            produtoselecionado.GetnaVenda(produto, produtoGrade);
                        }
                    }
                    else if (!ClassificarProduto && produtoEan != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var produto = new Produto().GetProdutoId(produtoEan.IdProduto);
                        if (!produto.Inativo)
                        {
                            produtoselecionado.GetnaVenda(produto);
                        }
                    }
                    else if (!ClassificarProduto && produtoReferencia != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var produto = new Produto().GetProdutoId(produtoReferencia.IdProduto);
                        if (!produto.Inativo)
                        {
                            produtoselecionado.GetnaVenda(produto);
                        }
                    }
                    else
                    {
                        // Removes a trailing " R$..." price, so "Arroz R$ 5,00" searches for
                        // "Arroz". indexOf is -1 when absent, and the > 0 test keeps the text
                        // unchanged then.
                        var indexOf = Pesquisar.IndexOf(" R$");
                        var tamanho = Pesquisar.Length - indexOf;
                        if (indexOf > 0)
                        {
                            Pesquisar = Pesquisar.Remove(indexOf, tamanho).Trim();
                        }

                        // Description search, the last lookup. Its result decides between adding
                        // directly and opening the picker.
                        var produtos = new Produto()
                            .GetProdutoDescricao(Pesquisar, true);
                        // Several hits with one exact description are narrowed to the exact ones,
                        // so a full product name adds that product without the picker.
                        if (produtos?.Count > 1 && produtos.Any(n => n.Descricao == Pesquisar))
                        {
                            produtos.RemoveAll(n => n.Descricao != Pesquisar);
                        }

                        // A single active hit is added directly. An inactive single hit leaves the
                        // item empty.
                        if (!ClassificarProduto && produtos?.Count() == 1)
                        {
                            if (!produtos.FirstOrDefault().Inativo)
                            {
                                produtoselecionado.GetnaVenda(produtos.FirstOrDefault());
                                // A single hit whose description differs from the text may match
                                // through a grade's description, so the grades are looked up by
                                // the searched text.
                                if (produtos.FirstOrDefault().Descricao != Pesquisar)
                                {
                                    // Pesquisa para grade
                                    produtoselecionado.ProdutoGrade = new ProdutoGrade().GetDescricaoProduto(Pesquisar);
                                }
                            }
                        }
                        else if (produtos == null || produtos.Count > 0 || ClassificarProduto)
                        {
                            var frmPesquisarProduto = new FormPesquisarProduto(Pesquisar, true, true, ClassificarProduto);
                            frmPesquisarProduto.ShowDialog();
                            // A closed picker with no choice ends the method. Nothing is added and
                            // the fields are left as they were.
                            if (frmPesquisarProduto.ProdutoSelecionado == null)
                                return null;
                            produtoselecionado = frmPesquisarProduto.ProdutoSelecionado;
                            frmPesquisarProduto.Dispose();
                        }
                    }
                }

                prodselecionado = produtoselecionado;
                // The "quantity*" prefix wins over any quantity set by a scale label.
                if (PesoUnitario > 0)
                {
                    produtoselecionado.Quantidade = PesoUnitario;
                }
                // Digits-only copy of the text, used below for the CPF/CNPJ test.
                var pesquisaNum = Pesquisar.ApenasNumero();
                // No product was resolved, so the text is matched against special codes by prefix
                // and exact length. Each code branch returns null, so none of them reaches the
                // item screen steps.
                if (prodselecionado?.Produto == null)
                {
                    // Exchange voucher: "VTRO" plus 10 characters, 14 in all. The code after the
                    // prefix is looked up.
                    if (Pesquisar.ToUpper().StartsWith("VTRO") && Pesquisar.Length == 14)
                    {
                        // Without an open sale nothing happens, and the method just returns null.
                        if (VendasCompleta != null)
                        {
                            if (!VendasCompleta.GerandoCondicional)
                            {
                                // An exchange voucher cannot be combined with gift vouchers
                                // already in the sale.
                                if (VendasCompleta.ListaValePresente == null || VendasCompleta.ListaValePresente?.Count == 0)
                                {
                                    var ValeTroca = new VendasValeTroca().Get(Pesquisar.Remove(0, 4));
                                    if (ValeTroca != null)
                                    {
                                        // An unused voucher that is not discarded opens the
                                        // exchange screen. The product box is cleared, so the code
                                        // is not searched again.
                                        if (!ValeTroca.Descartado && !ValeTroca.Usado)
                                        {
                                            new FormTrocaDeMercadoria(ValeTroca).Abrir();
                                            textBoxProdutoIncluir.Clear();
                                            textBoxProdutoIncluir.Focus();
                                            return null;
                                        }

                                        // A used or discarded voucher only shows the date of its
                                        // last status change.
                                        var texto = $"Vale troca utilizado no dia {ValeTroca.DataHoraStatus.Date.ToString("dd/MM/yyyy HH:mm:ss")}!";

                                        if (ValeTroca.Descartado)
                                        {
                                            texto = $"Vale troca descartado no dia {ValeTroca.DataHoraStatus.Date.ToString("dd/MM/yyyy HH:mm:ss")}!";
                                        }
                                        MessageBoxPDV.Info(texto);
                                    }
                                    else
                                    {
                                        MessageBoxPDV.Atencao("Vale troca inválido");
                                    }
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("Não é possivel utilizar um vale presente e um vale troca na mesma venda!");
                                }
                            }
                            else
                            {
                                MessageBoxPDV.Atencao("Não é possível utilizar um vale troca em uma condicional!");
                            }
                        }

                        return null;
                    }
                    else if (Pesquisar.ToUpper().StartsWith("VPRE") && Pesquisar.Length == 18)
                    {
                        if (VendasCompleta != null)
                        {
                            if (!VendasCompleta.GerandoCondicional)
                            {

                                // A gift voucher cannot be combined with exchange vouchers already
                                // selected in the sale.
                                if (VendasCompleta.ListaValeTrocaSelecionado == null || VendasCompleta.ListaValeTrocaSelecionado?.Count == 0)
                                {
                                    var ValePresente = new VendasValePresente().GetCodigoImpressao(Pesquisar);

                                    // The voucher must exist, be active and not be reversed.
                                    if (ValePresente != null && !ValePresente.Inativo && !(ValePresente?.Estornado ?? false))
                                    {
                                        if (!ValePresente.Usado)
                                        {
                                            if (VendasCompleta.ListaValePresente == null)
                                            {
                                                VendasCompleta.ListaValePresente = new List<VendasValePresente>();
                                            }

                                            // A voucher already in the sale's list is refused by
                                            // id, so scanning it twice does not add it twice. The
                                            // screen is refreshed only when the list changed.
                                            if (!VendasCompleta.ListaValePresente.Any(n => n.IdVendasValePresente.Equals(ValePresente.IdVendasValePresente)))
                                            {
                                                VendasCompleta.ListaValePresente.Add(ValePresente);
                                                RecarregarInformacoesProdutoTela();
                                            }
                                            else
                                            {
                                                MessageBoxPDV.Atencao("Este vale presente já foi incluso na venda!");
                                            }
                                        }
                                        else
                                        {
                                            MessageBoxPDV.Info($"Vale presente utilizado no dia {ValePresente?.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss")}!");
                                        }
                                    }
                                    else
                                    {
                                        MessageBoxPDV.Atencao($"Vale presente inválido!");
                                    }
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("Não é possível utilizar um vale presente e um vale troca na mesma venda!");
                                }
                            }
                            else
                            {
                                MessageBoxPDV.Atencao("Não é possível utilizar um vale presente em uma condicional!");
                            }
                        }


                        return null;
                    }
                    else if (Pesquisar.ToUpper().StartsWith("VCOND") && Pesquisar.Length == 15)
                    {
                        if (VendasCompleta != null)
                        {
                            // A conditional cannot be loaded while the sale holds exchange or gift
                            // vouchers.
                            if (VendasCompleta.ListaValeTroca?.Count > 0 || VendasCompleta.ListaValePresente?.Count > 0)
                            {
                                MessageBoxPDV.Atencao("Não é possivel utilizar vales em uma condicional!");
                                return null;
                            }
                            var validaresposta = true;
                            // Asks before replacing a sale that has any item not cancelled. An
                            // empty sale is replaced without asking.
                            if (VendasCompleta?.ListaProdutoSelecionados?.Any(n => !n.Cancelado) ?? false)
                            {
                                validaresposta = MessageBoxPDV.Pergunta("Substituir venda atual?") == DialogResult.Yes;
                            }

                            if (validaresposta)
                            {


                                // Only a user flagged as cashier may load a conditional.
                                if (ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa)
                                {
                                    var Condicional = new VendasCondicional().GetLista(Pesquisar.Remove(0, 5)).FirstOrDefault();

                                    if (Condicional != null)
                                    {
                                        if (!Condicional.Baixado)
                                        {
                                            if (!Condicional.Cancelado)
                                            {
                                                // EmUso blocks a conditional that another computer
                                                // has open; the message names that computer.
                                                if (!Condicional.EmUso)
                                                {
                                                    // The current sale is reset before the conditional's
                                                    // sale is loaded in its place.
                                                    IniciarVenda(0);

                                                    var venda = new Vendas().GetIdCondicional(Condicional.idVendasCondicional);
                                                    if (venda != null)
                                                    {

                                                        VendasCompleta = new VendaCompleta().Get(venda.IdVendas);

                                                        // When the grades of the loaded sale fail
                                                        // validation, the sale is reset again, so no partly
                                                        // loaded conditional stays on screen.
                                                        if (!ControleVenda.ValidarGrade(VendasCompleta))
                                                        {
                                                            IniciarVenda(0);
                                                            return null;
                                                        }

                                                        VendasCompleta.VendasCondicional = Condicional;

                                                        // Marks the conditional as in use, which makes the
                                                        // EmUso check above refuse it elsewhere. The
                                                        // conditional and budget buttons are hidden while it
                                                        // is loaded.
                                                        VendasCompleta.VendasCondicional.MarcarUso(true);
                                                        buttonCondicional.Visible = false;
                                                        buttonOrcamento.Visible = false;

                                                        RecarregarInformacoesProdutoTela();

                                                        // The logged user becomes the salesperson of the
                                                        // loaded conditional.
                                                        ConfiguracaoSistema.VendedorSelecionado = ConfiguracaoSistema.UsuarioLogado.Copiar();
                                                        AjustarLabelVendedor();

                                                        AjustarLabelCliente();
                                                    }
                                                    else
                                                    {
                                                        MessageBoxPDV.Atencao($"Condicional inválida!");
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBoxPDV.Atencao($"Condicional aberta em {Condicional.NomeComputadorEmUso}!");
                                                }
                                            }
                                            else
                                            {
                                                MessageBoxPDV.Info($"Condicional cancelada no dia {Condicional.DataBaixa?.ToString("dd/MM/yyyy")}!");
                                            }
                                        }
                                        else
                                        {
                                            MessageBoxPDV.Info($"Condicional finalizada no dia {Condicional.DataBaixa?.ToString("dd/MM/yyyy")}!");
                                        }
                                    }
                                    else
                                    {
                                        MessageBoxPDV.Atencao($"Condicional inválida!");
                                    }
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("A condicional só pode ser baixada pelo caixa!");
                                }
                            }
                        }
                        return null;
                    }
                    else if (Pesquisar.ToUpper().StartsWith("VPREV") && Pesquisar.Length == 15)
                    {
                        var PreVenda = new VendasPreVenda().Get(Pesquisar.Remove(0, 5));
                        if (PreVenda != null)
                        {

                            // Scanning the pre-sale that is already loaded, as a non-cashier,
                            // finishes the sale with naoImprimir set instead of loading it again.
                            if (PreVenda.idPreVenda == VendasCompleta?.VendasPreVenda?.idPreVenda && !ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa)
                            {
                                naoImprimir = true;
                                FinalizarVenda();
                                return null;
                            }
                            var EmUso = (PreVenda?.EmUso ?? false);
                            // Only a pre-sale that is neither settled, cancelled nor in use is
                            // loaded.
                            if (!PreVenda.Baixada && !PreVenda.Cancelada)
                            {
                                if (!EmUso)
                                {
                                    CarregarPreVenda(PreVenda);
                                    return null;
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao($"Pré-Venda em uso!");
                                    return null;
                                }
                            }
                            else
                            {
                                MessageBoxPDV.Atencao($"Pré-Venda inválida!");
                                return null;
                            }

                        }
                        else
                        {
                            MessageBoxPDV.Atencao($"Pré-Venda inválida!");
                            return null;
                        }

                    }
                    else if ((pesquisaNum.Length == 11 || pesquisaNum.Length == 14) && (pesquisaNum.ValidaCPF() || pesquisaNum.ValidaCNPJ()))
                    {
                        var cliente = new PessoaCliente().GetCnpj(Pesquisar.ApenasNumero());
                        if (cliente != null)
                        {
                            // An inactive customer gets the same "not found" message as a missing
                            // one.
                            if (!cliente.Inativo)
                            {
                                VendasCompleta.ClienteSelecionado = new ClienteSelecionado().Get(cliente.IdCliente);

                                AjustarLabelCliente();
                                textBoxProdutoIncluir.Clear();
                            }
                            else
                            {
                                MessageBoxPDV.Atencao("Cliente não encontrado!");
                            }
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Cliente não encontrado!");
                        }
                        return null;

                    }
                    else if (Pesquisar.ToUpper().StartsWith("VORCA") && Pesquisar.Length == 15 && LicencaAtivacao.ProdutoPro)
                    {
                        if (VendasCompleta != null)
                        {
                            var orcamento = new VendasOrcamento().GetId(Pesquisar.Remove(0, 5));

                            if (orcamento != null)
                            {
                                AplicarOrcamento(orcamento);
                            }
                            else
                            {
                                MessageBoxPDV.Atencao($"Orçamento inválido!");
                            }
                        }
                        return null;
                    }
                    else if (Pesquisar.ToUpper().StartsWith("TRANSF") && Pesquisar.Length == 18 && LicencaAtivacao.ProdutoApi)
                    {
                        var transf = new Transferencia().GetNumero(Pesquisar.ApenasNumero());
                        if (transf != null)
                        {
                            // A pending transfer opens for handling and a processing one opens for
                            // finishing. Finished, rejected and cancelled transfers only show
                            // their date.
                            switch (transf.StatusTransferencia)
                            {
                                case StatusTransferencia.Pendente:

                                    new FormTransferencia(transf.idTransferencia).Abrir(this);

                                    break;
                                case StatusTransferencia.Processando:

                                    new FormFinalizarTransferencia(transf.idTransferencia).Abrir(this);

                                    break;
                                case StatusTransferencia.Finalizado:

                                    MessageBoxPDV.Info($"Transferência aceita no dia {transf.DataFinalizado:dd/MM/yyyy}");

                                    break;
                                case StatusTransferencia.Rejeitado:

                                    MessageBoxPDV.Info($"Transferência rejeitada no dia {transf.DataFinalizado:dd/MM/yyyy}");

                                    break;
                                case StatusTransferencia.Cancelado:

                                    MessageBoxPDV.Info($"Transferência cancelada no dia {transf.DataFinalizado:dd/MM/yyyy}");

                                    break;
                            }
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Nenhuma transferência encontrada");
                        }
                        return null;
                    }
                    else if (Pesquisar.ToUpper().StartsWith("VCRED") && Pesquisar.ToUpper().EndsWith("TAL") && Pesquisar.Length == 18 && LicencaAtivacao.ProdutoPro)
                    {
                        var crediario = Pesquisar.Substring(5, 10);
                        var parcelaCred = new VendasCrediario().GetId(crediario);
                        if (parcelaCred != null)
                        {
                            // An installment with a balance opens the payment screen. A paid one
                            // lists each past payment as "No dia date - value", joined by commas
                            // and line breaks.
                            if (parcelaCred.ValorRestante > 0)
                            {
                                new FormRecebimentoCrediario(parcelaCred.IdCliente, parcelaCred).Abrir(this);
                            }
                            else
                            {
                                var txtpagamentos = new VendasCrediarioRecebido().GetCrediario(crediario);
                                var txtcredito = string.Join(",\n", txtpagamentos.Select(n => $"No dia {n.DataRecebimento:dd/MM/yyyy} - {n.ValorPago}").ToArray());
                                MessageBoxPDV.Info($"Este titulo já foi pago.\n{txtcredito}");
                            }
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Titulo não encontrado");
                        }
                        return null;
                    }
                    else
                    {
                        MessageBoxPDV.Show("Nenhum produto encontrado", "Produto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3, 10, "OK [ESC]");
                        textBoxProdutoIncluir.Clear();
                        textBoxProdutoIncluir.Focus();
                        return null;
                    }
                }

                // The quantity box takes the unit's decimal places, or 1 when the item has no
                // unit.
                numericUpDownQtdIncluir.DecimalPlaces = prodselecionado?.ProdutoUnidade?.CasasDecimais ?? 1;

                // Products with grades need one grade chosen before the item can be shown.
                if (produtoselecionado != null && produtoselecionado.ProdutoGrade?.Count > 0)
                {
                    if (produtoselecionado.GradeSelecionada == null)
                    {
                        // A single grade is picked automatically. Its description is added to the
                        // product's and its price replaces the sale price.
                        if (produtoselecionado != null && produtoselecionado.ProdutoGrade?.Count == 1)
                        {
                            prodselecionado.Produto.Descricao += $" {produtoselecionado?.ProdutoGrade?.FirstOrDefault()?.GetDescricao()}";
                            prodselecionado.GradeSelecionada =
                                produtoselecionado?.ProdutoGrade?.FirstOrDefault();
                            prodselecionado.ProdutoPreco.PrecoVenda =
                                prodselecionado.GradeSelecionada.PrecoVenda;
                        }
                        else
                        {
                            // Several grades open the grade picker. Closing it without a choice
                            // ends the method with nothing added.
                            var frmGrades = new FormSelecionarGrade(produtoselecionado, produtoselecionado.GradeSelecionada, false, false);
                            frmGrades.ShowDialog();

                            if (frmGrades.GradeSelecionada == null)
                            {
                                return null;
                            }

                            prodselecionado.Produto.Descricao += $" {frmGrades.DescricaoGradeSelecionada}";
                            prodselecionado.GradeSelecionada = frmGrades.GradeSelecionada;
                            prodselecionado.ProdutoPreco.PrecoVenda =
                                prodselecionado.GradeSelecionada.PrecoVenda;
                        }
                    }
                    else
                    {
                        // A grade chosen earlier, by grade barcode or a passed-in item, only has
                        // its description and price applied.
                        var descricaoGrade = new GradeSelecionada().GetDescricao(prodselecionado.GradeSelecionada);
                        prodselecionado.Produto.Descricao += $" {descricaoGrade}";
                        prodselecionado.ProdutoPreco.PrecoVenda =
                            prodselecionado.GradeSelecionada.PrecoVenda;
                    }
                }

                // Items of a subgroup marked as internal production ask for a free-text note.
                if (produtoselecionado?.ProdutoSubGrupo?.ProducaoInterna ?? false)
                {
                    produtoselecionado.Observacao = MessageBoxPDV.Input("Observações do produto", "Alguma observação para este produto?");
                }

                // Divergence check for scale-label items, run only when the setting is on. It
                // compares the label weight with a live reading.
                if ((ConfiguracaoSistema.ConfiguracaoGeralSistema?.ValidarDivergenciaPeso ?? false) && pesoBalanca)
                {

                    // The wait screen is closed so the prompt is visible, then shown again while
                    // the scale is read.
                    TelaEspera.Fechar();
                    MessageBoxPDV.Info("Posicione o produto sobre a balança", "Validar peso balança");
                    TelaEspera.Exibir("Aguarde...", "Capturando peso");

                    var pesoBal = ControleVenda.CapturarPeso();
                    TelaEspera.Fechar();

                    // A reading of zero or less skips the comparison and keeps the label weight.
                    if (pesoBal > 0)
                    {
                        var difPeso = prodselecionado.Quantidade - pesoBal;
                        var tolerancia = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ToleranciaDivergenciaPeso ?? 0;

                        // Uses the absolute difference: label 1.250 against scale 1.300 gives
                        // 0.050, which is a divergence when the tolerance is 0.030.
                        if (difPeso < 0)
                        {
                            difPeso *= -1;
                        }

                        if (difPeso != 0 && difPeso > tolerancia)
                        {
                            var txtetq = $"Prosseguir com peso da etiqueta : {prodselecionado.Quantidade:N3} ";
                            var txtbal = $"Prosseguir com peso da balança : {pesoBal:N3} ";
                            var respDiver = MessageBoxPDV.Escolha($"Detectada divergência de peso!\n{difPeso}", "Cancelar", new[]
                            {
                        txtbal,
                        txtetq
                    }, MessageBoxIcon.Warning);

                            // An empty answer means Cancel, and the item is dropped.
                            if (!string.IsNullOrEmpty(respDiver))
                            {
                                if (respDiver == txtetq)
                                {
                                    // Keeping the label weight needs the VENDA-DIV-PESO
                                    // permission, and the check is passed the product and both
                                    // weights. Without the permission the item is dropped and the
                                    // field is cleared.
                                    if (ValidarAcesso.ValidarFuncao("VENDA-DIV-PESO", $"Produto:{prodselecionado.ProdutoChamada.Chamada}-{prodselecionado.DescricaoProduto} Peso etiqueta: {prodselecionado.Quantidade} Peso balança: {pesoBal} Dif: {difPeso}"))
                                    {
                                    }
                                    else
                                    {
                                        prodselecionado = null;
                                        return null;
                                    }
                                }
                                else
                                {
                                    // Choosing the scale reading replaces the label quantity.
                                    prodselecionado.Quantidade = pesoBal;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }

                // Live scale read for weighed products that did not come from a label, when a
                // scale model other than Nenhum is configured.
                if (!pesoBalanca && ConfiguracaoSistema._configuracoes.ModeloBalanca != null && (ModeloBal)System.Enum.Parse(typeof(ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca ?? ModeloBal.Nenhum.ToString()) != ModeloBal.Nenhum && produtoselecionado.Produto.SolicitarPesoBalanca)
                {
                    try
                    {
                        using (var b = new ACBrBAL
                        {
                            Modelo = (ModeloBal)System.Enum.Parse(typeof(ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca),
                            Porta = ConfiguracaoSistema._configuracoes.PortaBalanca,
                        })
                        {
                            // Serial settings are applied only when configured. Empty strings and
                            // zero values keep the device's own values.
                            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.SerialParityBalanca))
                            {
                                b.Device.Parity = (SerialParity)System.Enum.Parse(typeof(SerialParity), ConfiguracaoSistema._configuracoes.SerialParityBalanca ?? "");
                            }
                            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.StopBitsBalanca))
                            {
                                b.Device.StopBits = (SerialStopBits)System.Enum.Parse(typeof(SerialStopBits), ConfiguracaoSistema._configuracoes.StopBitsBalanca ?? "");
                            }
                            if (ConfiguracaoSistema._configuracoes.DataBitsBalanca > 0)
                            {
                                b.Device.DataBits = ConfiguracaoSistema._configuracoes.DataBitsBalanca;
                            }
                            if (ConfiguracaoSistema._configuracoes.BaudBalanca > 0)
                            {
                                b.Device.Baud = ConfiguracaoSistema._configuracoes.BaudBalanca;
                            }
                            // A budget of 5 reads shared by up to 3 passes. A read of 0 or -1 is
                            // retried. When the budget reaches zero, the value is replaced by -9,
                            // which ends the pass as a failure. Because the budget is not reset,
                            // the later passes make one read each. When every read fails, 5 + 1 +
                            // 1 = 7 reads are made.
                            var tentativasInterna = 3;
                            var tentativa = 5;
                            decimal Peso;
                            do
                            {
                                Peso = 0;
                                while (Peso == 0 || Peso == -1)
                                {
                                    tentativa--;
                                    Peso = b.LePeso(1000);
                                    if (tentativa <= 0)
                                    {
                                        Peso = -9;
                                    }

                                }
                                // Any non-negative reading ends the retries. A negative one other
                                // than -1 costs one pass.
                                if (Peso >= 0)
                                {
                                    break;
                                }

                                tentativasInterna--;
                            } while (tentativasInterna != 0);

                            // A failed read becomes 0. The operator is then asked for the
                            // quantity, with the box set to 0.
                            if (Peso < 0)
                            {
                                Peso = 0;
                            }

                            if (Peso <= 0)
                            {
                                TelaEspera.Fechar();
                                pedirQuantidade = true;
                                panelQtdIten.Visible = pedirQuantidade;
                                numericUpDownQtdIncluir.Text = "0";
                            }

                            // The item takes the reading, or 0 when the read failed.
                            prodselecionado.Quantidade = Peso;
                            numericUpDownQtdIncluir.Text = Peso.ToString();
                        }
                    }
                    catch (ACBrException ex)
                    {
                        TelaEspera.Fechar();
                        LogPdv.Instance.Warn(ex);
                        pedirQuantidade = true;
                        panelQtdIten.Visible = pedirQuantidade;
                        numericUpDownQtdIncluir.Text = "0";
                    }
                    catch (Exception ex)
                    {
                        TelaEspera.Fechar();
                        LogPdv.Instance.Error(ex);
                        pedirQuantidade = true;
                        panelQtdIten.Visible = pedirQuantidade;
                        numericUpDownQtdIncluir.Text = "0";
                    }
                }
                else
                {
                    // A weighed product with no quantity yet makes the operator type it in.
                    if ((produtoselecionado.Produto?.SolicitarPesoBalanca ?? false) && produtoselecionado.Quantidade <= 0.00M)
                    {
                        pedirQuantidade = true;
                        panelQtdIten.Visible = pedirQuantidade;
                    }

                    // A quantity of 0 is shown as 1. Any other value, such as a "3*" prefix or a
                    // label weight, is shown as it is.
                    numericUpDownQtdIncluir.Text = (produtoselecionado.Quantidade == 0 ? 1 : produtoselecionado.Quantidade).ToString();
                }
                textBoxProdutoIncluir.Text = prodselecionado.Produto?.Descricao ?? "";
                // Unit price shown is the sale price, or the grade price when one was applied,
                // plus the item's surcharge.
                numericUpDownPrUnitario.Value = (prodselecionado.ProdutoPreco?.PrecoVenda ?? 0) + prodselecionado.ValorAcrescimo;
                textBoxDesconto.Value = prodselecionado.Desconto;
                // The item number is one above the highest number in the sale, or 1 in an empty
                // sale. Items 1, 2 and 5 give 6, because it uses the maximum and not the count.
                prodselecionado.nIten = (VendasCompleta?.ListaProdutoSelecionados?.Count ?? 0) <= 0 ? 1 : (VendasCompleta?.ListaProdutoSelecionados?.Max(a => a?.nIten) ?? 0) + 1;

                #region Localização de produtos
                // Shows the product's storage location as a hint under the product box, or hides
                // any hint left from the previous item.
                if (prodselecionado != null)
                {
                    if (prodselecionado.ProdutoLocalizacao != null)
                    {
                        labelLocalizacaoProduto.Visible = true;

                        toolTipControllerPDV.SetTitle(labelLocalizacaoProduto, "Localização do produto");
                        toolTipControllerPDV.SetToolTip(labelLocalizacaoProduto, prodselecionado.ProdutoLocalizacao.Descricao);
                        toolTipControllerPDV.ShowHint(prodselecionado.ProdutoLocalizacao.Descricao, "Localização do Produto", textBoxProdutoIncluir, DevExpress.Utils.ToolTipLocation.BottomLeft);
                    }
                    else
                    {

                        labelLocalizacaoProduto.Visible = false;
                        toolTipControllerPDV.HideHint();
                    }
                }
                else
                {
                    labelLocalizacaoProduto.Visible = false;
                    toolTipControllerPDV.HideHint();
                }
                #endregion

                // The SolicitarQuantidadeVenda setting asks for a quantity on every item.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarQuantidadeVenda ?? false)
                {
                    pedirQuantidade = true;
                    panelQtdIten.Visible = pedirQuantidade;
                }

                // Discount entry is shown unless the product group forbids changing the discount;
                // with no group it stays visible.
                panelDesconto.Visible = prodselecionado?.ProdutoGrupo?.AlterarDescontoNaVenda ?? true;

                // A label-weighed item is inserted at once even when a prompt was asked for.
                // Otherwise the price box, when shown, or the quantity box gets focus, and the
                // item waits for confirmation.
                if (pedirQuantidade && !pesoBalanca)
                {
                    if (panelAlterarPreco.Visible)
                    {
                        numericUpDownPrUnitario.Focus();
                    }
                    else
                    {
                        numericUpDownQtdIncluir.Focus();
                    }
                }
                else
                {
                    InserirProdutoListaProdutosSelecionado();
                }

                // pedirQuantidade is cleared so the next product starts without a prompt unless
                // asked again. _produtoAlterado is set on every path that reaches here.
                pedirQuantidade = false;
                _produtoAlterado = true;
                return produtoselecionado;
            }
            catch (Exception ex)
            {
                // Any failure during lookup, dialogs or screen updates is logged, and nothing is
                // returned as added.
                LogPdv.Instance.Error(ex);
                return null;
            }

        }
    }
}
