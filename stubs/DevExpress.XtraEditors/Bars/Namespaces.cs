// Stands in for DevExpress namespaces that the parts name in a using directive and use nothing from (DevExpress is not served here).
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010 { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.ToolbarForm { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.XtraWaitForm { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Scrolling { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TileControlLayouter { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TileControlHelpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ControlsRepository { public static class ColumnRepositoryHelper { } }
