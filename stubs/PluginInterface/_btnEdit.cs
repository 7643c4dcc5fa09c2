// Stand-in for the host's chooser control (PluginInterface._btnEdit): a lookup over the rows of its
// _sSQL, run on the host's connection; the first column is the id, _sViewValue the shown column.
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;

namespace PluginInterface
{
    public class _btnEdit : LookUpEdit
    {
        public delegate void valuechanged(object sender);
        public delegate void topmost();

        public event valuechanged _valuechanged;
        /// <summary>Raised before the list drops down, so that a topmost form lets it show.</summary>
        public event topmost _topmost;

        public readonly DataSet ds = new DataSet();
        string sql = "";

        public string _moduleName { get; set; }
        public string _sViewValue
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }
        public int _user_id { get; set; }
        public bool IsForBarcode { get; set; }

        public _btnEdit()
        {
            EditValueChanged += (s, e) => _valuechanged?.Invoke(this);
            DropDown += (s, e) => _topmost?.Invoke();
        }

        /// <summary>Setting it loads the rows.</summary>
        public string _sSQL
        {
            get { return sql; }
            set { sql = value; if (sql.Length > 0) LoadData(); }
        }

        public void LoadData()
        {
            FormPlugin.DBRes.Fill(ds, sql, "data", CommandType.Text, false, FormPlugin.conn_Orion);
            DataTable table = ds.Tables["data"];
            if (table == null) return;
            Properties.DataSource = table;
            Properties.ValueMember = table.Columns[0].ColumnName;
        }

        DataRow Chosen
        {
            get
            {
                DataTable table = ds.Tables["data"];
                if (table == null || FormPlugin.NULL.Contains(EditValue)) return null;
                return table.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r[0], EditValue));
            }
        }

        /// <summary>The id of the chosen row, -1 for none; setting an id chooses its row.</summary>
        public int _choosed_id
        {
            get { return FormPlugin.NULL.Contains(EditValue) ? -1 : Convert.ToInt32(EditValue); }
            set
            {
                DataTable table = ds.Tables["data"];
                DataRow row = table?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r[0]) == value);
                EditValue = row != null ? row[0] : value == -1 ? null : (object)value;
            }
        }

        public object _GetColumnValue(string column)
        {
            return Chosen?[column];
        }
    }
}
