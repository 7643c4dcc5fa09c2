/*
 * Edits and saves a supply document as a banded grid over one DataSet, where each row pairs a
 * product's read-only figures with an editable supply line and, optionally, a buyer-side product.
 * On Shown, Detail_Load_First fills the lookup tables and the main table, and Load_After_First
 * then binds them and, for a new document, prefills each supply line from the row itself. Edits
 * flow through gv_CellValueChanged, the lookup delete buttons and CheckSeriesNo, which write into
 * the row and call rv_cvc to recompute the group; the cellvaluechange flag stops those writes from
 * re-entering the handler. btnAdd_Click validates the rows and then either hands them as a flat
 * table to another module through ShowModule or, when Conn's database matches db_name_briririx,
 * writes them in one SQL transaction and then sends them through Check_Bor and Create_Bor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using PluginForms;

namespace TelvaTo
{
    public partial class FSupply : FormPlugin
    {
        /// <summary>
        /// Holds every table the form uses: the grid's own table under tProducts_warehouse, the two
        /// order lookup tables, the two buyer lookup tables when is_buyer_products_on_seller is
        /// set, and the table bteFromWH_valuechanged fills. Reloads remove a table by name before
        /// adding its copy, so each name appears at most once.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Both flags start false and change only in bteFromWH_valuechanged. While either is set,
        /// btnAdd_Click runs the extra series check, the series cells are coloured, and product or
        /// quantity edits open the series picker.
        /// </summary>
        bool move_quantity = false;
        bool move_series_no = false;
        /// <summary>
        /// Optional table supplied by the caller; Detail_Load_First copies its balance into grid
        /// rows with the same gvcProductCode value, and when it is null Load_After_First hides the
        /// seller-balance band.
        /// </summary>
        public DataTable dt_uldegdel_seller;
        /// <summary>
        /// Turns on the buyer lookups, the buyer band and the FSetBuyerProduct step of
        /// btnAdd_Click; when false the buyer band is hidden after loading.
        /// </summary>
        public bool is_buyer_products_on_seller = false;

        /// <summary>
        /// Accumulators for the nine custom footer summaries, one per Tag value from 0 to 8.
        /// gv_CustomSummaryCalculate zeroes all of them at every Start and hands one back at
        /// Finalize.
        /// </summary>
        decimal m3, m4, m5, m6, m7, m8, m9, m10, m11;

        /// <summary>
        /// Caller inputs that must be set before the form is shown. A non-empty full_id marks an
        /// existing document, which makes the grid read-only and turns btnAdd into an opener for
        /// that document.
        /// </summary>
        public int order_id = -1;
        public string order_code = string.Empty;
        public string full_id = string.Empty;
        public DateTime date_pos_move = DateTime.Now;
        public int from_warehouse_id = -1;
        public int buyer_id_on_seller = -1;

        /// <summary>
        /// Table keys inside ds. The order pair backs the product lookups, the first looked up by
        /// the gvcGroupNum field and the second by the gvcBarcode field; the firstbuyer pair backs
        /// the buyer lookups in the same way.
        /// </summary>
        private string tProducts_warehouse = _t.t(1123194107);
        private string tProducts_order = _t.t(1123216237);
        private string tProducts_order_ = _t.t(1123216286);
        private string tProducts_warehouse_firstbuyer = _t.t(1123221019);
        private string tProducts_warehouse_firstbuyer_ = _t.t(1123221043);

        /// <summary>
        /// Read only on the db_name_briririx save path, where a value shorter than seven characters
        /// closes the form with Cancel before anything is written.
        /// </summary>
        public string partner_regno = string.Empty;
        /// <summary>
        /// Re-entry guard: code that writes cells itself clears it first so gv_CellValueChanged
        /// ignores the resulting events, then sets it back.
        /// </summary>
        bool cellvaluechange = true;
        /// <summary>
        /// Codes already counted in the current summary pass. Only the last entry is compared, so a
        /// repeated code is skipped only when its rows are adjacent.
        /// </summary>
        List<string> summary_codes = new List<string>();

        public FSupply()
        {
            InitializeComponent();
            // RowCellStyle is attached here, apart from the other grid events, so the colouring
            // rules in gv_RowCellStyle apply from the first paint.
            gv.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
        }

        /// <summary>
        /// Subscribed to bteFromWH._topmost in SupplyAdd_Load; it only clears this form's TopMost
        /// flag.
        /// </summary>
        private void TopmostFromWH()
        {
            this.TopMost = false;
        }

        /// <summary>
        /// Colours cells while the grid paints. The seller-balance cell turns red with white text
        /// when the row's derived balance, written by rv_cvc and Detail_Load_First, is below zero.
        /// While either move flag is set, the three series cells turn green once CheckSeriesNo has
        /// marked the row and light yellow otherwise.
        /// </summary>
        void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Selected cells are left alone so they keep the grid's selection colours.
            if (!View.IsCellSelected(e.RowHandle, e.Column))
            {
                // Negative handles, such as the auto-filter row, have no data row to read.
                if (e.RowHandle < 0) return;
                // Example: a seller balance of 40 against supply lines totalling 55 leaves a
                // derived balance of -15, so this cell is painted red.
                if (e.Column.FieldName == _t.t(1123216307) &&
                    !NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123216297))) &&
                    Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123216297))) < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                if (move_quantity || move_series_no)
                {
                    if (e.Column.FieldName == _t.t(1123216351) || e.Column.FieldName == _t.t(1123216376) || e.Column.FieldName == _t.t(1123215891))
                    {
                        // The mark is set only by CheckSeriesNo after the user confirms a series
                        // in the picker.
                        if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123215881))) &&
                            Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, _t.t(1123215881))))
                        {
                            e.Appearance.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Configures the warehouse picker and the initial look before any data exists; the data
        /// itself arrives later, in Form_Shown.
        /// </summary>
        void SupplyAdd_Load(object sender, EventArgs e)
        {
            bteFromWH._moduleName = _t.t(1123205578);
            // The picker query is built by concatenating from_warehouse_id between two fixed
            // pieces, so the caller must set the warehouse before the form loads.
            bteFromWH._sSQL = _t.t(1123215906) + from_warehouse_id.ToString() + _t.t(1123216101);
            bteFromWH._sViewValue = _t.t(1123196219);
            bteFromWH._topmost += TopmostFromWH;
            bteFromWH._choosed_id = from_warehouse_id;
            // Moving the selection to index 0 raises bteStatus_SelectedIndexChanged, which hides
            // the three warehouse quantity and pack columns until another status is picked.
            bteStatus.SelectedIndex = 0;

            // With neither move flag set, the series band is hidden and its picker button removed,
            // so bteSeriesNo_ButtonClick cannot be triggered.
            if (!move_quantity && !move_series_no)
            {
                gbSeriesNo.Visible = false;
                bteSeriesNo.Buttons.Clear();
            }

            // isEditable comes from the base form; when it is false the grid can still be browsed,
            // but neither saved nor extended with new rows.
            if (!isEditable)
            {
                btnAdd.Enabled = false;
                btnAddNewRow.Enabled = false;
            }

            // An existing document is shown read-only; btnAdd stays active, but btnAdd_Click then
            // only opens that document through OpenExtForm.
            if (full_id != string.Empty)
            {
                btnAddNewRow.Enabled = false;
                gv.OptionsBehavior.Editable = false;
                btnAdd.Text = _t.t(1123215629);
            }
        }

        void Form_Shown(object sender, EventArgs e)
        {
            // Detail_Load_First must run first because Load_After_First binds the editors and the
            // grid to the tables it fills; swapping them would bind tables that do not exist yet.
            FormPlugin.ShowLoading(
                Detail_Load_First,
                Load_After_First);

            // isLoading is cleared only after ShowLoading returns.
            isLoading = false;
        }

        private void bteStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides, and any other index shows, the columns bound to the
            // gvcWarehouseQuantity, gvcWarehouseQuantity2 and gvcWarehousePack fields.
            gv.Columns[_t.t(1123215706)].Visible = bteStatus.SelectedIndex != 0;
            gv.Columns[_t.t(1123215686)].Visible = bteStatus.SelectedIndex != 0;
            gv.Columns[_t.t(1123215735)].Visible = bteStatus.SelectedIndex != 0;
        }

        /// <summary>
        /// Saves the grid. An existing document is only passed to OpenExtForm. Otherwise the whole
        /// table is validated and the user confirms any warnings, and then one of two save paths
        /// runs, chosen by the database name.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty)
            {
                // IsDBChanged is raised only when OpenExtForm returns true; either way the rest of
                // this method is skipped.
                if (OpenExtForm(full_id, _t.t(1123215724)))
                {
                    IsDBChanged = true;
                }
                return;
            }

            string msg = string.Empty;
            // Both checks run against the whole table, rows hidden by grid filters included, and
            // their messages are joined so the user sees every failure at once.
            if (ds.Tables[tProducts_warehouse].Select(_t.t(1123215773)).Length == 0)
            {
                msg += _t.t(1123215820);
            }
            if (move_quantity || move_series_no)
            {
                if (ds.Tables[tProducts_warehouse].Select(_t.t(1123215453)).Length != 0)
                {
                    msg += _t.t(1123215502);
                }
            }
            if (msg != string.Empty)
            {
                SetOrShowErrMsg(msg);
                return;
            }

            // This is a confirmation, not an error: answering Yes continues the save. Only the
            // first matching row's name is shown, even when several rows match.
            DataRow[] ddw = ds.Tables[tProducts_warehouse].Select(_t.t(1123215238));
            if (ddw.Length != 0)
            {
                if (
                    MessageBox.Show(_t.t(1123221246) +
                    ddw[0][_t.t(1123196219)].ToString().Trim() +
                    _t.t(1123215342),
                    _t.t(1123196477), MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Chooses the save path by comparing database names case-insensitively.
            if (Conn.Database.ToLower() != Briririx_OdooERP.db_name_briririx.ToLower())
            {
                bool is_skipped_sp = false;
                // FSetBuyerProduct works on a copy of the table, so its edits reach the grid only
                // when the user confirms with OK and the dialog does not report is_skipped.
                if (is_buyer_products_on_seller)
                {
                    FSetBuyerProduct frm_buyerp = new FSetBuyerProduct();
                    frm_buyerp.Conn = Conn;
                    frm_buyerp.full_id = full_id;
                    frm_buyerp.order_id = order_id;
                    frm_buyerp.tbCode.EditValue = this.tbCode.EditValue;
                    frm_buyerp.tbPartnerName.EditValue = this.tbPartnerName.Text.Trim();

                    frm_buyerp.isEditable = isEditable;
                    DataTable dtb = ds.Tables[tProducts_warehouse].Copy();
                    frm_buyerp.ds.Tables.Add(dtb);

                    if (frm_buyerp.ShowDialog() == DialogResult.OK)
                    {
                        is_skipped_sp = frm_buyerp.is_skipped;
                        if (!is_skipped_sp)
                        {
                            if (frm_buyerp.IsDBChanged) { IsDBChanged = true; }

                            // Buyer columns are copied onto every grid row whose gvcGroupNum value
                            // matches as text. If the copy holds several rows with one value, each
                            // matching grid row ends with the values of the last of them.
                            foreach (DataRow dr in frm_buyerp.ds.Tables[tProducts_warehouse].Rows)
                            {
                                foreach (DataRow dre in ds.Tables[tProducts_warehouse].Rows)
                                {
                                    if (dr[_t.t(1123219326)].ToString() == dre[_t.t(1123219326)].ToString())
                                    {
                                        dre[_t.t(1123221035)] = dr[_t.t(1123221035)];
                                        dre[_t.t(1123221057)] = dr[_t.t(1123221057)];
                                        dre[_t.t(1123221108)] = dr[_t.t(1123221108)];
                                    }
                                }
                            }
                            gv.RefreshData();
                        }
                    }

                    frm_buyerp.Dispose();
                }
                msg = string.Empty;
                // is_skipped_sp stays false when the dialog is cancelled, so a cancelled dialog
                // still leads into these buyer checks.
                if (!is_skipped_sp && is_buyer_products_on_seller && ds.Tables[tProducts_warehouse].Select(_t.t(1123214636)).Length != 0)
                {
                    msg += _t.t(1123214770);
                }
                if (msg != string.Empty)
                {
                    SetOrShowErrMsg(msg);
                    return;
                }

                if (!is_skipped_sp && is_buyer_products_on_seller)
                {
                    // Second confirmation, shown only when the buyer step ran and was not skipped;
                    // as above, only the first matching row's name is shown.
                    DataRow[] ddw2 = ds.Tables[tProducts_warehouse].Select(_t.t(1123220515));
                    if (ddw2.Length != 0)
                    {
                        if (
                            MessageBox.Show(_t.t(1123221246) +
                            ddw2[0][_t.t(1123196219)].ToString().Trim() +
                            _t.t(1123214563),
                            _t.t(1123196477), MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Flat hand-off table. Each kept grid row is re-keyed into this fixed column set,
                // and one column receives the same constant text for every row.
                DataTable dt = new DataTable();
                dt.Columns.Add(_t.t(1123213868), typeof(string));
                dt.Columns.Add(_t.t(1123201412), typeof(string));
                dt.Columns.Add(_t.t(1123201444), typeof(string));
                dt.Columns.Add(_t.t(1123213890), typeof(decimal));
                dt.Columns.Add(_t.t(1123215706), typeof(decimal));
                dt.Columns.Add(_t.t(1123213900), typeof(decimal));
                dt.Columns.Add(_t.t(1123196330), typeof(string));
                dt.Columns.Add(_t.t(1123213925), typeof(string));
                dt.Columns.Add(_t.t(1123213977), typeof(decimal));
                dt.Columns.Add(_t.t(1123213963), typeof(DateTime));

                dt.Columns.Add(_t.t(1123221035), typeof(string));
                dt.Columns.Add(_t.t(1123221057), typeof(string));
                dt.Columns.Add(_t.t(1123221108), typeof(decimal));

                // Only rows with a product and a quantity above zero are sent; cleared or empty
                // rows are dropped silently.
                // The rows are read from the table, so rows a grid filter hides are sent too.
                for (int i = 0; i < ds.Tables[tProducts_warehouse].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[tProducts_warehouse].Rows[i];
                    if (NULL.Contains(dr[_t.t(1123219326)]) ||
                        NULL.Contains(dr[_t.t(1123218980)]) ||
                        Convert.ToDecimal(dr[_t.t(1123218980)]) <= 0)
                    {
                        continue;
                    }
                    DataRow drNew = dt.NewRow();
                    // The gvcProductCode value goes into the first column and the gvcGroupNum
                    // value into the code column, so the module receives both the row's source
                    // code and the code picked in the grid.
                    drNew[_t.t(1123213868)] = dr[_t.t(1123201412)];
                    drNew[_t.t(1123201412)] = dr[_t.t(1123219326)];
                    drNew[_t.t(1123201444)] = dr[_t.t(1123219360)];
                    drNew[_t.t(1123213890)] = dr[_t.t(1123218980)];
                    // The gvcSupplyBalance and gvcSupplyPrice values are sent under the column
                    // names that the order lookups use for quantity and price.
                    drNew[_t.t(1123215706)] = dr[_t.t(1123214008)];
                    drNew[_t.t(1123213900)] = dr[_t.t(1123219079)];
                    drNew[_t.t(1123196330)] = _t.t(1123214034);
                    drNew[_t.t(1123213925)] = dr[_t.t(1123216351)];
                    drNew[_t.t(1123213977)] = dr[_t.t(1123216376)];
                    drNew[_t.t(1123213963)] = dr[_t.t(1123215891)];

                    drNew[_t.t(1123221035)] = dr[_t.t(1123221035)];
                    drNew[_t.t(1123221057)] = dr[_t.t(1123221057)];
                    drNew[_t.t(1123221108)] = dr[_t.t(1123221108)];

                    dt.Rows.Add(drNew);
                }

                bool is_saved = false;
                // ShowModule receives full_id, which is always empty here, the warehouse, order
                // and buyer ids, and the table. Its resultList is read as an optional new id in
                // slot 0 and a success flag in slot 1.
                object[] outObj = FormPlugin.ShowModule(_t.t(1123214079), new object[] { full_id, from_warehouse_id, order_id, order_code, buyer_id_on_seller, dt }).resultList;

                // A null resultList shows an error and leaves the form open with nothing adopted.
                if (outObj == null)
                {
                    FormPlugin.SetOrShowErrMsg(_t.t(1123213589));
                    return;
                }

                // This branch is reached only with an empty full_id, so slot 0 supplies the new
                // document's id when present.
                if (full_id == string.Empty && outObj.Length != 0 && !NULL.Contains(outObj[0]))
                {
                    full_id = outObj[0].ToString();
                }

                // The form closes with OK only when slot 1 is true and an id is known. A true flag
                // without an id still raises IsDBChanged but leaves the form open.
                if (outObj.Length > 1 && !NULL.Contains(outObj[1]))
                {
                    if (Convert.ToBoolean(outObj[1]))
                    {
                        if (full_id != string.Empty)
                            is_saved = true;
                        IsDBChanged = true;
                    }
                }

                if (is_saved)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Shows a message and closes the form with Cancel before any write.
                if (partner_regno.Length < 7)
                {
                    MessageBox.Show(_t.t(1123213686));
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                // One timestamp serves the header command and the order date of both ERP calls, so
                // all of them agree.
                DateTime d = DateTime.Now;
                string s_full_id = string.Empty;
                // The header, every line and the closing command share this transaction, so a
                // failure at any step rolls back everything written so far.
                SqlTransaction tr = Conn.BeginTransaction();
                SqlCommand comm = new SqlCommand(string.Empty, Conn);
                comm.Transaction = tr;
                comm.CommandText = _t.t(1123213783);
                comm.Parameters.Add(_t.t(1123163745), SqlDbType.Int).Value = from_warehouse_id;
                comm.Parameters.Add(_t.t(1123202631), SqlDbType.DateTime).Value = d;
                comm.Parameters.Add(_t.t(1123189874), SqlDbType.NVarChar, 500).Value = string.Empty;
                comm.Parameters.Add(_t.t(1123189978), SqlDbType.Int).Value = UserID;
                comm.Parameters.Add(_t.t(1123163795), SqlDbType.Int).Value = buyer_id_on_seller;
                comm.Parameters.Add(_t.t(1123163781), SqlDbType.Int).Value = order_id;
                comm.Parameters.Add(_t.t(1123163836), SqlDbType.NVarChar, 20).Value = order_code;
                comm.Parameters.Add(_t.t(1123198066), SqlDbType.NVarChar, 500).Value = _t.t(1123198059) + System.Windows.Forms.SystemInformation.ComputerName +
                    _t.t(1123198081) + PluginInterface.FormPlugin.local_macAddress +
                    _t.t(1123198134);
                try
                {
                    // The first column of the first result is taken as the new document id and
                    // passed to every line and to the closing command.
                    s_full_id = comm.ExecuteScalar().ToString();
                }
                catch (SqlException ex)
                {
                    // Rollback errors are swallowed so the original SQL error message is still
                    // shown.
                    try
                    {
                        tr.Rollback();
                    }
                    catch
                    {

                    }
                    comm.Parameters.Clear();
                    comm.Dispose();
                    MessageBox.Show(_t.t(1123163865) + ex.Message);
                    return;
                }
                comm.Parameters.Clear();
                comm.CommandText = _t.t(1123163402);
                // Lines are the rows that match a fixed filter. The same command is reused for
                // each one, with its parameters cleared and added again.
                foreach (DataRow dr in ds.Tables[tProducts_warehouse].Select(_t.t(1123163183)))
                {
                    comm.Parameters.Clear();
                    comm.Parameters.Add(_t.t(1123204134), SqlDbType.VarChar, 20).Value = s_full_id;
                    comm.Parameters.Add(_t.t(1123201429), SqlDbType.NVarChar, 200).Value = dr[_t.t(1123219326)];
                    comm.Parameters.Add(_t.t(1123163237), SqlDbType.NVarChar, 200).Value = dr[_t.t(1123201412)];
                    comm.Parameters.Add(_t.t(1123201460), SqlDbType.NVarChar, 200).Value = dr[_t.t(1123219360)];
                    comm.Parameters.Add(_t.t(1123201493), SqlDbType.Decimal).Value = dr[_t.t(1123218980)];
                    comm.Parameters.Add(_t.t(1123163290), SqlDbType.Decimal).Value = dr[_t.t(1123214008)];
                    comm.Parameters.Add(_t.t(1123163273), SqlDbType.Decimal).Value = dr[_t.t(1123219079)];
                    comm.Parameters.Add(_t.t(1123189874), SqlDbType.NVarChar, 200).Value = _t.t(1123163321);
                    comm.Parameters.Add(_t.t(1123206798), SqlDbType.NVarChar, 200).Value = dr[_t.t(1123216351)];
                    comm.Parameters.Add(_t.t(1123206821), SqlDbType.DateTime).Value = dr[_t.t(1123215891)];

                    comm.Parameters.Add(_t.t(1123189978), SqlDbType.Int).Value = UserID;
                    comm.Parameters.Add(_t.t(1123198066), SqlDbType.NVarChar, 500).Value = _t.t(1123198059) + System.Windows.Forms.SystemInformation.ComputerName +
                        _t.t(1123198081) + PluginInterface.FormPlugin.local_macAddress +
                        _t.t(1123198134);

                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        s_full_id = string.Empty;
                        try
                        {
                            tr.Rollback();
                        }
                        catch
                        {

                        }
                        comm.Parameters.Clear();
                        comm.Dispose();
                        // The message names the failing row by its gvcGroupNum value.
                        MessageBox.Show(_t.t(1123163328) + dr[_t.t(1123219326)].ToString() + _t.t(1123163367) + ex.Message);
                        return;
                    }
                    comm.Parameters.Clear();
                }
                // The closing command runs once, keyed by the new id, after all lines; the
                // transaction is committed only if it succeeds.
                comm.CommandText = _t.t(1123162954);
                comm.Parameters.Add(_t.t(1123204134), SqlDbType.VarChar, 20).Value = s_full_id;
                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    try
                    {
                        tr.Rollback();
                    }
                    catch { }
                    comm.Parameters.Clear();
                    comm.Dispose();
                    MessageBox.Show(_t.t(1123162744) + ex.Message);
                    return;
                }
                comm.Parameters.Clear();
                comm.Dispose();
                tr.Commit();
                // From here the rows are committed, so IsDBChanged is already true for the final
                // block at the end of this path.
                IsDBChanged = true;
                Briririx_Create_Bor_Output_Data output_create_data = null;
                Briririx_OdooERP odoo_erp = new Briririx_OdooERP();
                // Both ERP calls carry this same origin text, built from the new id, which ties
                // the external order to this document.
                string origin_name = _t.t(1123162827) + s_full_id;

                // Check_Bor is sent with the same partner, date, origin and lines as Create_Bor;
                // the order is created only after the check succeeds.
                Briririx_Check_Bor_Input data_in_second = new Briririx_Check_Bor_Input();
                data_in_second.login = _t.t(1123162878);
                data_in_second.password = _t.t(1123162387);
                data_in_second.partner_vat = this.partner_regno;
                data_in_second.date_order = string.Format(_t.t(1123162375), d);
                data_in_second.partner_name = string.Empty;
                data_in_second.origin = origin_name;
                data_in_second.order_line = new List<Briririx_Check_Bor_Input_Line>();
                // Lines use the same filter as the SQL lines but send only the gvcBarcode value
                // and the supply quantity.
                foreach (DataRow d_r in ds.Tables[tProducts_warehouse].Select(_t.t(1123163183)))
                {
                    Briririx_Check_Bor_Input_Line line = new Briririx_Check_Bor_Input_Line();

                    line.product_barcode = d_r[_t.t(1123219360)].ToString();
                    line.product_qty = Convert.ToDecimal(d_r[_t.t(1123218980)]);

                    data_in_second.order_line.Add(line);
                }

                Briririx_Common_OutPut output_check = odoo_erp.Check_Bor(data_in_second);
                if (!output_check.is_succeeded)
                {
                    // A failed check only shows its message. Nothing is created, and the method
                    // still falls through to the final block, which closes with OK.
                    MessageBox.Show(output_check.msg + _t.t(1123162405));
                }
                else
                {
                    Briririx_Create_Bor_Input data_in = new Briririx_Create_Bor_Input();
                    data_in.login = _t.t(1123162878);
                    data_in.password = _t.t(1123162387);
                    data_in.partner_vat = this.partner_regno;
                    data_in.date_order = string.Format(_t.t(1123162375), d);
                    data_in.partner_name = string.Empty;
                    data_in.origin = origin_name;
                    data_in.order_line = new List<Briririx_Create_Bor_Input_Line>();
                    foreach (DataRow d_r in ds.Tables[tProducts_warehouse].Select(_t.t(1123163183)))
                    {
                        Briririx_Create_Bor_Input_Line line = new Briririx_Create_Bor_Input_Line();

                        line.product_barcode = d_r[_t.t(1123219360)].ToString();
                        line.product_qty = Convert.ToDecimal(d_r[_t.t(1123218980)]);

                        data_in.order_line.Add(line);
                    }
                    Briririx_Common_OutPut output_create = odoo_erp.Create_Bor(data_in);
                    if (!output_create.is_succeeded)
                    {
                        SetOrShowErrMsg(output_create.msg);
                        // The sale is committed, so its id is handed back and the dialog closes.
                        this.full_id = s_full_id;
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    // The external id is stored only when it is present and not below zero; a
                    // missing or empty name is written as DBNull.
                    output_create_data = (Briririx_Create_Bor_Output_Data)output_create.data;
                    if (output_create_data != null && output_create_data.id != null &&
                        Convert.ToInt32(output_create_data.id) > -1)
                    {
                        // This is a new command with no transaction assigned; it runs on Conn
                        // after the commit.
                        comm = new SqlCommand(_t.t(1123162572), Conn);
                        comm.Parameters.Add(_t.t(1123204134), SqlDbType.VarChar, 20).Value = s_full_id;
                        comm.Parameters.Add(_t.t(1123162249), SqlDbType.Int).Value = output_create_data.id;
                        if (output_create_data != null && output_create_data.name != null &&
                            output_create_data.name != string.Empty)
                        {
                            comm.Parameters.Add(_t.t(1123162272), SqlDbType.NVarChar, 50).Value = output_create_data.name;
                        }
                        else
                        {
                            comm.Parameters.Add(_t.t(1123162272), SqlDbType.NVarChar, 50).Value = System.DBNull.Value;
                        }
                        comm.Parameters.Add(_t.t(1123162333), SqlDbType.NVarChar, 500).Value = _t.t(1123162317);
                        try
                        {
                            comm.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            try
                            {
                                tr.Rollback();
                            }
                            catch
                            {

                            }
                            comm.Parameters.Clear();
                            comm.Dispose();
                            MessageBox.Show(_t.t(1123162744) + ex.Message);
                            return;
                        }
                        comm.Parameters.Clear();
                        comm.Dispose();
                    }
                }
                // IsDBChanged is always true here after the commit, so reaching this point returns
                // the new id to the caller and closes with OK.
                if (IsDBChanged)
                {
                    this.full_id = s_full_id;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Adds another supply line for a product already in the grid. The user picks one of the
        /// distinct products; the new row copies that product's first row and is inserted after the
        /// last row with the same code, and an editor then opens on it.
        /// </summary>
        private void btnAddNewRow_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataRow dr_found = null;

            dt.Columns.Add(_t.t(1123196219), typeof(string));
            dt.Columns.Add(_t.t(1123201412), typeof(string));
            dt.Columns.Add(_t.t(1123213890), typeof(decimal));
            dt.Columns.Add(_t.t(1123213900), typeof(decimal));

            DataRow dr;

            // Distinct by the gvcProductCode value, keeping the first row's name, product quantity
            // and warehouse price; the nested scan costs about rows times distinct codes.
            foreach (DataRow d in ds.Tables[tProducts_warehouse].Rows)
            {
                bool is_exists = false;
                foreach (DataRow o in dt.Rows)
                {
                    if (o[_t.t(1123201412)].ToString() == d[_t.t(1123201412)].ToString())
                    {
                        is_exists = true;
                        break;
                    }
                }
                if (!is_exists)
                {
                    dr = dt.NewRow();
                    dr[_t.t(1123196219)] = d[_t.t(1123196219)];
                    dr[_t.t(1123201412)] = d[_t.t(1123201412)];
                    dr[_t.t(1123213890)] = d[_t.t(1123213890)];
                    // The warehouse price is offered under the column name the lookups use for
                    // price.
                    dr[_t.t(1123213900)] = d[_t.t(1123162358)];
                    dt.Rows.Add(dr);
                }
            }

            FSupplyAddRow f = new FSupplyAddRow();
            f.lueProductsOrdered.Properties.DataSource = dt;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The first table row with the chosen code becomes the template for the new row.
                foreach (DataRow d in ds.Tables[tProducts_warehouse].Rows)
                {
                    if (f.lueProductsOrdered.EditValue.ToString() == d[_t.t(1123201412)].ToString())
                    {
                        dr_found = d;
                        break;
                    }
                }
                f.Dispose();
            }
            else
            {
                f.Dispose();
                return;
            }
            // The pending edit is posted, and the filter and sort are cleared, so every row is
            // visible in source order before the position search below.
            gv.PostEditor();
            gv.ActiveFilter.Clear();

            gv.SortInfo.Clear();

            DataRow r_new;
            r_new = ds.Tables[tProducts_warehouse].NewRow();
            // Every column is copied except those whose name contains a fixed substring; those
            // start empty on the new row.
            foreach (DataColumn dc in ds.Tables[tProducts_warehouse].Columns)
            {
                if (dc.ColumnName.Contains(_t.t(1123162347)))
                {
                    continue;
                }
                r_new[dc] = dr_found[dc];
            }
            // rowcount ends one past the last view row with the chosen code. Example: codes A, A,
            // B with A picked give 2, so the new row lands between the second A and B.
            int rowcount = 0;
            for (int i = 0; i < gv.RowCount; i++)
            {
                if (gv.GetRowCellValue(i, _t.t(1123201412)).ToString() == dr_found[_t.t(1123201412)].ToString())
                {
                    rowcount = i + 1;
                }
            }
            // InsertAt is used only when rows follow that position; otherwise the row is appended
            // at the end.
            if (gv.RowCount > rowcount)
                ds.Tables[tProducts_warehouse].Rows.InsertAt(r_new, rowcount);
            else
                ds.Tables[tProducts_warehouse].Rows.Add(r_new);

            // Focus moves to the inserted position and an editor opens there, so the user can pick
            // a product straight away.
            gv.FocusedRowHandle = rowcount;
            gv.FocusedColumn = gv.Columns[_t.t(1123221222)];
            gv.ShowEditor();
        }

        private void btnExplain_Click(object sender, EventArgs e)
        {
            MessageBox.Show(_t.t(1123161881),
                _t.t(1123161710), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reacts to edits by field. A new gvcGroupNum or gvcBarcode value pulls the other key,
        /// name, balance, price and picker balance from the matching order-table row and recomputes
        /// the group; a new supply quantity derives the buyer quantity and recomputes; buyer code
        /// and barcode fill each other from the buyer tables. An unknown value only shows a message
        /// and stays in the cell as typed.
        /// </summary>
        private void gv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Ignores the events caused by this form's own writes while the guard is down.
            if (!cellvaluechange) return;
            GridView View = sender as GridView;
            if (e.Column.FieldName == _t.t(1123219326))
            {
                // gvcGroupNum and gvcSupplyName share this field, so a pick in either editor lands
                // in this branch.
                DataRow[] dr_sr = ds.Tables[tProducts_order].Select(_t.t(1123220423) + e.Value.ToString() + _t.t(1123220475));
                if (dr_sr.Length != 0)
                {
                    // The guard stays down across all five writes; otherwise, for example, the
                    // barcode write would run the barcode branch again.
                    cellvaluechange = false;
                    View.SetRowCellValue(e.RowHandle, _t.t(1123219360), dr_sr[0][_t.t(1123201444)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123221222), dr_sr[0][_t.t(1123196219)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123214008), dr_sr[0][_t.t(1123215706)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123219079), dr_sr[0][_t.t(1123213900)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123161735), dr_sr[0][_t.t(1123201502)]);
                    cellvaluechange = true;

                    // The recompute runs after the new price is in the row, because rv_cvc
                    // multiplies supply quantity by price.
                    rv_cvc(e.RowHandle);

                    // While series tracking is on, choosing a product opens the series picker
                    // immediately.
                    if (move_quantity || move_series_no)
                    {
                        CheckSeriesNo(View.GetDataRow(e.RowHandle));
                    }
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + _t.t(1123161789));
                    return;
                }
            }
            if (e.Column.FieldName == _t.t(1123219360))
            {
                // Mirrors the code branch, using the order table that is looked up by gvcBarcode.
                DataRow[] dr_sr = ds.Tables[tProducts_order_].Select(_t.t(1123220066) + e.Value.ToString() + _t.t(1123220475));
                if (dr_sr.Length != 0)
                {
                    cellvaluechange = false;
                    View.SetRowCellValue(e.RowHandle, _t.t(1123219326), dr_sr[0][_t.t(1123201412)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123221222), dr_sr[0][_t.t(1123196219)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123214008), dr_sr[0][_t.t(1123215706)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123219079), dr_sr[0][_t.t(1123213900)]);
                    View.SetRowCellValue(e.RowHandle, _t.t(1123161735), dr_sr[0][_t.t(1123201502)]);
                    cellvaluechange = true;

                    rv_cvc(e.RowHandle);
                    if (move_quantity || move_series_no)
                    {
                        CheckSeriesNo(View.GetDataRow(e.RowHandle));
                    }
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + _t.t(1123161824));
                    return;
                }
            }
            if (e.Column.FieldName == _t.t(1123218980))
            {
                decimal input1 = 0;
                decimal input2 = Convert.ToDecimal(e.Value);
                decimal m = 0;
                if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161407))))
                    input1 = Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161407)));
                if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161436))))
                    m = Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161436)));
                // Both divisors must be positive. Example: row fields of 12 and 3 give a factor of
                // 4, so a supply of 20 yields a buyer quantity of 5.
                if (m > 0 && input1 > 0)
                {
                    cellvaluechange = false;
                    View.SetRowCellValue(e.RowHandle, _t.t(1123221108), input2 / (input1 / m));
                    cellvaluechange = true;
                }
                rv_cvc(e.RowHandle);
                // Here the picker opens only while the row is not yet marked by CheckSeriesNo, so
                // a later quantity change keeps the chosen series.
                if (move_quantity || move_series_no)
                {
                    if (NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123215881)))
                        || !Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, _t.t(1123215881))))
                    {
                        CheckSeriesNo(View.GetDataRow(e.RowHandle));
                    }
                }
            }
            if (e.Column.FieldName == _t.t(1123221035))
            {
                // Buyer code edits only fill the buyer barcode; none of the supply figures or
                // group totals change.
                DataRow[] dr_sr = ds.Tables[tProducts_warehouse_firstbuyer].Select(_t.t(1123220423) + e.Value.ToString() + _t.t(1123220475));
                if (dr_sr.Length != 0)
                {
                    cellvaluechange = false;
                    View.SetRowCellValue(e.RowHandle, _t.t(1123221057), dr_sr[0][_t.t(1123201444)]);
                    cellvaluechange = true;
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + _t.t(1123219989));
                    return;
                }
            }

            if (e.Column.FieldName == _t.t(1123221057))
            {
                // Mirror of the buyer code branch, filling the code from the barcode table.
                DataRow[] dr_sr = ds.Tables[tProducts_warehouse_firstbuyer_].Select(_t.t(1123220066) + e.Value.ToString() + _t.t(1123220475));
                if (dr_sr.Length != 0)
                {
                    cellvaluechange = false;
                    View.SetRowCellValue(e.RowHandle, _t.t(1123221035), dr_sr[0][_t.t(1123201412)]);
                    cellvaluechange = true;
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + _t.t(1123220119));
                    return;
                }
            }
        }

        /// <summary>
        /// Delete button of the name lookup. It blanks the product, barcode, name and series
        /// fields, zeroes quantity, balance and price, and then recomputes the group so its totals
        /// drop this row's share.
        /// </summary>
        private void bteProductsOrdered3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                // Writing to the DataRow with the guard down keeps the lookup branches of
                // gv_CellValueChanged from firing on the blanked values.
                cellvaluechange = false;
                d[_t.t(1123219326)] = DBNull.Value;
                d[_t.t(1123219360)] = DBNull.Value;
                d[_t.t(1123221222)] = DBNull.Value;
                d[_t.t(1123218980)] = 0;
                d[_t.t(1123214008)] = 0;
                d[_t.t(1123219079)] = 0;
                d[_t.t(1123216351)] = DBNull.Value;
                d[_t.t(1123216376)] = DBNull.Value;
                d[_t.t(1123215891)] = DBNull.Value;
                cellvaluechange = true;
                rv_cvc(gv.FocusedRowHandle);
                // Reloads the open editor so it shows the cleared value.
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Same clearing as bteProductsOrdered3_ButtonClick, for the barcode lookup's delete
        /// button.
        /// </summary>
        private void bteProductsOrdered2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                cellvaluechange = false;
                d[_t.t(1123219326)] = DBNull.Value;
                d[_t.t(1123219360)] = DBNull.Value;
                d[_t.t(1123221222)] = DBNull.Value;
                d[_t.t(1123218980)] = 0;
                d[_t.t(1123214008)] = 0;
                d[_t.t(1123219079)] = 0;
                d[_t.t(1123216351)] = DBNull.Value;
                d[_t.t(1123216376)] = DBNull.Value;
                d[_t.t(1123215891)] = DBNull.Value;
                cellvaluechange = true;
                rv_cvc(gv.FocusedRowHandle);
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Same clearing, for the code lookup's delete button.
        /// </summary>
        private void bteProductsOrdered_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                cellvaluechange = false;
                d[_t.t(1123219326)] = DBNull.Value;
                d[_t.t(1123219360)] = DBNull.Value;
                d[_t.t(1123221222)] = DBNull.Value;
                d[_t.t(1123218980)] = 0;
                d[_t.t(1123214008)] = 0;
                d[_t.t(1123219079)] = 0;
                d[_t.t(1123216351)] = DBNull.Value;
                d[_t.t(1123216376)] = DBNull.Value;
                d[_t.t(1123215891)] = DBNull.Value;
                cellvaluechange = true;
                rv_cvc(gv.FocusedRowHandle);
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// The single plain button has kind Ellipsis; it reopens the series picker for the focused
        /// row, after which the grid redraws the changed cells and leaves edit mode.
        /// </summary>
        private void bteSeriesNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                CheckSeriesNo(gv.GetFocusedDataRow());
                gv.RefreshData();
                gv.CloseEditor();
            }
        }

        /// <summary>
        /// Clears the buyer code, barcode and quantity. No recompute follows because rv_cvc reads
        /// none of these fields.
        /// </summary>
        private void bteBuyerProducts3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                cellvaluechange = false;
                d[_t.t(1123221035)] = DBNull.Value;
                d[_t.t(1123221057)] = DBNull.Value;
                d[_t.t(1123221108)] = 0;
                cellvaluechange = true;
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Same clearing as bteBuyerProducts3_ButtonClick, for the buyer barcode lookup.
        /// </summary>
        private void bteBuyerProducts2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                cellvaluechange = false;
                d[_t.t(1123221035)] = DBNull.Value;
                d[_t.t(1123221057)] = DBNull.Value;
                d[_t.t(1123221108)] = 0;
                cellvaluechange = true;
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Same clearing, for the buyer code lookup.
        /// </summary>
        private void bteBuyerProducts_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                DataRow d = gv.GetFocusedDataRow();
                cellvaluechange = false;
                d[_t.t(1123221035)] = DBNull.Value;
                d[_t.t(1123221057)] = DBNull.Value;
                d[_t.t(1123221108)] = 0;
                cellvaluechange = true;
                gv.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Decides merging for columns that allow it: adjacent rows merge exactly when their
        /// gvcProductCode values match as text, whatever the cell values are. Columns marked
        /// AllowMerge False are left to the grid, so per-product columns show one block per product
        /// while the editable supply columns stay per row.
        /// </summary>
        private void gv_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column.OptionsColumn.AllowMerge != DevExpress.Utils.DefaultBoolean.False)
            {
                if (gv.GetDataRow(e.RowHandle1)[_t.t(1123201412)].ToString() == gv.GetDataRow(e.RowHandle2)[_t.t(1123201412)].ToString())
                {
                    e.Merge = true;
                }
                else
                {
                    e.Merge = false;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Custom footer totals that count each product once. The summary item's Tag picks which
        /// field is summed into which accumulator, and a row adds its value only when its code
        /// differs from the last counted code. Example: codes A, A, B with values 40, 40, 15 give
        /// 55, not 95.
        /// </summary>
        void gv_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Tag must convert to an integer; values outside 0 to 8 match no case and leave the
            // total unset.
            int tag = Convert.ToInt32((e.Item as GridSummaryItem).Tag);
            GridView View = sender as GridView;
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                // Every accumulator and the code list are reset together at each Start.
                m3 = 0;
                m4 = 0;
                m5 = 0;
                m6 = 0;
                m7 = 0;
                m8 = 0;
                m9 = 0;
                m10 = 0;
                m11 = 0;
                summary_codes.Clear();
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                bool is_new_code = false;
                if (summary_codes.Count == 0 || summary_codes[summary_codes.Count - 1] != View.GetRowCellValue(e.RowHandle, _t.t(1123201412)).ToString())
                {
                    is_new_code = true;
                }
                if (is_new_code)
                {
                    summary_codes.Add(View.GetRowCellValue(e.RowHandle, _t.t(1123201412)).ToString());
                    switch (tag)
                    {
                        case 0:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123213890))))
                            {
                                m3 = m3 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123213890)));
                            }
                            break;
                        case 1:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161458))))
                            {
                                m4 = m4 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161458)));
                            }
                            break;
                        case 2:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161453))))
                            {
                                m5 = m5 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161453)));
                            }
                            break;
                        case 3:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161479))))
                            {
                                m6 = m6 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161479)));
                            }
                            break;
                        case 4:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161513))))
                            {
                                m7 = m7 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161513)));
                            }
                            break;
                        case 5:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161562))))
                            {
                                m8 = m8 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161562)));
                            }
                            break;
                        case 6:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161591))))
                            {
                                m9 = m9 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161591)));
                            }
                            break;
                        case 7:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123161574))))
                            {
                                m10 = m10 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123161574)));
                            }
                            break;
                        case 8:
                            if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, _t.t(1123216307))))
                            {
                                m11 = m11 + Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, _t.t(1123216307)));
                            }
                            break;
                    }
                }
            }
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                switch (tag)
                {
                    case 0:
                        e.TotalValue = m3;
                        break;
                    case 1:
                        e.TotalValue = m4;
                        break;
                    case 2:
                        e.TotalValue = m5;
                        break;
                    case 3:
                        e.TotalValue = m6;
                        break;
                    case 4:
                        e.TotalValue = m7;
                        break;
                    case 5:
                        e.TotalValue = m8;
                        break;
                    case 6:
                        e.TotalValue = m9;
                        break;
                    case 7:
                        e.TotalValue = m10;
                        break;
                    case 8:
                        e.TotalValue = m11;
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes one product group after an edit. It takes the per-product figures from the
        /// given row and sums supply quantity, and supply quantity times price, over the rows the
        /// code filter selects, writing each row's supply amount. It then writes the group's total,
        /// remaining and derived balance on every selected row. Example: product 100, sent 30,
        /// supplies of 10 at 5 and 20 at 4 give total 60, remaining 40 and amount 130, and a seller
        /// balance of 70 leaves 40.
        /// </summary>
        private void rv_cvc(int _i_view_row_handle)
        {
            // Negative handles, such as filter or new-item rows, have no data row.
            if (_i_view_row_handle < 0) return;
            // The guard is left true on return, whatever its value was on entry.
            cellvaluechange = false;
            DataRow dr = gv.GetDataRow(_i_view_row_handle);
            decimal _product_qty = 0;
            decimal _seller_balance = 0;
            decimal _sor_group_product_qty = 0;
            decimal _product_amount = 0;
            decimal _sor_group_product_amount = 0;
            decimal _richness_tot = 0;
            decimal _order_richness_tot = 0;
            if (!NULL.Contains(dr[_t.t(1123213890)]))
            {
                _product_qty = Convert.ToDecimal(dr[_t.t(1123213890)]);
            }
            if (!NULL.Contains(dr[_t.t(1123216307)]))
            {
                _seller_balance = Convert.ToDecimal(dr[_t.t(1123216307)]);
            }
            if (!NULL.Contains(dr[_t.t(1123161453)]))
            {
                _sor_group_product_qty = Convert.ToDecimal(dr[_t.t(1123161453)]);
            }
            if (!NULL.Contains(dr[_t.t(1123161458)]))
            {
                _product_amount = Convert.ToDecimal(dr[_t.t(1123161458)]);
            }
            if (!NULL.Contains(dr[_t.t(1123161479)]))
            {
                _sor_group_product_amount = Convert.ToDecimal(dr[_t.t(1123161479)]);
            }
            // Both loops use the same filter built from this row's gvcProductCode value, so both
            // see the same rows.
            foreach (DataRow dr_richness in ds.Tables[tProducts_warehouse].Select(_t.t(1123161089) + dr[_t.t(1123201412)].ToString() + _t.t(1123220475)))
            {
                decimal _richness_full_file_id = 0;
                decimal _order_richness_full_file_id = 0;
                if (!NULL.Contains(dr_richness[_t.t(1123218980)]))
                {
                    _richness_full_file_id = Convert.ToDecimal(dr_richness[_t.t(1123218980)]);
                }
                if (!NULL.Contains(dr_richness[_t.t(1123219079)]))
                {
                    _order_richness_full_file_id = Convert.ToDecimal(dr_richness[_t.t(1123219079)]);
                }
                _richness_tot += _richness_full_file_id;
                _order_richness_tot += _richness_full_file_id * _order_richness_full_file_id;
                dr_richness[_t.t(1123220220)] = _richness_full_file_id * _order_richness_full_file_id;
            }
            // A second pass is needed because the group totals are known only after the first pass
            // has seen every row.
            foreach (DataRow dr_richness in ds.Tables[tProducts_warehouse].Select(_t.t(1123161089) + dr[_t.t(1123201412)].ToString() + _t.t(1123220475)))
            {
                dr_richness[_t.t(1123161513)] = _sor_group_product_qty + _richness_tot;
                dr_richness[_t.t(1123161591)] = _product_qty - (_sor_group_product_qty + _richness_tot);
                dr_richness[_t.t(1123216297)] = _seller_balance - _richness_tot;
                dr_richness[_t.t(1123161562)] = _sor_group_product_amount + _order_richness_tot;
                dr_richness[_t.t(1123161574)] = _product_amount - (_sor_group_product_amount + _order_richness_tot);
            }
            cellvaluechange = true;
        }

        /// <summary>
        /// Opens the series picker for the row's gvcGroupNum product in the current warehouse, up
        /// to date_pos_move. On OK it copies the focused series row's number, quantity, date and
        /// balance into the row and marks it, which turns its series cells green; a cancelled
        /// picker changes nothing.
        /// </summary>
        private void CheckSeriesNo(DataRow dr)
        {
            PluginForms.FChooseSeriesNo f = new PluginForms.FChooseSeriesNo();
            f.Conn = Conn;
            f.group_num = dr[_t.t(1123219326)].ToString();
            f.warehouse_id = from_warehouse_id;
            f.date_end = date_pos_move;
            if (f.ShowDialog() == DialogResult.OK)
            {
                cellvaluechange = false;
                dr[_t.t(1123216351)] = f.gvSeries.GetFocusedDataRow()[_t.t(1123213925)];
                dr[_t.t(1123216376)] = f.gvSeries.GetFocusedDataRow()[_t.t(1123213977)];
                dr[_t.t(1123215891)] = f.gvSeries.GetFocusedDataRow()[_t.t(1123213963)];
                dr[_t.t(1123161735)] = f.gvSeries.GetFocusedDataRow()[_t.t(1123201502)];
                dr[_t.t(1123215881)] = true;
                cellvaluechange = true;
            }
            f.Dispose();
        }

        /// <summary>
        /// Runs when the warehouse picker changes: stores the new id and reloads a per-warehouse
        /// table, taking both move flags from its first row. An empty table or null columns leave
        /// the flags as they were.
        /// </summary>
        private void bteFromWH_valuechanged(object _sender)
        {
            from_warehouse_id = bteFromWH._choosed_id;
            // The query is fixed text with the warehouse id appended.
            FormPlugin.DBRes.Fill(ds, _t.t(1123161139) + from_warehouse_id.ToString(),
                _t.t(1123192272));
            if (ds.Tables[_t.t(1123192272)].Rows.Count > 0)
            {
                if (!NULL.Contains(ds.Tables[_t.t(1123192272)].Rows[0][_t.t(1123161195)]))
                {
                    move_quantity = Convert.ToBoolean(ds.Tables[_t.t(1123192272)].Rows[0][_t.t(1123161195)]);
                }
                if (!NULL.Contains(ds.Tables[_t.t(1123192272)].Rows[0][_t.t(1123161247)]))
                {
                    move_series_no = Convert.ToBoolean(ds.Tables[_t.t(1123192272)].Rows[0][_t.t(1123161247)]);
                }
            }
        }

        /// <summary>
        /// Fills ds before any binding: the two order lookup tables from one SQL batch, the two
        /// buyer tables from a stored procedure on conn_Orion when buyer products are on, and the
        /// main table through webapi_dbres_fill; it then copies seller balances into matching rows.
        /// A failed SQL load shows the error and closes the form with Cancel, and a failed web fill
        /// shows its message, if any, and stops.
        /// </summary>
        private void Detail_Load_First()
        {
            FormPlugin.SetProcessMsg(_t.t(1123159476));
            SqlDataAdapter adapter = new SqlDataAdapter(_t.t(1123159551), Conn);
            if (full_id != string.Empty)
            {
                adapter.SelectCommand.Parameters.Add(_t.t(1123204134), SqlDbType.NVarChar, 50).Value = full_id;
            }
            else
            {
                // A new document has no id, so the parameter is sent as DBNull.
                adapter.SelectCommand.Parameters.Add(_t.t(1123204134), SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }
            adapter.SelectCommand.Parameters.Add(_t.t(1123202631), SqlDbType.DateTime).Value = date_pos_move;
            adapter.SelectCommand.Parameters.Add(_t.t(1123202025), SqlDbType.Int).Value = from_warehouse_id;
            DataSet ds_products = new DataSet();
            try
            {
                adapter.Fill(ds_products);
            }
            catch (Exception ex)
            {
                adapter.SelectCommand.Parameters.Clear();
                adapter.Dispose();
                SetOrShowErrMsg(_t.t(1123156473) + ex.Message);
                DialogResult = DialogResult.Cancel;
                return;
            }
            adapter.SelectCommand.Parameters.Clear();
            adapter.Dispose();

            // The batch must return at least two result sets; further ones are ignored.
            ds_products.Tables[0].TableName = tProducts_order;
            ds_products.Tables[1].TableName = tProducts_order_;
            // Each old table is removed first because DataSet.Tables.Add throws on a duplicate
            // table name.
            if (ds.Tables.IndexOf(tProducts_order) >= 0)
            {
                ds.Tables.Remove(tProducts_order);
            }
            // Copies are added because a DataTable can belong to only one DataSet.
            ds.Tables.Add(ds_products.Tables[0].Copy());
            ds.Tables[ds.Tables.Count - 1].TableName = tProducts_order;
            if (ds.Tables.IndexOf(tProducts_order_) >= 0)
            {
                ds.Tables.Remove(tProducts_order_);
            }
            ds.Tables.Add(ds_products.Tables[1].Copy());
            ds.Tables[ds.Tables.Count - 1].TableName = tProducts_order_;

            if (is_buyer_products_on_seller)
            {
                FormPlugin.SetProcessMsg(_t.t(1123217881));
                SqlDataAdapter adapter_buyer = new SqlDataAdapter(_t.t(1123217466), FormPlugin.conn_Orion);
                // The buyer lookups come from a stored procedure on a separate connection, keyed
                // only by order_id.
                adapter_buyer.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter_buyer.SelectCommand.Parameters.Add(_t.t(1123202601), SqlDbType.Int).Value = order_id;
                DataSet ds_buyer = new DataSet();
                try
                {
                    adapter_buyer.Fill(ds_buyer);
                }
                catch (Exception ex)
                {
                    adapter_buyer.SelectCommand.Parameters.Clear();
                    adapter_buyer.Dispose();
                    SetOrShowErrMsg(_t.t(1123217475) + ex.Message);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                adapter_buyer.SelectCommand.Parameters.Clear();
                adapter_buyer.Dispose();

                // Renamed before copying so the copies arrive in ds under the keys the buyer
                // lookups and gv_CellValueChanged use.
                ds_buyer.Tables[0].TableName = tProducts_warehouse_firstbuyer;
                ds_buyer.Tables[1].TableName = tProducts_warehouse_firstbuyer_;
                if (ds.Tables.IndexOf(tProducts_warehouse_firstbuyer) >= 0)
                {
                    ds.Tables.Remove(tProducts_warehouse_firstbuyer);
                }
                ds.Tables.Add(ds_buyer.Tables[0].Copy());
                if (ds.Tables.IndexOf(tProducts_warehouse_firstbuyer_) >= 0)
                {
                    ds.Tables.Remove(tProducts_warehouse_firstbuyer_);
                }
                ds.Tables.Add(ds_buyer.Tables[1].Copy());
            }

            FormPlugin.SetProcessMsg(_t.t(1123156050));
            // Parameters for the web fill are registered before webapi_dbres_fill is called.
            webapi_add_sql_param(_t.t(1123202601), _t.t(1123217159), 0, order_id);
            if (full_id != string.Empty)
            {
                webapi_add_sql_param(_t.t(1123204134), _t.t(1123217201), 50, full_id);
            }
            else
            {
                webapi_add_sql_param(_t.t(1123204134), _t.t(1123217201), 50, DBNull.Value);
            }
            // Fills tProducts_warehouse, the table the grid, rv_cvc and btnAdd_Click all read.
            FormPlugin.Common_Output output = webapi_dbres_fill(ds, _t.t(1123217214), _t.t(1123217278), tProducts_warehouse, _t.t(1123217258));
            if (!output.is_succeeded)
            {
                if (output.msg != string.Empty)
                {
                    SetOrShowErrMsg(output.msg);
                }
                return;
            }

            if (dt_uldegdel_seller != null)
            {
                // Seller rows are matched to grid rows by gvcProductCode value. The derived
                // balance is the seller balance minus the row's remaining quantity; for example 50
                // and 20 give 30, and a negative result is painted red by gv_RowCellStyle.
                foreach (DataRow dr_seller in dt_uldegdel_seller.Rows)
                {
                    foreach (DataRow dr in ds.Tables[tProducts_warehouse].Rows)
                    {
                        if (dr_seller[_t.t(1123201412)].ToString() == dr[_t.t(1123201412)].ToString())
                        {
                            decimal remain_qty = 0;
                            decimal seller_balance = 0;
                            if (!NULL.Contains(dr[_t.t(1123161591)]))
                            {
                                remain_qty = Convert.ToDecimal(dr[_t.t(1123161591)]);
                            }
                            if (!NULL.Contains(dr_seller[_t.t(1123201502)]))
                            {
                                seller_balance = Convert.ToDecimal(dr_seller[_t.t(1123201502)]);
                            }
                            dr[_t.t(1123216307)] = seller_balance;
                            dr[_t.t(1123216297)] = seller_balance - remain_qty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the lookup editors and the grid to the tables Detail_Load_First filled and hides
        /// bands that have no data. For a new document it then prefills each row's supply line from
        /// the row itself: the source code becomes the chosen code, the remaining quantity becomes
        /// the supply quantity and the warehouse price the supply price, and the buyer quantity is
        /// derived before rv_cvc recomputes the group.
        /// </summary>
        private void Load_After_First()
        {
            bteProductsOrdered.DataSource = ds.Tables[tProducts_order];
            bteProductsOrdered2.DataSource = ds.Tables[tProducts_order_];
            // The name lookup shares the code lookup's table and value member, so both editors
            // store the same value in their shared field.
            bteProductsOrdered3.DataSource = ds.Tables[tProducts_order];
            if (is_buyer_products_on_seller)
            {
                bteBuyerProducts.DataSource = ds.Tables[tProducts_warehouse_firstbuyer];
                bteBuyerProducts2.DataSource = ds.Tables[tProducts_warehouse_firstbuyer_];
                bteBuyerProducts3.DataSource = ds.Tables[tProducts_warehouse_firstbuyer];
            }
            else
            {
                gbBuyerProducts.Visible = false;
            }
            gc.DataSource = ds.Tables[tProducts_warehouse];

            if (full_id == string.Empty)
            {
                // The guard is dropped so the prefill writes below do not run the lookup branches
                // of gv_CellValueChanged.
                cellvaluechange = false;
                for (int i = 0; i < gv.RowCount; i++)
                {
                    DataRow dr = gv.GetDataRow(i);
                    DataRow[] dr_sr = ds.Tables[tProducts_order].Select(_t.t(1123220423) + dr[_t.t(1123201412)].ToString() + _t.t(1123220475));
                    dr[_t.t(1123219326)] = dr[_t.t(1123201412)];
                    if (dr_sr.Length != 0)
                    {
                        dr[_t.t(1123219360)] = dr_sr[0][_t.t(1123201444)];
                    }
                    dr[_t.t(1123221222)] = dr[_t.t(1123196219)];
                    // The supply quantity starts at the remaining quantity, so a new document
                    // proposes sending everything still remaining.
                    dr[_t.t(1123218980)] = dr[_t.t(1123161591)];
                    dr[_t.t(1123214008)] = dr[_t.t(1123215706)];
                    dr[_t.t(1123219079)] = dr[_t.t(1123162358)];

                    decimal input1 = 0;
                    decimal m = 0;
                    decimal input2 = 0;
                    if (!NULL.Contains(dr[_t.t(1123161407)]))
                        input1 = Convert.ToDecimal(dr[_t.t(1123161407)]);
                    if (!NULL.Contains(dr[_t.t(1123161436)]))
                        m = Convert.ToDecimal(dr[_t.t(1123161436)]);
                    if (!NULL.Contains(dr[_t.t(1123161591)]))
                        input2 = Convert.ToDecimal(dr[_t.t(1123161591)]);
                    // Same factor as the quantity branch of gv_CellValueChanged, applied here to
                    // the remaining quantity.
                    if (m > 0 && input1 > 0)
                    {
                        dr[_t.t(1123221108)] = input2 / (input1 / m);
                    }
                    // Each group is recomputed as each of its rows is reached, so the last row of
                    // a group leaves the final totals on all of its rows.
                    rv_cvc(i);

                    // When only one of the buyer code or barcode finds a match in its table, the
                    // other is filled from that match; when both match or neither does, the row is
                    // left as loaded.
                    if (is_buyer_products_on_seller &&
                        !NULL.Contains(dr[_t.t(1123221057)]) && dr[_t.t(1123221057)].ToString().Trim().Length > 0 &&
                        !NULL.Contains(dr[_t.t(1123221035)]) && dr[_t.t(1123221035)].ToString().Trim().Length > 0)
                    {
                        DataRow[] dr_buyer = ds.Tables[tProducts_warehouse_firstbuyer].Select(_t.t(1123220423) + dr[_t.t(1123221035)].ToString() + _t.t(1123220475));
                        DataRow[] dr_buyer_ = ds.Tables[tProducts_warehouse_firstbuyer_].Select(_t.t(1123220066) + dr[_t.t(1123221057)].ToString() + _t.t(1123220475));
                        if (dr_buyer_.Length != 0 && dr_buyer.Length == 0)
                        {
                            dr[_t.t(1123221035)] = dr_buyer_[0][_t.t(1123201412)];
                        }
                        if (dr_buyer_.Length == 0 && dr_buyer.Length != 0)
                        {
                            dr[_t.t(1123221057)] = dr_buyer[0][_t.t(1123201444)];
                        }
                    }
                }
                cellvaluechange = true;
            }

            // Without a caller-supplied seller table the seller-balance band would stay empty, so
            // it is hidden.
            if (dt_uldegdel_seller == null)
            {
                gbSellerBalance.Visible = false;
            }
        }
    }
}
