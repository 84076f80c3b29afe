/*
 * Turns a person's stored characteristics into display records, each with a type label, a resized
 * photo and multi-line text of the fields that matter for that type. ListaExibicao maps a list
 * through ParseClasse. ParseClasse loads the linked image, resizes it and chooses the text layout
 * from the characteristic's type. The setters are private, so only ParseClasse fills these values.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OBTETIX.Model.ModelNoBD.ServicoNoDB
{
    public class CaracteristicaExibicao
    {
        public string IdPessoaCaracteristica { get; private set; }
        public string Tipo { get; private set; }
        public Image Foto { get; private set; }
        /// <summary>
        /// Labelled lines joined with "\n\r"; a null field prints as empty text after its label.
        /// </summary>
        public string Dados { get; private set; }
        public string IdImagem { get; private set; }

        /// <summary>
        /// One entry per input, in input order. Entries can be null because ParseClasse returns
        /// null after logging a failure. A failure outside ParseClasse, such as a null list, is
        /// rethrown as a plain Exception with the same message.
        /// </summary>
        public List<CaracteristicaExibicao> ListaExibicao(List<PessoaCaracteristica> listaCaracteristicas)
        {
            try
            {
                List<CaracteristicaExibicao> lista = new List<CaracteristicaExibicao>();
                foreach (var cara in listaCaracteristicas)
                {
                    lista.Add(ParseClasse(cara));
                }
                return lista;
            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        public CaracteristicaExibicao ParseClasse(PessoaCaracteristica c)
        {
            try
            {
                // The image is loaded before the switch, so every branch shares the same foto and
                // IdImagem.
                Imagens img = new Imagens().Getid(c?.IdImagem);
                Image foto = img?.Img()?.Redimensionar(110, true, true);
                // The pattern fails when c or its Tipo is null; that case, like an unlisted type,
                // falls through to the Geral layout at the end.
                if (c?.Tipo is TipoCaracteristica tipoCaracteristica)
                {
                    switch (tipoCaracteristica)
                    {
                        case TipoCaracteristica.Celular:
                            return new CaracteristicaExibicao
                            {
                                IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                                Tipo = "Celular",
                                Foto = foto,
                                Dados = $"Imei: {c?.Imei }\n\rSérie: {c?.NumeroDeSerie}\n\rMarca: {c?.Marca}\n\rModelo: {c?.Modelo}\n\rCor: {c?.Cor}\n\rObs: {c?.Observacao}",
                                IdImagem = img?.idImagens
                            };

                        case TipoCaracteristica.Eletronico:
                            return new CaracteristicaExibicao
                            {
                                IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                                Tipo = "Eletrônico",
                                Foto = foto,
                                Dados = $"Marca: {c?.Marca}\n\rModelo: {c?.Modelo}\n\rCor: {c?.Cor}\n\rSérie: {c?.NumeroDeSerie}\n\rObs: {c?.Observacao}",
                                IdImagem = img?.idImagens
                            };
                        // Descricao is shown as the pet's name and Marca as its breed.
                        case TipoCaracteristica.Pet:
                            return new CaracteristicaExibicao
                            {
                                IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                                Tipo = "Pet",
                                Foto = foto,
                                Dados = $"Nome: {c?.Descricao}\n\rRaça: {c?.Marca}\n\rCor: {c?.Cor}\n\rObs: {c?.Observacao}",
                                IdImagem = img?.idImagens
                            };
                        case TipoCaracteristica.Veiculo:
                            return new CaracteristicaExibicao
                            {
                                IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                                Tipo = "Veiculo",
                                Foto = foto,
                                Dados = $"Marca: {c?.Marca}\n\rPlaca: {c?.Placa}\n\rRenavan: {c?.Renavam}\n\rModelo: {c?.Modelo}\n\rCor: {c?.Cor}\n\rObs: {c?.Observacao}",
                                IdImagem = img?.idImagens
                            };
                        case TipoCaracteristica.Geral:
                            return new CaracteristicaExibicao
                            {
                                IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                                Tipo = "Geral",
                                Foto = foto,
                                Dados = $"Descrição: {c?.Descricao}\n\rObs: {c?.Observacao}",
                                IdImagem = img?.idImagens
                            };
                        default:
                            break;
                    }
                }
                // Fallback text identical to the Geral case.
                return new CaracteristicaExibicao
                {
                    IdPessoaCaracteristica = c?.IdPessoaCaracteristica,
                    Tipo = "Geral",
                    Foto = foto,
                    Dados = $"Descrição: {c?.Descricao}\n\rObs: {c?.Observacao}",
                    IdImagem = img?.idImagens
                };

            }
            catch (Exception e)
            {
                // Any failure here, including image loading or resizing, is logged and becomes a
                // null result instead of an exception.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
