/*
 * Event handlers and helpers on the product registration form that remove supplier codes, edit
 * per-branch stock for a product grade, choose or clear the product image, and forward a few
 * clicks to other routines. Supplier code removal changes the in-memory codigosFornecedor list and
 * then refreshes its grid. Grade stock editing reads the focused rows of the stock, grade and
 * quantity grids, finds or builds a ProdutoQtd for the branch, checks access and that the grade
 * has been saved, and then opens an adjustment dialog before reloading both grids. Most handlers
 * log exceptions through LogPdv instead of rethrowing them.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.Telas.Properties;

#endregion

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        private void buttonRemoverCodigoFornecedor_Click(object sender, EventArgs e)
        {
            #region

            try
            {
                dynamic codigoEditar = gridViewCodFornecedor.GetFocusedRow();


                if (codigoEditar == null)
                    return;

                // An empty idCodigo marks a code that was never saved, so it is dropped from the
                // list by code and supplier. A saved code is kept in the list and flagged Inativo
                // instead.
                if (string.IsNullOrEmpty(codigoEditar.idCodigo))
                {
                    codigosFornecedor.RemoveAll(n => n.Codigo.Equals(codigoEditar.codigoFornecedor) && n.idFornecedor.Equals(codigoEditar.idFornecedor));
                }
                else
                    codigosFornecedor.FirstOrDefault(a => a.idCodigosFornecedor.Equals(codigoEditar.idCodigo)).Inativo = true;

                // Called after either branch so the supplier code grid shows the changed list.
                GridCodFornecedor();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            #endregion
        }

        private void EditarQuantidadeGrade()
        {
            #region

            try
            {
                // The branch comes from the focused stock row, while the grade column and row ids
                // come from the focused row of gridViewGrade.
                dynamic row = gridViewEstoqueGrade.GetFocusedRow();

                string filial = $"{row.Filial}";

                // GridQtde is called here when the quantity grid has no data source yet, so the
                // branch lookup below has a list to search.
                if (gridControlQtde.DataSource is null)
                    GridQtde();

                string idGradeColuna = gridViewGrade.GetFocusedRowCellValue("idColuna")?.ToString();

                string idGradeLinha = gridViewGrade.GetFocusedRowCellValue("idLinha")?.ToString();

                var descricaoGradeiltro = gridViewGrade.GetFocusedRowCellValue("Descricao");


                // Both the column id and the line id must match. With no match gradeFiltro stays
                // null, which is stopped by the check on idProdutoGrade below.
                var gradeFiltro = _gradeDoProduto.FirstOrDefault(a =>
                    a.idProdutoGradeColuna.Equals(idGradeColuna) && a.idProdutoGradeLinha.Equals(idGradeLinha));



                var produtoQtd = ((List<ProdutoQtd>)gridControlQtde?.DataSource)
                    ?.FirstOrDefault(n => n.Filial == filial);

                // When the branch has no quantity record, a new zero-quantity "Estoque Inicial"
                // entry is built for that branch's company, the logged-in user and the matched
                // grade.
                if (produtoQtd is null)
                {
                    var empresa  = Filiais.FirstOrDefault(n => n.Filial == filial);

                    produtoQtd = new ProdutoQtd()
                    {
                        IdProdutoQtd = null,
                        Qtd = 0,
                        DataMovimentacao = DateTime.Now,
                        IdProduto = ProdutoSelecionadoAtual?.Produto?.IdProduto,
                        IdEmpresa = empresa.IdEmpresa,
                        Filial = empresa?.Filial, 
                        Descricao = "Estoque Inicial",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdProdutoGrade = gradeFiltro?.idProdutoGrade
                    };
                }


                // Editing a branch other than the selected company's needs the
                // CAD-PROD-ESTOQUE-FILIAL permission. The branch and its current quantity are
                // passed as the description, and a denied check returns without opening the
                // dialog.
                if (produtoQtd.Filial != ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial)
                {
                    if (!ValidarAcesso.ValidarFuncao("CAD-PROD-ESTOQUE-FILIAL",
                            $"{produtoQtd.Filial} - Estoque Atual:{produtoQtd.Qtd}", false))
                        return;
                }

                // A grade without idProdutoGrade has not been saved yet, so its stock cannot be
                // edited.
                if (string.IsNullOrEmpty(gradeFiltro?.idProdutoGrade))
                {
                    MessageBoxPDV.Atencao("Você deve salvar o cadastro antes de editar o estoque da grade!");
                    return;
                }

                if (produtoQtd is null)
                    return;

                var ajuste = new FormAlteracaoQtde(produtoQtd, _produtoUnidade, gradeFiltro, descricaoGradeiltro.ToString());

                // Once the modal dialog closes, the stock grade and quantity grids are reloaded
                // whatever the user did in it.
                ajuste.ShowDialog();
                CarregarEstoqueGrade();
                GridQtde();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

            #endregion
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);

        }

        private void TextBoxFracionado_ValueChanged(object sender, EventArgs e)
        {
            // Sets the same _descartarAlteracoes flag that the image removal sets.
            _descartarAlteracoes = true;
        }

        private void buttonRemoverFoto_Click(object sender, EventArgs e)
        {
            #region

            try
            {
                if (_imagemSelecionada is null)
                    return;

                // Button2 (No) is the default, so pressing Enter does not remove the image.
                var resultado = MessageBoxPDV.Pergunta("Deseja realmente remover a imagem?", TipoBotao: MessageBoxButtons.YesNo, FocoBotao: MessageBoxDefaultButton.Button2);

                if (resultado != DialogResult.Yes)
                    return;

                // Restores the placeholder picture and hides the remove button until a new image
                // is chosen.
                pictureBoxImagem.Image = Resources.ProdutoSemImagem;
                buttonRemoverImagem.Visible = false;
                _imagemSelecionada = null;
                _descartarAlteracoes = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            #endregion
        }

        private void buttonSelecionarImagem_Click(object sender, EventArgs e)
        {
            #region

            try
            {
                var formSelecionarImagem = new FormSelecionarImagem(textBoxDescricao.Text);
                formSelecionarImagem.ShowDialog();

                // A null ImagemSelecionada leaves the current image and button state untouched.
                if (formSelecionarImagem.ImagemSelecionada is not null)
                {
                    _imagemSelecionada = formSelecionarImagem.ImagemSelecionada;
                    pictureBoxImagem.Image = _imagemSelecionada.Img();

                    buttonRemoverImagem.Visible = true;
                }


                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its selection has been read.
                formSelecionarImagem.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

            #endregion
        }

        private void buttonConsultaImendes_Click(object sender, EventArgs e)
        {
            BuscarDadosImendes();
        }
    }
}
