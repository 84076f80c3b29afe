// Stands in for DevExpress: declares the printing namespaces that the parts name in using lines but take no type from.
namespace DevExpress.Printing { internal static class Namespace { } }
namespace DevExpress.Printing.Core { internal static class Namespace { } }
namespace DevExpress.XtraPrintingLinks { internal static class Namespace { } }
