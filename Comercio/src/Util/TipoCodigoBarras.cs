/*
 * Barcode formats, with zero kept for a format not yet set.
 */
namespace Comercio.Util
{
    public enum TipoCodigoBarras
    {
        NaoDefinido = 0,
        EAN_8 = 1,
        EAN_13 = 2,
        GTIN_8 = 3,
        GTIN_12 = 4,
        GTIN_13 = 5,
        GTIN_14 = 6
    };
}
