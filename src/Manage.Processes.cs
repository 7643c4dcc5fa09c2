using PluginInterface;
using PluginInterface.Q;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelvaTo
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// Any close error is ignored so that a fresh connection is always attempted; if opening
        /// fails the dialog is cancelled.
        /// </summary>
        private void GetMainInfo()
        {
            if (conn_Orion != null)
            {
                try
                {
                    conn_Orion.Close();
                }
                catch { }

                conn_Orion = null;
            }
            if (!OpenConnOrion())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
        }

        /// <summary>
        /// Reopens the connection if it is missing or not open, then fills the eachMovingsTableName and lendMovingsTableName tables;
        /// each failed step returns before the header and details are rebound.
        /// </summary>
        private void GetEachMovingInfo()
        {
            // A connection in any state other than Open, including Broken or Connecting, is
            // disposed and replaced.
            if (conn_Orion == null || conn_Orion.State != System.Data.ConnectionState.Open)
            {
                if (conn_Orion != null)
                {
                    try
                    {
                        conn_Orion.Dispose();
                    }
                    catch { }
                }
                conn_Orion = null;
                SetProcessMsg(q.cd(1123171863));
                if (!OpenConnOrion())
                {
                    return;
                }
            }

            SetProcessMsg(q.cd(1123183545));
            // DBRes.AddParam is called again before each Fill, so each Fill gets its own freshly
            // added parameters.
            DBRes.AddParam(new SqlParameter(q.cd(1123202601), SqlDbType.Int)).Value = order_id;
            if (!DBRes.Fill(ds, q.cd(1123183594), eachMovingsTableName, CommandType.StoredProcedure, false, conn_Orion, null))
            {
                return;
            }

            SetProcessMsg(q.cd(1123183113));
            DBRes.AddParam(new SqlParameter(q.cd(1123202601), SqlDbType.Int)).Value = order_id;
            DBRes.AddParam(new SqlParameter(q.cd(1123189978), SqlDbType.Int)).Value = UserID;
            DBRes.AddParam(new SqlParameter(q.cd(1123183202), SqlDbType.VarChar, 50)).Value = q.cd(1123183257);
            if (!DBRes.Fill(ds, q.cd(1123183241), lendMovingsTableName, CommandType.StoredProcedure, false, conn_Orion, null))
            {
                return;
            }
            SetProcessMsg(q.cd(1123183275));
            RetrieveMovingRecord(true);
            RetrieveBillRecord(true);
        }

        private void GetEachMovingInfoSucceeded()
        {
            gcMovings.DataSource = ds.Tables[eachMovingsTableName];
            timer.Start();
        }

        private void GetEachMovingInfoErrorOccured()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void SetGridViewColumns()
        {
            _RefreshData(true);
            _PaymentDataRefresh(true);
        }

        /// <summary>
        /// Runs the order command on an open connection; an unopenable connection cancels the
        /// dialog. When orderListViewName matches the second value, only IsCustomerChosen runs and the stored procedure is
        /// skipped.
        /// </summary>
        private void HandlerChiefConfirmButton()
        {
            if (conn_Orion == null || conn_Orion.State != System.Data.ConnectionState.Open)
            {
                if (conn_Orion != null)
                {
                    try
                    {
                        conn_Orion.Dispose();
                    }
                    catch { }
                    conn_Orion = null;
                }
                SetProcessMsg(q.cd(1123171863));
                if (!OpenConnOrion())
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            // IsCustomerChosen acts as a gate for these two orderListViewName values: a false result stops the method before
            // any database write.
            if(orderListViewName==q.cd(1123182876) || orderListViewName==q.cd(1123171916))
            {
                if(!IsCustomerChosen())
                {
                    return;
                }
            }

            // For the second orderListViewName value the order command is not sent here, so IsDBChanged stays
            // unchanged on this path.
            if (orderListViewName != q.cd(1123171916))
            {
                SqlCommand sc = new SqlCommand(string.Empty, conn_Orion);
                sc.CommandText=q.cd(1123178688);
                sc.Parameters.Add(q.cd(1123202601), SqlDbType.Int).Value = order_id;
                sc.Parameters.Add(q.cd(1123171940), SqlDbType.Int).Value = UserID;
                sc.Parameters.Add(q.cd(1123171994), SqlDbType.NVarChar, 50).Value = UserLoginName;

                // On failure the parameters are cleared and the command disposed before the error
                // is shown, matching the success path; IsDBChanged is set only after
                // ExecuteNonQuery succeeds.
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sc.Parameters.Clear();
                    sc.Dispose();
                    SetOrShowErrMsg(q.cd(1123178412) + ex.Message);
                    return;
                }

                sc.Parameters.Clear();
                sc.Dispose();

                IsDBChanged = true;
            }
        }

        /// <summary>
        /// A full reload happens only for the second orderListViewName value; every other value closes the dialog
        /// with OK at once.
        /// </summary>
        private void ReLoad_Hurungu_TooDun()
        {
            if(orderListViewName!=q.cd(1123171916))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            DBRes.AddParam(new SqlParameter(q.cd(1123202601), SqlDbType.Int)).Value = order_id;
            if (!DBRes.Fill(ds, q.cd(1123183594), eachMovingsTableName, CommandType.StoredProcedure, false, conn_Orion, null))
            {
                return;
            }

            DBRes.AddParam(new SqlParameter(q.cd(1123202601), SqlDbType.Int)).Value = order_id;
            DBRes.AddParam(new SqlParameter(q.cd(1123189978), SqlDbType.Int)).Value = UserID;
            DBRes.AddParam(new SqlParameter(q.cd(1123183202), SqlDbType.VarChar, 50)).Value = q.cd(1123183257);
            if (!DBRes.Fill(ds, q.cd(1123183241), lendMovingsTableName, CommandType.StoredProcedure, false, conn_Orion, null))
            {
                return;
            }

            // ro is read before and after permFilter() so that a change in its value can be detected; if
            // it turned false, gridBand4 is hidden before _RefreshData(false) runs.
            bool a = ro;

            permFilter();

            if(ro!=a)
            {
                if(!ro)
                {
                    gridBand4.Visible = false;
                }
                _RefreshData(false);
            }

            DBRes.AddParam(new SqlParameter(q.cd(1123202601), SqlDbType.Int)).Value = order_id;
            // The result of this Fill is not checked; the row count below decides whether the
            // order still exists.
            DBRes.Fill(ds, q.cd(1123169011), q.cd(1123192272), CommandType.StoredProcedure, false, conn_Orion, null);

            // With no row returned the dialog is cancelled and the order id is reported; otherwise
            // main_row points to the first row and ON_Edit refreshes from it.
            if (ds.Tables[q.cd(1123192272)].Rows.Count > 0)
            {
                main_row = null;
                main_row = ds.Tables[q.cd(1123192272)].Rows[0];
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                SetOrShowErrMsg(order_id.ToString() + q.cd(1123168528));
                return;
            }

            ON_Edit(null, null);
        }

        private void RebindHeader()
        {
            Load_lend_moves();
        }

        private void RebindDetails()
        {
            Load_lend_bill();
        }
        private void RunFirstWebApiAction()
        {
            // This local DataSet receives the web service result and hides the form's ds, so
            // this.ds is used to read the order key.
            DataSet ds = new DataSet();

            // Reads row 0 of table lendBillTableName, so that table must hold at least one row before this runs.
            webapi_add_sql_param(q.cd(1123171059), q.cd(1123217159), 0).value = this.ds.Tables[lendBillTableName].Rows[0][q.cd(1123171040)];
            webapi_add_sql_param(q.cd(1123171940), q.cd(1123217159), 0).value = UserID;
            webapi_add_sql_param(q.cd(1123171994), q.cd(1123217201), 50).value = UserLoginName;
            
            FormPlugin.Common_Output co = webapi_dbres_fill(ds, q.cd(1123182857), q.cd(1123170401), q.cd(1123192272), q.cd(1123170270));

            // A failed call with an empty message returns silently; IsDBChanged is set only on
            // success.
            if (!co.is_succeeded)
            {
                if(co.msg!=string.Empty)
                {
                    SetOrShowErrMsg(co.msg);
                }
                return;
            }

            IsDBChanged = true;
        }

        private void RunSecondWebApiAction()
        {
            DataSet ds = new DataSet();

            webapi_add_sql_param(q.cd(1123171059), q.cd(1123217159), 0).value = this.ds.Tables[lendBillTableName].Rows[0][q.cd(1123171040)];
            webapi_add_sql_param(q.cd(1123171940), q.cd(1123217159), 0).value = UserID;
            webapi_add_sql_param(q.cd(1123171994), q.cd(1123217201), 50).value = UserLoginName;

            FormPlugin.Common_Output co = webapi_dbres_fill(ds, q.cd(1123170126), q.cd(1123170401), q.cd(1123192272), q.cd(1123170270));

            if (!co.is_succeeded)
            {
                if (co.msg != string.Empty)
                {
                    SetOrShowErrMsg(co.msg);
                }
                return;
            }

            IsDBChanged = true;
        }

        private void RebindAfterFirstAction()
        {
            RetrieveMovingRecord(true);
            RetrieveBillRecord(true);
            LoadObject();
        }

        private void RebindAfterSecondAction()
        {
            RetrieveMovingRecord(true);
            RetrieveBillRecord(true);
            LoadObject();
        }
    }
}
