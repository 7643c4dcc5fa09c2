/*
 * Event handlers for the order form's menu items and buttons. They work on the focused row of the
 * top order grid. Handlers that change data, such as cancelling an order or saving a payment, set
 * IsDBChanged and then reload orders, payment history and the periodic data so the grids show the
 * new state. Slow reloads run through ShowLoading, and grid binding happens only after the loading
 * process has filled the shared dataset ds.
 */
#pragma warning disable CS8618
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using PluginInterface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Net.Http;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Linq;

namespace TelvaTo
{
    public partial class PMain : FormPlugin
    {
        private void pmiDelete_Click(object sender, EventArgs e)
        {
            // Stays -1 when neither id nor order_id holds a usable value, which triggers the
            // message below.
            int id = -1;
            DataRow xrow = gridView_TOP.GetFocusedDataRow();
            if (xrow == null) { return; }
            // Prefers the row's id and falls back to order_id only when the id cell is in NULL.
            if (!NULL.Contains(xrow["id"])) { id = Convert.ToInt32(xrow["id"]); }
            else
            if (!NULL.Contains(xrow["order_id"])) { id = Convert.ToInt32(xrow["order_id"]); }

            if (id == -1)
            {
                MessageBox.Show("id not Found! ");
                return;
            }
            // Slot 0 is left unset; slots 1 to 4 carry the order id, the period start, the period
            // end and a false flag for the report module.
            object[] param = new object[5];
            param[1] = id;
            // Start of the report period is the first day of the month three months back; for
            // example, run in the fifth month it gives the first day of the second month, and in
            // the first month it gives the tenth month of the previous year.
            param[2] = new DateTime(DateTime.Now.AddMonths(-3).Year, DateTime.Now.AddMonths(-3).Month, 1);
            param[3] = DateTime.Now;
            param[4] = false;
            // A null resultList from the report shows a message and stops; a non-null result ends
            // the handler with no further action.
            if (ShowModule("FReportFinance", param).resultList == null)
            {
                MessageBox.Show("Буцаалтын тайлан хоосон тул устгах боломжгүй!");
                return;
            }
        }

        private void pmiDeleteSell_Click(object sender, EventArgs e)
        {
            int id = -1;

            // Any failure here returns silently, including no focused row, a missing orderID
            // column or a value that does not convert.
            try { id = Convert.ToInt32(gridView_TOP.GetFocusedDataRow()["orderID"]); }
            catch { return; }

            DialogResult dr = MessageBox.Show("Нууц кодыг баталгаажуулна уу!", "Баталгаажуулах", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr != DialogResult.Yes) { return; }

            string cancel_note = string.Empty;
            FNoteMoving f = new FNoteMoving();
            f.lbTitle.Text = "Буцаах шалтгааныг оруулна уу!";
            // The note dialog is disposed on both branches; cancelling it aborts the whole
            // cancellation before any parameter is added.
            if (f.ShowDialog() == DialogResult.OK)
            {
                cancel_note = ConvertAsciiToUnicode(f.tbNote.Text.Trim());
                f.Dispose();
            }
            else
            {
                f.Dispose();
                return;
            }

            // The four parameters are added just before the order_cancel call that uses them.
            webapi_add_sql_param("intOrderID", "int", 0).value = id;
            webapi_add_sql_param("sysUserID", "int", 0).value = UserID;
            webapi_add_sql_param("VC_AGENTCODE", "nvarchar", 50).value = UserLoginName;
            webapi_add_sql_param("VC_NOTE", "nvarchar", 300).value = cancel_note;

            Common_Output comOutput = webapi_dbres_fill(ds, "payment_dsp", "order_cancel", "order-adjustment", "Тохиргоо");

            if (!comOutput.is_succeeded)
            {
                // An empty message on failure returns without showing anything.
                if (comOutput.msg != String.Empty)
                { SetOrShowErrMsg(comOutput.msg); }
                return;
            }

            // The reload runs only after a successful cancel, so the grids are refreshed only when
            // the database changed.
            IsDBChanged = true;
            pmiSearch_Click();
            PeriodicGet();
        }

