namespace OBTETIX.Relatorio
{
    using Dapper;
    using DevExpress.XtraReports.UI;
    using Newtonsoft.Json;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Dialogos;
    using OBTETIX.Model.ModelNoBD;
    using OBTETIX.Model.RelatorioModel;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Cadastro de um relatório: nome, subgrupo, SQL, parâmetros (FormCriarParametro), o layout
    /// impresso (designer do XtraReport) e o layout do pivot (FormDesignerPivot).
    /// </summary>
    public partial class FormRelatorioDesigner : Form
    {
        private readonly Model.RelatorioModel.Relatorio _relatorio;
        private List<ParametroRelatorio> _parametros;

        public FormRelatorioDesigner() : this(new Model.RelatorioModel.Relatorio())
        {
        }

        public FormRelatorioDesigner(Model.RelatorioModel.Relatorio relatorio)
        {
            InitializeComponent();
            _relatorio = relatorio;
            _parametros = JsonConvert.DeserializeObject<List<ParametroRelatorio>>(relatorio.ParametrosSQL ?? "") ?? new List<ParametroRelatorio>();
            textBoxNome.Text = relatorio.Nome;
            textBoxDescricao.Text = relatorio.DescricaoRelatorio;
            richTextBoxSql.Text = relatorio.SQL;
            try
            {
                comboBoxSubGrupo.DisplayMember = nameof(RelatorioSubGrupo.Nome);
                comboBoxSubGrupo.ValueMember = nameof(RelatorioSubGrupo.idRelatorioSubGrupo);
                comboBoxSubGrupo.DataSource = new RelatorioSubGrupo().Get();
                comboBoxSubGrupo.SelectedValue = relatorio.idRelatorioSubGrupo ?? string.Empty;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            AtualizarParametros();
        }

        void AtualizarParametros()
        {
            listBoxParametros.Items.Clear();
            listBoxParametros.Items.AddRange(_parametros.Select(p => $"{p.Nome} - {p.Descricao} ({p.Tipo})").ToArray());
        }

        void buttonAdicionarParametro_Click(object sender, EventArgs e)
        {
            using (var form = new FormCriarParametro())
            {
                form.ShowDialog();
                if (form.Parametro != null)
                    _parametros.Add(form.Parametro);
            }
            AtualizarParametros();
        }

        void buttonEditarParametro_Click(object sender, EventArgs e)
        {
            var indice = listBoxParametros.SelectedIndex;
            if (indice < 0)
                return;
            using (var form = new FormCriarParametro(_parametros[indice]))
            {
                form.ShowDialog();
                if (form.Parametro != null)
                    _parametros[indice] = form.Parametro;
            }
            AtualizarParametros();
        }

        void buttonRemoverParametro_Click(object sender, EventArgs e)
        {
            if (listBoxParametros.SelectedIndex < 0)
                return;
            _parametros.RemoveAt(listBoxParametros.SelectedIndex);
            AtualizarParametros();
        }

        void buttonLayout_Click(object sender, EventArgs e)
        {
            try
            {
                var relatorio = string.IsNullOrEmpty(_relatorio.Layout) ? new XtraReport() : XtraReport.FromStream(ControleRelatorio.RetornarStreamRelatorio(_relatorio), true);
                LerTela();
                ControleRelatorio.RetornarCabecalhoeRodape(relatorio.Bands, _relatorio, _parametros);
                relatorio.Margins = ControleRelatorio.RetornarMargens();
                var designer = new ReportDesignTool(relatorio);
                designer.ShowRibbonDesignerDialog();

                var stream = new MemoryStream();
                designer.Report.SaveLayoutToXml(stream);
                stream.Position = 0;
                using (var leitor = new StreamReader(stream))
                    _relatorio.Layout = leitor.ReadToEnd();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message, Text);
            }
        }

        void buttonPivot_Click(object sender, EventArgs e)
        {
            try
            {
                LerTela();
                var parametros = new DynamicParameters();
                _parametros.ForEach(p => parametros.Add(p.Nome, p.Valor));
                var dados = Conexao.Conexao.Query<object>(_relatorio.SQL, parametros).ToList();
                using (var form = new FormDesignerPivot(_relatorio, dados))
                {
                    form.ShowDialog();
                    if (form.LayoutSelecionado != null)
                        _relatorio.LayoutPivot = form.LayoutSelecionado;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message, Text);
            }
        }

        void LerTela()
        {
            _relatorio.Nome = textBoxNome.Text.Trim();
            _relatorio.DescricaoRelatorio = textBoxDescricao.Text.Trim();
            _relatorio.SQL = richTextBoxSql.Text;
            _relatorio.idRelatorioSubGrupo = comboBoxSubGrupo.SelectedValue as string;
            _relatorio.ParametrosSQL = ControleRelatorio.RetornarParametroString(_parametros);
        }

        void buttonSalvar_Click(object sender, EventArgs e)
        {
            LerTela();
            if (string.IsNullOrEmpty(_relatorio.Nome) || string.IsNullOrWhiteSpace(_relatorio.SQL))
            {
                MessageBoxPDV.Atencao("Informe o nome e o SQL do relatório!", Text);
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(_relatorio.idRelatorio))
                    _relatorio.Post();
                else
                    _relatorio.Put();
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar o relatório.", Text, DetalheErro: ex.Message);
            }
        }

        void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
