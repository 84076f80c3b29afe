// Stands in for DevExpress namespaces that the parts name in a using directive and use nothing from (DevExpress is not served here).
namespace DevExpress.Utils.Svg { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.DPI { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing.Helpers { public static class NativeMethods { } }
