/*
 * Edits one sale line item in a point-of-sale dialog: quantity, unit price, discount and surcharge
 * percentages, packages, seller and vale-troca. The constructor loads the item into the controls
 * and switches to a locked promotional layout when the item carries a promotion item id. Leaving
 * the quantity or unit price field runs AplicarDescontoAcrescimo, which asks ControleVenda for a
 * promotion again and either keeps it or turns the typed unit price into a discount or surcharge
 * percentage. Leaving the discount or surcharge field works the other way and recomputes the unit
 * price. The caller reads the public flags and ItemAlterar, which is changed in place while the
 * user edits.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.PromocaoModel.NoDB;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.WebCam;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV
{
  /// <summary>
  /// Janela para alterar item na venda
  /// </summary>
  public partial class AlterarItemNaVenda : Form
  {
    /// <summary>
    /// The item being edited. Handlers write to it as the user works (quantity on validating,
    /// seller, vale-troca, discount and surcharge), not only on confirm, so closing with Sair or
    /// Escape does not undo those writes.
    /// </summary>
    public ProdutoSelecionado ItemAlterar;
    /// <summary>
    /// Set by the remove button, F3, or a quantity of zero or less; the form only closes and leaves
    /// the removal to the caller.
    /// </summary>
    public bool RemoverProduto = false;
    public bool Orcamento = false;
    /// <summary>
    /// Quantity when the dialog was loaded. Quantity validation compares against it to set
    /// QuantidadeAlterada and to decide whether the stock check runs.
    /// </summary>
    public decimal QuantidadeInicial = 0;

    /// <summary>
    /// Last unit price that was accepted or produced by the code. AplicarDesconto and
    /// AplicarAcrescimo store their computed price here, so the unit price Validating handler does
    /// not read that price as a manual edit and recompute percentages from it.
    /// </summary>
    private decimal _ultimoValorUnitario;

    public bool QuantidadeAlterada { get; set; } = false;
    public bool RemoverPromocao { get; set; } = false;
    /// <summary>
    /// Only the confirm path and ValidarPromocao set this to true.
    /// </summary>
    public bool Alterado { get; private set; } = false;
    /// <summary>
    /// Static, so it is shared by every instance of this form. Once any instance removes a
    /// promotion, later quantity edits in other instances no longer count as the initial promotion
    /// case in AplicarDescontoAcrescimo.
    /// </summary>
    private static bool PromoRemovidaAnteriormente { get; set; } = false;
    /// <summary>
    /// Set just before ValidarPromocao is called from AplicarDescontoAcrescimo, so ValidarPromocao
    /// does not run the promotion engine a second time.
    /// </summary>
    private bool IgnorarPromocao { get; set; } = false;
    private bool MultiplasPromocoes { get; set; } = false;
    /// <summary>
    /// The sale passed in. It is handed to ControleVenda.RemoverPromocao whenever a promotion is
    /// detached from the item.
    /// </summary>
    private VendaCompleta VendaCompleta { get; set; }

    /// <summary>
    /// Construtor da tela
    /// </summary>
    /// <param name="produto"></param>
    /// <param name="condicional"></param>
    /// <param name="orcamento"></param>
    /// <param name="venda"></param>
    public AlterarItemNaVenda(ProdutoSelecionado produto,
                              bool condicional,
                              bool orcamento,
                              VendaCompleta venda)
    {
      InitializeComponent();

      ItemAlterar = produto;
      Orcamento = orcamento;
      VendaCompleta = venda;

      // Looks up the active promotion items for this product in the selected company. More than
      // one match sets MultiplasPromocoes, and a null result leaves it false.
      var dbPromo = new PromocaoItens().GetidProduto(produto.Produto.IdProduto,
                                                 true,
                                                 ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                                                 false);

      if (dbPromo?.Count > 1)
      {
        MultiplasPromocoes = true;
      }

      // Runs after InitializeComponent, because it writes to controls that InitializeComponent
      // creates.
      CarregarValoresProduto(produto, condicional);
    }

    /// <summary>
    /// Carrega os valores preenchidos na tela do produto que está sendo inserido na venda
    /// </summary>
    /// <param name="produto"></param>
    private void CarregarValoresProduto(ProdutoSelecionado produto, bool condicional)
    {
      try
      {
        // The vale-troca switch is shown only when the system setting is on and the sale is not
        // condicional.
        if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComValeTroca && !condicional)
        {
          toggleSwitchValeTroca.Visible = true;
        }
        else
        {
          toggleSwitchValeTroca.Visible = false;
        }

        textBoxVendedor.Text = ItemAlterar?.Vendedor?.Nome;

        // A zero quantity or package count is raised to 1. The unit price division below and the
        // Pacotes control then never start from 0.
        if (ItemAlterar?.Quantidade == 0)
        {
          ItemAlterar.Quantidade = 1;
        }

        if (ItemAlterar?.Pacotes == 0)
        {
          ItemAlterar.Pacotes = 1;
        }

        numericUpDownPacotes.Value = ItemAlterar?.Pacotes ?? 1;
        textBoxDescricaoPacote.Text = ItemAlterar?.PacotesDescricao ?? "";

        // Unit price shown is total divided by quantity, rounded to 2 places. For example,
        // TotalProduto 25.50 with Quantidade 3 gives 8.50. The value is stored as the baseline, so
        // this starting price is not treated as a manual edit.
        numericUpDownValorUnitario.Value = NFe.Classes.Valor.Arredondar((ItemAlterar?.TotalProduto ?? 0) / (ItemAlterar == null || ItemAlterar.Quantidade == 0 ? 1 : ItemAlterar.Quantidade), 2);
        _ultimoValorUnitario = numericUpDownValorUnitario.Value;
        LabelDescricaoProduto.Text = ItemAlterar?.Produto?.Descricao;
        // A stored discount of 100% or more is shown as 99.99, so the field never displays a full
        // discount.
        numericUpDownDesconto.Value = NFe.Classes.Valor.Arredondar(ItemAlterar?.Desconto ?? 0, 2) >= 100 ? 99.99M : NFe.Classes.Valor.Arredondar(ItemAlterar.Desconto, 2);
        toggleSwitchValeTroca.IsOn = ItemAlterar?.ValeTroca != null;
        // Decimal places for quantity follow the product unit's CasasDecimais. With no unit the
        // quantity is shown as a whole number.
        numericUpDownQuantidade.DecimalPlaces = produto?.ProdutoUnidade?.CasasDecimais ?? 0;
        numericUpDownQuantidade.Value = ItemAlterar?.Quantidade ?? 1;
        QuantidadeInicial = ItemAlterar?.Quantidade ?? 1;
        numericUpDownAcrescimo.Value = ItemAlterar?.Acrescimo ?? 0;

        // When the item already has both a surcharge amount and a discount amount, all four value
        // inputs are disabled and only packages, seller and the buttons stay editable.
        if (ItemAlterar.ValorAcrescimo > 0 && ItemAlterar.ValorDesconto > 0)
        {
          numericUpDownAcrescimo.Enabled = false;
          numericUpDownDesconto.Enabled = false;
          numericUpDownValorUnitario.Enabled = false;
          numericUpDownQuantidade.Enabled = false;
        }

        // A promotion item id means a promotion is attached. The price, discount and surcharge
        // inputs are hidden, the promotional percentage is shown in labelQtdPromocao, and the
        // remove-promotion button appears. A group price (PrecoGrupo) keeps the inputs visible but
        // disables them.
        if (!string.IsNullOrEmpty(ItemAlterar?.PromocaoVenda?.PromocaoItens?.idPromocaoItens))
        {
          labelDescontoBloqueado.Visible = true;
          numericUpDownDesconto.Visible = false;
          numericUpDownAcrescimo.Visible = false;
          numericUpDownValorUnitario.Visible = false;
          labelValorUnitario.Visible = false;
          labelAcrescimo.Visible = false;
          labelValorUnitario.Visible = false;

          labelQtdPromocao.Text = $"{ItemAlterar?.PromocaoVenda?.PromocaoItens?.PercentualPromocao}% - DESCONTO PROMOCIONAL";
          labelQtdPromocao.Visible = true;
          labelDescontoBloqueado.Text = "";
          labelDesconto.Visible = false;
          buttonRemoverPromocao.Visible = true;
        }
        else if (ItemAlterar.PrecoGrupo != null)
        {
          numericUpDownDesconto.Enabled = false;
          numericUpDownAcrescimo.Enabled = false;
          numericUpDownValorUnitario.Enabled = false;
        }
        else
        {
          labelDescontoBloqueado.Visible = false;
          buttonRemoverPromocao.Visible = false;
        }

        if (!string.IsNullOrEmpty(ItemAlterar?.Produto?.idImagens) ||  // Se for alterar um item que o próprio produto tem imagem
            !string.IsNullOrEmpty(ItemAlterar?.GradeSelecionada?.idImagens)) // Ou se a sua GRADE tem imagem
        {
          buttonVerImagem.BtnRoxoEscuro();
        }
        else
        {
          buttonVerImagem.BtnDesativado();
        }
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    /// <summary>
    /// Evento de load da tela
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AlterarItemNaVenda_Load(object sender, EventArgs e)
    {
      // Applies the access rules for this form when it loads, then gives the form focus, which
      // matters because KeyPreview is on for the form's shortcut keys.
      ValidarAcesso.ValidarForm(this);
      this.Focus();
    }

    /// <summary>
    /// Evento para remover o item na venda
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonRemoverItemDaVenda_Click(object sender, EventArgs e)
    {
      // Only raises the flag and closes; the caller performs the removal.
      RemoverProduto = true;
      Close();
    }

    /// <summary>
    /// Evento para confirmar a alteração do item na venda
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonConfirmar_Click(object sender, EventArgs e)
    {
      try
      {
        // Moving focus to the button makes the field being edited fire its Validating event first.
        // Pending quantity, price, discount or surcharge edits are therefore applied before the
        // values below are read.
        buttonConfirmar.Focus();

        decimal descontoPrecoManual = numericUpDownDesconto.Value;
        // Clamped to 99.99 to match the display limit. The permission check runs only when the
        // percentage differs from the item's and the quantity is positive. A failed check returns
        // and keeps the dialog open.
        if (descontoPrecoManual > 99.99M)
        {
          descontoPrecoManual = 99.99M;
        }
        if (ItemAlterar.Desconto != descontoPrecoManual && numericUpDownQuantidade.Value > 0)
        {
          if (!ValidarDesconto(descontoPrecoManual))
          {
            return;
          }
        }
        else if (numericUpDownQuantidade.Value == 0)
        {
          RemoverProduto = true;
        }

        // A discount equal to the full list total is reduced by 0.01 so the line keeps a value.
        // For example, PrecoVenda 10 × Quantidade 2 with ValorDesconto 20 becomes 19.99, leaving
        // 0.01.
        if (ItemAlterar.ValorDesconto == ItemAlterar.ProdutoPreco.PrecoVenda * ItemAlterar.Quantidade)
        {
          ItemAlterar.ValorDesconto -= 0.01M;
        }

        // A package count of 1 or less is forced to 1 in both the control and the item; larger
        // counts are copied as integers.
        if (numericUpDownPacotes.Value <= 1)
        {
          numericUpDownPacotes.Value = 1;
          ItemAlterar.Pacotes = 1;
        }
        else
        {
          ItemAlterar.Pacotes = Convert.ToInt32(numericUpDownPacotes.Value);

        }

        ItemAlterar.PacotesDescricao = textBoxDescricaoPacote.Text;
        
        // Alterado is the signal the caller uses to accept the edited item.
        Alterado = true;
        this.Close();
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    /// <summary>
    /// Valida se o desconto dado é maior do que o permitido para o usuario
    /// </summary>
    /// <param name="descontoPercentual"></param>
    private bool ValidarDesconto(decimal descontoPercentual)
    {
      try
      {
        // PrecoDesconto acts as the largest percentage this product allows without extra
        // permission. A higher percentage needs the VENDA-DESCONTO-MAXIMO function, checked
        // against the item's call code or, when there is none, the product id.
        if (ItemAlterar.ProdutoPreco.PrecoDesconto < descontoPercentual)
        {
          string idChamada = ItemAlterar.ProdutoChamada?.Chamada.ToString();

          if (string.IsNullOrEmpty(idChamada))
          {
            idChamada = ItemAlterar.Produto.IdProduto;
          }

          if (!ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-MAXIMO", idChamada))
          {
            MessageBoxPDV.Show("Desconto maior que o permitido", "Desconto Item");
            // On denial the item's allowed, percentage and amount discounts are all zeroed.
            // Because PrecoDesconto is now 0, any later positive discount on this item goes
            // through this permission check again.
            ItemAlterar.ProdutoPreco.PrecoDesconto = 0;
            ItemAlterar.ValorDesconto = 0;
            ItemAlterar.Desconto = 0;
            return false;
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
        // An exception counts as a denial, so callers revert the value as they would for a
        // refusal.
        return false;
      }
    }

    /// <summary>
    /// Evento do campo desconto para mover o cursor ao pressionar ENTER
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxDesconto_KeyDown(object sender, KeyEventArgs e)
    {
      // Because KeyPreview is on, the form's own KeyDown also handles Return as Tab for this key
      // press.
      if (e.KeyCode == Keys.Return)
      {
        numericUpDownValorUnitario.Focus();
        numericUpDownAcrescimo.Select(0, 15);
      }
    }

    /// <summary>
    /// Evento do campo quantidade para mover o cursor ao pressionar ENTER
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxQuantidade_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        numericUpDownDesconto.Focus();
      }
      // Down arrow moves to the vale-troca switch only while the discount field holds exactly 1.
      if (e.KeyCode == Keys.Down && numericUpDownDesconto.Value == 1)
      {
        toggleSwitchValeTroca.Focus();
      }
    }

    /// <summary>
    /// Evento da tecla pressionada do teclado
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AlterarItemNaVenda_KeyDown(object sender, KeyEventArgs e)
    {
      // Escape closes without setting any flag, so the caller sees neither Alterado nor
      // RemoverProduto. Edits already written to ItemAlterar stay.
      if (e.KeyCode == Keys.Escape)
      {
        Close();
      }

      if (e.KeyCode.Equals(Keys.F5))
      {
        // F5 runs the same confirm handler with null arguments; the handler does not use them.
        buttonConfirmar_Click(null, null);
      }

      if (e.KeyCode == Keys.Return)
      {
        // Faz o RETURN funcionar como TAB nos componentes da tela
        this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
      }

      if (e.KeyCode == Keys.F3)
      {
        this.RemoverProduto = true;
        this.Close();
      }
    }

    /// <summary>
    /// Evento do botão Sair
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnSair_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Evento ao clicar no botão de administrar acessos
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ValidarAcesso.AbrirControleDeAcesso(this);
    }

    /// <summary>
    /// Ao entrar no campo de desconto, o valor será selecionado
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxDesconto_Enter(object sender, EventArgs e)
    {
      // Selecting the first 15 characters selects the whole shown value, so typing replaces it
      // instead of appending to it.
      numericUpDownDesconto.Select(0, 15);
    }

    /// <summary>
    /// Evento do toggle de gerar ou não vale troca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
    {
      if (toggleSwitchValeTroca.IsOn)
      {
        // Turning the switch on attaches a new empty VendasValeTroca. Turning it off clears it,
        // which the loader reads back as off.
        ItemAlterar.ValeTroca = new VendasValeTroca();
        return;
      }
      ItemAlterar.ValeTroca = null;
    }

    /// <summary>
    /// Ao clicar no campo de quantidade
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxQuantidade_Click(object sender, EventArgs e)
    {
      numericUpDownQuantidade.Select(0, 15);
    }

    /// <summary>
    /// No focus do campo de quantidade
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxQuantidade_Enter(object sender, EventArgs e)
    {
      numericUpDownQuantidade.Select(0, 15);
    }

    /// <summary>
    /// Ao clicar no campo de pacotes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxPacotes_Click(object sender, EventArgs e)
    {
      numericUpDownPacotes.Select(0, 15);
    }

    /// <summary>
    /// No focus do campo de pacotes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxPacotes_Enter(object sender, EventArgs e)
    {
      numericUpDownPacotes.Select(0, 15);
    }

    /// <summary>
    /// ao sair do campo de quantidade, se a quantidade for zero, ele remove o item da venda
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textBoxQuantidade_Validating(object sender, CancelEventArgs e)
    {
      // A quantity of zero or less removes the item at once; no stock or promotion logic runs.
      if (numericUpDownQuantidade.Value <= 0)
      {
        RemoverProduto = true;
        Close();
        return;
      }

      decimal qtdaAnterior = ItemAlterar.Quantidade;

      // QuantidadeAlterada compares with the quantity at load, and qtdaAnterior with the quantity
      // before this edit. For example, with a load quantity of 2, an earlier edit to 5 and now 2
      // again, QuantidadeAlterada is false but pricing is still recalculated. The stock check is
      // skipped because the quantity is back at its starting value.
      QuantidadeAlterada = numericUpDownQuantidade.Value != QuantidadeInicial;
      ItemAlterar.Quantidade = numericUpDownQuantidade.Value;

      if (QuantidadeAlterada || qtdaAnterior != ItemAlterar.Quantidade)
      {
        if (QuantidadeAlterada && !ControleVenda.ValidarQtdEstoque(ItemAlterar, ItemAlterar.Quantidade, Orcamento))
        {
          // When stock validation fails, both the control and the item go back to the previous
          // quantity and prices are left untouched.
          numericUpDownQuantidade.Value = qtdaAnterior;
          ItemAlterar.Quantidade = qtdaAnterior;
          return;
        }

        AplicarDescontoAcrescimo();
      }
    }

    /// <summary>
    /// evento do botão de ver a imagem do produto ou grade
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonVerImagem_Click(object sender, EventArgs e)
    {
      try
      {
      
      if (ItemAlterar == null) return;

      // The selected grade's image is used first, then the product's own image.
      string idImagem = string.IsNullOrEmpty(ItemAlterar.GradeSelecionada?.idImagens) ? ItemAlterar.Produto.idImagens
                                                                                       : ItemAlterar.GradeSelecionada.idImagens;

      var getImagem = new Imagens().Getid(idImagem);



      // Fills slots 0, 2 and 3 of the viewer's info array with description, currency-formatted
      // price and company stock, formatted with the unit's decimal places (for example N3). Slot 1
      // is left unchanged.
      getImagem.Info[0] = ItemAlterar.DescricaoProduto;
      getImagem.Info[2] = ItemAlterar.ProdutoPreco.PrecoVenda.ToString("C");
      var getQtdEstoque = new ProdutoQtd().GetQtdProdutoEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ItemAlterar.Produto.IdProduto, true);

      getImagem.Info[3] = getQtdEstoque.Qtd.ToString($"N{ItemAlterar.ProdutoUnidade.CasasDecimais}");
      ExForm.Abrir(new FormProdutoImagem(getImagem), this);
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    /// <summary>
    /// Evento para abrir a tela de pesquisar usuario para selecionar o vendedor
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSelecionarVendedor_Click(object sender, EventArgs e)
    {
      try
      {
        FormPesquisarUsuario tela = new FormPesquisarUsuario(true, false);
        tela.ShowDialog();
        // The seller changes only when the search dialog returns a user; cancelling keeps the
        // current one.
        if (tela.UsuarioSelecionado != null)
        {
          ItemAlterar.Vendedor = tela.UsuarioSelecionado.PessoaUsuario;
          textBoxVendedor.Text = ItemAlterar.Vendedor.Nome;
        }
        tela.Dispose();
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }
    /// <summary>
    ///Evento ao sair do campo valor unitario, calcula a porcentagem de desconto para o preco manual
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void numericUpDownValorUnitario_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // An unchanged price is ignored, so tabbing through the field, or leaving it after
        // AplicarDesconto or AplicarAcrescimo wrote it, does not recompute anything.
        if (numericUpDownValorUnitario.Value == _ultimoValorUnitario)
        {
          return;
        }

        // A price different from the list price goes through promotion and percentage derivation.
        // Typing exactly PrecoDeVenda clears every discount and surcharge on the item and in the
        // controls.
        if (numericUpDownValorUnitario.Value != ItemAlterar.PrecoDeVenda)
        {
          AplicarDescontoAcrescimo();
        }
        else
        {
          numericUpDownAcrescimo.Value = 0;
          numericUpDownDesconto.Value = 0;
          ItemAlterar.Acrescimo = 0;
          ItemAlterar.Desconto = 0;
          ItemAlterar.ValorAcrescimo = 0;
          ItemAlterar.ValorDesconto = 0;
        }

        decimal descontoPrecoManual = numericUpDownDesconto.Value;
        // A derived discount above the allowed limit without permission puts the previous price
        // back. The discount field then shows the item's discount, which ValidarDesconto has set
        // to 0. In both cases the baseline ends up equal to the price now in the control.
        if (ValidarDesconto(descontoPrecoManual))
        {
          _ultimoValorUnitario = numericUpDownValorUnitario.Value;
        }
        else
        {
          numericUpDownValorUnitario.Value = _ultimoValorUnitario;
          numericUpDownDesconto.Value = ItemAlterar.Desconto;
        }
        _ultimoValorUnitario = numericUpDownValorUnitario.Value;
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void AplicarDescontoAcrescimo()
    {
      try
      {
        // Asks the promotion engine for the item's current state before any local pricing is
        // applied.
        var resPromo = ControleVenda.AplicarPromocao(null, ItemAlterar);

        // Treated as the initial promotion when the quantity is 1 and no promotion has been
        // removed in any instance of this form. That case blocks the early close through
        // ValidarPromocao below.
        bool AplicouPromoInicial = ItemAlterar.Quantidade == 1 && !PromoRemovidaAnteriormente;

        // The item had a promotion, but the engine no longer finds one. The promotion is detached,
        // all percentages and amounts are zeroed, the controls are reloaded from the item, and the
        // method returns before any price-based derivation.
        if (ItemAlterar?.PromocaoVenda != null && resPromo == TipoPromocaoVenda.SemPromocao)
        {
          ItemAlterar.PromocaoVenda = null;
          ResetarControlesDePromocao();
          ItemAlterar.PromocaoVenda = null;
          ControleVenda.RemoverPromocao(ItemAlterar, VendaCompleta);

          ItemAlterar.ValorDesconto = 0;
          ItemAlterar.ValorAcrescimo = 0;
          ItemAlterar.Desconto = 0;
          ItemAlterar.Acrescimo = 0;
          CarregarValoresProduto(ItemAlterar, false);
          return;
        }

        // A quantity below the promotion's minimum detaches it, keeps the new quantity, and
        // returns without deriving percentages. For example, minimum 3 and quantity 2 leaves the
        // item at list price.
        if (numericUpDownQuantidade.Value < ItemAlterar?.PromocaoVenda?.PromocaoItens?.Quantidade)
        {
          ItemAlterar.PromocaoVenda = null;
          ItemAlterar.Quantidade = numericUpDownQuantidade.Value;
          ResetarControlesDePromocao();
          ItemAlterar.PromocaoVenda = null;
          ControleVenda.RemoverPromocao(ItemAlterar, VendaCompleta);
          return;
        }

        bool valorUnitarioAlterado = false;
        // The unit price no longer matches the stored baseline, so the user typed it. Any
        // promotion is dropped, and the typed price sets the discount or surcharge.
        if (_ultimoValorUnitario != numericUpDownValorUnitario.Value) // Se o valor efetivamente foi alterado, removemos a promoção, para ser aplicado o acréscimo e/ou desconto
        {
          valorUnitarioAlterado = true;
          ItemAlterar.PromocaoVenda = null;
          ControleVenda.RemoverPromocao(ItemAlterar, VendaCompleta);
        }
        else
        {
          valorUnitarioAlterado = false;
        }

        if (ItemAlterar.PromocaoVenda != null && resPromo == TipoPromocaoVenda.SemPromocao) // Item promocionado, mas especialmente, sem promoção no momento (quantidade abaixo da promocional, ou valor alterado manualmente)
        {
          ResetarControlesDePromocao();
          ItemAlterar.PromocaoVenda = null;
          ControleVenda.RemoverPromocao(ItemAlterar, VendaCompleta);
          CarregarValoresProduto(ItemAlterar, false);
        }
        else if (resPromo == TipoPromocaoVenda.SemPromocao)
        {
          ResetarControlesDePromocao();
          ItemAlterar.PromocaoVenda = null;
          ControleVenda.RemoverPromocao(ItemAlterar, VendaCompleta);
        }

        // A promotion applies after a real change that was not a manual price edit: the item is
        // handed to ValidarPromocao, which refreshes the controls and closes the dialog while a
        // promotion remains.
        if (resPromo != TipoPromocaoVenda.SemPromocao && !AplicouPromoInicial && !valorUnitarioAlterado)
        {
          IgnorarPromocao = true;
          ValidarPromocao();
        }
        else if (ItemAlterar.PromocaoVenda == null)
        {

          // Surcharge derived from the typed price. For example, PrecoDeVenda 20 and price 23 give
          // 3.000 per unit and 15.000%; with quantity 2, ValorAcrescimo is 6. A PrecoDeVenda of 0
          // throws DivideByZeroException here, and the catch only logs it.
          if (numericUpDownValorUnitario.Value > ItemAlterar.PrecoDeVenda)
          {
            decimal valorAcrescimoUnitario = NFe.Classes.Valor.Arredondar(numericUpDownValorUnitario.Value - ItemAlterar.PrecoDeVenda, 3);
            decimal percentualAcrescimo = NFe.Classes.Valor.Arredondar((valorAcrescimoUnitario / ItemAlterar.PrecoDeVenda) * 100, 3);

            ItemAlterar.Acrescimo = percentualAcrescimo;
            ItemAlterar.ValorAcrescimo = valorAcrescimoUnitario * numericUpDownQuantidade.Value;
            ItemAlterar.Desconto = 0;
            ItemAlterar.ValorDesconto = 0;

            numericUpDownAcrescimo.Value = percentualAcrescimo;
            numericUpDownDesconto.Value = 0;
          }
          else if (numericUpDownValorUnitario.Value < ItemAlterar.PrecoDeVenda)
          {
            // Discount derived from the typed price. For example, PrecoDeVenda 20 and price 15
            // give 5.000 per unit and 25.00%; with quantity 3, ValorDesconto is 15 after
            // truncation. The percentage is capped at 99.99 like the other discount paths.
            decimal valorDescontoUnitario = NFe.Classes.Valor.Arredondar(ItemAlterar.PrecoDeVenda - numericUpDownValorUnitario.Value, 3);
            decimal percentualDesconto = NFe.Classes.Valor.Arredondar((valorDescontoUnitario / ItemAlterar.PrecoDeVenda) * 100, 2);

            if (percentualDesconto > 99.99M)
            {
              percentualDesconto = 99.99M;
            }
            numericUpDownDesconto.Value = percentualDesconto;
            numericUpDownAcrescimo.Value = 0;
            ItemAlterar.Desconto = numericUpDownDesconto.Value;
            ItemAlterar.ValorDesconto = (valorDescontoUnitario * ItemAlterar.Quantidade).Truncar();
            ItemAlterar.Acrescimo = 0;
            ItemAlterar.ValorAcrescimo = 0;


            // With a group price, the discount amount is also copied into ValorPrecoPraticado.
            if (ItemAlterar.PrecoGrupo != null)
            {
              ItemAlterar.ValorPrecoPraticado = ItemAlterar.ValorDesconto;
            }
          }
        }
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void ValidarPromocao()
    {
      try
      {
        // Copies the typed quantity to the item first, so the promotion engine and the controls
        // below work from the current value.
        ItemAlterar.Quantidade = numericUpDownQuantidade.Value;

        if (ItemAlterar?.PromocaoVenda != null)
        {
          // AplicarDescontoAcrescimo has already run the engine and sets IgnorarPromocao before
          // calling here, so that path does not apply the promotion a second time.
          if (!IgnorarPromocao)
          {
            ControleVenda.AplicarPromocao(null, ItemAlterar);
          }

          // Copies the engine's results back into the controls. Setting the quantity control here
          // can change what the user typed to what the promotion stored on the item.
          numericUpDownDesconto.Value = ItemAlterar.Desconto;
          numericUpDownValorUnitario.Value = ItemAlterar.PrecoDeVenda;
          numericUpDownQuantidade.Value = ItemAlterar.Quantidade;

          if (ItemAlterar.PromocaoVenda != null)
          {
            buttonRemoverPromocao.Visible = true;
            labelDescontoBloqueado.Visible = true;
            numericUpDownDesconto.Visible = false;
            numericUpDownAcrescimo.Visible = false;
            numericUpDownValorUnitario.Visible = false;
            labelValorUnitario.Visible = false;
            labelAcrescimo.Visible = false;
            labelValorUnitario.Visible = false;

            // The label shows pDesconto from the item, whereas the loader shows the promotion
            // item's PercentualPromocao.
            labelQtdPromocao.Text = $"{ItemAlterar.pDesconto}% - DESCONTO PROMOCIONAL";
            labelQtdPromocao.Visible = true;
            labelDescontoBloqueado.Text = "";
            labelDesconto.Visible = false;

            if (ItemAlterar.PromocaoVenda == null)
            {
              ItemAlterar.PromocaoVenda = new PromocaoVenda();
            }
          }

          if (ItemAlterar.PromocaoVenda == null)
          {
            ResetarControlesDePromocao();
          }
        }
        else
        {
          ResetarControlesDePromocao();
        }

        // The dialog closes on its own while a promotion stays attached. Alterado is set after
        // Close, still within this method.
        if (ItemAlterar?.PromocaoVenda != null)
        {
          this.Close();
          Alterado = true;
        }
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void ResetarControlesDePromocao()
    {
      buttonRemoverPromocao.Visible = false;
      labelDescontoBloqueado.Visible = false;
      numericUpDownDesconto.Visible = true;
      numericUpDownAcrescimo.Visible = true;
      numericUpDownValorUnitario.Visible = true;
      labelValorUnitario.Visible = true;
      labelAcrescimo.Visible = true;
      labelValorUnitario.Visible = true;

      labelQtdPromocao.Text = "";
      labelQtdPromocao.Visible = false;
      labelDescontoBloqueado.Text = "";
      labelDesconto.Visible = true;

      // Only the two percentage controls are zeroed; the item's Desconto and Acrescimo fields are
      // left to the callers.
      numericUpDownAcrescimo.Value = 0;
      numericUpDownDesconto.Value = 0;
    }

    private void numericUpDownValorUnitario_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode.Equals(Keys.Return))
      {
        // Because KeyPreview is on, the form's own KeyDown also handles Return as Tab for this key
        // press.
        numericUpDownAcrescimo.Focus();
        numericUpDownQuantidade.Select(0, 15);
      }
    }

    private void textBoxDesconto_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        AplicarDesconto();
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void numericUpDownAcrescimo_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        AplicarAcrescimo();
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void numericUpDownAcrescimo_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode.Equals(Keys.Return))
      {
        // Focusing the confirm button makes the surcharge field validate; the selection in the
        // unit price field is made as well.
        buttonConfirmar.Focus();
        numericUpDownValorUnitario.Select(0, 15);
      }
    }

    private void numericUpDownValorUnitario_Enter(object sender, EventArgs e)
    {
      numericUpDownValorUnitario.Select(0, 15);
    }

    private void AplicarDesconto()
    {
      try
      {
        decimal desconto = numericUpDownDesconto.Value;

        // An unchanged percentage does nothing, so leaving the field without editing it keeps the
        // item's amounts.
        if (desconto == ItemAlterar.Desconto)
        {
          return;
        }

        if (ValidarDesconto(desconto))
        {
          // A discount replaces any surcharge. The amount is list price × quantity × percentage /
          // 100, rounded to 2 places: 20 × 3 × 10% gives 6.00. The unit price is then read back
          // from TotalProduto divided by quantity and truncated, and stored as the baseline.
          numericUpDownAcrescimo.Value = 0;
          ItemAlterar.Acrescimo = 0;
          ItemAlterar.ValorAcrescimo = 0;
          ItemAlterar.Desconto = desconto;
          ItemAlterar.ValorDesconto = NFe.Classes.Valor.Arredondar(ItemAlterar.ProdutoPreco.PrecoVenda * ItemAlterar.Quantidade * ItemAlterar.Desconto / 100, 2);
          numericUpDownValorUnitario.Value = (ItemAlterar.TotalProduto / ItemAlterar.Quantidade).Truncar();
          _ultimoValorUnitario = numericUpDownValorUnitario.Value;
        }
        else
        {
          // On refusal the field shows the item's discount, which ValidarDesconto has just set to
          // 0.
          numericUpDownDesconto.Value = ItemAlterar.Desconto;
        }

      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void AplicarAcrescimo()
    {
      try
      {

        decimal acrescimo = numericUpDownAcrescimo.Value;

        // Surcharges have no permission check. An unchanged value does nothing.
        if (acrescimo == ItemAlterar.Acrescimo)
        {
          return;
        }
       
        // A surcharge replaces any discount. For example, 20 × 3 × 15% gives 9.00. The unit price
        // and baseline are refreshed the same way AplicarDesconto does it.
        numericUpDownDesconto.Value = 0;
        ItemAlterar.Desconto = 0;
        ItemAlterar.ValorDesconto = 0;
        ItemAlterar.Acrescimo = acrescimo;
        ItemAlterar.ValorAcrescimo = NFe.Classes.Valor.Arredondar(ItemAlterar.ProdutoPreco.PrecoVenda * ItemAlterar.Quantidade * ItemAlterar.Acrescimo / 100, 2);
        numericUpDownValorUnitario.Value = (ItemAlterar.TotalProduto / ItemAlterar.Quantidade).Truncar();
        _ultimoValorUnitario = numericUpDownValorUnitario.Value;
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

    private void buttonRemoverPromocao_Click(object sender, EventArgs e)
    {
      try
      {
        // RemoverPromocao asks the caller to remove the promotion. The static
        // PromoRemovidaAnteriormente also affects later instances of this form.
        RemoverPromocao = true;
        PromoRemovidaAnteriormente = true;
        Close();
      }
      catch (Exception ex)
      {
        LogPdv.Instance.Error(ex);
      }
    }

  
    private void numericUpDownAcrescimo_ValueChanged(object sender, EventArgs e)
    {

    }

    private void numericUpDownDesconto_ValueChanged(object sender, EventArgs e)
    {
      
    }
  }
}
