// Stands in for DevExpress.XtraGrid namespaces that the parts name in using lines (DevExpress is not served here), and the grid's drag source.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Extensions
{
    /// Lets a drag-drop behaviour drag rows out of a grid view: drags start on a row cell.
    public class ColumnViewDragDropSource : IDragDropSource
    {
        readonly GridView view;
        public ColumnViewDragDropSource(object view) { this.view = view as GridView; }
        public Control Control => view?.host.table;
        public bool CanStartDrag(Point clientPoint) => view != null && view.host.table.HitTest(clientPoint.X, clientPoint.Y).RowIndex >= 0 && view.FocusedRowHandle >= 0;
    }
}

// Namespaces named only in using lines: each is declared by an empty marker.
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Editors { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.EditForm.Helper { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Columns.View { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.EditForm.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Tile { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
