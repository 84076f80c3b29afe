/*
 * Gathers the data for one carrier: its record, the linked person, address, municipality, vehicles
 * and drivers, and for a sale also the chosen vehicle, volume rows and freight mode. Each loader
 * fills the properties of the instance it is called on and returns that same instance. It returns
 * null when the key is empty or the record is not found, and fields set before such an early
 * return stay set. GetLista builds one new instance per carrier through GetIdTransportadora.
 * Exceptions are rethrown to the caller.
 */
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.TransportadoraModel;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class TransportadoraSelecionada
    {
        public OBTETIX.Model.TransportadoraModel.PessoaTransportadora Transportadora { get; set; }
        public OBTETIX.Model.Pessoa.Pessoa Pessoa { get; set; }
        public OBTETIX.Model.Pessoa.PessoaEndereco PessoaEndereco { get; set; }
        public Municipios Municipios { get; set; }
        public List<OBTETIX.Model.TransportadoraModel.PessoaTransportadoraVeiculo> Veiculos { get; set; }
        public List<OBTETIX.Model.TransportadoraModel.TransportadoraCondutor> Condutores { get; set; }
        public NFe.Classes.Informacoes.Transporte.ModalidadeFrete modFrete { get; set; }
        public OBTETIX.Model.TransportadoraModel.PessoaTransportadoraVeiculo VeiculoSelecionado { get; set; }
        public List<OBTETIX.Model.Pessoa.Transportadora.VolumeTransportadoraNumeroLacre> VolumeTransportadoraNumeroLacre { get; set; }
        public List<VolumeTransportadoraVendasSelecionado> VolumeTransportadoraVendasSelecionado { get; set; }

        /// <summary>
        /// Goes from person to carrier: the person is looked up by CPF/CNPJ. A person that is not a
        /// carrier still returns this, with Transportadora null and vehicles and drivers looked up
        /// with a null carrier id. Municipios is not loaded here.
        /// </summary>
        public TransportadoraSelecionada Getcnpj(string CpfCnpj)
        {
            try
            {
                if (string.IsNullOrEmpty(CpfCnpj))
                {
                    return null;
                }
                // Assigned before the check, so a miss also clears any Pessoa left from an earlier
                // load on this instance.
                this.Pessoa = new Pessoa.Pessoa().GetCnpj(CpfCnpj);
                if (this.Pessoa == null)
                {
                    return null;
                }
                Transportadora = new PessoaTransportadora().GetIdPessoa(this.Pessoa.IdPessoa);
                PessoaEndereco = new Pessoa.PessoaEndereco().getidPessoa(this.Pessoa.IdPessoa);
                Veiculos = new PessoaTransportadoraVeiculo().GetTransportadora(Transportadora?.IdTransportadora);
                Condutores = new TransportadoraCondutor().GetTransportadora(Transportadora?.IdTransportadora);
                return this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Carrier-first path: the carrier is read by its id, then the person and address by the
        /// carrier's IdPessoa. Returns null for a null id or an unknown carrier.
        /// </summary>
        public TransportadoraSelecionada GetIdTransportadora(string idfornecedor)
        {
            try
            {
                if (idfornecedor == null)
                {
                    return null;
                }
                Transportadora = new PessoaTransportadora().GetId(idfornecedor);
                if (Transportadora == null)
                {
                    return null;
                }
                this.Pessoa = new Pessoa.Pessoa().GetId(Transportadora.IdPessoa);
                PessoaEndereco = new Pessoa.PessoaEndereco().getidPessoa(Transportadora.IdPessoa);
                // A carrier with no address record leaves Municipios null.
                this.Municipios = PessoaEndereco == null ? null : new Municipios().GetIdMunicipio(PessoaEndereco.CodigoMunicipio);
                Veiculos = new PessoaTransportadoraVeiculo().GetTransportadora(Transportadora.IdTransportadora);
                Condutores = new TransportadoraCondutor().GetTransportadora(Transportadora.IdTransportadora);
                return this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the same data as GetIdTransportadora, keyed by the sale's carrier, plus the sale's
        /// volumes, its chosen vehicle and its freight mode. A null venda raises an exception that
        /// is rethrown.
        /// </summary>
        public TransportadoraSelecionada GetVenda(OBTETIX.Model.Venda.Vendas venda)
        {
            try
            {
                if (venda.IdTransportadora == null)
                {
                    return null;
                }
                Transportadora = new PessoaTransportadora().GetId(venda.IdTransportadora);
                if (Transportadora == null)
                {
                    return null;
                }
                this.Pessoa = new Pessoa.Pessoa().GetId(Transportadora.IdPessoa);
                PessoaEndereco = new Pessoa.PessoaEndereco().getidPessoa(Transportadora.IdPessoa);
                this.Municipios = PessoaEndereco == null ? null : new Municipios().GetIdMunicipio(PessoaEndereco.CodigoMunicipio);
                Veiculos = new PessoaTransportadoraVeiculo().GetTransportadora(Transportadora.IdTransportadora);
                Condutores = new TransportadoraCondutor().GetTransportadora(Transportadora.IdTransportadora);
                this.VolumeTransportadoraVendasSelecionado = new VolumeTransportadoraVendasSelecionado().Get(venda.IdVendas);
                VeiculoSelecionado = new PessoaTransportadoraVeiculo().Get(venda.IdTransportadoraVeiculo);
                // Enum.Parse accepts either the member name or its numeric text. A null or unknown
                // value throws only after every other field has already been filled.
                modFrete = (NFe.Classes.Informacoes.Transporte.ModalidadeFrete)Enum.Parse(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete), venda.ModalidadeFrete);
                return this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when no carriers come back. An entry in the list is
        /// null wherever GetIdTransportadora returns null for that carrier's id.
        /// </summary>
        public List<TransportadoraSelecionada> GetLista()
        {
            try
            {
                List<TransportadoraSelecionada> transportadoraSelecionadas = new List<TransportadoraSelecionada>();
                var lista = new PessoaTransportadora().Get(null);
                if (lista == null || lista.Count == 0)
                {
                    return null;
                }
                foreach (var item in lista)
                {
                    transportadoraSelecionadas.Add(new TransportadoraSelecionada().GetIdTransportadora(item.IdTransportadora));
                }
                return transportadoraSelecionadas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyed by person id. Pessoa is then reloaded from the carrier's own IdPessoa, and unlike
        /// Getcnpj this path also loads Municipios.
        /// </summary>
        public TransportadoraSelecionada GetIdPessoa(string idPessoa)
        {
            try
            {
                Transportadora = new PessoaTransportadora().GetIdPessoa(idPessoa);
                if (Transportadora == null)
                {
                    return null;
                }
                this.Pessoa = new Pessoa.Pessoa().GetId(Transportadora.IdPessoa);
                PessoaEndereco = new Pessoa.PessoaEndereco().getidPessoa(Transportadora.IdPessoa);
                this.Municipios = new Municipios().GetIdMunicipio(PessoaEndereco.CodigoMunicipio);
                Veiculos = new PessoaTransportadoraVeiculo().GetTransportadora(Transportadora.IdTransportadora);
                Condutores = new TransportadoraCondutor().GetTransportadora(Transportadora.IdTransportadora);
                return this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
