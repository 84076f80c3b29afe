using OBTETIX.Model.PeltaLin;
using OBTETIX.SharedModel.ModelPropaganda;

namespace OBTETIX.ValidaProduto
{
    /// <summary>
    /// The copy of the licence last received from the licence service, kept per program on this
    /// computer; the licence check compares the next answer (or its absence) with it.
    /// </summary>
    public class RegistroApirca
    {
        private readonly string _nome;

        public LicencaPessoa objetoApiIxbetia { get; set; }

        public RegistroApirca(ProgramaExibir programa)
        {
            _nome = "Licenca" + programa;
        }

        /// <summary>
        /// The stored copy, null when none was stored.
        /// </summary>
        public LicencaPessoa Get()
        {
            return ArmazenamentoLicenca.Ler<LicencaPessoa>(_nome);
        }

        /// <summary>
        /// Stores objetoApiIxbetia and returns it.
        /// </summary>
        public LicencaPessoa Set()
        {
            ArmazenamentoLicenca.Gravar(_nome, objetoApiIxbetia);
            return objetoApiIxbetia;
        }
    }
}
