using System;

namespace OBTETIX.Valida
{
    /// <summary>
    /// The passwords and tokens that guard administrative options, the licence and the Pro
    /// product. They are not in these sources and none is made here: each check stays closed.
    /// Every password asked for is a new text holding a NUL character, which no input box can
    /// give, so a comparison with what the user typed never matches (and never equals null).
    /// </summary>
    public static class Senhas
    {
        private static string Recusar() => "\0" + Guid.NewGuid().ToString("N");

        public static string SenhaMaster() => Recusar();
        public static string SenhaTesteVenda() => Recusar();
        public static string SenhaAlterarAmbienteNf() => Recusar();
        public static string SenhaAlterarTipoIntegracao() => Recusar();
        public static string SenhaRevelarComandoMultiLoja() => Recusar();
        public static string ConfigurarFilialMultLoja() => Recusar();
        public static string RestaurarBackup() => Recusar();
        public static string RepasseComBancoPopulado() => Recusar();
        public static string EditarRelatorioProducao() => Recusar();

        /// <summary>
        /// The activation token of the Pro product for a computer: refused for every computer.
        /// </summary>
        public static string AtivarProdutoPro(string identidadeComputador) => Recusar();

        /// <summary>
        /// The date up to which a licence token keeps the system open: always in the past, so the
        /// licence check locks.
        /// </summary>
        public static DateTime? ValidarTokenLicenca(string token, string cnpj) => DateTime.MinValue;
    }
}
