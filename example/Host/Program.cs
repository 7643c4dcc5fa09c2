// The host's part, no more: reads its settings, sets them on the plug-in API the way the host
// does, and shows the module named on the command line.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using PluginInterface;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        var settings = ConfigurationManager.AppSettings;
        FormPlugin.UserID = Convert.ToInt32(settings["UserID"]);
        FormPlugin.UserLoginName = settings["UserLoginName"];
        FormPlugin.com_regno = settings["com_regno"];
        FormPlugin.DefaultSettings.is_OF_DB = Convert.ToBoolean(settings["is_OF_DB"]);
        FormPlugin.conn_Orion = new SqlConnection(settings["ConnectionString"]);
        try
        {
            FormPlugin.conn_Orion.Open();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        TelvaTo.Briririx_OdooERP.base_url = settings["ErpBaseUrl"];
        FormPlugin.ShowModule(args.Length > 0 ? args[0] : "PMain", args.Skip(1).ToArray<object>());
    }
}
