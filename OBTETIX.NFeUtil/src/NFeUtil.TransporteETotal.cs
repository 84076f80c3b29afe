using System.Collections.Generic;
using System.Linq;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Transport group of the sale. A sale without a carrier, or with "no freight", carries only
        /// the freight mode; otherwise its volumes, the chosen vehicle and the carrier go too. A
        /// carrier document longer than 11 digits is a CNPJ (sent with the state registration),
        /// otherwise a CPF.
        /// </summary>
        private static transp GetTransporte(TransportadoraSelecionada transportadora)
        {
            var transporte = new transp { modFrete = transportadora?.modFrete ?? ModalidadeFrete.mfSemFrete };
            if (transporte.modFrete == ModalidadeFrete.mfSemFrete)
                return transporte;

            transporte.vol = transportadora.VolumeTransportadoraVendasSelecionado?.Select(v => new vol
            {
                qVol = v.VolumeTransportadoraVendas?.qVol,
                esp = v.VolumeTransportadoraVendas?.esp,
                marca = v.VolumeTransportadoraVendas?.marca,
                nVol = v.VolumeTransportadoraVendas?.nVol,
                pesoL = v.VolumeTransportadoraVendas?.pesoL,
                pesoB = v.VolumeTransportadoraVendas?.pesoB,
                lacres = v.VolumeTransportadoraNumeroLacre?.Select(l => new lacres { nLacre = l.nLacre }).ToList()
            }).ToList();

            if (transportadora.VeiculoSelecionado != null)
            {
                transporte.veicTransp = new veicTransp
                {
                    placa = transportadora.VeiculoSelecionado.Placa?.Trim(),
                    RNTC = transportadora.VeiculoSelecionado.RNTC?.Trim(),
                    UF = transportadora.VeiculoSelecionado.UF?.Trim()
                };
            }

            if (transportadora.Pessoa != null)
            {
                transporte.transporta = new transporta
                {
                    UF = transportadora.PessoaEndereco?.UF,
                    xMun = transportadora.PessoaEndereco?.Municipio,
                    xEnder = transportadora.PessoaEndereco?.Logradouro,
                    xNome = transportadora.Pessoa.RazaoSocial
                };
                var documento = transportadora.Pessoa.CNPJ_CPF.ApenasNumero();
                if (documento != null && documento.Length > 11)
                {
                    transporte.transporta.CNPJ = documento;
                    transporte.transporta.IE = transportadora.Pessoa.InscricaoEstadual.ApenasNumero();
                }
                else
                {
                    transporte.transporta.CPF = documento;
                }
            }
            return transporte;
        }

        /// <summary>
        /// Totals of the sale's invoice, summed from its items as AbstractNFe.GetTotal sums them (the
        /// document total by the layout's rule: products less discounts plus ST, freight, insurance,
        /// other expenses, import tax and IPI).
        /// </summary>
        public static total GetTotal(VersaoServico versao, List<det> produtos, FinanceiroMovimento financeiroMovimento)
        {
            return AbstractNFe.GetTotal(produtos);
        }
    }
}
