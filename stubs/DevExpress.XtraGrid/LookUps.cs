// Stands in for the DevExpress lookup editors that drop down a grid or a tree list (DevExpress is not served here).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors.Repository
{
    /// Lookup settings whose drop-down is a grid view of the DataSource rows.
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();
        protected override BaseEdit NewEditor() => new GridLookUpEdit();
    }

    /// Lookup settings whose drop-down is a tree list of the DataSource rows.
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public TreeList TreeList { get; } = new TreeList();
        public override string EditorTypeName => "TreeListLookUpEdit";
        protected override BaseEdit NewEditor() => new TreeListLookUpEdit();
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : GridLookUpEditBase
    {
        GridControl popupGrid;
        public GridLookUpEdit() { Closed += (s, e) => Detach(); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        /// A grid of the rows; a click or Enter picks the row under focus.
        protected override Control CreatePopupControl()
        {
            var view = Properties.View;
            popupGrid = new GridControl { Size = Properties.PopupFormSize.IsEmpty ? new System.Drawing.Size(Math.Max(Width, 400), 250) : Properties.PopupFormSize };
            popupGrid.MainView = view;
            popupGrid.DataSource = Properties.DataSource;
            view.FocusedRowHandle = view.LocateByValue(Properties.ValueMember, EditValue);
            view.RowClick += PickRow;
            view.KeyDown += PickKey;
            return popupGrid;
        }

        void PickRow(object sender, RowClickEventArgs e) { if (e.Button == MouseButtons.Left && e.RowHandle >= 0) ClosePopup(); }
        void PickKey(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } }

        protected override object GetPopupValue()
        {
            var row = Properties.View.GetFocusedRow();
            return row == null ? EditValue : Properties.GetKeyValue(row);
        }

        void Detach()
        {
            var view = Properties.View;
            view.RowClick -= PickRow;
            view.KeyDown -= PickKey;
            if (popupGrid != null) { popupGrid.ViewCollection.Remove(view); popupGrid.MainView = null; view.GridControl = null; popupGrid = null; }
        }
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        Panel popup;
        public TreeListLookUpEdit() { Closed += (s, e) => { if (popup != null) { popup.Controls.Remove(Properties.TreeList); popup = null; } }; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;

        /// The tree of the rows; a double click or Enter picks the focused node.
        protected override Control CreatePopupControl()
        {
            var tree = Properties.TreeList;
            popup = new Panel { Size = Properties.PopupFormSize.IsEmpty ? new System.Drawing.Size(Math.Max(Width, 350), 300) : Properties.PopupFormSize };
            tree.Dock = DockStyle.Fill;
            popup.Controls.Add(tree);
            if (tree.DataSource != Properties.DataSource) tree.DataSource = Properties.DataSource;
            tree.FocusedNode = tree.FindNodeByFieldValue(Properties.ValueMember, EditValue);
            tree.DoubleClick -= Pick; tree.DoubleClick += Pick;
            tree.KeyDown -= PickKey; tree.KeyDown += PickKey;
            return popup;
        }

        void Pick(object sender, EventArgs e) => ClosePopup();
        void PickKey(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } }

        protected override object GetPopupValue()
        {
            var row = Properties.TreeList.GetFocusedRow();
            return row == null ? EditValue : Properties.GetKeyValue(row);
        }
    }
}
