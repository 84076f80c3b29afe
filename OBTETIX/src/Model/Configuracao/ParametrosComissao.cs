/*
 * Plain holder of two boolean settings, OcultarZerados and MostrarPorVendedor, with no logic.
 */
namespace OBTETIX.Model.Configuracao
{
    public class ParametrosComissao
    {
        public bool OcultarZerados { get; set; }
        public bool MostrarPorVendedor { get; set; }
    }
}