        private void pmiCrUpd_Click(object sender, EventArgs e)
        {
            int id = -1; 
            try {  id = Convert.ToInt32(gridView_TOP.GetFocusedDataRow()["orderID"]); }
            catch { return; }

            decimal uldegdel = 0;
            // The bonus points cell may be null; the remaining balance then stays 0.
            if (!NULL.Contains(gridView_TOP.GetFocusedDataRow()["bonusPoint"]))
            {
                uldegdel = Convert.ToDecimal(gridView_TOP.GetFocusedDataRow()["bonusPoint"]);
            }

            FPayment f = new FPayment();
            f.Conn = Conn;
            f.order_id = id;
            f.isEditable = isEditable;
            // Only a positive balance is copied into the payment form, so zero or negative points
            // leave its default value.
            if (uldegdel >  0) { f.tbUldegdel.Value = uldegdel; }
            
            // Data is refreshed only when the payment dialog returns OK; the form is disposed on
            // either outcome.
            if (f.ShowDialog() == DialogResult.OK)
            {
                IsDBChanged = true;
                pmiSearch_Click();
                pmiPaymentHistory_Click();
                PeriodicGet();
            }
            f.Dispose();
        }


        private void pmiSearch_Click(object sender, ItemClickEventArgs e)
        {
            // Refreshes orders, then payment history, then periodic data, in that order.
            pmiSearch_Click();
            pmiPaymentHistory_Click();
            PeriodicGet();
        }

        private void pmiPaymentHistory_Click(object sender, ItemClickEventArgs e)
        {
            ShowLoading(new FLoadingForm.TheProcess(pmiPaymentHistory_Click), "Loading");
            // Binds the payment grid to the table that the loading process fills under TName3.
            gridControl2.DataSource = ds.Tables[TName3];
        }

        private void pmiOutputOrders_Click(object sender, ItemClickEventArgs e)
        {
            ToExcel(this.Name, gridControl_TOP);
        }
        private void pmiExcel_Click(object sender, ItemClickEventArgs e)
        {
            ToExcel(this.Name, gridControl2);
        }

        private void pmiFillQty_Click(object sender, ItemClickEventArgs e)
        {
            FReadExcelFInitials f = new FReadExcelFInitials();
            f.Conn = Conn;
            f.deDate.EditValue = DateTime.Now;
           
            if (f.ShowDialog() != DialogResult.OK)
            {
                f.Dispose();
                return;
            }

            // The second dialog gets the date and target warehouse chosen in the first, which is
            // disposed before the second one opens.
            FReadExcel f2 = new FReadExcel();
            f2.Conn = Conn;
            f2.deDate.EditValue = f.deDate.EditValue;
            f2.to_warehouse_id = f.bteToWH._choosed_id;
            f2.tbWarehouseName.Text = f.bteToWH._GetColumnValue("text").ToString();
            f.Dispose();
            f2.ShowDialog();
            f2.Dispose();
        }

        private void beiOrderState_EditValueChanged(object sender, EventArgs e)
        {
            // The compared values start with a space; any other state leaves the column visibility
            // as it was.
            if (M_GridCombo_ModelCode.EditValue.ToString() == " Үүссэн")
            {
                gridView_TOP.Columns["cancelledDate"].Visible = false;
                gridView_TOP.Columns["cancelledAmount"].Visible = false;
            }

            if (M_GridCombo_ModelCode.EditValue.ToString() == " Төлөгдсөн")
            {
                gridView_TOP.Columns["cancelledDate"].Visible = false;
                gridView_TOP.Columns["cancelledAmount"].Visible = true;
            }
            if (M_GridCombo_ModelCode.EditValue.ToString() == " Шилжилт хөдөлгөөн хийгдсэн")
            {
                gridView_TOP.Columns["cancelledDate"].Visible = true;
                gridView_TOP.Columns["cancelledAmount"].Visible = false;
            }
        }

        private void ReloadOrders()
        {
            // pmiSearch_Back runs only if the search process succeeds, so the grid is rebound only
            // after a successful load.
            ShowLoading(new FLoadingForm.TheProcess(pmiSearch_Click), new FLoadingForm.TheActionIfSucceed(pmiSearch_Back));
        }

        private void pmiSearch_Back()
        {
            // Binds the order grid to the table that the reload filled.
            gridControl_TOP.DataSource = ds.Tables[MainTName];
        }

        private void m_btnTabaleView_Click(object sender, EventArgs e)
        {
            ShowLoading(new FLoadingForm.TheProcess(PeriodicGet), "Loading");
            // Renders after PeriodicGet has run inside the loading form.
            Render_Mat_Data();
        }

        private void pmiDeletedGrid_Click(object sender, EventArgs e)
        {
            ToExcel(this.Name + " Буцаалт", gridControl3);
        }

        private void pmiBlackList_Click(object sender, ItemClickEventArgs e)
        {
            FBlackList_Manage f = new FBlackList_Manage();
            f.Conn = Conn;
            f.isEditable = isEditable;
            f.ShowDialog();
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes itself.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
