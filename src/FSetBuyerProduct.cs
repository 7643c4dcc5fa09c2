/*
 * Lets the user match each supplier material row of an order to a buyer code and a P-item code,
 * and enter a quantity in Product_PriceEx so the form can work out total amount and margin, then
 * optionally save those matches. When the form is shown, a loading process fills the buyer and
 * product lookup tables with a stored procedure. It loads the main table through a web API call
 * unless the caller already put it in ds, adds four calculated columns and drops rows without a
 * code or a positive purchase price. The success callback then binds the grid and fills codes,
 * unit prices and totals for rows that already hold both codes. Later edits run through
 * bgvMain_CellValueChanged, with the is_calc flag silencing it during writes that must not
 * re-trigger it. OK saves row by row only when full_id is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace TelvaTo
{
    /// <summary>
    /// Dialog plugin whose public fields (ds, order_id, full_id, tMainTable, is_skipped) are the
    /// way a caller passes the order in and reads the outcome back after the dialog closes.
    /// </summary>
    public class FSetBuyerProduct : FormPlugin
    {
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Panel panBottom;
        private DevExpress.XtraGrid.GridControl grdMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvMain;

        /// <summary>
        /// Shared with the caller: it holds the main table plus the BuyerAll and ProductAll lookup
        /// tables, and the grid and lookup editors are bound straight to its tables, so edits land
        /// in these rows.
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// Passed to both the lookup stored procedure and the web API load; it stays -1 unless the
        /// caller sets it.
        /// </summary>
        public int order_id = -1;
        /// <summary>
        /// When left empty, the web API load sends DBNull for it and OK closes the dialog without
        /// calling SaveData.
        /// </summary>
        public String full_id = String.Empty;
        /// <summary>
        /// If the caller already added a table with this name to ds, the web API load is skipped
        /// and that table is used as it stands.
        /// </summary>
        public string tMainTable = "PartnerProduct";
        /// <summary>
        /// Set only by the skip button, so a caller that sees DialogResult.OK can tell a skip apart
        /// from a real save.
        /// </summary>
        public bool is_skipped = false;
        private string tBuyerAll = "BuyerAll";
        private string tProductAll = "ProductAll";
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPartnerPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPartnerProductQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPartnerProduct_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPartnerProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPartnerProductP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSeqNum;
        private System.Windows.Forms.Panel panTop;
        private RepositoryItemLookUpEdit rilBuyer;
        private RepositoryItemLookUpEdit rilProduct;
        private RepositoryItemGridLookUpEdit rilProductPop;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private BandedGridColumn colBuyerCode;
        private BandedGridColumn colProductCode;
        private BandedGridColumn colBuyerName;
        private BandedGridColumn colProduct_PriceEx;
        private BandedGridColumn colCurrency;
        private DevExpress.XtraEditors.LabelControl lblTotalRecords;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private DevExpress.XtraEditors.LabelControl lblOrderInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Each method that clears this flag sets it back to true before it ends; a changed cell
        /// written while it is false neither fills the other code nor recalculates totals.
        /// </summary>
        private bool is_calc = true;//這個值是用來證明是否要进行計算的。。因爲有時候想修改數據但是不想觸發計算事件。把這個設置爲false就可以
        private System.ComponentModel.IContainer components;
        private RepositoryItemCalcEdit repositoryItemTextPriceF4;
        public DevExpress.XtraEditors.TextEdit tbPartnerName;
        private DevExpress.XtraEditors.LabelControl lblPartnerNameForR;
        public DevExpress.XtraEditors.TextEdit tbCode;
        private BandedGridColumn colProduct_Price;
        private BandedGridColumn colProductTotalAmount;
        private BandedGridColumn colMargin;
        private BandedGridColumn colMarginPercent;
        private LabelControl labelControl2;

        public FSetBuyerProduct()
        {
            InitializeComponent();
            // Hooked after InitializeComponent, because bgvMain only exists once that call has
            // created it.
            this.bgvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(bgvMain_RowCellStyle);
        }

        /// <summary>
        /// Colours the editable cells to show progress: both code cells turn light green once a
        /// buyer code is set, and the quantity cell is green when positive and yellow otherwise.
        /// </summary>
        void bgvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Selected cells keep the grid's own selection colours.
            if (View.IsCellSelected(e.RowHandle, e.Column)) return;
           
            // Negative row handles are not data rows, so there is no row value to test.
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "BuyerCode" || e.Column.FieldName == "ProductCode")
            {
                // Both code cells are keyed on BuyerCode alone, so a row with a buyer code and no
                // product code still shows both cells green.
                if (!NULL.Contains(View.GetRowCellValue(e.RowHandle, "BuyerCode")))
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }

            if (e.Column.FieldName == "Product_PriceEx")//只要價格不是NULL，而且大于0，就涂绿
            {
                // The conversion runs only after the NULL.Contains test fails, because &&
                // short-circuits; a quantity of 0 or below, or one that NULL.Contains accepts,
                // gives yellow.
                if ((!NULL.Contains(View.GetRowCellValue(e.RowHandle, "Product_PriceEx"))) && Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, "Product_PriceEx")) > 0)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
            }
        }

        /// <summary>
        /// With the form not editable only the save button is disabled; the skip and cancel buttons
        /// still close the dialog.
        /// </summary>
        private void FSetTemplate_Load(object sender, EventArgs e)
        {
            if (this.isEditable == false)
            {
                this.btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the data load behind the loading screen, with FSetTemplate_Load_Process as the work
        /// and FSetTemplate_Load_Successed as the follow-up that binds the grid.
        /// </summary>
        private void FSetTemplate_Shown(object sender, EventArgs e)
        {
            /******增加一個處理Loading界面的東西****/
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(FSetTemplate_Load_Process), new FLoadingForm.TheActionIfSucceed(FSetTemplate_Load_Successed));
            // bgvMain_CellValueChanged ignores every change while isLoading is true, and this flag
            // is only cleared once ShowLoading has returned.
            this.isLoading = false;
        }

        /// <summary>
        /// Fills ds with the lookup tables and the main table, adds the calculated columns and
        /// removes rows that cannot be priced; it only touches data and leaves grid binding to
        /// FSetTemplate_Load_Successed.
        /// </summary>
        private void FSetTemplate_Load_Process()
        {
            SetProcessMsg("正在加載供應商...");
            DataSet dsTemp = new DataSet();
            SqlDataAdapter adp = new SqlDataAdapter("proc_PartnerProduct_Fill", conn_Orion);
            adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The procedure returns two result sets: the first becomes BuyerAll and the second
            // ProductAll.
            adp.SelectCommand.Parameters.Add(Sto_OrderBLL.Main.order_id_str, SqlDbType.Int).Value = this.order_id;
            try
            {
                adp.Fill(dsTemp);
            }
            catch (Exception ex)
            {
                // The adapter is released on both the failure and the success path before the
                // result is used.
                adp.SelectCommand.Parameters.Clear();
                adp.Dispose();
                FormPlugin.SetOrShowErrMsg("在加載數據時出現異常:\r\n" + ex.Message);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            adp.SelectCommand.Parameters.Clear();
            adp.Dispose();
            dsTemp.Tables[0].TableName = tBuyerAll;
            dsTemp.Tables[1].TableName = tProductAll;

            // A table of the same name has to be removed first, since a DataSet cannot hold two
            // tables with one name.
            if (ds.Tables.IndexOf(tBuyerAll) >= 0)
            {
                ds.Tables.Remove(tBuyerAll);
            }
            // A copy is added because a DataTable can belong to only one DataSet, and the original
            // still belongs to dsTemp.
            ds.Tables.Add(dsTemp.Tables[0].Copy());

            if (ds.Tables.IndexOf(tProductAll) >= 0)
            {
                ds.Tables.Remove(tProductAll);
            }
            ds.Tables.Add(dsTemp.Tables[1].Copy());


            if (ds.Tables.IndexOf(tMainTable) < 0)
            {
                SetProcessMsg("正在加載採購物料備註...");
                // The web API request carries order_id and full_id; an empty full_id is sent as
                // DBNull rather than as an empty string.
                webapi_add_sql_param(Sto_OrderBLL.Main.order_id_str, "int", 0, order_id);
                if (this.full_id != String.Empty)
                {
                    webapi_add_sql_param(Sto_OrderBLL.Main.full_id_str, "nvarchar", 50, full_id);
                }
                else
                {
                    webapi_add_sql_param(Sto_OrderBLL.Main.full_id_str, "nvarchar", 50, DBNull.Value);
                }
                Common_Output output = webapi_dbres_fill(ds, "Res/get_Partner_Product", "PartnerProductSummySave", tMainTable, "FillByRequest");
                if (!output.is_succeeded)
                {
                    if (output.msg != String.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg(output.msg);
                    }
                    // On failure this returns before the calculated columns are added and before
                    // the row filtering runs.
                    // The dialog closes as Cancel, as after a failed lookup load.
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            //增加計算用的列
            ds.Tables[this.tMainTable].Columns.Add("Product_Price", typeof(Decimal));
            // These columns start as DBNull on every row and are filled by
            // FSetTemplate_Load_Successed and by the cell-change handler, never by the load
            // itself.
            ds.Tables[this.tMainTable].Columns.Add("ProductTotalAmount", typeof(Decimal));
            ds.Tables[this.tMainTable].Columns.Add("Margin", typeof(Decimal));
            ds.Tables[this.tMainTable].Columns.Add("MarginPercent", typeof(Decimal));

            //刪掉料號為空或者價格不大于0的行
            int toDeleteIndex = 0;
            // Each pass removes at most one row that has a null code, a null price or a price of 0 or
            // less, so one pass per row is enough to remove them all.
            int toDeleteCount = ds.Tables[this.tMainTable].Rows.Count;
            // The inner foreach stops at the first bad row it removes, since removing from Rows
            // while enumerating them would throw. With 3 rows of which 2 are bad, pass one removes
            // the first bad row, pass two the second, and pass three finds nothing.
            for (toDeleteIndex = 0; toDeleteIndex < toDeleteCount; toDeleteIndex++)
            {
                foreach (DataRow toDeleteRow in ds.Tables[this.tMainTable].Rows)
                {
                    // Because || short-circuits, Convert.ToDecimal is reached only when the price
                    // is not accepted by NULL.Contains.
                    if (NULL.Contains(toDeleteRow[Sto_OrderBLL.PartnerProduct.ProductCode_str])
                        || NULL.Contains(toDeleteRow[Sto_OrderBLL.PartnerProduct.PartnerProduct_Price_str])
                        || Convert.ToDecimal(toDeleteRow[Sto_OrderBLL.PartnerProduct.PartnerProduct_Price_str]) <= 0)
                    {
                        ds.Tables[this.tMainTable].Rows.Remove(toDeleteRow);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the lookup editors and the grid, then makes one pass over the loaded rows with
        /// is_calc off, so direct row writes do not start the cell-change handler.
        /// </summary>
        private void FSetTemplate_Load_Successed()
        {
            this.rilBuyer.DataSource = this.ds.Tables[this.tBuyerAll];
            this.rilProduct.DataSource = this.ds.Tables[this.tProductAll];
            // The name column's lookup also lists buyers, with BuyerCode as its value, so it shows
            // the name of the row's buyer code.
            this.rilProductPop.DataSource = this.ds.Tables[this.tBuyerAll];

            this.grdMain.DataSource = this.ds.Tables[this.tMainTable];

            this.is_calc = false;
            for (int i = 0; i < this.bgvMain.RowCount; i++)
            {
                DataRow dr = this.bgvMain.GetDataRow(i);


                // Rows missing either code are left as loaded, with their calculated columns still
                // DBNull.
                if (NULL.Contains(dr["BuyerCode"]) || dr["BuyerCode"].ToString().Trim().Length == 0)
                {
                    continue;
                }

                if (NULL.Contains(dr["ProductCode"]) || dr["ProductCode"].ToString().Trim().Length == 0)
                {
                    continue;
                }

                // Single quotes are doubled so the code can sit inside the filter string: a code
                // O'Neil becomes 'O''Neil'.
                DataRow[] buyerrows = this.ds.Tables[this.tBuyerAll].Select(Sto_OrderBLL.Buyer.BuyerCode_str + " = '" + dr["BuyerCode"].ToString().Replace("'", "''") + "'");
                DataRow[] productrows = this.ds.Tables[this.tProductAll].Select(Sto_OrderBLL.Product.ProductCode_str + " = '" + dr["ProductCode"].ToString().Replace("'", "''") + "'");

                // ProductAll rows carry a buyer code column and BuyerAll rows a product code
                // column, so whichever code matches supplies the other; when neither matches, both
                // codes stay unchanged.
                if (productrows.Length != 0 && buyerrows.Length == 0)
                {
                    dr["BuyerCode"] = productrows[0][Sto_OrderBLL.Buyer.BuyerCode_str];
                }
                if (productrows.Length == 0 && buyerrows.Length != 0)
                {
                    dr["ProductCode"] = buyerrows[0][Sto_OrderBLL.Product.ProductCode_str];
                }

                // The product row's Product_StockInPrice wins when both match; the buyer row is
                // only the fallback.
                if (productrows.Length != 0)
                {
                    dr["Product_Price"] = productrows[0]["Product_StockInPrice"];
                }
                else if (buyerrows.Length != 0)
                {
                    dr["Product_Price"] = buyerrows[0]["Product_StockInPrice"];
                }

                Decimal procost = 0.0M;
                Decimal product_price = 0.0M;
                Decimal pp_price = 0.0M;
                if (!NULL.Contains(dr["Product_PriceEx"]))
                {
                    procost = Convert.ToDecimal(dr["Product_PriceEx"]);
                }
                if (!NULL.Contains(dr["Product_Price"]))
                {
                    product_price = Convert.ToDecimal(dr["Product_Price"]);
                }
                if (!NULL.Contains(dr["PartnerProduct_Price"]))
                {
                    pp_price = Convert.ToDecimal(dr["PartnerProduct_Price"]);
                }

                // Example: quantity 2, unit price 5 and purchase amount 8 give total 10, margin 10
                // - 8 = 2 and margin percent 2 / 8 * 100 = 25.
                dr["ProductTotalAmount"] = procost * product_price;
                dr["Margin"] = procost * product_price - pp_price;
                // With a purchase amount of 0 the percentage is skipped and the cell stays DBNull.
                if (pp_price != 0)
                {
                    dr["MarginPercent"] = (procost * product_price - pp_price) / pp_price * 100;
                }
            }

            this.is_calc = true;
        }


        /// <summary>
        /// Handles the delete button of the name lookup; like the two handlers below, it clears the
        /// whole row, not just its own cell.
        /// </summary>
        private void btnClear_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ClearCurrentRow();
            }
        }


        /// <summary>
        /// Handles the delete button of the P-item code lookup.
        /// </summary>
        private void btnClearInProductCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ClearCurrentRow();
            }
        }

        /// <summary>
        /// Handles the delete button of the buyer code lookup.
        /// </summary>
        private void btnClearInProductName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ClearCurrentRow();
            }
        }

        //增加。寫一個刪除的函數，清除當前行的
        private void ClearCurrentRow()
        {
            // Clears the focused row's codes, sets its quantity to 0 and blanks its unit price.
            // With quantity 0 the recalculation gives total 0 and margin equal to minus the
            // purchase amount, so a purchase amount of 8 gives margin -8 and margin percent -100.
            DataRow currentRow = this.bgvMain.GetFocusedDataRow();
            this.is_calc = false;
            currentRow["BuyerCode"] = DBNull.Value;
            currentRow["ProductCode"] = DBNull.Value;
            // The handler is switched back on before the quantity is reset to 0 through the view, so
            // that the reset recalculates the totals.
            this.is_calc = true;
            this.bgvMain.SetRowCellValue(this.bgvMain.FocusedRowHandle, "Product_PriceEx", 0);
            // The unit price is blanked after the recalculation has already run; with quantity 0
            // the total is 0 whatever price that recalculation read.
            currentRow["Product_Price"] = DBNull.Value;
            // Redraws the open editor so it shows the cleared values.
            this.bgvMain.RefreshEditor(true);
        }

        /// <summary>
        /// 自動把對應的Code和價格填上去，並計算總價和利潤
        /// </summary>
        /// <param name="sender">事件的觸發者</param>
        /// <param name="e">事件的內容</param>
        private void bgvMain_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes made while the loading screen runs are not treated as user edits.
            if (isLoading) return;
            if (!this.is_calc) return;

            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Picking a buyer fills its product code and unit price. The product code is written
            // with the handler off, so the ProductCode branch does not look the pair up again.
            if (e.Column.FieldName == "BuyerCode")
            {
                DataRow[] rows = this.ds.Tables[this.tBuyerAll].Select(Sto_OrderBLL.Buyer.BuyerCode_str + " = '" + e.Value.ToString().Replace("'", "''") + "'");

                if (rows.Length != 0)
                {
                    is_calc = false;
                    View.SetRowCellValue(e.RowHandle, "ProductCode", rows[0][Sto_OrderBLL.Product.ProductCode_str]);
                    // The new unit price is written with the handler on, so its branch recalculates the totals.
                    is_calc = true;
                    // This write re-enters the handler through the Product_Price branch, which
                    // recomputes total, margin and margin percent.
                    View.SetRowCellValue(e.RowHandle, "Product_Price", rows[0]["Product_StockInPrice"]);
                }
                else
                {
                    // An unknown code shows a message and leaves the row's other columns
                    // unchanged.
                    MessageBox.Show(e.Value.ToString() + "不存在。");
                    return;
                }
            }

            //當改變P項代碼的時候更動客戶代碼和價格
            if (e.Column.FieldName == "ProductCode")
            {
                // Mirror of the buyer branch: a matching product row supplies the buyer code and
                // the unit price.
                DataRow[] rows = this.ds.Tables[this.tProductAll].Select(Sto_OrderBLL.Product.ProductCode_str + " = '" + e.Value.ToString().Replace("'", "''") + "'");

                if (rows.Length != 0)
                {
                    is_calc = false;
                    View.SetRowCellValue(e.RowHandle, "BuyerCode", rows[0][Sto_OrderBLL.Buyer.BuyerCode_str]);
                    is_calc = true;
                    View.SetRowCellValue(e.RowHandle, "Product_Price", rows[0]["Product_StockInPrice"]);
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + "不存在。");
                    return;
                }
            }

            //要計算總價和利潤
            if (e.Column.FieldName == "Product_PriceEx")
            {
                // Recomputes the row from the new quantity; the unit price and purchase amount are
                // read from the focused row, and missing values count as 0.
                Decimal Product_PriceEx = 0.0M;
                Decimal Product_Price = 0.0M;
                Decimal PartnerProduct_Price = 0.0M;
                if (!NULL.Contains(e.Value))
                {
                    Product_PriceEx = Convert.ToDecimal(e.Value);
                }
                if (!NULL.Contains(View.GetFocusedRowCellValue("Product_Price")))
                {
                    Product_Price = Convert.ToDecimal(View.GetFocusedRowCellValue("Product_Price"));
                }
                if (!NULL.Contains(View.GetFocusedRowCellValue("PartnerProduct_Price")))
                {
                    PartnerProduct_Price = Convert.ToDecimal(View.GetFocusedRowCellValue("PartnerProduct_Price"));
                }
                // The three result writes are made with the handler off, because they must not
                // start another calculation.
                is_calc = false;
                View.SetRowCellValue(e.RowHandle, "ProductTotalAmount", Product_PriceEx * Product_Price);
                View.SetRowCellValue(e.RowHandle, "Margin", Product_PriceEx * Product_Price - PartnerProduct_Price);
                //Margin當及也有除數為零的情況發生
                if (PartnerProduct_Price != 0)
                {
                    // Example: quantity 1.5, unit price 4 and purchase amount 5 give total 6,
                    // margin 1 and margin percent 20.
                    View.SetRowCellValue(e.RowHandle, "MarginPercent", (Product_PriceEx * Product_Price - PartnerProduct_Price) / PartnerProduct_Price * 100);
                }
                else
                {
                    View.SetRowCellValue(e.RowHandle, "MarginPercent", DBNull.Value);//當除數為零的時候設置為空
                }

                is_calc = true;
            }


            // Same calculation, starting from a new unit price; this is the branch the code-lookup
            // branches above finish through.
            if (e.Column.FieldName == "Product_Price")
            {
                Decimal Product_PriceEx = 0.0M;
                Decimal Product_Price = 0.0M;
                Decimal PartnerProduct_Price = 0.0M;
                if (!NULL.Contains(e.Value))
                {
                    Product_Price = Convert.ToDecimal(e.Value);
                }
                if (!NULL.Contains(View.GetFocusedRowCellValue("Product_PriceEx")))
                {
                    Product_PriceEx = Convert.ToDecimal(View.GetFocusedRowCellValue("Product_PriceEx"));
                }
                if (!NULL.Contains(View.GetFocusedRowCellValue("PartnerProduct_Price")))
                {
                    PartnerProduct_Price = Convert.ToDecimal(View.GetFocusedRowCellValue("PartnerProduct_Price"));
                }
                is_calc = false;
                View.SetRowCellValue(e.RowHandle, "ProductTotalAmount", Product_PriceEx * Product_Price);
                View.SetRowCellValue(e.RowHandle, "Margin", Product_PriceEx * Product_Price - PartnerProduct_Price);
                if (PartnerProduct_Price != 0)
                {
                    View.SetRowCellValue(e.RowHandle, "MarginPercent", (Product_PriceEx * Product_Price - PartnerProduct_Price) / PartnerProduct_Price * 100);
                }
                else
                {
                    View.SetRowCellValue(e.RowHandle, "MarginPercent", DBNull.Value);
                }

                is_calc = true;
            }
        }

        //逐行調用存儲過程保存客戶和P項對應關係
        private void SaveData()
        {
            // One command is reused for every row, and its parameters are cleared and rebuilt on
            // each pass.
            SqlCommand cmd = new SqlCommand("PartnerProduct_Save_sp",this.Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (DataRow dr in ds.Tables[this.tMainTable].Rows)
            {
                cmd.Parameters.Clear();
                // The supplier material code identifies the row, while the buyer code, product
                // code and quantity are passed as DBNull when NULL.Contains accepts them.
                cmd.Parameters.Add(Sto_OrderBLL.Main.full_id_str, SqlDbType.NVarChar, 50).Value = this.full_id;
                cmd.Parameters.Add("@" + Sto_OrderBLL.PartnerProduct.ProductCode_str, SqlDbType.NVarChar, 200).Value = dr[Sto_OrderBLL.PartnerProduct.ProductCode_str];
                if (!NULL.Contains(dr["BuyerCode"]))
                {
                    cmd.Parameters.Add("@" +Sto_OrderBLL.Buyer.BuyerCode_str, SqlDbType.NVarChar, 200).Value = dr["BuyerCode"];
                }
                else
                {
                    cmd.Parameters.Add("@" + Sto_OrderBLL.Buyer.BuyerCode_str, SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }

                if (!NULL.Contains(dr["ProductCode"]))
                {
                    cmd.Parameters.Add("@" + Sto_OrderBLL.Product.ProductCode_str, SqlDbType.NVarChar, 200).Value = dr["ProductCode"];
                }
                else
                {
                    cmd.Parameters.Add("@" + Sto_OrderBLL.Product.ProductCode_str, SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }

                if (!NULL.Contains(dr["Product_PriceEx"]))
                {
                    // The quantity is passed as NVarChar(200) text, not as a number.
                    cmd.Parameters.Add("@Product_PriceEx", SqlDbType.NVarChar, 200).Value = dr["Product_PriceEx"];
                }
                else
                {
                    cmd.Parameters.Add("@Product_PriceEx", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }


                // Up to 3 attempts per row; an attempt counts as spent even when it only reopens a
                // closed connection.
                for (int i = 0; i < 3; i++)//在死鎖的時候重複嘗試3次。
                {
                    try
                    {
                        cmd.ExecuteNonQuery();
                        break;
                    }
                    catch (Exception ex)
                    {

                        // Only a closed connection is retried; an error on an open connection ends
                        // the save at once.
                        if (Conn.State != ConnectionState.Open)
                        {
                            SetProcessMsg("檢查到連接關閉。正在重新打開連接...");
                            try
                            {
                                // If reopening fails, the rest of the rows are not sent, while
                                // rows saved earlier stay saved.
                                Conn.Open();
                            }
                            catch (Exception ex2)
                            {
                                cmd.Parameters.Clear();
                                cmd.Dispose();
                                SetOrShowErrMsg("嘗試打開數據庫連接失敗。請關閉程序後嘗試重新打開。可能是數據庫連結問題。\r\n" + ex2.Message + "\r\n嘗試加載次數自動 + 1");
                                return;
                            }
                            SetProcessMsg("重新打開連接完成！");
                            // Goes back to the loop to retry the same row on the reopened
                            // connection.
                            continue;
                        }
                        else
                        {
                            // Returns without touching later rows, so a failure part-way through
                            // leaves only some rows saved.
                            cmd.Parameters.Clear();
                            cmd.Dispose();
                            SetOrShowErrMsg("生成失敗。數據庫連接正常。\r\n" + ex.Message);
                            return;
                        }
                    }
                }
                // Set after every row whose attempts finish without one of the early returns
                // above.
                this.IsDBChanged = true;
            }
            // Reached only when every row got through without an early return; the error paths
            // release the command themselves.
            cmd.Parameters.Clear();
            cmd.Dispose();
        }

        /// <summary>
        /// Follow-up run by ShowLoading after SaveData, closing the dialog with OK.
        /// </summary>
        private void TheActionIfSave()
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Checks run in order: a row without an order stops the save, then rows with BuyerChoose
        /// set need confirmation, and only then is anything saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //是否已经有相应的order，没有则提示
            DataRow[] drNoOrder = this.ds.Tables[this.tMainTable].Select(Sto_OrderBLL.Main.order_id_str + " is null");
            // The message names only the first offending row's SeqNum, even when several rows lack
            // an order.
            if (drNoOrder.Length != 0)
            {
                FormPlugin.SetOrShowErrMsg("第" + drNoOrder[0]["SeqNum"].ToString().Trim() + "行沒有匹配任何企劃案!");
                return;
            }

            //如果有選項被選中則彈出確認對話框
            DataRow[] selectrows = this.ds.Tables[this.tMainTable].Select(Sto_OrderBLL.Buyer.BuyerChoose_str + " = True");
            // Answering anything but Yes leaves the dialog open with nothing saved.
            if (selectrows.Length != 0)
            {
                if (MessageBox.Show("第" + selectrows[0]["SeqNum"].ToString().Trim() + "行選中了客戶!要確定修改物料對應的客戶嗎？", "詢問", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // With a full_id the rows are saved behind the loading screen; without one the dialog
            // closes at once and the caller reads the edited rows from ds.
            if (full_id != String.Empty)
            {
                FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.SaveData), new FLoadingForm.TheActionIfSucceed(TheActionIfSave), "保存客戶和P項對應關係...");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        //关闭窗口不保存
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Closes with OK, not Cancel, so the caller has to check is_skipped to know that
            // nothing was saved.
            is_skipped = true;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events: CellValueChanged to the calculation handler,
        /// each lookup's delete button to a row-clearing handler, Load and Shown to the load path,
        /// and btnOK and btnCancel as the Accept and Cancel buttons. The name column is bound to
        /// BuyerCode and shows the name through the grid lookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSetBuyerProduct));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panBottom = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalRecords = new DevExpress.XtraEditors.LabelControl();
            this.grdMain = new DevExpress.XtraGrid.GridControl();
            this.bgvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPartnerProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPartnerProductP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSeqNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPartnerPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPartnerProductQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPartnerProduct_Price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCurrency = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBuyerCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rilBuyer = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rilProduct = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBuyerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rilProductPop = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduct_PriceEx = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextPriceF4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colProduct_Price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductTotalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMargin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarginPercent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblOrderInfo = new DevExpress.XtraEditors.LabelControl();
            this.tbCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPartnerNameForR = new DevExpress.XtraEditors.LabelControl();
            this.tbPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilBuyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilProductPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextPriceF4)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1217, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(977, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "確定保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.Color.White;
            this.panBottom.Controls.Add(this.simpleButton1);
            this.panBottom.Controls.Add(this.lblTotalRecords);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Controls.Add(this.btnOK);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 439);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(1292, 50);
            this.panBottom.TabIndex = 11;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton1.Location = new System.Drawing.Point(1097, 14);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(114, 23);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "跳過不保存";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTotalRecords.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTotalRecords.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalRecords.Location = new System.Drawing.Point(189, 8);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new System.Drawing.Size(625, 32);
            this.lblTotalRecords.TabIndex = 6;
            this.lblTotalRecords.Text = "提示：選擇客戶代碼或P項代碼後會自動帶出單價，並計算總金額和利潤。";
            // 
            // grdMain
            // 
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(0, 43);
            this.grdMain.MainView = this.bgvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextPriceF4,
            this.rilBuyer,
            this.rilProduct,
            this.rilProductPop});
            this.grdMain.Size = new System.Drawing.Size(1292, 396);
            this.grdMain.TabIndex = 14;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvMain});
            // 
            // bgvMain
            // 
            this.bgvMain.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.bgvMain.Appearance.Empty.Options.UseBackColor = true;
            this.bgvMain.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.bgvMain.Appearance.EvenRow.Options.UseBackColor = true;
            this.bgvMain.BandPanelRowHeight = 35;
            this.bgvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.bgvMain.ColumnPanelRowHeight = 55;
            this.bgvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPartnerProductCode,
            this.colPartnerProductP,
            this.colSeqNum,
            this.colPartnerPrice,
            this.colPartnerProductQty,
            this.colPartnerProduct_Price,
            this.colCurrency,
            this.colBuyerCode,
            this.colProductCode,
            this.colBuyerName,
            this.colProduct_PriceEx,
            this.colProduct_Price,
            this.colProductTotalAmount,
            this.colMargin,
            this.colMarginPercent});
            this.bgvMain.GridControl = this.grdMain;
            this.bgvMain.Name = "bgvMain";
            this.bgvMain.OptionsView.ColumnAutoWidth = false;
            this.bgvMain.OptionsView.ShowAutoFilterRow = true;
            this.bgvMain.OptionsView.ShowFooter = true;
            this.bgvMain.OptionsView.ShowGroupPanel = false;
            this.bgvMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bgvMain_CellValueChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "供應商物料";
            this.gridBand1.Columns.Add(this.colPartnerProductCode);
            this.gridBand1.Columns.Add(this.colPartnerProductP);
            this.gridBand1.Columns.Add(this.colSeqNum);
            this.gridBand1.Columns.Add(this.colPartnerPrice);
            this.gridBand1.Columns.Add(this.colPartnerProductQty);
            this.gridBand1.Columns.Add(this.colPartnerProduct_Price);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 520;
            // 
            // colPartnerProductCode
            // 
            this.colPartnerProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartnerProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartnerProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPartnerProductCode.Caption = "代碼";
            this.colPartnerProductCode.FieldName = Sto_OrderBLL.PartnerProduct.ProductCode_str;
            this.colPartnerProductCode.Name = "colPartnerProductCode";
            this.colPartnerProductCode.OptionsColumn.AllowEdit = false;
            this.colPartnerProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPartnerProductCode.OptionsColumn.AllowMove = false;
            this.colPartnerProductCode.Visible = true;
            this.colPartnerProductCode.Width = 80;
            // 
            // colPartnerProductP
            // 
            this.colPartnerProductP.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartnerProductP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartnerProductP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPartnerProductP.Caption = "P項代碼";
            this.colPartnerProductP.FieldName = "PartnerProductP";
            this.colPartnerProductP.Name = "colPartnerProductP";
            this.colPartnerProductP.OptionsColumn.AllowEdit = false;
            this.colPartnerProductP.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPartnerProductP.OptionsColumn.AllowMove = false;
            this.colPartnerProductP.Visible = true;
            this.colPartnerProductP.Width = 80;
            // 
            // colSeqNum
            // 
            this.colSeqNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSeqNum.Caption = "名稱";
            this.colSeqNum.FieldName = "SeqNum";
            this.colSeqNum.Name = "colSeqNum";
            this.colSeqNum.OptionsColumn.AllowEdit = false;
            this.colSeqNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNum.OptionsColumn.AllowMove = false;
            this.colSeqNum.Visible = true;
            this.colSeqNum.Width = 120;
            // 
            // colPartnerPrice
            // 
            this.colPartnerPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartnerPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartnerPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPartnerPrice.Caption = "採購單價";
            this.colPartnerPrice.DisplayFormat.FormatString = "n4";
            this.colPartnerPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPartnerPrice.FieldName = Sto_OrderBLL.PartnerProduct.PartnerProduct_Price_str;
            this.colPartnerPrice.Name = "colPartnerPrice";
            this.colPartnerPrice.OptionsColumn.AllowEdit = false;
            this.colPartnerPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPartnerPrice.OptionsColumn.AllowMove = false;
            this.colPartnerPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, Sto_OrderBLL.PartnerProduct.PartnerProduct_Price_str, "{0:n4}")});
            this.colPartnerPrice.Visible = true;
            this.colPartnerPrice.Width = 60;
            // 
            // colPartnerProductQty
            // 
            this.colPartnerProductQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartnerProductQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartnerProductQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPartnerProductQty.Caption = "數量";
            this.colPartnerProductQty.DisplayFormat.FormatString = "n2";
            this.colPartnerProductQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPartnerProductQty.FieldName = "PartnerProduct_Qty";
            this.colPartnerProductQty.Name = "colPartnerProductQty";
            this.colPartnerProductQty.OptionsColumn.AllowEdit = false;
            this.colPartnerProductQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPartnerProductQty.OptionsColumn.AllowMove = false;
            this.colPartnerProductQty.Visible = true;
            this.colPartnerProductQty.Width = 80;
            // 
            // colPartnerProduct_Price
            // 
            this.colPartnerProduct_Price.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartnerProduct_Price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartnerProduct_Price.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPartnerProduct_Price.Caption = "採購金額";
            this.colPartnerProduct_Price.DisplayFormat.FormatString = "n2";
            this.colPartnerProduct_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPartnerProduct_Price.FieldName = "PartnerProduct_Price";
            this.colPartnerProduct_Price.Name = "colPartnerProduct_Price";
            this.colPartnerProduct_Price.OptionsColumn.AllowEdit = false;
            this.colPartnerProduct_Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPartnerProduct_Price.OptionsColumn.AllowMove = false;
            this.colPartnerProduct_Price.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PartnerProduct_Price", "{0:n2}")});
            this.colPartnerProduct_Price.Visible = true;
            this.colPartnerProduct_Price.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "幣別";
            this.gridBand2.Columns.Add(this.colCurrency);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 30;
            // 
            // colCurrency
            // 
            this.colCurrency.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrency.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrency.Caption = "幣別";
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCurrency.OptionsColumn.AllowMove = false;
            this.colCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCurrency.Visible = true;
            this.colCurrency.Width = 30;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "客戶和P項";
            this.gridBand3.Columns.Add(this.colBuyerCode);
            this.gridBand3.Columns.Add(this.colProductCode);
            this.gridBand3.Columns.Add(this.colBuyerName);
            this.gridBand3.Columns.Add(this.colProduct_PriceEx);
            this.gridBand3.Columns.Add(this.colProduct_Price);
            this.gridBand3.Columns.Add(this.colProductTotalAmount);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 580;
            // 
            // colBuyerCode
            // 
            this.colBuyerCode.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colBuyerCode.AppearanceCell.Options.UseBackColor = true;
            this.colBuyerCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBuyerCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuyerCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBuyerCode.Caption = "代碼";
            this.colBuyerCode.ColumnEdit = this.rilBuyer;
            this.colBuyerCode.FieldName = "BuyerCode";
            this.colBuyerCode.Name = "colBuyerCode";
            this.colBuyerCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBuyerCode.OptionsColumn.AllowMove = false;
            this.colBuyerCode.Visible = true;
            this.colBuyerCode.Width = 80;
            // 
            // rilBuyer
            // 
            this.rilBuyer.AutoHeight = false;
            this.rilBuyer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rilBuyer.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Sto_OrderBLL.Buyer.BuyerCode_str, 100, "代碼"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 150, "名稱"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unit", 40, "單位"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Product_StockInPrice", "單價", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "備註")});
            this.rilBuyer.DisplayMember = Sto_OrderBLL.Buyer.BuyerCode_str;
            this.rilBuyer.Name = "rilBuyer";
            this.rilBuyer.NullText = "";
            this.rilBuyer.PopupWidth = 490;
            this.rilBuyer.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.rilBuyer.ValueMember = Sto_OrderBLL.Buyer.BuyerCode_str;
            this.rilBuyer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnClearInProductName_ButtonClick);
            // 
            // colProductCode
            // 
            this.colProductCode.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProductCode.AppearanceCell.Options.UseBackColor = true;
            this.colProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductCode.Caption = "P項代碼";
            this.colProductCode.ColumnEdit = this.rilProduct;
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCode.OptionsColumn.AllowMove = false;
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 80;
            // 
            // rilProduct
            // 
            this.rilProduct.AutoHeight = false;
            this.rilProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rilProduct.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Sto_OrderBLL.Product.ProductCode_str, 100, "P項代碼"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 150, "名稱"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unit", 40, "單位"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Product_StockInPrice", "單價", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "備註")});
            this.rilProduct.DisplayMember = Sto_OrderBLL.Product.ProductCode_str;
            this.rilProduct.Name = "rilProduct";
            this.rilProduct.NullText = "";
            this.rilProduct.PopupWidth = 490;
            this.rilProduct.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.rilProduct.ValueMember = Sto_OrderBLL.Product.ProductCode_str;
            this.rilProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnClearInProductCode_ButtonClick);
            // 
            // colBuyerName
            // 
            this.colBuyerName.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colBuyerName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBuyerName.AppearanceCell.Options.UseBackColor = true;
            this.colBuyerName.AppearanceCell.Options.UseFont = true;
            this.colBuyerName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBuyerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuyerName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBuyerName.Caption = "名稱";
            this.colBuyerName.ColumnEdit = this.rilProductPop;
            this.colBuyerName.FieldName = "BuyerCode";
            this.colBuyerName.Name = "colBuyerName";
            this.colBuyerName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBuyerName.OptionsColumn.AllowMove = false;
            this.colBuyerName.Visible = true;
            this.colBuyerName.Width = 170;
            // 
            // rilProductPop
            // 
            this.rilProductPop.AutoHeight = false;
            this.rilProductPop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rilProductPop.DisplayMember = "Name";
            this.rilProductPop.ImmediatePopup = true;
            this.rilProductPop.Name = "rilProductPop";
            this.rilProductPop.NullText = "";
            this.rilProductPop.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.rilProductPop.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.rilProductPop.PopupFormSize = new System.Drawing.Size(540, 0);
            this.rilProductPop.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.rilProductPop.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rilProductPop.ValueMember = Sto_OrderBLL.Buyer.BuyerCode_str;
            this.rilProductPop.View = this.gridView1;
            this.rilProductPop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnClear_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "代碼";
            this.gridColumn1.FieldName = Sto_OrderBLL.Buyer.BuyerCode_str;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn2.Caption = "名稱";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = "單位";
            this.gridColumn3.FieldName = "Unit";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 40;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn4.Caption = "單價";
            this.gridColumn4.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn4.FieldName = "Product_StockInPrice";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = "備註";
            this.gridColumn5.FieldName = "Remark";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // colProduct_PriceEx
            // 
            this.colProduct_PriceEx.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProduct_PriceEx.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colProduct_PriceEx.AppearanceCell.Options.UseBackColor = true;
            this.colProduct_PriceEx.AppearanceCell.Options.UseFont = true;
            this.colProduct_PriceEx.AppearanceHeader.Options.UseTextOptions = true;
            this.colProduct_PriceEx.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProduct_PriceEx.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProduct_PriceEx.Caption = "用量";
            this.colProduct_PriceEx.ColumnEdit = this.repositoryItemTextPriceF4;
            this.colProduct_PriceEx.DisplayFormat.FormatString = "{0:n4}";
            this.colProduct_PriceEx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProduct_PriceEx.FieldName = "Product_PriceEx";
            this.colProduct_PriceEx.Name = "colProduct_PriceEx";
            this.colProduct_PriceEx.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProduct_PriceEx.OptionsColumn.AllowMove = false;
            this.colProduct_PriceEx.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Product_PriceEx", "{0:n4}")});
            this.colProduct_PriceEx.Visible = true;
            this.colProduct_PriceEx.Width = 70;
            // 
            // repositoryItemTextPriceF4
            // 
            this.repositoryItemTextPriceF4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextPriceF4.Appearance.Options.UseFont = true;
            this.repositoryItemTextPriceF4.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextPriceF4.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextPriceF4.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextPriceF4.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemTextPriceF4.AutoHeight = false;
            this.repositoryItemTextPriceF4.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextPriceF4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextPriceF4.EditFormat.FormatString = "f4";
            this.repositoryItemTextPriceF4.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextPriceF4.Mask.EditMask = "f4";
            this.repositoryItemTextPriceF4.Name = "repositoryItemTextPriceF4";
            // 
            // colProduct_Price
            // 
            this.colProduct_Price.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProduct_Price.AppearanceCell.Options.UseBackColor = true;
            this.colProduct_Price.AppearanceHeader.Options.UseTextOptions = true;
            this.colProduct_Price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProduct_Price.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProduct_Price.Caption = "P項單價";
            this.colProduct_Price.DisplayFormat.FormatString = "n2";
            this.colProduct_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProduct_Price.FieldName = "Product_Price";
            this.colProduct_Price.Name = "colProduct_Price";
            this.colProduct_Price.OptionsColumn.AllowEdit = false;
            this.colProduct_Price.OptionsColumn.AllowMove = false;
            this.colProduct_Price.Visible = true;
            this.colProduct_Price.Width = 80;
            // 
            // colProductTotalAmount
            // 
            this.colProductTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProductTotalAmount.AppearanceCell.Options.UseBackColor = true;
            this.colProductTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductTotalAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductTotalAmount.Caption = "總金額";
            this.colProductTotalAmount.DisplayFormat.FormatString = "n2";
            this.colProductTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductTotalAmount.FieldName = "ProductTotalAmount";
            this.colProductTotalAmount.Name = "colProductTotalAmount";
            this.colProductTotalAmount.OptionsColumn.AllowEdit = false;
            this.colProductTotalAmount.OptionsColumn.AllowMove = false;
            this.colProductTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductTotalAmount", "{0:n2}")});
            this.colProductTotalAmount.Visible = true;
            this.colProductTotalAmount.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "利潤";
            this.gridBand4.Columns.Add(this.colMargin);
            this.gridBand4.Columns.Add(this.colMarginPercent);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 115;
            // 
            // colMargin
            // 
            this.colMargin.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colMargin.AppearanceCell.Options.UseBackColor = true;
            this.colMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.colMargin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMargin.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMargin.Caption = "利潤";
            this.colMargin.DisplayFormat.FormatString = "n2";
            this.colMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMargin.FieldName = "Margin";
            this.colMargin.Name = "colMargin";
            this.colMargin.OptionsColumn.AllowEdit = false;
            this.colMargin.OptionsColumn.AllowMove = false;
            this.colMargin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Margin", "{0:n2}")});
            this.colMargin.Visible = true;
            this.colMargin.Width = 80;
            // 
            // colMarginPercent
            // 
            this.colMarginPercent.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colMarginPercent.AppearanceCell.Options.UseBackColor = true;
            this.colMarginPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.colMarginPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMarginPercent.Caption = "利潤率";
            this.colMarginPercent.DisplayFormat.FormatString = "{0:n2}%";
            this.colMarginPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMarginPercent.FieldName = "MarginPercent";
            this.colMarginPercent.Name = "colMarginPercent";
            this.colMarginPercent.OptionsColumn.AllowEdit = false;
            this.colMarginPercent.OptionsColumn.AllowMove = false;
            this.colMarginPercent.Visible = true;
            this.colMarginPercent.Width = 35;
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.White;
            this.panTop.Controls.Add(this.lblOrderInfo);
            this.panTop.Controls.Add(this.tbCode);
            this.panTop.Controls.Add(this.labelControl2);
            this.panTop.Controls.Add(this.lblPartnerNameForR);
            this.panTop.Controls.Add(this.tbPartnerName);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1292, 43);
            this.panTop.TabIndex = 15;
            // 
            // lblOrderInfo
            // 
            this.lblOrderInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOrderInfo.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblOrderInfo.Location = new System.Drawing.Point(22, 15);
            this.lblOrderInfo.Name = "lblOrderInfo";
            this.lblOrderInfo.Size = new System.Drawing.Size(185, 13);
            this.lblOrderInfo.TabIndex = 160;
            this.lblOrderInfo.Text = "請設置物料對應的客戶和P項";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(737, 12);
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCode.Properties.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(120, 20);
            this.tbCode.TabIndex = 157;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(647, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 13);
            this.labelControl2.TabIndex = 158;
            this.labelControl2.Text = "企劃案編號：";
            // 
            // lblPartnerNameForR
            // 
            this.lblPartnerNameForR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPartnerNameForR.Location = new System.Drawing.Point(231, 15);
            this.lblPartnerNameForR.Name = "lblPartnerNameForR";
            this.lblPartnerNameForR.Size = new System.Drawing.Size(195, 13);
            this.lblPartnerNameForR.TabIndex = 156;
            this.lblPartnerNameForR.Text = "供應商名稱：";
            // 
            // tbPartnerName
            // 
            this.tbPartnerName.EditValue = "";
            this.tbPartnerName.Location = new System.Drawing.Point(432, 12);
            this.tbPartnerName.Name = "tbPartnerName";
            this.tbPartnerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbPartnerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbPartnerName.Properties.ReadOnly = true;
            this.tbPartnerName.Size = new System.Drawing.Size(196, 20);
            this.tbPartnerName.TabIndex = 127;
            // 
            // FSetBuyerProduct
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1292, 489);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panBottom);
            this.MinimizeBox = false;
            this.Name = "FSetBuyerProduct";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設置客戶和P項";
            this.Load += new System.EventHandler(this.FSetTemplate_Load);
            this.Shown += new System.EventHandler(this.FSetTemplate_Shown);
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilBuyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilProductPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextPriceF4)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
