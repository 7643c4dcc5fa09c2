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
        private void Get_ORDER_Data()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = aal.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = aan.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;
            // ToString() throws a NullReferenceException when aee holds no value, so aee must have
            // a selection before this method runs.
            DBRes.AddParam(new SqlParameter(q.cd(1123259223), SqlDbType.NVarChar, 50)).Value = aee.EditValue.ToString();


            // Loads the result into the zr table named by zs through conn_Orion.
            DBRes.Fill(zr, q.cd(1123169011), zs, CommandType.StoredProcedure, false, conn_Orion, null);
        }
        /// <summary>
        /// Uses its own date editors, aav and aax, so this date range is independent of the order
        /// range.
        /// </summary>
        private void Get_CUSTOMER_Data()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = aav.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = aax.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;

            DBRes.Fill(zr, q.cd(1123259206), zu, CommandType.StoredProcedure, false, conn_Orion, null);
        }

        /// <summary>
        /// aen.EditValue is passed as it is, so a null value reaches the parameter unchanged.
        /// </summary>
        private void Get_MAT_Data()
        {
            DBRes.AddParam(new SqlParameter(q.cd(1123259173), SqlDbType.DateTime)).Value = aek.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123206821), SqlDbType.DateTime)).Value = ael.EditValue;
            DBRes.AddParam(new SqlParameter(q.cd(1123195355), SqlDbType.NVarChar, 50)).Value = com_regno;
            DBRes.AddParam(new SqlParameter(q.cd(1123259243), SqlDbType.NVarChar, 50)).Value = aen.EditValue;

            DBRes.Fill(zr, q.cd(1123259290), zy, CommandType.StoredProcedure, false, conn_Orion, null);
        }
        /// <summary>
        /// Binds the grid to the table named zy, so Get_MAT_Data must have filled zr first.
        /// </summary>
        private void Render_Mat_Data()
        {
            aeo.DataSource = zr.Tables[zy];
        }
        #endregion ****** MARK:1 Function ******
    }
}
