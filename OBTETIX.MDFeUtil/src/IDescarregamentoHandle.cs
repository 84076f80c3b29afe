/*
 * Declares how the unloading cargo of an MDFe is kept per municipality. CT-e and NF-e entries are
 * added with either their processed document or a municipality. They can then be listed, counted,
 * checked by key, and removed one key at a time or a whole municipality at once.
 */
using CTe.Classes;
using MDFe.Classes.Informacoes;
using NFe.Classes;
using System.Collections.Generic;
using OBTETIX.Model;

namespace OBTETIX.MDFeUtil
{
    public interface IDescarregamentoHandle
    {
        List<MDFeInfMunDescarga> Cargas { get; }
        void AdicionarCarga(MDFeInfCTe infCte, cteProc cteProc);
        void AdicionarCarga(MDFeInfCTe infCte, Municipios municipio);
        void AdicionarCarga(MDFeInfNFe infNFe, Municipios municipio);
        void AdicionarCarga(MDFeInfNFe infNFe, nfeProc nfeProc);
        bool ChaveJaInserida(string chave);
        List<string> ObterChaves(string idMunicipio);
        List<MDFeInfCTe> ObterCTes();
        List<MDFeInfNFe> ObterNFes();
        void RemoverCarga(string chave);
        void RemoverMunicipio(string idMunicipio);
        int TotalizarCTes();
        int TotalizarNFes();
    }
}
