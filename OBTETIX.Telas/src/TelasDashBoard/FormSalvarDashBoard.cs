/*
 * Modal editor for a dashboard layout's name, description, icon and type. Both constructors fill
 * the fields from the given layout. One of them fixes the type and disables its selector. Saving
 * checks that a name, an icon and a description are present, writes them into LayoutAtual
 * (creating a new layout when it is null) and closes. The caller then reads LayoutAtual. Escape or
 * Sair close without writing, which leaves LayoutAtual as it was passed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Telas.Cadastros.Imagem;

namespace OBTETIX.Telas.TelasDashBoard
{
    public partial class FormSalvarDashBoard : Form
    {
        /// <summary>
        /// Comes from the existing layout or from FormSelecionarImagem. While it is null, saving is
        /// blocked.
        /// </summary>
        public Imagens ImagemSelecionada { get; set; }
        /// <summary>
        /// When a layout is passed in, this is the same instance, and saving changes it in place.
        /// </summary>
        public LayoutDashBoard LayoutAtual { get; set; }

        public FormSalvarDashBoard(LayoutDashBoard layoutSelecionado, TipoDashBoard tipoSelecionado)
        {
            InitializeComponent();
            // The combo holds the enum names. It is selected by name and then disabled, so a save
            // keeps the type given here.
            comboBoxTipo.DataSource = Enum.GetNames(typeof(TipoDashBoard));
            comboBoxTipo.SelectedItem = $"{tipoSelecionado}";
            comboBoxTipo.Enabled = false;
            // Writes the type into the caller's layout at once, so the change stays even if the
            // user leaves without saving.
            if (layoutSelecionado != null) layoutSelecionado.Tipo = tipoSelecionado;
            LayoutAtual = layoutSelecionado;
            ParseClasseTela(layoutSelecionado);
        }

        /// <summary>
        /// This constructor leaves the type combo enabled. Its selection comes from the layout's
        /// Tipo when a layout is given.
        /// </summary>
        public FormSalvarDashBoard(LayoutDashBoard layoutSelecionado)
        {
            InitializeComponent();
            comboBoxTipo.DataSource = Enum.GetNames(typeof(TipoDashBoard));
            LayoutAtual = layoutSelecionado;
            ParseClasseTela(layoutSelecionado);
            
        }

        private void ParseClasseTela(LayoutDashBoard layoutSelecionado)
        {
            try
            {
                // With a null layout the designer defaults stay: the text "Nome", an empty
                // description and no icon.
                if (layoutSelecionado != null)
                {
                    richTextBoxDescricao.Text = layoutSelecionado.Descricao;
                    textBoxNome.Text = layoutSelecionado.Nome;
                    ImagemSelecionada = new Imagens
                                            {
                                                Descricao = layoutSelecionado.Nome,
                                                Imagen = layoutSelecionado.Icone
                                            };
                    // The preview is scaled to a maximum height of 40, while a newly picked icon
                    // uses 50.
                    var img = ImageUtil.ImageUtil.Redimensionar(ImagemSelecionada.Img(),maxHeight:40);
                    pictureBoxIcone.Image = img;
                    comboBoxTipo.SelectedItem = $"{layoutSelecionado.Tipo}";
                    
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        private void FormSalvarDashBoard_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 runs the same save handler as the button, with null arguments.
            if (e.KeyCode.Equals(Keys.Escape)) Close();
            else if (e.KeyCode.Equals(Keys.F5)) buttonImprimirLista_Click(null, null);
        }

        private void buttonImprimirLista_Click(object sender, EventArgs e)
        {
            try
            {
                bool temerro = false;
                // Clears earlier error marks. Every check below runs, so all problems are shown at
                // once. Both the name and icon messages attach to labelButton.
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelButton, "Digite a descrição do botão!");
                    temerro = true;
                }

                if (ImagemSelecionada == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelButton, "Selecione um icone para o botão!");
                    temerro = true;
                }
                if (string.IsNullOrEmpty(richTextBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Digite uma descrição para o dashboard!");
                    temerro = true;
                }
                if(temerro)return;
                // Only a newly created layout gets DataHora set to now. An existing one keeps its
                // own.
                if (LayoutAtual == null)
                {
                    LayoutAtual = new LayoutDashBoard();
                    LayoutAtual.DataHora = DateTime.Now;
                }
                LayoutAtual.Icone = ImagemSelecionada.Imagen;
                LayoutAtual.Nome = textBoxNome.Text.Trim();
                LayoutAtual.Descricao = richTextBoxDescricao.Text.Trim();
                // The combo holds only enum names, so parsing its text yields the displayed type.
                LayoutAtual.Tipo = (TipoDashBoard) Enum.Parse(typeof(TipoDashBoard), comboBoxTipo.Text);
                // The form closes only after a successful save. A validation failure returns
                // earlier with the form still open.
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void pictureBoxIcone_Click(object sender, EventArgs e)
        {
            try
            {
                // The selector receives the trimmed name. If it returns no image, the current icon
                // is kept.
                var tela = new FormSelecionarImagem(textBoxNome.Text.Trim());
                tela.ShowDialog();
                if (tela.ImagemSelecionada != null)
                {
                    ImagemSelecionada = tela.ImagemSelecionada;
                    var img = ImageUtil.ImageUtil.Redimensionar(ImagemSelecionada.Img(),maxHeight:50);
                    pictureBoxIcone.Image = img;
                }
                // Disposed after its selection has been read.
                tela.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
