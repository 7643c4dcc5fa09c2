// Stand-in for the host program's plug-in API (the ERP host that loads TelvaTo cannot be had here):
// the base form of every plug-in screen with the host's statics and instance members, doing the
// real work where the plug-in relies on it (data access through System.Data.SqlClient, loading,
// opening modules by name).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface
{
    public class FormPlugin : XtraForm
    {
        public static SqlConnection conn_Orion;
        public static readonly DBResource DBRes = new DBResource();
        /// <summary>The values the host treats as empty.</summary>
        public static readonly List<object> NULL = new List<object> { null, DBNull.Value };
        public static int UserID;
        public static string UserLoginName = "";
        public static string com_regno = "";
        public static FLoadingForm fLoadingForm;
        /// <summary>This machine's network address, as the host logs it.</summary>
        public static string local_macAddress = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
            .Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault() ?? "";

        /// <summary>The host's settings of this database.</summary>
        public static readonly HostSettings DefaultSettings = new HostSettings();

        public SqlConnection Conn;
        public object[] paramList;
        public object[] resultList;
        public bool isEditable = true;
        public bool IsDBChanged;
        public bool isLoading = true;

        /// <summary>The host's hidden strings of the plug-in's files: none is decoded here, so each
        /// read stops the job that needs it with an exception naming the id.</summary>
        public static class _t
        {
            public static string t(int id) { throw new HiddenStringException("_t.t", id); }
        }

        public class Common_Output
        {
            public bool is_succeeded;
            public string msg = "";
        }

        public class WebParam
        {
            public string name, type;
            public int size;
            public object value;
        }

        static readonly List<WebParam> webParams = new List<WebParam>();
        static string loadingError;

        /// <summary>Inside a loading process the message waits for its end; elsewhere it is shown.</summary>
        public static void SetOrShowErrMsg(string msg)
        {
            if (fLoadingForm != null) loadingError = (loadingError == null ? "" : loadingError + "\r\n") + msg;
            else MessageBox.Show(msg);
        }

        public static void SetProcessMsg(string msg)
        {
            if (fLoadingForm != null) fLoadingForm.Text = msg;
        }

        public static void ShowLoading(FLoadingForm.TheProcess process) { ShowLoading(process, null, null, ""); }
        public static void ShowLoading(FLoadingForm.TheProcess process, string msg) { ShowLoading(process, null, null, msg); }
        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed) { ShowLoading(process, succeed, null, ""); }
        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed, string msg) { ShowLoading(process, succeed, null, msg); }
        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed, FLoadingForm.TheActionIfErrorOccured error) { ShowLoading(process, succeed, error, ""); }

        /// <summary>Runs the process under the loading form, then the success action, or the error
        /// action when the process threw or reported an error.</summary>
        static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed, FLoadingForm.TheActionIfErrorOccured error, string msg)
        {
            var outer = fLoadingForm;
            var form = fLoadingForm = new FLoadingForm { Text = msg };
            loadingError = null;
            try
            {
                form.Show();
                Application.DoEvents();
                process();
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg(ex.Message);
            }
            finally
            {
                form.Close();
                fLoadingForm = outer;
            }
            string err = loadingError;
            loadingError = null;
            if (err == null)
            {
                succeed?.Invoke();
                return;
            }
            SetOrShowErrMsg(err);
            error?.Invoke();
        }

        /// <summary>Opens the module of that class name with its parameters and hands it back with
        /// its resultList; a module that does not exist gives a null resultList.</summary>
        public static FormPlugin ShowModule(string name, object[] paramList)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => typeof(FormPlugin).IsAssignableFrom(t) && (t.Name == name || t.FullName == name));
            if (type == null)
            {
                SetOrShowErrMsg("Module not found: " + name);
                return new FormPlugin();
            }
            var form = (FormPlugin)Activator.CreateInstance(type);
            form.Conn = conn_Orion;
            form.paramList = paramList;
            form.ShowDialog();
            return form;
        }

        /// <summary>Opens the host's form of that name on the document full_id; true when it saved a change
        /// (its resultList: [0] the document, [1] the saved flag).</summary>
        public bool OpenExtForm(string full_id, string formName)
        {
            object[] result = ShowModule(formName, new object[] { full_id }).resultList;
            return result != null && result.Length > 1 && true.Equals(result[1]);
        }

        /// <summary>The host's rights of the logged-in user on this module: the host logs in a user with
        /// them all, so isEditable stays as the caller set it.</summary>
        public void SetPermissionVars(string module = null)
        {
        }

        /// <summary>Opens conn_Orion anew on the host's database (the connection string of Conn, the
        /// connection the host gave the module); true when it is open.</summary>
        public bool OpenConnOrion()
        {
            if (Conn == null) return false;
            try
            {
                conn_Orion = new SqlConnection(Conn.ConnectionString);
                conn_Orion.Open();
                return true;
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg(ex.Message);
                return false;
            }
        }

        /// <summary>The host's check that the module was opened through one of its actions: here the
        /// host's part is the only way in, so it holds.</summary>
        public bool IsProgramOpenedByValidAction()
        {
            return true;
        }

        /// <summary>Reports an error of a running process to the user; the process goes on and its
        /// success action still runs (the caller keeps its own failure flag).</summary>
        public static void SetError(string msg)
        {
            MessageBox.Show(msg);
        }

        /// <summary>Focuses the view's row whose column holds that value (compared as text).</summary>
        public void SetFocusNewRow_OnGrid(ColumnView view, DataTable table, object value, string column, bool byText = false)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                if (Convert.ToString(view.GetDataRow(i)[column]) == Convert.ToString(value))
                {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>Writes the grid's shown columns and rows to a file the user picks (CSV, which Excel opens).</summary>
        public void ToExcel(string title, GridControl grid)
        {
            var view = (ColumnView)grid.MainView;
            var columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            using (var dialog = new SaveFileDialog { FileName = title + ".csv", Filter = "CSV (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var lines = new List<string> { string.Join(",", columns.Select(c => Csv(c.Caption))) };
                for (int i = 0; i < view.RowCount; i++) lines.Add(string.Join(",", columns.Select(c => Csv(view.GetRowCellDisplayText(i, c)))));
                System.IO.File.WriteAllLines(dialog.FileName, lines, new System.Text.UTF8Encoding(true));
            }
        }

        static string Csv(string text)
        {
            return "\"" + (text ?? "").Replace("\"", "\"\"") + "\"";
        }

        public string ConvertAsciiToUnicode(string text)
        {
            return text;
        }

        public static WebParam webapi_add_sql_param(string name, string type, int size)
        {
            var p = new WebParam { name = name, type = type, size = size };
            webParams.Add(p);
            return p;
        }

        public static WebParam webapi_add_sql_param(string name, string type, int size, object value)
        {
            var p = webapi_add_sql_param(name, type, size);
            p.value = value;
            return p;
        }

        /// <summary>Runs the named procedure with the queued web parameters on conn_Orion (the host
        /// does it through its web service) and fills the table; a result column named
        /// successField says whether the procedure succeeded, and one named like the table carries its message.</summary>
        public static Common_Output webapi_dbres_fill(DataSet ds, string procedure, string successField, string table, string title)
        {
            var output = new Common_Output();
            List<WebParam> queued = webParams.ToList();
            webParams.Clear();
            try
            {
                foreach (WebParam p in queued)
                {
                    SqlDbType type;
                    if (!Enum.TryParse(p.type, true, out type)) throw new ArgumentException("Unknown SQL type '" + p.type + "' of parameter " + p.name);
                    DBRes.AddParam(new SqlParameter("@" + p.name.TrimStart('@'), type, p.size)).Value = p.value ?? DBNull.Value;
                }
                DBRes.Run(ds, procedure.Replace('/', '.'), table, CommandType.StoredProcedure, conn_Orion);
                DataTable t = ds.Tables[table];
                output.is_succeeded = !(t.Rows.Count > 0 && t.Columns.Contains(successField)) || Convert.ToBoolean(t.Rows[0][successField]);
                if (t.Rows.Count > 0 && t.Columns.Contains(table)) output.msg = t.Rows[0][table].ToString();
            }
            catch (Exception ex)
            {
                output.msg = ex.Message;
            }
            return output;
        }
    }

    public class HiddenStringException : NotSupportedException
    {
        public HiddenStringException(string reader, int id) : base("Hidden string " + reader + "(" + id + ") is not available here.") { }
    }

    /// <summary>The host's data access: parameters queued by AddParam go to the next Fill.</summary>
    public class DBResource
    {
        readonly List<SqlParameter> queued = new List<SqlParameter>();

        public SqlConnection conn { get { return FormPlugin.conn_Orion; } }

        public SqlParameter AddParam(SqlParameter p)
        {
            queued.Add(p);
            return p;
        }

        /// <summary>A bare name is a stored procedure, anything else SQL text, on conn_Orion.</summary>
        public bool Fill(DataSet ds, string sql, string table)
        {
            return Fill(ds, sql, table, sql.Trim().Contains(" ") ? CommandType.Text : CommandType.StoredProcedure, false, FormPlugin.conn_Orion);
        }

        public bool Fill(DataSet ds, string sql, string table, CommandType type, bool b, SqlConnection connection, SqlTransaction tr = null)
        {
            try
            {
                Run(ds, sql, table, type, connection, tr);
                return true;
            }
            catch (Exception ex)
            {
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return false;
            }
        }

        /// <summary>Fills the table anew from the command, with the queued parameters.</summary>
        internal void Run(DataSet ds, string sql, string table, CommandType type, SqlConnection connection, SqlTransaction tr = null)
        {
            var cmd = new SqlCommand(sql, connection, tr) { CommandType = type };
            cmd.Parameters.AddRange(queued.ToArray());
            queued.Clear();
            try
            {
                if (ds.Tables.Contains(table)) ds.Tables.Remove(table);
                new SqlDataAdapter(cmd).Fill(ds, table);
            }
            finally
            {
                cmd.Parameters.Clear();
            }
        }
    }

    public class FLoadingForm : Form
    {
        public delegate void TheProcess();
        public delegate void TheActionIfSucceed();
        public delegate void TheActionIfErrorOccured();

        public FLoadingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Width = 320;
            Height = 60;
        }
    }

    /// <summary>Images of the host's resources: blank placeholders.</summary>
    public static class _static
    {
        public static readonly BlankResources rm = new BlankResources();

        /// <summary>Whether a mouse event of the view's grid fell on a data row.</summary>
        public static bool _MouseCheck(MouseEventArgs e, GridView view)
        {
            return view.CalcHitInfo(e.Location).InRow;
        }
    }

    public class HostSettings
    {
        /// <summary>Whether this database keeps the offers converted to sales.</summary>
        public bool is_OF_DB;
    }

    /// <summary>The host's check of the logged-in user's right to open the module.</summary>
    public class PermissionCheck
    {
        public bool IsAllowed { get; set; }

        public void Check()
        {
            IsAllowed = FormPlugin.UserID > 0;
        }
    }

    public class BlankResources : System.Resources.ResourceManager
    {
        public override object GetObject(string name)
        {
            return new System.Drawing.Bitmap(16, 16);
        }
    }
}

namespace PluginInterface.Q
{
    /// <summary>The host's hidden strings (see FormPlugin._t): each read throws, naming the id.</summary>
    public static class q
    {
        public static string cd(int id) { throw new HiddenStringException("q.cd", id); }
    }
}
