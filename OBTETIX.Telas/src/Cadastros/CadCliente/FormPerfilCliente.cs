/*
 * Shows a read-only profile of one customer. The constructor gets a ClienteSelecionado, and
 * ParseClasseTela fills the labels, the photo and a details grid from its person, customer,
 * address and municipality records. ParseClasseTela also looks up open crediário sales, overdue
 * conditionals, an overdue crediário purchase and an assigned price table, adding one row per
 * finding. Double-clicking a row runs that row's handler, which opens the related screen and then
 * calls ParseClasseTela again to refresh. OK (button or F5) sets Sucesso and closes the form, but
 * an overdue crediário first requires the CREDIARIO-DIAS-MAX permission.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadPrecoPraticado;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Util.Extendidos;

#endregion

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class FormPerfilCliente : Form
    {
        /// <summary>
        /// Set by ParseClasseTela and read by Ok_Click. It is reset at the start of every parse, so
        /// paying off the debt and refreshing clears it.
        /// </summary>
        private bool CrediarioVencido { get; set; }

        private Municipios municipio = null;
        private PessoaCliente cliente = null;
        private Model.Pessoa.Pessoa pessoa = null;
        private PessoaEndereco pessoaEndereco = null;
        private ClienteSelecionado _clienteSelecionado = null;
        /// <summary>
        /// Read by the caller after the form closes. Ok_Click is the only place that sets it to
        /// true.
        /// </summary>
        public bool Sucesso { get; set; }
        /// <summary>
        /// The closing confirmation is asked only while this is true.
        /// </summary>
        private bool DescartarAlteracoes = false;

        /// <summary>
        /// Styling runs after InitializeComponent because the buttons must already exist.
        /// </summary>
        public FormPerfilCliente(ClienteSelecionado clienteSelecionado)
        {
            CrediarioVencido = false;
            Sucesso = false;
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(buttonOk);
            Estilo.Estilo.BtnFechar(buttonSair);
            Estilo.Estilo.BtnSelecionar(buttonCadastro);

            _clienteSelecionado = clienteSelecionado;
            ParseClasseTela();
        }
        /// <summary>
        /// Loads the customer by id; if Get returns null, ParseClasseTela leaves the designer
        /// placeholder text in place.
        /// </summary>
        public FormPerfilCliente(string idCliente)
        {

            InitializeComponent();

            Estilo.Estilo.BtnSalvar(buttonOk);
            Estilo.Estilo.BtnFechar(buttonSair);

            _clienteSelecionado = new ClienteSelecionado().Get(idCliente);
            ParseClasseTela();
        }
        private void PerfilDeCliente_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has already filled in the data.
            ValidarAcesso.ValidarForm(this);
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void CadastroDeCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F5)
            {
                Ok_Click();
            }
        }
        private void ParseClasseTela()
        {
            try
            {
                // With no selection, every label keeps its designer placeholder text.
                if (_clienteSelecionado == null)
                {
                    return;
                }

                CrediarioVencido = false;
                pessoa = _clienteSelecionado?.Pessoa;
                cliente = _clienteSelecionado?.PessoaCliente;
                pessoaEndereco = _clienteSelecionado?.PessoaEndereco;
                municipio = _clienteSelecionado?.Municipios;

                labelNome.Text = pessoa?.RazaoSocial.ToUpperFirst();
                labelCPFRG.Text = $"{pessoa?.CNPJ_CPF} - {pessoa?.InscricaoEstadual}";
                // An empty Foto shows the bundled no-photo image; otherwise the image is decoded
                // from Base64.
                pictureBoxFoto.Image = (pessoa.Foto.IsEmpty() ? Resources.IconFotoSemFoto : ImageUtil.ImageUtil.FromBase64(pessoa.Foto));

                DateTime? nascimento = cliente.DataNascimento;
                string labelDataNascimentoTexto = "Não informado";

                if (nascimento != null)
                {
                    labelDataNascimentoTexto = $"{nascimento.Value:dd/MM/yyyy}";

                    // Only day and month are compared, so the year is ignored; someone born on
                    // 29/02 gets the notice only in leap years.
                    if (nascimento.Value.Date.Day == DateTime.Now.Date.Day && nascimento.Value.Date.Month == DateTime.Now.Date.Month)
                    {
                        labelAniversario.Visible = true;
                    }
                    else
                    {
                        labelAniversario.Visible = false;
                    }
                    // Counts full years. Born 10/12/1990, today 05/06/2024: 2024-1990 = 34, and
                    // 10/12/2024 is after today, so the age is 33.
                    int anos = DateTime.Now.Year - nascimento.Value.Year;
                    if (nascimento.Value.Date.AddYears(anos) > DateTime.Now.Date) anos--;
                    decimal idade = anos;
                    labelDataNascimentoTexto += $" - {idade:N0} anos";
                }
                else
                {
                    labelAniversario.Visible = false;
                }
                labelNascimento.Text = labelDataNascimentoTexto;
                labelDesde.Text = $"Cliente desde: {cliente.DataCadastro:dd/MM/yyyy}";

                labelLogradouro.Text = pessoaEndereco?.Logradouro?.ToUpperFirst() + ", " + pessoaEndereco?.Numero;
                labelCidade.Text = $"{municipio?.NomeMunicipio} - {municipio?.UF} / {pessoaEndereco?.CEP}";
                labelEmail.Text = pessoa?.Email ?? $"Email não informado";
                // The phone counts as missing when ApenasNumero leaves nothing, even if the raw
                // text is not empty.
                labelTelefone.Text = string.IsNullOrEmpty(pessoa?.Telefone?.ApenasNumero()) ? "Telefone não informado" : pessoa?.Telefone;
                // A limit of 0 means no limit; the over-limit check below uses the same rule.
                labelLimite.Text = (cliente == null || cliente.LimiteCompra == 0 ? "Nenhum limite cadastrado" : cliente?.LimiteCompra.ToString("C"));
                labelUltimaCompra.Text = (cliente == null || cliente.DataUltimaCompra == null ? "Nenhuma compra encontrada" : cliente?.DataUltimaCompra?.ToString("dd/MM/yyyy"));

                if (!cliente.Observacao.IsEmpty())
                {
                    textBoxObs.Text = cliente.Observacao;
                    textBoxObs.ForeColor = Color.Black;
                }
                else
                {
                    textBoxObs.Text = "Nenhuma observação para este cliente!";
                    textBoxObs.ForeColor = Color.Gray;
                }

                // Each row is an anonymous object with Obs, Acao and Cor. RowClick and
                // RowCellStyle read these by name through dynamic, so every Add must keep the same
                // property names.
                var detalhes = new System.Collections.Generic.List<dynamic>();

                var vendasCrediario = new VendasCrediarioSelecionado().Get(cliente.IdCliente, false);
                decimal debito = default(decimal);
                // The debt is the sum of ValorRestante over the crediário sales returned for this
                // customer.
                debito = vendasCrediario.Sum(a => a.ValorRestante);

                if (debito > 0)
                {
                    string msgDebito = $"Debito atual: {debito:C2}\n";
                    // After the receipt screen closes, the form is parsed again so the debt, grid
                    // and CrediarioVencido show any payment made.
                    EventHandler abrirEvt = delegate (object e, EventArgs s)
                    {
                        new FormRecebimentoCrediario(_clienteSelecionado.PessoaCliente.IdCliente).Abrir(this);
                        this.ParseClasseTela();
                    };

                    detalhes.Add(new { Obs = msgDebito, Acao = abrirEvt, Cor = "#e74c3c" });

                    // Checked only when a limit exists. Example: limit 500 and debt 620 add a
                    // second, purple row that reuses the same handler.
                    if (cliente.LimiteCompra != 0 && debito > cliente.LimiteCompra)
                    {
                        string msgEstouro = $"Limite estourado! Limite:{cliente.LimiteCompra} Débito:{debito}\n";
                        detalhes.Add(new { Obs = msgEstouro, Acao = abrirEvt, Cor = "#8E44AD" });
                    }
                }

                //VERIFICA SE POSSUI CONDICIONAL VENCIDA
                var condicionais = new VendasCondicional().GetVencidasCliente(cliente.IdCliente);
                if (condicionais?.Count > 0)
                {
                    // Picks the singular message for exactly one conditional and the plural
                    // otherwise.
                    string msgCondicional = (condicionais.Count == 1 ? "1 condicional vencida\n" : $"{condicionais.Count} condicionais vencidas\n");

                    EventHandler abrirEvt = delegate (object e, EventArgs s)
                    {
                        new TelaCondicionais(true, _clienteSelecionado.PessoaCliente.IdCliente).Abrir(this);
                        this.ParseClasseTela();
                    };
                    detalhes.Add(new { Obs = msgCondicional, Acao = abrirEvt, Cor = "#8E44AD" });

                }

                //VERIFICA SE CRELIARIO ESTA ATRASADO
                var crediarioVencido = new VendasCrediario().GetCompraVencida(_clienteSelecionado.PessoaCliente.IdCliente);
                if (crediarioVencido != null)
                {
                    // The due date is DataVenda plus DiasVencimento days, with null counting as 0.
                    // A sale on 01/03 with 30 days is due on 31/03, and this is compared with the
                    // current time.
                    DateTime dataVencimento = crediarioVencido.DataVenda.AddDays((double)crediarioVencido.DiasVencimento.GetValueOrDefault());
                    if (dataVencimento < DateTime.Now)
                    {
                        string msgCrediario = $"Crediário vencido desde {dataVencimento:dd/MM/yyyy}\n";
                        CrediarioVencido = true;

                        EventHandler abrirEvt = delegate (object e, EventArgs s)
                        {
                            new FormRecebimentoCrediario(_clienteSelecionado.PessoaCliente.IdCliente).Abrir(this);
                            this.ParseClasseTela();
                        };
                        detalhes.Add(new { Obs = msgCrediario, Acao = abrirEvt, Cor = "#C0392B" });
                    }
                }

                // A price table adds a row only while it is not inactive.
                if (!string.IsNullOrEmpty(cliente.idPessoaClientePreco))
                {
                    var preco = new PessoaClientePreco().GetId(cliente.idPessoaClientePreco);
                    if (!preco.Inativo)
                    {
                        EventHandler abrirEvt = delegate (object e, EventArgs s)
                        {
                            new FormCadastroPrecoPraticado(preco).Abrir(this);
                            this.ParseClasseTela();
                        };

                        detalhes.Add(new { Obs = $"Preço praticado: {preco.Nome}", Acao = abrirEvt, Cor = "#d35400" });
                    }                    
                }
                // The grid and the empty-details label both fill groupBox1, so exactly one of them
                // is made visible.
                if (detalhes?.Count > 0)
                {
                    gridControlObs.DataSource = detalhes;
                    FormatarGridObs();

                    gridControlObs.Visible = true;
                    labelNenhumDetalhe.Visible = false;
                }
                else
                {
                    gridControlObs.Visible = false;
                    labelNenhumDetalhe.Visible = true;
                }
            }
            catch (Exception e)
            {
                // The original exception is only logged; the exception thrown carries a fixed
                // message and reaches the constructor's caller.
                LogPdv.Instance.Error(e);
                throw new Exception("Erro na criação o objeto");
            }
        }

        private void FormatarGridObs()
        {
            try
            {
                gridViewObs.PadraoPdv(12);
                // The Obs column is placed at index 1 after the shared grid setup.
                gridViewObs.Columns["Obs"].VisibleIndex = 1;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        private void CadastroDeCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When a confirmation is needed, any answer other than Yes cancels the close.
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonCadastro_click(object sender, EventArgs e)
        {
            new CadastroDeCliente(_clienteSelecionado, false).Abrir(this);
            // After the edit dialog closes, the customer is reloaded by id so the profile shows
            // the saved edits rather than the old object.
            _clienteSelecionado = new ClienteSelecionado().Get(_clienteSelecionado.PessoaCliente.IdCliente);
            ParseClasseTela();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Ok_Click();
        }
        private void Ok_Click()
        {
            // An overdue crediário blocks OK unless the function permission check passes;
            // otherwise the form stays open and Sucesso stays false.
            if (CrediarioVencido)
            {
                if (!ValidarAcesso.ValidarFuncao($"CREDIARIO-DIAS-MAX", "Cliente possui crediário em atraso", false))
                {
                    return;
                }
            }

            Sucesso = true;
            Close();
        }

        private void labelNome_TextChanged(object sender, EventArgs e)
        {
            // This handler is shared by several fixed-size labels. It replaces their designer
            // tooltips with the full text, so text cut off by the label is still readable on
            // hover.
            var lb = (Label)sender;

            // Don't hide, set ToolTip text to whole text.
            this.toolTip1.SetToolTip(lb, lb.Text);
        }

        private void gridViewObs_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double-click acts; the clicked row is read through the focused row.
                if (e.Clicks == 2)
                {
                    dynamic registro = gridViewObs.GetFocusedRow();
                    EventHandler acao = registro?.Acao;

                    if (acao != null)
                    {
                        // The row handlers ignore their arguments, so null is passed for both.
                        acao(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewObs_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                dynamic row = gridViewObs.GetRow(e.RowHandle);
                // Interpolation turns a null Cor into an empty string, which skips coloring; a
                // value like "#e74c3c" is parsed as an HTML color.
                string cor = $"{row.Cor}";

                if (!string.IsNullOrEmpty(cor))
                {
                    Color color = ColorTranslator.FromHtml(cor);
                    e.Appearance.ForeColor = color;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged per cell so one bad row does not stop the grid from painting.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
