using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Data;
using DevExpress.PivotGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Relatorio;
using Xunit;

namespace Acesso.Tests
{
    /// <summary>
    /// Reports and BI on the DevExpress report and pivot stand-ins.
    /// </summary>
    public class RelatorioTests
    {
        [Fact]
        public void RelatorioSaiComCabecalhoDosFiltrosEOsDados()
        {
            var desenho = new XtraReport();
            desenho.Bands.Add(new TopMarginBand());
            var detalhe = new DetailBand();
            detalhe.Controls.Add(new XRLabel { Text = "[Loja] [Total]" });
            desenho.Bands.Add(detalhe);
            desenho.Bands.Add(new BottomMarginBand());
            var layout = new MemoryStream();
            desenho.SaveLayoutToXml(layout);

            var relatorio = new OBTETIX.Model.RelatorioModel.Relatorio { Nome = "Vendas por loja", Layout = Encoding.UTF8.GetString(layout.ToArray()) };
            var filtros = new List<ParametroRelatorio>
            {
                new ParametroRelatorio { Descricao = "Data inicial", Tipo = "Data", Valor = new DateTime(2024, 3, 1) },
                new ParametroRelatorio { Descricao = "Data final:", Tipo = "Data", Valor = DateTime.Now },
                new ParametroRelatorio { Descricao = "Loja", Tipo = "Texto", Valor = "Centro" },
                new ParametroRelatorio { Descricao = "Ativos", Tipo = "Check", Valor = true },
                new ParametroRelatorio { Descricao = "Canceladas", Tipo = "Check", Valor = null },
            };
            var dados = new DataTable();
            dados.Columns.Add("Loja");
            dados.Columns.Add("Total", typeof(decimal));
            dados.Rows.Add("Centro", 150.5m);
            dados.Rows.Add("Norte", 20m);

            // Made on the window thread, as at the till (see Dialogos).
            var view = Dialogos.Responder(() => new RelatorioView(relatorio, filtros, dados), () => true);
            view.Xtra.CreateDocument();
            var linhas = view.Xtra.PrintingSystem.Linhas;

            Assert.Contains("Vendas por loja", linhas);
            // A local date is an open period; the description gets its colon once.
            Assert.Contains(" Data inicial: 01/03/2024 Data final: NÃO ENCERRADO Loja: Centro Ativos: Sim Canceladas: Ambos", linhas);
            Assert.Contains(linhas, l => l.StartsWith("Centro 150"));
            Assert.Contains(linhas, l => l.StartsWith("Norte 20"));
            Assert.Equal(new System.Drawing.Printing.Margins(25, 25, 141, 80), view.Xtra.Margins);
        }

        [Fact]
        public void CampoCalculadoDoBiEntraNoFiltroEEscondeACampoDeOrigem()
        {
            var pivot = Dialogos.Responder(() => new PivotGridControl(), () => true);
            pivot.Fields.Add(new PivotGridField { FieldName = "Total", Name = "fieldTotal", Area = PivotArea.DataArea });
            var bi = new RelatorioBI(null, "SELECT Total FROM Vendas", pivot, new OBTETIX.Model.RelatorioModel.Relatorio());
            var calculados = new CalculatedFieldCollection
            {
                new CalculatedField { Name = "TotalLiquido", DisplayName = "Total líquido", Expression = "[Total]", FieldType = FieldType.Decimal },
            };

            Dialogos.Responder(() => { bi.ConverteCalculado(calculados); return 0; }, () => true);

            Assert.False(pivot.Fields["Total"].Visible);
            var novo = pivot.Fields["TotalLiquido"];
            Assert.Equal("fieldTotalLiquido", novo.Name);
            Assert.Equal("Total líquido", novo.Caption);
            Assert.Equal(PivotArea.FilterArea, novo.Area);
            Assert.Equal(UnboundColumnType.Decimal, novo.UnboundType);
            Assert.Equal("[Total]", novo.UnboundExpression);
            // Without a data source nothing has changed the layout yet.
            Assert.False(bi.FoiAlterado());
        }

        [Fact]
        public void RelatorioEditadoGuardaOLayoutComCabecalho()
        {
            var relatorio = new OBTETIX.Model.RelatorioModel.Relatorio { Nome = "Estoque", SQL = "SELECT * FROM Produto WHERE Grupo = @grupo",
                ParametrosSQL = "[{\"Nome\":\"@grupo\",\"Descricao\":\"Grupo\",\"Tipo\":\"Texto\"}]" };
            int passo = 0;
            Dialogos.Responder(() =>
            {
                using (var tela = new FormRelatorioDesigner(relatorio))
                    return tela.ShowDialog();
            }, () =>
            {
                var tela = Dialogos.Aberto("Relatório");
                if (tela == null) return false;
                var botoes = Dialogos.Todos(tela).OfType<System.Windows.Forms.Button>().ToList();
                switch (passo)
                {
                    case 0:
                        Assert.Equal(new[] { "@grupo - Grupo (Texto)" }, Dialogos.Todos(tela).OfType<System.Windows.Forms.ListBox>().Single().Items.Cast<string>());
                        passo++;
                        tela.BeginInvoke(new Action(() => botoes.First(b => b.Text == "Layout do relatório").PerformClick()));
                        return false;
                    case 1:
                        var designer = Dialogos.Aberto("Designer");
                        if (designer == null) return false;
                        designer.Close();
                        passo++;
                        return false;
                    default:
                        botoes.First(b => b.Text == "Cancelar").PerformClick();
                        return true;
                }
            });
            Assert.Contains("LabelNomeRelatorio", relatorio.Layout);
            Assert.Contains("Estoque", relatorio.Layout);
            Assert.Null(relatorio.idRelatorio);
        }
    }
}
