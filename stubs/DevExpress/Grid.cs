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
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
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

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        internal GridColumn Column { get; set; }

        /// <summary>Computed from the rows of the view that owns the column.</summary>
        public object SummaryValue
        {
            get
            {
                string field = FieldName.Length > 0 ? FieldName : Column?.FieldName;
                DataView rows = Column?.View?.Data;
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
    }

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
            Grid.KeyDown += (s, e) => View?.OnKeyDown(e);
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

        internal DataView Data => dataSource is DataTable t ? t.DefaultView : dataSource as DataView;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Builds the grid's columns from the main view and binds the data.</summary>
        internal void Bind()
        {
            if (bound != null) bound.ListChanged -= DataChanged;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            bound = Data;
            if (View == null) return;
            foreach (GridColumn column in View.DisplayedColumns()) Grid.Columns.Add(View.NewGridColumn(column));
            Grid.ReadOnly = !View.Editable;
            if (bound != null)
            {
                Grid.DataSource = bound;
                bound.ListChanged += DataChanged;
            }
            DataChanged(null, null);
        }

        void DataChanged(object sender, ListChangedEventArgs e)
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
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }
        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>Position among the visible columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; }
        }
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

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A view over the rows of its grid control's data: row handle N is row N of the DataView.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The shown grid, when this is the main view of a grid control.</summary>
        DataGridView Grid => GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;

        internal DataView Data => GridControl != null && GridControl.MainView == this ? GridControl.Data : null;

        internal virtual bool Editable => true;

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

        public void RefreshEditor(bool updateEditorValue) { Grid?.Refresh(); }

        internal virtual IEnumerable<GridColumn> DisplayedColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        internal DataGridViewColumn NewGridColumn(GridColumn column)
        {
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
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

    public class GridOptionsView
    {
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

    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }

        /// <summary>Raised for each cell while the grid paints it.</summary>
        public event RowCellStyleEventHandler RowCellStyle;

        internal override bool Editable => OptionsBehavior.Editable;

        public bool IsCellSelected(int rowHandle, GridColumn column) { return IsSelected(rowHandle, column); }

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
        public GridBand() { Columns = new GridBandColumnCollection(this); }

        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>A grid view whose columns are shown band by band.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; }

        internal override IEnumerable<GridColumn> DisplayedColumns()
        {
            return Bands.OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible));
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
