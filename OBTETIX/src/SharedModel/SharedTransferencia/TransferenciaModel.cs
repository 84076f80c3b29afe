/*
 * Property bag for a transfer header. idEmpresa sits beside distinct idEmpresaOrigen and
 * idEmpresaDestino, and the creating user beside idUsuarioAceite. It holds DataCriado with a
 * nullable DataFinalizado, a StatusTransferencia, Numero, an NFe id and Motivo. EmUso,
 * NomeComputadorEmUso and IdUsuarioEmUso are three separate in-use fields.
 */
using System;

namespace OBTETIX.SharedModel.SharedTransferencia
{
    public class TransferenciaModel
    {
        public string idTransferencia { get; set; }
        public string idEmpresa { get; set; }
        public string idEmpresaOrigen { get; set; }
        public string idEmpresaDestino { get; set; }
        public string idUsuario { get; set; }
        public string idUsuarioAceite { get; set; }
        public DateTime DataCriado { get; set; }
        public DateTime? DataFinalizado { get; set; }
        public StatusTransferencia StatusTransferencia { get; set; }
        public bool Inativo { get; set; }
        public bool Cancelado { get; set; }
        public long Numero { get; set; }
        public string idNFeAvulsaNFeProc { get; set; }
        public string Motivo { get; set; }
        public bool EmUso { get; set; }
        public string NomeComputadorEmUso { get; set; }
        public string IdUsuarioEmUso { get; set; }
    }
}
