/*
 * Edits search preferences held in the shared ConfiguracaoSistema._configuracoes object and shows
 * checked lists of groups, subgroups and manufacturers. The constructor copies the current
 * settings into the two toggles and the font-size spinner, and each control's change handler
 * writes its new value straight back into that shared object. Closing the form saves the object to
 * the configuration file. On load, the three lists are filled from GetLista(true), and items whose
 * ids appear in the string arrays stored under "Grupo", "SubGrupo" and "Fabricante" in
 * FiltrosAdicionais are checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormParametrosPesquisa : Form
    {
        public int valorNumeric;
        public FormParametrosPesquisa(DynamicParameters filtrosAdicionais)
        {
            InitializeComponent();
            // These run after InitializeComponent has wired the Toggled and ValueChanged handlers,
            // so a changed value here can fire them and write the same value back to the
            // configuration. Missing settings fall back to false.
            toggleSwitchStatusProduto.IsOn = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.CodFornecedor ?? false;
            // The fallback of 12 equals the spinner's designer minimum; the allowed range is 12 to
            // 25.
            numericUpDownTamanhoFonte.Value = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12;
            toggleSwitchPesquisaAvancada.IsOn = ConfiguracaoSistema._configuracoes?.PesquisaAvancada ?? false;
            FiltrosAdicionais = filtrosAdicionais;

        }

        public DynamicParameters FiltrosAdicionais { get; set; }

        private void FormParametrosPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void FormParametrosPesquisa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Escape key handled above, so all changes made
            // through the handlers are saved.
            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, true);
        }

        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor = toggleSwitchStatusProduto.IsOn;
        }

        private void toggleSwitchPesquisaAvancada_Toggled(object sender, EventArgs e)
        {
            ConfiguracaoSistema._configuracoes.PesquisaAvancada = toggleSwitchPesquisaAvancada.IsOn;
        }

        private void numericUpDownTamanhoFonte_ValueChanged(object sender, EventArgs e)
        {
            // The designer keeps Value within 12 to 25, so the stored size stays in that range.
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.TamanhoFonte = Convert.ToInt32(numericUpDownTamanhoFonte.Value);
        }

        private void FormParametrosPesquisa_Load(object sender, EventArgs e)
        {
            try
            {

                // DisplayMember and ValueMember are set before the items are added, so each row
                // shows its Nome.
                checkedComboBoxEditGrupo.Properties.DisplayMember = "Nome";
                checkedComboBoxEditGrupo.Properties.ValueMember = "idGrupo";
                var gruposDataTable =  new  ProdutoGrupo().GetLista(true);
                gruposDataTable.ForEach(n => checkedComboBoxEditGrupo.Properties.Items.Add(n));

                //Subgrupo
                checkedComboBoxEditSubGrupo.Properties.DisplayMember = "Nome";
                checkedComboBoxEditSubGrupo.Properties.ValueMember = "idSubGrupo";
                var subgruposDataTable = new ProdutoSubGrupo().GetLista(true);

                subgruposDataTable.ForEach(n => checkedComboBoxEditSubGrupo.Properties.Items.Add(n));

                //Fabricante
                checkedComboBoxEditFabricante.Properties.DisplayMember = "Nome";
                checkedComboBoxEditFabricante.Properties.ValueMember = "idFabricante";
                var fabricanteDataTable = new ProdutoFabricante().GetLista(true);

                fabricanteDataTable.ForEach(n => checkedComboBoxEditFabricante.Properties.Items.Add(n));

                // With null filters, the lists are filled but nothing is checked.
                if (FiltrosAdicionais != null)
                {
                    var gruposSelect = FiltrosAdicionais.Get<string[]>("Grupo");
                    if (gruposSelect != null)
                    {
                        // Items[native] finds the item by the same row object that was added
                        // above. For example, if "Grupo" holds {"3","7"}, the rows with idGrupo
                        // "3" and "7" are checked. Ids with no matching row are ignored.
                        foreach (var native in gruposDataTable.Where(n => gruposSelect.Contains(n.idGrupo)))
                        {
                            checkedComboBoxEditGrupo.Properties.Items[native].CheckState = CheckState.Checked;
                        }
                    }

                    var sGruposSelect = FiltrosAdicionais.Get<string[]>("SubGrupo");
                    if (sGruposSelect != null)
                    {
                        foreach (var native in subgruposDataTable.Where(n => sGruposSelect.Contains(n.idSubGrupo)))
                        {
                            checkedComboBoxEditSubGrupo.Properties.Items[native].CheckState = CheckState.Checked;
                        }
                    }

                    var fabriSelect = FiltrosAdicionais.Get<string[]>("Fabricante");
                    if (fabriSelect != null)
                    {
                        foreach (var native in fabricanteDataTable.Where(n => fabriSelect.Contains(n.idFabricante)))
                        {
                            checkedComboBoxEditFabricante.Properties.Items[native].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is only logged. The form stays open with the lists
                // filled as far as the code got.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
