/*
 * Holds the options a purchase suggestion is built from: branches, product and supplier
 * selections, an optional date range, the suggestion type, and the percent and flags that control
 * package rounding and zero-quantity rows.
 */
using System;
using System.Collections.Generic;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;

namespace OBTETIX.Model.ModelSugestaoCompra.NoDb
{
    public class FiltroSugestao
    {
        public List<Empresa> Empresas { get; set; }

        public List<ProdutoGrupo> Grupos { get; set; }

        public List<ProdutoSubGrupo> SubGrupos { get; set; }

        public List<ProdutoFabricante> Fabricantes { get; set; }
        
        public List<ProdutoLocalizacao> Localizacoes { get; set; }

        public List<FornecedorSelecionado> Fornecedores { get; set; }


        public DateTime? DataInicial { get; set; }

        public DateTime? DataFinal { get; set; }

        public bool FiltrarPeriodo { get; set; }


        public TipoSugestaoCompra Tipo { get; set; }


        public bool SugestaoVazia { get; set; }

        public int Dias { get; set; }

        /// <summary>
        /// Percent of one package a quantity must reach; Analisar takes Fracionado / 100 *
        /// PerFracao as that minimum.
        /// </summary>
        public int PerFracao { get; set; }

        public bool Confirmado { get; set; }

        public bool VerZerados { get; set; }

        /// <summary>
        /// When true, Analisar removes every row of a product whose quantities across branches sum
        /// to zero or less.
        /// </summary>
        public bool ContarZerados { get; internal set; }
        public bool UsarDataHora { get; set; }
    }
}
