namespace OBTETIX.Recargas.Model
{
   /// <summary>
   /// Result of a sale; Status tells whether the provider answered at all.
   /// </summary>
   public class RetornoRecarga
    {
        /// <summary>
        /// The provider's own confirmation reply, kept alongside Status.
        /// </summary>
        public RetornoConfirmacao RetornoConfirmacao { get; set; }

        public Enums.RetornoEfetuarRecarga Status { get; set; }

        public string Dados { get; set; }

        /// <summary>
        /// Esse código deve ser guardado para o caso de o
        /// cliente querer estornar a venda de uma Recarga Virtual.
        /// </summary>
        public long CodigoRecarga { get; set; }

        /// <summary>
        /// Carrier the sale was made for.
        /// </summary>
        public Operadora Operadora { get; set; }

        public string DataRv { get; set; }

        public string CodigoCompra { get; set; }

        public string UrlQrCode { get; set; }

        /// <summary>
        /// Retorna-se quando for VENDA RECARGA
        /// </summary>
        public Cellcard_Venda_RECARGA Recarga { get; set; }

        /// <summary>
        /// Retorna-se quando for VENDA PIN
        /// </summary>
        public Cellcard_Venda_PIN PIN { get; set; }
    }
}
