// Stand-in for the DevExpress WinForms grid (not served by any registry): a DataGridView underneath.
using System;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
