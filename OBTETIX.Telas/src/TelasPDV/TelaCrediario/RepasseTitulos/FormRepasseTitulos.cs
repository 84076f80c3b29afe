/*
 * Imports a pair of CSV/TXT files into the sales module. The user picks a titles file and an items
 * file in file dialogs; their paths are kept in two private properties and shown in disabled text
 * boxes. The start button or F5 runs IniciarRepasse. It validates the database state and the
 * files, shows a wait screen, passes both paths with the open cash register's ids to
 * RepasseTrade.Iniciar, then reports success and closes the form. Escape or the exit button closes
 * the form without importing.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Permissions;

using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso;

using OBTETIX.Valida;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.NFeUtil;
using OBTETIX.Relatorio;
using OBTETIX.AlertaFiscal;
using OBTETIX.Util;
using OBTETIX.AcertoFiscal;

using OBTETIX.Model.Venda;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Produto;

using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario.RepasseTitulos
{
    public partial class FormRepasseTitulos : Form
    {
        /// <summary>
        /// Set only by SelecionarArquivoTitulos and read by ValidarDados and IniciarRepasse; an
        /// empty value makes validation ask for the file.
        /// </summary>
        private string _arquivoTitulos { get; set; }
        private string _arquivoItens { get; set; }

        public FormRepasseTitulos()
        {
            InitializeComponent();
        }

        private void buttonSelecionarTitulos_Click(object sender, EventArgs e)
        {
            try
            {
                _arquivoTitulos = SelecionarArquivoTitulos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void buttonSelecionarItens_Click(object sender, EventArgs e)
        {
            try
            {
                _arquivoItens = SelecionarArquivoItens();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                IniciarRepasse();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works because the designer sets KeyPreview, so the form sees these keys before the
        /// focused control does.
        /// </summary>
        private void FormRepasseTitulos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: { Close(); break; }
                    // F5 follows the same path as the start button, validation included.
                    case Keys.F5: { IniciarRepasse(); break; }
                }
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Picking a file replaces any earlier choice, and the text box always mirrors the stored
        /// path.
        /// </summary>
        private string SelecionarArquivoTitulos()
        {
            try
            {
                string _local = string.Empty;
                OpenFileDialog _selecionarArquivo = new OpenFileDialog();
                // A single filter entry lists both .csv and .txt files.
                _selecionarArquivo.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                // The dialog result is not read. If the user cancels a new dialog, FileName stays
                // empty, so an empty path is stored and later rejected by ValidarDados.
                _selecionarArquivo.ShowDialog();
                _local = _selecionarArquivo.FileName;
                this.textBoxTitulos.Text = _local;
                return _local;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors SelecionarArquivoTitulos but fills textBoxItens, and its result feeds
        /// _arquivoItens.
        /// </summary>
        private string SelecionarArquivoItens()
        {
            try
            {
                string _local = string.Empty;
                OpenFileDialog _selecionarArquivo = new OpenFileDialog();
                _selecionarArquivo.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                _selecionarArquivo.ShowDialog();
                _local = _selecionarArquivo.FileName;
                this.textBoxItens.Text = _local;
                return _local;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void IniciarRepasse()
        {
            try
            {
                // ValidarDados has already shown the reason for any failure, so this only stops
                // without a further message.
                if (!ValidarDados()) { return; }
                // The ids of the cash register returned here (register, user and company) go to
                // the import along with the two paths.
                Model.Financeiro.Caixa _caixa = ValidarCaixa.ValidarCaixaAberto();
                // No cancel button is offered, so the user waits until Iniciar returns.
                TelaEspera.TelaEspera.Exibir(mensagem: "Repassando títulos...", descricao: "Por favor, aguarde...", exibirBtnCancel: false);
                Model.Repasse.Vendas_Trade.VendasTrade.RepasseTrade.Iniciar(_arquivoTitulos, _arquivoItens, _caixa.idCaixa, _caixa.idUsuario, _caixa.idEmpresa);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso(Mensagem: "Repasse concluído!");
                // The form closes only after a successful import; a validation failure leaves it
                // open so the files can be chosen again.
                Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its warning and returns false.
        /// For example, with both files chosen and valid but zero clients, the user is told to
        /// import clients first and the products check is never reached.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                // Any existing sale blocks the import, even before the files are checked.
                decimal _qtdVendas = new Vendas().Contar();
                if (_qtdVendas > 0)
                {
                    MessageBoxPDV.Atencao(Mensagem: "Não é possível efetuar o repasse pois já existem vendas no banco de dados!");
                    return false;
                }

                if (string.IsNullOrEmpty(_arquivoTitulos))
                {
                    MessageBoxPDV.Atencao(Mensagem: "Selecione o arquivo de títulos");
                    return false;
                }

                if (string.IsNullOrEmpty(_arquivoItens))
                {
                    MessageBoxPDV.Atencao(Mensagem: "Selecione o arquivo de itens");
                    return false;
                }

                // The titles file is checked with 7 and the items file with 6; these values are
                // passed to ValidarArquivo as they stand.
                bool _arquivoTituloValido = Model.Repasse.Vendas_Trade.VendasTradeUtil.ValidarArquivo(_arquivoTitulos, 7);
                if (!_arquivoTituloValido)
                {
                    MessageBoxPDV.Atencao(Mensagem: "Arquivo de títulos inválido!");
                    return false;
                }

                bool _arquivoItensValido = Model.Repasse.Vendas_Trade.VendasTradeUtil.ValidarArquivo(_arquivoItens, 6);
                if ((!string.IsNullOrEmpty(_arquivoItens)) && (!_arquivoItensValido))
                {
                    MessageBoxPDV.Atencao(Mensagem: "Arquivo de itens inválido!");
                    return false;
                }

                // Clients and products must already be in the database before titles and items can
                // be imported.
                decimal _qtdClientesRepassados = (new PessoaCliente()).Contar();
                if (_qtdClientesRepassados <= 0)
                {
                    MessageBoxPDV.Atencao(Mensagem: "Antes de continuar é necessário efetuar o REPASSE DE CLIENTES!");
                    return false;
                }

                decimal _qtdProdutosRepassados = (new Produto()).Contar();
                if (_qtdProdutosRepassados <= 0)
                {
                    MessageBoxPDV.Atencao(Mensagem: "Antes de continuar é necessário efetuar o REPASSE DE PRODUTOS!");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
