/*
 * Groups MDF-e unloading entries by municipality. Each CT-e or NF-e key goes into the
 * MDFeInfMunDescarga whose code matches its town, and that entry is created on first use. The town
 * comes either from the document's destination address name, matched against the loaded
 * municipality list, or is passed in directly. A key may appear only once across all towns.
 * Removing a key drops towns left with no documents, and the totals and listings flatten over
 * every town.
 */
using MDFe.Classes.Informacoes;
using OBTETIX.Model;
using OBTETIX.MDFeUtil.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.MDFeUtil
{
    public class DescarregamentoHandle: IDescarregamentoHandle
    {
        public List<MDFeInfMunDescarga> Cargas { get; }

        private List<Municipios> Municipios { get; }

        public DescarregamentoHandle()
        {
            Cargas = new List<MDFeInfMunDescarga>();
            // The municipality list is loaded once per instance, when it is constructed, and every
            // later name lookup uses it.
            Municipios = new Municipios().Get();
        }

        public void AdicionarCarga(MDFeInfCTe infCte, CTe.Classes.cteProc cteProc)
        {
            // The duplicate check runs before the town lookup. A repeated key therefore throws
            // MDFeChaveJaExistente without adding a town.
            ValidarChaveExistente(infCte.ChCTe);
            var nomeMunicipio = cteProc.CTe.infCte.dest.enderDest.xMun;
            var municipio = BuscarMunicipio(nomeMunicipio);
            CriarMunicipioDescargaSeNaoExistir(municipio);
            // The previous call guarantees a matching entry, so FirstOrDefault finds one here.
            // Codes are compared as idMunicipio.ToString() strings.
            Cargas.FirstOrDefault(x => x.CMunDescarga == municipio.idMunicipio.ToString()).InfCTe.Add(infCte);
        }

        /// <summary>
        /// The town of that name; an unknown name throws KeyNotFoundException.
        /// </summary>
        private Municipios BuscarMunicipio(string nomeMunicipio)
        {
            // Both sides are trimmed and uppercased, so " Campinas" matches "CAMPINAS".
            var municipio = Municipios.FirstOrDefault(x => x.NomeMunicipio.Trim().ToUpper() == nomeMunicipio.Trim().ToUpper());
            if (municipio == null)
            {
                throw new KeyNotFoundException("Município não encontrado: " + nomeMunicipio);
            }
            return municipio;
        }

        private void ValidarChaveExistente(string chave)
        {
            if (ChaveJaInserida(chave))
            {
                throw new MDFeChaveJaExistente(chave);
            }
        }

        public bool ChaveJaInserida(string chave)
        {
            // Searches both the NF-e and CT-e lists of every town, so a key is rejected even if it
            // was stored under the other document type.
            return Cargas.Any(x => x.InfCTe.Any(y => y.ChCTe == chave) || x.InfNFe.Any(y => y.ChNFe == chave));
        }

        public void AdicionarCarga(MDFeInfNFe infNFe, NFe.Classes.nfeProc nfeProc)
        {
            ValidarChaveExistente(infNFe.ChNFe);
            var nomeMunicipio = nfeProc.NFe.infNFe.dest.enderDest.xMun;
            var municipio = BuscarMunicipio(nomeMunicipio);
            CriarMunicipioDescargaSeNaoExistir(municipio);
            Cargas.FirstOrDefault(x => x.CMunDescarga == municipio.idMunicipio.ToString()).InfNFe.Add(infNFe);
        }

        /// <summary>
        /// These overloads skip the name lookup. XMunDescarga is taken from the given town's
        /// NomeMunicipio only when that town's entry is first created.
        /// </summary>
        public void AdicionarCarga(MDFeInfCTe infCte, Municipios municipio)
        {
            ValidarChaveExistente(infCte.ChCTe);
            CriarMunicipioDescargaSeNaoExistir(municipio);
            Cargas.FirstOrDefault(x => x.CMunDescarga == municipio.idMunicipio.ToString()).InfCTe.Add(infCte);
        }

        public void AdicionarCarga(MDFeInfNFe infNFe, Municipios municipio)
        {
            ValidarChaveExistente(infNFe.ChNFe);
            CriarMunicipioDescargaSeNaoExistir(municipio);
            Cargas.FirstOrDefault(x => x.CMunDescarga == municipio.idMunicipio.ToString()).InfNFe.Add(infNFe);
        }

        public void RemoverCarga(string chave)
        {
            // The key is removed from every town, not just one.
            Cargas.ForEach(x =>
            {
                x.InfNFe.RemoveAll(y => y.ChNFe == chave);
                x.InfCTe.RemoveAll(y => y.ChCTe == chave);
            });
            // Towns with neither NF-e nor CT-e left are dropped. A town whose only key is removed
            // disappears, and later additions must recreate it.
            Cargas.RemoveAll(x => !x.InfCTe.Any() && !x.InfNFe.Any());
        }

        public void RemoverMunicipio(string idMunicipio)
        {
            // Removes the town together with every document under it, with no per-key step.
            Cargas.RemoveAll(x => x.CMunDescarga == idMunicipio);


        }

        private void CriarMunicipioDescargaSeNaoExistir(Municipios municipio)
        {
            // The match is on the string code, which keeps one entry per idMunicipio.
            var verificarMunicipio = Cargas.Any(x => x.CMunDescarga == municipio.idMunicipio.ToString());
            if (verificarMunicipio == false)
            {
                Cargas.Add(new MDFeInfMunDescarga
                {
                    CMunDescarga = municipio.idMunicipio.ToString(),
                    XMunDescarga = municipio.NomeMunicipio,
                    InfNFe = new List<MDFeInfNFe>(),
                    InfCTe = new List<MDFeInfCTe>()
                });
            }
        }
        public int TotalizarNFes()
        {
            return Cargas.SelectMany(x => x.InfNFe).Count();
        }

        public int TotalizarCTes()
        {
            return Cargas.SelectMany(x => x.InfCTe).Count();
        }

        public List<MDFeInfNFe> ObterNFes()
        {
            return Cargas.SelectMany(x => x.InfNFe).ToList();
        }

        public List<MDFeInfCTe> ObterCTes()
        {
            return Cargas.SelectMany(x => x.InfCTe).ToList();
        }

        /// <summary>
        /// Returns NF-e keys first, then CT-e keys. An unknown code yields an empty list rather
        /// than null.
        /// </summary>
        public List<string> ObterChaves(string idMunicipio)
        {
            var municipio = Cargas.FirstOrDefault(x => x.CMunDescarga == idMunicipio);
            var chaves = new List<string>();

            if (municipio == null)
            {
                return chaves;
            }
            chaves.AddRange(municipio.InfNFe.Select(y => y.ChNFe));
            chaves.AddRange(municipio.InfCTe.Select(y => y.ChCTe));
            
            return chaves;
        }
    }

}
