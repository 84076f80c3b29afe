// Stands in for NFe.Servicos.Retorno of the NFe library: the answers of the tax authority's services.
using System.Collections.Generic;
using NFe.Classes.Servicos.Autorizacao;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Status;

namespace NFe.Servicos.Retorno
{
    public class RetornoNfeStatusServico
    {
        public retConsStatServ Retorno { get; set; }
    }

    public class RetornoNFeAutorizacao
    {
        public retEnviNFe Retorno { get; set; }
    }

    public class RetornoNFeRetAutorizacao
    {
        public retConsReciNFe Retorno { get; set; }
    }

    public class RetornoNfeConsultaProtocolo
    {
        public retConsSitNFe Retorno { get; set; }
    }

    public class RetornoRecepcaoEvento
    {
        public retEnvEvento Retorno { get; set; }
        /// <summary>Each event sent with its answer.</summary>
        public List<procEventoNFe> ProcEventosNFe { get; set; }
    }

    public class RetornoNfeInutilizacao
    {
        public retInutNFe Retorno { get; set; }
    }

    public class RetornoNfeDistDFeInt
    {
        public retDistDFeInt Retorno { get; set; }
    }
}
