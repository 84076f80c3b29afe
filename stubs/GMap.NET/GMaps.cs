// Stands in for GMap.NET.GMaps and AccessMode: the tile cache settings; this stand-in loads no tiles, so the mode is only kept.
namespace GMap.NET
{
    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly
    }

    public sealed class GMaps
    {
        public static GMaps Instance { get; } = new GMaps();

        public AccessMode Mode { get; set; } = AccessMode.ServerAndCache;
    }
}
