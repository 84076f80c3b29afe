/*
 * Combines one product with an Impostos record whose collections each hold two positions: index 0
 * is shown as Sistema and index 1 as Audittar. From these it offers a yes/no comparison and a
 * two-row side-by-side view. Assigning Produto also loads that product's ProdutoImpostoEmpresa,
 * which Diferente later compares with the index-1 tax entry. Produto and Impostos must be set
 * before Descricao, Diferente or Analise are read, and ProdutoChamada before Chamada, because
 * those getters dereference them with no null check.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Audittar.Model
{
	public class AudittarAnalise
	{
		public OBTETIX.Model.ModelAudittar.AudittarProdutos ProdutoAudittar { get; set; }
		public OBTETIX.Model.Produto.ProdutoImpostoEmpresa ProdutoImpostoEmpresa { get; set; }
		private OBTETIX.Model.Produto.Produto _Produto;
		public OBTETIX.Model.Produto.Produto Produto
		{
			get { return _Produto; }
			set
			{
				// The company tax row is looked up before the field is stored, so every assignment
				// replaces it; a null product passes a null id to Get.
				ProdutoImpostoEmpresa =  new OBTETIX.Model.Produto.ProdutoImpostoEmpresa().Get(value?.IdProduto);
				_Produto = value;
			}
		}
		public OBTETIX.Model.Produto.ProdutoChamada ProdutoChamada { get; internal set; }
		public OBTETIX.Model.ImendesNoDB.Impostos Impostos { get; internal set; }

		public long Chamada
		{
			get
			{
				return ProdutoChamada.Chamada;
			}
		}

		public string Descricao
		{
			get
			{
				return Produto.Descricao;
			}
		}

		/// <summary>
		/// Checks the product's CEST, NCM and benefit ids against the index-1 entries and returns
		/// true at the first mismatch; only when all three match does the result depend on the
		/// company tax id. A missing index-1 entry gives null through ?., which matches only a null
		/// value on the product side.
		/// </summary>
		public bool Diferente
		{
			get
			{
				if (Produto.idProdutoCEST == Impostos.ProdutoCEST[1]?.IdProdutoCEST)
				{
					if (Produto.idProdutoNCM == Impostos.ProdutoNCM[1]?.idProdutoNCM)
					{
						if (Produto.idImpostoBeneficio == Impostos.ImpostoBeneficio[1]?.idImpostoBeneficio)
						{
							return ProdutoImpostoEmpresa.idImposto != Impostos.ProdutoImposto[1]?.idImposto;
						}
						return true;
					}
					return true;
				}
				return true;
			}
		}

		/// <summary>
		/// Rebuilt on every read: row 0 comes from index 0 and is labelled Sistema, row 1 comes
		/// from index 1 and is labelled Audittar.
		/// </summary>
		public List<OBTETIX.Model.ImendesNoDB.ImpostoExibicao> Analise
		{
			get
			{
				var sistema = GerarObjExibicao("Sistema", 0);
				var audittar = GerarObjExibicao("Audittar", 1);
				return new List<OBTETIX.Model.ImendesNoDB.ImpostoExibicao>() {
					sistema,
					audittar
				};
			}
		}
		/// <summary>
		/// Copies position indice of each Impostos collection into one display row. ?. leaves a
		/// field null when that entry is null, but every collection must still have an element at
		/// indice or its indexer throws.
		/// </summary>
		private OBTETIX.Model.ImendesNoDB.ImpostoExibicao GerarObjExibicao(string descricao, int indice)
		{
			try
			{
				var posicao = new OBTETIX.Model.ImendesNoDB.ImpostoExibicao()
				{
					Descrição = descricao,
				};
				posicao.NCM = Impostos.ProdutoNCM[indice]?.NCM;
				posicao.CEST = Impostos.ProdutoCEST[indice]?.CEST;
				posicao.CstPis = Impostos.ProdutoImposto[indice]?.PIS_CSTPIS;
				posicao.CstCofins = Impostos.ProdutoImposto[indice]?.COFINS_CSTCOFINS;
				posicao.CstIcms = Impostos.ProdutoImposto[indice]?.ICMS_Csticms;
				posicao.Pis = Impostos.ProdutoImposto[indice]?.PIS_pPIS;
				posicao.Cofins = Impostos.ProdutoImposto[indice]?.COFINS_pCOFINS;
				posicao.ModIcms = Impostos.ProdutoImposto[indice]?.ICMS_modICMS;
				posicao.BcSt = Impostos.ProdutoImposto[indice]?.ICMS_modBCST;
				posicao.PIcms = Impostos.ProdutoImposto[indice]?.ICMS_pICMS;
				posicao.PIcmsST = Impostos.ProdutoImposto[indice]?.ICMS_pICMSST;
				posicao.PMVast = Impostos.ProdutoImposto[indice]?.ICMS_pMVAST;
				posicao.PRedBcSt = Impostos.ProdutoImposto[indice]?.ICMS_pRedBCST;
				posicao.PRedBcStIcms = Impostos.ProdutoImposto[indice]?.ICMS_redBCICMS;
				posicao.CFOPEntrada = Impostos.CFOPEntrada[indice]?.CFOP;
				posicao.CFOPSaida = Impostos.CFOPSaida[indice]?.CFOP;
				posicao.CFOPDevolucaoEntrada = Impostos.CFOPDevolucaoEntrada[indice]?.CFOP;
				posicao.CFOPDevolucaoSaida = Impostos.CFOPDevolucaoSaida[indice]?.CFOP;
				posicao.CodEnqIpi = Impostos.EnquadramentoIPI[indice]?.CodigoEnq;
				posicao.CSOSN = Impostos.ProdutoImposto[indice]?.ICMS_Csosnicms;
				posicao.PIpi = Impostos.ProdutoImposto[indice]?.IPI_pIPI;
				// pFCP is the only field with a default, so a missing tax entry shows 0 here
				// instead of null.
				posicao.pFCP = Impostos.ProdutoImposto[indice]?.pFCP ?? 0;
				posicao.AliquotaDesoneracao = Impostos.ProdutoImposto[indice]?.AliquotaDesoneracao;
				posicao.MotivoDesoneracao = Impostos.ProdutoImposto[indice]?.MotivoDesoneracao;
				posicao.Beneficio = Impostos.ImpostoBeneficio[indice]?.codigo;
				return posicao;
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				// The error is logged and then rethrown with a bare throw, so callers still
				// receive it with its original stack trace.
				throw;
			}
		}
	}
}
