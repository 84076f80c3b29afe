/*
 * Turns delivery data into DevExpress reports that can be printed, previewed or opened in the
 * designer, with three classes for a detailed list, a summary list and a single delivery slip.
 * Each constructor calls GerarRelatorio, which loads a .repx layout from embedded resources, binds
 * one anonymous object as the data source and, for the list reports, may adapt the layout for a
 * receipt printer. Imprimir, Designer and Preview then work on the report held in _relatorio. The
 * detailed list also merges product quantities across all deliveries into ResumoProdutos rows
 * before binding.
 */
using DevExpress.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ConsultaEntrega;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using System.Drawing;

namespace OBTETIX.ImpressaoDocumento.Entrega
{
	public class NotaListaEntregaDetalhada : INota
	{
		#region Variáveis API

		private XtraReport _relatorio;
		public bool Visualizar;
		private object _resourceAtual;
		string idEntregas;
		/// <summary>
		/// When non-empty, this printer name replaces the one passed to Imprimir.
		/// </summary>
		string ImpressoraSelecionada;
		/// <summary>
		/// Nothing in this class reassigns it, so Imprimir prints exactly one copy.
		/// </summary>
		private int Copias = 1;

		#endregion

		#region Construtores

		/// <summary>
		/// If no layout matches the print type, GerarRelatorio returns null and the
		/// null-conditional skips rendering, so later Imprimir calls return early.
		/// </summary>
		public NotaListaEntregaDetalhada(List<EntregaCompleta> entregas)
		{
			_relatorio = GerarRelatorio(entregas);
			_relatorio?.CreateDocument();
		}

		#endregion

		#region Métodos

