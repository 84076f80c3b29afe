/*
 * Edits a commission profile: a name, a company, a payment type, an active flag, a promotion flag,
 * and three lists of products, sellers and discount ranges. Picker dialogs fill the in-memory
 * lists, and each Grid* method rebinds its grid and swaps it with the "nothing" label. Removing an
 * item only flags it (Cancelado, Removido or Inativo), so a later save can update the records that
 * already exist. Saving validates the profile first, then posts or puts the profile, and only then
 * its products, sellers and ranges, which all take the profile's id. A shared descartarAlteracoes
 * flag decides whether Novo, Selecionar and closing the form must first ask to discard changes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Util;

namespace OBTETIX.Telas.TelaComissao
{
    public partial class FormCadastroPerfilComissao : Form
    {
        /// <summary>
        /// Unsaved-changes flag. Grid refreshes and the TextChanged, Toggled and
        /// SelectedIndexChanged handlers set it to true. It goes back to false only at the end of
        /// Load, LimparFormulario and ParseClasseTela.
        /// </summary>
        private bool descartarAlteracoes { get; set; }
        /// <summary>
        /// Profile being edited, or null for a new one. The save creates it when it is null and
        /// posts it when its idComissaoPerfil is empty, otherwise it puts it.
        /// </summary>
        public ComissaoPerfil ComissaoAtual { get; set; }
        /// <summary>
        /// The grid binds this whole list, cancelled entries included. The save needs those entries
        /// to put their deactivation, and a view filter hides them from the user.
        /// </summary>
        public List<ProdutoSelecionado> ProdutosSelecionados { get; set; }
        /// <summary>
        /// Kept in step with UsuariosSelecionados by idUsuario. This list is the one that gets
        /// saved, while the other list is the one that gets shown.
        /// </summary>
        public List<ComissaoUsuario> UsuariosComissao { get; set; }
        public List<UsuarioSelecionado> UsuariosSelecionados { get; set; }
        /// <summary>
        /// Inactive ranges stay in the list so the save can put them. The grid binds only the
        /// active ones.
        /// </summary>
        public List<ComissaoFaixaDesconto> FaixasDesconto { get; set; }
        private EmpresaSelecionada empresaSelecionada { get; set; }
        /// <summary>
        /// Tri-state answer to "bring products from other profiles here?". Null means not asked
        /// yet. AdicionarProdutoLista resets it to null each time a product is added, so
        /// ValidarPerfil asks again.
        /// </summary>
        public bool? SubstituirProdutos { get; set; }
        /// <summary>
        /// One numeric editor with an N2 mask, shared by the three editable range columns in
        /// GridFaixas.
        /// </summary>
        private RepositoryItemTextEdit textEdit { get; set; }

        /// <summary>
        /// When apenasCadastrar is true, the Selecionar and Novo buttons are hidden. Their click
        /// handlers also check Visible, so F2 and F3 do nothing as well.
        /// </summary>
        public FormCadastroPerfilComissao(bool apenasCadastrar = false)
        {
            InitializeComponent();
            textEdit = new RepositoryItemTextEdit();
            textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit.Mask.EditMask = "N2";
            textEdit.Appearance.Font = new Font("Segoe WP", 10f);
            // Starts as not asked, so the first validation with products from other profiles shows
            // the question.
            SubstituirProdutos = null;
            if (apenasCadastrar)
            {
                buttonSelecionar.Visible = false;
                buttonNovo.Visible = false;
            }
        }

        /// <summary>
        /// Applies access control and fills the payment-type combo from the enum. It then resets
        /// the form and attaches a legend tooltip to the product grid.
        /// </summary>
        private void FormCadastroPerfilComissao_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            comboBoxTipoPagamento.DisplayMember = "Key";
            comboBoxTipoPagamento.ValueMember = "Value";
            // The combo shows each enum entry's Key and stores its Value. SelectedValue is then
            // cast straight to ComissaoTipoPagamento on save.
            comboBoxTipoPagamento.DataSource = ExEnum.GetCombo<ComissaoTipoPagamento>();
            // Starts with no selection, so ValidarPerfil flags the payment type until the user
            // picks one.
            comboBoxTipoPagamento.SelectedIndex = -1;
            LimparFormulario();
            DevExpress.Utils.SuperToolTip toolTip = new SuperToolTip();
            ToolTipItem toolTipItem = new ToolTipItem();
            toolTipItem.Appearance.Options.UseImage = false;
            toolTipItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem.ImageOptions.Image = Properties.Resources.iconLegendaAzulEscuro;
            toolTipItem.Font = new Font("Segoe WP", 10f);
            // This legend explains the dark-blue rows painted by gridViewProdutos_RowStyle, which
            // are products linked to another profile.
            toolTipItem.Text = "Produto em outro perfil de comissão";
            toolTip.Items.Add(toolTipItem);
            toolTipController1.SetSuperTip(gridControlProdutos, toolTip);
            // Setting control values during load fired the change handlers, so the flag is cleared
            // last.
            descartarAlteracoes = false;
        }

        /// <summary>
        /// Lets the user pick another company for a new profile. This button is hidden once a saved
        /// profile is loaded.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarEmpresa form = new FormPesquisarEmpresa(true, null);
                form.ShowDialog();
                if (form.EmpresaSelecionada != null)
                {
                    empresaSelecionada = form.EmpresaSelecionada;
                    textBoxEmpresa.Text = empresaSelecionada.Empresa.Filial + " - " + empresaSelecionada.pessoa.RazaoSocial;
                    // Re-adds each non-cancelled product so that AdicionarProdutoLista looks up
                    // its ComissaoProduto again for the new company. It works on a ToList copy
                    // because AdicionarProdutoLista replaces entries in the list in place.
                    ProdutosSelecionados?.Where(n => !n.Cancelado).ToList().ForEach(AdicionarProdutoLista);
                    GridProdutos();
                }
                // The dialog is disposed only on this path. If an exception is thrown, it goes to
                // the log instead.
                form.Dispose();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save. It validates first, then writes the profile, then its products, sellers and ranges
        /// in that order, because each child takes ComissaoAtual.idComissaoPerfil. At the end it
        /// clears the form for the next entry.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarPerfil())
                {
                    return;
                }
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando perfil...", false);
                #region ComissaoPerfil
                // A new profile gets its registration date here, once. An existing profile keeps
                // the date it already has.
                if (ComissaoAtual == null)
                {
                    ComissaoAtual = new ComissaoPerfil()
                    {
                        DataCadastro = DateTime.Now,
                    };
                }
                ComissaoAtual.PagarPromocao = toggleSwitchPagarPromocao.IsOn;
                ComissaoAtual.Nome = textBoxDescricao.Text.Trim();
                ComissaoAtual.idEmpresa = empresaSelecionada.Empresa.IdEmpresa;
                // The toggle shows "Ativo" when on, so the stored Inativo flag is its inverse.
                ComissaoAtual.Inativo = !toggleSwichInativo.IsOn;
                // ValidarPerfil has already rejected a null selection, so this cast has a value to
                // unbox.
                ComissaoAtual.PagarComissao = (ComissaoTipoPagamento)comboBoxTipoPagamento.SelectedValue;
                // An empty id means the profile was never stored, so it is created. Otherwise it
                // is updated.
                if (string.IsNullOrEmpty(ComissaoAtual.idComissaoPerfil))
                {
                    ComissaoAtual.Post();
                }
                else
                {
                    ComissaoAtual.Put();
                }
                #endregion
                #region ComissaoProduto
                if (ProdutosSelecionados?.Count > 0)
                {
                    // pctg is the last percentage shown and comp counts processed modified
                    // products. The wait message is only rewritten when the whole-number
                    // percentage goes up. For example, with 4 products all modified, it shows 25,
                    // 50, 75 and 100.
                    int pctg = 0;
                    int comp = 1;
                    string complto = ProdutosSelecionados?.Count > 1 ? "s" : string.Empty;
                    TelaEspera.TelaEspera.DefinirMensagem($"{pctg}%", $"Salvando produtos...");
                    foreach (ProdutoSelecionado produto in ProdutosSelecionados)
                    {
                        // Products that were not touched since loading are skipped, so reopening
                        // and saving a profile does not rewrite every product.
                        if (produto.Modificado)
                        {
                            int porcentagem = (comp * 100 / ProdutosSelecionados?.Count) ?? 0;
                            if (porcentagem > pctg)
                            {
                                pctg = porcentagem;
                                TelaEspera.TelaEspera.DefinirMensagem($"{pctg}%", $"Salvando {ProdutosSelecionados?.Count} produto{complto}...");
                            }
                            comp++;
                            // The product's commission record exists and belongs to a different
                            // profile. It is moved here only if the user chose "Trazer para este
                            // perfil" and the product is not cancelled. Otherwise it stays with
                            // the other profile.
                            if (!string.IsNullOrEmpty(produto.ComissaoProduto.idComissaoProduto) && !string.IsNullOrEmpty(produto.ComissaoProduto.idComissaoPerfil) && produto.ComissaoProduto.idComissaoPerfil != ComissaoAtual.idComissaoPerfil)
                            {
                                if (!(SubstituirProdutos ?? false) || produto.Cancelado)
                                {
                                    continue;
                                }
                            }
                            produto.ComissaoProduto.idComissaoPerfil = ComissaoAtual.idComissaoPerfil;
                            // A cancelled product that was never stored is simply not created. A
                            // stored one is put even when cancelled, so its Inativo flag reaches
                            // storage.
                            if (string.IsNullOrEmpty(produto.ComissaoProduto.idComissaoProduto))
                            {
                                if (!produto.Cancelado)
                                {
                                    produto.ComissaoProduto.Post();
                                }
                            }
                            else
                            {
                                produto.ComissaoProduto.Put();
                            }
                        }
                    }
                }
                #endregion
                #region ComissaoUsuario
                if (UsuariosComissao?.Count > 0)
                {
                    // Same rule as for products: new sellers that were removed before saving are
                    // not posted, and existing ones are put with their current Inativo flag.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando vendedores...", false);
                    foreach (ComissaoUsuario comissaoUsuario in UsuariosComissao)
                    {
                        comissaoUsuario.idComissaoPerfil = ComissaoAtual.idComissaoPerfil;
                        if (string.IsNullOrEmpty(comissaoUsuario.idComissaoUsuario))
                        {
                            if (!comissaoUsuario.Inativo)
                            {
                                comissaoUsuario.Post();
                            }
                        }
                        else
                        {
                            comissaoUsuario.Put();
                        }
                    }
                }
                #endregion
                #region ComissaoFaixasDesconto
                if (FaixasDesconto?.Count > 0)
                {
                    // Ranges follow the same rule. A range added and then removed before saving is
                    // never created.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando faixas...", false);
                    foreach (ComissaoFaixaDesconto faixa in FaixasDesconto)
                    {
                        faixa.idComissaoPerfil = ComissaoAtual.idComissaoPerfil;
                        if (string.IsNullOrEmpty(faixa.idComissaoFaixaDesconto))
                        {
                            if (!faixa.Inativo)
                            {
                                faixa.Post();
                            }
                        }
                        else
                        {
                            faixa.Put();
                        }
                    }
                }
                #endregion
                // The wait screen is closed before the success box, so the message is not hidden
                // behind it.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Salvo com sucesso!");
                LimparFormulario();
            }
            catch (Exception e1)
            {
                // Any exception in the chain above ends here. Records saved before the failure
                // stay saved, and the form keeps its current contents.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Puts the form back into new-profile state. It drops all lists and the current profile,
        /// unbinds the grids, and restores the company from the system configuration.
        /// </summary>
        private void LimparFormulario()
        {
            try
            {
                ErroProvider.ErroProvider.Resetar(this.Controls);
                ProdutosSelecionados = null;
                FaixasDesconto = null;
                UsuariosComissao = null;
                ComissaoAtual = null;
                // Assigning DBNull.Value unbinds the grids. The Grid* calls below then show the
                // "nothing" labels, because the lists are now null.
                gridControlProdutos.DataSource = DBNull.Value;
                gridControlVendedor.DataSource = DBNull.Value;
                gridControlFaixas.DataSource = DBNull.Value;
                empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
                // This assignment fires textBoxEmpresa_TextChanged. That is why
                // descartarAlteracoes is cleared again at the end.
                textBoxEmpresa.Text = empresaSelecionada.Empresa.Filial + " - " + empresaSelecionada.pessoa.RazaoSocial;
                UsuariosSelecionados = null;
                buttonSelecionarEmpresa.Visible = true;
                GridProdutos();
                GridFaixas();
                GridUsuarios();
                // A new profile starts as active.
                toggleSwichInativo.IsOn = true;
                descartarAlteracoes = false;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Checks the header fields, then the lists, and returns false on any failure with an error
        /// icon placed next to the related label. The list checks run only when the header is
        /// valid. Those checks may ask the user about products owned by other profiles.
        /// </summary>
        private bool ValidarPerfil()
        {
            try
            {
                bool valido = true;
                ErroProvider.ErroProvider.Limpar(this.Controls);
                if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    textBoxDescricao.Focus();
                }
                else
                {
                    // Looks up a profile by the trimmed name. A match counts as a duplicate only
                    // when its id differs from the profile being edited. A new profile has a null
                    // id, so any existing match counts.
                    ComissaoPerfil perfil = new ComissaoPerfil().GetDescricao(textBoxDescricao.Text.Trim());
                    if (perfil != null)
                    {
                        if (perfil?.idComissaoPerfil != ComissaoAtual?.idComissaoPerfil)
                        {
                            ErroProvider.ErroProvider.Exibir(labelDescricao, "Já existe um perfil com esse nome!", true, ErrorIconAlignment.MiddleRight);
                            valido = false;
                            textBoxDescricao.Focus();
                        }
                    }
                }
                if (empresaSelecionada == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (valido)
                    {
                        textBoxDescricao.Focus();
                    }
                }
                if (comboBoxTipoPagamento.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelTipoPagamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    valido = false;
                    if (valido)
                    {
                        comboBoxTipoPagamento.Focus();
                    }
                }
                if (valido)
                {
                    // At least one entry must be in the list. Cancelled entries also count here,
                    // because this check does not filter on Cancelado.
                    if (!(ProdutosSelecionados?.Count > 0))
                    {
                        ErroProvider.ErroProvider.Exibir(labelNenhumProduto, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                    }
                    else if (SubstituirProdutos == null)
                    {
                        // True when a non-cancelled product has a commission record tied to a
                        // profile other than this one.
                        if (ProdutosSelecionados.Any(n => !n.Cancelado && !string.IsNullOrEmpty(n.ComissaoProduto?.idComissaoPerfil) && (n.ComissaoProduto?.idComissaoPerfil != ComissaoAtual?.idComissaoPerfil)))
                        {
                            DialogResult resp = MessageBoxPDV.Pergunta($"Existem produtos em outros perfis de comissão!\nOque você quer fazer?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Trazer para este perfil", "Manter no outro perfil");
                            switch (resp)
                            {
                                case DialogResult.Yes:
                                    SubstituirProdutos = true;
                                    // Products that already have a stored commission record in
                                    // another profile are flagged Modificado. Without the flag,
                                    // the save loop would skip them and they would stay where they
                                    // are.
                                    ProdutosSelecionados.Where(n => !string.IsNullOrEmpty(n.ComissaoProduto?.idComissaoProduto) && n.ComissaoProduto?.idComissaoPerfil != ComissaoAtual?.idComissaoPerfil).ToList().ForEach(n => n.Modificado = true);
                                    break;
                                case DialogResult.No:
                                    SubstituirProdutos = false;
                                    break;
                                // Any answer other than the two buttons, such as closing the box,
                                // blocks the save without recording an answer.
                                default:
                                    valido = false;
                                    break;
                            }
                        }
                    }
                    // Sellers and ranges count only when not removed or inactive. A profile whose
                    // sellers were all removed fails validation.
                    if (!(UsuariosSelecionados?.Where(n => !n.Removido)?.Count() > 0))
                    {
                        ErroProvider.ErroProvider.Exibir(labelNenhumVendedor, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                    }
                    if (!(FaixasDesconto?.Where(n => !n.Inativo)?.Count() > 0))
                    {
                        ErroProvider.ErroProvider.Exibir(labelNenhumaFaixa, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                    }
                }
                return valido;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Merges one product (and optional grade) into ProdutosSelecionados. The key is the
        /// product id plus the grade id, where a null grade only matches another null grade. It
        /// loads the commission record for the current company, or creates an unsaved one.
        /// </summary>
        private void AdicionarProdutoLista(ProdutoSelecionado prodAdd)
        {
            try
            {
                SubstituirProdutos = null;
                if (ProdutosSelecionados == null)
                {
                    ProdutosSelecionados = new List<ProdutoSelecionado>();
                }
                // The existing entry must be found before the list changes, so its nIten can be
                // carried over to the replacement.
                ProdutoSelecionado prod = ProdutosSelecionados.Find(n => n.Produto.IdProduto == prodAdd.Produto.IdProduto && n.GradeSelecionada?.idProdutoGrade == prodAdd.GradeSelecionada?.idProdutoGrade);
                ComissaoProduto comissaoProduto = new ComissaoProduto().GetProdutoEmpresa(prodAdd.Produto.IdProduto, empresaSelecionada.Empresa.IdEmpresa, prodAdd?.GradeSelecionada?.idProdutoGrade);
                // Every added product is marked as modified, so the save will post or put it even
                // if nothing else changes.
                prodAdd.Modificado = true;
                prodAdd.ComissaoProduto = comissaoProduto;
                if (prodAdd.ComissaoProduto == null)
                {
                    prodAdd.ComissaoProduto = new ComissaoProduto()
                    {
                        idProduto = prodAdd.Produto.IdProduto,
                        idEmpresa = empresaSelecionada.Empresa.IdEmpresa,
                        IdProdutoGrade = prodAdd.GradeSelecionada?.idProdutoGrade,
                    };
                }
                // An inactive record from before is reactivated and attached to the current
                // profile. For a profile not yet saved, the profile id is null here, and the save
                // fills it in.
                if (prodAdd.ComissaoProduto.Inativo)
                {
                    prodAdd.Cancelado = false;
                    prodAdd.ComissaoProduto.Inativo = false;
                    prodAdd.ComissaoProduto.idComissaoPerfil = ComissaoAtual?.idComissaoPerfil;
                }
                if (prod != null)
                {
                    // Replacing in place keeps the list order and the item number. For example,
                    // adding product 7 again while it sits at index 2 with nIten 3 keeps index 2
                    // and nIten 3.
                    prodAdd.nIten = prod.nIten;
                    ProdutosSelecionados[ProdutosSelecionados.IndexOf(prod)] = prodAdd;
                }
                else
                {
                    // Item numbers run from 1 and follow list size. The third product appended
                    // gets nIten 3.
                    int nIten = ProdutosSelecionados.Count + 1;
                    prodAdd.nIten = nIten;
                    ProdutosSelecionados.Add(prodAdd);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// The Remove button shows only while at least one product row is checked.
        /// </summary>
        private void gridViewItens_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (gridViewProdutos.SelectedRowsCount > 0)
                {
                    buttonRemoverProdutos.Visible = true;
                }
                else
                {
                    buttonRemoverProdutos.Visible = false;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Adds the chosen users as sellers and updates UsuariosSelecionados and UsuariosComissao
        /// together. A user already in the list is replaced and its commission record is
        /// reactivated. A new user gets a new, unsaved ComissaoUsuario.
        /// </summary>
        private void buttonAddVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarUsuario form = new FormPesquisarUsuario(true, false);
                form.ShowDialog();
                if (form.UsuariosSelecionados?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Incluindo vendedores...", false);
                    if (UsuariosSelecionados == null)
                    {
                        UsuariosSelecionados = new List<UsuarioSelecionado>();
                    }
                    if (UsuariosComissao == null)
                    {
                        UsuariosComissao = new List<ComissaoUsuario>();
                    }
                    foreach (UsuarioSelecionado user in form.UsuariosSelecionados)
                    {
                        // Both lookups use the same IdUsuario. When usr is found, cmUsr is
                        // expected to exist too, because the two lists are always added to as a
                        // pair.
                        UsuarioSelecionado usr = UsuariosSelecionados.FirstOrDefault(n => n.PessoaUsuario.IdUsuario == user.PessoaUsuario.IdUsuario);
                        ComissaoUsuario cmUsr = UsuariosComissao.FirstOrDefault(n => n.idUsuario == user.PessoaUsuario.IdUsuario);
                        if (usr != null)
                        {
                            UsuariosSelecionados[UsuariosSelecionados.IndexOf(usr)] = user;
                            UsuariosComissao[UsuariosComissao.IndexOf(cmUsr)].Inativo = false;
                        }
                        else
                        {
                            UsuariosSelecionados.Add(user);
                            ComissaoUsuario comissaoUsuario = new ComissaoUsuario()
                            {
                                idUsuario = user.PessoaUsuario.IdUsuario,
                            };
                            UsuariosComissao.Add(comissaoUsuario);
                        }
                    }
                    GridUsuarios();
                    TelaEspera.TelaEspera.Fechar();
                }
                form.Dispose();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Adds products from the advanced search. A company is required first, because each
        /// product's commission record is looked up per company. Products with grades become one
        /// entry per chosen grade.
        /// </summary>
        private void buttonAddProd_Click(object sender, EventArgs e)
        {
            try
            {
                ErroProvider.ErroProvider.Remover(labelEmpresa);
                if (empresaSelecionada == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelEmpresa, "Selecione uma empresa antes de continuar", true, ErrorIconAlignment.MiddleRight);
                    return;
                }
                FormPesquisaProdutoAvancado form = new FormPesquisaProdutoAvancado(false, null);
                form.ShowDialog();
                if (form.ProdutosSelecionados != null)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Incluindo produtos...", false);
                    if (ProdutosSelecionados == null)
                    {
                        ProdutosSelecionados = new List<ProdutoSelecionado>();
                    }
                    foreach (ProdutoSelecionado prodAdd in form.ProdutosSelecionados)
                    {
                        // Grades are loaded per product. A product with none is added as is in the
                        // else branch.
                        prodAdd.ProdutoGrade = new ProdutoGrade().Get(prodAdd.Produto.IdProduto, false);
                        if (prodAdd.ProdutoGrade?.Count > 0)
                        {
                            List<ProdutoGrade> prodGrds = new List<ProdutoGrade>();
                            if (!form.SelecionarTodasAsGrades)
                            {
                                // The wait screen is closed before the grade dialog, so the user
                                // can interact with that dialog.
                                TelaEspera.TelaEspera.Fechar();
                                FormSelecionarGrade formSelecionarGrade = new FormSelecionarGrade(prodAdd, null, true, true);
                                formSelecionarGrade.ShowDialog();
                                prodGrds = formSelecionarGrade.GradesSelecionadas;
                            }
                            else
                            {
                                prodGrds = prodAdd.ProdutoGrade;
                            }
                            if (prodGrds?.Count > 0)
                            {
                                foreach (ProdutoGrade prdG in prodGrds)
                                {
                                    // Each grade gets its own copy, with the grade's sale price
                                    // and a description ending in the grade text. The copies are
                                    // then keyed separately by grade id in AdicionarProdutoLista.
                                    ProdutoSelecionado prodSelecionado = prodAdd.Copiar();
                                    prodSelecionado.PrecoDeVenda = prdG.PrecoVenda;
                                    prodSelecionado.DescricaoProduto = prodAdd.DescricaoProduto + " " + prdG.GetDescricao();
                                    prodSelecionado.GradeSelecionada = prdG;
                                    AdicionarProdutoLista(prodSelecionado);
                                }
                            }
                        }
                        else
                        {
                            AdicionarProdutoLista(prodAdd);
                        }
                    }
                    TelaEspera.TelaEspera.Fechar();
                    GridProdutos();
                }
                form.Dispose();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Appends a new active discount range after the last active one. Its lower bound is the
        /// previous upper bound plus 0.01, and its width equals the previous width. Its commission
        /// is reduced by the previous percentage of the previous upper bound.
        /// </summary>
        private void buttonAddFaixa_Click(object sender, EventArgs e)
        {
            try
            {
                if (FaixasDesconto == null)
                {
                    FaixasDesconto = new List<ComissaoFaixaDesconto>();
                }
                ComissaoFaixaDesconto UltimaFaixa = FaixasDesconto?.LastOrDefault(n => !n.Inativo);
                // Defaults, used when no active range exists yet: 0 to 10 % discount paying 10 %
                // commission.
                ComissaoFaixaDesconto faixa = new ComissaoFaixaDesconto()
                {
                    DescontoDe = 0,
                    DescontoAte = 10,
                    Percentual = 10,
                    Inativo = false,
                };
                if (UltimaFaixa != null)
                {
                    faixa.DescontoDe = UltimaFaixa.DescontoAte;
                    // For example, after 0 to 10 at 10 %, the new upper bound is 10 + (10 − 0) =
                    // 20, rounded to 0 decimals.
                    faixa.DescontoAte = DFe.Classes.Valor.Arredondar(UltimaFaixa.DescontoAte + (UltimaFaixa.DescontoAte - UltimaFaixa.DescontoDe), 0);
                    // Same example: 10 / 100 × 10 = 1, so the new commission is 10 − 1 = 9 %. The
                    // line further down then moves the lower bound from 10 to 10.01, giving 10.01
                    // to 20 at 9 %.
                    decimal difPctOp = UltimaFaixa.Percentual / 100 * UltimaFaixa.DescontoAte;
                    faixa.Percentual = UltimaFaixa.Percentual - (DFe.Classes.Valor.Arredondar(difPctOp, 2));
                    faixa.DescontoDe += 0.01M;
                }
                // A range that would pass 99.99 % discount is silently not added. For example,
                // after 40.01 to 80, the next upper bound would be 80 + 39.99, which rounds above
                // 99.99.
                if (faixa.DescontoAte > 99.99M || faixa.DescontoDe > 99.99M)
                {
                    return;
                }
                FaixasDesconto.Add(faixa);
                GridFaixas();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Rebinds the seller grid to the users not marked Removido, or shows the "Nenhum vendedor"
        /// label when none remain.
        /// </summary>
        private void GridUsuarios()
        {
            try
            {
                // Every grid refresh counts as a change. Loaders that call this method reset the
                // flag afterwards.
                descartarAlteracoes = true;
                if (UsuariosSelecionados?.Where(n => !n.Removido)?.Count() > 0)
                {
                    // The grid is bound to a filtered sequence, so removed sellers are not shown.
                    // It is rebuilt on each refresh.
                    gridControlVendedor.DataSource = UsuariosSelecionados.Where(n => !n.Removido);
                    gridControlVendedor.Visible = true;
                    labelNenhumVendedor.Visible = false;
                    gridViewVendedor.BloquearEdicao();
                    gridViewVendedor.FontePadrao();
                    gridViewVendedor.OcultarColunas();
                    gridViewVendedor.Columns["Nome"].VisibleIndex = 1;
                    // The repository items are cleared before the delete button is added again, so
                    // each refresh starts from an empty set.
                    gridControlVendedor.RepositoryItems.Clear();
                    ExGrid.AddButton(gridControlVendedor, gridViewVendedor, RemoverVendedor, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
                }
                else
                {
                    gridControlVendedor.Visible = false;
                    labelNenhumVendedor.Visible = true;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Soft removal of the focused seller. The row is hidden and its commission record is made
        /// inactive, so the save puts it if it is stored or skips it if it is new.
        /// </summary>
        private void RemoverVendedor(object sender, EventArgs e)
        {
            try
            {
                UsuarioSelecionado linhaRemover = (UsuarioSelecionado)gridViewVendedor.GetFocusedRow();
                linhaRemover.Removido = true;
                UsuariosComissao.FirstOrDefault(n => n.idUsuario == linhaRemover.PessoaUsuario.IdUsuario).Inativo = true;
                GridUsuarios();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Rebinds the product grid. The count label shows only non-cancelled products, and
        /// cancelled ones are hidden by a view filter on the Cancelado column rather than left out
        /// of the data source.
        /// </summary>
        private void GridProdutos()
        {
            try
            {
                descartarAlteracoes = true;
                labelQtdProd.Text = $"{ProdutosSelecionados?.Where(n => !n.Cancelado)?.Count()}";
                // Rebinding clears the check-box selection, so the Remove button is hidden until
                // rows are checked again.
                buttonRemoverProdutos.Visible = false;
                if (ProdutosSelecionados?.Where(n => !n.Cancelado)?.Count() > 0)
                {
                    gridControlProdutos.DataSource = ProdutosSelecionados;
                    labelNenhumProduto.Visible = false;
                    gridControlProdutos.Visible = true;
                    gridControlProdutos.BringToFront();
                    // The data source holds all products, including cancelled ones. This filter is
                    // what keeps cancelled rows out of view.
                    gridViewProdutos.Filtrar("Cancelado", false, AutoFilterCondition.Equals);
                    gridViewProdutos.OcultarColunas();
                    gridViewProdutos.FontePadrao();
                    gridViewProdutos.BloquearEdicao();
                    gridViewProdutos.Columns["ChamadaProduto"].VisibleIndex = 1;
                    gridViewProdutos.Columns["ChamadaProduto"].Caption = "Chamada";
                    gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = 2;
                    gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                    gridViewProdutos.Columns["PrecoDeVenda"].VisibleIndex = 3;
                    gridViewProdutos.Columns["PrecoDeVenda"].Caption = "Pr. Venda";
                    gridViewProdutos.Columns["DescontoMaximo"].VisibleIndex = 4;
                    gridViewProdutos.Columns["DescontoMaximo"].Caption = "Desconto Máx.";
                    gridViewProdutos.RefreshData();
                }
                else
                {
                    labelNenhumProduto.Visible = true;
                    gridControlProdutos.Visible = false;
                    buttonRemoverProdutos.Visible = false;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Cancels every checked product. Each one is flagged Cancelado, its commission record is
        /// made inactive, and it is marked modified so the save sends the deactivation.
        /// </summary>
        private void buttonRemoverProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewProdutos.SelectedRowsCount > 0)
                {
                    foreach (var linhaRemover in gridViewProdutos.GetSelectedRows().Select(n => (ProdutoSelecionado)gridViewProdutos.GetRow(n)))
                    {
                        linhaRemover.Cancelado = true;
                        linhaRemover.ComissaoProduto.Inativo = true;
                        linhaRemover.Modificado = true;
                    }
                    GridProdutos();
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Rebinds the range grid to active ranges only and sets up the three editable percentage
        /// columns with N2 formatting and the shared numeric editor. It also adds the delete
        /// button.
        /// </summary>
        private void GridFaixas()
        {
            try
            {
                descartarAlteracoes = true;
                if (FaixasDesconto?.Where(n => !n.Inativo)?.Count() > 0)
                {
                    // Bound to a filtered sequence, so edits made in the grid go straight to the
                    // ComissaoFaixaDesconto objects in FaixasDesconto.
                    gridControlFaixas.DataSource = FaixasDesconto.Where(n => !n.Inativo);
                    labelNenhumaFaixa.Visible = false;
                    gridControlFaixas.Visible = true;
                    gridViewFaixas.OcultarColunas();
                    gridViewFaixas.FontePadrao();
                    gridViewFaixas.Columns["DescontoDe"].VisibleIndex = 1;
                    gridViewFaixas.Columns["DescontoAte"].VisibleIndex = 2;
                    gridViewFaixas.Columns["Percentual"].VisibleIndex = 3;
                    gridViewFaixas.Columns["DescontoDe"].Caption = "(%) Desc. de:";
                    gridViewFaixas.Columns["DescontoAte"].Caption = "(%) Desc. até:";
                    gridViewFaixas.Columns["Percentual"].Caption = "(%) Comissão";
                    gridViewFaixas.Columns["DescontoDe"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewFaixas.Columns["DescontoAte"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewFaixas.Columns["Percentual"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewFaixas.Columns["DescontoDe"].DisplayFormat.FormatString = "N2";
                    gridViewFaixas.Columns["DescontoAte"].DisplayFormat.FormatString = "N2";
                    gridViewFaixas.Columns["Percentual"].DisplayFormat.FormatString = "N2";
                    gridViewFaixas.Columns["DescontoDe"].ColumnEdit = textEdit;
                    gridViewFaixas.Columns["DescontoAte"].ColumnEdit = textEdit;
                    gridViewFaixas.Columns["Percentual"].ColumnEdit = textEdit;
                    gridControlFaixas.RepositoryItems.Clear();
                    ExGrid.AddButton(gridControlFaixas, gridViewFaixas, RemoverFaixa, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
                    gridViewFaixas.BestFitColumns();
                }
                else
                {
                    labelNenhumaFaixa.Visible = true;
                    gridControlFaixas.Visible = false;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Soft deletes the focused range. It disappears from the grid, and the save puts it as
        /// inactive if it was already stored.
        /// </summary>
        private void RemoverFaixa(object sender, EventArgs e)
        {
            try
            {
                ((ComissaoFaixaDesconto)gridViewFaixas.GetFocusedRow()).Inativo = true;
                GridFaixas();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Opens the profile search and loads the chosen profile into the form. Before that, it may
        /// ask to discard pending changes, and it may require access to profiles of another
        /// company.
        /// </summary>
        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            try
            {
                // F2 calls this handler directly, so it checks that the button is available. When
                // the constructor hid it, nothing happens.
                if (!buttonSelecionar.Enabled || !buttonSelecionar.Visible)
                {
                    return;
                }
                FormPesquisaPerfilComissao form = new FormPesquisaPerfilComissao(false, false);
                form.ShowDialog();
                if (form.PerfilSelecionado != null)
                {
                    if (descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") != DialogResult.Yes)
                    {
                        form.Dispose();
                        return;
                    }
                    // A profile from a company other than the configured one needs the
                    // "CAD-PERFIL-COMISSAO-FILIAL" permission. If the check fails, the form is
                    // left unchanged.
                    if (form.PerfilSelecionado.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                    {
                        if (!ValidarAcesso.ValidarFuncao("CAD-PERFIL-COMISSAO-FILIAL", "Perfil: " + form.PerfilSelecionado.Nome, false))
                        {
                            return;
                        }
                    }
                    ComissaoAtual = form.PerfilSelecionado;
                    ParseClasseTela();
                }
                form.Dispose();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Copies ComissaoAtual into the controls and rebuilds all three lists from storage. The
        /// company is fixed to the profile's company and cannot be changed.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                if (!string.IsNullOrEmpty(ComissaoAtual?.idComissaoPerfil))
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando perfil...", false);
                    empresaSelecionada = new EmpresaSelecionada().Get(ComissaoAtual.idEmpresa);
                    textBoxEmpresa.Text = empresaSelecionada.Empresa.Filial + " - " + empresaSelecionada.pessoa.RazaoSocial;
                    // The company of a stored profile is fixed, so the selector is hidden until
                    // LimparFormulario shows it again.
                    buttonSelecionarEmpresa.Visible = false;
                    toggleSwichInativo.IsOn = !ComissaoAtual.Inativo;
                    toggleSwitchPagarPromocao.IsOn = ComissaoAtual.PagarPromocao ?? false;
                    textBoxDescricao.Text = ComissaoAtual.Nome;
                    comboBoxTipoPagamento.SelectedValue = ComissaoAtual.PagarComissao;
                    List<ComissaoProduto> produtosComissao = new ComissaoProduto().GetComissao(ComissaoAtual.idComissaoPerfil);
                    ProdutosSelecionados = new List<ProdutoSelecionado>();
                    int pctg = 0;
                    // Counting starts at 0, so the first product reports 0 % and sets no message.
                    // Ten products would report 10, 20 … 90 %.
                    int comp = 0;
                    foreach (ComissaoProduto pdut in produtosComissao)
                    {
                        int porcentagem = (comp * 100 / produtosComissao?.Count) ?? 0;
                        if (porcentagem > pctg)
                        {
                            pctg = porcentagem;
                            TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"{pctg}% - Carregando produtos...");
                        }
                        comp++;
                        // A product already loaded under another grade is copied instead of
                        // fetched again from storage.
                        ProdutoSelecionado pdExtis = ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == pdut.idProduto);
                        ProdutoSelecionado pd = null;
                        if (pdExtis != null)
                        {
                            pd = pdExtis.Copiar();
                        }
                        else
                        {
                            pd = new ProdutoSelecionado().GetBasico(pdut.idProduto, empresaSelecionada.Empresa.IdEmpresa);
                        }
                        if (!string.IsNullOrEmpty(pdut.IdProdutoGrade))
                        {
                            pd.GradeSelecionada = new ProdutoGrade().GetId(pdut.IdProdutoGrade);
                            pd.PrecoDeVenda = pd.GradeSelecionada.PrecoVenda;
                            pd.DescricaoProduto = $"{pd.DescricaoProduto} {pd.GradeSelecionada.GetDescricao()}";
                        }
                        // Inactive stored records load as cancelled, so the view filter hides them
                        // and the save puts them unchanged.
                        pd.Cancelado = pdut.Inativo;
                        pd.ComissaoProduto = pdut;
                        ProdutosSelecionados.Add(pd);
                    }
                    GridProdutos();
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando usuários...");
                    UsuariosComissao = new ComissaoUsuario().GetComissao(ComissaoAtual.idComissaoPerfil, false);
                    UsuariosSelecionados = new List<UsuarioSelecionado>();
                    foreach (ComissaoUsuario user in UsuariosComissao)
                    {
                        UsuarioSelecionado usr = new UsuarioSelecionado().Get(user.idUsuario);
                        // A seller's Removido flag mirrors the stored Inativo flag. GridUsuarios
                        // then hides the inactive ones.
                        usr.Removido = user.Inativo;
                        UsuariosSelecionados.Add(usr);
                    }
                    GridUsuarios();
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando faixas...");
                    FaixasDesconto = new ComissaoFaixaDesconto().GetComissao(ComissaoAtual.idComissaoPerfil, false);
                    GridFaixas();
                    // The Grid* calls above set the flag, so it is reset after loading is
                    // finished.
                    descartarAlteracoes = false;
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Keyboard shortcuts. KeyPreview is on, so the form receives these keys even when a child
        /// control has focus. The button handlers are called with null arguments.
        /// </summary>
        private void FormCadastroPerfilComissao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    buttonSelecionar_Click(null, null);
                    break;
                case Keys.F5:
                    buttonSalvar_Click(null, null);
                    break;
                case Keys.F3:
                    buttonNovo_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Closing is cancelled only when there are unsaved changes and the user does not answer
        /// "Sim".
        /// </summary>
        private void FormCadastroPerfilComissao_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") != DialogResult.Yes;
        }

        private void textBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            descartarAlteracoes = true;
        }

        private void textBoxEmpresa_TextChanged(object sender, EventArgs e)
        {
            descartarAlteracoes = true;
        }

        private void toggleSwichInativo_Toggled(object sender, EventArgs e)
        {
            descartarAlteracoes = true;
        }

        /// <summary>
        /// Checks an edited range cell against its own row and its visible neighbours in the grid.
        /// When a check fails, it sets e.Valid to false. Each failing check overwrites ErrorText,
        /// so the message shown is the one from the last failing check.
        /// </summary>
        private void gridViewFaixas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                ComissaoFaixaDesconto faixaAntiga = null;
                // Only rows after the first have a previous row. Row 0 skips the comparison with a
                // previous range.
                if (gridViewFaixas.FocusedRowHandle > 0)
                {
                    faixaAntiga = (ComissaoFaixaDesconto)gridViewFaixas.GetRow(gridViewFaixas.FocusedRowHandle - 1);
                }
                ComissaoFaixaDesconto faixa = (ComissaoFaixaDesconto)gridViewFaixas.GetFocusedRow();
                ComissaoFaixaDesconto faixaProx = null;
                if (!gridViewFaixas.IsLastVisibleRow)
                {
                    faixaProx = (ComissaoFaixaDesconto)gridViewFaixas.GetRow(gridViewFaixas.FocusedRowHandle + 1);
                }
                switch (gridViewFaixas.FocusedColumn.FieldName)
                {
                    case "Percentual":
                        // Parsing goes through the value's text. If the text does not parse, the
                        // exception is logged and e.Valid keeps its earlier value.
                        if (decimal.Parse($"{e.Value}") <= 0)
                        {
                            e.Valid = false;
                            e.ErrorText = $"Este valor deve ser maior que 0%";
                        }
                        break;
                    case "DescontoDe":
                        // For example, with rows 0 to 10 and 10.01 to 20, entering 10 as the
                        // second row's lower bound fails (10 ≤ 10), while 10.5 passes.
                        if (faixaAntiga != null && decimal.Parse($"{e.Value}") <= faixaAntiga.DescontoAte)
                        {
                            e.Valid = false;
                            e.ErrorText = $"Este valor deve ser maior ou igual a {faixaAntiga.DescontoAte}%";
                        }
                        if (decimal.Parse($"{e.Value}") >= faixa.DescontoAte)
                        {
                            e.Valid = false;
                            e.ErrorText = $"Este valor menor deve ser menor ou igual a {faixa.DescontoAte}%";
                        }
                        if (decimal.Parse($"{e.Value}") > 99.99M)
                        {
                            e.Valid = false;
                            e.ErrorText = $"O desconto não pode passar de 99,99%";
                        }
                        break;
                    case "DescontoAte":
                        // The comparison with the next row's lower bound runs only when a next
                        // visible row exists.
                        if (faixaProx != null)
                        {
                            if (decimal.Parse($"{e.Value}") >= faixaProx.DescontoDe)
                            {
                                e.Valid = false;
                                e.ErrorText = $"Este valor deve ser menor igual a {faixaProx.DescontoDe}%";
                            }
                            if (decimal.Parse($"{e.Value}") < faixa.DescontoDe)
                            {
                                e.Valid = false;
                                e.ErrorText = $"Este valor maior deve ser maoior ou igual a {faixa.DescontoDe}%";
                            }
                        }
                        if (decimal.Parse($"{e.Value}") < faixa.DescontoDe)
                        {
                            e.Valid = false;
                            e.ErrorText = $"Este valor menor deve ser maior ou igual a {faixa.DescontoDe}%";
                        }
                        if (decimal.Parse($"{e.Value}") > 99.99M)
                        {
                            e.Valid = false;
                            e.ErrorText = $"O desconto não pode passar de 99,99%";
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// F3 calls this handler directly as well, so it checks the button state. It clears the
        /// form after an optional discard confirmation.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonNovo.Enabled || !buttonNovo.Visible)
                {
                    return;
                }
                if (descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") != DialogResult.Yes)
                {
                    return;
                }
                LimparFormulario();
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// Paints in dark blue the products whose commission record belongs to another profile.
        /// This matches the legend added in Load.
        /// </summary>
        private void gridViewProdutos_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                ProdutoSelecionado produto = (ProdutoSelecionado)gridViewProdutos.GetRow(e.RowHandle);
                if (!string.IsNullOrEmpty(produto?.ComissaoProduto?.idComissaoPerfil))
                {
                    if (produto.ComissaoProduto?.idComissaoPerfil != ComissaoAtual?.idComissaoPerfil)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
                    }
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        private void comboBoxTipoPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            descartarAlteracoes = true;
        }

        /// <summary>
        /// Opens the help form that explains how commission types work.
        /// </summary>
        private void labelComoFuncionaFaixa_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new FormInfoTipoComissao());
        }

        /// <summary>
        /// Applies the search box as the grid's find filter, then shows the empty label when no row
        /// matches.
        /// </summary>
        private void textBoxPesquisarProduto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text is wrapped in double quotes, so the find panel searches for it
                // as one phrase.
                gridViewProdutos.FindFilterText = $"\"{textBoxPesquisarProduto.Text.Trim()}\"";
                if (gridViewProdutos.RowCount > 0)
                {
                    gridControlProdutos.Visible = true;
                    labelNenhumProduto.Visible = false;
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    labelNenhumProduto.Visible = true;
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }
    }
}
