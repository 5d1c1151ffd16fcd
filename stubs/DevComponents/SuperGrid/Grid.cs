// Stand-in for DotNetBar SuperGrid's grid model: panel, rows, columns, cells, enums, event args and edit controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum SelectionGranularity { Cell, CellOrRow, Row, RowWithCellHighlight }
    public enum RelativeSelection { None, Active, ActiveCell, ActiveRow, Cell, Row, First, FirstRowActive, PrimaryCellActive, PrimarySelected, Next, NextCell, PreviousCell, NearestRow, DisplayArea, ColumnFocused, LastRow, LastCell, Element, DataRow, CurrentRow, AllFillDown }
    public enum RelativeRow { None, First, Last, LastRow }
    public enum ColumnResizeMode { None, Fit, AutoFill, MoveFollowingElements }
    public enum ColumnHeaderClickBehavior { None, Default, Select, SortAndReorder }
    public enum ColumnSortMode { None, Single, Multiple, Automatic }
    public enum ColumnAutoSizeMode { NotSet, None, AllCells, AllCellsExceptHeader, Cells, ColumnHeader, DisplayedCells, DisplayedCellsAndHeader, DisplayedCellsExceptHeader, Fill }
    public enum MouseEditMode { None, Default, SingleClick, DoubleClick, OnMouseUp, OnMouseUp2, Off }
    public enum KeyboardEditMode { None, Default, Edit, EditOnEntry, EditOnKeystroke, Off }
    public enum RowWhitespaceClickBehavior { None, Default, ClearSelection, ExtendSelection }
    public enum ColumnDragBehavior { None, Default, Immediate }
    public enum CellDragBehavior { None, Default, Immediate, OnlyWhenSelected }
    public enum CellMergeMode { None, Flat, Horizontal, Vertical, Restricted, SameContent }
    public enum ActiveRowIndicatorStyle { None, ArrowRight, RowIndicator, Highlight, Both }
    public enum TopLeftHeaderSelectBehavior { None, Default, NoSelection, SelectAll, ExpandAll }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum SortIndicator { None, Ascending, Descending, Auto }
    [Flags] public enum NestedListScanTypes { None = 0, Collections = 1, Lists = 2, Arrays = 4 }
    public enum TabSelection { Cell, CellSameRow, Columns, CurrentElement, Form, Row }

    public abstract class GridElement
    {
        internal Rectangle bounds;
        public GridElement Parent { get; internal set; }
        public virtual GridPanel GridPanel => Parent == null ? this as GridPanel : Parent as GridPanel ?? Parent.GridPanel;
        public virtual SuperGridControl SuperGrid => GridPanel?.control;
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; InvalidateLayout(); } }
        bool visible = true;
        public string Name { get; set; }
        public virtual bool IsSelected { get; set; }
        public bool AllowSelection { get; set; } = true;
        public Rectangle Bounds => bounds;
        public Size Size => bounds.Size;
        public Point LocationRelative => bounds.Location;
        public void InvalidateRender() { SuperGrid?.Invalidate(); }
        public void InvalidateLayout() { SuperGrid?.NeedLayout(); }
    }

    public class GridItemsCollection : Collection<GridElement>
    {
        readonly GridContainer owner;
        internal GridItemsCollection(GridContainer owner) { this.owner = owner; }
        public void AddRange(GridElement[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridElement item) { item.Parent = owner; base.InsertItem(index, item); owner.InvalidateLayout(); }
        protected override void SetItem(int index, GridElement item) { item.Parent = owner; base.SetItem(index, item); owner.InvalidateLayout(); }
        protected override void RemoveItem(int index)
        {
            var p = owner.GridPanel; var r = this[index];
            base.RemoveItem(index);
            if (p != null && p.ActiveRow == r) p.activeRow = null;
            owner.InvalidateLayout();
        }
        protected override void ClearItems() { var p = owner.GridPanel; if (p != null) p.activeRow = null; base.ClearItems(); owner.InvalidateLayout(); }
    }

    public abstract class GridContainer : GridElement
    {
        protected GridContainer() { Rows = new GridItemsCollection(this); }
        public GridItemsCollection Rows { get; }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; InvalidateRender(); SuperGrid?.OnAfterCheck(this); }
        }
        bool isChecked;
        public int RowIndex => Parent is GridContainer c ? c.Rows.IndexOf(this) : -1;
        public int Index => RowIndex;
        public override bool IsSelected { get => base.IsSelected; set { base.IsSelected = value; InvalidateRender(); } }
        public GridContainer NextVisibleRow => Sibling(1);
        public GridContainer PrevVisibleRow => Sibling(-1);
        GridContainer Sibling(int step)
        {
            if (!(Parent is GridContainer c)) return null;
            for (int i = c.Rows.IndexOf(this) + step; i >= 0 && i < c.Rows.Count; i += step)
                if (c.Rows[i] is GridContainer r && r.Visible) return r;
            return null;
        }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        readonly GridRow row;
        internal GridCellCollection(GridRow row) { this.row = row; }
        public GridCell this[string name] => row[name];
        protected override void InsertItem(int index, GridCell item) { item.Parent = row; base.InsertItem(index, item); }
        protected override void SetItem(int index, GridCell item) { item.Parent = row; base.SetItem(index, item); }
    }

    public class GridRow : GridContainer
    {
        public GridRow() { Cells = new GridCellCollection(this); }
        public GridRow(params object[] values) : this() { if (values != null) foreach (var v in values) Cells.Add(new GridCell(v)); }
        public GridCellCollection Cells { get; }
        public object DataItem { get; internal set; }
        public int RowHeight { get; set; }
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public string Text { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public int EffectivePostDetailRowHeight { get; internal set; }
        public GridCell this[int index] => index >= 0 && index < Cells.Count ? Cells[index] : null;
        public GridCell this[string name]
        {
            get
            {
                var p = GridPanel; if (p == null) return null;
                var col = p.Columns[name];
                return col == null ? null : this[col.ColumnIndex];
            }
        }
        public GridCell this[GridColumn column] => column == null ? null : this[column.ColumnIndex];
        public GridCell FirstVisibleCell => VisibleCells().FirstOrDefault();
        public GridCell LastVisibleCell => VisibleCells().LastOrDefault();
        IEnumerable<GridCell> VisibleCells() => Cells.Where(c => c.GridColumn != null && c.GridColumn.Visible);
    }

    public class GridCell : GridElement
    {
        public GridCell() { }
        public GridCell(object value) { this.value = value; }
        object value;
        public object Value
        {
            get => value;
            set
            {
                if (Equals(this.value, value)) return;
                var old = this.value; this.value = value;
                GridPanel?.WriteBack(this);
                InvalidateRender();
                SuperGrid?.OnCellValueChanged(this, old, value);
            }
        }
        public string FormattedValue => value == null || value is DBNull ? "" : Convert.ToString(value);
        public string Text => FormattedValue;
        public GridRow GridRow => Parent as GridRow;
        public int ColumnIndex => GridRow == null ? -1 : GridRow.Cells.IndexOf(this);
        public GridColumn GridColumn { get { var p = GridPanel; int i = ColumnIndex; return p != null && i >= 0 && i < p.Columns.Count ? p.Columns[i] : null; } }
        public Type EditorType { get; set; }
        public Type RenderType { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public Rectangle ContentBounds => SuperGrid == null ? bounds : SuperGrid.ToClient(bounds);
        public override bool IsSelected { get => base.IsSelected; set { base.IsSelected = value; InvalidateRender(); } }
    }

    public class GridColumn : GridElement
    {
        public GridColumn() { }
        public GridColumn(string name) { Name = name; }
        public string HeaderText { get; set; }
        public string DataPropertyName { get; set; }
        public int Width { get => width; set { width = value; InvalidateLayout(); } }
        int width = 100;
        public int MinimumWidth { get; set; } = 5;
        public int FillWeight { get; set; } = 100;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ColumnResizeMode ResizeMode { get; set; }
        public ColumnSortMode ColumnSortMode { get; set; }
        public CellMergeMode CellMergeMode { get; set; }
        public Type EditorType { get; set; }
        public Type RenderType { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public object DefaultNewRowCellValue { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public bool EnableHeaderMarkup { get; set; }
        public int FilterPopupMaxItems { get; set; }
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles HeaderStyles { get; set; } = new ColumnHeaderVisualStyles();
        public int ColumnIndex => GridPanel == null ? -1 : GridPanel.Columns.IndexOf(this);
        public override GridPanel GridPanel => panel;
        internal GridPanel panel;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridPanel panel;
        internal GridColumnCollection(GridPanel panel) { this.panel = panel; }
        public GridColumn this[string name] => this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.panel = panel; base.InsertItem(index, item); panel.InvalidateLayout(); }
        protected override void RemoveItem(int index) { this[index].panel = null; base.RemoveItem(index); panel.InvalidateLayout(); }
        protected override void ClearItems() { foreach (var c in this) c.panel = null; base.ClearItems(); panel.InvalidateLayout(); }
    }

    public class GridTextRow : GridElement
    {
        public string Text { get => text; set { text = value; InvalidateLayout(); } }
        string text;
        public int RowHeight { get => rowHeight; set { rowHeight = value; InvalidateLayout(); } }
        int rowHeight;
        public int MinRowHeight { get; set; }
    }

    public class GridColumnHeader : GridElement
    {
        public int RowHeight { get; set; }
        public int MinRowHeight { get; set; }
    }

    public class GridPanel : GridContainer
    {
        public GridPanel()
        {
            Columns = new GridColumnCollection(this);
            Footer = new GridTextRow { Parent = this };
            Caption = new GridTextRow { Parent = this };
            ColumnHeader = new GridColumnHeader { Parent = this };
        }
        internal SuperGridControl control;
        internal GridContainer activeRow;
        public override SuperGridControl SuperGrid => control;
        public GridColumnCollection Columns { get; }
        public NestedListScanTypes NestedListScanTypes { get; set; }
        public GridTextRow Footer { get; }
        public GridTextRow Caption { get; }
        public GridColumnHeader ColumnHeader { get; }
        public DefaultVisualStyles DefaultVisualStyles { get; set; } = new DefaultVisualStyles();
        public bool AutoGenerateColumns { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool MultiSelect { get; set; } = true;
        public bool ShowRowGridIndex { get; set; }
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowInsertRowImage { get; set; }
        public bool CheckBoxes { get; set; }
        public Size CheckBoxSize { get; set; } = new Size(15, 15);
        public int RowHeaderIndexOffset { get; set; }
        public int RowHeaderWidth { get; set; } = 40;
        public int DefaultRowHeight { get; set; } = 20;
        public int MinRowHeight { get; set; } = 5;
        public int MaxRowHeight { get; set; } = 500;
        public int VirtualRowHeight { get; set; }
        public bool VirtualMode { get; set; }
        public int PrimaryColumnIndex { get; set; }
        public string NoRowsText { get; set; }
        public bool AllowRowResize { get; set; }
        public bool AllowRowHeaderResize { get; set; }
        public bool AllowNullCellMerge { get; set; }
        public bool OnlySendFinalRowActivatedEvents { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public RelativeSelection InitialSelection { get; set; }
        public RelativeRow InitialActiveRow { get; set; } = RelativeRow.First;
        public MouseEditMode MouseEditMode { get; set; } = MouseEditMode.Default;
        public KeyboardEditMode KeyboardEditMode { get; set; } = KeyboardEditMode.Default;
        public ColumnHeaderClickBehavior ColumnHeaderClickBehavior { get; set; }
        public ColumnHeaderClickBehavior ColumnGroupHeaderClickBehavior { get; set; }
        public RowWhitespaceClickBehavior RowWhitespaceClickBehavior { get; set; }
        public ColumnDragBehavior ColumnDragBehavior { get; set; }
        public CellDragBehavior CellDragBehavior { get; set; }
        public CellMergeMode CellMergeMode { get; set; }
        public ActiveRowIndicatorStyle ActiveRowIndicatorStyle { get; set; }
        public TopLeftHeaderSelectBehavior TopLeftHeaderSelectBehavior { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public GridLines GridLines { get; set; } = GridLines.Both;

        public GridContainer ActiveRow { get => activeRow; set => SetActiveRow(value); }
        public GridCell ActiveCell { get; internal set; }

        public bool SetActiveRow(GridContainer row)
        {
            if (row == activeRow) return true;
            var old = activeRow; activeRow = row;
            InvalidateRender();
            control?.OnRowActivated(this, old, row);
            return true;
        }
        public void SetSelected(GridElement item, bool selected) { if (item != null) item.IsSelected = selected; }
        public void ClearSelectedRows() { foreach (var r in Rows) { r.IsSelected = false; if (r is GridRow g) foreach (var c in g.Cells) c.IsSelected = false; } InvalidateRender(); }

        public object DataSource { get => dataSource; set { dataSource = value; DataBind(); } }
        object dataSource;
        public string DataMember { get => dataMember; set { dataMember = value; if (dataSource != null) DataBind(); } }
        string dataMember;

        IList ResolveList()
        {
            object src = dataSource;
            if (src is DataSet ds) src = string.IsNullOrEmpty(dataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[dataMember];
            if (src is IListSource ls) src = ls.GetList();
            if (src is IList l) return l;
            if (src is IEnumerable e && !(src is string)) return e.Cast<object>().ToList();
            return null;
        }

        internal void DataBind()
        {
            control?.EndEdit(false);
            Rows.Clear();
            var list = ResolveList();
            // A bound table or view that gains or loses rows shows them, as the real grid does.
            if (list is IBindingList bl && bl != boundList)
            {
                if (boundList != null) boundList.ListChanged -= OnBoundListChanged;
                (boundList = bl).ListChanged += OnBoundListChanged;
            }
            if (list != null)
            {
                PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null)
                    : list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : ListItemProperties(list);
                if (AutoGenerateColumns && props != null)
                    foreach (PropertyDescriptor pd in props)
                        if (!Columns.Any(c => string.Equals(c.DataPropertyName, pd.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, pd.Name, StringComparison.OrdinalIgnoreCase)))
                            Columns.Add(new GridColumn(pd.Name) { HeaderText = pd.Name, DataPropertyName = pd.Name });
                foreach (var item in list)
                {
                    var row = new GridRow { DataItem = item };
                    var ip = item is ICustomTypeDescriptor || props == null ? TypeDescriptor.GetProperties(item) : props;
                    foreach (var col in Columns)
                    {
                        string name = string.IsNullOrEmpty(col.DataPropertyName) ? (AutoGenerateColumns ? col.Name : null) : col.DataPropertyName;
                        var pd = name == null ? null : ip.Find(name, true);
                        object v = null;
                        try { if (pd != null) v = pd.GetValue(item); } catch { }
                        row.Cells.Add(new GridCell(v is DBNull ? null : v));
                    }
                    Rows.Add(row);
                }
            }
            if (InitialActiveRow == RelativeRow.First && Rows.Count > 0) { activeRow = null; SetActiveRow(Rows[0] as GridContainer); }
            if (InitialSelection == RelativeSelection.Row || InitialSelection == RelativeSelection.FirstRowActive)
                if (activeRow != null) activeRow.IsSelected = true;
            InvalidateLayout();
            control?.OnDataBindingComplete(this);
        }

        IBindingList boundList;
        void OnBoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (sender == boundList && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)) DataBind();
        }

        static PropertyDescriptorCollection ListItemProperties(IList list)
        {
            var t = list.GetType();
            var it = t.IsArray ? t.GetElementType() : t.GetInterfaces().Concat(new[] { t }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            return it == null ? null : TypeDescriptor.GetProperties(it);
        }

        internal void WriteBack(GridCell cell)
        {
            var row = cell.GridRow; var col = cell.GridColumn;
            if (row?.DataItem == null || col == null || string.IsNullOrEmpty(col.DataPropertyName)) return;
            try
            {
                var pd = TypeDescriptor.GetProperties(row.DataItem).Find(col.DataPropertyName, true);
                if (pd == null || pd.IsReadOnly) return;
                object v = cell.Value;
                if (v != null && !pd.PropertyType.IsInstanceOfType(v))
                {
                    var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    v = Convert.ChangeType(v, t);
                }
                pd.SetValue(row.DataItem, v ?? (pd.PropertyType == typeof(object) || !pd.PropertyType.IsValueType ? null : (object)DBNull.Value));
            }
            catch { }
        }
    }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class GridEventArgs : EventArgs
    {
        public GridEventArgs(GridPanel panel) { GridPanel = panel; }
        public GridPanel GridPanel { get; }
    }
    public class GridRowActivatedEventArgs : GridEventArgs
    {
        public GridRowActivatedEventArgs(GridPanel panel, GridContainer oldRow, GridContainer newRow) : base(panel) { OldActiveRow = oldRow; NewActiveRow = newRow; }
        public GridContainer OldActiveRow { get; }
        public GridContainer NewActiveRow { get; }
        public GridEventArgs GridEventArgs => this;
    }
    public class GridDataBindingCompleteEventArgs : GridEventArgs
    {
        public GridDataBindingCompleteEventArgs(GridPanel panel) : base(panel) { }
        public GridEventArgs GridEventArgs => this;
    }
    public class GridCellEventArgs : GridEventArgs
    {
        public GridCellEventArgs(GridPanel panel, GridCell cell) : base(panel) { GridCell = cell; }
        public GridCell GridCell { get; }
    }
    public class GridCellClickEventArgs : GridCellEventArgs
    {
        public GridCellClickEventArgs(GridPanel panel, GridCell cell, MouseEventArgs e) : base(panel, cell) { MouseEventArgs = e; }
        public MouseEventArgs MouseEventArgs { get; }
        public bool Cancel { get; set; }
    }
    public class GridCellDoubleClickEventArgs : GridCellClickEventArgs
    {
        public GridCellDoubleClickEventArgs(GridPanel panel, GridCell cell, MouseEventArgs e) : base(panel, cell, e) { }
    }
    public class GridRowDoubleClickEventArgs : GridEventArgs
    {
        public GridRowDoubleClickEventArgs(GridPanel panel, GridRow row, MouseEventArgs e) : base(panel) { GridRow = row; MouseEventArgs = e; }
        public GridRow GridRow { get; }
        public MouseEventArgs MouseEventArgs { get; }
        public bool Cancel { get; set; }
    }
    public class GridEditEventArgs : GridCellEventArgs
    {
        public GridEditEventArgs(GridPanel panel, GridCell cell, object editor) : base(panel, cell) { EditControl = editor; }
        public object EditControl { get; }
        public bool Cancel { get; set; }
    }
    public class GridCloseEditEventArgs : GridCellEventArgs
    {
        public GridCloseEditEventArgs(GridPanel panel, GridCell cell) : base(panel, cell) { }
    }
    public class GridCellValueChangedEventArgs : GridCellEventArgs
    {
        public GridCellValueChangedEventArgs(GridPanel panel, GridCell cell, object oldValue, object newValue) : base(panel, cell) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
    public class GridPostRenderRowEventArgs : GridEventArgs
    {
        public GridPostRenderRowEventArgs(Graphics g, GridPanel panel, GridContainer row, Rectangle bounds) : base(panel) { Graphics = g; GridRow = row; Bounds = bounds; }
        public Graphics Graphics { get; }
        public GridContainer GridRow { get; }
        public Rectangle Bounds { get; }
    }
    public class GridGetDetailRowHeightEventArgs : GridEventArgs
    {
        public GridGetDetailRowHeightEventArgs(GridPanel panel, GridContainer row, Size sizeNeeded) : base(panel) { GridRow = row; SizeNeeded = sizeNeeded; }
        public GridContainer GridRow { get; }
        public Size SizeNeeded { get; }
        public int PostDetailHeight { get; set; }
    }
    public class GridAfterCheckEventArgs : GridEventArgs
    {
        public GridAfterCheckEventArgs(GridPanel panel, GridElement item) : base(panel) { Item = item; }
        public GridElement Item { get; }
    }

    public class GridTextBoxXEditControl : TextBox { }
    public class GridDoubleInputEditControl : TextBox { }
    public class GridIntegerInputEditControl : TextBox { }
    public class GridLabelXEditControl : Label { }
    public class GridButtonXEditControl : Button { }
    public class GridCheckBoxXEditControl : CheckBox { }
    public class GridImageEditControl : PictureBox { }
}
