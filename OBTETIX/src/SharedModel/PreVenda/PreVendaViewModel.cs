/*
 * Property bag for a PreVenda row: ids for itself, company, sale and user, an int Numero,
 * DataCadastro, Baixada and Cancelada flags, TotalVenda, a nullable EmUso, SolicitarFechamento,
 * Descricao and two display colors. ListaProdutoViewModel stays null until set.
 */
using OBTETIX.SharedModel.Orcamento.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OBTETIX.SharedModel.PreVenda
{
    public class PreVendaViewModel
    {
        public string idPreVenda { get; set; }
        public string idEmpresa { get; set; }
        public string idVendas { get; set; }
        public string idUsuario { get; set; }
        public int Numero { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Baixada { get; set; }
        public bool Cancelada { get; set; }
        public decimal TotalVenda { get; set; }
        public bool? EmUso { get; set; }
        public bool SolicitarFechamento { get; set; }
        public string Descricao { get; set; }
        public List<ProdutoViewModel> ListaProdutoViewModel { get; set; }
        public Color CellColor { get; set; }
        public Color TextColor { get; set; }

        /// <summary>
        /// Starts true, so a new instance is enabled until IsEnabled is set to false.
        /// </summary>
        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
    }
}
