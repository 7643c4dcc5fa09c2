// Stand-in for the host's own dialogs and shared actions (namespace PluginForms) that the plug-in opens. The host's
// series-number data is not here, so the series picker opens with an empty list.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace PluginForms
{
    /// <summary>The host's picker of a series number of a product group in a warehouse up to a date:
    /// OK on a focused row of gvSeries.</summary>
    public class FChooseSeriesNo : FormPlugin
    {
        public string group_num;
        public int warehouse_id;
        public DateTime date_end;
        public readonly GridView gvSeries = new GridView();

        public FChooseSeriesNo()
        {
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = gvSeries };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => { if (gvSeries.GetFocusedDataRow() != null) DialogResult = DialogResult.OK; };
            Controls.Add(grid);
            Controls.Add(ok);
        }
    }

    /// <summary>The host's actions shared by the plug-ins. Its document viewer is not here: it only
    /// says which document it would show.</summary>
    public static class SharedActions
    {
        public static void ShowPosMoveBarimt(string full_id, bool include_sent, bool ext, int option)
        {
            MessageBox.Show("Document " + full_id + (ext ? " (extended)" : "") + ": the host's document viewer is not here.");
        }
    }
}
