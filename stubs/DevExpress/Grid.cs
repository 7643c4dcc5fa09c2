// Stand-in for the DevExpress WinForms grid (not served by any registry): a GridControl shows its main
// view's columns in a DataGridView bound to the DataView of its DataSource; row handles are indexes into
// that DataView, so what a view reads back (rows, cells, focused row) is the bound data itself.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    /// <summary>One step of a custom summary: Start, then Calculate for each row, then Finalize
    /// (the same arguments go through all steps, so TotalValue carries over).</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item) { Item = item; }

        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat)
        {
            Tag = tag;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        internal GridColumn Column { get; set; }

        /// <summary>Computed from the rows of the view that owns the column.</summary>
        public object SummaryValue
        {
            get
            {
                string field = FieldName.Length > 0 ? FieldName : Column?.FieldName;
                DataView rows = Column?.View?.Data;
                if (rows != null && SummaryType == SummaryItemType.Custom) return (Column.View as GridView)?.CalculateCustomSummary(this);
                if (rows == null || !rows.Table.Columns.Contains(field)) return null;
                if (SummaryType == SummaryItemType.Count) return rows.Count;
                var values = rows.Cast<DataRowView>().Select(r => r[field]).Where(v => v != DBNull.Value).Select(Convert.ToDecimal).ToList();
                switch (SummaryType)
                {
                    case SummaryItemType.Sum: return values.Sum();
                    case SummaryItemType.Min: return values.Count > 0 ? (object)values.Min() : null;
                    case SummaryItemType.Max: return values.Count > 0 ? (object)values.Max() : null;
                    case SummaryItemType.Average: return values.Count > 0 ? (object)values.Average() : null;
                    default: return null;
                }
            }
        }

        public string GetDisplayText()
        {
            object value = SummaryValue;
            return value == null ? "" : DisplayFormat.Contains("{") ? string.Format(DisplayFormat, value) : value.ToString();
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
    }

    public enum ColumnFilterMode { Value, DisplayText }

    /// <summary>Shows its MainView in a DataGridView, with the view's summaries in a footer line.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersWidth = 24,
        };
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        object dataSource;
        BaseView mainView;
        DataView bound;
        bool initializing;
        bool building;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(footer);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellFormatting += (s, e) => View?.FormatCell(e);
            Grid.CellValueChanged += (s, e) => View?.OnCellEdited(e.RowIndex, e.ColumnIndex);
            Grid.EditingControlShowing += (s, e) =>
            {
                // A lookup's choice is posted at once, as a DevExpress lookup posts it when its popup closes.
                var combo = e.Control as ComboBox;
                if (combo == null) return;
                combo.SelectionChangeCommitted -= PostChoice;
                combo.SelectionChangeCommitted += PostChoice;
            };
            Grid.CurrentCellChanged += (s, e) => { if (!building) View?.OnFocusMoved(); };
            Grid.KeyDown += (s, e) => View?.OnKeyDown(e);
            // The grid fills the control, so a double click on it is one on the control.
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        ColumnView View => mainView as ColumnView;

        void PostChoice(object sender, EventArgs e) { Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Bind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>
        /// Only a DataTable, through its DefaultView, or a DataView is shown here; any other
        /// DataSource leaves the grid empty. The DevExpress grid also binds to other lists.
        /// </summary>
        internal DataView Data => dataSource is DataTable t ? t.DefaultView : dataSource as DataView;

        /// <summary>While the designer sets the grid up, the grid is built once, at EndInit.</summary>
        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Bind();
        }

        /// <summary>Builds the grid's columns from the main view and binds the data.</summary>
        internal void Bind()
        {
            if (initializing) return;
            if (bound != null) bound.ListChanged -= DataChanged;
            // The focus moves while the grid is rebuilt; the view reports one change, once it is bound.
            building = true;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            bound = Data;
            if (View == null)
            {
                building = false;
                return;
            }
            foreach (GridColumn column in View.DisplayedColumns()) Grid.Columns.Add(View.NewGridColumn(column));
            Grid.ReadOnly = !View.Editable;
            (View as GridView)?.ApplySelectionOptions(Grid);
            if (bound != null)
            {
                Grid.DataSource = bound;
                bound.ListChanged += DataChanged;
            }
            building = false;
            View.OnBound();
            DataChanged(null, null);
        }

        /// <summary>Shows the main view's columns anew (a column or band was shown or hidden), keeping
        /// the focused row.</summary>
        internal void RebuildColumns()
        {
            if (initializing || View == null) return;
            int row = Grid.CurrentCell?.RowIndex ?? -1;
            building = true;
            Grid.Columns.Clear();
            foreach (GridColumn column in View.DisplayedColumns()) Grid.Columns.Add(View.NewGridColumn(column));
            if (row >= 0 && row < Grid.Rows.Count && Grid.Columns.Count > 0) Grid.CurrentCell = Grid.Rows[row].Cells[0];
            building = false;
            View.OnFocusMoved();
            DataChanged(null, null);
        }

        /// <summary>Shows the summaries anew from the bound data.</summary>
        internal void DataChanged(object sender, ListChangedEventArgs e)
        {
            var items = View == null ? new List<string>() : View.DisplayedColumns()
                .SelectMany(c => c.Summary.Select(i => c.Caption + " " + i.GetDisplayText())).ToList();
            footer.Text = string.Join("    ", items);
            footer.Visible = View is GridView && ((GridView)View).OptionsView.ShowFooter && items.Count > 0;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }

    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public string ToolTip { get; set; } = "";
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }
        public ColumnView View { get; internal set; }

        /// <summary>The column's first summary, or an empty one when it has none.</summary>
        public GridSummaryItem SummaryItem => Summary.Count > 0 ? Summary[0] : new GridColumnSummaryItem { Column = this, SummaryType = SummaryItemType.None };

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.LayoutChanged(); }
        }

        /// <summary>Position among the visible columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.LayoutChanged(); }
        }
    }

    /// <summary>The sorting the user chose by clicking column headers.</summary>
    public class GridColumnSortInfoCollection
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void Clear() { view.ClearSort(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The first column bound to that field, or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>The view's own filter. The stand-in's views filter nothing (the auto filter row is
    /// not shown), so there is nothing to clear.</summary>
    public class ViewFilter
    {
        public void Clear() { }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        /// <summary>Raised when a key is pressed in the grid, before the grid handles it.</summary>
        public event KeyEventHandler KeyDown;

        public void BeginInit() { }
        public void EndInit() { }

        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }

    /// <summary>A view over the rows of its grid control's data: row handle N is row N of the DataView.</summary>
    public class ColumnView : BaseView
    {
        int lastFocused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewFilter ActiveFilter { get; } = new ViewFilter();

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The shown grid, when this is the main view of a grid control.</summary>
        internal DataGridView Grid => GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;

        internal DataView Data => GridControl != null && GridControl.MainView == this ? GridControl.Data : null;

        internal virtual bool Editable => true;

        /// <summary>A column or band was shown or hidden.</summary>
        internal void LayoutChanged()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.RebuildColumns();
        }

        public int RowCount => Data?.Count ?? 0;

        public int FocusedRowHandle
        {
            get
            {
                int row = Grid?.CurrentCell?.RowIndex ?? -1;
                return row >= 0 && row < RowCount ? row : RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || value < 0 || value >= grid.Rows.Count || grid.Columns.Count == 0) return;
                grid.CurrentCell = grid.Rows[value].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
            }
        }

        /// <summary>The column of the current cell; setting it moves the current cell to that column.</summary>
        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell?.OwningColumn?.Tag as GridColumn; }
            set
            {
                DataGridView grid = Grid;
                DataGridViewColumn column = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value && c.Visible);
                if (column == null || grid.CurrentCell == null) return;
                grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[column.Index];
            }
        }

        /// <summary>Whether a cell editor is open.</summary>
        public bool IsEditing => Grid?.IsCurrentCellInEditMode ?? false;

        /// <summary>The rows with a selected cell, top to bottom.</summary>
        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (grid == null) return new int[0];
            return grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Where(r => r >= 0 && r < RowCount).Distinct().OrderBy(r => r).ToArray();
        }

        /// <summary>Opens the editor of the current cell.</summary>
        public void ShowEditor() { Grid?.BeginEdit(true); }

        /// <summary>Writes the open editor's value to the data and leaves the editor open.</summary>
        public bool PostEditor() { return Grid == null || Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }

        /// <summary>Writes the open editor's value to the data and closes the editor.</summary>
        public void CloseEditor() { Grid?.EndEdit(); }

        /// <summary>Shows the bound data anew (cells and summaries).</summary>
        public void RefreshData()
        {
            if (Grid == null) return;
            Grid.Refresh();
            GridControl.DataChanged(null, null);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? Data[rowHandle].Row : null;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        /// <summary>The cell's text as the grid shows it.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column.FieldName);
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            object text = lookup?.GetDisplayText(value);
            if (text != null) return Convert.ToString(text);
            if (lookup == null && column.DisplayFormat.FormatString.Length > 0) return column.DisplayFormat.Format(value);
            return value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>Writes the cell as an edit does and raises CellValueChanged; does nothing when no
        /// column is bound to the field or the row does not exist (as in DevExpress).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns[fieldName];
            DataRow row = GetDataRow(rowHandle);
            if (column == null || row == null) return;
            row[fieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>
        /// updateEditorValue is not read, and the whole grid repaints. In DevExpress, passing true
        /// makes the open editor reload its value from the cell.
        /// </summary>
        public void RefreshEditor(bool updateEditorValue) { Grid?.Refresh(); }

        internal void OnBound()
        {
            lastFocused = GridControl.InvalidRowHandle;
            OnFocusMoved();
        }

        internal void OnFocusMoved()
        {
            int focused = FocusedRowHandle;
            if (focused == lastFocused) return;
            int previous = lastFocused;
            lastFocused = focused;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        /// <summary>Drops the sorting the user chose by clicking column headers.</summary>
        internal void ClearSort()
        {
            DataGridView grid = Grid;
            if (grid == null || Data == null) return;
            Data.Sort = "";
            foreach (DataGridViewColumn column in grid.Columns) column.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        internal virtual IEnumerable<GridColumn> DisplayedColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        internal DataGridViewColumn NewGridColumn(GridColumn column)
        {
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            // Only lookup editors get a cell type of their own here. Every other ColumnEdit, such
            // as a date, memo, button or combo box item, is edited in a plain text cell, whereas
            // the DevExpress grid opens that editor in the cell.
            DataGridViewColumn result = lookup == null ? (DataGridViewColumn)new DataGridViewTextBoxColumn() : new DataGridViewComboBoxColumn
            {
                CellTemplate = new LookUpCell(),
                DataSource = lookup.Items,
                ValueMember = lookup.ValueMember,
                DisplayMember = lookup.Member,
                DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
            };
            result.DataPropertyName = column.FieldName;
            result.HeaderText = column.Caption;
            result.ToolTipText = column.ToolTip;
            result.Width = Math.Max(column.Width, 5);
            result.Tag = column;
            result.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
            result.SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            return result;
        }

        /// <summary>The user changed a cell in the grid.</summary>
        internal void OnCellEdited(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0) return;
            var column = (GridColumn)Grid.Columns[columnIndex].Tag;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowIndex, column, GetRowCellValue(rowIndex, column.FieldName)));
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            // The Delete key stands for the Delete button of the current cell's editor.
            var editor = Grid?.CurrentCell?.OwningColumn?.Tag is GridColumn c ? c.ColumnEdit as RepositoryItemButtonEdit : null;
            EditorButton delete = editor?.Buttons.FirstOrDefault(b => b.Kind == ButtonPredefines.Delete);
            if (!e.Handled && e.KeyCode == Keys.Delete && delete != null) editor.RaiseButtonClick(delete);
        }

        /// <summary>Shows a cell with its column's display format and appearance (and a lookup's display text).</summary>
        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            object text = lookup?.GetDisplayText(e.Value);
            if (text != null) e.Value = text;
            else if (lookup == null && column.DisplayFormat.FormatString.Length > 0 && e.Value is IFormattable) e.Value = column.DisplayFormat.Format(e.Value);
            e.FormattingApplied = text != null || e.Value is string;

            if (IsMergedWithAbove(e.RowIndex, column))
            {
                // A merged cell shows its value once, in the first row of the run.
                e.Value = "";
                e.FormattingApplied = true;
            }

            var appearance = new AppearanceObject();
            if (column.AppearanceCell.Options.UseBackColor) appearance.BackColor = column.AppearanceCell.BackColor;
            if (column.AppearanceCell.Options.UseForeColor) appearance.ForeColor = column.AppearanceCell.ForeColor;
            if (column.AppearanceCell.Options.UseFont) appearance.Font = column.AppearanceCell.Font;
            OnCellStyle(e.RowIndex, column, appearance);
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }

        internal virtual void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance) { }

        internal virtual bool IsMergedWithAbove(int rowHandle, GridColumn column) { return false; }

        /// <summary>Whether that cell of the grid is selected.</summary>
        internal bool IsSelected(int rowHandle, GridColumn column)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return false;
            return grid.Columns.Cast<DataGridViewColumn>().Any(c => c.Tag == column && grid.Rows[rowHandle].Cells[c.Index].Selected);
        }

        /// <summary>A lookup cell: the text the user picks is turned back into the item's value.</summary>
        class LookUpCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var lookup = (RepositoryItemLookUpEditBase)((GridColumn)OwningColumn.Tag).ColumnEdit;
                return lookup.GetValue(formattedValue) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool RowAutoHeight { get; set; }
        /// <summary>
        /// EnableAppearanceEvenRow and Appearance.EvenRow are not used when painting here.
        /// DevExpress paints even rows with that appearance when the option is on.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>
        /// ColumnAutoWidth and ShowGroupPanel change nothing here, so columns keep their set widths
        /// and no group panel is shown. In DevExpress, they stretch the columns to fill the view
        /// and show the panel for grouping by dragged column headers.
        /// </summary>
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Asks whether two vertically adjacent cells of a column show as one.</summary>
    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(GridColumn column, int rowHandle1, int rowHandle2)
        {
            Column = column;
            RowHandle1 = rowHandle1;
            RowHandle2 = rowHandle2;
        }

        public GridColumn Column { get; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class GridView : ColumnView
    {
        /// <summary>The row under a point of the grid control.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            var info = new ViewInfo.GridHitInfo();
            DataGridView grid = Grid;
            int row = grid == null ? -1 : grid.HitTest(point.X, point.Y).RowIndex;
            // Only the row handle is filled here. DevExpress hit info also names the column and
            // the element under the point.
            if (row >= 0 && row < RowCount) info.RowHandle = row;
            return info;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }

        /// <summary>Raised for each cell while the grid paints it.</summary>
        public event RowCellStyleEventHandler RowCellStyle;

        /// <summary>Raised while painting, with OptionsView.AllowCellMerge, for a cell and the one above it.</summary>
        public event CellMergeEventHandler CellMerge;

        /// <summary>Raised to compute the summaries of type Custom, whenever they are read or shown.</summary>
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        internal override bool Editable => OptionsBehavior.Editable;

        public bool IsCellSelected(int rowHandle, GridColumn column) { return IsSelected(rowHandle, column); }

        /// <summary>The columns of that row's selected cells, left to right.</summary>
        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return new GridColumn[0];
            return grid.Rows[rowHandle].Cells.Cast<DataGridViewCell>().Where(c => c.Selected)
                .OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => (GridColumn)c.OwningColumn.Tag).ToArray();
        }

        internal void ApplySelectionOptions(DataGridView grid)
        {
            if (!OptionsSelection.MultiSelect) return;
            grid.MultiSelect = true;
            grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        internal object CalculateCustomSummary(GridSummaryItem item)
        {
            if (CustomSummaryCalculate == null) return null;
            var e = new CustomSummaryEventArgs(item) { SummaryProcess = CustomSummaryProcess.Start, RowHandle = GridControl.InvalidRowHandle };
            CustomSummaryCalculate(this, e);
            e.SummaryProcess = CustomSummaryProcess.Calculate;
            for (int row = 0; row < RowCount; row++)
            {
                e.RowHandle = row;
                CustomSummaryCalculate(this, e);
            }
            e.SummaryProcess = CustomSummaryProcess.Finalize;
            e.RowHandle = GridControl.InvalidRowHandle;
            CustomSummaryCalculate(this, e);
            return e.TotalValue;
        }

        internal override bool IsMergedWithAbove(int rowHandle, GridColumn column)
        {
            if (!OptionsView.AllowCellMerge || rowHandle <= 0) return false;
            var e = new CellMergeEventArgs(column, rowHandle - 1, rowHandle);
            CellMerge?.Invoke(this, e);
            if (e.Handled) return e.Merge;
            return column.OptionsColumn.AllowMerge != DefaultBoolean.False
                && Equals(GetRowCellValue(rowHandle - 1, column.FieldName), GetRowCellValue(rowHandle, column.FieldName));
        }

        internal override void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            item.OwnerBand = band;
            base.InsertItem(index, item);
        }
    }

    public class GridBand
    {
        bool visible = true;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        internal BandedGridView View { get; set; }

        /// <summary>Whether the band and its columns are shown.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.LayoutChanged(); }
        }

        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }

        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A grid view whose columns are shown band by band.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; }

        internal override IEnumerable<GridColumn> DisplayedColumns()
        {
            // No band header row is drawn here, so a band's Caption, Width and AppearanceHeader
            // show nothing. DevExpress draws each band's caption above its columns.
            return Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A lookup whose drop-down is a grid view; in a grid cell it picks like any lookup.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();
        public bool ImmediatePopup { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
    }
}

// The project's files import these namespaces but use nothing in them; a namespace exists only
// through a type, so each holds one that nothing else sees.
namespace DevExpress.Data.Filtering
{
    internal static class NamespaceImportedByTheFiles { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    internal static class NamespaceImportedByTheFiles { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
    }
}
