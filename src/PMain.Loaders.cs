using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using PluginInterface.Q;
using TelvaTo.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelvaTo
{
    public partial class PMain : FormPlugin
    {
        #region ****** MARK:1 Function ******
        /// <summary>
        /// Adds four parameters and then calls the stored procedure whose name q.cd returns.
        /// AddParam appears to stage parameters that the following Fill consumes, so the parameters
        /// must be added before Fill is called.
        /// </summary>
        private void pmiSearch_Click()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = toolstripEditDate1.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = toolstripEditDate2.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;
            // ToString() throws a NullReferenceException when M_GridCombo_ModelCode holds no value, so M_GridCombo_ModelCode must have
            // a selection before this method runs.
            DBRes.AddParam(new SqlParameter(q.cd(1123259223), SqlDbType.NVarChar, 50)).Value = M_GridCombo_ModelCode.EditValue.ToString();


            // Loads the result into the ds table named by MainTName through conn_Orion.
            DBRes.Fill(ds, q.cd(1123169011), MainTName, CommandType.StoredProcedure, false, conn_Orion, null);
        }
        /// <summary>
        /// Uses its own date editors, m_toolstripEditDate1 and m_toolstripEditDate2, so this date range is independent of the order
        /// range.
        /// </summary>
        private void pmiPaymentHistory_Click()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = m_toolstripEditDate1.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = m_toolstripEditDate2.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;

            DBRes.Fill(ds, q.cd(1123259206), TName3, CommandType.StoredProcedure, false, conn_Orion, null);
        }

        /// <summary>
        /// m_lookUpModel.EditValue is passed as it is, so a null value reaches the parameter unchanged.
        /// </summary>
        private void PeriodicGet()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = m_datefrom.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = m_dateto.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;
            DBRes.AddParam(new SqlParameter(q.cd(1123259243), SqlDbType.NVarChar, 50)).Value = m_lookUpModel.EditValue;

            DBRes.Fill(ds, q.cd(1123259290), TName4, CommandType.StoredProcedure, false, conn_Orion, null);
        }
        /// <summary>
        /// Binds the grid to the table named TName4, so PeriodicGet must have filled ds first.
        /// </summary>
        private void Render_Mat_Data()
        {
            gridControl3.DataSource = ds.Tables[TName4];
        }
        #endregion ****** MARK:1 Function ******
    }
}