		private XtraReport GerarRelatorio(List<EntregaCompleta> entregas)
		{
			try
			{
				MemoryStream stream;
				// The print type decides the layout below; the printer is read right after and
				// kept for Imprimir.
				var tipoImpressao = Util.SelecionarTipoImpresao("Lista de Entregas - Detalhado", TipoImpressao.Cupom);
				ImpressoraSelecionada = Util.Impressora;

				// The period runs from the earliest planned departure to the latest planned
				// delivery. A null list throws ArgumentNullException; an empty list makes Min and
				// Max throw if these dates are non-nullable.
				var periodoInicio = entregas.Min(x => x.Entrega.DataPrevisaoSaida);
				var periodoFim = entregas.Max(x => x.Entrega.DataPrevisaoEntrega);

				// A4 uses the full-page layout and Cupom the layout whose resource name ends in
				// 40. Any other value returns null without building a report.
				switch (tipoImpressao)
				{
					case TipoImpressao.A4:
						stream = new MemoryStream(Properties.Resources.NotaListaEntregaDetalhada);
						_resourceAtual = "NotaListaEntregaDetalhada.repx";

						Visualizar = Util.Visualizar;
						break;
					case TipoImpressao.Cupom:
						stream = new MemoryStream(Properties.Resources.NotaListaEntregaDetalhada40);
						_resourceAtual = "NotaListaEntregaDetalhada40.repx";

						Visualizar = Util.Visualizar;
						break;
					default:
						stream = null;
						return null;
				}

				_relatorio = new XtraReport();
				_relatorio.LoadLayout(stream);

				var resumo = GetResumoProdutos(entregas);

				// The layout binds to these member names, so renaming one detaches the matching
				// field in the .repx. BytesLogo is the configured base64 logo decoded to bytes.
				var dados = new
				{
					PeriodoInicio = periodoInicio,
					PeriodoFim = periodoFim,
					Entregas = entregas,
					Resumo = resumo,
					EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
					BytesLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
				};

				// The search includes nested controls; layouts without this picture box simply
				// keep no application logo.
				var obj = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
				if (obj is not null)
				{
					obj.Image = Properties.Resources.LogoPdv;
				}

				// Wrapping the object in a one-item list makes the report render a single data row
				// whose members feed every band.
				_relatorio.DataSource = new List<object> { dados };

				// Stops the report from prompting for parameter values when it is previewed or
				// printed.
				_relatorio.RequestParameters = false;

				// Receipt layouts are validated first and only then compressed, so compression
				// works on the adjusted layout.
				if (tipoImpressao == TipoImpressao.Cupom)
				{
					Ajustes.ValidarTarja.Validar(_relatorio);

					if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
					{
						// Comprimir returns a report that replaces _relatorio, so the caller and
						// Imprimir use the compressed instance.
						_relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
					}
				}

				return _relatorio;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Sums quantities per product in two passes: first inside each entry of item.Entregas,
		/// then across all of them. Example: product Chamada 10, "Arroz", KG, 2 decimals, with 1.5
		/// and 2 in one entry and 3 in another gives 3.5 and 3 after the first pass and one row of
		/// 6.5 after the second.
		/// </summary>
		private List<ResumoProdutos> GetResumoProdutos(List<EntregaCompleta> entregas)
		{
			try
			{
				List<ResumoProdutos> objResumo = new List<ResumoProdutos>();

				foreach (var item in entregas)
				{
					item.Entregas.ForEach(c =>
					{
						// The anonymous-type key compares all four fields by value, so the same
						// Chamada with a different description, unit or decimal count stays a
						// separate row.
						var itens = c.ProdutosImpressao.GroupBy(p => new { p.Chamada, p.DescricaoProduto, p.Unidade, p.CasasDecimais })
						.Select(s => new ResumoProdutos { Chamada = s.Key.Chamada, Unidade = s.Key.Unidade, CasasDecimais = s.Key.CasasDecimais, Descricao = s.Key.DescricaoProduto, Quantidade = s.Sum(q => q.Quantidade) }).ToList();

						objResumo.AddRange(itens);
					});
				}

				// The second grouping merges rows that were summed separately in different
				// entries; without it the same product would appear once per entry.
				var resumo = objResumo.GroupBy(x => new { x.Chamada, x.Descricao, x.Unidade, x.CasasDecimais })
				.Select(s => new ResumoProdutos { Chamada = s.Key.Chamada, Unidade = s.Key.Unidade, CasasDecimais = s.Key.CasasDecimais, Descricao = s.Key.Descricao, Quantidade = s.Sum(q => q.Quantidade) }).ToList();

				return resumo;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The stored printer takes precedence over the argument; if both are empty nothing is
		/// printed and no error is raised.
		/// </summary>
		public void Imprimir(string nomeImpressora)
		{
			try
			{
				if (_relatorio == null)
				{
					return;
				}

				if (!string.IsNullOrEmpty(ImpressoraSelecionada))
				{
					nomeImpressora = ImpressoraSelecionada;
				}

				// Parameters are cleared and the margin warning, margin lines and status dialog
				// are turned off, so printing runs without prompts.
				_relatorio.Parameters.Clear();
				_relatorio.ShowPrintMarginsWarning = false;
				_relatorio.ShowPreviewMarginLines = false;
				_relatorio.ShowPrintStatusDialog = false;
				if (string.IsNullOrEmpty(nomeImpressora))
				{
					return;
				}

				// The document is rendered again so the output reflects the current state of the
				// report before printing.
				_relatorio.CreateDocument();

				for (int i = 1; i <= Copias; i++)
					_relatorio.Print(nomeImpressora);
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw ex;
			}
		}

		public void Designer()
		{
			try
			{
				// In production the designer is never opened and the call returns silently.
				if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
				{
					return;
				}

				_relatorio.Parameters.Clear();
				_relatorio.CreateDocument();

				_relatorio.ShowRibbonDesignerDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void Preview()
		{
			try
			{
				_relatorio.ShowRibbonPreviewDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}

	/// <summary>
	/// One summarised product line bound through the Resumo member of the detailed list.
	/// </summary>
	internal class ResumoProdutos
	{
		#region Propriedades

		public long Chamada { get; set; }
		public string Descricao { get; set; }
		public string Unidade { get; set; }
		public decimal CasasDecimais { get; set; }
		public decimal Quantidade { get; set; }

		#endregion
	}

	/// <summary>
	/// Same pipeline as the detailed list, but it binds ConsultaEntregas rows directly and builds
	/// no product summary.
	/// </summary>
	public class NotaListaEntregaResumida : INota
	{
		#region Variáveis API

		private XtraReport _relatorio;
		public bool Visualizar { get; private set; }
		object _resourceAtual;
		public string ImpressoraSelecionada { get; private set; }
		string idEntregas;
		private int Copias = 1;

		#endregion

		#region Construtores

		public NotaListaEntregaResumida(List<ConsultaEntregas> entregas)
		{
			_relatorio = GerarRelatorio(entregas);
			_relatorio?.CreateDocument();
		}

		#endregion

		#region Métodos

		private XtraReport GerarRelatorio(List<ConsultaEntregas> entregas)
		{
			try
			{
				MemoryStream stream = null;
				var tipoImpressao = Util.SelecionarTipoImpresao("Lista de Entregas - Resumido", TipoImpressao.Cupom);
				// The period is read straight from each row's own dates; the same empty-list rule
				// as the detailed list applies.
				var periodoInicio = entregas.Min(x => x.DataPrevisaoSaida);
				var periodoFim = entregas.Max(x => x.DataPrevisaoEntrega);
				ImpressoraSelecionada = Util.Impressora;

				switch (tipoImpressao)
				{
					case TipoImpressao.A4:
						stream = new MemoryStream(Properties.Resources.NotaListaEntregaResumida);
						_resourceAtual = "NotaListaEntregaResumida.repx";

						Visualizar = Util.Visualizar;
						break;
					case TipoImpressao.Cupom:
						stream = new MemoryStream(Properties.Resources.NotaListaEntregaResumida40);
						_resourceAtual = "NotaListaEntregaResumida40.repx";

						Visualizar = Util.Visualizar;
						break;
					default:
						stream = null;
						return null;
				}

				_relatorio = new XtraReport();
				_relatorio.LoadLayout(stream);

				var dados = new
				{
					PeriodoInicio = periodoInicio,
					PeriodoFim = periodoFim,
					Entregas = entregas,
					EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
					BytesLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
				};

				var obj = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
				if (obj is not null)
				{
					obj.Image = Properties.Resources.LogoPdv;
				}

				_relatorio.DataSource = new List<object> { dados };

				_relatorio.RequestParameters = false;

				if (tipoImpressao == TipoImpressao.Cupom)
				{
					Ajustes.ValidarTarja.Validar(_relatorio);

					if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
					{
						_relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
					}
				}

				return _relatorio;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The steps match the detailed list: a stored printer overrides the argument, and an empty
		/// name ends the call without printing.
		/// </summary>
		public void Imprimir(string nomeImpressora)
		{
			try
			{
				if (_relatorio == null)
				{
					return;
				}
				_relatorio.Parameters.Clear();
				if (!string.IsNullOrEmpty(ImpressoraSelecionada))
				{
					nomeImpressora = ImpressoraSelecionada;
				}
				_relatorio.ShowPrintMarginsWarning = false;
				_relatorio.ShowPreviewMarginLines = false;
				_relatorio.ShowPrintStatusDialog = false;
				if (string.IsNullOrEmpty(nomeImpressora))
				{
					return;
				}

				_relatorio.CreateDocument();

				for (int i = 1; i <= Copias; i++)
					_relatorio.Print(nomeImpressora);
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Unlike the detailed list, this opens the designer without checking for production.
		/// </summary>
		public void Designer()
		{
			try
			{
				_relatorio.Parameters.Clear();
				_relatorio.CreateDocument();

				_relatorio.ShowRibbonDesignerDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void Preview()
		{
			try
			{
				_relatorio.ShowRibbonPreviewDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}

	/// <summary>
	/// Prints the slip for one delivery from a single fixed layout, with no choice of print type
	/// and no stored printer.
	/// </summary>
	public class NotaRomaneioEntrega : INota
	{
		#region Variáveis API

		private XtraReport _relatorio;
		object _resourceAtual;
		string idEntregas;
		private int Copias = 1;

		#endregion

		#region Construtores

		public NotaRomaneioEntrega(EntregaCompleta entrega)
		{
			_relatorio = GerarRelatorio(entrega);
			if (_relatorio == null)
				return;

			_relatorio.CreateDocument();
		}

		/// <summary>
		/// Loads the delivery data through GetImpressao using the given identifiers, then builds
		/// the report from it.
		/// </summary>
		public NotaRomaneioEntrega(string idEntregas)
		{
			_relatorio = GerarRelatorio(new EntregaCompleta().GetImpressao(idEntregas));
			if (_relatorio == null)
				return;

			_relatorio.CreateDocument();
		}

		#endregion

		#region Métodos

		/// <summary>
		/// The layout is always NotaRomaneioEntrega, with no receipt validation or compression.
		/// </summary>
		private XtraReport GerarRelatorio(EntregaCompleta entrega)
		{
			try
			{
				MemoryStream stream = new MemoryStream(Properties.Resources.NotaRomaneioEntrega);

				_relatorio = new XtraReport();
				_relatorio.LoadLayout(stream);

				var dados = new
				{
					EntregaCompleta = entrega,
					EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
					BytesLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
				};

				var obj = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
				if (obj is not null)
				{
					obj.Image = Properties.Resources.LogoPdv;
				}

				_relatorio.DataSource = new List<object> { dados };
				_relatorio.RequestParameters = false;

				return _relatorio;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The printer comes only from the argument; an empty name returns without printing.
		/// </summary>
		public void Imprimir(string nomeImpressora)
		{
			try
			{
				if (_relatorio == null)
				{
					return;
				}

				_relatorio.Parameters.Clear();
				_relatorio.ShowPrintMarginsWarning = false;
				_relatorio.ShowPreviewMarginLines = false;
				_relatorio.ShowPrintStatusDialog = false;
				if (string.IsNullOrEmpty(nomeImpressora))
				{
					return;
				}

				_relatorio.CreateDocument();
				for (int i = 1; i <= Copias; i++)
					_relatorio.Print(nomeImpressora);
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				throw ex;
			}
		}

		public void Designer()
		{
			try
			{
				_relatorio.Parameters.Clear();
				_relatorio.CreateDocument();

				_relatorio.ShowRibbonDesignerDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void Preview()
		{
			try
			{
				_relatorio.ShowRibbonPreviewDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
