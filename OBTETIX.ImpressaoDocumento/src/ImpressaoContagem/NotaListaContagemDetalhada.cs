/*
 * Builds the detailed stock-count list as a DevExpress report from a list of ContagemCompleta and
 * prints, previews or opens it in the designer. GerarRelatorio picks an A4 or receipt layout from
 * the chosen print type, reads the printer, preview flag and copy count from Util, binds one
 * anonymous object and adjusts receipt layouts. Imprimir then prints the rendered report once per
 * copy on the stored printer, or on the printer passed in when none is stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Management.Automation;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ContagemNoDB;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Util.ImpressaoUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;

namespace OBTETIX.ImpressaoDocumento.ImpressaoContagem
{
	public class NotaListaContagemDetalhada : INota
	{
		#region Variáveis API

		private XtraReport _relatorio;
		public bool Visualizar;
		private object _resourceAtual;
		string idEntregas;
		string ImpressoraSelecionada;
		private int Copias = 1;

		#endregion

		#region Construtores

		/// <summary>
		/// A null result from GerarRelatorio leaves _relatorio null, so rendering is skipped and
		/// Imprimir returns early.
		/// </summary>
		public NotaListaContagemDetalhada(List<ContagemCompleta> contagens)
		{
			_relatorio = GerarRelatorio(contagens);
			_relatorio?.CreateDocument();
		}
		#endregion

		#region Métodos

		private XtraReport GerarRelatorio(List<ContagemCompleta> contagens)
		{
			try
			{
				MemoryStream stream;
				// Called without the default print type that the delivery reports pass.
				var tipoImpressao = Util.SelecionarTipoImpresao("Lista de Contagens - Detalhado");
				ImpressoraSelecionada = Util.Impressora;

				switch (tipoImpressao)
				{
					case TipoImpressao.A4:
						stream = new MemoryStream(Properties.Resources.NotaListaContagemDetalhada);
						_resourceAtual = "NotaListaContagemDetalhada.repx";

						Visualizar = Util.Visualizar;
						// Unlike the delivery reports, the copy count comes from Util, so Imprimir
						// may print several times.
						Copias = Util.Copias;
						break;
					case TipoImpressao.Cupom:
						stream = new MemoryStream(Properties.Resources.NotaListaContagemDetalhada40);
						_resourceAtual = "NotaListaContagemDetalhada40.repx";

						Visualizar = Util.Visualizar;
						Copias = Util.Copias;
						break;
					default:
						stream = null;
						return null;
				}

				_relatorio = new XtraReport();
				_relatorio.LoadLayout(stream);

				// Only the counts, the selected company and the decoded logo are bound; there is
				// no period and no application logo picture box.
				var dados = new
				{
					Contagens = contagens,
					EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
					BytesLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
				};

				_relatorio.DataSource = new List<object> { dados };

				_relatorio.RequestParameters = false;

				if (tipoImpressao == TipoImpressao.Cupom)
				{
					// Validation runs before the optional compression; Comprimir returns the
					// report that then replaces _relatorio.
					ValidarTarja.Validar(_relatorio);

					if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
					{
						_relatorio = ComprimirImpressao.Comprimir(_relatorio);
					}
				}

				return _relatorio;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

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

				// Prints once per copy; a Copias of zero or less prints nothing.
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
